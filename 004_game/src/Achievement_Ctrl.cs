/*
 * Runs the achievement screen, whose rows for all four tabs live in one shared grid. Init hooks
 * the row callback, counts the claimable rows of each tab into the red-ball counts and shows the
 * current tab. ShowPage switches the active row set, then lays the grid out again. Update watches
 * the clock and, once m_nextRefreshTime has passed, calls ui.cs_unlock_achievements_0x111(true).
 * RemoveAllAchievement destroys every row and zeroes the counts, so the red balls need
 * SetRedBallCount afterwards.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Achievement screen. The rows of all four tabs (daily, ordinary, completed, staged) sit in one
/// grid and only the current tab's rows are active. m_lbUnCompleteCount holds, per tab, how many
/// rows can be claimed (slots 0 daily, 1 ordinary, 3 staged); the tab buttons show it as a red ball.
/// </summary>
public class Achievement_Ctrl : Base_ctrl
{
	public UIGrid m_achievementGrid;
	public UIScrollView m_scrollView;
	public GameObject m_objPool;
	public GameObject m_btnstage;
	public GameObject m_objStageEnd;
	public UILabel m_lbCompleteNum;
	public GameObject[] m_objRedBalls = new GameObject[4];
	public UILabel[] m_lbRedBalls = new UILabel[4];

	/// <summary>
	/// Which tab a row belongs to comes only from the dictionary that holds it. Moving a row to
	/// another tab means moving it between these dictionaries.
	/// </summary>
	public Dictionary<uint, AchievementWidgetImprove_Ctrl> m_achDailyWidget = new Dictionary<uint, AchievementWidgetImprove_Ctrl>();
	public Dictionary<uint, AchievementWidgetImprove_Ctrl> m_achUncompleteWidget = new Dictionary<uint, AchievementWidgetImprove_Ctrl>();
	public Dictionary<uint, AchievementWidgetImprove_Ctrl> m_achCompletedWidget = new Dictionary<uint, AchievementWidgetImprove_Ctrl>();
	public Dictionary<uint, AchievementWidgetImprove_Ctrl> m_achStageWidget = new Dictionary<uint, AchievementWidgetImprove_Ctrl>();

	/// <summary>
	/// Indexes match m_objRedBalls and m_lbRedBalls. No method here writes slot 2 except to zero
	/// it, so the completed tab's ball stays hidden.
	/// </summary>
	public int[] m_lbUnCompleteCount = new int[4];
	public int m_intCompleteCount = 0;
	public int m_intCompleteLimitCount = 0;
	/// <summary>
	/// A value of 0 means no refresh is scheduled, and Update then does nothing.
	/// </summary>
	public uint m_nextRefreshTime = 0;

	private AchievementImproveUI ui;
	private int m_curPage = 0;

	public void Init(AchievementImproveUI _ui)
	{
		baseui = ui = _ui;
		// The field is static, so whichever screen called Init last receives the next-achievement
		// calls from every row.
		AchievementWidgetImprove_Ctrl.delegateAddNextAch = ui.addNewNextAchievement;

		// The counts read the rows already in the dictionaries, so the rows must be added before
		// Init runs.
		m_lbUnCompleteCount[0] = CountCanGet(m_achDailyWidget);
		m_lbUnCompleteCount[1] = CountCanGet(m_achUncompleteWidget);
		m_lbUnCompleteCount[3] = CountCanGet(m_achStageWidget);
		SetRedBallCount();
		setLbCompleteNum();
		ShowPage(m_curPage);
	}

	/// <summary>
	/// A row counts only when it is finished and not yet got. For example, three finished rows with
	/// one already got give 2.
	/// </summary>
	static int CountCanGet(Dictionary<uint, AchievementWidgetImprove_Ctrl> dict)
	{
		int count = 0;
		foreach (AchievementWidgetImprove_Ctrl w in dict.Values)
		{
			if (w.m_achievement.finished && !w.m_achievement.got)
				count++;
		}
		return count;
	}

	/// <summary>
	/// Claimable rows first, then by achievement id.
	/// </summary>
	public int SortAchFinishAndSoreID(Transform a, Transform b)
	{
		Database.Achievement x = a.GetComponent<AchievementWidgetImprove_Ctrl>().m_achievement;
		Database.Achievement y = b.GetComponent<AchievementWidgetImprove_Ctrl>().m_achievement;
		// Claimable rows sort before the rest, and ties fall back to id. For example, a claimable
		// row with id 9 comes before an unclaimed row with id 3, and two claimable rows sort 3
		// then 9.
		bool cx = x.finished && !x.got;
		bool cy = y.finished && !y.got;
		if (cx != cy)
			return cx ? -1 : 1;
		return x.idachievement.CompareTo(y.idachievement);
	}

	void ShowPage(int page)
	{
		// Every set is toggled on each call, so exactly one tab's rows stay active. The end label
		// and the layout depend on that, which is why they come after the toggle.
		m_curPage = page;
		SetActive(m_achDailyWidget, page == 0);
		SetActive(m_achUncompleteWidget, page == 1);
		SetActive(m_achCompletedWidget, page == 2);
		SetActive(m_achStageWidget, page == 3);
		isShowEndLabel();
		// The grid is laid out again and the scroll view is reset, so the new tab starts from its
		// beginning.
		ResetPositionAllGrid();
	}

	static void SetActive(Dictionary<uint, AchievementWidgetImprove_Ctrl> dict, bool active)
	{
		foreach (AchievementWidgetImprove_Ctrl w in dict.Values)
		{
			w.gameObject.SetActive(active);
		}
	}

	public void SetDailyAchievement()
	{
		ShowPage(0);
	}

	public void SetOrdinaryAchievement()
	{
		ShowPage(1);
	}

	public void SetCompletedAchievement()
	{
		ShowPage(2);
	}

	public void SetStageAchievement()
	{
		ShowPage(3);
	}

	public void ResetPositionAllGrid()
	{
		m_achievementGrid.Reposition();
		m_scrollView.ResetPosition();
	}

	public void myselfReposition()
	{
		// Unlike ResetPositionAllGrid, this leaves the scroll position where it is.
		m_achievementGrid.Reposition();
	}

	public void RemoveAllAchievement()
	{
		Remove(m_achDailyWidget);
		Remove(m_achUncompleteWidget);
		Remove(m_achCompletedWidget);
		Remove(m_achStageWidget);
		// The counts are zeroed, but the red balls keep showing the old numbers until
		// SetRedBallCount runs.
		for (int i = 0; i < m_lbUnCompleteCount.Length; i++)
		{
			m_lbUnCompleteCount[i] = 0;
		}
	}

	static void Remove(Dictionary<uint, AchievementWidgetImprove_Ctrl> dict)
	{
		foreach (AchievementWidgetImprove_Ctrl w in dict.Values)
		{
			// DestroyImmediate removes the rows at once, so a reposition later in the same frame
			// no longer sees them.
			DestroyImmediate(w.gameObject);
		}
		// The dictionary is cleared after the loop, because changing it while enumerating would
		// throw.
		dict.Clear();
	}

	public void UpdateMyself()
	{
		// Only ordinary and staged rows refresh themselves here. ShowPage then reapplies which tab
		// is visible.
		foreach (AchievementWidgetImprove_Ctrl w in m_achUncompleteWidget.Values)
		{
			w.UpdateMyself();
		}
		foreach (AchievementWidgetImprove_Ctrl w in m_achStageWidget.Values)
		{
			w.UpdateMyself();
		}
		ShowPage(m_curPage);
	}

	public void setLbCompleteNum()
	{
		m_lbCompleteNum.text = m_intCompleteCount.ToString();
	}

	public void SetTopBarData()
	{
		setLbCompleteNum();
	}

	public void SetRedBallCount()
	{
		for (int i = 0; i < m_objRedBalls.Length; i++)
		{
			// Tabs without a ball object are skipped.
			if (m_objRedBalls[i] == null)
				continue;
			// The ball shows only when the count is above 0, but its label is written either way.
			m_objRedBalls[i].SetActive(m_lbUnCompleteCount[i] > 0);
			m_lbRedBalls[i].text = m_lbUnCompleteCount[i].ToString();
		}
	}

	public void isShowEndLabel()
	{
		// The end label shows only on the staged tab when that tab has no rows.
		m_objStageEnd.SetActive(m_curPage == 3 && m_achStageWidget.Count == 0);
	}

	/// <summary>
	/// The daily rows are asked for again once the day turns over.
	/// </summary>
	protected override void Update()
	{
		if (!CheckRefresh()) return;
		if (m_nextRefreshTime != 0 && TimeUtil.Now >= m_nextRefreshTime)
		{
			// The next day is stored before the request is sent, so the following frames do not
			// send it again.
			m_nextRefreshTime = TimeUtil.NextDay;
			ui.cs_unlock_achievements_0x111(true);
		}
	}

	public void Return()
	{
		ui.Return();
	}
}
