/*
 * Binds one quest row in a material's source list. Clicking the row hands its quest id to a static
 * handler, so every instance uses whichever handler setDel stored last.
 */
using UnityEngine;

/// <summary>
/// Material detail_widget_ctrl.
/// 弹卡片界面时材料按钮的绑定模板
/// </summary>
public class MaterialDetailWidget_Ctrl : MonoBehaviour
{
	public UISprite m_sprIcon;
	public UILabel m_lbQuestDesc;
	public UILabel m_lbQuestName;
	public UILabel m_lbLevel;
	public UILabel m_lbRemain;

	public Database.Quest quest;

	public static DelOnClick delTouch = null;
	public static void setDel(DelOnClick func)
	{
		delTouch = func;
	}

	public void OnClick()
	{
		delTouch(quest.idquest);
	}

	public delegate void DelOnClick(uint questId);
}
