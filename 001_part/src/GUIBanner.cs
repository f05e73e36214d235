/*
 * Shows a clickable promotional banner in the free edition once a delay has passed, and opens
 * store or advertising pages on click. OnGUI starts the Timer coroutine once, and after
 * BannerAppearTime seconds the banner is marked visible. From then on it draws on every GUI pass,
 * though in an embedded page only while in full screen. A click either hands the request to the
 * hosting page through a named JavaScript call or leaves full screen, moves the help system's hide
 * button and opens a page in the browser.
 */
using UnityEngine;
using System.Collections;

public class GUIBanner : MonoBehaviour {
	private GUIStyles Style;
	private sceneControl sceneControl;
	private HelpSystemScript HelpSystemScript;
	
	/// <summary>
	/// Set as soon as the coroutine begins, so OnGUI, which runs several times per frame, starts
	/// only one timer.
	/// </summary>
	private bool BannerTimerStarted;
	public int BannerAppearTime;
	private bool BannerVisible;
	
	private CGUIElement Banner;
	public Texture2D tBanner;
	private CGUIElement exitBannerButton;
	public Texture2D tExitBannerButton;
	
	private CGUIElement YouTubeBannerGroup;
	
	
	private CGUIElement YouTubeBannerBox;
	private int YouTubeBannerWidth;
	private int YouTubeBannerHeight;
	
	private CGUIElement YouTubeBannerImage;
	private int YouTubeBannerImageWidth;
	private int YouTubeBannerImageHeight;

	
	private CGUIElement YouTubeBannerText;
	private int YouTubeBannerTextWidth;
	private int YouTubeBannerTextHeight;
	
	public Texture2D tYouTubeBannerImage;
	
	private CGUIElement YouTubeBannerDesktopText;
	private int YouTubeBannerDesktopTextWidth;
	private int YouTubeBannerDesktopTextHeight;
	
	public bool showBanner;
	
	public virtual void Awake (){
		Style=(GUIStyles)GameObject.Find("GUIStyles").GetComponent("GUIStyles");
		 sceneControl=(sceneControl)GameObject.FindWithTag("sceneControl").GetComponent("sceneControl");
		 HelpSystemScript=(HelpSystemScript)GameObject.Find("GUIHelpSystem").GetComponent("HelpSystemScript");
		BannerTimerStarted=false;
		BannerVisible=false;
		 // All rectangles are laid out from the screen size at Awake; only the group rectangle is
		 // recomputed later, in ShowBanner.
		 Banner=new CGUIElement(UnityEngine.Screen.width-155, 15, 150, 150, "Banner");
		
		 YouTubeBannerWidth=256;
		 YouTubeBannerHeight=80;
		 // Starts centred: an 800-pixel-wide screen gives x = 400 - 128 = 272, and the bottom edge
		 // sits 25 pixels above the screen bottom.
		 YouTubeBannerGroup=new CGUIElement(UnityEngine.Screen.width/2-YouTubeBannerWidth/2, UnityEngine.Screen.height-YouTubeBannerHeight-25, YouTubeBannerWidth, YouTubeBannerHeight, "YouTubeBanner");
		 
		 // Child rectangles are relative to the group, because GUI.BeginGroup offsets everything
		 // drawn inside it.
		 YouTubeBannerBox=new CGUIElement(0, 0, YouTubeBannerWidth, YouTubeBannerHeight, "YouTubeBanner");
		 
		 YouTubeBannerImageWidth=90;
		 YouTubeBannerImageHeight=90;
		 YouTubeBannerImage=new CGUIElement(5, 5, YouTubeBannerImageWidth, YouTubeBannerImageHeight, "Image");
		 
		 YouTubeBannerTextWidth=140;
		 YouTubeBannerTextHeight=90;
		 // Starts 10 pixels right of the image's left edge plus its width: 90 + 10 = 100.
		 YouTubeBannerText=new CGUIElement((YouTubeBannerImageWidth+10), 5, YouTubeBannerTextWidth, YouTubeBannerTextHeight, "Text");
		 
		 
		 YouTubeBannerDesktopTextWidth=140;
		 YouTubeBannerDesktopTextHeight=90;
		 // Placed after image and text with 15 pixels of spacing in total: 90 + 140 + 15 = 245.
		 YouTubeBannerDesktopText=new CGUIElement(YouTubeBannerImageWidth+YouTubeBannerTextWidth+15, 5, YouTubeBannerDesktopTextWidth, YouTubeBannerDesktopTextHeight, "Text");
		 
		 
		 // A 15-pixel square placed 5 pixels in from the banner's right edge: 256 - 20 = 236.
		 exitBannerButton=new CGUIElement(YouTubeBannerWidth-20, 5, 15, 15, "Exit Banner Button");
		 
	}
	
