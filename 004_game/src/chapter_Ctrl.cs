/*
 * Drives one entry in the checkpoint book screens. The entry can stand for a campaign, an
 * activity, a character's quest line, a campaign category or an outside entrance. Each Init
 * overload stores its source and the book type, fills the icon and labels, and sets the lock and
 * "new" markers. OnClick picks the Enter method for the book type and passes control to MapUI,
 * ActivityUI or OutsideUI. Update refreshes an activity countdown when CheckRefresh allows it, and
 * RefreshChapter redraws counts and the new marker.
 */
using UnityEngine;

public class chapter_Ctrl : Base_ctrl
{
    public Database.Campaign campaign;
    public Database.Activity activity;
    public Database._card_template card;
    public Database.Quest quest;
    public Database.CampaignCategory campaignCategory;
    public string icon;
    public string roleIcon;

    public UILabel m_lbName;
    public UITexture m_tex;
    public UILabel m_lbChapterNumber;
    public UISprite m_sprNew;
    public UISprite m_sprBlack;
    public UIButton m_btnEnter;
    public UILabel lblTime;
    public UILabel lblCount;
    public TweenPosition m_tweenPos;
    public UISprite m_sprQuestType;    //关卡类型图标
    public UITexture m_texName;    //武将技能名
    public UITexture m_texFace;    //武将原画
    public UITexture m_texBlackFace;    //武将黑白原画
    public UILabel m_lbComplete;
    public UISprite m_sprNext;
    public UISprite m_sprNameBlack;
    public CheckPointImproveUI.BookType m_chapterType;
    public GameObject m_objLock;
    public UILabel m_lbLock;
    public SwitchWidgetColor m_switchWidgetColor;

    public void Init(BaseUI _ui, Database.Campaign d, CheckPointImproveUI.BookType tempState, bool isEnterMap)
    {
        baseui = _ui;
        campaign = d;
        icon = d.icon;

        if (m_tex != null)
            m_tex.mainTexture = baseui.LoadTexture(d.icon);
        if (m_sprNew != null)
            m_sprNew.gameObject.SetActive(d.have_new);
        if (m_sprQuestType != null)
            m_sprQuestType.spriteName = "checkpoint_" + campaign.template.type.ToString();
        m_chapterType = tempState;

        // On the map, the entry shows how many quests in the campaign are unfinished; otherwise it
        // shows the name of the current main quest.
        if(isEnterMap)
        {
            m_sprNext.gameObject.SetActive(false);
            m_sprBlack.gameObject.SetActive(true);
            m_sprNameBlack.gameObject.SetActive(false);
            if (m_lbChapterNumber != null)
                m_lbChapterNumber.text = Global.character_.getUnfinishQuestCountInCampaign(d.idcampaign).ToString();
            m_lbChapterNumber.gameObject.SetActive(true);
            m_lbName.gameObject.SetActive(false);
        }
        else
        {
            m_sprNext.gameObject.SetActive(true);
            m_sprBlack.gameObject.SetActive(false);
            m_sprNameBlack.gameObject.SetActive(true);
            if (m_lbName != null)
                m_lbName.text = Global.character_.cur_main_quest.template.name;
            m_lbName.gameObject.SetActive(true);
            m_lbChapterNumber.gameObject.SetActive(false);
        }

        // The collider and lock are reset first, so a reused entry ends up unlocked unless the
        // loop below finds an unfinished predecessor.
        BoxCollider _colider = this.gameObject.GetComponent<BoxCollider>();
        _colider.enabled = true;
        m_objLock.SetActive(false);
        m_lbLock.gameObject.SetActive(false);

        // A campaign is locked while any campaign whose next_campaign is this one is unfinished,
        // and campaign id 1 is never treated as a predecessor. The lock text names that
        // predecessor, and the collider is disabled so the entry cannot be clicked.
        foreach (var p in Global.character_.campaigns.Values)
        {
            if (p.idcampaign == 1)
                continue;
            if (p.template.next_campaign == campaign.template.id)
            {
                Database.Campaign prev_campaign = Global.character_.GetCampaign(p.idcampaign);
                if ((prev_campaign != null) && (prev_campaign.finished == false))
                {
                    _colider.enabled = false;
                    m_objLock.SetActive(true);
                    m_lbLock.gameObject.SetActive(true);
                    m_lbLock.text = Global.formatText(462, p.template.name);
                }
            }
        }

    }

