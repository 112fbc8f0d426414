/*
 * Holds the login screen's pieces: a plain record for one server, an update prompt, a license
 * panel, the login panel itself, and two kinds of server list rows. The rows and panels mostly
 * forward clicks to LoginUI or ServerList_ctrl, while CheckApp_ctrl either quits the application
 * or hands control back through a callback. Login_ctrl also hides a debug switch behind an ordered
 * sequence of button presses.
 */
using UnityEngine;
using System;

public class ServerItem
{
    public Int32 sid = 0;
    public string name = string.Empty;
    public string status = string.Empty;
    public string domain = string.Empty;
    public Int32 open_time = 0;
}

public class CheckApp_ctrl : Base_ctrl
{
    public UILabel lblTitle;
    public UILabel lblCancel;

    private bool force_update;
    private string schema = string.Empty;
    private string url = string.Empty;
    private BaseAsset.VoidDelegateFunc end_func;

    /// <summary>
    /// bForce selects the texts (494 and 496 when forced, 495 and 497 when optional) and later
    /// decides between quitting and continuing on cancel.
    /// </summary>
    public void Init(bool bForce, string _schema, string _url, BaseAsset.VoidDelegateFunc func)
    {
        force_update = bForce;
        schema = _schema;
        url = _url;
        end_func = func;

        if (bForce)
        {
            lblTitle.text = Global.getText(494);
            lblCancel.text = Global.getText(496);
        }
        else
        {
            lblTitle.text = Global.getText(495);
            lblCancel.text = Global.getText(497);
        }

        Visible();
    }

    public void OnOK()
    {
        // Mode 2 is passed for a forced update and 1 for an optional one.
        PluginsCtl.jumpToUpdate(force_update?2:1, schema, url);
    }

    public void OnCancel()
    {
        // A forced update cannot be skipped, because cancelling quits; otherwise the prompt hides
        // and end_func, which must then be non-null, continues the flow.
        if (force_update)
        {
            Application.Quit();
        }
        else
        {
            Hide();
            end_func();
        }
    }
}

public class License_ctrl : Base_ctrl
{
    public UILabel lblContent;
    public GameObject objClose;
    public GameObject objAgree;
    public GameObject objDefuse;

    /// <summary>
    /// Acceptance is handled by LoginUI, not by this panel.
    /// </summary>
    public void Agree()
    {
        LoginUI ui = UIManager.getUI<LoginUI>();
        ui.AgreeLicense();
    }

    public void Defuse()
    {
        Application.Quit();
    }

    public void Close()
    {
        Hide();
    }
}

public class Login_ctrl : Base_ctrl
{
    public Server_ctrl server_ctrl;
    public CheckMd5_ctrl checkmd5_ctrl;
    public CheckApp_ctrl checkapp_ctrl;
    public License_ctrl license_ctrl;

    [HideInInspector]
    public bool check_license = true;

    public UISprite sprBG;
    public UISprite sprLight;

    public GameObject objLogin;
    public UILabel lblName;
    public UIInput inputName;
    public GameObject objSID;
    public UILabel lblSID;
    public UIInput inputSID;
    public UILabel lblIP;
    public UIInput inputIP;
    public UILabel lblPassword;
    public UIInput inputPassword;

    public GameObject objInfo;
    public UILabel lblInfo;

    public UILabel lblVersion;
    public UIButton btnNotice;
	
	public GameObject objOpenDebug;
    public int debug_count;

    public BaseAsset.VoidDelegateFunc return_func;

    public UIToggle toggleLicense;

    public void Init()
    {
        // Under PluginsCtl.isMelvofen the license toggle is hidden; check_license starts as true.
        if(PluginsCtl.isMelvofen())
        {
            toggleLicense.gameObject.SetActive(false);
        }
    }
    public void SetUserName(string username)
    {
        lblName.text = inputName.value = username;
    }

    public void SetSID(int sid)
    {
        lblSID.text = inputSID.value = sid.ToString();
    }

    public void SetPassword(string password)
    {
        inputPassword.value = password;
    }

    public void SetVersion(string ver)
    {
        lblVersion.text = ver;
		Logger.Log("Ver." + ver);
    }

    public void EnableIP()
    {
        lblIP.gameObject.SetActive(true);
    }

    public void SetIP(string ip)
    {
        lblIP.text = inputIP.value = ip;
    }

