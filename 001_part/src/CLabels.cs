/*
 * Draws a callout for the camera's current target: a short white world-space line running sideways
 * and up from the object, and an IMGUI panel anchored at the line's end showing the target's name
 * and a row of buttons. DrawLabel runs the steps in order. Start fetches the camera and its
 * target, CalculateLinePositions sets both line ends and enables drawing, and then the GUI panel
 * and the GL line are drawn. SlideToRight is a coroutine that eases the erase field toward 100.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class CLabels {
	/// <summary>
	/// CalculateLinePositions sets this; OnGUI and OnPostRender draw nothing while it is false.
	/// </summary>
	public bool bToRender;
    public Vector3 startPoint;
    public Vector3 endPoint;
	public States InitialState;
	public States CurrentState;
	public float erase;
	public Rect labelRect;	
	public int rPosx;
	public int rPosy;
	public int rWidth;
	public int rHeight;
	public Texture2D tGoogle;
	public Texture2D tWikipedia;
	public Texture2D tYouTube;
	
	//Line Creation
    public Vector3 origin = new Vector3(0, 0, 0);
	public Transform target;
	public MainCamera cam;
	public Material lineMaterial;
	public bool Slide;
	
	/*
     * FUNCTIONS
     */
	
	public virtual void DrawLabel ( Transform currentTarget ){
		// Start must run first, because CalculateLinePositions reads target, which Start copies
		// from the camera.
		Start ();
		
		CalculateLinePositions();
		
		OnGUI ();
		OnPostRender ();
		MonitorRectState ();
	}
	
	public virtual void MonitorRectState() {
		if( cam.GetXRot() > 270 ){
			
			
		}
		
		if( cam.GetXRot() > 90 ){
			
		}
	}
	
	public virtual void SlideToLeft(){
	}
	
	public virtual IEnumerator SlideToRight(){
	  Debug.Log ("i am in the function");
	  float t = 0;
	  while ( t < 2.0f ) {
	    t += Time.deltaTime * ( 5.0f );
	    erase = Mathf.Lerp ( erase, 100, t );
	    Debug.Log ( System.Convert.ToString (erase) );
	    yield return null;	  
	  }	
	}
	
	public virtual void OnGUI (){
		if ( bToRender ){
	    	RenderLabelRect();
		}	
	}
	
	/*
     * Draws the line
     */
	
	public virtual void OnPostRender (){
		if ( bToRender ){
      		CreateLineMaterial();
		    lineMaterial.SetPass(0);
		
		    //Draw start point and end point of the line
		    GL.Begin(GL.LINES);
		    GL.Color( new Color (1,1,1,1));
		    GL.Vertex3(startPoint.x, startPoint.y, startPoint.z);
		    GL.Vertex3(endPoint.x, endPoint.y, endPoint.z);
		    GL.End();	
		}	
	}
	
	/*
     * Creates the line material 
     */
	
	public virtual void CreateLineMaterial (){
		if( !lineMaterial ) {
			// The material is built once and then cached. Its inline shader blends by source
			// alpha, writes no depth, culls no faces and takes the vertex colour.
			lineMaterial = new Material("Shader \"Lines/Colored Blended\" {"
				+ "SubShader { Pass { "
				+ "    Blend SrcAlpha OneMinusSrcAlpha "
				+ "    ZWrite Off Cull Off Fog { Mode Off } "
				+ "    BindChannels {"
				+ "      Bind \"vertex\", vertex Bind \"color\", color }"
				+ "} } }");
			// These flags keep the generated material and shader out of the hierarchy and out of
			// saved scenes.
			lineMaterial.hideFlags = HideFlags.HideAndDontSave;
			lineMaterial.shader.hideFlags = HideFlags.HideAndDontSave;
		}
	}
	
	/*
     * Calculates the position of the line
     */
	
	public virtual void CalculateLinePositions (){
		Vector3 offset = new Vector3();
		
		// An object with negative or NaN x gets a line going left; any other object gets one going
		// right. Example: a target at (2,0,0) gives an end point of (3,0.25,0).
		if( !(target.position.x >= 0) ){
			offset = new Vector3 ( -1, 0.25F ,0 );
		}else{
			offset = new Vector3 ( 1, 0.25F ,0 );			
		}
		
		startPoint = target.position;
		endPoint = offset + startPoint;
		
		bToRender = true;
	}
	
	public virtual void RenderLabelRect() {
		CalculateRectPosition();

		GUI.BeginGroup ( new Rect( rPosx, rPosy, rWidth, rHeight ) );
		GUI.Box ( new Rect( 0, 0, rWidth, rHeight ), string.Empty );
		
		GUI.Box ( new Rect( 5, 5, rWidth-10, rHeight -10 ), (string) target.name  );
		
		
		if( GUI.Button ( new Rect ( 10, 30, 40, 40 ), "I" ) ){
			
		}

    		if ( GUI.Button ( new Rect ( 55, 30, 40, 40 ), "IR" ) ){	Debug.Log ("Isolate Region"); }
    		if ( GUI.Button ( new Rect ( 105, 30, 40, 40 ), "Z" ) ){Debug.Log ("Zoom in object"); }
		if ( GUI.Button ( new Rect ( 150, 30, 40, 40 ), "T" ) ){Debug.Log ("Make Transparent"); }
		if ( GUI.Button ( new Rect ( 10, 80, 40, 40 ), tGoogle ) ){Debug.Log ("Google"); }
		if ( GUI.Button ( new Rect ( 55, 80, 40, 40 ), tWikipedia ) ){Debug.Log ("Wikipedia"); }
		if ( GUI.Button ( new Rect ( 105, 80, 40, 40 ), tYouTube ) ){Debug.Log ("You Tube"); }
		
		GUI.EndGroup ();
	}
	
	public virtual void Start() {
		cam = (MainCamera) GameObject.Find ("MainCamera").GetComponent( typeof( MainCamera ) );
		
		rWidth = 200;
		rHeight = 150;
		target = cam.currentTarget;
	}
	
	public virtual void CalculateRectPosition() {
		Vector3 Vcalculate= new Vector3();
		
		//Check id the object is on the right or left, change the rect positionin x depending on that
		if( !(endPoint.x <= 0) ){
			Vcalculate = Camera.main.WorldToScreenPoint( endPoint );
			rPosx = (int)Vcalculate.x;			
		}
		else{
			Vcalculate = Camera.main.WorldToScreenPoint( endPoint );
			rPosx = (int)(Vcalculate.x - this.rWidth);
		}		
		
		Vcalculate = Camera.main.WorldToScreenPoint( endPoint );
        	// Screen points count y from the bottom, while GUI counts it from the top. Subtracting
        	// the height then puts the panel's bottom at the line end. Example: Screen.height 600
        	// and screen y 400 give 200, then rPosy 50.
        	Vcalculate.y = Screen.height - Vcalculate.y;
        	rPosy = (int)( Vcalculate.y - rHeight );
	}
}
