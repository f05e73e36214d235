/*
 * Draws a right-hand sliding side menu with Unity's immediate-mode GUI, plus touch scrolling,
 * feedback mail and a few file operations. A column of rotated tab buttons picks one of four
 * panels: feedback and social links, an element image with licence text, an element description
 * with a correction box, and language settings. MENU_POX_STATUS and active_ form a small state
 * machine. Button handlers request a change (status 3 to open, 1 to close), and the next OnGUI
 * pass snaps the window x to MENU_POX_X_MIN or MENU_POX_X_MAX. Update scrolls the shared
 * scrollPosition by touch with inertia, using the listSize and ScrollAbout values that OnGUI
 * computes. Panel text is mailed through SEND_TRANSLATION_SUGGEST.
 */
using UnityEngine;
using System.Collections;
using System.Net;
using System.Net.Mail;
using System.IO;


public class SkinTest : MonoBehaviour {
	
	/// <summary>
	/// Assigned to GUI.skin at the start of every OnGUI pass, before the menu window is drawn.
	/// </summary>
	public GUISkin MenuGUISkin;
	
    /// <summary>
    /// When it is 1, the image panel zeroes the vertical scroll once and sets it back to 0.
    /// </summary>
    public int RESET_SCROLL = 0;

	/// <summary>
	/// The side menu rect. Its x is MENU_POX_X_MIN while open and MENU_POX_X_MAX while closed. Its
	/// width is a third of the screen plus 50, or four fifths of the screen for the help tab.
	/// </summary>
	private Rect MENUWindow1;
	
	private Rect NOTEWindow;

	/// <summary>
	/// Selects the panel: 0 none, 1 feedback and links, 2 image, 3 description text, 4 language
	/// settings.
	/// </summary>
	public int MENU_BOX_TAB = 0;
	
	public string TEXTAREA_FEEDBACK;
	public string TEXTAREA_NAME_FEEDBACK;	
	public string TEXTAREA_EMAIL_FEEDBACK;
	
	/// <summary>
	/// Edited through the layout text area in noteWindow.
	/// </summary>
	public string TEXTAREA_MY_NOTE;
	
	/// <summary>
	/// Supplies the localized button and label strings, and the GET_LANG call and getFirstUpdate
	/// coroutine used by the settings panel.
	/// </summary>
	public Lang LABEL;
	
	public GameObject SC;
	public GUISkin optionsSkin;
public GUIStyle rowSelectedStyle;
public string HANDLER_ABOUT = string.Empty;
/// <summary>
/// Row index picked by the current touch, or -1 when no row is picked.
/// </summary>
int selected = -1;
/// <summary>
/// Time.time when the last touch ended; the inertia decay in Update is measured from this moment.
/// </summary>
float timeTouchPhaseEnded;
public Vector2 scrollPosition;
/// <summary>
/// Vertical fling speed in pixels per second. The nonzero start value makes Update run its decay
/// branch until t reaches 1, which then sets the speed to zero.
/// </summary>
float scrollVelocity = 1f;
/// <summary>
/// Seconds over which a fling's speed lerps down to zero.
/// </summary>
public float inertiaDuration = 2.75f;
/// <summary>
/// Scale applied around pivotPoint_scale to the feedback block in tab 1.
/// </summary>
public Vector2 scale = new Vector2(1, 1);
public Vector2 pivotPoint_scale = new Vector2(1, 1);




    /// <summary>
    /// menuWindow overwrites this on every call (145, or 340 for tabs 3 and 4), so an inspector
    /// value only lasts until the first GUI pass.
    /// </summary>
    public int numRows; // number of rows we want
    public Vector2 rowSize; // width/height of each row
    public Vector2 windowMargin; // outside margin
    public Vector2 listMargin; // inside margin
    
    /// <summary>
    /// A copy of the menu rect taken after drawing; IsTouchInsideList offsets its hit rect by this
    /// position.
    /// </summary>
    Rect ScrollAbout;
    /// <summary>
    /// The menu size minus margins. Update uses its y as the visible height when it tests the
    /// bottom scroll limit.
    /// </summary>
    Vector2 listSize;

    float TESTHEIGHT = 1.0f;
float aux;
float auxFirst;
/// <summary>
/// Set to -90 in Start, so each tab button is drawn turned on its side.
/// </summary>
float rotAngle;



Vector2 pivotPoint;



public  Texture2D FACEicon ;
public  Texture2D TWITicon ;
public  Texture2D YOUTicon ;
public  Texture2D Globe_texture ;
public  Texture HIDE_SHOW_LEFT;
public  Texture HIDE_SHOW_RIGHT;

public int Harmonic_Tab;

/// <summary>
/// Stays true until the description box first gets focus. While it is true, the box is forced back
/// to the hint text every frame. Nothing in this class sets it back to true.
/// </summary>
public bool TOOL_TIP_TEXTAREA = true;
/// <summary>
/// Element name seen when the description box was last drawn; a different current element resets
/// the box to the hint text.
/// </summary>
public string TOOL_TIP_TEXTAREA_RESET = string.Empty;
public bool TOOL_TIP_TEXTAREA_IMG = true;
public string TOOL_TIP_TEXTAREA_RESET_IMG = string.Empty;
/// <summary>
/// Hint text shown in the description correction box; the same literal is compared against to clear
/// it on focus.
/// </summary>
public string BETTER_TRANSLATION_SUGGESTION = "Dont forget source licence";
public string BETTER_TRANSLATION_SUGGESTION_IMG = "Dont forget source licence";
/// <summary>
/// Filled from CURRENT_SELECTED_ELEMENT just before sending, and passed as the suggestion field.
/// </summary>
public string BETTER_TRANSLATION_SUGGEST_FIELD = " ";
public string CURRENT_SELECTED_ELEMENT_EXTRA_ABOUT = "NO DATA";

/// <summary>
/// WAITME sets each of these refresh flags to "1" one second after a language button is pressed;
/// nothing in this class sets them back to "0".
/// </summary>
public string REFRESH_CURRENT_DATA_CARDIO = "0";
public string REFRESH_CURRENT_DATA_DIGESTIVE = "0";
public string REFRESH_CURRENT_DATA_ENDOCRINE = "0";
public string REFRESH_CURRENT_DATA_MUSCULAR = "0";
public string REFRESH_CURRENT_DATA_NERVOUS = "0";
public string REFRESH_CURRENT_DATA_REPRODUCTIVE = "0";
public string REFRESH_CURRENT_DATA_RESPIRATORY = "0";
public string REFRESH_CURRENT_DATA_SKELETAL = "0";
public string REFRESH_CURRENT_DATA_UNINARY = "0";



	
/// <summary>
/// Sets the tab rotation and restores both hint texts to the literal the focus checks compare
/// against.
/// </summary>
void Start() {
		auxFirst = 1.0f;
		rotAngle = -90.0f;
			BETTER_TRANSLATION_SUGGESTION = "Dont forget source licence";
		BETTER_TRANSLATION_SUGGESTION_IMG = "Dont forget source licence";
	}

/// <summary>
/// A fixed array of 20 structs. Because the elements are value types, Awake can assign their fields
/// in place without creating them first.
/// </summary>
snNodeArray[] testArray = new snNodeArray[20];
	
public float MENU_POX_X_MAX;
public float MENU_POX_X_MIN;
public float MENU_POX_X;
/// <summary>
/// Static, so every instance shares it. 0 means closed, 3 means open requested, 2 means open and 1
/// means close requested. OnGUI turns 3 into 2 and 1 into 0 when active_ is 1.
/// </summary>
public static int MENU_POX_STATUS;
	
