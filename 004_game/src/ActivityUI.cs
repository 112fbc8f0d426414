/*
 * Shows the player's quest list in five modes: a timed activity, a card's role quests, a campaign
 * chapter, an outside activity or the strategy tower. Each MyLoading overload resets the shared
 * selection fields, sets m_questMode and calls Reloading. Reloading may first send 0x139 and
 * return, letting the reply rerun it. Otherwise it rebuilds quests, queues assets and starts
 * loading. Show builds the City_ctrl screen for the mode and, when m_bInit is set, places rows
 * through AddQuests. The class also buys extra tries (0x13A), starts battles and runs the activity
 * point award panel, built in AssetAllLoaded and claimed through 0x22D.
 */
using UnityEngine;
using Database;
using Quest = Database.Quest;
using System.Collections.Generic;
using System.Linq;
using game.net.data.CtoS;
using game.net.data.StoC;

public class ActivityUI : BaseUI
{

	/// <summary>
	/// Rebuilt by makeQuests on every Reloading and left empty in chapter and strategy modes; in
	/// role mode SortRoleQuest reorders this same list object in place.
	/// </summary>
	public List<Quest> quests = new List<Quest>();
	/// <summary>
	/// Created once in Show, when basectrl is still null, and kept for later entries, so Init is
	/// what adapts it to each mode.
	/// </summary>
	public City_ctrl m_cityCtrl = null;
	Activity activity;
	Quest roleQuest;
	/// <summary>
	/// Set only by the two role-quest overloads and read by makeQuests, SortRoleQuest and each
	/// quest row's Init.
	/// </summary>
	_card_template cardTemplate;
	/// <summary>
	/// The highest-level owned card of cardTemplate, chosen in SortRoleQuest; isCanPlayQuest checks
	/// every role quest against it.
	/// </summary>
	Card m_maxLevelCard;
	/// <summary>
	/// True when SortRoleQuest found at least one role quest the best card can play.
	/// </summary>
	public bool m_isHaveCanPlayQuest = false;
	public bool m_isComingFromCardui = false;
	public bool m_isAgainEnter = false;
	public Quest m_willRemoveQuest = null;
	public CampaignCategory m_campaignCategory = null;
	/// <summary>
	/// Quest and sub that AddQuests reopens when m_questInfoPage is kStrategy or kReplay; set only
	/// by the reopen overload.
	/// </summary>
	Quest m_quest = null;
	/// <summary>
	/// Remembered by StartBattle so EndQuest can tell whether a book quest was played.
	/// </summary>
	Quest m_playedQuest = null;
	QuestSub m_questSub = null;
	public List<chapter_Ctrl> chapterCtrlList = new List<chapter_Ctrl>();
	public ActivityPT_Ctrl m_activityCtrl = null;
	/// <summary>
	/// Tower rows built in strategy mode; Reloading destroys them all before each rebuild so rows
	/// never pile up.
	/// </summary>
	List<StrategyCampaign_Ctrl> m_strategyCampaignCtrls = new List<StrategyCampaign_Ctrl>();

	/// <summary>
	/// Info page AddQuests reopens after placing rows; AddQuests acts only on kStrategy and
	/// kReplay.
	/// </summary>
	public enum QuestInfoPage
	{
		kNone = 0,
		kStrategy = 1,
		kReplay = 2,
		kDetail = 3,
	};
	
	/// <summary>
	/// Selects the quest source in makeQuests, the extra assets in Reloading, the Init overload in
	/// Show and the row builder in AddQuests.
	/// </summary>
	public enum QuestMode
	{
		kActivity = 0,
		kRoleQuest = 1,
		kChapter = 2,
		kOutside = 3,
		kStrategy = 4,
	};

	public QuestMode m_questMode = QuestMode.kActivity;

	
	/// <summary>
	/// Visible reopens cur_quest only when this is kReturnToQuestList; StartBattle and the activity
	/// overloads set the other values.
	/// </summary>
	public enum ReturnState
	{
		kReturnToPrevUI = 0,
		kReturnToQuestList = 1,
		kReturnToCheckPoint = 2,
		kReturnToActivityList = 3,
	};
	
	public ReturnState m_returnState = ReturnState.kReturnToPrevUI;
	
	public QuestInfoPage m_questInfoPage = QuestInfoPage.kNone;

	/// <summary>
	/// Background and animation asset names and a story flag, passed to m_cityCtrl.Init in activity
	/// mode; an empty name queues no asset in Reloading.
	/// </summary>
	string m_bgName = string.Empty;
	string m_animName = string.Empty;
	bool m_bStory = false;

	/// <summary>
	/// Sorted copy of the template's award rows, rebuilt each time the award panel opens.
	/// </summary>
	private List<_activity_point_award> m_activityPointAwardList = new List<_activity_point_award>();
	/// <summary>
	/// Progress values from the last 0x22D reply; GetActivityAwardFinish refreshes the matching
	/// panel items.
	/// </summary>
	private List<uint> progressList = new List<uint>();
	/// <summary>
	/// Set by OpenPTGetAward so that AssetAllLoaded builds the award panel; cleared at the end of
	/// every AssetAllLoaded, so an ordinary screen load never builds it.
	/// </summary>
	private bool m_isStartLoadingSub = false;
	
	/// <summary>
	/// Enters chapter mode for one campaign category without the activity system check;
	/// m_returnState and cardTemplate keep their previous values.
	/// </summary>
	public void MyLoading( Database.CampaignCategory _cc ) 
	{
		activity = null;
		roleQuest = null;
		m_campaignCategory = _cc;
		m_questMode = QuestMode.kChapter;
		m_isComingFromCardui = false;
		m_isAgainEnter = false;
		m_questInfoPage = QuestInfoPage.kNone;
		m_quest = null;
		m_questSub = null;

		m_bgName = string.Empty;
		m_animName = string.Empty;
		m_bStory = false;

		Reloading();
	}

	/// <summary>
	/// Shared reset for the activity overloads. If the character lacks the "activity_quest" system
	/// it shows text 522 and returns false before touching any field, and the caller then skips
	/// Reloading.
	/// </summary>
	private bool _MyLoading( Database.Activity d, bool isFromGoto )
	{
		if( Global.character_.checkSystem( "activity_quest" ) == false )
		{
			BaseUI.GetMessageBox().set( MessageBox_ctrl.InfoType.kInform, Global.getText(522), null );
			return false;
		}

		activity = d;
		roleQuest = null;
		m_questMode = QuestMode.kActivity;
		m_isComingFromCardui = false;
		if( isFromGoto )
			m_returnState = ReturnState.kReturnToCheckPoint;
		else
			m_returnState = ReturnState.kReturnToPrevUI;
		m_isAgainEnter = false;
		m_quest = null;
		m_questSub = null;
		m_questInfoPage = QuestInfoPage.kNone;

		// Cleared here so the overloads that take no names load no background; the named overload
		// sets them again afterwards.
		m_bgName = string.Empty;
		m_animName = string.Empty;
		m_bStory = false;

		return true;
	}

