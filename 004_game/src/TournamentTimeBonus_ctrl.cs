/*
 * Shows tournament coins accrued over time and claims them. Each refresh calls recover() and shows
 * time_coin / 10000 using integer division, so 25000 shows x2. Bonus sends claim type 1 only when
 * time_coin exceeds 10000, and Init must run first.
 */
using UnityEngine;
using game.net.data.StoC;

public class TournamentTimeBonus_ctrl : BaseItem
{
	private Database.Tournament data;
	public UILabel lblCoin;

	public void Init()
	{
		data = Global.character_.tournament;
	}

	void Update()
	{
		if (!CheckRefresh()) return;

		if (data == null) return;

		data.recover();
		lblCoin.text = ("x" + (data.time_coin / 10000));
	}

	public void Bonus()
	{
		if (data.time_coin > 10000)
		{
			UIManager.getUI<TournamentUI>().cs_tournament_bonus_0x166(1u, 0u);
		}
	}

}
