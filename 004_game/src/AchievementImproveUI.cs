/*
 * Runs the achievement screen. Reloading queues the UI bundle and each achievement's treasure icon
 * behind a loading screen. Show then builds the controller once, fills its grid with one widget
 * per visible achievement, and files each widget into a completed, daily, stage or uncompleted
 * dictionary. Making the screen visible sends an unlock request (opcode 273) that lists every
 * achievement whose reward is not yet collected, and the reply hides the loading screen and
 * initialises the controller. Claiming a reward sends opcode 515, and a successful reply moves the
 * widget between dictionaries, adjusts the per-category counters and opens a reward screen, while
 * static helpers route each unmet condition type to a screen where it can be worked on.
 */
using System; 
using UnityEngineInternal;
using System.Collections.Generic;
using UnityEngine;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

/// <summary>
/// Most instance state lives in the controller, while stage_id and last_accomplish_time are static
/// and shared by every instance.
/// </summary>
public class AchievementImproveUI : BaseUI
{
    /// <summary>
    /// Holds the highest stage index returned by getStageAchievementDict(0u). addAchievement shows
    /// stages 0 through this value inclusive, and -1 gives no stage widgets and hides the stage
    /// button. addNewNextAchievement re-reads it when a stage achievement is appended.
    /// </summary>
    public static int stage_id = 0;
    #region member
    /// <summary>
    /// Show assigns this together with basectrl, and most instance methods here dereference it, so
    /// Show must have run before they are called.
    /// </summary>
    public Achievement_Ctrl m_achievementCtrl;
    /// <summary>
    /// Reloading clears this and the end of Show sets it.
    /// </summary>
    protected bool load_finish = false;
    /// <summary>
    /// Reloading clears this, and the unlock reply sets it whether or not the reply carries a
    /// packet.
    /// </summary>
    protected bool handler_finish = false;
    /// <summary>
    /// The award reply handler and BonusShow both act on this widget, so it must refer to the
    /// widget whose award was requested before the 0x203 reply arrives.
    /// </summary>
    public AchievementWidgetImprove_Ctrl m_curAchievementWidget = null;
    #endregion
    
    #region Loading
    public void MyLoading()
    {
        this.Reloading();
    }
    
    /// <summary>
    /// Resets both flags and re-initialises the character's achievements before queuing assets, so
    /// a reopened screen starts from fresh data. Each template is wrapped in a Database.Achievement
    /// only to look up its treasure, and a template with no treasure adds no icon.
    /// </summary>
    public override void Reloading()
    {
        this.load_finish = false;
        this.handler_finish = false;
        Global.character_.InitAchievements();
        this.AddAsset("ui/achievementui");
        Dictionary<uint, object> _achievementDict = Global.getTemplates("achievement");
        foreach (object obj in _achievementDict.Values)
        {
            Database._achievement _ach = obj as Database._achievement;
            Database.Achievement _achievement = new Database.Achievement(_ach);
            Database.Treasure _t = Global.GetTreasureType(_achievement.idachievement);
            if (_t != null)
            {
                this.AddAsset(_t.m_icon, false);
            }
        }      
        this.VisibleLoadScreenAndLoading();
    }
	#endregion
	
