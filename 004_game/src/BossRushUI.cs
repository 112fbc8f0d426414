/*
 * Runs the boss-rush screen and its challenge flow. Reloading queues the screen bundle, the
 * quest-info bundle, the banner and the drop icons of every level, and sends an enter notice.
 * WantAttack checks one action point and sends 0x170 for a level. Its reply keeps the packet, sets
 * level_loading and queues that quest's drop assets, after which AssetAllLoaded opens the quest
 * panel. The panel's battle button calls delegateAttack, which opens SelectFriendUI with the
 * offered helpers. StartBattle, registered on TeamImproveUI.delegateStartBattle, sends 0x171, and
 * that reply decodes the battle setup and starts BattleUI.
 */
using System.IO;
using System.Collections.Generic;
using UnityEngine;


public class BossRushUI:BaseUI
{
    private BossRush_ctrl ctrl;
    /// <summary>
    /// A separate object under the UI Root, built by LoadRankCtrl and destroyed explicitly in
    /// Destroy.
    /// </summary>
    public BossRushRank_ctrl rank_ctrl;
    /// <summary>
    /// The level picked in WantAttack; later read by the 0x170 reply, AssetAllLoaded and
    /// delegateAttack.
    /// </summary>
    public Database.CharacterBossRushLevel level_data;
    /// <summary>
    /// Set only by a successful 0x170 reply, so AssetAllLoaded opens the quest panel for that load
    /// alone and then clears it.
    /// </summary>
    private bool level_loading = false;
    /// <summary>
    /// The last successful 0x170 reply; delegateAttack builds the helper list from its help_users.
    /// </summary>
    private game.net.data.StoC.SCBossRushWantChallenge_0x170 level_pkt;

    /// <summary>
    /// The debug flag of the pending challenge; it is resent with 0x171 and reset to false once the
    /// battle starts.
    /// </summary>
    private bool challenge_debug = false;
    /// <summary>
    /// Set by StartBattle. When nonzero, the 0x171 reply also removes the last entry of the
    /// previous-UI stack.
    /// </summary>
    private ulong idhelper = 0;
    /// <summary>
    /// Stored by delegateAttack and sent with 0x171 when StartBattle fires.
    /// </summary>
    private bool isrestart = false;
    /// <summary>
    /// The TimeUtil.Now value of the last rank-list reply, used to throttle 0x172.
    /// </summary>
    private uint rank_time = 0;

    public BossRushUI()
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
        AddAsset("ui/bossrush");
        AddAsset("ui/questinfo");
        AddAsset("icon/event/activity_bossrush" + Global.boss_rush.id, false);

        Global.character_.boss_rush.init();

        {
            game.net.data.CtoS.CSBossRushEnter_0x174 enter = new game.net.data.CtoS.CSBossRushEnter_0x174();
            // Sent without a reply handler, so loading does not wait for any answer to it.
            Global.m_client.Send<game.net.data.CtoS.CSBossRushEnter_0x174>((ushort)0x174, enter, null);
        }

        // 任务底层资源
        foreach (Database.CharacterBossRushLevel boss in Global.boss_rush.char_data.levels.Values)
        {
            if (boss.quest_sub == null)
                continue;
            // Four drop slots are checked for each level's sub-quest, and empty slots are skipped;
            // drops must have at least four entries.
            for (int i = 0; i < 4; ++i)
            {
                if (boss.quest_sub.drops[i] != null)
                    AddAsset(boss.quest_sub.drops[i].m_icon, false);
            }

            if (boss.quest.drop != null)
                AddAsset(boss.quest.drop.m_icon, false);
        }

