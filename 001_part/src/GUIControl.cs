using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;

[Serializable]
public class GUIControl : MonoBehaviour {
	
	private GameObject 				RootGO;						//----< Initial injection point; starting point for muscle systems load >
	
	public loadingInfo 				LoadingInfo;				//----< Subclass for Loading Text when loading Unity levels >
	
	public Lang 					MULTI_LANG;					//----< need Hard Coded SHORT Strings Translations in CONTROLS >

	private TrackingControl 		TrackingControl;
	private MainCamera				cam;
	private GUIStyles				Style;
	
	public CGUIArea					GUIArea;
	public CNavigationControl 		NavigationControls;			//----< Navigation panel >
	private CMicroNavigation 		MicroNavigationControls;	//----< Micro Navigation panel >
	public CToolsControl			ToolsControls;				//----< Subclass to control Tools Panel adding elements and updating hierarchy >
	public COptionsControl			OptionsControls;			//----< Options panel - child of Tools Panel >
	public LoadSystemsScript 		LoadSystemsScript;			//----< Subclass to control Load Systems panel adding elements and updating hierarchy >
	private HelpSystemScript 		HelpSystemScript;
	private OptionsScript			Options;					//----< USE CASE Ownership of the Options Panel >

	private CPathControl 			PathControls;				//----< Subclass for geting and setting VE_PATHWAY path information >
	
	private ColliderObject 			capsule;
	private sceneControl 			sceneControl;
	private LabelControl			labelControl;
	
	
	private int pad;
	
	//----< Lighter buttons textures that appear when setting the parts to TAB_ButtonSingleIsolate >
	public Texture2D tJoystick;
	public Texture2D tResetCamera;
	public Texture2D tOptions;
	public Texture2D tIsolateGroup;
	public Texture2D tBox;

	//----< Render states HTML texture icons from CONTROLS >
	public Texture2D tNormalState;
	public Texture2D tIsolateState;
	public Texture2D tRegionState;
	public Texture2D tNormalState_VERTICAL;
	public Texture2D tIsolateState_VERTICAL;
	public Texture2D tRegionState_VERTICAL;

	//----< Object states HTML texture icons from CONTROLS >
	public Texture2D tSolidState;
	public Texture2D tSolidState_VERTICAL;
	public Texture2D tTransparentState;
	public Texture2D tTransparentState_VERTICAL;
	public Texture2D tHiddenState;
	public Texture2D tHiddenState_VERTICAL;

	//----< Buttons from CONTROLS >
	public Texture2D tZoom;
	public Texture2D tRegionIncrease;
	public Texture2D tRegionDecrease;
	public Texture2D tMinimize;
	public Texture2D tMaximize;
	
	//----< Slide In/Out panel textures switching >
	public Texture2D tSlideIn;
	public Texture2D tSlideOut;

	public Texture2D tProgressTexture;

	private int wWindow;
	private int hWindow;
	private Rect rWindow;
	private bool showWindow;
	private bool transparent;
	
	//----< Fullscreen button >
	private int FullscreenButtonWidth;
	private int FullscreenButtonHeight;
	public Texture2D tFullscreenButton;
	
	public bool	bShowFullscreenTooltip;
	private int fullScreenBtnW;
	private int fullScreenBtnH;
	private bool fullScreenButtonOn;
	private bool fullScreenButtonOff;

	//----< Fullscreen button >
	public GUIStyle fullScreenStyle;
	public float blinkTimeLimit;
	public float initTime;
	private bool doFullScreenBlink;
	private bool blinkRunning;





	//----< Slide Animation >
	private CGUIElement SlideButton;		//----< The slide button element >
	public Texture2D tSlideButtonTexture;	//----< Slide In or slide Arrows texture >
	private float offset;					//----< fullscreen button offset >


	//----< Animation >
	public float framesPerSecond;
	public Texture2D[] fullscreen_frames;
	public Texture2D fullscreen_disabled;
	//----< Tooltip >
	public Texture2D tFullscreenTooltip;
	public Rect FullscreenTooltipLabel;

	public bool	bFullscreenTooltipTimerStart;
	public float startTime;
	public float elapsedTime;



