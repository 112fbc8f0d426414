/*
 * Fills the panel that shows what is needed to unlock a strategy-book tier. The title shows the
 * tier number. There are two conditions, the previous tier reaching a required rank and a campaign
 * being finished, and each gets a met or not-met sprite. The template id comes from
 * calcStrategyBookId. When no template exists, nothing after the title is changed.
 */
using UnityEngine;
using Database;

public class StrategyBookTierUnlockDetails_Ctrl : BaseItem
{
    public UILabel m_lbTitle;

    public UILabel m_lbCondition1;

    public UILabel m_lbpreviousTierRank;

    public UISprite sprIsFinished1;

    public UILabel m_lbCondition2;

    public UILabel m_lbpve;

    public UISprite sprIsFinished2;

    public GameObject m_objCondition;

    public UIGrid m_gridResource;

    public void init( uint bookid, uint tierid)
    {
        m_lbTitle.text = Global.formatText(679, tierid);

        initCondition(bookid, tierid);
    }

    public void initCondition(uint bookid, uint tierid)
    {
        uint templateid = Global.character_.calcStrategyBookId(bookid, tierid);
        _strategy_book_tier_unlock sbtu = Global.getTemplate("strategy_book_tier_unlock", templateid) as _strategy_book_tier_unlock;
        if (sbtu == null)
        {
            // Returning here leaves the condition labels and both sprites as they were from the
            // last tier shown.
            return;
        }
        m_lbCondition1.text = Global.getText(660);
        m_lbpreviousTierRank.text = Global.formatText(1405, sbtu.require_previous_tier_rank);

        // The campaign labels are set only when the campaign template exists, but the second
        // sprite is still decided below from the character's campaign record.
        _campaign c = Global.getTemplate("campaign", sbtu.require_campaign) as _campaign;
        if (c != null)
        {
            m_lbCondition2.text = Global.getText(659);
            m_lbpve.text = Global.formatText(1404, c.name);
        }
        
        // The rank checked is that of the tier before this one; unlocking tier 3 compares tier 2's
        // rank with require_previous_tier_rank.
        if (Global.character_.getStrategyBookTierRank(bookid, tierid - 1) >= sbtu.require_previous_tier_rank)
        {
            sprIsFinished1.spriteName = "zi_yidacheng";
        }
        else
        {
            sprIsFinished1.spriteName = "zi_weidacheng";
        }

        // A campaign the character has no record of counts as not finished, and the ContainsKey
        // check keeps the indexer below from reading a missing key.
        if (!Global.character_.campaigns.ContainsKey(sbtu.require_campaign))
        {
             sprIsFinished2.spriteName = "zi_weidacheng";
        }
        else if (!Global.character_.campaigns[sbtu.require_campaign].finished)
        {
            sprIsFinished2.spriteName = "zi_weidacheng";
        }
        else
        {
            sprIsFinished2.spriteName = "zi_yidacheng";
        }
    }

    public void initResource( uint bookid, uint tierid )
    {
    }
}
