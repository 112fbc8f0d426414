/*
 * Drives the quest information popup. Init fills the header (difficulty, type icon, name, level,
 * stars, AP cost) and decides which inner-page buttons exist. It then initialises the detail,
 * guide and tooltip pages and opens the detail page. Battle, ReBattle and Sweep check remaining
 * tries and AP before hiding the popup and starting the quest battle, unless SetBattleFunc
 * installed a delegate that replaces the battle start entirely. Report requests the quest report
 * from the server and hands the reply to the report UI.
 */
using Database;
using Quest = Database.Quest;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using UnityEngine;

/// <summary>
/// 关卡信息主内存
/// control for main view of quest information
/// </summary>
public class QuestInfo_ctrl : Base_ctrl
{
    /// <summary>
    /// Kept from the last Init and read by the battle, sweep and report actions.
    /// </summary>
    private Activity m_activity;
    private Quest m_quest;
    private QuestSub m_questsub;

    //关卡信息
    public UISprite sprFinished;            //bossrush已挑战成功标用图                      
    public UISprite sprDifficult;           //关卡难易度
    public UISprite m_sprQuestType;         // 关卡类型（战役, 精英，日常活动）
    public UILabel lblName;                 //关卡名
    public UILabel lblLevel;                //关卡等级
    public UILabel lblDarkStars;            //扫荡暗星取代
    public UILabel lblStars;                //扫荡等级

    //按钮
    public UIButton btnClose;               //关闭按钮
    public UIButton btnDetail;              //详细关卡内部页
    public UIButton btnGuide;               //关卡攻略内部页
    public UIButton btnReport;              //记录查看页

    public UILabel lblAp;                   //关卡行动值消耗
    public GameObject objAutoBattle;        //自动战斗部分

    public TweenResetPlay trpPlay;          //动画播放文件
    public QuestDetail_ctrl detail_ctrl;    //关卡信息内部页
    public QuestGuide_ctrl guide_ctrl;      //关卡信息攻略内部页
    public QuestReport_ctrl report_ctrl;    //关卡信息记录页
    public QuestTooltip_ctrl tooltip_ctrl;  //关卡buff信息页

    // 战役设置页
    public GameObject m_btnSelectTeam;
    public GameObject m_btnStartBattle;
    public GameObject m_btnRestart;

    /// <summary>
    /// When set, _Battle calls only this delegate and skips all of its own checks.
    /// </summary>
    BaseAsset.VoidDelegateFuncParam battle_func;    //关卡战斗函数

    /// <summary>
    /// True from Init until Hide; Visible does not set it.
    /// </summary>
    private bool isvisible;

    #region 扫荡中消耗
    /// <summary>
    /// Static, so the payment choice is shared by every instance; Sweep sets gold and 1 when the
    /// character already has sweep_ap, and BuySweepOK stores whatever the purchase prompt returned.
    /// </summary>
    public static byte consumeType;
    public static int consumeCount = (int)1;
    #endregion

    #region public functions

    public void SetBattleFunc(BaseAsset.VoidDelegateFuncParam func)
    {
        battle_func = func;
    }

    public void Init(BaseUI _ui, Activity a, Quest q, QuestSub qs, StrategyCity strategyCity)
    {
        // Overload without boss-rush data.
        Init(_ui, a, q, qs, strategyCity, null);
    }

