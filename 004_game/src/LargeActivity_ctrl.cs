/*
 * Builds the main large activity screen: the background and picture, then a grid item for every
 * template entry that passes its type's check, with earlier items destroyed first. Type 2 entries
 * need a running, open activity, and type 3 entries need the current event boss to be open and
 * match param0; other types are always listed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class LargeActivity_ctrl : Base_ctrl
{
    private LargeActivityUI ui;
    private Database.LargeActivity activity;

    public UITexture texBG;
    public UITexture texIcon;
    public UIGrid gridItems;

    public Dictionary<UInt32, LargeActivityItem_ctrl> items_ctrl = new Dictionary<UInt32, LargeActivityItem_ctrl>();

    public void Init(LargeActivityUI _ui)
    {
        baseui = ui = _ui;
        activity = ui.activity;
        texBG.mainTexture = ui.LoadTexture(activity.icon_bg);
        texIcon.mainTexture = ui.LoadTexture(activity.icon_pic);

        foreach (LargeActivityItem_ctrl ctrl in items_ctrl.Values)
        {
            DestroyImmediate(ctrl.gameObject);
        }
        items_ctrl.Clear();

        int idx = 0;
        for (int i = 0; i < activity.template.m_activity_large_items.Count; i++)
        {
            Database._activity_large_item d = activity.template.m_activity_large_items[i];
            if (d.type == 2)
            {
                Database.Activity a = Global.getActivity(d.param0);
                if (a == null)
                    continue;
                if (a.start_time > TimeUtil.Now || TimeUtil.Now > a.end_time)
                    continue;
                if (!a.isopen)
                    continue;

            }
            else if (d.type == 3)
            {
                // Any one of these skips the entry: no boss, no character data, a closed boss, or
                // a boss id different from param0.
                if (Global.event_boss == null || Global.event_boss.char_data == null || !Global.event_boss.isOpen || Global.event_boss.id != d.param0)
                    continue;
            }

            GameObject go_item = ui.NGUIAddChild(gridItems.gameObject, BaseAsset.LoadAsset(ui.basebundle, "largeactivity_item") as GameObject);
            LargeActivityItem_ctrl item_ctrl = go_item.GetComponent<LargeActivityItem_ctrl>();
            // false marks these items as not story, which shows the objZi marker for type 2
            // entries.
            item_ctrl.Init(ui, activity, d, idx, false);
            items_ctrl[d.id] = item_ctrl;

            idx++;
        }

        gridItems.Reposition();
    }
}
