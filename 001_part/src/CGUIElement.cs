/// <summary>
/// Stores position, size and either a text label or a texture for one GUI element. The constructor
/// taking a label leaves Texture null, and the one taking a texture leaves LABEL null. The
/// rectangle is built only in the constructors and in SetRectangle. SetX, SetY, SetWidth and
/// SetHeight change the separate fields and leave the rectangle as it was.
/// </summary>
[System.Serializable]
public class CGUIElement
{
	private int X;

	private int Y;

	private int WIDTH;

	private int HEIGHT;

	private UnityEngine.Rect Rectangle;

	private UnityEngine.Texture2D Texture;

	private string LABEL;

	public CGUIElement(int x, int y, int width, int height, string label)
	{
		X = x;
		Y = y;
		WIDTH = width;
		HEIGHT = height;
		// Built from the same values as the fields, so the two agree until a setter changes one of
		// them.
		Rectangle = new UnityEngine.Rect((float)X, (float)Y, (float)WIDTH, (float)HEIGHT);
		LABEL = label;
	}

	public CGUIElement(int x, int y, int width, int height, UnityEngine.Texture2D tex)
	{
		X = x;
		Y = y;
		WIDTH = width;
		HEIGHT = height;
		Rectangle = new UnityEngine.Rect((float)X, (float)Y, (float)WIDTH, (float)HEIGHT);
		Texture = tex;
	}

	public virtual int GetX()
	{
		return X;
	}

	public virtual int GetY()
	{
		return Y;
	}

	public virtual int GetWidth()
	{
		return WIDTH;
	}

	public virtual int GetHeight()
	{
		return HEIGHT;
	}

	public virtual UnityEngine.Rect GetRectangle()
	{
		return Rectangle;
	}

	public virtual string GetLabel()
	{
		return LABEL;
	}

	public virtual void SetX(int x)
	{
		X = x;
	}

	public virtual void SetY(int y)
	{
		Y = y;
	}

	public virtual void SetWidth(int w)
	{
		WIDTH = w;
	}

	public virtual void SetHeight(int h)
	{
		HEIGHT = h;
	}

	public virtual void SetRectangle(int x, int y, int w, int h)
	{
		// Replaces only the rectangle; X, Y, WIDTH and HEIGHT keep their old values.
		Rectangle = new UnityEngine.Rect((float)x, (float)y, (float)w, (float)h);
	}

	public virtual void SetLabel(string label)
	{
		LABEL = label;
	}
}
