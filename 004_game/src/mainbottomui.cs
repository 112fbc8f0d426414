/*
 * Bottom menu bar whose buttons each open another screen, mostly by calling MyLoading on a UI
 * component on the same GameObject; Visible re-runs the controller's self_check every time the bar
 * is shown.
 */
using game.net.data.StoC;
using UnityEngine;

public class MainBottomUI : BaseUI
{

    public MainBottom_ctrl m_mainBottomCtrl;

    public void Team()
    {
        gameObject.GetComponent<TeamImproveUI>().MyLoading(null);
    }

    public void Card()
    {
        gameObject.GetComponent<SelectSynthesisTypeUI>().MyLoading();
    }

    public void Shop()
    {
        gameObject.GetComponent<ShopUI>().MyLoading();
    }

    public void Friend()
    {
        // Friend calls BuddyUI.cs_buddy_help_bonus_0x10B with false and null and plays a sound
        // before opening FriendUI.
        BuddyUI.cs_buddy_help_bonus_0x10B(false, null);
        Global.PlaySystemSound("main", "friend");
        gameObject.GetComponent<FriendUI>().MyLoading();
    }

    public void Charge()
    {
        MessageBox_ctrl msg_ctrl = BaseUI.GetMessageBox();
        // Charge opens no screen; it only shows an informational message box with a text looked up
        // by id.
        msg_ctrl.set(MessageBox_ctrl.InfoType.kInform, Global.getText(428), null);
    }

    public void Achievement()
    {
        gameObject.GetComponent<AchievementImproveUI>().MyLoading();
    }

    public void GOTODrawCard()
    {
        gameObject.GetComponent<CardpackageShopImproveUI>().MyLoading();
    }

    public override void Visible()
    {
        base.Visible();
        m_mainBottomCtrl.self_check();
    }
}
