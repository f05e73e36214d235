/*
 * Draws a hover text near the bottom edge on every GUI pass and, while display is on, a
 * right-aligned help label with a hide toggle button. Awake resolves the style, language and
 * scene-control components with display off; Start places the hide button and, only in standalone,
 * creates the help label, so the drawing and width code rely on Start having run. SetLabel and
 * SetActive set the help text and the display flag.
 */
using System;
using UnityEngine;


[System.Serializable]
public class HelpSystemScript : MonoBehaviour
{
	//private variables
	public string HOVER_TEXT;


	private GUIStyles Style;

	private int ONLY_ONE_EXE;

	private sceneControl sceneControl;

	private int pad;

	public CGUIElement HelpLabel;

	private int GUIPanelWidth;
	
	public CGUIElement HideButton;
	public Texture2D tHideButtonShow;
	public Texture2D tHideButtonHide;
	public Texture2D tHideButton;
	
	private bool isActive;
	private bool display;
	
	//Multilanguage support
	public Component LABEL;
	
	public virtual void Awake ()
	{
		HOVER_TEXT = string.Empty;
		display = false;
		ONLY_ONE_EXE = 0;
		LABEL = GameObject.Find("MultiLang").GetComponent(typeof(Lang));
		Style = (GUIStyles)GameObject.Find("GUIStyles").GetComponent("GUIStyles");
		sceneControl = (sceneControl)GameObject.FindWithTag("sceneControl").GetComponent("sceneControl");
		pad = 5;
		isActive = true;
	}
	
	public virtual void Start ()
	{
		if (!sceneControl.InStandalone())
			HideButton = new CGUIElement(Screen.width - 25,Screen.height-25,20,20, "Hide Button");
		else
		{
			HideButton = new CGUIElement(Screen.width - 25,5,20,20, "Hide Button");
			HelpLabel = new CGUIElement(60, Screen.height-5, 0, 20, string.Empty);// only show the help system in the bottom in standalone and not anywhere else
			GUI.contentColor = Color.black;
		}
	}
	
	public virtual void OnGUI ()
	{
        
        // Drawn whatever display is. The x divides before multiplying: a 1024-pixel screen gives
        // 1024/100*25 = 250, not 256.
        GUI.Label(new Rect((float)(Screen.width/100*25),Screen.height - 28,(float)(HelpLabel.GetWidth() + 410),(float)(HelpLabel.GetHeight() + 10)), HOVER_TEXT);
		if (display)
		{
			CalculateStringWidth();
			GUI.contentColor = Color.black;

			// This changes the shared skin's label style and is not reset here, so later labels
			// drawn with the default style are right-aligned too.
			GUI.skin.label.alignment = TextAnchor.MiddleRight;
			// The rect starts 410 pixels left of X and is 410 wider than the text, so right
			// alignment ends the text at X + width; X 894 and width 100 give a rect from 484 to
			// 994.
			GUI.Label(new Rect(HelpLabel.GetX() - 410,Screen.height - 28,HelpLabel.GetWidth() + 410,HelpLabel.GetHeight()+10), HelpLabel.GetLabel());

			if (!sceneControl.InStandalone())
			{
				if (GUI.Button(new Rect(Screen.width-25,Screen.height-25,20,20), tHideButton,Style.Buttons))
				{
					isActive = !isActive;
					if (isActive)
						tHideButton = tHideButtonHide;
					else
						tHideButton = tHideButtonShow;
				}
			}
			else
			{
				if (GUI.Button(new Rect(Screen.width-25,Screen.height-25,20,20), tHideButton,Style.Buttons))
				{
					isActive = !isActive;
					if (isActive)
						tHideButton = tHideButtonHide;
					else
						tHideButton = tHideButtonShow;
				}
			}
		}
	}
	
	/**
	 * Sets the width of the help label to fit its text and places it at the right edge of the screen.
	 */
	public virtual void CalculateStringWidth ()
	{		
		Vector2 labelDimension = Style.HelperSystemLabel.CalcSize(new GUIContent(HelpLabel.GetLabel()));
		HelpLabel.SetWidth((int)labelDimension.x);
		
		// On a 1024-pixel screen with 100-pixel text and a 20-pixel hide button: 1024-10-100-20 =
		// 894 outside standalone, 1024-30-100-20 = 874 in standalone.
		if (!sceneControl.InStandalone())
			HelpLabel.SetX(Screen.width - (2 * pad) - HelpLabel.GetWidth() - HideButton.GetWidth());
		else
			HelpLabel.SetX(Screen.width - (6 * pad) - HelpLabel.GetWidth() - HideButton.GetWidth());
	}
	
	/**
	 * Set the text of the help system.
	 */
	public virtual void SetLabel (string label)
	{

		HelpLabel.SetLabel(label);
	}

	public virtual void SetActive (bool value)
	{
		display = value;
	}
     public virtual void Main()
    {
    }
}