	/// <summary>
	/// Background, animation and story values are applied after _MyLoading, because _MyLoading
	/// clears them.
	/// </summary>
	public void MyLoading( Database.Activity d, bool isFromGoto, string bgname, string animname, bool bStory ) 
	{
		if( _MyLoading( d, isFromGoto ) == false )
			return;

		m_bgName = bgname;
		m_animName = animname;
		m_bStory = bStory;

		Reloading();
	}
	
	public void MyLoading( Database.Activity d, bool isFromGoto ) 
	{
		if( _MyLoading( d, isFromGoto ) == false )
			return;
		
		Reloading();
	}
	
	/// <summary>
	/// Same reset as _MyLoading but in kOutside mode and without the system check, so outside
	/// entries are never refused.
	/// </summary>
	public void MyLoadingForOutSide( Database.Activity d, bool isFromGoto ) 
	{
		activity = d;
		roleQuest = null;
		m_questMode = QuestMode.kOutside;
		m_isComingFromCardui = false;
		if( isFromGoto )
			m_returnState = ReturnState.kReturnToCheckPoint;
		else
			m_returnState = ReturnState.kReturnToPrevUI;
		m_isAgainEnter = false;
		m_quest = null;
		m_questSub = null;
		m_questInfoPage = QuestInfoPage.kNone;
		
		m_bgName = string.Empty;
		m_animName = string.Empty;
		m_bStory = false;
		
		Reloading();
	}
	
	/// <summary>
	/// Re-entry with a quest to reopen: m_isAgainEnter is set and AddQuests reopens q and qs on
	/// questInfoPage once the rows are placed.
	/// </summary>
	public void MyLoading( Database.Activity d, bool isFromGoto, Database.Quest q, Database.QuestSub qs, QuestInfoPage questInfoPage )
	{
		if( _MyLoading( d, isFromGoto ) == false )
			return;
		m_questInfoPage = questInfoPage;
		m_quest = q;
		m_questSub = qs;
		m_isAgainEnter = true;

		Reloading();
	}
	
	/// <summary>
	/// Role mode from a bare card template: no role quest is held, so Show passes a null quest;
	/// m_bStory keeps its previous value.
	/// </summary>
	public void MyLoading( _card_template q )
	{
		cardTemplate = q;
		activity = null;
		roleQuest = null;
		m_questMode = QuestMode.kRoleQuest;
		m_isComingFromCardui = false;
		m_returnState = ReturnState.kReturnToPrevUI;
		m_isAgainEnter = false;
		m_questInfoPage = QuestInfoPage.kNone;
		m_quest = null;
		m_questSub = null;
		
		m_bgName = string.Empty;
		m_animName = string.Empty;

		Reloading();
	}
	
	/// <summary>
	/// Role mode from a role quest; the card template is read from the quest, so a null argument
	/// throws here.
	/// </summary>
	public void MyLoading( Database.Quest _roleQuest )
	{
		roleQuest = _roleQuest;
		activity = null;
		cardTemplate = _roleQuest.cardTemplate;
		m_questMode = QuestMode.kRoleQuest;
		m_isComingFromCardui = true;
		m_returnState = ReturnState.kReturnToPrevUI;
		m_isAgainEnter = false;
		m_questInfoPage = QuestInfoPage.kNone;
		m_quest = null;
		m_questSub = null;
		
		m_bgName = string.Empty;
		m_animName = string.Empty;

		Reloading();
	}

	/// <summary>
	/// Strategy mode always uses campaign category 7 and leaves every other selection field as it
	/// was.
	/// </summary>
	public void MyLoadingForStrategy()
	{
		m_questMode = QuestMode.kStrategy;
		m_campaignCategory = Global.character_.campaign_categorys[7];
		
		Reloading();
	}
	
	/// <summary>
	/// With bAddAsset true, textures and remove_assets are dropped first so the portrait added with
	/// AddAssetWithRemove replaces the previous one.
	/// </summary>
	private void makeQuests( bool bAddAsset )
	{
		if( bAddAsset )
		{
			DestroyAllTextures();
			DestroyAssets( remove_assets );
		}
		
		quests.Clear();
		if( m_questMode == QuestMode.kActivity ||
		   m_questMode == QuestMode.kOutside )
		{
			// Each quest listed by the activity template gets a character Quest, created through
			// newQuest when missing; if it still cannot be found it is skipped.
			for( int i=0; i<activity.template.m_activity_quests.Count; ++i )
			{
				Database._activity_quest q = activity.template.m_activity_quests[i];
				Database._quest quest = Global.getTemplate("quest", q.idquest) as Database._quest;
				Database.Quest roleQuest = Global.character_.GetQuest(quest.id);
				if( roleQuest == null )
				{
					Global.character_.newQuest( quest.id );
					roleQuest = Global.character_.GetQuest(quest.id);
				}
				
				if( roleQuest == null )
					continue;

				// Main and book quests whose prev_finished flag is set are never listed; the rest
				// need real_unlocked or an unlocked previous scenario.
				if( ( roleQuest.template.play_type == Database._quest.TYPE_MAIN || 
				     roleQuest.template.play_type == Database._quest.TYPE_BOOK ) && 
				   roleQuest.prev_finished == true )
				{
					continue;
				}

				if( roleQuest.real_unlocked == true )
				{
					quests.Add(roleQuest);
				}
				else
				{
					if( roleQuest.isPrevQuestScenarioUnlocked() == true )
						quests.Add(roleQuest);
				}
			}
			// Orders by sort_id, then level: two quests with sort_id 2 at levels 10 and 5 end up
			// level 5 first.
			quests.Sort( delegate( Quest d1, Quest d2 ){
				int cp = d1.template.sort_id.CompareTo(d2.template.sort_id);
				if( cp != 0 )
					return cp;
				return d1.template.level.CompareTo(d2.template.level);
			} );
			if( bAddAsset )
				AddAssetWithRemove( activity.m_portaitIcon, false );
		}
		else if( m_questMode == QuestMode.kRoleQuest )
		{
			// Role mode lists only quests the character already holds, dropping a quest only when
			// both prev_finished and finished are true.
			foreach(var i in cardTemplate.m_quests )
			{
				if(Global.character_.GetQuest(i.id) != null)
				{
					if(Global.character_.GetQuest(i.id).prev_finished != true || Global.character_.GetQuest(i.id).finished != true)
					{
						quests.Add(Global.character_.GetQuest(i.id));
					}
				}
			}
			// SortRoleQuest sets m_maxLevelCard, so it must run before the portrait check below.
			quests = SortRoleQuest(quests);
			if( m_maxLevelCard != null && bAddAsset )
				AddAssetWithRemove( m_maxLevelCard.portrait, false );
		}
	}
	
