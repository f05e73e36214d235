/*
 * Draws an immediate-mode GUI panel that lists part of a transform hierarchy around the camera's
 * current target. It lets the user browse groups, search loaded systems by name, toggle visibility
 * with eye buttons and pick a new target. Init must run first: it finds the scene components by
 * object name and lays out every rectangle from the given x, y, w, h and a pad of 5. Start is the
 * per-GUI-pass entry point; it draws the search controls and then either the target's path tree or
 * a browsed group, chosen by bSearchMode, bNormalMode and bBrowsingMode. Row clicks either move
 * browsing to another group through startTransform or call HandleTargetChange, which changes
 * cam.currentTarget; Start notices the new target on its next pass and resets its cached state.
 */
using System.Collections;
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using UnityScript.Lang;

/// <summary>
/// Marked serializable, so Unity serializes the public fields wherever an instance is held as a
/// serialized field; the static Instance is not part of that.
/// </summary>
[System.Serializable]
public class CHierarchyControl
{
    /// <summary>
    /// These references are filled by Init through GameObject.Find and GetComponent and stay null
    /// until Init has run.
    /// </summary>
    public MainCamera cam;
    public sceneControl sceneControl;
    public GUIStyles bGUIStyle;
    public GameObject mover;
    public TrackingControl TrackingControl;
    public LabelControl LabelControlScript;

    public LoadSystemsScript LoadSystemsScript;
    public GUIStyle selectionStyle;
    public GUIStyle groupStyle;
    public GUIStyle objectStyle;

    /// <summary>
    /// Stays true while the selection cached by Start belongs to cam.currentTarget; Start clears it
    /// when the names differ, so selectionParent and children are rebuilt on the next pass.
    /// </summary>
    public bool isInitializationDone = false;

    /// <summary>
    /// Rectangle passed to GUI.BeginGroup in Start; every control drawn inside it uses coordinates
    /// relative to its top-left corner.
    /// </summary>
    public CGUIElement HierarchyGroup;

    public Vector2 BodySystemsPosition;
    public Vector2 BodySystemsDimensions;
    public CGUIElement BodySystemsButton;


    public Vector2 SearchButtonPosition;
    public Vector2 SearchButtonDimensions;
    public CGUIElement SearchButton;

    public CGUIElement SearchBox;
    public int SearchBoxWidth;
    public int SearchBoxHeight;

    public CGUIElement HierarchyTree;
    public int HierarchyTreeWidth;
    public int HierarchyTreeHeight;

    /// <summary>
    /// bSearchMode and bNormalMode are recomputed in Start from whether the search box holds text;
    /// bBrowsingMode overrides both and is set by clicking a group row.
    /// </summary>
    public bool bSearchMode = false;
    public bool bPanelMode = false;
    public bool bBrowsingMode = false;
    public bool bBrowsingModeObjects = false;

    public bool bNormalMode;

    /// <summary>
    /// Target cached by Start on its first pass after a target change; its name is compared with
    /// cam.currentTarget.name to detect the next change.
    /// </summary>
    public Transform selection;
    public Transform selectionParent;
    public Transform[] children;
    public Transform[] groups;
    public Transform[] path;
    public Transform[] list;
    public Transform[] objectsInGroup;
    /// <summary>
    /// Group whose contents DisplayBrowsingHierarchyTree shows; set by clicking group rows in
    /// either tree.
    /// </summary>
    public Transform startTransform;
    public Transform currentStartTransform;

    /// <summary>
    /// Holds a UnityScript Array of GameObjects, rebuilt from scratch by every Search call.
    /// </summary>
    public object queryMatches;

    /// <summary>
    /// One scroll position shared by the normal tree, the browsed group and the search results, so
    /// the offset carries over when the panel switches between them.
    /// </summary>
    public Vector2 scrollViewVector = Vector2.zero;
    /// <summary>
    /// Content height for the current row list, computed by CalculateHeightOfScrollableArea at 20
    /// pixels per row.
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
    public Texture2D tEyeHidden;
    /// <summary>
    /// Set by addEyeButton just before each eye button is drawn; the textures themselves come from
    /// LabelControlScript.
    /// </summary>
    public Texture2D tCurrentEyeTexture;

    public bool HoverMode = false;
    public string LastHighlightedObject;
    public bool HighlightRemoved = true;
    public bool MouseInsideHierarchyRect = false;
    public bool deHighlightDone = true;

    /// <summary>
    /// Spacing unit, set to 5 in Init; a row is 4 * pad = 20 pixels high, and labels are indented
    /// by 7 * pad or 9 * pad.
    /// </summary>
    public int pad;

    public GUIStyle normalStyle;
    public string BodySystemsString;
    public string SearchString;

    /// <summary>
    /// Shared instance created when the class is first used; it starts with default field values,
    /// so Init has to run on it before Start can draw anything.
    /// </summary>
    [NonSerialized] private static CHierarchyControl Instance = new CHierarchyControl();

