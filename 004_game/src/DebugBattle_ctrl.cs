/*
 * Sends a GM battle request and runs the reply. StartBattle takes the first checked row of each
 * grid and calls SendDebugBattle. The reply handler deserializes the battle setup, hides the
 * current UI, flags the battle as a debug battle and loads BattleUI with it. Search filters the
 * enemy rows by name.
 */
using UnityEngine;
using System.IO;
using game.net.data.CtoS;
using game.net.data.StoC;

/// <summary>
/// GM battle picker: one enemy army and one player army are checked, StartBattle asks the server
/// for the battle and runs it in BattleUI as a debug battle.
/// </summary>
public class DebugBattle_ctrl : Base_ctrl
{
	public UIGrid gridEnemy;
	public UIGrid gridPlayer;
	public UIInput inputSearch;
	public UIToggle toggleAsPvp;
	public LeanList<DebugBattleArmyInfo> pools_list = new LeanList<DebugBattleArmyInfo>();

	private DebugBattleUI ui;

	public void Init(DebugBattleUI _ui)
	{
		ui = _ui;
	}

	public void Search()
	{
		string key = inputSearch != null ? inputSearch.value : string.Empty;
		for (int i = 0; i < pools_list.Count; i++)
		{
			// An empty key shows every row. Otherwise a row stays visible only if its name
			// contains the key, matched case-sensitively.
			pools_list[i].gameObject.SetActive(string.IsNullOrEmpty(key) || pools_list[i].lblName.text.Contains(key));
		}
		gridEnemy.Reposition();
	}

	static DebugBattleArmyInfo Selected(UIGrid grid)
	{
		// This returns the first checked row in child order, or null when none is checked.
		DebugBattleArmyInfo[] infos = grid.GetComponentsInChildren<DebugBattleArmyInfo>();
		for (int i = 0; i < infos.Length; i++)
		{
			if (infos[i].IsSelected())
			{
				return infos[i];
			}
		}
		return null;
	}

	public void StartBattle()
	{
		DebugBattleArmyInfo enemy = Selected(gridEnemy);
		DebugBattleArmyInfo player = Selected(gridPlayer);
		if (enemy == null || player == null)
		{
			return;
		}
		SendDebugBattle(enemy.id, player.id, player.is_preset_team, toggleAsPvp != null && toggleAsPvp.value);
	}

	public static void SendDebugBattle(uint idbattle, uint idplayer_group, bool is_preset_team, bool as_pvp)
	{
		CSDebugBattle_0x80 pkt = new CSDebugBattle_0x80();
		pkt.idbattle = idbattle;
		pkt.idplayer_group = idplayer_group;
		pkt.is_preset_team = is_preset_team;
		pkt.as_pvp = as_pvp;
		// The reply is routed to sc_debug_battle_0x80, which runs whether or not this screen still
		// exists.
		Global.m_client.Send<CSDebugBattle_0x80>(0x80, pkt, sc_debug_battle_0x80);
	}

	static void sc_debug_battle_0x80(System.Object pktObj, System.Object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		SCDebugBattle_0x80 pkt = pktObj as SCDebugBattle_0x80;
		// The reply's bytes are protobuf data for Battle.SetupData.
		Battle.SetupData data = JSProtoBuf.Serializer.Deserialize<Battle.SetupData>(new MemoryStream(pkt.data));
		if (data == null)
		{
			return;
		}
		if (BaseAsset.lds.cur_ui != null)
		{
			BaseAsset.lds.cur_ui.Hide();
		}
		// These flags are set before setData and MyLoading, so the battle sees itself as a debug
		// battle with no current quest.
		Teaching_Ctrl.m_isDebugBattle = true;
		Global.character_.cur_quest = null;
		BattleUI battle = UIManager.getUI<BattleUI>();
		battle.m_debug_battle = true;
		battle.setData(data, null);
		battle.MyLoading();
	}

	public void Close()
	{
		ui.Hide();
		UIManager.getUI<DebugUI>().MyLoading();
	}
}
