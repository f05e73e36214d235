/*
 * Shows a two-page news panel and slides between the pages by shifting the whole immediate-mode
 * GUI sideways. Each button sets a direction flag, Update eases the horizontal offset toward
 * Screen.width or 0, and OnGUI draws the image and texts of the NET object's webconnector through
 * that offset.
 */
using UnityEngine;

public class news : MonoBehaviour {

	Matrix4x4 trsMatrix = new Matrix4x4();
	Vector3 positionVec = new Vector3(0,0,0);

	bool next = false;
	bool back = false;

	public GUISkin NoteGUISkin;

	void Start () {
		trsMatrix = Matrix4x4.identity;
		positionVec = Vector3.zero;
	}

	void Update () {
		if(next){
			// Each frame covers part of the remaining gap: with a frame time of 0.016 s, t is 0.16
			// and SmoothStep gives about 0.069, so on a 1000-pixel screen x moves from 0 to about
			// 69.
			positionVec.x = Mathf.SmoothStep(positionVec.x, Screen.width, Time.deltaTime * 10);
			trsMatrix.SetTRS(positionVec, Quaternion.identity, Vector3.one);
		}else if(back){
			positionVec.x = Mathf.SmoothStep(positionVec.x, 0, Time.deltaTime * 10);
			trsMatrix.SetTRS(positionVec, Quaternion.identity, Vector3.one);
		}
	}

	void OnGUI () {

		GUI.skin = NoteGUISkin;

		GUI.matrix = trsMatrix;

		if(GUI.Button(new Rect(4 * Screen.width / 5, Screen.height - (Screen.height / 9),100,30),"Next")){
			next = true;
			back = false;
		}


		GUI.DrawTexture(new Rect(Screen.width / 4,Screen.height / 8,Screen.width / 3,Screen.height / 2),GameObject.Find("NET").GetComponent<webconnector>().newsTextureHANDLER);
		GUI.TextArea(new Rect(Screen.width / 4 + Screen.width / 3 + 15,Screen.height / 8,Screen.width / 3,Screen.height / 2),GameObject.Find("NET").GetComponent<webconnector>().LastNews);
		GUI.TextArea(new Rect(Screen.width / 4,Screen.height / 2 + Screen.height / 7,2 * Screen.width / 3 + 15,Screen.height / 5),GameObject.Find("NET").GetComponent<webconnector>().last_news2);



		// This page sits one screen width to the left, so it shows once the offset nears
		// Screen.width.
		if(GUI.Button(new Rect((-Screen.width) + 2 * Screen.width / 3 + Screen.width / 10,2 * Screen.height / 3,100,30),"Back")){
			next = false;
			back = true;
		}
		GUI.TextArea(new Rect(-Screen.width + Screen.width / 4,Screen.height / 8,2 * Screen.width / 3,Screen.height / 2),GameObject.Find("NET").GetComponent<webconnector>().news2);



		// Resetting the matrix keeps the title fixed.
		GUI.matrix = Matrix4x4.identity;
		GUI.Label(new Rect((Screen.width / 3) + 10,Screen.height / 13,Screen.width / 2,26),"<b>News panel , enjoy in new brivirel options.</b>");

	}


}
