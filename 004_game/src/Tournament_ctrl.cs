using UnityEngine;
using System.Collections.Generic;
using game.net.data.StoC;

/// <summary>
/// Main tournament screen with five scrolling pages; setPage keeps exactly one page active, tracked
/// by curPage. Init caches the tournament record, fills the header, defence team, opponent cards
/// and report list, deactivates every page, reactivates curPage and then switches to the opponent
/// page. On each refresh, Update redraws the challenge counter, the weekly chest flag and the
/// challenge cooldown. RankList shows the player's own row and asks the server for ranking rows
/// when none exist or the last build is over 20 seconds old; makeRankItems rebuilds those rows.
/// </summary>
public class Tournament_ctrl : Base_ctrl
{
	/// <summary>
	/// The values are cast to int to index pageCtrls, so their order must match the array's order.
	/// </summary>
	public enum PAGE
	{
		PAGE_OPPONENT,
		PAGE_REPORT,
		PAGE_RANK,
		PAGE_HELP,
		PAGE_BONUS,

	}
	public ScrollPage_ctrl[] pageCtrls = new ScrollPage_ctrl[5];

	public TweenResetPlay trpOpponent;
	public GameObject objReportNone;

	public GameObject objNormalTitle;
	public GameObject objRankupTitle;
	public UILabel lblChallenge;

	public UILabel lblChallengeTime;
	public UILabel lblCoin;
	public UILabel lblCD;

	public TournamentChallengeView challenge_view;

	public TournamentOpponent_ctrl[] opponents_ctrl = new TournamentOpponent_ctrl[4];

	public LeanList<TournamentReport_ctrl> reports_ctrl = new LeanList<TournamentReport_ctrl>();

	public RoleMakePlane_ctrl[] my_roles = new RoleMakePlane_ctrl[5];

	public UILabel lblHelpTitle;
	public UILabel lblHelpContent;

	public LeanList<TournamentRank_ctrl> ranks_ctrl;

	public TournamentRank_ctrl rank_ctrl_me;

	public UISprite sprRank;
	public UILabel lblIndex;
	public UILabel lblPower;

	private TournamentUI ui;
	private Database.Tournament tournament;

	private PAGE curPage;

	public GameObject objChest;
	public UILabel lblWeeklyCount;
	public TournamentWeeklyBonus_ctrl[] weekly_bonus_ctrl = new TournamentWeeklyBonus_ctrl[4];

	/// <summary>
	/// The TimeUtil.Now value recorded when the rank rows were last built, used by checkRankItems.
	/// </summary>
	private uint ranks_time;

	public void Init(TournamentUI _ui)
	{
		// The UI is stored both here and in the base class field.
		baseui = ui = _ui;
		tournament = Global.character_.tournament;

		lblHelpTitle.text = Global.getText(401);
		lblHelpContent.text = Global.getText(402);

		UpdateChallenge();
		lblCoin.text = ("" + Global.character_.tournament_coin);

		makeTeam();

		InitPageOpponent();

		InitOpponents();

		// Old report rows are destroyed before the rebuild so that repeated Init calls do not
		// duplicate them.
		for (int i = 0; i < reports_ctrl.Count; i++)
		{
			GameObject.DestroyImmediate(reports_ctrl[i].gameObject);
		}

		reports_ctrl.Clear();

		foreach (Database.TournamentReport r in tournament.reports.Values)
		{
			AddReport(r);
		}

		pageCtrls[(int)PAGE.PAGE_REPORT].Reposition();

		// Deactivating every page and then activating only curPage gives setPage a consistent
		// starting state. On the first Init curPage is PAGE_OPPONENT, so the later Opponents()
		// call returns early.
		for (int i = 0; i < pageCtrls.Length; i++)
		{
			pageCtrls[i].Deactive();
		}

		pageCtrls[(int)curPage].Active();

		Opponents();
	}

	public void InitPageOpponent()
	{
		Database._tournament_rank rank = Global.GetTournamentRank(tournament.position);

		sprRank.spriteName = "zi_rank_" + rank.id;
		lblIndex.text = (Global.character_.tournament.position - rank.position_start + 1).ToString();

		// The rank-up title shows when the position is within the first advance_count slots of its
		// rank. For example, with position_start 11 and advance_count 3, positions 11 to 13
		// qualify.
		if (Global.character_.tournament.position - rank.position_start < rank.advance_count)
		{
			objNormalTitle.SetActive(false);
			objRankupTitle.SetActive(true);
		}
		else
		{
			objNormalTitle.SetActive(true);
			objRankupTitle.SetActive(false);
		}
	}



	public void AddReport(Database.TournamentReport d)
	{
		GameObject obj = ui.NGUIAddChild(pageCtrls[(int)PAGE.PAGE_REPORT].grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "tournament_report") as GameObject);
		// Each new row is moved to the top, so later-added reports appear above earlier ones.
		obj.transform.SetAsFirstSibling();