    public virtual void Init(int x, int y, int w, int h, bool panelMode)
    {
        // GameObject.Find returns null for a missing name, so a renamed or absent scene object
        // makes the chained GetComponent call throw here.
        cam = (MainCamera)GameObject.Find("MainCamera").GetComponent("MainCamera");

        this.sceneControl = (sceneControl)GameObject.Find("sceneControl2").GetComponent("sceneControl");
        mover = GameObject.Find("Mover");
        bGUIStyle = (GUIStyles)GameObject.Find("GUIStyles").GetComponent("GUIStyles");
        this.TrackingControl = (TrackingControl)GameObject.Find("TrackingControl").GetComponent("TrackingControl");

        LabelControlScript = (LabelControl)GameObject.Find("MainCamera").GetComponent("LabelControl");
        this.LoadSystemsScript = (LoadSystemsScript)GameObject.Find("LoadSystems").GetComponent("LoadSystemsScript");

        bPanelMode = panelMode;

        pad = 5;

        heightOfScrolalbleArea = 0;

        isInitializationDone = false;

        bSearchMode = false;
        bBrowsingMode = false;
        // Every Init starts in normal mode with no search and no browsing.
        bNormalMode = true;

        HierarchyGroup = new CGUIElement(x, y, w, h, "HierarchyGroup");

        // Example with x = 0 and w = 200: the body systems button sits at (12, 25) and is 200 - 20
        // + 2 = 182 wide, just below the 20-high search row at y = 0.
        BodySystemsPosition = new Vector2(x + (2 * pad) + 2, 25);
        BodySystemsDimensions = new Vector2((w - 4 * pad) + 2, 20);
        BodySystemsButton = new CGUIElement((int)BodySystemsPosition.x, (int)BodySystemsPosition.y, ((int)BodySystemsDimensions.x), ((int)BodySystemsDimensions.y), String.Empty);


        SearchButtonPosition.x = x + (2 * pad) + 2;
        SearchButtonPosition.y = 0;

        SearchButtonDimensions.x = (w - 4 * pad) + 2;
        SearchButtonDimensions.y = 20;

        SearchButton = new CGUIElement((int)SearchButtonPosition.x, (int)SearchButtonPosition.y, ((int)SearchButtonDimensions.x), ((int)SearchButtonDimensions.y), String.Empty);


        SearchBoxHeight = 20;
        SearchBoxWidth = (w - 4 * pad) + 2;
        SearchBox = new CGUIElement(x + (2 * pad) + 2, 0, SearchBoxWidth, SearchBoxHeight, String.Empty);


        // Example with h = 400 and w = 200: the tree view is 400 - 20 - 40 = 340 high and 180
        // wide, and starts at (x + 10, 50), below both 20-high button rows.
        HierarchyTreeHeight = (h - SearchBoxHeight) - 8 * pad;
        HierarchyTreeWidth = w - 4 * pad;
        HierarchyTree = new CGUIElement(x + 2 * pad, 10 * pad, HierarchyTreeWidth, HierarchyTreeHeight, String.Empty);

        hLabelScrollable = 20;
        wSelectButton = 20;
        hSelectButton = 20;
        wEyeButton = 20;
        hEyeButton = 20;

        // Start reads selection.name on every pass, so the selection has to be non-null before the
        // first pass.
        selection = cam.currentTarget;

        HoverMode = false;
        HighlightRemoved = true;
        MouseInsideHierarchyRect = false;
        deHighlightDone = true;

        selectionStyle = bGUIStyle.HierarchyYellowLabel;
        groupStyle = bGUIStyle.HIERARCHY_GROUP_WIDE;
        objectStyle = bGUIStyle.HierarchyWhiteLabel;
        normalStyle = bGUIStyle.HIERARCHY_SEARCH_BUTTON;

        BodySystemsString = "BODY SYSTEMS!";
    }

    /// <summary>
    /// Uses GUI.BeginGroup, so it must be called during a Unity GUI pass. It draws nothing unless
    /// the label hierarchy is visible and either the label panel is fully expanded or this instance
    /// is in panel mode.
    /// </summary>
    public virtual void Start()
    {

        if (this.sceneControl.GetLabelHierarchyVisibleStatus())
        {
            if ((LabelControlScript.bMaxExpanded) || (bPanelMode))
            {


                GUI.BeginGroup(HierarchyGroup.GetRectangle());



                DisplaySearchBox();

                // While the body systems list is open, LoadSystemsScript.SystemsStatus(false) is
                // called in place of drawing the tree.
                if (this.LoadSystemsScript.showInLabel)
                {
                    this.LoadSystemsScript.SystemsStatus(false);
                }
                else
                {

                    // The normal tree is drawn only when not searching, when in normal mode, and
                    // when the target is not the object named Center.
                    if (!bSearchMode && cam.currentTarget.name != "Center" && bNormalMode)
                    {
                        // The cached selection, its parent and every transform under that parent
                        // are rebuilt only once after each target change.
                        if (!isInitializationDone && !RuntimeServices.EqualityOperator(cam.currentTarget, "Center"))
                        {

                            selection = cam.currentTarget;
                            selectionParent = selection.parent.transform;
                            children = new UnityScript.Lang.Array((IEnumerable)selectionParent.GetComponentsInChildren(typeof(Transform))).ToBuiltin(typeof(Transform)) as Transform[];
                        }
                        isInitializationDone = true;
                        DisplayHierarchyTree();
                    }

                }

                // Mode flags are derived after the tree has been drawn, so the first character
                // typed into the search box changes modes on the next pass, not this one.
                if (SearchBox.GetLabel() != String.Empty)
                {
                    bSearchMode = true;
                    bNormalMode = false;
                }
                else
                {
                    bSearchMode = false;
                    bNormalMode = true;
                }

                // Browsing overrides both other modes and draws the group held in startTransform.
                if (bBrowsingMode)
                {
                    bSearchMode = false;
                    bNormalMode = false;
                    DisplayBrowsingHierarchyTree(startTransform);
                }

                // A target change, for example through HandleTargetChange, clears the cache and
                // leaves browsing, so the next pass rebuilds the normal tree around the new
                // target; objects are matched by name, not by reference.
                if (selection.name != cam.currentTarget.name)
                {
                    isInitializationDone = false;
                    bBrowsingMode = false;
                }

                // Closes the group opened above; both calls sit inside the same condition, so they
                // always pair.
                GUI.EndGroup();
            }
        }

    }


