using System.Collections.Generic;
using System.Linq;
using System.Threading;
using game.net.data.CtoS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The versus jobs (arena, tournament, duel, contest, battle check) on the booted client
    /// against the game server stand-in: each mode is entered from the arena select screen (the capital's arena
    /// building), its opponents are the stand-in's players (or the player's own team), and a battle's end is the
    /// one the client's own battle computed.
    /// </summary>
    [Collection("client")]
    public class VersusJobsTests
    {
        readonly ClientFixture fixture;

        public VersusJobsTests(ClientFixture fixture)
        {
            this.fixture = fixture;
            fixture.ToMain();
        }

        // A screen opened as the player opens it: once the load screen's last fade is over (a player can't press
        // sooner), then frames until it shows. The reply of its enter request is in before the first frame.
        T Open<T>(System.Action open) where T : BaseUI
        {
            fixture.RunUntil(ClientFixture.Idle);
            open();
            Thread.Sleep(50);
            fixture.RunUntil(() => BaseAsset.lds.cur_ui is T, 4000);
            return (T)BaseAsset.lds.cur_ui;
        }

        ArenaSelect_ctrl Select()
        {
            return (ArenaSelect_ctrl)Open<ArenaSelectUI>(() => UIManager.getUI<ArenaSelectUI>().MyLoading()).basectrl;
        }

        void BackToMain()
        {
            fixture.RunUntil(() => !BaseAsset.lds.loadscreen_ctrl.IsFading());
            UIManager.getUI<MainUI>().MyLoading();
            fixture.RunUntilMain();
        }

        // An arena opponent challenged from the team screen is fought in the client's battle, whose end (0x103)
        // is the arena's: its result screen shows, and the report listed on the way back says who was fought and the
        // result the client sent; the challenge was one of the day's.
        [Fact]
        public void ArenaChallengeEndsWithTheClientsResultInTheReports()
        {
            ArenaUI arena = Open<ArenaUI>(() => Select().Arena());
            Database.ArenaOpponent opponent = Global.character_.arena.opponents.Values.First();
            int reports = Global.character_.arena.reports.Count, count = Global.character_.arena.challenge_count;
            arena.Challenge(opponent, 0);
            TeamImproveUI team = UIManager.getUI<TeamImproveUI>();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == team, 4000);
            team.StartBattle();
            BattleUI battle = UIManager.getUI<BattleUI>();
            // The result screen shows the end's answer (its coin) before the player goes on.
            fixture.RunUntil(() => fixture.Game.BattlesOf(Global.character_.id, out _).Count > 0 && battle.Mgr.report.result != 0
                && battle.result_ctrl is BattleResultArena_ctrl && ((BattleResultArena_ctrl)battle.result_ctrl).lbCoinGet.text != "", 6000);
            uint result = battle.Mgr.report.result;
            // Set hides the streak coin row when no streak coin comes, not the screen.
            Assert.True(battle.result_ctrl.gameObject.activeInHierarchy);
            battle.Result2();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == arena && Global.character_.arena.reports.Count > reports, 4000);
            Database.ArenaReport report = Global.character_.arena.reports.Values.Last();
            Assert.Equal(opponent.name, report.name);
            Assert.Equal(result == 1, report.iswin);
            Assert.True(report.isattack);
            Assert.Equal(count - 1, Global.character_.arena.challenge_count);
            BackToMain();
        }

        // A tournament opponent's defence is shown (0x168) and challenged (0x162): the battle is viewed, and the
        // challenge taken and its report come with it (pushes 0x3E, 0x3F).
        [Fact]
        public void TournamentChallengeTakesAChallengeAndReportsIt()
        {
            TournamentUI screen = Open<TournamentUI>(() => Select().Tournament());
            // A refresh whose icon comes after the fade: the opponents are shown once it comes.
            fixture.RunUntil(ClientFixture.Idle);
            RefreshWithItsIconHeldBack(screen.RefreshOpponents, 24,
                () => ((Tournament_ctrl)screen.basectrl).opponents_ctrl[0].data.card.idcard_template == 24);

            Database.Tournament tournament = Global.character_.tournament;
            Database.TournamentOpponent opponent = tournament.opponents[0];
            int count = tournament.challenge_count, reports = tournament.reports.Count;
            screen.WantChallenge(opponent);
            fixture.RunUntil(() => opponent.defence_cards.Count > 0);
            screen.Challenge(opponent);
            fixture.RunUntil(() => tournament.reports.Count > reports && UIManager.getUI<BattleUI>().Mgr.TickCount > 0, 6000);
            Assert.Equal(count - 1, tournament.challenge_count);
            Assert.Equal(opponent.name, tournament.reports.Values.Last().name);
            UIManager.getUI<BattleUI>().ExitUI();
            BackToMain();
        }

        // A duel names no opponent; the stand-in's is the player's own team, whose cards the duel screen shows,
        // and the end it sends with the battle (the stand-in runs none, so it gives no win) is the one applied; the
        // challenge was one of the day's, and its report, seen on the reports page, is no longer new.
        [Fact]
        public void DuelMeetsThePlayersOwnTeamAndEndsWithTheEndSent()
        {
            DuelUI screen = Open<DuelUI>(() => Select().Duel());
            int count = Global.character_.duel.challenge_count;
            screen.Challenge();
            DuelBattleUI duel = UIManager.getUI<DuelBattleUI>();
            fixture.RunUntil(() => duel.pkt != null && duel.opponent_cards.Count > 0);
            Assert.Equal(Global.character_.cards.Count, duel.opponent_cards.Count);
            Assert.Equal(Global.character_.name, duel.pkt.opponent_name);
            // The end sent (not a win) is the one the result screen shows.
            BattleUI battle = UIManager.getUI<BattleUI>();
            fixture.RunUntil(() => battle.result_ctrl is BattleResultDuel_ctrl && ((BattleResultDuel_ctrl)battle.result_ctrl).lbOpponentNameLose.text == Global.character_.name, 6000);
            // The duel's battle screen is a sub-screen of the battle's: the way back is the duel screen.
            battle.Result2();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == screen, 4000);
            ((Duel_ctrl)screen.basectrl).Reports();
            Assert.Equal(count - 1, Global.character_.duel.challenge_count);
            Open<DuelUI>(() => Select().Duel());
            Assert.False(Global.character_.duel.reports.Values.Last().isnew);
            BackToMain();
        }

        // The day's change passing on the contest screen asks for the new day's field (0x185); a contest
        // opponent challenged from the team screen (0x182) takes one of the day's challenges; the battle and its end
        // come from the server, the contest's reports list it and the opponent is no longer offered (and its
        // report is watched) until a refresh.
        [Fact]
        public void ContestChallengeTakesADaysChallengeAndIsReported()
        {
            ContestUI screen = Open<ContestUI>(() => Select().Contest());
            Database.Contest contest = Global.character_.contest;
            contest.next_daily_time = 0;
            fixture.RunUntil(() => contest.next_daily_time > TimeUtil.Now);
            Database.ContestOpponent opponent = contest.opponents[0];
            int count = contest.challenge_count, reports = contest.reports.Count;
            screen.WantChallenge(opponent);
            TeamImproveUI team = UIManager.getUI<TeamImproveUI>();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == team, 4000);
            team.StartBattle();
            BattleUI battle = UIManager.getUI<BattleUI>();
            fixture.RunUntil(() => battle.result_ctrl is BattleResultContest_ctrl && ((BattleResultContest_ctrl)battle.result_ctrl).lbOpponentNameLose.text == opponent.name, 6000);
            battle.Result2();
            // Back on the screen the opponent fought shows its result, lost (the server's end names no winner), in place
            // of its challenge.
            ContestOpponent_ctrl shown = ((Contest_ctrl)screen.basectrl).opponents_ctrl[0];
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == screen && contest.reports.Count > reports && shown.data.attacked, 4000);
            Assert.Equal(count - 1, Global.character_.contest.challenge_count);
            Assert.Equal(opponent.name, Global.character_.contest.reports.Values.Last().name);
            Assert.True(shown.sprResult.gameObject.activeSelf && !shown.objChallenge.activeSelf && !shown.data.killed);

            // The report watched from the screen's list is downloaded from the report service and replayed.
            BattleManager fought = battle.Mgr;
            screen.ShowReportView(Global.character_.contest.reports.Values.Last());
            fixture.RunUntil(() => battle.Mgr != fought && battle.Mgr.TickCount > 0, 6000);
            battle.Result2();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == screen, 4000);

            // A refresh draws the opponent again, not yet fought: its challenge is offered again.
            screen.RefreshOpponents();
            fixture.RunUntil(() => !shown.data.attacked && shown.objChallenge.activeSelf, 4000);

            // A refresh whose icon comes after the slide-out: the opponents are shown once it comes.
            RefreshWithItsIconHeldBack(screen.RefreshOpponents, 3, () => shown.data.idcard_template == 3);
            BackToMain();
        }

        // The battle check (the GM tools' recheck) replays the battle the server holds suspected with its report
        // and sends what it found (0x188); then the server has none to give (result 0) and the run ends.
        [Fact]
        public void BattleCheckReplaysTheSuspectedBattleAndReportsItsCheck()
        {
            fixture.Game.GiveSuspectedBattle(Global.character_.id);
            List<CSBattleTestResult_0x188> checks;
            fixture.Game.BattlesOf(Global.character_.id, out checks);
            int before = checks.Count;
            BattleUI.recheck_suspected_report();
            fixture.RunUntil(() => checks.Count > before, 6000);
            Assert.Equal(3u, checks.Last().type);
            BattleUI battle = UIManager.getUI<BattleUI>();
            Assert.Equal(3u, battle.battle_test_setting.type);
            // A second check in the same session, from the first one's battle screen (the current screen, which the
            // check hides before its battle loads), once the first run's last request is answered (the screen uncovered),
            // runs and is reported too.
            fixture.RunUntil(() => !BaseUI.tcpCoverCtrl.objCover.activeSelf);
            Assert.Same(battle, BaseAsset.lds.cur_ui);
            BattleUI.recheck_suspected_report();
            fixture.RunUntil(() => checks.Count > before + 1, 6000);
            battle.battle_test_setting = null;
            battle.ExitUI();
            BackToMain();
        }

        // A refresh whose opponent shows a card of the template, whose icon the screen hasn't loaded and whose download
        // takes longer than the screen's reveal (the cdn holds its answer a second): the opponents are shown once it
        // comes, and the cover is taken off.
        void RefreshWithItsIconHeldBack(System.Action refresh, uint template, System.Func<bool> shown)
        {
            game.net.data.StoC.db_character record = fixture.Game.Record("player");
            uint show = record.idcard_show;
            record.idcard_show = fixture.Game.GiveCard("player", template);
            lock (fixture.SignIn.files)
            {
                refresh();
                int frames = 0;
                fixture.RunUntil(() => ++frames > 20);
            }
            fixture.RunUntil(() => shown() && !BaseUI.GetCoverCtrl().objCover.activeSelf, 4000);
            record.idcard_show = show;
        }
    }
}
