/*
 * Drives the arena screen, which has opponent, report, rank and help pages switched by setPage.
 * The rank page holds three sub-pages: current, last day and last week. Init reads
 * Global.character_.arena, rebuilds report and opponent rows from prefabs and fills the labels.
 * Update then recovers arena state, ticks the cooldown labels and asks ArenaUI for a refresh once
 * the daily time has passed. Rank data is requested through ArenaUI, and makeRankItems turns the
 * arena's rank lists into rows.
 */
using System;
using UnityEngine;
using Database;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

public class Arena_ctrl : Base_ctrl {
	
	/// <summary>
	/// The values index objPages, so their order must match the four page objects.
	/// </summary>
	public enum PAGE {
		PAGE_OPPONENT,
		PAGE_REPORT,
		PAGE_RANK,
		PAGE_HELP,
	}
	
	/// <summary>
	/// The values index objRankPages; checkRankItems also maps them to left-page numbers 1 to 3.
	/// </summary>
	public enum RANK_PAGE {
		RANK_PAGE_CURRENT,
		RANK_PAGE_LASTDAY,
		RANK_PAGE_LASTWEEK
	}
	
	private ArenaUI ui;
	
	private Arena arena = null;
	
	/// <summary>
	/// Because this starts as PAGE_OPPONENT, setPage(PAGE_OPPONENT) does nothing until another page
	/// has been chosen.
	/// </summary>
	private PAGE curPage = PAGE.PAGE_OPPONENT;
	
	private RANK_PAGE curRankPage = RANK_PAGE.RANK_PAGE_CURRENT;
	
	public ArenaPage_ctrl[] objPages = new ArenaPage_ctrl[4];
	public ArenaPage_ctrl[] objRankPages = new ArenaPage_ctrl[3];
	
	public ArenaLeft_ctrl objLeftPage;
	public ArenaEnvironment_ctrl environment_ctrl;
	
	public LeanList<ArenaOpponent_ctrl> opponents_ctrl = new LeanList<ArenaOpponent_ctrl>();
	public LeanList<ArenaReport_ctrl> reports_ctrl = new LeanList<ArenaReport_ctrl>();
	
	/// <summary>
	/// Set to 0 for non-rank pages, or to the rank sub-page plus one on the rank page.
	/// </summary>
	private int curLeftPage = 0;
	public UILabel lblChallenge;
	public UILabel lblChallengeTime;
	public UILabel lblRefresh;
	public UILabel lblCoin;
	public GameObject objRefresh;
	public GameObject objRefreshFree;
	public GameObject objRefreshCD;
	public UILabel lblRefreshTime;
	
	public UILabel lblHelpTitle;
	public UILabel lblHelpContent;
	
	public GameObject objStreaks;
	public GameObject obj1Streaks;
	public UILabel lblStreaks;
	public UILabel lblStreaksTime;
	
	public TweenResetPlay trpStreaksMessage;
	public UILabel lblStreaksMessage;
	bool msg_visible = false;

	public LeanList<ArenaRank_ctrl> ranks_ctrl;
	public LeanList<ArenaRank_ctrl> lastday_ranks_ctrl;
	public LeanList<ArenaRank_ctrl> lastweek_ranks_ctrl;
	/// <summary>
	/// Time of the last current-rank rebuild. checkRankItems refetches current ranks once this is
	/// more than 20 seconds old.
	/// </summary>
	UInt32 ranks_time = 0;
	
	public ArenaRevenge_ctrl revenge_ctrl;

	/// <summary>
	/// Calls revenge_ctrl.Cancel every time the screen is shown.
	/// </summary>
	public override void Visible() {
		base.Visible();
		
		revenge_ctrl.Cancel();
	}
	
	public void RefreshOpponents() {
		ui.RefreshOpponents();
	}
	
