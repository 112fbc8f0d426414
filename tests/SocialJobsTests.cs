using System.IO;
using System.Linq;
using game.net.data.CtoS;
using game.net.data.StoC;
using Xunit;
using COMMAND = center.GuildCommand.COMMAND;
using Treasure = game.net.data.StoC.Treasure;

namespace Tests
{
    /// <summary>
    /// The social jobs (friends, chat, guild, mail) on the booted client against the game
    /// server stand-in; each test's second player logs in to the stand-in through GameServer.Ask.
    /// </summary>
    [Collection("client")]
    public class SocialJobsTests
    {
        readonly ClientFixture fixture;

        public SocialJobsTests(ClientFixture fixture)
        {
            this.fixture = fixture;
            fixture.ToMain();
        }

        // A second player the stand-in makes as a client's login does (login, then create); its id.
        ulong Other(string accname, ulong id)
        {
            fixture.Game.Ask(accname, 0xF002, new CSUserLogin_0xF002 { accname = accname, userid = id });
            fixture.Game.Ask(accname, 0xF004, new CSPlayerCreate_0xF004 { name = accname });
            return id;
        }

        // Back from the screen to the main screen, where each test starts.
        void Back(BaseUI ui)
        {
            fixture.RunUntil(ClientFixture.Idle);
            ui.Return();
            fixture.RunUntilMain();
        }

        // A mail's attachments taken on the mail screen (0x133), back to the main screen.
        void TakeAttachments(uint idmail)
        {
            fixture.RunUntil(() => Global.character_.mail_new_count > 0);
            MailUI ui = UIManager.getUI<MailUI>();
            ui.MyLoading();
            fixture.RunUntil(() => ui.IsVisible() && ClientFixture.Idle() && Global.character_.mails.ContainsKey(idmail));
            Mail_ctrl ctrl = (Mail_ctrl)ui.basectrl;
            ui.WantMailRead(Global.character_.mails[idmail]);
            fixture.RunUntil(() => ctrl.mail == Global.character_.mails[idmail]);
            ctrl.GetAttachments();
            fixture.RunUntil(() => Global.character_.mails[idmail].taken && BaseAsset.lds.cur_sub_ui is GetBonusUI && ClientFixture.Idle());
            UIManager.getUI<GetBonusUI>().Return();
            Back(ui);
        }

        static byte[] Pack(center.GuildCommand cmd)
        {
            MemoryStream m = new MemoryStream();
            JSProtoBuf.Serializer.Serialize(m, cmd);
            return m.ToArray();
        }

        // Another player's friend request reaches the client (push 0x34); accepted on the request screen it
        // makes both friends, and the friends screen lists the friend.
        [Fact]
        public void FriendRequestAcceptedOnTheRequestScreenMakesBothFriends()
        {
            ulong bob = Other("social_friend", 900030);
            fixture.Game.Ask("social_friend", 0x106, new CSBuddyRequest_0x106 { idbuddy = Global.character_.id });
            fixture.RunUntil(() => Global.character_.buddys.ContainsKey(bob));
            FriendRequestUI requests = UIManager.getUI<FriendRequestUI>();
            requests.MyLoading();
            fixture.RunUntil(() => requests.IsVisible() && ClientFixture.Idle() && requests.m_dictFriendWidget.ContainsKey(bob));
            requests.m_dictFriendWidget[bob].Agree();
            fixture.RunUntil(() => Global.character_.buddys[bob].isbuddy && requests.m_requestCount == 0);
            Back(requests);

            SCBuddyEnter_0x16A theirs = (SCBuddyEnter_0x16A)fixture.Game.Ask("social_friend", 0x16A, new CSBuddyEnter_0x16A());
            Assert.True(theirs.buddys.Single(b => b.idbuddy == Global.character_.id).isbuddy);
            FriendUI friends = UIManager.getUI<FriendUI>();
            friends.MyLoading();
            fixture.RunUntil(() => friends.IsVisible() && friends.m_friendCtrl.m_dictShowFriendWidget.ContainsKey(bob));
            Back(friends);
        }

        // Another player's line reaches the open chat; the client's own line is shown once, the server
        // sending it to the others and not back.
        [Fact]
        public void ChatLineGoesToTheOtherPlayersAndNotBackToTheSender()
        {
            Other("social_chat", 900031);
            Main_ctrl main = (Main_ctrl)UIManager.getUI<MainUI>().basectrl;
            main.ChatUI();
            main.chat_ctrl.lblChat.text = "hello from player";
            main.chat_ctrl.Send();
            fixture.Game.Ask("social_chat", 0x20, new CSChat_0x20 { channel = 3, content = "hello from bob" });
            fixture.RunUntil(() => Global.chats.Any(c => c.content == "hello from bob") && main.chat_ctrl.chat_id == Global.chat_id);
            main.ChatUI();

            Assert.Single(Global.chats, c => c.content == "hello from player");
            Assert.Equal("social_chat", Global.chats.Single(c => c.content == "hello from bob").sender);
        }

