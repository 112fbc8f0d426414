/*
 * Shows the awaken rank a card would reach next and that rank's stat boosts; Sure closes the panel
 * before handing on to CardAwaken_Ctrl.CardAwakenFinalSure.
 */
using UnityEngine;
using Database;

/// <summary>
/// Confirmation of an awaken rank up: the boosts of the next rank; Sure hands on to the awaken
/// screen's own checks.
/// </summary>
public class AwakenRankUpDetail_Ctrl : MonoBehaviour
{
	public CardAwaken_Ctrl m_cardAwakenCtrl;
	public UILabel m_lbRank;
	public UILabel m_lbHpBoost;
	public UILabel m_lbAttackBoost;
	public UILabel m_lbDefenceBoost;
	public UILabel m_lbNirvanaBoost;
	public UILabel m_lbProtectionBoost;

	public void OpenMyselfAndInit(Card card)
	{
		gameObject.SetActive(true);
		int rank = 1;
		// Awaken ranks are kept per card template, so a stored rank of 2 shows 3, and a template
		// with no record shows 1.
		if (Global.character_.card_awakens.ContainsKey(card.idcard_template))
		{
			rank = Global.character_.card_awakens[card.idcard_template].rank + 1;
		}
		m_lbRank.text = rank.ToString();
		_awaken_rankup_boost boost = card.cardAwakenData.GetAwakenBoost(rank);
		// With no boost row for that rank, the labels keep their earlier text.
		if (boost != null)
		{
			m_lbHpBoost.text = "+" + boost.hp_boost;
			m_lbAttackBoost.text = "+" + boost.attack_boost;
			m_lbDefenceBoost.text = "+" + boost.defence_boost;
			m_lbNirvanaBoost.text = "+" + boost.nirvana_boost;
			m_lbProtectionBoost.text = "+" + boost.protection_boost;
		}
	}

	public void Sure()
	{
		gameObject.SetActive(false);
		m_cardAwakenCtrl.CardAwakenFinalSure();
	}

	public void Close()
	{
		gameObject.SetActive(false);
	}
}
