/*
 * Drives the collection screen. Collection_ctrl scores the player's cards for each function tab,
 * shows progress toward the next unfinished collection goal, lights the tab red points and fetches
 * a cached ranklist from the server. CollectionGroup_ctrl shows one card group with its next goal,
 * the condition still unmet and the reward. CollectionRankItem fills one ranklist row.
 * Collection_ctrl.Init creates the five per-function card lists and sets each card's score.
 * MakeCards and checkCollectionFinish both refill those lists and overwrite collection_data and
 * collection_score, which CollectionFinish later reads.
 */
using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;
using UnityEngine;

using NGUI = NGUITools;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

/// <summary>
/// Panel for one card group; Init must run with the owning CollectionUI before Bonus or MakeFaces,
/// since both read ui and the goal that Init picks.
/// </summary>
public class CollectionGroup_ctrl : Base_ctrl
{
	private CollectionUI ui;
	public Database._collection_group data;
	public Database._collection collection_data;
	public new UIWidget widgetWindow;
	public UIGrid gridGroup;
	public LeanList<CollectionGroupCard> card_ctrls = new LeanList<CollectionGroupCard>();
	public UILabel lblName;
	public UILabel lblContent;
	public GameObject objChest;
    public UISprite sprIcon;
	/// <summary>
	/// Built only for item rewards; MakeFaces checks it to decide whether the reward needs a
	/// texture.
	/// </summary>
	public Database.Treasure treasure_data;
	public TreasureItem_ctrl treasure_ctrl;
	public UILabel lblLevel;
	public UILabel lblAdvanced;
	public GameObject objConditionCard;
	public GameObject objConditionLevel;
	public GameObject objConditionAdvanced;
	public TweenResetPlay trpPlay;
	/// <summary>
	/// Picks as the current goal the group's first collection whose character entry is absent or
	/// unfinished. It then shows what still blocks that goal: missing cards, a level or advanced
	/// threshold, or, when everything is met, the chest.
	/// </summary>
	public void Init(CollectionUI _ui,Database._collection_group d)
	{
		baseui = ui = _ui;
		data = d;
		lblName.text = data.name;
		collection_data = null;
		// Groups of up to five cards use window height 370 and larger groups use 480, so a group
		// of 6 cards gets 480.
		if (data.m_collection_cards.Count <= 5)
		{
			widgetWindow.height = 370;
		}
		else
		{
			widgetWindow.height = 480;
		}
		// If every collection in the group is finished, collection_data stays null, no condition
		// or chest is shown and Bonus does nothing.
		for (int i = 0; i < data.m_collections.Count; i++)
		{
			Database._collection cdata = data.m_collections[i];
			if(Global.character_.collections.ContainsKey(cdata.id)&&Global.character_.collections[cdata.id].finished)
			{
				continue;
			}
			collection_data = cdata;
			break;
		}
		objConditionCard.SetActive(false);
		objConditionLevel.SetActive(false);
		objConditionAdvanced.SetActive(false);
		objChest.SetActive(false);
		lblContent.gameObject.SetActive(true);
		if (collection_data != null)
		{
			if(!Global.character_.collections.ContainsKey(collection_data.id)||!Global.character_.collections[collection_data.id].finished)
			{
				bool bHasAllCards = true;
				bool bEnough = true;
                objChest.SetActive(false);
				// A card absent from ui.cards or not set marks the group incomplete. Owned cards
				// are compared with param0 only for condition 1 (card level) or condition 2 (card
				// advanced); any other condition passes.
				for (int i = 0; i < data.m_collection_cards.Count; i++)
				{	
					Database._collection_card cdata = data.m_collection_cards[i];
					if(!ui.cards.ContainsKey(cdata.idcard_template)||!ui.cards[cdata.idcard_template].isset)
					{
						bHasAllCards = false;
					}
					else if(collection_data.condition == 1)
					{
						if(ui.cards[cdata.idcard_template].card.level < collection_data.param0)
						{
							bEnough = false;
						}
					}
					else if(collection_data.condition == 2)
					{
						if((long)ui.cards[cdata.idcard_template].card.advanced < collection_data.param0)
						{
							bEnough = false;
						}
					}
				}
				// Example: condition 1 with param0 30 and one owned card at level 25 leaves
				// bHasAllCards true and bEnough false, so the level row shows Lv.30.
				if(!bHasAllCards)
				{
					objConditionCard.SetActive(true);
				}
				else if(!bEnough)
				{
					if(collection_data.condition == 1)
					{
						objConditionLevel.SetActive(true);
						lblLevel.text = "Lv."+collection_data.param0;
					}
					else if(collection_data.condition == 2)
					{
						objConditionAdvanced.SetActive(true);
						lblAdvanced.text = "+"+collection_data.param0;
					}
				}
				else
				{
					// With every requirement met the chest replaces the reward text; in every
					// other case the text stays active.
					objChest.SetActive(true);
					lblContent.gameObject.SetActive(false);
				}
			}
		}

		treasure_data = null;
		// When every goal in the group is finished there is no reward to show.
		if(collection_data==null)
		{
			treasure_ctrl.gameObject.SetActive(false);
			sprIcon.gameObject.SetActive(false);
			lblContent.text = "";
		}
		else if(collection_data.effect_id==0)
		{
			// An effect_id of 0 means an item reward looked up by drop_id. A missing template
			// leaves treasure_ctrl, sprIcon and the text as the previous Init left them.
			Database._collection_drop _data = Global.getTemplate("collection_drop",collection_data.drop_id) as Database._collection_drop;
			if(_data!=null)
			{
				Database.Treasure _t = treasure_data = new Database.Treasure(_data.type,_data.param0,_data.param1);
				treasure_ctrl.gameObject.SetActive(true);
				treasure_ctrl.Init(baseui,_t);
				// A card icon texture that is not loaded yet is queued with AddAssetSub; MakeFaces
				// later asks treasure_ctrl to make its texture.
				if(ui.LoadTexture(_t.card_icon)==null)
				{
					ui.AddAssetSub(_t.card_icon);
				}
                sprIcon.gameObject.SetActive(false);
				lblContent.text = _t.m_name+"x"+_t.m_count;
			}
		}
		else
		{
			treasure_ctrl.gameObject.SetActive(false);
            sprIcon.gameObject.SetActive(true);
			// A non-zero effect_id shows the effect's name inside an NGUI color tag, together with
			// the icon sprite instead of an item.
			Database._speciality_effect _data = Global.getTemplate("speciality_effect",collection_data.effect_id) as Database._speciality_effect;
			if(_data!=null)
			{
				lblContent.text = "[00ff00]"+_data.name;
			}
			
		}
		// Old card rows are destroyed immediately before rebuilding, so the grid Reposition below
		// lays out only the new rows.
		for (int i = 0; i < card_ctrls.Count; i++)
		{
			Object.DestroyImmediate(card_ctrls[i].gameObject);
		}
		card_ctrls.Clear();
		for (int i = 0; i < data.m_collection_cards.Count; i++)
		{
			GameObject obj = ui.NGUIAddChild(gridGroup.gameObject,BaseAsset.LoadAsset(ui.basebundle,"groupcard_item") as GameObject);
			CollectionGroupCard ctrl = obj.GetComponent<CollectionGroupCard>();
			// Each row looks up its card by template id in ui.cards, so every card of the group
			// must be present there; collection_data passed here may be null.
			ctrl.Init(ui,ui.cards[data.m_collection_cards[i].idcard_template],collection_data);
			
			card_ctrls.Add(ctrl);
		}
		
		gridGroup.Reposition();
		Visible();
		trpPlay.ResetAndPlayForward();
	}
	/// <summary>
	/// Asks the server to finish the current goal, and does nothing when the group has no goal
	/// left.
	/// </summary>
	public void Bonus()
	{
		if(collection_data != null)
		{
			ui.cs_collection_finish_0x118(collection_data.id);
		}
	}
	/// <summary>
	/// Reapplies face textures from ui.LoadTexture to every row, and the reward texture only when
	/// Init built a treasure.
	/// </summary>
	public void MakeFaces()
	{
		for (int i = 0; i < card_ctrls.Count; i++)
		{
			card_ctrls[i].texFace.mainTexture = ui.LoadTexture(card_ctrls[i].card.card.icon);
		}
		if(treasure_data != null)
		{
			treasure_ctrl.MakeTexture(baseui,0);
		}
	}
}
public class CollectionRankItem : BaseItem
{
	private center.CollectionRankUser data;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblScore;
	public UILabel lblIndex;
	public UILabel lblCardCount;
	public void Init(CollectionUI _ui,center.CollectionRankUser _data)
	{
		data = _data;
		lblName.text = data.name;
		lblLevel.text = data.level.ToString();
		lblScore.text = data.point.ToString();
		// rank is zero-based here, so rank 0 is shown through text 196 with 1.
		lblIndex.text = Global.formatText(196,data.rank+1);
		// The card count is shown against the number of entries in ui.cards, for example 37/120.
		lblCardCount.text = data.card_count.ToString()+"/"+_ui.cards.Count;
	}
}
/// <summary>
/// Main collection page. function_idx is the selected tab: 1 shows all cards, 2 to 6 show one
/// function each, and 7 shows the group page.
/// </summary>
public class Collection_ctrl : Base_ctrl {
	public CollectionUI ui;

