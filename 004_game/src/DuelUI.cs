/*
 * Drives the duel screen. Reloading sends the enter request 0x1A0 while it queues the UI bundle,
 * team portraits and crown icons. The screen is initialized only after both the asset load (Show)
 * and a successful server reply have arrived, in either order, through the m_bInit and m_bShow
 * pair. Player actions then become request and reply pairs: challenging, buying challenges, rank
 * pages, card items, environment refresh and crown claims. Each reply updates the Duel_ctrl view
 * or shows a message box.
 */
using UnityEngine;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;

public class DuelUI : BaseUI
{
    /// <summary>
    /// Duel data of the current character, read again when the enter reply succeeds.
    /// </summary>
    private Database.Duel duel;
    private Duel_ctrl ctrl;

    // 战场的回合制积分政策
    private game.net.data.StoC.BattleFieldDisplayInfo field_display;

    /// <summary>
    /// Consume type and count sent with every challenge request from StartBattle and AttackTeamUI.
    /// They start at type 0 and count 1, and nothing in this class changes them.
    /// </summary>
    private uint battle_consume_type;
    private int battle_consume_count = 1;

    /// <summary>
    /// Tell AssetAllLoaded which secondary load has finished. bLoadTeam is set after returning from
    /// the defence team screen, and bLoadCards after the card-item reply; the team case is checked
    /// first.
    /// </summary>
    private bool bLoadTeam;
    private bool bLoadCards;

    /// <summary>
    /// Set while a refresh request 0x1A5 is pending, so repeated calls send only one. It is cleared
    /// at the start of the reply and by Init.
    /// </summary>
    private bool is_refresh_info;

    public DuelUI() : base()
    {
    }

    public void MyLoading()
    {
        ui_name = "DuelUI";
        duel = Global.character_.duel;
        Reloading();
    }

