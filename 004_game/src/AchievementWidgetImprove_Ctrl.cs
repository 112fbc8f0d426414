/*
 * Drives one entry in the achievement list: Init fills its name, up to two condition lines, score,
 * reward, and the got / can-claim / go-to state from an Achievement, and colours the frame.
 * Condition lines are built by SetConidionContent, which picks either the plain text or the text
 * plus a (current/max) progress suffix, with per-type rules for which template parameters fill the
 * format string. A click on a finished, unclaimed entry hands the achievement id to the owning
 * AchievementImproveUI. AddNewAchieveWidgetObj then looks up follow-up achievements and reports
 * them through a static delegate that every widget's Init overwrites, so all widgets share one
 * callback.
 */
using UnityEngine;
using Database;

[AddComponentMenu("Ctrl/AchievementWidgetImproveCtrl")]
public class AchievementWidgetImprove_Ctrl : Base_ctrl
{
    /// <summary>
    /// Two condition slots; m_objAchConditionHook is a parallel array read with the same index, so
    /// both arrays must be at least as long as the number of slots Init fills (at most two).
    /// </summary>
    public UILabel[] m_lbAchCondition = new UILabel[2];
    public GameObject[] m_objAchConditionHook = new GameObject[2];
    public Achievement m_achievement = null;
    public AchievementImproveUI ui = null;
    public UITexture m_texAwardIcon = null;
    public UILabel m_lbAwardCount = null;
    public UILabel m_lbName = null;
    public GameObject m_objTrophy = null;//勋章
    public UILabel m_lbScore = null;
    public GameObject m_objGoTo = null;
    public GameObject m_objCanGet = null;
    public GameObject m_objGot = null;
    public BoxCollider m_bcHimSelf = null;
    /// <summary>
    /// Applied by SetFrameColor when the reward can be claimed; ordinaryColor covers the got and
    /// unfinished states.
    /// </summary>
    public Color canGetColor;
    public Color ordinaryColor;

    public UISprite m_sprFrame = null;

    /// <summary>
    /// Rebuilt from scratch by collectTreasure on every Init, so it always mirrors the current
    /// template's bonuses.
    /// </summary>
    public LeanList<Treasure> m_treasureList = new LeanList<Treasure>();

    /// <summary>
    /// Can be called again on the same widget (UpdateMyself does this), so every branch below sets
    /// both the shown and hidden state of each object rather than relying on prefab defaults.
    /// </summary>
    public void Init(Achievement child, AchievementImproveUI _ui)
    {
        m_achievement = child;
        ui = _ui;
        UIButton uibtn = this.gameObject.GetComponent<UIButton>();
        m_lbName.text = m_achievement.template.name;
        // i ends up as the number of slots filled, capped at two: with one condition the first
        // loop leaves i = 1 and the second loop hides slot 1; with three conditions it breaks at i
        // = 2 and nothing is hidden.
        int i = 0;
        // With zero conditions this whole block is skipped, so the labels keep whatever visibility
        // they had before.
        if (m_achievement.template.m_achievement_conditions.Count != 0)
        {
            int j;
            for (j = 0; j < m_achievement.template.m_achievement_conditions.Count; ++j, ++i)
            {
                i = j;
                if (i >= 2)
                    break;

                m_lbAchCondition[i].gameObject.SetActive(true);
                SetConidionContent(m_achievement, i);
            }
            for (; i < m_lbAchCondition.Length; ++i)
            {
                m_lbAchCondition[i].gameObject.SetActive(false);
                m_objAchConditionHook[i].SetActive(false);
            }
        }
        // Daily achievements show no trophy or point score; others show the template's points,
        // e.g. "+10".
        if (m_achievement.IsDaily)
        {
            m_lbScore.gameObject.SetActive(false);
            m_objTrophy.SetActive(false);
        }
        else
        {
            m_objTrophy.SetActive(true);
            m_lbScore.gameObject.SetActive(true);
            m_lbScore.text = "+" + m_achievement.template.point.ToString();
        }
        // Three exclusive states: already got (tick shown), finished but not got (claim button
        // plus highlighted frame), or unfinished (go-to button).
        if (m_achievement.got)
        {
            m_objCanGet.SetActive(false);
            m_objGot.SetActive(true);
            m_objGoTo.SetActive(false);
            SetFrameColor(false);
        }
        else
        {
            m_objGot.SetActive(false);
            if (m_achievement.finished)
            {
                // m_objCanGet is null-checked here but used unguarded in the got branch above.
                if (m_objCanGet != null)
                    m_objCanGet.SetActive(true);
                m_objGoTo.SetActive(false);
                SetFrameColor(true);
            }
            else
            {
                if (m_objCanGet != null)
                    m_objCanGet.SetActive(false);
                m_objGoTo.SetActive(true);
                // For achievement id 1144 the go-to button stays hidden even while the achievement
                // is unfinished.
                if (m_achievement.idachievement == 1144)
                    m_objGoTo.SetActive(false);
                SetFrameColor(false);
            }
        }
        // The reward icon and count come from the treasure looked up by achievement id. When none
        // is found only a log line is written and the icon and count keep their previous values.
        Treasure m_treasure = Global.GetTreasureType(m_achievement.idachievement);
        if (m_treasure != null)
        {
            if (m_texAwardIcon != null)
                m_texAwardIcon.mainTexture = ui.LoadTexture(m_treasure.m_icon);
            m_lbAwardCount.text = "x" + m_treasure.param1.ToString();
            m_lbAwardCount.gameObject.SetActive(true);
        }
        else
        {
            Logger.Log("db_need_set");
        }

        // Overwrites the static delegate shared by all widgets, so whichever widget was
        // initialised last decides where follow-up achievements are sent.
        setDelegateAddNextAch(ui.addNewNextAchievement);

        collectTreasure();
    }