	//----< Animation >
	public bool startAnimation;
	public bool ToggleFullscreen;
	public bool ToggleOptions;

	//----< Tooltip >
	private string tempTooltip;				//----< Containes tooltip string to be drawn >
	private bool showTooltip;				//----< Decides to draw tooltip or not >

	//----< Exit Button >
	private CGUIElement exitAppButton;		//----< Exit button element >
	public Texture2D tExitAppButton;

	
	private CGUIElement externalButtonTest;

	private string extrenalButtonTestLabel;

	//----< Searchlabel and Systemlabel >
	public string SEARCH_LABEL;
	public string SYSTEMS_LABEL;

	private bool panelActive;		//----< External to MultiRaldeRa Control of GUIControl (Panel) using ActivateObjectsPlus() >


	//----< Life Injection point for all monobehavior stuff >
	public GUIControl(){
	
		ToolsControls 		= new CToolsControl();					//----< To accommodate creating elements and updating hierarchy it is required >
		OptionsControls		= new COptionsControl();				//----< Options panel - child of Tools Panel >

		PathControls 		= new CPathControl();					//----< To accommodate creating elements and updating hierarchy it is required >

		//----< Animation >
		framesPerSecond = 10.0f;
	}
	
	public virtual  void  Awake (){
		MULTI_LANG = GameObject.Find("MultiLang").GetComponent<Lang>();

		panelActive = true;

		RootGO = GameObject.Find("ROOT");
		
		cam = GameObject.Find("MainCamera").GetComponent("MainCamera") as MainCamera;
		Style = GameObject.Find("GUIStyles").GetComponent<GUIStyles>();
		
		FullscreenButtonWidth = 30;
		FullscreenButtonHeight = 30;
		
		fullScreenStyle = Style.TB_FULLSCREEN;
		FullscreenTooltipLabel = new Rect(18, Screen.height - 90, 188, 108);
		
		sceneControl = GameObject.FindWithTag("sceneControl").GetComponent<sceneControl>();
		labelControl = (GameObject.Find("MainCamera").GetComponent("LabelControl")) as LabelControl;

		HelpSystemScript = GameObject.Find("GUIHelpSystem").GetComponent<HelpSystemScript>();
		Options = GameObject.Find("GUIOptions").GetComponent<OptionsScript>();
		
		TrackingControl = GameObject.Find("TrackingControl").GetComponent<TrackingControl>();
		LoadSystemsScript = GameObject.Find("LoadSystems").GetComponent<LoadSystemsScript>();
		
		capsule = GameObject.Find("ColliderObject").GetComponent<ColliderObject>();
		
		GUIArea = CGUIArea.GetInstance();
		GUIArea.Init();
		
		NavigationControls = CNavigationControl.GetInstance();
		NavigationControls.Init(GUIArea.GetWidth());
		
		MicroNavigationControls = CMicroNavigation.GetInstance();
		MicroNavigationControls.Init(0, 0, 170, 200, "Micro Navigation", 30, 40);	//----< centred on 85,85 as its joystick expects >

		ToolsControls.Init(NavigationControls.GetHeight(), NavigationControls.GetWidth(), NavigationControls.GetYPos(), GUIArea.GetHeight());
		ToolsControls.tProgressTex = tProgressTexture;
		
		LoadSystemsScript.Init(NavigationControls.GetHeight(), NavigationControls.GetWidth(), NavigationControls.GetYPos());

		pad = 5;
		
		//----< Navigation Window (Required because each group has a height of 40, and only 3 are showing) >
		wWindow = 200;
		hWindow = 400;
		rWindow = new Rect (Screen.width / 2 - wWindow / 2, Screen.height / 2 - hWindow / 2, wWindow, hWindow);
		showWindow = false;
		
		//----< Navigation Control Textures >
		NavigationControls.tIncreaseRegion = tRegionIncrease;
		NavigationControls.tDecreaseRegion = tRegionDecrease;
		NavigationControls.SetTextureJoystick(tJoystick);
		NavigationControls.SetTextureResetCamera(tIsolateGroup);			//----< Uses joystick texture as placer holder. Must find joystick alternative texture for start of pathway >
		NavigationControls.SetTextureBox(tBox);
		

		//----< Slide Animation >
		SlideButton = new CGUIElement(215 + pad, Screen.height - 35, 30, 30, "Slide Button");	//----< right of the Options button >
		offset = 0;
		
		//----< Helper booleans >
		startAnimation = false;
		ToggleFullscreen = false;
		ToggleOptions = false;
		

		showTooltip = false;									//----< Set initially to false >

		//----< Exit Button >
		exitAppButton = new CGUIElement(235, 15, 20, 20, "Exit");



		fullScreenBtnW = 70;
		fullScreenBtnH = 30;

		fullScreenButtonOn = true;
		
		blinkTimeLimit = 15f;
		initTime = 0;
		doFullScreenBlink = true;
		
		externalButtonTest = new CGUIElement(300, 300, 270, 40, "Test");
		extrenalButtonTestLabel = "Empty";

		startTime = Time.time;
	}

	
	void Start(){
		StartCoroutine(sceneControl.GetBrowserInfoFromHTML());  //get browserinfo from html

		bFullscreenTooltipTimerStart = true;
		HelpSystemScript.SetActive(true);	//----< the help line shows its texts >
	}

