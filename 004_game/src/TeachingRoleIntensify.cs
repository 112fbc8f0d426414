/*
 * Runs tutorial 6, a leveling walkthrough that reuses the synthesis, card list and card steps from
 * tutorial 2 and then moves into IntensifyUI. Steps that open a UI advance through its
 * teaching-visible callback, and the rest act and then call next. Step 6 stores the IntensifyUI,
 * and every later step does nothing until it is set.
 */
using game.data;

public class TeachingRoleIntensify : TeachingBase
{
	private IntensifyUI ui;

	public TeachingRoleIntensify()
	{
		this.id = 6u;
		this.logic_funcs[2u] = new BaseAsset.VoidDelegateFunc(this.click_main_enchant);
		this.logic_funcs[3u] = new BaseAsset.VoidDelegateFunc(this.click_cardview);
		this.logic_funcs[4u] = new BaseAsset.VoidDelegateFunc(this.click_guanyu);
		this.logic_funcs[5u] = new BaseAsset.VoidDelegateFunc(this.click_enchant);
		this.logic_funcs[6u] = new BaseAsset.VoidDelegateFunc(this.click_intensify);
		this.logic_funcs[7u] = new BaseAsset.VoidDelegateFunc(this.select_dog_food);
		this.logic_funcs[9u] = new BaseAsset.VoidDelegateFunc(this.click_sure);
		this.logic_funcs[10u] = new BaseAsset.VoidDelegateFunc(this.click_two_sure);
		this.logic_funcs[11u] = new BaseAsset.VoidDelegateFunc(this.click_result_sure);
		this.logic_funcs[12u] = new BaseAsset.VoidDelegateFunc(this.click_return);
	}

	public void click_main_enchant()
	{
		SelectSynthesisTypeUI synthesisUI = UIManager.getUI<SelectSynthesisTypeUI>();
		synthesisUI.SetTeachingVisibleFunc(new BaseAsset.VoidDelegateFunc(this.next));
		synthesisUI.MyLoading();
	}

	public void click_cardview()
	{
		AllcardViewUI cardViewUI = UIManager.getUI<AllcardViewUI>();
		cardViewUI.SetTeachingVisibleFunc(new BaseAsset.VoidDelegateFunc(this.next));
		cardViewUI.MyLoading();
	}

	public void click_guanyu()
	{
		// Uses template 1425 to find the player's card and its selection panel before opening the
		// card view.
		Database.Card cardfromIdTemplate = Global.character_.getCardfromIdTemplate(1425);
		RoleSelectPlane_ctrl roleSelectPlane_ctrl = RoleSelectPool.Instance.check_isExist(cardfromIdTemplate.id);
		CardUI cardUI = UIManager.getUI<CardUI>();
		cardUI.SetTeachingVisibleFunc(new BaseAsset.VoidDelegateFunc(this.next));
		cardUI.MyLoading(cardfromIdTemplate, roleSelectPlane_ctrl, false);
	}

	public void click_enchant()
	{
		CardUI cardUI = UIManager.getUI<CardUI>();
		cardUI.m_cardCtrl.OpenEnchant();
		this.next();
	}

	public void click_intensify()
	{
		this.ui = UIManager.getUI<IntensifyUI>();
		// The callback is registered before CardUI.Intensify is called, so it is in place when the
		// IntensifyUI appears; the same UI instance is kept in ui for steps 7 to 12.
		this.ui.SetTeachingVisibleFunc(new BaseAsset.VoidDelegateFunc(this.next));
		CardUI cardUI = UIManager.getUI<CardUI>();
		cardUI.Intensify();
	}

	public void select_dog_food()
	{
		if (this.ui != null)
		{
			this.ui.m_intensifyCtrl.GotoSelectDogFood();
			this.next();
		}
	}

	public void click_exp()
	{
		Database.Card cardfromIdTemplate = Global.character_.getCardfromIdTemplate(2);
		RoleSelectPlane_ctrl roleSelectPlane_ctrl = RoleSelectPool.Instance.check_isExist(cardfromIdTemplate.id);
		roleSelectPlane_ctrl.OnClick();
		this.next();
	}

	public void click_sure()
	{
		if (this.ui != null)
		{
			this.ui.m_intensifyCtrl.SelectSure();
			this.next();
		}
	}

	public void click_two_sure()
	{
		if (this.ui != null)
		{
			this.ui.m_intensifyCtrl.IntensifySure();
			// Teaching is finished at this step, while steps 11 and 12 still close the result and
			// return to the main UI.
			this.ctrl.FinishTeaching();
			this.next();
		}
	}

	public void click_result_sure()
	{
		if (this.ui != null)
		{
			this.ui.m_intensifyCtrl.m_levelUpResult.IntensifyHide();
			this.next();
		}
	}

	public void click_return()
	{
		if (this.ui != null)
		{
			this.ui.m_intensifyCtrl.GotoMainUI();
			this.next();
		}
	}
}
