/*
 * Drives one quest entry in a quest list. Init fills the entry's labels, sprites and drop slots
 * from a Quest and QuestSub, and OnClick passes the quest to a registered open callback. Each
 * frame, Update compares the quest's prev_* fields with its current ones, but only the entry whose
 * quest is the static cur_quest plays the result, stepping the prev_* values forward until they
 * match. QuestFinish then clears cur_quest and picks what follows: a reward popup, then
 * ChapterShow, which runs QuestEnd and, half a second later, MakeQuests to tidy the list. The
 * static callbacks are shared by every instance and are registered by the owning screen through
 * the Set methods.
 */
using game.net.data.CtoS;
using System.Collections.Generic;
using UnityEngine;
using Database;
using Treasure = Database.Treasure;


public class BaseQuest_Ctrl : Base_ctrl
{
    /// <summary>
    /// Callback that opens a quest's details; OnClick and ShowQuestInfo call it with this entry's
    /// quest and sub-quest.
    /// </summary>
    public delegate void delOpenQuest(Database.Quest q, Database.QuestSub qs);
    /// <summary>
    /// Receives whether teaching should show. QuestEnd passes true when no unlock popup is pending,
    /// and CheckSystems hands UnlockTeaching to the popup for three of its four systems.
    /// </summary>
    public delegate void del(bool is_showUI);
    /// <summary>
    /// Receives the template id of a finished quest so the owner removes its entry. When none is
    /// registered, MakeQuests destroys the object itself.
    /// </summary>
    public delegate void delRemoveMyself(uint id);
    /// <summary>
    /// Called from MakeQuests with this entry's quest after each result, so the owner can refresh
    /// its indicators.
    /// </summary>
    public delegate void delRefreshRedBall(Quest d);

    /// <summary>
    /// Quest whose result animation is pending. Only the instance holding this same quest object
    /// runs the stepping part of Update. QuestFinish sets it back to null, which ends the stepping
    /// for every instance.
    /// </summary>
    public static Quest cur_quest = null;
    public Database.Quest quest;
    public Database.QuestSub quest_sub;
    public GameObject m_mainObj;
    public UISprite m_mainIcon;
    public UISprite m_mainColor;

    public UISprite m_sprDifficult;
	public UISprite m_sprHard;
	public UISprite m_sprNew;
	public UILabel m_lbAP;
	public UILabel m_lbLevel;
	public UILabel m_lbQuestName;

	public UIProgressBar m_pbQuestCount;
	public UILabel m_lbQuestCount;
	public UILabel m_lbQuestTitle;
	
	public GameObject m_objAutoBattle;
	public GameObject m_objAppear;

	public UITexture m_texFace;
	public UITexture m_texIcon;
	public UILabel m_lbStar;
	public UISprite m_sprGot;
	public UILabel m_lbCount;
	public UILabel m_lbCount2;
	public UISprite m_sprTag;

    /// <summary>
    /// These callbacks are static, so all instances share them. Each Set method overwrites the
    /// earlier value, and the last registration wins.
    /// </summary>
    private static delOpenQuest delegateQuest;
    private static delRemoveMyself delegateRemoveQuest;

    /// <summary>
    /// Called in ChapterShow with m_bChapterShow and the template's chapter_show value.
    /// </summary>
    private static BaseAsset.VoidDelegateFuncParams delegateChapterShow;

    private static del delegateUnlockTeaching;
    private static delRefreshRedBall delegateRefreshRedBall;
    public Activity activity;
    public _card_template cardTemplate;
    public GameObject m_objLock;
    public UILabel m_lbLock;
    public int m_sortId;

    public GameObject m_objDropItem;
    /// <summary>
    /// The per-slot arrays hold four entries each. Slot i matches bit i of drop_got and
    /// prev_drop_got, so the bit loops in Update and Init index them 0 to 3.
    /// </summary>
    public UISprite[] m_sprDrops = new UISprite[4];
    public UISprite[] m_sprLights = new UISprite[4];
	public GameObject[] m_objAppears = new GameObject[4];
    public UITexture[] m_texDropFaces = new UITexture[4];
    public UITexture[] m_texDropIcons = new UITexture[4];
    public UISprite[] m_sprDropGots = new UISprite[4];
    public UILabel[] m_lbDropCounts = new UILabel[4];
    public UILabel[] m_lbDropCounts2 = new UILabel[4];
    public UILabel[] m_lbDropStars = new UILabel[4];
    public UISprite m_sprDropSpec;
    public GameObject m_objDropSpecAnim;

    /// <summary>
    /// Set by QuestFinish when passed changed and the template has chapter_show content;
    /// ChapterShow hands it to the chapter callback.
    /// </summary>
    private bool m_bChapterShow = false;
    /// <summary>
    /// True once Update has revealed at least one step of the current result. QuestFinish uses it
    /// to run QuestEnd for a change that neither finished nor passed the quest.
    /// </summary>
    private bool m_bQuestChanged = false;

    /// <summary>
    /// Cleared when a type 4 quest with a final bonus finishes. While it is false, OnClick ignores
    /// type 4 entries on every instance.
    /// </summary>
    public static bool m_roleQuestCanClick = true;

