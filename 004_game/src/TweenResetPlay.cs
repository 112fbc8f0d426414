using UnityEngine;

/// <summary>
/// Plays a group of the tweens under this object from their beginning. Tweens are picked by their
/// tweenGroup; m_TweenGroup is the group played when none is given.
/// </summary>
public class TweenResetPlay : MonoBehaviour
{
	public enum TWEEN_INDEX
	{
		PLAY_FADE_IN,
		PLAY_FADE_OUT,
	}

	public int m_TweenGroup = 0;

	private UITweener[] m_tweens;

	public void Init()
	{
		m_tweens = GetComponentsInChildren<UITweener>(true);
	}

	public void ResetAllTweenToBeginning()
	{
		if (m_tweens == null)
			Init();
		for (int i = 0; i < m_tweens.Length; i++)
		{
			m_tweens[i].ResetToBeginning();
			m_tweens[i].enabled = false;
		}
	}

	public void ResetAndPlayForward()
	{
		ResetAndPlayForward(m_TweenGroup);
	}

	public void ResetAndPlayForward(int group, bool includeChildren = true)
	{
		if (m_tweens == null)
			Init();
		for (int i = 0; i < m_tweens.Length; i++)
		{
			if (m_tweens[i].tweenGroup != group || (!includeChildren && m_tweens[i].gameObject != gameObject))
				continue;
			m_tweens[i].ResetToBeginning();
			m_tweens[i].PlayForward();
		}
	}

	public void PlayReverse()
	{
		if (m_tweens == null)
			Init();
		for (int i = 0; i < m_tweens.Length; i++)
		{
			if (m_tweens[i].tweenGroup == m_TweenGroup)
				m_tweens[i].PlayReverse();
		}
	}
}