	/// <summary>
	/// Order matters: a pending server refresh aborts with m_bInit false, then old tower rows go,
	/// the quest list is rebuilt, every needed asset is queued and loading starts.
	/// </summary>
	public override void Reloading()
	{
		m_bInit = true;
		m_bShow = false;

		// When the character's copy of the activity is flagged for refresh, 0x139 is sent and this
		// call ends; sc_activity_refresh_0x139 runs Reloading again.
		if( activity != null )
		{
			Database._character_activity dba = Global.character_.getActivity( activity.id );
			if( dba != null && dba.is_refresh )
			{
				m_bInit = false;
				cs_activity_refresh_0x139( activity.id );
				return;
			}
		}
		for( int i=0; i<m_strategyCampaignCtrls.Count; ++i )
		{
			if( m_strategyCampaignCtrls[i] != null )
				GameObject.DestroyImmediate( m_strategyCampaignCtrls[i].gameObject );
		}
		m_strategyCampaignCtrls.Clear();

		makeQuests( true );

		AddAsset("ui/questui");
		AddAsset("ui/questmain");
		AddAsset("ui/questfree");
		AddAsset("ui/queststar");
		AddAsset("ui/questside");
		AddAsset("ui/questrole");
		AddAsset("ui/questbook");
		AddAsset("ui/questcount");
		AddAsset("ui/questinfo");
		AddAsset("ui/mapimprovequest");

		if( m_bgName.Length > 0 )
			AddAsset( m_bgName, false );
		if( m_animName.Length > 0 )
			AddAsset( m_animName, false );

		// Queues the drop assets of each listed quest's current sub so rows can show their
		// rewards.
		for( int i=0; i<quests.Count; ++i )
		{
			Database.Quest q = quests[i];
			Database.QuestSub qs = q.cur_sub;
			LeanList<string> dropAssets = q.makeQuestDropAssets( qs );

			for( int j=0; j<dropAssets.Count; ++j )
				AddAsset( dropAssets[j], false );
		}

		// Queues the icon of every campaign in the category except template id 1, matching the
		// chapter rows AddQuests builds.
		if( m_campaignCategory != null )
		{
			foreach( Database.Campaign cc in Global.character_.campaigns.Values )
			{
				if( cc.template.id == 1 || 
				   cc.template.category != m_campaignCategory.id )
					continue;
				AddAsset( cc.icon );
			}
		}

		if( m_campaignCategory != null )
			AddAsset(m_campaignCategory.big_icon);

		if( activity != null )
		{
			// Activities of type 11 also load their big icon from the "icon/" folder.
			if( activity.template.type == 11 )
			{
				AddAsset("icon/" + activity.template.big_icon);
			}
		}
		
		// Queues bonus icons for every finished type-4 campaign, the first unfinished one and the
		// second unfinished one, then stops, mirroring the finished, current and next rows Show
		// builds.
		if( m_questMode == QuestMode.kStrategy )
		{
			AddAsset("ui/strategycampaignquest");
			
			bool hasCur = false;
			foreach(var cur in Global.character_.campaigns)
			{
				if(cur.Value.template.type != 4)
					continue;
				if(cur.Value.finished)
				{
					for(int i = 0; i < cur.Value.bonus.Length; ++i) 
					{
						if( cur.Value.bonus[i] != null )
							AddAsset(cur.Value.bonus[i].m_icon, false);
					}
				}
				else
				{
					if(hasCur)
					{
						for(int i = 0; i < cur.Value.bonus.Length; ++i) 
						{
							if( cur.Value.bonus[i] != null )
								AddAsset(cur.Value.bonus[i].m_icon, false);
						}
						break;
					}
					else
					{
						hasCur = true;
						for(int i = 0; i < cur.Value.bonus.Length; ++i) 
						{
							if( cur.Value.bonus[i] != null)
								AddAsset(cur.Value.bonus[i].m_icon, false);
						}
					}
				}
			}
		}

		VisibleLoadScreenAndLoading();
	}

	/// <summary>
	/// Registers this screen's handlers with BaseQuest_Ctrl so row clicks open, remove or show
	/// quests here; the screen root and a hidden quest info panel are created only on first entry.
	/// </summary>
	protected override void Show()
	{
		BaseQuest_Ctrl.setDel(OpenQuest);
		BaseQuest_Ctrl.setRemoveDel(RemoveQuestFromID);
		BaseQuest_Ctrl.SetChapterShow(ChapterShow);
		BaseQuest_Ctrl.SetRefreshRedBall(null);
		BaseQuest_Ctrl.SetUnlockTeaching(null);
		
		basebundle = BaseAsset.was.GetAsset("ui/questui");
		
		if(basectrl == null)
		{
			GameObject obj = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "selectActivity") as GameObject);
			basectrl = m_cityCtrl = obj.GetComponent<City_ctrl>() as City_ctrl;
			basectrl.Visible();
			
