/*
 * Loads the chongtili bundle and shows its controller as a sub-UI over the current screen. Show
 * creates the controller only once but calls its Init on every Show, and Escape simply hides the
 * popup.
 */
using UnityEngine;
//买体力

public class ApBuyUI : BaseUI
{
    ApBuy_ctrl ctrl;

    public ApBuyUI()
    {
    }

    public void MyLoading()
    {
        Reloading();
    }

    public override void Reloading()
    {
        AddAsset("ui/chongtili");
        BaseAsset.lds.Visible_sub(true);
        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/chongtili");
        if (ctrl == null)
        {
            var ctrl = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "chongtili") as GameObject);
            basectrl = this.ctrl = ctrl.GetComponent<ApBuy_ctrl>();
        }
        BaseAsset.lds.VisibleSubUI(this);
        ctrl.Init(this);
    }

    public override void Hide()
    {
        base.Hide();
    }

    public override void EscapeReturn()
    {
        Hide();
    }
}
