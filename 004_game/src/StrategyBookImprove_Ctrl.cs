/*
 * Places one strategy book entry at the template's posX/posY and fills in its description. Books 1
 * to 3 get fixed icon and name sprites, and other ids keep their current sprites. A static
 * delegate shared by all instances receives the book id on click; nothing happens while it is
 * unset.
 */
using UnityEngine;
using Database;

/// <summary>
/// 策略书图鉴
/// </summary>
class StrategyBookImprove_Ctrl : Base_ctrl {
    public uint m_bookid;

    public UIWidget m_widget;
    public UISprite m_sprIcon;
    public UISprite m_sprName;
    public UILabel m_lbDesc;

    public delegate void delOpenBook(uint bookid);

    public static delOpenBook delegateOB = null;

    public void init(uint bookid) {
        m_bookid = bookid;
        // If no template exists for the id, nothing is set, not even the position.
        _strategy_book_template tmpStrategyBookTemplate = Global.getTemplate("strategy_book_template", bookid) as _strategy_book_template;
        if (tmpStrategyBookTemplate != null) {
            m_widget.transform.localPosition = new Vector3(tmpStrategyBookTemplate.posX, tmpStrategyBookTemplate.posY, 0f);
            if (m_bookid == 1) {
                m_sprIcon.spriteName = "book_bar6";
                m_sprName.spriteName = "book_bar1";
            } else if (bookid == 2) {
                m_sprIcon.spriteName = "book_bar7";
                m_sprName.spriteName = "book_bar2";
            } else if (bookid == 3) {
                m_sprIcon.spriteName = "book_bar8";
                m_sprName.spriteName = "book_bar3";
            }
            m_lbDesc.text = tmpStrategyBookTemplate.desc;
        }
    }

    public void setOpenBooklDel(delOpenBook func) {
        delegateOB = func;
    }

    public void openBook() {
        if (delegateOB != null)
            delegateOB(m_bookid);
    }
}
