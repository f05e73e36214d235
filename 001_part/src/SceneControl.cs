/*
 * Drives how the anatomy model is shown and where the camera looks, as a MonoBehaviour that other
 * scripts call into. Awake caches the camera, help label, materials and collider components by
 * scene name, and every later method relies on those references. The view, object, group and
 * see-through modes each step through three states, 0 to 2, and each step changes renderers,
 * layers and fade coroutines on the selected Transform. Start begins a short browser-detection
 * coroutine whose answer comes back through GetBrowserInfo. Camera moves run as coroutines that
 * lerp the camera's target position, its distance or the mover, spread over several frames.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public partial class sceneControl : MonoBehaviour {
	public LayerMask myLayerMask;
	public bool inStandalone = false;
	public bool inFreeware;
	public bool inChineseVersion;
	public Transform START_TRANSFORM;
	public bool inEmbed;
	public bool homePageEmbed;
	public bool inAndroid;
	public bool inPartialMode=false;
	public bool partiallyAutoLoadMuscularSystem;
	public bool partiallyAutoLoadCirculatorySystem;
	public bool partiallyAutoLoadNervousSystem;
	public bool enableHighlighting;
	
	
	private Bounds bounds;
	private Color originalColor;
	private bool blinking = true;
	
	
	/// <summary>
	/// Supplies currentTarget, targetPosition, distance and GetMover, which every selection, state
	/// and transition method reads or writes.
	/// </summary>
	private MainCamera cam;
	
	private GUIMessage message;
	private GUIControl GUIControl;
	private HelpSystemScript HelpSystemScript;
	private QuizScript QuizScript;
	private GUIPlanesTxt GUIPlanesTxtScript;
	private Materials materials;
	private RenderBB renderBBScript;
	private LabelControl labelControl;
	
	
	
	private GameObject mover;
	private TrackingControl TrackingControl;
	
	
	private Collider capsuleCollider;
	private ColliderObject capsule;
	public LoadSystemsScript LoadSystems;
	
	private Transform currentTargetTransform;
	private bool fadingComplete = false;
	private bool unfadingComplete = false;
	
	private bool zoomed = false;
	private bool transparency = false;
	
	/// <summary>
	/// Direction flag for the view-state counter, which turns around at the ends of its range, 0
	/// and 2.
	/// </summary>
	private bool bForward = true;
	/// <summary>
	/// View state: 0 calls Unisolate, 1 calls IsolateRegion, 2 calls Isolate.
	/// </summary>
	private int currentViewState = 0;
	private int currentState = 0;
	
	private int nextViewState;
	/// <summary>
	/// Holds the object state last chosen by ChangeObjectsState; it is derived from the object
	/// again on every call rather than advanced from this value.
	/// </summary>
	private int currentObjectState = 0;
	private int nextObjectState;
	/// <summary>
	/// One group-state counter shared by all groups, so stepping group A and then group B carries
	/// on from A's position in the cycle.
	/// </summary>
	private int currentGroupState = 0;
	private int nextGroupState;
	/// <summary>
	/// See-through mode 0 to 2; ObstructingTarget only casts rays while this is 0.
	/// </summary>
	private int currentSeeThroughState = 0;
	private int nextSeeThroughState;
	private bool bMicroLabels = false;
	private float currentCameraDistance;
	private float previousCameraDistance;
	private float calculatedCameraDistance;
	private Transform[] childArrayInRegion;
	private Transform closestObjectTransform;
	
	private Color fadeToColor = Color.yellow;
	private Color fadeInColor = new Color(0.843f, 0.843f, 0.843f);
	
	private bool PanelHierarchyVisible = true;
	private bool LabelHierarchyVisible = false;
	private RaycastHit[] hits;
	
	// public variables accessible in the inspector
	public float CURRENT_ALPHA_FADE = 0.5f;
	public int RESET_SCROLL = 0;
	public Transform[] regionObjects;
	public bool SwitchToSearchBoxPanel = false;
	public bool SwitchToSearchBoxLabel = false;
	public bool showLoadingSystem = true;
	public float RegionDistanceSkeletalSystem = 0.3f;
	public float RegionDistanceMuscularSystem = 0.1f;
	
	private bool isInitializationDone = false;
	private Transform selection;
	private UnityScript.Lang.Array groupList = new UnityScript.Lang.Array();
	private int groupCount;
	private bool forwardCount = true;
	public UnityScript.Lang.Array visibleObjects = new UnityScript.Lang.Array();
	
	public bool Turntable = false;
	public bool SeeThroughChange = false;
	private System.Object BrowserUsed;
	public string browserInfo = "NONE";
	public bool browserInfoChecked = false;
	
	/// <summary>
	/// Flag for the hierarchy panel; only Awake touches it here, resetting it to 0.
	/// </summary>
	public int SMOOTH_NOW = 0;

	// Flies the camera to the target that the hierarchy panel has just set (SMOOTH_NOW).
	public void JUST_SMOOTH_TO_NEW_SELECTED_OBJECT ()
	{
		// The coroutine starts from the camera's current target position and aims at the newly set
		// currentTarget, passing along the mover's position.
		StartCoroutine(SmoothTransition(cam.targetPosition, cam.currentTarget.position, cam.GetMover().position));
		// Runs straight after StartCoroutine, so it uses the new target's position before the
		// transition has moved the camera any further.
		RemoveObjectsOutsideCutoffDistance(cam.currentTarget.position);
	}
	
	public void Awake () {
		RESET_SCROLL = 0;
		SMOOTH_NOW = 0;
		// GameObject.Find returns null for a missing name, and the GetComponent call chained onto
		// it then throws, so every object named here must exist in the scene when Awake runs.
		cam = GameObject.FindWithTag("MainCamera").GetComponent<MainCamera>();
		message = GameObject.Find("GUIMessage").GetComponent<GUIMessage>();
		GUIControl = GameObject.Find("MainCamera").GetComponent<GUIControl>();
		QuizScript = GameObject.Find("Quiz").GetComponent<QuizScript>();
		HelpSystemScript = GameObject.Find("GUIHelpSystem").GetComponent<HelpSystemScript>();
		GUIPlanesTxtScript = GameObject.Find("GUIPlanesTxt").GetComponent<GUIPlanesTxt>();
		labelControl = GameObject.Find("MainCamera").GetComponent<LabelControl>();
		materials = GameObject.Find("Materials").GetComponent<Materials>();
		renderBBScript = GameObject.Find("MainCamera").GetComponent<RenderBB>();
		mover = GameObject.Find("Mover");
		TrackingControl = GameObject.Find("TrackingControl").GetComponent<TrackingControl>();
		capsuleCollider = GameObject.Find("ColliderObject").GetComponent<Collider>();
		capsule = GameObject.Find("ColliderObject").GetComponent<ColliderObject>();
		LoadSystems = GameObject.Find("LoadSystems").GetComponent<LoadSystemsScript>();
		
		
		// The assignments below reset inspector-visible fields to fixed values, so anything set in
		// the inspector for them is overwritten at startup.
		currentState = 0;
		bForward = true;
		
		currentObjectState = 0;
		currentGroupState = 0;
		currentSeeThroughState = 0;
		
		// Makes the collider on ColliderObject a solid collider rather than a trigger.
		capsuleCollider.GetComponent<Collider>().isTrigger = false;
		bMicroLabels = false;
		
		PanelHierarchyVisible = true;
		LabelHierarchyVisible = false;
		SwitchToSearchBoxPanel = false;
		SwitchToSearchBoxLabel = false;
		CURRENT_ALPHA_FADE = 0.5f;
		
		showLoadingSystem = true;
		
		RegionDistanceSkeletalSystem = 0.3f;
		RegionDistanceMuscularSystem = 0.1f;
		
		isInitializationDone = false;
		forwardCount = true;
		
		Turntable = false;
		SeeThroughChange = false;
		
		browserInfo = "NONE";
		browserInfoChecked = false;
		// Because this is forced to true, GetBrowserInfoFromHTML skips its body unless something
		// sets inAndroid back to false between Awake and Start.
		inAndroid = true;
	}
	
	//-------
	public void Start()
	{
		// The coroutine runs once per Start, so a failed detection is not retried from here.
		StartCoroutine(GetBrowserInfoFromHTML());
	}
	
	
	//Browser Detection is here
	public IEnumerator GetBrowserInfoFromHTML()//AutoDetect with JavaScript
	{
		// Runs only off Android and only while no browser answer has been recorded.
		if(!inAndroid && !browserInfoChecked)
		{
			// Calls the JavaScript function GetBrowser in the hosting page; the answer is not
			// returned here.
			Application.ExternalCall("GetBrowser", "");
			
			// Gives the page half a second to reply through GetBrowserInfo. If browserInfo still
			// reads "NONE" after that, the check counts as failed and browserInfoChecked stays
			// false.
			yield return new WaitForSeconds(0.5f);
			if(browserInfo == "NONE")
				browserInfoChecked = false;
			else browserInfoChecked = true;
		}
	}
	
	/// <summary>
	/// Callback target taking a single string: it stores the page's reply, which
	/// GetBrowserInfoFromHTML reads after its wait.
	/// </summary>
	public void GetBrowserInfo(string param)
	{
		browserInfo = param;
	}
	
	
	public void GetMessage_IE (string param)
	{
		string receively = param;
		
	}
	
	public void GetMessage_MOZ (string param)
	{
		string receively = param;
	}
	
	//------
	
	
	public void LateUpdate () {
	}
	//----------------------------------------------Get the Web Browser-------------------------------------
	public void GetBrowser (string param) { 

		// Keeps the reply as an untyped object, apart from browserInfo.
		BrowserUsed = param;
	}
	
	
	/// <summary>
	/// Sets the flag at the end of the current frame rather than at once; nothing in this class
	/// clears it again.
	/// </summary>
	public IEnumerator SeeThroughChangeFunction() {
		yield return new WaitForEndOfFrame();
		SeeThroughChange = true;
	}
	
	
	/// <summary>
	/// Same deferral as SeeThroughChangeFunction, applied to the Turntable flag.
	/// </summary>
	public IEnumerator TurntableFunction() {
		yield return new WaitForEndOfFrame();
		Turntable = true;
	}
	
	public void SetState(int state)
	{
		currentState = state;
	}
	
	
	
	public void ChangeViewState()
	{
		// Does nothing until the collider object reports that its restore has finished.
		if (capsule.isRestoreOver)
		{
			// A target named "Center" means nothing is selected.
			if(cam.currentTarget.name == "Center")
			{
				HelpSystemScript.SetLabel("You have to select an object first");
			}
			else
			{
				HelpSystemScript.SetLabel("Cycle through view states (V)");
				
				// Ping-pong stepping: starting from 0 the states run 1, 2, 1, 0, 1, 2, so the ends
				// 0 and 2 are each visited once per sweep.
				if (bForward)
					currentViewState++;
				else
					currentViewState--;
				
				
				
				if (currentViewState == 2)
					bForward = false;
				else if (currentViewState == 0)
					bForward = true;
				
				switch (currentViewState)
				{
				case 0:
					Unisolate ();
					break;
				case 1:
					IsolateRegion();
					break;
				case 2:
					Isolate();
					break;
				default:
					Debug.Log ("We are in the unkonwn mode " + currentViewState);
					break;
				}
				
				// Re-marks the target after the view change, because isolating or unisolating may
				// have changed other objects.
				MarkSelectedObject(cam.currentTarget);
			}
		}
	}
	
	public void ChangeObjectsState (Transform @object, bool forward)
	{
		// Unlike ChangeViewState, there is no isRestoreOver check here.
		if(@object.name == "Center")
		{
			HelpSystemScript.SetLabel("You have to select an object first");
		}
		else
		{
			HelpSystemScript.SetLabel("Cycle through object states (O)");
			
			// Groups ignore the forward argument and always advance the shared counter 0 → 1 → 2 →
			// 0.
			if (@object.tag == "group")
			{
				currentGroupState++;
				if (currentGroupState > 2)
					currentGroupState = 0;
				
				switch (currentGroupState)
				{
				case 0:
					MakeGroupSolid(@object);
					break;
				case 1:
					MakeGroupTransparent(@object);
					break;
				case 2:
					MakeGroupHidden(@object);
					break;
				}
			}
			else
			{
				// Single objects derive their next state from how they are currently drawn. The
				// switch expects the enum's values 0, 1 and 2 to line up with solid, transparent
				// and hidden.
				currentObjectState = (int)GetObjectState(@object, forward);
				switch (currentObjectState)
				{
				case 0:
					MakeObjectSolid(@object);
					break;
				case 1:
					MakeObjectTransparent(@object);
					break;
				case 2:
					MakeObjectHidden(@object);
					break;
				}
			}
		}
		
	}
	
	public void ChangeSeeThroughState()
	{
		
		// Same guards as ChangeViewState: the restore must be over and a real object must be
		// selected.
		if (capsule.isRestoreOver)
		{
			if(cam.currentTarget.name == "Center")
			{
				HelpSystemScript.SetLabel("You have to select an object first");
			}
			else
			{
				// Cycles 0 → 1 → 2 → 0; only the hidden mode, 2, also calls
				// RemoveObjectsOutsideCutoffDistance around the target.
				currentSeeThroughState++;
				if (currentSeeThroughState > 2)
					currentSeeThroughState = 0;
				
				string modeString = null;
				
				if (currentSeeThroughState == 0)
				{
					modeString = "Objects are solid";
				}
				else if (currentSeeThroughState == 1)
				{
					modeString = "Objects are transparent";
				}
				else if (currentSeeThroughState == 2)
				{
					modeString = "Objects are hidden";
					RemoveObjectsOutsideCutoffDistance(cam.targetPosition);
				}
				HelpSystemScript.SetLabel("Cycle through transparent modes (T) Current: " + modeString);
			}
		}
	}
	
	public int GetSeeThroughState()
	{
		return currentSeeThroughState;
	}
	
	/// <summary>
	/// Returns true when something sits between the camera and its target, checked only in
	/// see-through mode 0; modes 1 and 2 return false without casting.
	/// </summary>
	public bool ObstructingTarget(){
		if (currentSeeThroughState == 0)
		{
			Vector3 ray = new Vector3();
			Vector3 rayOrigin = new Vector3();
			float distance = new float();
			
			rayOrigin = cam.transform.position;
			ray = cam.targetPosition - rayOrigin;
			// The ray length equals the camera-to-target distance, so objects behind the target
			// are not hit.
			distance = Vector3.Distance(rayOrigin, cam.targetPosition);
			ray.Normalize();
			
			// The default layer mask skips Unity's Ignore Raycast layer (2), so objects hidden by
			// this class are never reported as obstructing.
			hits = Physics.RaycastAll(rayOrigin, ray, distance);
			
			
			for ( int i = 0; i < hits.Length; i++ )
			{
				RaycastHit hit = hits[ i ];
				
				// Matches by name: the collider object, "Center" and anything sharing the current
				// target's name are ignored, and any other hit counts at once.
				if (hit.collider.name != "ColliderObject" && hit.collider.name != "Center" && hit.collider.name != cam.currentTarget.name)
					return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// Picks the next state from the object's current look. Forward runs solid → transparent →
	/// hidden → solid; backward runs solid → hidden → transparent → solid.
	/// </summary>
	public objectState GetObjectState (Transform @object, bool forward)
	{
		objectState objectState;
		if (@object.tag != "group")
		{
			if (@object.name != "Center" )
			{
				// A disabled renderer means the object is hidden.
				if (!@object.GetComponent<Renderer>().enabled)
				{
					if (forward)
						objectState = objectState.solid;
					else
					{
						// Going backward out of hidden, the renderer is switched on and the layer
						// reset here, before the fade-out starts.
						@object.GetComponent<Renderer>().enabled = true;
						@object.gameObject.layer = 0;
						objectState = objectState.transparent;
					}
				}
				else
				{
					// Full alpha means solid; any alpha below 1 means transparent.
					if (@object.GetComponent<Renderer>().material.color.a >= 1)
					{
						if (!forward)
							objectState = objectState.hidden;
						else
							objectState = objectState.transparent;
					}
					else
					{
						if (!forward)
							objectState = objectState.solid;
						else
							objectState = objectState.hidden;
					}
				}
			}
			else
				objectState = default(objectState);
		}
		else
			objectState = default(objectState);
		
		
		return objectState;
		
	}
	
	public void MakeGroupSolid(Transform @object) {
		
		Transform[] allChildren = null;
		// GetComponentsInChildren includes the parent itself, and the tag filter below skips it
		// when it is tagged "group". Every other child must carry a Renderer, a Collider and a
		// Highlight.
		allChildren = @object.GetComponentsInChildren<Transform>();
		foreach(Transform child in allChildren)
		{
			if (child.tag != "group" && child.tag != "microlabel")
			{
				child.GetComponent<Renderer>().enabled = true;
				child.gameObject.layer = 0;
				// Each child gets its own fade-in coroutine, so the children fade in parallel.
				StartCoroutine(new FadeInGenerator(child.GetComponent<Collider>(), this).GetEnumerator());
				
				
				Highlight highlighter = child.GetComponent<Highlight>();
				highlighter.hidden = false;
			}
		}
	}
	
	public void MakeGroupTransparent(Transform @object) {
		Transform[] allChildren = null;
		allChildren = @object.GetComponentsInChildren<Transform>();
		foreach(Transform child in allChildren)
		{
			if (child.tag != "group" && child.tag != "microlabel")
			{
				
				
				// Hidden children are first re-enabled and put back on layer 0, so their fade-out
				// to transparent can be seen; visible children fade out as they are.
				if (child.GetComponent<Renderer>().enabled == true)
				{
					StartCoroutine(new FadeOutGenerator(child.GetComponent<Collider>(), this).GetEnumerator());
				}
				else
				{
					child.GetComponent<Renderer>().enabled = true;
					child.gameObject.layer = 0;
					StartCoroutine(new FadeOutGenerator(child.GetComponent<Collider>(), this).GetEnumerator());
				}
			}
		}
	}
	
	public void MakeGroupHidden(Transform @object) {
		Transform[] allChildren = null;
		allChildren = @object.GetComponentsInChildren<Transform>();
		
		
		foreach(Transform child in allChildren)
		{
			if (child.tag != "group" && child.tag != "microlabel")
			{
				
				// The material and alpha are made opaque again before hiding, so a later solid or
				// transparent step starts from full alpha.
				RestoreObjectAlpha(child);
				StartCoroutine(new FadeInGenerator(child.GetComponent<Collider>(), this).GetEnumerator());
				child.GetComponent<Renderer>().enabled = false;
				// Layer 2 is Unity's built-in Ignore Raycast layer, which takes hidden parts out
				// of picking and out of ObstructingTarget.
				child.gameObject.layer = 2;
				
				Highlight highlighter = child.GetComponent<Highlight>();
				highlighter.hidden = true;
			}
		}
	}
	
	public void MakeObjectSolid (Transform @object) {
		if (@object.tag != "group" && @object.tag != "microlabel")
		{
			// A part of either lung is redirected to its parent with forward set to true. The
			// parent then steps its own cycle, as a group or through GetObjectState, so the result
			// is not always solid.
			if(@object.parent.name == "Pulmo Dexter" || @object.parent.name == "Pulmo Sinister")
			{
				ChangeObjectsState(@object.parent.transform, true);
			}
			else
			{
				@object.GetComponent<Renderer>().enabled = true;
				@object.gameObject.layer = 0;
				
				StartCoroutine(new FadeInGenerator(@object.GetComponent<Collider>(), this).GetEnumerator());
				
				Highlight highlighter = @object.GetComponent<Highlight>();
				highlighter.hidden = false;
			}
		}
	}
	
	public void MakeObjectTransparent (Transform @object) {
		if (@object.tag != "group" && @object.tag != "microlabel")
		{
			if(@object.parent.name == "Pulmo Dexter" || @object.parent.name == "Pulmo Sinister")
			{
				ChangeObjectsState(@object.parent.transform, true);
			}
			else
			{
				StartCoroutine(new FadeOutGenerator(@object.GetComponent<Collider>(), this).GetEnumerator());
			}
		}
	}
	
	public void MakeObjectHidden (Transform @object) {
		if (@object.tag != "group" && @object.tag != "microlabel")
		{
			if(@object.parent.name == "Pulmo Dexter" || @object.parent.name == "Pulmo Sinister")
			{
				ChangeObjectsState(@object.parent.transform, true);
			}
			else
			{
				// Alpha is restored before the renderer is disabled; unlike the group version, no
				// fade-in coroutine is started.
				RestoreObjectAlpha(@object);
				
				
				
				@object.GetComponent<Renderer>().enabled = false;
				@object.gameObject.layer = 2;
				
				Highlight highlighter = @object.GetComponent<Highlight>();
				highlighter.hidden = true;
			}
		}
	}
	
	public void RestoreObjectAlpha (Transform @object) {
		Highlight highlighter = @object.GetComponent<Highlight>();
		// Works only when the Highlight records an alpha below 1; opaque objects are left as they
		// are.
		if (highlighter.AlphaValue < 1) //restore the original color
		{
			
			// Each system tag first restores the material saved in the Highlight. If none was
			// saved, it uses that system's material from Materials, then forces AlphaValue and the
			// color's alpha to 1.
			if(@object.tag == "skeletalSystem")
			{
				if(highlighter.ObjectMaterial != null)
				{
					@object.GetComponent<Renderer>().material = highlighter.ObjectMaterial;
					highlighter.AlphaValue = 1.0f;
					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
				else
				{
					@object.GetComponent<Renderer>().material = materials.SkeletonMaterial;
					@object.GetComponent<Renderer>().material.color = materials.SkeletonMaterial.color;
					
					highlighter.AlphaValue = 1.0f;
					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
			}
			if(@object.tag == "muscularSystem")
			{
				if(highlighter.ObjectMaterial != null)
				{
					@object.GetComponent<Renderer>().material = highlighter.ObjectMaterial;
					highlighter.AlphaValue = 1.0f;
					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
				else
				{
					@object.GetComponent<Renderer>().material = materials.MuscleMaterial;
					@object.GetComponent<Renderer>().material.color = materials.MuscleMaterial.color;
					
					highlighter.AlphaValue = 1.0f;
					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
			}
			if(@object.tag == "nervousSystem")
			{
				if(highlighter.ObjectMaterial != null)
				{
					@object.GetComponent<Renderer>().material = highlighter.ObjectMaterial;
					highlighter.AlphaValue = 1.0f;
					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
				else
				{
					@object.GetComponent<Renderer>().material = materials.NervousMaterial;
					@object.GetComponent<Renderer>().material.color = materials.NervousMaterial.color;
					highlighter.AlphaValue = 1.0f;
					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
			}
			if(@object.tag == "respiratorySystem")
			{
				if(highlighter.ObjectMaterial != null)
				{
					@object.GetComponent<Renderer>().material = highlighter.ObjectMaterial;
					highlighter.AlphaValue = 1.0f;
					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
				else
				{
					@object.GetComponent<Renderer>().material = materials.RespiratoryMaterial;
					@object.GetComponent<Renderer>().material.color = materials.RespiratoryMaterial.color;
					highlighter.AlphaValue = 1.0f;
					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
			}
			if(@object.tag == "cirkulatorySystem")
			{
				if(highlighter.ObjectMaterial != null)
				{
					@object.GetComponent<Renderer>().material = highlighter.ObjectMaterial;
					highlighter.AlphaValue = 1.0f;
					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
				else
				{
					@object.GetComponent<Renderer>().material = materials.CirkulatoryMaterial;
					@object.GetComponent<Renderer>().material.color = materials.CirkulatoryMaterial.color;
					
					highlighter.AlphaValue = 1.0f;

					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
			}
			if(@object.tag == "urinarySystem")
			{
				if(highlighter.ObjectMaterial != null)
				{
					@object.GetComponent<Renderer>().material = highlighter.ObjectMaterial;
					highlighter.AlphaValue = 1.0f;
					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
				else
				{
					@object.GetComponent<Renderer>().material = materials.UrinaryMaterial;
					@object.GetComponent<Renderer>().material.color = materials.UrinaryMaterial.color;
					
					highlighter.AlphaValue = 1.0f;

					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
			}
			if(@object.tag == "reproductiveSystem")
			{
				if(highlighter.ObjectMaterial != null)
				{
					@object.GetComponent<Renderer>().material = highlighter.ObjectMaterial;
					highlighter.AlphaValue = 1.0f;
					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
				else
				{
					@object.GetComponent<Renderer>().material = materials.ReproductiveMaterial;
					@object.GetComponent<Renderer>().material.color = materials.ReproductiveMaterial.color;
					
					highlighter.AlphaValue = 1.0f;

					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}	
			}
			if(@object.tag == "endocrineSystem")
			{
				if(highlighter.ObjectMaterial != null)
				{
					@object.GetComponent<Renderer>().material = highlighter.ObjectMaterial;
					highlighter.AlphaValue = 1.0f;
					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
				else
				{
					// The endocrine fallback takes its material and color from
					// materials.ReproductiveMaterial.
					@object.GetComponent<Renderer>().material = materials.ReproductiveMaterial;
					@object.GetComponent<Renderer>().material.color = materials.ReproductiveMaterial.color;
					
					highlighter.AlphaValue = 1.0f;

					float newAlpha = highlighter.AlphaValue;
					Color fadeColor = @object.GetComponent<Renderer>().material.color;
					fadeColor.a = newAlpha;
					@object.GetComponent<Renderer>().material.color = fadeColor;
				}
			}
		}
	}
	
	/// <summary>
	/// The target is hidden at once, and focus then moves to the nearest object that carries the
	/// same tag.
	/// </summary>
	public void Hide () {
		cam.currentTarget.GetComponent<Renderer>().enabled = false;
		cam.currentTarget.gameObject.layer = 2;
		
		
		GameObject[] hideableObjects;
		Transform closestObjectTransform;
		
		//find hideable objects
		hideableObjects = GameObject.FindGameObjectsWithTag(cam.currentTarget.tag);
		
		//find the closest hideable object compared to the cameras position
		closestObjectTransform = FindClosestObjectTransformFromGO (hideableObjects, cam.currentTarget.position);
		
		Debug.Log(">>>>>>HIDEHIDE" + cam.targetPosition);
		
		// The transition starts with the old target's position before currentTarget is reassigned
		// on the next line.
		StartCoroutine(SmoothTransition(cam.currentTarget.position, closestObjectTransform.position,cam.GetMover().position));
		cam.currentTarget = closestObjectTransform;
		
	}
	
	
	
	public void HandleIsolation()
	{
		
	}
	
	public void HandleRegionIsolation()
	{
	}
	
	/// <summary>
	/// Pulls the mover back to the world origin over about 0.2 s, since t grows by 5 × deltaTime
	/// per frame. Each frame lerps from the mover's current position, so the motion slows near the
	/// end, and the last frame, with t at 1 or more, puts it exactly at the origin.
	/// </summary>
	public IEnumerator ResetPan () {
		float t = 0;
		
		while (t < 1f)
		{
			t += Time.deltaTime * 5;
			
			mover.transform.position = new Vector3(Mathf.Lerp(mover.transform.position.x, 0, t), Mathf.Lerp(mover.transform.position.y, 0, t), Mathf.Lerp(mover.transform.position.z, 0, t));
			yield return null;
		}
		
	}
	
	public IEnumerator SmoothTransitionGroup(Vector3 centerObject) {
		// A temporary GameObject marks the group's centre for CalculateTransitionDistance; it is
		// destroyed once the loop ends.
		GameObject CenterOfMass = new GameObject();
		CenterOfMass.transform.position = centerObject;
		float transitionDistance = CalculateTransitionDistance(CenterOfMass);
		
		
		float t = 0;
		Debug.Log("@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@SSSS");
		while (t < 1.0f)
		{
			// The rate of 2 gives about 0.5 s. Applying SmoothStep twice sharpens the easing: at t
			// = 0.25 one SmoothStep gives 0.156, and the second gives about 0.066.
			t += Time.deltaTime * 2;
			// The start point is re-read from currentTarget every frame, so moving the target
			// during the transition shifts the path.
			cam.targetPosition = Vector3.Lerp(cam.currentTarget.position, CenterOfMass.transform.position, Mathf.SmoothStep(0.0f, 1.0f, Mathf.SmoothStep(0.0f, 1.0f, t)));
			// The distance eases from previousCameraDistance to the computed distance; SmoothStep
			// clamps t, so the last frame lands on both end values exactly.
			cam.distance = Mathf.Lerp(previousCameraDistance, transitionDistance, Mathf.SmoothStep(0.0f, 1.0f, Mathf.SmoothStep(0.0f, 1.0f, t)));
			yield return null;
		}
		Destroy(CenterOfMass);
	}
}