	/// <summary>
	/// Repeated calls are ignored. Otherwise it hides the old page, shows the new one and shows the
	/// refresh button only on the opponent page. It then re-evaluates the streak badge, which
	/// belongs to the opponent page.
	/// </summary>
	void setPage(PAGE page) {
		if (page == curPage) {
			return;
		}

		objPages[(int)curPage].Deactive();
		objPages[(int)page].Active();
		objRefresh.SetActive(page == PAGE.PAGE_OPPONENT);
		curPage = page;
		
		InitStreaks();
	}
	
	/// <summary>
	/// Returns false when that sub-page is already active, so callers skip the rank check.
	/// </summary>
	bool setRankPage(RANK_PAGE page) {
		if (page == curRankPage) {
			return false;
		}
		
		objRankPages[(int)curRankPage].Deactive();
		objRankPages[(int)page].Active();
		curRankPage = page;
		
		return true;
	}
	
	void setLeftPage(int page) {
		if (page == curLeftPage) {
			return;
		}
		
		curLeftPage = page;
	}
	
	public void Opponents() {
		setPage(PAGE.PAGE_OPPONENT);
		setLeftPage(0);
	}
	
	/// <summary>
	/// Clears the new marks on the report rows. It then sends one packet listing every report still
	/// flagged new and clears those flags locally; nothing is sent when no report is new.
	/// </summary>
	public void Reports() {
		setPage(PAGE.PAGE_REPORT);
		setLeftPage(0);
		foreach (ArenaReport_ctrl ctrl in reports_ctrl) {
			ctrl.ResetNew();
		}
		CSArenaReportsNew_0x126 packet = new CSArenaReportsNew_0x126();
		foreach(ArenaReport report in arena.reports.Values) {
			if (report.isnew) {
				packet.idreports.Add(report.idreport);
				report.isnew = false;
			}
		}
		if (packet.idreports.Count > 0) {
			Global.m_client.Send<CSArenaReportsNew_0x126>((ushort)0x126, packet, null);
		}
	}
	
	/// <summary>
	/// For the chosen page, destroys the existing rows, or creates the list on first use. It then
	/// adds one arena_rank prefab per entry in the matching arena list and repositions that page's
	/// grid. Only the current page stamps ranks_time.
	/// </summary>
	public void makeRankItems(RANK_PAGE rank_page) {
		if (rank_page == RANK_PAGE.RANK_PAGE_CURRENT) {
			if (ranks_ctrl == null) {
				ranks_ctrl = new LeanList<ArenaRank_ctrl>();
			}
			else {
				for (int i = 0; i < ranks_ctrl.Count; i++) {
					UnityEngine.Object.DestroyImmediate(ranks_ctrl[i].gameObject);
				}
				ranks_ctrl.Clear();
			}
			for (int i = 0; i < arena.rank_items.Count; i++) {
				GameObject go_pref = BaseAsset.LoadAsset(ui.basebundle, "arena_rank") as GameObject;
				GameObject go = ui.NGUIAddChild(objRankPages[0].grid.gameObject, go_pref);
				ArenaRank_ctrl ctrl = go.GetComponent<ArenaRank_ctrl>();
				ctrl.Init(arena.rank_items[i]);
				ranks_ctrl.Add(ctrl);
			}
			ranks_time = TimeUtil.Now;
		}
		else if (rank_page == RANK_PAGE.RANK_PAGE_LASTDAY) {
			if (lastday_ranks_ctrl == null) {
				lastday_ranks_ctrl = new LeanList<ArenaRank_ctrl>();
			}
			else {
				for (int i = 0; i < lastday_ranks_ctrl.Count; i++) {
					UnityEngine.Object.DestroyImmediate(lastday_ranks_ctrl[i].gameObject);
				}
				lastday_ranks_ctrl.Clear();
			}
			for (int i = 0; i < arena.rank_items_last_day.Count; i++) {
				GameObject go_pref = BaseAsset.LoadAsset(ui.basebundle, "arena_rank") as GameObject;
				GameObject go = ui.NGUIAddChild(objRankPages[1].grid.gameObject, go_pref);
				ArenaRank_ctrl ctrl = go.GetComponent<ArenaRank_ctrl>();
				ctrl.Init(arena.rank_items_last_day[i]);
				lastday_ranks_ctrl.Add(ctrl);
			}
		}
		else if (rank_page == RANK_PAGE.RANK_PAGE_LASTWEEK) {
			if (lastweek_ranks_ctrl == null) {
				lastweek_ranks_ctrl = new LeanList<ArenaRank_ctrl>();
			}
			else {
				for (int i = 0; i < lastweek_ranks_ctrl.Count; i++) {
					UnityEngine.Object.DestroyImmediate(lastweek_ranks_ctrl[i].gameObject);
				}
				lastweek_ranks_ctrl.Clear();
			}
			for (int i = 0; i < arena.rank_items_last_week.Count; i++) {
				GameObject go_pref = BaseAsset.LoadAsset(ui.basebundle, "arena_rank") as GameObject;
				GameObject go = ui.NGUIAddChild(objRankPages[2].grid.gameObject, go_pref);
				ArenaRank_ctrl ctrl = go.GetComponent<ArenaRank_ctrl>();
				ctrl.Init(arena.rank_items_last_week[i]);
				lastweek_ranks_ctrl.Add(ctrl);
			}
		}
		objRankPages[(int)rank_page].Reposition();
	}