    public virtual void addEyeButton(Transform @object, int index, bool indent)
    {
        if (@object.tag == "group")
        {

            object toReturn = (null);



            // GetComponentsInChildren also returns @object itself, but the group-tag check below
            // skips it.
            toReturn = @object.GetComponentsInChildren(typeof(Transform));
            int trueRenderer = 0;
            int falseRenderer = 0;
            int mixedRenderer = 0;
            Transform r;
            foreach (object item in (IEnumerable)toReturn)
            {
                object current = item;
                if (!(current is Transform))
                    current = RuntimeServices.Coerce(current, typeof(Transform));
                r = (Transform)current;
                if (!(r.tag == "group") && !(r.tag == "microlabel"))
                {
                    // falseRenderer counts children whose renderer is enabled and trueRenderer
                    // those whose renderer is disabled; mixedRenderer also counts enabled ones
                    // whose material alpha is below 1.
                    if (r.GetComponent<Renderer>().enabled)
                    {
                        falseRenderer++;
                    }
                    else
                    {
                        trueRenderer++;
                    }
                    if (r.GetComponent<Renderer>().enabled)
                    {
                        if (!(r.GetComponent<Renderer>().material.color.a >= 1.0f))
                        {
                            mixedRenderer++;
                        }

                    }
                }
            }
            // Nothing enabled gives hidden, any translucent enabled child gives mixed, all enabled
            // and opaque gives solid, and enabled and disabled together give mixed. Example: two
            // enabled opaque children and one disabled child give falseRenderer 2, trueRenderer 1
            // and mixedRenderer 0, which reaches the mixed icon. A group with no counted children
            // shows hidden.
            if ((falseRenderer == 0) && (mixedRenderer == 0))
            {
                tCurrentEyeTexture = LabelControlScript.tEyeHidden;
            }
            else
            {
                if (mixedRenderer > 0)
                {
                    tCurrentEyeTexture = LabelControlScript.tEyeMixed;
                }
                else
                {
                    if ((trueRenderer == 0) && (mixedRenderer == 0))
                    {
                        tCurrentEyeTexture = LabelControlScript.tEyeSolid;
                    }
                    else
                    {
                        if ((falseRenderer == 0) && (mixedRenderer == 0))
                        {
                            tCurrentEyeTexture = LabelControlScript.tEyeHidden;
                        }
                        else
                        {
                            if ((falseRenderer != 0) || (trueRenderer != 0))
                            {
                                if (mixedRenderer == 0)
                                {
                                    tCurrentEyeTexture = LabelControlScript.tEyeMixed;
                                }

                            }

                        }

                    }

                }

            }
        }
        else
        {
            // A single object shows mixed when its renderer is enabled with alpha below 1, solid
            // when enabled and opaque, and hidden otherwise, including when it has no Renderer.
            if ((@object.GetComponent<Renderer>() != null) && @object.GetComponent<Renderer>().enabled
                && !(@object.GetComponent<Renderer>().material.color.a >= 1.0f))
            {
                tCurrentEyeTexture = LabelControlScript.tEyeMixed;
            }
            else if ((@object.GetComponent<Renderer>() != null) && @object.GetComponent<Renderer>().enabled)
            {
                tCurrentEyeTexture = LabelControlScript.tEyeSolid;
            }
            else
            {
                tCurrentEyeTexture = LabelControlScript.tEyeHidden;
            }

        }

        // Indented rows put the eye at x = 20 and others at x = 10; y is index * 20, so the eye
        // lines up with the label on the same row.
        if (indent)
        {
            if (GUI.Button(new Rect(4 * pad, ((index) * (4 * pad)), wEyeButton, hEyeButton), tCurrentEyeTexture,
                bGUIStyle.Buttons))
            {
                this.sceneControl.ChangeObjectsState(@object, true);
            }
        }
        else
        {
            if (GUI.Button(new Rect(2 * pad, ((index) * (4 * pad)), wEyeButton, hEyeButton), tCurrentEyeTexture,
                bGUIStyle.Buttons))
            {
                this.sceneControl.ChangeObjectsState(@object, true);
            }
        }
    }