    protected override void Update()
    {
        if (!CheckRefresh())
          return;
        if (quest == null)
            return;
        if (quest.template.play_type == 2)
        {
            if (quest.template.type == 3 || quest.template.type == 8)
            {
                // With no result animating, newly set drop_got bits are OR-ed into prev_drop_got
                // and their got markers are shown at once, with no animation. drop_got == 15 means
                // all four low bits are set (0b1111), so the entry's main got marker is shown as
                // well.
                if (cur_quest == null)
                {
                    for (int i = 0; i < 4; ++i)
                    {
                        if ((quest.prev_drop_got & (1 << i)) != (quest.drop_got & (1 << i)))
                        {
                            quest.prev_drop_got |= (byte)(1 << i);
                            m_sprDropGots[i].enabled = true;
                        }
                        if (quest.drop_got == 15 && m_sprGot != null)
                        {
                            m_sprGot.enabled = true;
                            m_sprGot.gameObject.SetActive(true);
                        }
                    }
                }
            }

        }
        // From here on only the entry being animated continues; every other entry stops.
        if (quest != cur_quest)
            return;

        // Type 5 quests skip the stepping and finish straight away.
        if (quest.template.type == 5)
        {
            QuestFinish();
        }
        else if (quest.template.play_type == 2)
        {
            // Only the lowest differing bit is revealed each frame, then the loop breaks. Example:
            // prev 0b0001 and drop 0b0101 make this frame set bit 2 and show m_objAppears[2]. prev
            // becomes 0b0101, so on the next frame the values match and QuestFinish runs.
            if (quest.prev_drop_got != quest.drop_got)
            {
				m_bQuestChanged = true;
                for (int i = 0; i < 4; ++i)
                {
                    if ((quest.prev_drop_got & (1 << i)) != (quest.drop_got & (1 << i)))
                    {
                        quest.prev_drop_got |= (byte)(1 << i);
						m_objAppears[i].SetActive(true);
                        break;
                    }
                }
            }
            else
            {
				QuestFinish();
            }
        }
        else if (quest.template.play_type == 1)
        {
            // Progress is revealed one step per frame. prev_progress indexes m_objAppears before
            // it is incremented, so it must stay below 4. Example: prev 1 and progress 3 show
            // slots 1 and 2 on two frames, and the third frame finishes.
            if (quest.prev_progress != quest.progress)
            {
				m_bQuestChanged = true;
                m_objAppears[quest.prev_progress].SetActive(true);
                ++quest.prev_progress;
            }
            else
            {
				QuestFinish();
            }
        }

        else if (quest.template.play_type == 3)
        {
            // Uses the same per-frame stepping as play type 1, driven by stars instead of
            // progress.
            if (quest.prev_star != quest.star)
            {
				m_bQuestChanged = true;
                m_objAppears[(int)quest.prev_star].SetActive(true);
                ++quest.prev_star;
            }
            else
            {
				QuestFinish();
            }
        }

        else if (quest.template.play_type == 4)
        {
            // Works like play type 1. However, with progress 0 and nothing to reveal, neither
            // branch runs, so QuestFinish is not called and cur_quest stays set.
            if (quest.prev_progress != quest.progress)
            {
				m_bQuestChanged = true;
                m_objAppears[quest.prev_progress].SetActive(true);
                ++quest.prev_progress;
            }
            else if (quest.progress != 0)
            {
				QuestFinish();
            }
        }
        else if (quest.template.play_type == 5)
        {
            // Play type 5 has no stepping and finishes at once.
            QuestFinish();
        }
        //修为条
        else if (quest.template.play_type == 6)
        {
            // Counts the set bits in the old and new masks. Markers fill from the left by count,
            // not by which bit changed, which matches how Init lights the slots for this play
            // type.
            int ch = 0;
            int pre = 0;
            if (quest.prev_drop_got != quest.drop_got)
            {
                m_bQuestChanged = true;
                for (int i = 0; i < 4; ++i)
                {
                    if ((quest.prev_drop_got & (1 << i)) != 0)
                        pre++;
                    if ((quest.drop_got & (1 << i)) != 0)
                        ch++;
                    if ((quest.prev_drop_got & (1 << i)) != (quest.drop_got & (1 << i)))
                    {
                        // The changed slot indices are saved so ShowAchievementBonus knows which
                        // drop1..drop4 targets to grant. The list is cleared once those rewards
                        // are granted.
                        m_dropindexlist.Add(i);
                    }
                }
                // Example: prev 0b0001 and drop 0b0111 give pre 1, ch 3 and change 2. This shows
                // m_objAppears[1] and [2], adds indices 1 and 2 to m_dropindexlist, and runs
                // ShowAchievementBonus 2 seconds later.
                int change = ch - pre;
                if (ch > pre)
                {
                    for (int i = 0; i < ch - pre; i++)
                    {
                        m_objAppears[pre + i].SetActive(true);
                    }
                }
                // Copying the whole mask makes the next frame take the else branch and call
                // QuestFinish.
                quest.prev_drop_got = quest.drop_got;
                // When finished also changed, QuestFinish grants the rewards instead: it calls
                // ShowAchievementBonus directly, and that call adds final_bonus.
                if (quest.prev_finished == quest.finished)
                {
                    Invoke("ShowAchievementBonus", change * 1f);
                }
            }
            else
            {
                QuestFinish();
            }
        }
    }

