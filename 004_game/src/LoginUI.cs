/*
 * Drives the login page from the first frame until the player is in the game. It builds the login
 * prefab, reads saved settings and game.ini, then runs a chain of coroutines: server list,
 * notices, app-version check and asset hash check. A login URL then returns game_data, which
 * InitGame turns into CDN, TCP host and login_param settings. After assets load, Show hands
 * cs_user_login to RootUI.InitTcp, and the server replies lead to character creation or player
 * info. Most HTTP requests share one tracked slot through AuthSet, AuthCheck and AuthClear, with a
 * 15-second timeout counted in Update and a fallback auth base URL.
 */
using game.net;
using game.net.data.CtoS;
using game.net.data.GtoC;
using game.net.data.StoC;
using MiniJSON;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// <summary>
/// 登录页面
/// </summary>
public class LoginUI : BaseUI
{
    /// <summary>
    /// Credentials and session fields that InitGame fills from game_data and that are copied field
    /// by field into the login (0xF002) and reconnect (0xF006) packets. One static instance is
    /// shared, so the last successful InitGame decides what a later reconnect sends.
    /// </summary>
    public class LoginParam
    {
        public ulong userid;
        public UInt32 channelid;
        public UInt32 zoneid;
        /// <summary>
        /// timestamp and randnum come straight from the game_data keys 'timestamp' and 'randomnum'.
        /// On the super_login path they are also mixed into the locally built hash.
        /// </summary>
        public UInt32 timestamp;
        public UInt32 randnum;
        /// <summary>
        /// Stays empty unless game_data carries 'tempid'.
        /// </summary>
        public string tempid = string.Empty;
        /// <summary>
        /// Set from game_data 'data' and sent unchanged as the packet hash, except on the
        /// super_login path where cs_user_login builds its own.
        /// </summary>
        public string hash = string.Empty;
        /// <summary>
        /// InitGame overwrites this with game_data 'login_type', so 'pc' only holds until the first
        /// InitGame.
        /// </summary>
        public string client_type = "pc";
        public bool gm_login = false;
        /// <summary>
        /// IPv4 address packed with the first octet in the lowest byte. 0 means game_data had no
        /// parsable 'ip'.
        /// </summary>
        public UInt32 ip_addr = 0;

        public LoginParam()
        {
        }
    }

    /// <summary>
    /// login_state is set to OK after InitGame succeeds and to Failed when a login response reports
    /// anything other than success.
    /// </summary>
    enum LoginState
    {
        LoginState_None = 1,
        LoginState_Waiting = 2,
        LoginState_Failed = 3,
        LoginState_OK = 4,
    }

    /// <summary>
    /// Editor-path server base and channel, used to build the servers, notices, version and asset
    /// URLs when Global._USE_OUT is false. Init can replace both from the 'url' and 'channel_id'
    /// keys of game.ini.
    /// </summary>
    public static string channel_url = "http://s9.test.example";
    public static int channel_id = 1;
    /// <summary>
    /// Sent only with the editor-path asset hash request in start_updatefiles.
    /// </summary>
    public static int server_id = 13;

    /// <summary>
    /// Distribution tag that Init picks from the bundle identifier; it is sent as 'channelplus' and
    /// inside the reconnect app_name, and is empty for unknown bundles.
    /// </summary>
    public static string out_channel_plus = string.Empty;
    /// <summary>
    /// SDK-path channel and server defaults. loginWithSDK overrides them for the 'appstore' tag,
    /// and MakeServersData replaces them with what the server list returns.
    /// </summary>
    public static int out_channel_id = 2;
    public static string out_channel_name = "xdtest";
    public static int out_server_id = 2;

    /// <summary>
    /// Set from the single remaining server's 'specialserver' entry. It forces showservers=1 in the
    /// game login URLs even when Global.show_servers is false.
    /// </summary>
    public static bool is_special_server = false;


    /// <summary>
    /// Shared with cs_user_login and cs_user_reconnect and filled by InitGame.
    /// </summary>
    public static LoginParam login_param = new LoginParam();

    /// <summary>
    /// When super_login is true, cs_user_login sends super_param's user and zone and a locally
    /// computed hash instead of login_param's.
    /// </summary>
    static bool super_login = false;
    static LoginParam super_param = new LoginParam();

    //------------------------

    static string auth_url_normal = "https://auth.live.example/";
    /// <summary>
    /// auth_url_base is the prefix of every SDK-path request. AuthCheck switches it to auth_url_gf
    /// on a failure and back to auth_url_normal on the next one. MakeServersData can replace
    /// auth_url_normal and auth_url_base from the server list.
    /// </summary>
    static string auth_url_gf = "https://auth.live.example/";
    static string auth_url_base = "https://auth.live.example/";
    public static string AuthUrlBase { get { return auth_url_base; } }

    /// <summary>
    /// gw_url_normal may be replaced by the server list's 'gw_url'. On device builds with _USE_OUT,
    /// InitGame adds it as a TCP host on port 9500, ahead of the hosts sent in game_data.
    /// </summary>
    static string gw_url_normal = "gw.live.example";
    static string gw_url_gf = "gw.live.example";

    //------------------------


    //================

    /// <summary>
    /// 是否再次登录第一次自动登录的URL
    /// </summary>
    public static string first_login = string.Empty;

    /// <summary>
    /// Controller of the instantiated login prefab, set in Init. DestroyLogin clears it once the
    /// player is in, so code that runs after that must not touch it.
    /// </summary>
    public Login_ctrl ctrl;
    /// <summary>
    /// UI摄像机
    /// </summary>
    public Camera uicamera;
    /// <summary>
    /// 实例化UI
    /// </summary>
    public GameObject instance;
    /// <summary>
    /// 自动登陆
    /// </summary>
    public bool auto_login = false;
    /// <summary>
    /// The saved license version is compared with this constant. AgreeLicense stores the constant
    /// in PlayerPrefs after the player accepts.
    /// </summary>
    const int const_user_license_version = 2;
    int user_license_version = 0;

    /// <summary>
    /// Unix-second stamps loaded from PlayerPrefs and kept up to date by ClearUnusedLocalFile; 0
    /// means never recorded.
    /// </summary>
    int local_file_time = 0;
    int last_play_time = 0;

    LoginState login_state = LoginState.LoginState_None;
    string username = string.Empty;
    /// <summary>
    /// Selected server id. It is restored from PlayerPrefs, reset to 0 by Login, and replaced from
    /// the server list or the player's pick before it goes into the domain of the login and bind
    /// URLs.
    /// </summary>
    int sid = 2;
    string password = string.Empty;
    bool isremember = true;
    string sl_gamekey = "test";
    /// <summary>
    /// Default address for the editor login form. Load restores a saved one, and Login takes
    /// whatever is typed in the IP field.
    /// </summary>
    string login_ip = "172.26.48.1";
    /// <summary>
    /// 是否更新
    /// </summary>
    bool update_bin = true;
    bool first_update_bin = true;

    /// <summary>
    /// Stops Login from starting a second post while start_login runs. Only LoginError and Quit
    /// clear it.
    /// </summary>
    bool bLogining = false;
    /// <summary>
    /// Makes start_appversion run once per login round. The SDK callbacks and NoticeLoaded start it
    /// only while this is true and then clear it; WantLoginXD and Quit set it again.
    /// </summary>
    bool bFirstLogin = true;
    /// <summary>
    /// Full game URL from the editor login response. StartPCGame needs it to be non-empty and
    /// rewrites its host into login_url.
    /// </summary>
    string game_url = string.Empty;
    public string login_url = string.Empty;

    /// <summary>
    /// Holds the SDK access token and account uid received through the static callbacks. checkEmpty
    /// decides whether the SDK login UI must be shown first.
    /// </summary>
    public GameSDKLoginData gameSdkLoginData = new GameSDKLoginData();

    /// <summary>
    /// State of the one tracked HTTP request. Update counts auth_time while auth_www is set, and
    /// AuthCheck either restarts auth_coroutine by name or calls auth_func with the error text.
    /// Starting a second tracked request replaces these fields, so the earlier coroutine's auth_www
    /// == www check fails and it drops its result.
    /// </summary>
    WWW auth_www = null;
    float auth_time = 0.0f;
    string auth_coroutine = string.Empty;
    BaseAsset.VoidDelegateFuncParam auth_func = null;

    /// <summary>
    /// Registers www as the pending request and restarts the timer. coroutine must be the exact
    /// name of a parameterless coroutine, because AuthCheck restarts it with
    /// StartCoroutine(string).
    /// </summary>
    void AuthSet(WWW www,string coroutine,BaseAsset.VoidDelegateFuncParam func)
    {
        auth_www = www;
        auth_coroutine = coroutine;
        auth_func = func;
        auth_time = 0.0f;
    }

    void AuthCheck(object arg)
    {
        Logger.Log("AuthCheck:" + arg.ToString());
        auth_www = null;

        if (!Global._USE_OUT)
        {
            if (auth_func != null) { auth_func(arg); }
            return;
        }

        if (auth_url_base != auth_url_gf)
        {
            Logger.Log(auth_url_base + " -> " + auth_url_gf + " : " + auth_coroutine);
            auth_url_base = auth_url_gf;
            StartCoroutine(auth_coroutine);
        }
        else
        {
            Logger.Log(auth_url_base + " -> " + auth_url_normal + " : " + auth_coroutine);
            auth_url_base = auth_url_normal;
            if (auth_func != null) { auth_func(arg); }
        }
    }

    /// <summary>
    /// Called as soon as a response arrives without a transport error, before parsing, so the
    /// timeout no longer fires for it.
    /// </summary>
    void AuthClear()
    {
        auth_www = null;
        auth_coroutine = string.Empty;
        auth_func = null;
        auth_time = 0.0f;
    }

    /// <summary>
    /// On device builds, Init waits until the plugin reports that the network is ready. Every 21st
    /// frame it calls checkNetWorkUnityCouldInit; once that returns a positive value, it runs Init
    /// and sets the counter to -100. A negative counter fails the &gt;= 0 test for good, so Init
    /// never runs from here again.
    /// </summary>
    void Update()
    {
        if ((Application.platform != RuntimePlatform.OSXEditor) && (Application.platform != RuntimePlatform.WindowsEditor) && (initwaitcout >= 0))
        {
            initwaitcout++;
            if (initwaitcout > 20)
            {
                initwaitcout = 0;
                if (PluginsCtl.checkNetWorkUnityCouldInit("") > 0)
                {
                    Init();
                    initwaitcout = -100;
                }
            }
        }

        if (auth_www != null)
        {
            // Uses unscaled time, so pausing or slowing the game does not stretch the 15-second
            // request timeout.
            auth_time += Global.unscaledDeltaTime;
            if (auth_time > 15.0f)
            {
                Logger.Log("auth time out");
                try
                {
                    // Any exception from Dispose is only logged, so the AuthCheck fallback below
                    // still runs.
                    auth_www.Dispose();
                }
                catch(Exception e)
                {
                    Logger.Log(e.Message);
                }
                AuthCheck(Global.getText(453));
            }
        }
    }

    /// <summary>
    /// Registers DataChange as Global's asset-change callback. In the editor Init runs right away;
    /// device builds wait for the network check in Update.
    /// </summary>
    protected override void Start()
    {
        Logger.Log("test Login ------------- 2");
        Global.asset_changed_func = DataChange;

        Global.show_servers = true;
        if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
        {
            Init();
        }
    }

