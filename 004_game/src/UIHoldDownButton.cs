using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A button that also reports a long press: onHoldDown runs once the press has lasted holdTime
/// seconds and onHoldRelease when that press ends; the click after a hold is swallowed.
/// </summary>
public class UIHoldDownButton : UIButton
{
	public float holdTime = 0.5f;
	public List<EventDelegate> onHoldDown = new List<EventDelegate>();
	public List<EventDelegate> onHoldRelease = new List<EventDelegate>();

	private bool m_pressed = false;
	private bool m_held = false;
	private float m_pressTime = 0f;

	void OnPress(bool isPressed)
	{
		if (isPressed)
		{
			m_pressed = true;
			m_held = false;
			m_pressTime = RealTime.time;
		}
		else
		{
			m_pressed = false;
			if (m_held)
			{
				EventDelegate.Execute(onHoldRelease);
			}
		}
	}

	void Update()
	{
		if (m_pressed && !m_held && RealTime.time - m_pressTime >= holdTime)
		{
			m_held = true;
			EventDelegate.Execute(onHoldDown);
		}
	}

	protected new void OnClick()
	{
		if (m_held)
		{
			m_held = false;
			return;
		}
		base.OnClick();
	}
}