        // Two lines another player says while the chat is closed are both shown when it opens.
        [Fact]
        public void ChatLinesSaidWhileItIsClosedAreAllShownWhenItOpens()
        {
            Other("social_chat2", 900035);
            Main_ctrl main = (Main_ctrl)UIManager.getUI<MainUI>().basectrl;
            fixture.Game.Ask("social_chat2", 0x20, new CSChat_0x20 { channel = 3, content = "first from carol" });
            fixture.Game.Ask("social_chat2", 0x20, new CSChat_0x20 { channel = 3, content = "second from carol" });
            fixture.RunUntil(() => Global.chats.Any(c => c.content == "second from carol"));
            main.ChatUI();
            string[] shown = main.chat_ctrl.item_ctrls.Select(c => c.data.content).ToArray();
            main.ChatUI();

            Assert.Contains("first from carol", shown);
            Assert.Contains("second from carol", shown);
        }

        // A guild founded with money on the guild screen (a mail's million pays it) takes in another player who
        // asks to join once its chief agrees; a research short of points is refused in a box; the chief signs once a
        // day and researches a tech with the sign's points; a donation the chief can't pay is refused and takes
        // nothing; the chief then dissolves it and the screen closes.
        [Fact]
        public void GuildMadeOnTheGuildScreenTakesInAPlayerItsChiefAgreesTo()
        {
            ulong bob = Other("social_guild", 900032);
            TakeAttachments(fixture.Game.GiveMail(Global.character_.id, "funds", "a guild's founding", new Treasure { type = 2, param0 = 0, param1 = 1000000 }));
            int money = Global.character_.money;
            GuildUI ui = UIManager.getUI<GuildUI>();
            ui.MyLoading();
            fixture.RunUntil(() => ui.IsVisible() && ClientFixture.Idle() && ui.ctrl.create_ctrl != null);
            GuildCreate_ctrl create = ui.ctrl.create_ctrl;
            create.Create();
            create.inputName.value = create.lblName.text = "social";
            create.CreateByMoney();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => Global.character_.guild != null && ui.ctrl.main_ctrl != null);
            Assert.Equal(money - 1000000, (int)Global.character_.money);
            Assert.Equal(money - 1000000, fixture.Game.Record("player").money);

            fixture.Game.Ask("social_guild", 0x1B2, new CSGuildCommand_0x1B2 { command = (uint)COMMAND.REQUEST, cmd_msg = Pack(new center.GuildCommand { guild = new center.Guild { id = Global.character_.guild.id } }) });
            ui.ctrl.main_ctrl.PageRequest();
            fixture.RunUntil(() => Global.character_.guild.requests.ContainsKey(bob));
            center.GuildCommand agree = new center.GuildCommand();
            agree.members.Add(new center.GuildMember { iduser = bob });
            ui.cs_guild_command_0x1B2(COMMAND.APP_AGREE, agree);
            fixture.RunUntil(() => Global.character_.guild.members.ContainsKey(bob) && Global.character_.guild.requests.Count == 0);
            SCGuildInfo_0x1B1 info = (SCGuildInfo_0x1B1)fixture.Game.Ask("social_guild", 0x1B1, new CSGuildInfo_0x1B1());
            Assert.Equal(2, JSProtoBuf.Serializer.Deserialize<center.GuildCommand>(new MemoryStream(info.cmd_msg)).members.Count);

            // A research the new guild has no points for names the research points in a box and sends nothing.
            MessageBox_ctrl box = BaseUI.GetMessageBox();
            ui.ctrl.Tech();
            ui.ctrl.tech_ctrl.Browse();
            ui.ctrl.tech_ctrl.tech_research_items[1].Research();
            ui.ctrl.tech_ctrl.DetailResearch();
            Assert.True(box.m_isOpen);
            box.Sure();
            ui.ctrl.PageMain();

            // A sign gives what the screen shows (the guild 100 research points and 500 exp) and the chief contribution;
            // a second the same day is refused.
            int contribution = Global.character_.GetCharacterTreasure(64, 6).count;
            ui.ctrl.main_ctrl.Sign();
            fixture.RunUntil(() => Global.character_.guild.me.sign_time > 0);
            ui.ctrl.main_ctrl.Sign();
            fixture.RunUntil(() => box.m_isOpen && box.m_lbMainContent.text == "Error 0");
            box.Sure();
            Assert.Equal(0u, Database.Guild.techs[1].level);
            Assert.Equal(100, Global.character_.guild.research_point);
            Assert.Equal(500u, Global.character_.guild.exp);
            Assert.Equal(contribution + 100, Global.character_.GetCharacterTreasure(64, 6).count);

