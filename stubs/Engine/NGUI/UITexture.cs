// Stands in for NGUI's UITexture: keeps its texture, material and UV rectangle.
using UnityEngine;

public class UITexture : UIWidget
{
	public Texture mainTexture;
	public Material material;
	public Rect uvRect = new Rect(0f, 0f, 1f, 1f);
}
