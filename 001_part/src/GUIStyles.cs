/*
 * Holds the project's GUI skins and named GUIStyle objects in one component, which other scripts
 * find by the object name "GUIStyles" and read when drawing or measuring text. The fields are
 * public and serialized by Unity, so fonts, colors and padding are set on the component in the
 * scene; no code in this class reads or changes them. In the scripts shown, the help hide button
 * uses Buttons and the options dialog uses the OPTIONS_ styles.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GUIStyles : MonoBehaviour
{

	//Default Skins
	public GUISkin DefaultSkin;
	/// <summary>
	/// Skin and the lower-case skin further down are two separate fields, since C# names are
	/// case-sensitive.
	/// </summary>
	public GUISkin Skin;
	/* DEBUG_QUEUE Style */
	public GUIStyle DEBUG_QUEUE;
	
	public GUIStyle TAB_TEXT_ACTIVE;
	public GUIStyle TAB_TEXT_NOTACTIVE;
	public GUIStyle TAB_TEXT_DATA;
	
	public GUIStyle TAB_IMAGES_ACTIVE;
	public GUIStyle TAB_IMAGES_NOTACTIVE;
	public GUIStyle TAB_IMAGES_DATA;
	
	public GUIStyle TAB_GRAY_ACTIVE;
	public GUIStyle TAB_GRAY_NOTACTIVE;
	
	public GUIStyle TAB_SUBMIT_ACTIVE;
	public GUIStyle TAB_SUBMIT_NOTACTIVE;
	
	public GUIStyle TAB_VIDEO_ACTIVE;
	public GUIStyle TAB_VIDEO_NOTACTIVE;
	
	public GUIStyle CONTENT_ACTIVE;

	/* GALLERY_IMAGE Styles */
	public GUIStyle GALLERY_IMAGE_FORWARD;
	public GUIStyle GALLERY_IMAGE_BACKWARD;
	public GUIStyle GALLERY_IMAGE_HIDE;
	public GUIStyle GALLERY_IMAGE_ARROW_DOWN;
	public GUIStyle GALLERY_IMAGE_SHOW;
	public GUIStyle GALLERY_IMAGE_ZOOMIN;
	public GUIStyle GALLERY_IMAGE_ZOOMOUT;
	public GUIStyle GALLERY_IMAGE_GOTO;
	public GUIStyle GALLERY_IMAGE_PAGETEXTFIELD;

	/* GALLERY SIDEBAR Styles */
	public GUIStyle SIDEBAR_OBJECT_NAME;
	public GUIStyle SIDEBAR_TITLE;
	public GUIStyle SIDEBAR_SCROLLBAR;
	public GUIStyle SIDEBAR_INFO_WRAP;
	public GUIStyle SIDEBAR_SUBMIT_BUTTON;
	public GUIStyle SUCCESS;

	/* Icon Buttons */
	public GUIStyle IconButtons;
	
	/* Regular Buttons */
	public GUIStyle Buttons;

	/* Regular Left Justified Button */
	public GUIStyle LeftJustifiedButtons;

	/* Inverted Buttons */
	public GUIStyle InvertedButtons;

	/* Joystick Button */
	public GUIStyle JoystickButton;

	public GUIStyle MicroNavigationStyleButton;
	public GUIStyle MicroNavigationStyle;
	public GUIStyle SearchBox;
	public GUIStyle Microlabels;

	/* Big Buttons */
	public GUIStyle BigButton;

	public GUIStyle FULLSCREEN;
	public GUIStyle FullScreenButton;
	public GUIStyle Blank;

	/// <summary>
	/// HelpSystemScript only measures text with this style to place the help label, and draws that
	/// label with the default skin's label style, so font changes here move the label without
	/// changing how it looks.
	/// </summary>
	public GUIStyle HelperSystemLabel;

	public GUIStyle LoadingMessage;

	/// <summary>
	/// GUIPlanesTxt draws the plane label with this style and also measures its text with it, so
	/// font and padding here decide the label's width and how far from the right edge it starts.
	/// </summary>
	public GUIStyle PlaneSystemLabel;

	public GUIStyle LabelButton;
	public GUIStyle LABEL_BUTTON_LEFT;
	public GUIStyle LABEL_BUTTON_RIGHT;
	public GUIStyle LABEL_BUTTON_MIDDLE;
	public GUIStyle LABEL_GROUP_BACKGROUND;
	public GUIStyle LABEL_TOGGLE_HIERARCHY;
	public GUIStyle LABEL_TOGGLE_HIERARCHY_UP;
	public GUIStyle LABEL_TOGGLE_HIERARCHY_DOWN;
	public GUIStyle LABEL_SLIDER;

	/* NAVIGATION BUTTON Styles */
	public GUIStyle NAV_UP_BUTTON;
	public GUIStyle NAV_DOWN_BUTTON;
	public GUIStyle NAV_LEFT_BUTTON;
	public GUIStyle NAV_RIGHT_BUTTON;
	public GUIStyle NAV_TRANSPARENCY;
	public GUIStyle NAV_TURNTABLEANIMATION;
	public GUIStyle NAV_ZOOMIN;
	public GUIStyle NAV_ZOOMOUT;
	public GUIStyle NAV_BUTTONUP;
	public GUIStyle NAV_BUTTONMIDDLE;
	public GUIStyle NAV_BUTTONDOWN;
	public GUIStyle NAV_TRANSPARENTMODE_NORMAL;
	public GUIStyle NAV_TRANSPARENTMODE_TRANSPARENT;
	public GUIStyle NAV_TRANSPARENTMODE_HIDDEN;

	/* Micro Navigation Element Styles */
	public GUIStyle MICRONAV_UP_BUTTON;
	public GUIStyle MICRONAV_DOWN_BUTTON;
	public GUIStyle MICRONAV_LEFT_BUTTON;
	public GUIStyle MICRONAV_RIGHT_BUTTON;
	public GUIStyle MICRONAV_JOYSTICK;
	public GUIStyle MICRO_NAV_TRANSPARENCY;
	public GUIStyle MICRO_NAV_TURNTABLEANIMATION;
	public GUIStyle MICRO_NAV_ZOOMIN;
	public GUIStyle MICRO_NAV_ZOOMOUT;

	/* Quiz Styles */
	public GUIStyle QUIZ;
	public GUIStyle QUIZ_CHINESE;
	public GUIStyle QUIZ_LABELS;
	public GUIStyle QUIZ_BUTTONS;
	public GUIStyle QUIZ_BUTTONS_CHINESE;
	public GUIStyle QUIZ_PURCHASE;
	
	public GUIStyle CHECKED;
	public GUIStyle UNCHECKED;
	
	public GUIStyle MINIMIZEBUTTON_EXPAND;
	public GUIStyle MINIMIZEBUTTON_SHRINK;
    public GUIStyle TOOLTIPS;
	public GUIStyle TOOLTIPS_SMALL;
	
	public GUIStyle EXITAPP;
	public GUIStyle BANNER;
	public GUIStyle BANNER_TEXT;

	public GUIStyle BANNER_CLOSE_BUTTON;
	public GUIStyle BANNER_BOX_STYLE;
	public GUIStyle Labels;
	public GUIStyle Labels_CHINESE;
	public GUIStyle GroupLabels;
	public GUIStyle LabelsBlack;
	public GUIStyle LabelsYellow;

	/* Load system related styles */
	public GUIStyle LoadSystemsButton;
	public GUIStyle LoadSystemProgressBar;
	public GUIStyle UnloadedSystem;
	public GUIStyle SystemInvisible;
	public GUIStyle SystemVisible;

	/* Hierarchy related tabs */
	public GUIStyle HierarchyWhiteLabel;
	public GUIStyle HierarchyBlackLabel;
	public GUIStyle HierarchyYellowLabel;
	public GUIStyle HierarchyBrowsingGroup;
	public GUIStyle HierarchyHiddenObject;
	
	/* Hierarchy Dimension Specific Styles */
	public GUIStyle HIERARCHY_GROUP_WIDE;
	public GUIStyle HIERARCHY_GROUP_SHORT;
	public GUIStyle HIERARCHY_SEARCH_BUTTON;

	public GUIStyle HOVER_LABEL;
	
	/* Standard Box */
	public GUIStyle Boxes;
	
	/* Blank style */
	public GUIStyle BLANK;
	
	/* tool buttons*/
	public GUIStyle TB_FULLSCREEN;
	public GUIStyle TB_FULLSCREEN_ON;
	public GUIStyle TB_FULLSCREEN_OFF;
	public GUIStyle TB_RESET;
	public GUIStyle TB_OPTIONS;
	public GUIStyle TB_EXIT;

	public GUIStyle ResetButton;
	public GUIStyle OptionsButton;

	/* Options dialog */
	public GUIStyle OPTIONS_QUALITY_LABEL;
	/// <summary>
	/// OptionsScript shows the current Low, Medium or High text with this style, while the GRAPHICS
	/// QUALITY heading uses OPTIONS_QUALITY_LABEL above.
	/// </summary>
	public GUIStyle OPTIONS_CURRENT_QUALITY_LABEL;
	
	/// <summary>
	/// Used for the quality-down and quality-up buttons, together with the left and right textures
	/// set on OptionsScript.
	/// </summary>
	public GUIStyle OPTIONS_LEFT_BUTTON;
	public GUIStyle OPTIONS_RIGHT_BUTTON;

	/* Slider parts for Unity's Slider GUI element */
	public GUIStyle Slider;
	public GUIStyle SliderThumb;

	/* QUIZ GUI Parts */
	public GUISkin skin;


     public virtual void Main()
    {
    }
}
