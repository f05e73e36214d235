/*
 * After its camera renders, creates the line material on first use and binds its first pass,
 * leaving it set for immediate-mode drawing.
 */
using UnityEngine;

public class RenderMicroLabels : MonoBehaviour
{
	private bool bRenderMicroLabels;
	private Material lineMaterial;
	
	public virtual void OnPostRender (){
		CreateLineMaterial();
		lineMaterial.SetPass(0);
	}
	
	private void OnDestroy (){
		if( lineMaterial ) {
			DestroyImmediate(lineMaterial.shader);
			DestroyImmediate(lineMaterial);
			lineMaterial=null;
		}
	}
	
	public virtual void CreateLineMaterial (){
		if( !lineMaterial ) {
			// The null check means one material per component, built once and kept for the
			// component's life.
			lineMaterial=new Material("Shader \"Lines/Colored Blended\" {"+"SubShader { Pass { "+"    Blend SrcAlpha OneMinusSrcAlpha "+"    ZWrite Off Cull Off Fog { Mode Off } "+"    BindChannels {"+"      Bind \"vertex\", vertex Bind \"color\", color }"+"} } }");
			lineMaterial.hideFlags=HideFlags.HideAndDontSave;
			lineMaterial.shader.hideFlags=HideFlags.HideAndDontSave;
		}
	}
}