    public void Init(BaseUI _ui, Database.Activity d, CheckPointImproveUI.BookType tempState)
    {
        baseui = _ui;
        activity = d;
        icon = d.m_icon;

        m_tex.mainTexture = baseui.LoadTexture(icon);
        // In the outside book, count and time are hidden. The lock shows when the player has no
        // entry for the activity or it is still locked, and a locked one also names its unlocking
        // quest.
        if (tempState == CheckPointImproveUI.BookType.kOutside)
        {
            lblCount.gameObject.SetActive(false);
            lblTime.gameObject.SetActive(false);
            if (Global.character_.activitys.ContainsKey(d.template.id))
            {
                if (Global.character_.activitys[d.template.id].isUnlocked)
                {
                    if (m_objLock != null)
                        m_objLock.gameObject.SetActive(false);
                }
                else
                {
                    if (m_objLock != null && m_lbLock != null)
                    {
                        m_objLock.gameObject.SetActive(true);
                        Database._quest temp_quest
                            = getQuestNameFromActivityTemplate(activity.template.id);
                        // getQuestNameFromActivityTemplate returns null when no unlock row
                        // matches, and an empty name is then used.
                        m_lbLock.text = Global.formatText(581, temp_quest != null ? temp_quest.name : string.Empty);
                    }
                }
            }
            else
            {
                if (m_objLock != null)
                    m_objLock.gameObject.SetActive(true);
                if (m_lbLock != null)
                    m_lbLock.gameObject.SetActive(true);
            }
        }
        else
        {
            lblCount.gameObject.SetActive(true);
            lblTime.gameObject.SetActive(true);
            // A limit_count of -1 shows text 45 in place of a count. Otherwise the label shows the
            // remaining count with suffix text 63, or "0" when none remain.
            if (d.limit_count == -1)
            {
                lblCount.text = Global.getText(45);
            }
            else if (d.remain_count == 0)
            {
                lblCount.text = "0";
            }
            else
            {
                lblCount.text = d.remain_count.ToString() + Global.getText(63);
            }

            // When limit_count is -1 and end_time is uint.MaxValue, both labels are hidden. An
            // end_time of MaxValue alone shows text 45, and Update then leaves the time label
            // alone.
            if (d.limit_count == -1 && d.end_time == uint.MaxValue)
            {
                lblCount.gameObject.SetActive(false);
                lblTime.gameObject.SetActive(false);
            }
            if (d.end_time == uint.MaxValue)
            {
                lblTime.text = Global.getText(45);
            }

            if (m_objLock != null)
                m_objLock.SetActive(false);
        }
        // While the lock overlay is active the new marker is hidden, so a locked activity never
        // shows as new.
        if (m_objLock != null)
        {
            if (m_objLock.activeSelf)
            {
                m_sprNew.gameObject.SetActive(false);
            }
            else
            {
                m_sprNew.gameObject.SetActive(d.have_new);
            }
        }
        else
            m_sprNew.gameObject.SetActive(d.have_new);
        m_chapterType = tempState;
    }

    public void Init(BaseUI _ui, Database._card_template c, Database.Quest q, int finishCount, int allCount, CheckPointImproveUI.BookType tempState)
    {
        baseui = _ui;
        card = c;
        quest = q;
        icon = q.m_icon;
        roleIcon = q.m_roleTexIcon;

        m_tex.mainTexture = baseui.LoadTexture(icon);
        m_texFace.mainTexture = baseui.LoadTexture(q.m_roleTexIcon);
        m_texBlackFace.mainTexture = baseui.LoadTexture(q.m_roleTexIcon);
        m_lbName.text = q.template.name;
        // Shown as finished over total, for example 3 of 8 gives "3/8".
        m_lbComplete.text = finishCount + "/" + allCount;
        m_sprNew.gameObject.SetActive(q.isnew && q.real_unlocked);
        m_chapterType = tempState;
    }

    public void Init(BaseUI _ui, Database.CampaignCategory _cc, CheckPointImproveUI.BookType tempState)
    {
        baseui = _ui;
        campaignCategory = _cc;
        m_tex.mainTexture = baseui.LoadTexture(campaignCategory.icon);
        m_chapterType = tempState;
        // Only the chapter book type fills the count. With 0 unfinished quests, the lock overlay
        // and text 463 appear only if a SwitchWidgetColor child exists, while the collider is
        // disabled either way.
        if (m_chapterType == CheckPointImproveUI.BookType.kChapter)
        {
            if (m_lbChapterNumber != null)
            {

				int left_num = Global.character_.getUnfinishQuestCountInCategory(campaignCategory.id);
                m_lbChapterNumber.text = left_num.ToString();
				m_objLock.SetActive(false);
				m_lbLock.gameObject.SetActive(false);
				if (left_num == 0)
				{
					SwitchWidgetColor _swc = GetComponentInChildren<SwitchWidgetColor>();
					if (_swc != null)
					{
						_swc.SetColorToSettingColor();
						m_objLock.SetActive(true);
						m_lbLock.gameObject.SetActive(true);
						m_lbLock.text = Global.getText(463);
					}
					BoxCollider _c = GetComponent<BoxCollider>();
					if (_c != null)
						_c.enabled = false;
				}
            }
        }
    }

    public void InitOutsideEntrance(BaseUI _ui, CheckPointImproveUI.BookType tempState, Texture tex)
    {
        baseui = _ui;
        m_tex.mainTexture = tex;
        m_chapterType = tempState;
    }

    /// <summary>
    /// Checks the sources in the order campaign, activity, quest, and a quest counts only once it
    /// is really unlocked.
    /// </summary>
    public bool have_new
    {
        get
        {
            if (campaign != null)
                return campaign.have_new;
            if (activity != null)
                return activity.have_new;
            if (quest != null && quest.real_unlocked)
                return quest.isnew;
            return false;
        }
    }

