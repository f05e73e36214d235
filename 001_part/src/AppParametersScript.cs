/*
 * Reads the text after "?" in the address the player was loaded from and, when it names a body
 * part, makes that part the camera's target. Awake caches the style, camera, scene, tracking and
 * mover objects, looking them up by name or tag. Start splits the address. FindObject then
 * searches the tagged objects of loaded systems and records success in found. HandleTargetChange
 * swaps highlight colours, retargets the camera, starts a smooth move and prunes distant objects.
 */
using UnityEngine;


public class AppParametersScript : MonoBehaviour
{
		
	private string cmdParameters;
	private string objectToFocus;
	private GameObject TargetTransform;
	public bool displayInfo=true;
	public bool inEditor;
	private bool readParams=true;
	private CGUIElement infoGUI;
	public bool found;	
	private GUIStyles iStyle;
	private TrackingControl iTrackingControl;
	private sceneControl iSceneControl;
	private MainCamera iCameraControl;
	private GameObject iMoverControl;
	
		
	public virtual void Awake (){
		iStyle=(GUIStyles)GameObject.Find("GUIStyles").GetComponent("GUIStyles");
		iCameraControl=(MainCamera)GameObject.FindWithTag("MainCamera").GetComponent("MainCamera");
		iSceneControl=(sceneControl)GameObject.Find("sceneControl2").GetComponent("sceneControl");
		iTrackingControl=(TrackingControl)GameObject.Find("TrackingControl").GetComponent("TrackingControl");
		iMoverControl=GameObject.Find("Mover");
		
		infoGUI=new CGUIElement(200,300,1000,20,"INFO");
		// Forced to false here, so Start always reads the address whatever the Inspector held,
		// since Awake runs before Start.
		inEditor=false;
	}
    		
	public virtual void Start (){
		 if (!inEditor ) {
			cmdParameters = Application.srcValue;
			
			if (cmdParameters.Contains("?")){
              // A query containing "?undefined" counts as no request and stops here.
              if (cmdParameters.Contains("?undefined")) { 
					return;
				}
				
				// Only the text between the first and second "?" is used: "page?femur" gives
				// "femur".
				objectToFocus=cmdParameters.Split(new char[]{"?"[0]})[1];

				// Names of three characters or fewer are ignored.
				if (objectToFocus.Length>3) {
					TargetTransform=FindObject(objectToFocus);
					
					// found is set inside FindObject, so it is only meaningful after that call.
					if (found) {
						HandleTargetChange(TargetTransform);
					}
					UnityEngine.Debug.Log("//WHEN FOUND MAKE IT A CURRENT TARGET NOT WORK HERE !!!");
			}
			}
				
		}
	}
	
	public virtual GameObject FindObject (string query){
		 UnityScript.Lang.Array objects=new UnityScript.Lang.Array();
		// Objects of systems not marked loaded are never matched.
		for(int i=0; i<iTrackingControl.Systems.Length; i++) {
			if(iTrackingControl.Systems[i].isLoaded) {
				GameObject[] systemObjects=GameObject.FindGameObjectsWithTag(iTrackingControl.Systems[i].tag);
				for(int j=0; j<systemObjects.Length; j++) {
					// Case-insensitive substring match, so "femur" matches "Left_Femur". The first
					// hit in system order wins.
					if(systemObjects[j].name.ToLower().Contains(query.ToLower())) 
					{
						objects.Add(systemObjects[j]);
					}
				}
			}
		}
		
		GameObject result;
		// With no match, found is false and null is returned, so callers must check found before
		// using the result.
		if(objects.length>0 && objects[0]!=null)
		{
			found=true;
			result=(GameObject)objects[0];
		}
		else
		{	
			found=false;
			result=null;
		}
		return result;	
	}
	
	public virtual void HandleTargetChange (GameObject target){
		// Reads the old target, so it must run before currentTarget is replaced.
		iSceneControl.RestoreColor(iCameraControl.currentTarget);
		iSceneControl.GetOriginalColor();
		iCameraControl.currentTarget=target.transform;
		
		UnityEngine.Debug.Log("iSceneControl.SmoothTransition(iCameraControl.targetPosition,iCameraControl.currentTarget.position,iMoverControl.transform.position);\t#################"+iCameraControl.targetPosition);
		// Runs as a coroutine over later frames, from the camera's targetPosition to the new
		// target, given the mover's position.
		StartCoroutine_Auto(iSceneControl.SmoothTransition(iCameraControl.targetPosition,iCameraControl.currentTarget.position,iMoverControl.transform.position));
		// Distance is measured from the new target's position.
		iSceneControl.RemoveObjectsOutsideCutoffDistance(iCameraControl.currentTarget.position);
	}
}
