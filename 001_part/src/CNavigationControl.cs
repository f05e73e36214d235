/*
 * Draws and handles the camera navigation panel: rotate arrows, a joystick, zoom buttons,
 * see-through and turntable toggles, and a right-hand column of view-state and region buttons.
 * Init(w) must run before anything else. It finds the camera, scene, help, label and style objects
 * by name and sizes every rectangle from w and pad. Each GUI pass then calls Draw to place the
 * buttons and route clicks to MainCamera, sceneControl and CCameraRotate. ToolTips should follow
 * in the same pass, because it shows GUI.tooltip only when CheckTooltips and TooltipTimer have set
 * showTooltip.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CNavigationControl
{
    public Font font;

    public MainCamera camScript;

    public HelpSystemScript HelpSystemScript;

    private ColliderObject capsule;

    private LabelControl LabelControl;

    public sceneControl sceneControl;

    public Lang LABEL;

    public GUIStyles Style;

    public CCameraRotate CCameraRotateInstance;

    public bool bJoystickLocked;

    public Rect Rectangle;

    public CGUIElement Group;

    public int W;

    public int H;

    public int x;

    public int y;

    public int pad = 5;

    public Rect rNavigation;

    public Rect rLimit;

    public Vector2 JoystickCenter;

    public int UpJoyXLimit;

    public int DownJoyXLimit;

    public int UpJoyYLimit;

    public int DownJoyYLimit;

    public int OriginX;

    public int OriginY;

    public int sliderX;

    public int sliderY;

    public int sliderW;

    public int sliderH;

    public int buttonZoomInX;

    public int buttonZoomInY;

    public int buttonZoomInW;

    public int buttonZoomInH;

    public int buttonZoomOutX;

    public int buttonZoomOutY;

    public int buttonZoomOutW;

    public int buttonZoomOutH;

    public int buttonWidth;

    public int buttonHeight;

    public int BUTTON_WIDTH;

    public int BUTTON_HEIGHT;

    public Rect buttonRotateUp;

    public Rect buttonRotateDown;

    public Rect buttonRotateLeft;

    public Rect buttonRotateRight;

    public Rect buttonJoystick;

    public int buttonJoystickSize;

    public float JoystickLimitX;

    public float JoystickLimitY;

    public Rect buttonZoomCamera;

    public Rect buttonResetCamera;

    public Rect buttonTransparencyOn;

    public Rect buttonTurntableAnimationOn;

    public Texture2D tZoomIn;

    public Texture2D tZoomOut;

    public Texture2D tRotateUp;

    public Texture2D tRotateDown;

    public Texture2D tRotateLeft;

    public Texture2D tRotateRight;

    public Texture2D tNavigationRing;

    public Texture2D tZoomCamera;

    public Texture2D tBox;

    public Texture2D tTransparencyOn;

    public Texture2D tTurntableAnimation;

    public int HEIGHT_BUTTON;

    public int WIDTH_BUTTON;

    public CGUIElement NavigationGroup;

    public Texture2D tStateTexture;

    public CGUIElement Joystick;

    public Texture2D tJoystick;

    public CGUIElement ZoomInButton;

    public Texture2D tZoomInButton;

    public CGUIElement ZoomOutButton;

    public Texture2D tZoomOutButton;

    public CGUIElement TransparencyButton;

    public CGUIElement TurntableAnimationButton;

    public CGUIElement IsolateButton;

    public Texture2D tIsolate;

    public CGUIElement ResetCameraButton;

    public Texture2D tResetCamera;

    public CGUIElement PreviousObjectStateButton;

    public Texture2D tPreviousObjectState;

    public CGUIElement NextObjectStateButton;

    public Texture2D tNextObjectState;

    public Texture2D tCurrentObjectState;

    public CGUIElement ZoomObjectButton;

    public Texture2D tZoomObject;

    public CGUIElement IncreaseRegionButton;

    public Texture2D tIncreaseRegion;

    public CGUIElement DecreaseRegionButton;

    public Texture2D tDecreaseRegion;

    public Vector2 joystickPos;

    private bool showTooltip;

    private string tempTooltip;

    /// <summary>
    /// One shared instance, created when the type is first used. GetInstance hands it out without
    /// calling Init, so callers must run Init(w) before Draw or ToolTips.
    /// </summary>
    [NonSerialized] private static CNavigationControl Instance = new CNavigationControl();

    /// <summary>
    /// Collaborators are found by GameObject name or tag and cast directly, so those objects must
    /// already exist in the scene. Every rectangle is then derived from w and pad. Example w = 200:
    /// H = 165 and sliderX = 165. The navigation square is 200 - 30 - 25 = 145 on each side, and
    /// integer division puts buttonRotateUp at x = 72 - 46 = 26, y = 7.
    /// </summary>
    public virtual void Init(int w)
    {
        camScript = (MainCamera)GameObject.Find("MainCamera").GetComponent("MainCamera");
        sceneControl = (sceneControl)GameObject.Find("sceneControl2").GetComponent("sceneControl");
        HelpSystemScript = (HelpSystemScript)GameObject.Find("GUIHelpSystem").GetComponent("HelpSystemScript");
        capsule = (ColliderObject)GameObject.Find("ColliderObject").GetComponent("ColliderObject");
        LabelControl = (LabelControl)GameObject.FindWithTag("MainCamera").GetComponent("LabelControl");
        LABEL = (Lang)GameObject.Find("MultiLang").GetComponent("Lang");
        // The rotate buttons call this singleton on every click, so it is initialized here first.
        CCameraRotateInstance = CCameraRotate.GetInstance();
        CCameraRotateInstance.Init();
        W = w;
        H = w - 35;
        x = 0;
        y = 0;
        Rectangle = new Rect(x, y, W, H);
        Group = new CGUIElement(x, y, W, H, "Navigation Group");
        buttonZoomInX = W - 8 * pad;
        buttonZoomInY = pad;
        buttonZoomInW = 20;
        buttonZoomInH = 20;
        buttonZoomOutX = W - 8 * pad;
        buttonZoomOutY = 160;
        buttonZoomOutW = 20;
        buttonZoomOutH = 20;
        sliderW = 30;
        sliderH = 125;
        sliderX = W - pad - sliderW;
        sliderY = pad + buttonZoomOutH + pad;
        var navX = pad;
        var navY = pad;
        var navWidth = W - sliderW - 5 * pad;
        var navHeight = navWidth;
        rNavigation = new Rect(navX, navY, navWidth, navHeight);
        NavigationGroup = new CGUIElement(navX, navY, navWidth, navHeight, "Nav Group");
        buttonWidth = 30;
        buttonHeight = 30;
        var verticalRotateWidth = 92;
        var verticalRotateHeight = 35;
        var sideRotateWidth = 35;
        var sideRotateHeight = 92;
        WIDTH_BUTTON = 30;
        HEIGHT_BUTTON = 30;
        UpJoyXLimit = 165;
        DownJoyXLimit = 30;
        UpJoyYLimit = 165;
        DownJoyYLimit = 30;
        buttonJoystickSize = 30;
        var joystickWidth = 55;
        var joystickHeight = 55;
        JoystickCenter = new Vector2(Group.GetWidth() / 2 - joystickWidth / 2, Group.GetHeight() / 2 - joystickHeight / 2 + 20);
        JoystickLimitX = 0.8f;
        JoystickLimitY = 0.8f;
        buttonRotateUp = new Rect(navWidth / 2 - verticalRotateWidth / 2, pad + 2, verticalRotateWidth, verticalRotateHeight);
        buttonRotateDown = new Rect(navWidth / 2 - verticalRotateWidth / 2, navHeight - pad - verticalRotateHeight - 2, verticalRotateWidth, verticalRotateHeight);
        buttonRotateLeft = new Rect(pad + 2, navHeight / 2 - sideRotateHeight / 2, sideRotateWidth, sideRotateHeight);
        buttonRotateRight = new Rect(navWidth - pad - sideRotateWidth - 2, navHeight / 2 - sideRotateHeight / 2, sideRotateWidth, sideRotateHeight);
        // Relative to NavigationGroup because it is drawn inside the rNavigation group. With a 145
        // square: 72 - 27 = 45 on both axes.
        buttonJoystick = new Rect(NavigationGroup.GetWidth() / 2 - joystickWidth / 2,
            NavigationGroup.GetHeight() / 2 - joystickHeight / 2, joystickWidth, joystickHeight);
        OriginX = navWidth / 2 - buttonJoystickSize / 2;
        OriginY = navHeight / 2 - buttonJoystickSize / 2;
        // The 2 * pad shift equals the two offsets the joystick is drawn under in Draw: the outer
        // group at pad, then rNavigation at pad. The camera therefore gets the joystick's position
        // relative to this control's origin.
        var joystickRect = new Rect(NavigationGroup.GetWidth() / 2 - joystickWidth / 2 + 2 * pad,
            NavigationGroup.GetHeight() / 2 - joystickHeight / 2 + 2 * pad, joystickWidth, joystickHeight);
        camScript.SetNavJoystickRect(joystickRect);
        buttonZoomCamera = new Rect(pad, navHeight + 2 * pad, 30f, 30f);
        buttonResetCamera = new Rect(pad + 30 + pad, navHeight + 2 * pad, 30f, 30f);
        buttonTransparencyOn = new Rect(60 + 3 * pad, navHeight + 2 * pad, 30f, 30f);
        buttonTurntableAnimationOn = new Rect(90 + 4 * pad, navHeight + 2 * pad, 30f, 30f);
        Joystick = new CGUIElement(Group.GetWidth() / 2 - joystickWidth / 2, Group.GetHeight() / 2 - joystickHeight / 2, joystickWidth, joystickHeight,
            tJoystick);
        // The zoom buttons share one row 55 pixels above the group's bottom. For H = 165 that row
        // is at y = 110.
        ZoomInButton = new CGUIElement(0 + pad, Group.GetHeight() - 55, WIDTH_BUTTON, HEIGHT_BUTTON, tZoomInButton);
        ZoomOutButton = new CGUIElement(Group.GetWidth() - 90, Group.GetHeight() - 55, WIDTH_BUTTON, HEIGHT_BUTTON,
            tZoomOutButton);
        TransparencyButton = new CGUIElement(0 + pad, 0 + pad - 1, WIDTH_BUTTON, HEIGHT_BUTTON, tTransparencyOn);
        TurntableAnimationButton = new CGUIElement(Group.GetWidth() - 90, 0 + pad - 1, WIDTH_BUTTON, HEIGHT_BUTTON,
            tTurntableAnimation);
        // The right column steps down by pad + HEIGHT_BUTTON - 2 = 33, which is exactly each
        // button's height, so the five buttons touch. For pad = 5 they sit at y = 10, 43, 76, 109
        // and 142; for W = 200 they sit at x = 155.
        IsolateButton = new CGUIElement(Group.GetWidth() - WIDTH_BUTTON - 3 * pad, 0 + pad + 5, WIDTH_BUTTON + 2,
            HEIGHT_BUTTON + 3, tIsolate);
        ResetCameraButton = new CGUIElement(Group.GetWidth() - WIDTH_BUTTON - 3 * pad, 0 + 2 * pad + HEIGHT_BUTTON - 2 + 5,
            WIDTH_BUTTON + 2, HEIGHT_BUTTON + 3, tTransparencyOn);
        PreviousObjectStateButton = new CGUIElement(Group.GetWidth() - WIDTH_BUTTON - 3 * pad,
            0 + 3 * pad + 2 * HEIGHT_BUTTON - 4 + 5, WIDTH_BUTTON + 2, HEIGHT_BUTTON + 3, tTransparencyOn);
        IncreaseRegionButton = new CGUIElement(Group.GetWidth() - WIDTH_BUTTON - 3 * pad,
            0 + 4 * pad + 3 * HEIGHT_BUTTON - 6 + 5, WIDTH_BUTTON + 2, HEIGHT_BUTTON + 3, tTransparencyOn);
        DecreaseRegionButton = new CGUIElement(Group.GetWidth() - WIDTH_BUTTON - 3 * pad,
            0 + 5 * pad + 4 * HEIGHT_BUTTON - 8 + 5, WIDTH_BUTTON + 2, HEIGHT_BUTTON + 3, tTransparencyOn);
        Style = (GUIStyles)GameObject.Find("GUIStyles").GetComponent("GUIStyles");
        showTooltip = false;
    }

    public static CNavigationControl GetInstance()
    {
        return Instance;
    }

    /// <summary>
    /// The outer group is inset by pad. The rotate, joystick, zoom and toggle buttons are drawn
    /// inside the rNavigation group over the tBox background. That group is closed before the
    /// right-hand column is drawn, so those buttons are placed relative to the outer group and are
    /// not clipped by rNavigation.
    /// </summary>
    public virtual void Draw()
    {
        GUI.BeginGroup(new Rect(x + pad, y + pad, W - 2 * pad, H - 2 * pad));
        GUI.DrawTexture(rNavigation, tBox);
        GUI.BeginGroup(rNavigation);
        DrawNavigationControls();
        GUI.EndGroup();
        DrawAdditionalCameraButtons();
        GUI.EndGroup();
    }

    /// <summary>
    /// GUI.tooltip comes from the GUIContent tooltips of buttons drawn earlier in the pass, so this
    /// must run after Draw. The label sits 12 pixels right of the cursor. Its y flips
    /// Input.mousePosition, which counts from the screen bottom, into GUI space.
    /// </summary>
    public virtual void ToolTips()
    {
        CheckTooltips();
        if (showTooltip && GUI.tooltip != string.Empty)
        {
            var tooltipSize = Style.TOOLTIPS_SMALL.CalcSize(new GUIContent(GUI.tooltip));
            GUI.Label(
                new Rect(Input.mousePosition.x + 12,
                    Screen.height - Input.mousePosition.y, tooltipSize.x,
                    20f), GUI.tooltip, Style.TOOLTIPS_SMALL);
        }
    }

    /// <summary>
    /// Called on every GUI event. All rectangles here are relative to rNavigation, and each click
    /// calls the matching camera or scene method directly.
    /// </summary>
    public virtual void DrawNavigationControls()
    {
        if (GUI.Button(buttonRotateUp, tRotateUp, Style.NAV_UP_BUTTON))
        {
            CCameraRotateInstance.RotateUp();
        }

        if (GUI.Button(buttonRotateDown, tRotateDown, Style.NAV_DOWN_BUTTON)) CCameraRotateInstance.RotateDown();
        if (GUI.Button(buttonRotateLeft, tRotateLeft, Style.NAV_LEFT_BUTTON)) CCameraRotateInstance.RotateLeft();
        if (GUI.Button(buttonRotateRight, tRotateRight, Style.NAV_RIGHT_BUTTON)) CCameraRotateInstance.RotateRight();
        // Until the collider object reports isRestoreOver, a blank, inert button with no tooltip
        // holds the place.
        if (!capsule.isRestoreOver)
        {
            if (GUI.Button(TransparencyButton.GetRectangle(), tTransparencyOn, Style.Blank))
            {
            }
        }
        else if (sceneControl.GetCurrentSeeThroughState() == 0)
        {
            // The current see-through state picks the style: 0 normal, 1 transparent, 2 hidden. A
            // click advances the state and then applies it. For any other state no button is
            // drawn.
            if (GUI.Button(TransparencyButton.GetRectangle(), new GUIContent(tTransparencyOn, LABEL.SMALL_item_see_through_modes),
                    Style.NAV_TRANSPARENTMODE_NORMAL))
            {
                sceneControl.ChangeSeeThroughState();
                sceneControl.SeeThroughControl();
            }
        }
        else if (sceneControl.GetCurrentSeeThroughState() == 1)
        {
            if (GUI.Button(TransparencyButton.GetRectangle(), new GUIContent(tTransparencyOn, LABEL.SMALL_item_see_through_modes),
                    Style.NAV_TRANSPARENTMODE_TRANSPARENT))
            {
                sceneControl.ChangeSeeThroughState();
                sceneControl.SeeThroughControl();
            }
        }
        else if (sceneControl.GetCurrentSeeThroughState() == 2 && GUI.Button(TransparencyButton.GetRectangle(),
                     new GUIContent(tTransparencyOn, LABEL.SMALL_item_see_through_modes),
                     Style.NAV_TRANSPARENTMODE_HIDDEN))
        {
            sceneControl.ChangeSeeThroughState();
            sceneControl.SeeThroughControl();
        }

        // The help label describes the action the next click would take. Turning turntable on
        // shows the disable hint, and turning it off shows the enable hint.
        if (GUI.Button(TurntableAnimationButton.GetRectangle(), new GUIContent(tTurntableAnimation, LABEL.SMALL_item_camera_rotate),
                Style.NAV_TURNTABLEANIMATION))
        {
            camScript.Turntable = !camScript.Turntable;
            if (camScript.Turntable)
                HelpSystemScript.SetLabel(LABEL.SMALL_item_Disable_camera_rotation_around_object.ToString());
            else
                HelpSystemScript.SetLabel(LABEL.SMALL_item_Enable_camera_rotation_around_object.ToString());
        }

        // RepeatButton fires on every pass while held, so the distance shrinks by 3% each time:
        // 2.0, then 1.94, then 1.8818. The minimum message reads camScript.distance after
        // SetDistance and shows once it is at or below 0.1.
        if (GUI.RepeatButton(ZoomInButton.GetRectangle(), new GUIContent(tZoomIn, LABEL.SMALL_item_zoom_in), Style.NAV_ZOOMIN))
        {
            camScript.SetDistance(camScript.GetDistance() - camScript.GetDistance() * 0.03f);
            if (!(camScript.distance > 0.1f))
                HelpSystemScript.SetLabel(LABEL.SMALL_item_Minimum_zoom_reached);
            else
                HelpSystemScript.SetLabel(LABEL.SMALL_item_Zoom_in_Keyboard_shortcut);
        }

        if (GUI.RepeatButton(ZoomOutButton.GetRectangle(),
                new GUIContent(tZoomOut, LABEL.SMALL_item_zoom_out), Style.NAV_ZOOMOUT))
        {
            // The mirror of zoom in: the distance grows by 3% per firing (2.0 to 2.06). The
            // maximum message shows once the distance is at or above 4.5.
            camScript.SetDistance(camScript.GetDistance() + camScript.GetDistance() * 0.03f);
            if (!(camScript.distance < 4.5f))
                HelpSystemScript.SetLabel(LABEL.SMALL_item_Maximum_zoom_reached);
            else
                HelpSystemScript.SetLabel(LABEL.SMALL_item_Zoom_out_Keyboard_shortcut);
        }

        // The lock state is read from camScript.bJoystickLocked, not from this class's own
        // bJoystickLocked field.
        if (!camScript.bJoystickLocked)
        {
            if (GUI.Button(buttonJoystick, tJoystick, Style.JoystickButton))
            {
            }

            // While unlocked, joystickPos is set back to the rest point (95, 95), which the locked
            // branch measures offsets from.
            if (joystickPos.x != 95f && joystickPos.y != 95f)
            {
                joystickPos.x = 95f;
                joystickPos.y = 95f;
            }
        }
        else
        {
            // While locked, the knob follows the mouse, with y flipped to GUI space.
            // ClampPositionToCircle rewrites joystickPos only when the mouse is more than 25
            // pixels from (95, 95).
            joystickPos.x = Input.mousePosition.x;
            joystickPos.y = Screen.height - Input.mousePosition.y;
            ClampPositionToCircle(new Vector2(0f, 0f), 25f,
                new Vector2(joystickPos.x - 95f, joystickPos.y - 95f));
            // The knob is drawn 35 pixels up and left of joystickPos, at the same 55 by 55 size as
            // the unlocked knob.
            if (GUI.Button(new Rect(joystickPos.x - 35f, joystickPos.y - 35f, 55f, 55f), tJoystick,
                    Style.JoystickButton))
            {
            }
        }
    }

    /// <summary>
    /// The rectangles here are relative to the outer group. GUI.Button is the left operand of each
    /// &amp;&amp;, so every button is always drawn. The check that the target is not named "Center"
    /// only blocks the action.
    /// </summary>
    public virtual void DrawAdditionalCameraButtons()
    {
        if (GUI.Button(IsolateButton.GetRectangle(), new GUIContent(tStateTexture, LABEL.SMALL_item_view_states),
                Style.NAV_BUTTONUP)) sceneControl.ChangeViewState();
        if (GUI.Button(ResetCameraButton.GetRectangle(), new GUIContent(tResetCamera, LABEL.SMALL_item_groups),
                Style.NAV_BUTTONMIDDLE) && camScript.currentTarget.name != "Center")
            sceneControl.IsolateGroupsFromSystem();
        if (GUI.Button(PreviousObjectStateButton.GetRectangle(),
                new GUIContent(tCurrentObjectState, LABEL.SMALL_item_groups_o),
                Style.NAV_BUTTONMIDDLE) && camScript.currentTarget.name != "Center")
            sceneControl.ChangeObjectsState(camScript.currentTarget, true);
        if (GUI.RepeatButton(IncreaseRegionButton.GetRectangle(), new GUIContent(tIncreaseRegion, LABEL.SMALL_item_increase_region),
                Style.NAV_BUTTONMIDDLE) && camScript.currentTarget.name != "Center")
        {
            // The cut distance is changed through a late-bound call by method name on the
            // MainCamera component. The scene is then pruned around the camera's target position,
            // on every firing while the button is held.
            UnityRuntimeServices.Invoke(GameObject.Find("MainCamera").GetComponent("MainCamera"), "IncreaseCutDistance",
                new object[0], typeof(MonoBehaviour));
            sceneControl.RemoveObjectsOutsideCutoffDistance(camScript.targetPosition);
        }

        if (GUI.RepeatButton(DecreaseRegionButton.GetRectangle(), new GUIContent(tDecreaseRegion, LABEL.SMALL_item_decrease_region),
                Style.NAV_BUTTONDOWN) && camScript.currentTarget.name != "Center")
        {
            UnityRuntimeServices.Invoke(GameObject.Find("MainCamera").GetComponent("MainCamera"), "DecreaseCutDistance",
                new object[0], typeof(MonoBehaviour));
            sceneControl.RemoveObjectsOutsideCutoffDistance(camScript.targetPosition);
        }
    }

    /// <summary>
    /// Two hover regions are tested: the right-hand column first, then the navigation area. The
    /// strings act only as keys for TooltipTimer; the text shown comes from GUI.tooltip. Outside
    /// both regions the tooltip is hidden. Inside a region but between buttons, showTooltip keeps
    /// its last value.
    /// </summary>
    public virtual void CheckTooltips()
    {
        if (new Rect(W - 9 * pad, y + 2 * pad, 6 * pad + 2, H - 6 * pad).Contains(Event.current.mousePosition))
        {
            if (IsolateButton.GetRectangle().Contains(Event.current.mousePosition))
            {
                TooltipTimer("View State (V)");
                tempTooltip = "View State (V)";
            }

            if (ResetCameraButton.GetRectangle().Contains(Event.current.mousePosition))
            {
                TooltipTimer("Reset view (R)");
                tempTooltip = "Reset view (R)";
            }

            if (PreviousObjectStateButton.GetRectangle().Contains(Event.current.mousePosition))
            {
                TooltipTimer("Change object state (O)");
                tempTooltip = "Change object state (O)";
            }

            if (IncreaseRegionButton.GetRectangle().Contains(Event.current.mousePosition))
            {
                TooltipTimer("zoom");
                tempTooltip = "zoom";
            }

            if (DecreaseRegionButton.GetRectangle().Contains(Event.current.mousePosition))
            {
                TooltipTimer("toggle hierarchy");
                tempTooltip = "toggle hierarchy";
            }
        }
        else if (new Rect(x + 2 * pad, y + 2 * pad, W - 11 * pad, H - 4 * pad).Contains(Event.current.mousePosition))
        {
            if (TransparencyButton.GetRectangle().Contains(Event.current.mousePosition))
            {
                TooltipTimer("See-Through Modes (T)");
                tempTooltip = "See-Through Modes (T)";
            }

            if (TurntableAnimationButton.GetRectangle().Contains(Event.current.mousePosition))
            {
                TooltipTimer("Camera Rotate (C)");
                tempTooltip = "Camera Rotate (C)";
            }

            if (ZoomInButton.GetRectangle().Contains(Event.current.mousePosition))
            {
                TooltipTimer(LABEL.SMALL_item_zoom_in);
                tempTooltip = LABEL.SMALL_item_zoom_in;
            }

            if (ZoomOutButton.GetRectangle().Contains(Event.current.mousePosition))
            {
                TooltipTimer("Zoom Out ( ] )");
                tempTooltip = "Zoom Out ( ] )";
            }
        }
        else
            showTooltip = false;
    }

    /// <summary>
    /// tempTooltip is set by the caller after this call. So on the first call for a newly hovered
    /// button the names differ and the tooltip hides, and the next call shows it. Returning to the
    /// button that was last hovered shows it at once.
    /// </summary>
    public virtual void TooltipTimer(string tooltipName)
    {
        if (tooltipName == tempTooltip)
            showTooltip = true;
        else
        {
            showTooltip = false;
            tooltipName = string.Empty;
        }
    }

    /// <summary>
    /// Only the joystickPos field carries the result, re-offset by 95. Example: offset (55, 0) has
    /// magnitude 55 &gt; 25, so it is scaled to (25, 0) and joystickPos becomes (120, 95). Inside
    /// the radius, and for a zero offset, joystickPos keeps the raw mouse value and no division
    /// happens.
    /// </summary>
    public virtual void ClampPositionToCircle(Vector2 center, float radius, Vector2 position)
    {
        var offset = position - center;
        var magnitude = offset.magnitude;
        if (!(radius >= magnitude))
        {
            var direction = offset / magnitude;
            position = center + direction * radius;
            joystickPos.x = position.x + 95f;
            joystickPos.y = position.y + 95f;
        }
    }

    public virtual int GetWidth()
    {
        return W;
    }

    public virtual int GetHeight()
    {
        return H;
    }

    public virtual int GetXPos()
    {
        return x;
    }

    public virtual int GetYPos()
    {
        return y;
    }

    public virtual void SetTextureZoomOut(Texture2D tTex)
    {
        tZoomOut = tTex;
    }

    public virtual void SetTextureZoomIn(Texture2D tTex)
    {
        tZoomIn = tTex;
    }

    public virtual void SetTextureRotateUp(Texture2D tTex)
    {
        tRotateUp = tTex;
    }

    public virtual void SetTextureRotateDown(Texture2D tTex)
    {
        tRotateDown = tTex;
    }

    public virtual void SetTextureRotateLeft(Texture2D tTex)
    {
        tRotateLeft = tTex;
    }

    public virtual void SetTextureRotateRight(Texture2D tTex)
    {
        tRotateRight = tTex;
    }

    public virtual void SetTextureJoystick(Texture2D tTex)
    {
        tJoystick = tTex;
    }

    public virtual void SetTextureNavigationRing(Texture2D tTex)
    {
        tNavigationRing = tTex;
    }

    public virtual void SetTextureZoomCamera(Texture2D tTex)
    {
        tZoomCamera = tTex;
    }

    public virtual void SetTextureResetCamera(Texture2D tTex)
    {
        tResetCamera = tTex;
    }

    public virtual void SetTextureTransparencyOn(Texture2D tTex)
    {
        tTransparencyOn = tTex;
    }

    public virtual void SetTextureTurntableAnimation(Texture2D tTex)
    {
        tTurntableAnimation = tTex;
    }

    public virtual void SetTextureBox(Texture2D tTex)
    {
        tBox = tTex;
    }
}
