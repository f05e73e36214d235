/*
 * Builds and draws an on-screen navigation pad that zooms and rotates the main camera, toggles
 * see-through and turntable modes, and shows a joystick knob. One shared instance comes from
 * GetInstance. Init must run before Draw, because it lays out every child rectangle relative to
 * the group and looks up the camera rotator, scene control, camera script and GUI styles. Draw
 * runs in a GUI pass and reads the texture fields directly, so a setter takes effect on the next
 * draw. Slide is a coroutine that moves the group between its shown and hidden Y positions and
 * then flips the visibility flag.
 */
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class CMicroNavigation {
	/// <summary>
	/// Y_VISIBLE is the group's Y as built. Y_HIDDEN is -(y + height), so a group at y 10 with
	/// height 200 moves to -210, fully above the screen.
	/// </summary>
	public int Y_VISIBLE;
	public int Y_HIDDEN;
	public int WIDTH_BUTTON;
	public int HEIGHT_BUTTON;
	
	public int BUTTON_WIDTH_HORIZONTAL;
	public int BUTTON_HEIGHT_HORIZONTAL;
	public int BUTTON_WIDTH_VERTICAL;
	public int BUTTON_HEIGHT_VERTICAL;
	public int WIDTH_JOYSTICK;
	public int HEIGHT_JOYSTICK;
	
	public CGUIElement Group;
	
	//Buttons
	public CGUIElement RotateLeftButton;
	public Texture2D tRotateLeftButton;
	public CGUIElement RotateRightButton;
	public Texture2D tRotateRightButton;
	public CGUIElement RotateUpButton;
	public Texture2D tRotateUpButton;
	public CGUIElement RotateDownButton;
	public Texture2D tRotateDownButton;
	public CGUIElement ZoomInButton;
	public Texture2D tZoomInButton;
	public CGUIElement ZoomOutButton;
	public Texture2D tZoomOutButton;
	public CGUIElement TransparencyButton;
	public Texture2D tTransparencyButton;
	public CGUIElement TurntableAnimationButton;
	public Texture2D tTurntableAnimationButton;
	public CGUIElement JoystickButton;
	public Texture2D tJoystickButton;
	public Rect JoystickRectangle;
	
	//MOUSE POSITION RELATED TO THE JOYSTICK
	public float JoystickX;
	public float JoystickY;
	public int JoystickXLimit;
	public int JoystickYLimit;
	public Vector2 JoystickCenter;
	
	//Defined for joystick Mode 0;
	public Vector2 joystickPos;
	public int UpJoyXLimit;
	public int DownJoyXLimit;
	public int UpJoyYLimit;
	public int DownJoyYLimit;
	
	private bool isVisible;
	
	public CCameraRotate CCameraRotateInstance;
	public sceneControl sceneControl;
	public MainCamera camScript;
	public GUIStyles Style;
	
	/// <summary>
	/// The instance is created when the type loads, and every GetInstance caller shares it.
	/// </summary>
	[System.NonSerialized]
	private static CMicroNavigation Instance = new CMicroNavigation ();
	

	
	/*
     * FUNCTIONS
     */	
	public CMicroNavigation() {
		
	}
	
	public virtual void Init( int x, int y, int w, int h, string s, object wButton, object wJoystick ){
		this.isVisible = false;
	
		Group = new CGUIElement(x,y,w,h,s);
		Y_VISIBLE = Group.GetY();
		Y_HIDDEN = -(Group.GetY() + Group.GetHeight());
		
		//Buttons Dimentions
		WIDTH_JOYSTICK = RuntimeServices.UnboxInt32(wJoystick);
		HEIGHT_JOYSTICK = RuntimeServices.UnboxInt32(wJoystick);
		WIDTH_BUTTON = RuntimeServices.UnboxInt32(wButton);
		HEIGHT_BUTTON = RuntimeServices.UnboxInt32(wButton);
		BUTTON_WIDTH_HORIZONTAL = 85;
		BUTTON_HEIGHT_HORIZONTAL = 32;
		BUTTON_WIDTH_VERTICAL = 32;
		BUTTON_HEIGHT_VERTICAL = 85;
		UpJoyXLimit = 145;
		DownJoyXLimit = 25;
		UpJoyYLimit = 145;
		DownJoyYLimit = 25;
			
		//ZoomIn and ZoomOut Buttons
		ZoomInButton = new CGUIElement(0,Group.GetHeight() - 60,WIDTH_BUTTON,HEIGHT_BUTTON,tZoomInButton);
		ZoomOutButton = new CGUIElement(Group.GetWidth() - 30 ,Group.GetHeight() - 60 ,WIDTH_BUTTON,HEIGHT_BUTTON,tZoomOutButton);
		
		//Rotation Buttons
		RotateLeftButton = new CGUIElement(0, ( Group.GetHeight() / 2 ) - ( BUTTON_HEIGHT_VERTICAL / 2 ) - 15, BUTTON_WIDTH_VERTICAL, BUTTON_HEIGHT_VERTICAL,tRotateLeftButton); 
		RotateUpButton = new CGUIElement( (Group.GetWidth()/2 - BUTTON_WIDTH_HORIZONTAL/2), 0, BUTTON_WIDTH_HORIZONTAL, BUTTON_HEIGHT_HORIZONTAL, tRotateUpButton );
		RotateRightButton = new CGUIElement( Group.GetWidth() - BUTTON_WIDTH_VERTICAL ,( Group.GetHeight() / 2 ) - ( BUTTON_HEIGHT_VERTICAL / 2 ) - 15, BUTTON_WIDTH_VERTICAL, BUTTON_HEIGHT_VERTICAL,tRotateRightButton);
		RotateDownButton = new CGUIElement( Group.GetWidth()/2 - BUTTON_WIDTH_HORIZONTAL/2, Group.GetHeight()-30-BUTTON_HEIGHT_HORIZONTAL, BUTTON_WIDTH_HORIZONTAL, BUTTON_HEIGHT_HORIZONTAL,tRotateDownButton );
		
		//Transparency Button
		TransparencyButton = new CGUIElement(0,0,WIDTH_BUTTON, HEIGHT_BUTTON,tTransparencyButton);
		//Turntable Animation Button
		TurntableAnimationButton = new CGUIElement(Group.GetWidth() - WIDTH_BUTTON,0,WIDTH_BUTTON, HEIGHT_BUTTON,tTurntableAnimationButton);
		
		//Joystick Button
        JoystickButton = new CGUIElement(Group.GetWidth()/2 - WIDTH_JOYSTICK/2, Group.GetHeight()/2 - HEIGHT_JOYSTICK/2 - 15, WIDTH_JOYSTICK, HEIGHT_JOYSTICK,tJoystickButton);
      	// Unlike JoystickButton, this rectangle adds the group's x and y, so it is in screen GUI
      	// coordinates and can be hit-tested outside the group.
      	JoystickRectangle = new Rect( (Group.GetWidth()/2 - WIDTH_JOYSTICK/2) + x , (Group.GetHeight()/2 - HEIGHT_JOYSTICK/2) + y - 15, WIDTH_JOYSTICK, HEIGHT_JOYSTICK ); 
		// JoystickX and JoystickY give the knob's centre in those screen coordinates, including
		// the same 15 px lift in Y.
		JoystickX = (Group.GetWidth() / 2 - WIDTH_JOYSTICK / 2) + x + WIDTH_JOYSTICK / 2 ;
		JoystickY = ( Group.GetHeight() / 2 - HEIGHT_JOYSTICK / 2 ) + y + HEIGHT_JOYSTICK / 2 - 15;
		JoystickXLimit = 65;
		JoystickYLimit = 65;
		JoystickCenter = new Vector2( ( Group.GetWidth() / 2 - WIDTH_JOYSTICK / 2 ) + x + 15, ( Group.GetHeight() / 2 - HEIGHT_JOYSTICK / 2 ) + y );
		
		//Reference to CameraRotate
        CCameraRotateInstance = CCameraRotate.GetInstance();
        // The camera rotator is also a shared instance, and it is initialised here before the
        // rotate buttons use it.
        CCameraRotateInstance.Init();
        this.sceneControl = (sceneControl) 
        		GameObject.Find( "sceneControl2" ).GetComponent( typeof( sceneControl) );
        this.camScript = (MainCamera) 
        		GameObject.Find ("MainCamera").GetComponent( typeof( MainCamera ) );
        this.Style = (GUIStyles) 
        		GameObject.Find( "GUIStyles" ).GetComponent( typeof( GUIStyles) );
	}
	
	public virtual void Draw() {
      	Group.SetRectangle(Group.GetX(), Group.GetY(), Group.GetWidth(), Group.GetHeight());
      	GUI.BeginGroup( Group.GetRectangle() );

      	// RepeatButton returns true on every GUI pass while it is held, so each pass scales the
      	// distance by 0.97 or 1.03; a distance of 10 becomes 9.7 or 10.3.
      	if ( GUI.RepeatButton( ZoomInButton.GetRectangle(), tZoomInButton, Style.MICRO_NAV_ZOOMIN ) ) this.camScript.SetDistance(this.camScript.GetDistance() - ( this.camScript.GetDistance() * 0.03f ));
      	if ( GUI.RepeatButton( ZoomOutButton.GetRectangle(), tZoomOutButton,  Style.MICRO_NAV_ZOOMOUT ) ) this.camScript.SetDistance(this.camScript.GetDistance() + ( this.camScript.GetDistance() * 0.03f ));

      	if ( GUI.Button( RotateLeftButton.GetRectangle(), tRotateLeftButton,  Style.MICRONAV_LEFT_BUTTON ) ) this.CCameraRotateInstance.RotateLeft();
      	if ( GUI.Button( RotateRightButton.GetRectangle(), tRotateRightButton, Style.MICRONAV_RIGHT_BUTTON ) ) this.CCameraRotateInstance.RotateRight();
      	if ( GUI.Button( RotateUpButton.GetRectangle(), tRotateUpButton, Style.MICRONAV_UP_BUTTON ) ) this.CCameraRotateInstance.RotateUp();
      	if ( GUI.Button( RotateDownButton.GetRectangle(), tRotateDownButton, Style.MICRONAV_DOWN_BUTTON ) ) this.CCameraRotateInstance.RotateDown();

      	if ( GUI.Button( TransparencyButton.GetRectangle(), tTransparencyButton, Style.MICRO_NAV_TRANSPARENCY ) ){
        	// The see-through state is flipped first and then applied.
        	this.sceneControl.ChangeSeeThroughState();
        	this.sceneControl.SeeThroughControl();
      	}
      	if ( GUI.Button( TurntableAnimationButton.GetRectangle(), tTurntableAnimationButton, Style.MICRO_NAV_TURNTABLEANIMATION ) ) this.camScript.Turntable = !this.camScript.Turntable;
	  	
		// While unlocked, the knob is a fixed button and joystickPos snaps back to its rest point
		// (85, 85).
		if ( !camScript.bMicroNavigationJoystickLocked ) {
			if( GUI.Button( JoystickButton.GetRectangle(), tJoystickButton, Style.MICRONAV_JOYSTICK ) ){			  	
			}
			if( this.joystickPos.x != 85 || this.joystickPos.y != 85 ){
				this.joystickPos.x = 85;
				this.joystickPos.y = 85;
			}
		}
		else{
			//Joystick Mode 0 position of button is same as mouse position limited to a circle
			this.joystickPos.x = Input.mousePosition.x;
			this.joystickPos.y = ( Screen.height-Input.mousePosition.y );
			// The offset from (85, 85) is passed as the position, so the circle is centred on the
			// rest point with a 35 px radius.
			ClampPositionToCircle ( new Vector2(0, 0) ,35 , new Vector2( ( this.joystickPos.x - 85 ), ( this.joystickPos.y - 85 ) ) );
			// The 30 px button is drawn 25 px up and to the left of joystickPos.
			if( GUI.Button( new Rect ( this.joystickPos.x - 25, this.joystickPos.y - 25 , 30, 30), tJoystickButton, Style.MICRONAV_JOYSTICK ) ){
			}
		}
	
      	GUI.EndGroup();
	}
	
	/// <summary>
	/// This writes joystickPos only when the point lies outside the circle; inside it, the caller's
	/// mouse-based value stands. The 85 added back undoes the offset Draw removed. Example: offset
	/// (70, 0) has distance 70 &gt; 35, scales to (35, 0), and gives joystickPos (120, 85).
	/// </summary>
	public virtual void ClampPositionToCircle( Vector2 center, float radius, Vector2 position ){
		Vector2 displacement = position - center; 
		float distance = displacement.magnitude; 
		if( distance > radius ) { 
			displacement *= radius / distance; 
			position = center + displacement;
			this.joystickPos.x = position.x + 85;
			this.joystickPos.y = position.y + 85;
		} 			
	}
	
	public virtual void JoystickMovementLimit(){
		int x = default(int);
		int y = default(int);
		float vX = default(float);
		float vY = default(float);
		float r = default(float);
		vX = (Input.mousePosition.x - 85);
		vY = ( (Screen.height - Input.mousePosition.y) - 85 );
		x = (JoystickButton.GetX() / 60);
		y = (JoystickButton.GetY() / 60);
		r = Mathf.Sqrt( Mathf.Pow(vX, 2) + Mathf.Pow(vY, 2) );
		if ( r > 35 ) {
		}
	}
	
	public virtual bool GetVisibility(){
		return this.isVisible;
	}
	
	public virtual void SetVisibility( bool b){
		this.isVisible = b;
	}
	
	public virtual Rect GetJoystickRectangle(){
		return JoystickRectangle;
	}
	
	//Change the visivility of the MicroNavigation Gui
	public virtual IEnumerator Slide() {
	    float t;
	    // Each frame lerps from the current Y rather than the start, so the motion eases out. t
	    // grows by 2 per second and Lerp clamps it at 1, so the last step lands exactly on the
	    // target after about half a second.
	    if( this.isVisible ){
			t = 0;
		    while ( t < 1 ) {
		      t += Time.deltaTime * 2;
		      Group.SetY( (int) Mathf.Lerp( (float) Group.GetY(), (float) Y_HIDDEN , t ) );
		      yield return null;
		    }
		    // Visibility changes only when the slide finishes, so a second Slide started mid-move
		    // reads the old flag and heads for the same target.
		    this.isVisible = false;
      	} else {
			t = 0;
		    while ( t < 1 ) {
		      t += Time.deltaTime * 2;
		      Group.SetY( (int) Mathf.Lerp( (float) Group.GetY(), (float) Y_VISIBLE , t ) );
		      yield return null;
		    }
		    this.isVisible = true;
      	}
	}
	
	/// <summary>
	/// The setters only swap textures; button positions stay as Init laid them out.
	/// </summary>
	public virtual void SetRotateDownButton( Texture2D tex ){
		this.tRotateDownButton = tex;
	}
	
	public virtual void SetRotateUpButton( Texture2D tex ){
		this.tRotateUpButton = tex;
	}
	
	public virtual void SetRotateLeftButton( Texture2D tex ){
		this.tRotateLeftButton = tex;
	}

	public virtual void SetRotateRightButton( Texture2D tex ){
		this.tRotateRightButton = tex;
	}

	public virtual void SetJoystickButton( Texture2D tex ){
		this.tJoystickButton = tex;
	}

	public virtual void SetZoomInButton( Texture2D tex ){
		this.tZoomInButton = tex;
	}

	public virtual void SetZoomOutButton( Texture2D tex ){
		this.tZoomOutButton = tex;
	}

	public virtual void SetTransparencyButton( Texture2D tex ){
		this.tTransparencyButton = tex;
	}
	
	public virtual void SetTurntableAnimationButton( Texture2D tex ){
		this.tTurntableAnimationButton = tex;
	}
	
	public virtual void TestFunc(){
		
	}
	
	public static CMicroNavigation GetInstance(){
        return Instance;
    }
	
}
