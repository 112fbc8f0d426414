/*
 * One tower point-reward row. Init shows the condition using the template's point value and hands
 * the reward to TreasureItem_ctrl. InitData sets the status sprite to claimed, reachable when the
 * tower point meets the template point, or not yet reached, and it can be called again alone to
 * refresh that status.
 */
using UnityEngine;
using game.net.data.StoC;

public class TowerBonusItem : BaseItem
{
	private Database.TowerBonus data;

	public TreasureItem_ctrl bonus_ctrl;

	public UILabel lblCondition;

	public UISprite sprStatus;

	public void Init(BaseUI ui, Database.TowerBonus _data)
	{
		data = _data;
		lblCondition.text = Global.formatText(1462, data.template.point);
		bonus_ctrl.Init(ui, data.bonus);

		InitData();
	}

	public void InitData()
	{
		if (data.got)
		{
			sprStatus.spriteName = "ui_leader8";
		}
		else if (data.template.point <= Global.character_.tower_battle.point)
		{
			sprStatus.spriteName = "ui_leader4";
		}
		else
		{
			sprStatus.spriteName = "ui_leader3";
		}
	}

	public void Bonus()
	{
	}


}
