/*
 * Keeps a three-step graphics quality setting (Low, Medium, High) and, while Show is true, draws a
 * small dialog at the bottom of the screen whose buttons step it down or up. Each step maps to a
 * QualitySettings level index and applies it at once, and the step's name is the text the dialog
 * shows. Awake builds the layout rectangles, resolves the GUIStyles component and ends by raising
 * the step from Medium to High. LineHack re-applies the current level by stepping away and back.
 */
using System;
using UnityEngine;

[System.Serializable]
public class OptionsScript : MonoBehaviour
{
	public GUIStyles Style;
	public Boolean Show;
	/// <summary>
	/// Captured once in Awake before any change, so it records the engine's level at startup, not
	/// the one applied afterwards.
	/// </summary>
	public String currentQualityLevel;
	/// <summary>
	/// 0 is Low, 1 is Medium and 2 is High; both step methods clamp it to this range.
	/// </summary>
	public Int32 currentQualityState;
	public String currentQualityStateString;
	
	private Vector2 OptionsGroupDimension;
	private Vector2 OptionsGroupPosition;
	private CGUIElement OptionsGroup;
	
	private Vector2 OptionsBoxDimension;
	private Vector2 OptionsBoxPosition;
	private CGUIElement OptionsBox;
	
	private Vector2 LabelBoxDimension;
	private Vector2 LabelBoxPosition;
	private CGUIElement LabelBox;
	
	private Vector2 LeftButtonDimension;
	private Vector2 LeftButtonPosition;
	private CGUIElement LeftButton;
	public Texture2D tLeftButton;
	
	private Vector2 RightButtonDimension;
	private Vector2 RightButtonPosition;
	private CGUIElement RightButton;
	public Texture2D tRightButton;
	
	private Vector2 QualityLabelDimension;
	private Vector2 QualityLabelPosition;
	private CGUIElement QualityLabel;

	private Vector2 ControlBoxDimension;
	private Vector2 ControlBoxPosition;
	private CGUIElement ControlBox;

	private Vector2 OrbitLabelDimension;
	private Vector2 OrbitLabelPosition;
	private CGUIElement OrbitLabel;

	private Vector2 ZoomLabelDimension;
	private Vector2 ZoomLabelPosition;
	private CGUIElement ZoomLabel;

	private Vector2 ScrollLabelDimension;
	private Vector2 ScrollLabelPosition;
	private CGUIElement ScrollLabel;

	private Vector2 ScrollHoverLabelDimension;
	private Vector2 ScrollHoverLabelPosition;
	private CGUIElement ScrollHoverLabel;

	private Vector2 ArrowLabelDimension;
	private Vector2 ArrowLabelPosition;
	private CGUIElement ArrowLabel;
	
