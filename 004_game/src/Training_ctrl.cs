using UnityEngine;
using System.Collections.Generic;
using Database;

/// <summary>
/// Training and dispatch screen. Training lists the seats that can be trained (quests) and the
/// trainings under way (teams). Dispatch goes in steps: the dispatch teams (1), the campaigns and
/// activities (2), their quests (3), then the team detail; TrainingUI builds steps 2 and 3.
/// </summary>
public class Training_ctrl : Base_ctrl
{
	private TrainingUI ui;
	private TrainingUI.TrainingState m_state;

	public GameObject objTraining;
	public GameObject objDispatch;

	public UIGrid gridQuests;
	public UIGrid gridTeams;
	public TrainingQuest_ctrl m_firstQuest;
	public TrainingQuestDetail_ctrl questDetail;
	public TrainingTeamDetail_ctrl teamDetail;
	public GameObject objTeamStart;
	public UISprite sprTypeStart;
	public UILabel lblRefresh;

	public GameObject objStep1;
	public GameObject objStep2;
	public GameObject objStep3;
	public UIGrid m_gridCampaign;
	public UIGrid m_gridActivity;
	public UIGrid m_gridStrategyCampaign;
	public UITable m_tableStep2;
	public UIGrid m_gridStep3;
	public UILabel m_lbIdleCount;
	public List<DispatchTeam_Ctrl> m_dispatchTeamCtrlList = new List<DispatchTeam_Ctrl>();
	public Dispatch m_curSelectedDispatch;
	public int m_curDispatchIndex;

	private LeanList<TrainingQuest_ctrl> quest_ctrls = new LeanList<TrainingQuest_ctrl>();
	private LeanList<TrainingTeam_ctrl> team_ctrls = new LeanList<TrainingTeam_ctrl>();

	public void Init(TrainingUI _ui, TrainingUI.TrainingState state)
	{
		baseui = ui = _ui;
		m_state = state;
		objTraining.SetActive(state == TrainingUI.TrainingState.kTraining);
		objDispatch.SetActive(state == TrainingUI.TrainingState.kDispatch);
		questDetail.gameObject.SetActive(false);
		teamDetail.Hide();
		SetRefreshFree();

		// Each bar is its seat's (the seat id its index and one) and the screen's; a seat the player doesn't hold shows
		// locked, and a tap on it buys one.
		for (int i = 0; i < m_dispatchTeamCtrlList.Count; i++)
		{
			byte id = (byte)(i + 1);
			m_dispatchTeamCtrlList[i].m_id = id;
			m_dispatchTeamCtrlList[i].m_ui = ui;
			if (Global.character_.dispatchs.ContainsKey(id))
				m_dispatchTeamCtrlList[i].Init(ui, Global.character_.dispatchs[id]);
			else
				m_dispatchTeamCtrlList[i].ShowLockTeamBar();
			m_dispatchTeamCtrlList[i].SetDelegate(OnClickDispatch);
		}
		SetIdleLabelCount();
	}

	#region Training

	public void RefreshQuests()
	{
		for (int i = 0; i < quest_ctrls.Count; i++)
		{
			DestroyImmediate(quest_ctrls[i].gameObject);
		}
		quest_ctrls.Clear();
		m_firstQuest = null;
		foreach (TrainingSeat seat in Global.character_.training_seats.Values)
		{
			GameObject go = ui.NGUIAddChild(gridQuests.gameObject, BaseAsset.LoadAsset(ui.basebundle, "lilianquest") as GameObject);
			TrainingQuest_ctrl c = go.GetComponent<TrainingQuest_ctrl>();
			c.Init(seat, ui, EnterQuest);
			quest_ctrls.Add(c);
			if (m_firstQuest == null)
			{
				m_firstQuest = c;
			}
		}
		gridQuests.Reposition();
	}

	void EnterQuest(object arg)
	{
		questDetail.Init(arg as TrainingSeat, ui, StartQuest);
	}

	void StartQuest(object arg)
	{
		ui.TeamSelect(arg as TrainingSeat);
	}

