/*
 * Runs the in-battle HUD around a BattleUI: wave and start banners, wave counters, drop counters,
 * the backup call button, speed and AI toggles, and a pause banner whose two buttons change with
 * the view type. Init has to run first, since most handlers forward to battle_ui and several do
 * nothing while it is unset. SetViewType and EnableRestartReportBtn rebuild the pause-button click
 * lists and read label text that Awake fills. ShowWaveBanner returns how long a banner lasts, and
 * DeactiveBanner hides the banner shown last.
 */
using UnityEngine;

[AddComponentMenu("Ctrl/Battle")]
public class Battle_ctrl : Base_ctrl {

  [System.NonSerialized]
  public BattleUI battle_ui;
  public PlayerSkillButtonGrid player_grid;

  public BattleWaveBanner_Ctrl wave_widget;
  public BattleStartBanner_Ctrl battle_start_widget;

  public UILabel time;

  public UIWidget drop_widget;

  public UILabel lbChestCount;
  public UILabel lbDebrisCount;

  public GameObject zhaohuanObject;
  public GameObject backupContainer;
  public UIButton btnCancelBackup;
  public UIButton btnEnableBackup;
  public UITexture texCancelPortrait;
  public UITexture texEnablePortrait;
  public UILabel lblSpeed;
  [System.NonSerialized]
  public bool isBackupVisible = false;
  [System.NonSerialized]
  public bool isBackupSelect = false;


  public GameObject forbid_input;
  public UIToggle toggleAI;
  public UIToggle toggleAutoFinisher;
  public UIPanel panelNum;
  public UIPanel panelBar;

  /// <summary>
  /// 战斗内按钮：暂停
  /// </summary>
  /// <value>The button pause.</value>
  public UIToggle btnPause;

  /// <summary>
  /// 战斗内按钮：Panel（点击Pause之后出来的PanelBanner）
  /// 包含了播放左右两个按钮动画的TweenResetPlay
  /// </summary>
  /// <value>The button pause.</value>
  public TweenResetPlay panelPause;

  /// <summary>
  /// 战斗内按钮：目录返回
  /// </summary>
  /// <value>The button pause back.</value>
  public UIButton btnPauseBannerLeft;
  /// <summary>
  /// 战斗内按钮：目录返回
  /// </summary>
  /// <value>The label button pause back.</value>
  public UILabel lblPauseBannerLeft;

  /// <summary>
  /// 战斗内按钮：目录返回
  /// </summary>
  /// <value>The button pause back.</value>
  public UIButton btnPauseBannerRight;

  
  /// <summary>
  /// 战斗内按钮：目录返回
  /// </summary>
  /// <value>The label button pause back.</value>
  public UILabel lblPauseBannerRight;

  /// <summary>
  /// 根据界面左右两个按钮相关ID
  /// </summary>
  public string[] sprNamePauseBtnLeft;

  /// <summary>
  /// 根据界面左右两个按钮相关ID
  /// </summary>
  public string[] sprNamePauseBtnRight;

  /// <summary>
  /// debug模式下用来结束战斗的按钮
  /// </summary>
  public GameObject objDebugEnd;

  public UILabel top_current_wave;
  public UILabel top_wave_num;

  /// <summary>
  /// 设置战斗界面显示模式的默认按钮
  /// </summary>
  public GameObject[] play_ctrls;

  /// <summary>
  /// 设置战报界面显示模式的默认按钮
  /// </summary>
  public GameObject[] report_ctrls;

  /// <summary>
  /// 设置重放界面显示模式的默认按钮
  /// </summary>
  public GameObject[] replay_ctrls;

  public BattleSurviveHp_Ctrl survive_hp_ctrl;

  private UITweener[] time_tweeners;
  private UITweener[] zhaohuan_tweeners;

  /// <summary>
  /// 当前显示的banner
  /// </summary>
  private GameObject current_active_banner;
  private int chest_count;
  private int debris_count;
  /// <summary>
  /// Stays -1 until the pause panel is first switched, then alternates between tween groups 1 and
  /// 0.
  /// </summary>
  private int current_pause_panel_group = -1; //-1~0~1 共3种状态
  public int time_flash_warning_time = 20;
  /// <summary>
  /// SetConditionStr chooses between these start-banner durations, using the shorter one when there
  /// is no condition text.
  /// </summary>
  public float no_cond_start_banner_time = 1.5f;
  public float cond_start_banner_time = 4f;

