/*
 * Loads the arena selection bundle and shows its controller, which is created once on the first
 * Show. Each Visible hides the top control, shows the bottom control and calls the controller's
 * Init again. Hide also hides the bottom control.
 */
using UnityEngine;
using Database;

public class ArenaSelectUI : BaseUI
{
    ArenaSelect_ctrl ctrl;
    public ArenaSelectUI()
    {
    }

    public void MyLoading()
    {
        Reloading();
    }

    public override void Reloading()
    {
        AddAsset("ui/arenaselectui");
        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/arenaselectui");
        if (basectrl == null)
        {
            var ctrl = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "ArenaSelectUI") as GameObject);
            basectrl = this.ctrl = ctrl.GetComponent<ArenaSelect_ctrl>();

            basectrl.Visible();
        }

        Visible2();
    }

    public override void Visible()
    {
        base.Visible();
        UIManager.getTopCtrl().Hide();
        UIManager.getBottomCtrl().Visible();

        ctrl.Init(this);
    }

    public override void Hide()
    {
        base.Hide();
        UIManager.getBottomCtrl().Hide();
    }
}
