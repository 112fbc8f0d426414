/*
 * Runs one strategy-book page: the book name, the current tier's unlock and rank-up buttons, five
 * detail popups and three animations. init stores the owning StrategyBookUI, the book id and the
 * UI's current tier, then calls initBook and initTier. Each popup opener activates its object,
 * initializes its control where it has one, and tells StrategyBookUI. The action methods check
 * conditions on Global.character_, then either send a request through StrategyBookUI (0x701,
 * 0x702, 0x703) or show a message box. onUnlock and onRankup update the buttons and play the
 * matching animation.
 */
using UnityEngine;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;
using System.Collections.Generic;
using game.net;

public class StrategyBook_Ctrl : Base_ctrl
{
    public StrategyBookUI m_strategyBookUI;

	/// <summary>
	/// Only book ids 1, 2 and 3 get their own sprites in initBook.
	/// </summary>
	public uint m_bookid;

	/// <summary>
	/// Copied from StrategyBookUI.curTierid in init rather than passed in.
	/// </summary>
	public uint m_tierid;

	public UISprite m_sprBookName;

    public GameObject m_objCatalogue;

    public GameObject m_objStrategys;

	public GameObject m_btnUnlock;

	public GameObject m_lightup;

	public GameObject m_btnRankup;

	public GameObject m_objUnlockBg;

    public GameObject m_objStrategyDetails;

    public GameObject m_objTierUnlockDetails;

    public GameObject m_objTierRankupDetails;

    public GameObject m_objCardDetails;

    public GameObject m_objStrategyAttributeView;

    public StrategyDetails_Ctrl m_strategyDetailCtrl;

    public StrategyBookTierUnlockDetails_Ctrl m_tierUnlockDetailCtrl;

    public StrategyBookTierRankupDetails_Ctrl m_tierRankupDetailCtrl;

    public StrategyCardDetails_Ctrl m_strategyCardDetailCtrl;

    public StrategyAttributeView_Ctrl m_strategyAttributeViewCtrl;

    public UIGrid m_gridCatalogue;

    public UIScrollView m_svStrategys;

    public UIGrid m_gridStrategy;

	[HideInInspector]
	public Dictionary<uint, StrategyBookCatalogue_Ctrl> m_catalogueCtrlDic = new Dictionary<uint, StrategyBookCatalogue_Ctrl>();

	[HideInInspector]
	public Dictionary<uint, StrategyImprove_Ctrl> m_strategyImproveCtrlDic = new Dictionary<uint, StrategyImprove_Ctrl>();

    public GameObject m_objAnimTierUnlock;

    public UISprite m_sprBookTierUnlock;

    public GameObject m_objAnimTierRankup;

    public UISprite m_sprBookTierRankup;

    public GameObject m_objAnimStrategyUnlock;

    public UITexture m_texAnimStrategyIcon;

    public void init(StrategyBookUI _ui, uint bookid )
    {
        m_strategyBookUI = _ui;
        m_bookid = bookid;
        // The tier is taken from the UI, so the UI's current tier must be set before init is
        // called.
        m_tierid = m_strategyBookUI.curTierid;

		initBook ();
		initTier ();
    }

    public void initBook()
    {
        // Any other book id leaves the name and bar sprites unchanged. For each book, the
        // tier-unlock and rank-up animations share the same bar sprite.
        if (m_bookid == 1)
        {
            m_sprBookName.spriteName = "zi_sunzibingfa";
            m_sprBookTierUnlock.spriteName = m_sprBookTierRankup.spriteName = "book_bar6";
        }
        else if (m_bookid == 2)
        {
            m_sprBookName.spriteName = "zi_wuzibingfa";
            m_sprBookTierUnlock.spriteName = m_sprBookTierRankup.spriteName = "book_bar7";
        }
        else if (m_bookid == 3)
        {
            m_sprBookName.spriteName = "zi_liutaobingfa";
            m_sprBookTierUnlock.spriteName = m_sprBookTierRankup.spriteName = "book_bar8";
        }

        // All three animations start hidden and appear only when a play method activates them.
        m_objAnimTierUnlock.SetActive(false);
        m_objAnimTierRankup.SetActive(false);
        m_objAnimStrategyUnlock.SetActive(false);
    }