			AssetBundle questInfoBundle = BaseAsset.was.GetAsset("ui/questinfo");
			GameObject questInfo = NGUIAddChild(m_cityCtrl.m_objQuestinfoParent, BaseAsset.LoadAsset(questInfoBundle, "questinfo") as GameObject);
			questInfo.SetActive( false );
			m_cityCtrl.m_questInfoCtrl = questInfo.GetComponent<QuestInfo_ctrl>();
			m_cityCtrl.m_questInfoCtrl.baseui = this;
		}

		if( m_questMode == QuestMode.kActivity )
			m_cityCtrl.Init(this, activity, m_bgName, m_animName, m_bStory );
		else if( m_questMode == QuestMode.kRoleQuest )
			m_cityCtrl.Init(this, m_maxLevelCard, roleQuest);
		else if( m_questMode == QuestMode.kChapter ) 
			m_cityCtrl.Init(this, m_campaignCategory);
		else if( m_questMode == QuestMode.kOutside )
		{
			m_cityCtrl.Init(this, activity);
		}
		else if( m_questMode == QuestMode.kStrategy ) 
		{
			// Strategy mode clears existing rows first, then builds one row per tower floor from
			// the type-4 campaigns.
			m_cityCtrl.removeQuest();
			m_cityCtrl.Init(this, m_campaignCategory);
			float twnPosDelay = 0.5f;
			float delayCount = 0.0f;
			int questCount = 0;
			int pos = 0;
			bool isCurFlag = false;
			GameObject campaignStrategy = null;
			int hasShowCampaignCount = 0;
			int curFloor = 1;
			// Collects type-4 campaigns by idcampaign; hasShowCampaignCount counts them.
			Dictionary<uint, Campaign> strategyCampaignDict = new Dictionary<uint, Campaign>();
			foreach(var campaign in Global.character_.campaigns.Values) 
			{
				if(campaign.template.type != 4)
					continue;
				else 
				{
					hasShowCampaignCount++;
					strategyCampaignDict[(uint)campaign.idcampaign] = campaign;
				}
			}
			
			// Finished campaigns get kFinish rows and raise curFloor, the first unfinished gets
			// kCur and the next gets KNext. Example: five campaigns with two finished give 2
			// kFinish, 1 kCur and 1 KNext rows and curFloor 3; only with exactly three campaigns
			// does the loop go on past KNext.
			foreach(Campaign campaign in strategyCampaignDict.Values)
			{
				if (campaign.finished) 
				{
					curFloor++;
					campaignStrategy = NGUIAddChild(m_cityCtrl.m_gridQuest.gameObject, LoadMainAsset("ui/strategycampaignquest") as GameObject);
					StrategyCampaign_Ctrl campaignStrategyCtl = campaignStrategy.GetComponent<StrategyCampaign_Ctrl>();
					campaignStrategyCtl.Init(this, campaign, StrategyCampaign_Ctrl.LayerState.kFinish);
					m_strategyCampaignCtrls.Add(campaignStrategyCtl);
				}
				else 
				{
					if(isCurFlag) 
					{
						campaignStrategy = NGUIAddChild(m_cityCtrl.m_gridQuest.gameObject, LoadMainAsset("ui/strategycampaignquest") as GameObject);
						StrategyCampaign_Ctrl campaignStrategyCtl = campaignStrategy.GetComponent<StrategyCampaign_Ctrl>();
						campaignStrategyCtl.Init(this, campaign, StrategyCampaign_Ctrl.LayerState.KNext);
						m_strategyCampaignCtrls.Add(campaignStrategyCtl);
						if(hasShowCampaignCount != 3) 
						{
							break;
						}
					}
					else 
					{
						campaignStrategy = NGUIAddChild(m_cityCtrl.m_gridQuest.gameObject, LoadMainAsset("ui/strategycampaignquest") as GameObject);
						StrategyCampaign_Ctrl campaignStrategyCtl = campaignStrategy.GetComponent<StrategyCampaign_Ctrl>();
						campaignStrategyCtl.Init(this, campaign, StrategyCampaign_Ctrl.LayerState.kCur);
						m_strategyCampaignCtrls.Add(campaignStrategyCtl);
						isCurFlag = true;
					}
				}
			}
			
			// Rows are ordered by the integer value of their layer state, highest first, then by
			// floor, highest first.
			m_strategyCampaignCtrls.Sort(SortStrategyCampaginList);
			
			// Row i starts at y = -150·i and slides in after 0.5 + 0.1·i seconds, e.g. the third
			// row waits 0.7 s.
			for(int i = 0;i < m_strategyCampaignCtrls.Count;i++) 
			{
				pos = setQuestTweenPos(m_strategyCampaignCtrls[i].gameObject, delayCount, questCount, twnPosDelay);
				delayCount += 0.1f;
				questCount++;
			}
			
			// With every floor finished curFloor ends one past the count, e.g. 4 finished gives 5,
			// so it is capped to 4.
			if(curFloor > hasShowCampaignCount) 
			{
				curFloor = hasShowCampaignCount;
			}
			
			m_cityCtrl.objStrategy.SetActive(true);
			m_cityCtrl.lblStrategyLevel.text = Global.formatText(1201, curFloor);
			m_cityCtrl.lblStrategyChallenge.text = Global.character_.strategy_challenge.ToString();
			m_cityCtrl.lblStrategyKey.text = Global.character_.strategy_campaign_key.ToString();
			
			// Shows the challenge counter while challenges remain, otherwise the key counter.
			if(Global.character_.strategy_challenge > 0) 
			{
				m_cityCtrl.lblStrategyChallenge.transform.parent.gameObject.SetActive(true);
				m_cityCtrl.lblStrategyKey.transform.parent.gameObject.SetActive(false);
			}
			else 
			{
				m_cityCtrl.lblStrategyChallenge.transform.parent.gameObject.SetActive(false);
				m_cityCtrl.lblStrategyKey.transform.parent.gameObject.SetActive(true);
			}
			
			m_cityCtrl.m_scrollViewQuest.ResetPosition();
			m_cityCtrl.m_allIteamDrag.EditDragSize();
		}
		
		m_bShow = true;
		
		// m_bInit is false while a refresh request is pending; then no rows are placed.
		if( m_bInit ) 
		{
			Visible2();
			AddQuests( true );
		}
	}

	/// <summary>
	/// Places the row at x 712, y -150·questCount and tweens it to x 0 at the same height; returns
	/// the positive offset, e.g. questCount 2 gives 300. Needs a TweenPosition on the object.
	/// </summary>
	public int setQuestTweenPos(GameObject obj, float delayCount, int questCount, float twnPosdelayTime) 
	{
		obj.transform.localPosition = new Vector3(712, -questCount * 150, 0);
		TweenPosition twn = obj.GetComponent<TweenPosition>();
		twn.delay = twnPosdelayTime + delayCount;
		twn.from = obj.transform.localPosition;
		twn.to = new Vector3(0, obj.transform.localPosition.y, 0);
		obj.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
		obj.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
		return -(int)obj.transform.localPosition.y;
	}

	/// <summary>
	/// Higher layer state first; within one state the higher floor comes first, floors being
	/// compared after a cast to byte.
	/// </summary>
	public int SortStrategyCampaginList(StrategyCampaign_Ctrl a, StrategyCampaign_Ctrl b) 
	{
		int aState = (int)a.m_layerState;
		int bState = (int)b.m_layerState;
		byte aFloor = (byte)a.m_strategyCampaign.strategy_template.floor;
		byte bFloor = (byte)b.m_strategyCampaign.strategy_template.floor;
		
		if (aState > bState) 
		{
			return -1;
		} 
		else if (aState < bState) 
		{
			return 1;
		} 
		else if (aState == bState) 
		{
			if (aFloor > bFloor) 
			{
				return -1;
			}
			return 1;
		} 
		else 
		{
			return 0;
		}
	}

	/// <summary>
	/// Routes the top bar's return button to the screen and reopens the last clicked quest when
	/// returning to the quest list; otherwise it just shows the list.
	/// </summary>
	public override void Visible()
	{
		base.Visible();
		UIManager.getTopCtrl().VisibleSub();

		MainTop_Ctrl.return_func = m_cityCtrl.Return;
		if( m_returnState == ReturnState.kReturnToQuestList &&
		   cur_quest != null && cur_quest_sub != null )
		{
			m_cityCtrl.OpenQuest( cur_quest, cur_quest_sub, QuestInfoPage.kNone );
		}
		else
		{
			m_cityCtrl.m_objQuest.SetActive(true);
		}

		UIManager.VisibleBackground();
		hide_background = false;
	}

	/// <summary>
	/// Makes Hide call HideBackground only once until Visible clears the flag again.
	/// </summary>
	bool hide_background = false;
	public override void Hide()
	{
		base.Hide();

		if( hide_background == false )
		{
			hide_background = true;
			UIManager.HideBackground();
		}

		UIManager.getTopCtrl().Hide();

		MainTop_Ctrl.return_func = null;
	}

	/// <summary>
	/// Escape closes the innermost layer first: the award panel, then the quest tooltip, then quest
	/// info; only with none open does the base handler run.
	/// </summary>
	public override void EscapeReturn()
	{
		if( m_activityCtrl != null &&
		   m_activityCtrl.IsVisible() )
		{
			m_activityCtrl.Hide();
			return;
		}

		if( m_cityCtrl != null && m_cityCtrl.m_questInfoCtrl != null &&
		   m_cityCtrl.m_questInfoCtrl.IsVisible() )
		{
			if( m_cityCtrl.m_questInfoCtrl.tooltip_ctrl.IsVisible() )
			{
				m_cityCtrl.m_questInfoCtrl.tooltip_ctrl.Hide();
			}
			else
			{
				m_cityCtrl.QuestInfoClose();
			}
		}
		else
		{
			base.EscapeReturn();
		}
	}

	/// <summary>
	/// Callback from ConsumeTipGold; arg is the activity passed in WantBuyCount, and the purchase
	/// is sent only when the player confirmed.
	/// </summary>
	private void _buy_activity_count(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
	{
		if (bOK)
		{
			Database.Activity activity = arg as Database.Activity;
			
			cs_activity_buy_0x13A(consumeType, consumeCount, activity);
		}
	}

	private void cs_activity_buy_0x13A( uint consumeType, int consumeCount, Database.Activity a )
	{
		game.net.data.CtoS.CSActivityBuy_0x13A packet = new game.net.data.CtoS.CSActivityBuy_0x13A();
		packet.consume = new game.net.data.CtoS.Consume();
		packet.consume.type = consumeType;
		packet.consume.count = consumeCount;
		packet.idactivity = a.id;
		Global.m_client.Send<game.net.data.CtoS.CSActivityBuy_0x13A>((ushort)0x13A, packet, sc_activity_buy_0x13A);	
	}
	
	/// <summary>
	/// On success rewrites the remaining-count label from activity.remain_count: -1 shows text 45,
	/// any other value the number followed by text 63.
	/// </summary>
	public void sc_activity_buy_0x13A(object pktObj, object arg)
	{
		if ( pktObj == null )
			return;
		
		game.net.data.StoC.SCActivityBuy_0x13A packet = pktObj as game.net.data.StoC.SCActivityBuy_0x13A;
		if (packet.result == (uint)ErrorCode.NO_ERROR)
		{
			m_cityCtrl.m_lbRemainCount.text =  activity.remain_count == -1 ? Global.getText(45) : activity.remain_count.ToString()+Global.getText(63);
		}
		else
		{
			HandlePacketError(packet.result);
		}
	}

	/// <summary>
	/// Asks the player to confirm buying more tries; the numeric arguments are passed through as
	/// given.
	/// </summary>
	public void WantBuyCount()
	{
		ConsumeTipGold(activity.template.buy_name, 
		               activity.buy_count, _buy_activity_count, 179, activity, string.Empty, false, 147);
	}

	/// <summary>
	/// Return state and re-entry are set before the count check, so they stay set even when the buy
	/// prompt appears. A remain_count of 0 blocks play, while -1 does not.
	/// </summary>
	public void StartBattle(Quest quest, Activity activity, int clickedId)
	{
		m_returnState = ReturnState.kReturnToCheckPoint;
		m_isAgainEnter = true;
		if (activity != null && activity.remain_count == 0)
		{
			WantBuyCount();
			return;
		}
		
		m_playedQuest = quest;
		Quest_ctrl.QuestBattle(quest, activity, EndQuest, false);
		
		if (Quest_ctrl.questSource == Quest_ctrl.QuestSource.kActivity)
			m_questMode = QuestMode.kActivity;
		else if (Quest_ctrl.questSource == Quest_ctrl.QuestSource.kRole) 
			m_questMode = QuestMode.kRoleQuest;
	}

	/// <summary>
	/// Leaves the screen after a book quest; other quest types stay on the list.
	/// </summary>
	private void EndQuest()
	{
		if( m_playedQuest.template.play_type == Database._quest.TYPE_BOOK )
			Return();
	}
	
	/// <summary>
	/// bForce true shows every quest from makeQuests. With false (after a removal) finished quests
	/// are hidden: in activity mode only finished main and book quests, in role and outside modes
	/// any finished quest.
	/// </summary>
	void AddQuests( bool bForce )
	{
		m_cityCtrl.removeQuest();
		m_cityCtrl.removeChapter();
		
		if( m_questMode == QuestMode.kRoleQuest || m_questMode == QuestMode.kActivity  || m_questMode == QuestMode.kOutside)
		{
			int idx = 0;
			int canPlayCount = 0;
			for( int i=0; i<quests.Count; ++i )
			{
				Database.Quest q = quests[i];

				if( !bForce ) {
					if( m_questMode == QuestMode.kActivity )
					{
						if(
						   ( q.template.play_type == Database._quest.TYPE_MAIN ||
						    q.template.play_type == Database._quest.TYPE_BOOK ) &&
						   q.finished == true )
							continue;
					}
					else if( m_questMode == QuestMode.kRoleQuest )
					{
						if( q.finished == true )
							continue;
					}
					else if( m_questMode == QuestMode.kOutside )
					{
						if( q.finished == true )
							continue;
					}
				}
				
				// 效果

				float twnPosDelay = (float)idx * 0.1f + 0.2f;

				switchQuestBundle( idx, q, twnPosDelay);
				idx ++;
			
				// idx counts only rows actually placed, so delays stay gapless; canPlayCount
				// counts the playable ones among them.
				if( q.canPlay )
					canPlayCount ++;
			}

			m_cityCtrl.m_sbQuest.value = 0.0f;
			m_cityCtrl.m_scrollViewQuest.ResetPosition();
			m_cityCtrl.m_allIteamDrag.EditDragSize();

			// With more than three playable quests the list scrolls down past the extras, e.g. 5
			// playable scroll by 2 cell heights.
			if( m_questMode == QuestMode.kActivity || m_questMode == QuestMode.kOutside)
			{
				if(canPlayCount > 3)
					m_cityCtrl.m_scrollViewQuest.MoveRelative(new Vector3(0f, m_cityCtrl.m_allIteamDrag.m_grid.cellHeight * (canPlayCount - 3), 0f));
			}
			m_cityCtrl.m_gridQuest.Reposition();
		}
		//此处为章节剧情任务
		else if( m_questMode == QuestMode.kChapter )
		{
			int index = 0;
			foreach( Database.Campaign cc in Global.character_.campaigns.Values ) 
			{
				// Uses idcampaign here, while Reloading's icon loop tests template id.
				if( cc.idcampaign == 1 || 
				   m_campaignCategory.id != cc.template.category )
					continue;

				float twnPosDelay = (float) index * 0.1f + 0.2f;
				addChapter(cc, index, twnPosDelay);

				index ++;
			}

			m_cityCtrl.m_allIteamDrag.EditDragSize();
			m_cityCtrl.m_scrollViewQuest.ResetPosition();
		}

		// Reopens the quest stored by the re-entry overload on its page; kDetail and kNone open
		// nothing.
		if( m_questInfoPage == QuestInfoPage.kStrategy )
		{
			m_cityCtrl.OpenQuest( m_quest, m_questSub, QuestInfoPage.kStrategy );
		}
		else if( m_questInfoPage == QuestInfoPage.kReplay )
		{
			m_cityCtrl.OpenQuest( m_quest, m_questSub, QuestInfoPage.kReplay );
		}
	}

	/// <summary>
	/// Last quest and sub opened through a row click; Visible reopens them when returning to the
	/// quest list.
	/// </summary>
	private Quest cur_quest = null;
	private QuestSub cur_quest_sub = null;

	private void OpenQuest( Quest q, QuestSub qs )
	{
		cur_quest = q;
		cur_quest_sub = qs;
		m_cityCtrl.OpenQuest( q, qs, QuestInfoPage.kNone );
	}

	public void ChapterShow(object[] args)
	{
		m_cityCtrl.ChapterShow(args);
	}
	
	/// <summary>
	/// Rebuilds all rows with finished quests hidden, whatever the id.
	/// </summary>
	public void RemoveQuestFromID(uint questID)
	{
		if(m_cityCtrl.m_mainQuestDict.ContainsKey(questID))
		{
		}
		AddQuests(false);
	}
	
	/// <summary>
	/// Picks the row prefab from play_type; a type outside the listed ones creates no row.
	/// </summary>
	void switchQuestBundle( int index, Quest q, float delayTime)
	{
		byte typeQuest = q.template.play_type;
		GameObject questobj;
		if(typeQuest == Database._quest.TYPE_MAIN)
		{
			// 剧情
			questobj = NGUIAddChild(m_cityCtrl.m_gridQuest.gameObject, LoadMainAsset("ui/questmain") as GameObject);
			
			addTweenPosToQuest(q, questobj, index, delayTime);
			// In activity and outside modes a main row stays hidden while its prerequisite quest
			// is not prev_passed.
			if( m_questMode == QuestMode.kActivity ||
			   m_questMode == QuestMode.kOutside )
			{
				if( q.template.prev_quest != 0 )
				{
					Quest prev = Global.character_.GetQuest(q.template.prev_quest);
					if( prev != null )
					{
						if( prev.prev_passed == false )
							questobj.SetActive(false);
					}
				}
			}
			// Role rows get index-based names for sorting; unplayable rows are recoloured and
			// their colliders disabled, but only when the row has SwitchWidgetColor.
			if( m_questMode == QuestMode.kRoleQuest )
			{
				questobj.name = "inOrderToSort" + index;
				BoxCollider c = questobj.GetComponent<BoxCollider>();
				BoxCollider[] cs = questobj.GetComponentsInChildren<BoxCollider>();
				if( isCanPlayQuest(m_maxLevelCard, q) )
				{
					c.enabled = true;
					for( int i=0; i<cs.Length; ++i )
						cs[i].enabled = true;
				}
				else
				{
					SwitchWidgetColor sc = questobj.GetComponent<SwitchWidgetColor>();
					if( sc != null )
					{
						sc.SetColorToSettingColor();
						c.enabled = false;
						for( int i=0; i<cs.Length; ++i )
							cs[i].enabled = false;
					}
				}
			}
		}
		else if (typeQuest == Database._quest.TYPE_SIDE)
		{
			// 副线
			questobj = NGUIAddChild(m_cityCtrl.m_gridQuest.gameObject, LoadMainAsset("ui/questfree") as GameObject);
			addTweenPosToQuest(q, questobj, index, delayTime);
		}
		else if (typeQuest == Database._quest.TYPE_STAR1 ||
		         typeQuest == Database._quest.TYPE_STAR2)
		{
			// 三星
			questobj = NGUIAddChild(m_cityCtrl.m_gridQuest.gameObject, LoadMainAsset("ui/queststar") as GameObject);
			addTweenPosToQuest(q, questobj, index, delayTime);
		}
		else if (typeQuest == Database._quest.TYPE_TIME)
		{
			// 计時
			questobj = NGUIAddChild(m_cityCtrl.m_gridQuest.gameObject, LoadMainAsset("ui/questcount") as GameObject);
			addTweenPosToQuest(q, questobj, index, delayTime);
		}
		else if( typeQuest == Database._quest.TYPE_BOOK )
		{
			// 本
			questobj = NGUIAddChild(m_cityCtrl.m_gridQuest.gameObject, LoadMainAsset("ui/questbook") as GameObject);
			addTweenPosToQuest(q, questobj, index, delayTime);
			if( m_questMode == QuestMode.kActivity ||
			   m_questMode == QuestMode.kOutside )
			{
				if( q.template.prev_quest != 0 )
				{
					Quest prev = Global.character_.GetQuest(q.template.prev_quest);
					if( prev != null )
					{
						if( prev.prev_passed == false )
							questobj.SetActive(false);
					}
				}
			}
		}
	}

	/// <summary>
	/// Adds one chapter row, registers it by campaign id (a duplicate id throws) and replaces any
	/// existing tween with one sliding from x 700 to 0 at y -165·index over 0.2 s.
	/// </summary>
	public void addChapter(Database.Campaign cc, int index, float delayTime)
	{
		GameObject chapterobj = NGUIAddChild(m_cityCtrl.m_gridQuest.gameObject, LoadMainAsset("ui/mapimprovequest") as GameObject);

		chapter_Ctrl cha = chapterobj.GetComponent<chapter_Ctrl>();
		cha.Init(this, cc, CheckPointImproveUI.BookType.kMap, true);

		m_cityCtrl.m_dictChapter.Add((uint)cc.idcampaign, cha);

		TweenPosition twn = chapterobj.GetComponent<TweenPosition>();
		if( twn != null )
			GameObject.DestroyImmediate( twn );
		
		twn = chapterobj.AddComponent<TweenPosition>();
		twn.from = new Vector3(700, -index * 165.0f, 0f);
		twn.to = new Vector3(0, -index * 165.0f, 0f);
		twn.delay = delayTime;
		twn.duration = 0.2f;
		twn.ResetToBeginning();
		twn.PlayForward();
	}
	
	public void addTweenPosToQuest(Quest q, GameObject obj, int index, float delayTime)
	{
		BaseQuest_Ctrl quest_ctrl = obj.GetComponent<BaseQuest_Ctrl>();
		// The row is registered before the null check, so a prefab without BaseQuest_Ctrl still
		// adds a null entry; a duplicate idquest throws.
		m_cityCtrl.m_mainQuestDict.Add(q.idquest, quest_ctrl);
		if(quest_ctrl != null)
		{
			quest_ctrl.Init(this, q, q.cur_sub, activity, cardTemplate, index);
			// Only TYPE_STAR2 rows receive this screen in InitUI.
			if( q.template.play_type == Database._quest.TYPE_STAR2 )
				quest_ctrl.InitUI( this );
			else
				quest_ctrl.InitUI( null );

			// The row body starts at x 707 and slides to x 7 over 0.2 s after delayTime.
			if(quest_ctrl.m_mainObj != null)
			{
				quest_ctrl.m_mainObj.transform.localPosition = new Vector3(707, 37f, 0);
				TweenPosition twnPos = quest_ctrl.m_mainObj.gameObject.AddComponent<TweenPosition>();
				twnPos.from = new Vector3(707, 37f, 0);
				twnPos.to = new Vector3(7, 37f, 0);
				twnPos.delay = delayTime;
				twnPos.duration = 0.2f;
				twnPos.ResetToBeginning();
				twnPos.PlayForward();
			}
		}
	}
	
	/// <summary>
	/// Picks the owned card of cardTemplate with the highest level, so with no such card cards[0]
	/// throws. Then puts playable quests first and unplayable after, each group by sort_id:
	/// sort_ids 5 (playable), 1 (unplayable), 3 (playable) become 3, 5, 1.
	/// </summary>
	public List<Quest> SortRoleQuest(List<Quest> quests)
	{
		List<Quest> listCanPlay = new List<Quest>();
		List<Quest> listCantPlay = new List<Quest>();
		List<Card> cards = new List<Card>();
		
		foreach(var o in Global.character_.cards)
		{
			if(o.Value.idcard_template == cardTemplate.id)
			{
				cards.Add(o.Value);
			}
		}
		cards.Sort(delegate(Card d1, Card d2){
			return d2.level.CompareTo(d1.level);
		});
		m_maxLevelCard = cards[0];
		for(int i = 0; i < quests.Count; i++)
		{
			if(isCanPlayQuest(m_maxLevelCard, quests[i]))
			{
				listCanPlay.Add(quests[i]);
			}
			else 
			{
				listCantPlay.Add(quests[i]);
			}
		}
		listCanPlay.Sort(delegate(Quest q1, Quest q2){
			return q1.template.sort_id.CompareTo(q2.template.sort_id);
		});
		listCantPlay.Sort(delegate(Quest q1, Quest q2){
			return q1.template.sort_id.CompareTo(q2.template.sort_id);
		});
		
		quests.Clear();
		for(int i = 0; i < listCanPlay.Count; i++)
		{
			quests.Add(listCanPlay[i]);
		}
		for(int i = 0; i < listCantPlay.Count; i++)
		{
			quests.Add(listCantPlay[i]);
		}
		
		if(listCanPlay.Count == 0)
		{
			m_isHaveCanPlayQuest = false;
		}
		else 
		{
			m_isHaveCanPlayQuest = true;
		}
		return quests;
	}
	
	/// <summary>
	/// Playable when the card's level reaches card_level and the quest has no prerequisite or it is
	/// finished; a level 30 card fails a quest needing 40.
	/// </summary>
	public bool isCanPlayQuest(Card card, Quest quest)
	{
		if(card.level >= quest.template.card_level)
		{
			if(quest.template.prev_quest == 0 || (quest.template.prev_quest != 0 && Global.character_.GetQuest(quest.template.prev_quest).finished))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Returns true for an empty list.
	/// </summary>
	public bool isALLQuestFinish()
	{
		for(int i = 0; i < quests.Count; ++i)
		{
			if (quests[i].finished == false)
				return false;
		}
		return true;
	}

	#region 請求最新數據
	/// <summary>
	/// Clearing m_bInit keeps Show from placing rows until the reply arrives.
	/// </summary>
	void cs_activity_refresh_0x139(uint id)
	{
		m_bInit = false;
		game.net.data.CtoS.CSActivityRefresh_0x139 packet = new game.net.data.CtoS.CSActivityRefresh_0x139();
		packet.idactivity = id;
		Global.m_client.Send<game.net.data.CtoS.CSActivityRefresh_0x139>((ushort)0x139, packet, sc_activity_refresh_0x139);
	}
	
	/// <summary>
	/// A null reply only hides the loading screen, leaving the screen unbuilt; a real reply reruns
	/// Reloading.
	/// </summary>
	public void sc_activity_refresh_0x139(object pktObj, object arg)
	{
		if ( pktObj == null )
		{
			BaseAsset.lds.Hide();
			return;
		}

		m_bInit = true;

		Reloading();
	}
	#endregion
	
	#region 取得成就任務獎金
	/// <summary>
	/// Queues the panel prefabs and each award's treasure icon as sub-assets; the panel itself is
	/// built in AssetAllLoaded.
	/// </summary>
	public void OpenPTGetAward()
	{
		AddAssetSub("ui/scoreptbonus");
		AddAssetSub("ui/scoreptbonusitem");
		for (int i = 0; i < activity.template.m_activity_point_awards.Count; ++i) 
		{
			Database._activity_point_award award = activity.template.m_activity_point_awards[i];
			Database.Treasure t = new Database.Treasure((byte)award.treasure_type, award.param0, award.param1);
			AddAssetSub(t.m_icon);
		}
		m_isStartLoadingSub = true;
		StartLoadingSub();
	}
	
	public int SortListByAward(_activity_point_award a, _activity_point_award b) 
	{
		uint aa = a.need_progress_point;
		uint bb = b.need_progress_point;
		return aa.CompareTo(bb);
	}
	
	/// <summary>
	/// Runs after any load; only with m_isStartLoadingSub set does it build the award panel, one
	/// item per award in need_progress_point order.
	/// </summary>
	protected override void AssetAllLoaded()
	{
		if (m_isStartLoadingSub)
		{
			GameObject obj = NGUIAddChild(m_cityCtrl.gameObject, LoadMainAsset("ui/scoreptbonus") as GameObject);
			obj.transform.localScale = Vector3.one;
			obj.transform.localPosition = Vector3.zero;
			m_activityCtrl = obj.GetComponent<ActivityPT_Ctrl>() as ActivityPT_Ctrl;
			if (m_activityCtrl != null)
			{
				m_activityCtrl.Init(activity, this);
				m_activityPointAwardList.Clear();
				for (int i = 0; i < activity.template.m_activity_point_awards.Count; i++) 
				{
					m_activityPointAwardList.Add(activity.template.m_activity_point_awards[i]);
				}
				m_activityPointAwardList.Sort(SortListByAward);
				Database.CharacterActivity aa = Global.character_.getActivity(activity.id);
				for (int i = 0; i < m_activityPointAwardList.Count; i++) 
				{
					GameObject itemObj = NGUIAddChild(m_activityCtrl.m_grid.gameObject, LoadMainAsset("ui/scoreptbonusitem") as GameObject);
					ActivityPTItem_Ctrl itemCtrl = itemObj.GetComponent<ActivityPTItem_Ctrl>() as ActivityPTItem_Ctrl;
					if (itemCtrl != null)
					{
						_activity_point_award award = m_activityPointAwardList[i];
						Database.Treasure t = new Database.Treasure((byte)award.treasure_type, award.param0, award.param1);
						// Award key packs template id above progress: template 3, progress 2 gives
						// 3·65536 + 2 = 196610; an item counts as claimed when this key is in
						// activity_awards.
						uint key = (award.idactivity_template << 16 | award.progress);
						itemCtrl.Init(t, aa.activity_awards.ContainsKey(key), award, this);
						m_activityCtrl.m_dictActivityItem.Add(key, itemCtrl);
					}
				}
				m_activityCtrl.m_grid.Reposition();
			}
		}
		m_isStartLoadingSub = false;
	}
		
	/// <summary>
	/// With isNeedMessageBox true only shows text 459; otherwise it requests every award whose key
	/// is not yet in activity_awards, sending the current progress points.
	/// </summary>
	public void GetActivityAward(bool isNeedMessageBox)
	{
		if (!isNeedMessageBox)
		{
			game.net.data.CtoS.CSGetActivityAward_0x22D packet = new game.net.data.CtoS.CSGetActivityAward_0x22D();
			packet.id_activity_template = activity.template.id;
			Database.CharacterActivity aa = Global.character_.getActivity(activity.id);
			for (int i = 0; i < activity.template.m_activity_point_awards.Count; i++) 
			{
				if (!aa.activity_awards.ContainsKey(packet.id_activity_template<<16|activity.template.m_activity_point_awards[i].progress))
				{
					packet.progress.Add(activity.template.m_activity_point_awards[i].progress);
				}
			}
			Database._character_activity _ca = Global.character_.getActivity(activity.id);
			packet.progress_point = _ca.progress_point;
			Global.m_client.Send<game.net.data.CtoS.CSGetActivityAward_0x22D>((ushort)0x22D, packet, sc_get_activiry_award_0x22D);	
		}
		else 
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(459), null);
		}	
	}
	
	/// <summary>
	/// Claims the single award at _progress with the same 0x22D request.
	/// </summary>
	public void GetSingleBonus(uint _progress)
	{
		game.net.data.CtoS.CSGetActivityAward_0x22D packet = new game.net.data.CtoS.CSGetActivityAward_0x22D();
		packet.id_activity_template = activity.template.id;
		packet.progress.Add(_progress);
		Database._character_activity _ca = Global.character_.getActivity(activity.id);
		packet.progress_point = _ca.progress_point;
		Global.m_client.Send<game.net.data.CtoS.CSGetActivityAward_0x22D>((ushort)0x22D, packet, sc_get_activiry_award_0x22D);	
	}
	
	/// <summary>
	/// Keeps the claimed progress values, converts bonuses and cards (each card one treasure of
	/// count 1) into one list and shows it, with GetActivityAwardFinish as the close callback.
	/// </summary>
	public void sc_get_activiry_award_0x22D(object pktObj, object arg)
	{
		if ( pktObj == null )
			return;
		game.net.data.StoC.SCGetActivityAward_0x22D packet = pktObj as game.net.data.StoC.SCGetActivityAward_0x22D;
		progressList = packet.progress;
		LeanList<Database.Treasure> l = new LeanList<Database.Treasure>();
		for( int i=0; i<packet.bonuses.bonuses.Count; ++i )
		{
			Database.Treasure t = new Database.Treasure(packet.bonuses.bonuses[i]);
			l.Add(t);
		}
		for (int i = 0; i < packet.card.Count; ++i) 
		{
			Database.Card card = new Database.Card(packet.card[i]);
			Database.Treasure c = new Database.Treasure(card, 1);
			l.Add(c);
		}
		UIManager.getUI<GetBonusUI>().MyLoading(l, false, GetActivityAwardFinish);
	}
	
	/// <summary>
	/// Refreshes only the panel items whose packed keys match the returned progress values, then
	/// shows the point bar; needs the award panel to exist.
	/// </summary>
	public void GetActivityAwardFinish()
	{
		for (int i = 0; i < progressList.Count; i++) 
		{
			uint _key = activity.template.id << 16 | progressList[i];
			if ( m_activityCtrl.m_dictActivityItem.ContainsKey(_key) )
			{
				m_activityCtrl.m_dictActivityItem[_key].updatemyself();
			}
		}
		m_cityCtrl.updateLbPTBar();
		m_cityCtrl.m_objPTBar.SetActive(true);
		m_cityCtrl.m_objPTShopBar.SetActive(false);
	}
	#endregion
	
	/// <summary>
	/// Point bar when the activity has awards and no event shop, shop bar with the current points
	/// when it has a shop, neither otherwise; nothing changes without an activity template.
	/// </summary>
	public void updateAchievementQuestPTBar()
	{
		if( m_cityCtrl.activity != null && m_cityCtrl.activity.template != null ) 
		{
			if (m_cityCtrl.activity.template.m_activity_point_awards.Count != 0 && m_cityCtrl.activity.template.event_shop_id == 0)
			{
				m_cityCtrl.updateLbPTBar();
				m_cityCtrl.m_objPTBar.SetActive(true);
				m_cityCtrl.m_objPTShopBar.SetActive(false);
			}
			else if(m_cityCtrl.activity.template.event_shop_id != 0) 
			{
				m_cityCtrl.m_objPTBar.SetActive(false);
				Database._character_activity _ca = Global.character_.getActivity(m_cityCtrl.activity.id);
				m_cityCtrl.m_objPTShopBar.SetActive(true);
				m_cityCtrl.m_lbPTShopNum.text = _ca.progress_point.ToString();
			}
			else 
			{
				m_cityCtrl.m_objPTBar.SetActive(false);
				m_cityCtrl.m_objPTShopBar.SetActive(false);
			}
		}
	}
	
}