    /// <summary>
    /// Frame counter for the deferred Init in Update; a negative value means Init has already run
    /// from there.
    /// </summary>
    int initwaitcout = 0;

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        // Init builds or reuses the login page and starts the flow. The channel tag below is
        // recomputed on every call. The prefab and game.ini are loaded only while instance is
        // null, which is again the case after DestroyLogin and Relogin. ctrl must be set by the
        // end of that block, because everything after it dereferences ctrl. start_appversion
        // repeats this same bundle-to-tag mapping for its form.
        if (PluginsCtl.getBundleIdentifier("").Equals("com.xd.rotk"))
        {
            out_channel_plus = "appstore";
        }
        else if (PluginsCtl.getBundleIdentifier("").Equals("com.xd.rotkbanshu"))
        {
            out_channel_plus = "banshu";
        }
        else if (PluginsCtl.getBundleIdentifier("").Equals("com.xd.rotkinhouse"))
        {
            out_channel_plus = "iosa0";
        }
        else if (PluginsCtl.getBundleIdentifier("").Equals("com.xd.rotk.zs.ixsavik"))
        {
            out_channel_plus = "androidzs";
        }
        else if (PluginsCtl.getBundleIdentifier("").Equals("com.xd.rotk.ixsavik"))
        {
            out_channel_plus = "androida0";
        }
        else
        {
            out_channel_plus = "";
        }

        if (instance == null)
        {
            // Instantiates the login prefab under 'UI Root'. If either one is missing, ctrl stays
            // unset.
            UnityEngine.Object resource = Resources.Load("login", typeof(GameObject));

            instance = UnityEngine.Object.Instantiate(resource) as GameObject;
            GameObject obj = GameObject.Find("UI Root");
            if (obj != null && instance != null)
            {
                instance.transform.parent = obj.transform;
                instance.transform.localScale = Vector3.one;

                Login_ctrl c = instance.GetComponent<Login_ctrl>();
                if (c != null)
                {
                    ctrl = c;
                    ctrl.Init();
                }
            }

            resource = null;
            // Read Login Configure
            const string INI_FILE = "game.ini";
            // game.ini is read from the working directory as key=value lines. A line with no '='
            // or with several is skipped, and a non-numeric channel_id makes int.Parse throw.
            // Example: 'channel_id=3' sets channel_id to 3.
            if (System.IO.File.Exists(INI_FILE))
            {
                string[] lines = System.IO.File.ReadAllLines(INI_FILE);
                foreach (string l in lines)
                {
                    string[] kv = l.Split('=');
                    if (kv.Length == 2)
                    {
                        if (0 == kv[0].CompareTo("url"))
                        {
                            channel_url = kv[1];
                        }
                        else if (0 == kv[0].CompareTo("channel_id"))
                        {
                            channel_id = int.Parse(kv[1]);
                        }
                    }
                }
            }
        }
        // Cancels invokes left over from an earlier round, such as a pending DelayInit or the
        // StopBGM queued by DestroyLogin, before new ones are scheduled.
        CancelInvoke();
        AudioClip clip = Resources.Load("san_06", typeof(AudioClip)) as AudioClip;
        login_bgm = BGMHandler.Instance.Play(clip, "san_06");
        clip = null;
        ctrl.lblInfo.text = Global.getText(442);

        //脚本错误时，退回登录界面
        Global.relogin_func = Relogin;

        #region 设置NGUI
        // basectrl lets the BaseUI show and hide helpers act on this page's controller.
        basectrl = ctrl;

        UICamera.Raycast(Vector3.zero);
        #endregion

        // Load must come after ctrl.Init, because it writes the saved name, server and password
        // into the controls.
        Load();

        NoticeUI.LoadReadedItems();