    public override void Reloading()
    {
        // Both flags go false so Init waits for a fresh enter reply and a fresh Show. The request
        // goes out before the assets are queued, so its reply may arrive first.
        m_bInit = false;
        m_bShow = false;
        cs_duel_enter_0x1A0();
        AddAsset("ui/duel");

        bLoadTeam = false;

        // Portraits come from the duel team, falling back to the character's current team when
        // there is no duel team.
        Database.Team src_team = Global.character_.GetTeam((byte)Character.duel_team);
        if (null == src_team)
            src_team = Global.character_.GetTeam(Global.character_.team);

        // 武将图档
        for (int i = 0; i < src_team.roles.Count; i++)
        {
            AddAsset(src_team.roles[i].portrait, false);
        }

        // 军师图档
        for (int i = 0; i < src_team.advisers.Count; i++)
        {
            AddAsset(src_team.advisers[i].portrait, false);
        }

        // 主城副本的图档
        foreach (DuelCrown crown in duel.duel_crowns.Values)
        {
            AddAsset("icon/face/" + crown.template.icon, false);
        }

        BaseAsset.lds.Visible(ui_name);
        CollectingStart();
        StartLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/duel");
        // The prefab is instantiated only the first time; later shows reuse the hidden controller.
        if (null == basectrl)
        {
            GameObject ui = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "duel") as GameObject);
            ctrl = ui.GetComponent<Duel_ctrl>();
            basectrl = ctrl;
            basectrl.Hide();
        }

        m_bShow = true;
        // Init runs here only if the enter reply has already arrived; otherwise
        // sc_duel_enter_0x1A0 calls it when the reply comes in.
        if (m_bInit)
        {
            Init();
        }
    }

    public override void Visible()
    {
        base.Visible();

        UIManager.getTopCtrl().Hide();
        // DefenceTeamUI sets bLoadTeam, so on returning from the team screen the duel team
        // portraits are queued as a sub-load and AssetAllLoaded then rebuilds the team view.
        if(bLoadTeam)
        {
            Database.Team src_team = Global.character_.GetTeam((byte)Character.duel_team);
            // 武将图档
            int i = 0;
            int c = src_team.roles.Count;
            for (i = 0; i < c; i++)
            {
                AddAssetSub(src_team.roles[i].portrait);
            }

            // 军师图档
            for (i = 0; i < src_team.advisers.Count; i++)
            {
                AddAssetSub(src_team.advisers[i].portrait);
            }
            StartLoadingSub();
        }
        // Registers StartBattle as the static callback the team screen invokes, replacing any
        // earlier one.
        TeamImproveUI.delegateStartBattle = new BaseAsset.VoidDelegateFuncParam(StartBattle);
    }

    public override void EscapeReturn()
    {
        // Back closes the innermost open panel first: the environment popup, then the crown page,
        // and only then the screen itself.
        if(ctrl.environment_ctrl.trpEnvironment.gameObject.activeSelf)
        {
            ctrl.environment_ctrl.EnvironmentMessage();
            return;
        }

        if (ctrl.pageCrownCtrl.gameObject.activeSelf)
        {
            ctrl.pageCrownCtrl.Close();
            return;
        }

        base.EscapeReturn();
    }

    private void Init()
    {
        is_refresh_info = false;
        ctrl.Init(this);
        Visible2();
    }

    private void cs_duel_enter_0x1A0()
    {
        CSDuelEnter_0x1A0 p = new CSDuelEnter_0x1A0();
        p.first_enter = (null == Global.character_.arena);
        Global.m_client.Send((ushort)0x1A0, p, sc_duel_enter_0x1A0);
    }

    private void sc_duel_enter_0x1A0(object pktObj, object arg)
    {
        // Cleared first so a failed or empty reply leaves no stale scoring policy.
        field_display = null;

        // A null packet and result codes 8 and 19 each show their own message, and dismissing it
        // runs EnterError. Other failures go to the generic handler with the same callback.
        if (null == pktObj)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(95), this.EnterError);
            return ;
        }

        SCDuelEnter_0x1A0 p = pktObj as SCDuelEnter_0x1A0;
        if (p.result == (uint)1)
        {
            duel = Global.character_.duel;

            // field
            duel.environment.setEnvironment(p.idfield, p.idweather, p.idfield_next, p.idweather_next, duel.next_daily_time);

            // 战场的回合制积分政策
            field_display = p.field_display;

            // Mirrors Show: whichever of the two events arrives second calls Init.
            m_bInit = true;
            if (m_bShow)
            {
                Init();
            }
        }
        else if (p.result == (uint)8)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(523), this.EnterError);
        }
        else if(p.result == (uint)19)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(524), this.EnterError);
        }
        else
            HandlePacketError(p.result, this.EnterError);
    }

    public void Challenge()
    {
        // The challenge count is read only after recover() has run.
        duel.recover();
        if (0 < duel.challenge_count)
        {
            AttackTeamUI();
        }
        else
        {
            // With no challenges left, the bonus check for "duel_challenge" chooses between an
            // item confirmation and a gold prompt priced from the current buy count. Both
            // confirmations end in cs_duel_challenge_buy_0x1A6.
            if (Global.character_.checkBonus("duel_challenge", 0, 1))
            {
                _treasure_type t = Global.getTreasureType("duel_challenge");
                GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(103, t.desc, Global.getText(105)), ChallengeWithItem);
            }
            else
            {
                ConsumeTipGold("duel_challenge",
                    Global.character_.getBuyCount("duel_challenge"),
                    ChallengeWithGold, 105, 0);
            }
        }
    }

    /// <summary>
    /// Sends the same request as AttackTeamUI; this signature matches the delegate the team screen
    /// invokes.
    /// </summary>
    public void StartBattle(object arg)
    {
        cs_duel_challenge_0x1A1(battle_consume_type, battle_consume_count);
    }

    public void AttackTeamUI()
    {
        cs_duel_challenge_0x1A1(battle_consume_type, battle_consume_count);
    }

    /// <summary>
    /// Opens the team editor on the duel team with the current scoring policy and environment.
    /// bLoadTeam makes the next Visible reload the portraits.
    /// </summary>
    public void DefenceTeamUI()
    {
        TeamImproveUI ui = UIManager.getUI<TeamImproveUI>();
        ui.MyLoading(null, TeamImproveUI.ViewType.DUEL_TEAM, Global.character_.teams[Character.duel_team], null, false, field_display);

        ui.SetEnvironment(duel.environment);
        bLoadTeam = true;
    }

    private void ChallengeWithItem(bool bOK, object arg)
    {
        if (bOK)
        {
            // The item path uses fixed consume arguments, while the gold path forwards whatever
            // the prompt chose.
            cs_duel_challenge_buy_0x1A6(50, 1);
        }
    }

    private void ChallengeWithGold(bool bOK,byte consumeType,int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            cs_duel_challenge_buy_0x1A6(consumeType,consumeCount);
        }
    }

    private void cs_duel_challenge_buy_0x1A6(uint consume_type, int consume_count)
    {
        CSArenaChallengeBuy_0x128 p = new CSArenaChallengeBuy_0x128();
        p.consume = new game.net.data.CtoS.Consume();
        p.consume.type = consume_type;
        p.consume.count = consume_count;
        Global.m_client.Send((ushort)0x1A6, p, sc_arena_challenge_buy_0x128);
    }

    private void sc_arena_challenge_buy_0x128(object pktObj, object arg)
    {
        if (null == pktObj) return;

        SCDuelChallengeBuy_0x1A6 p = pktObj as SCDuelChallengeBuy_0x1A6;
        if (p.result == (uint)1)
        {
            // The label shows the duel's challenge count over a fixed 10.
            ctrl.lblChallenge.text = duel.challenge_count + "/" + 10;
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(932));
        }
        else
            HandlePacketError(p.result);
    }

    private void cs_duel_challenge_0x1A1(uint consume_type, int consume_count)
    {
        CSDuelChallenge_0x1A1 p = new CSDuelChallenge_0x1A1();

        p.consume = new game.net.data.CtoS.Consume();
        p.consume.type = consume_type;
        p.consume.count = consume_count;

        Global.m_client.Send((ushort)0x1A1, p, sc_duel_challenge_0x1A1);
    }

    private void sc_duel_challenge_0x1A1(object pktObj, object arg)
    {
        if (null == pktObj) return;

        SCDuelChallenge_0x1A1 p = pktObj as SCDuelChallenge_0x1A1;
        // On success the whole reply packet is handed to DuelBattleUI.MyLoading.
        if (p.result == (uint)1)
        {
            UIManager.getUI<DuelBattleUI>().MyLoading(p);
        }
        else HandlePacketError(p.result);
    }

    public void cs_duel_ranklist_0x1A3(uint command)
    {
        CSDuelRankList_0x1A3 p = new CSDuelRankList_0x1A3();
        p.command = command;
        Global.m_client.Send((ushort)0x1A3, p, sc_duel_ranklist_0x1A3);
    }

    private void sc_duel_ranklist_0x1A3(object pktObj, object arg)
    {
        if (null == pktObj) return;

        SCDuelRankList_0x1A3 p = pktObj as SCDuelRankList_0x1A3;
        // Commands 10, 11 and 12 select the current, last-day and last-week rank pages; any other
        // command is ignored.
        if(p.command == 10)
        {
            ctrl.makeRankItems(Duel_ctrl.RANK_PAGE.RANK_PAGE_CURRENT);
        }
        else if(p.command == 11)
        {
            ctrl.makeRankItems(Duel_ctrl.RANK_PAGE.RANK_PAGE_LASTDAY);
        }
        else if(p.command == 12)
        {
            ctrl.makeRankItems(Duel_ctrl.RANK_PAGE.RANK_PAGE_LASTWEEK);
        }
    }

    public void cs_duel_carditems_0x1A7()
    {
        CSDuelCardItems_0x1A7 p = new CSDuelCardItems_0x1A7();

        Global.m_client.Send((ushort)0x1A7, p, sc_duel_carditems_0x1A7);
    }

    private void sc_duel_carditems_0x1A7(object pktObj, object arg)
    {
        if (null == pktObj) return;

        // The flag is set before queueing so that AssetAllLoaded builds the card items. The icons
        // come from duel.card_items, not from the reply packet.
        bLoadCards = true;

        SCDuelCardItems_0x1A7 p = pktObj as SCDuelCardItems_0x1A7;
        int i;
        int c = duel.card_items.Count;
        for (i = 0; i < c; i++)
        {
            AddAssetSub(duel.card_items[i].card.icon, false);
        }

        StartLoadingSub();
    }

    protected override void AssetAllLoaded()
    {
        // Each completion builds only one pending view and then clears that view's flag.
        if (bLoadTeam)
        {
            ctrl.InitTeam();
            bLoadTeam = false;
        }
        else if (bLoadCards)
        {
            ctrl.makeCardItems();
            bLoadCards = false;
        }
    }

    void EnterError(bool bOK, object arg)
    {
        // When no loading screen is current, the screen returns; otherwise it hides itself and the
        // loading screen.
        if (null == BaseAsset.lds.cur_ui)//loading_ui
            Return();
        else
        {
			Hide ();
            BaseAsset.lds.Hide();
        }
    }

    public void cs_duel_refresh_0x1A5()
    {
        // A second call while a refresh is still waiting is dropped.
        if (is_refresh_info) return;
        is_refresh_info = true;

        CSDuelRefresh_0x1A5 p = new CSDuelRefresh_0x1A5();

        Global.m_client.Send((ushort)0x1A5, p, sc_duel_refresh_0x1A5, true);
    }

    void sc_duel_refresh_0x1A5(object pktObj, object arg)
    {
        // Cleared before the null check, so even an empty reply allows the next refresh.
        is_refresh_info = false;

        if (null == pktObj) return;

        SCDuelRefresh_0x1A5 p = pktObj as SCDuelRefresh_0x1A5;

        if (p.result == (uint)1)
        {
            // A successful refresh updates the environment panel, the scoring policy and the team
            // screen's environment together.
            ctrl.environment_ctrl.SetInfo();

            // 战场的回合制积分政策
            field_display = p.field_display;

            TeamImproveUI team_ui = UIManager.getUI<TeamImproveUI>();
            team_ui.SetEnvironment(duel.environment);
        }
    }

    public void DuelCrownGet(bool isbuy, uint id, uint coin)
    {
        CSDuelCrownGet_0x1A8 p = new CSDuelCrownGet_0x1A8();
        p.isbuy = isbuy;
        p.idcrown = id;
        p.consume_coin = coin;
        Global.m_client.Send((ushort)0x1A8, p, sc_duelcrown_get_0x1A8);
    }

    void sc_duelcrown_get_0x1A8(object pktObj, object arg)
    {
        if (null == pktObj) return;

        SCDuelCrownGet_0x1A8 p = pktObj as SCDuelCrownGet_0x1A8;
        // Rebuilds the crown list, shows the single bonus from the reply in GetBonusUI, then
        // reinitializes the crown panel.
        if (p.result == (uint)1)
        {
            ctrl.makeCrowns();

            LeanList<Database.Treasure> bonus = new LeanList<Database.Treasure>();
            bonus.Add(new Database.Treasure(p.bonus));

            GetBonusUI ui = UIManager.getUI<GetBonusUI>();
            ui.MyLoading(bonus, false, null);

            ctrl.InitCrown();
        }
        else HandlePacketError(p.result);
    }
}
