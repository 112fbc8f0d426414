using game.net.data.CtoS;
using game.net.data.StoC;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The account jobs (achievements, talents and sharing, profile and options, GM tools) on the booted
    /// client against the game server stand-in, with the rows of DataGenerator.Account.cs (achievement 1 gives 100
    /// money; talent package 3 gives 50 money).
    /// </summary>
    [Collection("client")]
    public class AccountJobsTests
    {
        readonly ClientFixture fixture;

        public AccountJobsTests(ClientFixture fixture)
        {
            this.fixture = fixture;
            fixture.ToMain();
        }

        // The account the client logged in with.
        static string Account
        {
            get { return Global.game_data["username"].ToString(); }
        }

        // An achievement the server finishes (push 0x35) is claimed on the achievement screen opened from the
        // main screen's button (0x111, 0x203): its award is counted and its row moves to the completed ones.
        [Fact]
        public void FinishedAchievementClaimedOnItsScreenGivesItsAward()
        {
            int money = (int)Global.character_.money;
            fixture.Game.FinishAchievement(Account, 1);
            fixture.RunUntil(() => Global.character_.GetAchievement(1) != null && Global.character_.GetAchievement(1).finished);
            UIManager.getUI<MainBottomUI>().Achievement();
            AchievementImproveUI ui = UIManager.getUI<AchievementImproveUI>();
            fixture.RunUntil(() => ui.m_achievementCtrl != null && ui.m_achievementCtrl.IsVisible() && ui.m_achievementCtrl.m_achUncompleteWidget.ContainsKey(1));
            ui.m_achievementCtrl.m_achUncompleteWidget[1].GetAward();
            GetBonusUI bonus = UIManager.getUI<GetBonusUI>();
            fixture.RunUntil(() => Global.character_.GetAchievement(1).got && bonus.IsVisible());
            fixture.RunUntil(ClientFixture.Idle);
            bonus.Return();
            fixture.RunUntil(ClientFixture.Idle);
            ui.Return();
            fixture.ToMain();

            Assert.Equal(money + 100, (int)Global.character_.money);
            Assert.True(ui.m_achievementCtrl.m_achCompletedWidget.ContainsKey(1));
        }

        // A talent package used on the talent screen (0x110) gives the package's item and spends the talent
        // (filled as a training's chest fills it), so a second use is refused; the share sheet's result
        // (Share_Ctrl.FinishAchievement, where the device SDK's callback lands) is answered.
        [Fact]
        public void TalentPackageUsedGivesItsItemAndShareIsAnswered()
        {
            Global.m_client.Send(0x84, new CSDebugTreasureAdd_0x84 { treasure_type = 27, param0 = 1, param1 = 10 });
            fixture.RunUntil(() => Global.character_.GetTalent(1) != null && Global.character_.GetTalent(1).count == 10);
            int money = (int)Global.character_.money;
            TalentUI ui = UIManager.getUI<TalentUI>();
            ui.MyLoading(3u);
            fixture.RunUntil(() => ui.basectrl != null && ui.basectrl.IsVisible());
            SCTalentUse_0x110 used = null;
            ui.cs_talent_use_0x110(3u, arg => used = (SCTalentUse_0x110)arg);
            fixture.RunUntil(() => used != null);
            fixture.RunUntil(ClientFixture.Idle);
            BaseUI.GetMessageBox().m_lbMainContent.text = "";
            ui.cs_talent_use_0x110(3u, null);
            fixture.RunUntil(() => BaseUI.GetMessageBox().m_lbMainContent.text == "Error 0");
            BaseUI.GetMessageBox().Sure();
            ui.Return();
            fixture.ToMain();
            SCShareToFinishAchievement_0x236 shared = null;
            Global.m_client.handler_set(0x236, (pkt, arg) => shared = (SCShareToFinishAchievement_0x236)pkt);
            Share_Ctrl.FinishAchievement();
            fixture.RunUntil(() => shared != null);
            Global.m_client.handler_set(0x236, null);

            Assert.Equal(1u, used.idtalent_item);
            Assert.Equal(money + 50, (int)Global.character_.money);
            Assert.Equal(0, Global.character_.GetTalent(1).count);
            Assert.Equal(1u, shared.result);
        }

        // On the options screen opened from the main screen's top bar, a new name (0x215) and an introduction
        // (0x11C) become the player's; the name is then set back. Each rename takes its 300 gold.
        [Fact]
        public void RenameAndIntroductionOnTheOptionsScreenBecomeThePlayers()
        {
            string name = Global.character_.name;
            int gold = (int)Global.character_.gold_bind;
            Global.m_client.Send(0x84, new CSDebugTreasureAdd_0x84 { treasure_type = 1, param1 = 600 });
            fixture.RunUntil(() => (int)Global.character_.gold_bind == gold + 600);
            UIManager.getUI<MainTopUI>().openOption();
            SysOptionUI ui = UIManager.getUI<SysOptionUI>();
            fixture.RunUntil(() => ui.m_sysOptionCtrl != null && ui.m_sysOptionCtrl.IsVisible());
            ui.m_sysOptionCtrl.m_uiinputName.value = "renamed";
            ui.m_sysOptionCtrl.ChangeNameOK();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => Global.character_.name == "renamed" && ui.m_sysOptionCtrl.m_lbName.text == "renamed");
            ui.m_sysOptionCtrl.m_lbIntro.text = "intro of " + name;
            ui.m_sysOptionCtrl.Intro();
            fixture.RunUntil(() => Global.character_.intro == "intro of " + name);
            ui.m_sysOptionCtrl.m_uiinputName.value = name;
            ui.m_sysOptionCtrl.ChangeNameOK();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => Global.character_.name == name);
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(ClientFixture.Idle);
            ui.m_sysOptionCtrl.Return();
            fixture.ToMain();

            Assert.Equal(gold, (int)Global.character_.gold_bind);
        }

        // The options screen's download page runs the update check in option mode to its end: the bar hidden,
        // the finished view shown.
        [Fact]
        public void DownloadDataOnTheOptionsScreenEndsWithTheFinishedView()
        {
            fixture.Press("mainTopPanel:openOption", "m_objLeft:GotoDownLoadData");
            SysOptionImprove_Ctrl ctrl = UIManager.getUI<SysOptionUI>().m_sysOptionCtrl;
            Assert.True(ctrl.m_objUpdateFinished.activeSelf && !ctrl.m_objUpdateBar.activeSelf);
            ctrl.Return();
            fixture.ToMain();
        }

        // The options screen's change of server goes back to the login, whose server panel opens the server
        // list; the group and its server pressed there bring the panel back with that server, whose start reaches the
        // main screen.
        [Fact]
        public void ChangeOfServerChoosesAServerFromTheListAndStarts()
        {
            fixture.Press("mainTopPanel:openOption", "m_objLeft:ChangeServers", "objOK:Sure", "objLogin:Login");
            Server_ctrl server = UIManager.getUI<LoginUI>().ctrl.server_ctrl;
            fixture.RunUntil(() => server.list_ctrl.gameObject.activeInHierarchy && !server.gameObject.activeSelf);
            server.lblName.text = "";
            fixture.Press("btn0", "items_ctrl0");
            fixture.RunUntil(() => server.gameObject.activeInHierarchy && !server.list_ctrl.gameObject.activeSelf);
            Assert.Equal(server.list_ctrl.items_ctrl[0].lblName.text, server.lblName.text);
            fixture.Press("objStart:StartGame");
            fixture.RunUntilMain();
        }

        // The server's ask for a review (push 0x45) opens the review prompt when the main screen shows; the
        // review given goes to the store (a device SDK: no store here) and is reported (0x45).
        [Fact]
        public void ServersAskForReviewOpensThePrompt()
        {
            fixture.Game.AskAppReview(Account);
            fixture.RunUntil(() => Global.want_appreview);
            AppReviewUI ui = UIManager.getUI<AppReviewUI>();
            UIManager.getUI<MainUI>().MyLoading();
            fixture.RunUntil(() => ui.basectrl != null && !Global.want_appreview);
            ((AppReview_ctrl)ui.basectrl).Evaluate();
            ((AppReview_ctrl)ui.basectrl).Close();
            fixture.ToMain();
        }

        // The GM tools' treasure add (0x84) gives the player the treasure: the client counts it.
        [Fact]
        public void GmTreasureAddGivesTheTreasure()
        {
            int money = (int)Global.character_.money;
            DebugUI debug = UIManager.getUI<DebugUI>();
            debug.OpenDebug();
            fixture.RunUntil(() => debug.ctrl != null && debug.ctrl.IsVisible());
            debug.ctrl.SetTreasure(2, "money");
            debug.ctrl.lbTreasureParam0.text = "0";
            debug.ctrl.lbTreasureParam1.text = "200";
            debug.ctrl.TreasureAdd();
            fixture.RunUntil(() => (int)Global.character_.money == money + 200);
            debug.ctrl.Close();
        }

        // An award the server refuses (the achievement isn't finished, or is taken) shows the client's message
        // box and changes nothing.
        [Fact]
        public void RefusedAwardShowsTheMessageBoxAndChangesNothing()
        {
            int money = (int)Global.character_.money;
            bool got = Global.character_.GetAchievement(1) != null && Global.character_.GetAchievement(1).got;
            BaseUI.GetMessageBox().m_lbMainContent.text = "";
            UIManager.getUI<AchievementImproveUI>().GetAward(1);
            fixture.RunUntil(() => BaseUI.GetMessageBox().m_lbMainContent.text == "Error 0");
            BaseUI.GetMessageBox().Sure();

            Assert.Equal(money, (int)Global.character_.money);
            Assert.Equal(got, Global.character_.GetAchievement(1) != null && Global.character_.GetAchievement(1).got);
        }
    }
}