        // Device builds give the SDK 6 seconds before the login branch starts; the editor goes
        // straight on.
        if (Application.platform != RuntimePlatform.OSXEditor && Application.platform != RuntimePlatform.WindowsEditor)
            Invoke("DelayInit", 6.0f);
        else
            DelayInit();
    }

    /// <summary>
    /// Shows the info panel and the app version, then picks the SDK branch on devices and the test
    /// branch in the editor.
    /// </summary>
    void DelayInit()
    {
        ctrl.objInfo.SetActive(true);
        ctrl.SetVersion(PluginsCtl.getAppVersion(""));

        if (Application.platform != RuntimePlatform.OSXEditor && Application.platform != RuntimePlatform.WindowsEditor)
            loginWithSDK();
        else
            loginWithoutSDK();
    }

    /// <summary>
    /// SDK branch. It marks the build as live (_USE_OUT), so URLs use auth_url_base, applies the
    /// 'appstore' channel defaults, and fetches the server list through LoginXD.
    /// </summary>
    void loginWithSDK()
    {
        Global._TEST = false;
        Global._USE_OUT = true;

        if (out_channel_plus.CompareTo("appstore") == 0)
        {
            out_channel_id = 1;
            out_channel_name = "test";
            out_server_id = 3;
            sid = 1;
        }
        ctrl.VisibleBG();
        StartCoroutine(LoginXD());
    }

    /// <summary>
    /// Test branch. It hides the login form until the notices are loaded and fetches the server
    /// list with start_serverlist; both license outcomes lead to the same fetch.
    /// </summary>
    void loginWithoutSDK()
    {
        Global._TEST = true;
        Global._USE_OUT = false;
        ctrl.objLogin.SetActive(false);
        if (user_license_version != const_user_license_version)
        {
            StartCoroutine(start_serverlist());
        }
        else
        {
            StartCoroutine(start_serverlist());
        }
    }

    /// <summary>
    /// Continues the flow after the license dialog and stores the accepted version, so Load can
    /// read it on the next launch.
    /// </summary>
    public void AgreeLicense()
    {
        if (Application.platform != RuntimePlatform.OSXEditor && Application.platform != RuntimePlatform.WindowsEditor)
        {
            
            StartCoroutine(LoginXD());
        }
        else
        {
            StartCoroutine(start_serverlist());
        }
        ctrl.CloseLicense();
        
        user_license_version = const_user_license_version;
        PlayerPrefs.SetInt("user_license_version", const_user_license_version);
    }

    /// <summary>
    /// Account fields are saved only on Android, iOS and the macOS editor, the same platforms on
    /// which Load restores them. update_bin is saved on every platform.
    /// </summary>
    public void Save()
    {
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
        {
            PlayerPrefs.SetString("username", username);
            PlayerPrefs.SetInt("sid", sid);
            PlayerPrefs.SetString("password", password);
            PlayerPrefs.SetInt("auto_login", auto_login ? 1 : 0);
            PlayerPrefs.SetString("login_ip", login_ip);
        }

        PlayerPrefs.SetInt("update_bin", update_bin ? 1 : 0);
    }

    /// <summary>
    /// 加载
    /// </summary>
    void Load()
    {
        // Web player builds only hide the page and show the load screen, and they return before
        // any PlayerPrefs below are read.
        if (Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer)
        {
            Logger.Log("SetURLBase");
            Hide();

            //LoadScreen资源加载完成后，Visible才有效
            BaseAsset.lds.Visible(string.Empty);
            return;
        }
        else if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
        {
            username = PlayerPrefs.GetString("username");
            if (PlayerPrefs.HasKey("password"))
                password = PlayerPrefs.GetString("password");
            if (PlayerPrefs.HasKey("sid"))
                sid = PlayerPrefs.GetInt("sid");
            if (PlayerPrefs.HasKey("auto_login"))
                auto_login = (1 == PlayerPrefs.GetInt("auto_login")) ? true : false;
            // Whatever was saved, auto_login ends up false here, and it is cleared again before
            // the branch below.
            auto_login = false;
            if (PlayerPrefs.HasKey("login_ip"))
                login_ip = PlayerPrefs.GetString("login_ip");
        }

        if (PlayerPrefs.HasKey("update_bin"))
            update_bin = (1 == PlayerPrefs.GetInt("update_bin")) ? true : false;

        if (PlayerPrefs.HasKey("first_update_bin"))
            first_update_bin = (1 == PlayerPrefs.GetInt("first_update_bin")) ? true : false;

        if (PlayerPrefs.HasKey("user_license_version"))
            user_license_version = PlayerPrefs.GetInt("user_license_version");

        if (PlayerPrefs.HasKey("local_file_time"))
            local_file_time = PlayerPrefs.GetInt("local_file_time");

        if (PlayerPrefs.HasKey("last_play_time"))
            last_play_time = PlayerPrefs.GetInt("last_play_time");

        if (PlayerPrefs.HasKey("last_poster_promotion_time"))
            Global.last_poster_promotion_time = PlayerPrefs.GetInt("last_poster_promotion_time");
        
        // A saved login IP becomes the editor login base URL. Login later replaces it with the
        // typed address plus a path.
        ctrl.SetIP(login_ip);
        if (login_ip.Length > 0)
        {
            ServerSetting.url_base = "http://" + login_ip;
        }

        auto_login = false;
        // auto_login was just cleared, so this first branch is the one that runs: the saved values
        // go into the controls and the page is shown. The else branch would hide the page and post
        // the saved credentials through start_login.
        if (auto_login == false || username.Length == 0)
        {
            ctrl.SetUserName(username);
            ctrl.SetSID(sid);
            ctrl.SetPassword(password);

            Visible();
        }
        else
        {
            Hide();
            VisibleLoadScreen();
            StartCoroutine("start_login");
        }
    }

    /// <summary>
    /// Adds a TCP host given as 'host:port'. Anything without exactly one ':', including an IPv6
    /// literal, is ignored. A port that is not numeric or is above 65535 makes UInt16.Parse throw.
    /// Example: 'host:2000' adds host on port 2000.
    /// </summary>
    public void AddTcp(string str)
    {
        Logger.Log("AddTcp:" + str);
        string[] ss = str.Split(':');
        if (ss.Length == 2) Global.m_client.host_add(ss[0], UInt16.Parse(ss[1]));
    }

    /// <summary>
    /// Appends a secondary asset URL after the primary one set by SetUrlAsset.
    /// </summary>
    public void AddUrlAsset(string url)
    {
        ServerSetting.url_assets.Add(url);
        Logger.Log(url);
    }

    public void SetUrlAsset(string url)
    {
        ServerSetting.url_asset = url;
        ServerSetting.url_assets.Clear();
        Logger.Log(ServerSetting.url_asset);
        string h = ServerSetting.url_asset;
        int i = h.IndexOf(@"://");
        if (i > 0)
        {
            h = h.Substring(i + 3);
        }
        i = h.IndexOf("/");
        if (i > 0)
        {
            h = h.Substring(0, i);
        }
        ServerSetting.url_host = h;
    }

    /// <summary>
    /// Entry point that takes game_data as a JSON object string. It passes it straight to InitGame
    /// and ignores the return value.
    /// </summary>
    public void StartWeb(string str)
    {
        Logger.Log("StartWeb:" + str);
        Global.game_data = (IDictionary)MiniJSON.Json.Deserialize(str);

        InitGame();
    }

    /// <summary>
    /// InitGame applies game_data to the globals and login_param, then starts asset loading. It
    /// returns false only for maintenance (channel_status 2), after showing the message. Required
    /// keys such as domain, cdn_path, cdns, hosts, channel_id, server_id, timestamp, randomnum,
    /// data and login_type are read through the IDictionary indexer, which gives null for an absent
    /// key, so a missing one throws. The coroutine callers catch that exception; StartWeb does not.
    /// </summary>
    bool InitGame()
    {
        if (Global.game_data.Contains("channel_status"))
        {
            int chanel_status = int.Parse(Global.game_data["channel_status"].ToString());
            if (chanel_status == 2)
            {
                // An empty maintenance text falls back to a localized default, and OK in the box
                // quits the app.
                string maintain_text = Global.game_data["maintain_text"].ToString();
                if (maintain_text.Length == 0)
                {
                    maintain_text = Global.getText(555);
                }
                GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, maintain_text, MaintainExit);
                BaseAsset.lds.Hide();
                return false;
            }
        }

        Global.domain = Global.game_data["domain"].ToString();
        ServerSetting.url_qiantai = @"http://" + Global.domain + @"/";

        string cdn_path = Global.game_data["cdn_path"].ToString();
        if (cdn_path != string.Empty)
        {
            ServerSetting.cdn_path = cdn_path + "/";
        }

        // cdns is '|'-separated: the first entry becomes the primary asset URL and the rest are
        // secondary. Split never returns an empty array, so SetUrlAsset always runs, even with an
        // empty string. Example: 'A|B|C' sets A and adds B and C.
        string[] cdns = Global.game_data["cdns"].ToString().Split('|');
        if (cdns.Length > 0)
        {
            SetUrlAsset(cdns[0]);
        }

        for (int i = 1; i < cdns.Length; i++)
        {
            AddUrlAsset(cdns[i]);
        }

        // Each close_* flag is read only when its key is present. int.TryParse writes 0 when
        // parsing fails, so a non-numeric value turns the flag off; any non-zero number turns it
        // on.
        if (Global.game_data.Contains("close_charge"))
        {
            int close_charge = 1;
            int.TryParse(Global.game_data["close_charge"].ToString(), out close_charge);
            Global.close_charge = (close_charge == 0) ? false : true;
        }

        if (Global.game_data.Contains("close_gift"))
        {
            int close_gift = 1;
            int.TryParse(Global.game_data["close_gift"].ToString(), out close_gift);
            Global.close_gift = (close_gift == 0) ? false : true;
        }

        if (Global.game_data.Contains("close_voice_japan"))
        {
            int close_voice_japan = 1;
            int.TryParse(Global.game_data["close_voice_japan"].ToString(), out close_voice_japan);
            Global.close_voice_japan = (close_voice_japan == 0) ? false : true;
        }

        if (Global.game_data.Contains("close_escape"))
        {
            int close_escape = 1;
            int.TryParse(Global.game_data["close_escape"].ToString(), out close_escape);
            Global.close_escape = (close_escape == 0) ? false : true;
        }

        //是否论证中,用于不使用SDK的各平台发布
        if (Global.game_data.Contains("appinreview"))
        {
            int appinreview = 1;
            int.TryParse(Global.game_data["appinreview"].ToString(), out appinreview);
            Global.appinreview = (appinreview == 0) ? false : true;
        }

        // The versioned hash is used before the plain one. An empty value counts as absent and
        // leaves the current hash as it was.
        if (Global.game_data.Contains("md5_android_version") && Global.game_data["md5_android_version"].ToString().Length > 0)
        {
            AssetHash.asset_md5_hash = Global.game_data["md5_android_version"] as string;
        }
        else if (Global.game_data.Contains("md5_android") && Global.game_data["md5_android"].ToString().Length > 0)
        {
            AssetHash.asset_md5_hash = Global.game_data["md5_android"].ToString();
        }

        // has_backup_hosts stays false in this method, so the gateway blocks that test it are
        // skipped. The resulting host list is the editor loopback, then the gw_url_normal gateway
        // on live device builds, then each 'hosts' entry in order.
        bool has_backup_hosts = false;
        string[] hosts = Global.game_data["hosts"].ToString().Split('|');
        // Clears earlier hosts, so a relogin does not keep the previous server's addresses.
        Global.m_client.host_clear();

        if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
        {
            AddTcp("127.0.0.1:2000");
        }

        if (has_backup_hosts)
        {
            if (gw_url_normal == "gw.live.example")
            {
                if (!Global.m_client.host_add(gw_url_gf, 9500))
                {
                    Global.m_client.host_hardip_gf();
                }
            }
        }

        if (Global._USE_OUT)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                AddTcp(gw_url_normal + ":" + 9500);
            }
        }

        foreach (string h in hosts)
        {
            AddTcp(h);
        }
        if (has_backup_hosts)
        {
            Global.m_client.host_hardip();
            if (gw_url_normal != "gw.live.example")
            {
                if (!Global.m_client.host_add(gw_url_gf, 9500))
                {
                    Global.m_client.host_hardip_gf();
                }
            }
        }


        // userid keeps its previous value when the key is absent.
        if (Global.game_data.Contains("userid"))
        {
            login_param.userid = ulong.Parse(Global.game_data["userid"].ToString());
        }

        // zoneid comes from server_id and is sent as both zoneid and serverid in the login
        // packets.
        login_param.channelid = UInt32.Parse(Global.game_data["channel_id"].ToString());
        login_param.zoneid = UInt32.Parse(Global.game_data["server_id"].ToString());
        // Only the presence of the key matters and its value is not read; the flag is never
        // cleared here.
        if (Global.game_data.Contains("new_user"))//新手标识，用作cds
        {
            Global.new_user = true;
        }
        if (Global.game_data.Contains("tempid"))
        {
            login_param.tempid = Global.game_data["tempid"].ToString();
        }
        login_param.timestamp = UInt32.Parse(Global.game_data["timestamp"].ToString());
        login_param.randnum = UInt32.Parse(Global.game_data["randomnum"].ToString());
        if (Global.game_data.Contains("gm_login"))
        {
            login_param.gm_login = (0 == int.Parse(Global.game_data["gm_login"].ToString())) ? false : true;
        }
        login_param.hash = Global.game_data["data"].ToString();

        if (Global.game_data.Contains("i18n"))
        {
            Global.i18n = Global.game_data["i18n"].ToString();
        }

        login_param.client_type = Global.game_data["login_type"].ToString();
        login_param.ip_addr = 0;
        if (Global.game_data.Contains("ip"))
        {
            string ip = Global.game_data["ip"].ToString();
            string[] ips = ip.Split('.');
            if (ips.Length == 4)
            {
                uint[] vvv = new uint[4];
                bool success = true;
                for (int i = 0; i < 4; i++)
                {
                    if (!uint.TryParse(ips[i], out vvv[i]))
                    {
                        success = false;
                        break;
                    }
                }
                if (success)
                {
                    login_param.ip_addr = vvv[0] | (vvv[1] << 8) | (vvv[2] << 16) | (vvv[3] << 24);
                }
            }
        }

        // When the server's android_version is newer than Global.android_version, the player is
        // asked before loading. Without the key, or when TryParse fails and gives 0, loading
        // starts directly.
        if (Global.game_data.Contains("android_version"))
        {
            int bundle_version = 0;
            int.TryParse(Global.game_data["android_version"].ToString(), out bundle_version);
            if (Global.android_version < bundle_version)
            {
                BaseAsset.lds.Hide();
                GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(495), WantUpdateClient);
            }
            else
            {
                LoadIndexScript.SubLoading(InitGameEnd);
            }
        }
        else
        {
            LoadIndexScript.SubLoading(InitGameEnd);
        }

        return true;
    }

    /// <summary>
    /// Answer to the version prompt. OK shows the load screen and continues loading this client;
    /// any other answer quits.
    /// </summary>
    void WantUpdateClient(bool bOK, object arg)
    {
        if (bOK)
        {
            VisibleLoadScreen();
            LoadIndexScript.SubLoading(InitGameEnd);
        }
        else
        {
            Application.Quit();
        }
    }

    /// <summary>
    /// Loading runs as a callback chain: index scripts, then AssetUI, then DBLoaderUI, then
    /// SubLoading. Each step starts the next when it is done.
    /// </summary>
    void InitGameEnd()
    {
        GetComponent<AssetUI>().SubLoading(DBLoading);
    }

    void DBLoading()
    {
        GetComponent<DBLoaderUI>().SubLoading(SubLoading);
    }

    /// <summary>
    /// Queues the prefabs that Show instantiates, plus the dummy model and animator, then starts
    /// the load.
    /// </summary>
    void SubLoading()
    {
        AddAsset("ui/rolecardplane");
        AddAsset("ui/scenario");
        AddAsset("ui/getbonus");
        AddAsset("ui/tooltip");
        AddAsset("ui/consume_tip");
        AddAsset(Global.dummy_model);
        AddAsset(Global.dummy_animator);
        StartLoading();
    }

    /// <summary>
    /// Instantiates each queued UI prefab once and destroys the copy at once; only consume_tip is
    /// kept, hidden. The last step passes cs_user_login to RootUI.InitTcp, so the TCP login packet
    /// is sent through that call rather than from here.
    /// </summary>
    protected override void Show()
    {
        Logger.Log("LoginUI show start", true);
        //这些控件再创建角色界面之前不会销毁，总是存在内存中，提前加载，避免再切界面加载时内存暴涨
        GameObject ngo = NGUIAddChild(GameObject.Find("UI Root"), LoadMainAsset("ui/rolecardplane") as GameObject);
        UnityEngine.Object.Destroy(ngo);
        ngo = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(BaseAsset.was.GetAsset("ui/scenario"), "scenario") as GameObject);
        UnityEngine.Object.Destroy(ngo);

        ngo = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(BaseAsset.was.GetAsset("ui/getbonus"), "getbonus") as GameObject);
        UnityEngine.Object.Destroy(ngo);

        ngo = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(BaseAsset.was.GetAsset("ui/tooltip"), "tooltip") as GameObject);
        UnityEngine.Object.Destroy(ngo);

        ngo = NGUIAddChild(GameObject.Find("UI Root"), LoadMainAsset("ui/consume_tip") as GameObject);
        consumeTip = ngo.GetComponent<ConsumeTip_ctrl>();
        consumeTip.Hide();

        Logger.Log("LoginUI show end", true);
        RootUI.InitTcp(cs_user_login);
    }

    /// <summary>
    /// Server-pick callback on the SDK path; args[0] must be a boxed int server id. Without an SDK
    /// token and uid, the SDK login is shown instead and the pick is not remembered.
    /// </summary>
    public void StartXDGame(object[] args)
    {
        Logger.Log("StartXDGame start");
        if (gameSdkLoginData.checkEmpty())
        {
            PluginsCtl.ShowLogin();
        }
        else
        {
            sid = (int)args[0];
            StartCoroutine(LoginXDGame());
        }
        Logger.Log("StartXDGame end");
    }

    /// <summary>
    /// Error callback for LoginXDGame. Dismissing the box runs LoginError, which resets the page.
    /// </summary>
    private void LoginGameError(object arg)
    {
        string err = arg.ToString();
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, err, LoginError);
    }
    /// <summary>
    /// Exchanges the SDK token and uid for game_data from the chosen server sid; the domain is
    /// built from sid and out_channel_name. A successful InitGame hides the page, marks the state
    /// OK and saves the settings. An 'ok' reply that hits maintenance leaves the page as it is.
    /// </summary>
    IEnumerator LoginXDGame()
    {
        BaseAsset.lds.loadscreen_ctrl.VisibleQuote();
        BaseAsset.lds.Visible();
        string url = string.Empty;
        if(Global._USE_OUT)
        {
            url = auth_url_base + "api/login?domain=s" + sid + "." + out_channel_name + ".live.example&v=beta&access_token=" + gameSdkLoginData.getXdAccessToken() + "&account_uid=" + gameSdkLoginData.getAccountUid() + "&source=" + PluginsCtl.getAppChannel("");
        }
        else
        {
            url = "http://s" + sid + ".test.example/api/login?v=beta&access_token=" + gameSdkLoginData.getXdAccessToken() + "&account_uid=" + gameSdkLoginData.getAccountUid() + "&source=" + PluginsCtl.getAppChannel("");
        }
        url += @"&client_version=" + PluginsCtl.getAppVersion("");
        url += @"&client=android";
        url += @"&showservers=" + ((Global.show_servers || is_special_server) ? "1" : "0");
        // Only the part before '?' is logged, so query values such as the access token do not go
        // into the log.
        Logger.Log(url.Substring(0, url.IndexOf('?')));

        WWW www = new WWW(url);
        AuthSet(www, "LoginXDGame", LoginGameError);

        yield return www;

        // A mismatch means AuthCheck or a newer request has taken over, and this result is
        // dropped.
        if (auth_www == www && www != null)
        {
            if (www.error != null && www.error.Length > 0)
            {
                AuthCheck(www.error);
            }
            else
            {
                AuthClear();
                try
                {
                    Logger.Log(www.text);
                    IDictionary jdata = (IDictionary)MiniJSON.Json.Deserialize(www.text);
                    string result = jdata["result"].ToString();
                    if (result == "ok")
                    {
                        Global.game_data = (IDictionary)jdata["game_data"];
                        if (InitGame())
                        {
                            Hide();
                            login_state = LoginState.LoginState_OK;
                            Save();
                        }
                    }
                    else
                    {
                        string message = string.Empty;
                        if (jdata.Contains("message"))
                        {
                            message = jdata["message"].ToString();
                        }
                        string code = string.Empty;
                        if (jdata.Contains("code"))
                        {
                            code = jdata["code"].ToString();
                        }
                        Logger.Log("LoginXDGame error:" + result + " code:" + code);
                        // message and code are optional. The box shows a localized prefix plus the
                        // server message; the code only goes to the log.
                        GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(904) + message, LoginError);
                    }
                }
                catch (Exception e)
                {
                    // A parse failure also goes through AuthCheck, so on the SDK path it may rerun
                    // this coroutine on the fallback base URL while the box is showing.
                    AuthCheck("LoginXDGame " + e.Message);
                    GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(904) + Global.getText(905), LoginError);
                }
            }
        }
    }

    /// <summary>
    /// Error callback for LoginXD; dismissing the box restarts LoginXD.
    /// </summary>
    private void LoginXDError(object arg)
    {
        string err = arg.ToString();
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, err, XD_ServerListError);
    }

    /// <summary>
    /// Restarts the server list fetch and re-arms the one-time app-version check for the next SDK
    /// login result.
    /// </summary>
    public void WantLoginXD()
    {
        bFirstLogin = true;
        StartCoroutine(LoginXD());
    }
    /// <summary>
    /// Maintenance box handler: only OK quits; any other answer just closes the box.
    /// </summary>
    void MaintainExit(bool bOK, object arg)
    {
        if (bOK)
        {
            Application.Quit();
        }
    }

    /// <summary>
    /// Splits the server list into channel settings and servers. The first element that has
    /// 'channel_id' is the channel entry. Its id, name, auth and gateway URLs, loading portraits,
    /// client log settings and use_gf are applied, then it is removed, so the caller gets only
    /// servers. That entry must also contain channel_name, auth_url and gw_url. An element that is
    /// not a Dictionary&lt;string, object&gt; throws when it is read.
    /// </summary>
    void MakeServersData(List<object> array)
    {
        for (int i = 0; i < array.Count; i++)
        {
            Dictionary<string, object> data = array[i] as Dictionary<string, object>;

            if (data.ContainsKey("channel_id"))
            {
                out_channel_id = int.Parse(data["channel_id"].ToString());
                out_channel_name = data["channel_name"].ToString();
                // A non-empty auth_url that differs from auth_url_normal also resets
                // auth_url_base, undoing any earlier switch to the fallback.
                if (data["auth_url"].ToString().Length > 0)
                {
                    if (auth_url_normal != data["auth_url"].ToString())
                    {
                        auth_url_base = auth_url_normal = data["auth_url"].ToString();
                    }
                }
                if (data["gw_url"].ToString().Length > 0)
                {
                    gw_url_normal = data["gw_url"].ToString();
                }

                if (data.ContainsKey("load_portrait"))
                {
                    List<object> loads = data["load_portrait"] as List<object>;
                    if (loads != null)
                    {
                        if (loads.Count > 0)
                        {
                            // A non-empty list replaces the loading portraits with 'icon/loading/'
                            // paths; an empty or missing list keeps the current ones.
                            LoadScreen_ctrl.portraits = new string[loads.Count];
                            for (int a = 0; a < loads.Count; a++)
                            {
                                LoadScreen_ctrl.portraits[a] = "icon/loading/" + loads[a].ToString();
                            }
                        }
                    }
                }

                // A client_log other than '0' turns server logging on, but an empty clientlog_url
                // turns it off again. Example: client_log '1' with clientlog_url '' leaves logging
                // off.
                if (data.ContainsKey("client_log"))
                {
                    bool log2server = false;
                    string log_url = string.Empty;
                    if (data["client_log"].ToString().CompareTo("0") != 0)
                    {
                        log2server = true;
                    }

                    if (data.ContainsKey("clientlog_url"))
                    {
                        log_url = data["clientlog_url"].ToString();
                        if (log_url.Length == 0)
                        {
                            log2server = false;
                        }
                    }

                    Logger.log2server = log2server;
                    Logger.log_url = log_url;
                }

                if (data.ContainsKey("use_gf"))
                {
                    Global._USE_GF = data["use_gf"].ToString() == "0" ? false : true;
                    Logger.Log("_USE_GF is " + Global._USE_GF);
                }

                // Removing an element while iterating works here only because the loop breaks
                // right after.
                array.RemoveAt(i);
                break;
            }
        }

        // With exactly one server left, that server is preselected: its server_id feeds the SDK
        // URLs and its id becomes sid. Example: [channel, serverA] becomes [serverA] and serverA
        // is chosen; with two servers left, sid keeps its saved value.
        if (array.Count == 1)
        {
            Dictionary<string, object> data = array[0] as Dictionary<string, object>;
            out_server_id = int.Parse(data["server_id"].ToString());
            sid = int.Parse(data["id"].ToString());

            if (data.ContainsKey("specialserver"))
            {
                is_special_server = (data["specialserver"].ToString() == "1");
            }
        }
    }

    /// <summary>
    /// Counts LoginXD parse failures. The first failure retries silently; the second shows a
    /// message whose dismissal retries and resets the count, so failures alternate between silent
    /// and prompted retries.
    /// </summary>
    int loginxd_count_for_urlerror = 0;
    /// <summary>
    /// Fetches the server list with the client version, channel tag and showservers flag. It uses
    /// auth_url_base on the SDK path and channel_url otherwise. It then shows the list with
    /// StartXDGame as the pick callback and loads the notices.
    /// </summary>
    IEnumerator LoginXD()
    {
        Logger.Log("LoginXD start");
        ctrl.lblInfo.text = Global.getText(441);

        string url = string.Empty;
        if(Global._USE_OUT)
        {
            url = auth_url_base + @"api/servers?channel_id=" + out_channel_id + @"&server_id=" + out_server_id;
        }
        else
        {
            url = channel_url + @"/api/servers?channel_id=" + channel_id;
        }

        url += @"&client_version=" + PluginsCtl.getAppVersion("");
        url += @"&channel=" + PluginsCtl.getAppChannel("");
        url += @"&channelplus=" + out_channel_plus;
        url += @"&showservers=" + (Global.show_servers ? "1" : "0");
        Logger.Log(url);
        WWW www = new WWW(url);

        AuthSet(www, "LoginXD", LoginXDError);

        yield return www;
        if (auth_www == www && www != null)
        {
            if (www.error != null && www.error.Length > 0)
            {
                AuthCheck(www.error);
            }
            else
            {
                AuthClear();
                try
                {
                    Logger.Log(www.text);
                    string str = www.text;

                    List<object> array = MiniJSON.Json.Deserialize(str) as List<object>;
                    MakeServersData(array);
                    Visible();
                    // server_ctrl gets the list with the channel entry already removed, together
                    // with the sid that may have been preselected.
                    ctrl.server_ctrl.Init(array, sid, new BaseAsset.VoidDelegateFuncParams(StartXDGame)) ;
                    StartNotice(new BaseAsset.VoidDelegateFuncParams(OpenNoticeUI));
                }
                catch (Exception e)
                {
                    AuthCheck("LoginXD " + e.Message);
                    loginxd_count_for_urlerror++;
                    if (loginxd_count_for_urlerror == 1)
                        XD_ServerListError(true, null);
                    else
                    {
                        GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(906), XD_ServerListError);
                        loginxd_count_for_urlerror = 0;
                    }
                }
            }
        }
        Logger.Log("LoginXD end");
    }

    /// <summary>
    /// Any answer to the box restarts the fetch.
    /// </summary>
    private void XD_ServerListError(bool bOK, object arg)
    {
        StartCoroutine(LoginXD());
    }

    /// <summary>
    /// Static entry point for the SDK plugin callback; it forwards to the LoginUI instance held by
    /// UIManager.
    /// </summary>
    public static void LoginResultFromAnySDK(string args)
    {
        UIManager.getUI<LoginUI>()._LoginResultFromAnySDK(args);
    }

    /// <summary>
    /// Stores the SDK account uid. Only the first result of a round starts the app-version check;
    /// later results only update the uid.
    /// </summary>
    public void _LoginResultFromAnySDK(string args)
    {
        Logger.Log("_LoginResultFromAnySDK args:" + args);
        gameSdkLoginData.setAccountUid(args);
        if (bFirstLogin)
        {
            StartCoroutine(start_appversion());
            bFirstLogin = false;
        }
    }

    public static void LoginResultFromXDSDK(string access_token)
    {
        UIManager.getUI<LoginUI>()._LoginResultFromXDSDK(access_token);
    }

    /// <summary>
    /// Stores the SDK access token and hands it to LoggerServer. Whichever of the uid or token
    /// callbacks arrives first in a round starts the app-version check.
    /// </summary>
    public void _LoginResultFromXDSDK(string access_token)
    {
        gameSdkLoginData.setXdAccessToken(access_token);
        LoggerServer.token = access_token;
        Logger.Log("_LoginResultFromXDSDK xd_access_token received");
        
        if (bFirstLogin)
        {
            StartCoroutine(start_appversion());
            bFirstLogin = false;
        }
    }

    /// <summary>
    /// An SDK logout triggers Relogin only after DestroyLogin has cleared instance, that is, once
    /// the game is running. On the login page itself it is ignored.
    /// </summary>
    public static void LogoutFromAnySDK(string args)
    {
        LoginUI s1 = UIManager.getUI<LoginUI>();

        if (s1.instance == null)
        {
            s1.Relogin();
        }
    }

    public static void LogoutFromXDSDK()
    {
        LoginUI s1 = UIManager.getUI<LoginUI>();

        if (s1.instance == null)
        {
            s1.Relogin();
        }
    }

    /// <summary>
    /// Editor login from the form. It takes the name, password and IP from the controls, resets sid
    /// to 0 and posts the form.
    /// </summary>
    public void Login()
    {
        if (bLogining) return;

        bLogining = true;

        username = ctrl.lblName.text;
        password = ctrl.inputPassword.value;
        sid = 0;

        login_ip = ctrl.lblIP.text;
        if (login_ip.Length > 0)
        {
            ServerSetting.url_base = "http://" + login_ip + "/kpsg-qiantai/";
        }
        BaseAsset.lds.Visible_minor();
        StartCoroutine(start_login());
    }

    /// <summary>
    /// 开启登陆
    /// </summary>
    /// <returns></returns>
    IEnumerator start_login()
    {
        // Posts username, password and sid to login_editor.php under url_base. A debug session
        // field is added only in the Windows editor.
        WWWForm form = new WWWForm();
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            form.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
        }
        form.AddField("username", username);
        form.AddField("password", password);
        form.AddField("sid", sid);
        Logger.Log("base "+ServerSetting.url_base + @"login_editor.php   " + username + ":" + sid);
        WWW www = new WWW(ServerSetting.url_base + @"login_editor.php", form);
        yield return www;
        // Restores the UI camera if NGUI lost it while waiting, so the message boxes below have a
        // current camera.
        if (UICamera.currentCamera == null)
        {
            UICamera.currentCamera = uicamera;
        }
        if (www.error != null && www.error.Length > 0)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, www.error, LoginError);
        }
        else
        {
            try
            {
                Logger.Log(www.text);
                string str = www.text;
                // Text before the first '{' is skipped. A body with no '{' gives -1, Substring
                // throws, and the catch shows the error.
                int idx = str.IndexOf("{");
                str = str.Substring(idx);
                IDictionary jdata = (IDictionary)MiniJSON.Json.Deserialize(str);
                string result = jdata["result"].ToString();
                if (result != "ok")
                {
                    login_state = LoginState.LoginState_Failed;
                    GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "Login Error In start_login" + result, LoginError);
                }
                else
                {
                    string url = jdata["url"].ToString();
                    idx = url.IndexOf("/", url.IndexOf("//") + 2);
                    ServerSetting.url_qiantai = url.Substring(0, idx + 1);
                    game_url = url;

                    BaseAsset.lds.Hide_minor();
                    ctrl.CloseLogin();
                }
            }
            catch (Exception e)
            {
                GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "Login Error In start_login2" + e.Message, LoginError);
            }
        }
    }
    /// <summary>
    /// Error callback for start_serverlist; dismissing the box restarts the fetch.
    /// </summary>
    private void start_serverlist_error(object arg)
    {
        string err = arg.ToString();
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, err, ServerListError);
    }
    /// <summary>
    /// Editor-path server list. It uses the same request and MakeServersData handling as LoginXD,
    /// but picks go to StartPCGame and parse errors show a box whose dismissal retries.
    /// </summary>
    IEnumerator start_serverlist()
    {
        string url = string.Empty;
        if(Global._USE_OUT)
        {
            url = auth_url_base + @"api/servers?channel_id=" + out_channel_id + @"&server_id=" + out_server_id;
        }
        else
        {
            url = channel_url + @"/api/servers?channel_id=" + channel_id;
        }

        url += @"&client_version=" + PluginsCtl.getAppVersion("");
        url += @"&channel=" + PluginsCtl.getAppChannel("");
        url += @"&channelplus=" + out_channel_plus;
        url += @"&showservers=" + (Global.show_servers ? "1" : "0");

        ctrl.lblInfo.text = Global.getText(441);// "Start loading...";
        Logger.Log(url);
        WWW www = new WWW(url);

        AuthSet(www, "start_serverlist", start_serverlist_error);

        yield return www;
        if (auth_www == www && www != null)
        {
            if (www.error != null && www.error.Length > 0)
            {
                AuthCheck(www.error);
            }
            else
            {
                AuthClear();
                try
                {
                    Logger.Log(www.text);
                    string str = www.text;

                    List<object> array = MiniJSON.Json.Deserialize(str) as List<object>;
                    MakeServersData(array);
                    ctrl.server_ctrl.Init(array, sid, new BaseAsset.VoidDelegateFuncParams(StartPCGame));
                    StartNotice(new BaseAsset.VoidDelegateFuncParams(OpenNoticeUI));
                }
                catch (Exception e)
                {
                    BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "Login Error in start_serverlist" + e.Message, ServerListError);
                }
            }
        }
    }

    /// <summary>
    /// When the notices request fails, NoticeUI gets empty lists, so NoticeLoaded still runs and
    /// the flow goes on.
    /// </summary>
    private void start_notice_error(object arg)
    {
        List<NoticeSlide> notice_slides = new List<NoticeSlide>();
        List<NoticeItem> notice_items = new List<NoticeItem>();
        UIManager.getUI<NoticeUI>().MyLoading(notice_slides, notice_items, NoticeLoaded, false);
    }

    BaseAsset.VoidDelegateFuncParams notice_func = null;
    /// <summary>
    /// The callback is stored in a field and copied by start_notice on its first step, which runs
    /// inside StartCoroutine, so each run keeps its own callback.
    /// </summary>
    public void StartNotice(BaseAsset.VoidDelegateFuncParams func)
    {
        notice_func = func;
        StartCoroutine(start_notice());
    }

    IEnumerator start_notice()
    {
        Logger.Log("start notice start");
        BaseAsset.VoidDelegateFuncParams func = notice_func;

        string url = string.Empty;
        if(Global._USE_OUT)
        {
            url = auth_url_base + @"api/notices?channel_id=" + out_channel_id;
        }
        else
        {
            url = channel_url + @"/api/notices?channel_id=" + channel_id;
        }

        Logger.Log(url);
        WWW www = new WWW(url);

        AuthSet(www, "start_notice", start_notice_error);

        yield return www;
        if (auth_www == www && www != null)
        {
            if (www.error != null && www.error.Length > 0)
            {
                AuthCheck(www.error);
            }
            else
            {
                AuthClear();
                try
                {
                    IDictionary jdata = (IDictionary)MiniJSON.Json.Deserialize(www.text);
                    IDictionary slides = jdata["slides"] as IDictionary;
                    IDictionary items = jdata["items"] as IDictionary;

                    // The shared NoticeUI lists are cleared before parsing. If parsing fails
                    // midway, they keep whatever was added, while the callback gets fresh empty
                    // lists.
                    NoticeUI.slides.Clear();
                    NoticeUI.items.Clear();

                    if (slides != null)
                    {
                        foreach (DictionaryEntry de in slides)
                        {
                            // Each slide is one key/value pair of the 'slides' object.
                            NoticeUI.slides.Add(new NoticeSlide(de.Key.ToString(), de.Value.ToString()));
                        }
                    }

                    if (items != null)
                    {
                        foreach (var o in items.Values)
                        {
                            IDictionary data = o as IDictionary;
                            NoticeItem item = new NoticeItem(data);
                            NoticeUI.items.Add(item);
                        }
                    }
                    // Items sort by ascending tag_priority and, within one priority, newest
                    // timestamp first. Example: (1, t5), (0, t1), (1, t9) become (0, t1), (1, t9),
                    // (1, t5).
                    NoticeUI.items.Sort(delegate(NoticeItem a, NoticeItem b)
                    {
                        if (a.tag_priority.CompareTo(b.tag_priority) == 0)
                        {
                            return b.timestamp.CompareTo(a.timestamp);
                        }
                        else
                        {
                            return a.tag_priority.CompareTo(b.tag_priority);
                        }
                    });
                    Global.notice_changed = false;
                    Logger.Log("start notice func " + Time.timeScale);
                    if (func != null)
                    {
                        func(NoticeUI.slides, NoticeUI.items);
                        func = null;
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(e.Message);
                    List<NoticeSlide> notice_slides = new List<NoticeSlide>();
                    List<NoticeItem> notice_items = new List<NoticeItem>();
                    if (func != null)
                    {
                        func(notice_slides, notice_items);
                        func = null;
                    }
                }
            }
        }
        Logger.Log("start notice end");
    }

    /// <summary>
    /// Callback from start_notice. args[0] and args[1] are the slide and item lists handed to
    /// NoticeUI, which calls NoticeLoaded when it is done.
    /// </summary>
    void OpenNoticeUI(object[] args)
    {
        List<NoticeSlide> notice_slides = args[0] as List<NoticeSlide>;
        List<NoticeItem> notice_items = args[1] as List<NoticeItem>;
        UIManager.getUI<NoticeUI>().MyLoading(notice_slides, notice_items, NoticeLoaded, false);
    }

    /// <summary>
    /// Continues the flow after the notices. On devices without SDK data, it tells the plugin that
    /// Unity is ready; on the first SDK round it runs the app-version check; otherwise it shows the
    /// servers and enables start. In the editor it shows the login form and sets UpdateFiles as the
    /// form's return callback.
    /// </summary>
    void NoticeLoaded()
    {
        ctrl.objInfo.SetActive(false);

        if (Application.platform != RuntimePlatform.OSXEditor && Application.platform != RuntimePlatform.WindowsEditor)//标识SDK登录
        {
            if (gameSdkLoginData.checkEmpty())
            {
                PluginsCtl.UnityInited("");
                Logger.Log("NoticeLoaded PluginCtl");
            }
            else if (bFirstLogin)
            {
                StartCoroutine(start_appversion());
                bFirstLogin = false;
            }
            else
            {
                ServerVisible();
                UpdateFilesEnd();
                Logger.Log("NoticeLoaded account_uid:" + gameSdkLoginData.getAccountUid());
            }
        }
        else
        {
            Logger.Log("NoticeLoaded:objLogin true");
            ctrl.objLogin.SetActive(true);
            ctrl.return_func = UpdateFiles;
        }
    }

    void start_appversion_error(object arg)
    {
        string err = arg.ToString();
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, err, CheckAppError);
    }

    /// <summary>
    /// A failed version check does not block: dismissing the box continues to the asset update.
    /// </summary>
    void CheckAppError(bool bOK, object arg)
    {
        UpdateFiles();
    }

    /// <summary>
    /// Posts the channel, channel tag and version to checkAppVersion. Code 0 moves on to
    /// UpdateFiles. Any other code opens checkapp_ctrl with code == 2, the scheme and the url, and
    /// UpdateFiles as its continuation.
    /// </summary>
    IEnumerator start_appversion()
    {
        string url = string.Empty;
        if(Global._USE_OUT)
        {
            url = auth_url_base + "api/checkAppVersion";
        }
        else
        {
            url = channel_url + "/api/checkAppVersion";
        }
        WWWForm form = new WWWForm();
        form.AddField("channel", PluginsCtl.getAppChannel(""));
        if (PluginsCtl.getBundleIdentifier("").Equals("com.xd.rotk"))
        {
            form.AddField("channelplus", "appstore");
        }
        else if (PluginsCtl.getBundleIdentifier("").Equals("com.xd.rotkbanshu"))
        {
            form.AddField("channelplus", "banshu");
        }
        else if (PluginsCtl.getBundleIdentifier("").Equals("com.xd.rotkinhouse"))
        {
            form.AddField("channelplus", "iosa0");
        }
        else if (PluginsCtl.getBundleIdentifier("").Equals("com.xd.rotk.zs.ixsavik"))
        {
            form.AddField("channelplus", "androidzs");
        }
        else if (PluginsCtl.getBundleIdentifier("").Equals("com.xd.rotk.ixsavik"))
        {
            form.AddField("channelplus", "androida0");
        }
        // The version sent is the part after the first '_' of the app version. Example: '1.0_57'
        // sends '57' and 'a_b_c' sends 'b'; a version with no '_' sends '0'.
        string[] versionStrs = PluginsCtl.getAppVersion("").Split('_');
        if (versionStrs.Length > 1)
        {
            form.AddField("version", versionStrs[1]);
            Logger.Log("url:" + url + "?channel=" + PluginsCtl.getAppChannel("") + "&version=" + versionStrs[1]);
        }
        else
        {
            form.AddField("version", "0");
            Logger.Log("url:" + url + "?channel=" + PluginsCtl.getAppChannel("") + "&version=0");
        }
        WWW www = new WWW(url, form);

        AuthSet(www, "start_appversion", start_appversion_error);

        yield return www;
        if (auth_www == www && www != null)
        {
            if (www.error != null && www.error.Length > 0)
            {
                AuthCheck(www.error);
            }
            else
            {
                AuthClear();
                try
                {
                    Logger.Log(www.text);
                    Debug.Log("www.text:" + www.text);
                    IDictionary jdata = (IDictionary)MiniJSON.Json.Deserialize(www.text);
                    int code = int.Parse(jdata["code"].ToString());
                    if (code == 0)
                    {
                        UpdateFiles();
                    }
                    else
                    {
                        ctrl.checkapp_ctrl.Init(code == 2, jdata["scheme"].ToString(), jdata["url"].ToString(), UpdateFiles);
                    }
                }
                catch (Exception e)
                {
                    AuthCheck("start_appversion " + e.Message);
                    GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(907), CheckAppError);
                }
            }
        }
    }
    void UpdateFiles()
    {
        StartCoroutine(start_updatefiles());
    }

    private void start_updatefiles_error(object arg)
    {
        string err = arg.ToString();
        GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, err, UpdateFilesError);
    }

    /// <summary>
    /// Fetches asset hashes and CDN settings before loading. Fields present in the reply overwrite
    /// AssetHash and ServerSetting, and absent ones keep their earlier values; then AssetUI loads
    /// and UpdateFilesStart runs. The editor path sends the static server_id instead of the client
    /// version.
    /// </summary>
    IEnumerator start_updatefiles()
    {
        
        string url = string.Empty;
        if(Global._USE_OUT)
        {
            url = auth_url_base + @"api/assetmd5?channel_id=" + out_channel_id + @"&client_version=" + PluginsCtl.getAppVersion("") + @"&server_id=" + out_server_id;
        }
        else
        {
            url = channel_url + @"/api/assetmd5?channel_id=" + channel_id + @"&server_id=" + server_id;
        }


        ctrl.lblInfo.text = Global.getText(441);// "Start loading...";
        Logger.Log(url);
        WWW www = new WWW(url);

        AuthSet(www, "start_updatefiles", start_updatefiles_error);

        yield return www;
        if (auth_www == www && www != null)
        {
            if (www.error != null && www.error.Length > 0)
            {
                AuthCheck(www.error);
            }
            else
            {
                AuthClear();
                try
                {
                    Logger.Log(www.text);
                    IDictionary jdata = (IDictionary)MiniJSON.Json.Deserialize(www.text);
                    if (jdata.Contains("md5_android_version") && jdata["md5_android_version"].ToString().Length > 0)
                    {
                        AssetHash.asset_md5_hash = jdata["md5_android_version"] as string;
                    }
                    else if (jdata.Contains("md5_android") && jdata["md5_android"].ToString().Length > 0)
                    {
                        AssetHash.asset_md5_hash = jdata["md5_android"] as string;
                    }

                    if (jdata.Contains("asset_bin_android"))
                    {
                        AssetHash.asset_bin_hash = jdata["asset_bin_android"] as string;
                    }

                    if (jdata.Contains("cdn_path"))
                    {
                        string cdn_path = jdata["cdn_path"].ToString();
                        if (cdn_path != string.Empty)
                        {
                            ServerSetting.cdn_path = cdn_path + "/";
                        }
                    }

                    if (jdata.Contains("cdns"))
                    {
                        string[] cdns = jdata["cdns"].ToString().Split('|');
                        if (cdns.Length > 0)
                        {
                            SetUrlAsset(cdns[0]);
                        }

                        for (int i = 1; i < cdns.Length; i++)
                        {
                            AddUrlAsset(cdns[i]);
                        }
                    }
                    UIManager.getUI<AssetUI>().SubLoading(UpdateFilesStart);
                }
                catch (Exception e)
                {
                    AuthCheck("start_updatefiles " + e.Message);
                    GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(908), UpdateFilesError);
                }
            }
        }
    }

    /// <summary>
    /// Any answer retries the asset hash request.
    /// </summary>
    private void UpdateFilesError(bool bOK, object arg)
    {
        StartCoroutine(start_updatefiles());
    }

    /// <summary>
    /// Configures CheckMD5UI before starting it: bInit false, the checker's controller,
    /// ServerVisible as the start callback and UpdateFilesEnd as the finish callback.
    /// </summary>
    void UpdateFilesStart()
    {
        GetComponent<CheckMD5UI>().bInit = false;
        GetComponent<CheckMD5UI>().ctrl = ctrl.checkmd5_ctrl;
        GetComponent<CheckMD5UI>().StartFunc = ServerVisible;
        GetComponent<CheckMD5UI>().MyLoading(UpdateFilesEnd);
    }

    void ShowNotice()
    {
        BaseAsset.lds.VisibleSubUI(UIManager.getUI<NoticeUI>());
    }

    void ServerVisible()
    {
        ctrl.server_ctrl.Visible();
        ctrl.server_ctrl.HideStart();
    }

    /// <summary>
    /// Enables the start button once the files are checked. On the SDK path, NoticeLoaded also
    /// calls it directly in later rounds.
    /// </summary>
    void UpdateFilesEnd()
    {
        Logger.Log("UpdateFilesEnd");
        ctrl.server_ctrl.VisibleStart();
    }

    /// <summary>
    /// Editor server-pick callback. args[0] is the boxed int server id and args[1] the login server
    /// host. Without a prior editor login it shows the form instead. Otherwise the host of game_url
    /// is swapped for the picked one to form login_url.
    /// </summary>
    public void StartPCGame(object[] args)
    {
        if (game_url.Length == 0)
        {
            ctrl.objLogin.SetActive(true);
            return;
        }

        BaseAsset.lds.loadscreen_ctrl.VisibleQuote();
        BaseAsset.lds.Visible();

        sid = (int)args[0];
        string login_server = args[1].ToString();

        string url = game_url;
        int idx = url.IndexOf(@"/", url.IndexOf(@"//") + 2);
        string strHost = url.Substring(7, idx - 7);
        login_url = url.Replace(strHost, login_server);

        StartCoroutine(start_game());
    }

    void ServerListError(bool bOK, object arg)
    {
        StartCoroutine(start_serverlist());
    }

    /// <summary>
    /// Shared recovery for login failures. It drops the TCP state, hides the load screen, shows the
    /// page and re-enables Login.
    /// </summary>
    void LoginError(bool bOK, object arg)
    {
        Logger.Log("LoginError");
        Global.m_client.Clear();
        BaseAsset.lds.Hide();
        Visible();
        bLogining = false;
    }
    /// <summary>
    /// Any failure of start_game retries it with the same login_url.
    /// </summary>
    void start_game_error(object arg)
    {
        StartCoroutine(start_game());
    }
    /// <summary>
    /// Requests game_data from login_url. On the SDK path the scheme and host are replaced by
    /// auth_url_base, a fixed domain parameter is appended, and http becomes https. Result 'ok'
    /// runs InitGame. 'empty', 'end' and any other result show the page again; 'end' also takes the
    /// username from the reply.
    /// </summary>
    IEnumerator start_game()
    {
        string url = login_url;
        if (first_login != url)
        {
            first_login = url;
        }
        
        url += @"&client_version=" + PluginsCtl.getAppVersion("");
        if(Global._USE_OUT)
        {
            int idx = url.IndexOf(@"/", url.IndexOf(@"//") + 2);
            string domain = url.Substring(7, idx - 7);

            url = url.Replace("http://" + domain, auth_url_base);
            if(domain.Contains("test.example"))
            {
                domain = domain.Replace("test.example", out_channel_name + ".live.example");
            }
            url += "&domain=s1.main.live.example";
            url = url.Replace("http://", "https://");
        }
        url += @"&showservers=" + ((Global.show_servers || is_special_server) ? "1" : "0");
        Logger.Log("starting game from url " + url + " ...");
        WWWForm form = new WWWForm();
        if(Application.platform == RuntimePlatform.WindowsEditor
            || Application.platform == RuntimePlatform.IPhonePlayer
            || Application.platform == RuntimePlatform.Android
            || Application.platform == RuntimePlatform.OSXEditor
            || Application.platform == RuntimePlatform.OSXPlayer
            || Application.platform == RuntimePlatform.WindowsPlayer)
        {
            form.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
        }
        
        Logger.Log(url);
        WWW www = new WWW(url, form);

        AuthSet(www, "start_game", start_game_error);

        yield return www;
        Logger.Log("start game return");
        if (auth_www == www && www != null)
        {
            if (www.error != null && www.error.Length > 0)
            {
                AuthCheck(www.error);
            }
            else
            {
                AuthClear();
                try
                {
                    Logger.Log(www.text);
                    IDictionary jdata = (IDictionary)MiniJSON.Json.Deserialize(www.text);
                    string result = jdata["result"].ToString();
                    if (result == "ok")
                    {
                        Global.game_data = (IDictionary)jdata["game_data"];
                        if (InitGame())
                        {
                            Hide();
                            login_state = LoginState.LoginState_OK;
                            Save();
                        }
                    }
                    else
                    {
                        if (result == "empty")
                        {
                            Logger.Log("Enter Empty");
                        }
                        else if (result == "end")
                        {
                            username = jdata["username"].ToString();
                        }
                        else
                        {
                            login_state = LoginState.LoginState_Failed;
                        }
                        Visible();
                    }
                }
                catch (Exception e)
                {
                    AuthCheck("start_game " + e.Message);
                    GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(909), LoginError);
                }
            }
        }
    }
    /// <summary>
    /// Sends character-creation packet 0xF004 with account data from game_data and the client type,
    /// IP and hash from login_param; the name is empty. created_time, channel_id and from_server_id
    /// must parse as UInt32.
    /// </summary>
    private void Create()
    {
        CSPlayerCreate_0xF004 pktCreate = new CSPlayerCreate_0xF004();
        pktCreate.name = string.Empty;
        pktCreate.accname = Global.game_data["username"].ToString();
        pktCreate.source = Global.game_data["source"].ToString();
        pktCreate.createtime = UInt32.Parse(Global.game_data["created_time"].ToString());
        pktCreate.client_type = login_param.client_type;
        pktCreate.channel_id = UInt32.Parse(Global.game_data["channel_id"].ToString());
        pktCreate.from_server_id = UInt32.Parse(Global.game_data["from_server_id"].ToString());
        pktCreate.ip_addr = login_param.ip_addr;
        pktCreate.hash = login_param.hash;
        Global.m_client.Send<CSPlayerCreate_0xF004>((UInt16)0xF004, pktCreate, sc_playercreate);
    }

    private void PlayerInfo()
    {
        cs_playerinfo();
    }

    /// <summary>
    /// Result 0 moves on to player info and sets the default auto-fight preferences. Results 1-3
    /// show a fixed English message, and any other result only re-enables the page.
    /// </summary>
    private void sc_playercreate(object pktObj,object arg)
    {
        Enable();
        if (pktObj == null)
        {
            return;
        }
        GCPlayerCreate_0xF004 pkt = pktObj as GCPlayerCreate_0xF004;
        if (pkt.result == 0)
        {
            Logger.Log("Create Success");
            VisibleLoadScreen(true);
            PlayerInfo();
            UnityEngine.PlayerPrefs.SetInt("AutoFight", 1);
            UnityEngine.PlayerPrefs.SetInt("AutoFinisher", 0);
        }
        else
        {
            if (pkt.result == 1)
            {
                GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "no loginer", null);
            }
            else if (pkt.result == 2)
            {
                GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "username is invalid", null);
            }
            else if (pkt.result == 3)
            {
                GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "have created", null);
            }
        }
    }

    /// <summary>
    /// Sends login packet 0xF002 built from login_param and the account name; this is the callback
    /// given to RootUI.InitTcp in Show. serverid repeats zoneid, and the reply goes to
    /// sc_user_login. Afterwards the relogin flag and the reconnect phase are reset.
    /// </summary>
    public void cs_user_login()
    {
        CSUserLogin_0xF002 pkt = new CSUserLogin_0xF002();
        pkt.userid = login_param.userid;
        pkt.zoneid = login_param.zoneid;
        pkt.serverid = login_param.zoneid;
        pkt.tempid = login_param.tempid;
        pkt.channel_id = login_param.channelid;
        pkt.timestamp = login_param.timestamp;
        pkt.client_type = login_param.client_type;
        pkt.gm_login = login_param.gm_login;
        pkt.randnum = login_param.randnum;
        pkt.hash = login_param.hash;
        pkt.ip_addr = login_param.ip_addr;
        pkt.client_version = Global.client_version;
        pkt.accname = Global.game_data["username"].ToString();

        if (super_login)
        {
            pkt.userid = super_param.userid;
            pkt.zoneid = super_param.zoneid;
            pkt.serverid = super_param.zoneid;

            uint timestamp = super_param.randnum ^ super_param.timestamp;       // 使用[randnum随机数字段]进行加密，防止简单被模拟。
            // The MD5 input is the decimal userid followed by the XORed value as 8 hex digits,
            // encoded with Encoding.Default. The digest becomes lowercase hex without dashes, and
            // randnum and the XORed value are appended as 8 hex digits each, 48 characters in all.
            // Example: userid 42, randnum 0x10 and timestamp 0x11 XOR to 0x01, giving input
            // '4200000001'.
            string args = pkt.userid + string.Format("{0:x8}", timestamp);

            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            string s = BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(args)));
            s = s.Replace("-", "");
            s = s.ToLower();

            string tt = s + string.Format("{0:x8}", super_param.randnum) + string.Format("{0:x8}", timestamp);
            pkt.hash = tt;
        }
        Global.m_client.Send<CSUserLogin_0xF002>((UInt16)0xF002, pkt, sc_user_login);
        Logger.Log("cs_user_login user:" + pkt.userid + " channel:" + pkt.channel_id + " zone:" + pkt.zoneid, true);

        if (Global.relogin)
        {
            Global.relogin = false;
        }

        if (Reconnect_ctrl.phase != 0)
        {
            Reconnect_ctrl.phase = 0;
        }
    }

    /// <summary>
    /// Maps the login result. 0 stores server_hash and requests player info; 1 asks for character
    /// creation; 3 to 7 show localized messages that lead to LoginError. Any other value, such as
    /// 2, does nothing.
    /// </summary>
    private void sc_user_login(object pktObj,object arg)
    {
        if (pktObj == null)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(565), LoginError);//Login error
            return;
        }

        GCUserLogin_0xF002 pkt = pktObj as GCUserLogin_0xF002;
        Logger.Log("sc_user_login:" + pkt.result, true);
        if (pkt.result == 5)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(423), LoginError);
        }
        else if (pkt.result == 4)//账号封停
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(424), LoginError);
        }
        else if (pkt.result == 3)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(425), LoginError);
        }
        else if (pkt.result == 1)//请求创建角色
        {
            Create();
        }
        else if (pkt.result == 0)//正常登录
        {
            Reconnect_ctrl.phase = 0;
            Global.server_hash = pkt.server_hash;
            cs_playerinfo();
        }
        else if (pkt.result == 6)//VIP不足
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(426), LoginError);
        }
        else if (pkt.result == 7)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(427), LoginError);
        }
    }
    /// <summary>
    /// Tears down the current session. It resets the login flags and game_url, destroys the loading
    /// screen, consume tip, background, main top and this UI, and clears the loaded UIs, the role
    /// pool and Global state. Relogin and OnApplicationQuit call it.
    /// </summary>
    void Quit()
    {
        game_url = string.Empty;
        bLogining = false;
        bFirstLogin = true;

        AssetUI.Reset();

        UIManager.getUI<LoadingUI>().Destroy();

        if (BaseUI.consumeTip != null)
        {
            GameObject.Destroy(BaseUI.consumeTip.gameObject);
            BaseUI.consumeTip = null;
        }

        UnityEngine.Object.Destroy(UIManager.objBlackground);

        UIManager.getUI<MainTopUI>().Destroy();

        Destroy();

        BaseAsset.lds.DestroyLoadedUIs(false);
        RoleSelectPool.ClearInstance();
        Global.reset();
        BaseAsset.lds.Reset();

        SysOptionUI.quality_func = null;

        Global.boss_rush = null;
    }

    /// <summary>
    /// On exit the session is torn down, and the remaining UIs and asset caches are released.
    /// </summary>
    void OnApplicationQuit()
    {
        Quit();

        UIManager.DestroyAllUIs();
        UIManager.getUI<DebugUI>().Destroy();
        Resources.UnloadUnusedAssets();
        BaseAsset.was.Destroy();
    }

    /// <summary>
    /// Tears down synchronously, then rebuilds over several frames.
    /// </summary>
    public void Relogin()
    {
        Quit();
        StartCoroutine(_ReloginCoroutine());
    }
    IEnumerator _ReloginCoroutine()
    {
        // Waits a frame between steps, because Unity's Object.Destroy finishes at the end of the
        // frame. Unloading assets or re-adding UIs before that could still find the old objects.
        // Init then rebuilds the login page, since DestroyLogin had cleared instance.
        yield return new WaitForEndOfFrame();
        UIManager.DestroyAllUIs();
        UIManager.getUI<DebugUI>().Destroy();

        yield return new WaitForEndOfFrame();
        Resources.UnloadUnusedAssets();

        yield return new WaitForEndOfFrame();
        UIManager.AddAllUIs();

        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        Init();
        Visible();
    }

    /// <summary>
    /// Sends reconnect packet 0xF006 with the saved login_param, message index, versions, an app
    /// name of 'channel,tag', and the app version after '_' (left unset when there is none). It
    /// also sends the last 20 server message ids. The connection stays marked RECONNECTING until
    /// sc_user_reconnect answers.
    /// </summary>
    public void cs_user_reconnect()
    {
        Global.m_client.connection_state = tcp_client.CONNECTION_STATE.RECONNECTING;
        CSPlayerAutoReconnect_0xF006 pkt = new CSPlayerAutoReconnect_0xF006();
        pkt.userid = login_param.userid;
        pkt.zoneid = login_param.zoneid;
        pkt.serverid = login_param.zoneid;
        pkt.tempid = login_param.tempid;
        pkt.channel_id = login_param.channelid;
        pkt.timestamp = login_param.timestamp;
        pkt.randnum = login_param.randnum;
        pkt.hash = login_param.hash;
        pkt.client_type = login_param.client_type;
        pkt.ip_addr = login_param.ip_addr;
        pkt.msg_index = Global.msg_index;
        pkt.client_version = Global.client_version;
        pkt.server_version = Global.server_version;
        pkt.app_name = PluginsCtl.getAppChannel("") + "," + out_channel_plus;
        string[] knd = PluginsCtl.getAppVersion("").Split(new char[] { '_' });
        if (knd.Length > 1)
        {
            pkt.app_version = knd[1];
        }
        pkt.server_hash = Global.server_hash;
        Global.m_client.server_msg_indexs.getLastIds(pkt.server_msg_indexs, 20);
        Global.m_client.Send<CSPlayerAutoReconnect_0xF006>((UInt16)0xF006, pkt, sc_user_reconnect);
    }

    /// <summary>
    /// A null reply leaves the state RECONNECTING and falls back to LoginError. Result 0 restores
    /// the connection, resyncs the message index and server hash, and refreshes guild info if that
    /// page is open. Any other result clears m_bInit and runs Relogin after the message.
    /// </summary>
    private void sc_user_reconnect(object pktObj,object arg)
    {
        Logger.Log("sc_user_reconnect");
        if (pktObj == null)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "Reconnect Error", LoginError);
            return;
        }
        Global.m_client.connection_state = tcp_client.CONNECTION_STATE.OK;

        GCPlayerAutoReconnect_0xF006 pkt = pktObj as GCPlayerAutoReconnect_0xF006;
        Logger.Log("sc_user_reconnect:" + pkt.result, true);
        if (pkt.result == 0)
        {
            GetReconnectCtrl().Hide();
            Reconnect_ctrl.phase = 0;
            Global.m_client.Reconnected();
            Global.check_help_bonus = true;
            Global.check_buddys = true;
            Global.m_bConnected = true;
            Global.server_hash = pkt.server_hash;
            Global.m_client.FixServerMsgIndex(pkt.server_msg_index);
            if (UIManager.getUI<GuildUI>().IsVisible())
            {
                UIManager.getUI<GuildUI>().cs_guild_info_0x1B1();
            }
        }
        else
        {
            Global.m_bInit = false;
            string msg = string.Empty;
            if (pkt.result == 1)
            {
                msg = Global.getText(162);
            }
            else if (pkt.result == 2)
            {
                msg = Global.getText(163);
            }
            else if (pkt.result == 3)
            {
                msg = Global.getText(164);
            }
            else if (pkt.result == 4)
            {
                msg = Global.getText(165);
            }
            else if (pkt.result == 5)
            {
                msg = Global.getText(166);
            }
            else if (pkt.result == 6)
            {
                msg = Global.getText(506);
            }
            else if (pkt.result == 7)
            {
                msg = Global.getText(537);
            }
            else
            {
                msg = "result is " + pkt.result;
            }
            GetReconnectCtrl().Hide();
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, msg + "\n" + Global.getText(447), reconnect_login);
        }
    }

    void reconnect_login(bool bOK, object arg)
    {
        Relogin();
    }

    /// <summary>
    /// Requests player info (0x100); its reply finishes the login.
    /// </summary>
    public void cs_playerinfo()
    {
        CSPlayerInfo_0x100 pkt = new CSPlayerInfo_0x100();
        pkt.version = "nohack";
        Global.m_client.Send<CSPlayerInfo_0x100>((UInt16)0x100, pkt, sc_playerinfo);
        Logger.Log("cs_playerinfo", true);
    }

    /// <summary>
    /// Completes the login. GM characters get the FPS counter and the debug panel pinned near the
    /// top of the screen. The login page is destroyed and account info goes to the SDK. A character
    /// without a name goes to the scenario and creation UI; any other goes to the main UI.
    /// </summary>
    private void sc_playerinfo(object pktObj,object arg)
    {
        Logger.Log("sc_playerinfo start", true);
        if (pktObj == null)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(417), LoginError);//Login error
            return;
        }
        SCPlayerInfo_0x100 pkt = pktObj as SCPlayerInfo_0x100;
        if (Global.character_.gm)
        {
            FPS_Script.StartFPS();
            DebugUI _ui = UIManager.getUI<DebugUI>();
            _ui.panelDebug.gameObject.SetActive(true);
            Vector3 pos = _ui.btnDebug.transform.position;
            if (UICamera.currentCamera != null)
            {
                // Screen points 20 and 15 pixels below the top are converted to world y, so the
                // button and label sit at the top edge at any resolution.
                Vector3 touch_pos = UICamera.currentCamera.ScreenToWorldPoint(new Vector3(0, Screen.height - 20, 0));
                pos.y = touch_pos.y;
                _ui.btnDebug.transform.position = pos;
                pos = _ui.lblFps.transform.position;
                touch_pos = UICamera.currentCamera.ScreenToWorldPoint(new Vector3(0, Screen.height - 15, 0));
                pos.y = touch_pos.y;
                _ui.lblFps.transform.position = pos;
            }
        }
        Global.m_bInit = true;
        Global.m_bConnected = true;
        DestroyLogin();
        Logger.Log("sc_playerinfo end", true);

        string new_userid;
        // The IDictionary indexer gives null for a missing key, so tempid is used when present and
        // the username otherwise.
        if (Global.game_data["tempid"] != null)
            new_userid = Global.game_data["tempid"].ToString();
        else
            new_userid = Global.game_data["username"].ToString();
        string new_username = Global.game_data["username"].ToString();
        string userserver_name = Global.game_data["server_id"].ToString() + "_" + Global.game_data["server_name"].ToString() ;
        PluginsCtl.setUserInfoToApp(new_userid, new_username, userserver_name, Global.character_.level + "");

        PluginsCtl.submitLoginGameRole("1");
        Logger.Log("sc_playerinfo save", true);

        if (Global.character_.name.Length == 0)
        {
            UIManager.getUI<ScenarioUI>().MyLoading(772, CreateUIStart, true);
        }
        else
        {
            UIManager.getUI<MainTopUI>().MyLoading();
        }
    }

    void CreateUIStart()
    {
        UIManager.getUI<CreateUI>().SubLoading(CreateUIEnd);
    }

    /// <summary>
    /// After creation, shows the quote load screen with a new maximum count and loads the main UI.
    /// </summary>
    void CreateUIEnd()
    {
        BaseAsset.lds.loadscreen_ctrl.VisibleQuote();
        BaseAsset.lds.Visible();
        BaseAsset.lds.SetMaxCount(80);
        UIManager.getUI<MainTopUI>().MyLoading();
    }

    /// <summary>
    /// Unloads the background and light atlas textures, destroys the login and notice UIs, and
    /// nulls instance and ctrl; the SDK logout handlers use the null instance to tell that the game
    /// is running. The BGM fades over 1.5 s, and StopBGM is invoked after the same delay.
    /// </summary>
    void DestroyLogin()
    {
        UIAtlas uis = ctrl.sprBG.atlas;
        if (uis != null) Resources.UnloadAsset(uis.texture);
        uis = ctrl.sprLight.atlas;
        if (uis != null) Resources.UnloadAsset(uis.texture);

        DestroyImmediate(instance);
        instance = null;
        basectrl = ctrl = null;

        UIManager.getUI<NoticeUI>().Destroy();
        DestroyImmediate(UIManager.getUI<NoticeUI>().instance);
        UIManager.getUI<NoticeUI>().instance = null;
        UIManager.getUI<NoticeUI>().ctrl = null;

        if (login_bgm != null)
        {
            login_bgm.FadeOut(1.5f);
            Invoke("StopBGM", 1.5f);
        }

        Resources.UnloadUnusedAssets();
    }
    BGMHandler.BGMControl login_bgm = null;

    void StopBGM()
    {
        if (login_bgm != null)
        {
            Logger.Log("stop bgm");
            BGMHandler.Instance.Stop(login_bgm);
            login_bgm = null;
        }
    }

    /// <summary>
    /// SDK bind callbacks. Each passes only its own credential and an empty string for the other.
    /// </summary>
    public static void GuestBindByXD(  string access_token)
    {
        Logger.Log("UserBindByXD");
        UIManager.getUI<LoginUI>().WantBindUser(access_token,string.Empty);
    }

    public static void GuestBindByAnySDK( string account_uid)
    {
        Logger.Log("UserBindByAnySDK "+account_uid);
        UIManager.getUI<LoginUI>().WantBindUser(string.Empty, account_uid);
    }

    public void WantBindUser(string access_token,string account_uid)
    {
        StartCoroutine(GuestBindToServer(access_token, account_uid));
    }

    /// <summary>
    /// Asks the server chosen by sid to bind the guest account. On 'ok' it forwards accname, time,
    /// randnum and hash in packet 0x0D with no reply handler. Errors are only logged, and this
    /// request is not registered with AuthSet, so it has no timeout or fallback.
    /// </summary>
    IEnumerator GuestBindToServer(string access_token,string account_uid)
    {
        string url = string.Empty;
        if(Global._USE_OUT)
        {
            url = auth_url_base+@"api/userbind?domain=s" + sid + "." + out_channel_name + ".live.example&access_token=" + access_token + "&account_uid=" + account_uid;
        }
        else
        {
            url = "http://s" + sid + ".test.example/api/userbind?access_token="+ access_token + "&account_uid=" + account_uid;
        }
        Logger.Log(url.Substring(0, url.IndexOf('?')));
        
        WWW www = new WWW(url);
        yield return www;
        if (www.error != null && www.error.Length > 0)
        {
            Logger.Log("GuestBindToServer error " + www.error);
        }
        else
        {
            try
            {
                Logger.Log(www.text);
                IDictionary jdata = (IDictionary)MiniJSON.Json.Deserialize(www.text);
                string result = jdata["result"].ToString();
                if (result == "ok")
                {
                    CSUserBind_0x0D pkt = new CSUserBind_0x0D();
                    pkt.accname = jdata["accname"].ToString();
                    pkt.time = UInt32.Parse(jdata["time"].ToString());
                    pkt.randnum = jdata["randnum"].ToString();
                    pkt.hash = jdata["hash"].ToString();
                    Global.m_client.Send<CSUserBind_0x0D>((ushort)0x0D, pkt, null);
                }
            }
            catch (Exception e)
            {
                Logger.Log("GuestBindToServer error " + e.Message);
            }
        }
    }

    private void sc_user_bind_0x0D(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        SCUserBind_0x0D pkt = pktObj as SCUserBind_0x0D;
    }

    /// <summary>
    /// Cleans up unused local files weekly, but only for recent players. last_play_time is updated
    /// first. If the previous play was more than 432000 s (5 days) ago, including a first launch
    /// with 0, it returns. Otherwise, a cleanup stamp older than 604800 s (7 days) clears the files
    /// and is reset to now; a 0 stamp is only set, not cleared.
    /// </summary>
    public void ClearUnusedLocalFile()
    {
        int last_time = last_play_time;
        last_play_time = (int)TimeUtil.UnixTimeNow();
        PlayerPrefs.SetInt("last_play_time", last_play_time);

        if (last_time + 43200 * 10 < TimeUtil.UnixTimeNow())
        {
            return;
        }

        if (local_file_time == 0 || local_file_time + 24 * 3600 * 7 < TimeUtil.UnixTimeNow())
        {
            if (local_file_time > 0)
            {
                AssetHash.ClearUnusedLocalFile();
            }
            local_file_time = (int)TimeUtil.UnixTimeNow();
            PlayerPrefs.SetInt("local_file_time", local_file_time);
        }
    }

    /// <summary>
    /// Global's asset-change callback. arg must be a boxed UInt32 version, or the unboxing cast
    /// throws.
    /// </summary>
    public void DataChange(object arg)
    {
        UInt32 _arg = (UInt32)arg;
        StartCoroutine(_DataChange(_arg));
    }

    private void DataChangeError(object arg)
    {
        string err = arg.ToString();
        Logger.Log("DataChange Error " + err);
    }

    /// <summary>
    /// Fetches the current asset hash and sets Global.asset_changed when it differs from
    /// AssetHash's; AssetHash itself is not updated. asset_version is stored after any successful
    /// parse. If neither hash key is present, an empty string is compared, so a non-empty current
    /// hash counts as changed.
    /// </summary>
    IEnumerator _DataChange(UInt32 asset_version)
    {
        string url = string.Empty;
        if(Global._USE_OUT)
        {
            url = auth_url_base + @"api/assetmd5?channel_id=" + out_channel_id + @"&client_version=" + PluginsCtl.getAppVersion("") + @"&server_id=" + out_server_id;
        }
        else
        {
            url = channel_url + @"/api/assetmd5?channel_id=" + channel_id;
        }

        Logger.Log(url);
        WWW www = new WWW(url);

        AuthSet(www, "DataChange", DataChangeError);

        yield return www;
        if (auth_www == www && www != null)
        {
            if (www.error != null && www.error.Length > 0)
            {
                AuthCheck(www.error);
            }
            else
            {
                AuthClear();
                try
                {
                    Logger.Log(www.text);

                    IDictionary jdata = (IDictionary)MiniJSON.Json.Deserialize(www.text);
                    string asset_md5_hash = string.Empty;
                    if (jdata.Contains("md5_android_version") && jdata["md5_android_version"].ToString().Length > 0)
                    {
                        asset_md5_hash = jdata["md5_android_version"] as string;
                    }
                    else if (jdata.Contains("md5_android") && jdata["md5_android"].ToString().Length > 0)
                    {
                        asset_md5_hash = jdata["md5_android"] as string;
                    }
                    if (asset_md5_hash != AssetHash.asset_md5_hash)
                    {
                        Global.asset_changed = true;
                    }
                    Global.asset_version = asset_version;
                }
                catch (Exception e)
                {
                    AuthCheck("DataChange " + e.Message);
                }
            }
        }
    }
}
