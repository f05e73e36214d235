using UnityEngine;

public class DrawLine : MonoBehaviour {
	
	
	public static Texture2D lineTex;
 	public static void rj (Rect rect) { rj (rect, GUI.contentColor, 1.0f); } 
 	
 	public static void rj (Rect rect, Color color) { rj (rect, color, 1.0f); } 
 	
 	public static void rj (Rect rect, float width) { rj (rect, GUI.contentColor, width); } 
  
 	public static void rj (Rect rect, Color color, float width) {     
  		rj (new Vector2 (rect.x, rect.y), new Vector2 (rect.x + rect.width, rect.y + rect.height), color, width); 
  	}   
  	
   	public static void rj (Vector2 pointA, Vector2 pointB) { rj (pointA, pointB, GUI.contentColor, 1.0f); } 
   	
   	public static void rj (Vector2 pointA, Vector2 pointB, Color color) { rj (pointA, pointB, color, 1.0f); } 
   	
   	public static void rj (Vector2 pointA, Vector2 pointB, float width) { rj (pointA, pointB, GUI.contentColor, width); } 
   	
   	public static void rj (Vector2 pointA, Vector2 pointB, Color color, float width) { 
		Matrix4x4 matrix = GUI.matrix; 
		Color savedColor = GUI.color; 
		GUI.color = color; 
		if (!lineTex) { lineTex = new Texture2D(1, 1); } 
		
		float angle = Vector3.Angle (pointB - pointA, Vector2.right); 
		
		if (pointA.y > pointB.y) { angle = -angle; } 
		
		float m = Mathf.Round (pointA.x + (pointB.x - pointA.x) / 2); 
		
		GUIUtility.ScaleAroundPivot (new Vector2 ((pointB - pointA).magnitude, width), new Vector2 (m, pointA.y + 0.5f)); 
		GUIUtility.RotateAroundPivot (angle, new Vector2 (m, pointA.y)); 
		GUI.DrawTexture (new Rect (m, pointA.y, 1, 1), lineTex); GUI.matrix = matrix; GUI.color = savedColor; 
	}   
}
