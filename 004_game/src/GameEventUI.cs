/*
 * Runs the game event screen and the weapon-exchange activity inside it. The MyLoading overloads
 * set an optional target page. Reloading requests global events, queues assets and flags whether
 * any live activity with quests has pages; Show builds the controller once and opens the stored
 * page. An exchange sends up to four materials, remembers the page id, shows the reward on
 * success, and then refreshes that page's item. SubLoading stores a callback that AssetAllLoaded
 * runs once after the extra assets load.
 */
using System;
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;
using System.Net.Sockets;

public class GameEventUI : BaseUI
{
    public void MyLoading()
    {
        m_page = string.Empty;
        m_pageid = 0;
        Reloading();
    }

    public void MyLoading(string page, UInt32 pageid)
    {
        m_page = page;
        m_pageid = pageid;
        Reloading();
    }

    public override void Reloading()
    {
        Global.SendGlobalEvents();
        AddAsset("ui/gameevent");
        AddAsset("ui/ge_apeat");
        m_isHaveWeaponActivity = false;
        // Stops at the first activity that has pages, is inside its time window (both ends
        // inclusive) and has a quest. For example, start 100, end 200 and now 200 counts as live.
        foreach (var current in Global.activitys.Values) {
            if (current.template.m_activity_pages.Count != 0) {
                if (current.start_time <= TimeUtil.Now && current.end_time >= TimeUtil.Now) {
                    if (!current.have_quest) {
                        continue;
                    }
                    if (current.template.m_activity_pages.Count > 0) {
                        m_isHaveWeaponActivity = true;
                        break;
                    }
                }
            }
        }
        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/gameevent");
        if (ctrl == null) {
            basectrl = ctrl = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "GameEventUI") as GameObject).GetComponent<GameEvent_ctrl>();
        }
        ctrl.Init(this, m_page, m_pageid);
        // Only the "activity_weapon" page opens the weapon tab directly, at index 0.
        if (m_page == "activity_weapon") {
            ctrl.ActivityWeapon(0);
        }
        Visible2();
    }

    public override void Destroy()
    {
        base.Destroy();
    }

    public override void Visible()
    {
        base.Visible();
        // The top bar shows its sub view while this screen is visible and is hidden along with it.
        UIManager.getTopCtrl().VisibleSub();
    }

    public override void Hide()
    {
        base.Hide();
        UIManager.getTopCtrl().Hide();
    }

    /// <summary>
    /// Builds the exchange from the page's template ids. Material slots whose type is 0 are
    /// skipped, so types (5, 0, 7, 0) send two materials. The page id is kept for
    /// GetActivityWeaponFinish.
    /// </summary>
    public void getWeaponCompound(Database._activity_page _activity_page)
    {
        CSWeaponActivityExchange_0x22E exchange = new CSWeaponActivityExchange_0x22E();
        exchange.activity_id = _activity_page.activity_template_id;
        exchange.weapon_id = _activity_page.weapon_template_id;
        this.curActivityWeaponPageId = (exchange.activity_page_id = _activity_page.id);
        if (_activity_page.material_type1 != 0u) {
            exchange.materials.Add(this.makeMaterial(_activity_page.material_type1, (int)_activity_page.material_param1));
        }
        if (_activity_page.material_type2 != 0u) {
            exchange.materials.Add(this.makeMaterial(_activity_page.material_type2, (int)_activity_page.material_param2));
        }
        if (_activity_page.material_type3 != 0u) {
            exchange.materials.Add(this.makeMaterial(_activity_page.material_type3, (int)_activity_page.material_param3));
        }
        if (_activity_page.material_type4 != 0u) {
            exchange.materials.Add(this.makeMaterial(_activity_page.material_type4, (int)_activity_page.material_param4));
        }
        // 558 is 0x22E, matching the request type.
        Global.m_client.Send<CSWeaponActivityExchange_0x22E>(558, exchange, sc_WeaponActivityExchange_0x22E);
    }

    public game.net.data.CtoS.Material makeMaterial(UInt32 type, Int32 count)
    {
        return new game.net.data.CtoS.Material { id = type, count = count };
    }

    /// <summary>
    /// Only result 1 is handled: the returned card is wrapped as a single treasure of quantity 1
    /// and shown in GetBonusUI, which calls GetActivityWeaponFinish when it finishes. Other results
    /// do nothing.
    /// </summary>
    public void sc_WeaponActivityExchange_0x22E(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCWeaponActivityExchange_0x22E response = pktObj as SCWeaponActivityExchange_0x22E;
        if (response.result == 1u) {
            LeanList<Database.Treasure> list = new LeanList<Database.Treasure>();
            Database.Card card = new Database.Card(response.card);
            Database.Treasure treasure = new Database.Treasure(card, 1);
            list.Add(treasure);
            (UIManager.getUI<GetBonusUI>()).MyLoading(list, false, new BaseAsset.VoidDelegateFunc(this.GetActivityWeaponFinish));
        }
    }

    public void GetActivityWeaponFinish()
    {
        // Refreshes the item only if the page remembered by getWeaponCompound still has an entry.
        if (this.ctrl.activityWeapon_ctrl.m_dictActivityWeaponItem.ContainsKey(this.curActivityWeaponPageId)) {
            this.ctrl.activityWeapon_ctrl.m_dictActivityWeaponItem[this.curActivityWeaponPageId].UpdateMyself();
        }
    }

    /// <summary>
    /// The callback is stored before loading starts so that AssetAllLoaded can find it.
    /// </summary>
    public void SubLoading(LeanList<string> assets, BaseAsset.VoidDelegateFunc func)
    {
        this.asset_loaded_func = func;
        BaseAsset.lds.Visible_sub(true);
        for (int i = 0; i < assets.Count; i++) {
            this.AddAssetSub(assets[i]);
        }
        this.StartLoadingSub();
    }

    protected override void AssetAllLoaded()
    {
        BaseAsset.lds.Hide();
        if (this.asset_loaded_func != null) {
            // The field is cleared before the call, so a callback that starts another SubLoading
            // keeps its new callback instead of having it wiped.
            BaseAsset.VoidDelegateFunc voidDelegateFunc = this.asset_loaded_func;
            this.asset_loaded_func = null;
            voidDelegateFunc();
        }
    }

    public GameEventUI()
        : base()
    {
    }

    [NonSerialized]
    public GameEvent_ctrl ctrl;

    public bool m_isHaveWeaponActivity;

    /// <summary>
    /// The empty default keeps the "activity_weapon" check in Show false for the no-argument
    /// MyLoading.
    /// </summary>
    private string m_page = string.Empty;

    private UInt32 m_pageid;

    private UInt32 curActivityWeaponPageId;

    private BaseAsset.VoidDelegateFunc asset_loaded_func;
}
