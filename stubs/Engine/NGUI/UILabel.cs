// Stands in for NGUI's UILabel: keeps its text, colour, font and spacing; its printed size is estimated from the text.
using UnityEngine;

public class UILabel : UIWidget
{
	string mText = "";
	protected bool mIsInput = false;

	public UIFont bitmapFont;
	public NGUIText.Alignment alignment = NGUIText.Alignment.Automatic;
	public int fontSize = 16;
	public int spacingX = 0;
	public int spacingY = 0;
	public int maxLineCount = 0;

	public string text
	{
		get { return mText; }
		set
		{
			if (mText == value)
				return;
			mText = value ?? "";
			mChanged = true;
		}
	}

	public string processedText { get { return mText; } }

	// Lines times the font size (plus spacing); width from the longest line.
	public Vector2 printedSize
	{
		get
		{
			string[] lines = mText.Split('\n');
			int longest = 0;
			for (int i = 0; i < lines.Length; ++i)
				longest = Mathf.Max(longest, lines[i].Length);
			return new Vector2(longest * (fontSize + spacingX), lines.Length * fontSize + (lines.Length - 1) * spacingY);
		}
	}

	public Vector2 ApplyOffset(BetterList<Vector3> verts, int start)
	{
		return Vector2.zero;
	}

	public void UpdateNGUIText()
	{
	}

	// No text is laid out, so no link lies under any point.
	public string GetUrlAtPosition(Vector3 worldPos)
	{
		return null;
	}
}
