// Stands in for NGUI's UIRect: the base of widgets and panels, whose alpha a TweenAlpha drives.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public abstract float alpha { get; set; }
}
