/*
 * Runs the event-boss screen. It loads the boss bundle, the banner and the shop item icons, and
 * handles refresh, action-point purchase, challenge, reward and shop requests. While visible, the
 * top bar shows boss AP instead of normal AP and a handler receives pushed 0x146 boss changes;
 * Hide reverses both. A challenge sends 0x145, whose reply opens SelectFriendUI, and StartBattle
 * sends 0x141, whose reply replaces the current screens with BattleUI. A result of 27 on either
 * challenge reply updates the affected boss entry before the error is shown.
 */
using System.IO;
using System.Collections.Generic;
using UnityEngine;


public class BossUI:BaseUI
{
    private Boss_ctrl ctrl;

    /// <summary>
    /// The debug flag of the pending challenge; it is resent with 0x141 and reset once the battle
    /// starts.
    /// </summary>
    private bool challenge_debug = false;
    /// <summary>
    /// The helper chosen through StartBattle. When nonzero, the 0x141 reply also removes the top of
    /// the previous-UI stack.
    /// </summary>
    private ulong idhelper = 0;
    /// <summary>
    /// 构造函数
    /// </summary>
    public BossUI()
    {
    }
    /// <summary>
    /// UI的Loading界面
    /// </summary>
    public void MyLoading()
    {
        this.Reloading();
    }
    /// <summary>
    /// 重新加载
    /// </summary>
    public override void Reloading()
    {
        AddAsset("ui/boss");
        AddAsset("icon/event/activity_boss" + Global.event_boss.icon);
        for (int i = 0; i < Global.event_boss.items.Count; ++i)
        {
            AddAsset(Global.event_boss.items[i].m_icon, false);
        }

        VisibleLoadScreenAndLoading();
    }
    /// <summary>
    /// UI界面的实现逻辑
    /// </summary>
    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/boss");

