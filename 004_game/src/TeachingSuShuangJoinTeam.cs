/*
 * Runs tutorial 4. Step slots 2 to 6 open the team screen, enter adviser selection, pick the card
 * with template 1583, save, and return, and all later steps reuse the TeamImproveUI kept by the
 * first.
 */
using UnityEngine;

public class TeachingSuShuangJoinTeam : TeachingBase

{

	TeamImproveUI ui;
	public TeachingSuShuangJoinTeam()
	{
		id = 4;
		logic_funcs[2] = click_team;
		logic_funcs[3] = click_mian_team;
		logic_funcs[4] = click_sushuang;
		logic_funcs[5] = click_save_team;
		logic_funcs[6] = click_return;
	}

	public void click_team()
	{
		ui = UIManager.getUI<TeamImproveUI>();
		ui.SetTeachingVisibleFunc(next);
		ui.MyLoading();
	}
	public void click_mian_team()
	{
		if (ui != null)
		{
			ui.m_teamImproveCtrl.GotoSelectAdviser(0, 0);
			next();
		}
	}
	public void click_sushuang()
	{
		Database.Card card = Global.character_.getCardfromIdTemplate(1583);
		RoleSelectPlane_ctrl ctrl = RoleSelectPool.Instance.check_isExist(card.id);
		ctrl.OnClick();
		next();
	}

	public void click_save_team()
	{
		if (ui != null)
		{
			ui.m_teamImproveCtrl.AdviserTeamSure();
			// FinishTeaching is called here, yet the return step still follows.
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