    public void SetNew()
    {
        if (m_sprNew != null)
            m_sprNew.gameObject.SetActive(have_new);
    }

    protected override void Update()
    {
        if (!CheckRefresh())
        {
            return;
        }
        // The subtraction runs only while end_time is still ahead of Now, so the uint difference
        // cannot wrap. For example, 3700 seconds left is formatted from 3700, and once the time
        // has passed the label shows "00:00:00".
        if ((activity != null) && (activity.end_time != uint.MaxValue))
        {
            if (activity.end_time > TimeUtil.Now)
                lblTime.text = TimeUtil.getFormatTime((int)(activity.end_time - TimeUtil.Now), true);
            else
            {
                lblTime.text = "00:00:00";
            }
        }
    }

    public void RefreshChapter()
    {
        if (activity != null)
        {
            Database.Activity temp_a = Global.getActivity(activity.id);
            // Uses the same count rules as the activity Init, read from the stored activity
            // object.
            if (activity.limit_count == -1)
            {
                lblCount.text = Global.getText(45);
            }
            else if (activity.remain_count == 0)
            {
                lblCount.text = "0";
            }
            else
            {
                lblCount.text = activity.remain_count.ToString() + Global.getText(63);
            }
        }
        else if (card != null)
        {
            // For card quest lines, the finished count is recomputed from the template's quests.
            m_lbComplete.text = Database.Card.getFinishQuestCount(card) + "/" + card.m_quests.Count;
        }

        SetNew();
    }

    public void EnterCampaign()
    {
        MapUI mapui = UIManager.getUI<MapUI>();
        if (mapui == null)
            return;
        mapui.MyLoading(campaign);
    }

    public void EnterActivity()
    {
        ActivityUI au = UIManager.getUI<ActivityUI>();
        if (au == null)
            return;
        au.MyLoading(activity, false);
    }

    public void EnterQuest()
    {
        ActivityUI au = UIManager.getUI<ActivityUI>();
        if (au == null)
            return;
        au.MyLoading(quest.cardTemplate);
    }

    public void EnterChapter()
    {
        ActivityUI au = UIManager.getUI<ActivityUI>();
        if (au == null)
            return;
        if (campaignCategory != null)
            au.MyLoading(campaignCategory);
    }

    public void EnterOutside()
    {
        ActivityUI au = UIManager.getUI<ActivityUI>();
        if (au == null)
            return;

        // An activity missing from the player's list does nothing on click. A locked one shows a
        // message naming the unlocking quest, with an empty name if none is found.
        if (Global.character_.activitys.ContainsKey(activity.template.id))
        {
            Database.CharacterActivity temp_ca
                = Global.character_.activitys[activity.template.id];
            if (temp_ca.isUnlocked)
            {
                au.MyLoadingForOutSide(activity, false);
            }
            else
            {
                Database._quest temp_quest
                    = getQuestNameFromActivityTemplate(activity.template.id);
                BaseUI.GetMessageBox().set(
                            MessageBox_ctrl.InfoType.kInform
                            , Global.formatText(581, temp_quest != null ? temp_quest.name : string.Empty)
                            , null);
            }
        }
    }

    public void EnterOutsideUI()
    {
        OutsideUI oui = UIManager.getUI<OutsideUI>();
        oui.MyLoading();
    }

    public void OnClick()
    {
        // The checks are independent and the book type picks the branch; for map, activity and
        // role quest the matching source must also be set.
        if (campaign != null && m_chapterType == CheckPointImproveUI.BookType.kMap)
            EnterCampaign();
        if (activity != null && m_chapterType == CheckPointImproveUI.BookType.kActivity)
            EnterActivity();
        if (quest != null && m_chapterType == CheckPointImproveUI.BookType.kRoleQuest)
            EnterQuest();
        if (m_chapterType == CheckPointImproveUI.BookType.kChapter)
            EnterChapter();
        if (m_chapterType == CheckPointImproveUI.BookType.kOutside)
            EnterOutside();
        if (m_chapterType == CheckPointImproveUI.BookType.kOutsideEntrance)
            EnterOutsideUI();
    }

    public Database._quest getQuestNameFromActivityTemplate(uint activity_db_id)
    {
        Database._quest temp_quest = null;
        // Scans every quest_unlock row of type 7 whose idobject equals the activity id. When
        // several match, the last one visited wins, and null is returned when none match.
        var all_unlock = Global.getTemplates("quest_unlock");
        foreach (var p in all_unlock.Values)
        {
            Database._quest_unlock temp_q_unlock
                = p as Database._quest_unlock;
            if (temp_q_unlock.type == 7)
            {
                if (temp_q_unlock.idobject == activity_db_id)
                {
                    temp_quest = Global.getTemplate("quest", temp_q_unlock.idquest) as Database._quest;
                }
            }
        }
        return temp_quest;
    }
}
