/*
 * Marks whether the player owns a card of a given template, and whether any such card has the
 * given strategy active.
 */
using UnityEngine;
using Database;

public class StrategyCardStatus_Ctrl : BaseItem
{
    public UISprite m_sprUnlock;

    public GameObject m_objNoThisCard;

    public void init( uint strategyid, uint cardTemplateid)
    {
        m_objNoThisCard.SetActive(true);
        m_sprUnlock.gameObject.SetActive(false);
        // Every card is scanned. Any card with the template hides the "no card" object, and the
        // loop stops at the first one whose strategy status is kActive.
        foreach (var card in Global.character_.cards.Values)
        {
            if (card.idcard_template == cardTemplateid)
            {
                m_objNoThisCard.SetActive(false);
                var strategyData = card.getStrategyData(strategyid);
                if (strategyData != null && strategyData.m_status == Card.StrategyData.StrategyStatus.kActive)
                {
                    m_sprUnlock.gameObject.SetActive(true);
                    break;
                }
            }
        }
    }
}
