/*
 * Rebuilds a campaign screen: the background, one lazily created animation widget, and a grid
 * holding one item per campaign whose activity is currently running and open.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class LargeActivityCampaign_ctrl : Base_ctrl
{
    private LargeActivityCampaignUI ui;
    private Database.LargeActivity activity;

    public UITexture texBG;
    public UIGrid gridItems;

    public LargeActivityAnim_ctrl anim_ctrl;
    public Dictionary<UInt32, LargeActivityItem_ctrl> items_ctrl = new Dictionary<UInt32, LargeActivityItem_ctrl>();

    public void Init(LargeActivityCampaignUI _ui, Database.LargeActivity _activity)
    {
        baseui = ui = _ui;
        activity = ui.activity;
        texBG.mainTexture = ui.LoadTexture(activity.icon_bg);
        // The animation widget is instantiated once and reused on later Init calls.
        if (anim_ctrl == null)
        {
            GameObject go = ui.NGUIAddChild(gameObject, ui.LoadMainAsset(activity.obj_quest) as GameObject);
            anim_ctrl = go.GetComponent<LargeActivityAnim_ctrl>();
        }
        anim_ctrl.Init(true, ui.LoadTexture(activity.icon_big));

        // Destroying the earlier items first keeps repeated Init calls from stacking duplicates in
        // the grid.
        foreach (LargeActivityItem_ctrl ctrl in items_ctrl.Values)
        {
            DestroyImmediate(ctrl.gameObject);
        }
        items_ctrl.Clear();

        int idx = 0;
        for (int i = 0; i < activity.template.m_activity_large_campaigns.Count; i++)
        {
            Database._activity_large_campaign d = activity.template.m_activity_large_campaigns[i];

            Database.Activity a = Global.getActivity(d.idactivity_template);
            if (a == null)
                continue;
            // Start and end are both inclusive, so an activity ending exactly now is still listed.
            if (a.start_time > TimeUtil.Now || TimeUtil.Now > a.end_time)
                continue;
            if (!a.isopen)
                continue;

            // Each campaign becomes a type 2 item pointing at its activity template id, which
            // LargeActivityItem_ctrl uses for days, count and lock state.
            Database._activity_large_item d_item = new Database._activity_large_item();
            d_item.type = 2;
            d_item.icon = a.template.icon;
            d_item.param0 = d.idactivity_template;

            GameObject go_item = ui.NGUIAddChild(gridItems.gameObject, BaseAsset.LoadAsset(ui.basebundle, "largeactivity_item") as GameObject);
            LargeActivityItem_ctrl item_ctrl = go_item.GetComponent<LargeActivityItem_ctrl>();
            item_ctrl.Init(ui, activity, d_item, idx, true);
            items_ctrl[d.id] = item_ctrl;

            // idx counts only the listed items, so the stagger has no gaps: if the first campaign
            // is skipped, the next two get delays of 0 and 0.1 s.
            idx++;
        }

        gridItems.Reposition();

        Visible();
    }
}
