/*
 * Drives the quest-selection screen: a row of category books built from campaign_category
 * templates and, for the chosen book, a scrolling list of story, activity, role, boss, boss-rush
 * or resident entries. Reloading works out whether the event boss and a boss rush are open, picks
 * the book to select in m_willCenterID and queues shared assets, and Show then builds the books.
 * addActivitiesQuest queues one category's icons and starts a sub load, and AssetAllLoaded
 * rebuilds that category's entry list once assets are in. Entries are stacked and slid in by
 * setQuestTweenPos, which carries prevState and prevPosY from call to call, so entries must be
 * placed in display order after a reset.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;
using Quest = Database.Quest;
using System;
using game.data;
using Object = UnityEngine.Object;
using game.net.data.CtoS;
using game.net.data.StoC;

public class CheckPointImproveUI : BaseUI
{
    /// <summary>
    /// Category kinds; kMap is 1 and each later member is one higher, so kActivity is 2 and
    /// kRoleQuest 3, the first three types setQuestTweenPos checks by enum.
    /// </summary>
    public enum BookType
    {
        kMap = 1,
        kActivity,
        kRoleQuest,
        kChapter,
        kOutside,
        kOutsideEntrance,
        kResident,
    }


    /// <summary>
    /// Created once in Show and then reused; it also holds the book dictionary keyed by category
    /// id.
    /// </summary>
    public CheckPointImprove_Ctrl m_checkPointCtrl;    //选关主ctrl
    /// <summary>
    /// Every list entry with a chapter_Ctrl that AssetAllLoaded built; destroyed and cleared at the
    /// start of each rebuild and refreshed by refreshActivitiesQuest.
    /// </summary>
    public List<chapter_Ctrl> m_chapterCtrls = new List<chapter_Ctrl>(); //生成的章节Ctrl
    /// <summary>
    /// Boss and boss-rush entries carry other controls, so they are tracked here apart from
    /// m_chapterCtrls and destroyed on each rebuild.
    /// </summary>
    private List<GameObject> m_bossGameObjects = new List<GameObject>();

    /// <summary>
    /// Category id of the book to select and build. It persists between loads, so the parameterless
    /// MyLoading reuses the last choice; zero means none chosen and is replaced in Reloading.
    /// </summary>
    public byte m_willCenterID = 0;    //默认需要点中章节


    /// <summary>
    /// Set in Reloading when the event boss is open with character data; gates the type-6 book and
    /// whether book 4 is shown.
    /// </summary>
    private bool bBoss = false;

    /// <summary>
    /// Set in Reloading when a boss rush is running; gates the type-8 book.
    /// </summary>
    private bool bBossRush = false;


    /// <summary>
    /// Texture for the outside-entrance entry, queued in Reloading and loaded when the type-1 list
    /// is built.
    /// </summary>
    string outsideIcon = "icon/story/outside1";


    public CheckPointImproveUI()
    {
    }

    /// <summary>
    /// Reloads with whatever m_willCenterID already holds.
    /// </summary>
    public void MyLoading()
    {
        Reloading();
    }


    /// <summary>
    /// The enum is cast to its byte value, so kActivity selects category 2.
    /// </summary>
    public void MyLoading(BookType willCenterID)
    {
        m_willCenterID = (byte)willCenterID;

        Reloading();
    }

    public void MyLoading(byte willCenterID)
    {
        m_willCenterID = willCenterID;
        Reloading();
    }

    /// <summary>
    /// Prepares the screen before loading: queues shared assets, settles which timed events are
    /// open and picks the default book. A caller-supplied id always stays; otherwise an open boss
    /// rush picks 8, then an open event boss picks 4 if the activity_quest system is available, and
    /// kMap (1) is the final fallback.
    /// </summary>
    public override void Reloading()
    {
        Global.SendReconnectInfos("activity");
        //初始化激活卡牌等级
        Global.character_.makeCardMaxLevels();
        AddAsset("ui/queststar");
        AddAsset("ui/category_campaign");
        AddAsset("ui/questui");
        AddAsset("ui/mapui");
        AddAsset("ui/mapimprovequest");
        AddAssetWithRemove(outsideIcon, false);

        // A boss rush that is already held and still open is kept; otherwise the templates are
        // scanned again.
        if (Global.boss_rush == null || Global.boss_rush.isOpen == false)
        {
            Global.boss_rush = null;
            var boss_rush = Global.getTemplates("boss_rush");
            foreach (var one in boss_rush.Values)
            {
                _boss_rush another = one as _boss_rush;
                // The window runs from start_time to bonus_end_time inclusive, both shifted by the
                // server time-zone offset before being compared with now; the first template found
                // inside it ends the scan.
                if (another.start_time + TimeUtil.server_time_zone <= TimeUtil.Now && TimeUtil.Now <= another.bonus_end_time + TimeUtil.server_time_zone)
                {
                    Global.boss_rush = new BossRush(another);
                    Global.boss_rush.Init();
                    break;
                }
            }
        }
        if (Global.boss_rush != null)
        {
            bBossRush = true;
            // Only when no book was requested, so an explicit MyLoading argument wins.
            if (m_willCenterID == 0)
                m_willCenterID = 8;

            AddAsset("ui/bossrush");

            if (Global.character_.boss_rush == null || Global.character_.boss_rush.idboss_rush != Global.boss_rush.id || Global.character_.boss_rush.match != Global.boss_rush.match)
            {
                game.net.data.StoC.CharacterBossRush remote = new game.net.data.StoC.CharacterBossRush();
                remote.boss = new game.net.data.StoC.db_character_boss_rush();
                remote.boss.idboss_rush = Global.boss_rush.id;
                remote.boss.match = Global.boss_rush.match;

                Global.boss_rush.char_data = Global.character_.boss_rush = new Database.CharacterBossRush(
                    remote
                    );
            }
        }
        else
            bBossRush = false;

        // The event boss counts as open only with character data, which the score label in
        // AssetAllLoaded reads.
        if (Global.event_boss != null && Global.event_boss.char_data != null && Global.event_boss.isOpen)
        {
            // Only an unset choice is replaced, so the boss-rush default of 8 set above wins over
            // this one.
            if (Global.character_.checkSystem("activity_quest") && m_willCenterID == 0)
                m_willCenterID = 4;
            bBoss = true;
            AddAsset("ui/boss");
        }
        else
            bBoss = false;

        if (m_willCenterID == 0)
            m_willCenterID = (byte)BookType.kMap;

        VisibleLoadScreenAndLoading();
    }

    /// <summary>
    /// Builds the controller from the questui bundle on the first show only, then re-inits it and
    /// rebuilds every book on each show.
    /// </summary>
    protected override void Show()
    {
        Visible2();
        basebundle = BaseAsset.was.GetAsset("ui/questui");
        if (basectrl == null)
        {
            GameObject go = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "checkpointimprove") as GameObject);
            basectrl = m_checkPointCtrl = go.GetComponent<CheckPointImprove_Ctrl>();
            
            AssetBundle assbundle = BaseAsset.was.GetAsset("ui/mapui");
        }
        m_checkPointCtrl.Init(this);
        // The books must exist before updateSeletCheckPoint walks the book dictionary.
        addSelectBook();
        updateSeletCheckPoint();

    }


    public void updateSeletCheckPoint()//改变书页时自动计算进度
    {
        //刷新书页显示数据  完成度等，
        foreach (SelectCheckPoint_Ctrl c in m_checkPointCtrl.m_dictSelectBook.Values)
        {
            c.UpdateMySelf();
        }
    }


    /// <summary>
    /// Only forgets the tracked entries before the base teardown; this method itself destroys none
    /// of them.
    /// </summary>
    public override void Destroy()
    {
        m_chapterCtrls.Clear();
        m_bossGameObjects.Clear();
        base.Destroy();
    }

    /// <summary>
    /// Re-shows the screen: book 4 is shown only while the event boss is open, the controller is
    /// re-inited, chapter entries refresh, and the top bar's back action points at Return.
    /// </summary>
    public override void Visible()
    {
        base.Visible();

        UIManager.getTopCtrl().VisibleSub();

        if (m_checkPointCtrl != null)
        {
            // Key 4 is the book Reloading selects for the event boss; the check avoids a
            // KeyNotFoundException when no category has that id.
            if (m_checkPointCtrl.m_dictSelectBook.ContainsKey((byte)4))
            {
                if (bBoss)
                    m_checkPointCtrl.m_dictSelectBook[(byte)4].gameObject.SetActive(true);
                else
                    m_checkPointCtrl.m_dictSelectBook[(byte)4].gameObject.SetActive(false);
            }

            m_checkPointCtrl.Init(this);
        }

        refreshActivitiesQuest();


        UIManager.VisibleBackground();
        // Cleared in Hide, so the back action reaches Return only while this screen is visible.
        MainTop_Ctrl.return_func = this.Return;
    }
    public override void Hide()
    {
        base.Hide();
        UIManager.getTopCtrl().Hide();
        MainTop_Ctrl.return_func = null;
        UIManager.getTopCtrl().Hide();


        // Dropping the current chapter and hiding the outside panel lets the next show start
        // without them.
        m_checkPointCtrl.m_currentCC = null;
        m_checkPointCtrl.m_objOutSide.SetActive(false);
    }

    /// <summary>
    /// Goes back to the main screen and clears m_isNeedOutside, so a pending ShowOutsideObj then
    /// leaves the outside panel alone.
    /// </summary>
    public override void Return()
    {
        UIManager.getUI<MainUI>().MyLoading();
        m_checkPointCtrl.m_isNeedOutside = false;
    }

    /// <summary>
    /// Rebuilds the book row: old books are destroyed, categories are filtered and sorted by
    /// sort_id, one book is made per category, and the selection falls back to 1 if no book has it.
    /// Type 5 is always left out, type 6 needs the event boss and type 8 the boss rush; with only a
    /// boss rush open, a type-6 category is dropped and a type-8 one kept.
    /// </summary>
    public void addSelectBook()
    {
        foreach (SelectCheckPoint_Ctrl selCtrl in m_checkPointCtrl.m_dictSelectBook.Values)
        {
            // DestroyImmediate removes the old books at once, before new ones join the same grid
            // and it repositions; Destroy would leave them until the end of the frame.
            DestroyImmediate(selCtrl.gameObject);
        }
        m_checkPointCtrl.m_dictSelectBook.Clear();
        List<Database._campaign_category> campaign_categorys = new List<Database._campaign_category>();

        var _campaign_categorys = Global.getTemplates("campaign_category");
        int addId = 0;
        foreach (var c in _campaign_categorys.Values)
        {
            _campaign_category d = c as _campaign_category;
            if (d.type == 5)//跳过本章节记录
            {
                continue;
            }
            if (d.type == 6)
            {
                if (bBoss)
                    campaign_categorys.Add(d);
                continue;
            }
            if (d.type == 8)
            {
                if (bBossRush)
                    campaign_categorys.Add(d);
                continue;
            }

            campaign_categorys.Add(d);
        }

        // List.Sort is not stable, so categories sharing a sort_id may come out in any order.
        campaign_categorys.Sort(SortCampaignCategory);
        for (int i = 0; i < campaign_categorys.Count; i++)
        {
            CreateBookObj(campaign_categorys[i], ref addId);
        }

        m_checkPointCtrl.m_gridBook.Reposition();
        // Falls back to book 1 when the requested category was filtered out, e.g. 8 requested
        // while no type-8 book was made.
        if (!m_checkPointCtrl.m_dictSelectBook.ContainsKey(m_willCenterID))
            m_willCenterID = 1;
        m_checkPointCtrl.setViewInitState(m_willCenterID);

    }

    int SortCampaignCategory(_campaign_category a, _campaign_category b)
    {
        return a.sort_id.CompareTo(b.sort_id);
    }
    /// <summary>
    /// Instantiates one book under the grid, inits it with the running index, names it by the
    /// incremented index and registers it by category id; the first book gets index 0 and the name
    /// ending in 1. Dictionary.Add throws on a repeated category id, so ids must be unique.
    /// </summary>
    public void CreateBookObj(_campaign_category d, ref int addId)//创建选关书本
    {
        GameObject obj = NGUIAddChild(m_checkPointCtrl.m_gridBook.gameObject, BaseAsset.LoadAsset(basebundle, "selectCheckpoint") as GameObject);

        SelectCheckPoint_Ctrl c = obj.GetComponent<SelectCheckPoint_Ctrl>();
        c.Init(d, addId);
        addId++;
        obj.name = "selectCheckpoint" + addId;
        m_checkPointCtrl.m_dictSelectBook.Add(d.id, c);
    }


    /// <summary>
    /// Selects a category and queues its icons as sub assets before StartLoadingSub, so
    /// AssetAllLoaded finds them when building entries. An unknown id returns without changing the
    /// selection or loading anything; type 4 queues nothing but still starts the load.
    /// </summary>
    public void addActivitiesQuest(byte idcategory)
    {
        //加载icon
        _campaign_category cate = Global.getTemplate("campaign_category", idcategory) as _campaign_category;
        if (cate == null)
            return;
        m_willCenterID = idcategory;

        if (cate.type == 1)
        {
            if (Global.character_.cur_campaign != null)
            {
                AddAssetSub(Global.character_.cur_campaign.icon);
            }
            foreach (var idcampaigncategory in Global.character_.campaign_categorys)
            {
                if (idcampaigncategory.Value.template.type == 5)
                    AddAssetSub(idcampaigncategory.Value.icon);
            }
            AddAssetSub("icon/story/story0");
        }

        else if (cate.type == 4)
        {
            //闯关不需要
        }

        else if (cate.type == 2)
        {
            foreach (var a in Global.activitys)
            {
                // Same four filters as the activity build in AssetAllLoaded, so only icons of
                // entries that will be shown are queued.
                if (a.Value.template.idactivity_large != 0)
                    continue;

                if (a.Value.start_time > TimeUtil.Now || a.Value.end_time < TimeUtil.Now)
                    continue;
                if (!a.Value.have_quest)
                    continue;
                if (a.Value.template.type == (byte)ActivityType.ETypeOutside)
                    continue;
                AddAssetSub(a.Value.m_icon);
            }
        }
        else if (cate.type == 3)
        {
            // Owned cards are deduplicated by template id, so each card template yields at most
            // one role-quest entry however many copies are owned.
            Dictionary<uint, _card_template> card_templates = new Dictionary<uint, _card_template>();
            foreach (var id_card in Global.character_.cards)//获取游戏中拥有的卡牌数据
            {

                if (card_templates.ContainsKey(id_card.Value.idcard_template))
                    continue;
                card_templates[id_card.Value.idcard_template] = id_card.Value.template;
            }
            foreach (var c_t in card_templates.Values)
            {
                Quest role_q = Card.getRoleQuest(c_t);
                int count = Card.getFinishQuestCount(c_t);
                if (role_q == null)//进度
                    continue;
                AddAssetSub(role_q.m_icon);
                AddAssetSub(role_q.m_roleTexIcon);
            }
        }
        else if (cate.type == 6)//boss
        {
            AddAssetSub("icon/event/boss" + Global.event_boss.icon + "_icon");
            // The package icon is needed only when the boss has items, the same condition that
            // builds the package entry.
            if (Global.event_boss.items.Count > 0)
                AddAssetSub("icon/event/boss" + Global.event_boss.icon + "_package");
            AddAssetSub("icon/event/boss_bonus");
        }
        else if (cate.type == 8)//boss_rush
        {
            AddAssetSub("icon/event/bossrush" + Global.boss_rush.id + "_icon");
            AddAssetSub("icon/event/bossrush_bonus");
        }
        else if (cate.type == 7)//驻留活动
        {
            AddAssetSub("icon/event/resident1");
            AddAssetSub("icon/event/resident2");

        }

        StartLoadingSub();
    }

    /// <summary>
    /// Asks each built entry to refresh itself; does nothing before the first build.
    /// </summary>
    public void refreshActivitiesQuest()
    {
        for (int i = 0; i < m_chapterCtrls.Count; i++)
        {
            m_chapterCtrls[i].RefreshChapter();
        }
    }

    /// <summary>
    /// Layout state carried between setQuestTweenPos calls: the previous entry's type and y.
    /// AssetAllLoaded resets both to 0 before each build.
    /// </summary>
    byte prevState = 0;
    float prevPosY = 0;
    /// <summary>
    /// Places one entry under the earlier ones, starts its slide and returns its depth as a
    /// positive number. Most types set y to -(index × row height), but types 5 and 100, and type 1
    /// after type 5, step down from prevPosY. For a story list with a current campaign and two
    /// chapters: the campaign keeps its spawn position, chapter one gets -(1×210) = -210, chapter
    /// two -375, the outside entrance -540, returning 540.
    /// </summary>
    public int setQuestTweenPos(GameObject obj, float delayCount, int questCount, float twnPosdelayTime, byte bookType)
    {
        if (bookType == (byte)BookType.kMap)
        {
            // Only prevState 1 or 5 moves a type-1 entry; after a reset (prevState 0) it keeps the
            // position it was created with.
            if (prevState == (byte)BookType.kMap)
            {
                obj.transform.localPosition = new Vector3(0, -(questCount * 170), 0);
                prevPosY = -(questCount * 170);
            }
            else if (prevState == 5)
            {
                obj.transform.localPosition = new Vector3(0, prevPosY - 210, 0);
                prevPosY -= 210;
            }
        }
        else if (bookType == (byte)BookType.kActivity)
        {
            obj.transform.localPosition = new Vector3(0, -(questCount * 155), 0);
            prevPosY = -(questCount * 155);
        }
        else if (bookType == (byte)BookType.kRoleQuest)
        {
            obj.transform.localPosition = new Vector3(0, -(questCount * 140), 0);
            prevPosY = -(questCount * 140);
        }
        else if (bookType == 5)
        {
            // Type 5 moves only after types 1, 5 or 100; as the first entry it keeps its created
            // position and prevPosY stays 0, so a second type-5 entry lands at -165.
            if (prevState == (byte)BookType.kMap)
            {
                obj.transform.localPosition = new Vector3(0, -(questCount * 210), 0);
                prevPosY = -(questCount * 210);
            }
            else if (prevState == 5)
            {
                obj.transform.localPosition = new Vector3(0, prevPosY - 165, 0);
                prevPosY -= 165;
            }
            else if (prevState == 100)
            {
                obj.transform.localPosition = new Vector3(0, prevPosY - 165, 0);
                prevPosY -= 165;
            }
        }
        else if (bookType == 6)
        {
            obj.transform.localPosition = new Vector3(0, -(questCount * 170), 0);
            prevPosY = -(questCount * 170);
        }
        else if (bookType == 8)
        {
            obj.transform.localPosition = new Vector3(0, -(questCount * 170), 0);
            prevPosY = -(questCount * 170);
        }
        else if (bookType == 7)
        {
            obj.transform.localPosition = new Vector3(0, -(questCount * 150), 0);
            prevPosY = -(questCount * 150);
        }
        else if (bookType == 100)
        {
            obj.transform.localPosition = new Vector3(0, prevPosY - 165, 0);
            prevPosY -= 165;
        }

        // Recorded after placing, so the next call knows which rule to use.
        prevState = bookType;
        TweenPosition twnPos = obj.GetComponent<TweenPosition>();
        // Callers add 0.1 to delayCount per entry, so entries start sliding 0.1 s apart after the
        // base delay: 0.5, 0.6, 0.7.
        twnPos.delay = twnPosdelayTime + delayCount;
        twnPos.from = obj.transform.localPosition;
        twnPos.to = new Vector3(-712, obj.transform.localPosition.y, 0);
        // The broadcast reaches every tween on the entry and its children, restarting each from
        // the beginning; DontRequireReceiver suppresses the error for objects without the method.
        obj.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        obj.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
        // Callers keep the last value as the height of the scroll content.
        return -(int)obj.transform.localPosition.y;
    }

    /// <summary>
    /// Run by Invoke once the story list has started sliding in; while m_isNeedOutside is set it
    /// shows the outside panel if an unlocked outside-type activity exists and hides it otherwise.
    /// </summary>
    public void ShowOutsideObj()
    {
        if (m_checkPointCtrl != null && m_checkPointCtrl.m_isNeedOutside)
        {
            m_checkPointCtrl.m_objOutSide.SetActive(isHaveOutsideActivity());
        }
    }

    /// <summary>
    /// True on the first activity whose template is the outside type and unlocked; false when there
    /// are no activities.
    /// </summary>
    public bool isHaveOutsideActivity()
    {
        foreach (var a in Global.activitys.Values)
        {
            if (a.template.type == (byte)ActivityType.ETypeOutside && a.template.unlocked)
            {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// Rebuilds the entry list for category m_willCenterID: old entries are destroyed, each entry
    /// for the category type is created, placed and tweened in turn, and the drag area is sized to
    /// the last entry's depth. An unknown category returns after the old entries are cleared. The
    /// final loop also runs when m_willCenterID is 0, on the entries already held.
    /// </summary>
    protected override void AssetAllLoaded()//资源加载完后再创建界面
    {
        if (m_willCenterID != 0)
        {
            // Base delay before the first slide; delayCount and qCount grow by 0.1 and 1 per
            // entry.
            float delayTime = 0.5f;
            float delayCount = 0.0f;
            int qCount = 0;

            // Overwritten by each setQuestTweenPos call; stays 0 if the category builds no
            // entries, giving a zero-height drag area.
            int wdFullDrag_h = 0;

            // Resetting layout state makes the first entry of this build use the prevState-0
            // rules.
            prevState = 0;
            prevPosY = 0;

            for (int i = 0; i < m_chapterCtrls.Count; i++)
            {
                // Destroyed Unity objects compare equal to null, so entries already gone are
                // skipped.
                if (m_chapterCtrls[i] != null)
                {
                    DestroyImmediate(m_chapterCtrls[i].gameObject);
                }
            }
            m_chapterCtrls.Clear();

            for (int i = 0; i < m_bossGameObjects.Count; i++)
            {
                if (m_bossGameObjects[i] != null)
                {
                    DestroyImmediate(m_bossGameObjects[i]);
                }
            }
            m_bossGameObjects.Clear();

            _campaign_category cate = Global.getTemplate("campaign_category", m_willCenterID) as _campaign_category;
            if (cate == null)
                return;
            // Story book: the current campaign if any, then one entry per type-5 category with
            // unfinished quests, then the outside entrance, in this order so setQuestTweenPos can
            // chain their positions.
            if (cate.type == 1)
            {
                if (Global.character_.cur_campaign != null)
                {

                    // Loaded from the mapimprovequest bundle, while the other entries come from
                    // the questui bundle.
                    GameObject goItem = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, LoadMainAsset("ui/mapimprovequest") as GameObject);
                    chapter_Ctrl cc = goItem.GetComponent<chapter_Ctrl>();
                    cc.Init(this, Global.character_.cur_campaign, BookType.kMap, false);
                    m_chapterCtrls.Add(cc);
                    wdFullDrag_h = setQuestTweenPos(goItem, delayCount, qCount, delayTime, cate.type);

                    delayCount += 0.1f;
                    qCount++;
                }
                foreach (var idcampaigncategory in Global.character_.campaign_categorys)
                {
                    if (idcampaigncategory.Value.template.type == 5 && Global.character_.getUnfinishQuestCountInCategory(idcampaigncategory.Value.id) > 0)
                    {
                        GameObject goItem = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, BaseAsset.LoadAsset(basebundle, "storyQuest") as GameObject);
                        chapter_Ctrl cc = goItem.GetComponent<chapter_Ctrl>();
                        cc.Init(this, idcampaigncategory.Value, BookType.kChapter);//章节分类
                        m_chapterCtrls.Add(cc);
                        wdFullDrag_h = setQuestTweenPos(goItem, delayCount, qCount, delayTime, idcampaigncategory.Value.template.type);

                        delayCount += 0.1f;
                        qCount++;
                    }
                }

                GameObject goItem1 = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, BaseAsset.LoadAsset(basebundle, "storyQuest") as GameObject);
                chapter_Ctrl cc1 = goItem1.GetComponent<chapter_Ctrl>();
                cc1.InitOutsideEntrance(this, BookType.kOutsideEntrance, LoadTexture(outsideIcon));
                m_chapterCtrls.Add(cc1);
                cc1.m_lbChapterNumber.gameObject.SetActive(false);
                // 100 marks the outside entrance, which setQuestTweenPos places 165 below the
                // previous entry.
                wdFullDrag_h = setQuestTweenPos(goItem1, delayCount, qCount, delayTime, 100);
                delayCount += 0.1f;
                qCount++;

                // Waits until the last staggered slide has begun plus 0.2 s; three entries give
                // 0.5 + 0.3 + 0.2 = 1.0 s.
                float del = delayTime + delayCount + 0.2f;

                Invoke("ShowOutsideObj", del);
            }
            else if (cate.type == 2)
            {
                // Activity book: standalone activities (idactivity_large 0) running now, with
                // quests and not of the outside type, sorted by template sort_id.
                List<Activity> actives = new List<Activity>();
                foreach (var a in Global.activitys)
                {
                    if (a.Value.template.idactivity_large != 0)
                        continue;
                    if (a.Value.start_time > TimeUtil.Now || a.Value.end_time < TimeUtil.Now)
                        continue;
                    if (!a.Value.have_quest)
                        continue;
                    if (a.Value.template.type == (byte)ActivityType.ETypeOutside)
                        continue;
                    // The character's remaining and bought counts are written into the shared
                    // Activity before its entry is built; activities without a character record
                    // keep their current counts.
                    if (Global.character_.activitys.ContainsKey(a.Value.id))//用自身进度信息
                    {
                        a.Value.remain_count = Global.character_.activitys[a.Value.id].count;
                        a.Value.buy_count = Global.character_.activitys[a.Value.id].buy_count;
                    }
                    actives.Add(a.Value);
                }

                actives.Sort(delegate(Activity d1, Activity d2)
                {
                    return d1.template.sort_id.CompareTo(d2.template.sort_id);
                });
                for (int i = 0; i < actives.Count; i++)
                {
                    Activity d = actives[i];
                    GameObject goItem = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, BaseAsset.LoadAsset(basebundle, "ActivitiesImproveQuest") as GameObject);
                    chapter_Ctrl cc = goItem.GetComponent<chapter_Ctrl>();
                    cc.Init(this, d, BookType.kActivity);
                    m_chapterCtrls.Add(cc);
                    wdFullDrag_h = setQuestTweenPos(goItem, delayCount, qCount, delayTime, cate.type);

                    delayCount += 0.1f;
                    qCount++;
                }
            }
            else if (cate.type == 3)
            {
                Dictionary<uint, _card_template> card_templates = new Dictionary<uint, _card_template>();
                foreach (var id_card in Global.character_.cards)//获取游戏中拥有的卡牌数据
                {

                    if (card_templates.ContainsKey(id_card.Value.idcard_template))
                        continue;
                    card_templates[id_card.Value.idcard_template] = id_card.Value.template;
                }
                // Role book: one entry per owned template with a role quest, showing the finished
                // count against the template's quest count.
                foreach (var c_t in card_templates.Values)
                {
                    Quest role_q = Card.getRoleQuest(c_t);
                    int count = Card.getFinishQuestCount(c_t);
                    if (role_q == null)//进度
                        continue;


                    GameObject goItem = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, BaseAsset.LoadAsset(basebundle, "roleQuest") as GameObject);
                    chapter_Ctrl cc = goItem.GetComponent<chapter_Ctrl>();
                    cc.Init(this, c_t, role_q, count, c_t.m_quests.Count, BookType.kRoleQuest);
                    m_chapterCtrls.Add(cc);

                    wdFullDrag_h = setQuestTweenPos(goItem, delayCount, qCount, delayTime, cate.type);

                    delayCount += 0.1f;
                    qCount++;
                }
            }
            else if (cate.type == 6)//boss
            {
                AssetBundle assboss = BaseAsset.was.GetAsset("ui/boss");
                GameObject goBossItem = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, BaseAsset.LoadAsset(assboss, "bossItem") as GameObject);
                BossItem_ctrl bic = goBossItem.GetComponent<BossItem_ctrl>();
                bic.texIcon.mainTexture = LoadTexture("icon/event/boss" + Global.event_boss.icon + "_icon");
                bic.Lock(Global.event_boss.isUnlocked);
                EventDelegate.Add(goBossItem.GetComponent<UIButton>().onClick, UIManager.getUI<BossUI>().MyLoading);
                m_bossGameObjects.Add(goBossItem);
                
                wdFullDrag_h = setQuestTweenPos(goBossItem, delayCount, qCount, delayTime, cate.type);
                delayCount += 0.1f;
                qCount++;

                if (Global.event_boss.items.Count > 0)
                {
                    goBossItem = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, BaseAsset.LoadAsset(assboss, "packageItem") as GameObject);
                    bic = goBossItem.GetComponent<BossItem_ctrl>();
                    bic.texIcon.mainTexture = LoadTexture("icon/event/boss" + Global.event_boss.icon + "_package");
                    if (bic.lbCoin != null)
                        bic.lbCoin.text = Global.character_.activity_coin.ToString();
                    m_bossGameObjects.Add(goBossItem);
                    
                    wdFullDrag_h = setQuestTweenPos(goBossItem, delayCount, qCount, delayTime, cate.type);
                    delayCount += 0.1f;
                    qCount++;
                }
                if (Global.event_boss.bonuses.Count > 0)
                {
                    goBossItem = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, BaseAsset.LoadAsset(assboss, "bonusItem") as GameObject);
                    bic = goBossItem.GetComponent<BossItem_ctrl>();
                    bic.texIcon.mainTexture = LoadTexture("icon/event/boss_bonus");
                    if (bic.lbScore != null)
                        bic.lbScore.text = Global.formatText(1399, Global.event_boss.char_data.score);
                    m_bossGameObjects.Add(goBossItem);
                    
                    wdFullDrag_h = setQuestTweenPos(goBossItem, delayCount, qCount, delayTime, cate.type);
                    delayCount += 0.1f;
                    qCount++;
                }
                if (Global.event_boss.event_shop_id != 0)
                {
                    goBossItem = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, BaseAsset.LoadAsset(assboss, "bonusShop") as GameObject);
                    UILabel bic1 = goBossItem.GetComponentInChildren<UILabel>();
                    if (bic1 != null)
                    {
                        bic1.text = Global.character_.activity_coin.ToString();
                    }
                    UIButton go = goBossItem.GetComponent<UIButton>();
                    if (go != null)
                    {
                        EventDelegate.Add(go.onClick, GotoEventShop);
                    }
                    m_bossGameObjects.Add(goBossItem);
                    
                    wdFullDrag_h = setQuestTweenPos(goBossItem, delayCount, qCount, delayTime, cate.type);
                    delayCount += 0.1f;
                    qCount++;
                }

            }
            else if (cate.type == 8)//boss_rush
            {
                AssetBundle assboss = BaseAsset.was.GetAsset("ui/bossrush");
                GameObject goBossItem = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, BaseAsset.LoadAsset(assboss, "bossrushItem") as GameObject);
                BossRushItem_ctrl bic = goBossItem.GetComponent<BossRushItem_ctrl>();
                bic.texIcon.mainTexture = LoadTexture("icon/event/bossrush" + Global.boss_rush.id + "_icon");
                EventDelegate.Add(goBossItem.GetComponent<UIButton>().onClick, UIManager.getUI<BossRushUI>().MyLoading);
                m_bossGameObjects.Add(goBossItem);

                wdFullDrag_h = setQuestTweenPos(goBossItem, delayCount, qCount, delayTime, cate.type);
                delayCount += 0.1f;
                qCount++;

                goBossItem = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, BaseAsset.LoadAsset(assboss, "bossrushRank") as GameObject);
                bic = goBossItem.GetComponent<BossRushItem_ctrl>();
                bic.texIcon.mainTexture = LoadTexture("icon/event/bossrush_bonus");
                m_bossGameObjects.Add(goBossItem);

                wdFullDrag_h = setQuestTweenPos(goBossItem, delayCount, qCount, delayTime, cate.type);
                delayCount += 0.1f;
                qCount++;
            }
            else if (cate.type == 7)//驻留活动
            {
                //塔
                GameObject goItem1 = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, BaseAsset.LoadAsset(basebundle, "towerQuest") as GameObject);
                chapter_Ctrl cc = goItem1.GetComponent<chapter_Ctrl>();
                cc.lblCount.text = Global.character_.tower_battle.point.ToString();
                // Shows the next floor, capped at the number of tower_quest templates; with 20
                // templates, floor 5 shows 6 and floor 20 shows 20.
                int y = Global.character_.tower_battle.floor + 1;
                if (y >= Global.getTemplates("tower_quest").Count)
                {
                    y = Global.getTemplates("tower_quest").Count;
                }
                cc.m_lbComplete.text = Global.formatText(1532, y);
                cc.m_tex.mainTexture = LoadTexture("icon/event/resident1");
                EventDelegate.Add(cc.m_btnEnter.onClick, EnterTower);
                // Below level 15 the lock overlay shows; the click handler is attached either way,
                // so EnterTower repeats the check.
                if(Global.character_.level < 15)
                {
                    cc.m_objLock.SetActive(true);
                    cc.m_lbLock.text = Global.formatText(126, new object[] { "15" });
                }
                else
                {
                    cc.m_objLock.SetActive(false);
                }
                m_chapterCtrls.Add(cc);

                wdFullDrag_h = setQuestTweenPos(goItem1, delayCount, qCount, delayTime, cate.type);
                delayCount += 0.1f;
                qCount++;

                //战略
                goItem1 = NGUIAddChild(m_checkPointCtrl.m_wdQuest.gameObject, BaseAsset.LoadAsset(basebundle, "strategyQuest") as GameObject);
                cc = goItem1.GetComponent<chapter_Ctrl>();
                cc.m_tex.mainTexture = LoadTexture("icon/event/resident2");
                cc.lblCount.text = Global.character_.strategy_challenge.ToString();
                int maxCount = 0;
                // Counts from 1 so the label shows the next strategy chapter, capped at the total;
                // 5 strategy campaigns with 2 finished show 3, all 5 finished show 5, and none at
                // all show 0.
                int completeCount = 1;
                foreach (var value in Global.character_.campaigns.Values)
                {
                    if (value.template.type != 4)//非战略章节跳过
                        continue;
                    maxCount++;
                    if (value.finished)
                        completeCount++;
                }
                if (completeCount > maxCount)
                    completeCount = maxCount;
                cc.m_lbComplete.text = Global.formatText(1201, completeCount);
                EventDelegate.Add(cc.m_btnEnter.onClick, EnterStrategy);
                if (Global.character_.level < 35)
                {
                    cc.m_objLock.SetActive(true);
                    cc.m_lbLock.text = Global.formatText(126, new object[] { "35" });
                }
                else
                {
                    cc.m_objLock.SetActive(false);
                }
                m_chapterCtrls.Add(cc);

                wdFullDrag_h = setQuestTweenPos(goItem1, delayCount, qCount, delayTime, cate.type);
                delayCount += 0.1f;
                qCount++;
            }


            // Sizes the drag widget and its collider to 540 wide by the last entry's depth,
            // centring the collider half that depth below the origin so it spans from 0 down to
            // the last entry.
            m_checkPointCtrl.m_wdFullScreenDrag.SetDimensions(540, wdFullDrag_h);
            m_checkPointCtrl.m_bcFullScreen.size = new Vector3(540, wdFullDrag_h, 0);
            m_checkPointCtrl.m_bcFullScreen.center = new Vector3(0, (float)-wdFullDrag_h / 2, 0);
            m_checkPointCtrl.m_selectQuestSV.ResetPosition();
        }
        // Activates every held entry and loads roleIcon into its face and dark-face textures where
        // those widgets exist.
        for (int i = 0; i < m_chapterCtrls.Count; i++)
        {
            m_chapterCtrls[i].gameObject.SetActive(true);
            if (m_chapterCtrls[i].m_texFace != null)
            {
                m_chapterCtrls[i].m_texFace.mainTexture = LoadTexture(m_chapterCtrls[i].roleIcon);
            }
            if (m_chapterCtrls[i].m_texBlackFace != null)
            {
                m_chapterCtrls[i].m_texBlackFace.mainTexture = LoadTexture(m_chapterCtrls[i].roleIcon);
            }
        }
    }

    /// <summary>
    /// Ignores clicks below level 35, matching the lock shown on the strategy entry.
    /// </summary>
    void EnterStrategy()
    {
        if (Global.character_.level < 35)
        {
            return;
        }
        UIManager.getUI<ActivityUI>().MyLoadingForStrategy();
    }

    /// <summary>
    /// Ignores clicks below level 15, matching the lock shown on the tower entry.
    /// </summary>
    void EnterTower()
    {
        if (Global.character_.level < 15)
        {
            return;
        }
        UIManager.getUI<TowerUI>().MyLoading();
    }

    /// <summary>
    /// Opens the shard shop only while the event boss has a shop id.
    /// </summary>
    public void GotoEventShop()
    {
        if (Global.event_boss.event_shop_id != 0)
            UIManager.getUI<ShardShopUI>().MyLoading(1000000u);
    }
}
