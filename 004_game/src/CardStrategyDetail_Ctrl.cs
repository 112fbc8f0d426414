/*
 * Fills a detail panel for one card strategy. init sets the name, rank and effect, then chooses a
 * layout by status. Active shows a compact panel with a book button. Qualified or can-unlock shows
 * the lock with either an unlock button or a go-to-book button. Unqualified shows a checklist of
 * card requirements. The unlock and book buttons send their data through static delegates, so
 * every instance uses the last handler registered.
 */
using UnityEngine;

public class CardStrategyDetail_Ctrl : BaseItem
{
	public delegate void delUnlock(Database.Card.StrategyData data);

	public delegate void delGotoStrategyBookUI(uint bookid, uint tierid, uint strategyid);

	public Database.Card.StrategyData m_strategyData;

	public Database.Card m_card;

	private Database._strategy_attribute attribute;

	public UITexture m_texIcon;

	public UILabel m_lbName;

	public UILabel m_lbRank;

	public UISprite m_sprLock;

	public UILabel m_lbEffect;

	public UILabel m_lbSpecDesc;

	public GameObject m_objCondition;

	public UILabel m_lbConditionLevel;

	public UILabel m_lbConditionStar;

	public UILabel m_lbConditionAdvanced;

	public UILabel m_lbLevel;

	public UILabel m_lbStar;

	public UILabel m_lbAdvance;

	public UISprite m_sprIsLevelReached;

	public UISprite m_sprIsStarReached;

	public UISprite m_sprIsAdvancedReached;

	public UILabel m_lbTitle;

	public UILabel m_lbDesc;

	public GameObject m_objResource;

	public UIGrid m_gridResource;

	public UILabel m_lbResourceDesc;

	public GameObject m_btnUnlock;

	public GameObject m_btnGotoStrategyBook;

	public GameObject m_btnGotoStrategyBook2;

	public UIWidget m_widget;

	public UISprite m_sprTotalDi;

	public UISprite m_sprJiantou;

	/// <summary>
	/// Static, though set through instance methods, so every panel shares the most recent handler.
	/// </summary>
	public static delUnlock delegateU = null;

	public static delGotoStrategyBookUI delegateGSBU;

	public void init(Database.Card card, Database.Card.StrategyData data, Texture strategyicon)
	{
		m_strategyData = data;
		m_card = card;
		m_texIcon.mainTexture = strategyicon;
		m_lbName.text = data.m_strategy.name;
		m_lbRank.text = Global.formatText(644u, new object[] { Global.character_.getStrategyRank(m_strategyData.m_strategy.id) });
		initTable();
		// Applies the tall default layout (356×539, y 118, arrow shown). Only kActive shrinks it
		// below, and the other statuses keep it.
		m_sprJiantou.gameObject.SetActive(true);
		m_sprTotalDi.SetDimensions(356, 539);
		m_widget.transform.localPosition = new Vector3(0f, 118f, 0f);
		m_btnGotoStrategyBook2.SetActive(false);
		if (data.m_status == Database.Card.StrategyData.StrategyStatus.kActive)
		{
			m_sprJiantou.gameObject.SetActive(false);
			m_sprTotalDi.SetDimensions(356, 350);
			m_widget.transform.localPosition = new Vector3(0f, 25f, 0f);
			m_btnGotoStrategyBook2.SetActive(true);
			m_sprLock.gameObject.SetActive(false);
			m_objCondition.SetActive(false);
			m_objResource.SetActive(false);
			m_btnUnlock.SetActive(false);
			m_btnGotoStrategyBook.SetActive(false);
		}
		else if (data.m_status == Database.Card.StrategyData.StrategyStatus.kQualified || data.m_status == Database.Card.StrategyData.StrategyStatus.kCanUnlock)
		{
			m_sprLock.gameObject.SetActive(true);
			m_objCondition.SetActive(false);
			m_objResource.SetActive(true);
			initResource();
			// Offers direct unlock only if the character's strategys already holds this strategy
			// id; otherwise the player is sent to the strategy book.
			if (Global.character_.strategys.ContainsKey(m_strategyData.m_strategy.id))
			{
				m_btnUnlock.SetActive(true);
				m_btnGotoStrategyBook.SetActive(false);
			}
			else
			{
				m_btnUnlock.SetActive(false);
				m_btnGotoStrategyBook.SetActive(true);
			}
		}
		else if (data.m_status == Database.Card.StrategyData.StrategyStatus.kUnqualified)
		{
			m_sprLock.gameObject.SetActive(true);
			m_objCondition.SetActive(true);
			m_objResource.SetActive(false);
			m_btnUnlock.SetActive(false);
			m_btnGotoStrategyBook.SetActive(false);
			initCondition();
		}
	}

