/*
 * Runs the game's UI and its TCP link. Start sets the frame rate, the screen scale and the
 * reconnect hook, then creates all UIs. Update pumps the client each frame, sends pings and
 * refresh requests, and fires the one-shot init callback. InitTcp points the client's
 * lost-connection, cover and no-response delegates at static methods here and connects with
 * AddHandler as the callback; AddHandler registers packet handlers and starts a frame wait, after
 * which OnInitEnd runs. Reconnects go through reconnect_fast, TryConnect and reconnect_back, and
 * the class also schedules local notifications and downloads battle reports for replay.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

public class RootUI : BaseUI
{
    /// <summary>
    /// Set by TcpInited once handlers are registered; while it is true, Update counts frames in
    /// wait_tcp_inited_frame and fires OnInitEnd once more than 20 have passed.
    /// </summary>
    private static bool tcp_inited;

    public GameObject panel_mask;

    /// <summary>
    /// TimeUtil.Now at the last ping; Update pings again once Now is more than 30 past it. It
    /// starts at 0, so the first connected frame sends a ping.
    /// </summary>
    private uint ping_time;

    /// <summary>
    /// TimeUtil.Now of the last refresh request; it limits refresh packets to one per more than 10
    /// units, even while next_refresh_time stays in the past.
    /// </summary>
    private uint send_refresh_time;

    private static int wait_tcp_inited_frame;

    /// <summary>
    /// One-shot callback stored by InitTcp; Update calls it after the frame wait and then clears
    /// it, so it runs at most once for each InitTcp.
    /// </summary>
    public static RootUI.dele_InitTcpEndFunc OnInitEnd;

    public RootUI()
    {
    }

    /// <summary>
    /// Completion callback of TryConnect from InitTcp. On success it registers the shared handlers
    /// plus the handlers below by packet id, then starts the frame wait through TcpInited. On
    /// failure it shows an inform box whose button runs ConnectFailed.
    /// </summary>
    public static void AddHandler(bool state)
    {
        if (state)
        {
            Logger.Log("AddHandler");
            game.net.HandlerBase.AddHandlers(Global.m_client);
            Global.m_client.handler_add(61442, new game.net.HandlerUserLogin());
            Global.m_client.handler_add(61443, new game.net.HandlerUserLoaded());
            Global.m_client.handler_add(61444, new game.net.HandlerPlayerCreate());
            Global.m_client.handler_add(61446, new game.net.HandlerPlayerAutoReconnect());
            Global.m_client.handler_add(61447, new game.net.HandlerPlayerMsgIndex());
            Global.m_client.handler_add(61458, new game.net.HandlerCreateRandomNickname());
            RootUI.TcpInited();
        }
        else
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(0x1c5), new MessageBox_ctrl.delBtnSure(UIManager.getUI<RootUI>().ConnectFailed));
        }
    }

    /// <summary>
    /// Return path after a failed connect: hides the loading screen and shows the login UI again.
    /// </summary>
    private void ConnectFailed(bool bOK, object arg)
    {
        BaseAsset.lds.Hide();
        UIManager.getUI<LoginUI>().Visible();
    }

    /// <summary>
    /// Installed as the client's lost-connection delegate. It acts only while the client still
    /// reports OK and the game is initialised, so a loss during connecting or before init is
    /// ignored. In reconnect phase 2 a further loss counts as a failed retry; otherwise the
    /// reconnect dialog is shown.
    /// </summary>
    public static void connect_lost()
    {
        if (Global.m_client.connection_state != game.net.tcp_client.CONNECTION_STATE.OK)
        {
            return;
        }
        if (!Global.m_bInit)
        {
            return;
        }
        Logger.Log("rootUI connect_lost");
        Global.m_bConnected = false;
        if (2 == Reconnect_ctrl.phase)
        {
            BaseUI.GetReconnectCtrl().RetryFailed(string.Empty);
        }
        else
        {
            BaseUI.GetReconnectCtrl().Visible();
        }
    }

    public static void reconnect_full()
    {
        // Puts the client back in OK so that connect_lost reacts to a later loss again.
        Global.m_client.connection_state = game.net.tcp_client.CONNECTION_STATE.OK;
        Logger.Log("reconnect after connection lost");
    }

    /// <summary>
    /// Reconnect_ctrl calls this through the delegate set in Start. It marks the client as waiting,
    /// then reconnects with reconnect_back as the callback.
    /// </summary>
    public static void reconnect_fast(GameObject go)
    {
        Global.m_client.connection_state = game.net.tcp_client.CONNECTION_STATE.WAIT;
        Global.m_client.TryConnect(new game.net.tcp_client.dele_TryConnectEnd(RootUI.reconnect_back));
    }

    public static void reconnect_back(bool state)
    {
        if (state)
        {
            Logger.Log("reconnect_back true");
            UIManager.getUI<LoginUI>().cs_user_reconnect();
        }
        else
        {
            Logger.Log("reconnect_back false");
            Global.m_client.connection_state = game.net.tcp_client.CONNECTION_STATE.PREPARE;
            // The delay shrinks as retries grow: retry_count 0 gives 9, 1 gives 6, 2 gives 3 and 3
            // gives 0. From 4 on the result is negative and is reset to 10 below.
            Reconnect_ctrl.tryconnect_timer = (3 - Reconnect_ctrl.retry_count) * 3f;
            if (Reconnect_ctrl.tryconnect_timer < 0f)
            {
                Reconnect_ctrl.tryconnect_timer = 10f;
            }
        }
    }

    /// <summary>
    /// Called by the client through delegate_coverEnable; it does nothing while BaseUI.tcpCoverCtrl
    /// is null, and the same holds for DisableTcpCover.
    /// </summary>
    private static void EnableTcpCover()
    {
        if (BaseUI.tcpCoverCtrl != null)
        {
            BaseUI.tcpCoverCtrl.EnableCover(10f);
        }
    }

    private static void DisableTcpCover()
    {
        if (BaseUI.tcpCoverCtrl != null)
        {
            BaseUI.tcpCoverCtrl.DisableCover();
        }
    }

    /// <summary>
    /// Called by the client when a handler gets no response. It asks the player with a choice box
    /// and passes the handler along as the box argument.
    /// </summary>
    private static void HandlerNoResponse(game.net.Handler h)
    {
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(148), new MessageBox_ctrl.delBtnSure(RootUI.HandlerNoResponseOK), h);
    }

    /// <summary>
    /// OK passes a null packet to the handler. Cancel resets the handler's life and raises the
    /// cover again through the client's delegate, if one is set.
    /// </summary>
    private static void HandlerNoResponseOK(bool bOK, object arg)
    {
        game.net.Handler handler = arg as game.net.Handler;
        if (bOK)
        {
            handler.handle(null);
        }
        else
        {
            handler.resetLife();
            if (Global.m_client.delegate_coverEnable != null)
            {
                Global.m_client.delegate_coverEnable();
            }
        }
    }

    protected override void Start()
    {
        this.useGUILayout = false;
        Logger.Log("Memory Size is " + SystemInfo.systemMemorySize);
        Logger.Log("Graphic Memory Size is " + SystemInfo.graphicsMemorySize);
        // The 60 fps cap applies only outside the Windows and macOS editors.
        if (Application.platform != RuntimePlatform.WindowsEditor && Application.platform != RuntimePlatform.OSXEditor)
        {
            Application.targetFrameRate = 60;
            Logger.Log("target frame is " + Application.targetFrameRate);
        }
        // Scale relative to a layout 1136 pixels wide: a 2272-pixel screen gives 2.0 and a
        // 568-pixel screen gives 0.5.
        BaseUI.screen_scale = Screen.width / 1136f;
        Logger.Log(string.Concat(new object[] { "Screen (", Screen.width, ",", Screen.height, "), scale is ", BaseUI.screen_scale }));
        Logger.Log(Application.dataPath);
        Logger.Log(Application.persistentDataPath);
        // Reconnect_ctrl starts its retries through this delegate.
        Reconnect_ctrl.reconnect_func = new UIEventListener.VoidDelegate(RootUI.reconnect_fast);
        ApplyLightmap.is_game = true;
        // -1 is Unity's SleepTimeout.NeverSleep, which keeps the screen on.
        Screen.sleepTimeout = -1;
        UIManager.AddAllUIs();
        if (this.panel_mask != null)
        {
            this.panel_mask.SetActive(true);
        }
    }

    public void cs_battle_restart_0x104()
    {
        game.net.data.CtoS.CSBattleRestart_0x104 pkt = new game.net.data.CtoS.CSBattleRestart_0x104();
        // Sends the restart request with sc_battle_restart_0x104 as the reply callback; the
        // battling flag is cleared at once, without waiting for the reply.
        Global.m_client.Send<game.net.data.CtoS.CSBattleRestart_0x104>(260, pkt, new game.net.Handler.delegate_handler(this.sc_battle_restart_0x104));
        Global.character_.isbattling = false;
    }

    /// <summary>
    /// Ignores a null packet. With result 1 it decodes the protobuf setup blob and the optional
    /// unit status, then loads a non-debug battle with the reply's parameters; any other result
    /// does nothing.
    /// </summary>
    private void sc_battle_restart_0x104(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        game.net.data.StoC.SCBattleRestart_0x104 pkt = pktObj as game.net.data.StoC.SCBattleRestart_0x104;
        if (pkt.result == 1)
        {
            Battle.SetupData data = JSProtoBuf.Serializer.Deserialize<Battle.SetupData>(new MemoryStream(pkt.data));
            Battle.Status status = null;
            // Status stays null when the server sends no unit status, and setData receives it as
            // null.
            if ((pkt.unit_status != null) && (pkt.unit_status.Length > 0))
            {
                status = JSProtoBuf.Serializer.Deserialize<Battle.Status>(new MemoryStream(pkt.unit_status));
            }
            if (data != null)
            {
                BattleUI uI = UIManager.getUI<BattleUI>();
                uI.m_debug_battle = false;
                uI.setData(data, status);
                uI.SetBattleParam(pkt.type, pkt.idquest, pkt.progress, pkt.idopponent, pkt.idreport, pkt.idactivity, null);
                uI.MyLoading();
            }
        }
    }

    private void cs_ping_0x00()
    {
        this.ping_time = TimeUtil.Now;
        game.net.data.CtoS.CSPing_0x00 pkt = new game.net.data.CtoS.CSPing_0x00 {
            timestamp = this.ping_time
        };
        // Sent with id 0 and no reply handler; the stored ping_time alone paces the next ping in
        // Update.
        Global.m_client.Send<game.net.data.CtoS.CSPing_0x00>(0, pkt, null);
    }

    /// <summary>
    /// Schedules local notifications, each keyed by a string id, from the current character state;
    /// it does nothing before init.
    /// </summary>
    public static void MakePushs()
    {
        if (!Global.m_bInit)
        {
            return;
        }
        int id = 16;
        int seconds = 0;
        if (Global.character_.ap < Global.character_.ap_max)
        {
            // Delay until AP is full: for example ap 40, ap_max 50 and a recover time of 360 give
            // (50 - 40) * 360 = 3600.
            seconds = (Global.character_.ap_max - Global.character_.ap) * Database.Character.ap_recover_time;
            PluginsCtl.setLocalNotification(Global.getText(464), seconds, 0, id.ToString());
        }
        else
        {
            // When AP is already full, the notification gets -1 and -1 instead of a delay.
            PluginsCtl.setLocalNotification(Global.getText(464), -1, -1, id.ToString());
        }
        id = 32;
        if (Global.character_.trainings.Count < Global.character_.training_count)
        {
            // A free training slot gets a fixed 1800-second delay.
            seconds = 1800;
            PluginsCtl.setLocalNotification(Global.getText(466), seconds, 0, id.ToString());
        }
        foreach (Database.Training training in Global.character_.trainings.Values)
        {
            if (training.remain_time > 0)
            {
                // Each running training gets its own id by OR-ing its id into 48; for example,
                // training id 3 gives 51.
                id = 48 | training.id;
                seconds = (int)training.remain_time;
                PluginsCtl.setLocalNotification(Global.getText(465), seconds, 0, id.ToString());
            }
        }
        id = 64;
        // Three daily notifications, ids 64 to 66, for the next 12, 18 and 21 o'clock. Each delay
        // counts from now, and the third argument is 1 here instead of 0.
        seconds = (int)(TimeUtil.NextOClock(12) - TimeUtil.Now);
        PluginsCtl.setLocalNotification(Global.getText(467), seconds, 1, id.ToString());
        id = 65;
        seconds = (int)(TimeUtil.NextOClock(18) - TimeUtil.Now);
        PluginsCtl.setLocalNotification(Global.getText(467), seconds, 1, id.ToString());
        id = 66;
        seconds = (int)(TimeUtil.NextOClock(21) - TimeUtil.Now);
        PluginsCtl.setLocalNotification(Global.getText(467), seconds, 1, id.ToString());
    }

    /// <summary>
    /// Starts the coroutine that downloads a battle report and replays it; func runs only if the
    /// report's setup data decodes.
    /// </summary>
    public void BattleView(uint idcross, ulong idreport, bool bForceOut, BaseAsset.VoidDelegateFunc func = null)
    {
        base.StartCoroutine(battleView(idcross, idreport, bForceOut, func));
    }

    private IEnumerator battleView(uint idcross, ulong idreport, bool bForceOut, BaseAsset.VoidDelegateFunc func)
    {
        string url;
        WWWForm form = new WWWForm();
        // The cross field is sent only for a non-zero idcross.
        if (idcross != 0)
        {
            form.AddField("cross", idcross.ToString());
        }
        form.AddField("idreport", idreport.ToString());
        form.AddField("noview", 1);
        form.AddField("domain", Global.domain);
        url = string.Empty;
        // Uses the ServerSetting base URL unless the global out flag or bForceOut is set, in which
        // case it uses the LoginUI auth base; both append "report".
        if (!(Global._USE_OUT || bForceOut))
        {
            url = ServerSetting.url_qiantai + "report";
        }
        else
        {
            url = LoginUI.AuthUrlBase + "report";
        }
        Logger.Log(string.Concat(new object[] { url, "?cross=", idcross, "&idreport=", idreport, "&noview=1" }));
        WWW download = new WWW(url, form);
        yield return download;
        // Any exception while decoding or setting up the replay is swallowed, so an empty or bad
        // download leaves the current UI unchanged.
        try
        {
            if ((download.bytes != null) && (download.bytes.Length > 0))
            {
                Battle.SetupData data = null;
                Battle.Report report = null;
                // The download holds two nested protobuf blobs: the setup data and the report
                // itself.
                Battle.BattleReport battleReport = JSProtoBuf.Serializer.Deserialize<Battle.BattleReport>(new MemoryStream(download.bytes));
                data = JSProtoBuf.Serializer.Deserialize<Battle.SetupData>(new MemoryStream(battleReport.setup_data));
                report = JSProtoBuf.Serializer.Deserialize<Battle.Report>(new MemoryStream(battleReport.report));
                if (data != null)
                {
                    if (func != null)
                    {
                        func();
                    }
                    BattleUI uI = UIManager.getUI<BattleUI>();
                    uI.m_debug_battle = false;
                    uI.setData(data, null, report, BattleUI.REPLAY_MODE.VIEW_REPORT);
                    // The replay runs in view-report mode with the manager forced to AI only.
                    uI.Mgr.force_ai_only = true;
                    uI.SetBattleParam(9, 0, 0, 0L, 0L, 0, null);
                    uI.MyLoading();
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Entry point for connecting. It clears the init flag, stores the callback and installs the
    /// client delegates before TryConnect, then connects with AddHandler as the callback. If
    /// TryConnect throws, a plain message box is shown and AddHandler is not called.
    /// </summary>
    public static void InitTcp(dele_InitTcpEndFunc func)
    {
        tcp_inited = false;
        OnInitEnd = func;
        Global.m_client.delegate_lostFunc = new game.net.tcp_client.delegate_VoidFunc(RootUI.connect_lost);
        Global.m_client.delegate_coverEnable = new game.net.tcp_client.delegate_VoidFunc(RootUI.EnableTcpCover);
        Global.m_client.delegate_coverDisable = new game.net.tcp_client.delegate_VoidFunc(RootUI.DisableTcpCover);
        Global.m_client.delegate_handlerNoResponse = new game.net.Handler.delegate_handler_noresponse(RootUI.HandlerNoResponse);
        Global.m_client.m_bConnectLost = false;
        try
        {
            Global.m_client.TryConnect(new game.net.tcp_client.dele_TryConnectEnd(RootUI.AddHandler));
        }
        catch
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "Connect Failed", null);
        }
    }

    /// <summary>
    /// Called from AddHandler. Resetting the counter here makes the wait run its full count from
    /// this point.
    /// </summary>
    private static void TcpInited()
    {
        tcp_inited = true;
        wait_tcp_inited_frame = 0;
    }

    /// <summary>
    /// Per-frame driver. It pumps the client with real delta time, then sends pings and refresh
    /// requests only while the client is connected and the game is initialised and marked
    /// connected.
    /// </summary>
    private void Update()
    {
        if (Global.m_client != null)
        {
            Global.m_client.Run(RealTime.deltaTime);
            if (Global.m_client.IsConnected() && (Global.m_bInit && Global.m_bConnected))
            {
                if (TimeUtil.Now > (this.ping_time + 30))
                {
                    this.cs_ping_0x00();
                }
                // A refresh is requested once the server-given next_refresh_time has passed, and
                // send_refresh_time limits it to one request per more than 10 units.
                if ((TimeUtil.Now > Global.character_.next_refresh_time) && (TimeUtil.Now > (this.send_refresh_time + 10)))
                {
                    this.send_refresh_time = TimeUtil.Now;
                    game.net.data.CtoS.CSPlayerRefresh_0x3B pkt = new game.net.data.CtoS.CSPlayerRefresh_0x3B {
                        next_refresh_time = Global.character_.next_refresh_time
                    };
                    Global.m_client.Send<game.net.data.CtoS.CSPlayerRefresh_0x3B>(0x3b, pkt, null);
                }
            }
        }
        TimeUtil.Update();
        LoadScreen.frame_count++;
        // OnInitEnd runs on the 21st Update after TcpInited, and the flag and counter are then
        // reset.
        if (tcp_inited)
        {
            wait_tcp_inited_frame++;
            if (wait_tcp_inited_frame > 20)
            {
                tcp_inited = false;
                wait_tcp_inited_frame = 0;
                if (OnInitEnd != null)
                {
                    OnInitEnd();
                    OnInitEnd = null;
                }
            }
        }
        // Debug hotkeys. Ctrl+` toggles the log, and Ctrl+M switches the map screen only while the
        // map is active. Alt+O toggles the out flag, Alt+R runs the loading screen's EscapeReturn
        // and logs its result, and Alt+P pauses the battle.
        if (Input.GetKeyUp(KeyCode.BackQuote) && Input.GetKey(KeyCode.LeftControl))
        {
            Logger.SwitchVisible();
        }
        if ((Input.GetKeyUp(KeyCode.M) && Input.GetKey(KeyCode.LeftControl)) && ((MapUI.ctrl != null) && MapUI.ctrl.gameObject.activeSelf))
        {
            MapUI.ctrl.SwitchMapScreen();
        }
        if (Input.GetKeyUp(KeyCode.O) && Input.GetKey(KeyCode.LeftAlt))
        {
            GameDebug_ctrl.instance.ToggleUseOut();
        }
        if (Input.GetKeyUp(KeyCode.R) && Input.GetKey(KeyCode.LeftAlt))
        {
            bool flag = BaseAsset.lds.EscapeReturn();
            Logger.Log("Return is " + flag);
        }
        if (Input.GetKeyUp(KeyCode.P) && Input.GetKey(KeyCode.LeftAlt))
        {
            BattleUI.PauseBattle();
        }
    }

    /// <summary>
    /// Signature of the callback that InitTcp stores in OnInitEnd.
    /// </summary>
    public delegate void dele_InitTcpEndFunc();

}