    public void Init(BaseUI _ui, Activity a, Quest q, QuestSub qs, StrategyCity strategyCity, CharacterBossRushLevel brl)
    {
        baseui = _ui;
        this.m_activity = a;
        this.m_quest = q;
        this.m_questsub = qs;

        bool isStrategy = false;
        if(q.template.type == (int)EnumActivityEventType.StrategyAttack
        || q.template.type == (int)EnumActivityEventType.StrategyDefense)
        {
            isStrategy = true;
        }

        //设置UI页面
        if (q.template.difficulty == (int)EnumQuestDifficult.hard)
        {
            // Only the hard difficulty gets its own sprite; every other value uses type1.
            sprDifficult.spriteName = "checkpoint_type2";
        }
        else
        {
            sprDifficult.spriteName = "checkpoint_type1";
        }
        lblName.text = q.template.name;
        lblLevel.text = q.template.level.ToString();
        sprFinished.gameObject.SetActive(false);
        objAutoBattle.SetActive(q.template.auto_battle);
        if (q.template.type == (int)EnumActivityEventType.InternalTemple)
        {
            m_sprQuestType.spriteName = "icon_huanka4";
        }
        else if (q.template.type == (int)EnumActivityEventType.DailyActivity)
        {
            m_sprQuestType.spriteName = "icon_huanka5";
        }
        else if (q.template.type == (int)EnumActivityEventType.AOE)
        {
            m_sprQuestType.spriteName = "icon_huanka1";
        }
        else if (q.template.type == (int)EnumActivityEventType.Elite)
        {
            m_sprQuestType.spriteName = "icon_huanka3";
        }
        else if (q.template.type == (int)EnumActivityEventType.TeamCopy)
        {
            m_sprQuestType.spriteName = "icon_huanka2";
        }
        else if (q.template.type == (int)EnumActivityEventType.StrategyAttack)
        {
            m_sprQuestType.spriteName = "icon_huanka7";
        }
        else if (q.template.type == (int)EnumActivityEventType.StrategyDefense)
        {
            m_sprQuestType.spriteName = "icon_huanka7";
        }
        else if (q.template.type == (int)EnumActivityEventType.Challenge && brl != null)
        {
            // Boss-rush icons go in bands of ten levels by integer division: levels 1 to 10 give
            // lv1 and 11 to 20 give lv2, e.g. level 25 gives 24 / 10 + 1 = 3.
            m_sprQuestType.spriteName = "icon_bossrush_lv" + ((brl.level - 1) / 10 + 1);
        }

        // Restart is hidden by default and only offered for a boss that was both attacked and
        // killed.
        this.m_btnRestart.SetActive(false);
        if (brl != null)
        {
            if (brl.killed)
            {
                sprFinished.gameObject.SetActive(true);
            }

            if(brl.attacked && brl.killed)
            {
                this.m_btnRestart.SetActive(true);
            }
        }
        
        if (isStrategy)
        {
            lblDarkStars.gameObject.SetActive(false);
            lblStars.gameObject.SetActive(false);
        }
        else
        {
            lblDarkStars.text = string.Empty;
            // One darkstar is appended per missing sweep star out of three, e.g. sweep_star 1
            // gives two; 3 or more gives none.
            for (int i = q.sweep_star; i < 3; i++)
            {
                lblDarkStars.text += "darkstar";
            }
            lblDarkStars.gameObject.SetActive(true);
            lblStars.gameObject.SetActive(true);
        }
    
        lblAp.text = q.template.ap.ToString();
        
        //设置内页开关
        if (q.template.type == (int)EnumActivityEventType.Challenge)
        {
            // Challenge quests get guide and detail but no report; other quests get all three
            // pages only for a type 2 sub-quest outside a strategy city, and otherwise none.
            btnGuide.gameObject.SetActive(true);
            btnDetail.gameObject.SetActive(true);
            btnReport.gameObject.SetActive(false);
        }
        else if (qs != null &&qs.template.type == 2 && strategyCity == null)   //战斗类型才可以使用guide按钮，且非攻城战
        {
            btnGuide.gameObject.SetActive(true);
            btnDetail.gameObject.SetActive(true);
            btnReport.gameObject.SetActive(true);
        }
        else
        {
            btnGuide.gameObject.SetActive(false);
            btnReport.gameObject.SetActive(false);
            btnDetail.gameObject.SetActive(false);
        }

        this.gameObject.SetActive(true);
        // Set here rather than in Visible, so it marks that Init has run.
        isvisible = true;

        //初始化vie0
        detail_ctrl.Init(this.baseui, a, q, qs, strategyCity, brl);
        // qs may be null, e.g. for a boss rush quest, so this Init only runs with a quest sub.
        if (qs != null)
        {
            guide_ctrl.Init(qs.template, this.baseui);
        }
        // Must follow detail_ctrl.Init, which fills the three values read here.
        tooltip_ctrl.Init(detail_ctrl.field_type, detail_ctrl.field_effect, detail_ctrl.m_strategyCity);
        //初始时打开左上侧详细信息内页
        Detail();
    }

    protected override void Update()
    {
        if (!CheckRefresh())
        {
            return;
        }
    }

    /// <summary>
    /// 开始战斗
    /// </summary>
    public void _Battle(bool isrestart)
    {
        //可替换关卡的委托函数传递
        if (battle_func != null)
        {
            // The delegate takes over entirely and receives the restart flag.
            battle_func(isrestart);
            return;
        }

        // Order of checks: an activity with no tries left opens the buy prompt, then too little AP
        // shows the AP notice; only when both pass is the popup hidden and the battle started. A
        // null activity skips the try check.
        if (this.m_activity != null && this.m_activity.remain_count == 0)
        {
            //throw the tips of buy
            UIManager.getUI<ActivityUI>().WantBuyCount();
            return;
        }

        if (!Global.character_.checkBonus("ap", 0, m_quest.template.ap))
        {
            Quest_ctrl.nocost_ap();
            return;
        }

        this.Hide();
        Quest_ctrl.QuestBattle(m_quest, m_activity, null, false);
    }

    /// <summary>
    /// 开始战斗
    /// </summary>
    public void Battle()
    {
        _Battle(false);
    }

    public void ReBattle()
    {
        _Battle(true);
    }