	public virtual  void  FullscreenTooltip (){

		bShowFullscreenTooltip = true;
		
		elapsedTime = Time.time - startTime;

		if(elapsedTime > 10.0f){
			bFullscreenTooltipTimerStart = false;
			bShowFullscreenTooltip = false;
		}

	}

		
	public virtual  void  Update (){
		

		if(bFullscreenTooltipTimerStart)
			FullscreenTooltip();

		if(this.sceneControl.inEmbed 
		   && this.sceneControl.browserInfo != "MSIE" 
		   && this.sceneControl.browserInfo != "NONE" 
		   && this.TrackingControl.Systems[0].isVisible)
	   	{
				if(!blinkRunning){
					blinkRunning = true;
					StartCoroutine(BlinkFullScreenButton());
				}
		}

	}
	

	public IEnumerator BlinkFullScreenButton(){
		

		if(doFullScreenBlink)
		if(!(Time.time - initTime >= blinkTimeLimit)){
			if(fullScreenButtonOn){
				fullScreenStyle = Style.TB_FULLSCREEN_OFF;
				yield return new WaitForSeconds(1);
				fullScreenButtonOn = false;
			}
			else{
				fullScreenStyle = Style.TB_FULLSCREEN;
				yield return new WaitForSeconds(1);
				fullScreenButtonOn = true;
			}
		}else{
			fullScreenStyle = Style.TB_FULLSCREEN;
			doFullScreenBlink = false;
		}
		blinkRunning = false;

	}//----< end >

	void OnDisable(){
		blinkRunning = false;
	}
	
	// No game logic should go in Render!
	public virtual  void  LateUpdate (){
		if(startAnimation){
			int index =  (int) (Time.time * framesPerSecond);
			index %= fullscreen_frames.Length;
			fullscreen_disabled = fullscreen_frames[index];
			
			//----< Set textures >
			NavigationControls.SetTextureTransparencyOn(fullscreen_frames[index]);
			labelControl.SetStateTexture(fullscreen_frames[index]);
			
			//----< Check end of reset camera >
			if(capsule.isRestoreOver){
				NavigationControls.SetTextureTransparencyOn(null);
				labelControl.SetStateTexture(null);
				startAnimation = false;
			}
		}
	}

	
	public virtual  void  OnGUI (){
		if(panelActive){						//----< Will handle animation of Panels when loading bigger models >

			ToolsControls.Hierarchy.SetSearchLabel(MULTI_LANG.SMALL_item_search);
			ToolsControls.Hierarchy.SetSystemLabel(MULTI_LANG.SMALL_item_body_systems);
			
			//----< Display FS tooltip >
			if(!this.sceneControl.inStandalone){
				if(bShowFullscreenTooltip)
					GUI.Label(FullscreenTooltipLabel, tFullscreenTooltip);
			}

			//----< Slide button: hides the panel and shows the micro navigation, or the other way >
			if(GUI.Button(SlideButton.GetRectangle(), tSlideButtonTexture))
				Slide();
			if(MicroNavigationControls.GetVisibility())
				MicroNavigationControls.Draw();

			RenderThreeButtons();
			
			if(this.sceneControl.inEmbed){	
					if(Screen.fullScreen)
						RenderPanelControls();
					else
						this.LoadSystemsScript.muscularSystemAutoLoad();
			}else{
				//----< Standalone Stuff goes here >
				RenderPanelControls();
			}

			
			//----< Setting render and object states >
			SetCurrentStateTexture();
			SetCurrentObjectStateTexture();
			CheckCurrentObjectState();
			
			//----< Verify if converning button in fact to show tooltip >
			CheckTooltips();
			
			//----< Tooltip render if passed in and after given time out >
			if(showTooltip && GUI.tooltip != string.Empty){
				Vector2 tSize = Style.TOOLTIPS_SMALL.CalcSize(new GUIContent(GUI.tooltip));
				GUI.Label(new Rect(Input.mousePosition.x + 12, Screen.height - Input.mousePosition.y, tSize.x, 20), GUI.tooltip, Style.TOOLTIPS_SMALL);
			}
		}

	}