	public virtual void OnGUI (){
		if(showBanner) {
			if(sceneControl.inFreeware) {
				if(!BannerVisible) {
					if(!BannerTimerStarted) 
					{
						StartCoroutine_Auto(Timer());
					}
				} else {
					// In an embedded page the banner shows only in full screen; otherwise it shows
					// whenever visible.
					if(sceneControl.inEmbed) {
						if(Screen.fullScreen) {
							ShowBanner();
						}
					} else {
						ShowBanner();
					}
				}
			}
		}
	}
	
	public virtual System.Collections.IEnumerator Timer (){
		
		BannerTimerStarted=true;
		// BannerAppearTime is in seconds.
		yield return new WaitForSeconds (BannerAppearTime);
		BannerVisible=true;
		
	}
	
	public virtual void ShowBanner (){
		// Every draw moves the group to the top-right corner. The centred position from Awake is
		// therefore replaced before it is ever drawn, and the banner follows screen resizes.
		YouTubeBannerGroup.SetRectangle(Screen.width-YouTubeBannerWidth,0,YouTubeBannerGroup.GetWidth(),YouTubeBannerGroup.GetHeight());
		
		GUI.BeginGroup(YouTubeBannerGroup.GetRectangle());
	
		GUI.Box(YouTubeBannerBox.GetRectangle(), string.Empty,Style.BANNER);
		// A button on the same rectangle as the box makes the whole banner the click target.
		if(GUI.Button(YouTubeBannerBox.GetRectangle(), string.Empty, Style.BANNER)) {
				OpenAdLink();
			}
		GUI.EndGroup();
	}
	
	public virtual void OpenAdLink (){
		if(sceneControl.inEmbed) {
			// In an embedded page the click goes to the page's JavaScript function by name, and no
			// page is opened.
			Application.ExternalCall("InViewerAds");
			
			
		} else {
			if(Screen.fullScreen) {
				// Full screen is left first so the browser can show the page. The hide button is
				// then placed 50 pixels from the right and 5 from the top, and its rectangle is
				// rebuilt from the new X and Y.
				Screen.fullScreen=!Screen.fullScreen;
				HelpSystemScript.HideButton.SetX(UnityEngine.Screen.width-50);
				HelpSystemScript.HideButton.SetY(5);
				HelpSystemScript.HideButton.SetRectangle(HelpSystemScript.HideButton.GetX(),HelpSystemScript.HideButton.GetY(),HelpSystemScript.HideButton.GetWidth(),HelpSystemScript.HideButton.GetHeight());
			}
		
			if(sceneControl.inFreeware) {
				// The free edition opens the store page. A standalone build that is not free opens
				// the advertisement page, and any other case opens nothing.
				Application.OpenURL("http://brivirel.com/store.html");
			} else if(sceneControl.inStandalone)
				{
					Application.OpenURL("http://brivirel.com/advertisement.html");
		}
		}
	}
	
	public virtual void OpenDesktopAdLink (){
		if(sceneControl.inEmbed) {
			// Embedded pages get the "Store" call. Otherwise, after leaving full screen, the
			// purchase page always opens.
			Application.ExternalCall("Store");
		} else {
			if(Screen.fullScreen) {
				Screen.fullScreen=!Screen.fullScreen;
				HelpSystemScript.HideButton.SetX(UnityEngine.Screen.width-50);
				HelpSystemScript.HideButton.SetY(5);
				HelpSystemScript.HideButton.SetRectangle(HelpSystemScript.HideButton.GetX(),HelpSystemScript.HideButton.GetY(),HelpSystemScript.HideButton.GetWidth(),HelpSystemScript.HideButton.GetHeight());
			}
			Application.OpenURL("http://brivirel.com/buy.html");
		
		}
	}
	
	public virtual void Update (){
		
	}
}
