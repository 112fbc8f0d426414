/*
 * Shows a talent-finish popup for one talent. MyLoading stores the talent before Reloading queues
 * its icon, and Show builds the controller once, passes the talent to it, and shows it as a sub
 * UI.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;

public class TalentFinishUI : BaseUI
{
    public TalentFinish_ctrl ctrl;
    Database.Talent data;

    public void MyLoading(Database.Talent _data)
    {
        data = _data;

        Reloading();
    }
    public override void Reloading()
    {
        // Reads data.icon, so MyLoading must set data before this runs.
        AddAsset("ui/talent_finish");
        AddAsset(data.icon);
        
        BaseAsset.lds.Visible_sub(true);
        CollectingStart(false);

        StartLoading();
    }
    protected override void Show()
    {
        this.basebundle = BaseAsset.was.GetAsset("ui/talent_finish");
        if (ctrl == null)
        {
            GameObject ui_root = GameObject.Find("UI Root");
            GameObject obj = NGUIAddChild(ui_root, LoadMainAsset("ui/talent_finish") as GameObject);
            basectrl = ctrl = obj.GetComponent<TalentFinish_ctrl>();
        }

        ctrl.Init(this, data);

        BaseAsset.lds.VisibleSubUI(this);
    }

    /// <summary>
    /// Return only hides the popup.
    /// </summary>
    public override void Return()
    {
        Hide();
    }
}
