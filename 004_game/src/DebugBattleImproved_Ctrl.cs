/*
 * Starts a GM battle from the improved picker. The checked quest sub row supplies the battle id,
 * and the checked child of gridPlayer supplies the army. Both go to
 * DebugBattle_ctrl.SendDebugBattle as a plain, non-pvp battle.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// GM battle picker by campaign, city, quest and quest sub; the checked quest sub row carries the
/// battle id and the checked player row the army.
/// </summary>
public class DebugBattleImproved_Ctrl : Base_ctrl
{
	public UIGrid gridCampaign;
	public UIGrid gridCity;
	public UIGrid gridQuest;
	public UIGrid gridQuestSub;
	public UIGrid gridPlayer;

	public Dictionary<uint, DebugBattleArmyInfo> m_campaignDict = new Dictionary<uint, DebugBattleArmyInfo>();
	public Dictionary<uint, DebugBattleArmyInfo> m_cityDict = new Dictionary<uint, DebugBattleArmyInfo>();
	public Dictionary<uint, DebugBattleArmyInfo> m_questDict = new Dictionary<uint, DebugBattleArmyInfo>();
	public Dictionary<uint, DebugBattleArmyInfo> m_questSubDict = new Dictionary<uint, DebugBattleArmyInfo>();

	private DebugBattleImproveUI ui;

	public void Init(DebugBattleImproveUI _ui)
	{
		ui = _ui;
	}

	public void StartBattle()
	{
		DebugBattleArmyInfo battle = null;
		// The whole dictionary is scanned, so when several rows are checked, the last one wins.
		foreach (DebugBattleArmyInfo each in m_questSubDict.Values)
		{
			if (each.IsSelected())
			{
				battle = each;
			}
		}
		DebugBattleArmyInfo player = null;
		DebugBattleArmyInfo[] players = gridPlayer.GetComponentsInChildren<DebugBattleArmyInfo>();
		for (int i = 0; i < players.Length; i++)
		{
			if (players[i].IsSelected())
			{
				player = players[i];
			}
		}
		// Nothing is sent unless both a battle and an army are checked.
		if (battle == null || player == null)
		{
			return;
		}
		// The preset team and pvp flags are always false from this screen.
		DebugBattle_ctrl.SendDebugBattle(battle.id, player.id, false, false);
	}

	public void Close()
	{
		ui.Hide();
		UIManager.getUI<DebugUI>().MyLoading();
	}
}
