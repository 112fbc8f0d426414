/*
 * Shows how many of a card's strategies are active against its total, and plays the unlock
 * animation. init picks between the ribbon and the coming-soon sprite and hides the animation
 * object; playCardStrategyUnlockAnim shows that object again and restarts its tweens.
 */
using System.Collections.Generic;
using UnityEngine;

public class CardRoleStrategyDetails_Ctrl : BaseItem 
{
    public UIScrollView m_svStrategyBooks;
    public UILabel m_lbActiveStrategy;
    public UILabel m_lbAllStrategy;
    public GameObject m_objPiaodai;
    public UISprite m_sprComingSoon;
    public UIGrid m_gridStrategyBook;
    public GameObject m_objAnimCardStrategyUnlock;
    public UITexture m_texAnimStrategyIcon;

    [HideInInspector]
    public Dictionary<uint, CardStrategyBookImprove_Ctrl> m_strategyBookDic = new Dictionary<uint, CardStrategyBookImprove_Ctrl>();

    [HideInInspector]
    public Dictionary<uint, CardStrategyImprove_Ctrl> m_strategyDic = new Dictionary<uint, CardStrategyImprove_Ctrl>();
	
	public void init(Database.Card card)
    {
        // Total and active counts go in two labels, so 2 active of 5 reads "2" and "/5".
        m_lbAllStrategy.text = "/" + card.m_strategyDataDic.Count.ToString();
        if (card.m_strategyDataDic.Count != 0)
        {
            int count = 0;
            foreach(var val in card.m_strategyDataDic.Values)
            {
                if (val.m_status == Database.Card.StrategyData.StrategyStatus.kActive)
                {
                    count++;
                }
            }
            m_lbActiveStrategy.text = count.ToString();

            // The ribbon appears when the card has strategies, and the coming-soon sprite appears
            // when it has none.
            m_objPiaodai.SetActive(true);
            m_sprComingSoon.gameObject.SetActive(false);
        }
        else
        {
            m_objPiaodai.SetActive(false); 
            m_sprComingSoon.gameObject.SetActive(true);
        }

        // The animation stays hidden until playCardStrategyUnlockAnim shows it.
        m_objAnimCardStrategyUnlock.SetActive(false);    
	}

    public void onUnlock()
    {

    }

    public void playCardStrategyUnlockAnim()
    {
        // The object is activated before the broadcasts so they reach its components; each message
        // goes to it and its children, and DontRequireReceiver lets objects without the method
        // ignore it.
        m_objAnimCardStrategyUnlock.SetActive(true);

        m_objAnimCardStrategyUnlock.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        m_objAnimCardStrategyUnlock.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
    }
}
