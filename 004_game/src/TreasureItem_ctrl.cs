using UnityEngine;

/// <summary>
/// One reward or drop icon: the face or icon texture, the count and the "got" mark. A click opens
/// the item's tooltip.
/// </summary>
public class TreasureItem_ctrl : MonoBehaviour
{
	public Database.Treasure data;
	public UITexture texFace;
	public UITexture texIcon;
	public UILabel lblCount;
	public UILabel lblName;
	public GameObject m_objGot;
	public Database.Quest quest;

	public void Init(BaseUI ui, Database.Treasure d)
	{
		Init(ui, d, true, 0, null);
	}

	public void Init(BaseUI ui, Database.Treasure d, Database.Quest q)
	{
		Init(ui, d, true, 0, q);
	}

	public void Init(BaseUI ui, Database.Treasure d, bool showCount, int uv_idx, Database.Quest q)
	{
		data = d;
		quest = q;
		if (lblName != null)
		{
			lblName.text = d.m_name;
		}
		if (lblCount != null)
		{
			lblCount.gameObject.SetActive(showCount && d.m_count > 1);
			lblCount.text = "x" + d.m_count;
		}
		if (m_objGot != null)
		{
			m_objGot.SetActive(d.got);
		}
		MakeTexture(ui, uv_idx);
	}

	public void MakeTexture(BaseUI ui, int uv_idx)
	{
		data.SetFaceIcon(ui, texFace, texIcon, uv_idx);
	}

	public void OnClick()
	{
		if (data != null)
		{
			UIManager.getUI<TooltipUI>().MyLoading(data, null, false);
		}
	}
}
