/*
 * Draws the list of body systems as immediate-mode GUI buttons and streams each system's scene in
 * on demand. There are two layouts: a panel whose rows sit inside a clip group, and a label column
 * at fixed positions. Init must run before the first SystemsStatus call, because it builds every
 * rectangle the draw methods read. On each GUI pass, SystemsStatus calls one draw method per
 * system; that method checks streaming, partial mode and the flags in TrackingControl.Systems,
 * then offers hide, unhide, browse or load. The load coroutines mark a system loaded, move its
 * root object under ROOT and point the matching hierarchy browser at it.
 */
using System.Collections;

using UnityScript.Lang;

using System;
using Boo.Lang;
using UnityEngine;
/// <summary>
/// Each system has its own fixed slot in TrackingControl.Systems, as the index used next to each
/// scene and object name shows: 0 skeletal, 1 muscular, 2 nervous, 3 respiratory, 4 circulatory, 5
/// urinary, 6 reproductive, 7 digestive and 8 endocrine. Every draw method, load coroutine and hide
/// or unhide call must use the same index for the same system.
/// </summary>
[Serializable()]
public class LoadSystemsScript : MonoBehaviour {
    /// <summary>
    /// Supplies the localized captions and one loading message. Awake already reads several of its
    /// members, so this field must be set before Awake runs.
    /// </summary>
    public Lang LABEL;

    /// <summary>
    /// Browser used in panel mode. Panel buttons set its startTransform to a system's root object
    /// and turn on bBrowsingMode. The skeletal panel buttons also switch its rootHighlightAllow off
    /// for a short time.
    /// </summary>
    private CHierarchyPanelControl Hierarchy;
    /// <summary>
    /// Browser used in label mode. Label buttons and label-mode load completions set only its
    /// startTransform and bBrowsingMode.
    /// </summary>
    private CHierarchyControl HierarchyLabel;

    /// <summary>
    /// The object named ROOT, found once in Awake. Every streamed system's root object is made its
    /// child once the load finishes.
    /// </summary>
    private GameObject RootGO;

    /// <summary>
    /// Read only by the panel's hierarchy button, which compares the name of its currentTarget
    /// before toggling the panel.
    /// </summary>
    private MainCamera cam;
    /// <summary>
    /// Provides the partial-mode flags read in Awake and in the draw methods. It also hides,
    /// unhides and clears highlights, always by the same system index that TrackingControl uses.
    /// </summary>
    private sceneControl sceneControl;
    private GUIControl GUIControl;
    /// <summary>
    /// Holds the per-system loaded and visible flags that decide which buttons each draw method
    /// offers on each pass.
    /// </summary>
    private TrackingControl TrackingControl;
    /// <summary>
    /// Shared GUI styles: Buttons for the 20×20 visibility boxes, SystemVisible for system names
    /// and load buttons, and the hierarchy/search button style.
    /// </summary>
    private GUIStyles Style;

    /// <summary>
    /// Flipped by nearly every panel button and by the load coroutines when the panel called them
    /// last. Because it is toggled rather than set, two toggles in one pass cancel each other out.
    /// </summary>
    public bool show;
    /// <summary>
    /// Label-mode counterpart of show, flipped by label buttons and by load coroutines when the
    /// label column called them last.
    /// </summary>
    public bool showInLabel;

    private Vector2 SystemsHierarchyPosition;
    private Vector2 SystemsHierarchyDimensions;
    /// <summary>
    /// Placed by Init at (10, Height + YPos + 25), the same y as the top of LSGroup. The group's
    /// first row begins 25 px lower inside the group, so the button does not cover it.
    /// </summary>
    private CGUIElement SystemsHierarchyButton;

    private Vector2 SystemsHierarchyPositionLabel;
    private Vector2 SystemsHierarchyDimensionsLabel;
    private CGUIElement SystemsHierarchyButtonLabel;

    private Vector2 SearchButtonPosition;
    private Vector2 SearchButtonDimensions;
    /// <summary>
    /// Sits 25 px above the hierarchy button, at (10, Height + YPos), 210×20.
    /// </summary>
    private CGUIElement SearchButton;

    /// <summary>
    /// Every search click sets this to true and every hierarchy or browse click in the panel sets
    /// it to false. In label mode, each button sets it to true.
    /// </summary>
    public bool showSearchEditBox;

    /// <summary>
    /// Clip group for all panel rows. Row coordinates in Init are relative to its corner, because
    /// GUI.BeginGroup moves the drawing origin there. It is 210 px tall, which fits the lowest
    /// default row at 185 + 20 = 205.
    /// </summary>
    private CGUIElement LSGroup;
    private Vector2 LSPosition;
    private Vector2 LSDimensions;


    private CGUIElement SkeletalSystemButton;
    /// <summary>
    /// Name button for the skeleton, to the right of its visibility box: x 35, width 185, so it
    /// ends at 220, level with the 210-wide load buttons that start at 10.
    /// </summary>
    private Vector2 SkeletalSystemButtonPosition;
    private Vector2 SkeletalSystemButtonDimensions;


    /// <summary>
    /// The 20×20 square at x 10 that shows the visible or hidden texture and toggles the skeleton's
    /// visibility.
    /// </summary>
    private CGUIElement SkeletalSystemButtonBox;
    private Vector2 SkeletalSystemButtonBoxPosition;
    private Vector2 SkeletalSystemButtonBoxDimensions;


    private int SkeletalSystemProgress;


    private Vector2 MuscularSystemLoadingButtonPosition;
    private Vector2 MuscularSystemLoadingButtonDimension;
    /// <summary>
    /// Full-width 210 px button drawn in place of the box and name while the muscular system is not
    /// loaded. Its width is also the scale of the streaming progress bar.
    /// </summary>
    private CGUIElement MuscularSystemLoadingButton;

    private CGUIElement MuscularSystemButton;

    private Vector2 MuscularSystemButtonPosition;
    private Vector2 MuscularSystemButtonDimensions;

    private CGUIElement MuscularSystemButtonBox;
    private Vector2 MuscularSystemButtonBoxPosition;
    private Vector2 MuscularSystemButtonBoxDimensions;

    /// <summary>
    /// Set to 100 × progressMultiplier when a muscular load starts. With the multiplier at 1, that
    /// gives 100.
    /// </summary>
    private int MuscularSystemProgress;

    private bool MuscularSystemLoadingInfo;

    /// <summary>
    /// Awake forces this to true. The first draw pass that finds the muscular system unloaded
    /// clears it and starts the load, so this flag starts the load at most once. Manual clicks can
    /// still start more.
    /// </summary>
    public bool MuscularSystemAutoLoad;


    private Vector2 NervousSystemLoadingButtonPosition;
    private Vector2 NervousSystemLoadingButtonDimension;
    private CGUIElement NervousSystemLoadingButton;

    private CGUIElement NervousSystemButton;

    private Vector2 NervousSystemButtonPosition;
    private Vector2 NervousSystemButtonDimensions;

    private CGUIElement NervousSystemButtonBox;
    private Vector2 NervousSystemButtonBoxPosition;
    private Vector2 NervousSystemButtonBoxDimensions;

    private int NervousSystemProgress;

    private bool NervousSystemLoadingInfo;

    /// <summary>
    /// When true, Init moves every nervous row element 20 px up from its base position; otherwise
    /// 20 px down.
    /// </summary>
    public bool NervousSystemAlone;
    /// <summary>
    /// Awake sets this to true, but the nervous draw methods start a load only on a click and never
    /// read this flag.
    /// </summary>
    public bool NervousSystemAutoLoad;

    // RESPIRATORY

    private Vector2 RespiratorySystemLoadingButtonPosition;
    private Vector2 RespiratorySystemLoadingButtonDimension;
    private CGUIElement RespiratorySystemLoadingButton;

    private CGUIElement RespiratorySystemButton;

    private Vector2 RespiratorySystemButtonPosition;
    private Vector2 RespiratorySystemButtonDimensions;

    private CGUIElement RespiratorySystemButtonBox;
    private Vector2 RespiratorySystemButtonBoxPosition;
    private Vector2 RespiratorySystemButtonBoxDimensions;

    private int RespiratorySystemProgress;

    private bool RespiratorySystemLoadingInfo;

    public bool RespiratorySystemAlone;
    /// <summary>
    /// When true, HandleRespiratorySystemHierarchy clears it and starts the respiratory load on the
    /// first pass that finds the system unloaded. Awake leaves it at whatever value the inspector
    /// gives.
    /// </summary>
    public bool RespiratorySystemAutoLoad;

    // CIRKULATORY 

    private Vector2 CirkulatorySystemLoadingButtonPosition;
    private Vector2 CirkulatorySystemLoadingButtonDimension;
    private CGUIElement CirkulatorySystemLoadingButton;

    private CGUIElement CirkulatorySystemButton;

    private Vector2 CirkulatorySystemButtonPosition;
    private Vector2 CirkulatorySystemButtonDimensions;

    private CGUIElement CirkulatorySystemButtonBox;
    private Vector2 CirkulatorySystemButtonBoxPosition;
    private Vector2 CirkulatorySystemButtonBoxDimensions;

    private int CirkulatorySystemProgress;

    private bool CirkulatorySystemLoadingInfo;

    /// <summary>
    /// Spelled with "Circ" while the other circulatory members use "Cirk".
    /// HandleCirculatorySystemHierarchy has no auto-load branch, so the draw path never reads this
    /// flag.
    /// </summary>
    public bool CirculatorySystemAutoLoad;

    // URINARY

    private Vector2 UrinarySystemLoadingButtonPosition;
    private Vector2 UrinarySystemLoadingButtonDimension;
    private CGUIElement UrinarySystemLoadingButton;

    private CGUIElement UrinarySystemButton;

    private Vector2 UrinarySystemButtonPosition;
    private Vector2 UrinarySystemButtonDimensions;

    private CGUIElement UrinarySystemButtonBox;
    private Vector2 UrinarySystemButtonBoxPosition;
    private Vector2 UrinarySystemButtonBoxDimensions;

    private int UrinarySystemProgress;

    private bool UrinarySystemLoadingInfo;

    /// <summary>
    /// When true, Init shifts the urinary rows in the panel 20 px up from base y 165; otherwise 20
    /// px down.
    /// </summary>
    public bool UrinarySystemAlone;
    /// <summary>
    /// Read and cleared by HandleUrinarySystemHierarchy to start one load without a click.
    /// </summary>
    public bool UrinarySystemAutoLoad;

    // REPRODUCTIVE

    private Vector2 ReproductiveSystemLoadingButtonPosition;
    private Vector2 ReproductiveSystemLoadingButtonDimension;
    private CGUIElement ReproductiveSystemLoadingButton;

    private CGUIElement ReproductiveSystemButton;

    private Vector2 ReproductiveSystemButtonPosition;
    private Vector2 ReproductiveSystemButtonDimensions;

    private CGUIElement ReproductiveSystemButtonBox;
    private Vector2 ReproductiveSystemButtonBoxPosition;
    private Vector2 ReproductiveSystemButtonBoxDimensions;

    private int ReproductiveSystemProgress;

    private bool ReproductiveSystemLoadingInfo;

    /// <summary>
    /// Moves the reproductive panel rows from base y 105 to 85 when true, or to 125 when false.
    /// </summary>
    public bool ReproductiveSystemAlone;
    /// <summary>
    /// Read and cleared by HandleReproductiveSystemHierarchy, as with the other auto-load flags.
    /// </summary>
    public bool ReproductiveSystemAutoLoad;

    // DIGESTIVE

    private Vector2 DigestiveSystemLoadingButtonPosition;
    private Vector2 DigestiveSystemLoadingButtonDimension;
    private CGUIElement DigestiveSystemLoadingButton;

    private CGUIElement DigestiveSystemButton;

    private Vector2 DigestiveSystemButtonPosition;
    private Vector2 DigestiveSystemButtonDimensions;

    private CGUIElement DigestiveSystemButtonBox;
    private Vector2 DigestiveSystemButtonBoxPosition;
    private Vector2 DigestiveSystemButtonBoxDimensions;

    private int DigestiveSystemProgress;

    private bool DigestiveSystemLoadingInfo;

    /// <summary>
    /// Moves the digestive panel rows from base y 65 to 45 when true, or to 85 when false.
    /// </summary>
    public bool DigestiveSystemAlone;
    /// <summary>
    /// Read and cleared by HandleDigestiveSystemHierarchy to start one load without a click.
    /// </summary>
    public bool DigestiveSystemAutoLoad;

    // ENDOCRINE

    private Vector2 EndocrineSystemLoadingButtonPosition;
    private Vector2 EndocrineSystemLoadingButtonDimension;
    private CGUIElement EndocrineSystemLoadingButton;

    private CGUIElement EndocrineSystemButton;

    private Vector2 EndocrineSystemButtonPosition;
    private Vector2 EndocrineSystemButtonDimensions;

    private CGUIElement EndocrineSystemButtonBox;
    private Vector2 EndocrineSystemButtonBoxPosition;
    private Vector2 EndocrineSystemButtonBoxDimensions;

    private int EndocrineSystemProgress;

    private bool EndocrineSystemLoadingInfo;

    /// <summary>
    /// Moves the endocrine panel rows from base y 145 to 125 when true, or to 165 when false.
    /// </summary>
    public bool EndocrineSystemAlone;
    /// <summary>
    /// Read and cleared by HandleEndocrineSystemHierarchy to start one load without a click.
    /// </summary>
    public bool EndocrineSystemAutoLoad;
    // LABEL FIELD

    // SKELETAL LABEl

    private CGUIElement SkeletalSystemButtonLabel;
    /// <summary>
    /// Label-mode rows use absolute screen positions rather than a group. Boxes sit at x 10, names
    /// at x 35 with width 198, and load buttons are 223 wide, so every row ends at x 233.
    /// </summary>
    private Vector2 SkeletalSystemButtonPositionLabel;
    private Vector2 SkeletalSystemButtonDimensionsLabel;
    private CGUIElement SkeletalSystemButtonBoxLabel;
    private Vector2 SkeletalSystemButtonBoxPositionLabel;
    private Vector2 SkeletalSystemButtonBoxDimensionsLabel;

    // MUSCULAR LABEL

    private Vector2 MuscularSystemLoadingButtonPositionLabel;
    private Vector2 MuscularSystemLoadingButtonDimensionLabel;
    /// <summary>
    /// Shown in label mode while the muscular system is not loaded. Its 223 width is also the label
    /// progress-bar scale, although the bar is drawn at the name button's x.
    /// </summary>
    private CGUIElement MuscularSystemLoadingButtonLabel;
    private CGUIElement MuscularSystemButtonLabel;
    private Vector2 MuscularSystemButtonPositionLabel;
    private Vector2 MuscularSystemButtonDimensionsLabel;
    private CGUIElement MuscularSystemButtonBoxLabel;
    private Vector2 MuscularSystemButtonBoxPositionLabel;
    private Vector2 MuscularSystemButtonBoxDimensionsLabel;

    // URINARY LABEL

    private Vector2 UrinarySystemLoadingButtonPositionLabel;
    private Vector2 UrinarySystemLoadingButtonDimensionLabel;
    private CGUIElement UrinarySystemLoadingButtonLabel;

    /// <summary>
    /// The urinary label row has the lowest default position of the label column, y 210.
    /// </summary>
    private CGUIElement UrinarySystemButtonLabel;

