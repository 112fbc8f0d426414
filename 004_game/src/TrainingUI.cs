/*
 * Runs one screen in two modes. In training mode, card teams sit in training seats and come back
 * with results. In dispatch mode, the player picks a dispatch team, then a campaign category,
 * activity or strategy campaign, then a quest and a team, and finally sees a result panel. Most
 * actions queue icons with AddAssetSub, record a step in m_dispatchStepState or bResult, and call
 * StartLoadingSub; AssetAllLoaded then builds the widgets for the recorded step. The cur_
 * selection fields are filled during selection and read when the dispatch start packet is built.
 * result_pkt holds a dispatch reply until its icons have loaded.
 */
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;
using static JSProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class TrainingUI : BaseUI
{
	/// <summary>
	/// Chooses which mode Training_ctrl, AddAllIcons and AssetAllLoaded serve; the values start at
	/// 1.
	/// </summary>
	public enum TrainingState
	{
		kTraining = 1,
		kDispatch
	}

	/// <summary>
	/// Records which dispatch step the pending asset load belongs to, so AssetAllLoaded knows what
	/// to build when loading ends.
	/// </summary>
	public enum DispatchStepState
	{
		kShowAllDispatch = 1,
		kShowAllCampaignAndActivity,
		kShowAllDetailSelect,
		kShowTeamDetail,
		kResult
	}

	public Training_ctrl ctrl;

	public TrainingTeamSelect_ctrl teamselect_ctrl;

	/// <summary>
	/// Training result panel. Show creates it hidden; Return and Hide check it and close it.
	/// </summary>
	private TrainingResult_ctrl result_ctrl;

	/// <summary>
	/// 3D scene, instantiated on the first successful training result and reused after that. Hide
	/// deactivates it and Destroy releases it.
	/// </summary>
	private GameObject objScene;

	/// <summary>
	/// AssetAllLoaded refreshes the training quest and team lists only while this is false;
	/// AddAllIcons resets it to false.
	/// </summary>
	private bool bRefreshing;

	/// <summary>
	/// True from TeamSelect until the team-select panel calls TeamSelectReturn, so that Visible can
	/// reopen team selection instead of the main panel.
	/// </summary>
	private bool bTeamSelect;

	/// <summary>
	/// Set by a successful training result. The next AssetAllLoaded consumes it and initialises the
	/// result panel instead of refreshing the lists.
	/// </summary>
	private bool bResult;

	public DispatchResult_Ctrl m_dispatchResultCtrl;

	public BattleResult2_ctrl result2_ctrl;

	public bool m_isTeaching;

	/// <summary>
	/// Battle-result bundle, the source of the result2 and result_card prefabs.
	/// </summary>
	private AssetBundle result_bundle;

	public TrainingUI.DispatchStepState m_dispatchStepState;

	/// <summary>
	/// AddDispatchSelectDetailSub clears cur_campaignCategy, cur_activity and cur_strategyCampaign,
	/// then sets at most one of them. cs_dispatch_start_0x23B reads them to choose the dispatch
	/// type.
	/// </summary>
	private Database.CampaignCategory cur_campaignCategy;

	private Database.Activity cur_activity;

	private Database.Campaign cur_strategyCampaign;

	/// <summary>
	/// Quest chosen in gotoTeamSelect; it is null on the strategy-campaign path.
	/// </summary>
	private Database.Quest cur_selectedQuest;

	private TrainingUI.TrainingState m_trainingState = TrainingUI.TrainingState.kTraining;

	public List<DispatchSelectCampaign> m_dispatchSelectCampainCtrls = new List<DispatchSelectCampaign>();

	public List<DispatchQuest_Ctrl> m_dispatchQuestCtrls = new List<DispatchQuest_Ctrl>();

	public List<ResultChest> m_listResultChest = new List<ResultChest>();

	public List<ResultDebris> m_listResultDebris = new List<ResultDebris>();

	public List<ResultCard> m_listResultCard = new List<ResultCard>();

	/// <summary>
	/// Last dispatch result reply. ShowDispatchResult runs only after the reply's icons finish
	/// loading, so the reply is kept here until then.
	/// </summary>
	private SCDispatchResult_0x23C result_pkt;

	/// <summary>
	/// The mode is stored before the checkSystem gate, so it changes even when the system is locked
	/// and only the message box appears. When the gate passes, the dispatch step resets so the
	/// screen opens on the dispatch list.
	/// </summary>
	public void MyLoading(TrainingUI.TrainingState state)
	{
		this.m_trainingState = state;
		if (Global.character_.checkSystem("training"))
		{
			this.m_isTeaching = false;
			this.m_dispatchStepState = TrainingUI.DispatchStepState.kShowAllDispatch;
			this.Reloading();
		}
		else
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(513u), null);
		}
	}

	/// <summary>
	/// Skips the checkSystem gate and leaves m_trainingState and m_dispatchStepState as they were.
	/// </summary>
	public void MyLoadingForTeaching()
	{
		this.m_isTeaching = true;
		this.Reloading();
	}

	/// <summary>
	/// Queues the screen's bundles, the current mode's icons and every role-type card icon, then
	/// hands over to the base class's load screen. AddAllIcons(false) only queues assets; it starts
	/// no load.
	/// </summary>
	public override void Reloading()
	{
		this.ui_name = "training";
		this.AddAllIcons(false);
		this.AddAsset("ui/lilian");
		this.AddAsset("ui/selectbox");
		this.AddAsset("battle/field/lilian_scene");
		this.AddAsset("ui/baoxiang");
		this.AddAsset("ui/talent_get");
		this.AddAsset("ui/battleresult");
		this.AddAsset("ui/result_chest");
		this.AddAsset("ui/result_debris");
		this.AddAsset("ui/rolecardplane");
		foreach (Database.Card current in Global.character_.cards.Values)
		{
			if (current.isRoleType())
			{
				this.AddAsset(current.icon, false);
			}
		}
		base.VisibleLoadScreenAndLoading();
	}

	public void SetTrainingState(TrainingUI.TrainingState s)
	{
		this.m_trainingState = s;
	}

	/// <summary>
	/// In training mode, queues chest icons from every training seat and chest and card icons from
	/// every training. In dispatch mode, queues the card icons of every dispatch. With bLoad false
	/// nothing starts loading, so a caller can add more assets before starting one batch.
	/// </summary>
	public void AddAllIcons(bool bLoad)
	{
		this.bRefreshing = false;
		if (this.m_trainingState == TrainingUI.TrainingState.kTraining)
		{
			Dictionary<byte, Database.TrainingSeat>.ValueCollection values = Global.character_.training_seats.Values;
			foreach (Database.TrainingSeat current in values)
			{
				for (int i = 0; i < current.chests.Count; i++)
				{
					this.AddAssetSub(current.chests[i].m_icon);
				}
			}
			Dictionary<ushort, Database.Training>.ValueCollection values2 = Global.character_.trainings.Values;
			foreach (Database.Training current2 in values2)
			{
				for (int j = 0; j < current2.chests.Count; j++)
				{
					this.AddAssetSub(current2.chests[j].m_icon);
				}
				for (int k = 0; k < current2.cards.Count; k++)
				{
					this.AddAssetSub(current2.cards[k].icon);
				}
			}
		}
		else if (this.m_trainingState == TrainingUI.TrainingState.kDispatch)
		{
			Dictionary<byte, Database.Dispatch>.ValueCollection values3 = Global.character_.dispatchs.Values;
			foreach (Database.Dispatch current3 in values3)
			{
				for (int l = 0; l < current3.cards.Count; l++)
				{
					// Null card entries in a dispatch are skipped.
					if (!(current3.cards[l] == null))
					{
						this.AddAssetSub(current3.cards[l].icon);
					}
				}
			}
		}
		if (bLoad)
		{
			this.StartLoadingSub();
		}
	}

	/// <summary>
	/// On the first call, builds every panel under UI Root from the lilian bundle and hides all but
	/// the main one; later calls reuse them. Each call re-initialises the main panel for the
	/// current mode and starts it at step 1.
	/// </summary>
	protected override void Show()
	{
		this.basebundle = BaseAsset.was.GetAsset("ui/lilian");
		if (this.ctrl == null)
		{
			this.basectrl = (this.ctrl = this.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "lilian", null) as GameObject).GetComponent<Training_ctrl>());
			this.teamselect_ctrl = this.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "lilian_teamselect", null) as GameObject).GetComponent<TrainingTeamSelect_ctrl>();
			this.teamselect_ctrl.Hide();
			this.result_ctrl = this.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "lilian_result", null) as GameObject).GetComponent<TrainingResult_ctrl>();
			this.result_ctrl.gameObject.SetActive(false);
			this.m_dispatchResultCtrl = this.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "dispatch_result", null) as GameObject).GetComponent<DispatchResult_Ctrl>();
			this.m_dispatchResultCtrl.gameObject.SetActive(false);
			this.m_dispatchResultCtrl.Init(this);
			this.result_bundle = BaseAsset.was.GetAsset("ui/battleresult");
			// result2_ctrl is public and may already be assigned, so it is only created when
			// missing.
			if (this.result2_ctrl == null)
			{
				this.result2_ctrl = this.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.result_bundle, "result2", null) as GameObject).GetComponent<BattleResult2_ctrl>();
			}
			this.result2_ctrl.Hide();
		}
		this.ctrl.Init(this, this.m_trainingState);
		this.ctrl.ToStep1();
		this.ctrl.updateDispatchBar();
		this.teamselect_ctrl.Init(this, BaseSelectInterface_Ctrl.SelectBoxState.kOther);
		// The icons Reloading queued load now; AssetAllLoaded then fills the lists.
		this.StartLoadingSub();
		this.Visible2();
	}

	/// <summary>
	/// Runs after each loading batch and branches on the flags set by whoever started the load. For
	/// example, sc_training_result_0x10F sets bResult before loading, so this call sets up the
	/// result panel and clears the flag, and the next load refreshes the lists again. A dispatch
	/// load recorded as kShowAllDispatch has no branch and builds nothing.
	/// </summary>
	protected override void AssetAllLoaded()
	{
		if (this.m_trainingState == TrainingUI.TrainingState.kTraining)
		{
			if (this.bResult)
			{
				this.bResult = false;
				this.result_ctrl.Init(this.objScene);
			}
			else if (!this.bRefreshing)
			{
				this.ctrl.RefreshQuests();
				this.ctrl.RefreshTeams();
			}
		}
		else if (this.m_trainingState == TrainingUI.TrainingState.kDispatch)
		{
			if (this.m_dispatchStepState == TrainingUI.DispatchStepState.kShowAllCampaignAndActivity)
			{
				this.AddDispatchSelectCampaignObj();
			}
			else if (this.m_dispatchStepState == TrainingUI.DispatchStepState.kShowAllDetailSelect)
			{
				this.AddDispatchSelectDetailObj();
			}
			else if (this.m_dispatchStepState == TrainingUI.DispatchStepState.kShowTeamDetail)
			{
				this.ctrl.teamDetail.Init(this.ctrl.m_curSelectedDispatch, this);
			}
			else if (this.m_dispatchStepState == TrainingUI.DispatchStepState.kResult)
			{
				this.ShowDispatchResult();
			}
		}
	}

	/// <summary>
	/// Callback from a step-2 entry. The arguments are checked in the order category, activity,
	/// strategy campaign, and the first non-null one is used. The category and activity paths queue
	/// drop icons for the quests step 3 will list, then start loading so that AssetAllLoaded calls
	/// AddDispatchSelectDetailObj. The strategy path skips step 3 and goes straight to team
	/// selection.
	/// </summary>
	public void AddDispatchSelectDetailSub(Database.CampaignCategory campaignCategy, Database.Activity activity, Database.Campaign strategyCampaign)
	{
		this.m_dispatchStepState = TrainingUI.DispatchStepState.kShowAllDetailSelect;
		this.cur_campaignCategy = null;
		this.cur_activity = null;
		this.cur_strategyCampaign = null;
		if (campaignCategy != null)
		{
			this.cur_campaignCategy = campaignCategy;
			Dictionary<uint, Database.Quest>.ValueCollection values = Global.character_.quests.Values;
			foreach (Database.Quest current in values)
			{
				if (!Global.character_.citys.ContainsKey(current.template.idowner))
				{
					continue;
				}
				Database.City city = Global.character_.citys[current.template.idowner];
				if (!Global.character_.campaigns.ContainsKey(city.template.idcampaign))
				{
					continue;
				}
				Database.Campaign campaign = Global.character_.campaigns[city.template.idcampaign];
				if (campaign == null)
				{
					continue;
				}
				// This filter must stay identical to the one in AddDispatchSelectDetailObj;
				// otherwise drop icons would be loaded for a different set of quests than the one
				// that gets entries.
				if (campaign.template.category != campaignCategy.id || !current.prev_unlocked || !current.real_unlocked || current.sweep_star < 3 || current.template.type != 3 || current.template.play_type != 2)
				{
					continue;
				}
				Database.QuestSub cur_sub = current.cur_sub;
				LeanList<string> leanList = current.makeQuestDropAssets(cur_sub);
				for (int i = 0; i < leanList.Count; i++)
				{
					this.AddAssetSub(leanList[i]);
				}
			}
			this.StartLoadingSub();
		}
		else if (activity != null)
		{
			this.cur_activity = activity;
			for (int j = 0; j < activity.template.m_activity_quests.Count; j++)
			{
				Database._activity_quest _activity_quest = activity.template.m_activity_quests[j];
				Database._quest questTemplate = Global.getTemplate("quest", _activity_quest.idquest) as Database._quest;
				Database.Quest quest = Global.character_.GetQuest(questTemplate.id);
				// The activity's time window is checked inside the loop. If it has closed, a
				// message box offers to remove expired entries, and the early return means no
				// step-3 load starts, although the step state is already kShowAllDetailSelect.
				if (activity.start_time > TimeUtil.Now || activity.end_time < TimeUtil.Now)
				{
					BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(825u), new MessageBox_ctrl.delBtnSure(this.RemoveDispatchActivity));
					return;
				}
				// A quest the character does not yet hold is created with newQuest and fetched
				// again; if that fetch is still null, the quest is skipped.
				if (quest == null)
				{
					Global.character_.newQuest(questTemplate.id);
					quest = Global.character_.GetQuest(questTemplate.id);
				}
				if (quest != null)
				{
					// These nested conditions must match the activity branch of
					// AddDispatchSelectDetailObj, so that the icons loaded match the entries
					// built.
					if ((quest.template.play_type != 1 && quest.template.play_type != 4) || !quest.prev_finished)
					{
						if (quest.sweep_star >= 3)
						{
							if (quest.real_unlocked || quest.isPrevQuestScenarioUnlocked())
							{
								if (quest.template.play_type != 6 && quest.template.play_type != 7 && quest.template.play_type != 3)
								{
									Database.QuestSub cur_sub2 = quest.cur_sub;
									LeanList<string> leanList2 = quest.makeQuestDropAssets(cur_sub2);
									for (int k = 0; k < leanList2.Count; k++)
									{
										this.AddAssetSub(leanList2[k]);
									}
								}
							}
						}
					}
				}
			}
			this.StartLoadingSub();
		}
		else if (strategyCampaign != null)
		{
			// Requires a positive strategy_challenge or strategy_campaign_key as well as enough
			// ap. A shortfall of ap always leads to the purchase screen; for example, with ap 10
			// against a cost of 12, GotoBuyAp runs whatever the challenge counts are. Any other
			// failure shows text 715.
			if ((Global.character_.strategy_challenge > 0u || Global.character_.strategy_campaign_key > 0) && Global.character_.ap >= strategyCampaign.strategy_template.ap)
			{
				this.cur_strategyCampaign = strategyCampaign;
				// Passing a null quest makes gotoTeamSelect skip its own ap check, which was
				// already done above.
				this.gotoTeamSelect(null);
			}
			else if (Global.character_.ap < strategyCampaign.strategy_template.ap)
			{
				this.GotoBuyAp();
			}
			else
			{
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(715u), null);
			}
		}
	}

	/// <summary>
	/// Confirm callback from the expired-activity message. It destroys every activity entry whose
	/// window no longer contains the current time. Indices are collected in ascending order and
	/// removed from the end, so earlier removals do not shift later ones; for example, with indices
	/// [2, 5], index 5 is removed before index 2.
	/// </summary>
	private void RemoveDispatchActivity(bool ok, object arg)
	{
		if (ok)
		{
			List<int> list = new List<int>();
			for (int i = 0; i < this.m_dispatchSelectCampainCtrls.Count; i++)
			{
				if (this.m_dispatchSelectCampainCtrls[i].m_activity != null)
				{
					if (this.m_dispatchSelectCampainCtrls[i].m_activity.start_time > TimeUtil.Now || this.m_dispatchSelectCampainCtrls[i].m_activity.end_time < TimeUtil.Now)
					{
						UnityEngine.Object.DestroyImmediate(this.m_dispatchSelectCampainCtrls[i].gameObject);
						list.Add(i);
					}
				}
			}
			for (int j = list.Count - 1; j >= 0; j--)
			{
				this.m_dispatchSelectCampainCtrls.RemoveAt(list[j]);
			}
			// Every step-2 grid and the table are repositioned so that the destroyed entries leave
			// no gaps.
			this.ctrl.m_gridCampaign.Reposition();
			this.ctrl.m_gridActivity.Reposition();
			this.ctrl.m_gridStrategyCampaign.Reposition();
			this.ctrl.m_tableStep2.Reposition();
		}
	}

	/// <summary>
	/// Rebuilds the step-3 quest entries from scratch. flag decides whether the panel switches to
	/// step 3. It becomes false when the activity has no count left, in which case the purchase
	/// prompt shows instead, and on the strategy path.
	/// </summary>
	public void AddDispatchSelectDetailObj()
	{
		for (int i = 0; i < this.m_dispatchQuestCtrls.Count; i++)
		{
			UnityEngine.Object.DestroyImmediate(this.m_dispatchQuestCtrls[i].gameObject);
		}
		this.m_dispatchQuestCtrls.Clear();
		bool flag = true;
		if (this.cur_campaignCategy != null)
		{
			Dictionary<uint, Database.Quest>.ValueCollection values = Global.character_.quests.Values;
			foreach (Database.Quest current in values)
			{
				if (!Global.character_.citys.ContainsKey(current.template.idowner))
				{
					continue;
				}
				Database.City city = Global.character_.citys[current.template.idowner];
				if (!Global.character_.campaigns.ContainsKey(city.template.idcampaign))
				{
					continue;
				}
				Database.Campaign campaign = Global.character_.campaigns[city.template.idcampaign];
				if (campaign == null)
				{
					continue;
				}
				if (campaign.template.category == this.cur_campaignCategy.id && current.prev_unlocked && current.real_unlocked && current.sweep_star >= 3 && current.template.type == 3 && current.template.play_type == 2)
				{
					GameObject gameObject = this.NGUIAddChild(this.ctrl.m_gridStep3.gameObject, BaseAsset.LoadAsset(this.basebundle, "dispatchquest", null) as GameObject);
					DispatchQuest_Ctrl component = gameObject.GetComponent<DispatchQuest_Ctrl>();
					component.Init(this, current);
					component.SetDelegateOC(new DispatchQuest_Ctrl.delegateOC(this.gotoTeamSelect));
					this.m_dispatchQuestCtrls.Add(component);
				}
			}
		}
		else if (this.cur_activity != null)
		{
			// A limit_count of -1 bypasses the remaining-count check. For example, remain_count 0
			// with limit_count 5 opens the purchase prompt, builds no entries and stays on step 2.
			if (this.cur_activity.remain_count <= 0 && this.cur_activity.template.limit_count != -1)
			{
				flag = false;
				this.GotoBuyActivityCount();
			}
			else
			{
				for (int j = 0; j < this.cur_activity.template.m_activity_quests.Count; j++)
				{
					Database._activity_quest _activity_quest = this.cur_activity.template.m_activity_quests[j];
					Database._quest questTemplate = Global.getTemplate("quest", _activity_quest.idquest) as Database._quest;
					Database.Quest quest = Global.character_.GetQuest(questTemplate.id);
					if (quest == null)
					{
						Global.character_.newQuest(questTemplate.id);
						quest = Global.character_.GetQuest(questTemplate.id);
					}
					if (quest != null)
					{
						if ((quest.template.play_type != 1 && quest.template.play_type != 4) || !quest.prev_finished)
						{
							if (quest.sweep_star >= 3)
							{
								if (quest.real_unlocked || quest.isPrevQuestScenarioUnlocked())
								{
									if (quest.template.play_type != 6 && quest.template.play_type != 7 && quest.template.play_type != 3)
									{
										GameObject gameObject2 = this.NGUIAddChild(this.ctrl.m_gridStep3.gameObject, BaseAsset.LoadAsset(this.basebundle, "dispatchquest", null) as GameObject);
										DispatchQuest_Ctrl component2 = gameObject2.GetComponent<DispatchQuest_Ctrl>();
										component2.Init(this, quest);
										component2.SetDelegateOC(new DispatchQuest_Ctrl.delegateOC(this.gotoTeamSelect));
										this.m_dispatchQuestCtrls.Add(component2);
									}
								}
							}
						}
					}
				}
			}
		}
		else if (this.cur_strategyCampaign != null)
		{
			flag = false;
		}
		if (flag)
		{
			this.ctrl.ToStep3();
		}
		// The grid is repositioned even when step 3 is not shown.
		this.ctrl.m_gridStep3.Reposition();
	}

	/// <summary>
	/// Queues the selected dispatch's drop icons and records kShowTeamDetail, so that
	/// AssetAllLoaded initialises teamDetail once they have loaded.
	/// </summary>
	public void showTeamDetailSub()
	{
		this.m_dispatchStepState = TrainingUI.DispatchStepState.kShowTeamDetail;
		for (int i = 0; i < this.ctrl.m_curSelectedDispatch.m_drops.Count; i++)
		{
			this.AddAssetSub(this.ctrl.m_curSelectedDispatch.m_drops[i].m_icon);
		}
		this.StartLoadingSub();
	}

	/// <summary>
	/// Quest entries call this with their quest and must pass the ap check. The strategy path
	/// passes null, and cur_selectedQuest is then cleared to null.
	/// </summary>
	public void gotoTeamSelect(Database.Quest quest)
	{
		if (quest != null)
		{
			if (Global.character_.ap < quest.template.ap)
			{
				this.GotoBuyAp();
			}
			else
			{
				this.cur_selectedQuest = quest;
				this.TeamSelect(this.ctrl.m_curSelectedDispatch, quest);
			}
		}
		else
		{
			this.cur_selectedQuest = quest;
			this.TeamSelect(this.ctrl.m_curSelectedDispatch, quest);
		}
	}

	public void GotoBuyAp()
	{
		ApBuyUI apBuyUI = UIManager.getUI<ApBuyUI>();
		apBuyUI.MyLoading();
	}

	/// <summary>
	/// Opens a consume confirmation priced by the activity's buy_count. The activity goes in as arg
	/// and comes back to _buy_activity_count.
	/// </summary>
	public void GotoBuyActivityCount()
	{
		BaseUI.ConsumeTipGold(this.cur_activity.template.buy_name, this.cur_activity.buy_count, new BaseUI.ConsumeEndFunc(this._buy_activity_count), 179u, this.cur_activity, string.Empty, false, null, null, false);
	}

	/// <summary>
	/// arg is the activity that GotoBuyActivityCount passed in. consumeType arrives as a byte and
	/// is widened for the packet.
	/// </summary>
	private void _buy_activity_count(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
	{
		if (bOK)
		{
			Database.Activity activity = arg as Database.Activity;
			this.cs_activity_buy_0x13A((uint)consumeType, consumeCount, activity);
		}
	}

	/// <summary>
	/// The numeric id given to Send equals the packet's hex suffix: 0x13A is 314. The same holds
	/// for the other sends in this class.
	/// </summary>
	private void cs_activity_buy_0x13A(uint consumeType, int consumeCount, Database.Activity a)
	{
        object csobj = new game.net.data.CtoS.CSActivityBuy_0x13A()
        {
            consume = new game.net.data.CtoS.Consume
            {
                type = consumeType,
                count = consumeCount
            },
            idactivity = a.id
        };
		CSActivityBuy_0x13A vo = csobj as game.net.data.CtoS.CSActivityBuy_0x13A;
		
		Global.m_client.Send<CSActivityBuy_0x13A>(314, vo, new game.net.Handler.delegate_handler(this.sc_activity_buy_0x13A));
	}

	/// <summary>
	/// A null reply is ignored. On success, only activity entries refresh their display; category
	/// and strategy entries are left as they are.
	/// </summary>
	public void sc_activity_buy_0x13A(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		SCActivityBuy_0x13A sCActivityBuy_0x13A = pktObj as SCActivityBuy_0x13A;
		if (sCActivityBuy_0x13A.result == 1u)
		{
			for (int i = 0; i < this.m_dispatchSelectCampainCtrls.Count; i++)
			{
				if (this.m_dispatchSelectCampainCtrls[i].m_activity != null)
				{
					this.m_dispatchSelectCampainCtrls[i].UpdatMyslef();
				}
			}
		}
		else
		{
			BaseUI.HandlePacketError(sCActivityBuy_0x13A.result, false);
		}
	}

	/// <summary>
	/// Rebuilds step 2 from scratch in three grids: campaign categories, running activities and the
	/// strategy campaign. All of them share the dispatchSelectCampaign prefab, and Init receives
	/// exactly one non-null source.
	/// </summary>
	public void AddDispatchSelectCampaignObj()
	{
		for (int i = 0; i < this.m_dispatchSelectCampainCtrls.Count; i++)
		{
			UnityEngine.Object.DestroyImmediate(this.m_dispatchSelectCampainCtrls[i].gameObject);
		}
		this.m_dispatchSelectCampainCtrls.Clear();
		GameObject gameObject = null;
		this.ctrl.ToStep2();
		Dictionary<byte, Database.CampaignCategory>.ValueCollection values = Global.character_.campaign_categorys.Values;
		foreach (Database.CampaignCategory current in values)
		{
			// A category gets an entry only when its template type is 5 and it still has
			// unfinished quests.
			if (current.template.type == 5)
			{
				if (Global.character_.getUnfinishQuestCountInCategory(current.id) > 0)
				{
					gameObject = this.NGUIAddChild(this.ctrl.m_gridCampaign.gameObject, BaseAsset.LoadAsset(this.basebundle, "dispatchSelectCampaign", null) as GameObject);
					DispatchSelectCampaign component = gameObject.GetComponent<DispatchSelectCampaign>();
					component.Init(this, current, null, null);
					component.SetDelegateOC(new DispatchSelectCampaign.selectDetailDel(this.AddDispatchSelectDetailSub));
					this.m_dispatchSelectCampainCtrls.Add(component);
				}
			}
		}
		// The list was emptied above, so this count covers category entries only. When it is
		// exactly one, a dispatchNone placeholder is added; it gets neither Init nor a delegate.
		if (this.m_dispatchSelectCampainCtrls.Count == 1)
		{
			gameObject = this.NGUIAddChild(this.ctrl.m_gridCampaign.gameObject, BaseAsset.LoadAsset(this.basebundle, "dispatchNone", null) as GameObject);
			DispatchSelectCampaign component2 = gameObject.GetComponent<DispatchSelectCampaign>();
			this.m_dispatchSelectCampainCtrls.Add(component2);
		}
		List<Database.Activity> list = new List<Database.Activity>();
		Dictionary<uint, Database.Activity>.ValueCollection values2 = Global.activitys.Values;
		// This filter mirrors AddDispatchSelectCampaignSub, which loads the small icons for
		// exactly these activities. When the character has a record for an activity, its counts
		// are copied in; otherwise the activity keeps the values it already had.
		foreach (Database.Activity current2 in values2)
		{
			if (current2.template.idactivity_large == 0u)
			{
				if (current2.start_time <= TimeUtil.Now && current2.end_time >= TimeUtil.Now)
				{
					if (current2.have_quest)
					{
						if (current2.template.type != 11)
						{
							if (current2.have_free_quest)
							{
								if (Global.character_.activitys.ContainsKey(current2.id))
								{
									current2.remain_count = Global.character_.activitys[current2.id].count;
									current2.buy_count = Global.character_.activitys[current2.id].buy_count;
								}
								list.Add(current2);
							}
						}
					}
				}
			}
		}
		// Sorted by ascending sort_id, so the grid order follows the templates and not the
		// dictionary's order.
		list.Sort((Database.Activity d1, Database.Activity d2) => d1.template.sort_id.CompareTo(d2.template.sort_id));
		int num = 0;
		for (int i = 0; i < list.Count; i++)
		{
			Database.Activity activity = list[i];
			gameObject = this.NGUIAddChild(this.ctrl.m_gridActivity.gameObject, BaseAsset.LoadAsset(this.basebundle, "dispatchSelectCampaign", null) as GameObject);
			DispatchSelectCampaign component3 = gameObject.GetComponent<DispatchSelectCampaign>();
			component3.Init(this, null, activity, null);
			component3.SetDelegateOC(new DispatchSelectCampaign.selectDetailDel(this.AddDispatchSelectDetailSub));
			this.m_dispatchSelectCampainCtrls.Add(component3);
			num++;
		}
		// num counts only activity entries, so the single-entry placeholder rule applies to this
		// grid separately.
		if (num == 1)
		{
			gameObject = this.NGUIAddChild(this.ctrl.m_gridActivity.gameObject, BaseAsset.LoadAsset(this.basebundle, "dispatchNone", null) as GameObject);
			DispatchSelectCampaign component4 = gameObject.GetComponent<DispatchSelectCampaign>();
			this.m_dispatchSelectCampainCtrls.Add(component4);
		}
		// At most one strategy entry is added, and only when getStrategyCampaignMaxFloor returns a
		// campaign.
		Database.Campaign strategyCampaignMaxFloor = Global.character_.getStrategyCampaignMaxFloor(5u);
		if (strategyCampaignMaxFloor != null)
		{
			gameObject = this.NGUIAddChild(this.ctrl.m_gridStrategyCampaign.gameObject, BaseAsset.LoadAsset(this.basebundle, "dispatchSelectCampaign", null) as GameObject);
			DispatchSelectCampaign component5 = gameObject.GetComponent<DispatchSelectCampaign>();
			component5.Init(this, null, null, strategyCampaignMaxFloor);
			component5.SetDelegateOC(new DispatchSelectCampaign.selectDetailDel(this.AddDispatchSelectDetailSub));
			this.m_dispatchSelectCampainCtrls.Add(component5);
		}
		this.ctrl.m_gridCampaign.Reposition();
		this.ctrl.m_gridActivity.Reposition();
		this.ctrl.m_gridStrategyCampaign.Reposition();
		this.ctrl.m_tableStep2.Reposition();
	}

	/// <summary>
	/// Preparation for step 2. It queues two fixed face icons and the small icons of the activities
	/// that AddDispatchSelectCampaignObj will list, records kShowAllCampaignAndActivity, and starts
	/// loading so that AssetAllLoaded builds the entries.
	/// </summary>
	public void AddDispatchSelectCampaignSub()
	{
		this.AddAssetSub("icon/face/face33_14");
		this.AddAssetSub("icon/face/face03_03");
		Dictionary<uint, Database.Activity>.ValueCollection values = Global.activitys.Values;
		foreach (Database.Activity current in values)
		{
			if (current.template.idactivity_large == 0u)
			{
				if (current.start_time <= TimeUtil.Now && current.end_time >= TimeUtil.Now)
				{
					if (current.have_quest)
					{
						if (current.template.type != 11)
						{
							if (current.have_free_quest)
							{
								if (!string.IsNullOrEmpty(current.m_small_icon))
								{
									this.AddAssetSub(current.m_small_icon);
								}
							}
						}
					}
				}
			}
		}
		this.m_dispatchStepState = TrainingUI.DispatchStepState.kShowAllCampaignAndActivity;
		this.StartLoadingSub();
	}

	/// <summary>
	/// Hides the shared top and bottom bars and routes the top bar's return to this UI. If team
	/// selection was open when the UI was hidden, it is shown again in place of the main panel.
	/// </summary>
	public override void Visible()
	{
		base.Visible();
		MainTop_Ctrl topCtrl = UIManager.getTopCtrl();
		topCtrl.Hide();
		MainTop_Ctrl.return_func = new MainTop_Ctrl.ReturnFunc(this.Return);
		UIManager.getBottomCtrl().Hide();
		if (this.bTeamSelect)
		{
			this.teamselect_ctrl.Visible();
			this.teamselect_ctrl.RefreshRoleState();
			this.ctrl.Hide();
			UIManager.getTopCtrl().Hide();
		}
	}

	/// <summary>
	/// Closes the innermost open layer in a fixed priority order: training result, dispatch result,
	/// team selection, quest detail, team detail. Only when none is open does control pass to the
	/// base class.
	/// </summary>
	public override void Return()
	{
		if (this.result_ctrl.gameObject.activeSelf)
		{
			this.result_ctrl.Hide();
		}
		else if (this.m_dispatchResultCtrl.gameObject.activeSelf)
		{
			this.m_dispatchResultCtrl.ToDispatchUI();
		}
		else if (this.teamselect_ctrl.IsVisible())
		{
			this.teamselect_ctrl.Return();
		}
		else if (this.ctrl.questDetail.gameObject.activeSelf)
		{
			this.ctrl.questDetail.OnClose();
		}
		else if (this.ctrl.teamDetail.IsVisible())
		{
			this.ctrl.teamDetail.OnClose();
		}
		else
		{
			base.Return();
		}
	}

	/// <summary>
	/// In dispatch mode, the back key first closes team selection, then steps back through the
	/// dispatch steps. Only from the dispatch list, or in training mode, does it reach the base
	/// class.
	/// </summary>
	public override void EscapeReturn()
	{
		if (this.m_trainingState == TrainingUI.TrainingState.kDispatch)
		{
			if (this.teamselect_ctrl.IsVisible())
			{
				this.teamselect_ctrl.Return();
				return;
			}
			if (this.m_dispatchStepState != TrainingUI.DispatchStepState.kShowAllDispatch)
			{
				this.ctrl.StepReturn();
				return;
			}
		}
		base.EscapeReturn();
	}

	/// <summary>
	/// Clears return_func so the shared top bar no longer calls into this UI once it is hidden.
	/// </summary>
	public override void Hide()
	{
		base.Hide();
		this.teamselect_ctrl.Hide();
		this.result_ctrl.gameObject.SetActive(false);
		MainTop_Ctrl topCtrl = UIManager.getTopCtrl();
		MainTop_Ctrl.return_func = null;
		UIManager.getTopCtrl().Hide();
		if (this.objScene != null)
		{
			this.objScene.SetActive(false);
		}
	}

	/// <summary>
	/// Destroys the team-select panel, the training result panel and the scene, nulls their fields,
	/// then calls the base class.
	/// </summary>
	public override void Destroy()
	{
		if (this.teamselect_ctrl != null)
		{
			UnityEngine.Object.Destroy(this.teamselect_ctrl.gameObject);
			this.teamselect_ctrl = null;
		}
		if (this.result_ctrl != null)
		{
			UnityEngine.Object.Destroy(this.result_ctrl.gameObject);
			this.result_ctrl = null;
		}
		if (this.objScene != null)
		{
			UnityEngine.Object.Destroy(this.objScene);
			this.objScene = null;
		}
		base.Destroy();
	}

	/// <summary>
	/// Training path. The panel calls TeamSelectReturn when it closes, which clears bTeamSelect.
	/// </summary>
	public void TeamSelect(Database.TrainingSeat d)
	{
		this.bTeamSelect = true;
		this.teamselect_ctrl.SetData(d, this.ctrl, new BaseAsset.VoidDelegateFunc(this.TeamSelectReturn));
	}

	/// <summary>
	/// Dispatch path. The panel receives the selected dispatch with either the strategy campaign or
	/// the chosen quest as the target.
	/// </summary>
	public void TeamSelect(Database.Dispatch d, Database.Quest quest)
	{
		this.bTeamSelect = true;
		this.teamselect_ctrl.SetData(d, this.ctrl, new BaseAsset.VoidDelegateFunc(this.TeamSelectReturn), this.cur_strategyCampaign, quest);
	}

	private void TeamSelectReturn()
	{
		this.bTeamSelect = false;
	}

	/// <summary>
	/// The teaching flag goes into the packet's is_teching field.
	/// </summary>
	public void cs_training_refresh_0x10D(uint consume_type, int consume_count, bool isTeaching)
	{
        object csobj = new game.net.data.CtoS.CSTrainingRefresh_0x10D()
        {
            consume = new game.net.data.CtoS.Consume
            {
                type = consume_type,
                count = consume_count
            },
            is_teching = isTeaching
        };
		CSTrainingRefresh_0x10D vo = csobj as game.net.data.CtoS.CSTrainingRefresh_0x10D;
		
		Global.m_client.Send<CSTrainingRefresh_0x10D>(269, vo, new game.net.Handler.delegate_handler(this.sc_training_refresh_0x10D));
	}

	/// <summary>
	/// On success, the current mode's icons are queued again. A load starts only if none is
	/// running, which avoids a second concurrent load. The panel is then told the free refresh is
	/// used. Non-1 results show nothing here.
	/// </summary>
	public void sc_training_refresh_0x10D(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		SCTrainingRefresh_0x10D sCTrainingRefresh_0x10D = pktObj as SCTrainingRefresh_0x10D;
		if (sCTrainingRefresh_0x10D.result == 1u)
		{
			this.AddAllIcons(false);
			if (!base.IsLoading())
			{
				this.StartLoadingSub();
			}
			this.ctrl.SetRefreshFree();
		}
	}

	/// <summary>
	/// Seat and training ids are widened to uint, and each card id is copied into the packet.
	/// </summary>
	public void cs_training_start_0x10E(byte idseat, ushort idtraining, LeanList<uint> idcards)
	{
		CSTrainingStart_0x10E cSTrainingStart_0x10E = new CSTrainingStart_0x10E();
		cSTrainingStart_0x10E.idseat = (uint)idseat;
		cSTrainingStart_0x10E.idtraining = (uint)idtraining;
		for (int i = 0; i < idcards.Count; i++)
		{
			cSTrainingStart_0x10E.idcards.Add(idcards[i]);
		}
		Global.m_client.Send<CSTrainingStart_0x10E>(270, cSTrainingStart_0x10E, new game.net.Handler.delegate_handler(this.sc_training_start_0x10E));
	}

	/// <summary>
	/// On success, team selection closes, and the seat's quest is removed from the panel. The
	/// returned seat supplies the category icon for the start animation, which is replayed from its
	/// beginning.
	/// </summary>
	public void sc_training_start_0x10E(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		SCTrainingStart_0x10E sCTrainingStart_0x10E = pktObj as SCTrainingStart_0x10E;
		if (sCTrainingStart_0x10E.result == 1u)
		{
			this.teamselect_ctrl.Return();
			Database.TrainingSeat o = this.ctrl.RemoveQuest((byte)sCTrainingStart_0x10E.idseat);
			this.ctrl.questDetail.OnClose();
			this.ctrl.RefreshTeams();
			this.ctrl.objTeamStart.SetActive(true);
			TweenResetPlay component = this.ctrl.objTeamStart.GetComponent<TweenResetPlay>();
			component.ResetAndPlayForward();
			Global.PlaySystemSound("training", "training_start");
			if (o != null)
			{
				this.ctrl.sprTypeStart.spriteName = o.category.icon;
			}
			this.ctrl.RemoveQuest((byte)sCTrainingStart_0x10E.idseat);
		}
		else
		{
			BaseUI.HandlePacketError(sCTrainingStart_0x10E.result, false);
		}
	}

	/// <summary>
	/// A gold value of 0 sends consume type 0 with no count. Any other value sends type 1 with that
	/// count, but only after checkBonus confirms the character has the gold. For example, gold 50
	/// with too little gold shows text 107 with a shortcut to charging, and nothing is sent.
	/// </summary>
	public void cs_training_result_0x10F(uint id, int gold, bool isstop)
	{
		game.net.data.CtoS.Consume consume = new game.net.data.CtoS.Consume();
		if (gold == 0)
		{
			consume.type = 0u;
		}
		else
		{
			consume.type = 1u;
			consume.count = gold;
			if (!Global.character_.checkBonus("gold", 0, gold))
			{
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(107u), new MessageBox_ctrl.delBtnSure(BaseUI.delegateGotoCharge));
				return;
			}
		}
        object csobj = new game.net.data.CtoS.CSTrainingResult_0x10F()
        {
            consume = consume,
            id = id,
            isstop = isstop
        };
		CSTrainingResult_0x10F vo = csobj as game.net.data.CtoS.CSTrainingResult_0x10F;
		
		Global.m_client.Send<CSTrainingResult_0x10F>(271, vo, new game.net.Handler.delegate_handler(this.sc_training_result_0x10F));
	}

	/// <summary>
	/// Replies that arrive while the UI is hidden are dropped. On success, the returning cards
	/// leave their seat and their model, weapon and voice assets are queued. The scene, result data
	/// and special-bonus icons are prepared, the training record and team are removed, and bResult
	/// is set. The load that follows ends in AssetAllLoaded showing the result panel.
	/// </summary>
	public void sc_training_result_0x10F(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		if (!this.IsVisible())
		{
			return;
		}
		SCTrainingResult_0x10F sCTrainingResult_0x10F = pktObj as SCTrainingResult_0x10F;
		if (sCTrainingResult_0x10F.result == 1u)
		{
			LeanList<string> leanList = new LeanList<string>();
			for (int i = 0; i < sCTrainingResult_0x10F.idcards.Count; i++)
			{
				Database.Card card = Global.character_.GetCard(sCTrainingResult_0x10F.idcards[i]);
				if (card != null)
				{
					card.training_seat = 0;
					Database.UnitModel.collectSoldierAsset(card.unit_model.template.id, leanList);
					Database.UnitModel.collectWeaponAndAnimatorAsset(card.weapon_model_perform, leanList);
					card.getVoiceList(12, leanList, 0u);
					card.getVoiceList(13, leanList, 0u);
				}
			}
			for (int j = 0; j < leanList.Count; j++)
			{
				this.AddAssetSub(leanList[j]);
			}
			if (this.ctrl.teamDetail.gameObject.activeSelf)
			{
				this.ctrl.teamDetail.OnClose();
			}
			if (this.objScene == null)
			{
				this.objScene = (Instantiate_mainAsset("battle/field/lilian_scene") as GameObject);
			}
			this.objScene.SetActive(true);
			this.result_ctrl.Set(this, sCTrainingResult_0x10F);
			if (this.result_ctrl.training_data.special_bonuss != null)
			{
				for (int k = 0; k < this.result_ctrl.training_data.special_bonuss.Count; k++)
				{
					this.AddAssetSub(this.result_ctrl.training_data.special_bonuss[k].m_icon);
				}
			}
			// The id is narrowed through byte before it is widened to the ushort key of the
			// trainings dictionary.
			if (Global.character_.trainings.ContainsKey((ushort)((byte)sCTrainingResult_0x10F.id)))
			{
				Global.character_.trainings.Remove((ushort)((byte)sCTrainingResult_0x10F.id));
			}
			this.ctrl.Init(this, this.m_trainingState);
			this.ctrl.RemoveTeam((byte)sCTrainingResult_0x10F.id);
			this.ctrl.RefreshTeams();
			this.bResult = true;
			if (!base.IsLoading())
			{
				this.StartLoadingSub();
			}
		}
		else if (sCTrainingResult_0x10F.result == 8u || sCTrainingResult_0x10F.result == 12u)
		{
			for (int l = 0; l < sCTrainingResult_0x10F.idcards.Count; l++)
			{
				Database.Card card2 = Global.character_.GetCard(sCTrainingResult_0x10F.idcards[l]);
				if (card2 != null)
				{
					card2.training_seat = 0;
				}
			}
			if (this.ctrl.teamDetail.gameObject.activeSelf)
			{
				this.ctrl.teamDetail.OnClose();
			}
			if (Global.character_.trainings.ContainsKey((ushort)((byte)sCTrainingResult_0x10F.id)))
			{
				Global.character_.trainings.Remove((ushort)((byte)sCTrainingResult_0x10F.id));
			}
			this.ctrl.Init(this, this.m_trainingState);
			this.ctrl.RemoveTeam((byte)sCTrainingResult_0x10F.id);
			this.ctrl.RefreshTeams();
			if (sCTrainingResult_0x10F.result == 12u)
			{
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(561u), null);
			}
		}
		else
		{
			BaseUI.HandlePacketError(sCTrainingResult_0x10F.result, false);
		}
	}

	public void gotoChargeUI()
	{
		UIManager.getUI<ChargeUI>().MyLoading();
	}

	/// <summary>
	/// Asks for confirmation of a fixed 800-unit consume with text 1220. The overload below
	/// receives the answer and sends an empty buy-seat request.
	/// </summary>
	public void BuyDispatchSeat()
	{
		BaseUI.ConsumeTip(1, 0, 800, new BaseUI.ConsumeEndFunc(this.BuyDispatchSeat), 1220u, null, string.Empty, false, null, null, false);
	}

	private void BuyDispatchSeat(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
	{
		if (bOK)
		{
            object csobj = new game.net.data.CtoS.CSDispatchBuySeat_0x23A();
			CSDispatchBuySeat_0x23A vo = csobj as game.net.data.CtoS.CSDispatchBuySeat_0x23A;
			
			Global.m_client.Send<CSDispatchBuySeat_0x23A>(570, vo, new game.net.Handler.delegate_handler(this.sc_dispatch_buy_seat_0x23A));
		}
	}

	/// <summary>
	/// Dispatch ids are 1-based and the team list is 0-based, so id 2 maps to element 1. The entry
	/// is marked unlocked and bound to the character's dispatch record before its bar is redrawn.
	/// </summary>
	public void sc_dispatch_buy_seat_0x23A(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		SCDispatchBuySeat_0x23A sCDispatchBuySeat_0x23A = pktObj as SCDispatchBuySeat_0x23A;
		if (sCDispatchBuySeat_0x23A.result == 1u)
		{
			this.ctrl.m_dispatchTeamCtrlList[(int)sCDispatchBuySeat_0x23A.dispatch.id - 1].m_dispatchState = DispatchTeam_Ctrl.DispatchState.kUnlock;
			this.ctrl.m_dispatchTeamCtrlList[(int)sCDispatchBuySeat_0x23A.dispatch.id - 1].m_dispatch = Global.character_.dispatchs[(byte)sCDispatchBuySeat_0x23A.dispatch.id];
			this.ctrl.m_dispatchTeamCtrlList[(int)sCDispatchBuySeat_0x23A.dispatch.id - 1].ShowUnlockTeamBar();
		}
	}

	/// <summary>
	/// The gold charged for finishing early depends on the remaining time. Stopping costs 0.
	/// remainTime of at least 300 costs needGold: for example, 600 sends needGold, while 120 sends
	/// 0. The request lists the card id of every team slot that holds a card.
	/// </summary>
	public void ImmediatelyComplateDispatch(Database.Dispatch dispatch, bool isStop)
	{
		CSDispatchResult_0x23C cSDispatchResult_0x23C = new CSDispatchResult_0x23C();
		cSDispatchResult_0x23C.isstop = isStop;
		if (isStop)
		{
			cSDispatchResult_0x23C.gold = 0u;
		}
		else if (dispatch.remainTime >= 300u)
		{
			cSDispatchResult_0x23C.gold = (uint)dispatch.needGold;
		}
		else
		{
			cSDispatchResult_0x23C.gold = 0u;
		}
		cSDispatchResult_0x23C.id = (uint)dispatch.id;
		DispatchTeam_Ctrl dispatchTeam_Ctrl = this.ctrl.m_dispatchTeamCtrlList[dispatch.id - 1];
		for (int i = 0; i < dispatchTeam_Ctrl.m_dispatchRoleInTeamList.Count; i++)
		{
			if (dispatchTeam_Ctrl.m_dispatchRoleInTeamList[i].m_card != null)
			{
				cSDispatchResult_0x23C.roles.Add(dispatchTeam_Ctrl.m_dispatchRoleInTeamList[i].m_card.id);
			}
		}
		Global.m_client.Send<CSDispatchResult_0x23C>(572, cSDispatchResult_0x23C, new game.net.Handler.delegate_handler(this.sc_dispatch_result_0x23C));
	}

	/// <summary>
	/// The reply is kept in result_pkt. When a dispatch completes, the chest, debris and flat bonus
	/// icons are queued, the step becomes kResult and loading starts, so that ShowDispatchResult
	/// runs from AssetAllLoaded. When a dispatch is stopped, only the detail is closed and the team
	/// bar reset.
	/// </summary>
	public void sc_dispatch_result_0x23C(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		this.result_pkt = (pktObj as SCDispatchResult_0x23C);
		if (this.result_pkt.result == 1u)
		{
			if (!this.result_pkt.isstop)
			{
				if (this.result_pkt.battle_end != null)
				{
					// battle_end carries a protobuf-serialised SCBattleEnd_0x103. It is
					// deserialised here for its icons and again in ShowDispatchResult.
					MemoryStream stream = new MemoryStream(this.result_pkt.battle_end);
					SCBattleEnd_0x103 sCBattleEnd_0x = Serializer.Deserialize<SCBattleEnd_0x103>(stream);
					game.net.data.StoC.Treasures chest_bonus = sCBattleEnd_0x.chest_bonus;
					game.net.data.StoC.Treasures debris_bonus = sCBattleEnd_0x.debris_bonus;
					for (int i = 0; i < chest_bonus.bonuses.Count; i++)
					{
						game.net.data.StoC.Treasure treasure = chest_bonus.bonuses[i];
						Database.Treasure treasure2 = new Database.Treasure((byte)treasure.type, treasure.param0, treasure.param1);
						this.AddAssetSub(treasure2.m_icon);
					}
					for (int j = 0; j < debris_bonus.bonuses.Count; j++)
					{
						game.net.data.StoC.Treasure treasure3 = debris_bonus.bonuses[j];
						Database.Treasure treasure4 = new Database.Treasure((byte)treasure3.type, treasure3.param0, treasure3.param1);
						this.AddAssetSub(treasure4.m_icon);
					}
				}
				if (this.result_pkt.bonuses != null)
				{
					List<game.net.data.StoC.Treasure> bonuses = this.result_pkt.bonuses;
					for (int k = 0; k < bonuses.Count; k++)
					{
						Database.Treasure treasure5 = new Database.Treasure((byte)bonuses[k].type, bonuses[k].param0, bonuses[k].param1);
						this.AddAssetSub(treasure5.m_icon);
					}
				}
				this.m_dispatchStepState = TrainingUI.DispatchStepState.kResult;
				this.StartLoadingSub();
			}
			else
			{
				if (this.ctrl.teamDetail.gameObject.activeSelf)
				{
					this.ctrl.teamDetail.OnClose();
				}
				this.ctrl.m_dispatchTeamCtrlList[(int)this.result_pkt.id - 1].ShowUnlockTeamBar();
			}
		}
		else
		{
			BaseUI.HandlePacketError(this.result_pkt.result, false);
		}
	}

	/// <summary>
	/// The strategy campaign takes precedence and gives type 4. Otherwise, the selected quest gives
	/// type 3 for an activity or 2 for a category. If a quest is set with neither source, type is
	/// left unassigned.
	/// </summary>
	public void cs_dispatch_start_0x23B(LeanList<uint> idcards)
	{
		CSDispatchStart_0x23B cSDispatchStart_0x23B = new CSDispatchStart_0x23B();
		cSDispatchStart_0x23B.id = (uint)this.ctrl.m_curDispatchIndex;
		if (this.cur_strategyCampaign != null)
		{
			cSDispatchStart_0x23B.id_dispatch = this.cur_strategyCampaign.template.id;
			cSDispatchStart_0x23B.type = 4u;
		}
		else if (this.cur_selectedQuest != null)
		{
			cSDispatchStart_0x23B.id_dispatch = this.cur_selectedQuest.template.id;
			if (this.cur_activity != null)
			{
				cSDispatchStart_0x23B.type = 3u;
			}
			else if (this.cur_campaignCategy != null)
			{
				cSDispatchStart_0x23B.type = 2u;
			}
		}
		for (int i = 0; i < idcards.Count; i++)
		{
			cSDispatchStart_0x23B.roles.Add(idcards[i]);
		}
		Global.m_client.Send<CSDispatchStart_0x23B>(571, cSDispatchStart_0x23B, new game.net.Handler.delegate_handler(this.sc_dispatch_start_0x23B));
	}

	/// <summary>
	/// On success, the view returns to the dispatch list and the seat's bar is updated from the
	/// character's dispatch. An activity's remaining count is re-read from the character's record,
	/// so step 2 shows the spent attempt.
	/// </summary>
	public void sc_dispatch_start_0x23B(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		SCDispatchStart_0x23B sCDispatchStart_0x23B = pktObj as SCDispatchStart_0x23B;
		if (sCDispatchStart_0x23B.result == 1u)
		{
			this.teamselect_ctrl.Return();
			this.m_dispatchStepState = TrainingUI.DispatchStepState.kShowAllDispatch;
			Database.Dispatch dispatch = Global.character_.dispatchs[(byte)sCDispatchStart_0x23B.idseat];
			this.ctrl.m_dispatchTeamCtrlList[(int)sCDispatchStart_0x23B.idseat - 1].UpdateBar(dispatch);
			if (this.cur_activity != null)
			{
				this.cur_activity.remain_count = Global.character_.activitys[this.cur_activity.id].count;
			}
			this.ctrl.ToStep1();
		}
		else
		{
			BaseUI.HandlePacketError(sCDispatchStart_0x23B.result, false);
		}
	}

	/// <summary>
	/// Clears the previous result widgets, then builds chest, debris and card widgets from the
	/// stored reply. Money and exp are summed into two totals and applied with one addBonus each;
	/// every other bonus is applied as it is met. The player's level and exp are captured before
	/// and after, so the level-up bar animates the change.
	/// </summary>
	public void ShowDispatchResult()
	{
		for (int i = 0; i < this.m_listResultChest.Count; i++)
		{
			UnityEngine.Object.DestroyImmediate(this.m_listResultChest[i].gameObject);
		}
		this.m_listResultChest.Clear();
		for (int j = 0; j < this.m_listResultDebris.Count; j++)
		{
			UnityEngine.Object.DestroyImmediate(this.m_listResultDebris[j].gameObject);
		}
		this.m_listResultDebris.Clear();
		for (int k = 0; k < this.m_listResultCard.Count; k++)
		{
			UnityEngine.Object.DestroyImmediate(this.m_listResultCard[k].gameObject);
		}
		this.m_listResultCard.Clear();
		int money_total = 0;
		int exp_total = 0;
		float num3 = 0f;
		// Captured before any bonus is applied, so the level gained can be computed at the end.
		int level = (int)Global.character_.level;
		LevelUp_Ctrl levelUpCtrl = this.m_dispatchResultCtrl.m_levelUpCtrl;
		levelUpCtrl.startExp = (int)Global.character_.exp;
		levelUpCtrl.startLevelUpExp = (Global.getTemplate("exp", (uint)((int)Global.character_.level)) as Database._exp).exp;
		levelUpCtrl.m_level = (int)Global.character_.level;
		if (this.result_pkt.battle_end != null)
		{
			MemoryStream stream = new MemoryStream(this.result_pkt.battle_end);
			SCBattleEnd_0x103 sCBattleEnd_0x = Serializer.Deserialize<SCBattleEnd_0x103>(stream);
			game.net.data.StoC.Treasures chest_bonus = sCBattleEnd_0x.chest_bonus;
			game.net.data.StoC.Treasures debris_bonus = sCBattleEnd_0x.debris_bonus;
			this.m_dispatchResultCtrl.m_lbExp.text = "+" + sCBattleEnd_0x.exp.ToString();
			this.m_dispatchResultCtrl.m_lbMoney.text = "+" + sCBattleEnd_0x.money.ToString();
			// The totals start from the battle's base money and exp, and money or exp rewards
			// inside the bonus lists add to them.
			money_total = (int)sCBattleEnd_0x.money;
			exp_total = (int)sCBattleEnd_0x.exp;
			float num4 = 0f;
			for (int l = 0; l < chest_bonus.bonuses.Count; l++)
			{
				GameObject gameObject = this.NGUIAddChild(this.m_dispatchResultCtrl.m_gridChest.gameObject, this.LoadMainAsset("ui/result_chest") as GameObject);
				Database.Treasure treasure = new Database.Treasure((byte)chest_bonus.bonuses[l].type, chest_bonus.bonuses[l].param0, chest_bonus.bonuses[l].param1);
				ResultChest component = gameObject.GetComponent<ResultChest>();
				this.m_listResultChest.Add(component);
				component.texContent.mainTexture = this.LoadTexture(treasure.m_icon);
				component.lbCount.text = "x" + treasure.m_count.ToString();
				// Chests appear 0.2 s apart: the third chest (index 2) waits 0.4 s.
				gameObject.GetComponent<TweenHelper>().m_delay = (float)l * 0.2f;
				if (treasure.type == Database.TREASURE_TYPE.TREASURE_MONEY)
				{
					money_total += treasure.param1;
				}
				else if (treasure.type == 4)
				{
					exp_total += treasure.param1;
				}
				else
				{
					Global.character_.addBonus(treasure.type, treasure.param0, treasure.param1);
				}
			}
			// num4 marks the end of the chest stagger. num3 adds 0.7 s when there are chests and
			// 0.2 s for a final chest, and debris start from it. For example, 3 chests plus a
			// final chest give num4 = 0.6, a final-chest delay of 0.8, and num3 = 1.5, so debris 0
			// waits 1.5 s and debris 1 waits 1.6 s.
			num3 = (num4 = (float)sCBattleEnd_0x.chest_bonus.bonuses.Count * 0.2f);
			if (sCBattleEnd_0x.chest_bonus.bonuses.Count > 0)
			{
				num3 += 0.7f;
			}
			bool flag = false;
			if (sCBattleEnd_0x.final_bonus != null)
			{
				GameObject gameObject2 = this.NGUIAddChild(this.m_dispatchResultCtrl.m_gridChest.gameObject, this.LoadMainAsset("ui/result_chest") as GameObject);
				Database.Treasure treasure2 = new Database.Treasure((byte)sCBattleEnd_0x.final_bonus.bonuses[0].type, sCBattleEnd_0x.final_bonus.bonuses[0].param0, sCBattleEnd_0x.final_bonus.bonuses[0].param1);
				ResultChest component2 = gameObject2.GetComponent<ResultChest>();
				this.m_listResultChest.Add(component2);
				component2.texContent.mainTexture = this.LoadTexture(treasure2.m_icon);
				component2.lbCount.text = "x" + treasure2.m_count.ToString();
				flag = true;
				gameObject2.GetComponent<TweenHelper>().m_delay = num4 + 0.2f;
				num3 += 0.2f;
			}
			// The chest grid allows 5 per line when the final chest is present and 4 otherwise.
			if (flag)
			{
				this.m_dispatchResultCtrl.m_gridChest.maxPerLine = 5;
			}
			else
			{
				this.m_dispatchResultCtrl.m_gridChest.maxPerLine = 4;
			}
			this.m_dispatchResultCtrl.m_gridChest.Reposition();
			for (int num7 = 0; num7 < debris_bonus.bonuses.Count; num7++)
			{
				GameObject gameObject3 = this.NGUIAddChild(this.m_dispatchResultCtrl.m_gridDebis.gameObject, this.LoadMainAsset("ui/result_debris") as GameObject);
				Database.Treasure treasure3 = new Database.Treasure((byte)debris_bonus.bonuses[num7].type, debris_bonus.bonuses[num7].param0, debris_bonus.bonuses[num7].param1);
				ResultDebris component3 = gameObject3.GetComponent<ResultDebris>();
				this.m_listResultDebris.Add(component3);
				component3.texContent.mainTexture = this.LoadTexture(treasure3.m_icon);
				component3.lbCount.text = "x" + treasure3.m_count.ToString();
				gameObject3.GetComponent<TweenHelper>().m_delay = num3 + 0.1f * (float)num7;
				if (treasure3.type == Database.TREASURE_TYPE.TREASURE_MONEY)
				{
					money_total += treasure3.param1;
				}
				else if (treasure3.type == 4)
				{
					exp_total += treasure3.param1;
				}
				else
				{
					Global.character_.addBonus(treasure3.type, treasure3.param0, treasure3.param1);
				}
			}
			this.m_dispatchResultCtrl.m_gridDebis.Reposition();
			for (int num8 = 0; num8 < sCBattleEnd_0x.card_effects.Count; num8++)
			{
				SCBattleEnd_0x103.CardEffect cardEffect = sCBattleEnd_0x.card_effects[num8];
				// Card effects with no bonus or bonus type 46 are skipped. Type 2 adds to money,
				// type 4 adds to exp, and any other type is applied directly.
				if (cardEffect.bonus != null && cardEffect.bonus.type != 46u)
				{
					if (cardEffect.bonus.type == 2u)
					{
						money_total += cardEffect.bonus.param1;
					}
					else if (cardEffect.bonus.type == 4u)
					{
						exp_total += cardEffect.bonus.param1;
					}
					else
					{
						Global.character_.addBonus((byte)cardEffect.bonus.type, cardEffect.bonus.param0, cardEffect.bonus.param1);
					}
				}
			}
			for (int num9 = 0; num9 < sCBattleEnd_0x.cardups.Count; num9++)
			{
				CardUP cardUP = sCBattleEnd_0x.cardups[num9];
				GameObject gameObject4 = this.NGUIAddChild(this.m_dispatchResultCtrl.m_gridCard.gameObject, BaseAsset.LoadAsset(this.result_bundle, "result_card", null) as GameObject);
				ResultCard component4 = gameObject4.GetComponent<ResultCard>();
				this.m_listResultCard.Add(component4);
				GameObject gameObject5 = this.NGUIAddChild(gameObject4, this.LoadMainAsset("ui/rolecardplane") as GameObject);
				RoleSelectPlane_ctrl component5 = gameObject5.GetComponent<RoleSelectPlane_ctrl>();
				Database.Card card = Global.character_.GetCard(cardUP.id);
				// The card's exp and level are updated in place from the reply, and its dispatch
				// seat is cleared.
				card.exp = (int)cardUP.next_exp;
				card.level = (ushort)cardUP.next_level;
				card.dispatch_seat = 0;
				component5.card = card;
				LevelUp_Ctrl component6 = gameObject4.GetComponent<LevelUp_Ctrl>();
				// A card that was already at its maximum level and gained nothing shows the max
				// label, with the bar held one point below the threshold. For example, a threshold
				// of 5000 sets both start and end exp to 4999, with count 0.
				if (cardUP.next_level == cardUP.level && card.isMaxLevel)
				{
					component6.m_lbLevelMax.text = Global.getText(186u);
					component6.count = 0;
					// Card thresholds are looked up at 1000 plus the level; the player's
					// thresholds use the level itself.
					float num10 = (Global.getTemplate("exp", 1000u + cardUP.level) as Database._exp).exp;
					component6.startLevelUpExp = num10;
					component6.endLevelUpExp = num10;
					float num11 = component6.startLevelUpExp - 1f;
					component6.startExp = num11;
					component6.endEXP = num11;
					component6.m_lbLevelMax.gameObject.SetActive(true);
					component6.m_lbNum.gameObject.SetActive(false);
				}
				else
				{
					component6.startExp = (float)cardUP.exp;
					component6.startLevelUpExp = (Global.getTemplate("exp", 1000u + cardUP.level) as Database._exp).exp;
					component6.endEXP = (float)cardUP.next_exp;
					component6.endLevelUpExp = (Global.getTemplate("exp", 1000u + cardUP.next_level) as Database._exp).exp;
					// count is the number of levels gained: from level 3 to level 5 gives 2.
					component6.count = (int)(cardUP.next_level - cardUP.level);
					component6.isStart = true;
					component6.m_isInitStart = true;
					component6.m_lbNum.text = "+" + cardUP.add_exp;
					component6.m_lbLevelMax.gameObject.SetActive(false);
					component6.m_lbNum.gameObject.SetActive(true);
				}
				Texture mainTexture = this.LoadTexture(component5.card.icon);
				component5.m_roleTex.mainTexture = mainTexture;
				component5.m_weaponTex.mainTexture = mainTexture;
				component5.SetShowComponent();
				component5.m_collider.enabled = false;
			}
			// Quest progress is applied only when the reply has quest data and a quest was
			// selected. The passed and finished changes are detected before Set overwrites the
			// quest, so QuestPassed and QuestFinished fire only the first time.
			if (sCBattleEnd_0x.quest != null && this.cur_selectedQuest != null)
			{
				this.cur_selectedQuest.drop_got = (byte)sCBattleEnd_0x.quest.drop_got;
				bool flag2 = false;
				bool flag3 = false;
				Database.Quest quest = Global.character_.quests[sCBattleEnd_0x.quest.idquest];
				if (sCBattleEnd_0x.quest.passed && !quest.passed)
				{
					flag2 = true;
				}
				if (sCBattleEnd_0x.quest.finished && !quest.finished)
				{
					flag3 = true;
				}
				quest.Set(sCBattleEnd_0x.quest);
				if (flag2)
				{
					quest.QuestPassed();
				}
				if (flag3)
				{
					quest.QuestFinished(sCBattleEnd_0x.final_bonus);
				}
			}
			this.m_dispatchResultCtrl.m_gridCard.Reposition();
			Global.character_.addBonus("exp", 0, exp_total);
			Global.character_.addBonus("money", 0, money_total);
		}
		else if (this.result_pkt.bonuses != null)
		{
			for (int num12 = 0; num12 < this.result_pkt.bonuses.Count; num12++)
			{
				Database.Treasure treasure4 = new Database.Treasure((byte)this.result_pkt.bonuses[num12].type, this.result_pkt.bonuses[num12].param0, this.result_pkt.bonuses[num12].param1);
				GameObject gameObject6 = this.NGUIAddChild(this.m_dispatchResultCtrl.m_gridChest.gameObject, this.LoadMainAsset("ui/result_chest") as GameObject);
				ResultChest component7 = gameObject6.GetComponent<ResultChest>();
				this.m_listResultChest.Add(component7);
				component7.texContent.mainTexture = this.LoadTexture(treasure4.m_icon);
				component7.lbCount.text = "x" + treasure4.param1.ToString();
			}
			this.m_dispatchResultCtrl.m_lbExp.text = "+" + exp_total.ToString();
			this.m_dispatchResultCtrl.m_lbMoney.text = "+" + money_total.ToString();
			this.m_dispatchResultCtrl.m_gridChest.maxPerLine = 5;
			this.m_dispatchResultCtrl.m_gridChest.Reposition();
		}
		this.m_dispatchResultCtrl.m_lbResult2Exp.text = "+" + exp_total.ToString();
		this.m_dispatchResultCtrl.m_lbResult2Money.text = "+" + money_total.ToString();
		this.m_dispatchResultCtrl.m_lbResult2level.text = "LV." + Global.character_.level.ToString();
		levelUpCtrl.endEXP = (int)Global.character_.exp;
		levelUpCtrl.endLevelUpExp = (Global.getTemplate("exp", (uint)((int)Global.character_.level)) as Database._exp).exp;
		// The level difference drives how many level-ups the player's bar animates. For example,
		// going from level 10 to 11 gives 1.
		levelUpCtrl.count = (int)Global.character_.level - level;
		levelUpCtrl.isStart = true;
		levelUpCtrl.m_isInitStart = true;
		levelUpCtrl.m_levelLimit = 0;
		if (this.ctrl.teamDetail.gameObject.activeSelf)
		{
			this.ctrl.teamDetail.OnClose();
		}
		// The result id is 1-based, like the dispatch ids used elsewhere in this class.
		this.ctrl.m_dispatchTeamCtrlList[(int)this.result_pkt.id - 1].ShowUnlockTeamBar();
		this.ctrl.SetIdleLabelCount();
		this.m_dispatchResultCtrl.gameObject.SetActive(true);
		this.ctrl.gameObject.SetActive(false);
	}
}
