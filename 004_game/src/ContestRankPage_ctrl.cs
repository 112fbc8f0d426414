/*
 * A scroll page that lists contest rankings. makeScores and makeCoins each replace their own
 * previous rows in the page grid with rows loaded from the asset bundle, and fill the player's own
 * row. Active and Deactive swap the page button sprite.
 */
using UnityEngine;

public class ContestRankPage_ctrl : ScrollPage_ctrl {
	public UISprite sprRankBtn;
	public LeanList<ContestScore_ctrl> scores_ctrl;
	public ContestScore_ctrl score_me;
	public LeanList<ContestCoin_ctrl> coins_ctrl;
	public ContestCoin_ctrl coin_me;


	public override void Active()
	{
		base.Active();
		sprRankBtn.spriteName = "ui_shengxingbar7";
	}
	public override void Deactive()
	{
		sprRankBtn.spriteName = "ui_shengxingbar6";
		base.Deactive();
	}

	/// <summary>
	/// The list is created on first use. Later calls destroy the earlier score rows before adding
	/// new ones and leave the coin rows alone.
	/// </summary>
	public void makeScores(ContestUI ui,cross.ContestScoreItems items)
	{
		if(scores_ctrl==null)
		{
			scores_ctrl = new LeanList<ContestScore_ctrl>();
		}
		else
		{
			for (int i = 0; i < scores_ctrl.Count; i++)
			{
				Object.DestroyImmediate(scores_ctrl[i].gameObject);
			}
			scores_ctrl.Clear();
		}
		for (int i = 0; i < items.items.Count; i++)
		{
			GameObject obj = ui.NGUIAddChild(grid.gameObject,BaseAsset.LoadAsset(ui.basebundle,"contest_score") as GameObject);
			ContestScore_ctrl ctrl = obj.GetComponent<ContestScore_ctrl>();
			ctrl.Init(items.items[i]);
			scores_ctrl.Add(ctrl);
		}
		// item_me fills the separate own-row control, which is then shown.
		score_me.Init(items.item_me);
		score_me.gameObject.SetActive(true);
	}
	/// <summary>
	/// Works like makeScores for coin rows; earlier score rows stay in the same grid.
	/// </summary>
	public void makeCoins(ContestUI ui,cross.ContestCoinItems items)
	{
		if(coins_ctrl==null)
		{
			coins_ctrl = new LeanList<ContestCoin_ctrl>();
		}
		else
		{
			for (int i = 0; i < coins_ctrl.Count; i++)
			{
				Object.DestroyImmediate(coins_ctrl[i].gameObject);
			}
			coins_ctrl.Clear();
		}
		for (int i = 0; i < items.items.Count; i++)
		{
			GameObject obj = ui.NGUIAddChild(grid.gameObject,BaseAsset.LoadAsset(ui.basebundle,"contest_coin") as GameObject);
			ContestCoin_ctrl ctrl = obj.GetComponent<ContestCoin_ctrl>();
			ctrl.Init(items.items[i]);
			coins_ctrl.Add(ctrl);
		}
		coin_me.Init(items.item_me);
		coin_me.gameObject.SetActive(true);
	}
}