    /// <summary>
    /// Ends the current result. If the quest newly finished, or a play type 5 count just reached
    /// its target, it syncs the prev_* fields, shows the got markers and schedules the reward
    /// popup. Otherwise it runs ChapterShow, QuestEnd or the unlock checks, depending on what
    /// changed.
    /// </summary>
    private void QuestFinish()
    {
        // Clearing cur_quest stops Update's stepping section for this entry from the next frame
        // on.
        cur_quest = null;
        if (quest.prev_passed != quest.passed && quest.template.chapter_show.Length > 0)
            m_bChapterShow = true;
        // For play type 5, reaching the target means prev_count differs from count and count
        // equals cur_quest_count.count, for example prev 2 and count 3 of 3.
        if (quest.prev_finished != quest.finished ||
            (quest.template.play_type == 5 && quest.cur_quest_count != null && quest.prev_count != quest.count && quest.cur_quest_count.count == quest.count))
        {
			m_bQuestChanged = false;
            quest.prev_passed = quest.passed;
            // Play type 6 leaves prev_finished unsynced here, so ShowAchievementBonus can see the
            // change and add final_bonus.
            if (quest.template.play_type != 6)
                quest.prev_finished = quest.finished;
            quest.prev_count = quest.count;
            if (quest.template.play_type == 5)
            {
                // The counter reads prev/target and the bar value is their ratio; for example, 3
                // of 3 gives 1.
                m_lbQuestCount.text = quest.prev_count + "/" + quest.cur_quest_count.count;
                m_pbQuestCount.value = (float)quest.prev_count / (float)quest.cur_quest_count.count;
                m_lbQuestTitle.text = Global.formatText(416, quest.cur_quest_count.count);
                quest.makeDrop();
            }

            if(m_objAppear != null)
                m_objAppear.SetActive(true);
            if (m_sprGot != null)
            {
                m_sprGot.enabled = true;
                m_sprGot.gameObject.SetActive(true);
            }
            if (quest.template.play_type != 6)
            {
                // With a final bonus, input is covered for 1 second and GetBonusVisible runs after
                // the same delay. That method hands ChapterShow to the bonus popup as its
                // callback.
                if (quest.final_bonus != null)
                {
                    BaseUI.EnableCover(1);
                    Invoke("GetBonusVisible",1);
                    // Type 4 entries become unclickable through the static flag, which affects
                    // every instance.
                    if (quest.template.type == 4)
                    {
                        m_roleQuestCanClick = false;
                        Debug.Log("falsefalsefalse");
                    }
                }
                else
                {
                    // Without a final bonus, ChapterShow runs after half a second under a matching
                    // cover.
                    BaseUI.EnableCover(0.5f);
                    Invoke("ChapterShow", 0.5f);
                }
            }
            //修为条活动的特殊处理，不走领取奖励页面
            else
            {
                ShowAchievementBonus();
            }
        }
        else
        {
            // The quest was passed but not newly finished, so passed is synced and ChapterShow
            // runs directly.
            if (quest.prev_passed != quest.passed)
            {
                quest.prev_passed = quest.passed;
                ChapterShow();
				m_bQuestChanged = false;
            }
            else if (m_bQuestChanged)
            {
				m_bQuestChanged = false;
				QuestEnd();
            }
            else
            {
                // Nothing changed. This shows any pending talent result and runs both unlock
                // checks; both are called, so a system popup and an activity popup can each be
                // requested here.
                if (Global.character_.talent_finish != null)
                {
                    UIManager.getUI<TalentFinishUI>().MyLoading(Global.character_.talent_finish);
                    Global.character_.talent_finish = null;
                }
                CheckSystems();
                CheckOutsides();
            }
            // Keeps the play type 5 counter current even when the target was not reached; for
            // example, prev 1 and count 2 of 5 show 2/5.
            if (quest.template.play_type == 5 && quest.cur_quest_count != null && quest.prev_count != quest.count)
            {
                quest.prev_count = quest.count;
                m_lbQuestCount.text = quest.prev_count + "/" + quest.cur_quest_count.count;
                m_pbQuestCount.value = (float)quest.prev_count / (float)quest.cur_quest_count.count;
                m_lbQuestTitle.text = Global.formatText(416, quest.cur_quest_count.count);
            }
        }
    }