	public CardPool role_pool;
    public UISprite sprFunction;

	/// <summary>
	/// Starts at 1, so the first Init opens the all-cards tab; btns and objPoints are indexed by
	/// function_idx minus 1.
	/// </summary>
	private byte function_idx = 1;
    public GameObject objAllDesc;
    public GameObject objBonus;
    public GameObject objChest;
    public UILabel lblScore;


	public ScrollPage_ctrl pageTeam;
	public ScrollPage_ctrl pageGroup;
	public ScrollPage_ctrl pageRanklist;

	public UIButton[] btns = new UIButton[7];
	public GameObject[] objPoints = new GameObject[7];

	public CollectionRankItem rank_me;
	public UILabel lblScoreTotal;
	public UILabel lblCardCount;

	public CollectionBonus_ctrl bonus_ctrl;
	public CollectionGroup_ctrl group_ctrl;
	public CollectionEffect_ctrl effect_ctrl;
	public CollectionGetEffect_ctrl get_effect_ctrl;
	/// <summary>
	/// Group items keyed by id; Init re-initializes each one, and SwitchRedPoint reads isFinished.
	/// </summary>
	public Dictionary<uint,CollectionGroupItem> group_items = new Dictionary<uint,CollectionGroupItem>();
	public LeanList<CollectionRankItem> rank_items = new LeanList<CollectionRankItem>();

