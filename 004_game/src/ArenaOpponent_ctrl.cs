/*
 * One challengeable opponent row, showing its stats and the score and coin change a win or loss
 * would bring; Challenge asks ArenaUI to fight it with report id 0.
 */
using UnityEngine;

public class ArenaOpponent_ctrl : Base_ctrl {
	public Database.ArenaOpponent data;
	public UISprite sprRank;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblPower;
	public UILabel lblScore;
	public UILabel lblWinScore;
	public UILabel lblWinCoin;
	public UILabel lblLoseScore;
	public UILabel lblLoseCoin;
	public GameObject objChallenge;
	public GameObject objWin;
	
	public void Init(Database.ArenaOpponent d)
	{
		data = d;
		sprRank.spriteName = "Badge"+data.rank;
		lblName.text = data.name;
		lblLevel.text = data.level.ToString();
		lblPower.text = data.power.ToString()+"("+data.card_count+")";
		lblScore.text = data.score.ToString();
		// Win gain is 20 plus a tenth of how far the opponent's score is above battle_score, at
		// least 5. For example, 1200 against 1000 gives 40, and 900 against 1000 gives 10.
		int score = 20 + (data.score-Global.character_.arena.battle_score)/10;
		if (score < 5)
			score = 5;
		lblWinScore.text = "+"+score.ToString();
		lblWinCoin.text = "+"+(Global.getTemplate("arena_rank", data.rank) as Database._arena_rank).win_coin;
		// Loss is 10 plus a twentieth of how far battle_score is above the opponent, at least 2.
		// For example, 1000 against 1200 gives 0, shown as 2.
		score = 10 + (Global.character_.arena.battle_score-data.score)/20;
		if (score < 2)
			score = 2;
		lblLoseScore.text = "-"+score.ToString();
		lblLoseCoin.text = "+5";
		if (d.killed)
		{
			objChallenge.SetActive(false);
			objWin.SetActive(true);
		}
	}
	
	public void Challenge()
	{
		UIManager.getUI<ArenaUI>().Challenge(data, 0);
	}
}
