using UnityEngine;
using Database;

/// <summary>
/// Contest screen: the three opponents, the battle reports, the field environment and the four
/// rank pages (score and coin, this week and last week).
/// </summary>
public class Contest_ctrl : Base_ctrl
{
	public enum RANK_PAGE
	{
		RANK_PAGE_SCORE_CURRENT,
		RANK_PAGE_SCORE_LASTWEEK,
		RANK_PAGE_COIN_CURRENT,
		RANK_PAGE_COIN_LASTWEEK,
	}

	private ContestUI ui;
	private Contest contest;

	public ContestOpponent_ctrl[] opponents_ctrl = new ContestOpponent_ctrl[3];
	public ArenaEnvironment_ctrl environment_ctrl;
	public TweenResetPlay trpOpponent;
	public GameObject objRefresh;
	public UILabel lblScore;
	public UILabel lblIndex;

	public ScrollPage_ctrl reportPage;
	public LeanList<ContestReport_ctrl> reports_ctrl = new LeanList<ContestReport_ctrl>();
	public ContestRankPage_ctrl[] rankPages = new ContestRankPage_ctrl[4];

	public void Init(ContestUI _ui)
	{
		baseui = ui = _ui;
		contest = Global.character_.contest;

		environment_ctrl.Init(contest.environment);
		lblScore.text = contest.score.ToString();
		lblIndex.text = contest.index.ToString();
		objRefresh.SetActive(contest.last_refresh_time != 0);
		InitOpponents();

		for (int i = 0; i < reports_ctrl.Count; i++)
		{
			Object.DestroyImmediate(reports_ctrl[i].gameObject);
		}
		reports_ctrl.Clear();
		foreach (game.net.data.StoC.db_character_contest_report report in contest.reports.Values)
		{
			GameObject go = ui.NGUIAddChild(reportPage.grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "contest_report") as GameObject);
			ContestReport_ctrl c = go.GetComponent<ContestReport_ctrl>();
			c.Init(report);
			reports_ctrl.Add(c);
		}
		reportPage.Reposition();
	}

	public void InitOpponents()
	{
		for (int i = 0; i < opponents_ctrl.Length; i++)
		{
			if (i < contest.opponents.Count)
			{
				opponents_ctrl[i].gameObject.SetActive(true);
				opponents_ctrl[i].Init(ui, contest.opponents[i]);
			}
			else
			{
				opponents_ctrl[i].data = null;
				opponents_ctrl[i].gameObject.SetActive(false);
			}
		}
	}

	public void makeRankItems(RANK_PAGE rank_page)
	{
		ContestRankPage_ctrl page = rankPages[(int)rank_page];
		switch (rank_page)
		{
		case RANK_PAGE.RANK_PAGE_SCORE_CURRENT:
			page.makeScores(ui, contest.score_items);
			break;
		case RANK_PAGE.RANK_PAGE_SCORE_LASTWEEK:
			page.makeScores(ui, contest.score_items_last_week);
			break;
		case RANK_PAGE.RANK_PAGE_COIN_CURRENT:
			page.makeCoins(ui, contest.coin_items);
			break;
		case RANK_PAGE.RANK_PAGE_COIN_LASTWEEK:
			page.makeCoins(ui, contest.coin_items_last_week);
			break;
		}
		page.Reposition();
	}

	/// <summary>
	/// Rank buttons: commands 10 to 13 ask for the score and coin rankings of this and last week.
	/// </summary>
	public void RankScoreCurrent()
	{
		ui.cs_contest_scorelist_0x184(10);
	}

	public void RankScoreLastWeek()
	{
		ui.cs_contest_scorelist_0x184(11);
	}

	public void RankCoinCurrent()
	{
		ui.cs_contest_scorelist_0x184(12);
	}

	public void RankCoinLastWeek()
	{
		ui.cs_contest_scorelist_0x184(13);
	}

	public void RefreshOpponents()
	{
		ui.RefreshOpponents();
	}

	public void Team()
	{
		ui.DefenceTeamUI();
	}

	public void ShowReportView(game.net.data.StoC.db_character_contest_report report)
	{
		UIManager.getUI<RootUI>().BattleView(report.idcross, report.idreport, false, null);
	}

	/// <summary>
	/// As the arena's and the duel's screens: once the daily change time has passed, the contest's
	/// field is asked for again.
	/// </summary>
	protected override void Update()
	{
		if (!CheckRefresh() || contest == null)
			return;
		if (contest.next_daily_time < TimeUtil.Now)
			ui.cs_contest_refresh_0x185();
	}
}
