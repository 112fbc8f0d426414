/*
 * One arena battle report row showing the opponent, the result sprite and the score and coin
 * change; Revenge passes the report to ArenaUI.WantRevenge.
 */
using UnityEngine;

public class ArenaReport_ctrl : MonoBehaviour {
	public Database.ArenaReport data;
	public GameObject objNew;
	public UISprite sprBG;
	public UISprite sprResult;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblPower;
	public UILabel lblScore;
	public UILabel lblBattleScore;
	public UILabel lblBattleCoin;
	public UIButton btnRevenge;
	public GameObject objRevengeOK;
	public GameObject objWin;
	public GameObject objRevenge;
	
	public void Init(Database.ArenaReport d)
	{
		data = d;
		sprResult.spriteName = data.iswin? "ui_jjc9" : "ui_jjc10";
		lblName.text = d.name;
		lblLevel.text = d.level.ToString();
		lblPower.text = d.power.ToString();
		lblScore.text = d.score.ToString();
		// Non-negative changes get a plus sign, so 0 shows +0, while -12 already carries its
		// minus.
		lblBattleScore.text = (d.battle_score >= 0 ? "+" : string.Empty) + d.battle_score.ToString();
		lblBattleCoin.text = "+"+d.battle_coin.ToString();
		
		// The revenge button is hidden when the report is already revenged, was won, or was itself
		// a revenge battle, and each case shows its marker. The revenge battle marker is shown
		// only when it is assigned.
		if(d.isrevenge)
		{
			btnRevenge.gameObject.SetActive(false);
			objRevengeOK.SetActive(true);
		}
		if (d.iswin)
		{
			btnRevenge.gameObject.SetActive(false);
			objWin.SetActive(true);
		}
		else if (d.revenge_battle)
		{
			btnRevenge.gameObject.SetActive(false);
			if (objRevenge != null)
			{
				objRevenge.SetActive(true);
			}
		}
		
		objNew.SetActive(d.isnew);		
		
	}
	
	public void Revenge()
	{
		UIManager.getUI<ArenaUI>().WantRevenge(data);
	}
	
	/// <summary>
	/// Redraws the new marker from data.isnew after that flag changes.
	/// </summary>
	public void ResetNew()
	{
		objNew.SetActive(data.isnew);
	}
}