    /// <summary>
    /// Builds one Treasure per template bonus, then adds a glory-point entry when the template
    /// awards points. For example, two bonuses and point 10 give three entries, the last being
    /// (kGloryPoint, 0, 10).
    /// </summary>
    public void collectTreasure()
    {
        m_treasureList.Clear();
        for (int i = 0; i < m_achievement.template.m_achievement_bonuss.Count; i++)
        {
            _achievement_bonus bonus = m_achievement.template.m_achievement_bonuss[i];
            Treasure treasure = new Treasure(bonus.treasure_type, bonus.param0, bonus.param1);
            m_treasureList.Add(treasure);
        }

        if (m_achievement.template.point != 0)
        {
            Treasure temp = new Treasure((byte)TreasureSlotType.kGloryPoint, 0, m_achievement.template.point);
            m_treasureList.Add(temp);
        }
    }

    /// <summary>
    /// Clicking does nothing unless the achievement is finished and not yet claimed.
    /// </summary>
    public void OnClick()
    {
        if (m_achievement.got || !m_achievement.finished)
            return;
        GetAward();
    }

    public void GotoWhere()
    {
        ui.GotoWhere(m_achievement);
    }

    /// <summary>
    /// A condition counts as complete when the whole achievement is finished, or when the
    /// character's own check passes for that single condition. Otherwise the progress-suffixed text
    /// is used.
    /// </summary>
    public void SetConidionContent(Achievement m_achievement, int index)
    {
        _achievement_type typeAch = Global.getTemplate("achievement_type", m_achievement.template.m_achievement_conditions[index].type) as _achievement_type;
        if (m_achievement.finished || Global.character_.checkAchievementCondition(m_achievement.template, m_achievement.template.m_achievement_conditions[index]))
        {
            SetConditionCompleteText(m_achievement, index, typeAch);
        }
        else
        {
            SetConditionUnCompleteText(m_achievement, index, typeAch);
        }
    }

    /// <summary>
    /// Resolves param0 as a treasure_type id and returns its description, used as the item name in
    /// collect conditions.
    /// </summary>
    public string GetCondtionName(_achievement_condition achievementCondition)
    {
        _treasure_type treasureType = Global.getTemplate("treasure_type", (uint)achievementCondition.param0) as _treasure_type;
        return treasureType.desc;
    }

