using System.Collections.Generic;
using System.Linq;
using Database;
using game.net.data.CtoS;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The play jobs (campaign map and quest battle, quest reports and battle view, training and
    /// dispatch, tutorials, team) on the booted client against the game server stand-in.
    /// </summary>
    [Collection("client")]
    public class PlayJobsTests
    {
        readonly ClientFixture fixture;

        public PlayJobsTests(ClientFixture fixture)
        {
            this.fixture = fixture;
            fixture.ToMain();
        }

        // Wins the next battle of the campaign's next quest (or of the side quest given) as the player does: the
        // campaign book and the campaign's map (for a side quest, the map a quest achievement's go opens), its city
        // entered and the city's quest list (which makes the quests' records), the quest's battle button, the helper
        // (with friends, the first the friend list shows), the team screen's start; the client's battle runs to its end
        // and reports it.
        Database.Quest WinNextQuest(uint? idquest = null)
        {
            Database.Quest quest = OpenQuest(idquest);
            uint progress = quest.progress;
            MapUI.ctrl.m_questInfoCtrl.Battle();
            StartBattle();
            fixture.RunUntil(() => quest.progress > progress, 6000);
            return quest;
        }

        // The quest's info on the city's quest list, up to its battle button.
        Database.Quest OpenQuest(uint? idquest)
        {
            if (idquest.HasValue)
                UIManager.getUI<MapUI>().MyLoading(Global.character_.GetCampaign(2));
            else
            {
                CheckPointImproveUI book = UIManager.getUI<CheckPointImproveUI>();
                book.MyLoading(CheckPointImproveUI.BookType.kMap);
                fixture.RunUntil(() => BaseAsset.lds.cur_ui == book && book.m_chapterCtrls.Count > 0);
                book.m_chapterCtrls[0].OnClick();
            }
            MapUI map = UIManager.getUI<MapUI>();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == map && MapUI.ctrl != null);
            MapUI.ctrl.m_citys[1].EnterCity();
            Database.Quest quest = idquest.HasValue ? Global.character_.GetQuest(idquest.Value) : Global.character_.GetCity(1).template.m_quests.Select(q => Global.character_.GetQuest(q.id)).First(q => q.unlocked && !q.passed);
            map.OpenQuest(quest, quest.cur_sub);
            return quest;
        }

        // The team screen's start, after the helper's pick when the quest's battle offers one.
        void StartBattle()
        {
            TeamImproveUI team = UIManager.getUI<TeamImproveUI>();
            SelectFriendUI friends = UIManager.getUI<SelectFriendUI>();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == team || BaseAsset.lds.cur_ui == friends && ClientFixture.Idle(), 4000);
            if (BaseAsset.lds.cur_ui == friends)
            {
                friends.m_firstBuddy.OnClick();
                fixture.RunUntil(() => BaseAsset.lds.cur_ui == team, 4000);
            }
            team.StartBattle();
        }

        // The battle's result screens passed (experience, then the way back to the map), then the main screen.
        void LeaveBattle()
        {
            BattleUI battle = UIManager.getUI<BattleUI>();
            battle.Result2();
            battle.Result3();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui is MapUI, 4000);
            fixture.ToMain();
        }

        // A quest of the campaign map won in the client's own battle is passed, and what it unlocks opens (the
        // next quest after quest 1, the training after it); the server keeps the quest as the battle left it. The
        // helper is picked from the player's friends (0x102's list) and fights in the battle with the card it lends.
        [Fact]
        public void QuestWonOnTheCampaignMapIsPassedAndOpensWhatItUnlocks()
        {
            fixture.Game.Ask("play_friend", 0xF002, new CSUserLogin_0xF002 { accname = "play_friend", userid = 900070 });
            fixture.Game.Ask("play_friend", 0xF004, new CSPlayerCreate_0xF004 { name = "play_friend" });
            fixture.Game.MakeFriends(Global.character_.id, 900070);
            Database.Quest quest = WinNextQuest();
            Database.Buddy helper = UIManager.getUI<TeamImproveUI>().m_helpUser;
            Assert.True(helper.isbuddy && Global.character_.buddys.ContainsKey(helper.idbuddy));
            Assert.Equal(helper.card.idcard_template, UIManager.getUI<BattleUI>().Mgr.setup_data.legion.player_army.Single(a => a.is_helper).idcard_template);
            Assert.Equal(1, quest.progress);
            if (quest.idquest == 1)
                Assert.True(Global.character_.GetQuest(2).unlocked && Global.character_.checkSystem("training"));
            LeaveBattle();
        }

        // The report of a won quest battle is listed by the quest's reports, and its replay (the report service's
        // download) replays the battle to the same end.
        [Fact]
        public void WonBattleIsListedInTheQuestReportsAndReplays()
        {
            Database.Quest quest = WinNextQuest();
            BattleUI battle = UIManager.getUI<BattleUI>();
            BattleManager fought = battle.Mgr;
            byte[] statistics = fought.PackStatistics();    // the battle's, as its result shows them (leaving it resets them)
            battle.Result2();
            battle.Result3();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui is MapUI, 4000);
            UIManager.getUI<MapUI>().OpenQuest(quest, quest.subs[0]);
            MapUI.ctrl.m_questInfoCtrl.Report();
            QuestReportItem_ctrl[] items = null;
            fixture.RunUntil(() => (items = GameObject.Find("UI Root").GetComponentsInChildren<QuestReportItem_ctrl>(true).Where(i => i.data != null).ToArray()).Length > 0);
            Assert.Equal(Global.character_.name, items[0].data.char_name);
            Assert.Single(items[0].data.role_cards);

            items[0].Replay();
            fixture.RunUntil(() => battle.Mgr != fought && battle.Mgr.TickCount > 0 && battle.Mgr.TickCount >= fought.TickCount, 6000);
            Assert.Equal(statistics, battle.Mgr.PackStatistics());
            battle.Result2();
            fixture.ToMain();
        }

        // A team changed on the team screen and saved (0x101) is the server's, and the one the player fights with.
        // The formation view, opened and saved, closes, and the screen's return then leaves the screen.
        [Fact]
        public void TeamSavedOnTheTeamScreenIsTheServers()
        {
            TeamImproveUI screen = UIManager.getUI<TeamImproveUI>();
            screen.MyLoading();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == screen, 4000);
            screen.SwitchTeam(1);
            Global.character_.GetTeam(1).SetRole(Global.character_.GetCard(1));
            screen.SaveTeam(true);
            fixture.RunUntil(() => fixture.Game.Team(Global.character_.id, 1) != null);
            Assert.Equal(1u, fixture.Game.Team(Global.character_.id, 1).role1);
            screen.m_teamImproveCtrl.Formation();
            Assert.True(screen.m_teamImproveCtrl.formation_ctrl.IsVisible());
            screen.m_teamImproveCtrl.formation_ctrl.SaveFormation();
            screen.Return();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui != screen && ClientFixture.Idle(), 4000);
            fixture.ToMain();
        }

        // The training screen deals the server's seats (0x10D); the quest's start, a card picked on the team select
        // and its start take the card to the seat (0x10E), the team's finish brings it back (0x10F) with its chests,
        // whose talent 1 in full the result screen shows finished (TalentFinishUI, the talent screen's way in). The dispatch
        // tab shows the seat the player doesn't hold locked, and its bar's tap buys it (0x23A, 800 gold); the seat, its
        // category and quest lead to the team select, whose start sends the team out from it (0x23B); the seat's stop
        // brings it back (0x23C).
        [Fact]
        public void TrainingAndDispatchTakeTheCardsTheyAreSent()
        {
            Global.character_.newSystem(3);
            fixture.Game.GiveTrainingSeat(Global.character_.id, 1, 1);
            TrainingUI screen = UIManager.getUI<TrainingUI>();
            screen.MyLoading(TrainingUI.TrainingState.kTraining);
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == screen && ClientFixture.Idle(), 4000);
            screen.cs_training_refresh_0x10D(0, 0, false);
            fixture.RunUntil(() => screen.ctrl.m_firstQuest != null && screen.ctrl.m_firstQuest.data != null && ClientFixture.Idle());
            screen.ctrl.m_firstQuest.EnterQuest();
            screen.ctrl.questDetail.StartQuest();
            PickAndStart(screen, 1);
            fixture.RunUntil(() => Global.character_.trainings.ContainsKey(1));
            Assert.Equal(1, Global.character_.GetCard(1).training_seat);
            Assert.Equal(new uint[] { 1 }, fixture.Game.TrainingCards(Global.character_.id, 1));
            screen.ctrl.gridTeams.GetComponentsInChildren<TrainingTeam_ctrl>().Single(t => t.data != null).EnterTeam();
            screen.ctrl.teamDetail.FinishTraining();
            fixture.RunUntil(() => Global.character_.GetCard(1).training_seat == 0 && ClientFixture.Idle());
            Assert.Null(fixture.Game.TrainingCards(Global.character_.id, 1));
            fixture.RunUntil(() => UIManager.getUI<TalentFinishUI>().IsVisible() && ClientFixture.Idle());
            Assert.Equal(10, Global.character_.GetTalent(1).count);
            UIManager.getUI<TalentFinishUI>().Return();
            screen.Return();

            // A dispatch team is five cards of five templates.
            uint[] team = new uint[] { 1 }.Concat(fixture.Game.GiveCards(Global.character_.id, 2, 5, 6, 7)).ToArray();
            fixture.RunUntil(() => team.All(Global.character_.cards.ContainsKey));
            Global.m_client.Send(0x84, new CSDebugTreasureAdd_0x84 { treasure_type = 1, param1 = 800 });
            fixture.RunUntil(() => Global.character_.GOLD >= 800);
            screen.ctrl.SwitchState(TrainingUI.TrainingState.kDispatch);
            fixture.RunUntil(() => ClientFixture.Idle() && screen.ctrl.objDispatch.activeSelf, 4000);
            DispatchTeam_Ctrl bar = screen.ctrl.m_dispatchTeamCtrlList[1];
            Assert.Equal(DispatchTeam_Ctrl.DispatchState.kLock, bar.m_dispatchState);
            bar.OnClick();
            BaseUI.consumeTip.Sure();
            fixture.RunUntil(() => bar.m_dispatchState == DispatchTeam_Ctrl.DispatchState.kUnlock && ClientFixture.Idle());
            bar.OnClick();
            fixture.RunUntil(() => screen.m_dispatchStepState == TrainingUI.DispatchStepState.kShowAllCampaignAndActivity && ClientFixture.Idle());
            screen.m_dispatchSelectCampainCtrls[0].OnClick();
            fixture.RunUntil(() => screen.m_dispatchQuestCtrls.Count == 1 && ClientFixture.Idle());
            screen.m_dispatchQuestCtrls[0].OnClick();
            PickAndStart(screen, team);
            fixture.RunUntil(() => Global.character_.dispatchs[2].start_time != 0);
            Assert.All(team, id => Assert.Equal(2, Global.character_.GetCard(id).dispatch_seat));
            Assert.Equal(3u, fixture.Game.Dispatch(Global.character_.id, 2).iddispatch);
            bar.OnClick();
            fixture.RunUntil(() => screen.ctrl.teamDetail.IsVisible() && ClientFixture.Idle());
            screen.ctrl.teamDetail.StopTraining();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => team.All(id => Global.character_.GetCard(id).dispatch_seat == 0));
            Assert.Equal(0u, fixture.Game.Dispatch(Global.character_.id, 2).iddispatch);
            fixture.ToMain();
        }

        // The team select's card list (as the player taps the cards), then its start.
        void PickAndStart(TrainingUI screen, params uint[] idcards)
        {
            fixture.RunUntil(() => idcards.All(screen.teamselect_ctrl.m_dictRoleSelect.ContainsKey));
            foreach (uint id in idcards)
                screen.teamselect_ctrl.m_dictRoleSelect[id].OnClick();
            screen.teamselect_ctrl.TrainingStart();
        }

        // The training's tutorial shows its steps one at a time, each over the screen the one before led to: the first
        // opens the training (TeachingTraining), the next ones the seat's course and its team select, the last its start;
        // then it is done, which the client tells the server (0x222), which keeps it done.
        [Fact]
        public void TutorialStepsLeadThroughTheTrainingAndAreDoneOnTheServer()
        {
            fixture.Game.GiveTrainingSeat(Global.character_.id, 1, 1);
            Global.character_.training_seats[1] = new TrainingSeat(new game.net.data.StoC.db_character_training_seat { id = 1, idtraining = 1 });
            Global.character_.newTeaching(16);
            UIManager.getUI<TeachingUI>().MyloadingFromUI(16);
            List<byte> steps = new List<byte>();
            while (!Global.character_.teachings[16].finished)
            {
                fixture.RunUntil(() => ClientFixture.Idle() && BaseUI.teachingCtrl != null && BaseUI.teachingCtrl.m_objTeaching.activeSelf
                    && (steps.Count == 0 || BaseUI.teachingCtrl.currentTeachingSub.sort_id != steps[steps.Count - 1]), 4000);
                steps.Add(BaseUI.teachingCtrl.currentTeachingSub.sort_id);
                BaseUI.teachingCtrl.OnClick();
            }
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 11 }, steps);
            TrainingUI training = UIManager.getUI<TrainingUI>();
            Assert.True(training.teamselect_ctrl.IsVisible());
            fixture.RunUntil(() => fixture.Game.TeachingDone(Global.character_.id, 16));
            // No card was picked: the start is refused, the tutorial done all the same.
            BaseUI.GetMessageBox().Sure();
            training.Return();
            training.Return();
            fixture.ToMain();
        }

        // A quest's battle won with three stars offers the sweep of its next one on the quest's info; the sweep,
        // started on the team screen (0x102, 0x105 with issweep), is answered with the battle's end, which the battle
        // screen shows without a battle; it spends one of the five sweep energies, on the server and the client.
        [Fact]
        public void QuestBattleWonWithThreeStarsIsSwept()
        {
            Database.Quest quest = WinNextQuest(4);
            Assert.Equal(3, quest.sweep_star);
            LeaveBattle();
            OpenQuest(4);
            Assert.True(MapUI.ctrl.m_questInfoCtrl.detail_ctrl.sweep_ctrl.objSweep.activeSelf);
            BattleUI battle = UIManager.getUI<BattleUI>();
            BattleManager fought = battle.Mgr;
            MapUI.ctrl.m_questInfoCtrl.Sweep();
            StartBattle();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == battle && ClientFixture.Idle() && Global.character_.sweep_ap == 4, 4000);
            Assert.Same(fought, battle.Mgr);
            Assert.Equal(4, fixture.Game.Record("player").sweep_ap);
            LeaveBattle();
        }

        // A quest battle shows its help (the battle tutorials' catalogue); lost, with a quest that can revive, it offers
        // the revive, which taken (0x149, for its 20 gold) starts the battle again from where it stood; lost again and
        // the revive refused, it ends lost.
        [Fact]
        public void LostQuestBattleIsRevived()
        {
            int gold = Global.character_.GOLD;
            Global.m_client.Send(0x84, new CSDebugTreasureAdd_0x84 { treasure_type = 1, param1 = 100 });
            fixture.RunUntil(() => Global.character_.GOLD == gold + 100);
            gold = fixture.Game.Record("player").gold_bind;
            OpenQuest(5);
            MapUI.ctrl.m_questInfoCtrl.Battle();
            StartBattle();
            BattleUI battle = UIManager.getUI<BattleUI>();
            fixture.RunUntil(() => BaseUI.consumeTip.IsVisible(), 6000);
            Assert.True(battle.ctrl.play_ctrls[0].activeSelf);
            BattleManager lost = battle.Mgr;
            BaseUI.consumeTip.Sure();
            fixture.RunUntil(() => !BaseUI.consumeTip.IsVisible());
            fixture.RunUntil(() => battle.Mgr != lost && BaseUI.consumeTip.IsVisible(), 6000);
            Assert.Equal(gold - 20, fixture.Game.Record("player").gold_bind);
            BaseUI.consumeTip.Cancel();
            fixture.RunUntil(() => battle.result_ctrl != null && battle.result_ctrl.IsVisible(), 4000);
            // The result's button: a lost battle goes back to the map at once.
            battle.Result2();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui is MapUI, 4000);
            fixture.ToMain();
        }

        // A boss battle given up (quest 2's) shows the lost battle's hints, whose replay opens the quest's reports on
        // the map, not an activity's (no activity has the id of the quest's city).
        [Fact]
        public void LostBattlesReplayHintOpensTheQuestsReportsOnTheMap()
        {
            fixture.Game.StartActivity("player", 11, 9001);    // the world's activity running
            if (!Global.character_.GetQuest(1).passed)
            {
                WinNextQuest(1);
                LeaveBattle();
            }
            OpenQuest(2);
            MapUI.ctrl.m_questInfoCtrl.Battle();
            StartBattle();
            fixture.Press("btnPause", "panelPause:Surrender", "result:BattleOK", "m_btnRePlay:GotoReplay");
            fixture.RunUntil(() => UIManager.getUI<QuestReportUI>().IsVisible(), 4000);
            Assert.IsType<MapUI>(BaseAsset.lds.cur_ui);
            fixture.ToMain();
        }

        // A battle view of a report the server doesn't have shows the client's message box and starts no battle.
        [Fact]
        public void ViewOfAnUnknownReportShowsTheMessageBoxAndStartsNoBattle()
        {
            BattleUI battle = UIManager.getUI<BattleUI>();
            BattleManager before = battle.Mgr;
            BaseUI.GetMessageBox().m_lbMainContent.text = "";
            BattleUI.cs_battle_view_0x21(999999);
            fixture.RunUntil(() => BaseUI.GetMessageBox().m_lbMainContent.text != "");
            BaseUI.GetMessageBox().Sure();
            Assert.Same(before, battle.Mgr);
        }

        // A quest battle's start answered that a battle of the player's is unfinished (0x105, result 25) offers the
        // restart of that battle and builds no battle from the refused answer.
        [Fact]
        public void QuestBattleStartRefusedForAnUnfinishedBattleOffersTheRestartAndStartsNoBattle()
        {
            BattleUI battle = UIManager.getUI<BattleUI>();
            BattleManager before = battle.Mgr;
            BaseUI.GetMessageBox().m_lbMainContent.text = "";
            UIManager.getUI<TeamImproveUI>().sc_questbattlestart_0x105(new game.net.data.StoC.SCQuestBattleStart_0x105 { result = 25, idquest = 1 }, null);
            Assert.Equal(Global.getText(225), BaseUI.GetMessageBox().m_lbMainContent.text);
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(ClientFixture.Idle);
            Assert.Same(before, battle.Mgr);
        }
    }
}
