/*
 * Static bridge from game code to a native Android account component. Most wrappers fetch a cached
 * Java object through getAccountCenterJobject and call a named Java method with their arguments,
 * logging and falling back to a default when the object is null. Java is called only on Android;
 * elsewhere the getters return their defaults and the void wrappers do nothing. UnityInited also
 * registers two delegates with StaticFuncCtrl. The screenshot helpers save and locate one PNG, and
 * getShareURL picks a per-channel share link once and caches it.
 */
using UnityEngine;

public  static class  PluginsCtl {
    /// <summary>
    /// The platforms a screenshot can be shared to.
    /// </summary>
    public enum claw_social_platform
    {
        SINA = 1,
        WEIXIN = 2,
        FACEBOOK = 3,
    }

    //登陆
    public const int LOGIN_AFTER_TOUCH_XD = 0;
    public const int LOGIN_AFTER_TOUCH_TX = 1;
    public const int LOGIN_AFTER_TOUCH_SGZ = 2;
    public const int LOGIN_AFTER_UPDATE = 1000;

    //分享
    public const int SHARE_WEIBO = 1;
    /// <summary>
    /// These share codes are numbered separately from claw_social_platform: here the second entry
    /// is 0, while in the enum it is 2.
    /// </summary>
    public const int SHARE_WEIXIN = 0;

    //分享UI方式
    public const int SHARE_UI_TYPE_0 = 0;
    public const int SHARE_UI_TYPE_1 = 1;
    public const int SHARE_UI_TYPE_2 = 2;

    /// <summary>
    /// Java object cached by getAccountCenterJobject. The wrappers read it into locals of the same
    /// name. Because the field is public, any value assigned to it from outside is returned by the
    /// getter as-is.
    /// </summary>
    public static AndroidJavaObject accountCenter;

    /// <summary>
    /// A single-element array that GetOSInstalledFontNames returns every time. Each caller gets the
    /// same instance, and element 0 is overwritten on every successful Android call.
    /// </summary>
    private static string[] _os_font_names = { string.Empty };

    /// <summary>
    /// Reads the static Java field accountCenter once and caches it. If the lookup yields null, it
    /// is retried on the next call because the check is against null.
    /// </summary>
    public static AndroidJavaObject getAccountCenterJobject() {
        if (accountCenter == null) {
             AndroidJavaClass  jc=new AndroidJavaClass("com.jixin.accountkit.AccountCenterBase");
			accountCenter = jc.GetStatic<AndroidJavaObject>("accountCenter");
        }
        return accountCenter;
    }