        if (ctrl == null)
        {
            GameObject go = this.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "uiboss") as GameObject);
            basectrl = ctrl = go.GetComponent<Boss_ctrl>();
            ctrl.texIcon.mainTexture = LoadTexture("icon/event/activity_boss" + Global.event_boss.icon);
        }

        this.Visible2();
    }

    public override void Destroy()
    {
        base.Destroy();
    }

    public override void Visible()
    {
        base.Visible();
        // Normal AP is hidden and boss AP is shown for as long as this screen is visible; Hide
        // restores the normal state.
        UIManager.getTopCtrl().VisibleSub();
        UIManager.getTopCtrl().objAp.SetActive(false);
        UIManager.getTopCtrl().objBossAp.SetActive(true);

        ctrl.Init(this);
        TeamImproveUI.delegateStartBattle = StartBattle;

        // 0x146 arrives without a request, so the handler is installed only while visible and set
        // to null in Hide.
        Global.m_client.handler_set((ushort)0x146, sc_eventboss_change_0x146);
    }

    public override void Hide()
    {
        base.Hide();
        UIManager.getTopCtrl().Hide();
        UIManager.getTopCtrl().objAp.SetActive(true);
        UIManager.getTopCtrl().objBossAp.SetActive(false);

        Global.m_client.handler_set((ushort)0x146, null);
    }

    public override void EscapeReturn()
    {
        // When the attack panel is open, escape closes only that panel.
        if (ctrl.objAttack.activeSelf)
        {
            ctrl.CloseAttack();
        }
        else
        {
            base.EscapeReturn();
        }
    }

    public void cs_eventboss_refresh_0x140()
    {
        // A refresh needs one boss AP; when short, a purchase prompt appears instead of the
        // request.
        if (!CheckAp(1)) return;

        game.net.data.CtoS.CSEventBossRefresh_0x140 packet = new game.net.data.CtoS.CSEventBossRefresh_0x140();
        Global.m_client.Send<game.net.data.CtoS.CSEventBossRefresh_0x140>((ushort)0x140, packet, sc_eventboss_refresh_0x140);
    }

    private void sc_eventboss_refresh_0x140(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        game.net.data.StoC.SCEventBossRefresh_0x140 packet = pktObj as game.net.data.StoC.SCEventBossRefresh_0x140;
        if (packet.result == 1)
        {
            // Rebuilt from Global.event_boss.char_data rather than from the reply packet.
            ctrl.item_ctrl.Init(Global.event_boss.char_data);

        }
        else
        {
            HandlePacketError(packet.result);
        }
    }

    private bool CheckAp(int ap)
    {
        // When boss AP is short, a fruit in stock is offered first at a cost of one fruit, and a
        // gold purchase otherwise. Both prompts use _buy_ap, and the request is not sent.
        if (!Global.character_.checkBonus("boss_ap", 0, ap))
        {
            if (Global.character_.checkBonus("boss_ap_fruit", 0, 1))
            {
                BaseUI.ConsumeTip("boss_ap_fruit", 0, 1, this._buy_ap, (uint)Global.CONSUME_TYPE.BOSS_AP, 0, string.Empty);
            }
            else
            {
                BaseUI.ConsumeTipGold("boss_ap", Global.character_.getBuyCount("boss_ap"), this._buy_ap, (uint)Global.CONSUME_TYPE.BOSS_AP, 0, string.Empty, false);
            }
            return false;
        }
        return true;
    }

    private void _buy_ap(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if(bOK)
        {
            // A confirmed purchase sends 0x144 with the type and count from the prompt.
            cs_eventboss_ap_buy_0x144(consumeType, consumeCount);
        }
    }

    public void cs_eventboss_ap_buy_0x144(byte type, int count)
    {
        game.net.data.CtoS.CSEventBossApBuy_0x144 packet = new game.net.data.CtoS.CSEventBossApBuy_0x144();
        packet.consume = new game.net.data.CtoS.Consume();
        packet.consume.type = type;
        packet.consume.count = count;

        Global.m_client.Send<game.net.data.CtoS.CSEventBossApBuy_0x144>((ushort)0x144, packet, sc_eventboss_ap_buy_0x144);
    }

    private void sc_eventboss_ap_buy_0x144(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        game.net.data.StoC.SCEventBossApBuy_0x144 packet = pktObj as game.net.data.StoC.SCEventBossApBuy_0x144;
        // A successful purchase changes nothing on this screen here.
        if (packet.result == 1)
        {
        }
        else
        {
            HandlePacketError(packet.result);
        }
    }

    public void WantAttack(ulong idopponent, uint level)
    {
        // Only opens the attack panel; the challenge request is sent later through
        // cs_eventboss_want_challenge_0x145.
        ctrl.OpenAttack(idopponent, level);
    }

    private void RefreshBossData(ulong idopponent)
    {
        // Id 0 stands for the player's own boss, whose item view is rebuilt. Any other id removes
        // the first matching buddy entry.
        if (idopponent == 0)
        {
            ctrl.item_ctrl.Init(Global.event_boss.char_data);
        }
        else
        {
            for (int i = 0; i < ctrl.buddyItems.Count; ++i)
            {
                if (ctrl.buddyItems[i].data.idbuddy == idopponent)
                {
                    // DestroyImmediate removes the object before Reposition runs, which a deferred
                    // Destroy would not do.
                    GameObject.DestroyImmediate(ctrl.buddyItems[i].gameObject);
                    ctrl.buddyItems.RemoveAt(i);
                    break;
                }
            }
            ctrl.page_ctrl.Reposition();
        }
    }

    public void cs_eventboss_want_challenge_0x145(ulong idopponent, uint level, uint ap, bool isdebug)
    {
        // The requested ap is checked unless debugging; a short balance opens a purchase prompt
        // and nothing is sent.
        if (!isdebug && !CheckAp((int)ap)) return;

        challenge_debug = isdebug;
        TeamImproveUI.delegateStartBattle = StartBattle;
        game.net.data.CtoS.CSEventBossWantChallenge_0x145 packet = new game.net.data.CtoS.CSEventBossWantChallenge_0x145();
        packet.idboss = Global.event_boss.id;
        packet.level = level;
        packet.boss_ap = ap;
        packet.idopponent = idopponent;
        packet.isdebug = isdebug;
        Global.m_client.Send<game.net.data.CtoS.CSEventBossWantChallenge_0x145>((ushort)0x145, packet, sc_eventboss_want_challenge_0x145);
    }

    private void sc_eventboss_want_challenge_0x145(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        game.net.data.StoC.SCEventBossWantChallenge_0x145 packet = pktObj as game.net.data.StoC.SCEventBossWantChallenge_0x145;
        if (packet.result == 1)
        {
            List<Database.Buddy> helpers = new List<Database.Buddy>();
            // Each offered helper is wrapped as a Buddy for the friend-selection screen.
            foreach (game.net.data.StoC.db_character_buddy d in packet.help_users)
            {
                helpers.Add(new Database.Buddy(d));
            }
            UIManager.getUI<SelectFriendUI>().MyLoading(helpers, false);
        }
        else
        {
            // Result 27 makes the screen drop or refresh the boss entry for packet.idopponent
            // before the error message is shown.
            if (packet.result == 27)
            {
                RefreshBossData(packet.idopponent);
            }
            HandlePacketError(packet.result);
        }
    }

    public void cs_eventboss_challenge_0x141(ulong idhelper)
    {
        game.net.data.CtoS.CSEventBossChallenge_0x141 packet = new game.net.data.CtoS.CSEventBossChallenge_0x141();
        packet.idhelper = idhelper;
        packet.isdebug = challenge_debug;
        Global.m_client.Send<game.net.data.CtoS.CSEventBossChallenge_0x141>((ushort)0x141, packet, sc_eventboss_challenge_0x141);
    }

    private void sc_eventboss_challenge_0x141(object pktObj, object arg)
    {
        Logger.Log("eventboss challenge");

        if (pktObj == null)
            return;

        game.net.data.StoC.SCEventBossChallenge_0x141 packet = pktObj as game.net.data.StoC.SCEventBossChallenge_0x141;
        if (packet.result == 1)
        {
            // packet.data holds a protobuf-encoded Battle.SetupData; a null decode leaves the
            // screens unchanged.
            MemoryStream ms = new MemoryStream(packet.data);
            Battle.SetupData sdata = (Battle.SetupData)(JSProtoBuf.Serializer.Deserialize<Battle.SetupData>(ms));
            if (sdata != null)
            {
                // The current screen is hidden, also destroyed under MobileLimit, and cleared.
                BaseAsset.lds.cur_ui.Hide();
                if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
                {
                    BaseAsset.lds.cur_ui.Destroy();
                }
                BaseAsset.lds.cur_ui = null;

                // With a helper chosen, the top previous screen is removed (destroyed first under
                // MobileLimit); the stack must not be empty.
                if (idhelper != 0)
                {
                    if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
                    {
                        BaseAsset.lds.prev_uis[BaseAsset.lds.prev_uis.Count - 1].Destroy();
                    }
                    BaseAsset.lds.prev_uis.RemoveAt(BaseAsset.lds.prev_uis.Count - 1);
                }

                Global.character_.cur_quest = null;
                BattleUI u = UIManager.getUI<BattleUI>();
                u.m_debug_battle = challenge_debug;
                u.setData(sdata, null);
                // The opponent id from the reply is passed to the battle along with the BOSS type.
                u.SetBattleParam((uint)BattleType.BOSS, 0, 0, packet.idopponent);
                u.MyLoading();
                challenge_debug = false;
            }
        }
        else
        {
            if (packet.result == 27)
            {
                RefreshBossData(packet.idopponent);
            }
            HandlePacketError(packet.result, BattleError);
        }
    }

    private void BattleError(bool bOK, object arg)
    {
        BaseAsset.lds.VisiblePrevUI();
    }

    public void cs_eventboss_bonus_0x143()
    {
        game.net.data.CtoS.CSEventBossBonus_0x143 packet = new game.net.data.CtoS.CSEventBossBonus_0x143();
        Global.m_client.Send<game.net.data.CtoS.CSEventBossBonus_0x143>((ushort)0x143, packet, sc_eventboss_bonus_0x143);
    }

    private void sc_eventboss_bonus_0x143(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        game.net.data.StoC.SCEventBossBonus_0x143 packet = pktObj as game.net.data.StoC.SCEventBossBonus_0x143;
        if (packet.result == 1)
        {
            // A throwaway chest record supplies only the icon animation for the reward popup.
            Database._chest c = new Database._chest();
            c.icon_anim = "ui_baoxiang3";
            LeanList<Database.Treasure> bounses = new LeanList<Database.Treasure>();
            for (int i= 0; i < packet.bonuses.bonuses.Count; ++i)
            {
                bounses.Add(new Database.Treasure(packet.bonuses.bonuses[i]));
            }
            UIManager.getUI<ChestUI>().MyLoading(c, bounses, null, null);

            // The item view is rebuilt after a claim, again from the global event data.
            ctrl.item_ctrl.Init(Global.event_boss.char_data);
        }
        else
        {
            HandlePacketError(packet.result);
        }
    }

    private void sc_eventboss_change_0x146(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        game.net.data.StoC.SCEventBossChange_0x146 packet = pktObj as game.net.data.StoC.SCEventBossChange_0x146;
        // idbuddy 0 refreshes the player's own boss view. Otherwise the first matching buddy entry
        // gets the new HP, and is removed when level is 0. For example, idbuddy 5 with boss_hp 300
        // and level 2 shows "300"; level 0 removes the entry.
        if (packet.idbuddy == 0)
        {
            ctrl.item_ctrl.Init(Global.event_boss.char_data);

        }
        else
        {
            for (int i=0; i<ctrl.buddyItems.Count; ++i)
            {
                if (ctrl.buddyItems[i].data.idbuddy == packet.idbuddy)
                {

                    ctrl.buddyItems[i].lblHP.text = packet.boss_hp.ToString();

                    if (packet.level == 0)
                    {
                        GameObject.DestroyImmediate(ctrl.buddyItems[i].gameObject);
                        ctrl.buddyItems.RemoveAt(i);
                    }

                    break;
                }
            }
            
            // Runs even when no entry matched.
            ctrl.page_ctrl.Reposition();
        }
    }

    public void cs_eventboss_buy_item_0x148(Database.Treasure d)
    {
        // The coin balance is checked against the item's unit price before sending; when short,
        // only a message box appears.
        if (!Global.character_.checkBonus((byte)Global.CONSUME_TYPE.COIN, 0, (int)d.m_unitPrice))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "coin not enough");
            return;
        }

        game.net.data.CtoS.CSEventBossBuyItem_0x148 packet = new game.net.data.CtoS.CSEventBossBuyItem_0x148();
        packet.id = d.id;
        packet.consume = new game.net.data.CtoS.Consume();
        packet.consume.type = (uint)Global.CONSUME_TYPE.COIN;
        packet.consume.count = (int)d.m_unitPrice;

        Global.m_client.Send<game.net.data.CtoS.CSEventBossBuyItem_0x148>((ushort)0x148, packet, sc_eventboss_buy_item_0x148);
    }

    private void sc_eventboss_buy_item_0x148(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        game.net.data.StoC.SCEventBossBuyItem_0x148 packet = pktObj as game.net.data.StoC.SCEventBossBuyItem_0x148;
        if (packet.result == 1)
        {
            GetBonusUI pup = UIManager.getUI<GetBonusUI>();
            LeanList<Database.Treasure> bonuses = new LeanList<Database.Treasure>();
            bonuses.Add(new Database.Treasure(packet.bonus));

            pup.MyLoading(bonuses, false, null);
            
            // The coin label reads the character's activity_coin after the reply, not a value from
            // the packet.
            ctrl.lblCoin.text = Global.character_.activity_coin.ToString();
        }
        else
        {
            HandlePacketError(packet.result);
        }
    }

    public void StartBattle(object arg)
    {
        // arg must be a boxed ulong; 0 means no helper was chosen.
        this.idhelper = (ulong)arg;

        cs_eventboss_challenge_0x141(this.idhelper);
    }


}