		TournamentReport_ctrl ctrl = obj.GetComponent<TournamentReport_ctrl>();
		ctrl.Init(d);
		reports_ctrl.Add(ctrl);
	}

	public bool HaveChest()
	{
		// The scan relies on the templates being keyed 1 to Count. It returns true at the first
		// unclaimed milestone whose challenge_count is met and stops at the first unclaimed one
		// that is not. For example, with bits 1 and 2 set, id 3 needing 30 and a count of 25, it
		// returns false.
		tournament.recover();

		Dictionary<uint, object> dic = Global.getTemplates("tournament_weekly_bonus");
		for (int i = 1; i <= dic.Count; i++)
		{
			if (((tournament.weekly_bonus) & (1u << i)) == 0)
			{
				Database._tournament_weekly_bonus bonus = dic[(uint)i] as Database._tournament_weekly_bonus;
				if (bonus.challenge_count <= tournament.weekly_challenge_count)
				{
					return true;
				}
				else
				{
					break;
				}
			}
		}

		return false;
	}

	public void RefreshOpponents()
	{
		ui.RefreshOpponents();
		Global.PlaySystemSound("tournament", "tournament_refresh");
	}

	private void setPage(PAGE page)
	{
		// Reselecting the current page returns early and does not toggle it off and on.
		if (page == curPage)
		{
			return;
		}

		pageCtrls[(int)curPage].Deactive();
		pageCtrls[(int)page].Active();

		curPage = page;
	}

	public void Opponents()
	{
		setPage(PAGE.PAGE_OPPONENT);
	}

	public void Reports()
	{
		setPage(PAGE.PAGE_REPORT);

		// The empty-list placeholder shows only when there are no report rows.
		objReportNone.SetActive(reports_ctrl.Count == 0);

		pageCtrls[(int)PAGE.PAGE_REPORT].Reposition();
	}



	public void makeRankItems()
	{
		// The first call creates the list, and later calls destroy the previous rows before
		// rebuilding them.
		if (ranks_ctrl == null)
		{
			ranks_ctrl = new LeanList<TournamentRank_ctrl>();
		}
		else
		{
			for (int i = 0; i < ranks_ctrl.Count; i++)
			{
				GameObject.DestroyImmediate(ranks_ctrl[i].gameObject);
			}

			ranks_ctrl.Clear();
		}

		for (int i = 0; i < tournament.rank_items.Count; i++)
		{
			GameObject obj = ui.NGUIAddChild(pageCtrls[(int)PAGE.PAGE_RANK].grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "tournament_rank") as GameObject);

			TournamentRank_ctrl ctrl = obj.GetComponent<TournamentRank_ctrl>();
			ctrl.Init(tournament.rank_items[i]);
			ranks_ctrl.Add(ctrl);
		}

		pageCtrls[(int)PAGE.PAGE_RANK].Reposition();

		ranks_time = TimeUtil.Now;
	}

	private void checkRankItems()
	{
		// A request is sent when no rows exist yet or the last build is more than 20 seconds old.
		// Otherwise the cached rows stay.
		if (ranks_ctrl == null || ranks_time + 20 < TimeUtil.Now)
		{
			ui.cs_tournament_ranklist_0x164();
		}
	}

	public void RankList()
	{
		setPage(PAGE.PAGE_RANK);

		// The player's own row is built locally. Its power comes from the defence team, which is
		// the team other players fight.
		TournamentRankItem item = new TournamentRankItem();

		item.id = Global.character_.id;
		item.index = tournament.position;
		item.name = Global.character_.name;
		item.level = (int)Global.character_.level;
		item.power = (uint)Global.character_.GetTeam((byte)Database.Character.tournament_defence_team).battle_score;

		rank_ctrl_me.Init(item);

		checkRankItems();
	}

	public void Helper()
	{
		setPage(PAGE.PAGE_HELP);

		pageCtrls[(int)PAGE.PAGE_HELP].RepositionContent(lblHelpContent);
	}

	public void Bonus()
	{
		setPage(PAGE.PAGE_BONUS);

		lblWeeklyCount.text = ("" + tournament.weekly_challenge_count);

		for (int i = 0; i < weekly_bonus_ctrl.Length; i++)
		{
			weekly_bonus_ctrl[i].Init();
		}

	}

	public void Team()
	{
	}

	public void Return()
	{
		ui.Return();
	}

	public void Shop()
	{
		UIManager.getUI<ShardShopUI>().MyLoading(ShardShopUI.ShopBuyType.kTournament, 0);
	}


	public void makeTeam()
	{
		lblPower.text = Global.character_.teams[Database.Character.tournament_defence_team].battle_score.ToString();

		Database.Team team = Global.character_.teams[Database.Character.tournament_defence_team];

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

	public void InitOpponents()
	{
		// The loop is bounded by both counts. When fewer opponents arrive than there are cards,
		// the extra cards keep their previous data.
		for (int i = 0; i < tournament.opponents.Count && i < opponents_ctrl.Length; i++)
		{
			opponents_ctrl[i].Init(ui, tournament.opponents[i]);
		}
	}

	private void UpdateChallenge()
	{
		if (lblChallenge != null)
		{
			// Ten is the displayed daily challenge cap.
			lblChallenge.text = tournament.challenge_count + "/10";
		}

		// This is the time remaining until the next day, shown as the challenge reset countdown.
		int time = (int)(TimeUtil.NextDay - TimeUtil.Now);
		lblChallengeTime.text = TimeUtil.getFormatTime(time);

		if (tournament.challenge_count >= 10)
		{
			lblChallenge.alignment = NGUIText.Alignment.Right;
		}
		else
		{
			lblChallenge.alignment = NGUIText.Alignment.Right;
		}
	}

	protected override void Update()
	{
		if (!CheckRefresh())
		{
			return;
		}

		if (tournament == null)
		{
			return;
		}

		UpdateChallenge();
		objChest.SetActive(HaveChest());

		// The cooldown label is visible only while next_challenge_time is still in the future, and
		// it shows the remaining time formatted into text 440.
		if (tournament.next_challenge_time > TimeUtil.Now)
		{
			lblCD.gameObject.SetActive(true);
			lblCD.text = Global.formatText(440, new object[] {TimeUtil.getFormatTime((int)(tournament.next_challenge_time - TimeUtil.Now)) });
		}
		else
		{
			lblCD.gameObject.SetActive(false);
		}
	}

}
