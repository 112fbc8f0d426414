/*
 * Runs tutorial 2 across the synthesis, card list, card and rank-up UIs. Each step that opens a UI
 * passes next as that UI's teaching-visible callback, and the others act and then call next
 * directly. Every UI is fetched again from UIManager at each step instead of being stored.
 */
using game.data;

public class TeachingIntensify : TeachingBase
{
	public TeachingIntensify()
	{
		this.id = 2u;
		this.logic_funcs[2u] = new BaseAsset.VoidDelegateFunc(this.click_main_enchant);
		this.logic_funcs[3u] = new BaseAsset.VoidDelegateFunc(this.click_cardview);
		this.logic_funcs[4u] = new BaseAsset.VoidDelegateFunc(this.click_liubei);
		this.logic_funcs[5u] = new BaseAsset.VoidDelegateFunc(this.click_enchant);
		this.logic_funcs[6u] = new BaseAsset.VoidDelegateFunc(this.click_rankup);
		this.logic_funcs[7u] = new BaseAsset.VoidDelegateFunc(this.confirm_rankup);
		this.logic_funcs[8u] = new BaseAsset.VoidDelegateFunc(this.confirm_close);
		this.logic_funcs[9u] = new BaseAsset.VoidDelegateFunc(this.click_return);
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

	public void click_liubei()
	{
		// Opens the card view for the player's card from template 1425, together with its
		// selection panel, and advances once the card UI reports visible.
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

	public void click_rankup()
	{
		// The callback is registered on RankUpUI before CardUI.RankUp is called, so it is in place
		// when that UI appears.
		RankUpUI rankUpUI = UIManager.getUI<RankUpUI>();
		rankUpUI.SetTeachingVisibleFunc(new BaseAsset.VoidDelegateFunc(this.next));
		CardUI cardUI = UIManager.getUI<CardUI>();
		cardUI.RankUp();
	}

	public void confirm_rankup()
	{
		RankUpUI rankUpUI = UIManager.getUI<RankUpUI>();
		rankUpUI.m_rankUpCtrl.RankUp();
		// Teaching is finished at this step, while steps 8 and 9 still close the success animation
		// and go back to the main UI.
		this.ctrl.FinishTeaching();
		this.next();
	}

	public void confirm_close()
	{
		RankUpUI rankUpUI = UIManager.getUI<RankUpUI>();
		rankUpUI.m_rankUpCtrl.SuccessAnimSure();
		this.next();
	}

	public void click_return()
	{
		RankUpUI rankUpUI = UIManager.getUI<RankUpUI>();
		rankUpUI.m_rankUpCtrl.GotoMainUI();
		this.next();
	}
}
