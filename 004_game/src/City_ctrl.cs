/*
 * Drives the quest area of the activity screen in one of four modes. Each Init overload turns on
 * exactly one mode object: a timed activity with background, animation and point bars; a role
 * quest shown with a card portrait; a campaign chapter; or an outside activity with its big icon.
 * Return reads the ActivityUI return state to decide whether to close the quest info panel, open
 * the check point screen or leave the screen, and OpenQuest and QuestInfoClose move that state.
 * Update keeps the remaining-time label current, and updateLbPTBar shows progress toward the next
 * unclaimed point award.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Database;
using Quest = Database.Quest;
using game.net.data.CtoS;
using game.net.data.StoC;

[AddComponentMenu("Ctrl/City")]
public class City_ctrl : Base_ctrl
{
	public UILabel				m_lbName;
	public GameObject			m_objTimeBar;
	public UILabel				m_lbRemainTime;
	public UILabel				m_lbRemainCount;
	public GameObject			m_objQuest;
	public QuestInfo_ctrl		m_questInfoCtrl;
	public UIScrollBar			m_sbQuest;
	public ActivityUI			m_activityui;
	public Activity				activity;  //若此值为null则是角色任
	public UIEventListener.VoidDelegate m_delegateReturn;
	public GameObject			m_objQuestinfoParent;
	public UIGrid				m_gridQuest;

	public GameObject			m_objActivityMode;
	public GameObject			m_objRoleQuestMode;
	public GameObject			m_objChapterMode;
	public GameObject			m_objOutsideMode;

	public UITexture			m_texRole;
	public UITexture			m_texRoleBlack;
	public UITexture			m_activityRole;
	public UITexture			m_texOutsideRole;

	public Dictionary<uint, BaseQuest_Ctrl>	m_mainQuestDict		= new Dictionary<uint, BaseQuest_Ctrl>(); //所有的quest都要记录下来
	public Dictionary<uint, chapter_Ctrl>	m_dictChapter	= new Dictionary<uint, chapter_Ctrl>();
	public AllItemInGridDrag	m_allIteamDrag		= null;
	public UIScrollView			m_scrollViewQuest;
	public UITexture			m_texChapter		= null;
	public CampaignCategory		m_campaignCategory	= null;

	// 活动点进度条
	public GameObject m_objPTBar;
	public UILabel m_lbPTBar;
	public UIProgressBar m_pbPT;

	// 关卡攻略
	public GameObject objStrategy;
	public UILabel lblStrategyLevel;
	public UILabel lblStrategyChallenge;
	public UILabel lblStrategyKey;

	// 守关炼器
	public GameObject m_btnduanzao;

	public UITexture m_texBG;
	public GameObject m_objAnim;
	public LargeActivityAnim_ctrl m_animCtrl;
	/// <summary>
	/// Name of the animation prefab now instantiated; the activity Init rebuilds m_objAnim only
	/// when a different name is passed.
	/// </summary>
	private string m_bgName;
	private string m_animName;
	private bool m_bStory;

	public GameObject m_objPTShopBar;
	public UILabel m_lbPTShopNum;

	public GameObject objPTEvent;
	public UILabel lblPTEvent;

	/// <summary>
	/// Activity mode. bgname and animname must be non-null because their Length is read. An empty
	/// animname shows the portrait on m_activityRole instead of an animation, and bStory hides the
	/// time bar.
	/// </summary>
	public void Init(ActivityUI _ui, Activity d, string bgname, string animname, bool bStory)
	{
		m_delegateReturn = null;
		m_bStory = bStory;
		activity = d;
		baseui = m_activityui = _ui;

		if (d == null) {
			m_objTimeBar.SetActive( false );
		}
		else
		{
			if(m_lbName != null)
			{
				m_lbName.text = d.template.name;
			}

			m_objTimeBar.SetActive( !bStory );

			// A remain_count of -1 and an end_time of uint.MaxValue both show text 45 instead of a
			// number.
			m_lbRemainCount.text = (activity.remain_count == -1 ? Global.getText(45) : activity.remain_count.ToString() + Global.getText(63));
			m_lbRemainTime.text = (activity.end_time == uint.MaxValue ? Global.getText(45) : TimeUtil.getFormatTime( (int)(activity.end_time - TimeUtil.Now) ));

			// 活动点奖励栏
			if (d.template.m_activity_point_awards.Count != 0 && d.template.event_shop_id == 0) {
				updateLbPTBar();
				m_objPTBar.SetActive( true );
				m_objPTShopBar.SetActive( false );
			} else if (d.template.event_shop_id != 0) {
				m_objPTBar.SetActive( false );
				m_objPTShopBar.SetActive( true );

				// getActivity builds a missing record from the template (d.template is read above), so it
				// is not null here.
				CharacterActivity activity_data = Global.character_.getActivity(activity.id);
				m_lbPTShopNum.text = activity_data.progress_point.ToString();
			} else {
				m_objPTBar.SetActive( false );
				m_objPTShopBar.SetActive( false );
			}

			// 守关炼器
			if (d.template.m_activity_pages.Count != 0) {
				m_btnduanzao.SetActive( true );
			} else {
				m_btnduanzao.SetActive( false );
			}
		}

		m_objActivityMode.SetActive(true);
		m_objRoleQuestMode.SetActive(false);
		m_objChapterMode.SetActive(false);
		m_objOutsideMode.SetActive(false);

		if (animname.Length == 0) {
			m_activityRole.mainTexture = baseui.LoadTexture( activity.m_portaitIcon );
		}

		EventDelegate.Set(m_questInfoCtrl.btnClose.onClick, QuestInfoClose);

		m_bgName = bgname;
		if (bgname.Length == 0) {
			m_texBG.mainTexture = null;
		} else {
			m_texBG.mainTexture = baseui.LoadTexture( bgname );
		}

		// CompareTo against a null m_animName returns nonzero, so the first call always records
		// the name. An equal name keeps the existing instance and only reactivates it.
		if (animname.CompareTo(m_animName) != 0) {
			m_animName = animname;

			if (m_objAnim != null) {
				GameObject.Destroy( m_objAnim );
				m_objAnim = null;
			}
			if (animname.Length > 0) {
				m_objAnim = baseui.NGUIAddChild( gameObject, baseui.LoadMainAsset(animname) as GameObject );
				m_animCtrl = m_objAnim.GetComponent<LargeActivityAnim_ctrl>();
			}
		}
		if (m_objAnim != null) {
			m_objAnim.SetActive(true);
		}
		if (m_animCtrl != null) {
			m_animCtrl.Init( m_bStory, baseui.LoadTexture( activity.m_portaitIcon ) );
		}

		// When the global point event belongs to this activity, the label shows the cached my_pt
		// at once, and packet 0x22 carrying the event time asks the server for an update.
		if (lblPTEvent != null && Global.ptevent != null && activity != null && Global.ptevent.idactivity == activity.id) {
			cs_ptevent_0x22();

			objPTEvent.SetActive( true );
			lblPTEvent.text = Global.ptevent.my_pt + "pt";
		} else if (objPTEvent != null) {
			objPTEvent.SetActive( false );
		}
	}

	void cs_ptevent_0x22()
	{
		CSPTEvent_0x22 p = new CSPTEvent_0x22();
		p.time = Global.ptevent.time;
		Global.m_client.Send(0x22, p, sc_ptevent_0x22);
	}
	/// <summary>
	/// Ignores a null packet; otherwise it refreshes the label from Global.ptevent.my_pt after
	/// checking again that the event matches this activity.
	/// </summary>
	void sc_ptevent_0x22(object pktObj, object arg)
	{
		if (pktObj == null) {
			return;
		}

		SCPTEvent_0x22 p = pktObj as SCPTEvent_0x22;

		if (lblPTEvent != null && Global.ptevent != null && Global.ptevent.idactivity == activity.id) {
			lblPTEvent.text = Global.ptevent.my_pt + "pt";
		}
	}

	/// <summary>
	/// Ascending by need_progress_point, so the first entry of the unclaimed list is the nearest
	/// target.
	/// </summary>
	public int SortNeedProgressPoint(_activity_point_award a, _activity_point_award b)
	{
		uint aa = a.need_progress_point;
		uint bb = b.need_progress_point;

		return aa.CompareTo(bb);
	}

	/// <summary>
	/// Role quest mode: shows the card portrait, also on the black texture when present. It hides
	/// the animation, background and both point bars, and clears m_delegateReturn so Return goes to
	/// the previous UI.
	/// </summary>
	public void Init(ActivityUI _ui, Card card, Quest roleQuest)
	{
		activity = null;
		baseui = m_activityui = _ui;
		m_objRoleQuestMode.SetActive(true);
		m_objActivityMode.SetActive(false);
		m_objChapterMode.SetActive(false);
		m_objOutsideMode.SetActive(false);
		m_texRole.mainTexture = baseui.LoadTexture(card.portrait);
		if (m_texRoleBlack != null) {
			m_texRoleBlack.mainTexture = baseui.LoadTexture(card.portrait);
		}
		
		if (m_objAnim != null) {
			m_objAnim.SetActive(false);
		}
		if (m_texBG != null) {
			m_texBG.mainTexture = null;
		}

		m_objPTBar.SetActive( false );
		m_objPTShopBar.SetActive( false );
		
		m_btnduanzao.SetActive( false );
		
		EventDelegate.Set(m_questInfoCtrl.btnClose.onClick, QuestInfoClose);
		
		m_delegateReturn = null;
	}

	/// <summary>
	/// Chapter mode: shows the category's big icon, hides strategy and bars, and sets
	/// m_delegateReturn so leaving the screen opens the check point UI.
	/// </summary>
	public void Init(ActivityUI _ui, CampaignCategory _cc)
	{
		activity				= null;
		baseui					= m_activityui = _ui;
		m_objRoleQuestMode.SetActive( false );
		m_objActivityMode.SetActive( false );
		m_objChapterMode.SetActive( true );
		m_objOutsideMode.SetActive(false);
		if (objStrategy != null) {
			objStrategy.SetActive( false );
		}
		
		m_campaignCategory		= _cc;
		m_texChapter.mainTexture	= baseui.LoadTexture(m_campaignCategory.big_icon);

		m_objPTBar.SetActive( false );
		m_objPTShopBar.SetActive( false );
		
		m_btnduanzao.SetActive( false );
		
		m_delegateReturn = ReturnCheckPoint;
	}
	
	/// <summary>
	/// Clears itself after running, so a later Return without a new chapter Init falls back to the
	/// previous UI.
	/// </summary>
	public void ReturnCheckPoint(GameObject obj)
	{
		UIManager.getUI<CheckPointImproveUI>().MyLoading();
		m_delegateReturn = null;
	}

	/// <summary>
	/// Outside mode: loads the template's big icon from the "icon/" folder and clears
	/// m_campaignCategory.
	/// </summary>
	public void Init(ActivityUI _ui, Activity at)
	{
		activity = at;
		baseui = m_activityui = _ui;

		m_objRoleQuestMode.SetActive( false );
		m_objActivityMode.SetActive( false );
		m_objChapterMode.SetActive( false );
		m_objOutsideMode.SetActive( true );

		m_campaignCategory		= null;
		m_texOutsideRole.mainTexture = baseui.LoadTexture("icon/" + activity.template.big_icon);

		m_objPTBar.SetActive( false );
		m_objPTShopBar.SetActive( false );
		
		m_btnduanzao.SetActive( false );
		
		m_delegateReturn = null;
	}

	/// <summary>
	/// kReturnToActivityList and kReturnToPrevUI leave the screen through the chapter delegate or
	/// the previous UI, re-enable role quest clicks and destroy all quest controls.
	/// kReturnToQuestList closes the quest info panel and sets the next state. kReturnToCheckPoint
	/// opens the check point UI. Any other state does nothing.
	/// </summary>
	public void Return()
	{
		if( m_activityui.m_returnState == ActivityUI.ReturnState.kReturnToActivityList || m_activityui.m_returnState == ActivityUI.ReturnState.kReturnToPrevUI)
		{
			if (m_delegateReturn != null ) {
				m_delegateReturn(null);
			} else {
				BaseAsset.lds.VisiblePrevUI();
			}
			BaseQuest_Ctrl.m_roleQuestCanClick = true;
			removeQuest();		
		}
		else if (m_activityui.m_returnState == ActivityUI.ReturnState.kReturnToQuestList)
		{
			m_questInfoCtrl.gameObject.SetActive( false );
			QuestVisible();
			// After quest info closes, a repeat entry sends the next Return to the check point
			// screen and otherwise back to the previous UI; QuestInfoClose applies the same rule.
			if(m_activityui.m_isAgainEnter)
			{
				m_activityui.m_returnState = ActivityUI.ReturnState.kReturnToCheckPoint;
			}
			else
				m_activityui.m_returnState = ActivityUI.ReturnState.kReturnToPrevUI;
		}
		else if (m_activityui.m_returnState == ActivityUI.ReturnState.kReturnToCheckPoint)
		{
			UIManager.getUI<CheckPointImproveUI>().MyLoading();
		}
	}

	public void QuestInfoClose()
	{
		m_questInfoCtrl.Hide();
		if(m_activityui.m_isAgainEnter)
		{
			m_activityui.m_returnState = ActivityUI.ReturnState.kReturnToCheckPoint;
		}
		else
			m_activityui.m_returnState = ActivityUI.ReturnState.kReturnToPrevUI;
		
		QuestVisible();
	}

	/// <summary>
	/// Fills the quest info panel and rewinds then replays its tweens by broadcast,
	/// ResetToBeginning before PlayForward. It sets kReturnToQuestList so the next Return closes
	/// this panel rather than the screen. The page argument picks the detail, strategy or replay
	/// tab, and any other value calls none of them.
	/// </summary>
	public void OpenQuest(Quest q,QuestSub qs, ActivityUI.QuestInfoPage _questInfoPage)
	{
		m_questInfoCtrl.Init( baseui, activity, q, qs, null );

		m_questInfoCtrl.gameObject.SetActive(true);
		m_questInfoCtrl.gameObject.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
		m_questInfoCtrl.gameObject.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
		
		m_activityui.m_returnState = ActivityUI.ReturnState.kReturnToQuestList;
		
		if (_questInfoPage == ActivityUI.QuestInfoPage.kDetail) {
			m_questInfoCtrl.Detail();
		} else if (_questInfoPage == ActivityUI.QuestInfoPage.kStrategy) {
			m_questInfoCtrl.Guide();
		} else if (_questInfoPage == ActivityUI.QuestInfoPage.kReplay) {
			m_questInfoCtrl.Report();
		}
	}

	void QuestVisible()
	{
		m_objQuest.SetActive(true);
	}
	
	void QuestHide()
	{
		m_objQuest.SetActive(false);
	}

	/// <summary>
	/// Runs only on frames CheckRefresh allows, and skips activities without an end time.
	/// </summary>
	protected override void Update()
	{
		if( !CheckRefresh() )
		{
			return;
		}

		if (activity != null && activity.end_time != uint.MaxValue) {
			// Once the end time is reached, the label is pinned to 00:00:00 rather than formatting
			// a non-positive span.
			if (activity.end_time > TimeUtil.Now) {
				m_lbRemainTime.text = TimeUtil.getFormatTime( (int)(activity.end_time - TimeUtil.Now), true );
			} else {
				m_lbRemainTime.text = "00:00:00";
			}
		}
	}

	/// <summary>
	/// Destroys every recorded quest control at once, skipping null entries, then empties the map.
	/// </summary>
	public void removeQuest()
	{
		foreach(var mainQuest in m_mainQuestDict.Values)
		{
			if( null != mainQuest )
				GameObject.DestroyImmediate( mainQuest.gameObject);
		}
		m_mainQuestDict.Clear();
	}
	
	public void removeChapter()
	{
		foreach(var chapter in m_dictChapter.Values)
		{
			if( null != chapter )
				GameObject.DestroyImmediate( chapter.gameObject);
		}
		m_dictChapter.Clear();
	}
	
	public void ChapterShow(object[] args )
	{
		getBonusUITouchFinish();
	}

	/// <summary>
	/// Acts only when every quest is finished. Role quest mode opens the check point screen on the
	/// role quest book, activity mode reloads the previous UI, and other modes do nothing.
	/// </summary>
	public void getBonusUITouchFinish()
	{
		if(m_activityui.isALLQuestFinish())
		{
			if (m_activityui.m_questMode == ActivityUI.QuestMode.kRoleQuest)
			{
				UIManager.getUI<CheckPointImproveUI>().MyLoading(CheckPointImproveUI.BookType.kRoleQuest);
			} else if (m_activityui.m_questMode == ActivityUI.QuestMode.kActivity) {
				BaseAsset.lds.ReloadingPrevUI();
			}
		}
	}

	// 点击领取活动点
	public void OpenPTGetAwardP()
	{
		if (activity == null) {
			return ;
		}

		m_activityui.OpenPTGetAward();
	}

	/// <summary>
	/// Does nothing without an activity or when its template has no event shop.
	/// </summary>
	public void PtGotoShop()
	{
		if (activity == null || activity.template.event_shop_id == 0) {
			return ;
		}

		UIManager.getUI<ShardShopUI>().MyLoading(1000001);
	}

	public void GotoActivityWeaponPage()
	{
		UIManager.getUI<GameEventUI>().MyLoading("activity_weapon", 0);
	}

	/// <summary>
	/// Each time the control is shown, repeats the activity Init's point-bar choice so that
	/// progress changed elsewhere is reflected.
	/// </summary>
	public override void Visible()
	{
		base.Visible ();

		if (activity != null) {
			if (activity.template.m_activity_point_awards.Count != 0 && activity.template.event_shop_id == 0) {
				updateLbPTBar();
				m_objPTBar.SetActive( true );
				m_objPTShopBar.SetActive( false );
			} else if (activity.template.event_shop_id != 0) {
				m_objPTBar.SetActive( false );

				CharacterActivity character_activity = Global.character_.getActivity(activity.id);
				m_objPTShopBar.SetActive( true );
				m_lbPTShopNum.text = character_activity.progress_point.ToString();
			} else {
				m_objPTBar.SetActive( false );
				m_objPTShopBar.SetActive( false );
			}
		}
	}

	/// <summary>
	/// Needs activity to be set. Finds the largest need across all awards and the list of awards
	/// not yet claimed, then shows progress toward the smallest unclaimed need.
	/// </summary>
	public void updateLbPTBar()
	{
		if (activity.template.m_activity_point_awards.Count == 0) {
			m_objPTBar.SetActive(false);
		}

		List<_activity_point_award> alist = activity.template.m_activity_point_awards;
		List<_activity_point_award> bList = new List<_activity_point_award> ();
		CharacterActivity acti = Global.character_.getActivity(activity.id);
		uint last_need_progress_point = 0;
		for (int i = 0; i < alist.Count; i++) {
			if (activity.template.m_activity_point_awards[i].need_progress_point > last_need_progress_point) {
				last_need_progress_point = activity.template.m_activity_point_awards[i].need_progress_point;
			}
			// Claimed awards are keyed by the activity id shifted left 16 bits and OR-ed with the
			// award's progress: id 3 with progress 2 gives 0x30002. Without a character record no
			// award is listed, so the bar shows 0 against the maximum.
			if( acti != null && !acti.activity_awards.ContainsKey( activity.id << 16 | alist[i].progress ) ) {
				bList.Add(alist[i]);
			}
		}

		bList.Sort(SortNeedProgressPoint);

		uint progress_point = acti != null ? acti.progress_point : 0;
		// With 150 points and a next need of 200, the label shows "150/200" and the fill is 0.75.
		// With everything claimed, 150 against a maximum of 300 shows "150/300" with a full bar.
		if (bList.Count > 0) {
			m_lbPTBar.text = progress_point.ToString() + "/" + bList[0].need_progress_point.ToString();
			m_pbPT.value = (float)progress_point / (float)bList[0].need_progress_point;
		} else {
			m_lbPTBar.text = progress_point.ToString() + "/" + last_need_progress_point.ToString();
			m_pbPT.value = 1.0f;
		}
		
		if (activity.template.event_shop_id != 0) {
			m_objPTBar.SetActive( false );
			m_objPTShopBar.SetActive( true );
		} else {
			m_objPTBar.SetActive( true );
			m_objPTShopBar.SetActive( false );
		}
	}
	
	public void ShowHelpMessage()
	{
		UIManager.getUI<HelpUI>().MyLoading(Global.getText(705), Global.getText(706));
	}
}
