/*
 * Draws a hierarchy side panel with Unity's immediate-mode GUI: a body-systems button, a search
 * button that turns into a text field, and a scrollable list of scene transforms with eye buttons
 * showing render state. Init looks up the scene objects and lays out the rectangles, and Start
 * then draws one pass, choosing a listing through the shared bSearchMode, bBrowsingMode and
 * bNormalMode flags. Browsing lists a start transform with its ancestors and children. Normal mode
 * lists the camera target's siblings under its group ancestors, and search lists objects whose
 * decoded label holds the query. Row clicks change the camera target or the browsing start, and
 * hovering highlights objects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class CHierarchyPanelControl  {
	
	/// <summary>
	/// References to scene components, filled only by Init through GameObject.Find.
	/// </summary>
	public MainCamera cam;
	public sceneControl sceneControl;
	public GUIStyles bGUIStyle;
	public GameObject mover;
	public TrackingControl TrackingControl;
	public LabelControl LabelControlScript;
	public LoadSystemsScript LoadSystemsScript;
	public HelpSystemScript help_label_;
	
	public GUIStyle selectionStyle;
	public GUIStyle groupStyle;
	public GUIStyle objectStyle;
	public bool SwitchToSearchBox;
	/// <summary>
	/// While false, DisplayHierarchyTree rebuilds path from the camera target; Start sets it back
	/// to false when the selection's name no longer matches the target's name.
	/// </summary>
	public bool isInitializationDone;
	public CGUIElement HierarchyGroup;
	public Vector2 SearchButtonPosition;
	public Vector2 SearchButtonDimensions;
	public CGUIElement SearchButton;
	public CGUIElement SearchBox;
	public int SearchBoxWidth;
	public int SearchBoxHeight;
	public Vector2 BodySystemsPosition;
	public Vector2 BodySystemsDimensions;
	public CGUIElement BodySystemsButton;
	public CGUIElement HierarchyTree;
	public int HierarchyTreeWidth;
	public int HierarchyTreeHeight;
	/// <summary>
	/// Mode flags read and written by Start, DisplaySearchBox and the row click handlers; a change
	/// made while drawing takes effect on the next pass of Start.
	/// </summary>
	public bool bSearchMode;
	public bool bPanelMode;
	public bool bBrowsingMode = (true);
	public bool bBrowsingModeObjects;
	public bool bNormalMode;
	public Transform selection;
	public Transform selectionParent;
	public Transform[] children;
	public Transform[] groups;
	public List<Transform> path;
	public List<Transform> list;
	public Transform[] objectsInGroup;
	/// <summary>
	/// Root of the browsing listing; Init sets it from sceneControl.START_TRANSFORM and group-row
	/// clicks move it.
	/// </summary>
	public Transform startTransform;
	public Transform currentStartTransform;
	public List<GameObject> queryMatches;
	/// <summary>
	/// One scroll position shared by the normal, browsing and search listings, so switching
	/// listings keeps the offset.
	/// </summary>
	public Vector2 scrollViewVector = (UnityEngine.Vector2.zero);
	/// <summary>
	/// Content height of the scroll view, recomputed by CalculateHeightOfScrollableArea before a
	/// listing draws.
	/// </summary>
	public int heightOfScrolalbleArea;
	public int wLabelScrollable;
	public int hLabelScrollable;
	public int wGroupLabelButton;
	public int wSelectButton;
	public int hSelectButton;
	public int wEyeButton;
	public int hEyeButton;
	public Texture2D tEyeSolid;
	public Texture2D tEyeTransparent;
	public Texture2D tEyeHidden;
	/// <summary>
	/// Scratch value that addEyeButton sets just before drawing each eye button.
	/// </summary>
	public Texture2D tCurrentEyeTexture;
	public bool HoverMode;
	public string LastHighlightedObject;
	public bool HighlightRemoved;
	public bool MouseInsideHierarchyRect;
	public bool deHighlightDone;
	/// <summary>
	/// Layout unit, 5 pixels after Init; row y is index * 4 * pad, so rows sit 20 pixels apart.
	/// </summary>
	public int pad;
	public bool wait;
	public bool rootHighlightAllow;
	public string SEARCH_LABEL ;
	public string BODY_SYSTEMS_LABEL;
	public string SYSTEMS_HIERARCHY_LABEL;
	
	public GUIStyle LABEL_STYLE;
	/// <summary>
	/// Query length seen on the last search pass, which DisplaySearchBox compares against to notice
	/// edits.
	/// </summary>
	public int new_keydown;
	/// <summary>
	/// Set to 1 when the query changed; Search rebuilds queryMatches only then and sets it back to
	/// 0.
	/// </summary>
	public int new_keydown_ACTIVE;
	/// <summary>
	/// Shared instance created when the class is first used and returned by GetInstance; it still
	/// needs Init before drawing.
	/// </summary>
	[NonSerialized]
	static CHierarchyPanelControl Instance = (new CHierarchyPanelControl());
	
/// <summary>
/// GameObject.Find returns null for a missing name, so each named object must exist or the chained
/// GetComponent throws. After the lookups, the elements are laid out relative to x and w, the mode
/// flags are reset to browsing, and the hover state is cleared. With pad 5, the search button and
/// the search box share x + 10, y 0, width w - 20 and height 20. The body-systems button sits at y
/// 25 and the tree starts at y 50.
/// </summary>
public virtual void  Init ( int  x, int  y, int  w, int  h, bool  panelMode  ){
		new_keydown_ACTIVE = 0;
		this.cam = GameObject.Find("MainCamera").GetComponent<MainCamera>();
		this.sceneControl = GameObject.Find( "sceneControl2" ).GetComponent<sceneControl>() ;
		this.help_label_ = GameObject.Find( "GUIHelpSystem" ).GetComponent<HelpSystemScript>() ;
		this.mover = GameObject.Find( "Mover" );
		this.bGUIStyle = GameObject.Find("GUIStyles" ).GetComponent<GUIStyles>() ;
		this.TrackingControl = GameObject.Find( "TrackingControl" ).GetComponent<TrackingControl>() ;
		this.LabelControlScript = GameObject.Find("MainCamera" ).GetComponent<LabelControl>() ;
		this.LoadSystemsScript = GameObject.Find("LoadSystems" ).GetComponent<LoadSystemsScript>() ;
		bPanelMode = panelMode;
		pad = 5;
		// STEP 1: create groups, elements and rectangles
		heightOfScrolalbleArea = 0;
		isInitializationDone = false;
		bSearchMode = false;
		bBrowsingMode = true;
		bNormalMode = false;
		
		HierarchyGroup = new CGUIElement(x, y, w, h, "HierarchyGroup");
	
		SearchButtonPosition.x = x + (2 * pad);
		SearchButtonPosition.y = 00;
		SearchButtonDimensions.x = w - (4 * pad);
		SearchButtonDimensions.y = 20;
		SearchButton = new CGUIElement( (int)SearchButtonPosition.x, (int)SearchButtonPosition.y, (int)SearchButtonDimensions.x, (int)SearchButtonDimensions.y, string.Empty);
	
		BodySystemsPosition.x = x + (2 * pad);
		BodySystemsPosition.y = 25;
		BodySystemsDimensions.x = w - (4 * pad);
		BodySystemsDimensions.y = 20;
		BodySystemsButton = new CGUIElement( (int)BodySystemsPosition.x, (int)BodySystemsPosition.y, (int)BodySystemsDimensions.x, (int)BodySystemsDimensions.y, string.Empty);
	
		SearchBoxHeight = 20;
		SearchBoxWidth = w - (4 * pad);
	
		SearchBox = new CGUIElement((x  + (2 * pad)), 0, SearchBoxWidth, SearchBoxHeight, string.Empty);
		SwitchToSearchBox = false;
	
// Tree height follows the screen: at Screen.height 1080 it is 745. UpdateHierarchyTreeHeight and
// Start reapply the same formula, so a resized screen is picked up.
HierarchyTreeHeight = Screen.height - 335;
HierarchyTreeWidth = w + (1 * pad);

HierarchyTree = new CGUIElement((x + (2 * pad)), (10 * pad),
								HierarchyTreeWidth, HierarchyTreeHeight,
								string.Empty);
		// STEP 2: set label dimensions
		
		hLabelScrollable = 20;
		wSelectButton = 20;
		hSelectButton = 20;
		wEyeButton = 20;
		hEyeButton = 20;
		
		
		
		// STEP 3: assert
		this.selection = this.cam.currentTarget;
		this.HoverMode = false;
		this.HighlightRemoved = true;
		// If START_TRANSFORM is null, startTransform keeps its earlier value, yet browsing mode,
		// which Init turns on, draws from it in Start.
		if (this.sceneControl.START_TRANSFORM != null)
			this.startTransform = this.sceneControl.START_TRANSFORM;
		else
			Debug.Log("Start Transform not set in sceneControl");
		this.MouseInsideHierarchyRect = false;
		this.deHighlightDone = true;
		this.wait = false;
		
		// The camera gets a panel rectangle 90 pixels shorter than the screen, independent of h.
		this.cam.SetHierarchyPanelRect(new Rect(this.HierarchyGroup.GetX(), this.HierarchyGroup.GetY(), this.HierarchyGroup.GetWidth(), Screen.height - 90));
	
		this.rootHighlightAllow = true;
		
		// STEP 4: regular gui styles
		this.selectionStyle = this.bGUIStyle.HierarchyYellowLabel;
		this.groupStyle = this.bGUIStyle.HIERARCHY_GROUP_WIDE;
		this.objectStyle = this.bGUIStyle.HierarchyWhiteLabel;
		
		this.LABEL_STYLE = this.bGUIStyle.HIERARCHY_SEARCH_BUTTON;
	
		// STEP 5: labels
		this.SEARCH_LABEL = "search!!";
		this.BODY_SYSTEMS_LABEL = "BODY SYSTEMS!!";
		this.SYSTEMS_HIERARCHY_LABEL = "SYSTEMS_HIERARCHY"; 
	}

	/// <summary>
	/// Returns the static shared instance, not any instance created elsewhere.
	/// </summary>
	public static CHierarchyPanelControl GetInstance (){
		return Instance;
	}

/// <summary>
/// Reapplies the tree height formula from Init; Start applies both this and the group height on
/// every drawing pass.
/// </summary>
public virtual void  UpdateHierarchyTreeHeight (){
		this.HierarchyTree.SetHeight(Screen.height - 335);
	}

/// <summary>
/// Group height is the screen height minus 120, for example 960 at 1080.
/// </summary>
public virtual void  UpdateHierarchyHeight (){
		this.HierarchyGroup.SetHeight(Screen.height - 120);
	}

/// <summary>
/// Draws one pass of the panel with GUI calls, so it must be called while Unity processes GUI
/// events. Nothing is drawn unless sceneControl reports the panel visible and either
/// LabelControlScript.bMaxExpanded or panel mode is set.
/// </summary>
public virtual void  Start (){

		if (this.sceneControl.GetPanelHierarchyVisibleStatus ()){
		// VARIABLE CHECKS
		if (cam.currentTarget.name == "Center")
			bBrowsingMode = true;
		// END VARIABLE CHECTKS
		
			// GROUP SECTION
		if ((this.LabelControlScript.bMaxExpanded) || this.bPanelMode){
			// The group rectangle ends up 160 pixels shorter than the height just assigned: at
			// Screen.height 1080 the height becomes 960, then the rectangle 800.
			this.HierarchyGroup.SetHeight(Screen.height - 120);
			this.HierarchyTree.SetHeight(Screen.height - 335);
			this.HierarchyGroup.SetRectangle(this.HierarchyGroup.GetX(), this.HierarchyGroup.GetY(), this.HierarchyGroup.GetWidth(), Screen.height - 120 - 160);
			GUI.BeginGroup(this.HierarchyGroup.GetRectangle());
			this.DisplaySearchBox();
			// Normal listing, skipped for a target named Center. On the first pass after a target
			// change it caches the target, its parent and all the parent's descendants, then
			// DisplayHierarchyTree builds and draws the path.
			if (!this.bSearchMode && (cam.currentTarget.name != "Center") && this.bNormalMode){
				if (!this.isInitializationDone && cam.currentTarget.name != "Center"){
					this.selection = cam.currentTarget;
					// The target must have a parent here, since selection.parent is read directly.
					this.selectionParent = this.selection.parent.transform;
					this.children = this.selectionParent.GetComponentsInChildren<Transform>();
				}
				this.DisplayHierarchyTree();
				this.isInitializationDone = true;
			}
			// SEARCH FUNCTIONALITY
			if (this.SearchBox.GetLabel() != string.Empty){
				bSearchMode = true;
				bNormalMode = false;
				}
			else {
				bSearchMode = false;
				bNormalMode = true;

				}
			// Browsing wins over the mode taken from the text: both other flags are cleared and
			// the tree is drawn from startTransform.
			if (bBrowsingMode){
				bSearchMode = false;
				bNormalMode = false;
				this.DisplayBrowsingHierarchyTree(this.startTransform);

				}
			// Comparison is by name; when the camera target's name changes, the next pass rebuilds
			// the normal listing and leaves browsing.
			if (this.selection.name != cam.currentTarget.name){
				this.isInitializationDone = false;
				bBrowsingMode = false;
				bNormalMode = true;

				}

			// Pairs with the BeginGroup above; both sit inside the same condition.
			GUI.EndGroup();
			}
			
		}
	
	}

/// <summary>
/// Chooses the eye icon from render state and draws it on row index; a click passes the transform
/// to sceneControl.ChangeObjectsState with true.
/// </summary>
public virtual void addEyeButton(Transform @object,int index,bool indent){
	if(@object.tag== "group")
	{
		Transform[] myObjects;
		myObjects=@object.GetComponentsInChildren<Transform>();
		// For a group, descendants tagged group or microlabel are skipped. Of the rest, visible
		// counts disabled renderers, invis counts enabled ones, and atrans counts enabled ones
		// whose material alpha is below 1. Each counted descendant must carry a Renderer, as it is
		// read unchecked.
		int visible=0;
		int atrans=0;
		int invis=0;
		
		foreach (Transform t  in myObjects) 
		{
			if(t.tag == "group" || t.tag == "microlabel")
				continue;
			
			if(!t.GetComponent<Renderer>().enabled)visible++;
			else invis++;
			if(t.GetComponent<Renderer>().enabled) if(t.GetComponent<Renderer>().material.color.a < 1.0f) atrans++; 
		}
		// No enabled renderer, including a group with nothing counted, shows hidden; any
		// translucent enabled renderer shows mixed; all enabled and opaque shows solid; enabled
		// and disabled mixed without translucency shows mixed. Example: 2 enabled opaque and 1
		// disabled give visible 1, invis 2 and atrans 0, so mixed.
		if(invis == 0 && atrans == 0)
		{tCurrentEyeTexture = LabelControlScript.tEyeHidden; }
		else if (atrans > 0) { tCurrentEyeTexture = LabelControlScript.tEyeMixed; }
		else if (visible==0 && atrans == 0){ tCurrentEyeTexture = LabelControlScript.tEyeSolid; }
		else if (invis == 0 && atrans == 0) {tCurrentEyeTexture = LabelControlScript.tEyeHidden;}
		else if (invis != 0 || visible != 0){  if(atrans == 0)tCurrentEyeTexture = LabelControlScript.tEyeMixed; }
	
	}
		
		else
		
		{
			// A non-group object without a Renderer falls to hidden; an enabled translucent one is
			// mixed and an enabled opaque one solid.
			if(@object.GetComponent<Renderer>()&& @object.GetComponent<Renderer>().enabled && @object.GetComponent<Renderer>().material.color.a < 1.0f)
				{tCurrentEyeTexture = LabelControlScript.tEyeMixed;}
			else if(@object.GetComponent<Renderer>() && @object.GetComponent<Renderer>().enabled )
				tCurrentEyeTexture = LabelControlScript.tEyeSolid;
			else
				tCurrentEyeTexture = LabelControlScript.tEyeHidden;
		}

		
		
	
	
	// Indented rows put the eye 20 pixels in, others 10; y is index * 20 with pad 5, matching the
	// label row.
	if (indent){
		if (GUI.Button(new Rect((4 * pad), (index * (4 * pad)), wEyeButton, hEyeButton), tCurrentEyeTexture, bGUIStyle.Buttons)){
			sceneControl.ChangeObjectsState(@object, true);
		}
	}
	else{
		if (GUI.Button(new Rect((2 * pad), (index * (4 * pad)), wEyeButton, hEyeButton), tCurrentEyeTexture, bGUIStyle.Buttons)){
			sceneControl.ChangeObjectsState(@object, true);
		}
		
	}
	
}
/// <summary>
/// Draws the normal listing: outer group ancestors of the camera target, then every direct child of
/// its parent, one 20-pixel row each. Path and scroll height are rebuilt only while
/// isInitializationDone is false, so between target changes the cached path is redrawn.
/// </summary>
public virtual void  DisplayHierarchyTree (){
		if (this.isInitializationDone == false){
			this.path = this.GetPath(this.cam.currentTarget);
			this.CalculateHeightOfScrollableArea(path);
		}
		for (int i = 0; i < this.path.Count; i++){

			string tmp = string.Empty;
			


			// Each decoder component on MainCamera is asked in turn, and a result of "none" passes
			// the name to the next; the last result is shown even if it is still "none". Every
			// decoder is fetched with GameObject.Find for every row.
			tmp= (((DECODER_SKELETAL__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_SKELETAL__ )))).DECODER_LANG(this.path[i].name);
			if(tmp == "none")
				tmp= (((DECODER_ENDOCRINE__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_ENDOCRINE__ )))).DECODER_LANG(this.path[i].name);
			if(tmp == "none")
				tmp= (((DECODER_MUSCULAR__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_MUSCULAR__ )))).DECODER_LANG(this.path[i].name);
			
			if(tmp == "none")
				tmp= (((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_CARDIOVASCULAR__ )))).DECODER_LANG(this.path[i].name);
			
			if(tmp == "none")
				tmp= (((DECODER_DIGESTIVE__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_DIGESTIVE__ )))).DECODER_LANG(this.path[i].name);
			
			if(tmp == "none")
				tmp= (((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent( typeof(DECODER_CARDIOVASCULAR__ )))).DECODER_LANG(this.path[i].name);
			
			if(tmp == "none")
				tmp= (((DECODER_NERVOUS__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_NERVOUS__ )))).DECODER_LANG(this.path[i].name);
			
			if(tmp == "none")
				tmp= (((DECODER_REPRODUCTIVE__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_REPRODUCTIVE__ )))).DECODER_LANG(this.path[i].name);
			
			if(tmp == "none")
				tmp= (((DECODER_RESPIRATORY__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_RESPIRATORY__ )))).DECODER_LANG(this.path[i].name);

			if(tmp == "none")
				tmp= (((DECODER_UNINARY__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_UNINARY__ )))).DECODER_LANG(this.path[i].name);

			// Each row opens and closes its own scroll view with the same rectangles and the
			// shared scroll vector, and draws at content y i * 20.
			this.scrollViewVector = GUI.BeginScrollView(new Rect(10, (int)this.HierarchyTree.GetY(), this.HierarchyTree.GetWidth(), this.HierarchyTree.GetHeight()), this.scrollViewVector, new Rect(10, 0, (int)(this.HierarchyTree.GetWidth() - (4 * this.pad)), this.heightOfScrolalbleArea));
			// Current selection row: yellow style at 9 * pad. A click undoes
			// Highlight.turnInvisible by re-enabling the renderer and moving the object to layer
			// 0; the row must carry a Highlight component.
			if (this.path[i].name == this.selection.name){
				this.CheckForMouseHover(this.path[i], i, true);
				if (GUI.Button(new Rect((9 * pad), (i * (4 * pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable), tmp, this.selectionStyle))
					{
					Highlight co = this.path[i].GetComponent<Highlight>();
					if (co.turnInvisible)
					{
                        this.path[i].GetComponent<Renderer>().enabled = true;
                        this.path[i].gameObject.layer = 0;
						co.turnInvisible = false;
					}
				}
				// Hovering a row's label rectangle writes its decoded label to the help system's
				// hover text.
				if (new Rect((9 * this.pad), (i * (4 * this.pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
					this.help_label_.HOVER_TEXT = tmp;

				}
			this.addEyeButton(path[i], i, true);
			}

				else if (this.path[i].tag != "microlabel"){
				if (this.path[i].tag == "group"){
					// The target's own parent group is a plain header at 7 * pad whose click does
					// nothing.
					if (this.cam.currentTarget.parent.name == this.path[i].name){
						this.CheckForMouseHover(this.path[i], i, false);
						if (GUI.Button(new Rect((7 * pad), (i * (4 * pad)), (this.wGroupLabelButton - (5 * this.pad)), this.hLabelScrollable), tmp, this.groupStyle))
							{}
						if (new Rect((7 * this.pad), (i * (4 * this.pad)), (this.wGroupLabelButton - (5 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
							this.help_label_.HOVER_TEXT = tmp;

						}
					
					this.addEyeButton(path[i], i, false);
					}
					else if (this.path[i].parent.name != this.cam.currentTarget.parent.name){
						this.CheckForMouseHover(this.path[i], i, false);
						if (GUI.Button(new Rect((7 * pad), (i * (4 * pad)), (this.wGroupLabelButton - (5 * this.pad)), this.hLabelScrollable), tmp, this.groupStyle))
							{this.startTransform=this.path[i]
							; this.bBrowsingMode=true
							;}
						if (new Rect((7 * this.pad), (i * (4 * this.pad)), (this.wGroupLabelButton - (5 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
							this.help_label_.HOVER_TEXT = tmp;

						}
					this.addEyeButton(path[i], i, false);
					}
					else{
						this.CheckForMouseHover(this.path[i], i, true);
						if (GUI.Button(new Rect((9 * pad), (i * (4 * this.pad)), (this.wGroupLabelButton - (7 * this.pad)), this.hLabelScrollable), tmp, this.groupStyle))
							{this.startTransform=this.path[i]
							; this.bBrowsingMode=true
							;}
						if (new Rect((9 *this.pad), (i * (4 * this.pad)), (this.wGroupLabelButton - (7 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
							this.help_label_.HOVER_TEXT = tmp;

						}
					this.addEyeButton(this.path[i], i, true);
					}
				}
				else{
					// Plain objects get hover highlighting, and a click leaves browsing and makes
					// the object the camera target through HandleTargetChange; enabled and
					// disabled renderers draw the same button.
					this.CheckForMouseHover(this.path[i], i, true);
					if (this.path[i].GetComponent<Renderer>().enabled){
						if (GUI.Button(new Rect((9 * pad), (i * (4 * pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable), tmp, objectStyle))
							{this.bBrowsingMode=false
							; this.bBrowsingModeObjects=false
							; this.HandleTargetChange(this.path[i])
							;}
						if (new Rect((9 * this.pad), (i * (4 * this.pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
							this.help_label_.HOVER_TEXT = tmp;

						}
					this.addEyeButton(path[i], i, true);
					}
					else{
						if (GUI.Button(new Rect((9 * pad), (i * (4 * this.pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable), tmp, objectStyle))
							{this.bBrowsingMode=false
							; this.bBrowsingModeObjects=false
							; this.HandleTargetChange(this.path[i])
							;}
						if (new Rect((9 * pad), (i * (4 * pad)), (this.wLabelScrollable - ( 7 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
							this.help_label_.HOVER_TEXT = tmp;

						}
					this.addEyeButton(path[i], i, true);
					}
				}	
			}

			GUI.EndScrollView();
			}
		}

/// <summary>
/// Draws the browsing listing from start: its ancestors below the topmost one, start itself, then
/// its direct children not tagged microlabel. Unlike the normal listing, the list and scroll height
/// are rebuilt on every call.
/// </summary>
public virtual void  DisplayBrowsingHierarchyTree ( Transform start  ){
		this.list = this.GetList(start);
		this.CalculateHeightOfScrollableArea(list);
		for (int i = 0; i < this.list.Count; i++){
			string tmp = string.Empty;

			
			
			tmp= (((DECODER_SKELETAL__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_SKELETAL__ )))).DECODER_LANG(this.list[i].name);
			if(tmp == "none")
				tmp= (((DECODER_ENDOCRINE__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_ENDOCRINE__ )))).DECODER_LANG(this.list[i].name);
			if(tmp =="none")
				tmp= (((DECODER_MUSCULAR__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_MUSCULAR__ )))).DECODER_LANG(this.list[i].name);
			
			if(tmp == "none")
				tmp= (((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_CARDIOVASCULAR__ )))).DECODER_LANG(this.list[i].name);
			
			if(tmp == "none")
				tmp= (((DECODER_DIGESTIVE__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_DIGESTIVE__ )))).DECODER_LANG(this.list[i].name);
			
			if(tmp == "none")
				tmp= (((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_CARDIOVASCULAR__ )))).DECODER_LANG(this.list[i].name);
			
			if(tmp == "none")
				tmp= (((DECODER_NERVOUS__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_NERVOUS__ )))).DECODER_LANG(this.list[i].name);
			
			if(tmp == "none")
				tmp= (((DECODER_REPRODUCTIVE__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_REPRODUCTIVE__ )))).DECODER_LANG(this.list[i].name);
			
			if(tmp == "none")
				tmp= (((DECODER_RESPIRATORY__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_RESPIRATORY__ )))).DECODER_LANG(this.list[i].name);

			if(tmp == "none")
				tmp= (((DECODER_UNINARY__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_UNINARY__ )))).DECODER_LANG(this.list[i].name);

		
		this.scrollViewVector = GUI.BeginScrollView(new Rect(10, (int)this.HierarchyTree.GetY(), this.HierarchyTree.GetWidth(), this.HierarchyTree.GetHeight()), this.scrollViewVector, new Rect(10, 0, (int)(this.HierarchyTree.GetWidth() - (4 * this.pad)), this.heightOfScrolalbleArea));
			// The camera target's row is yellow and does nothing on click; the match is by name.
			if (((string)this.list[i].name) == this.cam.currentTarget.name){
				if (GUI.Button(new Rect((9 * pad), (i * (4 * pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable), tmp, this.selectionStyle))
					{}
				this.addEyeButton(this.list[i], i, true);
			}
			// Hover text is set for every row inside the 9 * pad label rectangle, whatever its
			// kind.
			if (new Rect((9 * this.pad), (i * (4 * this.pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
				this.help_label_.HOVER_TEXT= tmp;

			}
			// Non-group rows other than the target select the object on click, as in the normal
			// listing; each must have a Renderer.
			if ((((string)this.list[i].name) != this.cam.currentTarget.name) && (this.list[i].tag != "group")){
				this.CheckForMouseHover(this.list[i], i, true);
				if (this.list[i].GetComponent<Renderer>().enabled){
					tmp = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, tmp), string.Empty);
					if (GUI.Button(new Rect((9 * pad), (i * (4 * this.pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable), (tmp).ToString(), this.objectStyle))
						{this.bBrowsingMode=false
						; this.bBrowsingModeObjects=false
						; this.HandleTargetChange(this.list[i])
						;}
					if (new Rect((9 * this.pad), (i * (4 * this.pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
						this.help_label_.HOVER_TEXT = tmp;

					}
				    this.addEyeButton(this.list[i], i, true);
				}
				else{
					if (GUI.Button(new Rect((9 * pad), (i * (4 * this.pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable), tmp, objectStyle))
						{this.bBrowsingMode=false
						; this.bBrowsingModeObjects=false
						; this.HandleTargetChange(this.list[i])
						;}
					if (new Rect((9 * this.pad), (i * (4 * this.pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
						this.help_label_.HOVER_TEXT= tmp;

					}
				this.addEyeButton(this.list[i], i, true);
				}
			}
			// Start itself is a header at 7 * pad whose click moves browsing up to its parent
			// unless that parent is named ROOT. Ancestors, whose parent is not start, browse into
			// themselves on click, and start's child groups are indented and do the same.
			if (this.list[i].tag == "group")
				if (this.startTransform.name == this.list[i].name){
				this.CheckForMouseHover(this.list[i], i, false);
				tmp = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, tmp), string.Empty);
				if (GUI.Button(new Rect((7 * pad), (i * (4 * pad)), (this.wGroupLabelButton - (5 * this.pad)), this.hLabelScrollable), (tmp).ToString(), this.groupStyle))
					if (this.list[i].parent.name != "ROOT"){
						this.startTransform=this.list[i].parent
						; this.bBrowsingMode=true
						; this.bBrowsingModeObjects=false
						;}
				if (new Rect((7 * this.pad), (i * (4 * this.pad)), (this.wGroupLabelButton - (5 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
					this.help_label_.HOVER_TEXT = tmp;

				}
		this.addEyeButton(this.list[i], i, false);
				}
				else if (this.list[i].parent.name != this.startTransform.name){
				this.CheckForMouseHover(this.list[i], i, false);
				tmp = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, tmp), string.Empty);
				if (GUI.Button(new Rect((7 * pad), (i * (4 * pad)), (this.wGroupLabelButton - (5 * this.pad)), this.hLabelScrollable), (tmp).ToString(), this.groupStyle))
					{this.startTransform=this.list[i]
					; this.bBrowsingMode=true
					; this.bBrowsingModeObjects=false
					;}
				if (new Rect((7 * this.pad), (i * (4 * this.pad)), (this.wGroupLabelButton - (5 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
					this.help_label_.HOVER_TEXT= tmp;

				}
				this.addEyeButton(this.list[i], i, false);
				}
				else{
				// This branch sets no hover text of its own; the shared check above covers the
				// same 9 * pad rectangle, since wGroupLabelButton equals wLabelScrollable.
				this.CheckForMouseHover(this.list[i], i, true);
				tmp = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, tmp), string.Empty);
				if (GUI.Button(new Rect((9 * pad), (i * (4 * pad)), (this.wGroupLabelButton - (7 * pad)), this.hLabelScrollable), (tmp).ToString(), this.groupStyle))
					{this.startTransform=this.list[i]
					; this.bBrowsingMode=true
					; this.bBrowsingModeObjects=false
					;}
		this.addEyeButton(this.list[i], i, true);
				}
			GUI.EndScrollView();
			}
		}

/// <summary>
/// Rebuilds matches only when DisplaySearchBox flagged a change, then draws every match on each
/// call. A scan walks each loaded system in TrackingControl.Systems, finds objects with that
/// system's tag and keeps those whose decoded label contains the query, ignoring case.
/// </summary>
public virtual void  Search (){
		if (this.new_keydown_ACTIVE == 1){
			// With new_keydown still 0, the first query longer than 2 characters raises the flag,
			// so this list is created before the drawing loop reads it.
			this.queryMatches = new List<GameObject>();
			for (int systemIndex = 0; systemIndex < this.TrackingControl.Systems.Length; systemIndex++)
				if (this.TrackingControl.Systems[systemIndex].isLoaded){
				GameObject[] temp = GameObject.FindGameObjectsWithTag(this.TrackingControl.Systems[systemIndex].tag);
				for (int objectIndex = 0; objectIndex < temp.Length; objectIndex++){
					string tmp = string.Empty;
					
					
					
					tmp= (((DECODER_SKELETAL__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_SKELETAL__ )))).DECODER_LANG(temp[objectIndex].name);
					if(tmp == "none")
						tmp= (((DECODER_ENDOCRINE__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_ENDOCRINE__ )))).DECODER_LANG(temp[objectIndex].name);
					
					if(tmp =="none")
						tmp= (((DECODER_MUSCULAR__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_MUSCULAR__ )))).DECODER_LANG(temp[objectIndex].name);
					
					if(tmp == "none")
						tmp= (((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_CARDIOVASCULAR__ )))).DECODER_LANG(temp[objectIndex].name);
					
					if(tmp == "none")
						tmp= (((DECODER_DIGESTIVE__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_DIGESTIVE__ )))).DECODER_LANG(temp[objectIndex].name);
					
					if(tmp == "none")
						tmp= (((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_CARDIOVASCULAR__ )))).DECODER_LANG(temp[objectIndex].name);
					
					if(tmp == "none")
						tmp= (((DECODER_NERVOUS__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_NERVOUS__ )))).DECODER_LANG(temp[objectIndex].name);
					
					if(tmp == "none")
						tmp= (((DECODER_REPRODUCTIVE__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_REPRODUCTIVE__ )))).DECODER_LANG(temp[objectIndex].name);
					
					if(tmp == "none")
						tmp= (((DECODER_RESPIRATORY__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_RESPIRATORY__ )))).DECODER_LANG(temp[objectIndex].name);

					if(tmp == "none")
						tmp= (((DECODER_UNINARY__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_UNINARY__ )))).DECODER_LANG(temp[objectIndex].name);
					
					if(tmp.ToLower().Contains(this.SearchBox.GetLabel().ToLower()))
						this.queryMatches.Add(temp[objectIndex]);
					
					
				}

				}
			// Clearing the flag means later passes with an unchanged query only redraw the cached
			// matches.
			this.new_keydown_ACTIVE = 0;
		}
		List<Transform> c = new List<Transform>();
		for (int matchIndex = 0; matchIndex < this.queryMatches.Count; matchIndex++)
			c.Add(this.queryMatches[matchIndex].transform);
		// Scroll height covers all matches, for example 240 pixels for 12 matches.
		this.CalculateHeightOfScrollableArea(c);

		for (int i = 0; i < this.queryMatches.Count; i++){
			this.scrollViewVector = GUI.BeginScrollView(new Rect(10, (int)this.HierarchyTree.GetY(), this.HierarchyTree.GetWidth(), this.HierarchyTree.GetHeight()), this.scrollViewVector, new Rect(10, 0, (int)(this.HierarchyTree.GetWidth() - (4 * this.pad)), this.heightOfScrolalbleArea));

				string tmp = string.Empty;
				

				tmp= (((DECODER_SKELETAL__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_SKELETAL__ )))).DECODER_LANG(this.queryMatches[i].name);
				if(tmp == "none")
					tmp= (((DECODER_ENDOCRINE__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_ENDOCRINE__ )))).DECODER_LANG(this.queryMatches[i].name);
				
				if(tmp == "none")
					tmp= (((DECODER_MUSCULAR__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_MUSCULAR__ )))).DECODER_LANG(this.queryMatches[i].name);
				
				if(tmp == "none")
					tmp= (((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_CARDIOVASCULAR__ )))).DECODER_LANG(this.queryMatches[i].name);
				
				if(tmp == "none")
					tmp= (((DECODER_DIGESTIVE__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_DIGESTIVE__ )))).DECODER_LANG(this.queryMatches[i].name);
				
				if(tmp == "none")
					tmp= (((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_CARDIOVASCULAR__ )))).DECODER_LANG(this.queryMatches[i].name);
				
				if(tmp == "none")
					tmp= (((DECODER_NERVOUS__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_NERVOUS__ )))).DECODER_LANG(this.queryMatches[i].name);
				
				if(tmp == "none")
					tmp= (((DECODER_REPRODUCTIVE__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_REPRODUCTIVE__ )))).DECODER_LANG(this.queryMatches[i].name);
				
				if(tmp == "none")				
					tmp= (((DECODER_RESPIRATORY__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_RESPIRATORY__ )))).DECODER_LANG(this.queryMatches[i].name);

				if(tmp =="none")
					tmp= (((DECODER_UNINARY__)GameObject.Find("MainCamera").GetComponent( typeof( DECODER_UNINARY__ )))).DECODER_LANG(this.queryMatches[i].name);				
					
			// Match rows sit at x 35 with width wLabelScrollable - 25. A click selects the object,
			// leaves browsing and empties the search box, so Start drops out of search mode on its
			// next pass.
			if (this.queryMatches[i].GetComponent<Renderer>().enabled){
				if (GUI.Button(new Rect(35, (i * (4 * pad)), (this.wLabelScrollable - 25), this.hLabelScrollable), tmp, this.bGUIStyle.HierarchyWhiteLabel)){
				                               
					this.bBrowsingMode = false;
					this.bBrowsingModeObjects = false;
					this.HandleTargetChange(this.queryMatches[i].transform);
					this.SearchBox.SetLabel(string.Empty);
					}
				this.addEyeButton(this.queryMatches[i].transform, i, false);
				}
			else{
				if (GUI.Button(new Rect(35, (i * (4 * pad)), (this.wLabelScrollable - 25), this.hLabelScrollable), tmp, this.bGUIStyle.HierarchyWhiteLabel)){
					this.bBrowsingMode = false;
					this.bBrowsingModeObjects = false;
					this.HandleTargetChange(this.queryMatches[i].transform);
					this.SearchBox.SetLabel(string.Empty);
					}
				this.addEyeButton(this.queryMatches[i].transform, i, false);
				}
			GUI.EndScrollView();
			}
		
	}
/// <summary>
/// Highlights a row's object while the mouse is over its label rectangle and removes the highlight
/// once it leaves. Group rows use HighlightGroup and others Highlight, and that component must be
/// present. Indented rows test the 9 * pad rectangle, others 7 * pad, and nothing happens unless
/// sceneControl.enableHighlighting is set.
/// </summary>
public virtual void  CheckForMouseHover ( Transform target , int  index , bool  indent  ){
		HighlightGroup csg = target.GetComponent<HighlightGroup>();
		Highlight cs = target.GetComponent<Highlight>();
		if (this.sceneControl.enableHighlighting){
			// Inside the panel the de-highlight latch is reopened, so leaving the panel later
			// clears highlights again.
			if (this.HierarchyGroup.GetRectangle().Contains(Event.current.mousePosition)){
				this.MouseInsideHierarchyRect = true;
				this.deHighlightDone = false;
				this.HighlightRemoved = false;
				if (indent == true){
					if (target.tag == "group"){
						if (new Rect((9 * pad), (index * (4 * pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
							this.sceneControl.HighlightObject(target)
							; csg.highlighted=true
							;
							if (this.HoverMode == false)
								this.HoverMode = true;
							}
						else if (csg.highlighted){
							this.sceneControl.RemoveHighlight(target)
							; csg.highlighted=false
							; this.HoverMode=false
							;}
						}
					else if (new Rect((9 * pad), (index * (4 * pad)), (this.wLabelScrollable - (7 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
						this.sceneControl.HighlightObject(target)
						; cs.highlighted=true
						;
						if (this.HoverMode == false)
							this.HoverMode = true;
						}
					else if (cs.highlighted){
						this.sceneControl.RemoveHighlight(target)
						; cs.highlighted=false
						; this.HoverMode=false
						;}
					}
				else if (target.tag == "group"){
					// Non-indented group rows are ignored while rootHighlightAllow is false.
					if (!this.rootHighlightAllow){
						}
					else if (new Rect((7 * pad), (index * (4 * pad)), (this.wLabelScrollable - (5 * this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
						this.sceneControl.HighlightObject(target)
						; csg.highlighted=true
						;
						if (this.HoverMode == false)
							this.HoverMode = true;
						}
					else if (csg.highlighted){
						this.sceneControl.RemoveHighlight(target)
						; csg.highlighted=false
						; this.HoverMode=false
						;}
					}
				else if (new Rect((7 * pad), (index * (4 * pad)), (this.wLabelScrollable - (5 *this.pad)), this.hLabelScrollable).Contains(Event.current.mousePosition)){
					this.sceneControl.HighlightObject(target)
					; cs.highlighted=true
					;
					if (this.HoverMode == false)
						this.HoverMode = true;
					}
				else if (cs.highlighted){
					this.sceneControl.RemoveHighlight(target)
					; cs.highlighted=false
					; this.HoverMode=false
					;}
				}
			else if (!this.deHighlightDone){
				this.sceneControl.RemoveHighlight(target)
				; this.deHighlightDone=true
				; this.sceneControl.RemoveHighlightFromAllObjects()
				;}
			}
		}
/// <summary>
/// Height is one 4 * pad step per object: n objects give 4 * pad * n, so 3 objects with pad 5 give
/// 60 and an empty list gives 0. When that exceeds the tree height, label widths are narrowed by 4
/// * pad; otherwise they span the full tree width.
/// </summary>
public virtual void  CalculateHeightOfScrollableArea ( List<Transform> objects  ){
		this.heightOfScrolalbleArea = 0;
		for (int i = 0; i < objects.Count; i++)
			this.heightOfScrolalbleArea = (4 * this.pad) + (i * (4 * this.pad));
		if (this.heightOfScrolalbleArea > this.HierarchyTree.GetHeight()){
			this.wLabelScrollable = this.HierarchyTree.GetWidth() - (4 * this.pad);
			this.wGroupLabelButton = this.HierarchyTree.GetWidth() - (4 * this.pad);
			}
		else{
			this.wLabelScrollable = this.HierarchyTree.GetWidth();
			this.wGroupLabelButton = this.HierarchyTree.GetWidth();
			}
		}

/// <summary>
/// Draws the body-systems button, then either the search button or the search text field, depending
/// on sceneControl.SwitchToSearchBoxPanel. The body-systems button asks LoadSystemsScript to show
/// itself with its own search edit box off.
/// </summary>
public virtual void  DisplaySearchBox (){
		if (GUI.Button(this.BodySystemsButton.GetRectangle(), this.BODY_SYSTEMS_LABEL, this.LABEL_STYLE)){
			this.LoadSystemsScript.show = true;
			this.LoadSystemsScript.showSearchEditBox = false;
			}
		// In button mode the query is kept empty, so Start leaves search mode. Pressing the
		// button, or LoadSystemsScript.showSearchEditBox being set, switches to the text field and
		// requests focus for the control named SearchBox.
		if (this.sceneControl.SwitchToSearchBoxPanel == false){
			this.bSearchMode = false;
			this.SearchBox.SetLabel(string.Empty);


			if (GUI.Button(this.SearchButton.GetRectangle(), this.SEARCH_LABEL, this.LABEL_STYLE) || this.LoadSystemsScript.showSearchEditBox){
				this.sceneControl.SwitchToSearchBoxPanel = true;
				this.SearchBox.SetLabel(string.Empty);
			
				GUI.FocusControl("SearchBox");
				}
			}
		else{
			string prevQuery = this.SearchBox.GetLabel();
			// This name must match the one passed to GUI.FocusControl above; the field accepts at
			// most 50 characters.
			GUI.SetNextControlName("SearchBox");
			this.SearchBox.SetLabel(GUI.TextField(this.SearchBox.GetRectangle(), this.SearchBox.GetLabel(), 50));
			int tmp = this.SearchBox.GetLabel().Length;

			// Searching starts at 3 characters. The flag is raised when the length differs from
			// the last searched length or the text changed this pass; editing "heart" to "heard"
			// keeps length 5 but differs from prevQuery.
			if (tmp > 2){
				
				if (this.new_keydown != tmp || prevQuery != this.SearchBox.GetLabel())
					this.new_keydown_ACTIVE = 1;
				this.Search();
				this.new_keydown = tmp;
				// Turning browsing off keeps Start from drawing the browsing tree over the
				// matches.
				this.bBrowsingMode = false;
				}
			}
		}

/// <summary>
/// Makes target the camera target. A disabled renderer is re-enabled and the object moved to layer
/// 0, the old target's color is restored through sceneControl before currentTarget changes, and
/// camera smoothing is triggered; target must have a Renderer.
/// </summary>
public virtual void  HandleTargetChange ( Transform target  ){
		
		if (target.GetComponent<Renderer>().enabled == false){
            target.GetComponent<Renderer>().enabled = true;
            target.gameObject.layer = 0;
			}
		this.sceneControl.RestoreColor(this.cam.currentTarget);
		this.sceneControl.GetOriginalColor();

		this.cam.currentTarget = target;
		this.SMOOTH_NOW_FOR_NEW_SELECTION();
	}

public virtual void  SMOOTH_NOW_FOR_NEW_SELECTION (){
		// Unity's object test is false for a null or destroyed sceneControl, and then nothing is
		// set.
		if (this.sceneControl)
			this.sceneControl.SMOOTH_NOW = (1);
	}

/// <summary>
/// Example: with R &gt; A &gt; B, and B's children c1, c2 and a microlabel m, starting at B gives
/// [R, A, B, c1, c2], and dropping the first entry leaves [A, B, c1, c2]. Only direct children are
/// listed, and when start has no parent the dropped entry is start itself.
/// </summary>
public virtual List<Transform> GetList ( Transform start  ){
		List<Transform> list = new List<Transform>();

		List<Transform> myList = new List<Transform>();
		
		Transform temp ;
		for (temp = start.parent; temp != null; temp = temp.parent){

			myList.Add(temp);}

		myList.Reverse();
		int i;
		for (i = 0; i < myList.Count; i++){

			list.Add(myList[i]);}

		list.Add(start);
		foreach (Transform x  in start) 
		{

			if (x.tag != "microlabel"){
			list.Add(x);
			}
		}
		this.currentStartTransform = start;
		list.RemoveAt(0);
		return list;
	}

/// <summary>
/// Collects direct children of the object's parent, then group-tagged ancestors outward from the
/// parent, and reverses the whole list. Example: G1 &gt; G2 &gt; a, b, c with target b gives
/// reversed children [c, b, a], then [c, b, a, G2, G1], and finally [G1, G2, a, b, c]. The object
/// must have a parent.
/// </summary>
public virtual List<Transform> GetPath ( Transform @object  ){
		List<Transform> path = new List<Transform>();
		Transform[] myObjects = @object.parent.GetComponentsInChildren<Transform>();
		System.Array.Reverse(myObjects);
		for (int i = 0; i < myObjects.Length; i++)
			if (myObjects[i].parent == @object.parent)
				path.Add(myObjects[i]);
		for (Transform temp = @object.parent; (temp != null) && (temp.tag == "group"); temp = temp.parent)
			path.Add(temp);
		path.Reverse();
		return path;
	}

/// <summary>
/// Emptying the query makes Start switch to normal mode on its next pass, unless browsing is on.
/// </summary>
public virtual void  ClearSearch (){
		this.SearchBox.SetLabel(string.Empty);
	}

/// <summary>
/// Logs the object's name, then each ancestor name, nearest first, while the ancestors are tagged
/// group.
/// </summary>
public virtual void  DisplayPath ( Transform @object  ){

		Debug.Log(@object.name);
		for (Transform temp = @object.parent; (temp != null) && (temp.tag == "group"); temp = temp.parent)
			Debug.Log(temp.name);
	}

/// <summary>
/// Replaces the caption that Init set; a later Init call writes it again.
/// </summary>
public virtual void  SetSearchLabel (string label){
	    this.SEARCH_LABEL= label;
	}

/// <summary>
/// Replaces the body-systems caption that Init set; a later Init call writes it again.
/// </summary>
public virtual void  SetSystemLabel (string label){
	

	    this.BODY_SYSTEMS_LABEL= label;
	}

/// <summary>
/// Returns the other plain objects under the object's parent: its direct children, excluding the
/// camera target by name and anything tagged group or microlabel, as a UnityScript Array of
/// Transforms.
/// </summary>
public virtual UnityScript.Lang.Array GetObjectsInGroup ( Transform @object  ){
		UnityScript.Lang.Array path = new UnityScript.Lang.Array();
		Transform[] myObjects = @object.parent.GetComponentsInChildren<Transform>();
		for (int i = 0; i < myObjects.Length; i++)
			if ((myObjects[i].name != this.cam.currentTarget.name) && (myObjects[i].tag != "group") && (myObjects[i].tag != "microlabel") && (myObjects[i].parent == @object.parent))
				path.Push(myObjects[i]);
		return path;
	}

}
