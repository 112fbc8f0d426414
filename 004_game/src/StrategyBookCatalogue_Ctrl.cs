/*
 * One tier entry in a strategy book's catalogue. init sets the tier sprite, marks the current tier
 * through the background sprite, and shows either the lock or the tier's rank depending on whether
 * the character holds the computed book id. A click goes through openBookTier to a static delegate
 * shared by every instance, so the last setOpenBookTierDel call decides the target.
 */
using UnityEngine;
using Database;

/// <summary>
/// 策略书图鉴的右侧的按章节目录的控制
/// </summary>
public class StrategyBookCatalogue_Ctrl : Base_ctrl {
    public uint m_bookid;
    public uint m_tierid;

    public UISprite m_sprBg;
    public UISprite m_sprTier;
    public UILabel m_lbRank;
    public GameObject m_objLock;

    public delegate void delOpenBookTier(uint tierid);

    public static delOpenBookTier delegateOBT = null;

    public void init(uint bookid, uint tierid, bool isCurTier) {
        m_bookid = bookid;
        m_tierid = tierid;

        m_sprTier.spriteName = "zi_di" + m_tierid + "jie";

        if (isCurTier) {
            m_sprBg.spriteName = "ui_btn1";
        } else {
            m_sprBg.spriteName = "ui_btn2";
        }

        if (Global.character_.strategyBooks.ContainsKey(Global.character_.calcStrategyBookId(m_bookid, m_tierid))) {
            m_objLock.SetActive(false);
            uint rank = Global.character_.getStrategyBookTierRank(m_bookid, m_tierid);
            m_lbRank.text = Global.formatText(644, rank);
        } else {
            m_objLock.SetActive(true);
            m_lbRank.gameObject.SetActive(false);
        }
    }

    public void reInit(bool isCurTier) {
        if (isCurTier) {
            m_sprBg.spriteName = "ui_btn1";
        } else {
            m_sprBg.spriteName = "ui_btn2";
        }
    }

    /// <summary>
    /// Unlocking makes the rank label visible again; a locked init hid it, and reInit does not
    /// restore it.
    /// </summary>
    public void onUnlock() {
        m_objLock.SetActive(false);
        m_lbRank.gameObject.SetActive(true);
        onRankup();
    }

    public void onRankup() {
        m_lbRank.text = Global.formatText(644, Global.character_.getStrategyBookTierRank(m_bookid, m_tierid));
    }

    public void setOpenBookTierDel(delOpenBookTier func) {
        delegateOBT = func;
    }

    public void openBookTier() {
        if (delegateOBT != null)
            delegateOBT(m_tierid);
    }
}
