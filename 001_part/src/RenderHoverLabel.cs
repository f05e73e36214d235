/*
 * Draws white guide lines after its camera renders: one for the hover label, one for the fixed
 * label, and one from each locked joystick to its centre. The object survives scene loads. Awake
 * caches the main camera, its script and the navigation singletons. OnPostRender reads their state
 * every frame to pick which lines to draw.
 */
using UnityEngine;

public class RenderHoverLabel : MonoBehaviour
{
	public CLabel HoverLabel;
	public CLabel Label;
	public float nearClip;
	
	public bool bEnableRender;
	public bool bEnableLineRender;
	public MainCamera camScript;
	public Camera cam;
	public CGUIArea GUIArea;
	public CMicroNavigation MicroNavigationControls;
	public CNavigationControl NavigationControls;
	public Material lineMaterial;
	
	
	public virtual void Awake (){
		DontDestroyOnLoad(transform.gameObject);
		cam=(Camera)GameObject.Find("MainCamera").GetComponent("Camera");
		camScript=(MainCamera)GameObject.Find("MainCamera").GetComponent("MainCamera");
	
		GUIArea=CGUIArea.GetInstance();
		MicroNavigationControls=CMicroNavigation.GetInstance();
		NavigationControls=CNavigationControl.GetInstance();
		// Points are unprojected just beyond the near plane so they sit inside the view frustum
		// rather than on its clipping edge.
		nearClip=cam.nearClipPlane+0.00001f;
		
	}
	
	public virtual void Start (){
		
	}
	
	public virtual void OnPostRender (){
		
		
		CreateLineMaterial();
		// Binds the shader for the immediate-mode GL calls below. It must come before any
		// GL.Begin.
		lineMaterial.SetPass(0);
		
		// Dragging switches the hover line off, and it stays off until the flag is set true again.
		if(camScript.mouseDragged) {
			bEnableRender=false;
		}
		if(bEnableRender) {
			GL.Begin(GL.LINES);
			GL.Color(new Color(1f, 1f, 1f, 1f));
			GL.Vertex3(HoverLabel.startPoint.x,HoverLabel.startPoint.y,HoverLabel.startPoint.z);
			GL.Vertex3(HoverLabel.endPoint.x,HoverLabel.endPoint.y,HoverLabel.endPoint.z);
			GL.End();
		}
		
		// The label line is hidden while the camera moves.
		if(!camScript.isMoving&&bEnableLineRender) {
			GL.Begin(GL.LINES);
			GL.Color(new Color(1f, 1f, 1f, 1f));
			GL.Vertex3(Label.startPoint.x,Label.startPoint.y,Label.startPoint.z);
			GL.Vertex3(Label.endPoint.x,Label.endPoint.y,Label.endPoint.z);
			GL.End();
		}
		if(camScript.bJoystickLocked) {
			GL.Begin(GL.LINES);
			GL.Color(new Color(1f, 1f, 1f, 1f));
			// GUI y counts from the top, while ScreenToWorldPoint counts from the bottom, hence
			// Screen.height minus y. On a 600-pixel-high screen, a joystick at GUI y 95 maps to
			// screen y 505.
			GL.Vertex((cam.ScreenToWorldPoint(new Vector3(NavigationControls.joystickPos.x,Screen.height-NavigationControls.joystickPos.y,nearClip))));
			// The main joystick's centre is fixed at 95,95 pixels from the top-left in GUI terms.
			GL.Vertex((cam.ScreenToWorldPoint(new Vector3(95f, (float) (Screen.height-95), nearClip))));
			GL.End();
		}
		
		if(camScript.bMicroNavigationJoystickLocked) {
			GL.Begin(GL.LINES);
			GL.Color(new Color(1f, 1f, 1f, 1f));
			GL.Vertex((cam.ScreenToWorldPoint(new Vector3(MicroNavigationControls.joystickPos.x,Screen.height-MicroNavigationControls.joystickPos.y,nearClip))));
			// The micro joystick reads its centre from JoystickCenter instead, with the same y
			// flip.
			GL.Vertex((cam.ScreenToWorldPoint(new Vector3(MicroNavigationControls.JoystickCenter.x,Screen.height-MicroNavigationControls.JoystickCenter.y,nearClip))));
			GL.End();
		}
	}
	
	
	public virtual void DrawCircle (int k, int h, int r){
		
	}
	
	public virtual void CreateLineMaterial (){
		if( !lineMaterial ) {
			lineMaterial=new Material("Shader \"Lines/Colored Blended\" {"+"SubShader { Pass { "+"    Blend SrcAlpha OneMinusSrcAlpha "+"    ZWrite Off Cull Off Fog { Mode Off } "+"    BindChannels {"+"      Bind \"vertex\", vertex Bind \"color\", color }"+"} } }");
			lineMaterial.hideFlags=HideFlags.HideAndDontSave;
			lineMaterial.shader.hideFlags=HideFlags.HideAndDontSave;
		}
	}
}
