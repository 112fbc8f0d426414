/*
 * Popup for one strategy speciality. InitStrategyPlayerSpecial fills the labels and icon and
 * stores the callbacks without showing anything. OpenMyself activates the object, restarts the
 * tween and then calls the open callback. HideMyself calls the close callback before deactivating.
 */
using UnityEngine;

public class SimpleTooltip_Ctrl : MonoBehaviour
{
	public delegate void delOpen();

	public delegate void delClose();

	public UISprite m_sprMain;

	public UITexture m_texMain;

	public UILabel m_lbDesc;

	public UILabel m_lbName;

	public UILabel m_lbRightTop;

	public TweenResetPlay trpPlay;

	public delOpen delegateOpen;

	public delClose delegateClose;

	public void HideMyself()
	{
		if (delegateClose != null)
		{
			delegateClose();
		}
		base.gameObject.SetActive(false);
	}

	public void InitStrategyPlayerSpecial(Database.StrategySpecial tempSpec, delOpen funcOpen, delClose funcClose)
	{
		Database._speciality template = tempSpec.template;
		// The description is the template text followed by text 733 formatted with the count.
		m_lbDesc.text = template.desc + Global.formatText(733u, tempSpec.count);
		m_lbName.text = template.name;
		m_sprMain.spriteName = "Enemy_icon2";
		m_lbRightTop.text = Global.getText(714u);
		delegateOpen = funcOpen;
		delegateClose = funcClose;
	}

	public void OpenMyself()
	{
		base.gameObject.SetActive(true);
		trpPlay.Init();
		trpPlay.ResetAndPlayForward();
		if (delegateOpen != null)
		{
			delegateOpen();
		}
	}
}