	/// <summary>
	/// Chooses per sub-page between asking the server and building rows from cached data. Current
	/// ranks are refetched when never built or older than 20 seconds. Last-day data is refetched
	/// when missing or when its time plus 86400 s differs from next_daily_time. Last-week data is
	/// refetched only when missing.
	/// </summary>
	void checkRankItems() {
		setLeftPage((int)curRankPage+1);
		
		if (curRankPage == RANK_PAGE.RANK_PAGE_CURRENT) {
			if (ranks_ctrl == null || (ranks_time + 20) < TimeUtil.Now) {
				ui.cs_arena_ranklist_0x124(10);
			}
		}
		else if (curRankPage == RANK_PAGE.RANK_PAGE_LASTDAY) {
			if (arena.rank_items_last_day == null || arena.rank_item_last_day_time + 24*60*60 != arena.next_daily_time) {
				ui.cs_arena_ranklist_0x124(11);
			}
			else if (lastday_ranks_ctrl == null) {
				makeRankItems(curRankPage);
			}
		}
		else if (curRankPage == RANK_PAGE.RANK_PAGE_LASTWEEK) {
			if (arena.rank_items_last_week == null) {
				ui.cs_arena_ranklist_0x124(12);
			}
			else if (lastweek_ranks_ctrl == null) {
				makeRankItems(curRankPage);
			}
		}
	}
	
	public void RankList() {
		setPage(PAGE.PAGE_RANK);
		checkRankItems();
	}
	
	/// <summary>
	/// Each sub-page button rechecks rank data only when the sub-page actually changed.
	/// </summary>
	public void RankList_Current() {
		if (setRankPage(RANK_PAGE.RANK_PAGE_CURRENT)) {
			checkRankItems();
		}
	}
	
	public void RankList_LastDay() {
		if (setRankPage(RANK_PAGE.RANK_PAGE_LASTDAY)) {
			checkRankItems();
		}
	}
	
	public void RankList_LastWeek() {
		if (setRankPage(RANK_PAGE.RANK_PAGE_LASTWEEK)) {
			checkRankItems();
		}
	}
	
	public void Helper() {
		setPage(PAGE.PAGE_HELP);
		setLeftPage(0);
		// Lays the help page out again around lblHelpContent, since the length of its text varies.
		objPages[(int)curPage].RepositionContent(lblHelpContent);
	}
	
	public void Team() {
		ui.DefenceTeamUI();
	}
	
