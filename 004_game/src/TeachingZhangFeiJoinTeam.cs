/*
 * Runs tutorial 13. Slots 2 to 6 open the team screen, enter soldier selection with argument 0,
 * pick the card with template 1454, save the soldier team, and return, and later steps reuse the
 * TeamImproveUI stored by the first.
 */
using UnityEngine;

public class TeachingZhangFeiJoinTeam : TeachingBase

{

	TeamImproveUI ui;
	public TeachingZhangFeiJoinTeam() 
	{
		id = 13;
		logic_funcs[2] = click_team;
		logic_funcs[3] = click_select_team;
		logic_funcs[4] = click_zhangfei;
		logic_funcs[5] = click_save_team;
		logic_funcs[6] = click_return;
	}

	public void click_team()
	{
		ui = UIManager.getUI<TeamImproveUI>();
		ui.SetTeachingVisibleFunc(next);
		ui.MyLoading();
	}

	public void click_select_team()
	{
		if (ui != null)
		{
			ui.m_teamImproveCtrl.GotoSelectSoldier(0);
			next();
		}
	}
	public void click_zhangfei()
	{
		Database.Card card = Global.character_.getCardfromIdTemplate(1454);
		// This local ctrl hides the inherited ctrl that click_save_team uses.
		RoleSelectPlane_ctrl ctrl = RoleSelectPool.Instance.check_isExist(card.id);
		ctrl.OnClick();
		next();
	}

	public void click_save_team()
	{
		if (ui != null)
		{
			ui.m_teamImproveCtrl.SoldierTeamSure();
			ctrl.FinishTeaching();
			next();
		}
	}
	public void click_return()
	{
		if (ui != null)
		{
			ui.m_teamImproveCtrl.Return();
			next();
		}
	}
}
