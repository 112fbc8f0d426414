/*
 * Shows the time until the next full hour on both shop entries each frame and opens the daily-coin
 * or gold mystery shop. The close button returns to the main UI.
 */
using UnityEngine;
using Database;

public class MysteryShopSelect_Ctrl : Base_ctrl {

    public MysteryShopSelectUI m_mysteryShopSelecUI;
    public UILabel m_lbDailyCoinMysteryShopRefreshTime;
    public UILabel m_lbGoldMysteryShopRefreshTime;

    public void Init(MysteryShopSelectUI _mysteryShopSelecUI)
    {
        m_mysteryShopSelecUI = _mysteryShopSelecUI;
    }
    // Update is called once per frame
    protected override void Update()
    {
        base.Update();
        string str =  TimeUtil.getFormatTime((int)(TimeUtil.NextOClock() - TimeUtil.Now), true);
        // Both entries show the same string, computed once per frame.
        m_lbGoldMysteryShopRefreshTime.text = m_lbDailyCoinMysteryShopRefreshTime.text = str;
    }

    public void openDailyCoinMysteryShopUI()
    {
        // The select panel hides before the shop UI loads with the chosen buy type.
        Hide();
        UIManager.getUI<MysteryShopUI>().MyLoading(MysteryShopUI.MysteryShopBuyType.kDailyCoin);
    }

    public void openGoldMysteryShopUI()
    {
        Hide();
        UIManager.getUI<MysteryShopUI>().MyLoading(MysteryShopUI.MysteryShopBuyType.kGold);
    }

    public void close()
    {
        Hide();
        UIManager.getUI<MainUI>().MyLoading();
    }
}
