// Stands in for NGUI's NGUIMath (ConvertToTexCoords: a pixel rect to texture coordinates, y from the bottom).
using UnityEngine;

public static class NGUIMath
{
	public static Rect ConvertToTexCoords(Rect rect, int width, int height)
	{
		if (width == 0 || height == 0)
			return rect;
		return new Rect(rect.x / width, 1f - rect.yMax / height, rect.width / width, rect.height / height);
	}
}
