using game.net.data.StoC;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The story and event jobs (scenarios and chapter replays, activities and events, event boss,
    /// boss rush, tower, strategy campaign and books) on the booted client against the game server stand-in.
    /// </summary>
    [Collection("client")]
    public class StoryJobsTests
    {
        // The fixture's account (Host.Settings).
        const string account = "player";

        readonly ClientFixture fixture;

        public StoryJobsTests(ClientFixture fixture)
        {
            this.fixture = fixture;
            fixture.ToMain();
        }

        // The battle the server set up, run by the client from the team screen's start (the first friend picked where
        // the helpers are offered) to its reported end and the result screen that shows it.
        BattleUI Fight(System.Func<bool> ended)
        {
            TeamImproveUI team = UIManager.getUI<TeamImproveUI>();
            SelectFriendUI friends = UIManager.getUI<SelectFriendUI>();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == team || BaseAsset.lds.cur_ui == friends && ClientFixture.Idle(), 4000);
            if (BaseAsset.lds.cur_ui == friends)
                friends.m_firstBuddy.OnClick();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == team, 4000);
            team.StartBattle();
            BattleUI battle = UIManager.getUI<BattleUI>();
            fixture.RunUntil(() => ended() && battle.result_ctrl != null && battle.result_ctrl.IsVisible(), 20000);
            return battle;
        }

        // Gold for a price: the charge screen's first charge (60 gold), answered paid by the test's own call.
        void Gold()
        {
            int gold = Global.character_.GOLD;
            fixture.Game.unpaid.Remove(0x14A);
            UIManager.getUI<ChargeUI>().cs_charge_prepare_0x14A(1, 1);
            fixture.RunUntil(() => Global.character_.GOLD > gold);
            fixture.Game.unpaid.Add(0x14A);
        }

        // A new login (the options' relogin), on to the main screen: the player's data (0x100) anew.
        void Relogin()
        {
            UIManager.getUI<LoginUI>().Relogin();
            fixture.RunUntil(() => UIManager.getUI<LoginUI>().ctrl != null && UIManager.getUI<LoginUI>().ctrl.objLogin.activeInHierarchy);
            fixture.Press("objLogin:Login", "objStart:StartGame");
            fixture.RunUntil(() => BaseAsset.lds.cur_ui is MainUI && Global.m_bInit, 4000);
            fixture.RunUntilMain();
        }

        // The server opens the scenario (push 0x115); the replay screen's chapter, its node, the scenario it plays
        // to its end; the server keeps it seen.
        [Fact]
        public void AChapterReplayPlaysItsScenarioToTheEnd()
        {
            // The intro the start played before the name screen is seen.
            Assert.True(fixture.Game.Seen(account, 772));
            fixture.Game.UnlockScenario(account, 9001);
            fixture.RunUntil(() => Global.character_.scenarioUnlocked(9001));
            PlaybackUI playback = UIManager.getUI<PlaybackUI>();
            playback.MyLoading();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == playback);
            fixture.Press("chapters0:Enter");
            fixture.RunUntil(() => GameObject.Find("Playback_Node") != null);
            fixture.Press("Playback_Node:Enter");
            ScenarioUI scenario = UIManager.getUI<ScenarioUI>();
            fixture.RunUntil(() => scenario.IsScenarioOpen && scenario.IsVisible());
            fixture.Press("btnNext:NextSection");
            fixture.RunUntil(() => fixture.Game.Seen(account, 9001));
            Assert.True(Global.character_.scenarioFinished(9001));
            Assert.False(scenario.IsScenarioOpen);
            // A scenario whose end starts the next one, as a node of two plays them (PlaybackUI.ScenarioFinish): the
            // next is open until its own end.
            bool next = false;
            scenario.MyLoading(9001, () => { next = true; scenario.MyLoading(772, null, false); }, true);
            fixture.RunUntil(() => scenario.IsScenarioOpen && scenario.IsVisible());
            fixture.Press("btnNext:NextSection");
            fixture.RunUntil(() => next && scenario.IsVisible());
            Assert.True(scenario.IsScenarioOpen);
            fixture.Press("btnNext:NextSection");
            fixture.RunUntil(() => !scenario.IsScenarioOpen);
            fixture.ToMain();
        }

        // A points event with another game runs on the server; its page asks for the points and shows them.
        [Fact]
        public void ThePointsEventPageShowsTheServersPoints()
        {
            SCPTEvent_0x22 pt = new SCPTEvent_0x22 { result = 1, start_time = 1, end_time = int.MaxValue, my_pt = 120, other_pt = 80, name = "pt" };
            fixture.Game.StartPTEvent(account, pt);
            fixture.RunUntil(() => Global.ptevent != null);
            // The points move on at the server; the page asks for them.
            pt.my_pt = 150;
            GameEventUI events = UIManager.getUI<GameEventUI>();
            events.MyLoading("ptevent", 0);
            fixture.RunUntil(() => events.ctrl != null && events.ctrl.ptevent_ctrl != null && events.ctrl.ptevent_ctrl.lblMyPT.text == "150");
            Assert.Equal("80", events.ctrl.ptevent_ctrl.lblOtherPT.text);
            fixture.ToMain();
        }

        // The world's activity (11) started by the server, the player's record of it to be refreshed (the achievement
        // that opens the activities finished), and its page opened as its row in the campaign book does
        // (chapter_Ctrl.EnterActivity).
        ActivityUI OpenActivity()
        {
            fixture.Game.StartActivity(account, 11, 9001);
            fixture.RunUntil(() => Global.activitys.ContainsKey(11) && Global.character_.checkSystem("activity_quest") && Global.character_.getActivity(11) != null && Global.character_.getActivity(11).is_refresh);
            ActivityUI activity = UIManager.getUI<ActivityUI>();
            activity.MyLoading(Global.getActivity(11), false);
            return activity;
        }

        // An activity the server starts, the player's record of it to be refreshed (the achievement that opens the
        // activities finished): its page asks for it anew (0x139) and lists its quest, the player's at the server.
        [Fact]
        public void AnActivityRefreshedListsItsQuest()
        {
            ActivityUI activity = OpenActivity();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == activity && activity.m_cityCtrl.m_mainQuestDict.ContainsKey(9101), 4000);
            Assert.False(Global.character_.getActivity(11).is_refresh);
            Assert.True(Global.character_.GetQuest(9101).unlocked);
            // Its free quest won takes its one play, at the server too: a play bought is the one left.
            Quest_ctrl.QuestBattle(Global.character_.GetQuest(9102), Global.getActivity(11), null, false);
            BattleUI battle = Fight(() => Global.character_.getActivity(11).count == 0);
            battle.Result2();
            battle.Result3();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == activity, 4000);
            Gold();
            activity.WantBuyCount();
            fixture.Press("lblGoldConsume:Sure");
            fixture.RunUntil(() => Global.character_.getActivity(11).buy_count == 1);
            Assert.Equal(1, (int)Global.character_.getActivity(11).count);
            // Its quest's detail opened and closed, the top bar's back leaves the page.
            fixture.Press("questmain");
            fixture.RunUntil(() => activity.m_cityCtrl.m_questInfoCtrl.gameObject.activeSelf);
            fixture.Press("questinfo/btnClose", "objReturn:Return");
            fixture.RunUntil(() => BaseAsset.lds.cur_ui != activity && ClientFixture.Idle(), 4000);
            fixture.ToMain();
        }

        // The event boss, from the campaign book's boss item, fought with the team: the battle the server set up
        // runs in the client, and its end, as the client's battle computed it, is the boss's at the server.
        [Fact]
        public void AnEventBossBattleEndsAsTheClientComputedIt()
        {
            SCEventBoss_0x08 event_boss = new SCEventBoss_0x08 { id = 1, icon = "1", start_time = 1, end_time = int.MaxValue, bonus_end_time = int.MaxValue };
            event_boss.bonuses.Add(new EventBossBonus { score = 1, type = 2, param1 = 100 });
            fixture.Game.StartEventBoss(account, event_boss);
            fixture.RunUntil(() => Global.event_boss != null && Global.event_boss.char_data != null);
            // The campaign book's event boss page, its boss item.
            CheckPointImproveUI checkpoint = UIManager.getUI<CheckPointImproveUI>();
            checkpoint.MyLoading();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == checkpoint);
            fixture.Press("selectCheckpoint3:OnClickMyself", "bossItem");
            BossUI boss = UIManager.getUI<BossUI>();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == boss);
            // The boss's row, then the attack panel's button.
            Boss_ctrl ctrl = (Boss_ctrl)boss.basectrl;
            ctrl.item_ctrl.OnClick();
            ctrl.Attack();
            BattleUI battle = Fight(() => fixture.Game.EventBossOf(account).attacked);
            Assert.Equal(battle.Mgr.report.result == 1, fixture.Game.EventBossOf(account).killed);
            // The battle took one of the ten stamina; the damage dealt reached the event's bonus, which the boss
            // screen's button takes.
            Assert.Equal(9, (int)(short)Global.character_.boss_ap);
            battle.Result2();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == boss, 4000);
            int money = Global.character_.money;
            ctrl.Bonus();
            fixture.RunUntil(() => Global.event_boss.char_data.score_bonuses.Contains(1u));
            Assert.Equal(money + 100, (int)Global.character_.money);
            fixture.ToMain();
            fixture.Game.EndEventBoss(account);
            fixture.RunUntil(() => !Global.event_boss.isOpen);
        }

        // A level of the boss rush, from the check point screen that shows the rush: its rank's bonus view opened
        // from the rank list, its stamina bought at the table's price, the level fought with the team; the level is the run's as the client's battle ended it.
        [Fact]
        public void ABossRushLevelFoughtIsTheRunsAsTheClientComputedIt()
        {
            // The rush is on (its window is open on any date the client's clock reads).
            CheckPointImproveUI checkpoint = UIManager.getUI<CheckPointImproveUI>();
            checkpoint.MyLoading();
            fixture.RunUntil(() => Global.boss_rush != null && BaseAsset.lds.cur_ui == checkpoint);
            fixture.Press("bossrushItem");
            BossRushUI bossrush = UIManager.getUI<BossRushUI>();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == bossrush);
            // Its rank list's row opens the rank's bonus view, closed again.
            fixture.Press("uibossrush:RankList", "bossrushRankItem", "bossrushBonus:Close");
            Gold();
            int gold = Global.character_.GOLD;
            bossrush.WantAttack(Global.character_.boss_rush.levels[1]);
            fixture.Press("lblGoldConsume:Sure");
            fixture.RunUntil(() => Global.character_.boss_rush_ap == 1);
            Assert.Equal(gold - 10, Global.character_.GOLD);
            bossrush.WantAttack(Global.character_.boss_rush.levels[1]);
            fixture.RunUntil(() => GameObject.Find("questinfo") != null);
            fixture.Press("questinfo:Battle");
            BattleUI battle = Fight(() => Global.character_.boss_rush.levels[1].killed || Global.character_.boss_rush.levels[1].attacked);
            Assert.Equal(battle.Mgr.report.result == 1, Global.character_.boss_rush.levels[1].killed);
            // The attack took the stamina bought.
            Assert.Equal(0, (int)Global.character_.boss_rush_ap);
            battle.Result2();
            fixture.ToMain();
        }

        // The tower's next bonus, claimed (its points reached), is the player's; the rank list shows the players.
        [Fact]
        public void ATowerBonusClaimedIsThePlayers()
        {
            TowerUI tower = UIManager.getUI<TowerUI>();
            int money = Global.character_.money;
            tower.MyLoading();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == tower);
            fixture.Press("objNextBonus:Bonus");
            fixture.RunUntil(() => Global.character_.tower_battle.bonuss[1].got);
            Assert.Equal(money + 100, (int)Global.character_.money);
            // The rank list's button, under the bonus screen that shows the bonus.
            ((Tower_ctrl)tower.basectrl).OpenRanklist();
            fixture.RunUntil(() => Global.tower_ranklist != null);
            Assert.Equal(Global.character_.name, Global.tower_rankusers.rank_users[0].name);
            fixture.ToMain();
        }

        // A book's tier opened by the server (push 0x706); its strategy, unlocked from the book, is the player's.
        [Fact]
        public void AStrategyUnlockedFromItsBookIsThePlayers()
        {
            fixture.Game.OpenStrategyBook(account, 1, 1);
            fixture.RunUntil(() => Global.character_.strategyBooks.ContainsKey(101));
            StrategyBookSelectUI select = UIManager.getUI<StrategyBookSelectUI>();
            StrategyBookUI book = UIManager.getUI<StrategyBookUI>();
            select.MyLoading();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == select);
            fixture.Press("strategyBookImprove:openBook");
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == book && book.m_strategyBookCtrl.m_strategyImproveCtrlDic.ContainsKey(1));
            fixture.Press("StrategyImprove:openDetail", "m_strategyDetailCtrl:unlock");
            fixture.RunUntil(() => Global.character_.strategys.ContainsKey(1));
            // The tier's rank up, then the second tier, which needs the first at rank 1 and the prologue the name
            // screen finished.
            fixture.Press("m_btnRankup:openStrategyBookTierRankupDetail", "m_objTierRankupDetails:strategyBookTierRankup");
            fixture.RunUntil(() => Global.character_.getStrategyBookTierRank(1, 1) == 1);
            fixture.Press("StrategyBookCatalogue#2:openBookTier", "m_btnUnlock:openStrategyBookTierUnlockDetail", "m_objTierUnlockDetails:strategyBookTierUnlock");
            fixture.RunUntil(() => Global.character_.strategyBooks.ContainsKey(102));
            fixture.ToMain();
        }

        // A floor of the strategy campaign (its records the player's from the next login), entered from the floors'
        // list for a challenge bought at its gold (0x235): the map asks the server (0x230); the floor's setting, the
        // challenges left and the gold are the server's.
        [Fact]
        public void AStrategyFloorEnteredIsThePlayersAtTheServer()
        {
            fixture.Game.OpenStrategyCampaign(account, 3, 0);
            Relogin();
            // The campaign book's strategy button (CheckPointImproveUI.EnterStrategy, from level 35), then the floor.
            ActivityUI floors = UIManager.getUI<ActivityUI>();
            floors.MyLoadingForStrategy();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == floors && GameObject.Find("strategycampaignquest") != null, 4000);
            Gold();
            int gold = fixture.Game.Record(account).gold + fixture.Game.Record(account).gold_bind;
            fixture.Press("strategycampaignquest:OnClick", "lblGoldConsume:Sure");
            fixture.RunUntil(() => Global.character_.strategy_challenge == 1);
            Assert.Equal(gold - 1, fixture.Game.Record(account).gold + fixture.Game.Record(account).gold_bind);
            fixture.Press("strategycampaignquest:OnClick");
            fixture.RunUntil(() => BaseUI.GetMessageBox().m_isOpen);
            BaseUI.GetMessageBox().Sure();
            StrategyMapUI map = UIManager.getUI<StrategyMapUI>();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == map && Global.character_.strategySettings.ContainsKey(3), 4000);
            Assert.Equal(0u, (uint)Global.character_.strategy_challenge);
            // The map's way back, to the floors.
            fixture.RunUntil(ClientFixture.Idle);
            map.ctrl.Return();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == floors, 4000);
            fixture.ToMain();
        }

        // The activity's award taken and its page's weapon exchanged once, the page's limit (a second exchange is
        // refused), are the player's still at a new login (0x100's records).
        [Fact]
        public void AnActivityAwardAndWeaponExchangedAreKeptAtANewLogin()
        {
            ActivityUI activity = OpenActivity();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == activity && ClientFixture.Idle(), 4000);
            fixture.Press("m_objPTBar:OpenPTGetAwardP", "scoreptbonusitem");
            fixture.RunUntil(() => Global.character_.getActivity(11).activity_awards.Count == 1);
            fixture.Press("getbonus", "scoreptbonus:Close", "m_btnduanzao:GotoActivityWeaponPage", "ActivityWeaponItem:Exchange");
            fixture.RunUntil(() => Global.character_.activity_weapons.ContainsKey(1));
            int cards = Global.character_.cards.Count;
            fixture.Press("getbonus", "ActivityWeaponItem:Exchange");
            Relogin();
            Assert.Equal(1, Global.character_.activity_weapons[1].count);
            Assert.Equal(cards, Global.character_.cards.Count);
            Assert.Single(Global.character_.getActivity(11).activity_awards);
        }

        // A score bonus taken (0x147) is refused a second time: the client shows the message box and keeps its money.
        [Fact]
        public void AScoreBonusTakenIsRefusedASecondTime()
        {
            SCEventBoss_0x08 event_boss = new SCEventBoss_0x08 { id = 3, icon = "3", start_time = 1, end_time = int.MaxValue, bonus_end_time = int.MaxValue };
            event_boss.bonuses.Add(new EventBossBonus { score = 0, type = 2, param1 = 100 });
            fixture.Game.StartEventBoss(account, event_boss);
            fixture.RunUntil(() => Global.event_boss != null && Global.event_boss.id == 3 && Global.event_boss.char_data != null);
            UIManager.getUI<BossBonusUI>().MyLoading();
            int money = Global.character_.money;
            fixture.Press("bonus000:Bonus");
            fixture.RunUntil(() => Global.event_boss.char_data.score_bonuses.Contains(0u));
            BaseUI.GetMessageBox().m_lbMainContent.text = "-";
            fixture.Press("getbonus", "bonus000:Bonus");
            fixture.RunUntil(() => BaseUI.GetMessageBox().m_lbMainContent.text != "-");
            Assert.Equal(money + 100, (int)Global.character_.money);
            BaseUI.GetMessageBox().Sure();
            fixture.ToMain();
            fixture.Game.EndEventBoss(account);
            fixture.RunUntil(() => !Global.event_boss.isOpen);
        }

        // An item the event's shop doesn't sell is refused: the client shows the message box and keeps its coins.
        [Fact]
        public void AnItemTheEventDoesNotSellIsRefused()
        {
            fixture.Game.StartEventBoss(account, new SCEventBoss_0x08 { id = 2, icon = "2", start_time = 1, end_time = int.MaxValue, bonus_end_time = int.MaxValue });
            fixture.RunUntil(() => Global.event_boss != null && Global.event_boss.id == 2);
            int coins = Global.character_.activity_coin;
            BaseUI.GetMessageBox().m_lbMainContent.text = "-";
            UIManager.getUI<BossUI>().cs_eventboss_buy_item_0x148(new Database.Treasure(2, 0, 10) { id = 7 });
            fixture.RunUntil(() => BaseUI.GetMessageBox().m_lbMainContent.text != "-");
            Assert.Equal(coins, Global.character_.activity_coin);
            BaseUI.GetMessageBox().Sure();
            fixture.Game.EndEventBoss(account);
            fixture.RunUntil(() => !Global.event_boss.isOpen);
        }
    }
}