    /// <summary>
    /// Grants the rewards for the slots recorded in m_dropindexlist. Each index 0 to 3 selects
    /// drop1 to drop4 of the sub-quest template. The bonus rows of that quest_target become
    /// Treasure items, which are added to the character at once. If the quest newly finished,
    /// final_bonus items are appended for display only; they are not passed to addBonus here. Any
    /// collected items open GetBonusUI, whose callback refreshes the activity progress bar.
    /// </summary>
    public void ShowAchievementBonus()
    {
        LeanList<Database.Treasure> spBonus = new LeanList<Treasure>();
        for (int i = 0; i < m_dropindexlist.Count; i++)
        {
            if (m_dropindexlist[i] == 0)
            {
              _quest_target quest_target = Global.getTemplate("quest_target", quest_sub.template.drop1) as _quest_target;
              for (int j = 0; j < quest_target.m_quest_target_bonuss.Count; j++)
                {
                    Treasure m = new Treasure(quest_target.m_quest_target_bonuss[j].treasure_type, quest_target.m_quest_target_bonuss[j].param0, quest_target.m_quest_target_bonuss[j].param1);
                    spBonus.Add(m);
                }

            }
            else if (m_dropindexlist[i] == 1)
            {
              _quest_target quest_target = Global.getTemplate("quest_target", quest_sub.template.drop2) as _quest_target;
                for (int j = 0; j < quest_target.m_quest_target_bonuss.Count; j++)
                {
                    Treasure m = new Treasure(quest_target.m_quest_target_bonuss[j].treasure_type, quest_target.m_quest_target_bonuss[j].param0, quest_target.m_quest_target_bonuss[j].param1);
                    spBonus.Add(m);
                }

            }
            else if (m_dropindexlist[i] == 2)
            {
              _quest_target quest_target = Global.getTemplate("quest_target", quest_sub.template.drop3) as _quest_target;
                for (int j = 0; j < quest_target.m_quest_target_bonuss.Count; j++)
                {
                    Treasure m = new Treasure(quest_target.m_quest_target_bonuss[j].treasure_type, quest_target.m_quest_target_bonuss[j].param0, quest_target.m_quest_target_bonuss[j].param1);
                    spBonus.Add(m);
                }

            }
            else if (m_dropindexlist[i] == 3)
            {
              _quest_target quest_target = Global.getTemplate("quest_target", quest_sub.template.drop4) as _quest_target;
                for (int j = 0; j < quest_target.m_quest_target_bonuss.Count; j++)
                {
                    Treasure m = new Treasure(quest_target.m_quest_target_bonuss[j].treasure_type, quest_target.m_quest_target_bonuss[j].param0, quest_target.m_quest_target_bonuss[j].param1);
                    spBonus.Add(m);
                }

            }
        }
        for (int i = 0; i < spBonus.Count; i++)
	    {
            Global.character_.addBonus(spBonus[i].type,spBonus[i].param0 ,spBonus[i].param1);
	    }
        m_dropindexlist.Clear();
        // A final bonus item of type 42 sets the VIP flag handed to the popup.
        bool m_isVIP = false;
        if (quest.prev_finished != quest.finished)
        {
            if (quest.final_bonus != null)
            {
               for (int i = 0; i < quest.final_bonus.Count; i++)
                {
                    if (quest.final_bonus[i].type == 42)
                    {
                       m_isVIP = true;
                    }
                    spBonus.Add(quest.final_bonus[i]);
                }
            }
            quest.prev_finished = quest.finished;
        }
        // With no recorded slots and no new finish, no popup opens and the progress bar callback
        // does not run.
        if (spBonus.Count != 0)
        {
            UIManager.getUI<GetBonusUI>().MyLoading(spBonus, m_isVIP, updateAchievementQuestPTBar);
        }
    }

    /// <summary>
    /// Invoked one second after QuestFinish, only on the path where final_bonus is non-null, so it
    /// reads final_bonus without a check. It opens the bonus popup with ChapterShow as its callback
    /// and hides the appear effect.
    /// </summary>
    void GetBonusVisible()
    {
        bool m_isVIP = false;

        for (int i = 0; i < quest.final_bonus.Count; i++)
        {
            if (quest.final_bonus[i].type == 42)
            {
                m_isVIP = true;
            }
        }
       
        UIManager.getUI<GetBonusUI>().MyLoading(quest.final_bonus, m_isVIP, ChapterShow);
        if(m_objAppear != null)
            m_objAppear.SetActive(false);
    }

    /// <summary>
    /// Reports the chapter flag and content to the registered callback, then runs the unlock chain.
    /// It also schedules MakeQuests half a second later and shows any pending talent result.
    /// </summary>
    private void ChapterShow()
    {
        if (delegateChapterShow != null)
          delegateChapterShow(m_bChapterShow, quest.template.chapter_show);
        QuestEnd();
        Invoke("MakeQuests", 0.5f);
        TalentFinish();
    }

    /// <summary>
    /// Forwards the popup's result to the registered teaching callback. It is handed to GetBonusUI
    /// for the training, arena and activity_quest unlocks.
    /// </summary>
    public void UnlockTeaching(bool m_isShowTeaching)
    {
        if (delegateUnlockTeaching != null)
          delegateUnlockTeaching(m_isShowTeaching);
    }

    /// <summary>
    /// Shows a pending talent result once; the value is cleared right after the popup is requested.
    /// </summary>
    void TalentFinish()
    {
        if (Global.character_.talent_finish != null)
        {
            UIManager.getUI<TalentFinishUI>().MyLoading(Global.character_.talent_finish);
            Global.character_.talent_finish = null;
        }
    }