	public void Return() {
		ui.Return();
	}
	
	public void Shop() {
		UIManager.getUI<ShardShopUI>().MyLoading(ShardShopUI.ShopBuyType.kJJC, 0);
	}
	
	/// <summary>
	/// arena must be set before anything below reads it. recover is called before the challenge and
	/// refresh labels are drawn, in the same order Update uses.
	/// </summary>
	public void Init(ArenaUI _ui) {
		baseui = ui = _ui;
		arena = Global.character_.arena;
		// 清除以前创建的遗留物体
		for (int i = 0; i < reports_ctrl.Count; i++) {
			UnityEngine.Object.DestroyImmediate(reports_ctrl[i].gameObject);
		}
		reports_ctrl.Clear();
		
		// 初始化左侧排名
		objLeftPage.Init(arena, arena.rank, arena.score, arena.index);
		
		environment_ctrl.Init(arena.environment);
		// 帮助内容
		lblHelpTitle.text = Global.getText(101);
		// Collects the positions for ranks 1 to 7 and passes them as format arguments to the help
		// text.
		object[] ranks = new object[7];
		for (byte i = 1; i <= 7; i++) {
			ranks[i - 1] = arena.getRankPosition(i);
		}
		lblHelpContent.text = Global.formatText(102, ranks);

		arena.recover();
		UpdateChallenge();
		lblRefresh.text = Global.character_.arena_refresh + "";
		lblCoin.text = Global.character_.arena_coin + "";
		UpdateRefresh();
		InitOpponents();
		
		foreach(ArenaReport report in arena.reports.Values) {
			GameObject go_pref = BaseAsset.LoadAsset(ui.basebundle, "arena_report") as GameObject;
			GameObject go = ui.NGUIAddChild(objPages[(int)PAGE.PAGE_REPORT].grid.gameObject, go_pref);
			ArenaReport_ctrl ctrl = go.GetComponent<ArenaReport_ctrl>();
			ctrl.Init(report);
			reports_ctrl.Add(ctrl);
		}
		objPages[(int)PAGE.PAGE_REPORT].Reposition();
		
		// Runs last, once arena and curPage are both set.
		InitStreaks();
	}
	
	/// <summary>
	/// The streak badge lasts 600 seconds after last_buff_time and shows only on the opponent page.
	/// With a buff at 1000 and now 1300, it shows 300 s left. A count of exactly one shows
	/// obj1Streaks instead of the number label.
	/// </summary>
	void InitStreaks() {
		if (objStreaks != null) {
			lblStreaks.text = arena.streaks_count + "";
			if (curPage != PAGE.PAGE_OPPONENT || (arena.last_buff_time + 600) < TimeUtil.Now) {
				objStreaks.SetActive(false);
			}
			else {
				objStreaks.SetActive(true);
				int diff = (int)(arena.last_buff_time + 600) - (int)TimeUtil.Now;
				lblStreaksTime.text = TimeUtil.getFormatTime(diff, false, true);
				if (arena.streaks_count == 1) {
					obj1Streaks.SetActive(true);
					lblStreaks.gameObject.SetActive(false);
				}
				else {
					obj1Streaks.SetActive(false);
					lblStreaks.gameObject.SetActive(true);
				}
			}
		}
	}
	
	/// <summary>
	/// Rebuilds every opponent row from scratch, one arena_opponent prefab per entry in
	/// arena.opponents.
	/// </summary>
	public void InitOpponents() {
		// 清除以前创建的遗留物体
		for (int i = 0; i < opponents_ctrl.Count; i++) {
			UnityEngine.Object.DestroyImmediate(opponents_ctrl[i].gameObject);
		}
		opponents_ctrl.Clear();
		// 创建对手面板
		foreach(ArenaOpponent opp in arena.opponents.Values) {
			GameObject go_pref = BaseAsset.LoadAsset(ui.basebundle, "arena_opponent") as GameObject;
			GameObject go = ui.NGUIAddChild(objPages[(int)PAGE.PAGE_OPPONENT].grid.gameObject, go_pref);
			ArenaOpponent_ctrl ctrl = go.GetComponent<ArenaOpponent_ctrl>();
			ctrl.Init(opp);
			opponents_ctrl.Add(ctrl);
		}
		objPages[(int)PAGE.PAGE_OPPONENT].Reposition();
	}
	
