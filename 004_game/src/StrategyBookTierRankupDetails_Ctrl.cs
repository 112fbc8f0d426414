/*
 * Fills the panel that shows what a strategy-book tier needs in order to rank up. It shows a title
 * with the current and next rank, the condition text, the required active-strategy count, the
 * required resource, and a met or not-met sprite. init writes the title and then calls
 * initCondition. initCondition looks up the rank-unlock template and hands it to initResource.
 */
using UnityEngine;
using Database;

public class StrategyBookTierRankupDetails_Ctrl : BaseItem
{
    public UILabel m_lbTitle;

    public UILabel m_lbCondition;

    public UILabel m_lbActiveStrategy;

    public UISprite sprIsFinished;

    public RequireResource_Ctrl m_resource_Ctrl;

    public UIGrid m_gridStrategyIcon;

    public GameObject m_btnRankup;

    public void init( uint bookid, uint tierid)
    {
        // strategyBooks is keyed by bookid * 100 + tierid, so book 2, tier 3 reads entry 203.
        uint curRank = Global.character_.strategyBooks[bookid * 100 + tierid].rank;
        uint nextRank = curRank + 1;
        // Text 677 is formatted with both ranks; a tier at rank 3 is shown with 3 and 4.
        m_lbTitle.text = Global.formatText(677, curRank, nextRank);

        initCondition(bookid, tierid);
    }

    public void initCondition( uint bookid, uint tierid)
    {
        uint templateid = Global.character_.getStrategyBookTierRankUpTemplateid(bookid, tierid);
        _strategy_book_tier_rank_unlock sbtrut = Global.getTemplate("strategy_book_tier_rank_unlock", templateid) as _strategy_book_tier_rank_unlock;
        // When no template is found, the labels and the resource control keep their previous
        // contents, but the sprite below is still updated.
        if( sbtrut != null )
        {
            m_lbCondition.text = Global.getText(658);
            m_lbActiveStrategy.text = Global.formatText(676, sbtrut.require_active_strategy);
            initResource( sbtrut );
            
        }

        // The sprite depends only on canStrategyBookTierRankUp, not on whether the template lookup
        // succeeded.
        if (Global.character_.canStrategyBookTierRankUp(bookid, tierid))
        {
            sprIsFinished.spriteName = "zi_yidacheng";
        }
        else
        {
            sprIsFinished.spriteName = "zi_weidacheng";
        }
    }

    public void initResource(_strategy_book_tier_rank_unlock sbtrut)
    {
        // Only the first resource entry of the template is shown, so the list must hold at least
        // one element.
        _strategy_book_tier_rank_unlock_resource sbtrur = sbtrut.m_strategy_book_tier_rank_unlock_resources[0];
        if (sbtrur != null)
        {
            // The resource type is narrowed to a byte for the Treasure constructor, and its two
            // parameters are passed through unchanged.
            Treasure tre = new Treasure((byte)sbtrur.treasure_type, sbtrur.param0, sbtrur.param1 );
            m_resource_Ctrl.init(tre);
        }
    }

    public void initBackGrand(uint bookid, uint tierid, bool isBtnActive)
    {
    }
}
