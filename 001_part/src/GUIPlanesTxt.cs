using System;
using UnityEngine;


[System.Serializable]
public class GUIPlanesTxt : MonoBehaviour
{
	//private variables
	private GUIStyles Style;
	public CGUIElement PlaneLabel;
	public CGUIElement HideButton;
	public Texture2D tHideButtonShow;
	public Texture2D tHideButtonHide;
	public Texture2D tHideButton;

	private bool isActive;
	private int pad;
	private bool display;

	//Multilanguage support
	public Lang LABEL;
	

	
	public virtual void Awake ()
	{
		display = true;
		Style = (GUIStyles)GameObject.Find("GUIStyles").GetComponent(typeof(GUIStyles));
		isActive = true;
		LABEL = (Lang)GameObject.Find("MultiLang").GetComponent(typeof(Lang));
		pad = 5;
		PlaneLabel = new CGUIElement(0, 30, 0, 20, string.Empty);	// its place and size are not serialized
	}
	
	public virtual void Start ()
	{
				
	}

	public virtual void OnGUI ()
	{
		if (display)
		{
			CalculateStringWidth();
			GUI.contentColor = Color.black;
			if (isActive)
				GUI.Label(PlaneLabel.GetRectangle(), PlaneLabel.GetLabel(), Style.PlaneSystemLabel);
		}
	}
	
	/**
	 * Sets the width of the GUI element to fit its label and places it at the right edge of the screen.
	 */
	public virtual void CalculateStringWidth ()
	{		
		Vector2 labelDimension = Style.PlaneSystemLabel.CalcSize(new GUIContent(PlaneLabel.GetLabel()));
		PlaneLabel.SetWidth((int)labelDimension.x);
		PlaneLabel.SetX(Screen.width - (2 * pad) - PlaneLabel.GetWidth() - HideButton.GetWidth());
		PlaneLabel.SetRectangle(PlaneLabel.GetX(), PlaneLabel.GetY(), PlaneLabel.GetWidth(), PlaneLabel.GetHeight());
	}
	
	/**
	 * Set the text of the plane label.
	 */
	public virtual void SetLabel (String label)
	{
		PlaneLabel.SetLabel(label);
	}

	public virtual void SetActive (bool value)
	{
		display = value;
	}
     public virtual void Main()
    {
    }
}
