using UnityEngine;
using Database;

/// <summary>
/// Seven-day targets: the days' tabs, the current day's sub-targets with their rewards, and the
/// reward for finishing every target. Claims go through SevenTargetUI (type 1 a day's target, type 2
/// one sub-target) and the view is redrawn when the claim succeeds.
/// </summary>
public class SevenTarget_ctrl : Base_ctrl
{
	public TreasureItem_ctrl bonus_ctrl;
	public TreasureItem_ctrl day_bonus_ctrl;
	public TreasureItem_ctrl[] item_ctrls = new TreasureItem_ctrl[6];
	public GameObject[] objItemGet = new GameObject[6];
	public GameObject objDayGet;

	private SevenTargetUI ui;
	private uint m_curDay = 1;

	public void Init(SevenTargetUI _ui, Treasure bonus)
	{
		baseui = ui = _ui;
		bonus_ctrl.Init(ui, bonus);
	}

	public void InitData()
	{
		if (!Global.character_.seven_targets.ContainsKey(m_curDay))
			return;
		SevenTarget target = Global.character_.seven_targets[m_curDay];
		day_bonus_ctrl.Init(ui, target.bonus);
		day_bonus_ctrl.m_objGot.SetActive(target.got);
		objDayGet.SetActive(target.finished && !target.got);
		int i = 0;
		foreach (SevenTargetItem item in target.items.Values)
		{
			if (i >= item_ctrls.Length)
				break;
			item_ctrls[i].gameObject.SetActive(true);
			item_ctrls[i].Init(ui, item.bonus);
			item_ctrls[i].m_objGot.SetActive(item.got);
			objItemGet[i].SetActive(item.finished && !item.got);
			i++;
		}
		for (; i < item_ctrls.Length; i++)
		{
			item_ctrls[i].gameObject.SetActive(false);
			objItemGet[i].SetActive(false);
		}
	}

	public void SelectDay(int day)
	{
		m_curDay = (uint)day;
		InitData();
	}

	public void GetDayBonus()
	{
		SevenTargetUI.cs_seventarget_bonus_0x198(1, m_curDay, InitData);
	}

	public void GetItemBonus(int index)
	{
		int i = 0;
		foreach (SevenTargetItem item in Global.character_.seven_targets[m_curDay].items.Values)
		{
			if (i++ == index)
			{
				SevenTargetUI.cs_seventarget_bonus_0x198(2, item.idseven_target_item, InitData);
				return;
			}
		}
	}
}
