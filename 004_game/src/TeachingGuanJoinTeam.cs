/*
 * Runs tutorial 3 on the TeamImproveUI. Step 2 opens the UI and advances through its
 * teaching-visible callback, step 3 starts selecting for slot 0, step 4 clicks the panel of the
 * player's card from template 1674, and step 5 saves the team and finishes teaching. Steps 3 and 5
 * do nothing until step 2 has stored the UI.
 */
using game.data;
using UnityEngine;

public class TeachingGuanJoinTeam : TeachingBase
{
	private TeamImproveUI ui;

	public TeachingGuanJoinTeam()
	{
		this.id = 3u;
		this.logic_funcs[2u] = new BaseAsset.VoidDelegateFunc(this.click_team);
		this.logic_funcs[3u] = new BaseAsset.VoidDelegateFunc(this.click_mian_team);
		this.logic_funcs[4u] = new BaseAsset.VoidDelegateFunc(this.click_guanyu);
		this.logic_funcs[5u] = new BaseAsset.VoidDelegateFunc(this.click_save_team);
	}

	public void click_team()
	{
		this.ui = UIManager.getUI<TeamImproveUI>();
		this.ui.SetTeachingVisibleFunc(new BaseAsset.VoidDelegateFunc(this.next));
		this.ui.MyLoading(null);
	}

	public void click_mian_team()
	{
		if (this.ui != null)
		{
			this.ui.m_teamImproveCtrl.GotoSelectSoldier(0);
			this.next();
		}
	}

	public void click_guanyu()
	{
		// The template's card id is the key used to find its selection panel in RoleSelectPool.
		Database.Card cardfromIdTemplate = Global.character_.getCardfromIdTemplate(1674);
		RoleSelectPlane_ctrl roleSelectPlane_ctrl = RoleSelectPool.Instance.check_isExist(cardfromIdTemplate.id);
		roleSelectPlane_ctrl.OnClick();
		this.next();
	}

	public void click_save_team()
	{
		if (this.ui != null)
		{
			this.ui.m_teamImproveCtrl.SoldierTeamSure();
			this.ctrl.FinishTeaching();
			this.next();
		}
	}
}