	//----< Is a responder in GUIControl for MultiRaldeRa Control >
	public virtual  void  RenderPanelControls (){
			GUIArea.UpdateHeight();
			
			//----< Display Loading Labels >
			LoadingInfo.Display();
			
			if(GUIArea.visible){
				GUI.BeginGroup(new Rect(GUIArea.GetX(), GUIArea.GetY(), GUIArea.GetWidth(), GUIArea.GetHeight()));
				
				NavigationControls.Draw();
				
				if(this.sceneControl.GetQuizState() == quizState.off){
					if(this.LoadSystemsScript.show){
						this.LoadSystemsScript.SystemsStatus(true);
					}
					else{
						ToolsControls.Draw();
					}
				}
				GUI.EndGroup();
					
				NavigationControls.ToolTips();
			}//----< end GUIArea.visible >
	}

	public virtual  void  RenderThreeButtons (){
		//----< Handling Exit for Standalone >
		if(this.sceneControl.InStandalone()){
			if(GUI.Button(new Rect(5, Screen.height - 35, 70, 30), new GUIContent(tExitAppButton, MULTI_LANG.SMALL_item_exit), Style.TB_EXIT)){
				Application.Quit();
			}
			
			//----< Handling Fullscreen button for Embed mode >
		}else{

					//----< fullscreen button >
					if(GUI.Button(new Rect(5, Screen.height - 35, fullScreenBtnW, fullScreenBtnH), 
					              new GUIContent(tFullscreenButton, "Toggle Fullscreen (F)"), 
					              fullScreenStyle)){
						
						//----< fullscreen button >
						Screen.fullScreen = !Screen.fullScreen;
						
						//----< Reset help button >
						HelpSystemScript.HideButton.SetX(Screen.width - 50);
						HelpSystemScript.HideButton.SetY(5);
						HelpSystemScript.HideButton.SetRectangle(HelpSystemScript.HideButton.GetX(),
						                                      HelpSystemScript.HideButton.GetY(),
						                                      HelpSystemScript.HideButton.GetWidth(),
						                                      HelpSystemScript.HideButton.GetHeight());
						
						//----< Reset navigation buttons >
						ToolsControls.UpdateHierarchy();
						
						bFullscreenTooltipTimerStart = false;
						bShowFullscreenTooltip = false;
					}
		}
			
			
			//////////////////////////////////////////
			//                                      //
			//             ANIMATION                //
			//                                      //
			//////////////////////////////////////////
			if(!capsule.isRestoreOver){
				startAnimation = true;
				
				if(GUI.Button(new Rect(75, Screen.height - 35, 70, 30), 
				              fullscreen_disabled, 
				              Style.Blank)){
				}

			}else{
				if(GUI.Button(new Rect(75, Screen.height - 35, 70, 30), 
				              new GUIContent(tFullscreenButton, MULTI_LANG.SMALL_item_reset_view_x), 
				              Style.TB_RESET)){
					//----< Reset view >
					StartCoroutine(this.sceneControl.ResetView());
				}
			}
			
			
			//----< Options button >
			if(GUI.Button(new Rect(145, Screen.height - 35, 70, 30), 
			              new GUIContent(tFullscreenButton, MULTI_LANG.SMALL_item_options), 
			              Style.TB_OPTIONS)){ 
				Options.Show = !Options.Show;
			}
			
	}
	
