/*
 * Holds a label's world line ends, screen position and name.
 */
using UnityEngine;

[System.Serializable]
public class CMicrolabel {
	public Vector3 startPoint;
	public Vector3 endPoint;
	public float ScreenX;
	public float ScreenY;
	public string name;
}