    public void initTier()
    {
        // A tier counts as unlocked when strategyBooks holds its calcStrategyBookId key. At
        // maximum rank, the rank-up button and its background are hidden.
        if (Global.character_.strategyBooks.ContainsKey(Global.character_.calcStrategyBookId(m_bookid, m_tierid)))
        {
            m_btnUnlock.SetActive(false);

            if (Global.character_.isStrategyBookTierMaxRank(m_bookid, m_tierid))
            {
                m_btnRankup.SetActive(false);
                m_objUnlockBg.SetActive(false);
            }
            else
            {
                m_btnRankup.SetActive(true);
                m_objUnlockBg.SetActive(true);
            }
        }
        else
        {
            // For a locked tier, the unlock button is shown, and the light is on only when the
            // UI's current strategy belongs to this book and tier. A strategy template with book 2
            // and tier 3 lights book 2, tier 3.
            m_btnUnlock.SetActive(true);

            bool isLightUp = false;
            if (m_strategyBookUI.curStrategyid != 0)
            {
                _strategy_template st = Global.getTemplate("strategy_template", m_strategyBookUI.curStrategyid) as _strategy_template;
                if (st != null)
                {
                    if ((st.book == m_bookid) && (st.tier == m_tierid))
                    {
                        isLightUp = true;
                    }
                }
            }
            m_lightup.SetActive(isLightUp);
            m_btnRankup.SetActive(false);
            m_objUnlockBg.SetActive(false);
        }
    }

    public void onUnlock()
    {
		// After an unlock, the rank-up button and background are shown without checking for
		// maximum rank.
		m_btnUnlock.SetActive (false);
		m_btnRankup.SetActive (true);
		m_objUnlockBg.SetActive (true);

        playUnlockAnim();
    }

    public void onRankup()
    {
		// The buttons are hidden only once maximum rank is reached, and the rank-up animation
		// plays in both cases.
		if (Global.character_.isStrategyBookTierMaxRank (m_bookid, m_tierid))
        {
			m_btnRankup.SetActive( false );
			m_objUnlockBg.SetActive( false );
		}
        playRankupAnim();
    }

    /// <summary>
    /// The tweens are reset before PlayForward, so replaying starts from the beginning.
    /// DontRequireReceiver lets children without these handlers ignore the messages.
    /// </summary>
    public void playUnlockAnim()
    {
        m_objAnimTierUnlock.SetActive(true);
        m_objAnimTierUnlock.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        m_objAnimTierUnlock.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
    }

    public void playRankupAnim()
    {
        m_objAnimTierRankup.SetActive(true);
        m_objAnimTierRankup.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        m_objAnimTierRankup.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
    }