	private Database._collection collection_data;
	private int collection_score;
	/// <summary>
	/// One list per card function 2 to 6, each sorted from highest score down and capped by
	/// addCollectionFuncCard.
	/// </summary>
	private List<CollectionCard>[] collection_func_cards=new List<CollectionCard>[5];

    public UIScrollView m_scrollView;

	/// <summary>
	/// Hides the sub panels and creates the lists on the first call. It then scores every pooled
	/// card, initializes the group items, refreshes the red points for tabs 2 to 7 and finally
	/// reopens the tab that was selected.
	/// </summary>
	public void Init(CollectionUI _ui)
	{
		ui=_ui;
		group_ctrl.Hide();
		bonus_ctrl.Hide();
		effect_ctrl.Hide();
		get_effect_ctrl.Hide();
		for(int i=0;i<5;i++)
		{
			if(collection_func_cards[i]==null)
			{
				collection_func_cards[i]=new List<CollectionCard>();
			}
		}
		foreach (var pair in role_pool.dictObjPool)
		{
			var obj = pair.Value;
			int score = 0;
			int total_score = 0;
			if(obj.card.isset)
			{
				// A card that is not owned scores 0; the star used is the higher of the card's own
				// star and its template's star.
				score = Global.getCollectionScore(obj.card.card.star>obj.card.card.template.star?(byte)obj.card.card.star:obj.card.card.template.star,obj.card.card.level,(int)obj.card.card.advanced);
			}
			obj.card.score = score;
			// total_score uses the same star but the fixed arguments 1000 and 100 in place of the
			// card's level and advanced, so it does not change with progress.
			total_score = Global.getCollectionScore(obj.card.card.star>obj.card.card.template.star?(byte)obj.card.card.star:obj.card.card.template.star,1000,100);
			obj.card.total_score = total_score;
			obj.Set();
		}
		foreach(var group in group_items.Values)
		{
			group.Init(ui);
		}
        // Tab 1 gets no red point here. Each refresh for tabs 2 to 6 runs checkCollectionFinish,
        // which refills the shared lists and overwrites collection_data, so the MakeCards call
        // below rebuilds them when a card tab is selected.
        for (byte i = 2; i <= 7; i++)
        {
            SwitchRedPoint(i);
        }
		if(function_idx==7)
		{
			OpenGroup();
		}
		else
		{
			MakeCards(function_idx);
		}
	}

