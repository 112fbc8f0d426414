using UnityEngine;

/// <summary>
/// The pages of one shop tab, turned one at a time by the page centerer, with page arrows.
/// </summary>
public class ShardShopSub_ctrl : Base_ctrl
{
	public UIPanel m_panel;
	public UIScrollView m_scrollView;
	public UICenterOnChildShardShopEvent m_centerOnChild;
	public GameObject m_objLeftArrow;
	public GameObject m_objRightArrow;

	/// <summary>
	/// Collects the pages just built and centres the first one.
	/// </summary>
	public void CenterChild()
	{
		m_centerOnChild.CollectChild();
		m_scrollView.ResetPosition();
		if (m_centerOnChild.list.Count > 0)
		{
			m_centerOnChild.CenterOn(m_centerOnChild.list[0]);
		}
		ShowArrows(0);
	}

	public void ShowArrows(int index)
	{
		m_objLeftArrow.SetActive(index > 0);
		m_objRightArrow.SetActive(index < m_centerOnChild.list.Count - 1);
	}

	public void LeftMove()
	{
		m_centerOnChild.LeftMove();
	}

	public void RightMove()
	{
		m_centerOnChild.RightMove();
	}
}
