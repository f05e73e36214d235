/*
 * Holds a label, a sticky flag and a screen point for line drawing. Awake caches the main camera
 * script and the camera found on the object named LineRenderCamera2.
 */
using UnityEngine;

public class RenderLabel : MonoBehaviour
{
	public CLabel Label;
	public bool bEnableLineRender;
	
	public bool bSticky;

	public Vector3 screenPoint;
	public Material lineMaterial;
	
	public MainCamera camScript;
	public Camera cam;
	
	public virtual void Awake (){
		camScript=(MainCamera)GameObject.Find("MainCamera").GetComponent("MainCamera");
		cam=(Camera)GameObject.Find("LineRenderCamera2").GetComponent("Camera");
	}

	public virtual void Start (){
		
	}
	
	public virtual void OnPostRender (){
	
	}
	
	public virtual void CreateLineMaterial (){
		if( !lineMaterial ) {
			// Created only while lineMaterial is null. Later calls reuse the same material, hidden
			// from the hierarchy and from scene saving.
			lineMaterial=new Material("Shader \"Lines/Colored Blended\" {"+"SubShader { Pass { "+"    Blend SrcAlpha OneMinusSrcAlpha "+"    ZWrite Off Cull Off Fog { Mode Off } "+"    BindChannels {"+"      Bind \"vertex\", vertex Bind \"color\", color }"+"} } }");
			lineMaterial.hideFlags=HideFlags.HideAndDontSave;
			lineMaterial.shader.hideFlags=HideFlags.HideAndDontSave;
		}
	}
}
