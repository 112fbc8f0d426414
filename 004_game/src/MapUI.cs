/*
 * Drives the campaign map screen: it queues a campaign's asset bundles, builds the map controller
 * once, and points the shared quest and city control delegates at this instance. When the player
 * enters a city, LoadCityQuest filters and sorts the character's quests into `quests`, queues
 * their drop assets and starts a sub-load. AssetAllLoaded then turns each listed quest into a
 * sliding row through AddQuestToGrid, switchQuestBundle and addTweenPosToQuest. The static
 * `campaign`, `city` and `ctrl` are shared with the static location and lose-tooltip entry points.
 * StartBattle and SetFromBattle record the underway quest, and the next Show reads it to handle
 * the return from battle.
 */
using Database;
using Quest = Database.Quest;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using System;
using System.Collections.Generic;
using UnityEngine;

public class MapUI : BaseUI
{
    /// <summary>
    /// Where the screen goes back to. kReturnToCity makes AssetAllLoaded build the city quest list,
    /// and kReturnToQuestList makes Visible reopen the last opened quest.
    /// </summary>
    public enum ReturnState
    {
        kReturnToPrevUI,
        kReturnToQuestList,//返回关卡列表
        kReturnToCity,
        kReturnToCheckPoint,//返回关卡界面
        kReturnToCampaign,
    }
    /// <summary>
    /// The filtered and sorted quests of the current city. A quest's index here is also its row
    /// position in the grid.
    /// </summary>
    public List<Quest> quests = new List<Quest>();
    /// <summary>
    /// One position tween per quest row, cleared and refilled by AddQuestToGrid on every rebuild.
    /// </summary>
    public List<TweenPosition> questTwPosList = new List<TweenPosition>();

    public static byte quest_debug_progress = 0;
    /// <summary>
    /// The single Map_ctrl built on the first Show. It is static so that the static SetRoleLocation
    /// can move the role and refresh cities.
    /// </summary>
    public static Map_ctrl ctrl;
    public Monologue_ctrl monologueCtrl;

    /// <summary>
    /// Set by MyLoading(Campaign) or SetFromBattle, and read by Reloading, Show and SetRoleLocation
    /// to choose bundles and locations.
    /// </summary>
    public static Campaign campaign;//策略型
    public static City city;//关卡型

    public GameObject m_objCampaign;
    /// <summary>
    /// Set by RemoveQuestFromID. LoadCityQuest appends it after sorting when called with
    /// isAgainEnter.
    /// </summary>
    public Quest m_willRemoveQuest;
    /// <summary>
    /// A pending lose tooltip. SetLoseData raises the flag, and AssetAllLoaded lowers it and resets
    /// idquest and progress to 0 after showing the tooltip.
    /// </summary>
    public static bool m_isNeedLoseTooptip = false;
    public static uint idquest;//需要打败的关卡id
    public static uint progress;//需要打败的关卡进度
    public ReturnState m_returnState = ReturnState.kReturnToPrevUI;
    /// <summary>
    /// The quest last launched from the list. Show and isShowUnlockSystemAnim read it after the
    /// battle returns.
    /// </summary>
    public Quest m_underwayQuest;
    /// <summary>
    /// The clicked row index that StartBattle stores, which calculateScrollBarPos uses to scroll
    /// back to that row.
    /// </summary>
    private int m_underSortId;

    public bool m_isFromBattle = false;
    public bool m_isFromMaterialDetail = false;
    private BattleResultLoseTooptip_Ctrl lose_tooltip_ctrl;

    /// <summary>
    /// Recorded by the two-argument OpenQuest, so that Visible can reopen the same quest and battle
    /// when m_returnState is kReturnToQuestList.
    /// </summary>
    private Quest cur_quest;//当前打开的关卡
    private QuestSub cur_quest_sub;//当前打开的战斗

    /// <summary>
    /// When true, LoadCityQuest lists existing quests without the unlock and finish checks, and
    /// EndQuest skips its reload.
    /// </summary>
    public static bool isdebug = false;

    /// <summary>
    /// Stores which quest and progress to point the lose tooltip at. Visible then starts a
    /// sub-load, and AssetAllLoaded creates and shows the tooltip.
    /// </summary>
    public static void SetLoseData(uint _idquest,uint _progress) {
        idquest = _idquest;
        progress = _progress;
        m_isNeedLoseTooptip = true;
    }

    /// <summary>
    /// Opens a given campaign from outside. Both flags are cleared so that Show runs neither the
    /// battle-return branch nor the material-detail branch.
    /// </summary>
    public void MyLoading(Campaign d)
    {
        campaign = d;
        m_isFromBattle = false;
        m_isFromMaterialDetail = false;
        m_returnState = ReturnState.kReturnToPrevUI;
        Reloading();
    }

