/*
 * One battle report row showing the opponent's details, the elapsed time, a win or loss marker
 * and, when the player's rank moved, a rank-change badge. Replay requests the battle view for the
 * stored report's idreport.
 */
using UnityEngine;
using game.net.data.StoC;

public class TournamentReport_ctrl : MonoBehaviour
{
	public Database.TournamentReport data;

	public GameObject objNew;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblPower;
	public UILabel lblTime;
	public GameObject objWin;
	public GameObject objLose;
	public GameObject objChangeRank;
	public UISprite sprChangeRank;
	public UILabel lblChangeIndex;
	public UISprite sprArrow;

	public void Init(Database.TournamentReport d)
	{
		data = d;

		Database._tournament_rank prank = Global.GetTournamentRank(d.position);

		lblName.text = d.name;
		lblLevel.text = d.level.ToString();
		lblPower.text = d.battle_score.ToString();

		// Elapsed time is the difference between the current time and the report time, passed to
		// getTimeBefore.
		lblTime.text = TimeUtil.getTimeBefore((int)(TimeUtil.Now - d.time));

		if (d.iswin)
		{
			objWin.SetActive(true);
			objLose.SetActive(false);
		}
		else
		{
			objWin.SetActive(false);
			objLose.SetActive(true);
		}

		Database._tournament_rank pnew = Global.GetTournamentRank(d.position);

		// The rank changes only when the player attacked and won, or defended and lost. The badge
		// shows d.position relative to its rank, with the first arrow sprite for a win and the
		// second for a loss.
		if ((d.isattack && d.iswin) || (!d.isattack && !d.iswin))
		{
			objChangeRank.SetActive(true);

			sprChangeRank.spriteName = "zi_rank_" + pnew.id;
			lblChangeIndex.text = (d.position - pnew.position_start + 1).ToString();
			if (d.iswin)
			{
				sprArrow.spriteName = "ui_jiantou1";
			}
			else
			{
				sprArrow.spriteName = "ui_jiantou2";
			}
		}
		else
		{
			objChangeRank.SetActive(false);
		}

	}


	public void Replay()
	{
		// Replay does nothing until Init has stored a report.
		if (data != null)
		{
			BattleUI.cs_battle_view_0x21(data.idreport);
		}
	}
}
