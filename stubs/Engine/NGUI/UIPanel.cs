// Stands in for NGUI's UIPanel: alpha and depth held; it clips nothing, so its region is the screen.
using UnityEngine;

public class UIPanel : UIRect
{
	float mAlpha = 1f;
	public int depth = 0;

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = Mathf.Clamp01(value); }
	}

	// Centre in x, y and size in z, w.
	public Vector4 finalClipRegion
	{
		get { return new Vector4(0f, 0f, Screen.width, Screen.height); }
	}

	public float height { get { return finalClipRegion.w; } }
}
