/*
 * Builds the weapon activity page. Init picks the first activity in Global.activitys that has
 * pages, shows that activity's advertisement texture, and spawns one ActivityWeaponItem prefab
 * under the grid for each page, keyed by page id. GotoActivityQuest opens ActivityUI for the
 * chosen activity. The three static delegates return fixed values, so this entry never reports a
 * red dot, never reports playing and has no timer.
 */
using UnityEngine;

using Database;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;


using System.Collections.Generic;

public class ActivityWeapon_Ctrl : GameEventSub_ctrl
{
	public UIGrid m_grid;
    public UITexture m_texAdvertisement;
    public Activity m_activity;

    public Dictionary<uint, ActivityWeaponItem_Ctrl> m_dictActivityWeaponItem = new Dictionary<uint, ActivityWeaponItem_Ctrl>();
	
	public override void Init(GameEventUI _ui)
	{
		base.Init (_ui);

        // The loop stops at the first activity with a non-empty page list. If no activity has
        // pages, m_activity keeps its earlier value, which is null on the first call, and no items
        // are built.
        foreach(Activity activity in Global.activitys.Values)
        {
            if (activity.template.m_activity_pages.Count == 0)
                continue;

            m_texAdvertisement.mainTexture = ui.LoadTexture("icon/event/guanggao_" + activity.template.icon);
            m_activity = activity;
            break;
        }
        if (m_activity != null)
        {
            // Destroys the items from an earlier Init so repeated calls don't stack copies. Add
            // below throws on a page id that is already in the dictionary.
            ClearAllActivityWeaponItem();
            for (int i = 0; i < m_activity.template.m_activity_pages.Count; ++i)
            {
                GameObject go = ui.NGUIAddChild(m_grid.gameObject, BaseAsset.LoadAsset(basebundle, "ActivityWeaponItem") as GameObject);
                ActivityWeaponItem_Ctrl ctrl = go.GetComponent<ActivityWeaponItem_Ctrl>();
                if (ctrl != null)
                {
                    ctrl.Init(ui, m_activity.template.m_activity_pages[i]);
                    m_dictActivityWeaponItem.Add(m_activity.template.m_activity_pages[i].id, ctrl);
                }
            }
        }
        Visible();
        m_grid.Reposition();
	}

    public void ClearAllActivityWeaponItem()
    {
        foreach ( ActivityWeaponItem_Ctrl item in m_dictActivityWeaponItem.Values)
        {
            GameObject.DestroyImmediate(item.gameObject);
        }
        m_dictActivityWeaponItem.Clear();
    }

    public static object DelegateRedNumber(object arg)
    {
        return 0;
    }

    public static object DelegatePlaying(object arg)
    {
        return false;
    }

    public static object DelegateTime(object arg)
    {
        return 0;
    }

    public void GotoActivityQuest()
    {
        if (m_activity != null)
        {
            UIManager.getUI<ActivityUI>().MyLoading(m_activity, true);
        }
    }
}
