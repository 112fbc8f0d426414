using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using game.net.data.StoC;
using SharpCompress.Compressors.LZMA;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The start (login, character, connection, assets and the main screen): the client booted by ClientFixture from the login screen to the main
    /// screen against both stand-ins, then what keeps it there.
    /// </summary>
    [Collection("client")]
    public class StartTests
    {
        readonly ClientFixture fixture;

        public StartTests(ClientFixture fixture)
        {
            this.fixture = fixture;
        }

        // Login and the character (the boot's own create path: the random name asked for, then the rename): the record the
        // game server keeps for the new player is the client's Global.character_, and the main screen is shown.
        [Fact]
        public void TheStartReachesTheMainScreenWithTheServersPlayer()
        {
            db_character record = fixture.Game.Record("player");
            Assert.Equal(record.id, Global.character_.id);
            Assert.Equal("player", record.name);
            Assert.Equal("player", Global.character_.name);
            Assert.Equal(1u, Global.character_.CardShow.idcard_template);
            Assert.IsType<MainUI>(BaseAsset.lds.cur_ui);
            Assert.True(UIManager.getUI<MainUI>().IsVisible());
        }

        // The handshake's error path: a login answered with a failure shows the client's message box and the
        // player stays on the login screen; once the server takes the login again, the start goes on to the
        // main screen (as the options' logout and a new login do).
        [Fact]
        public void ALoginAnsweredWithAFailureShowsTheMessageBoxAndStaysOnTheLoginScreen()
        {
            LoginUI login = UIManager.getUI<LoginUI>();
            login.Relogin();
            fixture.RunUntil(() => login.ctrl != null && login.ctrl.objLogin.activeInHierarchy);
            fixture.Game.refuse_login = 4;
            try
            {
                fixture.Press("objLogin:Login", "objStart:StartGame");
                MessageBox_ctrl box = BaseUI.GetMessageBox();
                fixture.RunUntil(() => box.m_isOpen);
                Assert.Equal(Global.getText(424), box.m_lbMainContent.text);
                Assert.False(Global.m_bInit);
                Assert.IsNotType<MainUI>(BaseAsset.lds.cur_ui);
                // Its OK: back to the login screen.
                fixture.Press("objOKOnly:Sure");
                fixture.RunUntil(() => login.IsVisible());
                Assert.False(Global.m_client.IsConnected());
            }
            finally
            {
                fixture.Game.refuse_login = 0;
            }
            fixture.Press("objStart:StartGame");
            fixture.RunUntil(() => BaseAsset.lds.cur_ui is MainUI && Global.m_bInit, 4000);
        }

        // A server time pushed (0x01) moves the client's clock past the keep-alive, so RootUI pings and
        // the reply comes back; a dropped connection opens the reconnect overlay, whose retry connects again
        // and resumes the session with CSPlayerAutoReconnect_0xF006.
        [Fact]
        public void TheClientStaysConnectedThroughPingsPushesAndADrop()
        {
            uint later = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 40;
            fixture.Game.PushTo("player", 0x01, new SCServerTime_0x01 { server_time = later });
            fixture.RunUntil(() => Global.ping_ack_time >= later);

            fixture.Game.Drop("player");
            fixture.RunUntil(() => Reconnect_ctrl.phase == 1);
            Assert.False(Global.m_bConnected);
            fixture.RunUntil(() => Reconnect_ctrl.phase == 0 && Global.m_bConnected && Global.m_client.IsConnected());
            Assert.Equal(game.net.tcp_client.CONNECTION_STATE.OK, Global.m_client.connection_state);
            // The clock back to the server's.
            fixture.Game.PushTo("player", 0x01, new SCServerTime_0x01 { server_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() });
            fixture.RunUntil(() => Math.Abs((long)TimeUtil.Now - DateTimeOffset.UtcNow.ToUnixTimeSeconds()) < 5);
        }

        // A drop while the server is away (its one host, as a device lists it, refuses: a port nothing listens on):
        // the overlay's first retry fails, its second follows the back-off and, the host back, resumes the session (0xF006).
        [Fact]
        public void ARetryThatFailsIsRetriedAfterItsBackOff()
        {
            TcpListener away = new TcpListener(IPAddress.Loopback, 0);
            away.Start();
            away.Stop();
            Global.m_client.host_clear();
            Global.m_client.host_add_ipport("127.0.0.1", (ushort)((IPEndPoint)away.LocalEndpoint).Port);
            fixture.Game.Drop("player");
            fixture.RunUntil(() => Reconnect_ctrl.phase == 1 && Reconnect_ctrl.retry_count == 1);
            fixture.RunUntil(() => Global.m_client.connection_state == game.net.tcp_client.CONNECTION_STATE.PREPARE);
            Global.m_client.host_clear();
            Global.m_client.host_add_ipport("127.0.0.1", (ushort)fixture.Game.Port);
            fixture.RunUntil(() => Reconnect_ctrl.phase == 0 && Global.m_bConnected && Global.m_client.IsConnected());
            Assert.Equal(0, Reconnect_ctrl.retry_count);
        }

        // Assets the client downloads compressed (LZMA and LZ4, as the cdn keeps them) are unpacked by its own
        // worker into the local asset folder and recorded as checked when their MD5 matches the asset list's; one
        // whose content doesn't match is not recorded (so it is downloaded again). One whose file can't be written
        // (its folder isn't there) is used as downloaded, not recorded, and the assets after it still load.
        [Fact]
        public void DownloadedAssetsAreUnpackedAndCheckedAgainstTheAssetList()
        {
            byte[] lzma_asset = Encoding.ASCII.GetBytes("UnityFS\0j4 lzma asset\0");
            byte[] lz4_asset = Encoding.ASCII.GetBytes("UnityFS\0j4 lz4 asset\0");
            fixture.SignIn.files["AndroidAssets/ui/j4_bad.unity3d"] = Lz4(lz4_asset);
            fixture.SignIn.files["AndroidAssets/ui/j4_lzma.unity3d"] = Lzma(lzma_asset);
            fixture.SignIn.files["AndroidAssets/ui/j4_lz4.unity3d"] = Lz4(lz4_asset);
            fixture.SignIn.files["AndroidAssets/j4_gone/j4_plain.unity3d"] = Encoding.ASCII.GetBytes("UnityFS\0j4 plain asset\0");
            AssetHash.Make("{\"ui/j4_bad\":{\"md5\":\"" + Md5(lzma_asset) + "\",\"size\":1},\"ui/j4_lzma\":{\"md5\":\"" + Md5(lzma_asset)
                + "\",\"size\":1},\"ui/j4_lz4\":{\"md5\":\"" + Md5(lz4_asset) + "\",\"size\":1}}");
            try
            {
                // Loaded one after another, as the main top bar loads its face.
                MainTopUI top = UIManager.getUI<MainTopUI>();
                top.AddAssetSub("ui/j4_bad");
                top.AddAssetSub("ui/j4_lzma");
                top.AddAssetSub("j4_gone/j4_plain");
                top.AddAssetSub("ui/j4_lz4");
                top.StartLoadingSub();
                fixture.RunUntil(() => BaseAsset.was.IsAssetLoaded("ui/j4_lz4"));
                Assert.Equal(lzma_asset, File.ReadAllBytes("AndroidAssets/ui/j4_lzma.unity3d"));
                Assert.Equal(lz4_asset, File.ReadAllBytes("AndroidAssets/ui/j4_lz4.unity3d"));
                Assert.True(AssetHash.CheckLocalHash("ui/j4_lzma"));
                Assert.True(AssetHash.CheckLocalHash("ui/j4_lz4"));
                Assert.False(AssetHash.CheckLocalHash("ui/j4_bad"));
                Assert.True(BaseAsset.was.IsAssetLoaded("j4_gone/j4_plain"));
                Assert.False(AssetHash.CheckLocalHash("j4_gone/j4_plain"));
            }
            finally
            {
                AssetHash.Make("{}");
            }
        }

        // A new notice version pushed with the data change (0x03) marks the notices changed; the main
        // screen's popup then fetches the list again from the sign-in service and shows the new notice.
        [Fact]
        public void ANewNoticeVersionFetchesTheNoticesAgainIntoThePopup()
        {
            fixture.SignIn.AddNotice("J40", "a new notice");
            fixture.Game.PushTo("player", 0x03, new SCDataChange_0x03 { asset_version = Global.asset_version, notice_version = Global.notice_version + 1 });
            fixture.RunUntil(() => Global.notice_changed);
            NoticePopupUI popup = UIManager.getUI<NoticePopupUI>();
            popup.gotoNotice();
            fixture.RunUntil(() => popup.IsVisible());
            Assert.False(Global.notice_changed);
            Assert.Contains(NoticeUI.items, item => item.title == "J40" && item.content == "a new notice");
            popup.Hide();
        }

        // The device's back key on the achievements screen (opened from the main screen's bottom bar) returns
        // to the main screen (LoadScreen.EscapeReturn: the current screen's EscapeReturn); on the card screen (a team
        // card held down) it first closes the attribute detail opened there, and the next key leaves for the team.
        [Fact]
        public void TheBackKeyLeavesTheScreenForTheMainScreen()
        {
            fixture.Press("mainBottomPanel:Achievement");
            fixture.RunUntil(() => BaseAsset.lds.cur_ui is AchievementImproveUI && ClientFixture.Idle());
            fixture.Press("Escape");
            fixture.RunUntilMain();

            CardUI card = UIManager.getUI<CardUI>();
            fixture.Press("mainBottomPanel:Team", "soldierInTeam~2");
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == card && ClientFixture.Idle());
            fixture.Press("m_card2DObj:OpenAttributeDetail", "Escape");
            fixture.RunUntil(() => !card.m_cardCtrl.m_attributeDetailCtrl.IsVisible());
            Assert.Same(card, BaseAsset.lds.cur_ui);
            fixture.Press("Escape");
            fixture.RunUntil(() => BaseAsset.lds.cur_ui is TeamImproveUI);
            fixture.ToMain();
        }

        // The asset list's MD5: the middle 8 bytes of the digest, lower-case hex.
        static string Md5(byte[] bytes)
        {
            return Convert.ToHexString(MD5.HashData(bytes), 4, 8).ToLower();
        }

        // The cdn's LZMA file: the 5 property bytes, the 8-byte size, then the stream.
        static byte[] Lzma(byte[] bytes)
        {
            MemoryStream packed = new MemoryStream();
            LzmaStream lzma = new LzmaStream(new LzmaEncoderProperties(), false, packed);
            lzma.Write(bytes, 0, bytes.Length);
            lzma.Close();
            MemoryStream file = new MemoryStream();
            file.Write(lzma.Properties, 0, 5);
            file.Write(BitConverter.GetBytes((long)bytes.Length), 0, 8);
            file.Write(packed.ToArray(), 0, (int)packed.Length);
            return file.ToArray();
        }

        // The cdn's LZ4 file: the 5 magic bytes, the 4-byte size, then one block.
        static byte[] Lz4(byte[] bytes)
        {
            byte[] block = new byte[K4os.Compression.LZ4.LZ4Codec.MaximumOutputSize(bytes.Length)];
            int n = K4os.Compression.LZ4.LZ4Codec.Encode(bytes, 0, bytes.Length, block, 0, block.Length);
            MemoryStream file = new MemoryStream();
            file.Write(new byte[] { 0x04, 0x22, 0x4D, 0x18, 0x64 }, 0, 5);
            file.Write(BitConverter.GetBytes(bytes.Length), 0, 4);
            file.Write(block, 0, n);
            return file.ToArray();
        }
    }
}