    /// <summary>
    /// Checks four systems in a fixed order. For the first one that is open for the character but
    /// whose Global flag is still false, it shows the unlock popup. The flag is set before the
    /// popup, so each system's popup appears once. Returns true after one popup and false if none
    /// qualify. strategy_campaign passes no callback, so UnlockTeaching does not follow its popup.
    /// </summary>
    public bool CheckSystems()
    {
        
        if (Global.character_.checkSystem("training"))
        {
            if (!Global.is_training_anim_finish)
            {
                Global.is_training_anim_finish = true;
                UIManager.getUI<GetBonusUI>().MyLoadingOfSystem("training", UnlockTeaching);
                return true;
            }
        }
        if (Global.character_.checkSystem("arena"))
        {
            if (!Global.is_aren_anim_finish)
            {
                Global.is_aren_anim_finish = true;
                UIManager.getUI<GetBonusUI>().MyLoadingOfSystem("arena", UnlockTeaching);
                return true;
            }
        }
        if (Global.character_.checkSystem("activity_quest"))
        {
            if (!Global.is_activity_quest_anim_finish)
            {
                Global.is_activity_quest_anim_finish = true;
                UIManager.getUI<GetBonusUI>().MyLoadingOfSystem("activity_quest", UnlockTeaching);
                return true;
            }
        }
        if (Global.character_.checkSystem("strategy_campaign"))
        {
            if (!Global.is_strategy_campaign_finsih)
            {
                Global.is_strategy_campaign_finsih = true;
                UIManager.getUI<GetBonusUI>().MyLoadingOfSystem("strategy_campaign", null);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Looks only at the first queued activity id. If that activity exists and both its template
    /// and the character's copy are unlocked, the id is removed, the unlock popup is shown and the
    /// method returns true. Otherwise the id stays at the head and later ids wait behind it.
    /// </summary>
    public bool CheckOutsides()
    {
        if (Global.m_outsideShowAnimId.Count == 0)
            return false;
        CharacterActivity character_activity = Global.character_.getActivity(Global.m_outsideShowAnimId[0]);
        if (character_activity != null)
        {
            _activity_template activity_template = character_activity.activity_template;
            if (activity_template.unlocked && character_activity.isUnlocked && Global.m_outsideShowAnimId.Count != 0)
            {
                Global.m_outsideShowAnimId.Remove(activity_template.id);
                UIManager.getUI<GetBonusUI>().MyLoadingOfOutSide(activity_template);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Shows at most one pending unlock popup. The teaching callback is called with true only when
    /// neither check shows one.
    /// </summary>
    public void QuestEnd()
    {
        if (CheckSystems())
            return;
        if (CheckOutsides())
            return;
        if (delegateUnlockTeaching != null)
          delegateUnlockTeaching(true);
    }

    void MakeQuests()
    {
        // Without a remove callback, the entry manages its siblings itself. Hidden controllers
        // under the same parent are shown again, finished entries destroy themselves, and the
        // parent's UIGrid is repositioned.
        Transform questGroup = this.transform.parent;
        if (delegateRemoveQuest == null)
        {
            for (int i = 0; i < questGroup.childCount; i++)
            {
                BaseQuest_Ctrl c = questGroup.GetChild(i).GetComponent<BaseQuest_Ctrl>();
                if(c != null && !c.gameObject.activeSelf)
                {
                    c.gameObject.SetActive(true);
                }
            }
        }
        // Finished entries of play types 1, 3 and 4, and of quest type 4, leave the list. With a
        // remove callback, the owner removes them by template id.
        if (quest.template.play_type == 1 && quest.finished)
        {
            if (delegateRemoveQuest != null)
                delegateRemoveQuest(quest.template.id);
            else
                DestroyImmediate(this.gameObject);
        }
        else if (quest.template.play_type == 3 && quest.finished)
        {
            if (delegateRemoveQuest != null)
                delegateRemoveQuest(quest.template.id);
            else
                DestroyImmediate(this.gameObject);
        }
        else if (quest.template.play_type == 4 && quest.finished)
        {
            if (delegateRemoveQuest != null)
                delegateRemoveQuest(quest.template.id);
            else
                DestroyImmediate(this.gameObject);
        }
        else if (quest.template.type == 4 && quest.finished)
        {
            if (delegateRemoveQuest != null)
                delegateRemoveQuest(quest.template.id);
            else
                DestroyImmediate(this.gameObject);
        }
        if (delegateRemoveQuest == null)
        {
            // Requires a UIGrid on the parent when no remove callback is registered.
            questGroup.GetComponent<UIGrid>().Reposition();
        }
        if (delegateRefreshRedBall != null)
            delegateRefreshRedBall(quest);
        // Refreshes the counter from prev_count, which QuestFinish has already synced.
        if (quest.template.play_type == 5)
        {
            m_lbQuestCount.text = quest.prev_count + "/" + quest.cur_quest_count.count;
            m_pbQuestCount.value = (float)quest.prev_count / (float)quest.cur_quest_count.count;
            m_lbQuestTitle.text = Global.formatText(416, quest.cur_quest_count.count);
        }
    }

    /// <summary>
    /// Registers the open callback for all instances and replaces any earlier one; the other
    /// setters below work the same way for their callbacks.
    /// </summary>
    public static void setDel(delOpenQuest fun)
    {
        delegateQuest = fun;
    }

    public static void setRemoveDel(delRemoveMyself fun)
    {
        delegateRemoveQuest = fun;
    }
    public static void SetChapterShow(BaseAsset.VoidDelegateFuncParams fun)
    {
        delegateChapterShow = fun;
    }
    public static void SetUnlockTeaching(del fun)
    {
        delegateUnlockTeaching = fun;
    }
    public static void SetRefreshRedBall(delRefreshRedBall fun)
    {
        delegateRefreshRedBall = fun;
    }

    /// <summary>
    /// Opens this entry's quest through the shared callback, without the new-flag and debug
    /// handling that OnClick does.
    /// </summary>
    public void ShowQuestInfo()
    {
        if (delegateQuest != null)
            delegateQuest(quest, quest_sub);
    }

    /// <summary>
    /// Type 4 entries ignore taps while m_roleQuestCanClick is false. A new quest is marked seen
    /// first, and then the quest is passed to the open callback.
    /// </summary>
    public void OnClick()
    {
        if (quest.template.type == 4 && !m_roleQuestCanClick)
            return;
        // Outside debug mode, the seen state is cleared locally and reported with message 0x114
        // carrying the quest id, with no reply handler.
        if (!MapUI.isdebug && quest.isnew)
        {
            quest.isnew = false;
            if (m_sprNew != null)
                m_sprNew.gameObject.SetActive(false);
            CSQuestNew_0x114 csqn = new CSQuestNew_0x114();
            csqn.idquest = quest.idquest;
            Global.m_client.Send((ushort)0x114, csqn, null);
        }
        // In debug mode for play type 1, the mouse ray is tested against each drop slot's
        // collider, up to the number of sub-quests. The first hit sets the debug progress to that
        // slot index; with no hit it stays 0.
        if (MapUI.isdebug)
        {
            if (quest.template.play_type == 1)
            {
                MapUI.quest_debug_progress = 0;
                Ray ray = UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                for(int i = 0; i < 4; ++i)
                {
                    if (i >= quest.template.m_quest_subs.Count)
                        break;
                    Collider collider = m_sprDrops[i].GetComponentInChildren<Collider>();
                    if(collider != null)
                    {
                        if (collider.Raycast(ray, out hit, 1000f))
                        {
                            MapUI.quest_debug_progress = (byte)i;
                            break;
                        }
                    }
                }
            }
        }
        if (delegateQuest != null)
          delegateQuest(quest, quest_sub);
    }

    #region 怪物ICON相关

    /// <summary>
    /// Shared between Update and the delayed ShowAchievementBonus call; it holds slot indices 0 to
    /// 3.
    /// </summary>
    public List<int> m_dropindexlist = new List<int>();

    /// <summary>
    /// Binds the entry to a quest and fills its widgets. Type 5 quests stop after level, AP and
    /// name. For other quests it shows the main drop or speciality icon and the difficulty, power
    /// and new markers, then lays out the slots for the play type. Several branches call
    /// SetIsLockQuest, which also turns the entry's colliders on or off.
    /// </summary>
    public virtual void Init(BaseUI _ui, Quest q, QuestSub qs, Activity _activity, _card_template _cardtemplate,int _sortId)
    {
       baseui = _ui;
       quest = q;
       quest_sub = qs;
       activity = _activity;
       cardTemplate = _cardtemplate;

       m_sortId = _sortId;

       m_lbLevel.text = q.template.level.ToString();
       // Level text is green when the character meets the quest level and red otherwise.
       if (Global.character_.level >= q.template.level)
           m_lbLevel.color = Color.green;
       else
           m_lbLevel.color = Color.red;

       if (m_lbAP != null)
           m_lbAP.text = q.template.ap.ToString();
       m_lbQuestName.text = q.template.name;

       if (q.template.type == 5)
            return;
       //求学任务区分
        if (q.template.type == 8)
        {
            if (m_mainIcon != null)
                m_mainIcon.spriteName = "icon_huanka2";
            if(m_mainColor != null)
                m_mainColor.spriteName = "ui_bar3";
        }
        //战功求取
        if(q.template.type == 11)
        {
            if (m_mainIcon != null)
                m_mainIcon.spriteName = "icon_huanka6";
        }

        m_lbStar.text = string.Empty;

        if(m_objAutoBattle != null)
            m_objAutoBattle.SetActive(q.template.auto_battle);

        if (q.drop != null)
        {
            // A WAIHAO drop hides the drop item. Instead, it shows a speciality icon when a card
            // template and a speciality are present.
            if (q.drop.type != (byte)Global.TREASURE.WAIHAO)
            {
                q.drop.SetFaceIcon(baseui, m_texFace, m_texIcon, 1);

                // STAR drops use m_lbCount2 for the amount when it exists. Both labels are hidden
                // first, and only the chosen one is shown when the drop template allows a count.
                UILabel lbCount = m_lbCount;
                if (q.drop.type == (byte)Global.TREASURE.STAR)
                {
                    for (int i = 0; i < q.drop.m_star; ++i)
                    {
                        // Adds one star string per star; for example, m_star 3 appends it three
                        // times.
                        m_lbStar.text += "star";
                    }
                    if (m_lbCount2 != null)
                        lbCount = m_lbCount2;
                }


                if (q.prev_finished)
                {
                    m_sprGot.enabled = true;
                    m_sprGot.gameObject.SetActive(true);
                }
                else
                {
                    m_sprGot.enabled = false;
                }
                m_objDropItem.SetActive(true);
                if (m_sprDropSpec != null)
                    m_sprDropSpec.gameObject.SetActive(false);

                if (m_lbCount != null)
                    m_lbCount.gameObject.SetActive(false);
                if (m_lbCount2 != null)
                    m_lbCount2.gameObject.SetActive(false);
                if (lbCount != null && q.drop.template.is_show_count)
                {
                    lbCount.gameObject.SetActive(true);
                    lbCount.text = "x" + q.drop.param1.ToString();
                }
                if (m_sprTag != null)
                {
                    if (q.drop.type == (byte)Global.TREASURE.DROP)
                    {
                        m_sprTag.gameObject.SetActive(true);
                    }
                    else
                    {
                        m_sprTag.gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                m_objDropItem.SetActive(false);
                if (m_sprDropSpec != null)
                {
                    if (cardTemplate != null && q.drop != null && q.drop.speciality != null)
                    {
                        if (q.drop.speciality.type == (byte)Global.SpecialityType.SPEC_RES)
                        {
                            m_sprDropSpec.spriteName = "checkpoint_icon2";
                        }
                        else if (q.drop.speciality.type == (byte)Global.SpecialityType.SPEC_THRONG)
                        {
                            m_sprDropSpec.spriteName = "checkpoint_icon1";
                        }
                        m_sprDropSpec.gameObject.SetActive(true);
                    }
                    else
                    {
                        m_sprDropSpec.gameObject.SetActive(false);
                    }
                }
            }
        }
        if (m_sprDifficult != null)
        {
            if (q.template.difficulty == (byte)2)
            {
                m_sprDifficult.spriteName = "checkpoint_type2";
            }
            else
            {
                m_sprDifficult.spriteName = "checkpoint_type1";
            }
        }
        if (m_sprHard != null)
        {
            // The hard marker and red name appear when the quest's required battle_score exceeds
            // the character's.
            if (q.template.battle_score > Global.character_.battle_score)
            {
                m_sprHard.enabled = true;
                m_lbQuestName.color = Color.red;
            }
            else
            {
                m_sprHard.enabled = false;
                m_lbQuestName.color = Color.white;
            }

        }
        if (m_sprNew != null)
            m_sprNew.gameObject.SetActive(q.isnew && q.real_unlocked && q.template.require_level <= Global.character_.level);

        // Play type 1 uses four slots: slots below prev_progress are done, slots up to the
        // sub-quest count are pending, and the rest are hidden. Example: prev_progress 1 with 3
        // sub-quests marks slot 0 done, leaves slots 1 and 2 pending and hides slot 3.
        if (q.template.play_type == 1)
        {
            for (int i = 0; i < 4; ++i)
            {
                if (i < q.prev_progress)
                {
                    m_sprDrops[i].spriteName = "ui_icon_1";
                    m_sprLights[i].gameObject.SetActive(true);
                }
                else if (i < q.template.m_quest_subs.Count)
                {
                    m_sprDrops[i].spriteName = "ui_icon_2";
                    m_sprLights[i].gameObject.SetActive(false);
                }
                else
                {
                    m_sprDrops[i].gameObject.SetActive(false);
                }
            }

            switch(q.template.type)
            {
                case (byte)Global.EXPLORE_QUEST_TYPE.NEW:
                    m_mainIcon.spriteName = "icon_huanka4";
                    m_mainColor.spriteName = "ui_bar4";
                    SetIsLockQuest(q);
                    break;
                case (byte)Global.EXPLORE_QUEST_TYPE.CLASS:
                    m_mainIcon.spriteName = "icon_huanka5";
                    m_mainColor.spriteName = "ui_bar4";
                    SetIsLockQuest(q);
                    break;
                case (byte)Global.EXPLORE_QUEST_TYPE.ROLE:
                    m_mainIcon.spriteName = "icon_huanka1";
                    m_mainColor.spriteName = "ui_bar1";
                    // Role quests lock on real_unlocked rather than on character level. The lock
                    // text uses cardTemplate's name, so cardTemplate must be set while the quest
                    // is still locked.
                    if (!q.real_unlocked)
                    {
                        m_objLock.SetActive(true);
                        m_lbLock.text = Global.formatText(128, cardTemplate.name, q.template.card_level);
                    }
                    else
                    {
                        m_objLock.SetActive(false);
                    }
                    break;
                case (byte)Global.EXPLORE_QUEST_TYPE.MULTI:
                    SetIsLockQuest(q);
                    break;

            }
        }
        else if (q.template.play_type == 3)
        {
            // Play type 3 shows three star slots, enabled up to prev_star, and hides the fourth
            // got marker. For example, prev_star 2 enables slots 0 and 1.
            for (int i = 0; i < 3; ++i)
            {
                m_sprDrops[i].spriteName = "ui_icon_6";

                if (i + 1 <= q.prev_star)
                    m_sprDrops[i].enabled = true;
                else
                    m_sprDrops[i].enabled = false;
            }

            for (int i = 0; i < 3; i++)
            {
                m_sprDropGots[i].spriteName = "ui_icon_5";
            }
            m_sprDropGots[3].gameObject.SetActive(false);
            for (int i = 0; i < m_sprLights.Length; i++)
			{
                if (m_sprLights[i] != null)
					m_sprLights[i].spriteName = "ui_icon_6";
			}
        }
        else if (q.template.play_type == (byte)Global.EXPLORE_QUEST_PLAY_TYPE.BONUS)
        {
            if (qs != null)
            {
                // Reads qs.drops[i] for each slot up to DROP_COUNT and skips null entries. Since
                // it indexes four-element arrays, DROP_COUNT must not exceed 4. Each slot's got
                // marker follows bit i of prev_drop_got.
                for (int i = 0; i < (int)(byte)Global.EXPLORE_QUEST_NUM.DROP_COUNT; ++i)
                {
                    Treasure drop = qs.drops[i];
                    if (drop == null)
                        continue;
                    if (m_sprDrops[i] != null)
                    {
                        m_sprDrops[i].enabled = (drop.type == (byte)Global.TREASURE.STAR ? true : false);
                    }

                    drop.SetFaceIcon(baseui, m_texDropFaces[i], m_texDropIcons[i], 0);
                    if ((q.prev_drop_got & (1 << i)) != 0)
                    {
                        m_sprDropGots[i].enabled = true;
                        m_sprDropGots[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        m_sprDropGots[i].enabled = false;
                    }

                    UILabel lbCount = m_lbDropCounts[i];
                    if (drop.type == (byte)Global.TREASURE.STAR && m_lbDropStars[i] != null)
                    {
                        for (int j = 0; j < drop.m_star; ++j)
                        {
                            m_lbDropStars[i].text += "star";
                        }
                        if (m_lbDropCounts2[i] != null)
                            lbCount = m_lbDropCounts2[i];
                    }

                    if (m_lbDropCounts[i] != null)
                        m_lbDropCounts[i].gameObject.SetActive(false);
                    if (m_lbDropCounts2[i] != null)
                        m_lbDropCounts2[i].gameObject.SetActive(false);
                    if (lbCount != null && drop.template.is_show_count)
                    {
                        lbCount.gameObject.SetActive(true);
                        lbCount.text = "x" + drop.param1.ToString();
                    }
                }

                SetIsLockQuest(q);
            }
        }
        else if (q.template.play_type == (byte)Global.EXPLORE_QUEST_PLAY_TYPE.UNIQUE)
        {
            // The unique play type uses only slot 0, with the same done, pending and hidden rule
            // as play type 1.
            for (int i = 0; i < 1; ++i)
            {
                if (i < q.prev_progress)
                {
                    m_sprDrops[i].spriteName = "ui_book1";
                    m_sprLights[i].gameObject.SetActive(true);
                }
                else if (i < q.template.m_quest_subs.Count)
                {
                    m_sprDrops[i].spriteName = "ui_book2";
                    m_sprLights[i].gameObject.SetActive(false);
                }
                else
                {
                    m_sprDrops[i].gameObject.SetActive(false);
                }
            }

            SetIsLockQuest(q);
        }
        else if (quest.template.play_type == (byte)Global.EXPLORE_QUEST_PLAY_TYPE.MULTI)
        {
            // Multi shows prev_count over the current target, and is skipped while there is no
            // current count.
            if (quest.cur_quest_count != null)
            {
                m_lbQuestCount.text = quest.prev_count + "/" + quest.cur_quest_count.count;
                m_pbQuestCount.value = (float)quest.prev_count / (float)quest.cur_quest_count.count;
                m_lbQuestTitle.text = Global.formatText(416, quest.cur_quest_count.count);
            }
        }
        else if (quest.template.play_type == 6)
        {
            // Lights the first num slots, where num is the number of set bits in prev_drop_got;
            // for example, 0b1010 lights slots 0 and 1. Got markers appear only for slots whose
            // drop target id is non-zero, so qs must be non-null here.
            int num = 0;
            for (int i = 0; i < 4; i++)
            {
                m_sprDrops[i].spriteName = "ui_icon5";
                if ((q.prev_drop_got & (1 << i)) != 0)
                {
                    num++;
                }
                m_sprDrops[i].enabled = false;
            }
            for (int i = 0; i < num; i++)
            {
                m_sprDrops[i].enabled = true;
            }
            for (int i = 0; i < 4; i++)
            {
                m_sprDropGots[i].spriteName = "ui_icon6";
            }
            for (int i = 0; i < m_sprLights.Length; i++)
            {
                if (m_sprLights[i] != null)
                    m_sprLights[i].spriteName = "ui_icon5";
            }
            m_sprDropGots[0].gameObject.SetActive(qs.template.drop1 != 0);
            m_sprDropGots[1].gameObject.SetActive(qs.template.drop2 != 0);
            m_sprDropGots[2].gameObject.SetActive(qs.template.drop3 != 0);
            m_sprDropGots[3].gameObject.SetActive(qs.template.drop4 != 0);
        }

    }

    #endregion

    #region 检查是否超级英雄

    /// <summary>
    /// Returns true as soon as any card's level reaches the quest's card_level; an empty list
    /// returns false.
    /// </summary>
    public bool iseExceedQuestCardLevel(Database.Quest q, List<Card> cardlist)
    {
        for (int i = 0; i < cardlist.Count; i++)
        {
            if (cardlist[i].level >= q.template.card_level)
            {
               return true;
            }
        }
        return false;
    }
    #endregion

    #region  设置关卡是否解锁显示
    //判断是否过段时间解锁关卡
    public void SetIsLockQuest(Database.Quest q)
    {
        // Includes inactive children, so colliders on hidden parts are switched too. When
        // require_level exceeds the character level, the lock overlay shows and every collider is
        // disabled, which blocks taps. Otherwise the overlay hides and all colliders are enabled
        // again.
        Collider[] colliders = gameObject.GetComponentsInChildren<Collider>(true);
        if (q.template.require_level > Global.character_.level)
        { 
            //按钮点击设置为false;
            if(m_objLock != null)
                m_objLock.SetActive(true);
            if (m_lbLock != null)
            {
                // A requirement above 10000 shows a fixed text instead of the level message.
                if(q.template.require_level > 10000)
                {
                    m_lbLock.text = Global.getText(546);
                }
                else
                {
                    m_lbLock.text = Global.formatText(128, Global.character_.name, q.template.require_level);
                }
            }
            for(int i = 0; i < colliders.Length; i++)
            {
                colliders[i].enabled = false;
            }
        }
        else
        { 
           //按钮点击设置为true;
            if (m_objLock != null)
                m_objLock.SetActive(false);
            for(int i = 0; i < colliders.Length; i++)
            {
                colliders[i].enabled = true;
            }
        }
    }

    #endregion

    #region ActivityUI 支线

    public ActivityUI m_activityUI;
    /// <summary>
    /// Stores the activity screen whose progress bar updateAchievementQuestPTBar refreshes after
    /// play type 6 rewards. Without it, the refresh does nothing.
    /// </summary>
    public void InitUI(ActivityUI _ui)
    {
        m_activityUI = _ui;
    }
    //刷新修为条的ProgressBar
    public void updateAchievementQuestPTBar()
    {
        if (m_activityUI != null)
            m_activityUI.updateAchievementQuestPTBar();
    }
    #endregion
}
