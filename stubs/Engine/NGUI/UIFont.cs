// Stands in for NGUI's UIFont: a bitmap font's atlas, or the dynamic font it uses instead.
using UnityEngine;

public class UIFont : MonoBehaviour
{
	public UIAtlas atlas;
	public Font dynamicFont;
}
