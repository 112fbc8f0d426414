/*
 * Pre-battle panel that compares one chosen opponent with the player's tournament attack team.
 * Init stores the UI and the opponent, fills the opponent's rank and up to five defence cards,
 * then calls makeTeam and shows the panel. MakeIcons loads the portrait textures for both sides
 * and depends on the opponent set by Init. Challenge passes that stored opponent to TournamentUI.
 */
using UnityEngine;
using game.net.data.StoC;

public class TournamentChallengeView : MonoBehaviour
{
	public UISprite sprRank;
	public UILabel lblIndex;

	public UILabel lblOpponentPower;
	public UILabel lblOpponentName;
	public UILabel lblOpponentLevel;

	public UILabel lblPower;
	public UILabel lblName;
	public UILabel lblLevel;

	public RoleMakePlane_ctrl[] opponent_roles = new RoleMakePlane_ctrl[5];
	public RoleMakePlane_ctrl[] my_roles = new RoleMakePlane_ctrl[5];

	private TournamentUI ui;
	private Database.TournamentOpponent opponent;

	public void Init(TournamentUI _ui, Database.TournamentOpponent _opponent)
	{
		ui = _ui;
		opponent = _opponent;

		Database._tournament_rank rank = Global.GetTournamentRank(opponent.index);
		sprRank.spriteName = "zi_rank_" + rank.id;
		// The index is shown relative to the rank start. For example, index 12 in a rank starting
		// at 11 shows 2.
		lblIndex.text = (opponent.index - rank.position_start + 1).ToString();

		lblOpponentName.text = opponent.name;
		lblOpponentPower.text = opponent.power.ToString();
		lblOpponentLevel.text = opponent.level.ToString();

		lblName.text = Global.character_.name;
		lblLevel.text = Global.character_.level.ToString();

		for (int i = 0; i < 5; i++)
		{
			// There are always five slots, and any slot beyond the card count is hidden. Init does
			// not load the opponent's card textures; only MakeIcons sets them.
			if (opponent.defence_cards.Count > i)
			{
				opponent_roles[i].card = opponent.defence_cards[i];
				opponent_roles[i].SetShowComponent();
				opponent_roles[i].gameObject.SetActive(true);
			}
			else
			{
				opponent_roles[i].gameObject.SetActive(false);
			}

			// Every slot is tagged for the tournament context, including hidden slots.
			opponent_roles[i].m_vassalage = RoleMakePlane_ctrl.Vassalage.kInTournament;

		}

		makeTeam();
		gameObject.SetActive(true);
	}

	public void makeTeam()
	{
		// The power and the roles shown come from the attack team, not the defence team shown on
		// the main screen.
		lblPower.text = Global.character_.teams[Database.Character.tournament_attack_team].battle_score.ToString();

		Database.Team team = Global.character_.teams[Database.Character.tournament_attack_team];

		for (int i = 0; i < 5; i++)
		{
			if (team.roles.Count > i)
			{
				my_roles[i].card = team.roles[i];
				my_roles[i].SetShowComponent();
				my_roles[i].gameObject.SetActive(true);
				my_roles[i].m_roleMakeTex.mainTexture = ui.LoadTexture(my_roles[i].card.icon);
			}
			else
			{
				my_roles[i].gameObject.SetActive(false);
			}

			my_roles[i].m_vassalage = RoleMakePlane_ctrl.Vassalage.kInTournament;
		}
	}

	public void MakeIcons()
	{
		Database.Team team = Global.character_.teams[Database.Character.tournament_attack_team];

		for (int i = 0; i < 5; i++)
		{
			// Only the slots that hold a card get a texture, and hidden slots are left untouched.
			if (opponent.defence_cards.Count > i)
			{
				opponent_roles[i].m_roleMakeTex.mainTexture = ui.LoadTexture(opponent.defence_cards[i].icon);
			}

			if (team.roles.Count > i)
			{
				my_roles[i].m_roleMakeTex.mainTexture = ui.LoadTexture(team.roles[i].icon);
			}
		}
	}

	public void Formation()
	{

	}

	public void Challenge()
	{
		// The TournamentUI instance is looked up through UIManager here rather than through the
		// stored ui field.
		UIManager.getUI<TournamentUI>().Challenge(opponent);
	}


	public void Close()
	{
		gameObject.SetActive(false);
	}

}
