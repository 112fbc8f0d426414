using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Database;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The battle screen runs a battle from a Battle.SetupData on the engine stand-in, the way the
    /// client opens one (setData, SetBattleParam, MyLoading, then frames: the screen loads, builds the
    /// field, starts the wave and ticks BattleManager in LateUpdate until it seals and packs the report).
    /// </summary>
    [Collection("db_loader")]
    public class BattleTests
    {
        static BattleUI ui;

        // The editor's asset folder holds a blank file for each asset the client asks for: an asset missing
        // there is asked of the CDN, which answers "not found" and puts the blank file in place, so the
        // client's retry finds it.
        static void ServeAssets(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext c = listener.GetContext();
                string path = c.Request.Url.AbsolutePath.TrimStart('/');
                string local = Path.GetFileName(path) == "shader_list.unity3d" ? "WebAssets/shader_list.unity3d" : path;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(local)));
                File.WriteAllBytes(local, new byte[] { 0 });
                c.Response.StatusCode = 404;
                c.Response.Close();
            }
        }

        static void Frames(int n, Func<bool> done)
        {
            for (int i = 0; i < n && !done(); i++)
            {
                PlayerLoopRunner.RunFrame(0.1f);
                Thread.Sleep(1);
            }
        }

        // The scene the battle screen lives in (as the host makes it) and a player with a team.
        static BattleUI Screen()
        {
            if (ui != null)
                return ui;
            string dir = Path.Combine(Path.GetTempPath(), "battle_tests_" + Environment.ProcessId);
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            HttpListener cdn = new HttpListener();
            cdn.Prefixes.Add("http://127.0.0.1:" + port + "/");
            cdn.Start();
            new Thread(() => ServeAssets(cdn)) { IsBackground = true }.Start();
            ServerSetting.url_asset = "http://127.0.0.1:" + port + "/";

            GameObject root = new GameObject("UI Root");
            root.AddComponent<UIRoot>();
            GameObject camera = new GameObject("Camera");
            camera.transform.parent = root.transform;
            camera.AddComponent<Camera>();
            camera.AddComponent<UICamera>();
            GameObject rootui = new GameObject("Root");
            rootui.AddComponent<WebAssetsManager>();
            rootui.AddComponent<LoadScreen>();
            rootui.AddComponent<SoundEffectHandler>();
            rootui.AddComponent<BGMHandler>();
            Frames(1, () => false);
            GameObject screens = new GameObject("Login");
            bool loaded = false;
            screens.AddComponent<LoadingUI>().MyLoading(() => loaded = true);
            Frames(500, () => loaded);
            screens.AddComponent<AssetCacheUI>();
            Global.character_.teams[0] = new Team();
            ui = screens.AddComponent<BattleUI>();
            Frames(1, () => false);     // the screen has started before a battle opens, as the scene's screens have
            return ui;
        }

        static Battle.Unit Unit(uint id, uint tactic)
        {
            return new Battle.Unit { id = id, name = "u" + id, model = id, id_normal_skill = 10, id_tactic = tactic, move_speed = 2000 };
        }

        static Battle.Attributes Attributes(int hp, int attack)
        {
            return new Battle.Attributes { hp = hp, max_hp = hp, attack = attack, defense = 5, level = 1 };
        }

        // One player unit (forward-attack tactic 12) against one enemy (tactic 11), both with a melee
        // skill that hits the closest foe in the four cells around them.
        static Battle.SetupData Setup()
        {
            Battle.SetupData d = new Battle.SetupData { idbattle = 1, rand_seed = 1234, field_time = 90, msec_tick_interval = 100,
                field = new Battle.Field { asset_name = "battle01_01", width = 8, height = 4 },
                legion = new Battle.BattleLegion { legion_data = new Battle.LegionData() } };
            Battle.Skill melee = new Battle.Skill { id = 10, name = "melee", type = 1, hit_type = 1, target_side = 1, hit_delay = 200, attack_length = 500,
                targeting = new Battle.Skill.Targeting { range_type = 6, target_type = 1 },
                common_hit_param = new Battle.Skill.HitParam { element_type = 1, base_hit_point = 10, normal_factor = 1f, finisher_factor = 1f } };
            melee.targeting.range_param.AddRange(new int[] { 1, 1 });
            melee.targeting.target_param.Add(1);
            d.legion.legion_data.used_skill.Add(melee);
            d.legion.legion_data.used_unit.Add(Unit(1, 12));
            d.legion.legion_data.used_unit.Add(Unit(2, 11));
            d.legion.legion_data.used_tactic.Add(new Battle.Tactic { id = 11 });
            d.legion.legion_data.used_tactic.Add(new Battle.Tactic { id = 12 });
            d.legion.player_army.Add(new Battle.PlayerArmy { status = Battle.PlayerArmy.STATUS.ACTIVE, x = 6, y = 1, unit = Unit(1, 12), attributes = Attributes(300, 40) });
            Battle.WaveData wave = new Battle.WaveData();
            wave.enemy.Add(new Battle.NpcArmy { x = 1, y = 1, idunit = 2, attributes = Attributes(200, 30), drop_debris = -1 });
            d.wave.Add(wave);
            return d;
        }

        // Opens the battle screen on the setup (a replay when a report is given) and runs frames until the
        // battle is over: a played battle packs its report for CSBattleEnd, a replay reaches the report's last tick.
        static BattleManager Fight(Battle.Report replay, Battle.SetupData setup = null)
        {
            BattleUI battle = Screen();
            if (replay == null)
                battle.setData(setup ?? Setup(), null);
            else
                battle.setData(Setup(), null, replay, BattleUI.REPLAY_MODE.VIEW_REPORT);
            battle.SetBattleParam((uint)BattleType.Local, 0, 0, 0, 0, 0, null);
            battle.MyLoading();
            BattleManager mgr = battle.Mgr;
            Frames(5000, () => replay == null ? mgr.report.result != 0 : mgr.TickCount >= replay.last_tick);
            return mgr;
        }

        // The two unit models the setup's units name.
        static void LoadUnitModels()
        {
            db_loader.Global.Clear();
            db_loader.load(new BundleWriter()
                .Row("unit_model", 1u, "knight", "", 0u, (byte)0, (byte)0, "", "", "", "", "")
                .Row("unit_model", 2u, "bandit", "", 0u, (byte)0, (byte)0, "", "", "", "", "")
                .ToArray());
            db_loader.post_load();
        }

        static int[] Hp(BattleManager mgr)
        {
            return Array.ConvertAll(mgr.statis_data.actor_statis_list.ToArray(), s => mgr.FindActorFromStatis(s.id).HP());
        }

        [Fact]
        public void ABattleFromAFixedSeedEndsTheSameTwiceAndItsReplayAgrees()
        {
            LoadUnitModels();

            BattleManager first = Fight(null);
            byte[] report = first.PackReport(first.report.result);
            int[] hp = Hp(first);
            Assert.Equal(1u, first.report.result);      // the player won: the enemy is dead, the player is not
            Assert.Equal(0, hp[1]);
            Assert.True(hp[0] > 0 && hp[0] < 300);

            BattleManager second = Fight(null);
            Assert.Equal(report, second.PackReport(second.report.result));
            Assert.Equal(hp, Hp(second));

            BattleManager replay = Fight(JSProtoBuf.Serializer.Deserialize<Battle.Report>(new MemoryStream(report)));
            Assert.Equal(first.TickCount, replay.TickCount);
            Assert.Equal(hp, Hp(replay));
            Assert.Equal(first.PackStatistics(), replay.PackStatistics());

            // A lasting change of the player's basic skill element is undone when its effect is switched off.
            BattleActor player = first.FindActorFromStatis(first.statis_data.actor_statis_list[0].id);
            BattleManager.ChangeSkillElementType change = new BattleManager.ChangeSkillElementType(player, 24, 0, 1, 0, new System.Collections.Generic.List<string> { "0", "3" }, 0, 1, null);
            change.Activate(player, null, null);
            Assert.Equal(3u, player.NormalSkillElementType);
            change.Deactivate(player, null);
            Assert.Equal(1u, player.NormalSkillElementType);
        }

        [Fact]
        public void TheSetupChecksumTellsTwoSetupsApart()
        {
            Battle.SetupData other = Setup();
            other.rand_seed = 4321;
            Assert.Equal(BattleManager.SetupDataCheckSum(Setup()), BattleManager.SetupDataCheckSum(Setup()));
            Assert.NotEqual(BattleManager.SetupDataCheckSum(Setup()), BattleManager.SetupDataCheckSum(other));
        }

        [Fact]
        public void AMeleeSkillWithNoTargetLimitStillWins()
        {
            LoadUnitModels();

            Battle.SetupData setup = Setup();
            setup.legion.legion_data.used_skill[0].targeting.target_param[0] = -1;     // every foe in range
            BattleManager mgr = Fight(null, setup);
            Assert.Equal(1u, mgr.report.result);
            Assert.Equal(0, Hp(mgr)[1]);
        }
    }
}
