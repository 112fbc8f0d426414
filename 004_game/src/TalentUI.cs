/*
 * Runs the talent screen and the use-talent request. Reloading queues the bundles and one card
 * icon per item of the first package of talent category template 3. Visible can open the tab that
 * matches a category given to MyLoading. cs_talent_use_0x110 stores a callback and sends the
 * request. A successful reply keeps the packet and loads the bonus card icon, and AssetAllLoaded
 * then passes the packet to the callback once and clears both.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;

public class TalentUI : BaseUI 
{
    Talent_ctrl ctrl;
    public void MyLoading()
    {
        // A category id of 0 means no tab is opened automatically.
        this.talent_category_id = 0;
        Reloading();
    }
    public void MyLoading(uint idtalent_category)
    {
        this.talent_category_id = idtalent_category;
        Reloading();
    }
    public override void Reloading()
    {
        AddAsset("ui/naxiange");
        AddAsset("ui/rolecardplane");

        Database._talent_category template_talent_category = Global.getTemplate("talent_category", 3u) as Database._talent_category;
        // Only the first package of the template is read when queuing icons.
        Database._talent_package talent_package = template_talent_category.m_talent_packages[0];

        for (int i = 0; i < talent_package.m_talent_items.Count; i++)
        {
            Database._talent_item template_item = talent_package.m_talent_items[i];

            Database.Treasure data = new Database.Treasure(template_item.type, template_item.param0, template_item.param1);
            this.AddAsset(data.card_icon, false);
        }
        VisibleLoadScreenAndLoading();
    }
    protected override void Show()
    {
        this.basebundle = BaseAsset.was.GetAsset("ui/naxiange");
        if (ctrl == null)
        {
            GameObject ui_root = GameObject.Find("UI Root");
            GameObject obj = NGUIAddChild(ui_root, BaseAsset.LoadAsset(basebundle, "naxiange") as GameObject);
            basectrl = ctrl = obj.GetComponent<Talent_ctrl>();
        }
        Visible2();
    }
    public override void Destroy()
    {
        base.Destroy();
    }

    uint talent_category_id = 0;
    public override void Visible()
    {
        base.Visible();
        UIManager.getTopCtrl().VisibleSub();

        ctrl.Init(this);

        // Opens the first talent controller whose category matches, then resets the id so later
        // Visible calls do not reopen it.
        if (talent_category_id != 0)
        {
            for (int i = 0; i < ctrl.talent_ctrls.Length; i++)
            {
                if (ctrl.talent_ctrls[i].category_id == talent_category_id)
                {
                    ctrl.OpenTalent(i);
                    break;
                }
            }
            talent_category_id = 0;
        }
    }
    public override void Hide()
    {
        base.Hide();

        // Hides the top controller together with this screen.
        UIManager.getTopCtrl().Hide();
    }

    BaseAsset.VoidDelegateFuncParam delegateTalentUseFunc;
    SCTalentUse_0x110 pktTalentUse = null;

    protected override void AssetAllLoaded()
    {
        // Runs only when both a callback and a successful reply are present, and clears both so
        // the callback fires once.
        if (delegateTalentUseFunc != null && pktTalentUse != null)
        {
            delegateTalentUseFunc(pktTalentUse);
            delegateTalentUseFunc = null;
            pktTalentUse = null;
        }
    }

    public void cs_talent_use_0x110(uint idpackage, BaseAsset.VoidDelegateFuncParam func)
    {
        delegateTalentUseFunc = func;

        CSTalentUse_0x110 use = new CSTalentUse_0x110();
        use.id = idpackage;
        Global.m_client.Send<CSTalentUse_0x110>((ushort)0x110, use, sc_talent_use_0x110);
    }

    void sc_talent_use_0x110(object pktObj, object param)
    {
        if (pktObj == null) return;

        SCTalentUse_0x110 pkt = pktObj as SCTalentUse_0x110;
        // On failure the stored callback stays until the next use request replaces it.
        if (pkt.result == 1)
        {
            pktTalentUse = pkt;

            Database.Treasure bonus = new Database.Treasure((byte)pkt.bonus.type, pkt.bonus.param0, pkt.bonus.param1);

            AddAssetSub(bonus.card_icon);
            StartLoadingSub();
        }
        else
        {
            BaseUI.HandlePacketError((uint)pkt.result);
        }
    }

}
