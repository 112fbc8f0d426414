/*
 * Shows a count badge on a button: UpdateCount ignores repeated values, hides the label and resets
 * its tween at zero, and otherwise shows it and replays the tween. Because new_count starts at -1,
 * a first call with 0 still applies; Init should run before it.
 */
using UnityEngine;

public class MainButton_ctrl : MonoBehaviour
{
	public TweenResetPlay trpPlay;
	public UILabel lblCount;

	int new_count = -1;

	public void Init()
	{
		trpPlay.Init();
		trpPlay.ResetAllTweenToBeginning();
	}

	public void UpdateCount(int count)
	{
		if (new_count == count)
			return;

		new_count = count;
		lblCount.text = new_count.ToString();
		if (new_count == 0)
		{
			trpPlay.ResetAllTweenToBeginning();
			lblCount.gameObject.SetActive(false);
		}
		else
		{
			trpPlay.ResetAndPlayForward();			
			lblCount.gameObject.SetActive(true);
		}
	}
}