            ui.ctrl.Tech();
            ui.ctrl.tech_ctrl.Browse();
            ui.ctrl.tech_ctrl.tech_research_items[1].Research();
            ui.ctrl.tech_ctrl.DetailResearch();
            box.Sure();
            fixture.RunUntil(() => Database.Guild.techs[1].level == 1);
            Assert.Equal(0, Global.character_.guild.research_point);

            ui.ctrl.main_ctrl.Donate();
            box.Sure();
            fixture.RunUntil(() => box.m_isOpen && box.m_lbMainContent.text == "Error 0");
            box.Sure();
            Assert.Equal(money - 1000000, fixture.Game.Record("player").money);

            // The chief renames the guild from its manager screen: the name typed in the rename box is the one the
            // guild takes, on the server and on the screen.
            ui.ctrl.main_ctrl.Manager();
            ui.ctrl.option_ctrl.Name();
            BaseUI.consumeTip.Sure();
            ui.ctrl.inputName.value = "renamed";
            ui.ctrl.Name();
            fixture.RunUntil(() => box.m_isOpen);
            box.Sure();
            info = (SCGuildInfo_0x1B1)fixture.Game.Ask("social_guild", 0x1B1, new CSGuildInfo_0x1B1());
            Assert.Equal("renamed", JSProtoBuf.Serializer.Deserialize<center.GuildCommand>(new MemoryStream(info.cmd_msg)).guild.name);
            Assert.Equal("renamed", Global.character_.guild.name);

            ui.cs_guild_command_0x1B2(COMMAND.DISSOLVE, new center.GuildCommand());
            fixture.RunUntil(() => Global.character_.guild == null && BaseAsset.lds.cur_ui is MainUI && ClientFixture.Idle());

            // A guild founded again takes the name typed in the create screen's name box.
            TakeAttachments(fixture.Game.GiveMail(Global.character_.id, "funds", "a guild's founding", new Treasure { type = 2, param0 = 0, param1 = 1000000 }));
            ui = UIManager.getUI<GuildUI>();
            ui.MyLoading();
            fixture.RunUntil(() => ui.IsVisible() && ClientFixture.Idle() && ui.ctrl.create_ctrl != null);
            create = ui.ctrl.create_ctrl;
            create.Create();
            create.inputName.value = "typed";
            create.CreateByMoney();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => Global.character_.guild != null);
            Assert.Equal("typed", Global.character_.guild.name);
            ui.cs_guild_command_0x1B2(COMMAND.DISSOLVE, new center.GuildCommand());
            fixture.RunUntil(() => Global.character_.guild == null && BaseAsset.lds.cur_ui is MainUI && ClientFixture.Idle());
        }

        // A mail the server sends is counted (push 0x134), opened on the mail screen, and its attachment
        // taken: the items are counted in the player's treasures.
        [Fact]
        public void MailsAttachmentIsTakenAndItsItemsCounted()
        {
            int before = Global.character_.GetCharacterTreasure(62, 1).count;
            TakeAttachments(fixture.Game.GiveMail(Global.character_.id, "gift", "three reels", new Treasure { type = 62, param0 = 1, param1 = 3 }));

            Assert.Equal(before + 3, Global.character_.GetCharacterTreasure(62, 1).count);
            Assert.Equal(0u, Global.character_.mail_new_count);
        }

        // A friend request for an id no player has: the stand-in answers a failure, the client shows its error
        // box and its friends stay as they were.
        [Fact]
        public void FailedFriendRequestShowsTheErrorBoxAndChangesNothing()
        {
            int before = Global.character_.buddys.Count;
            FriendAddUI ui = UIManager.getUI<FriendAddUI>();
            ui.MyLoading();
            fixture.RunUntil(() => ui.IsVisible() && ClientFixture.Idle());
            ui.m_addFriendCtrl.m_lbInputFriendID.text = "123456789";
            ui.SearchSure();
            fixture.RunUntil(() => BaseUI.GetMessageBox().gameObject.activeSelf);
            string shown = BaseUI.GetMessageBox().m_lbMainContent.text;
            BaseUI.GetMessageBox().Sure();
            Back(ui);

            Assert.Equal("Error 2", shown);
            Assert.Equal(before, Global.character_.buddys.Count);
        }
    }
}