	//----< rResetCamera button inside the OptionsControl button >
	public virtual  void  OptionsButton (){
		if(GUI.Button(new Rect(pad + 60, Screen.height - FullscreenButtonHeight - pad, FullscreenButtonWidth, FullscreenButtonHeight), tOptions, Style.OptionsButton))
			Options.Show = !Options.Show;
	}
	
	//----< Resets 3D Model  (Can be used only after X animation) >
	public virtual  void  ResetButton (){
		if(GUI.Button(new Rect(pad + 30, Screen.height - FullscreenButtonHeight  - pad, FullscreenButtonWidth, FullscreenButtonHeight), tResetCamera, Style.ResetButton)){
			StartCoroutine(this.sceneControl.ResetView());
		}
	}

	public virtual  void  Fullscreen (){
		if(GUI.Button(new Rect(pad, Screen.height - FullscreenButtonHeight - pad, FullscreenButtonWidth, FullscreenButtonHeight), tFullscreenButton, Style.FULLSCREEN))
			Screen.fullScreen = !Screen.fullScreen;
		
		//----< Fullscreen button position >
		SlideButton.SetRectangle(pad, Screen.height - 35, 30, 30);
		
		//----< Help button position >
		HelpSystemScript.HelpLabel.SetY(5);
		HelpSystemScript.HelpLabel.SetRectangle(HelpSystemScript.HelpLabel.GetX(),
		                                     HelpSystemScript.HelpLabel.GetY(),
		                                     HelpSystemScript.HelpLabel.GetWidth(),
		                                     HelpSystemScript.HelpLabel.GetHeight());
		
		if(!this.sceneControl.InStandalone()){
			HelpSystemScript.HideButton.SetX(Screen.width - 25);
			HelpSystemScript.HideButton.SetY(5);
			HelpSystemScript.HideButton.SetRectangle(HelpSystemScript.HideButton.GetX(),
			                                      HelpSystemScript.HideButton.GetY(),
			                                      HelpSystemScript.HideButton.GetWidth(),
			                                      HelpSystemScript.HideButton.GetHeight());
		}else{
			HelpSystemScript.HideButton.SetX(Screen.width - 50);
			HelpSystemScript.HideButton.SetY(5);
			HelpSystemScript.HideButton.SetRectangle(HelpSystemScript.HideButton.GetX(),
			                                      HelpSystemScript.HideButton.GetY(),
			                                      HelpSystemScript.HideButton.GetWidth(),
			                                      HelpSystemScript.HideButton.GetHeight());
		}
	}
	
	//----< Possibly DEPRICATED >
	public virtual  void  SetCurrentObjectStateTexture (){
		if((this.sceneControl.GetCurrentObjectState() == 0)){
			labelControl.tCurrentObjectState = tSolidState;
			NavigationControls.tCurrentObjectState = tSolidState;
		};
		
		if((this.sceneControl.GetCurrentObjectState() == 1)){
			labelControl.tCurrentObjectState = tTransparentState;
			NavigationControls.tCurrentObjectState = tTransparentState;
		};
		
		if((this.sceneControl.GetCurrentObjectState() == 2)){
			labelControl.tCurrentObjectState = tHiddenState;
			NavigationControls.tCurrentObjectState = tHiddenState;
		};
	}//----< END SetCurrentObjectStateTexture >
	
	//----< Possibly DEPRICATED >
	public virtual  void  CheckCurrentObjectState (){
		if(cam.currentTarget.GetComponent<Renderer>().enabled == false){
			labelControl.tCurrentObjectState = tHiddenState;
			NavigationControls.tCurrentObjectState = tHiddenState;
		}else{
			if(cam.currentTarget.GetComponent<Renderer>().material.color.a < 1){
				labelControl.tCurrentObjectState = tTransparentState;
				NavigationControls.tCurrentObjectState = tTransparentState;
			}else{
				labelControl.tCurrentObjectState = tSolidState;
				NavigationControls.tCurrentObjectState = tSolidState;
			}
		}
	}//----< END CheckCurrentObjectState >
	
