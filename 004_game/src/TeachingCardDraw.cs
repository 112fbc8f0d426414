/*
 * Runs tutorial 10, where step numbers in logic_funcs map to handlers that drive the
 * CardpackageShopImproveUI. Step 2 passes next to the UI as its teaching-visible callback instead
 * of advancing directly. Steps 3 and 4 act only once step 2 has stored the UI, and step 4 calls
 * FinishTeaching before its own next.
 */
using game.data;
using UnityEngine;

public class TeachingCardDraw : TeachingBase
{
	private CardpackageShopImproveUI ui;

	public TeachingCardDraw()
	{
		this.id = 10u;
		this.logic_funcs[2u] = new BaseAsset.VoidDelegateFunc(this.click_card_draw);
		this.logic_funcs[3u] = new BaseAsset.VoidDelegateFunc(this.click_cardpackage);
		this.logic_funcs[4u] = new BaseAsset.VoidDelegateFunc(this.start_card_draw);
	}

	public void click_card_draw()
	{
		this.ui = UIManager.getUI<CardpackageShopImproveUI>();
		this.ui.SetTeachingVisibleFunc(new BaseAsset.VoidDelegateFunc(this.next));
		this.ui.MyLoading();
	}

	public void click_cardpackage()
	{
		if (this.ui != null)
		{
			this.ui.m_teachingCardpackage.OnClick();
			this.next();
		}
	}

	public void start_card_draw()
	{
		if (this.ui != null)
		{
			this.ui.m_cardpackageCtrl.loopDrawcard();
			this.ctrl.FinishTeaching();
			this.next();
		}
	}
}
