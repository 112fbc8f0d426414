/*
 * Loads and shows the campaign page for a given large activity. MyLoading stores the activity,
 * Reloading queues its bundle, images and one event icon per campaign, and Show creates
 * LargeActivityCampaign_ctrl once. Visible shows the top bar's sub view and re-initialises the
 * controller on every show; Hide also hides the top bar.
 */
using UnityEngine;

public class LargeActivityCampaignUI : BaseUI {

	public LargeActivityCampaign_ctrl ctrl;
	public Database.LargeActivity activity;
	public Database._activity_large_item data;

	// Load
	public void MyLoading(Database.LargeActivity _activity)
	{
		this.activity = _activity;
		Reloading();
	}

	public override void Reloading()
	{
		
		AddAsset("ui/largeactivity");

		// activity must already be set by MyLoading here.
		AddAsset (activity.icon_bg);
		AddAsset (activity.icon_pic);

		AddAsset (activity.obj_quest);

		AddAsset(this.activity.icon_big);
		for(int i=0; i<activity.template.m_activity_large_campaigns.Count; i++)
		{
			Database._activity_large_campaign activity_campaign = activity.template.m_activity_large_campaigns[i];
			// Each campaign's icon is taken from its activity_template and loaded from
			// icon/event/.
			Database._activity_template _activityTemplate = Global.getTemplate("activity_template", activity_campaign.idactivity_template) as Database._activity_template;
			AddAsset("icon/event/" + _activityTemplate.icon, false);
		}

		VisibleLoadScreenAndLoading();
	}
	
	protected override void Show()
	{
		basebundle = BaseAsset.was.GetAsset("ui/largeactivity");
		
		if (ctrl == null)
		{
			GameObject _ctrl = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "largeactivity_campaign") as GameObject);
			basectrl = ctrl = _ctrl.GetComponent<LargeActivityCampaign_ctrl>();
		}
		
		Visible2();
	}

	public override void Visible()
	{
		base.Visible();
		UIManager.getTopCtrl().VisibleSub();
		ctrl.Init(this, this.activity);
	}
	
	public override void Hide()
	{
		base.Hide();
		UIManager.getTopCtrl().Hide();
	}
}
