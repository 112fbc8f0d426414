using UnityEngine;
using Database;

/// <summary>
/// One adviser seat of a team: the adviser's card, or the add key when empty, or the lock when the
/// character has not opened it. A click hands the seat to the registered handler; a click on the
/// star bar asks for the adviser's speciality detail.
/// </summary>
public class AdviserShow_Ctrl : TeamSelectBottom_Ctrl
{
	public enum Vassalage
	{
		kInTeamSelect,
		kInTeamShow,
	}

	public delegate void delOnClick(int adviserIndex, int teamIndex);
	public delegate void delStarBarClick(Card card);

	private static delOnClick delegateOC = null;
	private static delStarBarClick delegateStarBar = null;

	public static void setDel(delOnClick func)
	{
		delegateOC = func;
	}

	public static void setStarBarDel(delStarBarClick func)
	{
		delegateStarBar = func;
	}

	public Vassalage m_vassalage = Vassalage.kInTeamSelect;
	public int m_adviserIndex;
	public int m_adviserTeamIndex;
	public bool m_bInit;
	public UITexture m_roleMakeTex;
	public UIWidget m_wdStars;
	public GameObject m_objAddKey;
	public UISprite m_spriteLock;

	public void Init(BaseUI ui, Card _card)
	{
		card = _card;
		m_bInit = card != null;
		m_spriteLock.gameObject.SetActive(false);
		m_objAddKey.SetActive(card == null);
		m_wdCard.gameObject.SetActive(card != null);
		if (card != null)
		{
			m_roleMakeTex.mainTexture = ui.LoadTexture(card.icon);
			SetShowComponent();
		}
	}

	public void InitLock()
	{
		card = null;
		m_bInit = false;
		m_spriteLock.gameObject.SetActive(true);
		m_objAddKey.SetActive(false);
		m_wdCard.gameObject.SetActive(false);
	}

	public void SetShowComponent()
	{
		if (card == null)
		{
			hideStarsAndRoleLabel();
			return;
		}
		m_lbStars.text = string.Empty;
		for (int i = 0; i < card.star; i++)
		{
			m_lbStars.text += "star";
		}
		m_lbStars.gameObject.SetActive(true);
		m_lbRoleLabel.text = "lv." + card.level;
		m_lbRoleLabel.gameObject.SetActive(true);
		if (m_wdStars != null)
		{
			m_wdStars.gameObject.SetActive(true);
		}
	}

	public void hideStarsAndRoleLabel()
	{
		m_lbStars.text = string.Empty;
		if (m_wdStars != null)
		{
			m_wdStars.gameObject.SetActive(false);
		}
		if (m_lbRoleLabel != null)
		{
			m_lbRoleLabel.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Takes the latest copy of the card from the character's collection and redraws it.
	/// </summary>
	public void UpdateMyselfFromInTeamView()
	{
		if (card != null && Global.character_.cards.ContainsKey(card.id))
		{
			card = Global.character_.cards[card.id];
		}
		SetShowComponent();
	}

	public void OnClick()
	{
		if (m_spriteLock.gameObject.activeSelf)
			return;
		if (delegateOC != null)
		{
			delegateOC(m_adviserIndex, m_adviserTeamIndex);
		}
	}

	public void OnClickStarBar()
	{
		if (card != null && delegateStarBar != null)
		{
			delegateStarBar(card);
		}
	}
}
