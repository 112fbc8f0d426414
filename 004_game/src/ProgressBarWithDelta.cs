using UnityEngine;

/// <summary>
/// A progress bar with a second bar behind it that trails down to the value, showing the amount
/// just lost.
/// </summary>
public class ProgressBarWithDelta : UIProgressBar
{
	public UIProgressBar deltaBar;
	public float deltaSpeed = 0.5f;

	/// <summary>
	/// Without animation the trailing bar jumps with the value; a rising value always pulls it up.
	/// </summary>
	public void Set(float v, bool animate)
	{
		value = v;
		if (deltaBar != null && (!animate || deltaBar.value < v))
		{
			deltaBar.value = v;
		}
	}

	public void SetDelta(float v)
	{
		if (deltaBar != null)
		{
			deltaBar.value = v;
		}
	}

	void Update()
	{
		if (deltaBar != null && deltaBar.value > value)
		{
			deltaBar.value = Mathf.Max(value, deltaBar.value - deltaSpeed * Time.deltaTime);
		}
	}
}