    private Vector2 UrinarySystemButtonPositionLabel;
    private Vector2 UrinarySystemButtonDimensionsLabel;
    private CGUIElement UrinarySystemButtonBoxLabel;
    private Vector2 UrinarySystemButtonBoxPositionLabel;
    private Vector2 UrinarySystemButtonBoxDimensionsLabel;

    // REPRODUCTIVE LABEl

    private Vector2 ReproductiveSystemLoadingButtonPositionLabel;
    private Vector2 ReproductiveSystemLoadingButtonDimensionLabel;
    private CGUIElement ReproductiveSystemLoadingButtonLabel;
    private CGUIElement ReproductiveSystemButtonLabel;
    private Vector2 ReproductiveSystemButtonPositionLabel;
    private Vector2 ReproductiveSystemButtonDimensionsLabel;
    private CGUIElement ReproductiveSystemButtonBoxLabel;
    private Vector2 ReproductiveSystemButtonBoxPositionLabel;
    private Vector2 ReproductiveSystemButtonBoxDimensionsLabel;

    // RESPIRATORY LABEL

    private Vector2 RespiratorySystemLoadingButtonPositionLabel;
    private Vector2 RespiratorySystemLoadingButtonDimensionLabel;
    /// <summary>
    /// Label rows move down in 20 px steps from y 50 (skeletal), so respiratory at y 90 is the
    /// third row.
    /// </summary>
    private CGUIElement RespiratorySystemLoadingButtonLabel;
    private CGUIElement RespiratorySystemButtonLabel;
    private Vector2 RespiratorySystemButtonPositionLabel;
    private Vector2 RespiratorySystemButtonDimensionsLabel;
    private CGUIElement RespiratorySystemButtonBoxLabel;
    private Vector2 RespiratorySystemButtonBoxPositionLabel;
    private Vector2 RespiratorySystemButtonBoxDimensionsLabel;

    // DIGESTIVE LABEL

    private Vector2 DigestiveSystemLoadingButtonPositionLabel;
    private Vector2 DigestiveSystemLoadingButtonDimensionLabel;
    private CGUIElement DigestiveSystemLoadingButtonLabel;
    private CGUIElement DigestiveSystemButtonLabel;
    private Vector2 DigestiveSystemButtonPositionLabel;
    private Vector2 DigestiveSystemButtonDimensionsLabel;
    private CGUIElement DigestiveSystemButtonBoxLabel;
    private Vector2 DigestiveSystemButtonBoxPositionLabel;
    private Vector2 DigestiveSystemButtonBoxDimensionsLabel;

    // NERVOUS LABEL

    private Vector2 NervousSystemLoadingButtonPositionLabel;
    private Vector2 NervousSystemLoadingButtonDimensionLabel;
    /// <summary>
    /// Like the panel, the nervous label rows take base y 170 and shift 20 px up or down according
    /// to NervousSystemAlone.
    /// </summary>
    private CGUIElement NervousSystemLoadingButtonLabel;
    private CGUIElement NervousSystemButtonLabel;
    private Vector2 NervousSystemButtonPositionLabel;
    private Vector2 NervousSystemButtonDimensionsLabel;
    private CGUIElement NervousSystemButtonBoxLabel;
    private Vector2 NervousSystemButtonBoxPositionLabel;
    private Vector2 NervousSystemButtonBoxDimensionsLabel;

    // CIRKULATORY LABEL

    private Vector2 CirkulatorySystemLoadingButtonPositionLabel;
    private Vector2 CirkulatorySystemLoadingButtonDimensionLabel;
    private CGUIElement CirkulatorySystemLoadingButtonLabel;
    private CGUIElement CirkulatorySystemButtonLabel;
    private Vector2 CirkulatorySystemButtonPositionLabel;
    private Vector2 CirkulatorySystemButtonDimensionsLabel;
    private CGUIElement CirkulatorySystemButtonBoxLabel;
    private Vector2 CirkulatorySystemButtonBoxPositionLabel;
    private Vector2 CirkulatorySystemButtonBoxDimensionsLabel;

    // ENDOCRINE LABEL

    private Vector2 EndocrineSystemLoadingButtonPositionLabel;
    private Vector2 EndocrineSystemLoadingButtonDimensionLabel;
    private CGUIElement EndocrineSystemLoadingButtonLabel;
    private CGUIElement EndocrineSystemButtonLabel;
    private Vector2 EndocrineSystemButtonPositionLabel;
    private Vector2 EndocrineSystemButtonDimensionsLabel;
    private CGUIElement EndocrineSystemButtonBoxLabel;
    private Vector2 EndocrineSystemButtonBoxPositionLabel;
    private Vector2 EndocrineSystemButtonBoxDimensionsLabel;

    /// <summary>
    /// Scales the progress value stored when a load starts. Awake sets it to 1, so each stored
    /// progress becomes 100.
    /// </summary>
    private float progressMultiplier;

    // Set Box Textures for Systems Buttons

    public Texture2D tSkeletalBoxTextureVisible;
    public Texture2D tSkeletalBoxTextureHidden;
    public Texture2D tMuscularBoxTextureVisible;
    public Texture2D tMuscularBoxTextureHidden;
    public Texture2D tUrinaryBoxTextureVisible;
    public Texture2D tUrinaryBoxTextureHidden;
    public Texture2D tReproductiveBoxTextureVisible;
    public Texture2D tReproductiveBoxTextureHidden;
    public Texture2D tDigestiveBoxTextureVisible;
    public Texture2D tDigestiveBoxTextureHidden;
    public Texture2D tNervousBoxTextureVisible;
    public Texture2D tNervousBoxTextureHidden;
    public Texture2D tRespiratoryBoxTextureVisible;
    public Texture2D tRespiratoryBoxTextureHidden;
    public Texture2D tCirkulatoryBoxTextureVisible;
    public Texture2D tCirkulatoryBoxTextureHidden;
    public Texture2D tEndocrineBoxTextureVisible;
    public Texture2D tEndocrineBoxTextureHidden;

    /// <summary>
    /// Awake overwrites any inspector value with the component found on the GUIMessage object. Load
    /// coroutines put their wait text here and clear it after loading.
    /// </summary>
    public GUIMessage message;


    /// <summary>
    /// Holds the panel argument from the latest SystemsStatus call: true for the panel, false for
    /// the label column. A load coroutine reads it after its scene arrives, which may be many
    /// passes later, to choose which browser to open.
    /// </summary>
    private bool labelVisible;

    /// <summary>
    /// Name of the skeleton object searched for in label mode and in the hidden-skeleton panel
    /// path. Awake copies it from the English field, so it must name an object present in the
    /// scene.
    /// </summary>
    public string SKELETAL_SYSTEM_LABEL;
    public string SKELETAL_SYSTEM_LABEL_ENGLISH;
    /// <summary>
    /// Style for the two skeletal name buttons. Awake sets it to Style.SystemVisible, which every
    /// other name button uses directly.
    /// </summary>
    public GUIStyle SYSTEM_STYLE;
    /// <summary>
    /// Filled in Awake from LABEL, although SystemsStatus reads its caption from LABEL again rather
    /// than from this field.
    /// </summary>
    public string SEARCH_LABEL;
    public string SEARCH_LABEL_ENGLISH;
    public string SYSTEMS_HIERARCHY_LABEL;
    /// <summary>
    /// Style for the search and hierarchy buttons, taken from Style in Awake.
    /// </summary>
    public GUIStyle LABEL_STYLE;

    /// <summary>
    /// Fetches the two shared hierarchy browsers when the component object is created, so both are
    /// set before Awake, Init or any draw method touches them.
    /// </summary>
    public LoadSystemsScript()
    {
        Hierarchy = CHierarchyPanelControl.GetInstance();
        HierarchyLabel = CHierarchyControl.GetInstance();
    }

    /// <summary>
    /// Resolves scene references, seeds the loaded and visible flags for the systems present at
    /// start, and sets the default panel state and captions. Init and the draw methods depend on
    /// every field set here.
    /// </summary>
    public void Awake()
    {     
        // A missing ROOT object only fails later, when a load coroutine tries to reparent under
        // it.
        RootGO = GameObject.Find("ROOT");
        // Every lookup here chains GetComponent onto the result of a find by tag or name. If any
        // tagged or named object is absent, that chain throws and the remaining fields stay unset,
        // so all six objects must exist when Awake runs.
        cam = (MainCamera)GameObject.FindWithTag("MainCamera").GetComponent("MainCamera");
        sceneControl = (sceneControl)GameObject.FindWithTag("sceneControl").GetComponent("sceneControl");
        GUIControl = (GUIControl)GameObject.FindWithTag("MainCamera").GetComponent("GUIControl");
        TrackingControl = (TrackingControl)GameObject.Find("TrackingControl").GetComponent("TrackingControl");
        Style = (GUIStyles)GameObject.Find("GUIStyles").GetComponent("GUIStyles");
        message = (GUIMessage)GameObject.Find("GUIMessage").GetComponent("GUIMessage");

        // Skeletal (0) and muscular (1) start out loaded and visible. As a result, the muscular
        // draw path shows the box and name buttons instead of a load button, unless other code
        // clears these flags.
        TrackingControl.Systems[0].SetIsLoaded(true);
        TrackingControl.Systems[0].SetIsVisible(true);

        TrackingControl.Systems[1].SetIsLoaded(true);
        TrackingControl.Systems[1].SetIsVisible(true);

        // In partial mode, flags on sceneControl mark further systems as already present, so their
        // draw paths skip the load buttons: circulatory at index 4 and nervous at index 2.
        // Muscular at index 1 was already set above.
        if (sceneControl.inPartialMode)
        {

            if (sceneControl.partiallyAutoLoadMuscularSystem)
            {
                TrackingControl.Systems[1].SetIsLoaded(true);
                TrackingControl.Systems[1].SetIsVisible(true);
            }

            if (sceneControl.partiallyAutoLoadCirculatorySystem)
            {
                TrackingControl.Systems[4].SetIsLoaded(true);
                TrackingControl.Systems[4].SetIsVisible(true);
            }

            if (sceneControl.partiallyAutoLoadNervousSystem)
            {
                TrackingControl.Systems[2].SetIsLoaded(true);
                TrackingControl.Systems[2].SetIsVisible(true);
            }

        }

        // With 1 here, every load start stores a progress of 100.
        progressMultiplier = 1;

        // Opens in panel state with the label column's browser closed.
        show = true;
        showInLabel = false;
        
        showSearchEditBox = false;

        // These two flags are forced on whatever the inspector says. The other systems' auto-load
        // flags keep their inspector values.
        MuscularSystemAutoLoad = true;
        NervousSystemAutoLoad = true;
        // Captions and style are copied from LABEL and Style, which means LABEL must already hold
        // its strings when Awake runs.
        SEARCH_LABEL = LABEL.SMALL_item_search;
        SYSTEMS_HIERARCHY_LABEL = LABEL.SMALL_item_systems_hierarchy;
        LABEL_STYLE = Style.HIERARCHY_SEARCH_BUTTON;
        // Fixes the skeleton's search name at start. Changing the English field later has no
        // effect on finds.
        SKELETAL_SYSTEM_LABEL = SKELETAL_SYSTEM_LABEL_ENGLISH;
        SYSTEM_STYLE = Style.SystemVisible;
    }

    /// <summary>
    /// Does nothing. All setup happens in Awake and in Init.
    /// </summary>
    public void Start()
    {
    }

