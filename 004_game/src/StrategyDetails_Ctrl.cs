/*
 * Fills a strategy's detail popup. It picks a rank to display and one of two layouts, depending on
 * whether the strategy is owned, its tier is locked, or it can be unlocked, and then passes these
 * to the attribute detail control. Three static delegates route the Unlock, card-detail and
 * attribute-view buttons, with the stored m_strategyId, to whichever object set them last.
 */
using UnityEngine;
using Database;
using System;
public class StrategyDetails_Ctrl : BaseItem
{
    /// <summary>
    /// Set by init and passed to every delegate call.
    /// </summary>
    public UInt32 m_strategyId;

    public GameObject m_objContainer;

    public GameObject m_objAttributeDetail;

    public StrategyAttributeDetail_Ctrl m_attributeDetail_Ctrl;
    
    public UISprite m_sprTotalDi;

    public UISprite m_sprJiantou;

    public GameObject m_objResource;

    public UIGrid m_gridResource;

    public GameObject m_btnOpenAttributeView;

    public GameObject[] m_objAttributes;

    public UILabel[] m_lbAttributes;

    public UILabel[] m_lbUnlockLevels;

    public void init(uint strategyid, Texture strategyicon)
    {
        m_strategyId = strategyid;
        _strategy_template st = Global.getTemplate("strategy_template", strategyid) as _strategy_template;
        if (st != null)
        {
            // The attribute-view button is hidden when the strategy's tier is at maximum rank.
            if (Global.character_.isStrategyBookTierMaxRank(st.book, st.tier))
            {
                m_btnOpenAttributeView.SetActive(false);
            }
            else
            {
                m_btnOpenAttributeView.SetActive(true);
            }
        }
        uint displayRank = 0;
        // For an owned strategy, its own rank is shown in the narrow layout, 310 wide, with no
        // arrow and no resource panel.
        if (Global.character_.strategys.ContainsKey(m_strategyId))
        {
            displayRank = Global.character_.getStrategyRank(m_strategyId);

            m_objContainer.transform.transform.localPosition = new Vector3(194, 44, 0);
            m_sprTotalDi.transform.localPosition = new Vector3(-163, 0, 0);
            m_sprTotalDi.SetDimensions(310, 305);
            m_sprJiantou.gameObject.SetActive(false);
            m_objResource.SetActive(false);
        }
        else if (!Global.character_.strategyBooks.ContainsKey(Global.character_.calcStrategyBookId(st.book, st.tier)))
        {
            // When the tier is locked, rank 1 is previewed in the same narrow layout.
            displayRank = 1;

            m_objContainer.transform.transform.localPosition = new Vector3(194, 44, 0);
            m_sprTotalDi.transform.localPosition = new Vector3(-163, 0, 0);
            m_sprTotalDi.SetDimensions(310, 305);
            m_sprJiantou.gameObject.SetActive(false);
            m_objResource.SetActive(false);
        }
        else
        {
            // When the tier is unlocked but the strategy is not owned, the tier's rank is shown.
            // The wide 636 layout adds the arrow and the resource panel.
            displayRank = Global.character_.getStrategyBookTierRank(st.book, st.tier) ;

            m_objContainer.transform.transform.localPosition = new Vector3(39, 44, 0);
            m_sprTotalDi.transform.localPosition = new Vector3(0, 0, 0);
            m_sprTotalDi.SetDimensions(636, 305);
            m_sprJiantou.gameObject.SetActive(true);
            m_objResource.SetActive(true);
        }

        // The attribute detail sits at the same position in all three layouts.
        m_objAttributeDetail.transform.localPosition = new Vector3(-163, 2, 0);
        m_attributeDetail_Ctrl.init(strategyid, displayRank, strategyicon, true );
    }

    public void initResource( uint strategyid )
    {
    }
    /// <summary>
    /// Static, so it is shared by every instance, and setUnlockDel replaces it each time.
    /// </summary>
    public static delUnlock delegateU = null;
    public delegate void delUnlock(uint strategyid);
    public void setUnlockDel(delUnlock func)
    {
        delegateU = func;
    }
    public void unlock()
    {
        // Does nothing until a handler has been set.
        if (delegateU != null)
        {
            delegateU(m_strategyId);
        }
    }

    public delegate void delOpenCardDetail( uint strategyid );
    public static delOpenCardDetail delegateOCD;
    public void setOpenCardDetailDel( delOpenCardDetail func )
    {
        delegateOCD = func;
    }

    public void OpenCardDetail()
    {
        if (delegateOCD != null)
        {
            delegateOCD(m_strategyId);
        }
    }

    public delegate void delAttributeView(uint strategyid);
    public static delAttributeView delegateOAV;
    public void setOpenAttributeViewDel(delAttributeView func)
    {
        delegateOAV = func;
    }
    public void openAttributeView()
    {
        if (delegateOAV != null)
        {
            delegateOAV(m_strategyId);
        }
    }
}
