/*
 * The login server screen. Init parses raw server dictionaries and keeps those whose nonzero
 * open_time has passed. It then sorts them by id, labels the newest one, finds the entry matching
 * the saved sid, and hands the list to ServerList_ctrl. StartGame checks the license and, outside
 * the editor, the platform login, then calls the start delegate with the sid and domain. Visible
 * either jumps once to the server list or shows this panel with the list and login hidden.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Server_ctrl : Base_ctrl
{
    public Login_ctrl login_ctrl;
    public ServerList_ctrl list_ctrl;

    public GameObject objServers;
    public GameObject objStart;
    public UILabel lblSid;
    public UILabel lblName;
    public UILabel lblAccount;

    int sid;
    ServerItem cur_item;
    List<ServerItem> items;

    /// <summary>
    /// Called by StartGame with the sid and the current server's domain, or an empty string when no
    /// server matched.
    /// </summary>
    BaseAsset.VoidDelegateFuncParams delegateStartGame;

    public void Init(List<object> array, int _sid, BaseAsset.VoidDelegateFuncParams func)
    {
        try
        {
            sid = _sid;
            delegateStartGame = func;

            // Counts raw entries before the open-time filter; VisibleStart later uses the filtered
            // count.
            if (array.Count > 1 && Global.show_servers)
            {
                objServers.SetActive(true);
                objStart.SetActive(false);
            }
            else {
                objServers.SetActive(false);
                objStart.SetActive(true);
            }

            items = new List<ServerItem>();
            for (int i = 0; i < array.Count; i++)
            {
                var item = array[i] as Dictionary<string, object>;

                // int.Parse throws on a missing or non-numeric value, which aborts the whole Init
                // into the catch.
                int open_time = int.Parse(item["open_time"].ToString());
                // Seconds since 1970-01-01, taken from the local clock DateTime.Now rather than
                // UTC.
                TimeSpan ts = DateTime.Now - DateTime.Parse("1970-01-01");
                // An open_time of 0 always hides the server; otherwise it shows once that time has
                // passed.
                bool show = open_time != 0 && open_time < ts.TotalSeconds;

                if (!show)
                    continue;

                ServerItem d = new ServerItem();
                d.sid = (int)int.Parse(item["id"].ToString());
                d.name = item["name"].ToString();
                d.domain = item["domain"].ToString();

                items.Add(d);
            }

            // Ascending sid order, which ServerList_ctrl relies on.
            items.Sort((ServerItem a, ServerItem b) =>
            {
                return a.sid.CompareTo(b.sid);
            });
            lblSid.text = sid + Global.getText(434u);
            lblName.text = string.Empty;
            for (int i = 0; i < items.Count; ++i)
            {
                // The highest sid is marked "new" and all others "hot".
                items[i].status = i == items.Count - 1 ? "new" : "hot";
                // cur_item is not reset before this loop, so if no sid matches it keeps its
                // earlier value and the name stays blank.
                if (items[i].sid == sid)
                {
                    lblName.text = items[i].name;
                    cur_item = items[i];
                }
            }
            list_ctrl.Init(items, cur_item);

            // Init leaves the panel hidden until Visible is called.
            Hide();
        }
        catch (Exception e)
        {
            Logger.Log(e.Message);
        }
    }

    protected override void Update()
    {
        // The account label refreshes only when CheckRefresh returns true.
        if (!CheckRefresh()) return;

        if (lblAccount != null)
        {
            // Dashes stand in when there is no account id.
            if (Global.jx_account_id.Length > 0)
                lblAccount.text = Global.jx_account_id;
            else
                lblAccount.text = "------------";
        }
    }

    /// <summary>
    /// btn start
    /// </summary>
    public void StartGame()
    {
        // The license check comes first; without it, text 940 is shown and nothing starts.
        if (!login_ctrl.check_license)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(940u), null);
            return;
        }
        // In the Windows or macOS editor, the platform login is skipped and the game starts
        // directly.
        if (Application.platform != RuntimePlatform.WindowsEditor &&
            Application.platform != RuntimePlatform.OSXEditor)
        {
            if (XCodeMsgManager.isLogin)
            {
                if (delegateStartGame != null)
                    delegateStartGame(sid, cur_item != null ? cur_item.domain : string.Empty);
            }
            else
            {
                // When not logged in, the login prompt opens instead of starting.
                PluginsCtl.ShowLogin();
            }
        }
        else
        {
            if (delegateStartGame != null)
                delegateStartGame(sid, cur_item != null ? cur_item.domain : string.Empty);
        }
    }

    /// <summary>
    /// btn account
    /// </summary>
    public void ReturnLogin()
    {
        PluginsCtl.SwitchAccount();
    }

    public override void Visible()
    {
        // A one-shot flag: it is cleared, and the server list opens instead of this panel.
        if (Global.open_serverlist)
        {
            Global.open_serverlist = false;
            ServerList();
        }
        else
        {
            base.Visible();

            list_ctrl.Hide();
            login_ctrl.objLogin.SetActive(false);
        }
    }

    public void Notice()
    {
        BaseAsset.lds.VisibleSubUI(UIManager.getUI<NoticeUI>());
    }

    public void HideStart()
    {
        objStart.SetActive(false);
        objServers.SetActive(false);
    }

    public void VisibleStart()
    {
        // Uses the filtered list and ignores show_servers.
        if (items.Count > 1)
        {
            objServers.SetActive(true);
            objStart.SetActive(false);
        }
        else
        {
            objServers.SetActive(false);
            objStart.SetActive(true);
        }
    }

    public void ServerList()
    {
        list_ctrl.Visible();
        Hide();
    }

    public void ChangeServer(ServerItem d)
    {
        // Only updates local state and labels; ServerList_ctrl.ChangeServer then calls
        // ReturnServer to show this panel.
        sid = d.sid;
        lblSid.text = sid + Global.getText(434u);
        lblName.text = d.name;
        cur_item = d;
    }
}
