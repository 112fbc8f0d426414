/*
 * Pages one detail control from the rank after the current one up to maxRank, passing each step to
 * changeRank; init only stores the bounds. Example: init(2,5) allows ranks 3 to 5.
 */
using UnityEngine;
using Database;

/// <summary>
/// 策略加成属性的信息，翻页需要显示两条信息
/// </summary>
public class StrategyAttributeView_Ctrl : BaseItem {
    private uint m_minRank;
    private uint m_maxRank;
    private uint m_curShowRank;//当前
    public GameObject m_objAttributeDetails;
    public StrategyAttributeDetail_Ctrl m_nextAttribute_Ctrl;

    public void init(uint curRank, uint maxRank) {
        m_minRank = curRank + 1;
        m_curShowRank = m_minRank;
        m_maxRank = maxRank;
    }

    public void showNextRank() {
        if (m_curShowRank < m_maxRank) {
            m_curShowRank += 1;
            m_nextAttribute_Ctrl.changeRank(m_curShowRank);
        }
    }

    public void showPreviousRank() {
        if (m_curShowRank > m_minRank) {
            m_curShowRank -= 1;
            m_nextAttribute_Ctrl.changeRank(m_curShowRank);
        }
    }
}
