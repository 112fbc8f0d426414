/*
 * Shows a debug battle selector filled from a server packet of enemy and player options. MyLoading
 * keeps the packet and loads the debug bundle. The first Show builds the panel, fills an enemy
 * column (toggle group 1) and a player column (group 2), then runs the controller's search.
 */
using UnityEngine;
using game.net.data.StoC;
using Database;
using Battle;
using game.net;
using game.net.data;

public class DebugBattleUI : BaseUI 
{
	private SCDebugBattleInfoList_0x83			info_pkt;
	private DebugBattle_ctrl	ctrl;

	public DebugBattleUI() : base()
	{
	}

	public	void	MyLoading(SCDebugBattleInfoList_0x83 pkt)
	{
		info_pkt = pkt;
		AddAsset("ui/debug");
		CollectingStart();
		StartLoading();
	}

	protected	override	void	Show()
	{
		if (System.Object.ReferenceEquals(ctrl, null))
		{
			basebundle = BaseAsset.was.GetAsset("ui/debug");
			GameObject	obj = NGUIAddChild(GameObject.Find("UI Root"), LoadAsset(basebundle, "DebugBattle") as GameObject);
			basectrl = ctrl = obj.GetComponent<DebugBattle_ctrl>();

			ctrl.Init(this);

			// Enemy entries are also added to the controller's pools_list; player entries are not.
			for (int itor = 0; itor < info_pkt.enemy_info.Count; ++itor)
			{
				GameObject	obj_other = NGUIAddChild(ctrl.gridEnemy.gameObject, LoadAsset(basebundle, "Debug_ArmyInfo") as GameObject);
				DebugBattleArmyInfo	info = obj_other.GetComponent<DebugBattleArmyInfo>();
				ctrl.pools_list.Add(info);
				info.lblName.text = info_pkt.enemy_info[itor].desc;
				info.id = info_pkt.enemy_info[itor].id;
				obj_other.GetComponent<UIToggle>().group = 1;
			}
			ctrl.gridEnemy.Reposition();
			// The first player entry, with id 0 and selected by default, stands for the player's
			// current team.
			GameObject	obj_player = NGUIAddChild(ctrl.gridPlayer.gameObject, LoadAsset(basebundle, "Debug_ArmyInfo") as GameObject);
			obj_player.GetComponent<UIToggle>().group = 2;
			obj_player.GetComponent<UIToggle>().value = true;
			DebugBattleArmyInfo	info_player = obj_player.GetComponent<DebugBattleArmyInfo>();
			info_player.lblName.text = "玩家当前队伍";
			info_player.id = 0;
			for (int itor = 0; itor < info_pkt.player_info.Count; ++itor)
			{
				GameObject	obj_other = NGUIAddChild(ctrl.gridPlayer.gameObject, LoadAsset(basebundle, "Debug_ArmyInfo") as GameObject);
				DebugBattleArmyInfo	info = obj_other.GetComponent<DebugBattleArmyInfo>();
				string battle_desc = info_pkt.player_info[itor].desc + "(" + info_pkt.player_info[itor].id + ")";
				// Type 2 entries are preset teams: desc "Boss" with id 12 becomes "PT-Boss(12)",
				// while other types show "Boss(12)".
				if (info_pkt.player_info[itor].type == 2)
				{
					info.lblName.text = "PT-" + battle_desc; 
					info.is_preset_team = true;
				}
				else
				{
					info.lblName.text = battle_desc;
					info.is_preset_team = false;
				}
				
				info.id = info_pkt.player_info[itor].id;
				
				obj_other.GetComponent<UIToggle>().group = 2;
			}
			ctrl.gridPlayer.Reposition();
			ctrl.Search();
		}
		Visible();
	}
}
