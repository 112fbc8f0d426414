// Stands in for NGUI's UIWidget: size, colour, alpha, pivot and anchor held for the client; nothing is drawn.
using UnityEngine;

public class UIWidget : UIRect
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
	}

	protected Color mColor = Color.white;
	protected Pivot mPivot = Pivot.Center;
	protected int mWidth = 100;
	protected int mHeight = 100;
	protected bool mChanged = true;
	Transform mAnchor;

	public Color color
	{
		get { return mColor; }
		set { mColor = value; mChanged = true; }
	}

	public override float alpha
	{
		get { return mColor.a; }
		set { mColor.a = value; mChanged = true; }
	}

	public float finalAlpha { get { return mColor.a; } }

	public Pivot pivot
	{
		get { return mPivot; }
		set { mPivot = value; mChanged = true; }
	}

	public int width
	{
		get { return mWidth; }
		set { mWidth = value; mChanged = true; }
	}

	public int height
	{
		get { return mHeight; }
		set { mHeight = value; mChanged = true; }
	}

	public void SetDimensions(int w, int h)
	{
		width = w;
		height = h;
	}

	// x, y is the bottom-left corner in the parent's space; the widget's centre moves there plus half its size.
	public void SetRect(float x, float y, float w, float h)
	{
		width = Mathf.RoundToInt(w);
		height = Mathf.RoundToInt(h);
		transform.localPosition = new Vector3(x + w * 0.5f, y + h * 0.5f, transform.localPosition.z);
	}

	public void SetAnchor(GameObject go)
	{
		mAnchor = go != null ? go.transform : null;
	}

	public void SetAnchor(Transform t)
	{
		mAnchor = t;
	}

	public virtual void MakePixelPerfect()
	{
	}

	// Geometry fill for the draw call; nothing is drawn here, so nothing calls it.
	public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
	}
}
