/*
 * Controls one dispatch team bar that is in one of three states: selected, unlocked or locked.
 * Each Show method turns on exactly one bar object and records the matching state. Init fills the
 * name and level from the quest template, or else from the strategy campaign, and then shows the
 * remaining time and the team cards. Update refreshes the countdown every frame, and OnClick
 * reports m_id, the dispatch and the state to the registered delegate.
 */
using UnityEngine;
using System.Collections.Generic;

public class DispatchTeam_Ctrl : MonoBehaviour {
	
	public GameObject m_objSelectedTeamBar;
	public GameObject m_objUnlockBar;
	public GameObject m_objLockbar;
	public GameObject m_objTimeStart;
	public GameObject m_objTimeCacl;
	public UILabel m_lbLevel;
	public UILabel m_lbName;
	public UILabel m_lbRemainTime;
	public UIGrid m_gridRole;
	public GameObject m_objDone;
	public int m_id;
	
	public TrainingUI m_ui;
	public Database.Dispatch m_dispatch;
	public List<DispatchRoleInTeam_Ctrl> m_dispatchRoleInTeamList = new List<DispatchRoleInTeam_Ctrl>();
	public UILabel m_lbDispatchDone;
	
	public DispatchState m_dispatchState;
	
	public delegateOnClick delegateOC;
	public enum DispatchState
	{
		kSelected = 1,
		kUnlock = 2,
		kLock   = 3
	}
	
	public delegate void delegateOnClick(int dispatchIndex,Database.Dispatch dispatch,DispatchState state);
	
	
	/// <summary>
	/// 显示可以出任务表单
	/// </summary>
	public void ShowSelectedTeamBar()
	{
		m_objSelectedTeamBar.SetActive(true);
		m_objUnlockBar.SetActive(false);
		m_objLockbar.SetActive(false);
		
		m_dispatchState = DispatchState.kSelected;
	}

	public void ShowUnlockTeamBar()
	{
		m_objSelectedTeamBar.SetActive(false);
		m_objUnlockBar.SetActive(true);
		m_objLockbar.SetActive(false);
		
		m_dispatchState = DispatchState.kUnlock;
	}

	public void ShowLockTeamBar()
	{
		m_objSelectedTeamBar.SetActive(false);
		m_objUnlockBar.SetActive(false);
		m_objLockbar.SetActive(true);
		
		m_dispatchState = DispatchState.kLock;
	}
	
	public void Init(TrainingUI ui, Database.Dispatch dispatch)
	{
		// A null ui keeps the earlier m_ui, which lets UpdateBar re-run Init without one.
		if(ui != null)
		{
			m_ui = ui;
		}
		
		m_dispatch = dispatch;
		
		// If neither template is set, only m_dispatch is replaced and the labels, time and cards
		// are left unchanged.
		if(dispatch.quest_template != null)
		{
			m_lbName.text = dispatch.quest_template.name;
			m_lbLevel.text = dispatch.quest_template.level.ToString();
			SetRemainTime();
			SetTeamRole();
		}
		else if(dispatch.strategy_campaign_template != null)
		{
			m_lbName.text = dispatch.campaign.name;
			m_lbLevel.text = dispatch.strategy_campaign_template.require_level.ToString();
			SetRemainTime();
			SetTeamRole();
		}
	}
	
	public void SetRemainTime()
	{
		if(m_dispatch !=null)
		{
			// Seconds left: endTime 1000 and now 940 give 60, shown as a countdown. Below 0 counts
			// as done, so the done mark and text 1275 replace the timer and the role grid is
			// hidden.
			int remainTime = (int)(m_dispatch.endTime - TimeUtil.Now);
			
			if(remainTime >= 0)
			{
				m_lbRemainTime.text = TimeUtil.getFormatTime(remainTime);
				m_lbRemainTime.gameObject.SetActive(true);
				m_objDone.SetActive(false);
				m_lbDispatchDone.text = Global.getText(1274);
				m_lbDispatchDone.gameObject.transform.localPosition = new Vector3(-50,-2,0);
				if(m_gridRole != null)
				{
					m_gridRole.gameObject.SetActive(true);
				}
			}
			else
			{
				m_lbRemainTime.text = "0";
				m_lbRemainTime.gameObject.SetActive(false);
				m_objDone.SetActive(true);
				m_lbDispatchDone.text = Global.getText(1275);
				m_lbDispatchDone.gameObject.transform.localPosition = new Vector3(-2,-2,0);
				if(m_gridRole != null)
				{
					m_gridRole.gameObject.SetActive(false);
				}
			}
		}
	}
	
	public void SetTeamRole()
	{
		if(m_dispatch != null)
		{
			// Slot i shows m_dispatch.cards[i], so cards must have at least as many entries as
			// there are slots; a null card shows an empty slot.
			for(int i = 0;i < m_dispatchRoleInTeamList.Count;++i)
			{
				m_dispatchRoleInTeamList[i].Init(m_ui, m_dispatch.cards[i]);
			}
		}
		
	}
	
	public void SetDelegate(delegateOnClick func)
	{
		delegateOC = func;
	}
	
	public void OnClick()
	{
		if(delegateOC != null)
		{
			delegateOC(m_id,m_dispatch,m_dispatchState);
		}
		
	}
	
	public void UpdateBar(Database.Dispatch dispatch)
	{
		// Forces the selected state and then refills the bar from the new dispatch while keeping
		// the current m_ui.
		ShowSelectedTeamBar();
		Init(null,dispatch);
	}
	
	public void Update()
	{
		SetRemainTime();
	}
}
