/*
 * Builds the main top and bottom bars. MyLoading queues the "ui/main_tb" bundle and the shown
 * card's icon, and Show then creates the top panel, the bottom panel and a hidden background under
 * UI Root. Show also links both controllers back to this UI, places the panels, and hands the
 * background to UIManager. At the end Show loads the face, initialises the teaching functions and
 * starts AssetPersistUI. Later, LoadFace loads the current card icon again, and AssetAllLoaded
 * lets the top controller refresh the face.
 */
using game.net.data.CtoS;
using game.net.data.StoC;
using UnityEngine;

public class MainTopUI : BaseUI
{
    public MainTop_Ctrl m_mainTopCtrl;

    // Use this for initialization
    public void MyLoading()
    {
        Logger.Log("MainTopUI MyLoading", true);
        AddAsset("ui/main_tb");
        AddAsset(Global.character_.CardShow.icon);
        StartLoading();
    }

    protected override void Show()
    {
        Logger.Log("MainTopUI Show start", true);
        basebundle = BaseAsset.was.GetAsset("ui/main_tb");
        GameObject obj1 = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "mainTopPanel") as GameObject);
        GameObject obj2 = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "mainBottomPanel") as GameObject);
        GameObject obj3 = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "blackground") as GameObject);
        // The background is created inactive; UIManager.objBlackground holds it so other code can
        // switch it on.
        obj3.SetActive(false);
        UIManager.getTopCtrl().baseui = this;
        // baseui is set before checkUnlockSystem runs on the bottom controller.
        UIManager.getBottomCtrl().baseui = this;
        UIManager.getBottomCtrl().checkUnlockSystem();

        obj1.transform.localPosition = new Vector3(0, 252, 0);
        obj2.transform.localPosition = new Vector3(3, -233, 0);

        UIManager.objBlackground = obj3;
        // Only the two panels are added to game_objects; the background is not.
        game_objects.Add(obj1);
        game_objects.Add(obj2);

        UIManager.getTopCtrl().LoadFace();

        Logger.Log("MainTopUI Show end", true);

        TeachingUI.InitFuncs();

        UIManager.getUI<AssetPersistUI>().MyLoading();
    }

    public void openBuyAP()
    {
        Quest_ctrl.nocost_ap();
    }

    public void openShop()
    {
        MessageBox_ctrl msg_ctrl = BaseUI.GetMessageBox();
        msg_ctrl.set(
            MessageBox_ctrl.InfoType.kInform,
            "商店功能未完善",
            null);
    }

    public void openShardShop()
    {
        ShardShopUI m_ui = UIManager.getUI<ShardShopUI>();
        m_ui.MyLoading(ShardShopUI.ShopBuyType.kCardShard);
    }

    public void openOption()
    {
        SysOptionUI m_ui = UIManager.getUI<SysOptionUI>();
        m_ui.MyLoading();
    }

    public void LoadFace()
    {
        // Calling this again after CardShow changes loads the new icon; AssetAllLoaded then makes
        // the top controller reload the face.
        AddAssetSub(Global.character_.CardShow.icon);
        StartLoadingSub();
    }

    protected override void AssetAllLoaded()
    {
        UIManager.getTopCtrl().LoadFace();
    }
}