	public void initTable()
	{
		// If no current attribute exists, the effect text is empty and the spec label keeps its
		// earlier visibility.
		attribute = Global.character_.getStrategyCurAttribute(m_strategyData.m_strategy.id);
		string text = string.Empty;
		if (attribute != null)
		{
			text = Global.character_.getStrategyCurAttributeEffect(attribute);
			// spec 0 means the attribute has no speciality to describe.
			if (attribute.spec != 0)
			{
				Database._speciality databaseObject = Global.getTemplate("speciality", attribute.spec) as Database._speciality;
				m_lbSpecDesc.gameObject.SetActive(true);
				m_lbSpecDesc.text = databaseObject.desc;
			}
			else
			{
				m_lbSpecDesc.gameObject.SetActive(false);
			}
		}
		m_lbEffect.gameObject.SetActive(true);
		m_lbEffect.text = text;
	}

	public void initCondition()
	{
		m_lbTitle.text = Global.getText(685u);
		m_lbDesc.text = Global.getText(686u);
		// If no template is found, the condition labels and marks keep their previous content.
		Database._card_strategy cardStrategyTemplate = m_card.getStrategyTemplate(m_strategyData.m_strategy.id);
		if (cardStrategyTemplate != null)
		{
			m_lbConditionLevel.text = Global.getText(670u);
			m_lbConditionStar.text = Global.getText(671u);
			m_lbConditionAdvanced.text = Global.getText(672u);
			m_lbLevel.text = Global.formatText(1403u, new object[] { cardStrategyTemplate.require_card_level });
			m_lbStar.text = Global.formatText(683u, new object[] { cardStrategyTemplate.require_card_star });
			m_lbAdvance.text = Global.formatText(684u, new object[] { cardStrategyTemplate.require_card_advance });
			if (m_card != null)
			{
				if (m_card.level >= cardStrategyTemplate.require_card_level)
				{
					m_sprIsLevelReached.spriteName = "zi_yidacheng";
				}
				else
				{
					m_sprIsLevelReached.spriteName = "zi_weidacheng";
				}
				if (m_card.star >= cardStrategyTemplate.require_card_star)
				{
					m_sprIsStarReached.spriteName = "zi_yidacheng";
				}
				else
				{
					m_sprIsStarReached.spriteName = "zi_weidacheng";
				}
				// The advance requirement also counts as met when the card's star is above the
				// required star. For example, with star 3 and advance 2 required, a card at star 4
				// and advance 0 passes.
				if (m_card.advanced >= cardStrategyTemplate.require_card_advance || m_card.star > cardStrategyTemplate.require_card_star)
				{
					m_sprIsAdvancedReached.spriteName = "zi_yidacheng";
				}
				else
				{
					m_sprIsAdvancedReached.spriteName = "zi_weidacheng";
				}
			}
		}
	}

	public void initResource()
	{
	}

	public void setUnlockDel(delUnlock func)
	{
		delegateU = func;
	}

	public void unlock()
	{
		if (delegateU != null)
		{
			delegateU(m_strategyData);
		}
	}

	public void setGotoStrategyBookUIDel(delGotoStrategyBookUI func)
	{
		delegateGSBU = func;
	}

	/// <summary>
	/// Sends the strategy's book, tier and id so the book screen can open on this entry.
	/// </summary>
	public void gotoStrategyBookUI()
	{
		if (delegateGSBU != null)
		{
			delegateGSBU(m_strategyData.m_strategy.book, m_strategyData.m_strategy.tier, m_strategyData.m_strategy.id);
		}
	}
}