	/// <summary>
	/// Below 10 challenges, shows minutes and seconds until last_challenge_time + 3600; for
	/// example, 125 s left prints "02:05". At 10 or more, the timer is blanked and the count label
	/// is centred.
	/// </summary>
	void UpdateChallenge() {
		if (lblChallenge != null) {
			lblChallenge.text = arena.challenge_count + "/10";
		}
		if (arena.challenge_count >= 10) {
			lblChallengeTime.text = string.Empty;
			lblChallenge.alignment = NGUIText.Alignment.Center;
		}
		else {
			int diff = (int)(arena.last_challenge_time + 3600) - (int)TimeUtil.Now;
			lblChallengeTime.text = String.Format("{0:D2}:{1:D2}", diff /  60, diff % 60);
			lblChallenge.alignment = NGUIText.Alignment.Right;
		}
	}
	
	/// <summary>
	/// A free refresh becomes available 600 s after last_refresh_time. Until then, the cooldown
	/// object shows the time remaining.
	/// </summary>
	void UpdateRefresh() {
		if (arena.last_refresh_time + 600 > TimeUtil.Now) {
			objRefreshCD.SetActive(true);
			objRefreshFree.SetActive(false);
			int diff = (int)(arena.last_refresh_time + 600) - (int)TimeUtil.Now;
			lblRefreshTime.text = TimeUtil.getFormatTime(diff, false, true);
		}
		else {
			objRefreshCD.SetActive(false);
			objRefreshFree.SetActive(true);
		}
	}
	
	/// <summary>
	/// Returns early when CheckRefresh is false or when Init has not yet set arena. Once
	/// next_daily_time has passed, it calls cs_arena_refresh_0x127 on every tick that gets this
	/// far, until next_daily_time moves forward.
	/// </summary>
	protected override void Update () {
		if (!CheckRefresh()) {
			return;
		}
		
		if (arena == null) {
			return;
		}
		arena.recover();
		UpdateChallenge();
		UpdateRefresh();
		UpdateStreaks();
		
		if (arena.next_daily_time < TimeUtil.Now) {
			ui.cs_arena_refresh_0x127();
		}
	}
	
	
	/// <summary>
	/// Toggles the streak message. It opens only at two or more streaks, using text 117 for two,
	/// 118 for three, and so on.
	/// </summary>
	public void StreaksMessage() {
		if (msg_visible) {
			msg_visible = false;
			trpStreaksMessage.gameObject.SetActive(false);
		}
		else {
			if (arena.streaks_count < 2) {
				return;
			}
			msg_visible = true;
			trpStreaksMessage.gameObject.SetActive(true);
			trpStreaksMessage.ResetAndPlayForward();
			lblStreaksMessage.text = Global.getText((uint)(117 + arena.streaks_count - 2));
		}
	}
	
	/// <summary>
	/// Runs every tick: hides the badge once it expires and otherwise updates the countdown. It
	/// never shows the badge again; only InitStreaks does that.
	/// </summary>
	public void UpdateStreaks() {
		if(objStreaks != null && curPage == PAGE.PAGE_OPPONENT) {
			if (arena.last_buff_time + 600 < TimeUtil.Now) {
				if (objStreaks.activeSelf) {
					objStreaks.SetActive(false);
				}
			}
			else {
				int diff = (int)(arena.last_buff_time + 600) - (int)TimeUtil.Now;
				lblStreaksTime.text = TimeUtil.getFormatTime(diff, false, true);
			}
		}
	}
}
