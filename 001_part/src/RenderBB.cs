/*
 * After its camera renders, makes sure the line material exists and binds its first pass. Corner
 * drawing follows only while bEnableBBRender is set.
 */
using UnityEngine;

public class RenderBB : MonoBehaviour
{
	

	public sceneControl sceneControl;
	
	public bool bEnableBBRender;
	public Material lineMaterial;
	public float offset=0.03f;
		
	
	
	public virtual void Awake (){
		sceneControl=(sceneControl)GameObject.FindWithTag("sceneControl").GetComponent("sceneControl");
	}
	
	public virtual void OnPostRender (){
		CreateLineMaterial();
		lineMaterial.SetPass(0);
		
	
		if(bEnableBBRender) {
			RenderCorners();
		}
	}
	
	
	
	public virtual void RenderCorners (){
		
	}
	
	public virtual void RenderBox (){
		
	}

	
	
	public virtual void CreateLineMaterial (){
		if( !lineMaterial ) {
			// Built once and reused. It blends by source alpha, writes no depth and culls nothing,
			// so lines take their vertex colour and alpha.
			lineMaterial=new Material("Shader \"Lines/Colored Blended\" {"+"SubShader { Pass { "+"    Blend SrcAlpha OneMinusSrcAlpha "+"    ZWrite Off Cull Off Fog { Mode Off } "+"    BindChannels {"+"      Bind \"vertex\", vertex Bind \"color\", color }"+"} } }");
			// HideAndDontSave keeps the runtime material and shader out of the hierarchy and out
			// of saved scenes.
			lineMaterial.hideFlags=HideFlags.HideAndDontSave;
			lineMaterial.shader.hideFlags=HideFlags.HideAndDontSave;
		}
	}
}
