/*
 * Builds a debug battle picker as drill-down columns of toggle entries: campaigns, then the cities
 * of the chosen campaign, then that city's quests, then that quest's sub-steps, plus a separate
 * column of player teams. The first Show builds the panel from the "ui/debug" bundle and fills the
 * campaign and player columns. Each column is a dictionary on the controller, keyed by template
 * id. Refilling a column destroys and clears it and every column below it, so a lower column never
 * keeps entries from an earlier parent.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;

public class DebugBattleImproveUI : BaseUI 
{
	public DebugBattleImproved_Ctrl ctrl;

	public DebugBattleImproveUI() : base()
	{
	}

	protected override void	Start()
	{
		base.Start();
		Hide();
	}

	/// <summary>
	/// Queues the shared debug bundle and starts loading it; Show reads its panel and entry prefabs
	/// from that bundle.
	/// </summary>
	public	void	MyLoading()
	{
		AddAsset("ui/debug");
		CollectingStart();
		StartLoading();
	}

	public	void	ClearAll()
	{
	}

	protected	override	void	Show()
	{
		// The panel and its first two columns are built only on the first Show; later calls just
		// make the existing panel visible again.
		if (System.Object.ReferenceEquals(ctrl, null))
		{
			basebundle = BaseAsset.was.GetAsset("ui/debug");
			GameObject	obj = NGUIAddChild(GameObject.Find("UI Root"), LoadAsset(basebundle, "DebugBattleImproved") as GameObject);
			basectrl = ctrl = obj.GetComponent<DebugBattleImproved_Ctrl>();
			ctrl.Init(this);
			addCampaignList();
			addPlayerList();
		}
		Visible();
	}

	public override void	Destroy()
	{
	}
	public	void	addCampaignList()
	{
		// DestroyImmediate removes the old entries at once rather than at frame end, so Reposition
		// below lays out only the new ones.
		foreach(DebugBattleArmyInfo each_army in ctrl.m_campaignDict.Values)
		{
			DestroyImmediate(each_army.gameObject);
		}

		ctrl.m_campaignDict.Clear();

		Dictionary<uint, object>	templates = Global.getTemplates("campaign");
		foreach(object each_obj in templates.Values)
		{
			Database._campaign camp = each_obj as Database._campaign;
			// The entry shows its campaign category's name, not the campaign's own name.
			Database._campaign_category cat = (Global.getTemplate("campaign_category", camp.category) as Database._campaign_category);

			GameObject	obj = NGUIAddChild(ctrl.gridCampaign.gameObject, LoadAsset(basebundle, "Debug_ArmyInfo") as GameObject);
			DebugBattleArmyInfo	info = obj.GetComponent<DebugBattleArmyInfo>();
			if (info != null)
			{
				info.lblName.text = cat.name;
				info.id = camp.id;
				info.step = 1;
				info.m_dbCampaign = camp;

				// Keyed by campaign id; a second template with the same id would make Add throw.
				ctrl.m_campaignDict.Add(camp.id, info);
			}

			// Each column has its own toggle group (1 campaign, 2 city, 3 quest, 4 sub-step, 5
			// player), so one entry per column stays selected.
			obj.GetComponent<UIToggle>().group = 1;
		}
		ctrl.gridCampaign.Reposition();
	}

	/// <summary>
	/// id must already be a key in the campaign column, or the indexer throws; the city, quest and
	/// sub-step columns are all emptied before cities are rebuilt from the campaign's m_citys list.
	/// </summary>
	public	void	addCityList(uint id)
	{
		foreach(DebugBattleArmyInfo each_army in ctrl.m_cityDict.Values)
		{
			DestroyImmediate(each_army.gameObject);
		}

		ctrl.m_cityDict.Clear();

		foreach(DebugBattleArmyInfo each_army in ctrl.m_questDict.Values)
		{
			DestroyImmediate(each_army.gameObject);
		}
		
		ctrl.m_questDict.Clear();

		foreach(DebugBattleArmyInfo each_army in ctrl.m_questSubDict.Values)
		{
			DestroyImmediate(each_army.gameObject);
		}
		
		ctrl.m_questSubDict.Clear();

		if ((ctrl.m_campaignDict[id].m_dbCampaign as Database._campaign) != null)
		{
			for (int itor = 0; itor < (ctrl.m_campaignDict[id].m_dbCampaign as Database._campaign).m_citys.Count; ++itor)
			{
				GameObject	obj = NGUIAddChild(ctrl.gridCity.gameObject, LoadAsset(basebundle, "Debug_ArmyInfo") as GameObject);
				DebugBattleArmyInfo	info = obj.GetComponent<DebugBattleArmyInfo>();
				if (info != null)
				{
					Database._city data = (ctrl.m_campaignDict[id].m_dbCampaign as Database._campaign).m_citys[itor];

					info.lblName.text = data.name;
					info.id = data.id;
					info.step = 2;
					info.m_dbCity = data;
					
					ctrl.m_cityDict.Add(data.id, info);
				}

				obj.GetComponent<UIToggle>().group = 2;
			}
		}
		ctrl.gridCity.Reposition();
	}

	/// <summary>
	/// Same pattern one level down: id must be a listed city; quests and sub-steps are emptied,
	/// then the city's m_quests are listed with step 3.
	/// </summary>
	public	void	addQuestList(uint id)
	{
		foreach(DebugBattleArmyInfo each_army in ctrl.m_questDict.Values)
		{
			DestroyImmediate(each_army.gameObject);
		}
		
		ctrl.m_questDict.Clear();

		foreach(DebugBattleArmyInfo each_army in ctrl.m_questSubDict.Values)
		{
			DestroyImmediate(each_army.gameObject);
		}
		
		ctrl.m_questSubDict.Clear();
		
		if ((ctrl.m_cityDict[id].m_dbCity as Database._city) != null)
		{
			for (int itor = 0; itor < (ctrl.m_cityDict[id].m_dbCity as Database._city).m_quests.Count; ++itor)
			{
				GameObject	obj = NGUIAddChild(ctrl.gridQuest.gameObject, LoadAsset(basebundle, "Debug_ArmyInfo") as GameObject);
				DebugBattleArmyInfo	info = obj.GetComponent<DebugBattleArmyInfo>();
				if (info != null)
				{
					Database._quest data = (ctrl.m_cityDict[id].m_dbCity as Database._city).m_quests[itor];
					
					info.lblName.text = data.name;
					info.id = data.id;
					info.step = 3;
					info.m_dbQuest = data;
					
					ctrl.m_questDict.Add(data.id, info);
				}

				obj.GetComponent<UIToggle>().group = 3;
			}
		}
		ctrl.gridQuest.Reposition();
	}

	/// <summary>
	/// Sub-step entries show the progress number and carry the battle id, but are keyed by the
	/// sub-step's own id: a sub-step with id 7, idbattle 3001 and progress 2 shows "2", has info.id
	/// 3001 and is stored under key 7.
	/// </summary>
	public	void	addQuestSubList(uint id)
	{
		foreach(DebugBattleArmyInfo each_army in ctrl.m_questSubDict.Values)
		{
			DestroyImmediate(each_army.gameObject);
		}
		
		ctrl.m_questSubDict.Clear();
		
		if ((ctrl.m_questDict[id].m_dbQuest as Database._quest) != null)
		{
			for (int itor = 0; itor < (ctrl.m_questDict[id].m_dbQuest as Database._quest).m_quest_subs.Count; ++itor)
			{
				GameObject	obj = NGUIAddChild(ctrl.gridQuestSub.gameObject, LoadAsset(basebundle, "Debug_ArmyInfo") as GameObject);
				DebugBattleArmyInfo	info = obj.GetComponent<DebugBattleArmyInfo>();
				if (info != null)
				{
					Database._quest_sub data = (ctrl.m_questDict[id].m_dbQuest as Database._quest).m_quest_subs[itor];
					
					info.lblName.text = data.progress.ToString();
					info.id = data.idbattle;

					ctrl.m_questSubDict.Add(data.id, info);
				}

				obj.GetComponent<UIToggle>().group = 4;
			}
		}
		ctrl.gridQuestSub.Reposition();
	}

	/// <summary>
	/// Adds a fixed entry with id 0, then one entry for each battle_info template whose edit_type
	/// is 2; this column is not emptied first, so it relies on Show calling it only once.
	/// </summary>
	public	void	addPlayerList()
	{
		GameObject	obj = NGUIAddChild(ctrl.gridPlayer.gameObject, LoadAsset(basebundle, "Debug_ArmyInfo") as GameObject);
		DebugBattleArmyInfo	info = obj.GetComponent<DebugBattleArmyInfo>();
		if (info != null)
		{
			info.lblName.text = "主角";
			info.id = 0;
			info.step = 5;
		}
		obj.GetComponent<UIToggle>().group = 5;

		Dictionary<uint, object>	templates = Global.getTemplates("battle_info");
		foreach(object each_obj in templates.Values)
		{
			Database._battle_info data = each_obj as Database._battle_info;
			if (data.edit_type == 2)
			{
				GameObject	obj_other = NGUIAddChild(ctrl.gridPlayer.gameObject, LoadAsset(basebundle, "Debug_ArmyInfo") as GameObject);
				DebugBattleArmyInfo	info_other = obj_other.GetComponent<DebugBattleArmyInfo>();
				if (info_other != null)
				{
					info_other.lblName.text = data.name;
					info_other.id = data.id;
					info_other.step = 5;
				}
				obj_other.GetComponent<UIToggle>().group = 5;
			}
		}
		ctrl.gridPlayer.Reposition();
	}
}