    /// <summary>
    /// Draws the normal tree: the target's ancestor groups and then its siblings, as returned by
    /// GetPath, one 20-pixel row each. Every row opens its own scroll view with the same rectangles
    /// and the shared scrollViewVector, so all rows scroll together.
    /// </summary>
    public virtual void DisplayHierarchyTree()
    {
        Vector3 mousePosition = Event.current.mousePosition;
        mousePosition.y = Screen.height - mousePosition.y;



        path = GetPath(cam.currentTarget).ToBuiltin(typeof(Transform)) as Transform[];
        // Content height and label widths are set for this row count before any row is drawn.
        CalculateHeightOfScrollableArea(path);
        string displayName = null;
        for (int i = 0; i < path.Length; i++)
        {
            scrollViewVector = GUI.BeginScrollView(new Rect(10, HierarchyTree.GetY(), HierarchyTree.GetWidth(),
                    HierarchyTree.GetHeight()), scrollViewVector, new Rect(10, 0, HierarchyTree.GetWidth() - 4 * pad,
                    heightOfScrolalbleArea));

            displayName = String.Empty;

            // The shown name comes from the first decoder in this chain on MainCamera whose
            // DECODER_LANG result is not "none"; if every decoder returns "none", that text is
            // shown.
            displayName =
                ((DECODER_SKELETAL__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_SKELETAL__))).DECODER_LANG
                    (((Transform)path[i]).name);

            if (displayName == "none")
                displayName =
                    ((DECODER_ENDOCRINE__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_ENDOCRINE__)))
                        .DECODER_LANG(((Transform)path[i]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_MUSCULAR__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_MUSCULAR__)))
                        .DECODER_LANG(((Transform)path[i]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_CARDIOVASCULAR__)))
                        .DECODER_LANG(((Transform)path[i]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_DIGESTIVE__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_DIGESTIVE__)))
                        .DECODER_LANG(((Transform)path[i]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_CARDIOVASCULAR__)))
                        .DECODER_LANG(((Transform)path[i]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_NERVOUS__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_NERVOUS__)))
                        .DECODER_LANG(((Transform)path[i]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_REPRODUCTIVE__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_REPRODUCTIVE__)))
                        .DECODER_LANG(((Transform)path[i]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_RESPIRATORY__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_RESPIRATORY__)))
                        .DECODER_LANG(((Transform)path[i]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_UNINARY__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_UNINARY__)))
                        .DECODER_LANG(((Transform)path[i]).name);

            // The selected object uses the yellow style. A click only acts when its Highlight
            // component has turnInvisible set; the object is then made visible again on layer 0
            // and the flag is cleared.
            if (((Transform)path[i]).name == ((Transform)selection).name)
            {
                CheckForMouseHover(path[i], i, true);
                if ((GUI.Button((new Rect(9 * pad, (i * (4 * pad)), wLabelScrollable - 7 * pad, hLabelScrollable)),
                     displayName, selectionStyle))
                    && RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(path[i].GetComponent("Highlight"), "turnInvisible")))
                {
                    path[i].GetComponent<Renderer>().enabled = true;
                    path[i].gameObject.layer = 0;

                    RuntimeServices.SetProperty(path[i].GetComponent("Highlight"), "turnInvisible", false);
                }
                this.addEyeButton(path[i], i, true);
            }
            else
            {
                // Microlabel rows draw nothing, but i still advances, so each one leaves an empty
                // 20-pixel slot.
                if (!(((Transform)path[i]).tag == "microlabel"))
                {
                    if (((Transform)path[i]).tag == "group")
                    {
                        // The target's own parent group is outdented at 35 pixels, and its button
                        // does nothing when clicked.
                        if (cam.currentTarget.parent.name == ((Transform)path[i]).name)
                        {
                            CheckForMouseHover(path[i], i, false);
                            if (GUI.Button((new Rect(7 * pad, (i * (4 * pad)), wGroupLabelButton - 5 * pad, hLabelScrollable)), displayName, groupStyle))
                            { }
                            this.addEyeButton(path[i], i, false);
                        }
                        else
                        {
                            // A group whose parent differs from the target's parent, such as a
                            // higher ancestor, is outdented; clicking it starts browsing from that
                            // group.
                            if (path[i].parent.name != cam.currentTarget.parent.name)
                            {
                                CheckForMouseHover(path[i], i, false);
                                if (GUI.Button((new Rect(7 * pad, (i * (4 * pad)), wGroupLabelButton - 5 * pad,
                                        hLabelScrollable)), displayName, groupStyle))
                                {
                                    this.startTransform = path[i];
                                    this.bBrowsingMode = true;
                                }
                                this.addEyeButton(path[i], i, false);
                            }
                            else
                            {
                                // A group that is a sibling of the target's parent level is
                                // indented at 45 pixels; clicking it browses into it.
                                CheckForMouseHover(path[i], i, true);
                                if (GUI.Button((new Rect(9 * pad, (i * (4 * pad)), wGroupLabelButton - 7 * pad,
                                        hLabelScrollable)), displayName, groupStyle))
                                {
                                    this.startTransform = path[i];
                                    this.bBrowsingMode = true;
                                }
                                this.addEyeButton(path[i], i, true);
                            }

                        }
                    }
                    else
                    {
                        // Clicking a plain object row leaves browsing and makes that object the
                        // camera target through HandleTargetChange.
                        CheckForMouseHover(path[i], i, true);
                        if (path[i].GetComponent<Renderer>().enabled)
                        {
                            if ((GUI.Button((new Rect(9 * pad, (i * (4 * pad)), wLabelScrollable - 7 * pad, hLabelScrollable)), displayName,
                                    objectStyle)))
                            {
                                bBrowsingMode = false;
                                bBrowsingModeObjects = false;
                                Debug.Log("/CHIERARHYCONTRL  NOT WORK HERE !!!");
                                HandleTargetChange(path[i]);
                            }
                            this.addEyeButton(path[i], i, true);
                        }
                        else
                        {
                            if ((GUI.Button((new Rect(9 * pad, (i * (4 * pad)), wLabelScrollable - 7 * pad, hLabelScrollable)), displayName,
                                    objectStyle)))
                            {
                                bBrowsingMode = false;
                                bBrowsingModeObjects = false;
                                Debug.Log("/CHIERARHYCONTRL 2 NOT WORK HERE !!!");
                                HandleTargetChange(path[i]);
                            }
                            this.addEyeButton(path[i], i, true);
                        }

                    }
                }
            }
            // Closes the scroll view opened at the top of this iteration.
            GUI.EndScrollView();
        }

    }

    /// <summary>
    /// Draws a browsed group from GetList: start's ancestors below the outermost one, start itself,
    /// then its non-microlabel direct children. Row layout, styles and the decoder name lookup
    /// follow DisplayHierarchyTree.
    /// </summary>
    public virtual void DisplayBrowsingHierarchyTree(Transform start)
    {
        string displayName = null;
        list = GetList(start).ToBuiltin(typeof(Transform)) as Transform[];

        CalculateHeightOfScrollableArea(list);

        for (int ii = 0; ii < list.Length; ii++)
        {
            displayName = String.Empty;

            displayName =
               ((DECODER_SKELETAL__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_SKELETAL__))).DECODER_LANG
                   (((Transform)list[ii]).name);

            if (displayName == "none")
                displayName =
                    ((DECODER_ENDOCRINE__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_ENDOCRINE__)))
                        .DECODER_LANG(((Transform)list[ii]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_MUSCULAR__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_MUSCULAR__)))
                        .DECODER_LANG(((Transform)list[ii]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_CARDIOVASCULAR__)))
                        .DECODER_LANG(((Transform)list[ii]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_DIGESTIVE__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_DIGESTIVE__)))
                        .DECODER_LANG(((Transform)list[ii]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_CARDIOVASCULAR__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_CARDIOVASCULAR__)))
                        .DECODER_LANG(((Transform)list[ii]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_NERVOUS__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_NERVOUS__)))
                        .DECODER_LANG(((Transform)list[ii]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_REPRODUCTIVE__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_REPRODUCTIVE__)))
                        .DECODER_LANG(((Transform)list[ii]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_RESPIRATORY__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_RESPIRATORY__)))
                        .DECODER_LANG(((Transform)list[ii]).name);
            if (displayName == "none")
                displayName =
                    ((DECODER_UNINARY__)GameObject.Find("MainCamera").GetComponent(typeof(DECODER_UNINARY__)))
                        .DECODER_LANG(((Transform)list[ii]).name);

            // Here the per-row scroll view is opened after the name lookup; only the GUI calls
            // need to sit inside it.
            scrollViewVector = GUI.BeginScrollView(
                new Rect(10, HierarchyTree.GetY(), HierarchyTree.GetWidth(), HierarchyTree.GetHeight()), scrollViewVector,
                new Rect(10, 0, HierarchyTree.GetWidth() - 4 * pad, heightOfScrolalbleArea));

            // The current target's row is highlighted and its button has no action.
            if (((Transform)list[ii]).name == cam.currentTarget.name)
            {
                if ((GUI.Button((new Rect(9 * pad, (ii * (4 * pad)), wLabelScrollable - 7 * pad, hLabelScrollable)), displayName,
                         selectionStyle)))
                { }
                this.addEyeButton(list[ii], ii, true);
            }

            // Non-group rows other than the target retarget the camera when clicked.
            if (((Transform)list[ii]).name != cam.currentTarget.name && ((Transform)list[ii]).tag != "group")
            {
                CheckForMouseHover(list[ii], ii, true);
                if (list[ii].GetComponent<Renderer>().enabled)
                {

                    if ((GUI.Button((new Rect(9 * pad, (ii * (4 * pad)), wLabelScrollable - 7 * pad, hLabelScrollable)), displayName,
                            objectStyle)))
                    {
                        bBrowsingMode = false;
                        bBrowsingModeObjects = false;
                        Debug.Log("/CHIERARHYCONTRL 3 NOT WORK HERE !!!");
                        HandleTargetChange(list[ii]);
                    }
                    this.addEyeButton(list[ii], ii, true);
                }
                else
                {
                    if ((GUI.Button((new Rect(9 * pad, (ii * (4 * pad)), wLabelScrollable - 7 * pad, hLabelScrollable)), displayName,
                            objectStyle)))
                    {
                        bBrowsingMode = false;
                        bBrowsingModeObjects = false;
                        Debug.Log("/CHIERARHYCONTRL 5 NOT WORK HERE !!!");
                        HandleTargetChange(list[ii]);
                    }
                    this.addEyeButton(list[ii], ii, true);
                }

            }

            // Group rows fall into three cases: the browsed group itself, its ancestors and its
            // child groups.
            if (((Transform)list[ii]).tag == "group")
            {
                // The browsed group is outdented. Clicking it climbs to its parent unless that
                // parent is named ROOT, so browsing never rises to the ROOT object.
                if (String.Equals(startTransform.name, list[ii].name))
                {
                    CheckForMouseHover(list[ii], ii, false);
                    if ((GUI.Button((new Rect(7 * pad, (ii * (4 * pad)), wGroupLabelButton - 5 * pad, hLabelScrollable)), displayName,
                             groupStyle)))
                    {
                        if (list[ii].parent.name != "ROOT")
                        {
                            startTransform = list[ii].parent;
                            bBrowsingMode = true;
                            bBrowsingModeObjects = false;
                        }
                    }
                    this.addEyeButton(list[ii], ii, false);
                }
                else
                {
                    // Ancestors of the browsed group are outdented, and clicking one moves
                    // browsing up to it.
                    if (list[ii].parent.name != startTransform.name)
                    {
                        CheckForMouseHover(list[ii], ii, false);
                        if ((GUI.Button((new Rect(7 * pad, (ii * (4 * pad)), wGroupLabelButton - 5 * pad, hLabelScrollable)), displayName,
                                 groupStyle)))
                        {
                            startTransform = list[ii];
                            bBrowsingMode = true;
                            bBrowsingModeObjects = false;
                        }
                        this.addEyeButton(list[ii], ii, false);
                    }
                    else
                    {
                        // Child groups of the browsed group are indented at 45 pixels, and
                        // clicking one descends into it.
                        CheckForMouseHover(list[ii], ii, true);
                        if ((GUI.Button((new Rect(9 * pad, (ii * (4 * pad)), wGroupLabelButton - 7 * pad, hLabelScrollable)), displayName,
                                 groupStyle)))
                        {
                            startTransform = list[ii];
                            bBrowsingMode = true;
                            bBrowsingModeObjects = false;
                        }
                        this.addEyeButton(list[ii], ii, true);
                    }
                }

            }
            GUI.EndScrollView();
        }
    }

    /// <summary>
    /// Rebuilds queryMatches on every call and draws one row per match; DisplaySearchBox calls it
    /// on each GUI pass while the box holds three or more characters.
    /// </summary>
    public virtual void Search()
    {
        GameObject ROOT = GameObject.Find("ROOT");
        queryMatches = new UnityScript.Lang.Array();

        // Only systems marked isLoaded are searched. Candidates are the active GameObjects
        // carrying that system's tag, matched by case-insensitive substring; for example, the text
        // "fem" matches an object named "Left_Femur".
        for (int i = 0; i < this.TrackingControl.Systems.Length; i++)
        {
            if (this.TrackingControl.Systems[i].isLoaded)
            {
                GameObject[] loadedsystems = GameObject.FindGameObjectsWithTag(this.TrackingControl.Systems[i].tag);
                for (int j = 0; j < loadedsystems.Length; j++)
                {
                    if (loadedsystems[j].name.ToLower().Contains(SearchBox.GetLabel().ToLower()))
                        (queryMatches as UnityScript.Lang.Array).Add(loadedsystems[j]);
                }
            }
        }

        // Row height and label widths are set from the match count before the rows are drawn.
        this.CalculateHeightOfScrollableArea(queryMatches as UnityScript.Lang.Array);
            for (int i = 0; i < (queryMatches as UnityScript.Lang.Array).length; i++)
            {

                GameObject obj = (queryMatches as UnityScript.Lang.Array)[i] as GameObject;

                scrollViewVector = GUI.BeginScrollView(new Rect(10, HierarchyTree.GetY(), HierarchyTree.GetWidth(),
                        HierarchyTree.GetHeight()), scrollViewVector,
                    new Rect(10, 0, HierarchyTree.GetWidth() - 4 * pad, heightOfScrolalbleArea));
                // Match rows start at x = 35 with width wLabelScrollable - 25, and their eye
                // buttons are not indented. A click retargets the camera and empties the search
                // box, so the next Start pass returns to normal mode.
                if (obj.GetComponent<Renderer>().enabled)
                {
                    if ((GUI.Button(new Rect(35, (i * (4 * pad)), wLabelScrollable - 25, hLabelScrollable),
                            obj.name, bGUIStyle.HierarchyWhiteLabel)))
                    {
                        bBrowsingMode = false;
                        bBrowsingModeObjects = false;
                        Debug.Log("/CHIERARHYCONTRL 66 NOT WORK HERE !!!");


                        HandleTargetChange(obj.transform);
                        SearchBox.SetLabel(String.Empty);

                    }

                    addEyeButton(obj.transform, i, false);
                }
                else
                {
                    if ((GUI.Button(new Rect(35, (i * (4 * pad)), wLabelScrollable - 25, hLabelScrollable),
                            obj.name, bGUIStyle.HierarchyWhiteLabel)))
                    {
                        bBrowsingMode = false;
                        bBrowsingModeObjects = false;
                        Debug.Log("/CHIERARHYCONTRL 77 NOT WORK HERE !!!");


                        HandleTargetChange(obj.transform);
                        SearchBox.SetLabel(String.Empty);

                    }
                    addEyeButton(obj.transform, i, false);
                }

                GUI.EndScrollView();
            }
    }


    public virtual void CheckForMouseHover(Transform target, int index, bool indent)
    {
    }


    /// <summary>
    /// Each loop pass overwrites the height, so it ends at 4 * pad + (n - 1) * 4 * pad = 20 * n for
    /// n rows, or 0 for an empty list; 12 rows give 240. When that is taller than the tree view,
    /// labels are made pad narrower than the tree, otherwise pad wider; with a 180-wide tree that
    /// is 175 or 185.
    /// </summary>
    public virtual void CalculateHeightOfScrollableArea(UnityScript.Lang.Array objects)
    {
        heightOfScrolalbleArea = 0;
        for (int i = 0; i < objects.length; i++)
        {
            heightOfScrolalbleArea = 4 * pad + (i * (4 * pad));
        }
        if (heightOfScrolalbleArea > HierarchyTree.GetHeight())
        {
            wLabelScrollable = HierarchyTree.GetWidth() - ((1) * pad);
            wGroupLabelButton = HierarchyTree.GetWidth() - ((1) * pad);
        }
        else
        {
            wLabelScrollable = HierarchyTree.GetWidth() + ((1) * pad);
            wGroupLabelButton = HierarchyTree.GetWidth() + ((1) * pad);
        }
    }


    /// <summary>
    /// Draws the top controls and switches between the search button and the search text field.
    /// sceneControl.SwitchToSearchBoxLabel and LoadSystemsScript.showSearchEditBox decide which of
    /// the two is shown.
    /// </summary>
    public virtual void DisplaySearchBox()
    {

        // The body systems button appears only while the systems list is closed. Clicking it opens
        // the list, sets the search area back to its button state and leaves browsing.
        if (!this.LoadSystemsScript.showInLabel)
        {
            if (GUI.Button(BodySystemsButton.GetRectangle(), ((Lang)GameObject.Find("MultiLang").GetComponent(typeof(Lang))).SMALL_item_body_systems, normalStyle))
            {
                this.LoadSystemsScript.showInLabel = true;
                this.LoadSystemsScript.showSearchEditBox = true;
                bBrowsingMode = false;
            }

        }

        // In the button state the search text is cleared on every pass, which keeps Start out of
        // search mode.
        if (this.sceneControl.SwitchToSearchBoxLabel == false || this.LoadSystemsScript.showSearchEditBox == true)
        {
            bSearchMode = false;
            SearchBox.SetLabel(String.Empty);

            // Clicking switches to the text-field state and requests keyboard focus for the
            // control named SearchBox.
            if (GUI.Button(SearchButton.GetRectangle(), ((Lang)GameObject.Find("MultiLang").GetComponent(typeof(Lang))).SMALL_item_search, normalStyle))
            {
                this.LoadSystemsScript.showSearchEditBox = false;
                this.sceneControl.SwitchToSearchBoxLabel = true;
                this.LoadSystemsScript.showInLabel = false;
                SearchBox.SetLabel(String.Empty);
                GUI.FocusControl("SearchBox");

            }


        }
        else
        {
            // The control name is set just before the TextField, so GUI.FocusControl("SearchBox")
            // can find it; input is capped at 50 characters.
            GUI.SetNextControlName("SearchBox");
            SearchBox.SetLabel(GUI.TextField(SearchBox.GetRectangle(), SearchBox.GetLabel(), 50));

            var searchTextBoxLen = SearchBox.GetLabel().Length;
            // Running a search also leaves browsing, so the results take the place of a browsed
            // group.
            if( searchTextBoxLen >  2)//min 3 chars to setup search
            {
                this.Search();
                bBrowsingMode = false;
            }

        }

    }


    /// <summary>
    /// Makes target the camera target. It shows the object if hidden, restores the old target's
    /// color, starts the smooth camera transition and has sceneControl remove objects beyond its
    /// cutoff distance around the new position.
    /// </summary>
    public virtual void HandleTargetChange(Transform target)
    {
        if (!target.GetComponent<Renderer>().enabled)
        {
            target.GetComponent<Renderer>().enabled = true;
            target.gameObject.layer = 0;
        }

        // RestoreColor has to run before cam.currentTarget is overwritten below, because it acts
        // on the previous target.
        this.sceneControl.RestoreColor(cam.currentTarget);
        this.sceneControl.GetOriginalColor();

        Transform previousLabel = null;
        Transform currentLabel = null;

        previousLabel = cam.currentTarget;


        cam.currentTarget = target;
        Debug.Log(">>>this is HandleTargetChange(target >>>");
        // The coroutine runs on sceneControl, from cam.targetPosition to the new target's position
        // with the mover's current position, and keeps running after this method returns.
        this.sceneControl.StartCoroutine(
            this.sceneControl.SmoothTransition(cam.targetPosition, cam.currentTarget.position,
                mover.transform.position));


        this.sceneControl.RemoveObjectsOutsideCutoffDistance(cam.currentTarget.position);
    }

    /// <summary>
    /// Builds the browse list for start: its ancestors from outermost to innermost, start, then
    /// start's direct children that are not microlabels. Example: ROOT &gt; A &gt; B with children
    /// c1 and c2 gives [ROOT, A, B, c1, c2] before the first entry is dropped.
    /// </summary>
    public virtual UnityScript.Lang.Array GetList(Transform start)
    {
        var tmpList = new UnityScript.Lang.Array();
        var tmpListparents = new UnityScript.Lang.Array();

        Transform obj;
        for (obj = start.parent; obj != null; obj = obj.parent)
        {
            tmpListparents.Push(obj);
        }
        tmpListparents.Reverse();
        int i2;
        for (i2 = 0; i2 < tmpListparents.length; i2++)
        {
            tmpList.Push(tmpListparents[i2]);
        }
        tmpList.Push(start);

        Transform r;
        foreach (object child in start)
        {
            object current = child;
            if (!(current is Transform))
                current = RuntimeServices.Coerce(current, typeof(Transform));
            r = (Transform)current;
            if (!(r.tag == "microlabel"))
            {
                tmpList.Push(r);
            }
        }

        currentStartTransform = start;


        // Drops the first entry, the outermost ancestor, which leaves [A, B, c1, c2] in the
        // example; if start has no parent, the dropped entry is start itself.
        tmpList.RemoveAt(0);

        Transform[] dataInComponents = tmpList.ToBuiltin(typeof(Transform)) as Transform[];

        return  (UnityScript.Lang.Array)dataInComponents;
    }

    public virtual UnityScript.Lang.Array GetPath(Transform @object)
    {
        var tmpList = new UnityScript.Lang.Array();
        var tmpList2 = new UnityScript.Lang.Array((IEnumerable)@object.parent.GetComponentsInChildren(typeof(Transform)));

        tmpList2.Reverse();
        int i = 0;
        for (i = 0; i < tmpList2.length; i++)
        {
            // Keeps only direct children of the parent, meaning @object and its siblings, minus
            // microlabels; the reversed depth-first order above lists them last-to-first.
            if (!RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(tmpList2[i], "tag"), "microlabel") &&
                RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(tmpList2[i], "parent"), @object.parent))
            {
                tmpList.Push(tmpList2[i]);
            }
        }
        Transform obj2;
        // Climbs through ancestors while they are tagged group and stops at the first untagged one
        // or at the scene root.
        for (obj2 = @object.parent; obj2 != null && obj2.tag == "group"; obj2 = obj2.parent)
        {
            tmpList.Push(obj2);
        }

        // Reversing puts the outermost group first and restores the siblings to their hierarchy
        // order.
        tmpList.Reverse();


        Transform[] dataInComponents = tmpList.ToBuiltin(typeof(Transform)) as Transform[];

        return (UnityScript.Lang.Array)dataInComponents;
    }

    public virtual void ClearSearch()
    {
        SearchBox.SetLabel(String.Empty);
    }

    public virtual void DisplayPath(Transform @object)
    {
        Transform obj;

        Debug.Log(@object.name);
        for (obj = @object.parent; obj != null && obj.tag == "group"; obj = obj.parent)
        {
            Debug.Log(obj.name);
        }
    }

    public virtual UnityScript.Lang.Array GetObjectsInGroup(Transform @object)
    {
        var tmpList = new UnityScript.Lang.Array();
        var tmpList2 = new UnityScript.Lang.Array((IEnumerable)@object.parent.GetComponentsInChildren(typeof(Transform)));
        int i = 0;
        for (i = 0; i < tmpList2.length; i++)
        {
            if (!RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(tmpList2[i], "name"), cam.currentTarget.name) &&
                !RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(tmpList2[i], "tag"), "group") &&
                !RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(tmpList2[i], "tag"), "microlabel") &&
                RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(tmpList2[i], "parent"), @object.parent))
            {
                tmpList.Push(tmpList2[i]);
            }

        }
        return tmpList;
    }

    /// <summary>
    /// Returns the same static instance on every call.
    /// </summary>
    public static CHierarchyControl GetInstance()
    {
        return Instance;
    }
}
