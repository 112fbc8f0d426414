/*
 * The server picker. Init rebuilds one tab per block of ten server ids, plus a tab "0" when the
 * first server has sid 0. It does this from the list Server_ctrl passes, then clicks the last tab
 * and shows the current server. MakeServers highlights a tab and fills the ten fixed server slots
 * in reverse order. ChangeServer forwards the chosen server to Server_ctrl and returns to that
 * panel.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ServerList_ctrl : Base_ctrl
{
    public Login_ctrl login_ctrl;
    public Server_ctrl server_ctrl;

    public UIGrid gridItemList;
    public GameObject objItemsList;
    public GameObject objItems;
    public UILabel lblName;
    public ServerListItem_ctrl itemlist_ctrl;
    private ServerListItem_ctrl cur_list_ctrl;
    public ServerItem_ctrl cur_item_ctrl;

    public List<ServerListItem_ctrl> itemlists_ctrl = new List<ServerListItem_ctrl>();
    /// <summary>
    /// One slot per server of the selected tab; slots past the tab's count are hidden.
    /// </summary>
    public ServerItem_ctrl[] items_ctrl = new ServerItem_ctrl[10];

    /// <summary>
    /// Expected in ascending sid order: Init reads the first item for the "0" tab and the last item
    /// for the block count.
    /// </summary>
    List<ServerItem> items;

    public void Init(List<ServerItem> datas, ServerItem curServer)
    {
        try
        {
            items = datas;

            for (int i = 0; i < itemlists_ctrl.Count; i++)
            {
                // Old tabs are destroyed at once so rebuilt tabs never mix with stale ones.
                DestroyImmediate(itemlists_ctrl[i].gameObject);
            }
            itemlists_ctrl.Clear();

            if (items.Count > 0)
            {
                int offset = 0;
                int listCount = 0;
                // Because the list is ascending, sid 0 can only be at index 0, and it gets its own
                // tab.
                if (items[0].sid == 0)
                {
                    AddListItem("0", 0, 0, listCount);
                    ++offset;
                    ++listCount;
                }
                if (items.Count > offset)
                {
                    // Number of ten-id blocks up to the highest sid. For a highest sid of 23,
                    // (23-1)/10+1 = 3 tabs: "1-10", "11-20" and "21-23". The last label ends at
                    // the real sid, but its range still runs to 30.
                    int shift = (items[items.Count - 1].sid - 1) / 10 + 1;
                    for (int i = 0; i < shift; ++i)
                    {
                        string name = (i * 10 + 1).ToString() + "-" + (i * 10 + 10).ToString();
                        if (i == shift - 1)
                            name = (i * 10 + 1).ToString() + "-" + items[items.Count - 1].sid;
                        AddListItem(
                            name,
                            i * 10 + 1, i * 10 + 10,
                            listCount++);
                    }
                }

                // Reparented from last to first, so the highest-id tab becomes the first child
                // under the grid.
                for (int i = itemlists_ctrl.Count - 1; i >= 0; --i)
                {
                    itemlists_ctrl[i].transform.parent = gridItemList.transform;
                    itemlists_ctrl[i].transform.localScale = Vector3.one;
                }
            }
            if (itemlists_ctrl.Count > 0)
                itemlists_ctrl[itemlists_ctrl.Count - 1].OnClick();
            gridItemList.Reposition();

            if (curServer != null)
            {
                cur_item_ctrl.gameObject.SetActive(true);
                cur_item_ctrl.Init(this, curServer);
            }
            else
            {
                cur_item_ctrl.gameObject.SetActive(false);
            }
        }
        catch (Exception e)
        {
            // Errors are only logged, so the list may be left partly built.
            Logger.Log(e.Message);
        }
    }

    void AddListItem(string name, int startid, int endid, int list_idx)
    {
        GameObject obj = Instantiate(itemlist_ctrl.gameObject) as GameObject;
        obj.name = "btn" + list_idx;
        LeanList<ServerItem> item = new LeanList<ServerItem>();
        for (int j = 0; j < items.Count; ++j)
        {
            // Both ends are inclusive.
            if (startid <= items[j].sid && items[j].sid <= endid)
                item.Add(items[j]);
        }
        ServerListItem_ctrl sctrl = obj.GetComponent<ServerListItem_ctrl>();
        sctrl.Init(this, name, item);
        itemlists_ctrl.Add(sctrl);
    }

    public void MakeServers(string serversName, ServerListItem_ctrl sli_ctrl, LeanList<ServerItem> server_items)
    {
        // Clicking the already-selected tab changes nothing.
        if (cur_list_ctrl == sli_ctrl)
            return;
            
        if (cur_list_ctrl != null)
            cur_list_ctrl.sprBG.spriteName = "ui_login_bar_2";

        sli_ctrl.sprBG.spriteName = "ui_login_bar_7";
        cur_list_ctrl = sli_ctrl;
        lblName.text = Global.formatText(1650u, serversName);
        int count;
        for (count = 0; count < server_items.Count; ++count)
        {
            // Read from the end, so the highest sid fills slot 0.
            ServerItem d = server_items[server_items.Count - 1 - count];
            items_ctrl[count].Init(this, d);
            items_ctrl[count].gameObject.SetActive(true);
        }
        for (; count < 10; ++count)
        {
            items_ctrl[count].gameObject.SetActive(false);
        }
    }

    public void ReturnServer()
    {
        Hide();
        server_ctrl.Visible();
    }

    public void ChangeServer(ServerItem d)
    {
        server_ctrl.ChangeServer(d);
        ReturnServer();
    }
}