    public void playStrategyUnlockAnim()
    {
        m_objAnimStrategyUnlock.SetActive(true);
        m_objAnimStrategyUnlock.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        m_objAnimStrategyUnlock.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>
    /// Hides this page and reloads the book selection UI.
    /// </summary>
    public void Return()
    {
        Hide();
        UIManager.getUI<StrategyBookSelectUI>().MyLoading();
    }

    public void registerDelegate()
    {
        // The delegate is static on StrategyImprove_Ctrl, so every strategy entry's openDetail
        // calls back into whichever page registered last.
        StrategyImprove_Ctrl.setOpenDetailDel(new StrategyImprove_Ctrl.delOpenDetail(openStrategyDetail));
    }

    public void openStrategyDetail(uint strategyid, Texture strategyicon)
    {
        // Details are refused, with message 735, while the strategy's tier is still locked.
        if (!Global.character_.strategyBooks.ContainsKey(Global.character_.calcStrategyBookId(m_bookid, m_tierid)))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(735), null);
            return;
        }
        m_objStrategyDetails.SetActive(true);
        m_strategyBookUI.openStrategyUnlockDetail(strategyid);
        m_strategyDetailCtrl.init(strategyid, strategyicon);
        // StrategyDetails_Ctrl keeps these callbacks in static fields, so they are rebound each
        // time the popup opens to send its Unlock, card and attribute buttons to this page.
        m_strategyDetailCtrl.setUnlockDel(new StrategyDetails_Ctrl.delUnlock(strategyUnlock));
        m_strategyDetailCtrl.setOpenCardDetailDel(new StrategyDetails_Ctrl.delOpenCardDetail(openStrategyCardDetail));
        m_strategyDetailCtrl.setOpenAttributeViewDel(new StrategyDetails_Ctrl.delAttributeView(openStrategyAttributeView));
    }

    public void closeStrategyDetail()
    {
        m_objStrategyDetails.SetActive(false);
    }

    public void openStrategyBookTierUnlockDetail()
    {
        m_objTierUnlockDetails.SetActive(true);
        m_tierUnlockDetailCtrl.init(m_bookid, m_tierid);
        m_strategyBookUI.openStrategyBookTierUnlockDetail(m_bookid,m_tierid);
    }

    public void closeStrategyBookTierUnlockDetail()
    {
        m_objTierUnlockDetails.SetActive(false);
    }

    public void openStrategyBookTierRankupDetail()
    {
        m_objTierRankupDetails.SetActive(true);
        // The panel is filled before the UI is told it has opened.
        m_tierRankupDetailCtrl.init(m_bookid, m_tierid);
        m_strategyBookUI.openStrategyBookTierRankupDetail(m_bookid, m_tierid);
    }

    public void closeStrategyBookTierRankupDetail()
    {
        m_objTierRankupDetails.SetActive(false);
    }

    public void openStrategyCardDetail(uint strategyid)
    {
        m_objCardDetails.SetActive(true);
        m_strategyBookUI.openStrategyCardDetail(strategyid);
    }

    public void closeStrategyCardDetail()
    {
        m_objCardDetails.SetActive(false);
    }

    public void openStrategyAttributeView( uint strategyid )
    {
        m_objStrategyAttributeView.SetActive(true);
        // The attribute view gets both the strategy's current rank and its maximum rank.
        m_strategyAttributeViewCtrl.init(Global.character_.getStrategyRank(strategyid), Global.character_.getStrategyMaxRank(strategyid));
        m_strategyBookUI.openStrategyAttributeView(strategyid);
    }

    public void closeStrategyAttributeView()
    {
        m_objStrategyAttributeView.SetActive(false);

    }
    public void strategyUnlock(uint strategyid)
    {
        // A request is sent only when the resources suffice; otherwise message 708 is shown.
        if (Global.character_.checkStrategyUnlockResource(strategyid))
        {
            m_strategyBookUI.cs_strategy_unlock_0x701(strategyid);
        }
        else
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(708), null);
        }
    }

    public void strategyBookTierUnlock()
    {
        // When the unlock condition is not met, message 707 is shown, and it takes precedence over
        // the resource message 708. The last branch is reached only when the condition holds but
        // resources are short.
        if (  Global.character_.canStrategyBookTierUnlock(m_bookid, m_tierid)&& Global.character_.checkStrategyBookTierUnlockResource(m_bookid, m_tierid))
        {
            m_strategyBookUI.cs_strategy_book_tier_unlock_0x702(m_bookid, m_tierid);
        }
        else if (!Global.character_.canStrategyBookTierUnlock(m_bookid, m_tierid))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(707), null);
        }
        else if( !Global.character_.checkStrategyBookTierUnlockResource(m_bookid, m_tierid) )
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(708), null);
        }
    }

    public void strategyBookTierRankup()
    {
        // The same order applies to rank-up: message 707 for an unmet condition, then 708 for
        // missing resources, and only otherwise is request 0x703 sent.
        if (!Global.character_.canStrategyBookTierRankUp(m_bookid, m_tierid))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(707), null);
        }
        else if (!Global.character_.checkStrategyBookTierRankUpResource(m_bookid, m_tierid))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(708), null);
        }
        else
        {
            m_strategyBookUI.cs_strategy_book_tier_rankup_0x703(m_bookid, m_tierid);
        }
    }
}
