/*
 * Runs tutorial 9 from the main screen through CheckPointImproveUI to the map. Its branches repeat
 * one event test: campaign category 4 exists, an open event boss with data is present, and the
 * "activity_quest" system check passes or fails. FinishTeaching is called in step 5, before the
 * map loads, and the steps after it keep advancing through next.
 */
using UnityEngine;

public class TeachingEnterMainUI : TeachingBase
{
	private CheckPointImproveUI m_ui;

	private float delay_next_time;

	public TeachingEnterMainUI()
	{
		this.id = 9u;
		this.logic_funcs[2u] = new BaseAsset.VoidDelegateFunc(this.enter_mian_ui);
		this.logic_funcs[3u] = new BaseAsset.VoidDelegateFunc(this.click_checkpoint);
		this.logic_funcs[4u] = new BaseAsset.VoidDelegateFunc(this.click_left_button);
		this.logic_funcs[5u] = new BaseAsset.VoidDelegateFunc(this.click_main_quest);
		this.logic_funcs[6u] = new BaseAsset.VoidDelegateFunc(this.move_role);
	}

	public void enter_mian_ui()
	{
		this.next();
	}

	public void click_checkpoint()
	{
		// The book type is 1 when the event test holds and the system check fails, 4 when both
		// hold, and 0 otherwise; it is passed to MyLoading as a BookType.
		uint type = 0u;
		if (Global.character_.GetCampaignCategory(4) != null && Global.event_boss != null && Global.event_boss.char_data != null && Global.event_boss.isOpen && !Global.character_.checkSystem("activity_quest"))
		{
			type = 1u;
		}
		else if (Global.character_.GetCampaignCategory(4) != null && Global.event_boss != null && Global.event_boss.char_data != null && Global.event_boss.isOpen && Global.character_.checkSystem("activity_quest"))
		{
			type = 4u;
		}
		this.m_ui = UIManager.getUI<CheckPointImproveUI>();
		this.m_ui.SetTeachingVisibleFunc(new BaseAsset.VoidDelegateFunc(this.click_checkpoint_next));
		this.m_ui.MyLoading((CheckPointImproveUI.BookType)type);
	}

	public void click_checkpoint_next()
	{
		// This re-evaluates the type 4 test from click_checkpoint. Only that case takes a single
		// next(); every other case calls next(true) twice.
		if (Global.character_.GetCampaignCategory(4) != null && Global.event_boss != null && Global.event_boss.char_data != null && Global.event_boss.isOpen && Global.character_.checkSystem("activity_quest"))
		{
			this.next();
		}
		else
		{
			this.next(true);
			this.next(true);
		}
	}

	public void click_left_button()
	{
		if (this.m_ui != null)
		{
			this.m_ui.m_checkPointCtrl.m_dictSelectBook[1].OnClickMyself();
			this.next();
		}
	}

	public void click_main_quest()
	{
		if (Global.character_.cur_campaign.isnew)
		{
			// A new campaign gets a 6-second delay before the tutorial continues once the map is
			// shown.
			this.delay_next_time = 6f;
		}
		MapUI mapUI = UIManager.getUI<MapUI>();
		mapUI.SetTeachingVisibleFunc(new BaseAsset.VoidDelegateFunc(this.click_main_quest_next));
		this.ctrl.FinishTeaching();
		mapUI.MyLoading(Global.character_.cur_campaign);
	}

	private void click_main_quest_next()
	{
		if (this.delay_next_time > 0f)
		{
			// A cover is held for the delay, and ctrl.DelayCall runs click_main_quest_next2
			// afterwards, which removes it and advances.
			BaseUI.EnableCover(this.delay_next_time);
			this.ctrl.DelayCall(new BaseAsset.VoidDelegateFunc(this.click_main_quest_next2), this.delay_next_time);
		}
		else
		{
			this.next();
		}
	}

	private void click_main_quest_next2()
	{
		BaseUI.DisableCover();
		this.next();
	}

	public void move_role()
	{
		MapUI.SetRoleLocation(30u, 3u);
		this.next();
	}
}
