/*
 * Shifts the delays of UITweener components on this object and its children. Awake or Start adds
 * m_delay once, depending on m_isAwake. The Add and Sub methods change either all tweens or only
 * those whose tweenGroup equals wantEditorGroup, where -1 means every group.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Tween/TweenHelper")]
public class TweenHelper : MonoBehaviour
{
	public float m_delay;
	public float m_subDelay;
	public bool m_isAwake;

	private UITweener[] m_tweenList = new UITweener[40];
	public int wantEditorGroup = -1;
	public bool m_isStartAndAwakeExecute = true;

	public void Start()
	{
		m_isStartAndAwakeExecute = true;
		if (m_isAwake == false && m_isStartAndAwakeExecute)
		{
			// Without the includeInactive argument, this lookup gets only active components,
			// unlike the two methods below.
			UITweener[] tweenList = gameObject.GetComponentsInChildren<UITweener>();
			foreach (UITweener tween in tweenList)
			{
				tween.delay = tween.delay + m_delay;
			}
		}
	}

	public void Awake()
	{
		m_isStartAndAwakeExecute = true;
		if (m_isAwake == true && m_isStartAndAwakeExecute)
		{
			UITweener[] tweenList = gameObject.GetComponentsInChildren<UITweener>();
			foreach (UITweener tween in tweenList)
			{
				tween.delay = tween.delay + m_delay;
			}
		}
	}

	public void AddDelayToTweenGroup()
	{
		// Passing true includes inactive children, so hidden tweens are shifted as well.
		UITweener[] tweenList = gameObject.GetComponentsInChildren<UITweener>(true);
		foreach (UITweener tween in tweenList)
		{
			if (wantEditorGroup == -1)
			{
				tween.delay = tween.delay + m_delay;
			}
			else
			{
				if (tween.tweenGroup == wantEditorGroup)
				{
					tween.delay = tween.delay + m_delay;
				}
			}
		}
	}

	public void SubDelayToTweenGroup()
	{
		UITweener[] tweenList = gameObject.GetComponentsInChildren<UITweener>(true);
		foreach (UITweener tween in tweenList)
		{
			if (wantEditorGroup == -1)
			{
				tween.delay = tween.delay - m_subDelay;
				// The delay is clamped at zero: 0.3 minus m_subDelay 0.5 gives -0.2, which is
				// stored as 0.
				if (tween.delay <= 0f)
				{
					tween.delay = 0f;
				}
			}
			else
			{
				if (tween.tweenGroup == wantEditorGroup)
				{
					tween.delay = tween.delay - m_subDelay;
					if (tween.delay <= 0f)
					{
						tween.delay = 0f;
					}
				}
			}
		}
	}
}
