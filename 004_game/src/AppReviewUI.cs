/*
 * Loads the appreview bundle and shows its controller as a sub-UI. The controller is created once
 * on the first Show and has Hide called on it right away, and Return hides the screen.
 */
using UnityEngine;

public class AppReviewUI : BaseUI
{
    AppReview_ctrl ctrl;

    public AppReviewUI()
    {
    }

    public void SubLoading()
    {
        Reloading();
    }

    public override void Reloading()
    {
        AddAsset("ui/appreview");        

        VisibleLoadScreenAndLoading();
    }         

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/appreview");
        if (basectrl == null)
        {
            var ctrl = NGUIAddChild(GameObject.Find("UI Root"), LoadMainAsset("ui/appreview") as GameObject);
            basectrl = this.ctrl = ctrl.GetComponent<AppReview_ctrl>();
            basectrl.Hide();
        }

        BaseAsset.lds.VisibleSubUI(this);
    }

    public override void Return()
    {
        Hide();
    }
}
