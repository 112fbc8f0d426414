/*
 * Takes string messages from the platform layer and exposes them to the rest of the game, mostly
 * as public static flags and events on XCodeMsgManager. Each handler takes one string, the shape
 * that lets it be called by name. Most handlers only set static fields; the rest forward the value
 * to LoginUI, ChargeUI, BattleUI or subscribers of the static events. The remaining classes form
 * an in-game file browser. FileBrowserControl lists the folder in m_currentPath into an NGUI grid,
 * and LabelButtonClick on each entry reads and writes that path through the object named
 * "FileBrowserType" to open a file or descend into a folder. GUILayoutx draws a clickable list for
 * OnGUI code.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Hashtable = System.Collections.Hashtable;

public class XCodeMsgManager : MonoBehaviour
{
    /// <summary>
    /// Static state read elsewhere in the game; the initializers are the values used until a
    /// matching handler below overwrites them.
    /// </summary>
    public static bool isOpenVip = true;
    public static bool isOpenNumber = true;
    public static bool isIphoneMode = true;
    public static bool isRegist = false;
    public static string newServerList = null;
    public static bool isRelogin = false;
    public static string serverNameStrings = string.Empty;
    public static bool isiosServer = true;
    public static string serverType = string.Empty;
    public static bool allowBuy = true;
    public static bool lastCrash = false;
    public static string playerDevice = string.Empty;
    /// <summary>
    /// Starts as four empty strings, but RechargeProductName replaces the whole array, so its
    /// length then follows the incoming text.
    /// </summary>
    public static string[] productCostName = new string[] { string.Empty, string.Empty, string.Empty, string.Empty };
    public static bool isXDPlantfrom = false;
    public static bool hasEverLoggedIn = false;
    public static bool isTourist = false;
    public static bool isLogin = false;


    /// <summary>
    /// Set only when this component muted the music itself, so AppDidBecomeActive undoes its own
    /// mute and leaves a mute the player chose in place.
    /// </summary>
    bool bTmpMute = false;

    /// <summary>
    /// On Escape, the loader's EscapeReturn gets the first chance and consumes the key by returning
    /// true; if Global.close_escape is set, no loader exists, or it returns false,
    /// PluginsCtl.KeyBack runs instead.
    /// </summary>
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape)) //点击android物理返回键
        {
            if (!Global.close_escape && BaseAsset.lds != null)
            {
                if (BaseAsset.lds.EscapeReturn() == true)
                {
                    return;
                }
            }
            PluginsCtl.KeyBack();
        }
    }

    void Start()
    {
        // Only in the macOS editor is VIP forced on; on other platforms the field keeps its
        // default or whatever VipOpen set.
        if (Application.platform == RuntimePlatform.OSXEditor)
            isOpenVip = true;
    }

    private void SetPlayerDevice(string dv)
    {
        playerDevice = dv;
    }

    public void LastCrash(string info)
    {
        // Only "0" sets the flag; other values leave it unchanged, and nothing here resets it to
        // false.
        if (info == "0")
        {
            lastCrash = true;
        }
    }

    public void HasEverLoggedIn(string str)
    {
        // The argument is ignored; receiving the message at all means true.
        hasEverLoggedIn = true;
    }

    public void IsXDPlantfrom(string str)
    {
        isXDPlantfrom = true;
    }

    public void IsTourist(string str)
    {
        // Only the exact strings "true" and "false" change the flag; anything else, such as
        // "True", leaves it unchanged.
        switch (str)
        {
            case "true":
                isTourist = true;
                break;
            case "false":
                isTourist = false;
                break;
        }
    }

    public void IsLogin(string str)
    {
        switch (str)
        {
            case "true":
                isLogin = true;
                break;
            case "false":
                isLogin = false;
                break;
        }
    }

    public void AppWillResignActive(string str)
    {
        // If AppWillResignActive and AppEnterBackground both arrive, the second finds Mute already
        // true and does nothing, so bTmpMute stays set once and one AppDidBecomeActive restores
        // the sound.
        if (BGMHandler.Instance.Mute == false)
        {
            BGMHandler.Instance.Mute = true;
            bTmpMute = true;

            Debug.Log("========>BGMHandler.Instance.Mute Unity AppWillResignActive ");
        }
    }

    public void AppEnterBackground(string str)
    {
        if (BGMHandler.Instance.Mute == false)
        {
            BGMHandler.Instance.Mute = true;
            bTmpMute = true;
            Debug.Log("========>BGMHandler.Instance.Mute Unity AppEnterBackground ");
        }

        // Runs on every background entry, whether or not music was muted.
        RootUI.MakePushs();
    }
    public void AppEnterForeground(string str)
    {
    }
    public void AppDidBecomeActive(string str)
    {
        // Unmutes only if the resign or background handlers muted it; otherwise the current mute
        // state is kept.
        if (bTmpMute == true)
        {
            BGMHandler.Instance.Mute = false;
            bTmpMute = false;
            Debug.Log("========>BGMHandler.Instance.Mute Unity AppDidBecomeActive ");
        }
    }

    //	内存不足通知
    public void ReceiveMemoryWarning(string str)
    {
        // Asks the loader to free memory first, then logs the payload.
        BaseAsset.lds.MemoryClean();
        Logger.Log("Unity ReceiveMemoryWarning : " + str);
    }

    //-----------------ANYSDK------------------

    //SDK 登陆回调
    public static event Action<String> login_success;


    public void SDKShowLogin(String str)
    {
    }

    //AnySDK登陆成功的回调
    public void LoginResultFromAnySDK(string args)
    {
        // The flag is updated before LoginUI runs, so code reached from that callback already sees
        // the logged-in state.
        isLogin = true;
        LoginUI.LoginResultFromAnySDK(args);
    }

    //AnySDK登出成功的回调
    public void LogoutFromAnySDK(string args)
    {
        isLogin = false;
        LoginUI.LogoutFromAnySDK(args);
    }

    //游戏退出的回调
    public void ExitGameApplication(string args)
    {
        // The incoming args are not used.
        PluginsCtl.submitLoginGameRole("4");
    }

    //XDSDK登陆成功的回调
    public void LoginResultFromXDSDK(string access_token)
    {
        isLogin = true;
        LoginUI.LoginResultFromXDSDK(access_token);
    }

    public void BattlePause(string args)
    {
        BattleUI.PauseBattle();
    }

    //XDSDK登出成功的回调
    public void LogoutFromSDK(string str)
    {
        isLogin = false;
        LoginUI.LogoutFromXDSDK();
    }

    //XDSDK游客绑定平台账号成功的回调
    public void GuestBindSuccessFromSDK(string access_token)
    {
        //XDSDK游客绑定成功的回调;
        LoginUI.GuestBindByXD(access_token);
    }

    //AnySDK游客绑定成功的回调
    public void GuestBindSuccessFromAnySDK(string account_uid)
    {
        LoginUI.GuestBindByAnySDK(account_uid);
    }

    /// <summary>
    /// Only the exact string "debug" enables debug charging; every other value, including null,
    /// disables it.
    /// </summary>
    public void DebugCharge(string str)
    {
        if (str == "debug")
            Global.is_debugcharge = true;
        else
            Global.is_debugcharge = false;
    }

    public void Login_success_msg(string url)
    {
        // Forwards the url only when login_success has at least one subscriber; with none the
        // message is dropped.
        if (login_success != null)
        {
            login_success(url);
        }
    }

    public void Isregist(string regist)
    {
        // Can only turn the flag on; no handler here sets it back to false.
        if (regist == "true")
            isRegist = true;
    }

    public void VipOpen(string open)
    {
        // VipOpen and BuyNumberOpen behave the same: any value other than "0", including an empty
        // string, turns both flags on, and "0" turns both off.
        if (open != "0")
        {
            isOpenVip = true;
            isOpenNumber = true;
        }
        else
        {
            isOpenVip = false;
            isOpenNumber = false;
        }
    }

    public void BuyNumberOpen(string open)
    {
        if (open != "0")
        {
            isOpenVip = true;
            isOpenNumber = true;
        }
        else
        {
            isOpenVip = false;
            isOpenNumber = false;
        }
    }

    public static event Action<String> restartLoadingGame;
    public void RestartLoadingGame(string url)
    {
        // isRelogin is set only when someone subscribes; with no subscriber the message is dropped
        // and the flag stays as it was.
        if (restartLoadingGame != null)
        {
            isRelogin = true;
            restartLoadingGame(url);
        }
    }

    public void ServerType(string name)
    {
        serverType = name;
    }

    public static event Action<String> setDeviceModel;
    public void IsiPhoneSettingsModel(string type)
    {
        if (setDeviceModel != null)
        {
            setDeviceModel(type);
        }
    }

    public void SetNewServerList(string list)
    {
        newServerList = list;
    }

    public void ServerNameStrings(string name)
    {
        serverNameStrings = name;
    }
    public void Login_ios_service(string value)
    {
        // Only "1" clears the flag, and nothing here sets it back to true.
        if (value == "1")
        {
            isiosServer = false;
        }
    }

    public void FinishPurchase(string state)
    {
        // Re-enables buying whatever state text arrives.
        allowBuy = true;
    }

    void RechargeProductName(string name)
    {
        // Splitting "a_b_c" gives three entries, so the array can be longer or shorter than the
        // default four; a null name throws here.
        productCostName = name.Split('_');
    }

    void UseFont(string name)
    {
    }

    void PlantFromAction(string id)
    {
        // "0" sends PlayTitle and "1" sends CleanLevel to the object at /Login/LoginUI;
        // DontRequireReceiver avoids an error when that object lacks the method, and any other id
        // does nothing.
        switch (id)
        {
            case "0":
                {
                    GameObject.Find("/Login/LoginUI").SendMessage("PlayTitle", SendMessageOptions.DontRequireReceiver);

                    break;
                }
            case "1":
                {
                    GameObject.Find("/Login/LoginUI").SendMessage("CleanLevel", SendMessageOptions.DontRequireReceiver);

                    break;
                }
        }

    }

    void ShareResult(string msg)
    {
        Debug.Log("unity ShareResult:" + msg);

        // The msg text is only logged; every ShareResult call completes the achievement.
        Share_Ctrl.FinishAchievement();
    }
    void DisableChargeCover(string msg)
    {
        ChargeUI.DisableChargeCover();
    }
    void SetSpecialGoodsInPurchase(string goods_id)
    {
        ChargeUI.SetSpecialGoodsInPurchase(goods_id);
    }

    public void SetJXAccountID(string id)
    {
        Global.jx_account_id = id;
    }

    enum PlantFromActionID
    {
        ON_CG_FINISHED = 0,
    }
}

#region Plugin File Explorer


/// <summary>
/// One entry in a listing: m_isFile is false for a folder, and m_string holds the bare entry name,
/// not a full path.
/// </summary>
public class LabelType
{
    public LabelType(bool isFile, string tempString)
    {
        m_isFile = isFile;
        m_string = tempString;
    }
    public bool m_isFile;
    public string m_string;
}


/// <summary>
/// m_currentPath is shared state: LabelButtonClick reads it to build entry paths and writes it when
/// entering a folder.
/// </summary>
public class FileBrowserControl : MonoBehaviour
{
    public UIGrid grid;
    protected string m_textPath = null;
    public FileBrowser m_fileBrowser = null;
    public List<LabelType> m_LabelTypeList;
    public string m_currentPath;
    public UIScrollBar scroll_bar;

    public GameObject m_returnButton;
    public GameObject label_item_temp;

    void Start()
    {
        m_LabelTypeList = new List<LabelType>();

        // Android starts at a fixed external storage root; other platforms start at the process
        // working directory.
        if (Application.platform == RuntimePlatform.Android)
        {

            m_currentPath = "/storage/emulated/0";
        }
        else
        {
            m_currentPath = System.IO.Directory.GetCurrentDirectory();
        }

    }

    /// <summary>
    /// Adds one grid child per entry but removes no existing children, so callers clear the grid
    /// first, as ReturnMessage and LabelButtonClick do.
    /// </summary>
    public void OnClick()
    {
        m_LabelTypeList.Clear();
        scroll_bar.value = 0;
        getFileName(m_currentPath);

        Debug.Log(System.IO.Directory.GetCurrentDirectory());
        for (int i = 0; i < m_LabelTypeList.Count; i++)
        {
            GameObject label = NGUITools.AddChild(grid.gameObject, label_item_temp);
            label.SetActive(true);
            if (m_LabelTypeList[i].m_isFile == false)
            {
                // Folders are prefixed with the NGUI color tag so they show in red; files keep the
                // label's default color.
                label.GetComponent<UILabel>().text = "[ff0000]" + m_LabelTypeList[i].m_string;
            }
            else
            {
                label.GetComponent<UILabel>().text = m_LabelTypeList[i].m_string;
            }


            // The bare name becomes the object name, which LabelButtonClick joins onto
            // m_currentPath to rebuild the full path.
            label.name = m_LabelTypeList[i].m_string;
        }
        // Asks the grid to lay out the new children on its next update.
        grid.repositionNow = true;
    }

    protected void FileSelectedCallback(string path)
    {
        m_fileBrowser = null;
        m_textPath = path;
    }


    /// <summary>
    /// Appends to m_LabelTypeList rather than replacing it, listing all folders before all files; a
    /// missing or inaccessible path makes the Directory calls throw out of OnClick.
    /// </summary>
    public void getFileName(string path)
    {
        string[] names = System.IO.Directory.GetDirectories(path);
        foreach (string folder in names)
        {
            Debug.Log(folder);
            string tempName = System.IO.Path.GetFileName(folder);
            LabelType tempLabelType = new LabelType(false, tempName);
            m_LabelTypeList.Add(tempLabelType);
            Debug.Log("aaa" + tempName);
        }

        names = System.IO.Directory.GetFiles(path);
        foreach (string file in names)
        {
            Debug.Log(file);
            string tempName = System.IO.Path.GetFileName(file);
            LabelType tempLabelType = new LabelType(true, tempName);
            m_LabelTypeList.Add(tempLabelType);
            Debug.Log("bbb" + tempName);
        }

    }



    /// <summary>
    /// Destroy is deferred to the end of the frame, so the old children still exist for the rest of
    /// this frame.
    /// </summary>
    public void getGridAndDelete()
    {
        foreach (Transform t in grid.gameObject.transform)
        {
            GameObject.Destroy(t.gameObject);
        }
    }

    /// <summary>
    /// Always clears the grid but rebuilds only when the current path differs from the working
    /// directory, so returning while already there leaves the grid empty.
    /// </summary>
    public void ReturnMessage()
    {

        getGridAndDelete();
        if (m_currentPath != System.IO.Directory.GetCurrentDirectory())
        {

            m_currentPath = System.IO.Directory.GetCurrentDirectory();
            OnClick();
        }
    }

}


/// <summary>
/// Immediate-mode list for OnGUI: the caller keeps the selected index and passes it back in every
/// frame.
/// </summary>
public class GUILayoutx
{
    public delegate void DoubleClickCallback(int index);
    public static int SelectionList(int selected, GUIContent[] list)
    {
        // The string "List Item" is turned into a GUIStyle by looking up that style name in the
        // current GUI skin.
        return SelectionList(selected, list, "List Item", null);
    }
    public static int SelectionList(int selected, GUIContent[] list, GUIStyle elementStyle)
    {
        return SelectionList(selected, list, elementStyle, null);
    }
    public static int SelectionList(int selected, GUIContent[] list, DoubleClickCallback callback)
    {
        return SelectionList(selected, list, "List Item", callback);
    }
    /// <summary>
    /// For each item this reserves a layout rect; a single click on it selects it and consumes the
    /// event, a double click calls callback only when one is given, and a Repaint draws it with the
    /// on state when i equals selected. Example: selected 2, one click on item 0 returns 0. An
    /// empty list returns selected unchanged.
    /// </summary>
    public static int SelectionList(int selected, GUIContent[] list, GUIStyle elementStyle, DoubleClickCallback callback)
    {
        for (int i = 0; i < list.Length; i++)
        {
            Rect r = GUILayoutUtility.GetRect(list[i], elementStyle);
            bool hover = r.Contains(Event.current.mousePosition);
            if (hover && Event.current.type == EventType.MouseDown && Event.current.clickCount == 1)
            {
                selected = i;
                Event.current.Use();
            }
            else if (hover && callback != null && Event.current.type == EventType.MouseDown && Event.current.clickCount == 2)
            {
                callback(i);
                Event.current.Use();
            }
            else if (Event.current.type == EventType.Repaint)
            {
                elementStyle.Draw(r, list[i], hover, false, i == selected, false);
            }
        }
        return selected;
    }
    public static int SelectionList(int selected, string[] list)
    {
        return SelectionList(selected, list, "List Item", null);
    }
    public static int SelectionList(int selected, string[] list, GUIStyle elementStyle)
    {
        return SelectionList(selected, list, elementStyle, null);
    }
    public static int SelectionList(int selected, string[] list, DoubleClickCallback callback)
    {
        return SelectionList(selected, list, "List Item", callback);
    }
    public static int SelectionList(int selected, string[] list, GUIStyle elementStyle, DoubleClickCallback callback)
    {
        for (int i = 0; i < list.Length; i++)
        {
            // Same flow as the GUIContent overload, with each string wrapped in a GUIContent to
            // size its rect.
            Rect r = GUILayoutUtility.GetRect(new GUIContent(list[i]), elementStyle);
            bool hover = r.Contains(Event.current.mousePosition);
            if (hover && Event.current.type == EventType.MouseDown && Event.current.clickCount == 1)
            {
                selected = i;
                Event.current.Use();
            }
            else if (hover && callback != null && Event.current.type == EventType.MouseDown && Event.current.clickCount == 2)
            {
                callback(i);
                Event.current.Use();
            }
            else if (Event.current.type == EventType.Repaint)
            {
                elementStyle.Draw(r, list[i], hover, false, i == selected, false);
            }
        }
        return selected;
    }
}


public class LabelButtonClick : MonoBehaviour
{
    public string m_path;
    private bool isFile;

    public delegate void delOpenFile(string path);
    /// <summary>
    /// One static delegate shared by every entry; each SetOpenDelegate call replaces the previous
    /// one.
    /// </summary>
    private static delOpenFile delegateOpenFile = null;

    public static void SetOpenDelegate(delOpenFile func)
    {
        delegateOpenFile = func;
    }


    void OnClick()
    {
        if (Application.platform == RuntimePlatform.Android)
        {

            // Android joins with "/" and other platforms with the platform separator. gameObject.name must be the
            // bare entry name set by FileBrowserControl.
            m_path = GameObject.Find("FileBrowserType").GetComponent<FileBrowserControl>().m_currentPath + "/" + gameObject.name;
        }
        else
        {
            m_path = GameObject.Find("FileBrowserType").GetComponent<FileBrowserControl>().m_currentPath + System.IO.Path.DirectorySeparatorChar + gameObject.name;
        }

        Logger.Log("m_path " + m_path);

        // File is tested before folder: a file goes to the open delegate, doing nothing if none is
        // set; a folder becomes the current path and the listing is rebuilt; anything else is only
        // logged.
        if (System.IO.File.Exists(m_path))
        {
            Logger.Log("是文件");
            if (delegateOpenFile != null)
            {
                delegateOpenFile(m_path);
            }
        }
        else if (System.IO.Directory.Exists(m_path))
        {
            // Must be set before OnClick below, which lists whatever m_currentPath holds.
            GameObject.Find("FileBrowserType").GetComponent<FileBrowserControl>().m_currentPath = m_path;

            Logger.Log("是文件夹");
            GameObject Grid = GameObject.Find("Grid");
            // Clears the object named "Grid" directly, because OnClick adds children without
            // removing the old ones.
            foreach (Transform t in Grid.transform)
            {
                GameObject.Destroy(t.gameObject);
            }
            GameObject.Find("FileBrowserType").GetComponent<FileBrowserControl>().OnClick();


        }
        else
        {
            Logger.Log("都不是");
        }

    }
}

public class Return : MonoBehaviour
{
    public GameObject m_FileBrowserType;

    void OnClick()
    {

        // DontRequireReceiver means nothing happens if the assigned object has no ReturnMessage
        // method.
        m_FileBrowserType.SendMessage("ReturnMessage", SendMessageOptions.DontRequireReceiver);
    }


}

public class ReturnFileBrowser : MonoBehaviour
{
    public delegate void delOpenBrowser();
    private static delOpenBrowser delegateOpenBrowser = null;

    public static void SetOpenBrowser(delOpenBrowser func)
    {
        delegateOpenBrowser = func;
    }

    public void OnClick()
    {
        // Does nothing until SetOpenBrowser has supplied a delegate.
        if (delegateOpenBrowser != null)
        {
            delegateOpenBrowser();
        }


    }
}




#endregion
