// Stands in for NGUI's NGUIText: the label alignment values and the tint a label fills with.
using UnityEngine;

public static class NGUIText
{
	public enum Alignment
	{
		Automatic,
		Left,
		Center,
		Right,
		Justified,
	}

	public static Color tint = Color.white;
}
