/*
 * Holds the card-status grid, the card grid and the scroll view of the card details panel.
 */
using UnityEngine;
using Database;

public class StrategyCardDetails_Ctrl : BaseItem
{
    public UIGrid m_gridCardStatus;

    public UIGrid m_gridCard;

    public UIScrollView m_scrollView;
}