	/// <summary>
	/// Computes the open and closed x positions with integer division. Example at width 1200: MAX =
	/// 1200 - 48 = 1152 and MIN = 1200 - 400 - 50 = 750.
	/// </summary>
	void Awake(){
		
		active_ = 0;
		MENU_POX_STATUS = 0;
		
		if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			// On iPhone the positions come from the display's current resolution instead of
			// Screen.width.
			MENU_POX_X_MAX = Screen.currentResolution.width - Screen.currentResolution.width/25;
			MENU_POX_X_MIN = Screen.currentResolution.width - Screen.currentResolution.width/3-50;
		}
		else
		{
			MENU_POX_X_MAX = Screen.width - Screen.width/25;
			MENU_POX_X_MIN = Screen.width - Screen.width/3-50 ;
		}
		

		
		MENU_POX_X = MENU_POX_X_MAX;
		
		// Starts closed at MAX. The y of -10 and the height of screen plus 10 push the top edge
		// off screen. Example: a 450-wide window for width 1200.
		MENUWindow1 = new Rect(MENU_POX_X,-10,Screen.width/3+50,Screen.height+10);
		
		// Integer division, for example 1200 / 99 = 12 px of horizontal list margin.
		listMargin.x = Screen.width/99 ;
		
		NOTEWindow = new Rect (1,Screen.height-(250),220,250);
		
		
		// The loop fills indices 0 to 18, so index 19 keeps null strings.
		for (int x=0; x<19; x++) {
			
			testArray[x].itemType = "node";
			testArray[x].itemName = "Hello"+x;
	
		}
		}
		
			
public float HEIGHT_REGULATOR;

public bool SUGGEST_FORM2 = false ;

/// <summary>
/// The element whose text tab 3 shows and whose name the correction and image-link mails carry.
/// </summary>
public string CURRENT_SELECTED_SYSTEM;
public string CURRENT_SELECTED_ELEMENT;
public string CURRENT_SELECTED_ELEMENT_ABOUT;
/// <summary>
/// The image tab draws this texture. When it is the same object as
/// GUI_extra_image_Texture_NO_IMAGE, the tab shows a link form instead.
/// </summary>
public Texture GUI_extra_image_Texture;
public Texture GUI_extra_image_Texture_NO_IMAGE;

	
/// <summary>
/// Applies any pending open or close first, so a request made during the previous pass's window
/// callback takes effect before this pass draws.
/// </summary>
void OnGUI() {
    // A close request snaps to MAX and marks the menu closed (0). An open request snaps to MIN and
    // marks it open (2). active_ is cleared so the move runs once.
    if (active_== 1 && MENU_POX_STATUS == 1) {
			MENUWindow1.x = MENU_POX_X_MAX;
			active_=0;
MENU_POX_STATUS = 0;
				}
			else
			if (active_== 1 && MENU_POX_STATUS == 3) {
			MENUWindow1.x = MENU_POX_X_MIN;	
						active_=0;
MENU_POX_STATUS = 2;
				}
				
	
	GUI.skin = MenuGUISkin;
	
	
	// While this equals "YES" (its initial value), the menu window is not drawn at all.
	if (SELECT_LANG_DIALOG_VISIBLE == "YES") {
		
		
	}else
	{MENUWindow1 = GUI.Window(0,MENUWindow1, menuWindow,"",GUI.skin.GetStyle("window"));}
		
// listSize is derived after drawing, so menuWindow and Update use the previous pass's size.
// Example: width 450 and margin 12 give listSize.x = 450 - 24 + 10 = 436.
ScrollAbout = MENUWindow1;
listSize = new Vector2(ScrollAbout.width - 2 * listMargin.x + 10  , ScrollAbout.height -listMargin.y);
	

		}


