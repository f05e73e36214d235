/*
 * Positions and draws a floating on-screen label for the camera's current target, plus a connector
 * line that the RenderHoverLabel script draws. Awake caches components found by fixed names or
 * tags and sets the label's sizes. Each OnGUI pass then runs DrawLabel, which projects the target
 * into screen space, clamps the rectangle between the side panel and the screen edges, draws the
 * buttons, name or quiz widgets inside a GUI group, and hands line endpoints to the line renderer.
 * Coroutines change shared state between passes: ExpandLabel and ShrinkLabel tween Label.rHeight,
 * while the Slide coroutines tween rectangleOffset, which RenderLabelRect adds to the computed
 * position. Quiz mode replaces the name and hierarchy with answer rows and forces the label to its
 * maximum height.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LabelControl : MonoBehaviour 
{
	/// <summary>
	/// Projects the line start and the rectangle's x position; the rectangle's y position and the
	/// sticky ghost point use Camera.main instead.
	/// </summary>
	private Camera cam;
	private MainCamera camScript;
	public Lang MULTI_LANG;
	public CHierarchyControl  CHIERARHY_LIST;
	private ColliderObject capsule;
	private CGUIArea GUIArea;
	private	object GUIControlScript;

	private QuizScript iQuizScript;
	private sceneControl sceneControl;
	private LoadSystemsScript LoadSystemsScript;
	
	private CLabel Label;

	/// <summary>
	/// Becomes true when an ExpandLabel coroutine finishes and false when a ShrinkLabel coroutine
	/// finishes; OnGUI compares it with the mouse position to decide which one to start.
	/// </summary>
	private bool expanded = false;
	
	/// <summary>
	/// Added to the computed rectangle position in RenderLabelRect. Its x is set to plus or minus
	/// rWidth when the target changes and is tweened by SlideToRight and SlideToLeft; its y is
	/// tweened by SlideUp and SlideDown.
	/// </summary>
	private Vector2 rectangleOffset;
	/// <summary>
	/// Subtracted together with rectangleOffset when the rectangle is placed; it is only ever
	/// zeroed, in Awake.
	/// </summary>
	private Vector2 offScreen;
	
	/// <summary>
	/// Holds the camera's target as of the previous DrawLabel call, so DrawLabel can detect a
	/// target change by comparing it with the new one.
	/// </summary>
	private Transform target;
	private Vector3 targetPosition;
	

	public bool bEnableRender;
	/// <summary>
	/// Set by CheckBoundaries when the unclamped rectangle crosses a screen edge; RenderLabelLine
	/// then builds the line from the ghost point in screenPoint.
	/// </summary>
	private bool bSticky = false;
	private bool bStickyRight;
	private RenderHoverLabel RenderHoverLabelScript;
	
	private Rect LabelRectangle;
	
	public Texture2D tStateTexture;
	public Texture2D tObjectState;
	public Texture2D tIsolateRegion;
	public Texture2D tIsolateGroup;
	public Texture2D tSlideButtonTexture;
	public Texture2D tSlideButtonTextureHide;
	public Texture2D tSlideButtonTextureShow;
	public Texture2D tExpandButtonTexture;
	public Texture2D tExpandedMax;
	public Texture2D tExpandedMin;
	public Texture2D tEyeSolid;
	public Texture2D tEyeHidden;
	public Texture2D tEyeMixed;
	public Texture2D tCurrentObjectState;
	public Texture2D	HoverLabelTexture;
	
	public Texture2D tRegionIncrease;
	public Texture2D tRegionDecrease;
	
	private Texture2D tBox;
	
	/// <summary>
	/// objectSide records which side of world x = 0 the target lies on (Right for x &gt;= 0).
	/// rectangleSide records the direction of the last slide, so MonitorRectState starts each slide
	/// only once per change.
	/// </summary>
	private side objectSide;
	private side rectangleSide;
	
	private Transform currentObject;
	private Transform previousObject;
	
	private Rect WindowRect;
	
	/// <summary>
	/// Corner of the clamped rectangle in screen coordinates, with y counted from the bottom and
	/// depth 1. Only MonitorRectPosition writes it, and only when a clamp fires, so otherwise it
	/// keeps its previous value.
	/// </summary>
	private Vector3 screenPoint;
	private Vector3 worldPoint;
	
	/// <summary>
	/// World-space height of the line's end point above the target; CalculateLinePoints adds it to
	/// the offset.
	/// </summary>
	private float yLineAngle = 0.25f;
	
	private Material lineMaterial;
	
	private GUIStyles Style;
	
	/// <summary>
	/// Base spacing unit. Margins use 2*padding = 10 px, and the name row width uses 8*padding = 40
	/// px.
	/// </summary>
	private int padding = 5;
	
	/// <summary>
	/// Shared instance fetched when the field is initialized; Awake sizes it, and RenderLabelRect
	/// draws it only while the label is expanded and no quiz runs.
	/// </summary>
	private	CHierarchyControl Hierarchy = CHierarchyControl.GetInstance();
	
	private	CGUIElement ObjectNameLabel;
	private	CGUIElement ExpandButton;
	private	CGUIElement viewState;
	private	CGUIElement ToggleLabelButton;
	
	private	int ResetButtonWidth;
	private	int ResetButtonHeight;
	
	[HideInInspector] 
	public 	bool bMaxExpanded;
	
	[HideInInspector] 
	public 	bool bMaxExpandFinished;
	
	[HideInInspector] 
	public 	int	_MAX_EXPAND;
	
	[HideInInspector] 
	public 	int	_MIN_EXPAND;
			
	/// <summary>
	/// The height ExpandLabel targets when the mouse enters the label: _MIN_EXPAND normally,
	/// _MAX_EXPAND after ToggleLabel maximizes the label.
	/// </summary>
	[HideInInspector] 
	public 	int currentExpandValue;

	/// <summary>
	/// Name of the last tooltip zone the mouse entered; TooltipTimer compares its own name against
	/// this after its delay.
	/// </summary>
	private	string tempTooltip;
			
	private	string lastCheck;
			
	private	bool	showTooltip;
			
	/// <summary>
	/// False while a rotating camera reports the target as obstructed; OnGUI then forces the line
	/// renderer off after DrawLabel has run.
	/// </summary>
	public	bool	bEnableRendering = true;
	
	[HideInInspector] 
	public	bool	changeObjectState;
			
	[HideInInspector] 
	public	bool	changeViewState;
	
	[HideInInspector] 
	public	bool	cycleGroups;
	
	/// <summary>
	/// Texture for the view-state button while capsule.isRestoreOver is false; SetStateTexture
	/// supplies it.
	/// </summary>
	private Texture2D		tDisabled;
	
 	/// <summary>
 	/// Gates everything in OnGUI; SetActive changes it.
 	/// </summary>
 	private bool display = false;
	
	public GUIStyle LabelStyle;
	public GUIStyle GeneralStyle;
	public GUIStyle SelectionStyle;
	public GUIStyle NormalStyle;
	public GUIStyle ButtonsStyle;
	
	public string ChooseCorrectAnswer ;                       
    public string Next ;             
    public string Quit ;       
    public string Reset ;       
    public string Results ;       
    public string Score ;       
	public string TryAgain ;     
	
	public string StartQuiz ;     
	public string StopQuiz  ;     
	
	 public string BodySystemsString  ;     
	 public string SearchString  ;     
	
			
	//---------------------------------------------------------------------
	public virtual void Awake()
	{

		display = true;
		
		// Path to the camera for raycast purposes.
		cam = (Camera)GameObject.FindWithTag("MainCamera").GetComponent("Camera");
		camScript = (MainCamera) GameObject.FindWithTag("MainCamera").GetComponent("MainCamera");
	
		MULTI_LANG =(Lang)GameObject.Find("MultiLang").GetComponent("Lang");
	
		// Path to the GUIControl script
		GUIControlScript = GameObject.FindWithTag("MainCamera").GetComponent("GUIControl");
		
		// Path to the capsule middles.
		capsule = (ColliderObject) GameObject.Find("ColliderObject").GetComponent("ColliderObject");
		
		GUIArea = CGUIArea.GetInstance();
		
		LoadSystemsScript=(LoadSystemsScript) GameObject.Find("LoadSystems").GetComponent("LoadSystemsScript");
		
		// Path to the QuizScript
		iQuizScript = (QuizScript) GameObject.Find("Quiz").GetComponent("QuizScript");
		
		// Path to the RenderHoverLabel script
		RenderHoverLabelScript = (RenderHoverLabel) GameObject.Find("LineRenderCamera").GetComponent("RenderHoverLabel");
		
		Style = (GUIStyles) GameObject.Find("GUIStyles").GetComponent("GUIStyles");
		
		sceneControl = (sceneControl)GameObject.FindWithTag("sceneControl").GetComponent("sceneControl");
				
		// Styles are copied from the GUIStyles component, so they replace any values set in the
		// inspector.
		LabelStyle  = Style.Labels;
		GeneralStyle = Style.QUIZ;
		SelectionStyle = Style.HierarchyYellowLabel;
		NormalStyle = Style.HierarchyWhiteLabel;
		ButtonsStyle = Style.QUIZ_BUTTONS;
		
		
		// These defaults hold only until the first DrawLabel call, which reloads them from
		// MULTI_LANG.
		ChooseCorrectAnswer = "Choose correct answer";
        Next = "NEXT ";             
        TryAgain = "Try Again"; 
		
		
		// Give a reference to the current target.
		target = camScript.currentTarget;

		rectangleOffset.x = 0;
		rectangleOffset.y = 0;

		offScreen.x = 0;
		offScreen.y = 0;
		
		// Covers the whole screen at the resolution current when Awake runs.
		WindowRect = new Rect(0,0,Screen.width,Screen.height);

		// The maximum expanded width of the rectangle.
		_MAX_EXPAND = 340;
		
		// The minimum expanded width of the rectangle.
		_MIN_EXPAND = 82;
		
		// Set the current expand width to the minimum.
	    currentExpandValue = _MIN_EXPAND;
		
		// Set maximized state to false on start.
		bMaxExpanded = false;
		bMaxExpandFinished  = false;
		expanded  = false;
		
		// Instanciate new variables of the classes.
		Label = new CLabel(239, 30);
		bStickyRight = false;
		
		// Name row inset 2*padding = 10 px from the left and padding = 5 px from the top. It is
		// rWidth - 40 wide and rHeight - 10 tall, which leaves the top-right corner free for the
		// toggle button.
		ObjectNameLabel = new CGUIElement(padding*2, padding, (int)(Label.rWidth - (padding * 8)), (int)(Label.rHeight - padding * 2),"ObjectNameLabel");
		
		// First of five 45-px buttons in a row at y 30. RenderLabelRect places the other four at x
		// 52, 97, 142 and 187, so each starts where the previous one ends.
		viewState = new CGUIElement(7, 30, 45, 45,"viewState");
		// A 30-px square placed at rWidth - 32, one pixel above the group's top edge, in the
		// top-right corner of the label.
		ToggleLabelButton = new CGUIElement((int)(Label.rWidth - 27 - padding), -1, 30, 30,"ToggleLabelButton");
		ExpandButton = new CGUIElement((int)(Label.rWidth - 40 - padding), padding, 20, 20,"ExpandButton");
		
		
		ResetButtonHeight = 20;
		ResetButtonWidth  = 20;
		
		int l_initialY = 81 ;
		
		// Arguments derive from the label geometry: x -2, y 81, width rWidth + 2, height
		// _MAX_EXPAND - 16*padding = 340 - 80 = 260.
		Hierarchy.Init(-2, l_initialY, (int)(Label.rWidth+2), (int) (_MAX_EXPAND - 16*padding), false);
		
		Hierarchy.tCurrentEyeTexture = tEyeSolid;
		Hierarchy.tEyeSolid = tEyeSolid;
		Hierarchy.tEyeHidden = tEyeHidden;
		
		tObjectState = tEyeSolid;
		
		showTooltip = false;
		
		bEnableRendering = true;
		
		
		changeObjectState = false;
		changeViewState = false;
		cycleGroups = false;
	
	}
	
 
	public virtual void OnGUI()
	{
		if ( display == true)
		{
			// Reports the current label rectangle, widened by 20 px, to the camera script on every
			// pass, before DrawLabel moves it.
			camScript.SetHierarchyLabelRect(new Rect(Label.rPosX,Label.rPosY,
	  				Label.rWidth+20,
					Label.rHeight));

			// Updates bEnableRendering only while the camera rotates; between rotations the last
			// value is kept.
			if (camScript.isRotationStarted == true)
			{
		    		if (sceneControl.ObstructingTarget () == true  )
					bEnableRendering = false;
					else
					bEnableRendering = true;
	  		}
			
			
		  // We are not attached with the current object.
	 if( camScript.currentTarget.name != "Center")
		{
			 // Line rendering is switched off before DrawLabel, and RenderLabelLine turns it back
			 // on with fresh endpoints. When the target is named Center, no label is drawn and the
			 // line stays off.
			 RenderHoverLabelScript.bEnableLineRender = false;
		 	bEnableRender = false;
			DrawLabel();	
		}// END if( camScript.currentTarget.name != "Center")
		else
		{

			RenderHoverLabelScript.bEnableLineRender = false;
			bEnableRender = false;
		}// END else
		
		
		Vector3 mousePos = Input.mousePosition;
		// Input.mousePosition counts y from the bottom and GUI rectangles count it from the top,
		// so y is flipped before the hit test.
		mousePos.y = Screen.height - mousePos.y;
		
		Rect rect = new Rect(Label.rPosX, Label.rPosY, Label.rWidth, Label.rHeight);
		
		// Hover expansion and shrinking are skipped while the label is maximized, so only
		// ToggleLabel can change its height then.
		if(!bMaxExpanded)
		{
			if( rect.Contains(mousePos) && !expanded)
			{
				StartCoroutine(ExpandLabel(currentExpandValue));
			}
			else if  (!rect.Contains(mousePos) && expanded )
			{
				StartCoroutine(ShrinkLabel());
			}
		}
		
		// Captured after DrawLabel, so GetRectangle returns the position with offsets applied and
		// a height that may be mid-animation.
		LabelRectangle = new Rect(Label.rPosX, Label.rPosY, Label.rWidth, Label.rHeight);
		
		
		// RenderLabelLine may have turned line rendering back on during DrawLabel; this forces it
		// off again while the target is obstructed.
		if( bEnableRendering == false )
		RenderHoverLabelScript.bEnableLineRender = false;
	  } // enfDisplay
	  
	} // end OnGUI
	
	
	///////////////////////////////////////////////////////////////////////////////////////// 
	public virtual Rect GetRectangle()
	{
		return LabelRectangle;
	} // END public Rect GetRectangle()
	
	
	// Expand the label.
	public virtual IEnumerator ExpandLabel(int value  )
	{
		// t grows by 5*deltaTime each frame, so the loop lasts about 0.2 s. Each frame lerps from
		// the current height toward value with the growing t, and Mathf.Lerp clamps t at 1, so the
		// last frame lands exactly on value. At 60 fps the first step has t ≈ 0.083, which takes a
		// height of 30 toward 82 to about 34.3.
		float t =0;
		while(t < 1)
		{
			t += Time.deltaTime * 5;
			
			Label.rHeight = Mathf.Lerp(Label.rHeight, value, t);
			
			yield return null;
		}
		
		// t is at least 1 when the loop exits, so this runs on every completion, whether
		// ToggleLabel or a hover started the expansion.
		if(t > .99f) {
						expanded = true;
						bMaxExpandFinished = true;
					}
	} // END public IEnumerator ExpandLabel( value : int )

	
	
	// Shrink the label
	public virtual IEnumerator ShrinkLabel()
	{
		float t =0;
		while(t < 1)
		{
			t += Time.deltaTime * 5;
			
			// Uses the same easing as ExpandLabel but always ends at height 30, whatever
			// currentExpandValue holds.
			Label.rHeight = Mathf.Lerp(Label.rHeight, 30, t);
			
			yield return null;
		}
		
				
		if(t > .99f)
			expanded = false;
		
	} // END public IEnumerator ShrinkLabel()
	
	
	
	//---------------------------------------------------------------------
	public virtual void DrawLabel()
	{
		// Localized strings are reloaded on every call, so a language change shows on the next
		// pass.
		ChooseCorrectAnswer = MULTI_LANG.SMALL_item_choose_correct_answer;
		Next =  MULTI_LANG.SMALL_item_next;// less space on the button
		Quit = MULTI_LANG.SMALL_item_quit_;
		Reset = MULTI_LANG.SMALL_item_reset;
		Results = MULTI_LANG.SMALL_item_results;
		TryAgain = MULTI_LANG.SMALL_item_try_again_;
		Score = MULTI_LANG.SMALL_item_your_score_is;
        
		// currentObject receives the target from the previous call before target is refreshed.
		// previousObject then equals the new target, so the comparison below is true only on the
		// first call after the camera switches targets.
		currentObject = target;
		target = camScript.currentTarget;
		targetPosition = camScript.targetPosition;
		previousObject = target;
		


		if (previousObject != currentObject)
		{	
			// On a target change, the horizontal offset is preset to +rWidth for targets at x >= 0
			// and to -rWidth otherwise. This happens only while the camera's X rotation is at or
			// above 270 or at or below 90; at other angles the old offset stays.
			if(target.position.x >= 0)
			{	
				if(camScript.GetXRot() >= 270 || camScript.GetXRot() <= 90)	
					rectangleOffset.x = (float)Label.rWidth;
			}
			else
			{
				if(camScript.GetXRot() >= 270 || camScript.GetXRot() <= 90)	
					rectangleOffset.x = (float)-Label.rWidth;
			}
			rectangleOffset.y = 0;
			
			// Resetting rectangleSide from Right to Left lets MonitorRectState start a fresh
			// SlideToRight when the camera is in the front range.
			if( rectangleSide  == side.Right)
				rectangleSide = side.Left;
		}
		
		// The order matters. The rectangle position comes from the line's endPoint,
		// CheckBoundaries sees the position before clamping, the clamp writes screenPoint for the
		// sticky line, and the draw adds rectangleOffset after clamping.
		CalculateLinePoints();
		CalculateRectPoints();
		CheckBoundaries();
		MonitorRectPosition();
		RenderLabelRect();
		RenderLabelLine();
		
		MonitorRectState();
		
	}// END public void DrawLabel()
	

	
	//---------------------------------------------------------------------
	// Calculates the Start Point and End Point of the render line.
	public virtual void CalculateLinePoints()
	{
		
		Vector3 offsetPoint;
		
		// Calculate the End Point of the Line.
		var targetDistance = camScript.distance/5;
		
		// This is for the left panel.
		if(target.position.x >= 0)
	   {

			if (camScript.GetXRot() >= 270  || camScript.GetXRot() <= 90 )
				offsetPoint = new Vector3( -targetDistance, yLineAngle, 0);
			else
				offsetPoint = new Vector3( -targetDistance, yLineAngle, 0);	
			objectSide = side.Right;

		}

		else
		{
			if (camScript.GetXRot() >= 270 || camScript.GetXRot() <= 90)
				offsetPoint = new Vector3( targetDistance, yLineAngle, 0);
			else
				offsetPoint = new Vector3( targetDistance, yLineAngle, 0);	

			objectSide = side.Left;
		}
		

		// Calculate the End Point of the Line
		Label.startPoint =  targetPosition;
		Label.endPoint = (offsetPoint + Label.startPoint);
		
		// Convert the line's start point from a 3d world point to a 2d screen point
		Vector3 screenPoint = cam.WorldToScreenPoint(Label.startPoint);
		// The marker is drawn at the start point's projected x and y.
		RenderCircle((int)screenPoint.x, (int)screenPoint.y);
		
	}// END public void CalculateLinePoints()
	
	
	
	//---------------------------------------------------------------------
	// Calculates the position of the Label rectangle on the screen.
	public virtual void CalculateRectPoints()
	{
		Vector3 screenPoint;
		
		// If the end point lies at world x > 0, the rectangle's left edge sits on its projection;
		// otherwise its right edge does.
		if(Label.endPoint.x > 0 )
		{
			screenPoint = cam.WorldToScreenPoint(Label.endPoint);
			Label.rPosX = screenPoint.x;
		}
		else
		{
			screenPoint = cam.WorldToScreenPoint(Label.endPoint);
			Label.rPosX = screenPoint.x - Label.rWidth;
		}
		
		screenPoint = Camera.main.WorldToScreenPoint(Label.endPoint);
		// turn around the y (vertical coordinate) so it is upside up
		screenPoint.y = Screen.height - screenPoint.y;	
		Label.rPosY = screenPoint.y - Label.rHeight;
		
	}// END public void CalculateRectPoints()
	
	


	//---------------------------------------------------------------------
	// Check if the Label rectangle or any part of it goes ouside of the Screen
	public virtual void CheckBoundaries()
	{
		// check if the rectangle goes out of bounds.
		if( Label.rPosX < 0 || Label.rPosX > Screen.width || Label.rPosY < 0 || Label.rPosY > Screen.height - Label.rHeight)
		{
			bSticky = true;
		}
		else
			bSticky = false;
						
	}// END public void CheckBoundaries()
	
	
	
	//---------------------------------------------------------------------
	public virtual void MonitorRectPosition()
	{

		// Set the rectangle on a unique point.
		if(objectSide == side.Right)
		{
			if (sceneControl.inEmbed == true)
			{
				if (Screen.fullScreen == true)
				{
					if (Label.rPosX < (GUIArea.W + GUIArea.x + 2*padding))
					{
		 				Label.rPosX = GUIArea.W+ GUIArea.x + 2*padding;
						// Records the rectangle's right edge and bottom edge in bottom-origin
						// screen coordinates for the sticky line.
						screenPoint = new Vector3(Label.rPosX+Label.rWidth,Screen.height-Label.rPosY-Label.rHeight,1);
					}
				}
				
			}
			else if (Label.rPosX < (GUIArea.W + GUIArea.x +  2*padding)) 
			{
		 		Label.rPosX = GUIArea.W+ GUIArea.x + 2*padding;
				screenPoint = new Vector3(Label.rPosX+Label.rWidth,Screen.height-Label.rPosY-Label.rHeight,1);
			}
			
			// With the +rWidth offset that SlideToRight gives this side, rPosX = Screen.width -
			// 2*rWidth draws the box flush with the right edge. At width 1024 and rWidth 239,
			// rPosX 546 draws the box from 785 to 1024.
			if (Label.rPosX > (Screen.width-2*Label.rWidth)) 
				{
					Label.rPosX = Screen.width-2*Label.rWidth;
					screenPoint = new Vector3(Label.rPosX+Label.rWidth,Screen.height-Label.rPosY-Label.rHeight,1);
				}
		}
		else if(objectSide == side.Left)
		{
			if (sceneControl.inEmbed == true)
				{
				if (Screen.fullScreen == true)
					{
						// The limit includes rWidth so that, after the -rWidth offset SlideToRight
						// gives this side, the drawn left edge meets the panel edge plus
						// 2*padding.
						if (Label.rPosX < (Label.rWidth + (GUIArea.W + GUIArea.x + 2*padding)))
						{
		 					Label.rPosX = Label.rWidth+(GUIArea.W+ GUIArea.x + 2*padding);
							// For this side the recorded corner is the rectangle's left edge.
							screenPoint = new Vector3(Label.rPosX,Screen.height-Label.rPosY-Label.rHeight,1);
						}
					}
				}	
			
			else if (Label.rPosX < (Label.rWidth + (GUIArea.W +GUIArea.x + 2*padding))) 
			{
		 		Label.rPosX = Label.rWidth+(GUIArea.W+GUIArea.x + 2*padding);
				screenPoint = new Vector3(Label.rPosX,Screen.height-Label.rPosY-Label.rHeight,1);
			}

			// With a zero offset this keeps the whole box on screen; with the -rWidth offset it
			// stops a full rWidth short of the right edge.
			if (Label.rPosX > (Screen.width-Label.rWidth))
				{
					Label.rPosX = Screen.width-Label.rWidth;
					screenPoint = new Vector3(Label.rPosX,Screen.height-Label.rPosY-Label.rHeight,1);
				}			
		}
		
  		
		
		// Keeps a 10-px margin at the top; the corner recorded afterwards is the bottom edge.
		if (Label.rPosY < 2*padding)  
			{
				Label.rPosY =2*padding;
				if(objectSide == side.Left)
					screenPoint = new Vector3(Label.rPosX,Screen.height-Label.rPosY-Label.rHeight,1);
				else if(objectSide == side.Right)
					screenPoint = new Vector3(Label.rPosX+Label.rWidth,Screen.height-Label.rPosY-Label.rHeight,1);
			}
			
		// Keeps a 10-px margin at the bottom; here screenPoint takes Screen.height - rPosY, which
		// is the top edge of the clamped box.
		if (Label.rPosY > (Screen.height-Label.rHeight-2*padding))
			{
				Label.rPosY = Screen.height-Label.rHeight-2*padding;
				if(objectSide == side.Left)
					screenPoint = new Vector3(Label.rPosX,Screen.height-Label.rPosY,1);
				else if(objectSide == side.Right)
					screenPoint = new Vector3(Label.rPosX+Label.rWidth,Screen.height-Label.rPosY,1);
			}
	}// END public void MonitorRectPosition()
	
	
	
	
	
	
	//---------------------------------------------------------------------
	public virtual  void RenderCircle(int xpos, int ypos)
	{
		// Draws a 10x10 texture centred on the given point, and only while the camera is still.
		if ( camScript.isMoving ==false )
		{
			GUI.DrawTexture(new Rect(xpos - 5 ,ypos - 5, 10, 10),  camScript.CircleTexture);
		}
	}// END public void RenderCircle(int xpos, int ypos)
	
	
	
	//---------------------------------------------------------------------
	public virtual void RenderLabelLine()
	{
		// Records that the line was handed off this pass; OnGUI clears it before the next
		// DrawLabel.
		bEnableRender = true;
	
			if(!bSticky)
			{
				// In the normal case the renderer takes this Label with the start and end points
				// from CalculateLinePoints.
				RenderHoverLabelScript.bEnableLineRender = true;
				RenderHoverLabelScript.Label = Label;
			}//END if(!bSticky)
			else
			{
				// Calculate the unity world point that will represent the ghost rectangle.
				worldPoint = Camera.main.ScreenToWorldPoint(screenPoint);
				
				RenderHoverLabelScript.Label.startPoint.x = worldPoint.x;
				RenderHoverLabelScript.Label.startPoint.y = worldPoint.y;
				RenderHoverLabelScript.Label.startPoint.z = worldPoint.z;
				RenderHoverLabelScript.Label.endPoint.x = camScript.targetPosition.x;
				RenderHoverLabelScript.Label.endPoint.y = camScript.targetPosition.y;
				RenderHoverLabelScript.Label.endPoint.z = camScript.targetPosition.z;
				
				// The ghost endpoints are written into the renderer's current Label before that
				// Label is replaced with this one.
				RenderHoverLabelScript.Label = Label;
				RenderHoverLabelScript.bEnableLineRender = true;
			} // END else
		
	}// END public void RenderLabelLine()
	
	
	
	/// <summary>
	/// A renderer that is enabled with material alpha below 1 gives the mixed eye, an enabled one
	/// gives the solid eye, and a missing or disabled one gives the hidden eye. Only the alpha of
	/// the material is checked.
	/// </summary>
	public virtual void CheckObjectStateTexture()
	{
		if(camScript.currentTarget.GetComponent<Renderer>() && camScript.currentTarget.GetComponent<Renderer>().enabled)
		{
			if (camScript.currentTarget.GetComponent<Renderer>().material.color.a <1)
			{	
				tObjectState = tEyeMixed;	
				return;
			}
		}
		 if(camScript.currentTarget.GetComponent<Renderer>() && camScript.currentTarget.GetComponent<Renderer>().enabled)
			tObjectState = tEyeSolid;
		else 
			tObjectState = tEyeHidden;
	}
	
	
	
	//---------------------------------------------------------------------
	// Draws the rectangle with the information and the GUI buttons.
	public virtual void RenderLabelRect()
	{
		CheckObjectStateTexture();
		
		// Offsets are added after clamping, so a slide can carry the drawn box past the clamp
		// limits by up to rectangleOffset.
		Label.rPosX +=  (rectangleOffset.x - offScreen.x);
		Label.rPosY +=  (rectangleOffset.y - offScreen.y);
		
		
		// While the camera moves, the group, buttons and text are skipped for that pass, but
		// tooltip handling below still runs.
		if( camScript.isMoving == false)
		{
			
			// Start of the group of elements
			GUI.BeginGroup (new Rect ( Label.rPosX, Label.rPosY, Label.rWidth, Label.rHeight));
			
			// Draw the main empty box.
			GUI.Box (new Rect (0,0,Label.rWidth,Label.rHeight),string.Empty);
			

			if( capsule.isRestoreOver == true )
			{
								// The view-state button acts only while capsule.isRestoreOver is
								// true; otherwise it shows tDisabled and a click does nothing.
								if (GUI.Button(viewState.GetRectangle(),tStateTexture, Style.LABEL_BUTTON_LEFT))
								{
									sceneControl.ChangeViewState();
								}
			}
			else
			{
					if( GUI.Button (viewState.GetRectangle(), tDisabled, Style.LABEL_BUTTON_LEFT)  )
					{
						
					}
			}
			

			// The second GUIContent argument is a tooltip, which feeds GUI.tooltip for the display
			// at the end of this method.
			if (GUI.Button(new Rect ( 52, 30, 45, 45), new GUIContent(tIsolateGroup, MULTI_LANG.SMALL_item_Groups_G_), Style.LABEL_BUTTON_MIDDLE)) {
				sceneControl.IsolateGroupsFromSystem();
			}
		

         	if (GUI.Button(new Rect ( 97, 30, 45, 45), new GUIContent(tCurrentObjectState, MULTI_LANG.SMALL_item_groups_o), Style.LABEL_BUTTON_MIDDLE)) {
        	    sceneControl.ChangeObjectsState(camScript.currentTarget,true);
			}
			
			// RepeatButton returns true on every pass while it is held. Each pass therefore starts
			// another IncreaseCutDistance coroutine and reruns the removal around the current
			// target position.
			if (GUI.RepeatButton(new Rect ( 142, 30, 45, 45), new GUIContent(tRegionIncrease,MULTI_LANG.SMALL_item_increase_region) ,Style.LABEL_BUTTON_MIDDLE))
			{
				StartCoroutine(camScript.IncreaseCutDistance());
				sceneControl.RemoveObjectsOutsideCutoffDistance(camScript.targetPosition);
			}
		
			if (GUI.RepeatButton(new Rect ( 187, 30, 45, 45), new GUIContent(tRegionDecrease,MULTI_LANG.SMALL_item_decrease_region), Style.LABEL_BUTTON_RIGHT))
			{
				StartCoroutine(camScript.DecreaseCutDistance());
				sceneControl.RemoveObjectsOutsideCutoffDistance(camScript.targetPosition);
			}
		

			// With the quiz off, the label shows the target's name, the toggle button and, when
			// expanded, the hierarchy.
			if(sceneControl.GetQuizState() == quizState.off )
			{
				string systemName = string.Empty;
				
				// We do not want to have Center shown in the Label.
				string targetName = (camScript.currentTarget).ToString();
				targetName = targetName.Replace(" (UnityEngine.Transform)", string.Empty);
				
							// Each DECODER_ component on MainCamera is asked in turn, stopping at
							// the first answer other than "none". If every one returns "none", the
							// label shows that string.
							systemName = ((DECODER_SKELETAL__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_SKELETAL__))).DECODER_LANG(targetName);
							if(systemName=="none")systemName = ((DECODER_ENDOCRINE__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_ENDOCRINE__))).DECODER_LANG(targetName);
							if(systemName=="none")systemName = ((DECODER_MUSCULAR__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_MUSCULAR__))).DECODER_LANG(targetName);
							if(systemName=="none")systemName = ((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_CARDIOVASCULAR__))).DECODER_LANG(targetName);
							if(systemName=="none")systemName = ((DECODER_DIGESTIVE__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_DIGESTIVE__))).DECODER_LANG(targetName);
							if(systemName=="none")systemName = ((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_CARDIOVASCULAR__))).DECODER_LANG(targetName);
							if(systemName=="none")systemName = ((DECODER_NERVOUS__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_NERVOUS__))).DECODER_LANG(targetName);
							if(systemName=="none")systemName = ((DECODER_REPRODUCTIVE__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_REPRODUCTIVE__))).DECODER_LANG(targetName);
							if(systemName=="none")systemName = ((DECODER_RESPIRATORY__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_RESPIRATORY__))).DECODER_LANG(targetName);
							if(systemName=="none")systemName = ((DECODER_UNINARY__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_UNINARY__))).DECODER_LANG(targetName);
				
				// Draw the main Lab
				GUI.Label(ObjectNameLabel.GetRectangle(), systemName, LabelStyle);
				
				if (GUI.Button(ToggleLabelButton.GetRectangle(), tExpandButtonTexture, Style.LABEL_TOGGLE_HIERARCHY))
					ToggleLabel();
				
				// Hierarchy.Start runs on each pass while expanded is true and the camera is
				// neither dragging nor zooming.
				if(expanded && !camScript.mouseDragged && !camScript.isZooming)
				Hierarchy.Start();  
			}
			else
			{
				// if the label is expanded maximize it so we can fit the quiz
				if(bMaxExpanded == false)
				ToggleLabel();
				
				
				// Draw the main Lab
				GUI.Label(ObjectNameLabel.GetRectangle(), ChooseCorrectAnswer, LabelStyle);

				// Once the quiz has ended, only the score, retry, quit and optional purchase
				// buttons are drawn.
				if (iQuizScript.bQuizEnded == true )
				{
					GUI.Label(new Rect(iQuizScript.finalscore.GetRectangle()), Score +" " + iQuizScript.CalculateScore() + "%", GeneralStyle);

					if( GUI.Button(new Rect(iQuizScript.btnStartOver.GetRectangle()), TryAgain, GeneralStyle) )
					iQuizScript.ResetQuiz();
				
					if( GUI.Button(new Rect(iQuizScript.btnQuit.GetRectangle()), Quit, GeneralStyle) )
					iQuizScript.QuitQuiz();
					
					if(iQuizScript.LimitedQuizVersion == true )
					{
						if( GUI.Button(new Rect(iQuizScript.btnLinkToUnlimitedQuizVersion.GetRectangle()), "Click To Purchase Unlimited Version\nAll Systems Available", Style.QUIZ_PURCHASE) )
						iQuizScript.OpenPurchasePage();
					}
				}
				else
				{
				
								// Answer rows reuse the quiz's checkbox and label template
								// rectangles, shifted down 20 px per index. Each answer name goes
								// through the same decoder chain as the target name.
								for(int i=0; i < iQuizScript.answersArray.length ; i++)
								{
									// Draw the text field for each Array element;
									
									
									string answerName = string.Empty;
									
									
									 answerName = ((DECODER_SKELETAL__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_SKELETAL__))).DECODER_LANG(((Object)iQuizScript.answersArray[i]).name);
									 if(answerName=="none")answerName = ((DECODER_ENDOCRINE__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_ENDOCRINE__))).DECODER_LANG(((Object)iQuizScript.answersArray[i]).name);
									 if(answerName=="none")answerName = ((DECODER_MUSCULAR__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_MUSCULAR__))).DECODER_LANG(((Object)iQuizScript.answersArray[i]).name);
									if(answerName=="none")answerName = ((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_CARDIOVASCULAR__))).DECODER_LANG(((Object)iQuizScript.answersArray[i]).name);
									 if(answerName=="none")answerName = ((DECODER_DIGESTIVE__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_DIGESTIVE__))).DECODER_LANG(((Object)iQuizScript.answersArray[i]).name);
									if(answerName=="none")answerName = ((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_CARDIOVASCULAR__))).DECODER_LANG(((Object)iQuizScript.answersArray[i]).name);
									if(answerName=="none")answerName = ((DECODER_NERVOUS__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_NERVOUS__))).DECODER_LANG(((Object)iQuizScript.answersArray[i]).name);
									if(answerName=="none")answerName = ((DECODER_REPRODUCTIVE__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_REPRODUCTIVE__))).DECODER_LANG(((Object)iQuizScript.answersArray[i]).name);
									if(answerName=="none")answerName = ((DECODER_RESPIRATORY__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_RESPIRATORY__))).DECODER_LANG(((Object)iQuizScript.answersArray[i]).name);
									if(answerName=="none")answerName = ((DECODER_UNINARY__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_UNINARY__))).DECODER_LANG(((Object)iQuizScript.answersArray[i]).name);
									
			
									// The selected row uses the CHECKED and yellow styles, and
									// clicking either part unselects it; every other row selects
									// its own index.
									if(i == iQuizScript.GetSelected())
									{
								
										if( GUI.Button(new Rect(iQuizScript.checkbox.GetX(), iQuizScript.checkbox.GetY() + i*20, iQuizScript.checkbox.GetWidth(),iQuizScript.checkbox.GetHeight()), string.Empty, Style.CHECKED) )
											iQuizScript.Unselect();
									
										if( GUI.Button(new Rect(iQuizScript.label.GetX(), iQuizScript.label.GetY() + i*20, iQuizScript.label.GetWidth(),iQuizScript.label.GetHeight()), answerName, SelectionStyle) )
											iQuizScript.Unselect();
									}
									
									else
									{
										if( GUI.Button(new Rect(iQuizScript.checkbox.GetX(), iQuizScript.checkbox.GetY() + i*20, iQuizScript.checkbox.GetWidth(),iQuizScript.checkbox.GetHeight()), string.Empty, Style.UNCHECKED) )
											iQuizScript.Select(i);
									
										if( GUI.Button(new Rect(iQuizScript.label.GetX(), iQuizScript.label.GetY() + i*20, iQuizScript.label.GetWidth(),iQuizScript.label.GetHeight()), answerName, NormalStyle) )
											iQuizScript.Select(i);
									}
									
									
									
								} // END for(int i=0; i < iQuizScript.answersArray.length ; i++)
			
							if(iQuizScript.LimitedQuizVersion == true )
							{
								if( GUI.Button(new Rect(iQuizScript.limitedversioninfo.GetRectangle()), "Click To Purchase Unlimited Version", Style.QUIZ) )
								iQuizScript.OpenPurchasePage();
							}
				
								
								if( GUI.Button(new Rect(iQuizScript.btnQuitQuiz.GetRectangle()), Quit, ButtonsStyle) )
								iQuizScript.QuitQuiz();
				
								if( GUI.Button(new Rect(iQuizScript.btnResetQuiz.GetRectangle()), Reset, ButtonsStyle) )
								iQuizScript.ResetQuiz();
								
								// On the last question the button reads Results; otherwise it
								// shows the Next text and progress, so question 3 of 10 shows the
								// text followed by "3/10".
								if(iQuizScript.GetQuestionCount() == iQuizScript.GetQuestionNumber() )
								{
									if( GUI.Button(new Rect(iQuizScript.btnNextQuestion.GetRectangle()), Results, ButtonsStyle) )
									iQuizScript.NextQuestion();
								}
								else
								{
									if( GUI.Button(new Rect(iQuizScript.btnNextQuestion.GetRectangle()), Next + iQuizScript.GetQuestionNumber()+"/"+iQuizScript.GetQuestionCount(), ButtonsStyle) )
									iQuizScript.NextQuestion();
								}
				
				} // END else
				
			}
			
			// EndGroup sits in the same branch as BeginGroup, so the two always pair up.
			GUI.EndGroup();
		}
		
		CheckTooltips();
		
		 // The tooltip sits 12 px right of the cursor, with y flipped from the bottom-origin mouse
		 // position. It is as wide as the text and 20 px tall.
		 if(showTooltip && GUI.tooltip != string.Empty)
		{
			Vector2 size;
			size = Style.TOOLTIPS_SMALL.CalcSize(new GUIContent(GUI.tooltip));           
			GUI.Label(new Rect(Input.mousePosition.x+12,Screen.height-(Input.mousePosition.y),size.x,20), GUI.tooltip,Style.TOOLTIPS_SMALL);
		}
		
			
	}// END public void RenderLabelRect()
	

	public virtual void ChangeViewStateFunction()
	{
		// Only raises the public flag; within this class it is otherwise just reset in Awake.
		changeViewState = true;
	}
	
	public virtual void ChangeObjectStateFunction()
	{
		changeObjectState = true;
	}	
	
	public virtual void CycleThroughGroups()
	{
		cycleGroups = true;
	}
	
	
	public virtual void SetStateTexture( Texture2D tex)
	{
		// Supplies the texture the view-state button shows while it is inactive.
		tDisabled = tex;
	}
	
	// Sets the parameter in the label
	public virtual void SetObjectSide( side orientation )
	{
		// CalculateLinePoints overwrites this on the next DrawLabel, so the value lasts only until
		// then.
		objectSide = orientation;
	}
	
	public virtual void ResetLabelRectangleOffset()
	{
		// The rectangle then sits at its computed position until the next slide or target change.
		rectangleOffset = new Vector2(0,0);
	}
	
	public virtual void SetActive( bool value)
	{
		// While false, OnGUI does nothing, including the line-renderer updates.
		display = value;
	}
		
	public virtual  void ToggleLabel()
	{
		// Maximizing hides the panel hierarchy and shows the label's own hierarchy.
		// bMaxExpandFinished stays false until ExpandLabel completes.
		bMaxExpanded = !bMaxExpanded;
		
		// if true expand
	if( bMaxExpanded	)
		{
		sceneControl.SetPanelHierarchyVisibleStatus(false);
		sceneControl.SetLabelHierarchyVisibleStatus(true);
		tExpandButtonTexture = tExpandedMin;
		currentExpandValue = _MAX_EXPAND;
		// Used to check of the label has been maximized. needed by the tooltipsystem to display properly..
		bMaxExpandFinished = false;
		StartCoroutine(ExpandLabel(currentExpandValue));
		}
		else
		{ //  shrink
		// Make the Tabs visible
		LoadSystemsScript.SystemsStatus(true);
		sceneControl.SetPanelHierarchyVisibleStatus(true);
		tExpandButtonTexture = tExpandedMax;
		currentExpandValue = _MIN_EXPAND;
		// The collapse ends at height 30; _MIN_EXPAND only becomes the target for the next hover
		// expansion.
		StartCoroutine(ShrinkLabel());
		}
	}//END ToggleLabel()
	
	
	public virtual void UpdateSlideButtonTexture()
	{
		// Chooses the Hide texture while the GUI area is not visible and the Show texture
		// otherwise.
		if(GUIArea.visible == false )
			tSlideButtonTexture = tSlideButtonTextureHide;
		else
			tSlideButtonTexture = tSlideButtonTextureShow;
	}
	
	
	/// <summary>
	/// Event.current.mousePosition is already in GUI coordinates, so no flip is needed. The zones
	/// are 40-px squares at x offsets 10, 55, 100, 145 and 190 and y offset 30. Inside the label
	/// but between zones, nothing changes.
	/// </summary>
	public virtual void CheckTooltips()
	{
		
		if(Label.GetRectangle().Contains(Event.current.mousePosition))
		{
				 //Change view state
				if (new Rect(Label.GetX() + 10,Label.GetY()+30,40,40).Contains(Event.current.mousePosition))
				{
					StartCoroutine(TooltipTimer("Change view state (V)"));
					tempTooltip =  "Change view state (V)";
				} 
			
				if (new Rect(Label.GetX() + 55,Label.GetY()+30,40,40).Contains(Event.current.mousePosition)) 
				{
					StartCoroutine(TooltipTimer("Reset view (R)"));
					tempTooltip =  "Reset view (R)";
				}
				
				if (new Rect(Label.GetX() + 100,Label.GetY()+30,40,40).Contains(Event.current.mousePosition))
				{
					StartCoroutine(TooltipTimer("Change object state (O)"));
					tempTooltip =  "Change object state (O)";
				}
				
				if (new Rect(Label.GetX() + 145,Label.GetY()+30,40,40).Contains(Event.current.mousePosition))
				{
					StartCoroutine(TooltipTimer("zoom"));
					tempTooltip =  "zoom";
				}
			
				if (new Rect(Label.GetX() + 190,Label.GetY()+30,40,40).Contains(Event.current.mousePosition))
				{
					StartCoroutine(TooltipTimer("toggle hierarchy"));
					tempTooltip =  "toggle hierarchy";
				}
		}// End if(Label.GetRectangle().Contains(Event.current.mousePosition))
		else
				showTooltip = false;
	}
	
	/// <summary>
	/// After one second, the tooltip shows only if tempTooltip still names this zone, meaning no
	/// other zone was entered since. Each pass over a zone starts another timer.
	/// </summary>
	public virtual  IEnumerator TooltipTimer(string tooltipName)
	{	
		
			yield return new WaitForSeconds(1);
		
			if( tooltipName == tempTooltip)
			showTooltip = true ;
			else
			{
			showTooltip = false ;
			tooltipName = string.Empty;
			}
	}
		
	public virtual Rect GetRect()
	{
		// Returns the live label rectangle trimmed by 15 px at the bottom.
		return new Rect(Label.rPosX, Label.rPosY,Label.rWidth,Label.rHeight - 15);
	}

	//---------------------------------------------------------------------
	public virtual void GrabPixels()
	{ 
		int w =250, h =250;
		
		// Grab pixels in region
		Texture2D texture = new Texture2D(w,h, TextureFormat.RGB24, false);
		// ReadPixels copies a 220x220 block of the active render target, starting at (5, 500) with
		// y counted from the bottom, into the 250x250 texture at (10, 10); Apply uploads the
		// change.
		texture.ReadPixels(new Rect(5, 500, 220, 220), 10, 10);
		texture.Apply();
		
		Texture2D screenshotTexture = texture;		
	}
	
	
	public virtual void _ToggleLabel()
	{
		// Works like ToggleLabel but clears the hierarchy search first and leaves the panel and
		// tab visibility alone.
		Hierarchy.ClearSearch();
		
		bMaxExpanded = !bMaxExpanded;
		if( bMaxExpanded	)
		{
			tExpandButtonTexture = tExpandedMin;
			currentExpandValue = _MAX_EXPAND;
			StartCoroutine(ExpandLabel(currentExpandValue));
		}
		else
		{
			tExpandButtonTexture = tExpandedMax;
			currentExpandValue = _MIN_EXPAND;
			StartCoroutine(ShrinkLabel());
		}
	}// END ToggleLabel()
	
	
	
	
	//---------------------------------------------------------------------
	public virtual  void MonitorRectState()
	{
		// Both object sides follow the same rule. A rotation at or above 270 or at or below 90,
		// with rectangleSide Left, starts SlideToRight. A rotation strictly between 90 and 270,
		// with rectangleSide Right, starts SlideToLeft. For example, at 120 with Right the label
		// slides left, and nothing more happens until the rotation returns to the front range.
		if(objectSide == side.Left)
		{
			if((camScript.GetXRot() >= 270 || camScript.GetXRot() <= 90) && rectangleSide == side.Left)
			{
				// StartCoroutine runs the slide up to its first yield before the next line updates
				// rectangleSide, so the coroutine's first check still sees the old side.
				StartCoroutine(SlideToRight());	
				rectangleSide = side.Right;
			}
			

			if( camScript.GetXRot() < 270 && camScript.GetXRot() > 90 && rectangleSide == side.Right)
			{
				StartCoroutine(SlideToLeft());
				rectangleSide = side.Left;
			}
			else if( camScript.GetXRot() > 90 && camScript.GetXRot() < 270 && rectangleSide == side.Right)
			{
	 			StartCoroutine(SlideToLeft());	
				rectangleSide = side.Left;
			}
		}
		
		if(objectSide == side.Right)
		{
			if((camScript.GetXRot() >= 270 || camScript.GetXRot() <= 90) && rectangleSide == side.Left)
			{
				StartCoroutine(SlideToRight());	
				rectangleSide = side.Right;
			}
			

			if( camScript.GetXRot() < 270 && camScript.GetXRot() > 90 && rectangleSide == side.Right)
			{
				StartCoroutine(SlideToLeft());
				rectangleSide = side.Left;
			}
			else if( camScript.GetXRot() > 90 && camScript.GetXRot() < 270 && rectangleSide == side.Right)
			{
	 			StartCoroutine(SlideToLeft());	
				rectangleSide = side.Left;
			}			
		}
	}// END public void MonitorRectState()
	
	
	//---------------------------------------------------------------------
	public virtual  IEnumerator SlideToRight()
	{
		// Tweens rectangleOffset.x toward -rWidth for Left objects and toward +rWidth for Right
		// objects. It lerps from the current value each frame, as ExpandLabel does, over about 0.2
		// s.
		float t;
		if (objectSide == side.Left)
		{
			if(rectangleSide == side.Right)
			{
				t = 0;
				while(t < 1)
				{
					t += Time.deltaTime * 5;
				
					rectangleOffset.x = Mathf.Lerp(rectangleOffset.x, -Label.rWidth,t);
					yield return null;
				}
			}
			else if(rectangleSide == side.Left)
			{
				t = 0;
				while(t < 1)
				{
					t += Time.deltaTime * 5;
				
					rectangleOffset.x = Mathf.Lerp(rectangleOffset.x, -Label.rWidth,t);
					yield return null;
				}
			}
		}
		
		
		if(objectSide == side.Right)
		{
				t = 0;
				while(t < 1)
				{
					t += Time.deltaTime * 5;
				
					rectangleOffset.x = Mathf.Lerp(rectangleOffset.x, Label.rWidth,t);
					yield return null;
				}
		}
		
		
	}// END public void SlideToRight()
	
	
	
	//---------------------------------------------------------------------
	public virtual  IEnumerator SlideToLeft()
	{
		// Starts from a fixed plus or minus rWidth rather than the current offset, so the offset
		// jumps to that value and then reaches 0 after about 0.2 s. For Left objects it runs only
		// when rectangleSide is Right, which holds when MonitorRectState calls it.
		float t;
		if (objectSide == side.Left)
		{
			if(rectangleSide == side.Right)
			{
				t = 0;
				while(t < 1)
				{
					t += Time.deltaTime * 5;
				
					rectangleOffset.x = Mathf.Lerp(-Label.rWidth, 0,t);
					yield return null;
				}
			}
		}
		
		
		if(objectSide == side.Right)
		{
				t = 0;
				while(t < 1)
				{
					t += Time.deltaTime * 5;
				
					rectangleOffset.x = Mathf.Lerp(Label.rWidth, 0,t);
					yield return null;
				}
		}
	}// END public void SlideToLeft()
	
	
	//---------------------------------------------------------------------
	public virtual  IEnumerator SlideUp()
	{
			// Only for Left objects: offset.y goes from rHeight to 0, so the box starts shifted
			// down by its own height and settles at its computed position.
			if (objectSide == side.Left)
			{
				float t =0;
				while(t < 1)
				{
					t += Time.deltaTime * 5;
		
					rectangleOffset.y = Mathf.Lerp(Label.rHeight,0, t);
		
					yield return null;
				}
			}
	}// END public void SlideUp()
	
	
	
	//---------------------------------------------------------------------
	public virtual  IEnumerator SlideDown()
	{
			// Only for Left objects: offset.y eases toward -rHeight, which lifts the box by its
			// own height.
			if (objectSide == side.Left)
			{
				float t =0;
				while(t < 1)
				{
					t += Time.deltaTime * 5;
		
					rectangleOffset.y = Mathf.Lerp(rectangleOffset.y,-Label.rHeight, t);
		
					yield return null;
				}
			}
	}// END public void SlideDown()
	
	public virtual  void ChangeViewStateCoRoutine()
	{
	}
	
}