    # region  公共涉及appengine的接口
    /// <summary>
    /// On Android, dat goes to the Java unityInit method. The two delegate registrations happen on
    /// every platform, so get3DTouchForce and submitLoginGameRole become reachable through
    /// StaticFuncCtrl even off Android.
    /// </summary>
    public static void UnityInited(string dat)
    {
	    if(Application.platform == RuntimePlatform.Android)
	    {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null)
            {
                accountCenter.Call("unityInit", dat);
            }
            else
            {
                Logger.Log("====PluginsCtl UnityInited acObject null");
            }
	    }
        StaticFuncCtrl.SetdelegateGet3DTouchForce(get3DTouchForce);
        StaticFuncCtrl.SetdelegateSubmitLoginGameRole(submitLoginGameRole);
    }

    public static void ShowLogin()
    {
        // Uses LOGIN_AFTER_TOUCH_XD as the default id.
        ShowLogin(LOGIN_AFTER_TOUCH_XD);
    }    

    public static void AppInReview(int order)
    {
    }

    /// <summary>
    /// The Java login call receives string.Empty whatever login_orderid is passed.
    /// </summary>
    public static void ShowLogin(int login_orderid) {
        if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) {
                accountCenter.Call("login",string.Empty);
            }
            else {
                Logger.Log("====PluginsCtl ShowLogin acObject null");
            }
		}
    }

    /// <summary>
    /// Passes the back-key event to Java onKeyback with an empty argument. On other platforms
    /// nothing happens.
    /// </summary>
    public static void KeyBack()
    {
        if(Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) 
            {   
                accountCenter.Call("onKeyback", string.Empty);
            }
            else
            {
                Logger.Log("====PluginsCtl KeyBack acObject null");
            }
        }
    }

    /// <summary>
    /// This four-argument overload calls the Java method pay, while the five-argument overload
    /// below calls dopay. Each argument reaches Java in the declared order.
    /// </summary>
    public static void BuyGold(int id, int number, string roleid, string sid)
    {	
	    if(Application.platform == RuntimePlatform.Android)
	    {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) {
				accountCenter.Call("pay", id, number, roleid, sid);
            }
            else {
                Logger.Log("====PluginsCtl BuyGold acObject null");
            }
	    }
    }

	/// <summary>
	/// The same as the overload above, except it targets dopay and adds extra_param as the fifth
	/// argument.
	/// </summary>
	public static void BuyGold(int id, int number, string roleid, string sid,string extra_param)
	{	
		if(Application.platform == RuntimePlatform.Android)
		{
			AndroidJavaObject accountCenter = getAccountCenterJobject();
			if (accountCenter != null) {
				accountCenter.Call("dopay", id, number, roleid, sid, extra_param);
			}
			else {
				Logger.Log("====PluginsCtl BuyGold acObject null");
			}
		}
	}

    /// <summary>
    /// Returns the Java string for the given id. When not on Android or when the Java object is
    /// missing, it returns string.Empty.
    /// </summary>
    public static string GetLocalCurrency(int id)
    {
	    if(Application.platform == RuntimePlatform.Android)
	    {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) {
				return accountCenter.Call<string>("GetLocalCurrency", id);
            }
            else {
                Logger.Log("====PluginsCtl GetLocalCurrency acObject null");
                return string.Empty;
            }
	    }
		return string.Empty;
    }

    public static void BackLand()
    {
        if(Application.platform == RuntimePlatform.Android)
        {
            
        }
    }

    public static void PlayerName(string name, string lv, string sex)
    {
        if(Application.platform == RuntimePlatform.Android)
        {
            
        }
    }


    /// <summary>
    /// Calls Java accountStatus with no arguments.
    /// </summary>
    public static void OptionUserCenter()
    {
        if(Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) {
                accountCenter.Call("accountStatus");
            }
            else {
                Logger.Log("====PluginsCtl OptionUserCenter acObject null");
            }
        }
    }

    /// <summary>
    /// Calls Java switchAccount with no arguments.
    /// </summary>
    public static void SwitchAccount()
    {
        if(Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) {
                accountCenter.Call("switchAccount");
            }
            else {
                Logger.Log("====PluginsCtl SwitchAccount acObject null");
            }
        }
    }

    public static void OptionServiceList()
    {
        if(Application.platform == RuntimePlatform.Android)
        {
   
        }
    }

    public static void SendTrackView(string value)
    {
        if(Application.platform == RuntimePlatform.Android)
        {

        }
    }

    public static void DisconnectMsg(string serverID, string userID)
    {
        if(Application.platform == RuntimePlatform.Android)
        {

        }
    }

    public static void SetScreenSleep(int sleepValue)
    {
        if(Application.platform == RuntimePlatform.Android)
        {
           
        }
    }

    /// <summary>
    /// Sends msg unchanged to the Java JoinPasteboard method.
    /// </summary>
    public static void JoinPasteboard(string msg)
    {
        if(Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null)
            {
				accountCenter.Call("JoinPasteboard",msg);
            }
            else
            {
                Logger.Log("====PluginsCtl JoinPasteboard acObject null");
            }
        }
    }

    public static void ReLogin(string app, string name, string sid)
    {	
        if(Application.platform == RuntimePlatform.Android)
        {
        }
    }

    public static void SaveUserid(string userid)
    {
        if(Application.platform == RuntimePlatform.Android)
        {
        }
    }

    public static void ServerDomain(string host)
    {
        if(Application.platform == RuntimePlatform.Android)
        {
        }
    }

    public static void pressRecord(string order)
    {
        if(Application.platform == RuntimePlatform.Android)
        {
        }
    }

    public static double getDeviceFreeDiskSize(string order)
    {
        return -1;
    }

    /// <summary>
    /// Calls the same Java method as GetOSInstalledFontNames but returns the string directly
    /// without storing it. The fallback is string.Empty.
    /// </summary>
    public static string getFontName() {
        if (Application.platform == RuntimePlatform.Android && Application.platform == RuntimePlatform.Android) {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) {
                return accountCenter.Call<string>("getFontName");
            }
            else {
                Logger.Log("====PluginsCtl getFontName acObject null");
                return string.Empty;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Registered as a StaticFuncCtrl delegate in UnityInited, so callers through that delegate get
    /// 0.
    /// </summary>
    public static float get3DTouchForce() {
        return 0;
    }

    /// <summary>
    /// The order argument is not passed to Java. The Java getPackageName result is returned, and
    /// "unknow" is the fallback both off Android and when the object is null.
    /// </summary>
    public static string getBundleIdentifier(string order)
    {
	    if(Application.platform == RuntimePlatform.Android)
	    {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) {
				return accountCenter.Call<string>("getPackageName");
            }
            else {
                Logger.Log("====PluginsCtl getBundleIdentifier acObject null");
                return "unknow";
            }
	    }
	    return "unknow";
    }

    public static string getDevicePlatform(string order)
    {

        return "unknow";
    }

	/// <summary>
	/// Sends three strings and an int to Java sendgatrack, with _value being 0 when omitted.
	/// </summary>
	public static void sendgatrack(string _category, string _action, string _label, int _value = 0)
	{	
		if(Application.platform == RuntimePlatform.Android)
		{
			AndroidJavaObject accountCenter = getAccountCenterJobject();
			if (accountCenter != null) {
				accountCenter.Call("sendgatrack", _category, _action, _label, _value);
			}
			else {
				Logger.Log("====PluginsCtl sendgatrack acObject null");
			}
		}
	}

	/// <summary>
	/// Its result is compared against exact channel strings in getShareURL. Off Android this
	/// returns "unknow", which matches none of them.
	/// </summary>
	public static string getAppChannel(string order)
    {
	    if(Application.platform == RuntimePlatform.Android)
	    {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) {
				return accountCenter.Call<string>("getAppChannel");
            }
            else {
                Logger.Log("====PluginsCtl getAppChannel acObject null");
                return "unknow";
            }
	    }
	    return "unknow";
    }

	/// <summary>
	/// Passes code, scheme and url in that order to Java jumpToUpdate.
	/// </summary>
	public static void jumpToUpdate(int code,string scheme ,string url)
    {
	    if(Application.platform == RuntimePlatform.Android)
	    {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) {
				accountCenter.Call("jumpToUpdate",code,scheme,url);
            }
            else {
                Logger.Log("====PluginsCtl jumpToUpdate acObject null");
            }
	    }
    }

	/// <summary>
	/// Falls back to "unknow" both off Android and when the Java object is null.
	/// </summary>
	public static  string  getAppVersion(string order)
    {
	    if(Application.platform == RuntimePlatform.Android)
	    {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) 
            {
				return accountCenter.Call<string>("getAppVersion");
            }
            else
            {
                Logger.Log("====PluginsCtl getAppVersion acObject null");
                return "unknow";
            }
	    }
	    return "unknow";
	}

	/// <summary>
	/// Forwards the four user strings in the declared order to Java setUserInfoToApp.
	/// </summary>
	public static void setUserInfoToApp(string userid,string username ,string sid ,string userlevel)
	{
		if(Application.platform == RuntimePlatform.Android)
		{
			AndroidJavaObject accountCenter = getAccountCenterJobject();
			if (accountCenter != null) 
			{
				accountCenter.Call("setUserInfoToApp",userid,username,sid,userlevel);
			}
			else
			{
				Logger.Log("====PluginsCtl setUserInfoToApp acObject null");
			}
		}
	}

    //用户游戏类型 dataType
    //1 玩家登录游戏  用户已经选过了角色  
    //2 玩家进入游戏服务器    进入游戏服务器的时候
    //3 玩家等级变化   等级发生变化的时候
    //4 创建角色时 建好角色
    //5 删除角色时  角色删除成功后
    public static void submitLoginGameRole(string dataType,string roleId,string roleName,string roleLevel,string zoneId,string ZoneName,string  roleCTime)
	{
        // All seven values reach Java submitLoginGameRole as strings, in the declared order.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null)
            {
                accountCenter.Call("submitLoginGameRole", dataType, roleId, roleName, roleLevel, zoneId, ZoneName, roleCTime);
            }
            else
            {
                Logger.Log("====PluginsCtl submitLoginGameRole acObject null");
            }
        }
	}

    /// <summary>
    /// Fills the role fields from Global.character_ and the server fields from Global.game_data.
    /// Each field becomes an empty string when its source is null, and numbers are turned into text
    /// by concatenating string.Empty.
    /// </summary>
    public static void submitLoginGameRole( string dataType )
    {
        submitLoginGameRole(dataType
            , Global.character_ == null ? string.Empty : Global.character_.id + string.Empty
            , Global.character_ == null ? string.Empty : Global.character_.name + string.Empty
            , Global.character_ == null ? string.Empty : Global.character_.level + string.Empty
            , Global.game_data == null ? string.Empty : Global.game_data["server_id"].ToString()
            , Global.game_data == null ? string.Empty : Global.game_data["server_name"].ToString()
            , Global.character_ == null ? string.Empty : Global.character_.register_time + string.Empty
            );
    }

	
	public static int checkRecordView(string order)
    {	
	    return -1;
    }

	public static void hideRecordView(string order)
    {	
    }
	
	public static void showRecordView(string order)
    {	
    }

	public static int getDeviceNetworkStatus(string order)
    {
	    return -1;
    }

    public static int checkNetWorkUnityCouldInit(string order)
    {
		return 10000;
    }


    #endregion

    #region 设置推送

    /// <summary>
    /// Forwards the text, the two ints and the id in that order to Java setLocalNotification.
    /// </summary>
    public static void setLocalNotification(string textStr, int delayTime, int repeatInterval, string distinguishId)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null)
            {
                accountCenter.Call("setLocalNotification", textStr, delayTime, repeatInterval, distinguishId);
            }
            else
            {
                Logger.Log("====PluginsCtl setLocalNotification acObject null");
            }
        }
    }      

    //进入页面提示升级判断是否腾讯渠道
    public static bool isMelvofen()
    {
        return true;
    }
    #endregion

    #region 对截图分享的封装
    /// <summary>
    /// 截屏
    /// </summary>
    public static void CaptureScreenshot()
    {
        // On iOS and Android a bare file name is passed, which Unity writes under
        // persistentDataPath. The Windows editor gets an absolute path under dataPath. Other
        // platforms capture nothing.
        if (Application.platform == RuntimePlatform.IPhonePlayer
           || Application.platform == RuntimePlatform.Android)
        {
            Application.CaptureScreenshot(Global.screenshotPng, 0);
        }
        else if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            Application.CaptureScreenshot(Application.dataPath + "/" + Global.screenshotPng);
        }
    }
    /// <summary>
    /// 获得截屏文件路径
    /// </summary>
    /// <returns></returns>
    public static string GetCaptureScreenshotFilePath()
    {
        // Builds a path that matches where CaptureScreenshot writes on iOS and Android, and in the
        // editor. Every other platform also gets the dataPath form.
        if (Application.platform == RuntimePlatform.IPhonePlayer
          || Application.platform == RuntimePlatform.Android)
        {
            return Application.persistentDataPath + "/" + Global.screenshotPng;
        }
        else 
        {
            return Application.dataPath + "/" + Global.screenshotPng;
        }
    }
    /// <summary>
    /// 截屏分享
    /// </summary>
    /// <param name="filePath"> 截屏文件路径</param>
    /// <param name="rolename"> 角色名字</param>
    /// <param name="rolelevel">角色级别</param>
    /// <param name="msg">      漂浮框文字描述</param>
    public static void screenShotToShare(string filePath,
        string rolename, string rolelevel, string msg,
        string updateurl, string updatescheme, int type,int share_ui_type)
    {
        // Passes all eight arguments to Java screenShotToShare in the declared order, with type
        // and share_ui_type as ints.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null)
            {
                accountCenter.Call("screenShotToShare", filePath, rolename,
                    rolelevel, msg, updateurl, updatescheme, type, share_ui_type);
            }
            else
            {
                Logger.Log("====PluginsCtl screenShotToShare acObject null");
            }
        }
    }

    #endregion

    #region 对游戏加固的封装
    /// <summary>
    /// On Android, stores the Java getFontName result in element 0. Otherwise the array keeps its
    /// initial element.
    /// </summary>
    public static string[] GetOSInstalledFontNames()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) 
            {
				_os_font_names[0] = accountCenter.Call<string>("getFontName");
            }
            else 
            {
                Logger.Log("====PluginsCtl GetOSInstalledFontNames acObject null");
            }
        }
        return _os_font_names;
    }
    #endregion

    # region 返回评价
    /// <summary>
    /// Sends msg to Java appstoreReview, and only on Android.
    /// </summary>
    public static void appstoreReview(string msg){
	    if(Application.platform == RuntimePlatform.Android)
	    {
            AndroidJavaObject accountCenter = getAccountCenterJobject();
            if (accountCenter != null) {
				accountCenter.Call("appstoreReview",msg);
            }
            else {
                Logger.Log("====PluginsCtl appstoreReview acObject null");
            }
	    }
    }
    #endregion

    /// <summary>
    /// Cache for getShareURL. Once that method has run, the cache is never null, so the channel
    /// lookup happens once per process.
    /// </summary>
    private     static string   updateurl = null;
    public static string    getShareURL()
    {
        if (updateurl != null) return updateurl;

        string def_url = "http://sglms.vendor.example/";

        // Only channel chooses the link. pkg is fetched but not read afterwards.
        string channel = getAppChannel(string.Empty);
        string pkg = getBundleIdentifier(string.Empty);

        // Every channel string not matched below keeps this default link.
        updateurl = def_url;

        // Each branch compares against one exact channel string. The comparison is ordinal, so
        // case and spacing must match.
        if ("android_xd" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-official ";
        }
        else if ("android_huawei" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-huawei";
        }
        else if ("android_uc" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-uc";
        }
        else if ("android_bilibili" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-bilibili";
        }
        else if ("android_jinli" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-jinli";
        }
        else if ("android_meizu" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-meizu";
        }
        else if ("android_lenovo" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-lenovo";
        }
        else if ("android_diyidan" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-diyidan";
        }
        else if ("android_sina" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-sina";
        }
        else if ("android_xiaomi" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-xiaomi";
        }
        else if ("android_yyb" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-yingyongbao";
        }
        else if ("android_oppo" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-oppo ";
        }
        else if ("android_vivo" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-vivo ";
        }
        else if ("android_leshi" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-leshi ";
        }
        else if ("android_xda0" == channel)
        {
            updateurl = "https://www.vendor.example/download/dynamic_url/sglms-a0 ";
        }
        else if ("android_tx" == channel)
        {
            updateurl = "http://global.vendor.example/sm/smdl ";
        }

        return updateurl;
    }
}