    /// <summary>
    /// Reopens the already stored campaign with the material-detail flag set, so that Show reloads
    /// the stored city's quest list and places the role.
    /// </summary>
    public void MyLoading()
    {
        m_isFromMaterialDetail = true;
        m_isFromBattle = false;
        m_returnState = ReturnState.kReturnToCity;
        Reloading();
    }

    /// <summary>
    /// Queues the bundles the screen needs, then starts loading. Campaign 1 takes a short path with
    /// only the map UI and the campaign map, plus no music.
    /// </summary>
    public override void Reloading()
    {
        ui_name = "map";
        AddAsset("ui/mapui");

        if (campaign.idcampaign == 1)
        {
            AddAsset("map/campaign" + campaign.idcampaign); 
            if (!BaseAsset.lds.IsVisible())
            {
                VisibleLoadScreen(true);
                CollectingStart(false);
            }
            StartLoading();
            return;
        }
        BGMHandler.Instance.Play("music/san_02", true);
        AddAsset("map/campaign" + campaign.idcampaign);
        AddAsset("map/role1");

        AddAsset("ui/questmain");
        AddAsset("ui/questfree");
        AddAsset("ui/queststar");
        AddAsset("ui/questside");
        AddAsset("ui/questrole");
        AddAsset("ui/questbook");
        AddAsset("ui/questclash");
        AddAsset("ui/questcount");
        AddAsset("ui/zhanbaitishi");
        AddAsset("ui/questinfo");

        // Picks the soldier model from the campaign template. For example, model "12" loads
        // "battle/soldier/q12", and an empty model falls back to q33_14.
        if (campaign.template.model.Length > 0)
        {
            AddAsset("battle/soldier/q" + campaign.template.model);
        }
        else
        {
            AddAsset("battle/soldier/q33_14");
        }
        AddAsset("battle/soldier/main_idle");

        // If the load screen is not already up, it is shown together with loading; otherwise
        // loading starts under the visible screen.
        if (!BaseAsset.lds.IsVisible())
        {
            VisibleLoadScreenAndLoading();
        }
        else
        {
            StartLoading();
        }

        // A monologue left active by EndPerform is hidden behind a black load screen, so the next
        // campaign loads without it on top.
        if (monologueCtrl != null && monologueCtrl.gameObject.activeSelf)
        {
            BaseAsset.lds.Visible();
            BaseAsset.lds.loadscreen_ctrl.SwitchBlack();
            monologueCtrl.gameObject.SetActive(false);
        }
    }

    protected override void Show()
    {
        // Campaign 1 hides the normal map, swaps its campaign object straight under UI Root, and
        // returns before any controller or delegate setup.
        basebundle = BaseAsset.was.GetAsset("ui/mapui");

        if (campaign.idcampaign == 1)
        {
            Visible2(false);
            if (m_objCampaign != null)
            {
                GameObject.DestroyImmediate(m_objCampaign);
            }
            m_objCampaign = NGUIAddChild(GameObject.Find("UI Root"), LoadMainAsset("map/campaign" + campaign.idcampaign) as GameObject);
            m_objCampaign.SetActive(true);
            return;
        }

        // basectrl is null only on the first Show. This branch creates the Map controller and the
        // QuestInfo panel under the city plane, and gives the panel a back-reference to this UI.
        if (basectrl == null)
        {
            GameObject obj = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "mapui") as GameObject);

            obj.name = "Map";
            ctrl = obj.GetComponent<Map_ctrl>();
            basectrl = ctrl;

            ctrl.m_objMapMode.SetActive(true);

