using UnityEngine;
using Database;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class StrategyCardDetails_Ctrl : BaseItem
{
    public UIGrid m_gridCardStatus;

    public UIGrid m_gridCard;

    public UIScrollView m_scrollView;
}