    public void EnableSID()
    {
        objSID.SetActive(true);
    }

    /// <summary>
    /// Debug1 to Debug4 form a sequence: each press advances debug_count only from the previous
    /// step, so 1, 2, 3, 4 must be pressed in order. A press out of order does nothing and does not
    /// reset the count.
    /// </summary>
    public void Debug1()
    {
        if (debug_count == 0)
            debug_count = 1;
    }

    public void Debug2()
    {
        if (debug_count == 1)
            debug_count = 2;

        // After the full sequence, one more Debug2 press (1-2-3-4-2) hides the trigger and enables
        // the debug button.
        if (debug_count == 4)
        {
            objOpenDebug.SetActive(false);
            GameDebug_ctrl.EnableDebugButton();
        }
    }

    public void Debug3()
    {
        if (debug_count == 2)
            debug_count = 3;
    }

    public void Debug4()
    {
        if (debug_count == 3)
            debug_count = 4;
    }

    public void Password()
    {
        // Moves typing focus from the name field to the password field.
        inputName.RemoveFocus();
        inputPassword.isSelected = true;
    }

    public void Login()
    {
        LoginUI ui = UIManager.getUI<LoginUI>();
        ui.Login();
    }

    public void CloseLogin()
    {
        objLogin.SetActive(false);
        // return_func is one-shot: it is cleared after being called, so the next close shows the
        // server list.
        if (return_func != null)
        {
            return_func();
            return_func = null;
        }
        else
        {
            server_ctrl.Visible();
        }
    }

    public void VisibleBG()
    {
        objLogin.SetActive(false);
        server_ctrl.Hide();
    }

    public void VisibleLicense()
    {
        // Read-only view, with only close offered.
        license_ctrl.objClose.SetActive(true);
        license_ctrl.objAgree.SetActive(false);
        license_ctrl.objDefuse.SetActive(false);
        license_ctrl.Visible();
    }

    public void OpenLicense()
    {
        // Opening for acceptance hides the info area and notice button, which CloseLicense
        // restores.
        objInfo.SetActive(false);
        btnNotice.gameObject.SetActive(false);
        license_ctrl.objClose.SetActive(false);
        license_ctrl.objAgree.SetActive(true);
        license_ctrl.objDefuse.SetActive(true);
        license_ctrl.Visible();
    }

    public void CloseLicense()
    {
        objInfo.SetActive(true);
        btnNotice.gameObject.SetActive(true);
        license_ctrl.Hide();
    }

    public void CheckLicense()
    {
        // Copies the toggle's current state into check_license.
        check_license = toggleLicense.value;
    }
}

public class ServerItem_ctrl : BaseItem
{
    ServerList_ctrl ctrl;
    public UILabel lblSid;
    public UILabel lblName;
    public UISprite sprHot;
    public UISprite sprNew;
    ServerItem data;

    public void Init(ServerList_ctrl _ctrl, ServerItem d)
    {
        ctrl = _ctrl;
        data = d;
        lblSid.text = d.sid + Global.getText(434);
        lblName.text = d.name;
        // Only the exact status new shows the new badge; any other value, empty included, shows
        // the hot badge.
        if (d.status == "new")
        {
            sprHot.gameObject.SetActive(false);
            sprNew.gameObject.SetActive(true);
        }
        else
        {
            sprHot.gameObject.SetActive(true);
            sprNew.gameObject.SetActive(false);
        }
    }

    public void OnClick()
    {
        // Selection is handled by ServerList_ctrl.
        ctrl.ChangeServer(data);
    }
}

public class ServerListItem_ctrl : BaseItem
{
    ServerList_ctrl ctrl;
    string serversName;
    public UISprite sprBG;
    public UILabel lblName;
    public LeanList<ServerItem> datas = new LeanList<ServerItem>();

    public void Init(ServerList_ctrl _ctrl, string name, LeanList<ServerItem> items)
    {
        ctrl = _ctrl;
        serversName = name;
        datas = items;
        sprBG.spriteName = "ui_login_bar_2";
        lblName.text = name + Global.getText(434);
    }

    public void OnClick()
    {
        // Passes this row and its servers so ServerList_ctrl can build the list for the chosen
        // group.
        ctrl.MakeServers(serversName, this, datas);
    }
}
