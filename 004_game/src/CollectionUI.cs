/*
 * Runs the card-collection screen. MyLoading builds one CollectionCard per eligible card template
 * and calls Reloading, which sends the 0x119 enter request and queues the UI bundle and card
 * icons. Show builds the prefab and its group list once. The 0x119 reply fills level, advanced and
 * star values into the cards. Show and the reply each set a flag, m_bShow or m_bInit, and
 * whichever runs second calls ctrl.Init and Visible2. OpenBonus and the 0x118 finish exchange load
 * a reward icon behind a cover and refresh cards or group items once the server confirms.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


using Database;

public class CollectionUI : BaseUI
{
	public Collection_ctrl ctrl = null;

	/// <summary>
	/// Score and owned-card count come from the 0x119 reply and are shown as "count/cards.Count",
	/// e.g. 12 owned of 40 listed gives "12/40".
	/// </summary>
	private int total_score = 0;
	private int card_count = 0;

	/// <summary>
	/// Keyed by card template id; filled by MyLoading and indexed by param0 of server
	/// accomplishment records.
	/// </summary>
	public Dictionary<uint, CollectionCard> cards = new Dictionary<uint, CollectionCard>();

	/// <summary>
	/// Chooses which branch AssetAllLoaded takes; OpenBonus sets it before starting its sub-load.
	/// </summary>
	public bool is_bonus = true;

	public void MyLoading()
	{
		Dictionary<uint, object> temps = Global.getTemplates("card_template");

		foreach (_card_template d in temps.Values)
		{
			// Keeps only type 1, completed templates whose open_time plus the zone offset has
			// passed, e.g. open_time 1000 with offset 500 is skipped while Now is below 1500.
			if (d.type != 1 || !d.iscompeleted || d.open_time+(long)(TimeUtil.server_time_zone) > TimeUtil.Now) continue;

			// Existing entries stay as they are, so a repeat call adds only newly eligible cards
			// and keeps values already set from the server.
			if (cards.ContainsKey(d.id))
			{
				continue;
			}

			CollectionCard cc = new CollectionCard();
			cc.card = new Card(d.id);
			cc.id = d.id;
			cc.card.id = d.id;

			cards[d.id] = cc;

		}

		Reloading();
	}

	public override void Reloading()
	{
		m_bInit = false;
		m_bShow = false;

		// The request goes out before assets load, so the reply may arrive before or after Show.
		cs_collection_enter_0x119();

		AddAsset("ui/collection");
		foreach(CollectionCard c in cards.Values)
		{
			// Every card icon is loaded with the screen so the pool items built in Show have their
			// textures.
			AddAsset(c.card.icon, false);
		}

		VisibleLoadScreenAndLoading();
	}

	protected override void Show()
	{
		basebundle = BaseAsset.was.GetAsset("ui/collection");

		// The prefab, group items and labels are built only on the first Show; later Shows reuse
		// them.
		if(ctrl==null)
		{
			GameObject go_ctrl = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle,"uicollection") as GameObject);
			basectrl = ctrl = go_ctrl.GetComponent<Collection_ctrl>();

			Dictionary<uint, object> temps = Global.getTemplates("collection_group");
			
			foreach(object o in temps.Values)
			{
				_collection_group i = o as _collection_group;

				GameObject go = NGUIAddChild(ctrl.pageGroup.grid.gameObject, BaseAsset.LoadAsset(basebundle, "group_item") as GameObject);
				CollectionGroupItem item_ctrl = go.GetComponent<CollectionGroupItem>();
				item_ctrl.data = i;

				// Group items are indexed by group id so a 0x118 reply for a type 2 collection can
				// re-init the matching one.
				ctrl.group_items[i.id] = item_ctrl;
			}

			ctrl.lblScoreTotal.text = total_score.ToString();
			ctrl.lblCardCount.text = card_count.ToString()+"/"+cards.Count;
		}

		// Runs on every Show, so each card gets a pool item whether or not it had one before.
		foreach(CollectionCard c in cards.Values)
		{
			CollectionCardItem go = ctrl.role_pool.AddOrGetGameObject(this, c);
		}

		m_bShow = true;

		// Init runs here only if the 0x119 reply already arrived; otherwise the reply handler does
		// it.
		if (m_bInit)
		{
			ctrl.Init(this);
			Visible2();
		}
	}

	public override void Visible()
	{
		base.Visible();
		UIManager.getTopCtrl().Hide();
	}

	public override void Hide()
	{
		base.Hide();
	}

	public override void EscapeReturn()
	{
		// Closes the innermost open panel first, rank list, then bonus, then effect, and leaves
		// the screen only when none is open.
		if (ctrl.pageRanklist.gameObject.activeSelf)
		{
			ctrl.CloseRanklist();
			return;
		}
		else if (ctrl.bonus_ctrl.IsVisible())
		{
			ctrl.bonus_ctrl.Hide();
			return;
		}
		else if (ctrl.effect_ctrl.IsVisible())
		{
			ctrl.effect_ctrl.Hide();
			return;
		}
		base.EscapeReturn();
	}

	protected override void AssetAllLoaded()
	{
		// After OpenBonus's sub-load the cover comes off and the bonus treasure texture is built;
		// otherwise a visible group panel gets its faces.
		if (is_bonus)
		{
			DisableCover();

			if (ctrl.bonus_ctrl.gameObject.activeSelf) ctrl.bonus_ctrl.treasure_ctrl.MakeTexture(this, 0);
		}
		else if (ctrl.group_ctrl.gameObject.activeSelf)
		{
			ctrl.group_ctrl.MakeFaces();
		}
	}

	public override void Destroy()
	{
		// The card pool is emptied before the base teardown.
		if(ctrl!=null&&ctrl.role_pool!=null)
			ctrl.role_pool.Clear();
		
		base.Destroy();
	}

	#region 与服务器交互
	public void cs_collection_enter_0x119()
	{
		game.net.data.CtoS.CSCollectionEnter_0x119 info = new game.net.data.CtoS.CSCollectionEnter_0x119();
		
		Global.m_client.Send<game.net.data.CtoS.CSCollectionEnter_0x119>(0x119, info, sc_collection_enter_0x119);
	}

	private void sc_collection_enter_0x119(System.Object pktObj, System.Object arg)
	{
		// A null reply hides the load screen and leaves m_bInit false, so Show never calls
		// ctrl.Init for this load.
		if(pktObj==null)
		{
			BaseAsset.lds.Hide();
			return;
		}

		game.net.data.StoC.SCCollectionEnter_0x119 enter = pktObj as game.net.data.StoC.SCCollectionEnter_0x119;

		foreach (game.net.data.StoC.db_character_accomplish r in enter.accomplishs)
		{
			// Accomplishment type picks the field: 7 sets level, 28 advanced, 32 star, with param0
			// as card id and param1 as value; records for cards not in the dictionary are ignored.
			if (r.type == 7 && cards.ContainsKey((uint)r.param0))
			{
				cards[(uint)r.param0].card.level = (ushort)(r.param1);
				cards[(uint)r.param0].isset = true;
			}
			else if (r.type == 28 && cards.ContainsKey((uint)r.param0))
			{
				cards[(uint)r.param0].card.advanced = (uint)(r.param1);
				cards[(uint)r.param0].isset = true;
			}
			else if (r.type == 32 && cards.ContainsKey((uint)r.param0))
			{
				cards[(uint)r.param0].card.star = (uint)(r.param1);
				cards[(uint)r.param0].isset = true;
			}
		}

		total_score = enter.point;
		card_count = enter.card_count;

		// Labels are updated only when Show has already built ctrl; otherwise Show writes them
		// from these fields.
		if (ctrl != null)
		{
			ctrl.lblScoreTotal.text = total_score.ToString();
			ctrl.lblCardCount.text = card_count.ToString()+"/"+cards.Count;
		}

		m_bInit = true;

		if (m_bShow)
		{
			ctrl.Init(this);
			Visible2();
		}
	}
	#endregion

	#region 界面接口
	public void OpenBonus(_collection d, bool bFinished)
	{
		is_bonus = true;

		// A drop reward takes precedence over an effect; if both ids are zero, or the drop
		// template is missing, nothing opens.
		if (d.drop_id != 0)
		{
			_collection_drop c = Global.getTemplate("collection_drop", d.drop_id) as _collection_drop;

			if (c != null)
			{
				// The cover stays up until AssetAllLoaded runs for the treasure icon sub-load.
				EnableCover();

				Treasure tr = new Treasure(c.type, c.param0, c.param1);
				AddAssetSub(tr.card_icon);
				StartLoadingSub();

				ctrl.bonus_ctrl.Init(this, d, tr, bFinished);
			}
		}
		else if (d.effect_id != 0)
		{
			// Effect-only bonuses need no icon, so the panel opens at once with a null treasure.
			ctrl.bonus_ctrl.Init(this, d, null, bFinished);
		}
	}

	public void cs_collection_finish_0x118(uint id)
	{
		game.net.data.CtoS.CSCollectionFinish_0x118 info = new game.net.data.CtoS.CSCollectionFinish_0x118();
		info.idcollection = id;

		Global.m_client.Send<game.net.data.CtoS.CSCollectionFinish_0x118>(0x118, info, sc_collection_finish_0x118);
	}
	private void sc_collection_finish_0x118(System.Object pktObj, System.Object arg)
	{
		if(pktObj==null)
		{
			return;
		}

		game.net.data.StoC.SCCollectionFinish_0x118 finish = pktObj as game.net.data.StoC.SCCollectionFinish_0x118;

		// Result 1 means the server accepted the finish; any other result goes to
		// HandlePacketError.
		if (finish.result == 1)
		{
	    	_collection d = Global.getTemplate("collection", finish.idcollection) as _collection;

			// Item rewards close the bonus panel and open GetBonusUI with the single treasure;
			// otherwise the collection's effect is shown.
			if (finish.bonus != null)
			{
				LeanList<Treasure> ts = new LeanList<Treasure>();

				Database.Treasure tr = new Treasure(finish.bonus);
				AddAssetSub(tr.card_icon);
				ts.Add(tr);
				StartLoadingSub();

				ctrl.bonus_ctrl.Hide();

				UIManager.getUI<GetBonusUI>().MyLoading(ts, false, null);
			}
			else
			{
				ctrl.bonus_ctrl.Hide();
				ctrl.get_effect_ctrl.Init(d.effect_id);
			}

			if(d != null)
			{
				// Type 1 collections rebuild the cards for d.function; type 2 hide the group
				// panel, re-init that group's item and update red point 7.
				if (d.type == 1)
				{
					ctrl.MakeCards(d.function);
					ctrl.SwitchRedPoint(d.function);
				}
				else if (d.type == 2)
				{
					ctrl.group_ctrl.Hide();
					if (ctrl.group_items.ContainsKey(d.idcollection_group))
						ctrl.group_items[d.idcollection_group].Init(this);

					ctrl.SwitchRedPoint(7);
				}
			}
		}
		else
		{
			HandlePacketError(finish.result);
		}
	}
	#endregion
}