    /// <summary>
    /// Fills the label from the achievement_type's format string. Each branch decides which
    /// template names or raw parameters go into which placeholder, so the argument order must match
    /// the text in the achievement_type table.
    /// </summary>
    public void SetConditionCompleteText(Achievement m_achievement, int index, _achievement_type achievementType)
    {

        string format = achievementType.text;
        UILabel lbCondition = m_lbAchCondition[index];
        _achievement_condition achievementCondition = m_achievement.template.m_achievement_conditions[index];
        // The hook marker is hidden for every condition here, and again in
        // SetConditionUnCompleteText.
        m_objAchConditionHook[index].SetActive(false);
        if (achievementType.id == (int)AchievementTypeID.kAboutQuest)
        {
            _quest quest = Global.getTemplate("quest", (uint)achievementCondition.param0) as _quest;
            lbCondition.text = string.Format(format, quest.name);
        }
        else if (achievementType.id == (int)AchievementTypeID.kmDailyQuestCount)
        {
            _quest quest = Global.getTemplate("quest", (uint)achievementCondition.param0) as _quest;
            lbCondition.text = string.Format(format, quest.name, achievementCondition.param1);
        }
        else if (achievementType.id == (int)AchievementTypeID.kAboutUnit)
        {
            _unit unit = Global.getTemplate("unit", (uint)achievementCondition.param0) as _unit;
            lbCondition.text = string.Format(format, unit.name, achievementCondition.param1);
        }
        else if (achievementType.id == (int)AchievementTypeID.kAboutSkill)
        {
            _skill skill = Global.getTemplate("skill", (uint)achievementCondition.param0) as _skill;
            lbCondition.text = string.Format(format, skill.name, achievementCondition.param1);
        }
        else if (achievementType.id == (int)AchievementTypeID.kAboutSpeciality)
        {
            _speciality special = Global.getTemplate("speciality", (uint)achievementCondition.param0) as _speciality;
            lbCondition.text = string.Format(format, special.name, achievementCondition.param1);
        }
        else if (achievementType.id == (int)AchievementTypeID.kCardFavorRequire)
        {
            _card_template card_temp = Global.getTemplate("card_template", (uint)achievementCondition.param0) as _card_template;
            lbCondition.text = string.Format(format, card_temp.name, achievementCondition.param1);
        }
        else if (achievementType.id == (int)AchievementTypeID.kTreasuresCollect)
        {
            lbCondition.text = string.Format(format, GetCondtionName(achievementCondition), achievementCondition.param1);
        }
        else if (achievementType.id == 23)
        {
            lbCondition.text = string.Format(format, achievementCondition.param0, achievementCondition.param1);
        }
        else if (achievementType.id == 25)
        {
            lbCondition.text = string.Format(format, achievementCondition.param0, achievementCondition.param1);
        }
        else if (achievementType.id == (int)AchievementTypeID.kCampaignFinish)//26
        {
            // Two lookups: param0 gives the campaign, and that campaign's category gives the first
            // placeholder; the campaign name is the second.
            _campaign campaign = Global.getTemplate("campaign", (uint)achievementCondition.param0) as _campaign;
            _campaign_category campaign_cate = Global.getTemplate("campaign_category", campaign.category) as _campaign_category;
            // 活动名称
            lbCondition.text = string.Format(format, campaign_cate.name, campaign.name);
        }
        else if (achievementType.id == 28)
        {
            _card_template card_temp = Global.getTemplate("card_template", (uint)achievementCondition.param0) as _card_template;
            lbCondition.text = string.Format(format, card_temp.name, achievementCondition.param1);
        }
        else if (achievementType.id == (int)AchievementTypeID.kCardSkillUpgrade)//32
        {
            _card_template card_temp = Global.getTemplate("card_template", (uint)achievementCondition.param0) as _card_template;
            lbCondition.text = string.Format(format, card_temp.name, achievementCondition.param1);
        }
        else if (achievementType.id == (int)AchievementTypeID.kCardCollectClassificationBonus)//33
        {
            lbCondition.text = string.Format(format, achievementCondition.param0, achievementCondition.param1);
        }
        else if (achievementType.id == (int)AchievementTypeID.kCardEquipNecklace)//34
        {
            // This type uses the template text as-is, with no placeholders filled.
            lbCondition.text = format;
        }
        else if (achievementType.id == (int)AchievementTypeID.kmLogin)
        {
            _achievement achiv = Global.getTemplate("achievement", (uint)achievementCondition.param0) as _achievement;
            // The placeholder order is reversed here: the count (param1) comes first, then the
            // name of the achievement referenced by param0.
            lbCondition.text = string.Format(format, achievementCondition.param1, achiv.name);
        }
        else if (achievementType.id == 40)
        {
            _card_template card_temp = Global.getTemplate("card_template", (uint)achievementCondition.param0) as _card_template;
            lbCondition.text = string.Format(format, card_temp.name, achievementCondition.param1);
        }
        else if (achievementType.id == 41)
        {
            _card_template card_temp = Global.getTemplate("card_template", (uint)achievementCondition.param0) as _card_template;
            // Type 41 is the only branch reading param2, which is used as an awaken_spec id; its
            // name is the second placeholder and the count is the third.
            _awaken_spec awaken = Global.getTemplate("awaken_spec", (uint)achievementCondition.param2) as _awaken_spec;
            lbCondition.text = string.Format(format, card_temp.name, awaken.name, achievementCondition.param1);
        }
        else if (achievementType.id == (int)AchievementTypeID.kCardEquipManifold)//42
        {
            _card_template card_temp = Global.getTemplate("card_template", (uint)achievementCondition.param0) as _card_template;
            lbCondition.text = string.Format(format, card_temp.name, achievementCondition.param1);
        }
        else if (achievementType.id == (int)AchievementTypeID.kCardEquipHorcrux) //43 武魂
        {
            _card_template card_temp = Global.getTemplate("card_template", (uint)achievementCondition.param0) as _card_template;
            lbCondition.text = string.Format(format, card_temp.name, achievementCondition.param1);
        }
        else if (achievementType.id == (int)AchievementTypeID.kGemEquip) // 44
        {
            _card_template card_temp = Global.getTemplate("card_template", (uint)achievementCondition.param0) as _card_template;
            lbCondition.text = string.Format(format, card_temp.name, achievementCondition.param1);
        }
        else if (achievementType.id == 45)
        {
            // Types 45 and 46 pass param1, param2, then param0, so param0 fills the third
            // placeholder.
            lbCondition.text = string.Format(format, achievementCondition.param1, achievementCondition.param2, achievementCondition.param0);
        }
        else if (achievementType.id == 46)
        {
            lbCondition.text = string.Format(format, achievementCondition.param1, achievementCondition.param2, achievementCondition.param0);
        }
        else if (achievementType.id == (int)AchievementTypeID.kLvUnlockFunction)//48
        {
            // Types 48 and 49 put param1 first and param0 second.
            lbCondition.text = string.Format(format, achievementCondition.param1, achievementCondition.param0);
        }
        else if (achievementType.id == (int)AchievementTypeID.kmCounterFunction) //49
        {
            lbCondition.text = string.Format(format, achievementCondition.param1, achievementCondition.param0);
        }
        else
        {
            // Only this fallback is guarded. A format string needing more than the one argument
            // (param1) throws, and the exception message is shown in an inform message box instead
            // of propagating.
            try
            {
                lbCondition.text = string.Format(format, achievementCondition.param1);
            }
            catch (System.Exception ex)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, ex.Message, null);
            }
        }

    }

    /// <summary>
    /// Writes the base text through SetConditionCompleteText first, then appends a red "(cur/max)"
    /// using NGUI colour markup. max defaults to param1 and cur to 0, and the branches override
    /// either value. For example, a level condition with param1 30 and character level 12 ends with
    /// "(12/30)".
    /// </summary>
    public void SetConditionUnCompleteText(Achievement m_achievement, int index, _achievement_type achievementType)
    {
        SetConditionCompleteText(m_achievement, index, achievementType);

        string format = achievementType.text;
        UILabel lbCondition = m_lbAchCondition[index];
        _achievement_condition achievementCondition = m_achievement.template.m_achievement_conditions[index];
        m_objAchConditionHook[index].SetActive(false);
        int max = achievementCondition.param1;
        int cur = 0;
        // Quest and campaign-finish conditions use param0 as max and always report 0 progress.
        if (achievementType.id == (int)AchievementTypeID.kAboutQuest)
        {
            max = achievementCondition.param0;
            cur = 0;
        }
        else if (achievementType.id == (int)AchievementTypeID.kmDailyQuestCount)
        {
            cur = 0;
        }
        else if (achievementType.id == (int)AchievementTypeID.kmLevel)
        {
            cur = (int)Global.character_.level;
        }
        else if (achievementType.id == (int)AchievementTypeID.kTreasuresCollect)
        {
            // Activity-type achievements read the daily counter; all other types read the
            // non-daily counter.
            if (m_achievement.template.type != (int)AchievementType.kActivity)
            {
                cur = Global.character_.getUnDailyAchievementCount(achievementCondition);
            }
            else
            {
                cur = Global.character_.getDailyAchievementCount(achievementCondition);
            }
        }
        // 收集卡牌成就
        else if (achievementType.id == (int)AchievementTypeID.kCardCollect)
        {
            // Counts card-obtain records whose template is a hero card, one per record; max stays
            // param1.
            foreach (Accomplish it in Global.character_.accomplishs.Values)
            {
                if(it.type == (int)AccomplishType.kCardObtain)
                {
                    _card_template card_temp = (Global.getTemplate("card_template", (uint)it.param0) as _card_template);
                    if(card_temp != null && card_temp.type == (int)CardType.kHero)
                    {
                        cur += 1;
                    }
                }
            }
        }
        //  收集n星以上卡牌成就
        else if (achievementType.id == 23)
        {
            max = achievementCondition.param0;
            foreach (Accomplish it in Global.character_.accomplishs.Values)
            {
                if (it.type == (int)AccomplishType.kCardObtain && it.param1 >= achievementCondition.param1)
                {
                    _card_template card_temp = (Global.getTemplate("card_template", (uint)it.param0) as _card_template);
                    if (card_temp != null && card_temp.type == (int)CardType.kHero)
                    {
                        cur += 1;
                    }
                }
            }
        }

        else if (achievementType.id == (int)AchievementTypeID.kWeaponCollect)
        {
            max = achievementCondition.param0;
            // Weapon progress sums each matching obtain record's param1 (not a count of records),
            // for weapons whose template star is at least param1.
            foreach (Accomplish it in Global.character_.accomplishs.Values)
            {
                if(it.type == (int)AccomplishType.kWeaponObtain)
                {
                    _weapon_template weap_temp = (Global.getTemplate("weapon_template", (uint)it.param0) as _weapon_template);
                    if (weap_temp.star >= achievementCondition.param1)
                    {
                        cur += it.param1;
                    }
                }
            }
        }
        else if (achievementType.id == (int)AchievementTypeID.kCampaignFinish)
        {
            max = achievementCondition.param0;
            cur = 0;
        }
        else if (achievementType.id == (int)AchievementTypeID.kFsateActive)
        {
            // Progress is the number of activity-type achievements the character has already
            // claimed.
            foreach (Achievement target in Global.character_.achievements.Values)
            {
                if(target.template.type == (int)AchievementType.kActivity && target.got)
                {
                    cur += 1;
                }
            }
        }
        else if (achievementType.id == (int)AchievementTypeID.kCardEquipNecklace)
        {
            // This condition is shown as a single 0/1 step.
            max = 1;
            cur = 0;
        }
        else
        {
            try
            {
                // Activity achievements use daily counters, template type 6 uses weekly counters,
                // and all other types use non-daily counters. Any exception is shown in a message
                // box, leaving cur at 0.
                if (m_achievement.template.type == (int)AchievementType.kActivity)
                {
                    cur = Global.character_.getDailyAchievementCount(achievementCondition);
                }
                else if (m_achievement.template.type == 6)
                {
                    cur = Global.character_.getWeeklyAchievementCount(achievementCondition);
                }
                else
                {
                    cur = Global.character_.getUnDailyAchievementCount(achievementCondition);
                }
            }
            catch (System.Exception ex)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, ex.Message, null);
            }
        }
        
        lbCondition.text += string.Format("[f53732]({0}/{1})", cur, max);
    }

    /// <summary>
    /// Records this widget on the UI before the claim request, so the UI can reach back to the
    /// entry being claimed.
    /// </summary>
    public void GetAward()
    {
        ui.m_curAchievementWidget = this;
        ui.GetAward(m_achievement.idachievement);
    }

    /// <summary>
    /// Runs AddNewAchieveWidgetObj through Unity's Invoke rather than calling it directly, so it
    /// executes on a later Unity update instead of inside the current call.
    /// </summary>
    public void PlayDeleteAnim()
    {
        Invoke("AddNewAchieveWidgetObj", 0.0f);
    }

    /// <summary>
    /// Finds the achievements that follow this one and passes the activated ones to the shared
    /// delegate, then asks the list to reposition. Stage achievements follow by stage number; other
    /// achievements follow through prev_achievement.
    /// </summary>
    public void AddNewAchieveWidgetObj()
    {
        Achievement newAch = null;
        System.Collections.Generic.Dictionary<uint, object> ach_dict = Global.getTemplates("achievement");
        System.Collections.Generic.List<Achievement> nextAchList = new System.Collections.Generic.List<Achievement>();
        if (m_achievement.template.type == (int)AchievementType.kStageAch)
        {
            // -1 means there is no stage. Nothing is added when the returned stage equals the UI's
            // current static stage_id.
            int stage_id = (int)Global.character_.getStageAchievementDict(0);
            if(stage_id != (int)-1 && stage_id != AchievementImproveUI.stage_id)
            {
                foreach(var it in ach_dict.Values)
                {
                    _achievement temp = it as _achievement;
                    if(temp.stage_id == stage_id)
                    {
                        // Only the stage directly after the UI's current one is used. All
                        // templates in that stage are collected (there is no break), but only
                        // those with is_activate go into the list.
                        if(stage_id == AchievementImproveUI.stage_id + 1)
                        {
                            Achievement tempAch = new Achievement(temp);
                            newAch = tempAch;

                            if(!Global.character_.stage_achievements.ContainsKey((uint)stage_id))
                            {
                                Global.character_.stage_achievements[(uint)stage_id].Add((uint)newAch.template.id, newAch);
                            }
                            if(temp.is_activate)
                            {
                                nextAchList.Add(newAch);
                            }
                        }
                    }

                }
            }else if((stage_id == -1) && delegateAddNextAch != null && nextAchList.Count == 0)
            {
                delegateAddNextAch(nextAchList, true);
                delegateAddNextAch = null;
            }
        }
        else
        {
            foreach (var it in ach_dict.Values)
            {
                _achievement temp = it as _achievement;
                // Stops at the first template naming this achievement as its predecessor, so at
                // most one successor is created. It is registered on the character only if its id
                // is not already present.
                if (temp.prev_achievement == m_achievement.idachievement)
                {
                    Achievement tempAch = new Achievement(temp);
                    newAch = tempAch;

                    if (!Global.character_.achievements.ContainsKey(newAch.template.id))
                    {
                        Global.character_.achievements.Add(newAch.template.id, newAch);
                    }
                    if(temp.is_activate)
                    {
                        nextAchList.Add(newAch);
                    }
                    break;
                }
            }
        }
        // Follow-ups are reported only when at least one is activated, and always with isEnd
        // false.
        if(delegateAddNextAch != null && nextAchList.Count != 0)
            delegateAddNextAch(nextAchList,false);
        ui.m_achievementCtrl.myselfReposition();
    }

    /// <summary>
    /// The callback receives the new achievements plus a flag telling whether the stage chain has
    /// ended.
    /// </summary>
    public delegate void delAddNextAch(System.Collections.Generic.List<Achievement> nextAch,bool isEnd);
    /// <summary>
    /// Static, so it is shared by every widget instance rather than stored per entry.
    /// </summary>
    public static delAddNextAch delegateAddNextAch = null;

    public void setDelegateAddNextAch(delAddNextAch fun)
    {
        delegateAddNextAch = fun;
    }

    /// <summary>
    /// Refreshes the entry by rerunning Init with the stored achievement and UI. This also
    /// re-registers the delegate and rebuilds m_treasureList. Nothing happens before the first
    /// Init.
    /// </summary>
    public void UpdateMyself()
    {
        if (m_achievement != null && ui != null)
        {
            Init(m_achievement, ui);
        }
    }

    /// <summary>
    /// The hover and pressed colours are set to the same value as the default, so the button's tint
    /// does not change on interaction. Without a UIButton on this object, the frame colour is left
    /// unchanged as well.
    /// </summary>
    public void SetFrameColor(bool isCanGet)
    {
        UIButton uibtn = this.gameObject.GetComponent<UIButton>();
        if (uibtn != null)
        {
            if (isCanGet)
            {
                m_sprFrame.color = canGetColor;
                uibtn.defaultColor = canGetColor;
                uibtn.hover = canGetColor;
                uibtn.pressed = canGetColor;
            }
            else
            {
                m_sprFrame.color = ordinaryColor;
                uibtn.defaultColor = ordinaryColor;
                uibtn.hover = ordinaryColor;
                uibtn.pressed = ordinaryColor;
            }
        }
    }
}