	//----< Possibly DEPRICATED >
	public virtual  void  SetCurrentStateTexture (){	
		if (this.sceneControl.GetCurrentViewState() == 0) {
			labelControl.tStateTexture = tRegionState;
			NavigationControls.tStateTexture = tRegionState;
		};
		
		if (this.sceneControl.GetCurrentViewState() == 1) {
			labelControl.tStateTexture = tIsolateState;
			NavigationControls.tStateTexture = tIsolateState;
		};
		
		if (this.sceneControl.GetCurrentViewState() == 2) {
			labelControl.tStateTexture = tNormalState;
			NavigationControls.tStateTexture = tNormalState;
		};
	}//----< END SetCurrentStateTexture >
	
	//----< DEPRICATED >
	public virtual  void  HandleOptionsWindow (){
		if(GUI.Button(new Rect(40, GUIArea.GetHeight() - 25, GUIArea.GetWidth() - 45, 20), "Options"))
			showWindow = !showWindow;
	}//----< END HandleOptionsWindow >
	
	//----< DEPRICATED >
	public virtual  void  DrawWindow (int windowID){
		if(GUI.Button(new Rect(170, 25, 20, 20), "X"))
			showWindow = false;
		transparent = GUI.Toggle(new Rect(10, 25, 200, 20), transparent, "Enable Transparency");
		GUI.DragWindow (new Rect(0,0,10000,10000));
	}//----< END DrawWindow >
	
	//----< DEPRICATED >
	public virtual  Rect  GetOptionsRectangle (){
		return rWindow;
	}
	
	//----< DEPRICATED >
	public virtual  void  ExpandToolsControl (){
	}
	
	//----< DEPRICATED >
	public virtual  void  ShrinkToolsControl (){
	}
	
	//----< Load musclar system by checking to see if asset bundle is loaded. if not, load, else, no download needed >
	public virtual  IEnumerator  HandleLoadingMuscleSystem (){

		
		if (Application.CanStreamedLevelBeLoaded("Muscle System")) {
					
			ToolsControls.LO[1].wProgress = (int)(100 * ToolsControls.progressMultiplier);
			
			if (ToolsControls.LO[1].bLoadBtn) {
				ToolsControls.LO[1].bLoadBtn = false;
				if (!this.TrackingControl.Systems[1].isLoaded)
                    LoadingInfo.DisplayOn();
				if(!this.TrackingControl.Systems[1].IsLoaded()){
					AsyncOperation async = Application.LoadLevelAdditiveAsync("Muscle System");
					yield return async;
					this.TrackingControl.Systems[1].SetIsLoaded(true);
					this.TrackingControl.Systems[1].SetIsVisible(true);
						if (this.TrackingControl.Systems[1].isLoaded)
                        	LoadingInfo.DisplayOff();
					GameObject muscularSystemGO = GameObject.Find("Muscular System");
					muscularSystemGO.transform.parent = RootGO.transform;
				}
				
			}
		}
		else
			ToolsControls.LO[1].wProgress = (int)(Application.GetStreamProgressForLevel("Muscle System") * 100 * ToolsControls.progressMultiplier);
	}	

	//----< DEPRICATED >
	public virtual  void  HandleLoadingRespiratorySystem (){
	}

	//----< DEPRICATED >
	public virtual  void  HandleLoadingDigestiveSystem (){
	}
	
	//----< Slide Animation >
	public virtual  void  UpdateSlideButtonTexture (){
		if(GUIArea.visible)
			tSlideButtonTexture = tSlideOut;
		else
			tSlideButtonTexture = tSlideIn;
	}
	//----< Slide out logic of micro nav controls >
	public virtual  void  Slide (){
		UpdateSlideButtonTexture();
		if(GUIArea.visible && (!MicroNavigationControls.GetVisibility())) 	{   
			StartCoroutine(Hide());   StartCoroutine(SlideMicroNavigation());
		}
		else {  
			if((!GUIArea.visible) && (MicroNavigationControls.GetVisibility())) 
			{
                StartCoroutine(Show());   GUIArea.visible = true;  StartCoroutine(SlideMicroNavigation());
			}
		}
	}
	