    /// <summary>
    /// Tab 7 lights its point when any group item is finished. Tabs 2 to 6 light theirs when
    /// checkCollectionFinish reports the goal reached or already recorded.
    /// </summary>
    public void SwitchRedPoint(byte idx)
    {
        if (idx == 7)
        {
            bool bCountGroups = false;
            foreach (var group in group_items.Values)
            {
                if (group.isFinished)
                {
                    bCountGroups = true;
                }
            }
            objPoints[6].SetActive(bCountGroups);
        }
        else
        {
            objPoints[idx - 1].SetActive(checkCollectionFinish(idx));
        }
    }
	/// <summary>
	/// Only the team and group pages are toggled here; the ranklist page opens and closes on its
	/// own.
	/// </summary>
	private void SwitchPage(ScrollPage_ctrl page)
	{
		pageTeam.gameObject.SetActive(false);
		pageGroup.gameObject.SetActive(false);
		page.gameObject.SetActive(true);
	}
	/// <summary>
	/// Deselects the previous tab's button before function_idx changes, then marks the group
	/// button.
	/// </summary>
	private void OpenGroup()
	{
		SwitchPage(pageGroup);
		btns[function_idx-1].normalSprite="button_normal_di1";
		btns[6].normalSprite="button_select_di1";
		function_idx = 7;
	}
    /// <summary>
    /// Repeats MakeCards' scoring for tab idx without touching labels or buttons. It still moves
    /// the matching cards under the team grid and leaves collection_data and collection_score set
    /// for idx.
    /// </summary>
    private bool checkCollectionFinish(byte idx)
    {
        int score = 0;
        for (int i = 0; i < 5; i++)
        {
            collection_func_cards[i].Clear();
        }
        foreach (var pair in role_pool.dictObjPool)
        {
            var obj = pair.Value;
            if (idx == 1 || idx == obj.card.card.template.function)
            {
                obj.transform.parent = pageTeam.grid.transform;
                addCollectionFuncCard(obj.card);
            }
        }
        for (int i = 0; i < 5; i++)
        {
            for (int j = 0; j < collection_func_cards[i].Count; j++)
            {
                // In each function list the five best cards count in full and any further cards
                // count half, with integer division. Scores 100, 90, 80, 70, 60 and 50 give 400
                // plus 25, so 425.
                score += j < 5 ? collection_func_cards[i][j].score : collection_func_cards[i][j].score / 2 ;
            }
        }
        collection_data = null;
        collection_score = score;
        // The goal is the first collection for this function whose character entry is absent or
        // unfinished.
        if (idx != 0 && Global.functionCollections.ContainsKey(idx))
        {
            List<Database._collection> list = Global.functionCollections[idx];
            for (int i = 0; i < list.Count; i++)
            {
                Database._collection cdata = list[i];
                if (Global.character_.collections.ContainsKey(cdata.id) && Global.character_.collections[cdata.id].finished)
                {
                    continue;
                }
                collection_data = cdata;
                break;
            }
        }
        if (collection_data != null)
        {
            // The goal counts as reached when the score meets it or the character already has an
            // entry for it.
            if (collection_data.score <= score || Global.character_.collections.ContainsKey(collection_data.id))
            {
                return true;
            }
        }
        return false;
    }
	/// <summary>
	/// Keeps each function list to 5 plus collection_card_score_count cards, best first. The index
	/// function minus 2 maps functions 2 to 6 onto the five lists.
	/// </summary>
	private void addCollectionFuncCard(CollectionCard d)
	{
		int count = 5+Global.character_.collection_card_score_count;
		bool bAdded = false;
		List<CollectionCard> list = collection_func_cards[d.card.template.function-2];
		if (list.Count < count)
		{
			list.Add(d);
			bAdded = true;
		}
		else if (list[list.Count - 1].score < d.score)
		{
			// A full list only takes a card that beats its lowest score, which sits last because
			// the list is sorted descending. For example, with lowest score 40 a card of 55
			// replaces it and the sort moves it up.
			list[list.Count - 1] = d;
			bAdded = true;
		}
		if (bAdded)
		{
			list.Sort(delegate(CollectionCard a, CollectionCard b)
			          {
				return b.score.CompareTo(a.score);
			});
		}
    }
    /// <summary>
    /// Switches to card tab idx, scores its cards the same way as checkCollectionFinish and shows
    /// progress toward the tab's next goal; role_pool.Reset runs before the cards are reparented to
    /// the grid.
    /// </summary>
    public void MakeCards(byte idx)
    {
        SwitchPage(pageTeam);
        int score = 0;
        int score_max = 0;
        // The old tab button is reset before function_idx is overwritten; reversing the order
        // would leave the previous button selected.
        btns[function_idx - 1].normalSprite = "button_normal_di1";
        btns[idx - 1].normalSprite = "button_select_di1";
        function_idx = idx;
        sprFunction.spriteName = "button_icon_" + function_idx;
        // Tab 1 shows the description instead of the bonus goal.
        objAllDesc.SetActive(idx == 1);
        objBonus.SetActive(idx != 1);
        role_pool.Reset();
        for (int i = 0; i < 5; i++)
        {
            collection_func_cards[i].Clear();
        }
        foreach (var pair in role_pool.dictObjPool)
        {
            var obj = pair.Value;
            if (function_idx == 1 || function_idx == obj.card.card.template.function)
            {
                obj.transform.parent = pageTeam.grid.transform;
                addCollectionFuncCard(obj.card);
            }
        }
        for (int i = 0; i < 5; i++)
        {
            for (int j = 0; j < collection_func_cards[i].Count; j++)
            {
                score += j < 5 ? collection_func_cards[i][j].score : collection_func_cards[i][j].score / 2 ;
            }
        }
        collection_data = null;
        collection_score = score;
        if (function_idx != 0 && Global.functionCollections.ContainsKey(function_idx))
        {
            List<Database._collection> list = Global.functionCollections[function_idx];
            for (int i = 0; i < list.Count; i++)
            {
                Database._collection cdata = list[i];
                if (Global.character_.collections.ContainsKey(cdata.id) && Global.character_.collections[cdata.id].finished)
                {
                    continue;
                }
                collection_data = cdata;
                break;
            }
        }
        if (collection_data != null)
        {
            // With a goal, the chest shows once the score reaches it or an entry exists, and the
            // score text shows otherwise.
            lblScore.text = score + "/" + collection_data.score;
            objChest.SetActive(score >= collection_data.score || Global.character_.collections.ContainsKey(collection_data.id));
            lblScore.gameObject.SetActive(score < collection_data.score && !Global.character_.collections.ContainsKey(collection_data.id));
        }
        else
        {
            // Without a goal the score label stays visible and the chest is hidden.
            lblScore.text = score + "/" + score_max;
            lblScore.gameObject.SetActive(true);
            objChest.SetActive(false);
        }
        pageTeam.grid.Reposition();
        // Scroll height is cellHeight times the number of rows of five, so 12 cards give
        // Ceiling(2.4) = 3 rows.
        pageTeam.Reposition((int)(pageTeam.grid.cellHeight * Math.Ceiling(pageTeam.grid.transform.childCount / 5.0f)));
    }