    /// <summary>
    /// Draws a 200×30 box with a fixed caption when its argument is true, and must be called during
    /// a GUI pass. The parameter hides the show field inside the method. The x value centers the
    /// box horizontally: on a 1024-wide screen, 1024 / 2 − 100 = 412, and 412 + 100 = 512. The y
    /// value is height / 2 − 100, so on a 768-high screen the box top sits at 284, above the
    /// middle.
    /// </summary>
    public void LoadingMessage(bool show)
    {
        if (show)
        {
            GUI.BeginGroup(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 100, 200, 30));
            GUI.Box(new Rect(0, 0, 200, 30), "");
            GUI.Label(new Rect(40, 5, 190, 20), "Loading...Please Wait");
            GUI.EndGroup();
        }
    }

    /// <summary>
    /// Entry point for one GUI pass. True draws the panel (search button, hierarchy button and the
    /// nine system rows inside LSGroup); false draws the label-column hierarchy button and nine
    /// label rows. Init must already have run, because every rectangle here comes from it.
    /// </summary>
    public void SystemsStatus(bool panel)
    {

        // Stored before anything is drawn, so a load started by a click in this pass finishes into
        // the same mode unless a later call passes the other value.
        labelVisible = panel;

        if (panel == true)
        {
            // Flips the panel state and asks for the search edit box. A second click flips show
            // back, but showSearchEditBox stays true.
            if (GUI.Button(SearchButton.GetRectangle(), LABEL.SMALL_item_search, LABEL_STYLE))
            {
                show = !show;
                showSearchEditBox = true;
            }
            if (GUI.Button(SystemsHierarchyButton.GetRectangle(), LABEL.SMALL_item_systems_hierarchy, LABEL_STYLE))
            {
                // Clicks are ignored while the camera's current target is named Center. Otherwise
                // the click flips show and leaves search mode both here and on sceneControl.
                if (((UnityEngine.Object)(cam.currentTarget)).name != "Center")
                {
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                }
            }
            // Rows are drawn inside this group, so their Init coordinates are measured from the
            // group's corner. EndGroup must follow every BeginGroup in the same pass, otherwise
            // GUI layout state is left unbalanced.
            GUI.BeginGroup(LSGroup.GetRectangle());

			// Call order only sets draw order. Each row's position comes from Init, so the order
			// of these calls can change without moving any row.
			this.skeletalSystem ();

            this.muscularSystem();
            this.urinarySystem();
            this.reproductiveSystem();
            this.digestiveSystem();
            this.cirkulatorySystem();
            this.nervousSystem();
            this.respiratorySystem();
            this.endocrineSystem();
			
            GUI.EndGroup();
        }
        else
        {
            // Label-mode hierarchy button at the fixed (10, 25). It flips showInLabel and, unlike
            // the panel's button, sets showSearchEditBox to true.
            if (GUI.Button(SystemsHierarchyButtonLabel.GetRectangle(), LABEL.SMALL_item_systems_hierarchy, LABEL_STYLE))
            {
                showInLabel = !showInLabel;
                showSearchEditBox = true;
            }

			// Label rows are drawn without a group, at absolute positions from y 50 down to y 210
			// by default.
			this.skeletalSystemLabel ();

			this.muscularSystemLabel ();
			this.urinarySystemLabel ();
			this.reproductiveSystemLabel ();
			this.digestiveSystemLabel ();
			this.cirkulatorySystemLabel ();
			this.nervousSystemLabel ();
			this.respiratorySystemLabel ();
			this.endocrineSystemLabel ();
        }
    }

    /// <summary>
    /// Streams the muscular scene in on top of the open scene, then makes it the browsed system.
    /// Its message, progress, flag, reparent and browser steps are the pattern every other load
    /// coroutine follows with its own names and index. It must run through StartCoroutine; called
    /// directly, nothing happens.
    /// </summary>
    public IEnumerator LoadMuscularSystem()
    {
        message.SetMessage("Loading Muscular System - Please Wait");

        // With progressMultiplier 1, this becomes (int)(100 × 1) = 100 at the start of the load.
        MuscularSystemProgress = (int)(100 * progressMultiplier);

        // The scene is named "Muscle System" and its root object, found below, is named "Muscular
        // System". Both names must match the built assets.
        AsyncOperation async = Application.LoadLevelAdditiveAsync("Muscle System");

        // Execution resumes here only after the additive load completes. Until then the system's
        // loaded flag stays false, so its load button stays drawn and can start further loads.
        yield return async;

        // Marks the system present and shown, which moves the draw methods from the load button to
        // the box and name buttons on the next pass.
        TrackingControl.Systems[1].SetIsLoaded(true);
        TrackingControl.Systems[1].SetIsVisible(true);

        // The wait message is cleared only once the flag reads as loaded.
        if (TrackingControl.Systems[1].isLoaded) message.ClearMessage();

        // Reparents the loaded root under ROOT. If the scene contains no object with this name,
        // Find returns null and the next line throws, so the browser below is never opened.
        GameObject muscularSystemGO = GameObject.Find("Muscular System");
        muscularSystemGO.transform.parent = RootGO.transform;

        // true means SystemsStatus last drew the panel. The coroutine then toggles that mode's
        // visibility flag and aims that mode's browser at the new root, so loading ends with the
        // system open for browsing.
        if (labelVisible)
        {
            show = !show;
            showSearchEditBox = false;
            sceneControl.SwitchToSearchBoxPanel = false;
            Hierarchy.bBrowsingMode = true;
            Hierarchy.startTransform = (Transform)GameObject.Find("Muscular System").GetComponent(typeof(Transform));
            // Highlights from earlier selections are cleared before browsing the newly loaded
            // system.
            sceneControl.RemoveHighlightFromAllObjects();
        }
        else
        {
            // Label-mode completion toggles showInLabel and asks for the search edit box, matching
            // what a label name click does.
            showInLabel = !showInLabel;
            showSearchEditBox = true;
            HierarchyLabel.startTransform = (Transform)GameObject.Find("Muscular System").GetComponent(typeof(Transform));
            HierarchyLabel.bBrowsingMode = true;
            sceneControl.RemoveHighlightFromAllObjects();
        }

    }

    /// <summary>
    /// Same sequence as LoadMuscularSystem. Here both the scene and the root object are named
    /// "Urinary System", and the flag is Systems[5].
    /// </summary>
    public IEnumerator LoadUrinarySystem()
    {
        message.SetMessage("Loading Urinary System - Please Wait");

        UrinarySystemProgress = (int)(100 * progressMultiplier);

        AsyncOperation async = Application.LoadLevelAdditiveAsync("Urinary System");

        yield return async;

        TrackingControl.Systems[5].SetIsLoaded(true);
        TrackingControl.Systems[5].SetIsVisible(true);

        if (TrackingControl.Systems[5].isLoaded) message.ClearMessage();

        GameObject urinarySystemGO = GameObject.Find("Urinary System");
        urinarySystemGO.transform.parent = RootGO.transform;

        if (labelVisible)
        {
            show = !show;
            showSearchEditBox = false;
            sceneControl.SwitchToSearchBoxPanel = false;
            Hierarchy.bBrowsingMode = true;
            Hierarchy.startTransform = (Transform)GameObject.Find("Urinary System").GetComponent(typeof(Transform));
            sceneControl.RemoveHighlightFromAllObjects();
        }
        else
        {
            showInLabel = !showInLabel;
            showSearchEditBox = true;
            HierarchyLabel.startTransform = (Transform)GameObject.Find("Urinary System").GetComponent(typeof(Transform));
            HierarchyLabel.bBrowsingMode = true;
            sceneControl.RemoveHighlightFromAllObjects();
        }

    }

    /// <summary>
    /// Same sequence for "Respiratory System" at index 3. The local called urinarySystemGO holds
    /// the respiratory root here.
    /// </summary>
    public IEnumerator LoadRespiratorySystem()
    {
        message.SetMessage("Loading Respiratory System - Please Wait");

        RespiratorySystemProgress = (int)(100 * progressMultiplier);

        AsyncOperation async = Application.LoadLevelAdditiveAsync("Respiratory System");

        yield return async;

        TrackingControl.Systems[3].SetIsLoaded(true);
        TrackingControl.Systems[3].SetIsVisible(true);

        if (TrackingControl.Systems[3].isLoaded) message.ClearMessage();

        GameObject urinarySystemGO = GameObject.Find("Respiratory System");
        urinarySystemGO.transform.parent = RootGO.transform;

        if (labelVisible)
        {
            show = !show;
            showSearchEditBox = false;
            sceneControl.SwitchToSearchBoxPanel = false;
            Hierarchy.bBrowsingMode = true;
            Hierarchy.startTransform = (Transform)GameObject.Find("Respiratory System").GetComponent(typeof(Transform));
            sceneControl.RemoveHighlightFromAllObjects();
        }
        else
        {
            showInLabel = !showInLabel;
            showSearchEditBox = true;
            HierarchyLabel.startTransform = (Transform)GameObject.Find("Respiratory System").GetComponent(typeof(Transform));
            HierarchyLabel.bBrowsingMode = true;
            sceneControl.RemoveHighlightFromAllObjects();
        }

    }




    /// <summary>
    /// Same sequence for "Endocrine System" at index 8.
    /// </summary>
    public IEnumerator LoadEndocrineSystem()
    {

        message.SetMessage("Loading Endocrine System - Please Wait");

        EndocrineSystemProgress = (int)(100 * progressMultiplier);

        AsyncOperation async = Application.LoadLevelAdditiveAsync("Endocrine System");

        yield return async;

        TrackingControl.Systems[8].SetIsLoaded(true);
        TrackingControl.Systems[8].SetIsVisible(true);

        if (TrackingControl.Systems[8].isLoaded) message.ClearMessage();

        GameObject endocrineSystemGO = GameObject.Find("Endocrine System");
        endocrineSystemGO.transform.parent = RootGO.transform;

        if (labelVisible)
        {
            show = !show;
            showSearchEditBox = false;
            sceneControl.SwitchToSearchBoxPanel = false;
            Hierarchy.bBrowsingMode = true;
            Hierarchy.startTransform = (Transform)GameObject.Find("Endocrine System").GetComponent(typeof(Transform));
            sceneControl.RemoveHighlightFromAllObjects();
        }
        else
        {
            showInLabel = !showInLabel;
            showSearchEditBox = true;
            HierarchyLabel.startTransform = (Transform)GameObject.Find("Endocrine System").GetComponent(typeof(Transform));
            HierarchyLabel.bBrowsingMode = true;
            sceneControl.RemoveHighlightFromAllObjects();
        }

    }

    /// <summary>
    /// Same sequence for "Reproductive System" at index 6. The local called urinarySystemGO holds
    /// the reproductive root here.
    /// </summary>
    public IEnumerator LoadReproductiveSystem()
    {

        message.SetMessage("Loading Reproductive System - Please Wait");

        ReproductiveSystemProgress = (int)(100 * progressMultiplier);

        AsyncOperation async = Application.LoadLevelAdditiveAsync("Reproductive System");

        yield return async;

        TrackingControl.Systems[6].SetIsLoaded(true);
        TrackingControl.Systems[6].SetIsVisible(true);

        if (TrackingControl.Systems[6].isLoaded) message.ClearMessage();

        GameObject urinarySystemGO = GameObject.Find("Reproductive System");
        urinarySystemGO.transform.parent = RootGO.transform;

        if (labelVisible)
        {
            show = !show;
            showSearchEditBox = false;
            sceneControl.SwitchToSearchBoxPanel = false;
            Hierarchy.bBrowsingMode = true;
            Hierarchy.startTransform = (Transform)GameObject.Find("Reproductive System").GetComponent(typeof(Transform));
            sceneControl.RemoveHighlightFromAllObjects();
        }
        else
        {
            showInLabel = !showInLabel;
            showSearchEditBox = true;
            HierarchyLabel.startTransform = (Transform)GameObject.Find("Reproductive System").GetComponent(typeof(Transform));
            HierarchyLabel.bBrowsingMode = true;
            sceneControl.RemoveHighlightFromAllObjects();
        }

    }

    /// <summary>
    /// Same sequence for "Digestive System" at index 7.
    /// </summary>
    public IEnumerator LoadDigestiveSystem()
    {

        message.SetMessage("Loading Digestive System - Please Wait");

        DigestiveSystemProgress = (int)(100 * progressMultiplier);

        AsyncOperation async = Application.LoadLevelAdditiveAsync("Digestive System");

        yield return async;

        TrackingControl.Systems[7].SetIsLoaded(true);
        TrackingControl.Systems[7].SetIsVisible(true);

        if (TrackingControl.Systems[7].isLoaded) message.ClearMessage();

        GameObject digestiveSystemGO = GameObject.Find("Digestive System");
        digestiveSystemGO.transform.parent = RootGO.transform;

        if (labelVisible)
        {
            show = !show;
            showSearchEditBox = false;
            sceneControl.SwitchToSearchBoxPanel = false;
            Hierarchy.bBrowsingMode = true;
            Hierarchy.startTransform = (Transform)GameObject.Find("Digestive System").GetComponent(typeof(Transform));
            sceneControl.RemoveHighlightFromAllObjects();
        }
        else
        {
            showInLabel = !showInLabel;
            showSearchEditBox = true;
            HierarchyLabel.startTransform = (Transform)GameObject.Find("Digestive System").GetComponent(typeof(Transform));
            HierarchyLabel.bBrowsingMode = true;
            sceneControl.RemoveHighlightFromAllObjects();
        }

    }

    /// <summary>
    /// Same sequence for index 4, with the scene and root both spelled "Cirkulatory System". The
    /// wait message comes from LABEL with a leading space, and CirkulatorySystemLoadingInfo is set
    /// when loading starts.
    /// </summary>
    public IEnumerator LoadCirkulatorySystem()
    {
        message.SetMessage(" " + LABEL.Load_Circulatory_System);
        CirkulatorySystemLoadingInfo = true;

        CirkulatorySystemProgress = (int)(100 * progressMultiplier);

        AsyncOperation async = Application.LoadLevelAdditiveAsync("Cirkulatory System");

        yield return async;

        TrackingControl.Systems[4].SetIsLoaded(true);
        TrackingControl.Systems[4].SetIsVisible(true);

        if (TrackingControl.Systems[4].isLoaded) message.ClearMessage();

        GameObject cirkulatorySystemGO = GameObject.Find("Cirkulatory System");
        cirkulatorySystemGO.transform.parent = RootGO.transform;

        if (labelVisible)
        {
            show = !show;
            showSearchEditBox = false;
            sceneControl.SwitchToSearchBoxPanel = false;
            Hierarchy.bBrowsingMode = true;
            Hierarchy.startTransform = (Transform)GameObject.Find("Cirkulatory System").GetComponent(typeof(Transform));
            sceneControl.RemoveHighlightFromAllObjects();
        }
        else
        {
            showInLabel = !showInLabel;
            showSearchEditBox = true;
            HierarchyLabel.startTransform = (Transform)GameObject.Find("Cirkulatory System").GetComponent(typeof(Transform));
            HierarchyLabel.bBrowsingMode = true;
            sceneControl.RemoveHighlightFromAllObjects();
        }

    }

    /// <summary>
    /// Same sequence for "Nervous System" at index 2. It also sets NervousSystemLoadingInfo. In
    /// panel mode it opens the browser without calling RemoveHighlightFromAllObjects, unlike the
    /// label branch and the other loaders.
    /// </summary>
    public IEnumerator LoadNervousSystem()
    {

        message.SetMessage("Loading Nervous System - Please Wait");

        NervousSystemLoadingInfo = true;

        NervousSystemProgress = (int)(100 * progressMultiplier);

        AsyncOperation async = Application.LoadLevelAdditiveAsync("Nervous System");

        yield return async;

        TrackingControl.Systems[2].SetIsLoaded(true);
        TrackingControl.Systems[2].SetIsVisible(true);

        if (TrackingControl.Systems[2].isLoaded) message.ClearMessage();

        GameObject nervousSystemGO = GameObject.Find("Nervous System");
        nervousSystemGO.transform.parent = RootGO.transform;

        if (labelVisible)
        {
            show = !show;
            showSearchEditBox = false;
            sceneControl.SwitchToSearchBoxPanel = false;
            Hierarchy.bBrowsingMode = true;
            Hierarchy.startTransform = (Transform)GameObject.Find("Nervous System").GetComponent(typeof(Transform));
        }
        else
        {
            showInLabel = !showInLabel;
            showSearchEditBox = true;
            HierarchyLabel.startTransform = (Transform)GameObject.Find("Nervous System").GetComponent(typeof(Transform));
            HierarchyLabel.bBrowsingMode = true;
            sceneControl.RemoveHighlightFromAllObjects();
        }
    }



    /// <summary>
    /// Builds every rectangle for both layouts. Only LSGroup, the search button and the panel's
    /// hierarchy button depend on the arguments; row positions are fixed numbers relative to the
    /// group, or absolute for the label column. The Alone flags are read here once, so changing
    /// them later does not move any row until Init runs again.
    /// </summary>
    public void Init(int Height, int Width, int YPos)
    {
        // For Height 300 and YPos 40, the group sits at y 365 and is Width wide and 210 tall.
        LSPosition = new Vector2(0, Height + YPos + 25);
        LSDimensions = new Vector2(Width, 210);

        // CGUIElement takes integer x, y, width and height, so every Vector2 component is cast to
        // int, which truncates any fractional part.
        LSGroup = new CGUIElement((int)LSPosition.x, (int)LSPosition.y, (int)LSDimensions.x, (int)LSDimensions.y, "LSGroup");

        // With the same Height 300 and YPos 40, the search button lands at y 340 and the hierarchy
        // button at y 365, 25 px lower.
        SearchButtonPosition = new Vector2(10, Height + YPos);
        SearchButtonDimensions = new Vector2(210, 20);
        SearchButton = new CGUIElement((int)SearchButtonPosition.x, (int)SearchButtonPosition.y, (int)SearchButtonDimensions.x, (int)SearchButtonDimensions.y, "");

        SystemsHierarchyPosition = new Vector2(10, Height + YPos + 25);
        SystemsHierarchyDimensions = new Vector2(210, 20);
        SystemsHierarchyButton = new CGUIElement((int)SystemsHierarchyPosition.x, (int)SystemsHierarchyPosition.y, (int)SystemsHierarchyDimensions.x, (int)SystemsHierarchyDimensions.y, "");

        // The label-column hierarchy button is fixed at (10, 25), 223 wide, whatever the
        // arguments.
        SystemsHierarchyPositionLabel = new Vector2(10, 25);
        SystemsHierarchyDimensionsLabel = new Vector2(223, 20);
        SystemsHierarchyButtonLabel = new CGUIElement((int)SystemsHierarchyPositionLabel.x, (int)SystemsHierarchyPositionLabel.y, (int)SystemsHierarchyDimensionsLabel.x, (int)SystemsHierarchyDimensionsLabel.y, "");

        // The first panel row is at group y 25. With every Alone flag false, the rows form a 20 px
        // ladder: skeletal 25, muscular 45, respiratory 65, digestive 85, circulatory 105,
        // reproductive 125, nervous 145, endocrine 165 and urinary 185.
        SkeletalSystemButtonPosition = new Vector2(35, 25);
        SkeletalSystemButtonDimensions = new Vector2(185, 20);
        SkeletalSystemButton = new CGUIElement((int)SkeletalSystemButtonPosition.x, (int)SkeletalSystemButtonPosition.y, (int)SkeletalSystemButtonDimensions.x, (int)SkeletalSystemButtonDimensions.y, "SkeletalSystemButton");

        SkeletalSystemButtonBoxPosition = new Vector2(10, 25);
        SkeletalSystemButtonBoxDimensions = new Vector2(20, 20);
        SkeletalSystemButtonBox = new CGUIElement((int)SkeletalSystemButtonBoxPosition.x, (int)SkeletalSystemButtonBoxPosition.y, (int)SkeletalSystemButtonBoxDimensions.x, (int)SkeletalSystemButtonBoxDimensions.y, "Skeletal System Button Box");

        // The muscular row has no Alone option, so its three elements always sit at group y 45.
        MuscularSystemLoadingButtonPosition = new Vector2(10, 45);
        MuscularSystemLoadingButtonDimension = new Vector2(210, 20);
        MuscularSystemLoadingButton = new CGUIElement((int)MuscularSystemLoadingButtonPosition.x, (int)MuscularSystemLoadingButtonPosition.y, (int)MuscularSystemLoadingButtonDimension.x, (int)MuscularSystemLoadingButtonDimension.y, "Loading Button");

        MuscularSystemButtonPosition = new Vector2(35, 45);
        MuscularSystemButtonDimensions = new Vector2(185, 20);
        MuscularSystemButton = new CGUIElement((int)MuscularSystemButtonPosition.x, (int)MuscularSystemButtonPosition.y, (int)MuscularSystemButtonDimensions.x, (int)MuscularSystemButtonDimensions.y, "MuscularSystemButton");

        MuscularSystemButtonBoxPosition = new Vector2(10, 45);
        MuscularSystemButtonBoxDimensions = new Vector2(20, 20);
        MuscularSystemButtonBox = new CGUIElement((int)MuscularSystemButtonBoxPosition.x, (int)MuscularSystemButtonBoxPosition.y, (int)MuscularSystemButtonBoxDimensions.x, (int)MuscularSystemButtonBoxDimensions.y, "Muscular System Button Box");

        CirkulatorySystemLoadingButtonPosition = new Vector2(10, 105);
        CirkulatorySystemLoadingButtonDimension = new Vector2(210, 20);
        CirkulatorySystemLoadingButton = new CGUIElement((int)CirkulatorySystemLoadingButtonPosition.x, (int)CirkulatorySystemLoadingButtonPosition.y, (int)CirkulatorySystemLoadingButtonDimension.x, (int)CirkulatorySystemLoadingButtonDimension.y, "Loading Button");

        CirkulatorySystemButtonPosition = new Vector2(35, 105);
        // The circulatory name element is 185 − 20 = 165 wide. HandleCirculatorySystemHierarchy
        // draws the name with a fixed width of 185, so only this element's x, y and height take
        // effect there.
        CirkulatorySystemButtonDimensions = new Vector2(185 - 20, 20);
        CirkulatorySystemButton = new CGUIElement((int)CirkulatorySystemButtonPosition.x, (int)CirkulatorySystemButtonPosition.y, (int)CirkulatorySystemButtonDimensions.x, (int)CirkulatorySystemButtonDimensions.y, "CirkulatorySystemButton");

        CirkulatorySystemButtonBoxPosition = new Vector2(10, 105);
        CirkulatorySystemButtonBoxDimensions = new Vector2(20, 20);
        CirkulatorySystemButtonBox = new CGUIElement((int)CirkulatorySystemButtonBoxPosition.x, (int)CirkulatorySystemButtonBoxPosition.y, (int)CirkulatorySystemButtonBoxDimensions.x, (int)CirkulatorySystemButtonBoxDimensions.y, "Cirkulatory System Button Box");

        // Nervous positions are kept as a base y of 125. The branch below applies the Alone shift
        // when each element is created, giving 105 when alone and 145 otherwise.
        NervousSystemLoadingButtonPosition = new Vector2(10, 125);
        NervousSystemLoadingButtonDimension = new Vector2(210, 20);

        NervousSystemButtonPosition = new Vector2(35, 125);
        NervousSystemButtonDimensions = new Vector2(185, 20);

        NervousSystemButtonBoxPosition = new Vector2(10, 125);
        NervousSystemButtonBoxDimensions = new Vector2(20, 20);

        if (NervousSystemAlone)
        {
            NervousSystemLoadingButton = new CGUIElement((int)NervousSystemLoadingButtonPosition.x, (int)(NervousSystemLoadingButtonPosition.y - 20), (int)NervousSystemLoadingButtonDimension.x, (int)NervousSystemLoadingButtonDimension.y, "Loading Button");

            NervousSystemButton = new CGUIElement((int)NervousSystemButtonPosition.x, (int)(NervousSystemButtonPosition.y - 20), (int)NervousSystemButtonDimensions.x, (int)NervousSystemButtonDimensions.y, "NervousSystemButton");

            NervousSystemButtonBox = new CGUIElement((int)NervousSystemButtonBoxPosition.x, (int)(NervousSystemButtonBoxPosition.y - 20), (int)NervousSystemButtonBoxDimensions.x, (int)NervousSystemButtonBoxDimensions.y, "Nervous System Button Box");
        }
        else
        {
            NervousSystemLoadingButton = new CGUIElement((int)NervousSystemLoadingButtonPosition.x, (int)(NervousSystemLoadingButtonPosition.y + 20), (int)NervousSystemLoadingButtonDimension.x, (int)NervousSystemLoadingButtonDimension.y, "Loading Button");

            NervousSystemButton = new CGUIElement((int)NervousSystemButtonPosition.x, (int)(NervousSystemButtonPosition.y + 20), (int)NervousSystemButtonDimensions.x, (int)NervousSystemButtonDimensions.y, "NervousSystemButton");

            NervousSystemButtonBox = new CGUIElement((int)NervousSystemButtonBoxPosition.x, (int)(NervousSystemButtonBoxPosition.y + 20), (int)NervousSystemButtonBoxDimensions.x, (int)NervousSystemButtonBoxDimensions.y, "Nervous System Button Box");
        }

        // Urinary base y is 165, giving 145 when alone and 185 otherwise, which is the lowest row
        // in the default layout.
        UrinarySystemLoadingButtonPosition = new Vector2(10, 165);
        UrinarySystemLoadingButtonDimension = new Vector2(210, 20);

        UrinarySystemButtonPosition = new Vector2(35, 165);
        UrinarySystemButtonDimensions = new Vector2(185, 20);

        UrinarySystemButtonBoxPosition = new Vector2(10, 165);
        UrinarySystemButtonBoxDimensions = new Vector2(20, 20);

        if (UrinarySystemAlone)
        {
            // This cast applies to the position alone before 20 is subtracted, while some sibling
            // lines cast after the arithmetic. For the whole numbers used here, both give the same
            // pixel.
            UrinarySystemLoadingButton = new CGUIElement((int)UrinarySystemLoadingButtonPosition.x, (int)UrinarySystemLoadingButtonPosition.y - 20, (int)UrinarySystemLoadingButtonDimension.x, (int)UrinarySystemLoadingButtonDimension.y, "Loading Button");

            UrinarySystemButton = new CGUIElement((int)UrinarySystemButtonPosition.x, (int)(UrinarySystemButtonPosition.y - 20), (int)UrinarySystemButtonDimensions.x, (int)UrinarySystemButtonDimensions.y, "UrinarySystemButton");

            UrinarySystemButtonBox = new CGUIElement((int)UrinarySystemButtonBoxPosition.x, (int)(UrinarySystemButtonBoxPosition.y - 20), (int)UrinarySystemButtonBoxDimensions.x, (int)UrinarySystemButtonBoxDimensions.y, "Urinary System Button Box");
        }
        else
        {
            UrinarySystemLoadingButton = new CGUIElement((int)UrinarySystemLoadingButtonPosition.x, (int)UrinarySystemLoadingButtonPosition.y + 20, (int)UrinarySystemLoadingButtonDimension.x, (int)UrinarySystemLoadingButtonDimension.y, "Loading Button");

            UrinarySystemButton = new CGUIElement((int)UrinarySystemButtonPosition.x, (int)UrinarySystemButtonPosition.y + 20, (int)UrinarySystemButtonDimensions.x, (int)UrinarySystemButtonDimensions.y, "UrinarySystemButton");

            UrinarySystemButtonBox = new CGUIElement((int)UrinarySystemButtonBoxPosition.x, (int)(UrinarySystemButtonBoxPosition.y + 20), (int)UrinarySystemButtonBoxDimensions.x, (int)UrinarySystemButtonBoxDimensions.y, "Urinary System Button Box");
        }

        // Reproductive base y is 105. The branch after the endocrine block turns it into 85 when
        // alone and 125 otherwise.
        ReproductiveSystemLoadingButtonPosition = new Vector2(10, 105);
        ReproductiveSystemLoadingButtonDimension = new Vector2(210, 20);

        ReproductiveSystemButtonPosition = new Vector2(35, 105);
        ReproductiveSystemButtonDimensions = new Vector2(185, 20);

        ReproductiveSystemButtonBoxPosition = new Vector2(10, 105);
        ReproductiveSystemButtonBoxDimensions = new Vector2(20, 20);


        // Endocrine base y is 145, giving 125 when alone and 165 otherwise.
        EndocrineSystemLoadingButtonPosition = new Vector2(10, 145);
        EndocrineSystemLoadingButtonDimension = new Vector2(210, 20);

        EndocrineSystemButtonPosition = new Vector2(35, 145);
        EndocrineSystemButtonDimensions = new Vector2(185, 20);

        EndocrineSystemButtonBoxPosition = new Vector2(10, 145);
        EndocrineSystemButtonBoxDimensions = new Vector2(20, 20);

        if (EndocrineSystemAlone)
        {
            EndocrineSystemLoadingButton = new CGUIElement((int)EndocrineSystemLoadingButtonPosition.x, (int)EndocrineSystemLoadingButtonPosition.y - 20, (int)EndocrineSystemLoadingButtonDimension.x, (int)EndocrineSystemLoadingButtonDimension.y, "Loading Button");

            EndocrineSystemButton = new CGUIElement((int)EndocrineSystemButtonPosition.x, (int)(EndocrineSystemButtonPosition.y - 20), (int)EndocrineSystemButtonDimensions.x, (int)EndocrineSystemButtonDimensions.y, "EndocrineSystemButton");

            EndocrineSystemButtonBox = new CGUIElement((int)EndocrineSystemButtonBoxPosition.x, (int)(EndocrineSystemButtonBoxPosition.y - 20), (int)EndocrineSystemButtonBoxDimensions.x, (int)EndocrineSystemButtonBoxDimensions.y, "Endocrine System Button Box");
        }
        else
        {
            EndocrineSystemLoadingButton = new CGUIElement((int)EndocrineSystemLoadingButtonPosition.x, (int)EndocrineSystemLoadingButtonPosition.y + 20, (int)EndocrineSystemLoadingButtonDimension.x, (int)EndocrineSystemLoadingButtonDimension.y, "Loading Button");
            EndocrineSystemButton = new CGUIElement((int)EndocrineSystemButtonPosition.x, (int)(EndocrineSystemButtonPosition.y + 20), (int)EndocrineSystemButtonDimensions.x, (int)EndocrineSystemButtonDimensions.y, "EndocrineSystemButton");
            EndocrineSystemButtonBox = new CGUIElement((int)EndocrineSystemButtonBoxPosition.x, (int)(EndocrineSystemButtonBoxPosition.y + 20), (int)EndocrineSystemButtonBoxDimensions.x, (int)EndocrineSystemButtonBoxDimensions.y, "Endocrine System Button Box");
        }

        // The reproductive elements are built after the endocrine ones. Each element's position
        // depends only on its own base values, so this order does not affect layout.
        if (ReproductiveSystemAlone)
        {
            ReproductiveSystemLoadingButton = new CGUIElement((int)ReproductiveSystemLoadingButtonPosition.x, (int)ReproductiveSystemLoadingButtonPosition.y - 20, (int)ReproductiveSystemLoadingButtonDimension.x, (int)ReproductiveSystemLoadingButtonDimension.y, "Loading Button");

            ReproductiveSystemButton = new CGUIElement((int)ReproductiveSystemButtonPosition.x, (int)(ReproductiveSystemButtonPosition.y - 20), (int)ReproductiveSystemButtonDimensions.x, (int)ReproductiveSystemButtonDimensions.y, "ReproductiveSystemButton");

            ReproductiveSystemButtonBox = new CGUIElement((int)ReproductiveSystemButtonBoxPosition.x, (int)(ReproductiveSystemButtonBoxPosition.y - 20), (int)ReproductiveSystemButtonBoxDimensions.x, (int)ReproductiveSystemButtonBoxDimensions.y, "Reproductive System Button Box");
        }
        else
        {
            ReproductiveSystemLoadingButton = new CGUIElement((int)ReproductiveSystemLoadingButtonPosition.x, (int)ReproductiveSystemLoadingButtonPosition.y + 20, (int)ReproductiveSystemLoadingButtonDimension.x, (int)ReproductiveSystemLoadingButtonDimension.y, "Loading Button");

            ReproductiveSystemButton = new CGUIElement((int)ReproductiveSystemButtonPosition.x, (int)(ReproductiveSystemButtonPosition.y + 20), (int)ReproductiveSystemButtonDimensions.x, (int)ReproductiveSystemButtonDimensions.y, "ReproductiveSystemButton");

            ReproductiveSystemButtonBox = new CGUIElement((int)ReproductiveSystemButtonBoxPosition.x, (int)(ReproductiveSystemButtonBoxPosition.y + 20), (int)ReproductiveSystemButtonBoxDimensions.x, (int)ReproductiveSystemButtonBoxDimensions.y, "Reproductive System Button Box");
        }


        // Digestive base y is 65, giving 45 when alone (the muscular row's y) and 85 otherwise.
        DigestiveSystemLoadingButtonPosition = new Vector2(10, 65);
        DigestiveSystemLoadingButtonDimension = new Vector2(210, 20);

        DigestiveSystemButtonPosition = new Vector2(35, 65);
        DigestiveSystemButtonDimensions = new Vector2(185, 20);

        DigestiveSystemButtonBoxPosition = new Vector2(10, 65);
        DigestiveSystemButtonBoxDimensions = new Vector2(20, 20);
        if (DigestiveSystemAlone)
        {
            DigestiveSystemLoadingButton = new CGUIElement((int)DigestiveSystemLoadingButtonPosition.x, (int)DigestiveSystemLoadingButtonPosition.y - 20, (int)DigestiveSystemLoadingButtonDimension.x, (int)DigestiveSystemLoadingButtonDimension.y, "Loading Button");

            DigestiveSystemButton = new CGUIElement((int)DigestiveSystemButtonPosition.x, (int)(DigestiveSystemButtonPosition.y - 20), (int)DigestiveSystemButtonDimensions.x, (int)DigestiveSystemButtonDimensions.y, "DigestiveSystemButton");

            DigestiveSystemButtonBox = new CGUIElement((int)DigestiveSystemButtonBoxPosition.x, (int)(DigestiveSystemButtonBoxPosition.y - 20), (int)DigestiveSystemButtonBoxDimensions.x, (int)DigestiveSystemButtonBoxDimensions.y, "Digestive System Button Box");
        }
        else
        {
            DigestiveSystemLoadingButton = new CGUIElement((int)DigestiveSystemLoadingButtonPosition.x, (int)DigestiveSystemLoadingButtonPosition.y + 20, (int)DigestiveSystemLoadingButtonDimension.x, (int)DigestiveSystemLoadingButtonDimension.y, "Loading Button");

            // The width and height here come from the 20×20 box dimensions. The panel draw uses a
            // fixed width of 185 with this element's height, so the row still draws 185 wide.
            DigestiveSystemButton = new CGUIElement((int)DigestiveSystemButtonPosition.x, (int)DigestiveSystemButtonPosition.y + 20, (int)DigestiveSystemButtonBoxDimensions.x, (int)DigestiveSystemButtonBoxDimensions.y, "DigestiveSystemButton");

            DigestiveSystemButtonBox = new CGUIElement((int)DigestiveSystemButtonBoxPosition.x, (int)(DigestiveSystemButtonBoxPosition.y + 20), (int)DigestiveSystemButtonBoxDimensions.x, (int)DigestiveSystemButtonBoxDimensions.y, "Digestive System Button Box");
        }



        // The respiratory row has no Alone option and stays at group y 65 in the panel.
        RespiratorySystemLoadingButtonPosition = new Vector2(10, 65);
        RespiratorySystemLoadingButtonDimension = new Vector2(210, 20);

        RespiratorySystemLoadingButton = new CGUIElement((int)RespiratorySystemLoadingButtonPosition.x, (int)RespiratorySystemLoadingButtonPosition.y, (int)RespiratorySystemLoadingButtonDimension.x, (int)RespiratorySystemLoadingButtonDimension.y, "Loading Button");

        RespiratorySystemButtonPosition = new Vector2(35, 65);
        RespiratorySystemButtonDimensions = new Vector2(185, 20);

        RespiratorySystemButton = new CGUIElement((int)RespiratorySystemButtonPosition.x, (int)RespiratorySystemButtonPosition.y, (int)RespiratorySystemButtonDimensions.x, (int)RespiratorySystemButtonDimensions.y, "RespiratorySystemButton");

        RespiratorySystemButtonBoxPosition = new Vector2(10, 65);
        RespiratorySystemButtonBoxDimensions = new Vector2(20, 20);

        RespiratorySystemButtonBox = new CGUIElement((int)RespiratorySystemButtonBoxPosition.x, (int)RespiratorySystemButtonBoxPosition.y, (int)RespiratorySystemButtonBoxDimensions.x, (int)RespiratorySystemButtonBoxDimensions.y, "Respiratory System Button Box");





        // Label rows use absolute screen positions. With every Alone flag false: skeletal 50,
        // muscular 70, respiratory 90, digestive 110, circulatory 130, endocrine 150, reproductive
        // 170, nervous 190 and urinary 210.
        SkeletalSystemButtonPositionLabel = new Vector2(35, 50);
        SkeletalSystemButtonDimensionsLabel = new Vector2(198, 20);
        SkeletalSystemButtonLabel = new CGUIElement((int)SkeletalSystemButtonPositionLabel.x, (int)SkeletalSystemButtonPositionLabel.y, (int)SkeletalSystemButtonDimensionsLabel.x, (int)SkeletalSystemButtonDimensionsLabel.y, "SkeletalSystemButton");

        SkeletalSystemButtonBoxPositionLabel = new Vector2(10, 50);
        SkeletalSystemButtonBoxDimensionsLabel = new Vector2(20, 20);
        SkeletalSystemButtonBoxLabel = new CGUIElement((int)SkeletalSystemButtonBoxPositionLabel.x, (int)SkeletalSystemButtonBoxPositionLabel.y, (int)SkeletalSystemButtonBoxDimensionsLabel.x, (int)SkeletalSystemButtonBoxDimensionsLabel.y, "Skeletal System Button Box");

        // MUSCULAR

        MuscularSystemLoadingButtonPositionLabel = new Vector2(10, 70);
        MuscularSystemLoadingButtonDimensionLabel = new Vector2(223, 20);
        MuscularSystemLoadingButtonLabel = new CGUIElement((int)MuscularSystemLoadingButtonPositionLabel.x, (int)MuscularSystemLoadingButtonPositionLabel.y, (int)MuscularSystemLoadingButtonDimensionLabel.x, (int)MuscularSystemLoadingButtonDimensionLabel.y, "Loading Button");

        MuscularSystemButtonPositionLabel = new Vector2(35, 70);
        MuscularSystemButtonDimensionsLabel = new Vector2(198, 20);
        MuscularSystemButtonLabel = new CGUIElement((int)MuscularSystemButtonPositionLabel.x, (int)MuscularSystemButtonPositionLabel.y, (int)MuscularSystemButtonDimensionsLabel.x, (int)MuscularSystemButtonDimensionsLabel.y, "MuscularSystemButton");

        MuscularSystemButtonBoxPositionLabel = new Vector2(10, 70);
        MuscularSystemButtonBoxDimensionsLabel = new Vector2(20, 20);
        MuscularSystemButtonBoxLabel = new CGUIElement((int)MuscularSystemButtonBoxPositionLabel.x, (int)MuscularSystemButtonBoxPositionLabel.y, (int)MuscularSystemButtonBoxDimensionsLabel.x, (int)MuscularSystemButtonBoxDimensionsLabel.y, "Muscular System Button Box");

        // URINARY

        UrinarySystemLoadingButtonPositionLabel = new Vector2(10, 210);
        UrinarySystemLoadingButtonDimensionLabel = new Vector2(223, 20);
        UrinarySystemLoadingButtonLabel = new CGUIElement((int)UrinarySystemLoadingButtonPositionLabel.x, (int)UrinarySystemLoadingButtonPositionLabel.y, (int)UrinarySystemLoadingButtonDimensionLabel.x, (int)UrinarySystemLoadingButtonDimensionLabel.y, "Loading Button");


        UrinarySystemButtonPositionLabel = new Vector2(35, 210);
        UrinarySystemButtonDimensionsLabel = new Vector2(198, 20);
        UrinarySystemButtonLabel = new CGUIElement((int)UrinarySystemButtonPositionLabel.x, (int)UrinarySystemButtonPositionLabel.y, (int)UrinarySystemButtonDimensionsLabel.x, (int)UrinarySystemButtonDimensionsLabel.y, "UrinarySystemButton");

        UrinarySystemButtonBoxPositionLabel = new Vector2(10, 210);
        UrinarySystemButtonBoxDimensionsLabel = new Vector2(20, 20);
        UrinarySystemButtonBoxLabel = new CGUIElement((int)UrinarySystemButtonBoxPositionLabel.x, (int)UrinarySystemButtonBoxPositionLabel.y, (int)UrinarySystemButtonBoxDimensionsLabel.x, (int)UrinarySystemButtonBoxDimensionsLabel.y, "Urinary System Button Box");

        // REPRODUCTIVE

        ReproductiveSystemLoadingButtonPositionLabel = new Vector2(10, 170);
        ReproductiveSystemLoadingButtonDimensionLabel = new Vector2(223, 20);
        ReproductiveSystemLoadingButtonLabel = new CGUIElement((int)ReproductiveSystemLoadingButtonPositionLabel.x, (int)ReproductiveSystemLoadingButtonPositionLabel.y, (int)ReproductiveSystemLoadingButtonDimensionLabel.x, (int)ReproductiveSystemLoadingButtonDimensionLabel.y, "Loading Button");

        ReproductiveSystemButtonPositionLabel = new Vector2(35, 170);
        ReproductiveSystemButtonDimensionsLabel = new Vector2(198, 20);
        ReproductiveSystemButtonLabel = new CGUIElement((int)ReproductiveSystemButtonPositionLabel.x, (int)ReproductiveSystemButtonPositionLabel.y, (int)ReproductiveSystemButtonDimensionsLabel.x, (int)ReproductiveSystemButtonDimensionsLabel.y, "ReproductiveSystemButton");

        ReproductiveSystemButtonBoxPositionLabel = new Vector2(10, 170);
        ReproductiveSystemButtonBoxDimensionsLabel = new Vector2(20, 20);
        ReproductiveSystemButtonBoxLabel = new CGUIElement((int)ReproductiveSystemButtonBoxPositionLabel.x, (int)ReproductiveSystemButtonBoxPositionLabel.y, (int)ReproductiveSystemButtonBoxDimensionsLabel.x, (int)ReproductiveSystemButtonBoxDimensionsLabel.y, "Reproductive System Button Box");

        // ENDOCRINE

        EndocrineSystemLoadingButtonPositionLabel = new Vector2(10, 150);
        EndocrineSystemLoadingButtonDimensionLabel = new Vector2(223, 20);
        EndocrineSystemLoadingButtonLabel = new CGUIElement((int)EndocrineSystemLoadingButtonPositionLabel.x, (int)EndocrineSystemLoadingButtonPositionLabel.y, (int)EndocrineSystemLoadingButtonDimensionLabel.x, (int)EndocrineSystemLoadingButtonDimensionLabel.y, "Loading Button");

        EndocrineSystemButtonPositionLabel = new Vector2(35, 150);
        EndocrineSystemButtonDimensionsLabel = new Vector2(198, 20);
        EndocrineSystemButtonLabel = new CGUIElement((int)EndocrineSystemButtonPositionLabel.x, (int)EndocrineSystemButtonPositionLabel.y, (int)EndocrineSystemButtonDimensionsLabel.x, (int)EndocrineSystemButtonDimensionsLabel.y, "EndocrineSystemButton");

        EndocrineSystemButtonBoxPositionLabel = new Vector2(10, 150);
        EndocrineSystemButtonBoxDimensionsLabel = new Vector2(20, 20);
        EndocrineSystemButtonBoxLabel = new CGUIElement((int)EndocrineSystemButtonBoxPositionLabel.x, (int)EndocrineSystemButtonBoxPositionLabel.y, (int)EndocrineSystemButtonBoxDimensionsLabel.x, (int)EndocrineSystemButtonBoxDimensionsLabel.y, "Endocrine System Button Box");

        // CIRKULATORY

        CirkulatorySystemLoadingButtonPositionLabel = new Vector2(10, 130);
        CirkulatorySystemLoadingButtonDimensionLabel = new Vector2(223, 20);
        CirkulatorySystemLoadingButtonLabel = new CGUIElement((int)CirkulatorySystemLoadingButtonPositionLabel.x, (int)CirkulatorySystemLoadingButtonPositionLabel.y, (int)CirkulatorySystemLoadingButtonDimensionLabel.x, (int)CirkulatorySystemLoadingButtonDimensionLabel.y, "Loading Button");

        CirkulatorySystemButtonPositionLabel = new Vector2(35, 130);
        CirkulatorySystemButtonDimensionsLabel = new Vector2(198, 20);

        CirkulatorySystemButtonLabel = new CGUIElement((int)CirkulatorySystemButtonPositionLabel.x, (int)CirkulatorySystemButtonPositionLabel.y, (int)CirkulatorySystemButtonDimensionsLabel.x, (int)CirkulatorySystemButtonDimensionsLabel.y, "CirkulatorySystemButton");

        CirkulatorySystemButtonBoxPositionLabel = new Vector2(10, 130);
        CirkulatorySystemButtonBoxDimensionsLabel = new Vector2(20, 20);
        CirkulatorySystemButtonBoxLabel = new CGUIElement((int)CirkulatorySystemButtonBoxPositionLabel.x, (int)CirkulatorySystemButtonBoxPositionLabel.y, (int)CirkulatorySystemButtonBoxDimensionsLabel.x, (int)CirkulatorySystemButtonBoxDimensionsLabel.y, "Cirkulatory System Button Box");

        // DIGESTIVE

        DigestiveSystemLoadingButtonPositionLabel = new Vector2(10, 110);
        DigestiveSystemLoadingButtonDimensionLabel = new Vector2(223, 20);
        DigestiveSystemLoadingButtonLabel = new CGUIElement((int)DigestiveSystemLoadingButtonPositionLabel.x, (int)DigestiveSystemLoadingButtonPositionLabel.y, (int)DigestiveSystemLoadingButtonDimensionLabel.x, (int)DigestiveSystemLoadingButtonDimensionLabel.y, "Loading Button");

        DigestiveSystemButtonPositionLabel = new Vector2(35, 110);
        DigestiveSystemButtonDimensionsLabel = new Vector2(198, 20);
        DigestiveSystemButtonLabel = new CGUIElement((int)DigestiveSystemButtonPositionLabel.x, (int)DigestiveSystemButtonPositionLabel.y, (int)DigestiveSystemButtonDimensionsLabel.x, (int)DigestiveSystemButtonDimensionsLabel.y, "DigestiveSystemButton");

        DigestiveSystemButtonBoxPositionLabel = new Vector2(10, 110);
        DigestiveSystemButtonBoxDimensionsLabel = new Vector2(20, 20);
        DigestiveSystemButtonBoxLabel = new CGUIElement((int)DigestiveSystemButtonBoxPositionLabel.x, (int)DigestiveSystemButtonBoxPositionLabel.y, (int)DigestiveSystemButtonBoxDimensionsLabel.x, (int)DigestiveSystemButtonBoxDimensionsLabel.y, "Digestive System Button Box");

        // NERVOUS

        NervousSystemLoadingButtonPositionLabel = new Vector2(10, 170);
        NervousSystemLoadingButtonDimensionLabel = new Vector2(223, 20);

        NervousSystemButtonPositionLabel = new Vector2(35, 170);
        NervousSystemButtonDimensionsLabel = new Vector2(198, 20);

        NervousSystemButtonBoxPositionLabel = new Vector2(10, 170);
        NervousSystemButtonBoxDimensionsLabel = new Vector2(20, 20);

        if (NervousSystemAlone)
        {
            NervousSystemLoadingButtonLabel = new CGUIElement((int)NervousSystemLoadingButtonPositionLabel.x, (int)(NervousSystemLoadingButtonPositionLabel.y - 20), (int)NervousSystemLoadingButtonDimensionLabel.x, (int)NervousSystemLoadingButtonDimensionLabel.y, "Loading Button");

            NervousSystemButtonLabel = new CGUIElement((int)NervousSystemButtonPositionLabel.x, (int)(NervousSystemButtonPositionLabel.y - 20), (int)NervousSystemButtonDimensionsLabel.x, (int)NervousSystemButtonDimensionsLabel.y, "NervousSystemButton");

            NervousSystemButtonBoxLabel = new CGUIElement((int)NervousSystemButtonBoxPositionLabel.x, (int)(NervousSystemButtonBoxPositionLabel.y - 20), (int)NervousSystemButtonBoxDimensionsLabel.x, (int)NervousSystemButtonBoxDimensionsLabel.y, "Nervous System Button Box");
        }
        else
        {
            NervousSystemLoadingButtonLabel = new CGUIElement((int)NervousSystemLoadingButtonPositionLabel.x, (int)(NervousSystemLoadingButtonPositionLabel.y + 20), (int)NervousSystemLoadingButtonDimensionLabel.x, (int)NervousSystemLoadingButtonDimensionLabel.y, "Loading Button");

            NervousSystemButtonLabel = new CGUIElement((int)NervousSystemButtonPositionLabel.x, (int)(NervousSystemButtonPositionLabel.y + 20), (int)NervousSystemButtonDimensionsLabel.x, (int)NervousSystemButtonDimensionsLabel.y, "NervousSystemButton");

            NervousSystemButtonBoxLabel = new CGUIElement((int)NervousSystemButtonBoxPositionLabel.x, (int)(NervousSystemButtonBoxPositionLabel.y + 20), (int)NervousSystemButtonBoxDimensionsLabel.x, (int)NervousSystemButtonBoxDimensionsLabel.y, "Nervous System Button Box");
        }

        // RESPIRATORY

        RespiratorySystemLoadingButtonPositionLabel = new Vector2(10, 90);
        RespiratorySystemLoadingButtonDimensionLabel = new Vector2(223, 20);
        RespiratorySystemLoadingButtonLabel = new CGUIElement((int)RespiratorySystemLoadingButtonPositionLabel.x, (int)RespiratorySystemLoadingButtonPositionLabel.y, (int)RespiratorySystemLoadingButtonDimensionLabel.x, (int)RespiratorySystemLoadingButtonDimensionLabel.y, "Loading Button");


        RespiratorySystemButtonPositionLabel = new Vector2(35, 90);
        RespiratorySystemButtonDimensionsLabel = new Vector2(198, 20);
        RespiratorySystemButtonLabel = new CGUIElement((int)RespiratorySystemButtonPositionLabel.x, (int)RespiratorySystemButtonPositionLabel.y, (int)RespiratorySystemButtonDimensionsLabel.x, (int)RespiratorySystemButtonDimensionsLabel.y, "RespiratorySystemButton");


        RespiratorySystemButtonBoxPositionLabel = new Vector2(10, 90);
        RespiratorySystemButtonBoxDimensionsLabel = new Vector2(20, 20);
        RespiratorySystemButtonBoxLabel = new CGUIElement((int)RespiratorySystemButtonBoxPositionLabel.x, (int)RespiratorySystemButtonBoxPositionLabel.y, (int)RespiratorySystemButtonBoxDimensionsLabel.x, (int)RespiratorySystemButtonBoxDimensionsLabel.y, "Respiratory System Button Box");


    }



    /// <summary>
    /// Sets the panel state directly, unlike the buttons, which toggle it.
    /// </summary>
    public void SetShow(bool value)
    {
        show = value;
    }


    /// <summary>
    /// Re-allows root highlighting in the panel browser 0.3 seconds after a skeletal name click
    /// turned it off. It must be started with StartCoroutine.
    /// </summary>
    public IEnumerator EnableHighlighting()
    {
        yield return new WaitForSeconds(0.3f);
        Hierarchy.rootHighlightAllow = true;
    }


    /// <summary>
    /// Draws the muscular panel row for one GUI pass. Once the system is loaded, the box hides or
    /// unhides it by index 1 and the name opens the panel browser at "Muscular System". Before it
    /// is loaded, the row offers a load, starting one automatically the first time the auto-load
    /// flag is set. The other Handle methods follow this pattern with their own index and names.
    /// </summary>
    public void HandleMuscleSystemHierarchy()
    {
        if (TrackingControl.Systems[1].isLoaded)
        {
            if (TrackingControl.Systems[1].isVisible)
            {
                // A click on the visible-texture box hides the system. The name button below is
                // still drawn in the same pass, and a click there browses the system without
                // unhiding it.
                if (GUI.Button(MuscularSystemButtonBox.GetRectangle(), tMuscularBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(1);
                // The width is fixed at 185 rather than taken from the element. The element's x, y
                // and height still come from Init.
                if (GUI.Button(new Rect(MuscularSystemButton.GetX(), MuscularSystemButton.GetY(), 185, MuscularSystemButton.GetHeight()), LABEL.Muscular_LOW_Muscular_Sys, Style.SystemVisible))
                {
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Muscular System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
            else
            {
                // When the system is hidden, the box shows the hidden texture and a click unhides
                // it.
                if (GUI.Button(MuscularSystemButtonBox.GetRectangle(), tMuscularBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(1);
                if (GUI.Button(new Rect(MuscularSystemButton.GetX(), MuscularSystemButton.GetY(), 185, MuscularSystemButton.GetHeight()), LABEL.Muscular_LOW_Muscular_Sys, Style.SystemVisible))
                {
                    // Clicking the name of a hidden system unhides it first, so browsing never
                    // opens on a system that is still hidden.
                    sceneControl.UnhideSystem(1);
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Muscular System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
        }
        else
        {
            // The flag is cleared before the coroutine starts, so this branch starts at most one
            // load.
            if (MuscularSystemAutoLoad)
            {
                MuscularSystemAutoLoad = false;
                StartCoroutine(LoadMuscularSystem());
            }

            // Every click starts another coroutine. The loaded flag only changes when a load
            // completes, so this button stays on screen until then.
            if (GUI.Button(new Rect(MuscularSystemLoadingButton.GetX(), MuscularSystemLoadingButton.GetY(), 210, MuscularSystemLoadingButton.GetHeight()), LABEL.Load_Muscular_System, Style.SystemVisible)) StartCoroutine(LoadMuscularSystem());
        }
    }

    /// <summary>
    /// Respiratory version of the Handle pattern, using index 3, "Respiratory System" and
    /// RespiratorySystemAutoLoad.
    /// </summary>
    public void HandleRespiratorySystemHierarchy()
    {
        if (TrackingControl.Systems[3].isLoaded)
        {
            if (TrackingControl.Systems[3].isVisible)
            {
                if (GUI.Button(RespiratorySystemButtonBox.GetRectangle(), tRespiratoryBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(3);
                if (GUI.Button(new Rect(RespiratorySystemButton.GetX(), RespiratorySystemButton.GetY(), 185, RespiratorySystemButton.GetHeight()), LABEL.Respiratory_System_Respiratory_System, Style.SystemVisible))
                {
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Respiratory System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
            else
            {
                if (GUI.Button(RespiratorySystemButtonBox.GetRectangle(), tRespiratoryBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(3);
                if (GUI.Button(new Rect(RespiratorySystemButton.GetX(), RespiratorySystemButton.GetY(), 185, RespiratorySystemButton.GetHeight()), LABEL.Respiratory_System_Respiratory_System, Style.SystemVisible))
                {
                    sceneControl.UnhideSystem(3);
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Respiratory System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
        }
        else
        {
            if (RespiratorySystemAutoLoad)
            {
                RespiratorySystemAutoLoad = false;
                StartCoroutine(LoadRespiratorySystem());
            }

            if (GUI.Button(new Rect(RespiratorySystemLoadingButton.GetX(), RespiratorySystemLoadingButton.GetY(), 210, RespiratorySystemLoadingButton.GetHeight()), LABEL.Load_Respiratory_System, Style.SystemVisible)) StartCoroutine(LoadRespiratorySystem());
        }


    }

    /// <summary>
    /// Endocrine version of the Handle pattern, using index 8, "Endocrine System" and
    /// EndocrineSystemAutoLoad.
    /// </summary>
    public void HandleEndocrineSystemHierarchy()
    {
        if (TrackingControl.Systems[8].isLoaded)
        {
            if (TrackingControl.Systems[8].isVisible)
            {
                if (GUI.Button(EndocrineSystemButtonBox.GetRectangle(), tEndocrineBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(8);
                if (GUI.Button(new Rect(EndocrineSystemButton.GetX(), EndocrineSystemButton.GetY(), 185, EndocrineSystemButton.GetHeight()), LABEL.Endocrine_System_Endocrine_System, Style.SystemVisible))
                {
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Endocrine System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
            else
            {
                if (GUI.Button(EndocrineSystemButtonBox.GetRectangle(), tEndocrineBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(8);
                if (GUI.Button(new Rect(EndocrineSystemButton.GetX(), EndocrineSystemButton.GetY(), 185, EndocrineSystemButton.GetHeight()), LABEL.Endocrine_System_Endocrine_System, Style.SystemVisible))
                {
                    sceneControl.UnhideSystem(8);
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Endocrine System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
        }
        else
        {
            if (EndocrineSystemAutoLoad)
            {
                EndocrineSystemAutoLoad = false;
                StartCoroutine(LoadEndocrineSystem());
            }

            if (GUI.Button(new Rect(EndocrineSystemLoadingButton.GetX(), EndocrineSystemLoadingButton.GetY(), 210, EndocrineSystemLoadingButton.GetHeight()), LABEL.Load_Endocrine_System, Style.SystemVisible)) StartCoroutine(LoadEndocrineSystem());
        }
    }

    /// <summary>
    /// Urinary version of the Handle pattern, using index 5. Its caption comes from
    /// LABEL.Uninary_System.
    /// </summary>
    public void HandleUrinarySystemHierarchy()
    {
        if (TrackingControl.Systems[5].isLoaded)
        {
            if (TrackingControl.Systems[5].isVisible)
            {
                if (GUI.Button(UrinarySystemButtonBox.GetRectangle(), tUrinaryBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(5);
                if (GUI.Button(new Rect(UrinarySystemButton.GetX(), UrinarySystemButton.GetY(), 185, UrinarySystemButton.GetHeight()), LABEL.Uninary_System, Style.SystemVisible))
                {
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Urinary System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
            else
            {
                if (GUI.Button(UrinarySystemButtonBox.GetRectangle(), tUrinaryBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(5);
                if (GUI.Button(new Rect(UrinarySystemButton.GetX(), UrinarySystemButton.GetY(), 185, UrinarySystemButton.GetHeight()), LABEL.Uninary_System, Style.SystemVisible))
                {
                    sceneControl.UnhideSystem(5);
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Urinary System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
        }
        else
        {
            if (UrinarySystemAutoLoad)
            {
                UrinarySystemAutoLoad = false;
                StartCoroutine(LoadUrinarySystem());
            }

            if (GUI.Button(new Rect(UrinarySystemLoadingButton.GetX(), UrinarySystemLoadingButton.GetY(), 210, UrinarySystemLoadingButton.GetHeight()), LABEL.Load_Urinary_System, Style.SystemVisible)) StartCoroutine(LoadUrinarySystem());
        }
    }

    /// <summary>
    /// Reproductive version of the Handle pattern, using index 6 and ReproductiveSystemAutoLoad.
    /// </summary>
    public void HandleReproductiveSystemHierarchy()
    {
        if (TrackingControl.Systems[6].isLoaded)
        {
            if (TrackingControl.Systems[6].isVisible)
            {
                if (GUI.Button(ReproductiveSystemButtonBox.GetRectangle(), tReproductiveBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(6);
                if (GUI.Button(new Rect(ReproductiveSystemButton.GetX(), ReproductiveSystemButton.GetY(), 185, ReproductiveSystemButton.GetHeight()), LABEL.Reproductive_System_Reproductive_System, Style.SystemVisible))
                {
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Reproductive System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
            else
            {
                if (GUI.Button(ReproductiveSystemButtonBox.GetRectangle(), tReproductiveBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(6);
                if (GUI.Button(new Rect(ReproductiveSystemButton.GetX(), ReproductiveSystemButton.GetY(), 185, ReproductiveSystemButton.GetHeight()), LABEL.Reproductive_System_Reproductive_System, Style.SystemVisible))
                {
                    sceneControl.UnhideSystem(6);
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Reproductive System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
        }
        else
        {
            if (ReproductiveSystemAutoLoad)
            {
                ReproductiveSystemAutoLoad = false;
                StartCoroutine(LoadReproductiveSystem());
            }

            if (GUI.Button(new Rect(ReproductiveSystemLoadingButton.GetX(), ReproductiveSystemLoadingButton.GetY(), 210, ReproductiveSystemLoadingButton.GetHeight()), LABEL.Load_Reproductive_System, Style.SystemVisible)) StartCoroutine(LoadReproductiveSystem());
        }
    }

    /// <summary>
    /// Digestive version of the Handle pattern, using index 7. The fixed 185 width makes the row
    /// full size even though its not-alone element was built 20 px wide.
    /// </summary>
    public void HandleDigestiveSystemHierarchy()
    {
        if (TrackingControl.Systems[7].isLoaded)
        {
            if (TrackingControl.Systems[7].isVisible)
            {
                if (GUI.Button(DigestiveSystemButtonBox.GetRectangle(), tDigestiveBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(7);
                if (GUI.Button(new Rect(DigestiveSystemButton.GetX(), DigestiveSystemButton.GetY(), 185, DigestiveSystemButton.GetHeight()), LABEL.Digestive_system_Digestive_System, Style.SystemVisible))
                {
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Digestive System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
            else
            {
                if (GUI.Button(DigestiveSystemButtonBox.GetRectangle(), tDigestiveBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(7);
                if (GUI.Button(new Rect(DigestiveSystemButton.GetX(), DigestiveSystemButton.GetY(), 185, DigestiveSystemButton.GetHeight()), LABEL.Digestive_system_Digestive_System, Style.SystemVisible))
                {
                    sceneControl.UnhideSystem(7);
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Digestive System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
        }
        else
        {
            if (DigestiveSystemAutoLoad)
            {
                DigestiveSystemAutoLoad = false;
                StartCoroutine(LoadDigestiveSystem());
            }

            if (GUI.Button(new Rect(DigestiveSystemLoadingButton.GetX(), DigestiveSystemLoadingButton.GetY(), 210, DigestiveSystemLoadingButton.GetHeight()), LABEL.Load_Digestive_System, Style.SystemVisible)) StartCoroutine(LoadDigestiveSystem());
        }
    }

    /// <summary>
    /// Circulatory version of the Handle pattern, using index 4 and the root "Cirkulatory System".
    /// It has no auto-load branch, so this system loads only on a click.
    /// </summary>
    public void HandleCirculatorySystemHierarchy()
    {
        if (TrackingControl.Systems[4].isLoaded)
        {
            if (TrackingControl.Systems[4].isVisible)
            {
                if (GUI.Button(CirkulatorySystemButtonBox.GetRectangle(), tCirkulatoryBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(4);
                if (GUI.Button(new Rect(CirkulatorySystemButton.GetX(), CirkulatorySystemButton.GetY(), 185, CirkulatorySystemButton.GetHeight()), LABEL.Circulatory_system_ONE_Circulatory_System, Style.SystemVisible))
                {
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Cirkulatory System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
            else
            {
                if (GUI.Button(CirkulatorySystemButtonBox.GetRectangle(), tCirkulatoryBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(4);
                if (GUI.Button(new Rect(CirkulatorySystemButton.GetX(), CirkulatorySystemButton.GetY(), 185, CirkulatorySystemButton.GetHeight()), LABEL.Circulatory_system_ONE_Circulatory_System, Style.SystemVisible))
                {
                    sceneControl.UnhideSystem(4);
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Cirkulatory System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
        }
        else
        {
            if (GUI.Button(new Rect(CirkulatorySystemLoadingButton.GetX(), CirkulatorySystemLoadingButton.GetY(), 210, CirkulatorySystemLoadingButton.GetHeight()), LABEL.Load_Circulatory_System, Style.SystemVisible)) StartCoroutine(LoadCirkulatorySystem());
        }
    }

    /// <summary>
    /// Nervous version of the Handle pattern, using index 2. Like circulatory, it loads only on a
    /// click, whatever NervousSystemAutoLoad holds.
    /// </summary>
    public void HandleNervousSystemHierarchy()
    {
        if (TrackingControl.Systems[2].isLoaded)
        {
            if (TrackingControl.Systems[2].isVisible)
            {
                if (GUI.Button(NervousSystemButtonBox.GetRectangle(), tNervousBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(2);
                if (GUI.Button(new Rect(NervousSystemButton.GetX(), NervousSystemButton.GetY(), 185, NervousSystemButton.GetHeight()), LABEL.Nervous_System_Nervous_System, Style.SystemVisible))
                {
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Nervous System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
            else
            {
                if (GUI.Button(NervousSystemButtonBox.GetRectangle(), tNervousBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(2);
                if (GUI.Button(new Rect(NervousSystemButton.GetX(), NervousSystemButton.GetY(), 185, NervousSystemButton.GetHeight()), LABEL.Nervous_System_Nervous_System, Style.SystemVisible))
                {
                    sceneControl.UnhideSystem(2);
                    show = !show;
                    showSearchEditBox = false;
                    sceneControl.SwitchToSearchBoxPanel = false;
                    Hierarchy.startTransform = (Transform)GameObject.Find("Nervous System").GetComponent(typeof(Transform));
                    Hierarchy.bBrowsingMode = true;
                }
            }
        }
        else
        {
            if (GUI.Button(new Rect(NervousSystemLoadingButton.GetX(), NervousSystemLoadingButton.GetY(), 210, NervousSystemLoadingButton.GetHeight()), LABEL.Load_Nervous_System, Style.SystemVisible)) StartCoroutine(LoadNervousSystem());
        }
    }

    /// <summary>
    /// Label-mode nervous row that uses the label elements' own widths and fixed English captions.
    /// It drives HierarchyLabel and showInLabel instead of the panel browser. Unlike
    /// nervousSystemLabel, it does not check whether the scene can be streamed before offering the
    /// load button.
    /// </summary>
    public void HandleNervousSystemHierarchyLabel()
    {
        if (TrackingControl.Systems[2].isLoaded)
        {
            if (TrackingControl.Systems[2].isVisible)
            {
                if (GUI.Button(NervousSystemButtonBoxLabel.GetRectangle(), tNervousBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(2);
                if (GUI.Button(new Rect(NervousSystemButtonLabel.GetX(), NervousSystemButtonLabel.GetY(), NervousSystemButtonLabel.GetWidth(), NervousSystemButtonLabel.GetHeight()), "Nervous System", Style.SystemVisible))
                {
                    showInLabel = !showInLabel;
                    showSearchEditBox = true;
                    HierarchyLabel.startTransform = (Transform)GameObject.Find("Nervous System").GetComponent(typeof(Transform));
                    HierarchyLabel.bBrowsingMode = true;
                }
            }
            else
            {
                if (GUI.Button(NervousSystemButtonBoxLabel.GetRectangle(), tNervousBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(2);
                if (GUI.Button(new Rect(NervousSystemButtonLabel.GetX(), NervousSystemButtonLabel.GetY(), NervousSystemButtonLabel.GetWidth(), NervousSystemButtonLabel.GetHeight()), "Nervous System", Style.SystemVisible))
                {
                    sceneControl.UnhideSystem(2);
                    showInLabel = !showInLabel;
                    showSearchEditBox = true;
                    HierarchyLabel.startTransform = (Transform)GameObject.Find("Nervous System").GetComponent(typeof(Transform));
                    HierarchyLabel.bBrowsingMode = true;
                }
            }
        }
        else
        {
            if (GUI.Button(new Rect(NervousSystemLoadingButtonLabel.GetX(), NervousSystemLoadingButtonLabel.GetY(), NervousSystemLoadingButtonLabel.GetWidth(), NervousSystemLoadingButtonLabel.GetHeight()), "Nervous System", Style.SystemVisible)) StartCoroutine(LoadNervousSystem());
        }
    }

    /// <summary>
    /// Panel row for the skeleton, which is never loaded or streamed here. It checks only the
    /// visibility flag at index 0, so both the box and name buttons are always present.
    /// </summary>
    public void skeletalSystem()
    {
        if (TrackingControl.Systems[0].isVisible)
        {
            if (GUI.Button(SkeletalSystemButtonBox.GetRectangle(), tSkeletalBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(0);
            if (GUI.Button(SkeletalSystemButton.GetRectangle(), LABEL.SKELETON_SYSTEM_Skeletal_System, SYSTEM_STYLE))
            {
                // Root highlighting is switched off before the browser changes target, and
                // EnableHighlighting switches it back on 0.3 s later. This keeps the click from
                // also highlighting the root straight away.
                Hierarchy.rootHighlightAllow = false;
                StartCoroutine(EnableHighlighting());
                show = !show;
                showSearchEditBox = false;
                sceneControl.SwitchToSearchBoxPanel = false;
                // The visible path finds the skeleton by the literal "Skeletal System", while the
                // hidden path finds it by SKELETAL_SYSTEM_LABEL. Both names must resolve, or the
                // GetComponent call throws.
                Hierarchy.startTransform = (Transform)GameObject.Find("Skeletal System").GetComponent(typeof(Transform));
                Hierarchy.bBrowsingMode = true;
            }
        }
        else
        {
            if (GUI.Button(SkeletalSystemButtonBox.GetRectangle(), tSkeletalBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(0);
            if (GUI.Button(SkeletalSystemButton.GetRectangle(), LABEL.SKELETON_SYSTEM_Skeletal_System, SYSTEM_STYLE))
            {
                Hierarchy.rootHighlightAllow = false;
                StartCoroutine(EnableHighlighting());
                sceneControl.UnhideSystem(0);
                show = !show;
                showSearchEditBox = false;
                sceneControl.SwitchToSearchBoxPanel = false;
                Hierarchy.startTransform = (Transform)GameObject.Find(SKELETAL_SYSTEM_LABEL).GetComponent(typeof(Transform));
                // Only the hidden path asks the browser to rebuild its list from the new start
                // transform before browsing starts.
                Hierarchy.GetList(Hierarchy.startTransform);
                Hierarchy.bBrowsingMode = true;
            }
        }
    }

    /// <summary>
    /// Starts the muscular load once, with no GUI drawn. It does so only when the scene's data can
    /// be streamed, the system is not yet loaded, and the auto-load flag is still set. Clearing the
    /// flag first makes later calls do nothing.
    /// </summary>
    public void muscularSystemAutoLoad()
    {
        if (Application.CanStreamedLevelBeLoaded("Muscle System") == true)
        {
            if (TrackingControl.Systems[1].isLoaded == true) { /*do nothing*/}
            else
            {
                if (MuscularSystemAutoLoad == true)
                {
                    MuscularSystemAutoLoad = false;
                    StartCoroutine(LoadMuscularSystem());
                }
            }
        }
    }

    /// <summary>
    /// In partial mode, the muscular row is drawn without checking streaming. Otherwise, until the
    /// scene can be streamed, a progress bar takes the place of the row.
    /// </summary>
    public void muscularSystem()
    {
        if (sceneControl.inPartialMode == true) { HandleMuscleSystemHierarchy(); }
        else
        {
            if (Application.CanStreamedLevelBeLoaded("Muscle System") == true)
            {
                HandleMuscleSystemHierarchy();
            }
            else
            {
                // The button has an empty body, so it works as a bar whose width grows with
                // streaming progress. For example, a progress of 0.25 gives 0.25 × 210 = 52.5 px,
                // and full progress fills the 210 px row.
                if (GUI.Button(new Rect(MuscularSystemLoadingButton.GetX(), MuscularSystemLoadingButton.GetY(), Application.GetStreamProgressForLevel("Muscle System") * 210, MuscularSystemLoadingButton.GetHeight()), "Muscular System", Style.SystemVisible)) { }
            }
        }
    }

    /// <summary>
    /// Urinary row dispatcher. It applies the same partial-mode and streaming checks, and its bar
    /// is 210 px at full progress.
    /// </summary>
    public void urinarySystem()
    {
        if (sceneControl.inPartialMode == true) { HandleUrinarySystemHierarchy(); }
        else
        {
            if (Application.CanStreamedLevelBeLoaded("Urinary System") == true)
            {
                HandleUrinarySystemHierarchy();
            }
            else
            {
                if (GUI.Button(new Rect(UrinarySystemLoadingButton.GetX(), UrinarySystemLoadingButton.GetY(), Application.GetStreamProgressForLevel("Urinary System") * 210, UrinarySystemLoadingButton.GetHeight()), "Urinary System", Style.SystemVisible)) { }
            }
        }
    }

    /// <summary>
    /// Reproductive row dispatcher with the same checks and bar.
    /// </summary>
    public void reproductiveSystem()
    {
        if (sceneControl.inPartialMode == true) { HandleReproductiveSystemHierarchy(); }
        else
        {
            if (Application.CanStreamedLevelBeLoaded("Reproductive System") == true)
            {
                HandleReproductiveSystemHierarchy();
            }
            else
            {
                if (GUI.Button(new Rect(ReproductiveSystemLoadingButton.GetX(), ReproductiveSystemLoadingButton.GetY(), Application.GetStreamProgressForLevel("Reproductive System") * 210, ReproductiveSystemLoadingButton.GetHeight()), "Reproductive System", Style.SystemVisible)) { }
            }
        }
    }

    /// <summary>
    /// Digestive row dispatcher with the same checks and bar.
    /// </summary>
    public void digestiveSystem()
    {
        if (sceneControl.inPartialMode == true) { HandleDigestiveSystemHierarchy(); }

        else
        {
            if (Application.CanStreamedLevelBeLoaded("Digestive System") == true)
            {
                HandleDigestiveSystemHierarchy();
            }
            else
            {
                if (GUI.Button(new Rect(DigestiveSystemLoadingButton.GetX(), DigestiveSystemLoadingButton.GetY(), Application.GetStreamProgressForLevel("Digestive System") * 210, DigestiveSystemLoadingButton.GetHeight()), "Digestive System", Style.SystemVisible)) { }
            }
        }
    }

    /// <summary>
    /// Circulatory row dispatcher. Its streaming check and bar use the "Cirkulatory System" scene
    /// name, and the bar caption carries the same spelling.
    /// </summary>
    public void cirkulatorySystem()
    {

        if (sceneControl.inPartialMode == true) { HandleCirculatorySystemHierarchy(); }
        else
        {
            if (Application.CanStreamedLevelBeLoaded("Cirkulatory System") == true)
            {
                HandleCirculatorySystemHierarchy();
            }
            else
            {
                if (GUI.Button(new Rect(CirkulatorySystemLoadingButton.GetX(), CirkulatorySystemLoadingButton.GetY(), Application.GetStreamProgressForLevel("Cirkulatory System") * 210, CirkulatorySystemLoadingButton.GetHeight()), "Cirkulatory System", Style.SystemVisible)) { }
            }
        }
    }

    /// <summary>
    /// Nervous row dispatcher with the same checks. The extra braces only wrap its body and do not
    /// change control flow.
    /// </summary>
    public void nervousSystem()
    {
        {
            if (sceneControl.inPartialMode == true) { HandleNervousSystemHierarchy(); }
            else
            {
                if (Application.CanStreamedLevelBeLoaded("Nervous System") == true)
                {
                    HandleNervousSystemHierarchy();
                }
                else
                {
                    if (GUI.Button(new Rect(NervousSystemLoadingButton.GetX(), NervousSystemLoadingButton.GetY(), Application.GetStreamProgressForLevel("Nervous System") * 210, NervousSystemLoadingButton.GetHeight()), "Nervous System", Style.SystemVisible)) { }
                }
            }
        }
    }

    /// <summary>
    /// Respiratory row dispatcher with the same checks and bar.
    /// </summary>
    public void respiratorySystem()
    {
        if (sceneControl.inPartialMode == true) { HandleRespiratorySystemHierarchy(); }
        else
        {
            if (Application.CanStreamedLevelBeLoaded("Respiratory System") == true)
            {
                HandleRespiratorySystemHierarchy();
            }
            else
            {
                if (GUI.Button(new Rect(RespiratorySystemLoadingButton.GetX(), RespiratorySystemLoadingButton.GetY(), Application.GetStreamProgressForLevel("Respiratory System") * 210, RespiratorySystemLoadingButton.GetHeight()), "Respiratory System", Style.SystemVisible)) { }
            }
        }


    }

    /// <summary>
    /// Endocrine row dispatcher with the same checks and bar.
    /// </summary>
    public void endocrineSystem()
    {
        if (sceneControl.inPartialMode == true) { HandleEndocrineSystemHierarchy(); }
        else
        {
            if (Application.CanStreamedLevelBeLoaded("Endocrine System") == true)
            {
                HandleEndocrineSystemHierarchy();
            }
            else
            {
                if (GUI.Button(new Rect(EndocrineSystemLoadingButton.GetX(), EndocrineSystemLoadingButton.GetY(), Application.GetStreamProgressForLevel("Endocrine System") * 210, EndocrineSystemLoadingButton.GetHeight()), "Endocrine System", Style.SystemVisible)) { }
            }
        }
    }

    /// <summary>
    /// Label-mode skeleton row. Both paths find the skeleton by SKELETAL_SYSTEM_LABEL and open
    /// HierarchyLabel. Root highlighting is left untouched, unlike in the panel.
    /// </summary>
    public void skeletalSystemLabel()
    {
        if (TrackingControl.Systems[0].isVisible)
        {
            if (GUI.Button(SkeletalSystemButtonBoxLabel.GetRectangle(), tSkeletalBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(0);
            if (GUI.Button(SkeletalSystemButtonLabel.GetRectangle(), LABEL.SKELETON_SYSTEM_Skeletal_System, SYSTEM_STYLE))
            {
                showInLabel = !showInLabel;
                showSearchEditBox = true;
                HierarchyLabel.startTransform = (Transform)GameObject.Find(SKELETAL_SYSTEM_LABEL).GetComponent(typeof(Transform));
                HierarchyLabel.bBrowsingMode = true;
            }
        }
        else
        {
            if (GUI.Button(SkeletalSystemButtonBoxLabel.GetRectangle(), tSkeletalBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(0);
            if (GUI.Button(SkeletalSystemButtonLabel.GetRectangle(), LABEL.SKELETON_SYSTEM_Skeletal_System, SYSTEM_STYLE))
            {
                sceneControl.UnhideSystem(0);
                showInLabel = !showInLabel;
                showSearchEditBox = true;
                HierarchyLabel.startTransform = (Transform)GameObject.Find(SKELETAL_SYSTEM_LABEL).GetComponent(typeof(Transform));
                HierarchyLabel.bBrowsingMode = true;
            }
        }
    }

    /// <summary>
    /// Label-mode muscular row. The streaming check always runs, even in partial mode, and there is
    /// no auto-load, so loading here happens only on a click. The caption is LABEL's while visible
    /// and a fixed English string while hidden.
    /// </summary>
    public void muscularSystemLabel()
    {
        if (Application.CanStreamedLevelBeLoaded("Muscle System") == true)
        {
            if (TrackingControl.Systems[1].isLoaded == true)
            {
                if (TrackingControl.Systems[1].isVisible == true)
                {
                    if (GUI.Button(MuscularSystemButtonBoxLabel.GetRectangle(), tMuscularBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(1);
                    if (GUI.Button(new Rect(MuscularSystemButtonLabel.GetX(), MuscularSystemButtonLabel.GetY(), MuscularSystemButtonLabel.GetWidth(), MuscularSystemButtonLabel.GetHeight()), LABEL.Muscular_LOW_Muscular_Sys, Style.SystemVisible))
                    {
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Muscular System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
                else
                {
                    if (GUI.Button(MuscularSystemButtonBoxLabel.GetRectangle(), tMuscularBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(1);
                    if (GUI.Button(new Rect(MuscularSystemButtonLabel.GetX(), MuscularSystemButtonLabel.GetY(), MuscularSystemButtonLabel.GetWidth(), MuscularSystemButtonLabel.GetHeight()), "Muscular System", Style.SystemVisible))
                    {
                        sceneControl.UnhideSystem(1);
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Muscular System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
            }
            else
            {
                if (GUI.Button(new Rect(MuscularSystemLoadingButtonLabel.GetX(), MuscularSystemLoadingButtonLabel.GetY(), MuscularSystemLoadingButtonLabel.GetWidth(), MuscularSystemLoadingButtonLabel.GetHeight()), "Load Muscular System", Style.SystemVisible)) StartCoroutine(LoadMuscularSystem());
            }
        }
        else
        {
            // The streaming bar starts at the name button's x of 35 and scales to 223, so at
            // progress 0.5 it is 111.5 px wide. At full progress it reaches x 258, past the row's
            // 233 right edge.
            if (GUI.Button(new Rect(MuscularSystemButtonLabel.GetX(), MuscularSystemButtonLabel.GetY(), Application.GetStreamProgressForLevel("Muscle System") * 223, MuscularSystemButtonLabel.GetHeight()), "Muscular System", Style.SystemVisible)) { }
        }
    }

    /// <summary>
    /// Label-mode urinary row with the muscular label pattern: index 5, fixed English captions and
    /// a click-only load.
    /// </summary>
    public void urinarySystemLabel()
    {
        if (Application.CanStreamedLevelBeLoaded("Urinary System") == true)
        {
            if (TrackingControl.Systems[5].isLoaded == true)
            {
                if (TrackingControl.Systems[5].isVisible == true)
                {
                    if (GUI.Button(UrinarySystemButtonBoxLabel.GetRectangle(), tUrinaryBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(5);
                    if (GUI.Button(new Rect(UrinarySystemButtonLabel.GetX(), UrinarySystemButtonLabel.GetY(), UrinarySystemButtonLabel.GetWidth(), UrinarySystemButtonLabel.GetHeight()), "Urinary System", Style.SystemVisible))
                    {
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Urinary System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
                else
                {
                    if (GUI.Button(UrinarySystemButtonBoxLabel.GetRectangle(), tUrinaryBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(5);
                    if (GUI.Button(new Rect(UrinarySystemButtonLabel.GetX(), UrinarySystemButtonLabel.GetY(), UrinarySystemButtonLabel.GetWidth(), UrinarySystemButtonLabel.GetHeight()), "Urinary System", Style.SystemVisible))
                    {
                        sceneControl.UnhideSystem(5);
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Urinary System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
            }
            else
            {
                if (GUI.Button(new Rect(UrinarySystemLoadingButtonLabel.GetX(), UrinarySystemLoadingButtonLabel.GetY(), UrinarySystemLoadingButtonLabel.GetWidth(), UrinarySystemLoadingButtonLabel.GetHeight()), "Load Urinary System", Style.SystemVisible)) StartCoroutine(LoadUrinarySystem());
            }
        }
        else
        {
            if (GUI.Button(new Rect(UrinarySystemButtonLabel.GetX(), UrinarySystemButtonLabel.GetY(), Application.GetStreamProgressForLevel("Urinary System") * 223, UrinarySystemButtonLabel.GetHeight()), "Urinary System", Style.SystemVisible)) { }
        }
    }

    /// <summary>
    /// Label-mode reproductive row with the same pattern at index 6.
    /// </summary>
    public void reproductiveSystemLabel()
    {
        if (Application.CanStreamedLevelBeLoaded("Reproductive System") == true)
        {
            if (TrackingControl.Systems[6].isLoaded == true)
            {
                if (TrackingControl.Systems[6].isVisible == true)
                {
                    if (GUI.Button(ReproductiveSystemButtonBoxLabel.GetRectangle(), tReproductiveBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(6);
                    if (GUI.Button(new Rect(ReproductiveSystemButtonLabel.GetX(), ReproductiveSystemButtonLabel.GetY(), ReproductiveSystemButtonLabel.GetWidth(), ReproductiveSystemButtonLabel.GetHeight()), "Reproductive System", Style.SystemVisible))
                    {
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Reproductive System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
                else
                {
                    if (GUI.Button(ReproductiveSystemButtonBoxLabel.GetRectangle(), tReproductiveBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(6);
                    if (GUI.Button(new Rect(ReproductiveSystemButtonLabel.GetX(), ReproductiveSystemButtonLabel.GetY(), ReproductiveSystemButtonLabel.GetWidth(), ReproductiveSystemButtonLabel.GetHeight()), "Reproductive System", Style.SystemVisible))
                    {
                        sceneControl.UnhideSystem(6);
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Reproductive System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
            }
            else
            {
                if (GUI.Button(new Rect(ReproductiveSystemLoadingButtonLabel.GetX(), ReproductiveSystemLoadingButtonLabel.GetY(), ReproductiveSystemLoadingButtonLabel.GetWidth(), ReproductiveSystemLoadingButtonLabel.GetHeight()), "Load Reproductive System", Style.SystemVisible)) StartCoroutine(LoadReproductiveSystem());
            }
        }
        else
        {
            if (GUI.Button(new Rect(ReproductiveSystemButtonLabel.GetX(), ReproductiveSystemButtonLabel.GetY(), Application.GetStreamProgressForLevel("Reproductive System") * 223, ReproductiveSystemButtonLabel.GetHeight()), "Reproductive System", Style.SystemVisible)) { }
        }
    }

    /// <summary>
    /// Label-mode circulatory row at index 4. Scene and root names use "Cirkulatory System", while
    /// its captions read Circulatory.
    /// </summary>
    public void cirkulatorySystemLabel()
    {
        if (Application.CanStreamedLevelBeLoaded("Cirkulatory System") == true)
        {
            if (TrackingControl.Systems[4].isLoaded == true)
            {
                if (TrackingControl.Systems[4].isVisible == true)
                {
                    if (GUI.Button(CirkulatorySystemButtonBoxLabel.GetRectangle(), tCirkulatoryBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(4);
                    if (GUI.Button(new Rect(CirkulatorySystemButtonLabel.GetX(), CirkulatorySystemButtonLabel.GetY(), CirkulatorySystemButtonLabel.GetWidth(), CirkulatorySystemButtonLabel.GetHeight()), "Circulatory System", Style.SystemVisible))
                    {
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Cirkulatory System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
                else
                {
                    if (GUI.Button(CirkulatorySystemButtonBoxLabel.GetRectangle(), tCirkulatoryBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(4);
                    if (GUI.Button(new Rect(CirkulatorySystemButtonLabel.GetX(), CirkulatorySystemButtonLabel.GetY(), CirkulatorySystemButtonLabel.GetWidth(), CirkulatorySystemButtonLabel.GetHeight()), "Circulatory System", Style.SystemVisible))
                    {
                        sceneControl.UnhideSystem(4);
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Cirkulatory System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
            }
            else
            {
                if (GUI.Button(new Rect(CirkulatorySystemLoadingButtonLabel.GetX(), CirkulatorySystemLoadingButtonLabel.GetY(), CirkulatorySystemLoadingButtonLabel.GetWidth(), CirkulatorySystemLoadingButtonLabel.GetHeight()), "Load Circulatory SysteM", Style.SystemVisible)) StartCoroutine(LoadCirkulatorySystem());
            }
        }
        else
        {
            if (GUI.Button(new Rect(CirkulatorySystemButtonLabel.GetX(), CirkulatorySystemButtonLabel.GetY(), Application.GetStreamProgressForLevel("Cirkulatory System") * 223, CirkulatorySystemButtonLabel.GetHeight()), "Circulatory System", Style.SystemVisible)) { }
        }
    }

    /// <summary>
    /// Label-mode digestive row with the same pattern at index 7.
    /// </summary>
    public void digestiveSystemLabel()
    {

        if (Application.CanStreamedLevelBeLoaded("Digestive System") == true)
        {
            if (TrackingControl.Systems[7].isLoaded == true)
            {
                if (TrackingControl.Systems[7].isVisible == true)
                {
                    if (GUI.Button(DigestiveSystemButtonBoxLabel.GetRectangle(), tDigestiveBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(7);
                    if (GUI.Button(new Rect(DigestiveSystemButtonLabel.GetX(), DigestiveSystemButtonLabel.GetY(), DigestiveSystemButtonLabel.GetWidth(), DigestiveSystemButtonLabel.GetHeight()), "Digestive System", Style.SystemVisible))
                    {
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Digestive System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
                else
                {
                    if (GUI.Button(DigestiveSystemButtonBoxLabel.GetRectangle(), tDigestiveBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(7);
                    if (GUI.Button(new Rect(DigestiveSystemButtonLabel.GetX(), DigestiveSystemButtonLabel.GetY(), DigestiveSystemButtonLabel.GetWidth(), DigestiveSystemButtonLabel.GetHeight()), "Digestive System", Style.SystemVisible))
                    {
                        sceneControl.UnhideSystem(7);
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Digestive System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
            }
            else
            {
                if (GUI.Button(new Rect(DigestiveSystemLoadingButtonLabel.GetX(), DigestiveSystemLoadingButtonLabel.GetY(), DigestiveSystemLoadingButtonLabel.GetWidth(), DigestiveSystemLoadingButtonLabel.GetHeight()), "Load Digestive System", Style.SystemVisible)) StartCoroutine(LoadDigestiveSystem());
            }
        }
        else
        {
            if (GUI.Button(new Rect(DigestiveSystemButtonLabel.GetX(), DigestiveSystemButtonLabel.GetY(), Application.GetStreamProgressForLevel("Digestive System") * 223, DigestiveSystemButtonLabel.GetHeight()), "Digestive System", Style.SystemVisible)) { }
        }
    }

    /// <summary>
    /// Label-mode respiratory row with the same pattern at index 3.
    /// </summary>
    public void respiratorySystemLabel()
    {
        if (Application.CanStreamedLevelBeLoaded("Respiratory System") == true)
        {
            if (TrackingControl.Systems[3].isLoaded == true)
            {
                if (TrackingControl.Systems[3].isVisible == true)
                {
                    if (GUI.Button(RespiratorySystemButtonBoxLabel.GetRectangle(), tRespiratoryBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(3);
                    if (GUI.Button(new Rect(RespiratorySystemButtonLabel.GetX(), RespiratorySystemButtonLabel.GetY(), RespiratorySystemButtonLabel.GetWidth(), RespiratorySystemButtonLabel.GetHeight()), "Respiratory System", Style.SystemVisible))
                    {
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Respiratory System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
                else
                {
                    if (GUI.Button(RespiratorySystemButtonBoxLabel.GetRectangle(), tRespiratoryBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(3);
                    if (GUI.Button(new Rect(RespiratorySystemButtonLabel.GetX(), RespiratorySystemButtonLabel.GetY(), RespiratorySystemButtonLabel.GetWidth(), RespiratorySystemButtonLabel.GetHeight()), "Respiratory System", Style.SystemVisible))
                    {
                        sceneControl.UnhideSystem(3);
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Respiratory System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
            }
            else
            {
                if (GUI.Button(new Rect(RespiratorySystemLoadingButtonLabel.GetX(), RespiratorySystemLoadingButtonLabel.GetY(), RespiratorySystemLoadingButtonLabel.GetWidth(), RespiratorySystemLoadingButtonLabel.GetHeight()), "Load Respiratory System", Style.SystemVisible)) StartCoroutine(LoadRespiratorySystem());
            }
        }
        else
        {
            if (GUI.Button(new Rect(RespiratorySystemButtonLabel.GetX(), RespiratorySystemButtonLabel.GetY(), Application.GetStreamProgressForLevel("Respiratory System") * 223, RespiratorySystemButtonLabel.GetHeight()), "Respiratory System", Style.SystemVisible)) { }
        }
    }

    /// <summary>
    /// Label-mode nervous row. It wraps the same buttons as HandleNervousSystemHierarchyLabel in a
    /// streaming check, and shows a progress bar until the scene can be streamed.
    /// </summary>
    public void nervousSystemLabel()
    {
        if (Application.CanStreamedLevelBeLoaded("Nervous System") == true)
        {

            if (TrackingControl.Systems[2].isLoaded == true)
            {
                if (TrackingControl.Systems[2].isVisible == true)
                {
                    if (GUI.Button(NervousSystemButtonBoxLabel.GetRectangle(), tNervousBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(2);
                    if (GUI.Button(new Rect(NervousSystemButtonLabel.GetX(), NervousSystemButtonLabel.GetY(), NervousSystemButtonLabel.GetWidth(), NervousSystemButtonLabel.GetHeight()), "Nervous System", Style.SystemVisible))
                    {
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Nervous System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
                else
                {
                    if (GUI.Button(NervousSystemButtonBoxLabel.GetRectangle(), tNervousBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(2);
                    if (GUI.Button(new Rect(NervousSystemButtonLabel.GetX(), NervousSystemButtonLabel.GetY(), NervousSystemButtonLabel.GetWidth(), NervousSystemButtonLabel.GetHeight()), "Nervous System", Style.SystemVisible))
                    {
                        sceneControl.UnhideSystem(2);
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Nervous System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
            }
            else
            {
                if (GUI.Button(new Rect(NervousSystemLoadingButtonLabel.GetX(), NervousSystemLoadingButtonLabel.GetY(), NervousSystemLoadingButtonLabel.GetWidth(), NervousSystemLoadingButtonLabel.GetHeight()), "Load Nervous System", Style.SystemVisible)) StartCoroutine(LoadNervousSystem());
            }
        }
        else
        {
            if (GUI.Button(new Rect(NervousSystemButtonLabel.GetX(), NervousSystemButtonLabel.GetY(), Application.GetStreamProgressForLevel("Nervous System") * 223, NervousSystemButtonLabel.GetHeight()), "Nervous System", Style.SystemVisible)) { }
        }
    }

    /// <summary>
    /// Label-mode endocrine row with the same pattern at index 8.
    /// </summary>
    public void endocrineSystemLabel()
    {
        if (Application.CanStreamedLevelBeLoaded("Endocrine System") == true)
        {
            if (TrackingControl.Systems[8].isLoaded == true)
            {
                if (TrackingControl.Systems[8].isVisible == true)
                {

                    if (GUI.Button(EndocrineSystemButtonBoxLabel.GetRectangle(), tEndocrineBoxTextureVisible, Style.Buttons)) sceneControl.HideSystem(8);
                    if (GUI.Button(new Rect(EndocrineSystemButtonLabel.GetX(), EndocrineSystemButtonLabel.GetY(), EndocrineSystemButtonLabel.GetWidth(), EndocrineSystemButtonLabel.GetHeight()), "Endocrine System", Style.SystemVisible))
                    {
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Endocrine System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
                else
                {
                    if (GUI.Button(EndocrineSystemButtonBoxLabel.GetRectangle(), tEndocrineBoxTextureHidden, Style.Buttons)) sceneControl.UnhideSystem(8);
                    if (GUI.Button(new Rect(EndocrineSystemButtonLabel.GetX(), EndocrineSystemButtonLabel.GetY(), EndocrineSystemButtonLabel.GetWidth(), EndocrineSystemButtonLabel.GetHeight()), "Endocrine System", Style.SystemVisible))
                    {
                        sceneControl.UnhideSystem(8);
                        showInLabel = !showInLabel;
                        showSearchEditBox = true;
                        HierarchyLabel.startTransform = (Transform)GameObject.Find("Endocrine System").GetComponent(typeof(Transform));
                        HierarchyLabel.bBrowsingMode = true;
                    }
                }
            }
            else
            {
                if (GUI.Button(new Rect(EndocrineSystemLoadingButtonLabel.GetX(), EndocrineSystemLoadingButtonLabel.GetY(), EndocrineSystemLoadingButtonLabel.GetWidth(), EndocrineSystemLoadingButtonLabel.GetHeight()), "Load Endocrine System", Style.SystemVisible)) StartCoroutine(LoadEndocrineSystem());
            }
        }
        else
        {
            if (GUI.Button(new Rect(EndocrineSystemButtonLabel.GetX(), EndocrineSystemButtonLabel.GetY(), Application.GetStreamProgressForLevel("Endocrine System") * 223, EndocrineSystemButtonLabel.GetHeight()), "Endocrine System", Style.SystemVisible)) { }
        }
    }


    /// <summary>
    /// Has no body, so calling it does nothing.
    /// </summary>
    public void Main()
    {

    }
}
