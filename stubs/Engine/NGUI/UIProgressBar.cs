// Stands in for NGUI's UIProgressBar, UISlider and UIScrollBar: a value from 0 to 1 (and the slider's thumb).
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
	public Transform thumb;
	float mValue = 1f;

	public float value
	{
		get { return mValue; }
		set { mValue = Mathf.Clamp01(value); }
	}
}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UISlider
{
}