  protected override void Awake() {
    base.Awake();
    // Slots 0 to 2 match the VIEW_TYPE values PLAY, REPORT and REPLAY, and EnableRestartReportBtn
    // uses slot 3, so both arrays need at least four entries.
    sprNamePauseBtnLeft[0] = Global.getText(1339);
    sprNamePauseBtnLeft[1] = Global.getText(1394);
    sprNamePauseBtnLeft[2] = Global.getText(1395);
    sprNamePauseBtnLeft[3] = Global.getText(1394);

    sprNamePauseBtnRight[0] = Global.getText(1340);
    sprNamePauseBtnRight[1] = Global.getText(1396);
    sprNamePauseBtnRight[2] = Global.getText(1397);
    sprNamePauseBtnRight[3] = Global.getText(1398);
  }

  protected override void Start() {
    base.Start();
    // Only tweeners on active objects under the time label are collected, whereas the summon list
    // below also includes inactive ones.
    time_tweeners = time.GetComponentsInChildren<UITweener>();
    panelPause.gameObject.SetActive(false);

    zhaohuan_tweeners = zhaohuanObject.GetComponentsInChildren<UITweener>(true);
  }

  /// <summary>
  /// 在刚刚Load Battle_ctrl的时候init
  /// </summary>
  /// <param name="ui"></param>
  public void Init(BattleUI ui) {
    // Also sets the base class reference and renames the GameObject to "Battle".
    baseui = battle_ui = ui;
    name = "Battle";
    lblSpeed.text = battle_ui.current_time_scale.ToString();
  }

  /// <summary>
  /// 跳过动画后，还需要播放横幅
  /// 帧数的比较在战斗卡死的时候可能比较不合适
  /// </summary>
  public float BattleStartAfterSkipLength {
    get {
      return battle_start_widget.duration_after_skip;
    }
  }

  /// <summary>
  /// 初始化一场战斗中起始和总共需要打的wave debug 和 current_round
  /// </summary>
  /// <param name="num"></param>
  public void InitWaveNum(int num) {
    if (wave_widget != null)
      wave_widget.max_round = num;
    if (battle_start_widget != null)
      battle_start_widget.max_round = num;
    if (top_wave_num != null)
      top_wave_num.text = num.ToString();
    // A new battle always starts its top counter at wave 1.
    if (top_current_wave != null)
      top_current_wave.text = "1";
  }

  public void SetConditionStr(string cond) {
    battle_start_widget.ConditionText = cond;
    // With the default field values, an empty condition keeps the start banner up for 1.5 seconds
    // and any condition text for 4 seconds.
    battle_start_widget.battle_start_duration = string.IsNullOrEmpty(cond) ? no_cond_start_banner_time : cond_start_banner_time;
  }

  /// <summary>
  /// 显示波次横幅
  /// 横幅使用TweenResetPlay来reset播放动画，原来设计是动画内SetActive false
  /// 现在由自身GameObject SetActive false 来控制
  /// </summary>
  /// <param name="num">当前横幅显示的波数</param>
  /// <param name="is_boss"></param>
  /// <returns></returns>
  public float ShowWaveBanner(int num, bool is_boss, bool is_start, bool has_boss) {
    BattleWaveBanner_Ctrl banner = is_start ? battle_start_widget : wave_widget;
    bool is_warning = false;
    if (banner != null) {
      // This is set before current_round so the number lands in the boss or normal label that is
      // actually shown.
      banner.isBossRound = is_boss;
      // The start banner warns when the battle has a boss at all, while a wave banner warns only
      // for a boss wave itself.
      bool w = is_start ? has_boss : is_boss;
      banner.Warning = w;
      is_warning = w;
      banner.current_round = num;
      current_active_banner = banner.gameObject;
      current_active_banner.SetActive(true);
    }

    // Sound priority is battle start, then boss warning, then an ordinary wave.
    if (is_start)
      Global.PlaySystemSound("battle", "battle_start");
    else if (is_warning)
      Global.PlaySystemSound("battle", "boss_start");
    else
      Global.PlaySystemSound("battle", "wave_start");

    if (top_current_wave != null)
      top_current_wave.text = num.ToString();

    // Returns the banner's display time, which the caller can wait out before calling
    // DeactiveBanner.
    return banner.duration();
  }

