/*
 * One opponent card in the tournament list. Init fills the rank, name, level, power, rank-relative
 * index and icon from the opponent record. Challenge hands that same record to
 * TournamentUI.WantChallenge.
 */
using UnityEngine;
using game.net.data.StoC;

public class TournamentOpponent_ctrl : MonoBehaviour
{
	public Database.TournamentOpponent data;

	public UISprite sprRank;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblPower;
	public UILabel lblIndex;
	public UITexture texIcon;

	public GameObject objRed;
	public GameObject objPurple;

	private TournamentUI ui;

	public void Init(TournamentUI _ui, Database.TournamentOpponent d)
	{
		ui = _ui;
		data = d;

		Database._tournament_rank rank = Global.GetTournamentRank(data.index);
		sprRank.spriteName = "zi_rank_" + rank.id;
		lblName.text = data.name;
		lblLevel.text = data.level.ToString();
		lblPower.text = data.power.ToString();
		// For example, index 7 in a rank starting at 1 shows 7.
		lblIndex.text = (data.index - rank.position_start + 1).ToString();
		texIcon.mainTexture = ui.LoadTexture(data.tournament_card.icon);
	}

	public void Challenge()
	{
		UIManager.getUI<TournamentUI>().WantChallenge(data);
	}


}