            AssetBundle q_bsd = BaseAsset.was.GetAsset("ui/questinfo");
            GameObject go_q = NGUIAddChild(ctrl.m_objCityPlane, BaseAsset.LoadAsset(q_bsd, "questinfo") as GameObject);
            go_q.SetActive(false);
            go_q.transform.localPosition = new Vector3(0, 0, 0);
            QuestInfo_ctrl tempInfoCtrl = go_q.GetComponent<QuestInfo_ctrl>();
            if (tempInfoCtrl != null)
            {
                ctrl.m_questInfoCtrl = tempInfoCtrl;
                ctrl.m_questInfoCtrl.baseui = this;
            }

        }
        // Each Show destroys the previous campaign object before creating a fresh one under map
        // mode, so repeated or changed campaigns do not stack.
        ctrl.Visible();
        if (m_objCampaign != null)
        {
            GameObject.DestroyImmediate(m_objCampaign);
        }
        m_objCampaign = NGUIAddChild(ctrl.m_objMapMode, LoadMainAsset("map/campaign" + campaign.idcampaign) as GameObject);

        m_objCampaign.SetActive(true);

        ctrl.Init(this);

        // A new campaign with an opening scenario keeps the city selection hidden. In every other
        // case it is shown.
        if (campaign.isnew && campaign.template.scenario_start != 0)
        {
            Visible2(false);//开幕剧情存在将选城界面隐藏
        }
        else
        {
            Visible2();//如果是第一次显示则一定是选城界面
        }

        // Re-points the static callbacks that quest, city and friend controls use to this
        // instance, and clears the friend return callback.
        BaseQuest_Ctrl.setDel(OpenQuest);
        BaseQuest_Ctrl.SetChapterShow(ChapterShow);
        CampaignCity_ctrl.setDel(UnlockCityID);
        BaseQuest_Ctrl.setRemoveDel(RemoveQuestFromID);
        BaseQuest_Ctrl.SetRefreshRedBall(RefreshRedBall);
        BaseQuest_Ctrl.SetUnlockTeaching(UnlockTeaching);
        SelectFriend_Ctrl.SetReturnDel(null);

        //return to citylist
        if (ctrl.m_objCityQuestList.activeSelf)
        {
            ctrl.m_objCityQuestList.SetActive(false);
        }

        //return to city
        if (ctrl.m_objCityPlane.activeSelf)
        {
            ctrl.m_objCityPlane.SetActive(false);
        }
        // Handles a return from battle, except for campaign template type 4. A type 5 quest whose
        // finished flag changed syncs its prev flags and shows the final bonus, with
        // QuestMonsterEnd running afterwards. Any other type shows the cover when `passed` changed
        // and reloads the city list. The flag is cleared so that later Shows do not repeat this.
        if (m_isFromBattle && campaign.template.type != 4)
        {
            BaseQuest_Ctrl.cur_quest = m_underwayQuest;
            if (m_underwayQuest.template.type == 5)
            {
                if (m_underwayQuest.prev_finished != m_underwayQuest.finished)
                {
                    m_underwayQuest.prev_passed = m_underwayQuest.passed;
                    m_underwayQuest.prev_finished = m_underwayQuest.finished;
                    UIManager.getUI<GetBonusUI>().MyLoading(m_underwayQuest.final_bonus, false, QuestMonsterEnd);
                }
            }
            else
            {
                if (m_underwayQuest.prev_passed != m_underwayQuest.passed)
                {
                    ctrl.objQuestCover.SetActive(true);
                }
                LoadCityQuest(city,false);
            }
            m_isFromBattle = false;
        }
        // The material-detail entry reloads the stored city list and places the role on the map.
        if (m_isFromMaterialDetail)
        {
            LoadCityQuest(city,false);
            ctrl.SetRole();
        }
        // If the character is still marked as battling, the battle restart request goes out.
        // Otherwise the bottom bar checks for newly unlocked systems.
        if (Global.character_.isbattling)
        {
            UIManager.getUI<RootUI>().cs_battle_restart_0x104();
        }
        else
        {
            UIManager.getBottomCtrl().checkUnlockSystem();
        }
    }
    
    /// <summary>
    /// Runs when the final-bonus popup for a type 5 quest closes: it first checks unlock
    /// animations, then lets the controller finish the bonus touch.
    /// </summary>
    private void QuestMonsterEnd()
    {
        isShowUnlockSystemAnim();
        ctrl.getBonusUITouchFinish();
    }

    public void SetReturnState()
    {
        m_returnState = ReturnState.kReturnToCity;
    }

    /// <summary>
    /// The campaign object is destroyed here only when the campaign is not 1.
    /// </summary>
    public override void Destroy()
    {
        if (campaign != null && campaign.idcampaign != 1 && m_objCampaign != null)
        {
            GameObject.DestroyImmediate(m_objCampaign);
            m_objCampaign = null;
        }
        base.Destroy();
    }

    /// <summary>
    /// Escape closes a visible lose tooltip first and leaves the screen only when no tooltip is
    /// showing.
    /// </summary>
    public override void EscapeReturn()
    {
        if (lose_tooltip_ctrl != null && lose_tooltip_ctrl.IsVisible())
            lose_tooltip_ctrl.Hide();
        else
            base.EscapeReturn();
    }
    
    public override void Return()
    {
        ctrl.Return();
    }

    /// <summary>
    /// Creates the monologue lazily from the map UI bundle. It then plays the campaign's end
    /// scenario with EndPerform as its callback, or calls EndPerform at once when there is no
    /// scenario.
    /// </summary>
    public void CampaignFinish()
    {

        if (monologueCtrl == null)
        {
            GameObject obj = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "monologue") as GameObject);
            monologueCtrl = obj.GetComponent<Monologue_ctrl>();
        }

        if (campaign.template.scenario_end != 0)
        {
            UIManager.getUI<ScenarioUI>().MyLoading(campaign.template.scenario_end, EndPerform, true);
        }
        else
        {
            EndPerform();
        }
    }

    /// <summary>
    /// In campaign 1, a character with an empty name is sent to CreateUI first, and EndPerform runs
    /// again afterwards. The monologue with the campaign text therefore starts only once a name
    /// exists, and it leads into NextCampaign.
    /// </summary>
    public void EndPerform()
    {
        if (campaign.idcampaign == 1 && Global.character_.name.Length == 0)
        {
            UIManager.getUI<CreateUI>().SubLoading(EndPerform);
            return;
        }

        Hide();
        monologueCtrl.lblContent.text = campaign.template.content;
        monologueCtrl.Enter(NextCampaign);
    }

    /// <summary>
    /// A next_campaign id of 0, or one that GetCampaign does not find, sends the player to the main
    /// UI instead of loading another map.
    /// </summary>
    void NextCampaign()
    {
        Campaign next_campaign = null;
        if (campaign.template.next_campaign != 0)
        {
            next_campaign = Global.character_.GetCampaign(campaign.template.next_campaign);
        }

        if (next_campaign != null)
        {
            UIManager.getUI<MapUI>().MyLoading(next_campaign);
        }
        else
        {
            UIManager.getUI<MainUI>().MyLoading();
        }
    }
    /// <summary>
    /// Only after a type 5 quest are the systems checked in a fixed order, and at most one unlock
    /// animation plays per call. Each one sets its global flag so it plays once. The first three
    /// chain into teaching, and strategy_campaign passes null. Any other quest starts teaching
    /// directly.
    /// </summary>
    public void isShowUnlockSystemAnim()
    {
        if (m_underwayQuest != null && m_underwayQuest.template.type == 5)
        {
            if (Global.character_.checkSystem("training") && !Global.is_training_anim_finish)
            {
                Global.is_training_anim_finish = true;
                UIManager.getUI<GetBonusUI>().MyLoadingOfSystem("training", isStartTeaching);
            }
            else if (Global.character_.checkSystem("arena") && !Global.is_aren_anim_finish)
            {
                Global.is_aren_anim_finish = true;
                UIManager.getUI<GetBonusUI>().MyLoadingOfSystem("arena", isStartTeaching);
            }
            else if (Global.character_.checkSystem("activity_quest") && !Global.is_activity_quest_anim_finish)
            {
                Global.is_activity_quest_anim_finish = true;
                UIManager.getUI<GetBonusUI>().MyLoadingOfSystem("activity_quest", isStartTeaching);
            }
            else if (Global.character_.checkSystem("strategy_campaign") && !Global.is_strategy_campaign_finsih)
            {
                Global.is_strategy_campaign_finsih = true;
                UIManager.getUI<GetBonusUI>().MyLoadingOfSystem("strategy_campaign", null);
            }
        }
        else
        {
            isStartTeaching(false);
        }
    }
    /// <summary>
    /// The bool argument is ignored. It exists so the method can serve as the GetBonusUI callback.
    /// </summary>
    public void isStartTeaching(bool isA)
    {
        TeachingUI.StartUITeaching();
    }
    
    public override void Visible()
    {
        // Campaign 1 has no map controller set up, so none of the bars or callbacks are touched.
        if (campaign.idcampaign == 1)
        {
            return;
        }

        base.Visible();

        UIManager.HideBackground();

        // With the "main" system unlocked, the map's own top bar replaces the global one.
        // Otherwise the global main top bar shows and the map's is hidden.
        if(Global.character_.checkSystem("main"))
        {
            UIManager.getTopCtrl().Hide();
            ctrl.top_ctrl.Visible();
        }
        else
        {
            UIManager.getTopCtrl().VisibleMain();
            ctrl.top_ctrl.Hide();
        }
        UIManager.getBottomCtrl().Visible();

        MainTop_Ctrl.return_func = ctrl.Return;

        // After a battle the unlock animation is not checked here. Show's bonus callback calls it
        // for type 5 quests. A new campaign also skips it.
        if (m_isFromBattle)
        {
            
        }
        else if (!campaign.isnew)
        {
            isShowUnlockSystemAnim();
        }
        // Only the first Visible of a campaign counts as new. After that, isnew is false and
        // teaching chains through the delegate.
        if (!campaign.isnew)
        {
            Teaching_Ctrl.delegateNextTeaching = TeachingUI.StartUITeaching;
        }
        else
        {
            campaign.isnew = false;
        }

        // Starts a sub-load whose completion, in AssetAllLoaded, creates and shows the pending
        // lose tooltip.
        if (m_isNeedLoseTooptip) {
            LoadLoseToopTip();
        }

        if (m_returnState == ReturnState.kReturnToQuestList)
        {
            if (cur_quest != null && cur_quest_sub != null)
                ctrl.OpenQuest(cur_quest, cur_quest_sub);
        }

        // Points the shared open-quest callback back at this instance every time the screen
        // becomes visible.
        BaseQuest_Ctrl.setDel(OpenQuest);
        MainUI.m_state = MainUI.State.kMapUI;
    }
    
    /// <summary>
    /// Undoes what Visible set up: it restores the background, hides both bars, and clears the
    /// teaching and return callbacks.
    /// </summary>
    public override void Hide()
    {
        base.Hide();

        UIManager.VisibleBackground();

        UIManager.getTopCtrl().Hide();
        UIManager.getBottomCtrl().Hide();
        Teaching_Ctrl.delegateNextTeaching = null;
        MainTop_Ctrl.return_func = null;
    }

    public void GotoCheckPointUI()
    {
        UIManager.getUI<CheckPointImproveUI>().MyLoading();
    }

    /// <summary>
    /// Instantiates the named prefab from the map UI bundle at the parent's origin and returns it
    /// to the caller.
    /// </summary>
    public GameObject LoadCityNext(GameObject parentObj)
    {
        GameObject obj = NGUIAddChild(parentObj, BaseAsset.LoadAsset(basebundle, "cityNext") as GameObject);
        obj.transform.localPosition = Vector3.zero;
        return obj;
    }
    public GameObject LoadCityOpen(GameObject parentObj)
    {
        GameObject obj = NGUIAddChild(parentObj, BaseAsset.LoadAsset(basebundle, "cityOpen") as GameObject);
        obj.transform.localPosition = Vector3.zero;
        return obj;
    }


    /// <summary>
    /// Rebuilds the city's quest list. A template quest the character lacks is created when its
    /// type is 12 or 13, or when it has no prev_quest or its prev_quest is passed; otherwise it is
    /// skipped. A quest is listed when prev_unlocked and real_unlocked are both true, and it is not
    /// both prev_finished and finished with a type of 1, 2, 5, 6 or 7. For example, a finished type
    /// 1 quest drops out, while a finished type 3 quest stays.
    /// </summary>
    public void LoadCityQuest(City tempCity,bool isAgainEnter)
    {
        city = tempCity;
        quests.Clear();
        foreach (var q in city.template.m_quests)
        {
            //有prev_quest是关卡的情形
            Quest quest = Global.character_.GetQuest(q.id);
            if (quest == null)
            {

                if (isdebug)
                {

                    Global.character_.newQuest(q.id);
                    quest = Global.character_.GetQuest(q.id);
                    continue;
                }
                else
                {
                    if (q.type == 12 || q.type == 13)
                    {
                        Global.character_.newQuest(q.id);
                        quest = Global.character_.GetQuest(q.id);
                    }
                    else
                    {
                        if (q.prev_quest == 0 || (Global.character_.GetQuest(q.prev_quest) != null && Global.character_.GetQuest(q.prev_quest).passed))
                        {
                            Global.character_.newQuest(q.id);
                            quest = Global.character_.GetQuest(q.id);
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
            }

            if (isdebug)
            {
                quests.Add(quest);
            }
            else
            {
                if (quest.prev_unlocked && quest.real_unlocked)
                {
                    if (!quest.prev_finished || !quest.finished || (quest.template.type != 1 && quest.template.type != 2
                        && quest.template.type != 5 && quest.template.type != 6
                        && quest.template.type != 7))
                    {
                        quests.Add(quest);
                        continue;
                    }
                }
                // Only quests that are not listed sync prev_unlocked to unlocked. Listed quests
                // keep their old value.
                quest.prev_unlocked = quest.unlocked;
            }
        }

        // The quest marked for removal is added back after sorting, so it sits at the end of the
        // list.
        quests = SortRoleQuest(quests);
        if (isAgainEnter && m_willRemoveQuest != null)
        {
            quests.Add(m_willRemoveQuest);
        }
        // An empty list returns early, leaving m_returnState unchanged and starting no sub-load.
        if (quests.Count == 0) return;

        // In a type 2 city whose previous status is past InView, the first unfinished type 7 quest
        // starts its battle immediately and no list is built.
        if (city.template.type == 2 && city.prev_status > City.CityStatus.InView)
        {
            foreach (var q in city.template.m_quests)
            {
                if (q.type == 7 && city.isQuestUnFinish(q))
                {
                    Quest_ctrl.QuestBattle(Global.character_.GetQuest(q.id));
                    return;
                }
            }
        }

        // Queues the drop assets of each quest's current battle. The sub-load completion, in
        // AssetAllLoaded, then builds the rows.
        for (int i = 0; i < quests.Count; ++i)
        {
            Quest q = quests[i];
            QuestSub qs = q.cur_sub;
            LeanList<string> assets = q.makeQuestDropAssets(qs);
            for (int j = 0; j < assets.Count; j++)
            {
                AddAssetSub(assets[j], false);
            }
        }

        m_returnState = ReturnState.kReturnToCity;
        StartLoadingSub();
    }

    public void LoadLoseToopTip() {
        StartLoadingSub();
    }

    /// <summary>
    /// Staggers the slide-ins by index: row 0 starts after 0.2s, row 3 after 0.5s.
    /// </summary>
    public void AddQuestToGrid()
    {
        ctrl.removeQuest();
        questTwPosList.Clear();
        for (int i = 0; i < quests.Count; i++)
        {
            float delayTime = i * 0.1f+0.2f;
            switchQuestBundle(i,delayTime);
        }
        ctrl.m_scrollBar.value = 0f;
    }
    /// <summary>
    /// Runs when either kind of sub-load finishes. The city rebuild applies only under
    /// kReturnToCity, while the lose tooltip depends solely on its own flag.
    /// </summary>
    protected override void AssetAllLoaded()
    {
        if (m_returnState == ReturnState.kReturnToCity)
        {

            AddQuestToGrid();

            City city = Global.character_.GetCity(campaign.loc_id);
            ctrl.m_objCityBG.SetActive(true);
            ctrl.m_objCityPlane.SetActive(true);
            ctrl.m_objCityQuestList.SetActive(true);
            ctrl.m_scrollBar.gameObject.SetActive(true);
            ctrl.m_scrollBar.value = 0f;
            calculateScrollBarPos();
            ctrl.scrollpage_ctrl.Reposition();


            // Snaps each row to its tween's start, 700 units to the right, so the slide-in begins
            // off to the side even if Reposition moved it.
            foreach (var a in ctrl.m_mainQuestDict)
            {
                if (a.Value != null)
                {
                    TweenPosition b = a.Value.GetComponent<TweenPosition>();
                    a.Value.transform.localPosition = b.from;
                }
            }

            
        }

        if (m_isNeedLoseTooptip)
        {

            m_isNeedLoseTooptip = false;
            // The tooltip is created once from the zhanbaitishi bundle under the map controller
            // and reused on later losses.
            if (lose_tooltip_ctrl == null)
            {
                GameObject obj = NGUIAddChild(ctrl.gameObject, LoadMainAsset("ui/zhanbaitishi") as GameObject);
                obj.transform.localScale = new Vector3(1, 1, 1);
                obj.transform.localPosition = Vector3.zero;
                lose_tooltip_ctrl = obj.GetComponent<BattleResultLoseTooptip_Ctrl>();
            }
            lose_tooltip_ctrl.ShowGoToButton(idquest, progress);
            idquest = 0;
            progress = 0;
        }
    }
    
    /// <summary>
    /// Loads the quest list of the city at the campaign's current location, then plays that city's
    /// current scenario if it has one.
    /// </summary>
    public void EnterLocation()
    {
        City city = Global.character_.GetCity(campaign.loc_id);
        LoadCityQuest(city,false);
        _scenario s = city.curSecnario;
        if (s != null)
        {
            UIManager.getUI<ScenarioUI>().MyLoading(s.id, null, true);
        }
    }

    /// <summary>
    /// Moving to the current location simply enters it. Otherwise the role moves, and the campaign
    /// location is updated locally before the request is sent. The old location is captured first,
    /// so that both the previous city and the new one recompute their next positions.
    /// </summary>
    public static void SetRoleLocation(uint loc_id,uint prev_loc_id)
    {
        if(loc_id == campaign.loc_id)
        {
            UIManager.getUI<MapUI>().EnterLocation();
        }
        else
        {
            CSCampaignLocation_0x112 data = new CSCampaignLocation_0x112();
            data.idcampaign = (uint)campaign.idcampaign;
            data.loc_id = loc_id;
            data.prev_loc_id = prev_loc_id;
            ctrl.MoveRole(campaign.loc_id, loc_id);
            uint prev_loc = campaign.loc_id;
            campaign.loc_id = loc_id;
            campaign.prev_loc_id = prev_loc_id;

            if (ctrl.m_citys.ContainsKey(prev_loc))
            {
                ctrl.m_citys[prev_loc].makeNextPosition();
            }
            if (ctrl.m_citys.ContainsKey(loc_id))
            {
                ctrl.m_citys[loc_id].makeNextPosition();
            }

            Global.m_client.Send<CSCampaignLocation_0x112>(0x112, data, sc_campaign_location_0x112);
        }
    }

    /// <summary>
    /// Reply handler for the location request. A null packet returns at once.
    /// </summary>
    public static void sc_campaign_location_0x112(object pktObj,object arg)
    {
        if (pktObj == null)
            return;
        SCCampaignLocation_0x112 msg = pktObj as SCCampaignLocation_0x112;
    }

    //任务显示
    private void switchQuestBundle(int index,float delayTime)
    {
        Quest tempquest = quests[index];
        byte showid = tempquest.template.play_type;
        GameObject obj;
        if (tempquest.template.type == 5)
        {
            obj = NGUIAddChild(ctrl.m_gridQuest.gameObject, LoadMainAsset("ui/questclash") as GameObject);
            obj.name = "a_questClash";
            addTweenPosToQuest(tempquest, obj, index,delayTime);
        }
        else if (showid == 1)
        {
            obj = NGUIAddChild(ctrl.m_gridQuest.gameObject, LoadMainAsset("ui/questmain") as GameObject);
            obj.name = "a_questMain";
            addTweenPosToQuest(tempquest, obj, index,delayTime);
        }
        else if (showid == 2)
        {
            obj = NGUIAddChild(ctrl.m_gridQuest.gameObject, LoadMainAsset("ui/questfree") as GameObject);
            obj.name = "c_questFree";
            addTweenPosToQuest(tempquest, obj, index,delayTime);
        }
        else if (showid == 3)
        {
            obj = NGUIAddChild(ctrl.m_gridQuest.gameObject, LoadMainAsset("ui/queststar") as GameObject);
            obj.name = "b_questStar";
            addTweenPosToQuest(tempquest, obj, index,delayTime);
        }
        else if (showid == 4)
        {
            obj = NGUIAddChild(ctrl.m_gridQuest.gameObject, LoadMainAsset("ui/questbook") as GameObject);
            obj.name = "b_questScenario";
            addTweenPosToQuest(tempquest, obj, index,delayTime);
        }
        else if (showid == 5)
        {
            obj = NGUIAddChild(ctrl.m_gridQuest.gameObject, LoadMainAsset("ui/questcount") as GameObject);
            obj.name = "c_questCount";
            addTweenPosToQuest(tempquest, obj, index,delayTime);
        }
        else if (showid == 6)
        {
            obj = NGUIAddChild(ctrl.m_gridQuest.gameObject, LoadMainAsset("ui/queststar") as GameObject);
            obj.name = "c_questAchievement";
            addTweenPosToQuest(tempquest, obj, index,delayTime);
        }
    }

    /// <summary>
    /// 关卡加入tween效果
    /// </summary>
    /// <param name="q">关卡</param>
    /// <param name="obj">tween作用物体</param>
    /// <param name="index">排序index</param>
    public void addTweenPosToQuest(Quest q, GameObject obj, int index,float delayTime)
    {
        // Positions derive from the index: index 2 starts at (700, -330) and tweens to (0, -330)
        // over 0.2s after its delay. Dictionary.Add throws if the same idquest is added twice, and
        // the entry is stored even when the row has no BaseQuest_Ctrl.
        obj.transform.localPosition = new Vector3(700, 0 - index * 165, 0);
        BaseQuest_Ctrl ctrl_tmp = obj.GetComponent<BaseQuest_Ctrl>();
        ctrl.m_mainQuestDict.Add(q.idquest, ctrl_tmp);
        if (ctrl_tmp != null)
        {
            ctrl_tmp.Init(this, q, q.cur_sub, null, null, index);
        }
        TweenPosition tmp_pos = obj.AddComponent<TweenPosition>();
        tmp_pos.from = new Vector3(700, 0 - index * 165, 0);
        tmp_pos.to = new Vector3(0, 0 - index * 165, 0);
        tmp_pos.duration = 0.2f;
        tmp_pos.delay = delayTime;
        questTwPosList.Add(tmp_pos);
    }

    /// <summary>
    /// 调往openquest，储存战役关卡信息
    /// </summary>
    /// <param name="q"></param>
    /// <param name="qs"></param>
    public void OpenQuest(Quest q, QuestSub qs)
    {
        cur_quest = q;
        cur_quest_sub = qs;
        ctrl.OpenQuest(q, qs);
    }

    public void OpenQuest(Quest q, QuestSub qs, ActivityUI.QuestInfoPage _questInfoPage)
    {
        ctrl.OpenQuest(q, qs, _questInfoPage);
    }

    /// <summary>
    /// Forwards the chapter arguments unchanged to the controller.
    /// </summary>
    public void ChapterShow(object[] args)
    {
        ctrl.ChapterShow(args);
    }
    /// <summary>
    /// 解锁新手引导
    /// </summary>
    /// <param name="isShowTeaching"></param>
    public void UnlockTeaching(bool isShowTeaching)
    {
        foreach (Teaching tmp in Global.character_.teachings.Values)
        {
            if (tmp.finished == false && tmp.template.teaching_type == 2)
            {
                if (tmp.template.prev_teaching == 0)
                {
                    if (tmp.Check())
                    {
                        tmp.real_unlock = true;
                        if (isShowTeaching)
                        {
                            UIManager.getUI<TeachingUI>().MyloadingFromUI((uint)tmp.idteaching);

                        }
                        break;
                    }
                }
                else
                {
                    if (Global.character_.teachings.ContainsKey((uint)tmp.template.prev_teaching))
                    {
                        Teaching prev_teaching = Global.character_.teachings[(uint)tmp.template.prev_teaching];
                        if (prev_teaching.finished)
                        {
                            if (tmp.Check())
                            {
                                tmp.real_unlock = true;
                                if (isShowTeaching)
                                {
                                    UIManager.getUI<TeachingUI>().MyloadingFromUI((uint)tmp.idteaching);
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

    }

    public void UnlockCityID(CampaignCity_ctrl temp)
    {
        ctrl.UnlockCityID(temp);
    }

    /// <summary>
    /// Any quest whose template id matches is remembered as m_willRemoveQuest before being removed
    /// from the list.
    /// </summary>
    public void RemoveQuestFromID(uint questId)
    {
        for (int i = 0; i < quests.Count; i++)
        {
            if (quests[i].template.id == questId)
            {
                m_willRemoveQuest = quests[i];
                quests.Remove(quests[i]);
            }
        }
    }
    public void RefreshRedBall(Quest d)
    {
        ctrl.RefreshRedBall(d);
    }

    //战斗前记录来源关卡
    public void StartBattle(Quest quest,Activity activity,int clickedId)
    {
        if (!Global.character_.checkBonus("ap", 0, (int)quest.template.ap))
        {
            Quest_ctrl.nocost_ap();
            return;
        }
        m_underwayQuest = quest;
        m_underSortId = clickedId;
        m_isFromBattle = true;
        Quest_ctrl.QuestBattle(quest, activity, EndQuest, false);
    }
    /// <summary>
    /// 主动战斗中断
    /// </summary>
    /// <param name="idquest">主动战斗关卡ID</param>
    public void SetFromBattle(uint idquest)
    {
        Quest quest = Global.character_.GetQuest(idquest);
        if (quest == null)
        {
            return;
        }
        city = Global.character_.GetCity(quest.template.idowner);
        if (city == null)
        {
            return;
        }
        campaign = Global.character_.GetCampaign(city.template.idcampaign);
        if (campaign == null)
        {
            return;
        }
        m_underwayQuest = quest;
        m_isFromBattle = true;
        if (quest.template.play_type != 4)
        {
            m_returnState = ReturnState.kReturnToCheckPoint;
        }
        if (!BaseAsset.lds.prev_uis[BaseAsset.lds.prev_uis.Count - 1].Equals(this))
        {
            BaseAsset.lds.prev_uis.Add(this);
            if (BaseAsset.lds.loaded_uis.Contains(this))
            {
                BaseAsset.lds.loaded_uis.Remove(this);
            }
            BaseAsset.lds.loaded_uis.Add(this);
        }
    }
    /// <summary>
    /// For play_type 4 outside debug mode, it covers the list and reloads the current location
    /// after the battle.
    /// </summary>
    private void EndQuest()
    {
        if (m_underwayQuest.template.play_type == 4 && !isdebug)
        {
            ctrl.objQuestCover.SetActive(true);
            EnterLocation();
        }
    }
    /// <summary>
    /// 列表中对应的关卡，当前选中关卡
    /// </summary>
    public void calculateScrollBarPos()
    {
        int n = ctrl.m_mainQuestDict.Count;
        float sizeQuestCell = ctrl.m_gridQuest.cellHeight;
        float sizeQuestGrid = n * sizeQuestCell;
        float fValue = (sizeQuestCell / 2 + sizeQuestCell) * m_underSortId / (sizeQuestGrid);
        if (fValue <= 1)
        {
            ctrl.m_scrollBar.value = fValue;
        }
        else
        {
            ctrl.m_scrollBar.value = 1;
        }
    }
    /// <summary>
    /// 新排序关卡
    /// </summary>
    /// <param name="quests"></param>
    /// <returns></returns>
    public List<Quest> SortRoleQuest(List<Quest> quests)
    {
        List<Quest> roleQuests = new List<Quest>();
        List<Quest> clashQuests = new List<Quest>();
        List<Quest> otherQuests = new List<Quest>();

        for (int i = 0; i < quests.Count; i++)
        {
            if (quests[i].template.type == 1)
            {
                roleQuests.Add(quests[i]);
            }
            else
            {
                otherQuests.Add(quests[i]);
            }

        }
        roleQuests.Sort(delegate (Quest a, Quest b)
        {
            return b.template.level.CompareTo(a.template.level);
        });

        clashQuests.Sort(delegate (Quest a, Quest b)
        {
            return a.template.sort_id.CompareTo(b.template.sort_id);
        });

        otherQuests.Sort(delegate (Quest a, Quest b)
        {
            int result = a.template.sort_id.CompareTo(b.template.sort_id);
            if (result != 0)
                return result;

            result = a.template.level.CompareTo(b.template.level);
            return result;
        });

        quests.Clear();
        for (int i = 0; i < roleQuests.Count; i++)
        {
            quests.Add(roleQuests[i]);
        }
        for (int i = 0; i < otherQuests.Count; i++)
        {
            quests.Add(otherQuests[i]);
        }
        for (int i = 0; i < clashQuests.Count; i++)
        {
            quests.Add(clashQuests[i]);
        }
        return quests;
    }

}
