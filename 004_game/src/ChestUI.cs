/*
 * Shows a chest-opening screen for one chest and its bonus list, then hands control back through
 * an optional callback when hidden. MyLoading stores the inputs Reloading and Show read, so it
 * must come first.
 */
using UnityEngine;
using game.data;
using Database;
using Object = UnityEngine.Object;

public class ChestUI : BaseUI
{
    Chest_ctrl ctrl;
    _chest chest;
    LeanList<Treasure> bonuses;
    BaseAsset.VoidDelegateFuncParam end_func;
    object end_arg;


    public void MyLoading(_chest _chest, LeanList<Treasure> _bonuses, BaseAsset.VoidDelegateFuncParam func, object arg)
    {
        chest = _chest;
        bonuses = _bonuses;
        end_func = func;
        end_arg = arg;
        Reloading();
    }
    public override void Reloading()
    {
        AddAsset("ui/baoxiang");

        // Queues each bonus icon; the bonus list must be set, since its Count is read here.
        for (int i = 0; i < bonuses.Count; ++i)
        {
            AddAsset(bonuses[i].m_icon, false);
        }

        BaseAsset.lds.Visible_sub(true);
        CollectingStart(false);
        StartLoading();
    }
    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/baoxiang");
        if (ctrl == null)
        {
            GameObject goctrl = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "baoxiang") as GameObject);
            basectrl = ctrl = goctrl.GetComponent<Chest_ctrl>();
        }
        BaseAsset.lds.VisibleSubUI(this);
        ctrl.Init(this, chest, bonuses);
    }


    public override void Hide()
    {
        base.Hide();
        // The callback is cleared before it runs, so a Hide reached from inside it, or any later
        // Hide, does not call it again.
        if (end_func != null)
        {
            var a = end_func;
            end_func = null;
            a(end_arg);
        }
    }

    public override void Return()
    {
        Hide();
    }

}