	public void RefreshTeams()
	{
		for (int i = 0; i < team_ctrls.Count; i++)
		{
			DestroyImmediate(team_ctrls[i].gameObject);
		}
		team_ctrls.Clear();
		foreach (Training t in Global.character_.trainings.Values)
		{
			GameObject go = ui.NGUIAddChild(gridTeams.gameObject, BaseAsset.LoadAsset(ui.basebundle, "lilianteam") as GameObject);
			TrainingTeam_ctrl c = go.GetComponent<TrainingTeam_ctrl>();
			c.Init(t, ui, EnterTeam);
			team_ctrls.Add(c);
		}
		gridTeams.Reposition();
	}

	void EnterTeam(object arg)
	{
		teamDetail.Init(arg as Training, ui);
	}

	/// <summary>
	/// Takes the seat's row out of the list and returns the seat, or null when it has no row.
	/// </summary>
	public TrainingSeat RemoveQuest(byte idseat)
	{
		for (int i = 0; i < quest_ctrls.Count; i++)
		{
			if (quest_ctrls[i].data.id == idseat)
			{
				TrainingSeat seat = quest_ctrls[i].data;
				DestroyImmediate(quest_ctrls[i].gameObject);
				quest_ctrls.RemoveAt(i);
				gridQuests.Reposition();
				return seat;
			}
		}
		return null;
	}

	public void RemoveTeam(byte id)
	{
		for (int i = 0; i < team_ctrls.Count; i++)
		{
			if (team_ctrls[i].data.id == id)
			{
				DestroyImmediate(team_ctrls[i].gameObject);
				team_ctrls.RemoveAt(i);
				gridTeams.Reposition();
				return;
			}
		}
	}

	public void SetRefreshFree()
	{
		lblRefresh.text = Global.character_.training_refresh.ToString();
	}

	/// <summary>
	/// A refresh spends one of the character's training refreshes (treasure type 20).
	/// </summary>
	public void Refresh()
	{
		ui.cs_training_refresh_0x10D(20, 1, false);
	}

	#endregion

	#region Dispatch

	void OnClickDispatch(int dispatchIndex, Dispatch dispatch, DispatchTeam_Ctrl.DispatchState state)
	{
		if (state == DispatchTeam_Ctrl.DispatchState.kLock)
		{
			ui.BuyDispatchSeat();
			return;
		}
		m_curSelectedDispatch = dispatch;
		m_curDispatchIndex = dispatchIndex;
		if (dispatch.iddispatch == 0)
		{
			ui.AddDispatchSelectCampaignSub();
		}
		else
		{
			ui.showTeamDetailSub();
		}
	}

	public void updateDispatchBar()
	{
		for (int i = 0; i < m_dispatchTeamCtrlList.Count; i++)
		{
			if (m_dispatchTeamCtrlList[i].m_dispatch != null)
			{
				m_dispatchTeamCtrlList[i].UpdateBar(m_dispatchTeamCtrlList[i].m_dispatch);
			}
		}
	}

	public void SetIdleLabelCount()
	{
		int count = 0;
		foreach (Dispatch d in Global.character_.dispatchs.Values)
		{
			if (d.iddispatch == 0)
				count++;
		}
		m_lbIdleCount.text = count.ToString();
	}

	void ShowStep(int step, TrainingUI.DispatchStepState state)
	{
		objStep1.SetActive(step == 1);
		objStep2.SetActive(step == 2);
		objStep3.SetActive(step == 3);
		ui.m_dispatchStepState = state;
	}

	public void ToStep1()
	{
		ShowStep(1, TrainingUI.DispatchStepState.kShowAllDispatch);
	}

	public void ToStep2()
	{
		ShowStep(2, TrainingUI.DispatchStepState.kShowAllCampaignAndActivity);
	}

	public void ToStep3()
	{
		ShowStep(3, TrainingUI.DispatchStepState.kShowAllDetailSelect);
	}

	public void StepReturn()
	{
		if (objStep3.activeSelf)
		{
			ToStep2();
		}
		else
		{
			ToStep1();
		}
	}

	#endregion

	// The screen's tabs: the training or the dispatch view, its icons loaded (AssetAllLoaded fills the training lists).
	public void SwitchState(TrainingUI.TrainingState state)
	{
		ui.SetTrainingState(state);
		Init(ui, state);
		ToStep1();
		ui.AddAllIcons(true);
	}

	public void Return()
	{
		ui.Return();
	}
}
