/*
 * Shows three consecutive career bonus tiers from the "tournament_bonus" templates and lets the
 * player claim the ones already reached. Init chooses the window of tiers from the claimed-bit
 * mask career_bonus_got and draws each slot as reached, claimed or not yet reached. It also stores
 * the three templates in bonuses, which Bonus reads later, so Init must run before Bonus. When any
 * reached tier is still unclaimed, the claim button shows; otherwise the player's current career
 * rank shows instead.
 */
using UnityEngine;
using System.Collections.Generic;
using game.net.data.StoC;

public class TournamentCareerBonus_ctrl : MonoBehaviour
{

	public GameObject objCareer;
	public GameObject objGet;

	public UISprite sprCareerRank;
	public UILabel lblCareerIndex;

	public UISprite[] sprRanks = new UISprite[3];
	public UISprite[] sprRanks2 = new UISprite[3];
	public UILabel[] lblIndexs = new UILabel[3];
	public UILabel[] lblIndexs2 = new UILabel[3];
	public UILabel[] lblGolds = new UILabel[3];
	public GameObject[] objLights = new GameObject[3];
	public GameObject[] objFinished = new GameObject[3];

	/// <summary>
	/// Templates for the three visible slots, in ascending id order, filled by Init and read by
	/// Bonus.
	/// </summary>
	public Database._tournament_bonus[] bonuses = new Database._tournament_bonus[3];

	public void Init()
	{
		Database.Tournament tournament = Global.character_.tournament;

		Dictionary<uint, object> dic = Global.getTemplates("tournament_bonus");

		// Scan starts at id 1 and walks up while that id's career bit is
		// already set; it stops at the first unclaimed id, or at the highest id.
		int max = 1;

		// The upper bound caps the scan at dic.Count - 1. For example, with bits 1 and 2 set and
		// bit 3 clear, the scan stops with max = 3.
		for (; max < dic.Count - 1; max++)
		{
			if ((tournament.career_bonus_got & ((ulong)(1L << max))) == 0)
			{
				break;
			}
		}
		// The window covers ids max-2 to max, so the floor of 3 keeps the lowest id at 1. For
		// example, a first unclaimed id of 2 still shows ids 1 to 3, while an id of 5 shows ids 3
		// to 5.
		if (max < 3)
		{
			max = 3;
		}

		bool canBonus = false;
		for (int i = 0; i < 3; i++)
		{
			Database._tournament_bonus bonus = Global.getTemplate("tournament_bonus", (uint)(max - 2 + i)) as Database._tournament_bonus;
			Database._tournament_rank rank = Global.GetTournamentRank(bonus.position_start);

			bonuses[i] = bonus;


			// Positions count down toward first place, so a tier is reached once career_position
			// is at or above the tier's position_end.
			if (tournament.career_position <= bonus.position_end)
			{
				sprRanks[i].gameObject.SetActive(true);
				sprRanks2[i].gameObject.SetActive(false);
				sprRanks[i].spriteName = "zi_rank_" + rank.id;
				lblIndexs[i].gameObject.SetActive(true);
				lblIndexs2[i].gameObject.SetActive(false);
				// Shows the position inside its rank. For example, a position_end of 50 in a rank
				// starting at 41 shows 10.
				lblIndexs[i].text = (bonus.position_end - rank.position_start + 1).ToString();
				lblGolds[i].text = ("x" + (bonus.career_gold));

				// A set bit at the tier's id means the tier is already claimed. A clear bit on a
				// reached tier lights the slot and enables the claim button.
				if ((tournament.career_bonus_got & ((ulong)(1L << (int)bonus.id))) != 0)
				{
					objLights[i].SetActive(false);
					objFinished[i].SetActive(true);
				}
				else
				{
					objLights[i].SetActive(true);
					objFinished[i].SetActive(false);
					canBonus = true;
				}
			}
			else
			{
				sprRanks[i].gameObject.SetActive(false);
				sprRanks2[i].gameObject.SetActive(true);
				sprRanks2[i].spriteName = "zi_rank_" + rank.id + "_2";
				lblIndexs[i].gameObject.SetActive(false);
				lblIndexs2[i].gameObject.SetActive(true);
				lblIndexs2[i].text = (bonus.position_end - rank.position_start + 1).ToString();
				lblGolds[i].text = ("x" + (bonus.career_gold));
				objLights[i].SetActive(false);
				objFinished[i].SetActive(false);
			}

		}



		// The career display and the claim button are mutually exclusive.
		objCareer.SetActive(!canBonus);
		objGet.SetActive(canBonus);

		if (!canBonus)
		{
			// The career position is shown relative to its rank start, the same way as the slots.
			Database._tournament_rank rank = Global.GetTournamentRank(tournament.career_position);
			sprCareerRank.spriteName = "zi_rank_" + rank.id;
			lblCareerIndex.text = (tournament.career_position - rank.position_start + 1).ToString();
		}

	}

	public void Bonus()
	{
		// Walks from the highest shown tier down and requests only one claim per tap, for the
		// highest reached one whose bit is still clear.
		for (int i = 2; i >= 0; i--)
		{
			if (Global.character_.tournament.career_position <= bonuses[i].position_end && (Global.character_.tournament.career_bonus_got & ((ulong)(1L << (int)bonuses[i].id))) == 0)
			{
				UIManager.getUI<TournamentUI>().cs_tournament_bonus_0x166(2u, bonuses[i].id);
				break;
			}
		}
	}


}
