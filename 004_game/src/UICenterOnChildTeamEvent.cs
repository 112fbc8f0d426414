using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Centres one child of its scroll view at a time (team pages, adverts, notices) and reports the
/// centred index to the registered callback. SetTimeToSize restarts the automatic turn, which moves
/// to the next child every m_turnTime seconds when m_turnTime is positive.
/// </summary>
public class UICenterOnChildTeamEvent : MonoBehaviour
{
	public delegate void delCenterChild(int index);

	static delCenterChild delegateCenter = null;

	public static void setDel(delCenterChild func)
	{
		delegateCenter = func;
	}

	public int m_centerIndex = 0;
	public float m_turnTime = 0f;
	public List<Transform> list = new List<Transform>();

	private float m_time = 0f;

	public void CollectChild()
	{
		list.Clear();
		for (int i = 0; i < transform.childCount; i++)
		{
			Transform t = transform.GetChild(i);
			if (t.gameObject.activeSelf)
			{
				list.Add(t);
			}
		}
		list.Sort(delegate(Transform a, Transform b) { return a.localPosition.x.CompareTo(b.localPosition.x); });
	}

	public void Recenter()
	{
		if (list.Count == 0)
			return;
		CenterOn(list[Mathf.Clamp(m_centerIndex, 0, list.Count - 1)]);
	}

	public void CenterOn(Transform target)
	{
		int index = list.IndexOf(target);
		if (index >= 0)
		{
			m_centerIndex = index;
		}
		UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
		Transform panel = sv != null ? sv.transform : transform.parent;
		if (panel != null)
		{
			panel.localPosition = new Vector3(-target.localPosition.x, panel.localPosition.y, panel.localPosition.z);
		}
		if (delegateCenter != null)
		{
			delegateCenter(m_centerIndex);
		}
	}

	public void LeftMove()
	{
		if (m_centerIndex > 0)
		{
			CenterOn(list[m_centerIndex - 1]);
		}
	}

	public void RightMove()
	{
		if (m_centerIndex < list.Count - 1)
		{
			CenterOn(list[m_centerIndex + 1]);
		}
	}

	public void SetTimeToSize()
	{
		m_time = 0f;
	}

	public void SetFirstChildImmediately()
	{
		m_centerIndex = 0;
		Recenter();
	}

	void Update()
	{
		if (m_turnTime <= 0f || list.Count < 2)
			return;
		m_time += Time.deltaTime;
		if (m_time >= m_turnTime)
		{
			m_time = 0f;
			CenterOn(list[(m_centerIndex + 1) % list.Count]);
		}
	}
}
