/*
 * Lists the guild's active practices as rows keyed by practice id and owns the shared detail
 * panel. Init closes the detail panel and runs InitInfo. InitInfo adds rows only for practices
 * whose seat is enabled, that are not finished and that have no row yet, so repeated calls never
 * duplicate a row. ReloadPractice and RemovePractice update or drop a single row by id.
 */
using UnityEngine;
using Database;
using System.Collections.Generic;

public class GuildPractice_ctrl : Base_ctrl {
    GuildUI ui;
    Guild guild;

    GuildPractice data;
    public ScrollPage_ctrl pagePractice;
    public GuildPracticeDetail_ctrl detail_ctrl;

    Dictionary<uint, GuildPracticeItem> items = new Dictionary<uint, GuildPracticeItem>();

    public void Init(GuildUI _ui, Guild _guild)
    {
        ui = _ui;
        guild = _guild;

        detail_ctrl.OnClose();
        InitInfo();

        Visible();
    }

    public void InitInfo()
    {
        foreach (GuildPractice practice in guild.practices.Values)
        {
            if (guild.seatEnable((byte)practice.seat) == false)
            {
                continue;
            }
            if (practice.finished)
            {
                continue;
            }
            if (items.ContainsKey(practice.id) == true)
            {
                continue;
            }

            GameObject go = ui.NGUIAddChild(pagePractice.grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "practice_bar") as GameObject);
            GuildPracticeItem item = go.GetComponent<GuildPracticeItem>();
            item.Init(practice, ui);
            items[practice.id] = item;
        }

        // Once any new rows exist, the UI loads practice data, the page is laid out again, and
        // each row refreshes its duration text.
        ui.LoadPractice();
        pagePractice.Reposition();
        foreach (GuildPracticeItem item in items.Values)
        {
            item.InitInfo();
        }
    }

    public void LoadIcons()
    {
        foreach (GuildPracticeItem item in items.Values)
        {
            item.LoadIcons();
        }
    }

    public void ReloadPractice(uint id)
    {
        if (items.ContainsKey(id) == true)
        {
            items[id].Init(items[id].data, ui);
        }
    }

    public void RemovePractice(uint id)
    {
        if (items.ContainsKey(id) == true)
        {
            // The row is destroyed immediately so that the reposition right after no longer counts
            // it.
            GameObject.DestroyImmediate(items[id].gameObject);
            items.Remove(id);
            pagePractice.Reposition();
        }
    }

    public void Help() {
        UIManager.getUI<HelpUI>().MyLoading(Global.getText(1630), Global.getText(1631));
    }
}
