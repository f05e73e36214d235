/*
 * Forwards mouse enter and exit on this part to the shared scene controller's highlight methods
 * and keeps its own highlighted flag in step. The component turns itself off when its renderer
 * leaves view and back on when it returns. Both mouse handlers check enabled themselves, so
 * off-screen parts are never highlighted.
 */
using UnityEngine;

public class Highlight : MonoBehaviour
{
	public sceneControl sceneControl;
	[HideInInspector]public bool bEnableRender=false;
	[HideInInspector]
	public objectState currentObjectState;
	[HideInInspector]
	public objectState nextObjectState;
	[HideInInspector]public float AlphaValue;
	[HideInInspector]public bool highlighted=false;
	
	[HideInInspector]public bool hidden=false;
	[HideInInspector]public bool turnInvisible=false;
	
	[HideInInspector]
	public bool isolateRestriction;
	public Material ObjectMaterial;
	
	// Use this for initialization
	public virtual void Start (){
		AlphaValue=1.0f;
		highlighted=false;
		turnInvisible=false;
		
		// The first object tagged "sceneControl" supplies the controller.
		sceneControl=(sceneControl)GameObject.FindWithTag("sceneControl").GetComponent("sceneControl");
		// Every part starts solid, with transparent as its next state.
		currentObjectState=objectState.solid;
		nextObjectState=objectState.transparent;
		
		// Optional: when unset, the renderer keeps its own material.
		if(ObjectMaterial!=null)
		{
			this.GetComponent<Renderer>().material=ObjectMaterial;
		}
	}
	
	
	public virtual void OnBecameInvisible (){
		this.enabled = false;
	}
	
	
	public virtual void OnBecameVisible (){
		 this.enabled = true;
	}
	
	public virtual void OnMouseEnter (){
		if(!this.enabled) {
			return;
		}
		
		float alpha=this.GetComponent<Renderer>().material.color.a;
		sceneControl.HighlightObject(this.transform);
		highlighted=true;
	}
	
	public virtual void OnMouseExit (){
		
		if(!this.enabled && !highlighted) {
			return;
		}
		sceneControl.RemoveHighlight(this.transform);
	
		highlighted=false;
	}
}
