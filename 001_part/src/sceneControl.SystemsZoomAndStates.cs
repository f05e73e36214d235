using UnityEngine;
using System.Collections;

//Main script for control over the scene, highlighting, alpha fading, labeling, log, overlay messages camera, user interface etc...
//Functions here are called form outside 

public partial class sceneControl : MonoBehaviour
{
	public virtual void HideObjectsExcept(string exception)
		{
			Transform centerObject = cam.currentTarget;
			for (int j = 0; j < TrackingControl.Systems.Length; j++)	
			{	
				bool enabled = TrackingControl.Systems[j].isLoaded;
				bool visible = TrackingControl.Systems[j].isVisible;
				if(enabled  && visible )
				{
					if(centerObject.GetComponent("IsolateRestriction" ) != null )
					{
						GameObject[] hideObjects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[j].tag);
	   					for (int i = 0; i < hideObjects.Length; i++) 
						{
							hideObjects[i].GetComponent<Renderer>().enabled = false; 
							hideObjects[i].layer=2;
						}
						Transform[] hideObjects1 = cam.currentTarget.parent.GetComponentsInChildren<Transform>(); //if there are isolate restriction
						for (int k = 0; k < hideObjects1.Length; k++)						
						{ 	if(hideObjects1[k].GetComponent("IsolateRestriction") != null && hideObjects1[k].tag != "group")
							{
							hideObjects1[k].GetComponent<Renderer>().enabled = true; 
							hideObjects1[k].gameObject.layer=0;
							}
							else if(hideObjects1[k].tag != "group")
							{
							hideObjects1[k].GetComponent<Renderer>().enabled = false; 
							hideObjects1[k].gameObject.layer=2;
							}
						}
					}
					else
					{
						GameObject[] hideObjects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[j].tag);
						for (int i = 0; i < hideObjects.Length; i++)						
						{ 	if(!(hideObjects[i].name==exception))
							{
							hideObjects[i].GetComponent<Renderer>().enabled = false; 
							hideObjects[i].layer=2;
							}
						}
					}
				}
			}
			
			// only for muscles: show also bones
			if(centerObject.tag=="muscularSystem" && TrackingControl.Systems[0].isVisible==true)
			{
				Collider[] hitColliders= Physics.OverlapSphere(cam.targetPosition, TrackingControl.Systems[0].radius);
				GameObject[] hides = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[0].tag);

				for (int i = 0; i < hides.Length; i++)
				{
					hides[i].GetComponent<Renderer>().enabled = false;
					hides[i].gameObject.layer=2;
				}
				
				for (int i = 0; i < hitColliders.Length; i++)
				{	
					if(hitColliders[i].tag=="skeletalSystem")
					{
					hitColliders[i].GetComponent<Renderer>().enabled = true;
					hitColliders[i].gameObject.layer=0;
					}
				}
			}
		}

	// Unhides all the objects in an area except for a specific one
		public virtual void UnhideObjectsExcept(string exception)
		{
			for (int i=0; i < TrackingControl.Systems.Length ; i++)	
			{	
				bool enabled = TrackingControl.Systems[i].isLoaded;
				bool visible = TrackingControl.Systems[i].isVisible;
				if(enabled  && visible )
				{
					var unHideObjects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[i].tag);
					for (int j = 0; j < unHideObjects.Length; j++) 
					{ 	if(!(unHideObjects[j].name==exception))
						{
						unHideObjects[j].GetComponent<Renderer>().enabled = true;
						unHideObjects[j].layer=0;
						}
					}
				}
			}
		}
	
	// Unhides all objects with a specific tag
	
		public virtual void UnhideSystemObject(string tag) 
		{

			GameObject[] unHideObjects = GameObject.FindGameObjectsWithTag(tag);
			for (int i = 0; i < unHideObjects.Length; i++) 
			{ 
				unHideObjects[i].GetComponent<Renderer>().enabled = true; 
				unHideObjects[i].layer = 0;
			}
		}

	// Every time a  visible object appears, it makes the same transparent 
		public virtual void RestoreTransparency() 
		{ 
			Highlight highlight = null;
			for (int i=0; i < TrackingControl.Systems.Length ; i++)
			{	
				bool enabled = TrackingControl.Systems[i].isLoaded;
				bool visible = TrackingControl.Systems[i].isVisible;
				if(enabled  && visible )
				{
					var unHideObjects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[i].tag);
					if (i==0)
	   					for (int j = 0; j < unHideObjects.Length; j++) 
	   					{ 	
	   						highlight = unHideObjects[j].GetComponent<Highlight>(); 
	   						if(highlight.ObjectMaterial!= null) //restore the previous material which can be normal or transparent
	   						{
		   						unHideObjects[j].GetComponent<Renderer>().material=highlight.ObjectMaterial;
								float alpha = highlight.AlphaValue;
								Color matColor = unHideObjects[j].GetComponent<Renderer>().material.color;
								matColor.a = alpha;
								unHideObjects[j].GetComponent<Renderer>().material.color = matColor;
							}
							else 			
							{
								 unHideObjects[j].GetComponent<Renderer>().material=materials.SkeletonMaterial;
								float alpha = highlight.AlphaValue;
								Color matColor = unHideObjects[j].GetComponent<Renderer>().material.color;
								matColor.a = alpha;
								unHideObjects[j].GetComponent<Renderer>().material.color = matColor;
							}
						}
	
					if (i==1)
	   					for (int j = 0; j < unHideObjects.Length; j++) 
	   					{ 
	   						highlight = unHideObjects[j].GetComponent<Highlight>(); 
	   						if(highlight.ObjectMaterial!= null)
	   						{
		   						unHideObjects[j].GetComponent<Renderer>().material=highlight.ObjectMaterial;
								float alpha = highlight.AlphaValue;
								Color matColor = unHideObjects[j].GetComponent<Renderer>().material.color;
								matColor.a = alpha;
								unHideObjects[j].GetComponent<Renderer>().material.color = matColor;
							}
							else 			
							{
								unHideObjects[j].GetComponent<Renderer>().material=materials.MuscleMaterial;
								float alpha = highlight.AlphaValue;
								Color matColor = unHideObjects[j].GetComponent<Renderer>().material.color;
								matColor.a = alpha;
								unHideObjects[j].GetComponent<Renderer>().material.color = matColor;
							}
						}
						
					if (i==2)
	   					for (int j = 0; j < unHideObjects.Length; j++)
	   					{ 	
	   						highlight = unHideObjects[j].GetComponent<Highlight>(); 
	   						if(highlight.ObjectMaterial!= null)
	   						{
		   						unHideObjects[j].GetComponent<Renderer>().material=highlight.ObjectMaterial;
								float alpha = highlight.AlphaValue;
								Color matColor = unHideObjects[j].GetComponent<Renderer>().material.color;
								matColor.a = alpha;
								unHideObjects[j].GetComponent<Renderer>().material.color = matColor;
							}
							else 			
							{
								unHideObjects[j].GetComponent<Renderer>().material=materials.NervousMaterial;
								float alpha = highlight.AlphaValue;
								Color matColor = unHideObjects[j].GetComponent<Renderer>().material.color;
								matColor.a = alpha;
								unHideObjects[j].GetComponent<Renderer>().material.color = matColor;
							}
						}


					if (i==4)
	   					for (int j = 0; j < unHideObjects.Length; j++)
	   					{
	   						highlight = unHideObjects[j].GetComponent<Highlight>(); 
	   						if(highlight.ObjectMaterial!= null)
	   						{
		   						unHideObjects[j].GetComponent<Renderer>().material=highlight.ObjectMaterial;
								float alpha = highlight.AlphaValue;
								Color matColor = unHideObjects[j].GetComponent<Renderer>().material.color;
								matColor.a = alpha;
								unHideObjects[j].GetComponent<Renderer>().material.color = matColor;
							}
							else 			
							{
								unHideObjects[j].GetComponent<Renderer>().material=materials.CirkulatoryMaterial;
								float alpha = highlight.AlphaValue;
								Color matColor = unHideObjects[j].GetComponent<Renderer>().material.color;
								matColor.a = alpha;
								unHideObjects[j].GetComponent<Renderer>().material.color = matColor;
							}
						}

					if (i==3)
	   					for (int j = 0; j < unHideObjects.Length; j++) 
	   					{ 
	   						highlight = unHideObjects[j].GetComponent<Highlight>(); 
	   						if(highlight.ObjectMaterial!= null)
	   						{
		   						unHideObjects[j].GetComponent<Renderer>().material=highlight.ObjectMaterial;
								float alpha = highlight.AlphaValue;
								Color matColor = unHideObjects[j].GetComponent<Renderer>().material.color;
								matColor.a = alpha;
								unHideObjects[j].GetComponent<Renderer>().material.color = matColor;
							}
							else 			
							{
								unHideObjects[j].GetComponent<Renderer>().material=materials.RespiratoryMaterial;
								float alpha = highlight.AlphaValue;
								Color matColor = unHideObjects[j].GetComponent<Renderer>().material.color;
								matColor.a = alpha;
								unHideObjects[j].GetComponent<Renderer>().material.color = matColor;
							}
						}
				}
			}
		}
	
	// Functions to manage a state on the target: highlighted or not: Add the script "Highlight" to the target to make highlight on
		public virtual void CameraTargetHighlightActive(bool enable)
		{
			if(cam.currentTarget.name!="Center" )
				if(enable)
				cam.currentTarget.GetComponent<Highlight>().enabled = true;
				else
				cam.currentTarget.GetComponent<Highlight>().enabled = false;
		}
		
		public virtual bool isHighlightEnabled()
		{
			return cam.currentTarget.GetComponent<Highlight>().enabled;
		}
		
	// Function to active the Scene's Transparency
		public virtual void EnableFadingOut( bool enable)
		{
			if(enable)
				capsuleCollider.GetComponent<Collider>().isTrigger=true;
			else
				capsuleCollider.GetComponent<Collider>().isTrigger=false;
		}

	//Calculates the distance of the cam so it has a nice appearance depending on the model chosen
	//makes a calculation for the vertical and the horrizontal size of the model and chooses the best distance
		public virtual void CalculateCameraDistance()
		{
			currentCameraDistance=cam.distance; 
			previousCameraDistance = currentCameraDistance;
			float maxY = cam.currentTarget.GetComponent<Collider>().bounds.max.y;
			float minY = cam.currentTarget.GetComponent<Collider>().bounds.min.y;
			float sizeY = maxY - minY;
			float maxX = cam.currentTarget.GetComponent<Collider>().bounds.max.x;
			float minX = cam.currentTarget.GetComponent<Collider>().bounds.min.x;
			float sizeX = maxX - minX;
			float maxZ = cam.currentTarget.GetComponent<Collider>().bounds.max.z;
			float minZ = cam.currentTarget.GetComponent<Collider>().bounds.min.z;
			float sizeZ = maxZ - minZ;
			float maximum = Mathf.Max(sizeY, sizeX);
			maximum = Mathf.Max(maximum, sizeZ);
			calculatedCameraDistance = maximum + maximum*0.5f;
			if(cam.inMicroMode()) calculatedCameraDistance/=5; //divide by 5 if we are in microMode 
			if (calculatedCameraDistance < 0.53f)
			calculatedCameraDistance = 0.53f;
			
		}

	// Smooth function Zoom in the target using the calculated distance	
		public virtual IEnumerator ZoomInObject(float distance, float endDistance) 
		{ 
			var t= 0.0f;
			while (t < 1) 
			{
				t += Time.deltaTime * (5.0f);
				cam.distance = Mathf.Lerp(distance, endDistance, t);
				yield return null;
			}
		}

	// Smooth function Zoom out the target using the calculated distance	
		public virtual IEnumerator ZoomOutObject(float distance, float previousZoomDistance) 
		{ //and zoom
			var t= 0.0f;
			while (t < 1) 
			{
				t += Time.deltaTime * (5.0f);
				cam.distance = Mathf.Lerp(distance, previousZoomDistance, t);
				yield return null;
			}
		}
	
	// Returns the name of the target
		public virtual string ReturnCameraTargetName()
		{
			return cam.currentTarget.name;
		}

	// return the target cam's orbit target 	
		public virtual Transform ReturnCameraTargetTransform()
		{
			return cam.currentTarget;
		}
	
	// return the target cam's orbit target 	
		public virtual GameObject ReturnCameraTargetGO()
		{
			return cam.currentTarget.gameObject;
		}
	
	// Makes the skeleton visible again after a SeeThrough action 
		public virtual IEnumerator MakeSolid() 
		{
			var t= 0.0f;
			while (t < 1) 
			{
				t += Time.deltaTime * (5.0f);
				float alpha = Mathf.Lerp(0.1f, 1.0f, t);
				Color matColor = cam.currentTarget.GetComponent<Renderer>().material.color;
				matColor.a = alpha;
				cam.currentTarget.GetComponent<Renderer>().material.color = matColor;
				yield return null;
				if(t >0.95f) unfadingComplete=true;
			}
			if(unfadingComplete)
			{
				cam.currentTarget.GetComponent<Renderer>().material=materials.SkeletonMaterial;
			}
		}

	// Loads a material with alpha for Transparency
		public virtual void SeeThrough() 
		{
			cam.currentTarget.GetComponent<Renderer>().material=materials.SkeletonTransparentMaterial;
			float alpha = 0.1f;
			Color matColor = cam.currentTarget.GetComponent<Renderer>().material.color;
			matColor.a = alpha;
			cam.currentTarget.GetComponent<Renderer>().material.color = matColor;
		}

	// smooth alpha fading of current object
		public virtual IEnumerator MakeTransparent() 
		{ 
			cam.currentTarget.GetComponent<Renderer>().material=materials.SkeletonTransparentMaterial;
			fadingComplete = false;
			var t = 0.0f;
			while (t < 1) 
			{
				t += Time.deltaTime * (5.0f);
				float alpha = Mathf.Lerp(1.0f, 0.1f, t);
				Color matColor = cam.currentTarget.GetComponent<Renderer>().material.color;
				matColor.a = alpha;
				cam.currentTarget.GetComponent<Renderer>().material.color = matColor;
				yield return null;
				if(t >0.95f) fadingComplete=true;
			}
		}
	
	// Calls a function that zooms the camera in or out (acts as a toggle)
		public virtual void ZoomIn()
		{
			if(cam.currentTarget.transform.name!="Center")
			{
	   			
	   			StartCoroutine_Auto(ResetPan());
				if(zoomed)//if were zoomed in
				{
					float previousZoomDistance = CalculateTransitionDistance(cam.currentTarget);
					StartCoroutine_Auto(ZoomOutObject(currentCameraDistance, previousZoomDistance));//zoom out
					zoomed =!zoomed;
				}
				else//were not zoomed in
				{
					CalculateCameraDistance();//calculate zoom in distance
					StartCoroutine_Auto(ZoomInObject(currentCameraDistance, calculatedCameraDistance));//zoom in
					zoomed =!zoomed;
				}
			}
		}

	//Tween Alpha for a specific collider Using the fading and unfading coroutines 
		public virtual IEnumerator SmoothFadeObject(Collider col) 
		{
    		yield return StartCoroutine_Auto(MakeTransparent());
			if(fadingComplete)
			{
    			col.GetComponent<Renderer>().material=materials.SkeletonTransparentMaterial;
    		
				float alpha = 0.1f;
				Color matColor = col.GetComponent<Renderer>().material.color;
				matColor.a = alpha;
				col.GetComponent<Renderer>().material.color = matColor;
    		
				fadingComplete = false;
			}
		}

	//Tween Alpha Using fading and unfading coroutines 
		public virtual IEnumerator SmoothUnfade(Collider col)
		{
	    	yield return StartCoroutine_Auto(MakeSolid());
			if(unfadingComplete)
			{
				col.GetComponent<Renderer>().material=materials.SkeletonMaterial;
			
				float alpha = 1.0f;
				Color matColor = col.GetComponent<Renderer>().material.color;
				matColor.a = alpha;
				col.GetComponent<Renderer>().material.color = matColor;
			
				unfadingComplete = false;
			}
		}

	//Tween Alpha for a specific collider Using the fading and unfading coroutines 
		public virtual IEnumerator SmoothUnfadeObject(Collider col)
		{ 
    		yield return StartCoroutine_Auto(MakeSolid());
			if(unfadingComplete)
			{
				col.GetComponent<Renderer>().material=materials.SkeletonMaterial;
			
				float alpha = 1.0f;
				Color matColor = col.GetComponent<Renderer>().material.color;
				matColor.a = alpha;
				col.GetComponent<Renderer>().material.color = matColor;
			
				unfadingComplete = false;
			}
		}
	
	// Hide every suggested system (called before unhide for a smooth appearing of models when tag switching)
		public virtual void HideSystem(int index)
		{
			bool enabled = TrackingControl.Systems[index].isLoaded;
			bool visible = TrackingControl.Systems[index].isVisible;
			if(enabled  && visible )
			{
				GameObject[] hideObjects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[index].tag);
   				for (int i = 0; i < hideObjects.Length; i++) 
				{
					hideObjects[i].GetComponent<Renderer>().enabled = false;
					hideObjects[i].layer=2;
				}
				TrackingControl.Systems[index].isVisible=false;
			}
		}
			
	// Unhide every suggested system (called after hide for a smooth appearing of models when tag switching)
		public virtual void UnhideSystem(int index)
		{
			bool enabled = TrackingControl.Systems[index].isLoaded;
			bool visible = TrackingControl.Systems[index].isVisible;
			if(enabled  && !visible )
			{
				GameObject[] unHideObjects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[index].tag);

   				for (int i = 0; i < unHideObjects.Length; i++) 
				{ 
					unHideObjects[i].GetComponent<Renderer>().enabled = true; 
					unHideObjects[i].layer = 0;
				}
				TrackingControl.Systems[index].isVisible = true;
			}
	
			//If the targeted object is not the reference object (we need to hide all this)
			//And since there are no respective tags, the removal must get executed only the first time we zoom to the targeted object
			//Since the functions are not used again for this object and we dont want to override the already checked GameObject indexes
			if(cam.currentTarget.name!="Center")
				RemoveObjectsOutsideCutoffDistance(cam.targetPosition);
		}
	
	// Show every suggested system
		public virtual void ShowSystem(int index)
		{
			bool enabled = TrackingControl.Systems[index].isLoaded; //We are checking after that since we are calling these functions outside of the initializing functions
			bool visible = TrackingControl.Systems[index].isVisible;
			if(enabled  && !visible )
			{

				var showObjects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[index].tag);
	   			for (int i = 0; i < showObjects.Length; i++) 
				{
					showObjects[i].GetComponent<Renderer>().enabled = true;
					showObjects[i].layer=0;
				}
			}
		}
	
	// A simple test function to check if the module has been called
		public virtual string test()
		{
			return "welmera";
		}

	// Smoothly moves the camera target to a position and adjusts the distance to the size of the objects around it
		public virtual IEnumerator PanToPosition(Vector3 centerObject)
		{
			GameObject positionObject = new GameObject();
			positionObject.transform.position = centerObject;
			float newDistance = CalculateTransitionDistance(positionObject);
			var panTime = 0.0f;
			Debug.Log("@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@SSSS");

			while (panTime < 1)
			{
				panTime += Time.deltaTime * (2.0f);
				cam.targetPosition = Vector3.Lerp(cam.currentTarget.position, positionObject.transform.position, Mathf.SmoothStep(0, 1, Mathf.SmoothStep(0, 1, panTime)));
				cam.distance = Mathf.Lerp(previousCameraDistance, newDistance, Mathf.SmoothStep(0, 1, Mathf.SmoothStep(0, 1, panTime)));
				yield return null;
			}
			Destroy(positionObject);
		}

	// Smoothly pans the camera from one object to the other and adjusts the distance to the new target
		public virtual IEnumerator PanCamera(Vector3 old, Vector3 current, Vector3 pan)
		{ 
			cam.isMoving = true;
			float previousZoomDistance = CalculateTransitionDistance(cam.currentTarget);
			var panTime = 0.0f;
		
			while (panTime < 1) 
			{
				panTime += Time.deltaTime * (2.0f);
				cam.targetPosition = Vector3.Lerp(old, current, Mathf.SmoothStep(0, 1, Mathf.SmoothStep(0, 1, panTime)));
     			mover.transform.position = Vector3.Lerp(pan, new Vector3(0,0,0), Mathf.SmoothStep(0, 1, Mathf.SmoothStep(0, 1, panTime)));
     			cam.distance = Mathf.Lerp(previousCameraDistance, previousZoomDistance, Mathf.SmoothStep(0, 1, Mathf.SmoothStep(0, 1, panTime)));
				yield return null;
			}
			
			cam.isMoving = false; //stop any movement
			zoomed = false;
			StartCoroutine_Auto(new FadeInGenerator(cam.currentTarget.GetComponent<Collider>(), this).GetEnumerator()); //make the system visible
			
			labelControl.bEnableRendering=true; //This is the last function that gets called when an object is deemed fixed
			
			SwitchToSearchBoxPanel=false; //Used to revert to previous View
			SwitchToSearchBoxLabel=false;
			
			var searchEnabler = GameObject.Find("NET").GetComponent(typeof(webconnector)) as webconnector;
			searchEnabler.RESET_SCROLL = 1;

			var mcamera = GameObject.Find("MainCamera").GetComponent(typeof(MainCamera)) as MainCamera;
			
			if(mcamera.CURRENT_SELECTED_SYSTEM_STRING=="SKELETAL")
			{ 
				var ddecoder= GameObject.Find("MainCamera").GetComponent(typeof(DECODER_SKELETAL)) as DECODER_SKELETAL;
				ddecoder.DECODER_LANG();
			}


			else if(mcamera.CURRENT_SELECTED_SYSTEM_STRING=="DIGESTIVE")
			{
				var ddecoder= GameObject.Find("MainCamera").GetComponent(typeof(DECODER_DIGESTIVE)) as DECODER_DIGESTIVE;
				ddecoder.DECODER_LANG();
			}


			else if (mcamera.CURRENT_SELECTED_SYSTEM_STRING == "UNINARY" )
			{
				var uudecoder=GameObject.Find("MainCamera").GetComponent(typeof(DECODER_UNINARY)) as DECODER_UNINARY;
				uudecoder.DECODER_LANG();
			}

			else if(mcamera.CURRENT_SELECTED_SYSTEM_STRING=="REPRODUCTIVE")
			{
				var rrecoder= GameObject.Find("MainCamera").GetComponent(typeof(DECODER_REPRODUCTIVE)) as DECODER_REPRODUCTIVE;
				rrecoder.DECODER_LANG();

			}

			else if(mcamera.CURRENT_SELECTED_SYSTEM_STRING=="NERVOUS")
			{
				var ddecoder= GameObject.Find("MainCamera").GetComponent(typeof(DECODER_NERVOUS)) as DECODER_NERVOUS;
				ddecoder.DECODER_LANG();
			
			}

			else if(mcamera.CURRENT_SELECTED_SYSTEM_STRING=="CIRKULATORY")
			{
				var ddecoder= GameObject.Find("MainCamera").GetComponent(typeof(DECODER_CARDIOVASCULAR)) as DECODER_CARDIOVASCULAR;
				ddecoder.DECODER_LANG();
				
			}
			
			else if(mcamera.CURRENT_SELECTED_SYSTEM_STRING=="MUSCULAR")
			{
				var ddecoder= GameObject.Find("MainCamera").GetComponent(typeof(DECODER_MUSCULAR)) as DECODER_MUSCULAR;
				ddecoder.DECODER_LANG();
				
			}
			
			else if(mcamera.CURRENT_SELECTED_SYSTEM_STRING=="RESPIRATORY")
			{
				var ddecoder= GameObject.Find("MainCamera").GetComponent(typeof(DECODER_RESPIRATORY)) as DECODER_RESPIRATORY;
				ddecoder.DECODER_LANG();
			
			}
	
			else if(mcamera.CURRENT_SELECTED_SYSTEM_STRING=="ENDOCRINE")
			{
				var ddecoder= GameObject.Find("MainCamera").GetComponent(typeof(DECODER_ENDOCRINE)) as DECODER_ENDOCRINE;
				ddecoder.DECODER_LANG();
			}

		}

	// Returns the direction the main State Machine last changed: true = forward, false = backward
		public virtual bool GetStateDirection()
		{
			return bForward;
		}
	
	// Returns the currentViewState 
		public virtual int GetCurrentViewState()
		{
			return currentViewState;
		}

	// Returns the nextViewState 
		public virtual int GetNextViewState()
		{
			return nextViewState;
		}

	// Returns the currentObjectState 
		public virtual int GetCurrentObjectState()
		{
			return currentObjectState;
		}
		
	// Returns the nextObjectState
		public virtual int GetNextObjectState()
		{
			return nextObjectState;
		}

	// Returns true if MicroMode enabled
		public virtual bool CheckMicrolabelsMode()
		{
			return bMicroLabels;
		}

	// Returns the SeeThroughState: Skeleton Transparent or Opaque
		public virtual int GetCurrentSeeThroughState()
		{
			return currentSeeThroughState;
		}

	// Returns the Hierarchy Visible Status
		public virtual bool GetPanelHierarchyVisibleStatus()
		{
			return PanelHierarchyVisible;
		}

	// Returns the Label Visible Status
		public virtual bool GetLabelHierarchyVisibleStatus()
		{
			return LabelHierarchyVisible;
		}
		
		public virtual void SetPanelHierarchyVisibleStatus(bool flag)
		{
			PanelHierarchyVisible = flag;
		}
		
		public virtual void SetLabelHierarchyVisibleStatus(bool flag)
		{
			LabelHierarchyVisible = flag;
		}
	
		public virtual bool InStandalone()
		{
			return inStandalone;
		}
		
		public virtual quizState GetQuizState()
		{
			return this.QuizScript.GetCurrentQuizState();
		}

		public virtual object ReturnBrowser()
		{
			return BrowserUsed;
		}

		public virtual void Main(){}
}