	public void OpenEffect()
	{
		effect_ctrl.Init();
	}
	public void OpenRanklist()
	{
		// Uses the cached ranklist unless more than 300 TimeUtil.Now units have passed since its
		// time. With no cached list the time is 0, so a request is sent, carrying that time.
		uint time = Global.collection_ranklist != null ? Global.collection_ranklist.time : 0;
		if(TimeUtil.Now > time+300)
		{
			CSCollectionRanklist_0x151 pakcet = new CSCollectionRanklist_0x151();
			pakcet.time = time;
			Global.m_client.Send(337,pakcet,sc_collection_ranklist_0x151);
		}
		else
		{
			pageRanklist.Open();
			if(rank_items.Count==0)
			{
				MakeRankItems();
			}
		}
	}
	public void CloseRanklist()
	{
		pageRanklist.Close();
	}
	/// <summary>
	/// Callback for the request sent by OpenRanklist; a null packet is ignored.
	/// </summary>
	public void sc_collection_ranklist_0x151(object pktObj,object arg)
	{
		if(pktObj == null)
		{
			return;
		}
		SCCollectionRanklist_0x151 cspkg = pktObj as SCCollectionRanklist_0x151;
		// Result 1 brings fresh data and the rows are rebuilt; result 9 opens the page and
		// builds the rows only if none exist yet.
		if(cspkg.result == 1||cspkg.result == 9)
		{
			pageRanklist.Open();
			if(cspkg.result == 1||rank_items.Count==0)
			{
				MakeRankItems();
			}
		}
		else if(cspkg.result == 19)
		{
			// Result 19 shows an informational message; any other result goes to the shared packet
			// error handler.
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform,Global.getText(566),null);
		}
		else
		{
			BaseUI.HandlePacketError(cspkg.result);
		}
	}
    /// <summary>
    /// Rebuilds the player's own row from collection_ranklist.me and one row per entry of
    /// collection_rankusers; both globals must be filled before this runs.
    /// </summary>
    private void MakeRankItems()
    {
        center.CollectionRankUser data = new center.CollectionRankUser();
        data.name = Global.character_.name;
        data.level = (uint)Global.collection_ranklist.me.level;
        data.rank = (uint)Global.collection_ranklist.me.index;
        data.point = (uint)Global.collection_ranklist.me.point;
        data.card_count = (uint)Global.collection_ranklist.me.card_count;
        rank_me.Init(ui, data);
		// Old rows are destroyed first, so a rebuild after result 1 leaves no duplicate rows.
		for (int i = 0; i < rank_items.Count; i++)
		{
			Object.DestroyImmediate(rank_items[i].gameObject);
		}
		rank_items.Clear();
        for (int i = 0; i < Global.collection_rankusers.rank_users.Count; i++)
        {
			GameObject obj = NGUI.AddChild(pageRanklist.grid.gameObject,BaseAsset.LoadAsset(ui.basebundle,"ranklist_item") as GameObject);
			CollectionRankItem ctrl = obj.GetComponent<CollectionRankItem>();
			ctrl.Init(ui,Global.collection_rankusers.rank_users[i]);
			rank_items.Add(ctrl);
        }
		pageRanklist.Reposition();
    }
	public void Return()
	{
		ui.Return();
	}
	public void All()
	{
		MakeCards(1);
	}
	public void Defence()
	{
		MakeCards(2);
	}
	public void Melee()
	{
		MakeCards(3);
	}
	public void Range()
	{
		MakeCards(4);
	}
	public void Spell()
	{
		MakeCards(5);
	}
	public void Assist()
	{
		MakeCards(6);
	}
	public void Group()
	{
		OpenGroup();
	}
	public void Specs()
	{

	}
	/// <summary>
	/// Opens the bonus panel for the goal left by the latest MakeCards or checkCollectionFinish
	/// call, and tells it whether that goal's score is met or already recorded.
	/// </summary>
	public void CollectionFinish()
	{
		if(collection_data != null)
		{
			ui.OpenBonus(collection_data,collection_data.score <= collection_score || Global.character_.collections.ContainsKey(collection_data.id));
		}
	}
    public void ShowHelpMessage()
    {
        HelpUI ui = UIManager.getUI<HelpUI>();
        ui.MyLoading(Global.getText(455), Global.getText(456));
    }
    /// <summary>
    /// The scroll view's drag speed flag follows the page's visibility.
    /// </summary>
    public override void Visible()
    {
        base.Visible();
        m_scrollView.isNeedDragSpeed = true;
    }
    public override void Hide()
    {
        base.Hide();
        m_scrollView.isNeedDragSpeed = false;
    }
}
