/*
 * Daily ranking chest panel. A daily_bonus of zero means nothing is claimable, so the panel
 * previews today's chest from the current position. Otherwise daily_bonus is used as a template id
 * and shown with last_position, and Bonus sends claim type 3 with that id.
 */
using UnityEngine;
using game.net.data.StoC;

public class TournamentDailyBonus_ctrl : BaseItem
{
	public UILabel lblGold;
	public UILabel lblCoin;
	public UILabel lblTime;

	public GameObject objYesterday;
	public GameObject objToday;

	public UISprite sprRank;
	public UILabel lblIndex;

	public UISprite sprRank2;
	public UILabel lblIndex2;

	public void Init()
	{
		Database.Tournament tournament = Global.character_.tournament;

		// With a zero daily_bonus, the "today" view is shown, and the reward is looked up from the
		// current position rather than by template id.
		if (tournament.daily_bonus == 0)
		{
			objYesterday.SetActive(false);
			objToday.SetActive(true);

			Database._tournament_bonus bonus = Global.GetTournamentBonus(tournament.position);

			lblGold.text = "x" + bonus.chest_gold.ToString();
			lblCoin.text = "x" + bonus.chest_coin.ToString();

			Database._tournament_rank rank = Global.GetTournamentRank(tournament.position);

			sprRank2.spriteName = "zi_rank_" + rank.id;
			lblIndex2.text = (Global.character_.tournament.position - rank.position_start + 1).ToString();
		}
		else
		{
			objYesterday.SetActive(true);
			objToday.SetActive(false);

			Database._tournament_bonus bonus = Global.getTemplate("tournament_bonus", tournament.daily_bonus) as Database._tournament_bonus;

			lblGold.text = "x" + bonus.chest_gold.ToString();
			lblCoin.text = "x" + bonus.chest_coin.ToString();

			// Yesterday's rank is taken from last_position so that it matches the chest being
			// claimed.
			Database._tournament_rank rank = Global.GetTournamentRank(tournament.last_position);

			sprRank.spriteName = "zi_rank_" + rank.id;
			lblIndex.text = (Global.character_.tournament.last_position - rank.position_start + 1).ToString();
		}

	}

	void Update()
	{
		if (!CheckRefresh())
		{
			return;
		}

	}

	public void Bonus()
	{
		// A zero daily_bonus means there is nothing to claim, so no request is sent.
		if (Global.character_.tournament.daily_bonus != 0)
		{
			UIManager.getUI<TournamentUI>().cs_tournament_bonus_0x166(3u, Global.character_.tournament.daily_bonus);
		}
	}


}