  /// <summary>
  /// 销毁横幅
  /// </summary>
  public void DeactiveBanner() {
    if (current_active_banner != null) {
      current_active_banner.SetActive(false);
    }
  }

  /// <summary>
  /// 显示后备出场按钮
  /// </summary>
  public void WaitVisibleBackup(float time) {
    // The flag is set at once while the container appears only after the delay, so
    // hideBackupButton can still cancel a pending appearance.
    isBackupVisible = true;
    Invoke("VisibleBackup", time);
  }
  void VisibleBackup() {
    backupContainer.SetActive(true);
  }
  public void enableBackupButton() {
    isBackupSelect = true;
    Global.PlaySystemSound("battle", "call_backup");
    if (battle_ui != null) {
      battle_ui.showBackupSelectGrid();
    }
  }
  public void cancelBackupButton() {
    cancelBackupButton2(true);
  }
  public void cancelBackupButton2(bool isclick) {
    // Has no effect unless the button is both shown and selected.
    if (!isBackupVisible || !isBackupSelect)
      return;
    isBackupSelect = false;
    if (battle_ui != null) {
      battle_ui.hideBackupSelectGrid();
    }
    // On a cancel made from code rather than a click, the group 1 summon tweeners are toggled,
    // which reverses their play direction.
    if (!isclick) {
      for (int i = 0; i < zhaohuan_tweeners.Length; i++) {
        if (zhaohuan_tweeners[i].tweenGroup == 1) {
          zhaohuan_tweeners[i].Toggle();
        }
      }
    }
  }
  public void hideBackupButton() {
    if (!isBackupVisible)
      return;
    // Deselects first, while isBackupVisible is still true, because cancelBackupButton2 returns
    // early once it is false.
    cancelBackupButton2(false);
    isBackupVisible = false;
    CancelInvoke("VisibleBackup");
    backupContainer.SetActive(false);
  }

  /// <summary>
  /// 显示宝箱和证碑数量界面
  /// </summary>
  /// <param name="chest_count"></param>
  /// <param name="debris_count"></param>
  public void setChestDebrisCount(int chest_count, int debris_count) {
    if (!drop_widget.gameObject.activeSelf)
      drop_widget.gameObject.SetActive(true);
  }

  public void addChestCount() {
    if (!drop_widget.gameObject.activeSelf)
      drop_widget.gameObject.SetActive(true);
    // The counter starts at 0, so after three chests the label reads "x3".
    chest_count++;
    lbChestCount.text = "x" + chest_count;
  }
  public void addDebrisCount() {
    if (!drop_widget.gameObject.activeSelf)
      drop_widget.gameObject.SetActive(true);
    debris_count++;
    lbDebrisCount.text = "x" + debris_count;
  }

  public void DebugEnd() {
    battle_ui.DebugEnd();
  }

  public void switchPausePanel() {
    if (!panelPause.gameObject.activeSelf) {
      panelPause.gameObject.SetActive(true);
    }
    // On the first call the group 1 tweeners jump straight to their end state and every tweener is
    // disabled, so the panel appears without animation.
    if (current_pause_panel_group == -1) {
      current_pause_panel_group = 1;
      UITweener[] TweenReset = panelPause.gameObject.GetComponentsInChildren<UITweener>();
      for (int i = 0; i < TweenReset.Length; ++i) {
        if (TweenReset[i].tweenGroup == current_pause_panel_group) {
          TweenReset[i].Sample(1.0f, true);
        }
        TweenReset[i].enabled = false;
      }
    } else {
      // Later calls flip 1 to 0 or 0 to 1 and replay that group, and the side buttons are
      // clickable only in group 0. For example, the first call gives 1, the second gives 0 with
      // the buttons enabled, and the third gives 1 again.
      panelPause.ResetAndPlayForward(current_pause_panel_group = 1 - current_pause_panel_group);
      btnPauseBannerLeft.collider.enabled = (current_pause_panel_group == 0);
      btnPauseBannerRight.collider.enabled = (current_pause_panel_group == 0);
    }
  }

  public void ShowPausePanel() {
    btnPause.value = true;
  }

  /// <summary>
  /// 闪烁剩余时间
  /// </summary>
  /// <param name="flag"></param>
  public void FlashTime(bool flag) {
    for (int i = 0; i < time_tweeners.Length; i++) {
      time_tweeners[i].enabled = flag;
    }
  }

