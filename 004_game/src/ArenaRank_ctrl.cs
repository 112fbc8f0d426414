/*
 * Fills one arena leaderboard row from an ArenaRankItem, using the badge sprite named for its
 * rank.
 */
using UnityEngine;

public class ArenaRank_ctrl : Base_ctrl {
	private Database.ArenaRankItem data;
	public UISprite sprRank;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblPower;
	public UILabel lblScore;
	public UILabel lblIndex;
	public UILabel lblIndexSpecial;

	
	public void Init(Database.ArenaRankItem d)
	{
		data = d;
		sprRank.spriteName = "Badge"+data.rank;
		lblName.text = data.name;
		lblLevel.text = data.level.ToString();
		lblPower.text = data.power.ToString();
		lblScore.text = data.score.ToString();
		lblIndex.text = (data.index+1).ToString();
		lblIndexSpecial.text = (data.index+1).ToString();
		// The zero-based index is shown one-based, and index 0 to 2 use the special label. So
		// index 0 shows 1 there, while index 3 shows 4 in the plain label.
		if (data.index < 3)
		{
			lblIndex.gameObject.SetActive(false);
			lblIndexSpecial.gameObject.SetActive(true);
		}
		else
		{
			lblIndex.gameObject.SetActive(true);
			lblIndexSpecial.gameObject.SetActive(false);
		}
	}
}
