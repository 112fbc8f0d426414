/*
 * Pages a horizontal shop one child at a time. CollectChild takes the active children sorted by x
 * and must run before paging. CenterOn slides the scroll view, or else the parent, so the target
 * sits at x 0, then reports the index through the static delegate.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Centres one shop page at a time and tells the shop which page is centred, so it can show the
/// page arrows.
/// </summary>
public class UICenterOnChildShardShopEvent : MonoBehaviour
{
	public delegate void showArrowsDelgate(int index);

	/// <summary>
	/// The delegate is static, so every instance reports to the single listener assigned last.
	/// </summary>
	public static showArrowsDelgate delegateShowArrows = null;

	public int m_centerIndex = 0;
	public List<Transform> list = new List<Transform>();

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
		// The list is sorted by local x, so index order is left-to-right order.
		list.Sort(delegate(Transform a, Transform b) { return a.localPosition.x.CompareTo(b.localPosition.x); });
	}

	public void CenterOn(Transform target)
	{
		// A target not in the list still moves the panel but keeps the old index.
		int index = list.IndexOf(target);
		if (index >= 0)
		{
			m_centerIndex = index;
		}
		UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
		Transform panel = sv != null ? sv.transform : transform.parent;
		if (panel != null)
		{
			// Moving the panel to minus the target's x puts the target at the centre. For example,
			// a page at x 600 needs the panel at -600.
			panel.localPosition = new Vector3(-target.localPosition.x, panel.localPosition.y, panel.localPosition.z);
		}
		if (delegateShowArrows != null)
		{
			delegateShowArrows(m_centerIndex);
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
		// Paging stops at the last page, just as LeftMove stops at the first.
		if (m_centerIndex < list.Count - 1)
		{
			CenterOn(list[m_centerIndex + 1]);
		}
	}
}
