/*
 * Lays out the tools area below a header. It also sets up the shared hierarchy panel and the two
 * LO loaders. Draw shows the hierarchy only when there is a target or a system is loading. Init
 * must run first because it finds the camera, scene, GUI and style objects by name or tag. The
 * camera is told where the hierarchy panel is so it can react to that area.
 */
using System;
using UnityEngine;

[Serializable]
public class CToolsControl
{
    public MainCamera camScript;

    public sceneControl sceneControl;

    public GUIControl GUIControlScript;

    public GUIStyles Style;

    public CGUIElement MainGroup;

    public CGUIElement MainGroupBox;

    public CGUIElement SystemBox;

    public CGUIElement SystemLabel;

    public CGUIElement LayersBox;

    public CGUIElement LayersLabel;

    public int W;

    public int H;

    public int x;

    public int y;

    public int pad = 5;

    public CLoadObjects[] LO = new CLoadObjects[2];

    /// <summary>
    /// This is the hierarchy panel's shared instance, taken when this object is constructed.
    /// </summary>
    public CHierarchyPanelControl Hierarchy = CHierarchyPanelControl.GetInstance();

    public float progressMultiplier;

    public Texture2D tProgressTex;

    public virtual void Init(int Height, int Width, int YPos, int hGUIArea)
    {
        pad = 5;
        camScript = (MainCamera)GameObject.Find("MainCamera").GetComponent("MainCamera");
        sceneControl = (sceneControl)GameObject.FindWithTag("sceneControl").GetComponent("sceneControl");
        GUIControlScript = (GUIControl)GameObject.Find("MainCamera").GetComponent("GUIControl");
        Style = (GUIStyles)GameObject.Find("GUIStyles").GetComponent("GUIStyles");
        x = 0;
        // The area starts right below the header (Height + YPos) and ends 5 pixels above hGUIArea.
        // For Height = 100, YPos = 20 and hGUIArea = 700, y = 120 and H = 575.
        y = Height + YPos;
        W = Width;
        H = hGUIArea - 5 - y;
        camScript.SetHierarchyPanelRect(new Rect(x, y, W, Screen.height - 120));
        // The panel is initialized at y = 0 because it is drawn inside MainGroup, which already
        // sits at y. Its height is the screen height minus 120.
        Hierarchy.Init(x, 0, W, Screen.height - 120, true);
        LO[0].Init();
        LO[1].Init();
        // A 5000-pixel group height keeps tall hierarchy content from being clipped at the bottom.
        MainGroup = new CGUIElement(x, y, W, 5000, "MainGroup");
        MainGroupBox = new CGUIElement(pad, 0, W - 2 * pad, H, "MainGroupBox");
        SystemBox = new CGUIElement(2 * pad, pad, W - 4 * pad, 4 * pad, "SystemBox");
        SystemLabel = new CGUIElement(3 * pad, pad, W - 4 * pad, 4 * pad, "Systems");
        // The layer box and label sit 200 pixels above the area's bottom edge.
        LayersBox = new CGUIElement(2 * pad, H - 200, W - 4 * pad, 4 * pad, "LayersBox");
        LayersLabel = new CGUIElement(3 * pad, H - 200, W - 4 * pad, 4 * pad, "Layers");
        progressMultiplier = 2.1f;
    }

    public virtual void Draw()
    {
        GUI.BeginGroup(MainGroup.GetRectangle());
        // A target named "Center" hides the hierarchy unless a system is loading.
        if (camScript.currentTarget.name != "Center" || sceneControl.showLoadingSystem)
            DrawHierarchyPanel();
        GUI.EndGroup();
    }

    public virtual void UpdateHierarchy()
    {
        // This rectangle is fixed at y 230 and 2000 tall, unlike the one set in Init.
        camScript.SetHierarchyPanelRect(new Rect(x, 230f, W, 2000f));
    }

    public virtual void DrawHierarchyPanel()
    {
        // The hierarchy is skipped while the camera is dragged, zoomed or moved.
        if (!camScript.mouseDragged && !camScript.isZooming && !camScript.isMoving)
            Hierarchy.Start();
    }

    public virtual int GetHeight()
    {
        return H;
    }

    public virtual int GetWidth()
    {
        return W;
    }

    public virtual void SetSystemsButtonTexture(Texture2D tex)
    {
    }

    public virtual void SetHierarchyButtonTexture(Texture2D tex)
    {
    }

    public virtual void SetLayerButtonTexture(Texture2D tex)
    {
    }
}