	public virtual void Awake ()
	{
		Style = (GUIStyles)GameObject.Find("GUIStyles").GetComponent("GUIStyles");
		
		currentQualityLevel = QualitySettings.GetQualityLevel().ToString();
		
		OptionsGroupDimension = new Vector2(200, 65);
		// Anchors the group 5 pixels above the bottom edge: on a 768-pixel screen y = 768-65-5 =
		// 698. DisplayOptionsDialog recomputes this on each pass, so a resized screen is followed.
		OptionsGroupPosition = new Vector2(230, Screen.height - OptionsGroupDimension.y - 5);
		OptionsGroup = new CGUIElement( (int)OptionsGroupPosition.x, (int)OptionsGroupPosition.y, (int)OptionsGroupDimension.x, (int)OptionsGroupDimension.y, "Options Group");
		
		OptionsBoxDimension = new Vector2(200, 65);
		// Positions from here on are relative to the group because they are drawn between
		// BeginGroup and EndGroup; this box fills the whole 200 by 65 group.
		OptionsBoxPosition = new Vector2(0, 0);
		OptionsBox = new CGUIElement( (int)OptionsBoxPosition.x, (int)OptionsBoxPosition.y, (int)OptionsBoxDimension.x, (int)OptionsBoxDimension.y, "Options Box");
		
		LabelBoxDimension = new Vector2(190, 20);
		LabelBoxPosition = new Vector2(5, 5);
		LabelBox = new CGUIElement( (int)LabelBoxPosition.x, (int)LabelBoxPosition.y, (int)LabelBoxDimension.x, (int)LabelBoxDimension.y, "Label Box");
		
		LeftButtonDimension = new Vector2(30, 30);
		LeftButtonPosition = new Vector2(5, 30);
		LeftButton = new CGUIElement( (int)LeftButtonPosition.x, (int)LeftButtonPosition.y, (int)LeftButtonDimension.x, (int)LeftButtonDimension.y, "Left Button");
		
		RightButtonDimension = new Vector2(30, 30);
		// The left button spans 5..35, the quality label 40..160 and the right button 165..195,
		// leaving 5-pixel gaps inside the 200-pixel group.
		RightButtonPosition = new Vector2(165, 30);
		RightButton = new CGUIElement( (int)RightButtonPosition.x, (int)RightButtonPosition.y, (int)RightButtonDimension.x, (int)RightButtonDimension.y, "Right Button");
		
		QualityLabelDimension = new Vector2(120, 30);
		QualityLabelPosition = new Vector2(40, 30);
		QualityLabel = new CGUIElement( (int)QualityLabelPosition.x, (int)QualityLabelPosition.y, (int)QualityLabelDimension.x, (int)QualityLabelDimension.y, "Quality Label");

	
		ControlBoxDimension = new Vector2(190, 20);
		ControlBoxPosition = new Vector2(5, 65);
		ControlBox = new CGUIElement( (int)ControlBoxPosition.x, (int)ControlBoxPosition.y, (int)ControlBoxDimension.x, (int)ControlBoxDimension.y, "Basic Controls");
		
		OrbitLabelDimension = new Vector2(190, 20);
		OrbitLabelPosition = new Vector2(5, 85);
		OrbitLabel = new CGUIElement( (int)OrbitLabelPosition.x, (int)OrbitLabelPosition.y, (int)OrbitLabelDimension.x, (int)OrbitLabelDimension.y, "Orbit Label");
		
		ZoomLabelDimension = new Vector2(190, 20);
		ZoomLabelPosition = new Vector2(5, 105);
		ZoomLabel = new CGUIElement( (int)ZoomLabelPosition.x, (int)ZoomLabelPosition.y, (int)ZoomLabelDimension.x, (int)ZoomLabelDimension.y, "Zoom Label");
		
		ScrollLabelDimension = new Vector2(190, 20);
		ScrollLabelPosition = new Vector2(5, 125);
		ScrollLabel = new CGUIElement( (int)ScrollLabelPosition.x, (int)ScrollLabelPosition.y, (int)ScrollLabelDimension.x, (int)ScrollLabelDimension.y, "Scroll Label");
		
		ScrollHoverLabelDimension = new Vector2(190, 20);
		ScrollHoverLabelPosition = new Vector2(5, 145);
		ScrollHoverLabel = new CGUIElement( (int)ScrollHoverLabelPosition.x, (int)ScrollHoverLabelPosition.y, (int)ScrollHoverLabelDimension.x, (int)ScrollHoverLabelDimension.y, "Scroll Hover Label");
		
		ArrowLabelDimension = new Vector2(190, 20);
		ArrowLabelPosition = new Vector2(5, 165);
		ArrowLabel = new CGUIElement( (int)ArrowLabelPosition.x, (int)ArrowLabelPosition.y, (int)ArrowLabelDimension.x, (int)ArrowLabelDimension.y, "Arrow Label");


		Show = false;
		// Starting at Medium and calling IncreaseQualityLevel both sets the display text and
		// applies a level, so the game starts on High, level index 4.
		currentQualityState = 1; // medium is 1
		currentQualityStateString = "Medium";
		IncreaseQualityLevel ();
	}
		
	public virtual void OnGUI ()
	{
		if (Show)
			DisplayOptionsDialog();
	}
	
