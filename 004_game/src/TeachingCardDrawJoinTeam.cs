/*
 * Runs tutorial 14 on the TeamImproveUI. Step 2 opens the UI and advances through its
 * teaching-visible callback, and the later steps pick the first team, click a card, save and
 * return. Steps 3, 5 and 6 do nothing until step 2 has stored the UI, and teaching is finished at
 * the save step, before the return step.
 */
using game.data;

public class TeachingCardDrawJoinTeam : TeachingBase
{
	private TeamImproveUI ui;

	public TeachingCardDrawJoinTeam()
	{
		this.id = 14u;
		this.logic_funcs[2u] = new BaseAsset.VoidDelegateFunc(this.click_team);
		this.logic_funcs[3u] = new BaseAsset.VoidDelegateFunc(this.click_mian_team);
		this.logic_funcs[4u] = new BaseAsset.VoidDelegateFunc(this.click_carddraw_card);
		this.logic_funcs[5u] = new BaseAsset.VoidDelegateFunc(this.click_save_team);
		this.logic_funcs[6u] = new BaseAsset.VoidDelegateFunc(this.click_return);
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

	public void click_carddraw_card()
	{
		// Uses the card package UI's fristDrawCard id to find that card's selection panel and
		// clicks it. This step does not go through the stored team UI.
		CardpackageShopImproveUI cardpackageUI = UIManager.getUI<CardpackageShopImproveUI>();
		RoleSelectPlane_ctrl roleSelectPlane_ctrl = RoleSelectPool.Instance.check_isExist(cardpackageUI.fristDrawCard.id);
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

	public void click_return()
	{
		if (this.ui != null)
		{
			this.ui.m_teamImproveCtrl.Return();
			this.next();
		}
	}
}
