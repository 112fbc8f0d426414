using UnityEngine;
using Database;

public class SelectCardAwaken_Ctrl : BaseSelectInterface_Ctrl
{
    public Card m_awakenCard;

    public override void Visible()
    {
        m_scrollView.isNeedDragSpeed = true;
    }

    public override void Hide()
    {
        base.Hide();
        m_scrollView.isNeedDragSpeed = false;
    }

    public void Init(BaseUI parentUI)
    {
        base.Init(parentUI, SelectBoxState.kOther);
    }
}
