using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Tests
{
    [CollectionDefinition("client")]
    public class ClientCollection : ICollectionFixture<ClientFixture> {}

    /// <summary>
    /// The client booted from the start to the main screen as host/start.sh does it: both stand-ins
    /// in-process on free loopback ports, the host's scene and settings in a fresh working folder, the
    /// shipped db_template1.bytes and prefabs.txt, and the start's presses (login, start, the intro's next, the name
    /// screen's random name and create). Tests run frames with RunUntil and press widgets with Press.
    /// </summary>
    public class ClientFixture : IDisposable
    {
        // The presses that carry the start through, as host/start.sh names them (the last, create, once the name
        // screen shows the random name asked for: a player reads it before pressing).
        static readonly string[] StartPresses = { "objLogin:Login", "objStart:StartGame", "btnNext:NextSection", "Create:RandomName" };

        public GameServer Game;
        public SignInServer SignIn;

        readonly string dir;
        readonly string saved_dir = Directory.GetCurrentDirectory();
        readonly TextWriter saved_out = Console.Out;
        readonly Tail log = new Tail();

        public ClientFixture()
        {
            // The client's console, whose last lines a failure shows.
            Console.SetOut(log);
            // Whatever another test collection left: its objects go and the loop starts empty.
            PlayerLoopRunner.Reset();
            Global.reset();

            string data = Data();
            Game = new GameServer(0);
            Game.Start();
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            SignIn = new SignInServer(port, Game.Port, data);
            SignIn.Start();

            dir = Path.Combine(Path.GetTempPath(), "client_" + Environment.ProcessId + "_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Game.reports = SignIn.reports = Path.Combine(dir, "reports");
            Directory.SetCurrentDirectory(dir);
            try
            {
                Host.Settings("127.0.0.1:" + port, "player");
                Host.Prefabs(Path.Combine(data, "prefabs.txt"));
                Host.MakeScene();
                UICamera.QueuePresses(StartPresses);
                RunUntil(() => UICamera.PressesLeft == 0 && UIManager.getUI<CreateUI>().ctrl != null && UIManager.getUI<CreateUI>().ctrl.lblName.text.Length > 0, 6000);
                Press("Create:Create");
                RunUntilMain();
            }
            catch (Exception e)
            {
                // No main screen: the servers stop and the console comes back before the failure is reported.
                Dispose();
                throw new Exception("the start did not reach the main screen: " + e.Message, e);
            }
        }

        // The shipped data folder (004_game/data), found upward from the test's output folder.
        static string Data()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            {
                string data = Path.Combine(d.FullName, "004_game", "data");
                if (File.Exists(Path.Combine(data, "prefabs.txt")))
                    return data;
            }
            throw new InvalidOperationException("004_game/data not found above " + AppContext.BaseDirectory);
        }

        /// <summary>Runs frames of 0.05 s (a millisecond apart, so replies can come) until done() holds.</summary>
        public void RunUntil(Func<bool> done, int maxFrames = 2000)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (done())
                    return;
                PlayerLoopRunner.RunFrame(0.05f);
                Thread.Sleep(1);
            }
            if (done())
                return;
            LoadScreen lds = BaseAsset.lds;
            string screens = lds == null || lds.loadscreen_ctrl == null ? "" : " (screen " + lds.cur_ui + ", back to " + string.Join(", ", lds.prev_uis)
                + "; load screen " + (lds.loadscreen_ctrl.IsVisible() ? "up" : "down") + (lds.loadscreen_ctrl.IsFading() ? ", fading)" : ")");
            throw new Exception("not reached after " + maxFrames + " frames" + screens + "; the client's last lines:\n" + log.Text());
        }

        /// <summary>
        /// The player can tap: no load screen, sub-load or minor load covers the screen and none fades (a screen
        /// opened under a fading load screen waits for the load that the player couldn't have started).
        /// </summary>
        public static bool Idle()
        {
            LoadScreen lds = BaseAsset.lds;
            return !lds.loadscreen_ctrl.IsVisible() && !lds.loadscreen_ctrl.IsFading() && !lds.loadsub_ctrl.IsVisible() && !lds.loadminor_ctrl.IsVisible();
        }

        /// <summary>Runs until the main screen shows and the player can tap it, where each test starts and ends.</summary>
        public void RunUntilMain()
        {
            RunUntil(() => BaseAsset.lds.cur_ui is MainUI && Idle(), 4000);
        }

        /// <summary>
        /// Back on the main screen, opened as the client opens it if another screen is left up, once no load screen
        /// fades: each test starts there.
        /// </summary>
        public void ToMain()
        {
            RunUntil(() => !BaseAsset.lds.loadscreen_ctrl.IsFading());
            if (!(BaseAsset.lds.cur_ui is MainUI))
                UIManager.getUI<MainUI>().MyLoading();
            RunUntilMain();
        }

        /// <summary>Presses the named widgets in order (`name` or `name:Method`) and runs until all are delivered.</summary>
        public void Press(params string[] names)
        {
            UICamera.QueuePresses(names);
            RunUntil(() => UICamera.PressesLeft == 0);
        }

        public void Dispose()
        {
            // The player's quit: the client's own OnApplicationQuit (logout, its worker threads end).
            PlayerLoopRunner.Shutdown();
            SignIn.Stop();
            Game.Stop();
            PlayerLoopRunner.Reset();
            Directory.SetCurrentDirectory(saved_dir);
            Console.SetOut(saved_out);
            try
            {
                Directory.Delete(dir, true);
            }
            catch (IOException)
            {
            }
        }

        // Keeps the console's last lines.
        class Tail : TextWriter
        {
            readonly Queue<string> lines = new Queue<string>();
            readonly StringBuilder line = new StringBuilder();

            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }

            public override void Write(char value)
            {
                lock (lines)
                {
                    if (value != '\n')
                    {
                        line.Append(value);
                        return;
                    }
                    lines.Enqueue(line.ToString());
                    line.Clear();
                    if (lines.Count > 60)
                        lines.Dequeue();
                }
            }

            public string Text()
            {
                lock (lines)
                {
                    return string.Join("\n", lines);
                }
            }
        }
    }
}
