// Stands in for NGUI's UIPlayTween: plays the tweens of its group on its target (itself if none), on Play or when its object is clicked.
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
	public GameObject tweenTarget;
	public int tweenGroup = 0;

	protected void OnClick()
	{
		if (enabled)
			Play(true);
	}

	public void Play(bool forward)
	{
		GameObject go = (tweenTarget == null) ? gameObject : tweenTarget;
		UITweener[] tweens = go.GetComponentsInChildren<UITweener>(true);
		for (int i = 0; i < tweens.Length; ++i)
		{
			if (tweens[i].tweenGroup == tweenGroup)
				tweens[i].Play(forward);
		}
	}
}
