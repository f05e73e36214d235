/*
 * Draws a text callout with IMGUI: a line between two screen points, then the title over a box
 * beside the end point, skipped when either point or the label's far corner lies off screen.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

[Serializable]
public class Bubler : MonoBehaviour {

	public static bool inScreenBounds (Vector2 pt){
		// Edge pixels count as outside, so x == 0 or x == Screen.width returns false.
		return (pt.x <= 0 || pt.x >= Screen.width || pt.y <= 0 || pt.y >= Screen.height) ? false : true;
	}
	
	public static void DrawBubble (string title, Vector2 from, Vector2 to){
		GUIStyle style = new GUIStyle();
		Vector2 tSize = style.CalcSize(new GUIContent(title));
		if (inScreenBounds(from) && inScreenBounds(to) && inScreenBounds(to + tSize)) {
			DrawLine.Draw(from, to, Color.white, 1);
			Texture2D boxTexture = new Texture2D((int)tSize.x, (int)tSize.y);
			// When the line runs up or left, the label is shifted back by its size so it sits
			// beyond the end point; e.g. from (100,100), to (50,50), size (40,20) gives a label at
			// (10,30).
			if(!(to.y >= from.y))to.y = to.y - tSize.y;
			if(!(to.x >= from.x))to.x = to.x - tSize.x;
			Color tempGUIcolor = GUI.color;
			GUI.color = Color.white;
			GUI.Label(new Rect(to.x, to.y, tSize.x, tSize.y), boxTexture, style);
			GUI.color = Color.black;
			GUI.Label(new Rect(to.x, to.y, tSize.x, tSize.y), title, style);
			GUI.color = tempGUIcolor;
			// Created on every call, so it is destroyed here.
			Object.Destroy(boxTexture);
		}
		
	}
	

	public virtual  void  Main (){}
}
