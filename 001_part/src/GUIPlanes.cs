/*
 * Turns the camera's rounded rotation into an anatomical view name and writes it to the
 * GUIPlanesTxt label on each GUI pass, unless the camera's current target is tagged "dummy"; in
 * the same case it runs a pending one-shot smoothing request on the scene control. Awake finds the
 * camera and label components, and Start sets the 10-degree tolerance that every angle test uses.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GUIPlanes : MonoBehaviour
{

	MainCamera camScript;

	sceneControl iSceneControl;
	private GUIPlanesTxt GUIPlanesTxtScript;
	private int clampValue;
	public sceneControl sceneControl;
 
	public virtual void Awake()
	{
		camScript = (MainCamera)GameObject.FindWithTag("MainCamera").GetComponent("MainCamera");
		GUIPlanesTxtScript = (GUIPlanesTxt)GameObject.Find("GUIPlanesTxt").GetComponent("GUIPlanesTxt");
	}

	public virtual void Start()
	{
		clampValue = 10;
	}

	public virtual void OnGUI ()
	{
		if ((camScript.currentTarget.tag != "dummy"))
		{
			determineCameraPlane();
			int smoothNow = sceneControl.SMOOTH_NOW;
			// SMOOTH_NOW acts as a one-shot flag; resetting it right after the call stops later
			// OnGUI passes, which Unity runs several times per frame, from repeating the
			// smoothing.
			if (smoothNow == 1)
			{
					this.sceneControl.JUST_SMOOTH_TO_NEW_SELECTED_OBJECT();
					this.sceneControl.SMOOTH_NOW = 0;
			}
		}
		
	}

	public virtual void determineCameraPlane ()
	{
		int xRotInt;
		xRotInt = (int)Mathf.Round(camScript.GetYRot());
		int yRotInt;
		yRotInt = (int)Mathf.Round(camScript.GetXRot());

		int compXRot;
		int compYRot;
		// Folds one wrap into range: -5 becomes 355 and 365 becomes 5, while 360 itself stays 360.
		if (xRotInt > 360) compXRot = (int)xRotInt - 360;
		else if (xRotInt < 0) compXRot = (int)xRotInt + 360;		
		else compXRot = (int)xRotInt;
		
		if (yRotInt > 360) compYRot = (int)yRotInt - 360;
		else if (yRotInt < 0) compYRot = (int)yRotInt + 360;
		else compYRot = (int)yRotInt;

		if (compXRot <clampValue || compXRot > 360-clampValue)
			if (Mathf.Abs(this.camScript.currentTarget.position.x) >0.003)
				if (this.camScript.currentTarget.position.x >= 0)
				{ 
					// Labels are written in order and the last write wins: within this branch only
					// this test clears the label, and the later tests can only overwrite it. With
					// x >= 0 and compYRot 272: |90-272| = 182 clears, then |270-272| = 2 sets
					// Medial.
					if (Mathf.Abs(90-compYRot) < clampValue)
						GUIPlanesTxtScript.SetLabel("Lateral");
					else
						GUIPlanesTxtScript.SetLabel(String.Empty);
					
					if (Mathf.Abs(270-compYRot) < clampValue)
						GUIPlanesTxtScript.SetLabel("Medial");
					HandlePosteriorAnterior(compYRot,clampValue);
				}
				else
				{ 
					if (Mathf.Abs(90-compYRot) < clampValue)
						GUIPlanesTxtScript.SetLabel("Medial");
					else
						GUIPlanesTxtScript.SetLabel(String.Empty);
					
					if (Mathf.Abs(270-compYRot) < clampValue)
						GUIPlanesTxtScript.SetLabel("Lateral");
					HandlePosteriorAnterior(compYRot,clampValue);
				}
		
			else
			{ 
				if (Mathf.Abs(90-compYRot) < clampValue)
					GUIPlanesTxtScript.SetLabel("Lateral");
				else
					GUIPlanesTxtScript.SetLabel(String.Empty);
				
				if (Mathf.Abs(270-compYRot) < clampValue)
					GUIPlanesTxtScript.SetLabel("Lateral");
				HandlePosteriorAnterior(compYRot,clampValue);
			}
		else
		{
			GUIPlanesTxtScript.SetLabel(String.Empty);
		}
	}

	public virtual void HandlePosteriorAnterior (int angle, int clamp)
	{
		// With clamp 10 this matches 0..9 as Anterior and 171..189 as Posterior, overriding any
		// Lateral or Medial written just before.
		if (Mathf.Abs(0-angle) < clamp)
			GUIPlanesTxtScript.SetLabel("Anterior");
		if (Mathf.Abs(180-angle) < clamp)
			GUIPlanesTxtScript.SetLabel("Posterior");
	}
    public virtual void Main()
    {
    }
}
