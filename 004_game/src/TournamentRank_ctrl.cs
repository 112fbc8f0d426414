/*
 * One ranking-list row. The index is shown relative to its rank's start; for example, index 25 in
 * a rank starting at 21 shows 5.
 */
using UnityEngine;
using game.net.data.StoC;

public class TournamentRank_ctrl : MonoBehaviour
{
	private TournamentRankItem data;
	public UISprite sprRank;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblPower;
	public UILabel lblIndex;

	public void Init(TournamentRankItem d)
	{
		data = d;
		Database._tournament_rank rank = Global.GetTournamentRank(data.index);
		sprRank.spriteName = "zi_rank_" + rank.id;
		lblName.text = data.name;
		lblLevel.text = data.level.ToString();
		lblPower.text = data.power.ToString();
		lblIndex.text = (data.index - rank.position_start + 1).ToString();
	}
}
