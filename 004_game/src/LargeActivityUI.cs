/*
 * Finds the large activity running now and shows its page. Reloading picks the activity, queues
 * its assets and starts loading, Show builds LargeActivity_ctrl once, and Visible and Hide toggle
 * the top bar along with it.
 */
using UnityEngine;
using System.Collections.Generic;

public class LargeActivityUI : BaseUI {

	public LargeActivity_ctrl ctrl;
	public Database.LargeActivity activity;

	// Load
	public void MyLoading()
	{
		Reloading();
	}

	public override void Reloading()
	{
		// Cleared first, so an earlier activity isn't reused when none is current.
		activity = null;

		Dictionary<uint , object> dict = Global.getTemplates("activity_large");  
		foreach (object item in dict.Values)
		{
			Database._activity_large temp = item as Database._activity_large;
			// Template times are shifted by server_time_zone and both ends count; for example
			// start 1000, end 2000 and offset 3600 give the window 4600 to 5600. The first match
			// in dictionary order wins.
			if((long)temp.start_time + TimeUtil.server_time_zone <= (long)TimeUtil.Now && (long)TimeUtil.Now <= (long)temp.end_time + TimeUtil.server_time_zone)
			{
				activity = new Database.LargeActivity(temp);
				break;
			}
		}

		// With no current activity nothing is queued or loaded, so the page doesn't open.
		if(activity == null)
			return;

		AddAsset("ui/largeactivity");
		
		AddAsset(this.activity.icon_bg);
		AddAsset(this.activity.icon_pic);
		AddAsset(this.activity.icon_big);

		AddAsset(this.activity.obj_quest);

		for(int i=0; i<activity.template.m_activity_large_items.Count; i++)
		{
			Database._activity_large_item activity_plot = activity.template.m_activity_large_items[i];
			AddAsset("icon/event/" + activity_plot.icon, false);
		}

		VisibleLoadScreenAndLoading();
	}
	
	protected override void Show()
	{
		basebundle = BaseAsset.was.GetAsset("ui/largeactivity");
		
		if (ctrl == null)
		{
			GameObject _ctrl = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "largeactivity") as GameObject);
			basectrl = ctrl = _ctrl.GetComponent<LargeActivity_ctrl>();
		}
		
		Visible2();
	}

	public override void Visible()
	{
		base.Visible();
		UIManager.getTopCtrl().VisibleSub();
		ctrl.Init(this);
	}
	
	public override void Hide()
	{
		base.Hide();
		UIManager.getTopCtrl().Hide();
	}
}
