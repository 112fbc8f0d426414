using UnityEngine;

/// <summary>
/// The pages of one event shop, turned one at a time by the page centerer, with page arrows.
/// </summary>
public class EventShopPanel_Ctrl : MonoBehaviour
{
	public uint m_eventId;
	public UIPanel m_panel;
	public UIScrollView m_scrollView;
	public UICenterOnChildShardShopEvent m_centerOnChild;
	public GameObject m_objarrowses;
	public GameObject m_objLeftArrow;
	public GameObject m_objRightArrow;

	public void init(uint eventId)
	{
		m_eventId = eventId;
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
