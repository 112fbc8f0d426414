/*
 * Holds the widgets of an awaken detail item and two static callbacks, one for unlock and one for
 * rank-up, each taking a card id. initCondition fills requirement texts 865 and 866 with "0" for
 * star, advance and level. initResource hides every rank-up resource slot. Because the callback
 * fields are static, a setter called on any instance replaces the handler for every instance.
 */
using UnityEngine;
using System.Collections.Generic;
public class CardAwakenDetail_Ctrl : BaseItem
{
	public Database.Card m_card;
	public UITexture m_texSpecIcon;
	public UILabel m_lbName;
	public UILabel m_lbRank;
	public UILabel m_lbDesc;
	public UILabel m_lbRequiredLevel;
	public UILabel m_lbRequiredStarAndAdvanced;
	public UIButton m_btnUnlock;
	public UIButton m_btnRankup;

	public List<GameObject> m_objRankupResources = new List<GameObject>();
	public List<UILabel> m_lbRankupResources = new List<UILabel>();
	public List<UITexture> m_texRankupResources = new List<UITexture>();

	public void Init()
	{
	}
	public void initCondition()
	{
		string card_star = "0";
		string card_advanced = "0";
		string card_level = "0";
		m_lbRequiredStarAndAdvanced.text = Global.formatText(865, card_star, card_advanced);
		m_lbRequiredLevel.text = Global.formatText(866, card_level);
	}
	public void initResource()
	{
		foreach (GameObject p in m_objRankupResources)
		{
			p.SetActive(false);
		}
	}
	public void initButton()
	{
	}

	//branch UnlockBtn
	public delegate void delAwakenUnlock(uint cardid);
	public static delAwakenUnlock delegateAwakenUnlock = null;
	public void setAwakenUnlock(delAwakenUnlock func)
	{
		delegateAwakenUnlock = func;
	}
	public void AwakenUnlock()
	{
	}

	//branch RankupBtn
	public delegate void delAwakenRankup(uint cardid);
	public static delAwakenRankup delegateAwakenRankup = null;
	public void setAwakenRankup(delAwakenRankup func)
	{
		delegateAwakenRankup = func;
	}
	public void AwakenRankup()
	{
	}
}
