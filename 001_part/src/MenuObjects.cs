/*
 * Draws msg as a GUI label that follows this object's position on screen.
 */
using UnityEngine;

public class MenuObjects : MonoBehaviour {

    public string msg;
	void OnGUI(){
		Vector3 woldPosCamera = Camera.main.WorldToScreenPoint(transform.position);
		

		float posX = woldPosCamera.x;
		float posY = woldPosCamera.y;

		// Screen coordinates grow upward and GUI coordinates grow downward, hence Screen.height
		// minus posY.
		GUI.Label(new Rect(posX, Screen.height - posY, 180, 25), msg);
	}
}
