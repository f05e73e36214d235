/*
 * Resolves the main camera and scene-control components when the object wakes and lays out pixel
 * sizes and CGUIElement rectangles for an info tab, an inner info box and an info button.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GUIObjectData : MonoBehaviour
{

	private MainCamera camScript;

	private sceneControl sceneControl;

	//Position and dimensions of the panels and buttons
	private int wInfoTab;
	private int hInfoTab;
	private int wInfoTabBox;
	private int hInfoTabBox;



	private CGUIElement gInfoTab;
	private CGUIElement gInfoTabBox;
	private bool aInfoTab;


	private int wInfoButton;
	private int hInfoButton;
	
	private CGUIElement gInfoButton;
	private Texture2D tInfoButton;

	public virtual void Awake ()
	{
		UnityEngine.Debug.Log("aweka sa ");
		// Both lookups need objects carrying these tags in the scene; FindWithTag returns null
		// otherwise and the component call then throws.
		camScript = (MainCamera)GameObject.FindWithTag("MainCamera").GetComponent("MainCamera");
		sceneControl = (sceneControl)GameObject.FindWithTag("sceneControl").GetComponent(typeof(sceneControl));

		//Setting lengths and widths of elements
		wInfoTab = 250;
		// Leaves 10 pixels at top and bottom, so a 768-pixel screen gives a 748-pixel tab.
		hInfoTab = (Screen.height - 10 -10);
		wInfoButton = 25;
		hInfoButton = 100;
		wInfoTabBox = 225;
		hInfoTabBox = 500;

		//Instantiating objects
		gInfoTab = new CGUIElement(300,30,wInfoTab,hInfoTab,"Info Tab");
		gInfoButton = new CGUIElement(0,0, wInfoButton, hInfoButton, "Info Button");
		gInfoTabBox = new CGUIElement(wInfoButton, 0, wInfoTabBox, hInfoTabBox, "Info Tab Box");

		aInfoTab = false;
	}

	public virtual void OnGUI ()
	{
   	}
    public virtual void Main()
    {}
}
