/*
 * Draws a straight GUI line by scaling and rotating a single 1x1 texture. Every shorter Draw
 * overload fills in GUI.contentColor and a width of 1 and passes down to the two-point version,
 * which uses GUI.DrawTexture and so must run from OnGUI code.
 */
using UnityEngine;

public class DrawLine : MonoBehaviour {
	
	
	public static Texture2D lineTex;
 	public static void Draw (Rect rect) { Draw (rect, GUI.contentColor, 1.0f); } 
 	
 	public static void Draw (Rect rect, Color color) { Draw (rect, color, 1.0f); } 
 	
 	public static void Draw (Rect rect, float width) { Draw (rect, GUI.contentColor, width); } 
  
 	/// <summary>
 	/// The rect is read as a diagonal from its top-left corner to its bottom-right corner, not
 	/// drawn as a box outline.
 	/// </summary>
 	public static void Draw (Rect rect, Color color, float width) {     
  		Draw (new Vector2 (rect.x, rect.y), new Vector2 (rect.x + rect.width, rect.y + rect.height), color, width); 
  	}   
  	
   	public static void Draw (Vector2 pointA, Vector2 pointB) { Draw (pointA, pointB, GUI.contentColor, 1.0f); } 
   	
   	public static void Draw (Vector2 pointA, Vector2 pointB, Color color) { Draw (pointA, pointB, color, 1.0f); } 
   	
   	public static void Draw (Vector2 pointA, Vector2 pointB, float width) { Draw (pointA, pointB, GUI.contentColor, width); } 
   	
   	public static void Draw (Vector2 pointA, Vector2 pointB, Color color, float width) { 
		Matrix4x4 matrix = GUI.matrix; 
		Color savedColor = GUI.color; 
		GUI.color = color; 
		// The texture is created on first use and shared by all later calls.
		if (!lineTex) { lineTex = new Texture2D(1, 1); } 
		
		// Vector3.Angle is unsigned (0 to 180), so the next line sets the sign from the y order;
		// for A=(0,10) and B=(10,0) the angle is 45 and then becomes -45.
		float angle = Vector3.Angle (pointB - pointA, Vector2.right); 
		
		if (pointA.y > pointB.y) { angle = -angle; } 
		
		float m = Mathf.Round (pointA.x + (pointB.x - pointA.x) / 2); 
		
		// Scaling to (length, width) and then rotating around the midpoint x stretches the 1x1
		// rect into the line; GUI.matrix and GUI.color are restored afterward so that later GUI
		// calls are unaffected.
		GUIUtility.ScaleAroundPivot (new Vector2 ((pointB - pointA).magnitude, width), new Vector2 (m, pointA.y + 0.5f)); 
		GUIUtility.RotateAroundPivot (angle, new Vector2 (m, pointA.y)); 
		GUI.DrawTexture (new Rect (m, pointA.y, 1, 1), lineTex); GUI.matrix = matrix; GUI.color = savedColor; 
	}   
}