	#region show
	/// <summary>
	/// Server time taken from the latest unlock reply. It is static, so the value outlives this UI
	/// instance.
	/// </summary>
	public static uint last_accomplish_time;
    /// <summary>
    /// The prefab is instantiated only when basectrl is null, so later calls reuse the existing
    /// controller and only refill and re-lay out its grid.
    /// </summary>
    protected override void Show()
    {
        this.basebundle = BaseAsset.was.GetAsset("ui/achievementui");
        if (this.basectrl == null)
        {
            GameObject _go = this.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "achievementImprove") as GameObject);
            this.basectrl = this.m_achievementCtrl = _go.GetComponent<Achievement_Ctrl>();
            // The controller's comparison is installed as the grid's custom sort before any widget
            // is added.
            this.m_achievementCtrl.m_achievementGrid.onCustomSort = this.m_achievementCtrl.SortAchFinishAndSoreID;
            if (this.m_achievementCtrl.m_objPool == null)
            {
                // Falls back to the shared pool parent when the prefab has no pool assigned.
                this.m_achievementCtrl.m_objPool = RoleSelectPool.Instance.m_objParent;
            }
        }
        this.SetTopBarData();
        // Widgets are created and filed before Visible sends the unlock request.
        this.addAchievement();
        this.Visible();        
        this.m_achievementCtrl.SetDailyAchievement();
        this.m_achievementCtrl.ResetPositionAllGrid();        
        // The visibility set by Visible is undone here and the screen is shown again through
        // Visible2. The unlock request that Visible sent still stands.
        this.Hide();
        this.load_finish = true;
        this.Visible2();
        BaseAsset.lds.Visible();
    }

    /// <summary>
    /// Each time the screen becomes visible, it sends the unlock request with no message box and
    /// sets the next refresh time to TimeUtil.NextDay. After the base call it hides the top
    /// controller.
    /// </summary>
    public override void Visible()
    {
        this.cs_unlock_achievements_0x111(false);
        this.m_achievementCtrl.m_nextRefreshTime = TimeUtil.NextDay;
        base.Visible();
		UIManager.getTopCtrl().Hide();
    }

    #region fill widget
    /// <summary>
    /// Rebuilds the grid from scratch. It clears the widgets and the completed count, adds a widget
    /// for each regular achievement that passes the filters, and then adds the stage achievements
    /// of stages 0 through stage_id.
    /// </summary>
    public void addAchievement()
    {        
        this.m_achievementCtrl.RemoveAllAchievement();
        m_achievementCtrl.m_intCompleteCount = 0;
        foreach (Database.Achievement _child in Global.character_.achievements.Values)
        {         
            // An achievement with a predecessor is shown only when that predecessor exists, is
            // finished and has its reward collected. A prev_achievement of 0 means there is no
            // predecessor. For example, if the predecessor is finished but not yet collected, this
            // achievement is skipped.
            if (_child.template.prev_achievement != 0 && (Global.character_.GetAchievement(_child.template.prev_achievement) == null || !Global.character_.GetAchievement(_child.template.prev_achievement).finished || !Global.character_.GetAchievement(_child.template.prev_achievement).got))
            { 
                continue;
            }
            // Type-5 entries are skipped in this loop. SetAchWidgetScriptData files type 5 under
            // the stage dictionary.
            if (_child.template.is_activate && _child.template.type != 5)
            {
                GameObject _barWidget = base.NGUIAddChild(this.m_achievementCtrl.m_achievementGrid.gameObject, BaseAsset.LoadAsset(this.basebundle, "barAchWidgetImprove") as GameObject);
                AchievementWidgetImprove_Ctrl _barWidgetScript = _barWidget.GetComponent<AchievementWidgetImprove_Ctrl>();
                if (_barWidgetScript != null)
                {
                    this.SetAchWidgetScriptData(_barWidgetScript, _child);
                }
            }
        }
        // Stores the stage index in both the static field and the local. For example, a result of
        // 2 walks stages 0, 1 and 2, and -1 makes the loop run zero times.
        int achStageId = AchievementImproveUI.stage_id = Global.character_.getStageAchievementDict(0u);
        for (int cur_stage = 0; cur_stage <= achStageId; cur_stage++)
        { 
            // Stages are looked up by index, so an index with no entry in stage_achievements is
            // passed over.
            if (Global.character_.stage_achievements.ContainsKey((uint)cur_stage))
            {
                Dictionary<uint, Database.Achievement> achDict = Global.character_.stage_achievements[(uint)cur_stage];
                foreach (Database.Achievement _child in achDict.Values)
                {
                    // A stage achievement only needs to be activated. It has no predecessor or
                    // type filter here.
                    if (_child.template.is_activate)
                    {
                        GameObject _barWidget = base.NGUIAddChild(this.m_achievementCtrl.m_achievementGrid.gameObject, BaseAsset.LoadAsset(this.basebundle, "barAchWidgetImprove") as GameObject);
                        AchievementWidgetImprove_Ctrl _barWidgetScript = _barWidget.GetComponent<AchievementWidgetImprove_Ctrl>();
                        if (_barWidgetScript != null)
                        {
                            this.SetAchWidgetScriptData(_barWidgetScript, _child);
                        }
                    }
                }
            }
        }
        if (achStageId == -1)
        {
            this.m_achievementCtrl.m_btnstage.SetActive(false);
        }
    }
    
    /// <summary>
    /// Files a newly created widget into at most one of the controller's dictionaries, keyed by
    /// achievement id, and initialises it. A collected daily achievement is destroyed at once and
    /// never initialised, while a collected non-daily one is added to the completed dictionary and
    /// counted in m_intCompleteCount. Achievements that are unfinished or uncollected are tested
    /// for daily, then type 5, then the rest, so a daily type-5 achievement lands in the daily
    /// dictionary.
    /// </summary>
    public void SetAchWidgetScriptData(AchievementWidgetImprove_Ctrl tempScript, Database.Achievement child)
    {
        bool isDaily = false;
        if (child.finished && child.got)
        {
            if (child.IsDaily)
            {
                GameObject.DestroyImmediate(tempScript.gameObject);
                isDaily = true;
            }
            else
            {
                this.m_achievementCtrl.m_achCompletedWidget.Add((uint)child.idachievement, tempScript);
                this.m_achievementCtrl.m_intCompleteCount++;
            }
        }
        else
        {
            if (child.IsDaily)
	        {
                this.m_achievementCtrl.m_achDailyWidget.Add((uint)child.idachievement, tempScript);
	        }
            else if (child.template.type == 5)
	        {
                // Only the stage dictionary checks for a repeated id before adding, and a repeated
                // id keeps the widget registered first.
                if (!this.m_achievementCtrl.m_achStageWidget.ContainsKey((uint)child.idachievement))
                {
                    this.m_achievementCtrl.m_achStageWidget.Add((uint)child.idachievement, tempScript);
                }
	        }
            else
	        {
                this.m_achievementCtrl.m_achUncompleteWidget.Add((uint)child.idachievement, tempScript);
	        }
        }
        // isDaily is true only when the widget was destroyed above, so Init never runs on a
        // destroyed widget.
        if (!isDaily)
        {
            tempScript.Init(child, this);
        }
    }
    
    public void SetTopBarData()
    {
        this.m_achievementCtrl.SetTopBarData();
    }
    #endregion
    
    #region Fun CS_0x111
    /// <summary>
    /// Collects the id of every achievement, regular or staged, whose reward is not yet collected,
    /// stamps the request with TimeUtil.Now, and sends it as opcode 273 (0x111). The flag is kept
    /// on the instance because the reply handler reads it later, and a second call made before the
    /// reply overwrites it.
    /// </summary>
    public void cs_unlock_achievements_0x111(bool _isNeedMessageBox)
    {
        CSUnlockAchievements_0x111 _pk = new CSUnlockAchievements_0x111();
        _pk.time = TimeUtil.Now;
        foreach (Database.Achievement _child in Global.character_.achievements.Values)
        {
            if (_child.got)
            {
                continue;
            }
            // Finished and unfinished achievements are both listed; only collected ones are left
            // out.
            _pk.ids.Add((uint)_child.idachievement);
        }
        
        foreach (Dictionary<uint, Database.Achievement> achList in Global.character_.stage_achievements.Values)
        {
            foreach (Database.Achievement _child in achList.Values)
            {
                if (_child.got)
                {
                    continue;
                }
                _pk.ids.Add((uint)_child.idachievement);
            }
        }
        
        this.isNeedMessageBox = _isNeedMessageBox;
        Global.m_client.Send<CSUnlockAchievements_0x111>(273, _pk, sc_unlock_achievements_0x111);
    }
    
    /// <summary>
    /// The handler flag, the loading-screen hide and the controller Init all run before the null
    /// check, so they happen even when pktObj is null. Only the stored time and the notice need the
    /// packet.
    /// </summary>
    public void sc_unlock_achievements_0x111(object pktObj, object arg)
    {
        this.handler_finish = true;
        BaseAsset.lds.Hide();
        this.m_achievementCtrl.Init(this);
        if (pktObj == null)
        {
			return ;
        }
        SCUnlockAchievements_0x111 pk = pktObj as SCUnlockAchievements_0x111;
        last_accomplish_time = pk.time;
        // The notice appears only for a request sent with true, and it has UpdateDailyWidget as
        // its confirm callback.
        if (this.isNeedMessageBox)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(454), new MessageBox_ctrl.delBtnSure(UpdateDailyWidget));    
        }
    }

    /// <summary>
    /// Refreshes every daily widget. For each widget whose first condition has type 31, it
    /// re-checks that condition and adds one to counter slot 0 when the condition is met, before
    /// the widget redraws. It reads m_achievement_conditions[0] directly, so each daily achievement
    /// is expected to have at least one condition.
    /// </summary>
    public void UpdateDailyWidget(bool bOK, object arg)
    {
        foreach (AchievementWidgetImprove_Ctrl _widget in this.m_achievementCtrl.m_achDailyWidget.Values)
        {
            if (_widget.m_achievement.template.m_achievement_conditions[0].type == 31) 
            {
                bool _finished = Global.character_.checkAchievementCondition(_widget.m_achievement.template, _widget.m_achievement.template.m_achievement_conditions[0]); 
                if (_finished)
                {
                    this.m_achievementCtrl.m_lbUnCompleteCount[0]++;
                }
            } 
            _widget.UpdateMyself();
        }
    }
    #endregion
    
    #region  Fun CS_0x203 SC_0x203
    /// <summary>
    /// Requests the reward for one achievement id as opcode 515 (0x203). The reply goes to
    /// sc_achievementAward_0x203, which works on m_curAchievementWidget and does not look the
    /// widget up by this id.
    /// </summary>
    public void GetAward(uint idachievement)
    {
        CSAchievementGetAward_0x203 _pk = new CSAchievementGetAward_0x203();
        _pk.id = idachievement;
        Global.m_client.Send<CSAchievementGetAward_0x203>(515, _pk, sc_achievementAward_0x203);
    }
    
    /// <summary>
    /// A null packet is ignored. On result 1 the handler updates the widget, the counters and the
    /// layout, and then opens a reward screen; any other result goes to HandlePacketError.
    /// </summary>
    public void sc_achievementAward_0x203(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        SCAchievementGetAward_0x203 pk = pktObj as SCAchievementGetAward_0x203;
        if (pk.result == 1)
        {
            bool needNext = false;
            Database.Achievement _achievement = Global.character_.GetAchievement((ushort)pk.idachievement);
            // Widget bookkeeping runs only when the achievement is now collected and activated.
            // The counter updates further down run on every successful reply.
            if (_achievement.got && _achievement.template.is_activate)
            {
                AchievementWidgetImprove_Ctrl _ctrl = this.m_curAchievementWidget;
                // A collected achievement moves from the uncompleted or stage dictionary into the
                // completed dictionary under the same id, pointing at the current widget.
                if (this.m_achievementCtrl.m_achUncompleteWidget.ContainsKey((uint)_achievement.idachievement))
                {
                    this.m_achievementCtrl.m_achUncompleteWidget.Remove((uint)_achievement.idachievement);
                    this.m_achievementCtrl.m_achCompletedWidget.Add((uint)_achievement.idachievement, _ctrl);
                }
                
                if (this.m_achievementCtrl.m_achStageWidget.ContainsKey((uint)_achievement.idachievement))
                {
                    this.m_achievementCtrl.m_achStageWidget.Remove((uint)_achievement.idachievement);
                    this.m_achievementCtrl.m_achCompletedWidget.Add((uint)_achievement.idachievement, _ctrl);
                }
                
                // A daily widget is destroyed outright. needNext records this so that later steps
                // neither toggle nor animate the destroyed widget.
                if (_ctrl.m_achievement.IsDaily)
                {
                    GameObject.DestroyImmediate(_ctrl.gameObject);
                    needNext = true;
                }

                // The daily entry is removed after the destroy so that UpdateDailyWidget below no
                // longer visits that widget.
                if (this.m_achievementCtrl.m_achDailyWidget.ContainsKey((uint)_achievement.idachievement))
                {
                    this.m_achievementCtrl.m_achDailyWidget.Remove((uint)_achievement.idachievement);
                }
                
                this.UpdateDailyWidget(true, null);
                // A widget that was kept switches from its can-get marker to its got marker and is
                // then hidden.
                if (!needNext)
                {
                    _ctrl.m_objCanGet.SetActive(false);
                    _ctrl.m_objGot.SetActive(true);
                    _ctrl.gameObject.SetActive(false);
                    _ctrl.SetFrameColor(false);
                }
            }
            // Counter slots use the same mapping as addNewNextAchievement: 0 for daily, 3 for type
            // 5 and 1 for the rest. For example, collecting a non-daily type-5 reward takes one
            // from slot 3 and adds one to both the limit count and the completed count, while a
            // daily one only takes one from slot 0.
            if (_achievement.IsDaily)
            {
                this.m_achievementCtrl.m_lbUnCompleteCount[0]--;
            }
            else 
            {
                if (_achievement.template.type == 5)
                {
                    this.m_achievementCtrl.m_lbUnCompleteCount[3]--;
                }
                else
                {
                    this.m_achievementCtrl.m_lbUnCompleteCount[1]--;
                } 
                this.m_achievementCtrl.m_intCompleteLimitCount++;
                this.m_achievementCtrl.m_intCompleteCount++;
            }
            
            // Refreshes the controller's labels, counts and grid layout after the dictionaries and
            // counters have changed.
            this.m_achievementCtrl.UpdateMyself();
            this.m_achievementCtrl.setLbCompleteNum();
            this.m_achievementCtrl.SetRedBallCount();
            this.m_achievementCtrl.ResetPositionAllGrid();
            this.m_achievementCtrl.myselfReposition();
            this.m_achievementCtrl.SetTopBarData();
            this.m_achievementCtrl.isShowEndLabel();

            // Rebuilds the bonus list from the reply, making one Treasure per bonus from its type,
            // param0 and param1.
            LeanList<Database.Treasure> _tpList = new LeanList<Database.Treasure>();
            for (int i = 0; i < pk.treasure.bonuses.Count; i++)
            {
                _tpList.Add(new Database.Treasure((byte)pk.treasure.bonuses[i].type, pk.treasure.bonuses[i].param0, pk.treasure.bonuses[i].param1));
            }
            // When the widget's first listed treasure has type 53, its param0 names a chest
            // template and ChestUI shows the bonuses, with needNext passed on so BonusShow can
            // decide on the animation. Otherwise GetBonusUI gets PlayDeleteAnim as its callback,
            // or null when the widget was destroyed.
            if (this.m_curAchievementWidget.m_treasureList.Count > 0 && this.m_curAchievementWidget.m_treasureList[0].type == 53)
            {
                Database._chest _chest = Global.getTemplate("chest", (uint)this.m_curAchievementWidget.m_treasureList[0].param0) as Database._chest;
                UIManager.getUI<ChestUI>().MyLoading(_chest, _tpList, BonusShow, needNext);
            }
            else
            {
                UIManager.getUI<GetBonusUI>().MyLoading(_tpList, false, needNext ? null : new BaseAsset.VoidDelegateFunc(this.m_curAchievementWidget.PlayDeleteAnim));    
            } 
        }
        else
        { 
            BaseUI.HandlePacketError(pk.result);
        }
    }
    
    /// <summary>
    /// ChestUI calls this back with the needNext flag passed above as arg, and the delete animation
    /// plays only when the widget still exists.
    /// </summary>
    void BonusShow(object arg)
    {
        bool _needNext = (bool)arg;
        if (!_needNext)
        {
            this.m_curAchievementWidget.PlayDeleteAnim();
        }
    }
    
    /// <summary>
    /// Appends widgets for the achievements that follow one just collected. An empty list with
    /// _isEnd shows the stage-end marker and returns. Otherwise the list is expected to be
    /// non-empty, because its first entry is read to decide whether stage_id must be refreshed.
    /// </summary>
    public void addNewNextAchievement(List<Database.Achievement> _achievementList, bool _isEnd)
    {
        if (_achievementList.Count == 0 && _isEnd)
        {
            this.m_achievementCtrl.m_objStageEnd.SetActive(true);
            return;
        }
        else
        {
            Database.Achievement _achievementNext = _achievementList[0];
            // Only the first entry is checked for type 5, and if it matches, the stage index is
            // re-read from the character.
            if (_achievementNext.template.type == 5)
            {
                AchievementImproveUI.stage_id = Global.character_.getStageAchievementDict(0u);
            }
            for (int i = 0; i < _achievementList.Count; i++)
            {
                Database.Achievement _achChild = _achievementList[i];
                // Daily achievements in the list get no widget.
                if (!_achChild.IsDaily)
                {
                    GameObject _barWidget = base.NGUIAddChild(this.m_achievementCtrl.m_achievementGrid.gameObject, BaseAsset.LoadAsset(this.basebundle, "barAchWidgetImprove") as GameObject);
                    AchievementWidgetImprove_Ctrl _barWidgetScript = _barWidget.GetComponent<AchievementWidgetImprove_Ctrl>();
                    _barWidgetScript.Init(_achChild, this);
                    _barWidgetScript.gameObject.SetActive(true);

                    // With no conditions _finished starts false and the loop below never runs, so
                    // an achievement without conditions is never counted as finished here.
                    bool _finished = _achChild.template.m_achievement_conditions.Count > 0;
                    // Finished means every condition is met; the loop stops at the first unmet
                    // one. finished is written back onto the achievement before
                    // SetAchWidgetScriptData reads it.
                    for (int j = 0; j < _achChild.template.m_achievement_conditions.Count; j++)
                    {
                        if (!Global.character_.checkAchievementCondition(_achChild.template, _achChild.template.m_achievement_conditions[j]))
                        {
                            _finished = false;   
                            break;
                        }
                    }
                    _achChild.finished = _finished;

                    // Each addition that is finished but not collected raises its counter slot,
                    // which matches the decrements made in the award handler.
                    if (_achChild.finished && (!_achChild.got))
                    {
                        if (_achChild.IsDaily)
                        {
                            this.m_achievementCtrl.m_lbUnCompleteCount[0]++;
                        }
                        else if (_achChild.template.type == 5)
                        {
                            this.m_achievementCtrl.m_lbUnCompleteCount[3]++;
                        }
                        else
                        {
                            this.m_achievementCtrl.m_lbUnCompleteCount[1]++;
                        }
                    }
                
                    // Besides filing the widget, this call adds to m_intCompleteCount when the
                    // entry is already collected.
                    this.SetAchWidgetScriptData(_barWidgetScript, _achChild);
                    this.m_achievementCtrl.SetRedBallCount();
                } 
            }
            // The scroll view and grid are laid out once, after all widgets have been added.
            this.m_achievementCtrl.m_scrollView.ResetPosition();
            this.m_achievementCtrl.m_achievementGrid.Reposition();
        } 
    }
    #endregion 
    #endregion
    
    /// <summary>
    /// Checks every condition in list order and calls the static GotoWhere once for each condition
    /// the character has not yet met.
    /// </summary>
    public void GotoWhere(Database.Achievement ach)
    {
        for (int i = 0; i < ach.template.m_achievement_conditions.Count; i++)
        {
            if (!Global.character_.checkAchievementCondition(ach.template, ach.template.m_achievement_conditions[i]))
            {
                Database._achievement_condition _cond = ach.template.m_achievement_conditions[i];
                GotoWhere(_cond.type, _cond.param0);
            }
        }
    }
    
    #region Fun GotoWhere
    /// <summary>
    /// The unlock request sets this, and its reply reads it to decide whether to show the notice.
    /// </summary>
    bool isNeedMessageBox = false;

    /// <summary>
    /// Maps an achievement condition type to the screen where that condition can be worked on. A
    /// type whose branch is empty does nothing, and a type with no branch is ignored. When a guard
    /// fails, an informational message is shown instead of a screen: the arena branches need the
    /// arena system and level 10 or more, the activity branches need activity_quest, and the
    /// transform-star branch needs training.
    /// </summary>
    public static void GotoWhere(byte type, int param0)
    {
        if (type == (byte)game.data.AchievementCondition.Type.kCharacterUpgrade)   //1
        {
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kGotoMapUI)          //2
        {
            AchievementImproveUI.GotoMapUI((uint)param0);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kFriend)             //3
        {
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kChat)               //4
        {   
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kMail)               //5
        {   
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kQuest)              //6
        {
            UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kEliteCampaign)      //7
        {   
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kActivityQuest)      //8
        {   
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kAddCurrency) //9
        {
            // Only param0 values 9 and 2 take action: 9 opens the shop with argument 3, 2 shows a
            // plain message, and any other value does nothing.
            if (param0 == 9)
            {
                UIManager.getUI<CardpackageShopImproveUI>().MyLoading(3);        
            }
            else if (param0 == 2)
            { 
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "need Spend Money", null);
            }
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kRolequest)          //10
        {   
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kWorship)            //11
        {   
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kGotoMap)            //12
        {
            AchievementImproveUI.GotoMapUI((uint)param0);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kMultiCopy)          //13
        {
            UIManager.getUI<TeamImproveUI>().MyLoading(null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kTreasureMap)        //14
        {
            // As in the kGotoMapUI and kGotoMap branches, param0 is treated as a quest id.
            GotoMapUI((uint)param0);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kTransformStar)      //15
        {
            if (Global.character_.checkSystem("training"))
            {
                UIManager.getUI<TrainingUI>().MyLoading(TrainingUI.TrainingState.kTraining);   
            }
            else
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(513), null);
            }
            
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kNewbookTravel)      //16
        {
            UIManager.getUI<CheckPointImproveUI>().MyLoading(CheckPointImproveUI.BookType.kMap);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kEquipment)          //17
        {
            UIManager.getUI<CardpackageShopImproveUI>().MyLoading();
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kArena)              //18
        {
            // The same guard, system enabled and level at least 10 or else text 514, is repeated
            // in the kArenaTop, kArenaFightTimes, 50 and 57 branches.
            if (Global.character_.checkSystem("arena") && Global.character_.level >= 10)
            {
                UIManager.getUI<ArenaSelectUI>().MyLoading();
            }
            else
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(514), null);
            }
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kActivity)           //19
        {
            if (Global.character_.checkSystem("activity_quest"))
            {
                UIManager.getUI<CheckPointImproveUI>().MyLoading(CheckPointImproveUI.BookType.kActivity);        
            }
            else
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(522), null);
            }
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kNewbookRole)        //20
        {
            UIManager.getUI<CheckPointImproveUI>().MyLoading(CheckPointImproveUI.BookType.kRoleQuest);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kEquipStrength)       //21
        {
            UIManager.getUI<IntensifyUI>().MyLoading(null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kEquipExchange)       //22
        {
            UIManager.getUI<CardpackageShopImproveUI>().MyLoading(1);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kEquipRefine)         //23
        {
            UIManager.getUI<IntensifyUI>().MyLoading(null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kEquipPromotion)      //24
        {
            UIManager.getUI<WeaponAdvancedUI>().MyLoading(null);
        }
        else if (type == 25)
        {   
            // Type 25 opens the same screen as the promotion branch above.
            UIManager.getUI<WeaponAdvancedUI>().MyLoading(null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kBattleGrid)         //26
        {
            UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kCheckSweep)         //27
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "error", null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kStrengthenLevel)    //28
        {
            UIManager.getUI<IntensifyUI>().MyLoading(null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kArenaTop)           //29
        {   
            if (Global.character_.checkSystem("arena") && Global.character_.level >= 10)
            {
                UIManager.getUI<ArenaSelectUI>().MyLoading();
            }
            else
            { 
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(514), null);
            } 
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kMine)               //30
        {
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kPowerInfo)          //31
        {
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kCheckCommon)        //32
        {
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kLogin)              //33
        {
            UIManager.getUI<SysOptionUI>().MyLoading();        
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kHaveVIP)            //34
        {
            UIManager.getUI<SysOptionUI>().MyLoading();        
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kThreeHaveVIP)       //35
        {
            UIManager.getUI<SysOptionUI>().MyLoading();        
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kCheckVipInfo)       //36
        {
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kWorshipResult)      //37
        { 
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kEquipmentEvolution) //38
        {
            UIManager.getUI<WeaponAdvancedUI>().MyLoading(null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kArenaFightTimes)    //39
        {
            if (Global.character_.checkSystem("arena") && Global.character_.level >= 10)
            {
                UIManager.getUI<ArenaSelectUI>().MyLoading();
            }
            else
            { 
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(514), null);
            } 
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kAwakenOne)          //40
        {
            UIManager.getUI<AwakenUI>().MyLoading(null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kAwakenOrSuper)      //41
        {
            UIManager.getUI<AwakenUI>().MyLoading(null);
        }
        else if (type == 42)
        {
            // The null is typed as Database.Card, which fixes which MyLoading signature is bound.
            UIManager.getUI<CardUI>().MyLoading((Database.Card)null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kCityOpen)           //43
        {
            UIManager.getUI<WeaponAdvancedUI>().MyLoading(null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kCitySubmit)         //44
        {
            UIManager.getUI<WeaponAdvancedUI>().MyLoading(null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kAwaken)             //45
        {
            UIManager.getUI<AwakenUI>().MyLoading(null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kStarUp)             //46
        {
            UIManager.getUI<StarUpUI>().MyLoading(null);
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kFormationActivated) //47
        {
            UIManager.getUI<StarUpUI>().MyLoading(null);
        }
        else if (type == 48)
        {
            UIManager.getUI<AllcardViewUI>().MyLoading();
        }
        else if (type == 49)
        {
            UIManager.getUI<IntensifyWeaponUI>().MyLoading(null);
        }
        else if (type == 50)
        {
            if (Global.character_.checkSystem("arena") && Global.character_.level >= 10)
            {
                UIManager.getUI<ArenaSelectUI>().MyLoading();
            }
            else
            { 
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(514), null);
            } 
        }
        else if (type == 51)
        {
            if (Global.character_.checkSystem("activity_quest"))
            {
                UIManager.getUI<CheckPointImproveUI>().MyLoading(CheckPointImproveUI.BookType.kActivity);        
            }
            else
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(522), null);
            }
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kForkArcanaRankUp)   //52
        {   
            UIManager.getUI<RankUpUI>().MyLoading(null);
        }
        else if (type == 53)
        {
            UIManager.getUI<MysteryShopSelectUI>().MyLoading();
        }
        else if (type == (byte)game.data.AchievementCondition.Type.kWuxingSoulRankUp)   //54
        {   
            UIManager.getUI<RankUpUI>().MyLoading(null);
        }
        else if (type == 55)
        {   
            UIManager.getUI<StarUpUI>().MyLoading(null);
        }
        else if (type == 56)
        {   
            if (Global.character_.checkSystem("activity_quest"))
            {
                UIManager.getUI<CheckPointImproveUI>().MyLoading(CheckPointImproveUI.BookType.kActivity);        
            }
            else
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(522), null);
            }          
        }
        else if (type == 57)
        {  
            if (Global.character_.checkSystem("arena") && Global.character_.level >= 10)
            {
                UIManager.getUI<ArenaSelectUI>().MyLoading();
            }
            else
            { 
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(514), null);
            } 
        }
    }
    
    /// <summary>
    /// Opens the map at the city that owns the given quest, and an unknown quest id does nothing. A
    /// city with status below 3, or a quest that canGoToCity blocks, shows text 172 instead.
    /// Otherwise the city and its campaign are stored in MapUI's static fields, with the campaign's
    /// loc_id set to the city id, before MyLoading is called with no arguments.
    /// </summary>
    public static void GotoMapUI(uint questId)
    {
        Database.Quest _q = Global.character_.GetQuest(questId);
        if (_q != null)
        {
            Database.City tempCity = Global.character_.GetCity(_q.template.idowner);
            if (tempCity.status < 3 || !AchievementImproveUI.canGoToCity(_q))
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(172), null);
                return ;
            }
            MapUI.city = tempCity;
            Database.Campaign tempCampaign = Global.character_.GetCampaign(tempCity.template.idcampaign);
            MapUI.campaign = tempCampaign;
            MapUI.campaign.loc_id = tempCity.idcity;
            UIManager.getUI<MapUI>().MyLoading();
        }
    }
    
    /// <summary>
    /// Returns false if any other unfinished quest shares this quest's prev_quest, and the
    /// reference comparison leaves the quest itself out. For example, if quests A and B both have
    /// prev_quest 7, canGoToCity(B) is false while A is unfinished and true once A is finished.
    /// </summary>
    public static bool canGoToCity(Database.Quest tempQ)
    { 
        foreach (Database.Quest q in Global.character_.quests.Values)
        {
            if (q.template.prev_quest == tempQ.template.prev_quest && tempQ != q && q.finished == false)
            {
                return false;
            }
        }
        return true;
    }
    #endregion
}