	public virtual void DisplayOptionsDialog ()
	{
		OptionsGroup.SetY((int)(Screen.height - OptionsGroupDimension.y - 5));
		// Rebuilds the rectangle from the updated Y, since BeginGroup reads GetRectangle rather
		// than the Y value alone.
		OptionsGroup.SetRectangle(OptionsGroup.GetX(), OptionsGroup.GetY(), OptionsGroup.GetWidth(), OptionsGroup.GetHeight());
		
		// BeginGroup makes child rects relative to the group's corner and clips anything drawn
		// outside its 200 by 65 area.
		GUI.BeginGroup(OptionsGroup.GetRectangle());
			GUI.Box(OptionsBox.GetRectangle()," ");
			GUI.Box(LabelBox.GetRectangle(),"GRAPHICS QUALITY", Style.OPTIONS_QUALITY_LABEL);
			// GUI.Button returns true for the click, so each click steps the quality exactly one
			// level.
			if ( GUI.Button(LeftButton.GetRectangle(), tLeftButton, Style.OPTIONS_LEFT_BUTTON) )
				DecreaseQualityLevel();
			if ( GUI.Button(RightButton.GetRectangle(), tRightButton, Style.OPTIONS_RIGHT_BUTTON) )		
				IncreaseQualityLevel();
			GUI.Label(QualityLabel.GetRectangle(), currentQualityStateString, Style.OPTIONS_CURRENT_QUALITY_LABEL);

		GUI.EndGroup();
	}

	/**
	 * Steps the quality level away and back again so the current level is applied anew.
	 * This works around 3D text rendering issues at the low quality setting.
	 */
	public virtual void LineHack ()
	{
		// The order avoids the clamps: at 0 a decrease first would stay at 0 and the increase
		// would then end on Medium, and at 2 an increase first would stay at 2 and end on Medium.
		// Example at 0: up to Medium (index 2), then back to Low (index 0). A state outside 0..2
		// changes nothing.
		int state = currentQualityState;
		if (state == 0)
		{
			{
				IncreaseQualityLevel();
				DecreaseQualityLevel();
			}
		}
		else if (state == 1)
		{
			{
				IncreaseQualityLevel();
				DecreaseQualityLevel();
			}
		}
		else if (state == 2)
		{
			{
				DecreaseQualityLevel();
				IncreaseQualityLevel();
			}
		}
	}
	
	public virtual void DecreaseQualityLevel ()
	{
		// Clamped at 0, so pressing down at Low re-applies level index 0 instead of going
		// negative.
		currentQualityState--;
		if (currentQualityState < 0)
			currentQualityState = 0;
		
		int state = currentQualityState;
		// Steps map to QualitySettings indices 0, 2 and 4, skipping the ones between; each index
		// selects an entry in the project's quality level list.
		if (state == 0)
		{
			{
				currentQualityStateString = "Low";
				QualitySettings.SetQualityLevel(0);
			}
		}
		else if (state == 1)
		{
			{
				currentQualityStateString = "Medium";
				QualitySettings.SetQualityLevel(2);
			}
		}
		else if (state == 2)
		{
			{
				currentQualityStateString = "High";
				QualitySettings.SetQualityLevel(4);
			}
		}
		
		
	}
	
	public virtual void IncreaseQualityLevel ()
	{
		currentQualityState++;
		// Clamped at 2, so pressing up at High re-applies level index 4.
		if (currentQualityState > 2) // high is 2
			currentQualityState = 2;
		
		int state = currentQualityState;
		if (state == 0)
		{
			{
				currentQualityStateString = "Low";
				QualitySettings.SetQualityLevel(0);
			}
		}
		else if (state == 1)
		{
			{
				currentQualityStateString = "Medium";
				QualitySettings.SetQualityLevel(2);
			}
		}
		else if (state == 2)
		{
			{
				currentQualityStateString = "High";
				QualitySettings.SetQualityLevel(4);
			}
		}
		
		
	}
     public virtual void Main()
    {
    }
}