    public void Sweep()
    {
        if (this.m_activity != null && this.m_activity.remain_count == 0)
        {
            UIManager.getUI<ActivityUI>().WantBuyCount();
            return;
        }

        if (!Global.character_.checkBonus("ap", 0, m_quest.template.ap))
        {
            Quest_ctrl.nocost_ap();
            return;
        }

        // Same try and AP checks as a battle, plus one sweep_ap; without it the player is asked to
        // pay, and BuySweepOK continues the sweep only if they accept.
        if (!Global.character_.checkBonus("sweep_ap", 0, 1))
        {
            BaseUI.ConsumeTipGold("sweep_ap", 1, BuySweepOK, 541u, null, string.Empty, false);
            return;
        }

        //use gold
        consumeType = (int)EnumConsumeType.gold;
        consumeCount = (int)1;

        this.Hide();
        //先扣除活力 1个，再扣除消耗
        Quest_ctrl.QuestBattle(m_quest, m_activity, null, true);
    }

    //检查买活力回调
    void BuySweepOK(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        // The static fields are written with the class name because the parameters of the same
        // names hide them.
        if (bOK)
        {
            //use gold
            QuestInfo_ctrl.consumeType = consumeType;
            QuestInfo_ctrl.consumeCount = consumeCount;

            this.Hide();
            //先扣除活力 1个，再扣除消耗
            Quest_ctrl.QuestBattle(m_quest, m_activity, null, true);
        }
    }

    /// <summary>
    /// 判断当前状态
    /// </summary>
    /// <returns></returns>
    public bool IsVisible()
    {
        return isvisible;
    }

    #endregion

    #region 动画辅助部分

    public override void Visible()
    {
        base.Visible();

        trpPlay.Init();
        trpPlay.ResetAndPlayForward();

    }

    public override void Hide()
    {
        base.Hide();
        isvisible = false;
        // Hiding the popup also closes the report page.
        report_ctrl.Hide();
    }

    #endregion

    #region 内部页打开部分
    public void Detail()
    {
        // The three inner pages are exclusive: each opener shows one and hides the other two.
        detail_ctrl.Visible();
        guide_ctrl.Hide();
        report_ctrl.Hide();
    }

    public void Guide()
    {
        detail_ctrl.Hide();
        guide_ctrl.Visible();
        report_ctrl.Hide();
    }

    public void Report()
    {
        // Relies on m_questsub being set; the report button is only shown when qs was non-null.
        // The reply arrives in sc_questreportget_0x11A.
        CSQuestReportGet_0x11A p = new CSQuestReportGet_0x11A();
        p.idquest_sub = m_questsub.idquest_sub;
        Global.m_client.Send(0x11A, p, sc_questreportget_0x11A);
    }

    public void Tooltip()
    {
        // Each tooltip opener picks the section first, then shows the page and restarts its tween
        // from the beginning.
        tooltip_ctrl.OpenWhichTooltip(QuestTooltip_ctrl.TooltipState.kTerranins);
        tooltip_ctrl.Visible();
        tooltip_ctrl.trpPlay.Init();
        tooltip_ctrl.trpPlay.ResetAndPlayForward();
    }

    public void OpenWeathersTooltip()
    {
        tooltip_ctrl.OpenWhichTooltip(QuestTooltip_ctrl.TooltipState.kWeathers);
        tooltip_ctrl.Visible();
        tooltip_ctrl.trpPlay.Init();
        tooltip_ctrl.trpPlay.ResetAndPlayForward();
    }

    public void OpenEnemyTooltip()
    {
        tooltip_ctrl.OpenWhichTooltip(QuestTooltip_ctrl.TooltipState.kEnemy);
        tooltip_ctrl.Visible();
        tooltip_ctrl.trpPlay.Init();
        tooltip_ctrl.trpPlay.ResetAndPlayForward();
    }

    public void OpenBattleAfterBuffTooltip()
    {
        tooltip_ctrl.OpenWhichTooltip(QuestTooltip_ctrl.TooltipState.kBattleAfterBuff);
        tooltip_ctrl.Visible();
        tooltip_ctrl.trpPlay.Init();
        tooltip_ctrl.trpPlay.ResetAndPlayForward();
    }

    public void OpenBattleAfterEnemyBuffTooltip()
    {
        tooltip_ctrl.OpenWhichTooltip(QuestTooltip_ctrl.TooltipState.kEnemyAfterBuff);
        tooltip_ctrl.Visible();
        tooltip_ctrl.trpPlay.Init();
        tooltip_ctrl.trpPlay.ResetAndPlayForward();
    }

    #endregion

    #region handle packet

    void sc_questreportget_0x11A(object pktObj, object arg)
    {
        // A null packet ends here without touching the report UI.
        if (pktObj == null)
        {
            return;
        }
        SCQuestReportGet_0x11A p = pktObj as SCQuestReportGet_0x11A;
        // The report UI is handed data or null before the result code is checked, so it gets an
        // answer even on failure; the error is shown afterwards.
        if (p.data != null)
        {
            UIManager.getUI<QuestReportUI>().SubLoading(new QuestReport(p.data));
        }
        else
        {
            UIManager.getUI<QuestReportUI>().SubLoading(null);
        }

        if (p.result != (int)EnumResult.OK)
        {
            BaseUI.HandlePacketError(p.result);
            return;
        }
    }

    #endregion

}
