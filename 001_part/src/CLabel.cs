/*
 * Holds a label's geometry as serializable fields: world and screen end points, plus a float
 * rectangle that the getters return as a Unity Rect or as integers.
 */
using UnityEngine;

[System.Serializable]
public class CLabel {
	public Vector3 startPoint;
	public Vector3 endPoint;
	public Vector3 pStartScreen;
	public Vector3 pEndScreen;
    public float rPosX;
    public float rPosY;
	public float rWidth;
	public float rHeight;
	public string sName;

	public CLabel(float width, float height){
		rWidth = width;
		rHeight = height;
	}

	public CLabel() {
    }
	
	public virtual void Init(){
		rWidth = 230;
		rHeight = 30;
	}
	
	public virtual Rect GetRectangle(){
		return new Rect(this.rPosX, this.rPosY, this.rWidth, this.rHeight);
	}
	
	/// <summary>
	/// The int casts truncate toward zero, so 12.9 gives 12 and -0.5 gives 0.
	/// </summary>
	public virtual int GetX(){
		return (int) this.rPosX;
	}
	
	public virtual int GetY(){
		return (int) this.rPosY;
	}
	
	public virtual int GetWidth(){
		return (int) this.rWidth;
	}
	
	public virtual int GetHeight(){
		return (int) this.rHeight;
	}
}
