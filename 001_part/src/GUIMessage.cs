/*
 * Shows one status line, centred near the top of the screen in the loading-message style, while
 * show is set. SetMessage stores the text and shows it, ClearMessage empties it and hides it, and
 * OnGUI draws it on every GUI pass in between.
 */
using UnityEngine;

public class GUIMessage : MonoBehaviour
{

	public bool show;
	public string message;
	
	private Vector2 messagePos;
	private Vector2 messageDim;
	private CGUIElement messageRect;
	
	private GUIStyles Style;
	
	
	
	public virtual void Awake (){
		 Style=(GUIStyles)GameObject.Find("GUIStyles").GetComponent("GUIStyles");
		show=false;
		message=string.Empty;
		messageDim=new Vector2(250f, 20f);
		// Centred from the screen width at Awake: an 800-pixel screen gives x = 400 - 125 = 275.
		// The position does not follow later resizes.
		messagePos=new Vector2(Screen.width/2-messageDim.x/2, 25f);
		messageRect=new CGUIElement((int) messagePos.x, (int) messagePos.y, (int) messageDim.x, (int) messageDim.y,"Message");
	}
	
	public virtual void Start (){
		
	}

	
	public virtual void OnGUI (){
		if(show) {
			DisplayMessage();
		}
	}
	
	public virtual void DisplayMessage (){
		GUI.Label(this.messageRect.GetRectangle(),message,Style.LoadingMessage);
	}
	
	public virtual void ClearMessage (){
		
		message=string.Empty;
		show=false;
	}
	
	public virtual void SetMessage (string msg){
		
		message=msg;
		show=true;
	}
}
