/*
 * Revenge confirm panel for one opponent from a report. Init fills and shows it, Cancel hides it,
 * and Revenge challenges with the stored report id.
 */
using UnityEngine;

public class ArenaRevenge_ctrl : MonoBehaviour {
	public Database.ArenaOpponent data;
	public ulong idreport;
	public UISprite sprRank;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblPower;
	public UILabel lblScore;
	public UILabel lblWinScore;
	public UILabel lblWinCoin;
	public UILabel lblLoseScore;
	public UILabel lblLoseCoin;
	
	public void Init(Database.ArenaOpponent d, ulong _idreport)
	{
		data = d;
		idreport = _idreport;
		sprRank.spriteName = "Badge"+data.rank;
		lblName.text = data.name;
		lblLevel.text = data.level.ToString();
		lblPower.text = data.power.ToString();
		lblScore.text = data.score.ToString();
		// Uses the same rules as the opponent row, but against arena.score: win is 20 plus a tenth
		// of the gap (at least 5), and loss is 10 plus a twentieth of the reverse gap (at least
		// 2). For example, opponent 1100 against 1000 gives +30 and a loss of 5.
		int score = 20 + (data.score-Global.character_.arena.score)/10;
		if (score < 5)
			score = 5;
		lblWinScore.text = "+"+score.ToString();
		lblWinCoin.text = "+"+(Global.getTemplate("arena_rank", data.rank) as Database._arena_rank).win_coin;
		score = 10 + (Global.character_.arena.score-data.score)/20;
		if (score < 2)
			score = 2;
		lblLoseScore.text = "-"+score.ToString();
		lblLoseCoin.text = "+5";
		
		gameObject.SetActive(true);
	}
	
	public void Revenge()
	{
		UIManager.getUI<ArenaUI>().Challenge(data, idreport);
	}
	
	public void Cancel()
	{
		gameObject.SetActive(false);
	}
}
