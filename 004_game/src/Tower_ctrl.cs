/*
 * Drives the tower battle screen from Global.character_.tower_battle. It shows the score, creates
 * or reuses one TowerQuestItem per listed quest, and points to the first untaken bonus. Bonus
 * claims go through the TowerUI request, either with that bonus or with null for all. The rank
 * list is requested from the server at most once every 300 seconds, and the reply handler opens
 * the page and rebuilds the rows.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using center;
using Database;
using System.Collections.Generic;

public class Tower_ctrl : Base_ctrl
{
	public TowerUI ui;
	/// <summary>
	/// Keyed by quest id, so a repeated Init reuses an existing item instead of adding another one.
	/// </summary>
	public Dictionary<uint,TowerQuestItem> quests_ctrl = new Dictionary<uint, TowerQuestItem> ();
	private TowerBattle data;
	private TowerBonus next_bonus;
	public QuestInfo_ctrl info_ctrl;
	
	public UILabel lblScore;
	public UILabel lblNextScore;
	public TreasureItem_ctrl nextBonusItem;
	public GameObject objNextBonus;
	public GameObject objNextBonusNone;
	
	public ScrollPage_ctrl page_ctrl;
	public ScrollPage_ctrl pageRanklist;
	public ScrollPage_ctrl pageBonus;
	public LeanList<TowerRankItem> rank_items = new LeanList<TowerRankItem> ();
	public LeanList<TowerBonusItem> bonus_items = new LeanList<TowerBonusItem> ();
	public TowerRankItem rank_me;
	public UILabel lblScore2;
	
	public void Init(TowerUI _ui)
	{
		baseui = ui = _ui;
		data = Global.character_.tower_battle;
		
		// Without tower data, Init stops before touching any label; MakeNextBonus and Bonus rely
		// on the data set here.
		if (data == null)
		{
			return;
		}
		
		lblScore.text = data.point.ToString ();
		lblScore2.text = data.point.ToString ();

		foreach (Database.TowerQuest iter_q in data.quests.Values)
		{
			// Stops at the first quest more than two floors above the current floor once three
			// items exist; e.g. at floor 5, quest id 8 stops the loop.
			if (iter_q.id > data.floor + 2 && quests_ctrl.Count >= 3)
			{
				break;
			}
			
			TowerQuestItem ctrl = null;
			
			if (!quests_ctrl.ContainsKey (iter_q.id))
			{
				GameObject quest = ui.NGUIAddChild (page_ctrl.grid.gameObject, BaseAsset.LoadAsset (ui.basebundle, "tower_item") as GameObject);
				// Names fall as ids rise; e.g. id 3 gives tower_item9997.
				quest.name = "tower_item" + (10000u-iter_q.id);
				
				ctrl = quest.GetComponent<TowerQuestItem> ();
				quests_ctrl [iter_q.id] = ctrl;
			}
			else
			{
				ctrl = quests_ctrl [iter_q.id];
			}
			
			ctrl.Init (ui, iter_q);
		}
		
		MakeNextBonus ();
		page_ctrl.Reposition ();
	}
	
	protected override void Update ()
	{
		if (!CheckRefresh ()) { return;}
	}
	
	public void Return()
	{
		ui.Return ();
	}
	
	public void MakeNextBonus ()
	{
		// Takes the first untaken bonus in dictionary order. If the score reaches its points, the
		// claim button is shown; otherwise the missing points are shown, e.g. 500 against a score
		// of 320 shows 180, along with the reward item.
		next_bonus = null;
		
		foreach (Database.TowerBonus iter in data.bonuss.Values)
		{
			if (iter.got)
			{
				continue;
			}
			
			next_bonus = iter;
			
			if (iter.template.point <= data.point)
			{
				objNextBonus.SetActive (true);
				nextBonusItem.gameObject.SetActive (false);
			}
			else
			{
				objNextBonus.SetActive (false);
				lblNextScore.text = (iter.template.point - data.point).ToString ();
				nextBonusItem.gameObject.SetActive (true);
				nextBonusItem.Init (ui, iter.bonus);
			}
			
			break;
		}
		
		// When no untaken bonus is left, the claim button and the item are hidden and the none
		// marker is shown.
		if (next_bonus == null)
		{
			objNextBonus.SetActive (false);
			nextBonusItem.gameObject.SetActive (false);
			objNextBonusNone.SetActive (true);
		}
	}

	public void Bonus ()
	{
		ui.cs_tower_bonusget_0x176 (next_bonus);
	}

	public void BonusAll ()
	{
		ui.cs_tower_bonusget_0x176 (null);
	}
	
	public void OpenBonus ()
	{
		pageBonus.Open ();
		MakeBonusItems ();
	}
	
	public void MakeBonusItems ()
	{
		// Items are built from the bonus data only on the first open; later opens just call
		// InitData on each item.
		if (bonus_items.Count == 0)
		{
			foreach (Database.TowerBonus iter in Global.character_.tower_battle.bonuss.Values)
			{
				GameObject obj = NGUITools.AddChild (pageBonus.grid.gameObject, BaseAsset.LoadAsset (ui.basebundle, "tower_bonus") as GameObject);
				TowerBonusItem bonus = obj.GetComponent<TowerBonusItem> ();
				bonus.Init (ui, iter);
				bonus_items.Add (bonus);
			}
		}
		else
		{
			for (int i=0; i<bonus_items.Count; i++)
			{
				bonus_items [i].InitData ();
			}
		}
		
		pageBonus.Reposition ();
	}

	public void Help ()
	{
		UIManager.getUI<HelpUI> ().MyLoading (Global.getText (1500),Global.getText (1501));
	}
	
	public void OpenRanklist ()
	{
		// With no cached list the time is 0, so the first open sends a request.
		uint time = Global.tower_ranklist != null ? Global.tower_ranklist.time : 0;
		
		// A list stamped at time 1000 is reused until now passes 1300.
		if (TimeUtil.Now > time + 300)
		{
			CSTowerRanklist_0x177 cs = new CSTowerRanklist_0x177 ();
			cs.time = time;
			Global.m_client.Send ((ushort)0x177, cs, sc_tower_ranklist_0x177);
		}
		else
		{
			//显示排行榜
			pageRanklist.Open ();
			
			if(rank_items.Count == 0)
			{
				//生成ITEMS
				MakeRankItems();
			}
		}
	}
	
	public void sc_tower_ranklist_0x177 (object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}

		SCTowerRanklist_0x177 msg = pktObj as SCTowerRanklist_0x177;

		// Result 1 means new data arrived and the items are rebuilt. Result 9 reopens the page
		// and builds the items only if none exist yet.
		if (msg.result == 1 || msg.result == 9)
		{
			pageRanklist.Open ();

			if (msg.result == 1 || rank_items.Count == 0)
			{
				MakeRankItems ();
			}
		}
		else if(msg.result == 19)
		{
			// Result 19 shows localized message 566; any other code goes to the shared packet
			// error handler.
			BaseUI.GetMessageBox ().set (MessageBox_ctrl.InfoType.kInform, Global.getText (566), null);
		}
		else
		{
			BaseUI.HandlePacketError (msg.result);
		}
	}
	
	private void MakeRankItems ()
	{
		// The player's own row comes from Global.tower_ranklist.me, with each field cast to uint
		// and the name taken from the character.
		TowerRankUser me = new TowerRankUser ();
		me.name = Global.character_.name;
		me.level = (uint)Global.tower_ranklist.me.level;
		me.rank = (uint)Global.tower_ranklist.me.index;
		me.point = (uint)Global.tower_ranklist.me.point;
		me.floor = (uint)Global.tower_ranklist.me.floor;
		me.time = (uint)Global.tower_ranklist.me.time;
		rank_me.Init (ui, me);
		
		// Old rows are destroyed immediately so the grid repositions over the new rows only.
		for (int i=0; i<rank_items.Count; i++)
		{
			GameObject.DestroyImmediate (rank_items [i].gameObject);
		}
		
		rank_items.Clear ();
		
		for (int i=0; i<Global.tower_rankusers.rank_users.Count; i++)
		{
			GameObject obj = NGUITools.AddChild (pageRanklist.grid.gameObject, BaseAsset.LoadAsset (ui.basebundle, "tower_rank") as GameObject);
			TowerRankItem rank = obj.GetComponent<TowerRankItem> ();
			rank.Init (ui, Global.tower_rankusers.rank_users [i]);
			rank_items.Add (rank);
		}

		pageRanklist.Reposition ();
	}
}