  public void ShowBattleTeachingCatalogueUI() {
    BattleTeachingCatalogueUI ui = UIManager.getUI<BattleTeachingCatalogueUI>();
    if (ui != null) {
      ui.MyLoading();
    }
  }

  public enum VIEW_TYPE
  {
    PLAY, REPORT, REPLAY
  }

  public void SetViewType(VIEW_TYPE t, bool force_ai_flag, bool open_auto_move, bool open_auto_finish, bool show_help) {
    // The enum value indexes the label arrays, so the VIEW_TYPE order must match the slots filled
    // in Awake.
    lblPauseBannerLeft.text = sprNamePauseBtnLeft[(int)t];
    // Click lists are cleared before handlers are added, so repeated calls do not stack handlers.
    // The left button always switches the pause panel first, then runs the action for the mode.
    btnPauseBannerLeft.onClick.Clear();
    EventDelegate.Add(btnPauseBannerLeft.onClick, () => switchPausePanel());

    lblPauseBannerRight.text = sprNamePauseBtnRight[(int)t];
    btnPauseBannerRight.onClick.Clear();
    EventDelegate.Add(btnPauseBannerRight.onClick, () => ResumeBattle());

    switch (t) {
      case VIEW_TYPE.PLAY:
        EventDelegate.Add(btnPauseBannerLeft.onClick, () => Surrender());
        break;
      case VIEW_TYPE.REPORT:
        EventDelegate.Add(btnPauseBannerLeft.onClick, () => Exit());
        break;
      case VIEW_TYPE.REPLAY:
        EventDelegate.Add(btnPauseBannerLeft.onClick, () => ReplayEnd());
        break;
    }

    bool normal_type = t == VIEW_TYPE.PLAY;

    for (int i = 0; i < play_ctrls.Length; i++) {
      // Play controls follow show_help, not the view type.
      play_ctrls[i].SetActive(show_help);
    }

    for (int i = 0; i < report_ctrls.Length; i++) {
      report_ctrls[i].SetActive(t == VIEW_TYPE.REPORT);
    }

    for (int i = 0; i < replay_ctrls.Length; i++) {
      replay_ctrls[i].SetActive(t == VIEW_TYPE.REPLAY);
    }

    //原来直接写在prefab里面的 activeSelf,会因为controlpanel显示不正确
    toggleAI.gameObject.SetActive(t == VIEW_TYPE.PLAY && !force_ai_flag && open_auto_move);
    toggleAutoFinisher.gameObject.SetActive(normal_type && !force_ai_flag && open_auto_finish);
  }

  public void ShowAIButtons(bool flag) {
    toggleAI.gameObject.SetActive(flag);
    toggleAutoFinisher.gameObject.SetActive(flag);
  }

  public void EnableRestartReportBtn() {
    // Uses the slot 3 labels. Unlike SetViewType, the left button here only exits and does not
    // switch the pause panel.
    lblPauseBannerLeft.text = sprNamePauseBtnLeft[3];
    btnPauseBannerLeft.onClick.Clear();

    lblPauseBannerRight.text = sprNamePauseBtnRight[3];
    btnPauseBannerRight.onClick.Clear();

    EventDelegate.Add(btnPauseBannerRight.onClick, () => RestartReport());
    EventDelegate.Add(btnPauseBannerLeft.onClick, () => Exit());
  }

  public void ChangeSpeed() {
    if (battle_ui != null) {
      battle_ui.SwitchSpeed();
      // Refreshed after the switch so the label shows the new scale.
      lblSpeed.text = battle_ui.current_time_scale.ToString();
    }
  }
  public void TogglePause() {
    if (battle_ui)
      battle_ui.TogglePause();
  }
  void ResumeBattle() {
    // The right pause button resumes by unchecking the pause toggle.
    btnPause.value = false;
  }
  void Surrender() {
    if (battle_ui)
      battle_ui.Surrender();
  }
  void Exit() {
    if (battle_ui) {
      battle_ui.ExitUI();
    }
  }
  void ReplayEnd() {
    if (battle_ui) {
      battle_ui.ReplayEnd();
    }
  }
  void RestartReport() {
    if (battle_ui) {
      battle_ui.reportRestart();
    }
  }
}
