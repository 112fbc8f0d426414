/*
 * One weekly milestone chest, selected by bonus_id set in the inspector. Init loads the template
 * and treats bit bonus_id of weekly_bonus as "claimed"; an unclaimed chest lights up once
 * weekly_challenge_count reaches the template's challenge_count. Bonus re-checks both conditions
 * using bonus.id and sends claim type 4.
 */
using UnityEngine;
using game.net.data.StoC;

public class TournamentWeeklyBonus_ctrl : MonoBehaviour
{
	public int bonus_id;
	public GameObject objDone;
	public GameObject objGet;
	public GameObject objLight;

	public Database._tournament_weekly_bonus bonus;
	public void Init()
	{
		Database.Tournament tournament = Global.character_.tournament;
		bonus = Global.getTemplate("tournament_weekly_bonus", (uint)bonus_id) as Database._tournament_weekly_bonus;

		// If no template exists for this id, Init returns before touching any of the objects.
		if (bonus == null)
		{
			return;
		}

		bool got = false;

		if (((tournament.weekly_bonus) & (1u << bonus_id)) != 0)
		{
			got = true;
		}


		// Both objects are reset first, so a chest that was claimed or fell short of the target
		// since the last Init stops glowing.
		objGet.SetActive(false);
		objLight.SetActive(false);

		if (got)
		{
			objDone.SetActive(true);
		}
		else
		{
			objDone.SetActive(false);
			if (tournament.weekly_challenge_count >= bonus.challenge_count)
			{
				objGet.SetActive(true);
				objLight.SetActive(true);
			}

		}

	}

	public void Bonus()
	{
		if (((Global.character_.tournament.weekly_bonus) & (1u << (int)bonus.id)) == 0
		    && Global.character_.tournament.weekly_challenge_count >= bonus.challenge_count)
		{
			UIManager.getUI<TournamentUI>().cs_tournament_bonus_0x166(4u, bonus.id);
		}
	}

}
