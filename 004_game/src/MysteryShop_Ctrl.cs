/*
 * Drives the mystery shop screen. Init stores the owning MysteryShopUI, and RealInit, which must
 * come after it, fills the labels for the buy type that UI holds. Daily-coin and gold modes differ
 * in which character refresh count they show and in whether the daily-coin balance is shown.
 * Update redraws the time to the next full hour every frame. Return, RefreshFinshAddItem and
 * ForceRefresh pass their calls on to the UI or to a stored delegate.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

[AddComponentMenu("Ctrl/MysteryShop")]
public class MysteryShop_Ctrl : Base_ctrl
{
    public delegate void delForceRefresh();

    public MysteryShopUI m_mysteryShopUI;
    public UIGrid m_itemGrid;

    
    public TweenResetPlay m_tweenResetPlay;


    public Dictionary<uint, MysteryShopItem_Ctrl> m_dictItem = new Dictionary<uint, MysteryShopItem_Ctrl>();
    public Dictionary<uint, GoldMysteryShopItemBG_Ctrl> m_dictBGItem = new Dictionary<uint, GoldMysteryShopItemBG_Ctrl>();
    public UILabel m_lbAutoRefreshTime;

    public UILabel m_lbDailyMoney;
    public UILabel m_lbMysteryshopRefresh;
    public UILabel m_lbRefreshCount;
    public GameObject m_objBarRefreshCount;
    public GameObject m_objJustRefreshLabel;
    public GameObject m_objRefreshItem;

    public delForceRefresh delegateForceRefresh;

    public void Init(MysteryShopUI _mysteryShopUI)
    {
        m_mysteryShopUI = _mysteryShopUI;
    }

    public void RealInit()
    {
        // Any buy type other than kDailyCoin or kGold leaves the labels as they are.
        if (m_mysteryShopUI.m_mysteryShopBuyType == MysteryShopUI.MysteryShopBuyType.kDailyCoin)
        {
            initDailyCoinMysteryShop();
        }
        else if (m_mysteryShopUI.m_mysteryShopBuyType == MysteryShopUI.MysteryShopBuyType.kGold)
        {
            initGoldMysteryShop();
        }
    }

    public void initDailyCoinMysteryShop()
    {
        // A non-zero free refresh count shows the count bar, and zero shows the refresh item
        // instead. The gold branch below tests > 0, so a negative count shows the refresh item
        // there.
        if (Global.character_.mystery_shop_refresh_count != 0)
        {
            m_objBarRefreshCount.SetActive(true);
            m_objRefreshItem.SetActive(false);
        }
        else
        {
            m_objBarRefreshCount.SetActive(false);
            m_objRefreshItem.SetActive(true);
        }
        // Both modes fill text 1013 with their own count, but show the same
        // mystery_shop_refresh_item total.
        m_lbRefreshCount.text = Global.formatText(1013, Global.character_.mystery_shop_refresh_count);
        m_lbDailyMoney.text = Global.character_.daily_coin.ToString();
        m_lbAutoRefreshTime.text = TimeUtil.getFormatTime((int)(TimeUtil.NextOClock() - TimeUtil.Now), true);
        m_lbMysteryshopRefresh.text = Global.character_.mystery_shop_refresh_item.ToString();
    }

    public void initGoldMysteryShop()
    {
        if (Global.character_.gold_mystery_shop_refresh_count > 0)
        {
            m_objBarRefreshCount.SetActive(true);
            m_objRefreshItem.SetActive(false);
        }
        else
        {
            m_objBarRefreshCount.SetActive(false);
            m_objRefreshItem.SetActive(true);
        }
        m_lbRefreshCount.text = Global.formatText(1013, Global.character_.gold_mystery_shop_refresh_count);
        m_lbAutoRefreshTime.text = TimeUtil.getFormatTime((int)(TimeUtil.NextOClock() - TimeUtil.Now), true);
        m_lbMysteryshopRefresh.text = Global.character_.mystery_shop_refresh_item.ToString();
    }

    public void PlayAnim(int index)
    {
        // The group must be set before ResetAndPlayForward, which is called with no argument.
        m_tweenResetPlay.m_TweenGroup = index;
        m_tweenResetPlay.ResetAndPlayForward();
    }

    public void openHelpUI()
    {
        if (m_mysteryShopUI.m_mysteryShopBuyType == MysteryShopUI.MysteryShopBuyType.kDailyCoin)
        {
            UIManager.getUI<HelpUI>().MyLoading(Global.getText(146), Global.getText(86));
        }
        else if (m_mysteryShopUI.m_mysteryShopBuyType == MysteryShopUI.MysteryShopBuyType.kGold)
        {
            UIManager.getUI<HelpUI>().MyLoading(Global.getText(146), Global.getText(800));
        }
    }

    public void AddDiamond()
    {
    }

    public void AddDailyMoney()
    {

    }

    public void Return()
    {
        m_mysteryShopUI.Return();
    }

    protected override void Update()
    {
        base.Update();
        // The countdown uses NextOClock, so the shown time rolls over at each full hour.
        m_lbAutoRefreshTime.text = TimeUtil.getFormatTime((int)(TimeUtil.NextOClock() - TimeUtil.Now), true);
    }

    public void RefreshFinshAddItem()
    {
        m_mysteryShopUI.RefreshFinshAddItem();
    }

    public void SetDelegateForceRefresh(delForceRefresh func)
    {
        delegateForceRefresh = func;
    }

    /// <summary>
    /// Calls the delegate with no null check, so SetDelegateForceRefresh has to be called first.
    /// </summary>
    public void ForceRefresh()
    {
        delegateForceRefresh();
    }
}