/// <summary>
/// Set by WAITME for three seconds, so the language buttons are greyed out while a switch settles.
/// </summary>
public bool DISABLE_ALL_LANG_BTNS;

	
	/// <summary>
	/// Window callback for the side menu. It draws the rotated tab column, the hide and show
	/// toggle, then the panel for MENU_BOX_TAB. The tab handlers write MENUWindow1, MENU_BOX_TAB,
	/// MENU_POX_STATUS and active_ for OnGUI to act on.
	/// </summary>
	void menuWindow(int windowID){
		

if ( MENU_BOX_TAB == 3 || MENU_BOX_TAB == 4 ) {
            numRows = 340;
}else{
			numRows = 145;
			}


	        // The viewport is 20 px wider than listSize. The content height of numRows times
	        // rowSize.y is replaced in tabs 2 and 3 by a height derived from the image or the
	        // text.
	        var listScrollRect = new Rect(listMargin.x, listMargin.y, listSize.x + 20  , listSize.y);
        var contentSize = new Rect(0, 0, rowSize.x, numRows * rowSize.y);
			
				
		// Each tab button is wrapped in a rotate by rotAngle and an equal reverse rotate. The
		// pivots step 90 px down (45, 135, 225, 315, 405), matching the button y values 0, 90,
		// 180, 270 and 360.
		GUIUtility.RotateAroundPivot(rotAngle, new Vector2 (45, 45));	
	
	// Sets the narrow width and moves the window open at once. It asks for the open state only
	// when the menu is closed, so an already open menu just changes tab and scrolls to the top.
	if (GUI.Button(new Rect(0, 0,91,Screen.width/25 ),LABEL.about_main_menu )  ) {
MENUWindow1.width = Screen.width/3+50;
			MENU_POX_X_MIN = Screen.width - Screen.width/3-45;
			MENU_POX_X = MENU_POX_X_MIN;	
			MENUWindow1.x = MENU_POX_X;
			
			
		if (MENU_BOX_TAB == 0 ) {
			MENU_BOX_TAB = 1 ; 
			

			active_=1;scrollPosition.y = 0;
			if(MENU_POX_STATUS == 0 )
				{
					MENU_POX_STATUS = 3;
				}
		}else {
				MENU_BOX_TAB = 1 ; 
			
			if(MENU_POX_STATUS == 0 )
				{
					MENU_POX_STATUS = 3;
				}
			scrollPosition.y = 0;
				}
				
				Debug.Log ("ABOUT MENU_POX_STATUS "+MENU_POX_STATUS+"   MENU_BOX_TAB"+MENU_BOX_TAB);
		}
				



		GUIUtility.RotateAroundPivot(-rotAngle, new Vector2 (45, 45));	
		GUIUtility.RotateAroundPivot(rotAngle, new Vector2 (45, 135));	
	
	if (GUI.Button(new Rect(0, 90,90,Screen.width/25 ),LABEL.data_main_menu )  ) {
		MENUWindow1.width = Screen.width/3+50;
			MENU_POX_X_MIN = Screen.width - Screen.width/3-45;
			MENU_POX_X = MENU_POX_X_MIN;	
			MENUWindow1.x = MENU_POX_X;
			
				if (MENU_BOX_TAB == 0 ) {
			MENU_BOX_TAB = 3 ; 
			


			
			
			active_=1;scrollPosition.y = 0;
			if(MENU_POX_STATUS == 0 )
				{
					MENU_POX_STATUS = 3;
				}
			
		Debug.Log ("DATA MENU_POX_STATUS "+MENU_POX_STATUS+"   MENU_POX_X"+MENU_POX_X);

		}else {
				MENU_BOX_TAB = 3 ; 
			scrollPosition.y = 0;
			if(MENU_POX_STATUS == 0 )
				{
					MENU_POX_STATUS = 3;
				}
			Debug.Log ("DATA MENU_POX_STATUS "+MENU_POX_STATUS+"   MENU_POX_X"+MENU_POX_X);
				}
		}		
		


		GUIUtility.RotateAroundPivot(-rotAngle, new Vector2 (45, 135));	
		GUIUtility.RotateAroundPivot(rotAngle, new Vector2 (45, 225));	
	
	// The help tab uses four fifths of the screen. Example at 1200: width 960 and MIN = 240. The
	// later side and globe buttons reset MIN to the narrow value.
	if (GUI.Button(new Rect(0, 180,90,Screen.width/25 ),LABEL.help_main_menu )  ) {
		MENUWindow1.width = 4*Screen.width/5;
			MENU_POX_X_MIN = Screen.width - 4*Screen.width/5;
			MENU_POX_X = MENU_POX_X_MIN;	
			MENUWindow1.x = MENU_POX_X;
			
			 if (MENU_BOX_TAB == 0 ) {
			MENU_BOX_TAB = 2 ; 
			

			active_=1;scrollPosition.y = 0;
			
			if(MENU_POX_STATUS == 0 )
				{
					MENU_POX_STATUS = 3;
				}
					}else {
						MENUWindow1.width = 4*Screen.width/5;
			MENU_POX_X_MIN = Screen.width - 4*Screen.width/5;
			MENU_BOX_TAB = 2 ; 
			
			
			if(MENU_POX_STATUS == 0 )
				{
					MENU_POX_STATUS = 3;
				}
				
			scrollPosition.y = 0;
			}
	}
	
		GUIUtility.RotateAroundPivot(-rotAngle, new Vector2 (45, 225));	
		GUIUtility.RotateAroundPivot(rotAngle, new Vector2 (45, 315));	
	
	// The globe button opens the language settings tab (4) at the narrow width.
	if (GUI.Button(new Rect(0, 270,90,Screen.width/25 ),Globe_texture )  ) {
		MENUWindow1.width = Screen.width/3+50;
			MENU_POX_X_MIN = Screen.width - Screen.width/3-45;
			MENU_POX_X = MENU_POX_X_MIN;	
			MENUWindow1.x = MENU_POX_X;
		if (MENU_BOX_TAB == 0 ) {
			
			
		MENU_BOX_TAB = 4 ; 
			
			
			active_=1;scrollPosition.y = 0;
			if(MENU_POX_STATUS == 0 )
				{
					MENU_POX_STATUS = 3;
				}
			
		
		}else {
				MENU_BOX_TAB = 4 ; 
			if(MENU_POX_STATUS == 0 )
				{
					MENU_POX_STATUS = 3;
				}
			
		
			scrollPosition.y = 0;
				}
		
	
	}
				
		
		GUIUtility.RotateAroundPivot(-rotAngle, new Vector2 (45, 315));	
		GUIUtility.RotateAroundPivot(rotAngle, new Vector2 (45, 405));	

		
		// Only one toggle is drawn. It shows while open (2) to request a close, or while closed
		// (0) to request an open. During a pending state (1 or 3) neither button appears.
		if(MENU_POX_STATUS == 2 )
				{
		if ( GUI.Button(new Rect(0,360,90,Screen.width/25),HIDE_SHOW_LEFT) ) {
		


			active_=1;scrollPosition.y = 0;
			
			if(MENU_POX_STATUS == 2 )
				{MENU_POX_STATUS = 1;	MENU_POX_X = MENU_POX_X_MAX; MENU_BOX_TAB = 0;}
			if(MENU_POX_STATUS == 0 )
				{MENU_POX_STATUS = 3; MENU_POX_X = MENU_POX_X_MIN;}
		}
		}else
			if(MENU_POX_STATUS == 0 )
				{
		if ( GUI.Button(new Rect(0,360,90,Screen.width/25),HIDE_SHOW_RIGHT) ) {
			MENUWindow1.width = Screen.width/3+50;
			MENU_POX_X_MIN = Screen.width  - Screen.width/3-45;


			active_=1;scrollPosition.y = 0;
			
			if(MENU_POX_STATUS == 2 )
				{MENU_POX_STATUS = 1;	MENU_POX_X = MENU_POX_X_MAX; MENU_BOX_TAB = 0;}
			if(MENU_POX_STATUS == 0 )
				{MENU_POX_STATUS = 3; MENU_POX_X = MENU_POX_X_MIN;}
		}
				}	
		
		GUIUtility.RotateAroundPivot(-rotAngle, new Vector2 (45, 405));	
		
		

	// Tab 1. The disabled buttons act as non-clickable section headers. All positions are
	// percentages of the window height, for example height/100*40 sits at 40%.
	if(MENU_BOX_TAB == 1) {
		HEIGHT_REGULATOR = 0;
		
		GUI.enabled = false;
		if(GUI.Button(new Rect(MENUWindow1.width/7,MENUWindow1.height/100*1,MENUWindow1.width - 10*listMargin.x,50),LABEL.about_main_menu_send_feedback) ){
				Debug.Log("SEND FEEDBACK");
		}
		
		GUI.enabled = true;
pivotPoint_scale = new Vector2 (MENUWindow1.width/2, 131);	
// Scales the feedback header, text and send button around a point at the window's horizontal
// centre and y 131.
GUIUtility.ScaleAroundPivot(scale, pivotPoint_scale);
 GUILayout.BeginHorizontal();
 GUI.Label(new Rect( MENUWindow1.width/7,MENUWindow1.height/100*8,MENUWindow1.width - 10*listMargin.x,MENUWindow1.height/5+48), LABEL.about_main_menu_send_feedback_TEXT);

GUILayout.EndHorizontal();
TEXTAREA_FEEDBACK = GUI.TextArea(new Rect(MENUWindow1.width/7,MENUWindow1.height/100*16,MENUWindow1.width - 10*listMargin.x,MENUWindow1.height/8), TEXTAREA_FEEDBACK);
		
		
		if(GUI.Button(new Rect(MENUWindow1.width/2 - 1*MENUWindow1.width/5,MENUWindow1.height/100*30,MENUWindow1.width/2-listMargin.x*2,35),LABEL.about_main_menu_send_feedback_BTN) ){
				
				Debug.Log("LINK TO BRIVIREL GOOGLEPLAY FEEDBACK");
// The field "FEEDBACK" makes SEND_TRANSLATION_SUGGEST pick the general feedback subject.
SEND_TRANSLATION_SUGGEST("User", "FEEDBACK" ,TEXTAREA_FEEDBACK);
				Debug.Log("  SEND  ");
				
		}
GUIUtility.ScaleAroundPivot(new Vector2 (1, 1), pivotPoint_scale);
		
		
		
		
		GUI.enabled = false;
		if(GUI.Button(new Rect(MENUWindow1.width/7,MENUWindow1.height/100*40,MENUWindow1.width - 10*listMargin.x,50),LABEL.about_main_menu_get_pro_BTN) ){
				Debug.Log("GET PRO");
		}
		
		GUI.enabled = true;
GUI.Label(new Rect(MENUWindow1.width/7,MENUWindow1.height/100*46,MENUWindow1.width - 10*listMargin.x,MENUWindow1.height/4), LABEL.about_main_menu_get_pro_TEXT);
		
		if(GUI.Button(new Rect(MENUWindow1.width/2 - 1*MENUWindow1.width/5,MENUWindow1.height/100*56,MENUWindow1.width/2-listMargin.x*2,35),LABEL.about_main_menu_get_pro_BTN) ){
				Application.OpenURL("http://www.app-store.example/store.html");
		}
		
		
		
		GUI.enabled = false;
		
		if(GUI.Button(new Rect(MENUWindow1.width/7,MENUWindow1.height/100*65,MENUWindow1.width - 10*listMargin.x,50),LABEL.about_main_menu_about_follow) ){
				Debug.Log("ABOUT FOLLOW");
		}
		
		GUI.enabled = true;
GUI.Label(new Rect(MENUWindow1.width/7,MENUWindow1.height/100*72,MENUWindow1.width - 10*listMargin.x,MENUWindow1.height/3), LABEL.about_main_menu_about_follow_TEXT);
	
	
	
	
	
		// Icons are drawn at half size at the 1/4, 2/4 and 3/4 marks of the window width, each
		// shifted left by a fifth of FACEicon's width.
		if(GUI.Button(new Rect(MENUWindow1.width/4 -FACEicon.width/5,MENUWindow1.height/100*85,FACEicon.width/2,FACEicon.height/2),FACEicon) ){
				Application.OpenURL("https://www.facebook.com/ExampleApp");
				Debug.Log("GOTO FACEBOOK");
		}
		
		
		if(GUI.Button(new Rect(2*MENUWindow1.width/4 -FACEicon.width/5,MENUWindow1.height/100*85,TWITicon.width/2,TWITicon.height/2),TWITicon) ){
				Application.OpenURL("https://twitter.com/ExampleApp");
				Debug.Log("GOTO FACEBOOK");
		}
		
		if(GUI.Button(new Rect(3*MENUWindow1.width/4 -FACEicon.width/5,MENUWindow1.height/100*85,YOUTicon.width/2,YOUTicon.height/2),YOUTicon) ){
				Application.OpenURL("http://www.youtube.com/ExampleApp");
				Debug.Log("GOTO FACEBOOK");
		}
	
	
	
	}else
	
		if(MENU_BOX_TAB == 2) {
			
// The texture size becomes floats so that ratio and scale use float division.
string MY_WIDTH = GUI_extra_image_Texture.width.ToString();
string MY_HEIGHT = GUI_extra_image_Texture.height.ToString();

float myI2 = float.Parse(MY_WIDTH);
float myI = float.Parse(MY_HEIGHT);				

// Width over height. For example 800x600 gives 1.333. A zero height gives an infinite ratio and a
// drawn height of 0.
float ratio = myI2 / myI; 	

float imageScale = 0;
// Caps the drawn width at 6/7 of the window. For an 800x600 image in a 450-wide window: imageScale
// = 385.7, mm = 289.3 and content height = 1.7 × 289.3 = 491.8.
if (myI2>=6*MENUWindow1.width/7){imageScale = 6*MENUWindow1.width/7;}else
{imageScale = myI2;}		

float mm = imageScale/ratio;
		
contentSize.height = (float)(1.7*mm);
			

		scrollPosition = GUI.BeginScrollView(listScrollRect, scrollPosition, contentSize);
           
            if (RESET_SCROLL == 1) { scrollPosition.y = 0 ; RESET_SCROLL = 0; }
 			// A Unity Object tests false when null or destroyed.
 			if (GUI_extra_image_Texture) 
	{
	
		// The no-image case ends the scroll view first, so the link box and send button stay fixed
		// instead of scrolling.
		if (GUI_extra_image_Texture == GUI_extra_image_Texture_NO_IMAGE) {
			
GUI.EndScrollView();
				
				
				BETTER_TRANSLATION_SUGGESTION_IMG = GUI.TextArea(new Rect(Screen.width/100*21,5,Screen.width/100*38,MENUWindow1.height/100*10), BETTER_TRANSLATION_SUGGESTION_IMG);
				
				if(GUI.Button(new Rect(Screen.width/100*30,MENUWindow1.height/100*12,MENUWindow1.width/2-listMargin.x*20,33),"Send better image link") ){
				BETTER_TRANSLATION_SUGGEST_FIELD = CURRENT_SELECTED_ELEMENT;
				SEND_TRANSLATION_SUGGEST("IMAGE_USER_SUGGEST_MESSAGE", BETTER_TRANSLATION_SUGGEST_FIELD, BETTER_TRANSLATION_SUGGESTION_IMG);
				Debug.Log("  SEND  ");
				// Clears the box after sending, so the next frame's hint logic decides what it
				// shows.
				BETTER_TRANSLATION_SUGGESTION_IMG = string.Empty;
		}
		
		
				
				GUI.Label(new Rect(MENUWindow1.width/20,1.0f*MENUWindow1.width/7 ,7*MENUWindow1.width/7,MENUWindow1.height), "Image will be available later.");
		
			
			
		} else {
		
			
		

		// The image is stretched to exactly imageScale by mm, which keeps its aspect because mm
		// was derived from the same ratio.
		GUI.DrawTexture(new Rect(MENUWindow1.width/15,MENUWindow1.height/100*2 ,imageScale,mm),GUI_extra_image_Texture, ScaleMode.StretchToFill, true, 10.0F);
		
		
	// The licence text starts just below the image, since its y adds the image height mm.
	GUI.Label(new Rect(MENUWindow1.width/15,MENUWindow1.height/100*5 +mm,6*MENUWindow1.width/7,MENUWindow1.height), "Licence detail: "+"\n"+CURRENT_SELECTED_ELEMENT_EXTRA_ABOUT);

			
			GUI.EndScrollView();

			// Backs the bottom strip of the window (from 77% down) holding the link box and send
			// button.
			GUI.Box(new Rect(0,MENUWindow1.height/100*77,MENUWindow1.width/100*100,MENUWindow1.height/100*30),"");
			
			
			if(GUI.Button(new Rect(MENUWindow1.width/100*25,MENUWindow1.height/100*94,MENUWindow1.width/2,35),"Send better image link") ){
				BETTER_TRANSLATION_SUGGEST_FIELD = CURRENT_SELECTED_ELEMENT;
				SEND_TRANSLATION_SUGGEST("IMAGE_USER_SUGGEST_MESSAGE", BETTER_TRANSLATION_SUGGEST_FIELD, BETTER_TRANSLATION_SUGGESTION_IMG);
				Debug.Log("  SEND  ");
				BETTER_TRANSLATION_SUGGESTION_IMG = string.Empty;
		}
			
			
		
		
			// Names the next control so that GetNameOfFocusedControl can tell when the user is in
			// this box.
			GUI.SetNextControlName ("image_caption");
				BETTER_TRANSLATION_SUGGESTION_IMG = GUI.TextArea(new Rect(MENUWindow1.width/100*20,MENUWindow1.height/100*79,MENUWindow1.width/100*60,MENUWindow1.height/100*13), BETTER_TRANSLATION_SUGGESTION_IMG);
				
					// These steps run after the text area, and their order matters. A changed
					// element restores the hint. Focus clears the hint once and turns off forcing.
					// While forcing is still on, any typing is replaced by the hint every frame.
					if(TOOL_TIP_TEXTAREA_RESET_IMG != CURRENT_SELECTED_ELEMENT)
		{
		BETTER_TRANSLATION_SUGGESTION_IMG = "Dont forget source licence";
		}

if (GUI.GetNameOfFocusedControl () == "image_caption" ) {
		TOOL_TIP_TEXTAREA_IMG = false ;
		if(BETTER_TRANSLATION_SUGGESTION_IMG == "Dont forget source licence")
		{
		BETTER_TRANSLATION_SUGGESTION_IMG = string.Empty;
		}
	} 
		
		if(TOOL_TIP_TEXTAREA_IMG)
		{
		BETTER_TRANSLATION_SUGGESTION_IMG = "Dont forget source licence";
		}
		// Remembers the element so that the reset above fires only on the frame after the
		// selection changes.
		TOOL_TIP_TEXTAREA_RESET_IMG = CURRENT_SELECTED_ELEMENT;
			
			
			}
		}

	}
	else	if(MENU_BOX_TAB == 3) {
		

	// The description style wraps and renders rich text. Its measured height at 70% of the window
	// width is scaled by 1.5 to give the scroll content room. For example, 400 px of text becomes
	// 600 px.
	var style = new GUIStyle();
style.wordWrap = true ;
				style.richText = true ;
			style.normal.textColor = Color.white; 
			style.fontSize = 14;

			
float heightOfText = style.CalcHeight(new GUIContent(CURRENT_SELECTED_ELEMENT_ABOUT), MENUWindow1.width/100*70   ); 
			
contentSize.height = (float)(1.5*heightOfText);	
			
			
			
		scrollPosition = GUI.BeginScrollView(listScrollRect, scrollPosition, contentSize);
           


           GUILayout.BeginHorizontal();
GUI.Label(new Rect(MENUWindow1.width/10,MENUWindow1.height/100*1 ,MENUWindow1.width/100*88,30), CURRENT_SELECTED_ELEMENT, style);
float heightOfText2 = style.CalcHeight(new GUIContent(CURRENT_SELECTED_ELEMENT), MENUWindow1.width/100*88); 
// The title is measured and drawn at 14 px; the font then drops to 12 px for the body below.
style.fontSize = 12;
// The body rect is three window heights tall so that long text is not clipped; the scroll content
// height limits how far it can be scrolled.
GUI.Label(new Rect(MENUWindow1.width/11,MENUWindow1.height/100*5,MENUWindow1.width/100*86,MENUWindow1.height *3), CURRENT_SELECTED_ELEMENT_ABOUT, style);
			
			
GUILayout.EndHorizontal();
			
			GUI.EndScrollView();

			GUI.Box(new Rect(0,MENUWindow1.height/100*77,MENUWindow1.width/100*100,MENUWindow1.height/100*30),"");
			
			
			
			// The same hint, focus and reset steps as the image box, applied to the description
			// correction box.
			GUI.SetNextControlName ("test");
				BETTER_TRANSLATION_SUGGESTION = GUI.TextArea(new Rect(MENUWindow1.width/100*20,MENUWindow1.height/100*79,MENUWindow1.width/100*60,MENUWindow1.height/100*13), BETTER_TRANSLATION_SUGGESTION);

				if(TOOL_TIP_TEXTAREA_RESET != CURRENT_SELECTED_ELEMENT)
		{
		BETTER_TRANSLATION_SUGGESTION = "Dont forget source licence";
		}

if (GUI.GetNameOfFocusedControl () == "test" ) {
		TOOL_TIP_TEXTAREA = false ;
		if(BETTER_TRANSLATION_SUGGESTION == "Dont forget source licence")
		{
		BETTER_TRANSLATION_SUGGESTION = string.Empty;
		}
	} 
		
		if(TOOL_TIP_TEXTAREA)
		{
		BETTER_TRANSLATION_SUGGESTION = "Dont forget source licence";
		}
		TOOL_TIP_TEXTAREA_RESET = CURRENT_SELECTED_ELEMENT;
			
			
			
			
			if(GUI.Button(new Rect(MENUWindow1.width/100*25,MENUWindow1.height/100*94,MENUWindow1.width/2,35),LABEL.suggest_better_text) ){
				BETTER_TRANSLATION_SUGGEST_FIELD = CURRENT_SELECTED_ELEMENT;
				// The sender name is read from the webconnector on the object named "NET". The
				// field is the element name, so the mail takes the generic suggestion subject.
				SEND_TRANSLATION_SUGGEST(GameObject.Find("NET").GetComponent<webconnector>().USER_NAME, BETTER_TRANSLATION_SUGGEST_FIELD, BETTER_TRANSLATION_SUGGESTION);
				Debug.Log("  SEND  ");
				BETTER_TRANSLATION_SUGGESTION = string.Empty;
		}
			
			
			if(SUGGEST_FORM2)
			{
				
			}
			
			}
		
			// Tab 4 has two button columns, at x = 1/6 and x = 55% of the width, with rows at y =
			// k/15 of the height. Each button loads a language through LABEL and starts WAITME.
			if (MENU_BOX_TAB == 4) {
		
		
		GUI.Label(new Rect(MENUWindow1.width/4,MENUWindow1.height/20,200,50),LABEL.settings_main_change_lang_BTN) ;
		
		
	// Applies to every button drawn after this line in the pass, the update buttons included.
	if(DISABLE_ALL_LANG_BTNS) {
GUI.enabled = false;
}else{		GUI.enabled = true;}
		
		if(GUI.Button(new Rect(MENUWindow1.width/6 ,2*MENUWindow1.height/15 ,MENUWindow1.width/3,MENUWindow1.height/20),LABEL.settings_main_english_BTN)){
		LABEL.GET_LANG("english");
		StartCoroutine("WAITME");
		
		}

	if(GUI.Button(new Rect(MENUWindow1.width/6 ,3*MENUWindow1.height/15 ,MENUWindow1.width/3,MENUWindow1.height/20),LABEL.settings_main_spanish_BTN)){
		LABEL.GET_LANG("spanish");
			StartCoroutine("WAITME");
		}		
		
	if(GUI.Button(new Rect(MENUWindow1.width/6 ,4*MENUWindow1.height/15 ,MENUWindow1.width/3,MENUWindow1.height/20),LABEL.settings_main_italian_BTN)){
		LABEL.GET_LANG("italian");
			StartCoroutine("WAITME");
		}

	if(GUI.Button(new Rect(MENUWindow1.width/6 ,5*MENUWindow1.height/15 ,MENUWindow1.width/3,MENUWindow1.height/20),LABEL.settings_main_chinese_BTN)){
		LABEL.GET_LANG("chinese");
			StartCoroutine("WAITME");
		}
		
	if(GUI.Button(new Rect(MENUWindow1.width/100*55 ,5*MENUWindow1.height/15 ,MENUWindow1.width/3,MENUWindow1.height/20),"Latin")){
		LABEL.GET_LANG("latin");
			StartCoroutine("WAITME");
		}

	if(GUI.Button(new Rect(MENUWindow1.width/100*55 ,2*MENUWindow1.height/15 ,MENUWindow1.width/3,MENUWindow1.height/20),LABEL.settings_main_german_BTN)){
		LABEL.GET_LANG("german");
			StartCoroutine("WAITME");
		}
		
		
	if(GUI.Button(new Rect(MENUWindow1.width/100*55 ,3*MENUWindow1.height/15 ,MENUWindow1.width/3,MENUWindow1.height/20),LABEL.settings_main_fench_BTN)){
		LABEL.GET_LANG("french");
		StartCoroutine("WAITME");
		}
		
	if(GUI.Button(new Rect(MENUWindow1.width/100*55 ,4*MENUWindow1.height/15 ,MENUWindow1.width/3,MENUWindow1.height/20),LABEL.settings_main_russian_BTN)){
		LABEL.GET_LANG("russian");
		StartCoroutine("WAITME");
		}
	
	
	
	
	// It rebuilds the folders only when extra_data exists, and then each of the nine image folders
	// must exist too, because DeleteDirectory calls Directory.GetFiles, which throws on a missing
	// path. getFirstUpdate is started either way.
	if(GUI.Button(new Rect(MENUWindow1.width/6 ,6*MENUWindow1.height/15 ,MENUWindow1.width/100*72,MENUWindow1.height/20),LABEL.settings_main_UPDATE_LANG_BTN)){
			
				//delete the extra data folder herye and recreate it again
			
				if (Directory.Exists( Path.Combine( Application.persistentDataPath, "extra_data" ) ) ) {

                         DeleteDirectory(Path.Combine( Application.persistentDataPath, "extra_data" ));
                DeleteDirectory(Path.Combine( Application.persistentDataPath, "images_cardiovascular" ));
                DeleteDirectory(Path.Combine( Application.persistentDataPath, "images_digestive" ));
                DeleteDirectory(Path.Combine( Application.persistentDataPath, "images_endocrine" ));
                DeleteDirectory(Path.Combine( Application.persistentDataPath, "images_muscular" ));
                DeleteDirectory(Path.Combine( Application.persistentDataPath, "images_nervous" ));
                DeleteDirectory(Path.Combine( Application.persistentDataPath, "images_reproductive" ));
                DeleteDirectory(Path.Combine( Application.persistentDataPath, "images_respiratory" ));
                DeleteDirectory(Path.Combine( Application.persistentDataPath, "images_skeletal" ));
                DeleteDirectory(Path.Combine( Application.persistentDataPath, "images_uninary" ));

                        Directory.CreateDirectory(Path.Combine( Application.persistentDataPath, "extra_data" ));
                Directory.CreateDirectory(Path.Combine( Application.persistentDataPath, "images_cardiovascular" ));
                Directory.CreateDirectory(Path.Combine( Application.persistentDataPath, "images_digestive" ));
                Directory.CreateDirectory(Path.Combine( Application.persistentDataPath, "images_endocrine" ));
                Directory.CreateDirectory(Path.Combine( Application.persistentDataPath, "images_muscular" ));
                Directory.CreateDirectory(Path.Combine( Application.persistentDataPath, "images_nervous" ));
                Directory.CreateDirectory(Path.Combine( Application.persistentDataPath, "images_reproductive" ));
                Directory.CreateDirectory(Path.Combine( Application.persistentDataPath, "images_respiratory" ));
                Directory.CreateDirectory(Path.Combine( Application.persistentDataPath, "images_skeletal" ));
                Directory.CreateDirectory(Path.Combine( Application.persistentDataPath, "images_uninary" ));
                } 
				LABEL.StartCoroutine("getFirstUpdate");
				}

		
			
	// Removes each language's marker folder. Directory.Delete without the recursive flag succeeds
	// only on an empty folder.
	if(GUI.Button(new Rect(MENUWindow1.width/6 ,7*MENUWindow1.height/15 ,MENUWindow1.width/100*72,MENUWindow1.height/20),LABEL.ASK_ME_EVERY_TIME)){
			

			if (System.IO.Directory.Exists(Application.persistentDataPath+"/ActiveEnglish" ) )
			{   System.IO.Directory.Delete(Application.persistentDataPath+"/ActiveEnglish");}
			if (System.IO.Directory.Exists(Application.persistentDataPath+"/ActiveFrench" ) )
			{   System.IO.Directory.Delete(Application.persistentDataPath+"/ActiveFrench");}
			if (System.IO.Directory.Exists(Application.persistentDataPath+"/ActiveItalian" ) )
			{   System.IO.Directory.Delete(Application.persistentDataPath+"/ActiveItalian");}
			if (System.IO.Directory.Exists(Application.persistentDataPath+"/ActiveSpanish" ) )
			{   System.IO.Directory.Delete(Application.persistentDataPath+"/ActiveSpanish");}
			if (System.IO.Directory.Exists(Application.persistentDataPath+"/ActiveRussian" ) )
			{   System.IO.Directory.Delete(Application.persistentDataPath+"/ActiveRussian");}
			if (System.IO.Directory.Exists(Application.persistentDataPath+"/ActiveGerman" ) )
			{   System.IO.Directory.Delete(Application.persistentDataPath+"/ActiveGerman");}
			if (System.IO.Directory.Exists(Application.persistentDataPath+"/ActiveChinese" ) )
			{   System.IO.Directory.Delete(Application.persistentDataPath+"/ActiveChinese");}
			if (System.IO.Directory.Exists(Application.persistentDataPath+"/ActiveLatin" ) )
			{   System.IO.Directory.Delete(Application.persistentDataPath+"/ActiveLatin");}
			
			}
			
			
		}
		}
	
	/// <summary>
	/// Note window callback: a title, a 165 px text area and a save button that only logs.
	/// DragWindow with no rect makes the whole window a drag handle.
	/// </summary>
	void noteWindow(int windowID){
		
		GUILayout.Label(LABEL.mynote_title_label);

		TEXTAREA_MY_NOTE = GUILayout.TextArea(TEXTAREA_MY_NOTE, GUILayout.Height(165));	
		
		if(GUI.Button(new Rect(10,255,200,20),LABEL.mynote_save_BTN) ){
				Debug.Log("Akcija za save NOTE");
		}		

		GUI.DragWindow();
	
	}
	
	/// <summary>
	/// With zero or two or more touches, it plays fling inertia and returns. With exactly one
	/// touch, that touch selects a row, drags the list or starts a fling.
	/// </summary>
	void Update() { 
        if (Input.touchCount != 1) { 
            selected = -1; 
 
            if (scrollVelocity != 0.0f) {
                // slow down over time
                float t = (Time.time - timeTouchPhaseEnded)/inertiaDuration;
                // Past the top (0) or the bottom (numRows × rowSize.y − listSize.y), the speed
                // flips sign so the list bounces back. For example, 145 rows of 20 px with a 700
                // px view flip at 2200.
                if( scrollPosition.y <= 0 || scrollPosition.y >= numRows*rowSize.y-listSize.y) { 
                    scrollVelocity = -scrollVelocity; 
                } 
                // scrollVelocity is not itself reduced; the decay comes from t growing. Example:
                // 1000 px/s at t = 0.25 moves at 750 px/s.
                float frameVelocity = Mathf.Lerp(scrollVelocity, 0, t);
				
                scrollPosition.y += frameVelocity*Time.deltaTime;
                if (t >= 1.0f)
                    scrollVelocity = 0.0f;
            } 
 
            return; 
        } 


        Touch touch = Input.touches[0];
 
        bool touchIsInList = IsTouchInsideList(touch.position);
 
        if (touch.phase == TouchPhase.Began && touchIsInList) { 
			selected = TouchToRowIndex (touch.position);
            scrollVelocity = 0.0f; 
        } else if (touch.phase == TouchPhase.Canceled || !touchIsInList) { 
            selected = -1; 
        } else if (touch.phase == TouchPhase.Moved && touchIsInList) { 
            selected = -1; 
            // Adds the finger's vertical movement directly. Touch y grows upward, so dragging up
            // scrolls the content up.
            scrollPosition.y += touch.deltaPosition.y; 
        } else if (touch.phase == TouchPhase.Ended) { 
            if (selected > -1 && touchIsInList){ 
                Debug.Log("Player selected row " + selected);                  
 			} else { 
                // A final frame movement of at least 10 px counts as a fling: speed is that
                // movement over the frame time, truncated to an int. For example, 30 px in 0.016 s
                // gives 1875. The timestamp resets either way.
                if (Mathf.Abs(touch.deltaPosition.y) >= 10.0f)  
                    scrollVelocity = (int)(touch.deltaPosition.y/touch.deltaTime); 
                timeTouchPhaseEnded = Time.time; 
            }       
        } 
    } 

	
	/// <summary>
	/// Converts a screen touch to a row. Example: screen height 800 and touch y 600 give 200.
	/// Adding a 100 scroll gives 300, and subtracting margins of 10 gives 290. With 20 px rows that
	/// is row 14, clamped to 0 through numRows − 1.
	/// </summary>
	int TouchToRowIndex(Vector2 touchPos) { 
        // flip y 
        float row = Screen.height - touchPos.y; 
         
        // add scroll amount 
        row += scrollPosition.y;  
         
        // subtract margins 
        row -= windowMargin.y; 
        row -= listMargin.y; 
         
        // divide by row heights to get row index 
        int ret = (int)(row/rowSize.y); 
     
        ret = Mathf.Clamp(ret, 0, numRows - 1); 
         
        return ret; 
    } 
     
   /// <summary>
   /// Flips y into GUI space (origin top left), then tests against the list area offset by the menu
   /// window's position from the last OnGUI pass.
   /// </summary>
   bool IsTouchInsideList(Vector2 touchPos) { 
        Vector2 flipped = new Vector2(touchPos.x, Screen.height-touchPos.y); 
 
        return new Rect(listMargin.x + ScrollAbout.x,                       
                        listMargin.y + ScrollAbout.y,        
                        listSize.x,                        
                        listSize.y).Contains(flipped); 
    } 

	/// <summary>
	/// Greys out the language buttons, sets every refresh flag after one second, and re-enables the
	/// buttons two seconds later, three seconds in all.
	/// </summary>
	IEnumerator WAITME() {
			DISABLE_ALL_LANG_BTNS = true;
		yield return new WaitForSeconds (1);
REFRESH_CURRENT_DATA_CARDIO = "1";	
REFRESH_CURRENT_DATA_DIGESTIVE = "1";	
REFRESH_CURRENT_DATA_ENDOCRINE = "1";	
REFRESH_CURRENT_DATA_MUSCULAR = "1";	
REFRESH_CURRENT_DATA_NERVOUS = "1";	
REFRESH_CURRENT_DATA_REPRODUCTIVE = "1";	
REFRESH_CURRENT_DATA_RESPIRATORY = "1";	
REFRESH_CURRENT_DATA_SKELETAL = "1";	
REFRESH_CURRENT_DATA_UNINARY = "1";	

		yield return new WaitForSeconds (2);
		DISABLE_ALL_LANG_BTNS = false;
	}

	
	// Shows a decoder's image and destroys the one that decoder showed before: each read of WWW.texture makes a new texture.
	public void SET_EXTRA_IMAGE(ref Texture2D shown, Texture2D image) {
		// image must not be the texture already held in shown, since the held texture is destroyed
		// before the assignment.
		if (shown != null) Destroy(shown);
		GUI_extra_image_Texture = shown = image;
	}

	/// <summary>
	/// Builds and sends one mail synchronously, so the calling GUI frame waits for the server.
	/// Subject order: field "FEEDBACK" first, then sender "IMAGE_USER_SUGGEST_MESSAGE" with
	/// image-link wording, otherwise a generic suggestion.
	/// </summary>
	void SEND_TRANSLATION_SUGGEST(string user__name,string suggest_field,string suggest_CONTENT) {
MailMessage mail = new MailMessage();

   mail.From = new MailAddress("feedback@mail.example");

        mail.To.Add("feedback@mail.example");

        if (suggest_field == "FEEDBACK") {
   mail.Subject = "GENERAL FEEDBACK from "+user__name;
   mail.Body =  "Hi brivirel admin : \n FROM ABOUT BOX : "+ suggest_field+" . THIS IS SUGGESTION : "+suggest_CONTENT+" <<<<<<<<<<<<<< end of user suggestion.";
        }else if (user__name == "IMAGE_USER_SUGGEST_MESSAGE") {
   mail.Subject = "SPECIFIC FEEDBACK from "+user__name;
   mail.Body =  "Hi brivirel admin : \n SUGGESTION FIELD : "+ suggest_field+" . THIS IS BETTER IMAGE LINK SUGGESTION : "+suggest_CONTENT+" <<<<<<<<<<<<<< end of user suggestion.";
        } else{
   mail.Subject = "SPECIFIC FEEDBACK from "+user__name;
   mail.Body =  "Hi brivirel admin : \n SUGGESTION FIELD : "+ suggest_field+" . THIS IS SUGGESTION : "+suggest_CONTENT+" <<<<<<<<<<<<<< end of user suggestion.";
}


    SmtpClient smtpServer = new SmtpClient("smtp.mail.example");
    smtpServer.Port = 26;
    string smtp = System.Environment.GetEnvironmentVariable("ANATOMY_SMTP");
    // ANATOMY_SMTP, when set, overrides the host and port as "host:port". A value without a colon
    // or with a non-numeric port throws here.
    if (!string.IsNullOrEmpty(smtp)) { smtpServer.Host = smtp.Split(':')[0]; smtpServer.Port = int.Parse(smtp.Split(':')[1]); }

   
    smtpServer.EnableSsl = false;
   

    smtpServer.Credentials = new System.Net.NetworkCredential("SMTP_USER_PLACEHOLDER","SMTP_PASSWORD_PLACEHOLDER");
        // The later assignment wins, so the connection is sent with SSL on.
        smtpServer.EnableSsl = true;
    // This callback is process-wide through ServicePointManager. It accepts a server certificate
    // only when there are no policy errors.
    ServicePointManager.ServerCertificateValidationCallback = delegate(object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };
    
    
    
   try {
       smtpServer.Send(mail);
   } catch (System.Exception ex) {
       // On failure the method returns before the flag below is cleared.
       Debug.Log("send failed: " + ex.Message);
       return;
   }
   
   
   Debug.Log("success");
// Clears the flag on the SkinTest found on the object named "menuObject".
GameObject.Find("menuObject").GetComponent<SkinTest>().SUGGEST_FORM2 = false;
}	

	/// <summary>
	/// 1 while a status change from a button waits for OnGUI to move the window; OnGUI clears it
	/// once the move is applied.
	/// </summary>
	int active_;


public string SELECT_LANG_DIALOG_VISIBLE = "YES";
public string IN_RIGHT_MENU = "NO";
	
	
	public string testURL = "null";

			/// <summary>
			/// A name and type pair, used only for the 20-entry array filled in Awake.
			/// </summary>
			public struct snNodeArray
	{			
		
		public string itemType;
		public string itemName;
		
		
		public snNodeArray(string itemType, string itemName)
		{
			this.itemType = itemType;
			this.itemName = itemName;
		}
	}
	
	
	
/// <summary>
/// Deletes a folder tree depth first. It makes each file normal so read-only files can be removed,
/// recurses into subfolders, then removes the now-empty folder without the recursive flag.
/// </summary>
public static  void DeleteDirectory(string target_dir)
    {
        string[] files = Directory.GetFiles(target_dir);
        string[] dirs = Directory.GetDirectories(target_dir);

        foreach (string file in files)
        {
            File.SetAttributes(file, FileAttributes.Normal);
            File.Delete(file);
        }

        foreach (string dir in dirs)
        {
            DeleteDirectory(dir);
        }

        Directory.Delete(target_dir, false);
    }
}
