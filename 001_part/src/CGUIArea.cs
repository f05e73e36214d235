/// <summary>
/// Keeps the position and size of one shared GUI panel on the left side of the screen. Init sets
/// the values, and later calls rebuild the rectangle from the current screen height. SetX and SetY
/// change only the fields, so UpdateRectangle or UpdateHeight must follow before GetRectangle shows
/// the new position.
/// </summary>
[System.Serializable]
public class CGUIArea
{
	public UnityEngine.Rect Rectangle;

	public int W;

	public int H;

	public int x;

	public int y;

	public bool visible;

	[System.NonSerialized]
	private static CGUIArea Instance = new CGUIArea();

	public virtual void Init()
	{
		// The panel is 230 pixels wide at the origin and fills the screen height.
		W = 230;
		H = UnityEngine.Screen.height;
		x = 0;
		y = 0;
		Rectangle = new UnityEngine.Rect((float)x, (float)y, (float)W, (float)H);
		visible = true;
	}

	public static CGUIArea GetInstance()
	{
		return Instance;
	}

	public virtual void UpdateRectangle()
	{
		// Uses the live screen height but leaves H as it was, so GetHeight can differ from the
		// rectangle's height.
		Rectangle = new UnityEngine.Rect((float)GetX(), (float)GetY(), (float)GetWidth(), (float)UnityEngine.Screen.height);
	}

	public virtual void UpdateHeight()
	{
		H = UnityEngine.Screen.height;
		Rectangle = new UnityEngine.Rect((float)GetX(), (float)GetY(), (float)GetWidth(), (float)H);
	}

	public virtual UnityEngine.Rect GetRectangle()
	{
		return Rectangle;
	}

	public virtual int GetWidth()
	{
		return W;
	}

	public virtual int GetHeight()
	{
		return H;
	}

	public virtual int GetX()
	{
		return x;
	}

	public virtual int GetY()
	{
		return y;
	}

	public virtual void SetX(int value)
	{
		x = value;
	}

	public virtual void SetY(int value)
	{
		y = value;
	}
}
