// Stands in for NGUI's UIAtlas, UISpriteData and BMSymbol: an atlas material and its list of named sprite rectangles.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	public Material spriteMaterial;
	public List<UISpriteData> spriteList = new List<UISpriteData>();

	public Texture texture { get { return spriteMaterial != null ? spriteMaterial.mainTexture : null; } }

	public UISpriteData GetSprite(string name)
	{
		for (int i = 0; i < spriteList.Count; ++i)
		{
			if (spriteList[i].name == name)
				return spriteList[i];
		}
		return null;
	}
}

public class UISpriteData
{
	public string name;
	public int x;
	public int y;
	public int width;
	public int height;
}

public class BMSymbol
{
	public string spriteName;
	public float mFPS;
}