	//----< Slides the micro navigation controls out or back in >
	public virtual  IEnumerator  SlideMicroNavigation (){
		if(MicroNavigationControls.GetVisibility()){
			
			float tM = 0;
			
			while ( tM < 1) {
				tM += Time.deltaTime * 2;
				MicroNavigationControls.Group.SetY((int)(Mathf.Lerp((float)MicroNavigationControls.Group.GetY(), (float)(MicroNavigationControls.Y_HIDDEN), tM)));
				yield return null;
			}
			
			if(!(tM <= 0.95f))
				MicroNavigationControls.SetVisibility(false);
			
		}else{
			MicroNavigationControls.SetVisibility(true);
			float tMycropnNav = 0;
			while ( tMycropnNav < 1) {
				tMycropnNav += Time.deltaTime * 2;
				MicroNavigationControls.Group.SetY((int)(Mathf.Lerp((float)MicroNavigationControls.Group.GetY(), (float)(MicroNavigationControls.Y_VISIBLE), tMycropnNav)));
				yield return null;
			}
		}
	}
	
	
	public virtual  bool  ReturnGUIAreaVisibility (){
		return GUIArea.visible;
	}
	
	
	public virtual  IEnumerator  Hide (){
		float t = 0;
		while ( t < 1) {
			t += Time.deltaTime * 2;
			GUIArea.x             = (int)(Mathf.Lerp((float)GUIArea.x, (float)-GUIArea.W, t));
			
			offset = Mathf.Lerp(offset, -225, t);

			yield return null;
		}
		
		//----< Turn off GUI_Area  >
		if(!(t <= 0.99f)){
			GUIArea.visible = false;
		}
		
	}

	public virtual  IEnumerator  Show (){
		float t = 0;
		while ( t < 1) {
			t += Time.deltaTime * 2;
			GUIArea.x         = (int)(Mathf.Lerp((float)GUIArea.x, 0, t));
			offset = Mathf.Lerp(offset, 0, t);
			
			yield return null;
		}

	}

	public virtual  void  CheckTooltips (){
		
		Rect tFullscreenButton = new Rect(25, Screen.height - 35, 170, 30);
		Rect bFullscreenButton = new Rect(5, Screen.height - 35, 70, 30);
		Rect bResetButton 		 = new Rect(75, Screen.height - 35, 70, 30);
		Rect bOptionsButton    = new Rect(145, Screen.height - 35, 70, 30);

		//----< Search the AREA that includes buttons of interest >
		if(tFullscreenButton.Contains(Event.current.mousePosition)){	
	
			//----< FULLSCREEN >
			if(bFullscreenButton.Contains(Event.current.mousePosition)){
				StartCoroutine(TooltipTimer("Toggle Fullscreen (F)"));
				tempTooltip = "Toggle Fullscreen (F)";
			}
				
			//----< RESET >
			if(bResetButton.Contains(Event.current.mousePosition)){
				StartCoroutine(TooltipTimer("Reset View (R)"));
				tempTooltip = "Reset View (R)";
			}
				
			//----< OPTIONS >
			if(bOptionsButton.Contains(Event.current.mousePosition)){
				StartCoroutine(TooltipTimer("Options (S)"));
				tempTooltip = "Options (S)";
			}

			//----< Outside of focal AREA >
		}else{ showTooltip = false; }

	}//----< END CheckTooltips >

	//----< for give time (1) and fade out the tooltip >
	public virtual  IEnumerator  TooltipTimer (string tooltipName){
		
		yield return new WaitForSeconds(1);
		
		if(tooltipName == tempTooltip)
			showTooltip = true;
		else{
			showTooltip = false;
			tooltipName = string.Empty;
		}
		
	}//----< END TooltipTimer >
	
	//----< Eternal manip of GUIControl.  Panel on/off >
	public virtual  void  SetActive (bool value){
		panelActive = value;
	}

		public virtual  void  Main (){}




}
