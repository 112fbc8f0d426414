/*
 * Shows a strategy icon with its texture and a next-rank label from text 644, and toggles the
 * rank-up marker and the lock sprite from the two flags.
 */
using UnityEngine;
using Database;

public class StrategyIcon_Ctrl : BaseItem
{
    public UITexture m_texIcon;

    public UILabel m_lbNextRank;

    public UISprite m_sprLocked;

    public GameObject m_objRankup;

    public void init(Texture strategyicon, uint next_rank, bool isLocked, bool isShowRankup)
    {
        m_texIcon.mainTexture = strategyicon;
        m_lbNextRank.text = Global.formatText(644, next_rank);
        m_objRankup.SetActive(isShowRankup);
        m_sprLocked.gameObject.SetActive(isLocked);
    }
}