        VisibleLoadScreenAndLoading();
    }
    /// <summary>
    /// UI界面的实现逻辑
    /// </summary>
    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/bossrush");

        if (ctrl == null)
        {
            GameObject go = this.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "uibossrush") as GameObject);
            basectrl = ctrl = go.GetComponent<BossRush_ctrl>();

            // Loads the same banner path that Reloading queued.
            ctrl.texIcon.mainTexture = LoadTexture("icon/event/activity_bossrush" + Global.boss_rush.id);

            // The rank panel is created alongside the main screen but starts hidden.
            LoadRankCtrl();

            // questinfo
            AssetBundle ab = BaseAsset.was.GetAsset("ui/questinfo");
            // The quest-info panel is parented under the screen's objQuestInfo node and starts
            // inactive. Its battle callback is delegateAttack.
            GameObject obj = this.NGUIAddChild(ctrl.objQuestInfo, BaseAsset.LoadAsset(ab, "questinfo") as GameObject);
            obj.SetActive(false);
            ctrl.questInfoCtrl = obj.GetComponent<QuestInfo_ctrl>();
            ctrl.questInfoCtrl.baseui = this;
            ctrl.questInfoCtrl.SetBattleFunc(delegateAttack);

        }

        this.Visible2();
    }

    public void LoadRankCtrl()
    {
        if (rank_ctrl == null)
        {
            GameObject go = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(BaseAsset.was.GetAsset("ui/bossrush"), "bossrushRankList") as GameObject);
            rank_ctrl = go.GetComponent<BossRushRank_ctrl>();
            rank_ctrl.Hide();
        }
    }

    public override void Destroy()
    {
        base.Destroy();

        if (rank_ctrl != null)
        {
            // Set to null after destroying, so a later LoadRankCtrl builds a new panel.
            GameObject.Destroy(rank_ctrl.gameObject);
            rank_ctrl = null;
        }
    }

    public override void Visible()
    {
        base.Visible();
        UIManager.getTopCtrl().Hide();
        ctrl.Init(this);
        // BossUI assigns the same static delegate, so this screen sets it again each time it
        // becomes visible.
        TeamImproveUI.delegateStartBattle = StartBattle;
    }

    public override void Hide()
    {
        base.Hide();
    }

    public override void EscapeReturn()
    {
        // Escape closes the innermost open layer first (the tooltip, then the quest panel) and
        // falls back to the base behaviour only when neither is open.
        if (ctrl.questInfoCtrl != null && ctrl.questInfoCtrl.IsVisible())
        {
            if (ctrl.questInfoCtrl.tooltip_ctrl.IsVisible())
            {
                ctrl.questInfoCtrl.tooltip_ctrl.Hide();
                return;
            }
            else
            {
                ctrl.questInfoCtrl.Hide();
                return;
            }
        }

        base.EscapeReturn();
    }

    protected override void AssetAllLoaded()
    {
        // The flag limits opening the quest panel to the load started by the 0x170 reply.
        if (level_loading)
        {
            ctrl.OpenQuest(level_data);
            level_loading = false;
        }
    }

    private bool CheckAp(int ap)
    {
        // When the player has fewer than ap points, a gold purchase prompt is shown with _buy_ap
        // as its callback, and false tells the caller to abort.
        if (!Global.character_.checkBonus("boss_rush_ap", 0, ap))
        {
            BaseUI.ConsumeTipGold("boss_rush_ap", Global.character_.getBuyCount("boss_rush_ap"), this._buy_ap, (uint)Global.CONSUME_TYPE.BOSS_RUSH_AP, 0, string.Empty, false);
            return false;
        }
        return true;
    }

    private void _buy_ap(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if(bOK)
        {
            // A confirmed purchase sends 0x173 with the consume type and count supplied by the
            // prompt.
            cs_boss_rush_ap_buy_0x173(consumeType, consumeCount);
        }
    }

    public void cs_boss_rush_ap_buy_0x173(byte type, int count)
    {
        game.net.data.CtoS.CSBossRushApBuy_0x173 packet = new game.net.data.CtoS.CSBossRushApBuy_0x173();
        packet.consume = new game.net.data.CtoS.Consume();
        packet.consume.type = type;
        packet.consume.count = count;

        Global.m_client.Send<game.net.data.CtoS.CSBossRushApBuy_0x173>((ushort)0x173, packet, sc_boss_rush_ap_buy_0x173);
    }

    private void sc_boss_rush_ap_buy_0x173(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        game.net.data.StoC.SCBossRushApBuy_0x173 packet = pktObj as game.net.data.StoC.SCBossRushApBuy_0x173;
        if (packet.result == 1)
        {
            // Reads the character's current value, not the packet, and shows it over a fixed 10.
            // For example, 4 points show as "4/10".
            ctrl.lblBossRushAp.text = Global.character_.boss_rush_ap + "/10";
        }
        else
        {
            HandlePacketError(packet.result);
        }
    }

    public void WantAttack(Database.CharacterBossRushLevel d)
    {
        // WantAttack checks AP here, and cs_boss_rush_want_challenge_0x170 checks it again because
        // it is called with isdebug false.
        if (!CheckAp(1)) return;

        this.level_data = d;
        this.level_data.quest.isnew = false;
        
        this.cs_boss_rush_want_challenge_0x170(this.level_data.template.level, false);
        
    }

    private void delegateAttack(object arg)
    {
        if (level_data == null) return;

        // arg must be a boxed bool, or the cast throws. The flag is held until StartBattle sends
        // 0x171.
        this.isrestart = (bool)arg;
        
        List<Database.Buddy> helpers = new List<Database.Buddy>();
        foreach (game.net.data.StoC.db_character_buddy d in level_pkt.help_users)
        {
            helpers.Add(new Database.Buddy(d));
        }
        UIManager.getUI<SelectFriendUI>().MyLoading(helpers, false);
        ctrl.questInfoCtrl.Hide();
    }

    public void cs_boss_rush_want_challenge_0x170(uint level, bool isdebug)
    {
        // Debug requests skip the AP check entirely.
        if (!isdebug && !CheckAp(1)) return;

        challenge_debug = isdebug;
        // Re-registered so the friend-selection step leads to this screen's StartBattle.
        TeamImproveUI.delegateStartBattle = StartBattle;
        game.net.data.CtoS.CSBossRushWantChallenge_0x170 packet = new game.net.data.CtoS.CSBossRushWantChallenge_0x170();
        packet.idboss = Global.boss_rush.id;
        packet.level = level;
        packet.isdebug = isdebug;
        Global.m_client.Send<game.net.data.CtoS.CSBossRushWantChallenge_0x170>((ushort)0x170, packet, sc_boss_rush_want_challenge_0x170);
    }

    private void sc_boss_rush_want_challenge_0x170(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        game.net.data.StoC.SCBossRushWantChallenge_0x170 packet = pktObj as game.net.data.StoC.SCBossRushWantChallenge_0x170;
        if (packet.result == 1)
        {
            // 加载资源
            this.level_pkt = packet;
            this.level_loading = true;
            
            // 加载任务
            Database.Quest quest = Global.character_.newQuest(level_data.template.idquest);
            Database.QuestSub sub = quest.subs[0];
            LeanList<string> drops = quest.makeQuestDropAssets(sub);
            for (int i = 0; i < drops.Count; ++i)
            {
                AddAssetSub(drops[i], false);
            }

            StartLoadingSub();
        }
        else
        {
            HandlePacketError(packet.result);
        }
    }

    public void cs_boss_rush_challenge_0x171(ulong idhelper, bool isrestart)
    {
        game.net.data.CtoS.CSBossRushChallenge_0x171 packet = new game.net.data.CtoS.CSBossRushChallenge_0x171();
        packet.idhelper = idhelper;
        packet.isdebug = challenge_debug;
        packet.isrestart = isrestart;
        Global.m_client.Send<game.net.data.CtoS.CSBossRushChallenge_0x171>((ushort)0x171, packet, sc_boss_rush_challenge_0x171);
    }

    private void sc_boss_rush_challenge_0x171(object pktObj, object arg)
    {
        Logger.Log("boss rush challenge");

        if (pktObj == null)
            return;

        game.net.data.StoC.SCBossRushChallenge_0x171 packet = pktObj as game.net.data.StoC.SCBossRushChallenge_0x171;
        if (packet.result == 1)
        {
            // packet.data holds a protobuf-encoded Battle.SetupData. If it decodes to null,
            // nothing below runs and the screens stay as they are.
            MemoryStream ms = new MemoryStream(packet.data);
            Battle.SetupData sdata = (Battle.SetupData)(JSProtoBuf.Serializer.Deserialize<Battle.SetupData>(ms));
            if (sdata != null)
            {
                // The current screen is hidden, also destroyed under the MobileLimit memory
                // policy, and then cleared.
                BaseAsset.lds.cur_ui.Hide();
                if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
                {
                    BaseAsset.lds.cur_ui.Destroy();
                }
                BaseAsset.lds.cur_ui = null;

                // With a helper chosen, the top entry of the previous-UI stack is removed, and
                // under MobileLimit it is destroyed first. The stack must not be empty here.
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
                Database._boss_rush_level blevel = Global.boss_rush.getLevel(packet.level);
                // The quest id falls back to 0 when no level template matches packet.level.
                uint qid = (blevel != null ? blevel.idquest : 0);
                u.m_debug_battle = challenge_debug;
                u.setData(sdata, null);
                u.SetBattleParam((uint)BattleType.BOSS_RUSH, qid);
                u.MyLoading();
                challenge_debug = false;
            }
        }
        else
        {
            // BattleError returns to the previous screen once the error message is acknowledged.
            HandlePacketError(packet.result, BattleError);
        }
    }

    private void BattleError(bool bOK, object arg)
    {
        BaseAsset.lds.VisiblePrevUI();
    }

    public void StartBattle(object arg)
    {
        // arg must be a boxed ulong; 0 means no helper was chosen.
        this.idhelper = (ulong)arg;

        cs_boss_rush_challenge_0x171(this.idhelper, this.isrestart);
    }

    // 8.5.9 伤害排名 BOSSRUSH_RANK_LIST_0x172
    public void cs_boss_rush_rank_list_0x172()
    {
        // Allows a request only once 30 TimeUtil.Now units have passed since the last reply. For
        // example, with rank_time 100 a call at 120 returns early, and a call at 130 is sent.
        if (rank_time + 30 > TimeUtil.Now) return;

        game.net.data.CtoS.CSBossRushRankList_0x172 packet = new game.net.data.CtoS.CSBossRushRankList_0x172();
        Global.m_client.Send<game.net.data.CtoS.CSBossRushRankList_0x172>((ushort)0x172, packet, sc_boss_rush_rank_list_0x172);
    }

    private void sc_boss_rush_rank_list_0x172(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        game.net.data.StoC.SCBossRushRankList_0x172 packet = pktObj as game.net.data.StoC.SCBossRushRankList_0x172;

        // The panel is refreshed and rank_time is updated only when a non-null reply arrives.
        rank_ctrl.Init(this, BaseAsset.was.GetAsset("ui/bossrush"));
        rank_time = TimeUtil.Now;
    }

    public void RankList()
    {
        this.cs_boss_rush_rank_list_0x172();
        // The panel is initialized right away, even when the throttle above drops the request.
        rank_ctrl.Init(this, BaseAsset.was.GetAsset("ui/bossrush"));
    }

}
