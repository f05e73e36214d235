/*
 * Handles selection highlighting, resetting the view, the see-through modes, isolation and
 * distance-based culling of anatomy parts. Each system in TrackingControl.Systems is used only
 * when it is loaded and visible, and its parts are found by tag. Visibility is always the renderer
 * flag plus layer 0 or 2. SeeThroughControl acts on the see-through state, and the culling and
 * group-cycling methods first hide every part and then re-show a list they have built.
 */
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class sceneControl : MonoBehaviour
{

	/// <summary>
	/// Paints the target in the (2, 1, 0.3) highlight color. A faded part (AlphaValue below 1)
	/// first gets the Specular shader so the highlight is drawn opaque. A part whose renderer is
	/// off is first shown on layer 0 and flagged turnInvisible.
	/// </summary>
	public virtual void HandleObjectHightlight(Transform target)
	{


	Highlight highlight = (Highlight) target.GetComponent<Highlight>();

    if (target.GetComponent<Renderer>().enabled)
    {

    	// Renderers with several materials get every slot painted; single-material ones go through
    	// Renderer.material.
    	if(Extensions.get_length(target.GetComponent<Renderer>().materials)>1)
        {

	        if(highlight.AlphaValue < 1.000f)
                {

	                for(var i = 0; i<Extensions.get_length(target.GetComponent<Renderer>().materials);i++)
	                   {
	                     target.GetComponent<Renderer>().materials[i].shader = Shader.Find("Specular");
	                     Color color = target.GetComponent<Renderer>().materials[i].color;
	                     color.a = 1.000f;
	                     target.GetComponent<Renderer>().materials[i].color = color;
	                     // The three-argument Color constructor gives an alpha of 1, so the final
	                     // color is fully opaque whatever alpha the slot had before.
	                     target.GetComponent<Renderer>().materials[i].color = new Color(2.000f,1.000f, 0.300f);
	                   }

                  }else{

                  	for(var i2 = 0; i2<Extensions.get_length(target.GetComponent<Renderer>().materials);i2++)
	                     target.GetComponent<Renderer>().materials[i2].color = new Color(2.000f,1.000f, 0.300f);

                      }


		}else{ 

			if(highlight.AlphaValue < 1.000f)
                 	{

                 		target.GetComponent<Renderer>().material.shader = Shader.Find("Specular");
        				Color color = target.GetComponent<Renderer>().material.color;
        				color.a = 1.000f;
        				target.GetComponent<Renderer>().material.color = color;

                 		target.GetComponent<Renderer>().material.color = new Color(2.000f,1.000f, 0.300f);

                 	}else{
		
	 		

                 			target.GetComponent<Renderer>().material.color = new Color(2.000f,1.000f, 0.300f);

                 		}

		     }

    }else{

      	target.GetComponent<Renderer>().enabled = true;
      	target.gameObject.layer = 0;
      	// turnInvisible is set to true, marking that this part's renderer was off when it was
      	// highlighted.
      	highlight.turnInvisible = true;

      	if(Extensions.get_length(target.GetComponent<Renderer>().materials)>1)
       	{
        
         		 if(highlight.AlphaValue < 1.000f)
                	{

                 		for(var i3 = 0; i3 < Extensions.get_length(target.GetComponent<Renderer>().materials);i3++)
                   		{
                   		 
                   		  target.GetComponent<Renderer>().materials[i3].shader = Shader.Find("Specular");
		                  Color color = target.GetComponent<Renderer>().materials[i3].color;
		                  color.a = 1.000f;
		                  target.GetComponent<Renderer>().materials[i3].color = color;
		                  target.GetComponent<Renderer>().materials[i3].color = new Color(2.000f,1.000f, 0.300f);
        
                   		}
                	}else{	

                		for(var i4 = 0; i4 < Extensions.get_length(target.GetComponent<Renderer>().materials);i4++)
                    		target.GetComponent<Renderer>().materials[i4].color = new Color(2.000f,1.000f, 0.300f);

                     	}

		}else{


	 		if(highlight.AlphaValue < 1.000f)
                	{

                 		target.GetComponent<Renderer>().material.shader = Shader.Find("Specular");
        				Color color = target.GetComponent<Renderer>().material.color;
        				color.a = 1.000f;
        				target.GetComponent<Renderer>().material.color = color;

                 		target.GetComponent<Renderer>().material.color = new Color(2.000f,1.000f, 0.300f);

                 	}else{
		
                			target.GetComponent<Renderer>().material.color = new Color(2.000f,1.000f, 0.300f);

                 		}

		}


    	}

	}
	
	/// <summary>
	/// A coroutine that does nothing until the capsule reports that restoring is over, and stops at
	/// once while a quiz is on. It then puts back the target's colors and, if a real target is
	/// selected, unhides everything, restores alpha, switches the target to the dummy-tagged object
	/// and eases the camera back.
	/// </summary>
	public virtual IEnumerator ResetView()
	{

		if(capsule.isRestoreOver)
			{

			if(GetQuizState()== quizState.on)
				yield break;


  				RestoreColor(cam.currentTarget);


  				// When the dummy is already the target, the camera move is skipped but the UI and
  				// state reset below still run.
  				if(cam.currentTarget.name != "dummy")
   				{

   					UnhideAll();
   					RestoreAlpha();
  		
  					cam.currentTarget = GameObject.FindWithTag("dummy").transform;
  
  					Vector3 oldTarget = cam.targetPosition;

  					// SmoothTransition runs as a separate coroutine, so the target move goes on
  					// alongside the rotation loop below.
  					StartCoroutine(SmoothTransition(oldTarget, cam.currentTarget.position, cam.GetMover().position));

  					float tempX = cam.GetXRot();
  					float tempY = cam.GetYRot();
  					float tempD = cam.distance;

					float t = 0;


					while(t < 1.000f)
  						{

   							// t grows by twice the frame time, so the ease takes about half a
   							// second; at 60 fps each step adds about 0.033. The last step can push
   							// t past 1, and Mathf.Lerp clamps that to the end values.
   							t += Time.deltaTime * 2.000f;

   							cam.SetXRot(Mathf.Lerp(tempX, 0.000f, t));
   							cam.SetYRot(Mathf.Lerp(tempY, 0.000f, t));
   							cam.distance = Mathf.Lerp(tempD, cam.defaultDistance, t);
   	
   							yield return null;

  						}

   				}


   				// With int arguments Random.Range excludes the upper bound, so it returns 0 or 1
   				// and each rotation direction is equally likely.
   				if(UnityEngine.Random.Range(0,2) != 0)
    				cam.RotationDirection = 1;
   				else
   					cam.RotationDirection = -1;

  
   				// A maximized label is shrunk back to its minimum by a coroutine. In both branches
   				// the hierarchy panel is shown and the label hierarchy hidden.
   				if(labelControl.bMaxExpanded)
   				{
    				labelControl.bMaxExpanded = false;
    				PanelHierarchyVisible= true;
    				LabelHierarchyVisible = false;
    	
    				labelControl.tExpandButtonTexture = labelControl.tExpandedMax;
    				labelControl.currentExpandValue = labelControl._MIN_EXPAND;
    				StartCoroutine(labelControl.ShrinkLabel());

   				}else{

   						PanelHierarchyVisible= true;
    					LabelHierarchyVisible = false;
  					}
  

  				// The states are cleared before SeeThroughControl runs, so it takes case 0:
  				// restoring colliders, visibility and full alpha.
  				currentViewState = 0;
  				bForward = true;
  				currentObjectState= 0;
  				currentSeeThroughState = 0;
  
  				SeeThroughControl();
  
  				labelControl.ResetLabelRectangleOffset();
  				GUIPlanesTxtScript.SetLabel("Anatomical terms of location");
  
  				LoadSystems.SetShow(true);

			}
	}
	
	/// <summary>
	/// Sets each loaded, visible part's Highlight.AlphaValue and rendered alpha back to 1, then
	/// puts back a material chosen by system index. Index 0 is skeleton, 1 muscle, 2 nervous, 3
	/// respiratory, 4 circulatory, 5 urinary, and 6 to 8 the reproductive material. A part's own
	/// ObjectMaterial takes priority wherever it is set.
	/// </summary>
	public virtual void RestoreAlpha()
	{
		
		Highlight highlight =  (Highlight) null;

		 for(var l1 = 0;l1 < Extensions.get_length(TrackingControl.Systems);l1++)
		 	
		 		if(TrackingControl.Systems[l1].isLoaded && TrackingControl.Systems[l1].isVisible)
		 		{

		      		GameObject[] objects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[l1].tag);

		      		// Two-slot renderers are handled only for system 0. The other branches replace
		      		// just the main material.
		      		if(l1 == 0)
		       		{
		      

		       				for(var i1 = 0; i1 < Extensions.get_length(objects); i1++)
		      				{

		       						highlight = (Highlight) objects[i1].GetComponent<Highlight>();

		      			 			if(Extensions.get_length(objects[i1].GetComponent<Renderer>().materials)>1)
		       						{

		        							highlight.AlphaValue = 1.000f;
		        							Color color0 = objects[i1].GetComponent<Renderer>().materials[0].color;
		        							color0.a = (float) highlight.AlphaValue;
		        							objects[i1].GetComponent<Renderer>().materials[0].color = color0;
		        							Color color1 = objects[i1].GetComponent<Renderer>().materials[1].color;
		        							color1.a = (float) highlight.AlphaValue;
		        							objects[i1].GetComponent<Renderer>().materials[1].color = color1;
		        	
		        							// Specular replaces the Transparent/Specular shader
		        							// that RestoreMaterials puts on faded two-slot bones,
		        							// after which the slots get the skeleton and cartilage
		        							// colors.
		        							objects[i1].GetComponent<Renderer>().materials[0].shader = Shader.Find("Specular");
		        							objects[i1].GetComponent<Renderer>().materials[1].shader = Shader.Find("Specular");
		        
		        							objects[i1].GetComponent<Renderer>().materials[0].color = materials.SkeletonMaterial.color;
		        							objects[i1].GetComponent<Renderer>().materials[1].color = materials.CartilageMaterial.color;

		       						}else{

		      								if(highlight.ObjectMaterial != null)
		      								{

		        								highlight.AlphaValue = 1.000f;
		        								// The alpha is written to the old material before
		        								// the swap; the material assigned next brings its
		        								// own color and alpha.
		        								Color color = objects[i1].GetComponent<Renderer>().material.color;
		        								color.a = (float) highlight.AlphaValue;
		        								objects[i1].GetComponent<Renderer>().material.color = color;
		        								objects[i1].GetComponent<Renderer>().material = highlight.ObjectMaterial;

		      								}else{

		     				  					highlight.AlphaValue = 1.000f;
		        								Color color = objects[i1].GetComponent<Renderer>().material.color;
		        								color.a = (float) highlight.AlphaValue;
		        								objects[i1].GetComponent<Renderer>().material.color = color;
		         								objects[i1].GetComponent<Renderer>().material = materials.SkeletonMaterial;

		      								 	}

		       					}
		      				}

		       		}else if(l1 == 1) 
		       		{

		      				for(var i2 = 0; i2 < Extensions.get_length(objects); i2++)
		      				{

		       						highlight = (Highlight) objects[i2].GetComponent<Highlight>();

		       						if(highlight.ObjectMaterial != null)
		       						{

		        							highlight.AlphaValue = 1.000f;
		        							Color color = objects[i2].GetComponent<Renderer>().material.color;
		        							color.a = (float) highlight.AlphaValue;
		        							objects[i2].GetComponent<Renderer>().material.color = color;
		        							objects[i2].GetComponent<Renderer>().material = highlight.ObjectMaterial;

		      						}else{

		     				 					 highlight.AlphaValue = 1.000f;
		        								Color color = objects[i2].GetComponent<Renderer>().material.color;
		        								color.a = (float) highlight.AlphaValue;
		        								objects[i2].GetComponent<Renderer>().material.color = color;
		        								objects[i2].GetComponent<Renderer>().material = materials.MuscleMaterial;

		       						}
		      				}

		       		}else if(l1 == 2)
		       		{

		      				for(var i3 = 0; i3 < Extensions.get_length(objects); i3++)
		      				{

		       					highlight = (Highlight) objects[i3].GetComponent<Highlight>();

		       					if(highlight.ObjectMaterial != null)
		       					{

		        						highlight.AlphaValue = 1.000f;
		        						Color color = objects[i3].GetComponent<Renderer>().material.color;
		        						color.a = (float) highlight.AlphaValue;
		        						objects[i3].GetComponent<Renderer>().material.color = color;
		        						objects[i3].GetComponent<Renderer>().material = highlight.ObjectMaterial;

		       					}else{

		     				  				 highlight.AlphaValue = 1.000f;
		        							Color color = objects[i3].GetComponent<Renderer>().material.color;
		        							color.a = (float) highlight.AlphaValue;
		        							objects[i3].GetComponent<Renderer>().material.color = color;
		        							objects[i3].GetComponent<Renderer>().material = materials.NervousMaterial;

		       						}
		      				}

		       		}else if(l1 == 3 || l1 == 4)
		       		{

		      				for(var i4 = 0; i4 < Extensions.get_length(objects); i4++)
		      				{

		       					highlight = (Highlight) objects[i4].GetComponent<Highlight>();

		      					if(highlight.ObjectMaterial != null)
		       					{

		        						highlight.AlphaValue = 1.000f;
		        						Color color = objects[i4].GetComponent<Renderer>().material.color;
		        						color.a = (float) highlight.AlphaValue;
		        						objects[i4].GetComponent<Renderer>().material.color = color;
		        						objects[i4].GetComponent<Renderer>().material = highlight.ObjectMaterial;

		       					}else{

		     				  				 highlight.AlphaValue = 1.000f;
		        							Color color = objects[i4].GetComponent<Renderer>().material.color;
		        							color.a = (float) highlight.AlphaValue;
		        							objects[i4].GetComponent<Renderer>().material.color = color;
		        							// Indices 3 and 4 share this branch and differ only in
		        							// the fallback material.
		        							objects[i4].GetComponent<Renderer>().material = l1 == 3 ? materials.RespiratoryMaterial : materials.CirkulatoryMaterial;

		       						}
		      					}

		       		}else if(l1 == 5)
		       		{

		       				for(var i5 = 0; i5 < Extensions.get_length(objects); i5++)
		      				{

		       						highlight = (Highlight) objects[i5].GetComponent<Highlight>();

		      			 			if(highlight.ObjectMaterial != null)
		       						{

		        							highlight.AlphaValue = 1.000f;
		        							Color color = objects[i5].GetComponent<Renderer>().material.color;
		        							color.a = (float) highlight.AlphaValue;
		        							objects[i5].GetComponent<Renderer>().material.color = color;
		        							objects[i5].GetComponent<Renderer>().material = highlight.ObjectMaterial;

		       						}else{

		     				  					 highlight.AlphaValue = 1.000f;
		        								Color color = objects[i5].GetComponent<Renderer>().material.color;
		        								color.a = (float) highlight.AlphaValue;
		        								objects[i5].GetComponent<Renderer>().material.color = color;
		        								objects[i5].GetComponent<Renderer>().material = materials.UrinaryMaterial;

		       								}
		      					}

		       		}else if(l1 == 6)
		       		{

		       				for(var i6 = 0; i6 < Extensions.get_length(objects); i6++)
		      				{

		       						highlight = (Highlight) objects[i6].GetComponent<Highlight>();

		      			 			if(highlight.ObjectMaterial != null)
		       						{

		        							highlight.AlphaValue = 1.000f;
		        							Color color = objects[i6].GetComponent<Renderer>().material.color;
		        							color.a = (float) highlight.AlphaValue;
		        							objects[i6].GetComponent<Renderer>().material.color = color;
		        							objects[i6].GetComponent<Renderer>().material = highlight.ObjectMaterial;

		       						}else{

		     				 					 highlight.AlphaValue = 1.000f;
		        								Color color = objects[i6].GetComponent<Renderer>().material.color;
		        								color.a = (float) highlight.AlphaValue;
		        								objects[i6].GetComponent<Renderer>().material.color = color;
		        								objects[i6].GetComponent<Renderer>().material = materials.ReproductiveMaterial;

		       							 }
		      					}

		       		}else if(l1 == 7 || l1 == 8)
		       		{

		       					for(var i7 = 0; i7 < Extensions.get_length(objects); i7++)
		      					{

		       						highlight = (Highlight) objects[i7].GetComponent<Highlight>();

		      			 			if(highlight.ObjectMaterial != null)
		       						{

		        							highlight.AlphaValue = 1.000f;
		        							Color color = objects[i7].GetComponent<Renderer>().material.color;
		        							color.a = (float) highlight.AlphaValue;
		        							objects[i7].GetComponent<Renderer>().material.color = color;
		        							objects[i7].GetComponent<Renderer>().material = highlight.ObjectMaterial;

		       						}else{

		     				 					 highlight.AlphaValue = 1.000f;
		        								Color color = objects[i7].GetComponent<Renderer>().material.color;
		        								color.a = (float) highlight.AlphaValue;
		        								objects[i7].GetComponent<Renderer>().material.color = color;
		        								objects[i7].GetComponent<Renderer>().material = materials.ReproductiveMaterial;

		       							 }
		      					}

		       		}
		
		 		}

	}

	/// <summary>
	/// Nothing happens until the capsule's restore is over, so a state set during a restore has no
	/// effect until this is called again.
	/// </summary>
	public virtual void SeeThroughControl()
	{

		if(capsule.isRestoreOver)
			{

			var cases = currentSeeThroughState;


  			if(cases == 0)
   				{


    					// Mode 0 makes the capsule collider solid and restores the mesh colliders
    					// before resetting visibility and alpha. It then hides parts outside each
    					// system's radius around the target, unless the target is the Center
    					// object.
    					capsuleCollider.GetComponent<Collider>().isTrigger = false;
    					capsule.RestoreMeshColliders();

    					UnhideAll();
    					RestoreAlpha();

    					if(cam.currentTarget.name != "Center")
     						RemoveObjectsOutsideCutoffDistance(cam.targetPosition);


   					}else if(cases == 1)
    						capsuleCollider.GetComponent<Collider>().isTrigger = true;

    					else if(cases == 2)
    						{

    							// Mode 2 hides parts that are not opaque before RestoreAlpha runs,
    							// so parts faded at that moment stay hidden even after their alpha
    							// returns to 1.
    							capsuleCollider.GetComponent<Collider>().isTrigger = true;
    				
    							HideTransparentObjects();
    							RestoreAlpha();

   							}else

    							Debug.Log(RuntimeServices.op_Addition("We are in the unkonwn mode ", currentSeeThroughState));

			}

	}

	
	public virtual void SetCurrentSeeThroughState(seeThroughState state)
	{

		// Only stores the state; SeeThroughControl has to be called for it to take effect.
		currentSeeThroughState = (int) state;
	}

	/// <summary>
	/// Turns off the renderer of each loaded, visible part whose material alpha is below 1. The
	/// layer is left unchanged.
	/// </summary>
	public virtual void HideTransparentObjects()
	{

		for(var l = 0; l < Extensions.get_length(TrackingControl.Systems);l++)
		 	
			 	if(TrackingControl.Systems[l].isLoaded && TrackingControl.Systems[l].isVisible)
		 			{

			      		GameObject[] objects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[l].tag);

			       		for(var j = 0; j < Extensions.get_length(objects); j++)
		      					{

		       						if(!(objects[j].GetComponent<Renderer>().material.color.a >= 1.000f))
		        					objects[j].GetComponent<Renderer>().enabled = false;

		      					}
		 			}

	}

	
	/// <summary>
	/// Hides everything except the camera target, turns its highlight off and zooms from the
	/// current distance to the calculated one.
	/// </summary>
	public virtual void Isolate()
	{

		HideObjectsExcept(ReturnCameraTargetName());
  		CameraTargetHighlightActive(false);
  
  		CalculateCameraDistance();
  		StartCoroutine(ZoomInObject(currentCameraDistance, calculatedCameraDistance));
  
  		// currentCameraDistance is updated right after the zoom coroutine starts, before the zoom
  		// has finished.
  		currentCameraDistance = calculatedCameraDistance;
	}

	public virtual void ShowSelectionOnly()
	{

		HideObjectsExcept(ReturnCameraTargetName());
	}

	/// <summary>
	/// Undoes Isolate: shows the other parts again, zooms back to previousCameraDistance and then
	/// culls by radius around the target.
	/// </summary>
	public virtual  void Unisolate()
	{

		UnhideObjectsExcept(ReturnCameraTargetName());
  		CameraTargetHighlightActive(true);
  
  		StartCoroutine(ZoomOutObject(cam.distance, previousCameraDistance));
  
  		currentCameraDistance = previousCameraDistance;
  		RemoveObjectsOutsideCutoffDistance(cam.targetPosition);

	}

	public virtual void IsolateRegion()
	{

		// Skipped when the target is the Center object.
		if(cam.currentTarget.name != "Center")
		{

  			CameraTargetHighlightActive(true);
  			IsolateRegionBasedOnDistance();

  		}

	}

	/// <summary>
	/// For each loaded, visible system, hides all of its parts and then re-shows the ones whose
	/// colliders touch a 0.3-unit sphere around the camera's target point. Hidden-flagged parts
	/// found there are also cleared and made solid.
	/// </summary>
	public virtual void IsolateRegionBasedOnDistance()
	{

		for(var l3 = 0; l3 < Extensions.get_length(TrackingControl.Systems);l3++)
		 	
	 		if(TrackingControl.Systems[l3].isLoaded && TrackingControl.Systems[l3].isVisible)
	 		{

      			// The sphere query gives the same result for every system; the tag test below
      			// keeps only the colliders of the current system.
      			Collider[] hitColliders = Physics.OverlapSphere(cam.targetPosition, 0.300f);

      			GameObject[] objects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[l3].tag);

      			for(var i1 = 0; i1 < Extensions.get_length(objects); i1++)
      			{

       				objects[i1].GetComponent<Renderer>().enabled = false;
       				objects[i1].gameObject.layer = 2;

      			}
      


      			for(var i2 = 0; i2 < Extensions.get_length(hitColliders); i2++)
      			{

       				// Every collider in the sphere must carry a Highlight, because it is read
       				// before the tag is checked.
       				Highlight highlight = (Highlight) hitColliders[i2].gameObject.GetComponent<Highlight>();

       				if(hitColliders[i2].tag == TrackingControl.Systems[l3].tag)
       					{

        		   				// A part flagged hidden is also unflagged and made solid; a part
        		   				// that was only switched off is just shown again.
        		   				if(highlight.hidden)
        							{
        
         									highlight.hidden = false;
         									hitColliders[i2].GetComponent<Renderer>().enabled = true;
         									hitColliders[i2].gameObject.layer = 0;

         									MakeObjectSolid(hitColliders[i2].gameObject.transform);

        							}else{

         										hitColliders[i2].GetComponent<Renderer>().enabled = true;
         										hitColliders[i2].gameObject.layer = 0;

         								}
   					}
     		
     			}
		
		 }
	}

	/// <summary>
	/// Chooses one radius by tag from fixed Systems indices; a tag not listed leaves the range at
	/// 0. In view states 0 and 1 it keeps this system's non-hidden parts within range of
	/// cam.targetPosition, plus every already-enabled part of the other loaded, visible systems. It
	/// then hides everything and shows only the kept list.
	/// </summary>
	public virtual void RemoveIndividualSystemObjectsOutsideCutoffDistance(Vector3 center, string tag)
	{

		Highlight highlight =  (Highlight) null;

		float range;
		range = default(float);

 		switch(tag)
 		{


  		case "skeletalSystem" :
  
  		range = TrackingControl.Systems[0].radius;
    			
   		break;
   			
  		case "muscularSystem" :
  
  		range = TrackingControl.Systems[1].radius;
   			
   		break;
   			
  		case "nervousSystem" :
  
  		range = TrackingControl.Systems[2].radius;
   			
   		break;
   			
  		case "cirkulatorySystem" :
  
  		// The indices follow the Systems layout, in which 3 is respiratory and 4 is circulatory.
  		range = TrackingControl.Systems[4].radius;
   			
   		break;
   			
  		case "respiratorySystem" :
  
  		range = TrackingControl.Systems[3].radius;
	    		
   		break;
  		case "urinarySystem":
  			range = TrackingControl.Systems[5].radius;
  				break;
   }
		
 		if(currentViewState == 0 || currentViewState == 1)
 		{

  			Collider[] results = Physics.OverlapSphere(cam.targetPosition, range);

  			Array newList = new Array();

  			for(var i1 = 0; i1 < Extensions.get_length(results); i1++)
  			{

   					 highlight =  (Highlight) results[i1].gameObject.GetComponent<Highlight>();

   					 if((results[i1].tag == tag) && !highlight.hidden)
    					 	newList.Push(results[i1].transform);

  			}

  			// The other systems' shown parts are captured before the hide pass below, so whatever
  			// they show now is kept.
  			for(var i2 = 0; i2 < Extensions.get_length(TrackingControl.Systems);i2++)
  				if(TrackingControl.Systems[i2].isLoaded && TrackingControl.Systems[i2].isVisible)
  					if(TrackingControl.Systems[i2].tag != tag)
  					{
  						
  						GameObject[] objects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[i2].tag);

  						for(var i3 = 0; i3 < Extensions.get_length(objects); i3++)		
   					 			if(objects[i3].GetComponent<Renderer>().enabled)
    					 			newList.Push(objects[i3].transform);

  					}

  			// Only see-through state 2 stores the list, for BelongsToVisibleObjects to read.
  			if(currentSeeThroughState == 2)

  				visibleObjects = newList;

  			for(var i4 = 0; i4 < Extensions.get_length(TrackingControl.Systems);i4++)
		 	
	 			if(TrackingControl.Systems[i4].isLoaded && TrackingControl.Systems[i4].isVisible)

  				{
    			
    				GameObject[] objects1 = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[i4].tag);
    				
    				for(var i5 = 0; i5 < Extensions.get_length(objects1); i5++)
    				{
    					
    					objects1[i5].GetComponent<Renderer>().enabled = false;
    					objects1[i5].gameObject.layer = 2;

   
    				}
  				}

  			for(var i6 = 0; i6 < newList.length; i6++)
  			{
  				Transform shown = (Transform) newList[i6];
  				shown.GetComponent<Renderer>().enabled = true;
  				shown.gameObject.layer = 0;
  			}

 		}

	}



	/// <summary>
	/// Runs only after the capsule replacement is over, and only in view states 0 or 1. Each
	/// loaded, visible system collects its own non-hidden parts within its radius of center and
	/// then hides all of its parts. Afterwards the collected parts are shown on layer 0 and any
	/// highlight on them is removed.
	/// </summary>
	public virtual void RemoveObjectsOutsideCutoffDistance(Vector3 center)
	{
		
		Highlight highlight = (Highlight) null;

		if(capsule.isReplacementOver)

 		{

  		if(currentViewState == 0 || currentViewState == 1)
  		{
  


   			Array newList = new Array();

   				for(var i36 = 0; i36 < Extensions.get_length(TrackingControl.Systems); i36++)
   					if(TrackingControl.Systems[i36].isLoaded && TrackingControl.Systems[i36].isVisible)
   					{

    					// Example: a system radius of 0.5 keeps that system's parts whose
    					// colliders touch a 0.5-unit sphere around center. Other systems'
    					// colliders in the same sphere fail the tag test here.
    					Collider[] hitColliders = Physics.OverlapSphere(center, TrackingControl.Systems[i36].radius);

    					for(var i37 = 0; i37 < Extensions.get_length(hitColliders); i37++)
    					{

    						highlight = (Highlight) hitColliders[i37].gameObject.GetComponent<Highlight>();

    						if((hitColliders[i37].tag == TrackingControl.Systems[i36].tag) && !highlight.hidden)
     							newList.Push(hitColliders[i37].transform);

    					}

    					GameObject[] objects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[i36].tag);



    					for(var i38 = 0; i38 < Extensions.get_length(objects); i38++)
    					{

    						objects[i38].GetComponent<Renderer>().enabled = false;
    						objects[i38].gameObject.layer = 2;

    					}

   					}
   
   			if(currentSeeThroughState == 2)
   				visibleObjects = newList;

   			System.Collections.IEnumerator iterator2 = UnityRuntimeServices.GetEnumerator(newList);

   			while(iterator2.MoveNext())
   			{

    			object current = iterator2.Current;
    	
    			// The Array holds plain objects, so each item is coerced to Transform before use.
    			if(!(current is Transform))
     			current = RuntimeServices.Coerce(current, typeof(Transform));
    	
    			Transform @object = (Transform) current;

    			if(!((Highlight) @object.gameObject.GetComponent(typeof(Highlight))).hidden)
    			{

     				@object.GetComponent<Renderer>().enabled = true;
     				UnityRuntimeServices.Update(iterator2, @object);
     				@object.gameObject.layer = 0;
     				UnityRuntimeServices.Update(iterator2, @object);

     				// Parts that are shown lose any highlight left over from an earlier selection.
     				if(((Highlight) @object.gameObject.GetComponent(typeof(Highlight))).highlighted)
     					{

      						RemoveHighlight(@object.transform);
      						UnityRuntimeServices.Update(iterator2, @object);

     					}
    			}
   			}

  		}

 		}
	}

	/// <summary>
	/// A coroutine that only waits one second; a caller has to yield on it to get the pause.
	/// </summary>
	public virtual IEnumerator Wait()
	{

		yield return new WaitForSeconds(1);

	}

	/// <summary>
	/// Each call shows one step of the chain from the outermost group down to the current target.
	/// It hides every loaded, visible part, unhides groupList[groupCount] and moves the index back
	/// and forth. Example: a three-item list shows indices 0, 1, 2, 1, 0, 1 on successive calls; a
	/// one-item list always shows the target.
	/// </summary>
	public virtual void IsolateGroupsFromSystem()
	{

		if(cam.currentTarget.tag != "dummy")
		{

		if(capsule.isRestoreOver)
		{

		// A different target, compared by name, forces the list to be rebuilt.
		if(selection != null && selection.name != cam.currentTarget.name)
			isInitializationDone = false;
		
		if(!isInitializationDone)
		{

		    HelpSystemScript.SetLabel("Cycle through groups (G)");

		    selection = cam.currentTarget;
		    groupList = ConstructArray();
		    groupCount = 0;
		    forwardCount = true;

		 
		    isInitializationDone = true;

		}
		      
		            for(var i44 = 0; i44 < Extensions.get_length(TrackingControl.Systems);i44++) 
		   			 	if(TrackingControl.Systems[i44].isLoaded && TrackingControl.Systems[i44].isVisible)
		      				{

		       					GameObject[] objects = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[i44].tag);
		       					for(var i45 = 0; i45 < Extensions.get_length(objects);i45++)
		        					{

		        						objects[i45].GetComponent<Renderer>().enabled = false;
		        						objects[i45].layer = 2;

		        					}

		    				}


		      		// groupCount stays within 0 to length-1, because the direction flips at both
		      		// ends.
		      		object group = groupList[groupCount];

		      		if(!(group is Transform))
		       		group = RuntimeServices.Coerce(group, typeof(Transform));

		      		Unhide((Transform) group);

		      		if(groupList.length > 1)
		      		if(forwardCount)
		       			groupCount++;
		      		else
		       			groupCount--;

		      		if(groupCount == (groupList.length-1))
		       			forwardCount = false;
		      		else
		       		if(groupCount == 0)
		        		forwardCount = true;

			}
		}else{

			// The dummy tag stands for the state where nothing is selected.
			HelpSystemScript.SetLabel("You have to select an object first");
			
		}


	}

	/// <summary>
	/// Walks up from the target's parent while the parent is tagged group. For skeletal targets it
	/// stops earlier at a parent named Skeletal System; for other tags name is null, so only the
	/// group tag ends the walk. After reversing, the list runs from the outermost group inward and
	/// ends with the target.
	/// </summary>
	public virtual Array ConstructArray()
	{

		Array list = new Array();
		Transform parent = cam.currentTarget.parent;
    	string name = null;
    	
		string tag = cam.currentTarget.tag;
    	
		if(tag == "skeletalSystem")
     	name = "Skeletal System";

    	for(; parent.name != name && parent.tag == "group"; parent = parent.parent)
     	list.Push((object) parent);

    	list.Reverse();
    	list.Push((object) cam.currentTarget);

    	return list;
	}

	/// <summary>
	/// A group shows all its non-group descendants. Anything else shows the stored selection rather
	/// than the argument, and the two match because both come from cam.currentTarget when the list
	/// is built.
	/// </summary>
	public virtual void Unhide(Transform @object)
	{
	
		if(@object.tag == "group")
		{
			
    			
    			// GetComponentsInChildren reaches every depth and includes the group itself, which
    			// the group-tag check skips.
    			Component[] meshes = @object.gameObject.GetComponentsInChildren(typeof(Transform));
    			
    			for(var j = 0; j < Extensions.get_length(meshes);j++)
    			{
    				
    				if(meshes[j].tag != "group")
    				{

     					meshes[j].GetComponent<Renderer>().enabled = true;
     					meshes[j].gameObject.layer = 0;

    				}

    			}

		}else{
			
    			selection.GetComponent<Renderer>().enabled = true;
    			selection.gameObject.layer = 0;
   
   			}


	}

	/// <summary>
	/// Compares squared distances, which keeps the same order as true distances without a square
	/// root. On a tie the earlier index wins, and the array must not be empty.
	/// </summary>
	public virtual Transform FindClosestObjectTransform(Transform[] targets, Vector3 point)
	{


      float dist = (targets[0].position-point).sqrMagnitude;
      int objectToUse = 0;
      
      for(var i = 1; i < Extensions.get_length(targets); i++)
      {
      	
             var newDist = (targets[i].position-point).sqrMagnitude;
             if(newDist < dist)
             {
             	dist = newDist;
             	objectToUse = i;
             	
             }
      
      }

      return targets[objectToUse];
	}

	/// <summary>
	/// Runs the same search but skips the current target (matched by name) and any part whose
	/// renderer is disabled. Element 0 starts at infinity when it is excluded, and if no element
	/// qualifies element 0 is still returned.
	/// </summary>
	public virtual Transform FindClosestObjectTransformFromGO(GameObject[] targets, Vector3 point)
	{

      float dist = (targets[0].transform.name != cam.currentTarget.name && targets[0].GetComponent<Renderer>().enabled) ? (targets[0].transform.position-point).sqrMagnitude : Mathf.Infinity;

      int objectToUse = 0;
      
      for(var i = 1; i < Extensions.get_length(targets); i++)
      {
      	
      			if(targets[i].transform.name != cam.currentTarget.name)
      			{ 		

				if(targets[i].GetComponent<Renderer>().enabled) 
				{

             				var newDist = (targets[i].transform.position-point).sqrMagnitude;
             
            	 			if(newDist < dist)
             				{
             					dist = newDist;
             					objectToUse = i;
             	
             				}

      				}
      		
      			}
      
      }

      return targets[objectToUse].transform;
	}

}
