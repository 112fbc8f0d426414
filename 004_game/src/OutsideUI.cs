/*
 * Shows the outside chapter list: top-level, unlocked activities of type 11, each drawn as a
 * chapter entry in sort_id order. Show builds the panel once from the "ui/questui" bundle, then
 * AddOutside filters the activities and queues their icons. AssetAllLoaded builds the entries once
 * those icons are in.
 */
using UnityEngine;
using System.Collections.Generic;

public class OutsideUI : BaseUI
{
	public Outside_Ctrl m_outsideCtrl;
	/// <summary>
	/// Ascending by template sort_id, so an activity with sort_id 3 comes before one with 7.
	/// </summary>
	static System.Comparison<Database.Activity> hz = delegate(Database.Activity d1, Database.Activity d2)
	{
		return	d1.template.sort_id.CompareTo(d2.template.sort_id);
	};
	List<Database.Activity> listActivitys =  new List<Database.Activity>();

	public	void MyLoading()
	{
		Reloading();
	}
	
	public override void Reloading()
	{
		AddAsset("ui/questui");
		VisibleLoadScreenAndLoading();
	}
	
	protected override void Show()
	{
		basebundle = BaseAsset.was.GetAsset("ui/questui");
		if(basectrl == null)
		{
			GameObject o = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle,"selectOutside") as GameObject);
			basectrl = m_outsideCtrl = o.GetComponent<Outside_Ctrl>();
			basectrl.Visible();
		}
		m_outsideCtrl.Init(this);
		Visible2();
		AddOutside();
	}
	
	public override void Visible()
	{
		base.Visible();
		UIManager.getTopCtrl().VisibleSub();
		// While this panel is visible, the top bar's return goes to its control; Hide clears it
		// again.
		MainTop_Ctrl.return_func = m_outsideCtrl.Return;
		UIManager.VisibleBackground();
	}
	
	public override void Hide()
	{
		base.Hide();
		UIManager.HideBackground();
		UIManager.getTopCtrl().Hide();
		
		MainTop_Ctrl.return_func = null;
	}
	//添加10001号入口
	public void AddOutside()
	{
		// Cleared first so repeated calls don't pile up activities from earlier runs.
		listActivitys.Clear();
		foreach(Database.Activity d in Global.activitys.Values){
			//一级活动
			if(d.template.idactivity_large != 0)
				continue;
			if(!d.template.unlocked)
				continue;
			//这里为了程序使方便，只显示10001带来的活动
			if(d.template.type == 11)
			{
				listActivitys.Add(d);
				AddAssetSub(d.m_icon, false);
			}
		}
		listActivitys.Sort(hz);
		StartLoadingSub();
	}
	
	protected override void AssetAllLoaded ()
	{
		// Entries from an earlier load are destroyed before new ones are built, so the grid ends
		// up with one entry per listed activity.
		for(int i=0;i<m_outsideCtrl.m_chapterCtrls.Count;i++)
			GameObject.Destroy(m_outsideCtrl.m_chapterCtrls[i].gameObject);
		m_outsideCtrl.m_chapterCtrls.Clear();
		//循环创建chapter
		for(int i=0;i<listActivitys.Count;i++)
		{
			Database.Activity d = listActivitys[i];
			GameObject o = NGUIAddChild(m_outsideCtrl.m_grid.gameObject,BaseAsset.LoadAsset(basebundle,"ActivitiesImproveQuest") as GameObject);
			chapter_Ctrl c = o.GetComponent<chapter_Ctrl>();
			c.Init(this,d,CheckPointImproveUI.BookType.kOutside);
			m_outsideCtrl.m_chapterCtrls.Add(c);
		}
		// Reposition lays out the newly added children in the grid.
		m_outsideCtrl.m_grid.Reposition();
	}

	public override void Return()
	{
		UIManager.getUI<CheckPointImproveUI>().MyLoading();
	}

	public void EnterOutside(uint id)
	{
		Database.Activity ac = null;

		// An unknown id passes null to ActivityUI.
		if(Global.activitys.ContainsKey(id)){
			ac = Global.activitys[id];
		}
		UIManager.getUI<ActivityUI>().MyLoadingForOutSide(ac,true);
	}
}
