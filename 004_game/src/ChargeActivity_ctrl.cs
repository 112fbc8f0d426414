/*
 * Shows one charge activity and its reward rows. Init stores the activity, fills the title and
 * description, and sets the activity's sub_isshow key; Visible then runs InitData. The first
 * InitData spawns the row prefabs, and later calls only refresh their markers, until ClearItems
 * empties the dictionary. The static delegates take a uint activity id, read that activity from
 * Global.character_.charge_activitys, and report the number of claimable rows, the open state and
 * the end time.
 */
using UnityEngine;

using Database;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;


using System.Collections.Generic;

public class ChargeActivity_ctrl : GameEventSub_ctrl
{
	public ChargeActivity data;
	public ScrollPage_ctrl page_ctrl;
	public UILabel lblTitle;
	public UILabel lblContent;
	public GameObject objOne;
	public UIGrid gridTwo;
	public Dictionary<uint, ChargeActivityItem_ctrl> items_ctrl = new Dictionary<uint, ChargeActivityItem_ctrl>();
    public GameObject objCharge;
    public GameObject objFinished;

    public UILabel lblGold;
	
	public void Init(GameEventUI _ui, ChargeActivity _data)
	{
		base.Init(_ui);
		
		data = _data;
		if (lblTitle != null) lblTitle.text = data.activity.name;
		if (lblContent != null) lblContent.text = data.activity.desc;
		
		// Once this key exists, DelegateRedNumber stops adding its not-yet-opened count for this
		// activity.
		GameEvent_ctrl.sub_isshow["chargeactivity" + data.idcharge_activity] = true;

        Visible();
    }
	
	public void InitData()
	{
		if (items_ctrl.Count == 0) {
			// The layout depends on the row count: one row uses ChargeActivityItem1 in objOne, two
			// rows use ChargeActivityItem2 in gridTwo, and three or more use ChargeActivityItem2
			// in the scroll page grid.
			string prefabname = data.items.Count > 1 ? "ChargeActivityItem2" : "ChargeActivityItem1";
			GameObject grid = objOne;
			if (data.items.Count > 2) grid = page_ctrl.grid.gameObject;
			else if (data.items.Count == 2) grid = gridTwo.gameObject;
			foreach (ChargeActivityItem item in data.items.Values) {
				GameObject go = ui.NGUIAddChild(grid, BaseAsset.LoadAsset(basebundle, prefabname) as GameObject);
				ChargeActivityItem_ctrl ctrl = go.GetComponent<ChargeActivityItem_ctrl>();
				if (ctrl != null) {
					ctrl.Init(data, item, ui, this);
					items_ctrl[item.idcharge_activity_item] = ctrl;
				}
			}
		} else {
			foreach (ChargeActivityItem_ctrl ctrl in items_ctrl.Values) {
				ctrl.setBonus();
			}
		}

        // For type 3, the charge button shows if the last charge came before the start of today,
        // or if any row whose day has been reached is unclaimed. For example, data.day 3 with an
        // unclaimed row of day 2 keeps it on. Otherwise objFinished shows.
        if (data.template.type == 3)
        {
            bool charge = false;
            if (data.last_charge_time < TimeUtil.ThisDay)
            {
                //显示充值
                charge = true;
            }
            else
            {
                foreach (ChargeActivityItem item in data.items.Values)
                {
                    if (item.template.day <= data.day && !item.got)
                    {
                        charge = true;
                    }
                }
            }
            if (objCharge != null) objCharge.SetActive(charge);
            if (objFinished != null) objFinished.SetActive(!charge);
        }

        if (lblGold != null)
        {
            if (data.template.type == 1)
            {
                lblGold.gameObject.SetActive(true);
                lblGold.text = Global.formatText(1306, data.charge_gold);
            }
            else lblGold.gameObject.SetActive(false);
        }

        page_ctrl.Reposition();
        gridTwo.Reposition();
	}

    /// <summary>
    /// Emptying the dictionary makes the next InitData spawn the rows again.
    /// </summary>
    public void ClearItems()
    {
        foreach (ChargeActivityItem_ctrl item in items_ctrl.Values)
        {
            GameObject.DestroyImmediate(item.gameObject);
        }
        items_ctrl.Clear();
    }

	public override void Visible()
	{
		base.Visible();
		
		InitData();
	}
	
	public void GotoCharge()
	{
        UIManager.getUI<ChargeUI>().MyLoading();
	}
	
    public static object DelegateRedNumber(object arg)
    {
        // The cast and the dictionary lookup throw if arg is not a uint key present in
        // charge_activitys.
        uint activity_id = (uint)arg;
        ChargeActivity activity = Global.character_.charge_activitys[activity_id];

        int num = 0;
        if (activity.IsOpen())
        {
            foreach (ChargeActivityItem item in activity.items.Values)
            {
                if (item.finished && !item.got)
                    num++;
            }
        }

        // With nothing to claim, an activity whose page was never opened still counts as one.
        if (num == 0 && !GameEvent_ctrl.sub_isshow.ContainsKey("chargeactivity" + activity_id))
            num++;

        return num;
    }
	
	public static object DelegatePlaying(object arg)
	{
		uint activity_id = (uint)arg;
		ChargeActivity activity = Global.character_.charge_activitys[activity_id];
		
		return activity.IsOpen();
	}
	
	public static object DelegateTime(object arg)
	{
		uint activity_id = (uint)arg;
		ChargeActivity activity = Global.character_.charge_activitys[activity_id];
		
		if (activity.IsOpen())
			return (int)activity.end_time;
		return 0;
	}
}
