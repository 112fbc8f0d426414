/*
 * Runs a whole battle on screen, from queued asset loading to the final reward panels. The usual
 * path is setData and SetBattleParam, then MyLoading and Reloading to queue assets, then Show and
 * ShowCoroutine to build the HUD, the field, the camera, the lights and the result panels.
 * LoadWave and LoadWaveAfterBanner then stage each wave and call StateRunning. From there
 * LateUpdate steps the BattleManager on a fixed tick schedule until it returns Success or Failure.
 * end() then reports to the server, and BattleEnd fills the result controls that Result2 and
 * Result3 walk through. All of these steps share current_state, the pause and time-scale flags,
 * and mgr_, which is replaced by a fresh manager on every setData, restart or revive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Database;
using game.net;

/// <summary>
/// A BaseUI screen that overrides Reloading, AssetLoaded, AssetAllLoaded, Show, Visible, Hide,
/// Destroy, EscapeReturn and IsLoading. Those overrides fit the battle into the shared UI loading
/// cycle. The class also owns every scene object it creates, and tears them down in DestroyBattle
/// and DestroyResult.
/// </summary>
public class BattleUI : BaseUI
{
    /// <summary>
    /// Controller of the battle_main HUD prefab. ShowCoroutine creates it and DestroyBattle sets it
    /// back to null, so HUD calls made outside a shown battle find it null.
    /// </summary>
    public Battle_ctrl ctrl;
    /// <summary>
    /// Holds a different concrete result controller for each battle type: tournament, arena,
    /// contest, duel, boss, boss rush, morale, or quest by default. BattleEnd casts it back to the
    /// type that ShowCoroutine created.
    /// </summary>
    public BattleResult_ctrl result_ctrl;
    /// <summary>
    /// Second result page, used for quest-style battles. It carries the LevelUp_Ctrl and the card
    /// grid that BattleEnd fills after a win.
    /// </summary>
    public BattleResult2_ctrl result2_ctrl;
    /// <summary>
    /// Rank-change panel. It is created only for Arena and Duel battles and is shown from Result2
    /// when the stored rank differs from the previous rank.
    /// </summary>
    public BattleResultArenaRank_ctrl arena_rank_ctrl;
    /// <summary>
    /// Daily bonus panel, shared by Arena, Contest and Duel. ArenaActivityBonus shows it when
    /// NeedVisible reports content, and otherwise leaves the screen.
    /// </summary>
    public BattleResultArenaBonus_ctrl arena_bonus_ctrl;
    /// <summary>
    /// Revive panel. It is created only for Activity battles.
    /// </summary>
    public BossRevive_ctrl revive_ctrl;
    /// <summary>
    /// Morale summary page for Experiment battles. BattleEnd initialises it with the team's morale
    /// from before the deduction, and Result2 shows it.
    /// </summary>
    public BattleResultMorale2_ctrl result_morale2_ctrl;
    /// <summary>
    /// Result asset bundle, picked from battle_type in the same way in Reloading (which queues it)
    /// and in ShowCoroutine (which fetches it). The two choices must stay in step.
    /// </summary>
    public AssetBundle result_bundle;
    /// <summary>
    /// Optional callback run once when Show runs. It is cleared right after, so a later Show does
    /// not repeat it.
    /// </summary>
    public BaseAsset.VoidDelegateFunc loadEndFunc;

    /// <summary>
    /// Time.timeScale used while a skill cutin is active. At 0.02, one real second advances game
    /// time by only 0.02 seconds.
    /// </summary>
    public const float skillcutin_time_scale = 0.02f;
    /// <summary>
    /// Time.timeScale used while the player drags an actor, so the battle runs at a tenth of normal
    /// speed during path drawing.
    /// </summary>
    private const float dragging_time_scale = 0.1f;
    /// <summary>
    /// Current battle manager. It is replaced, not reset, by setData, reportRestart, teaching
    /// retries and revives, so no other object should cache it across those calls.
    /// </summary>
    private BattleManager mgr_;
    private UIGrid statis_grid;
    private UIButton statis_button;
    public bool m_debug_battle;
    /// <summary>
    /// True between the first accepted drag cell and the release of the active actor.
    /// ChangeTimeScale and RestoreTimeScale read it to keep the drag slow-down in place.
    /// </summary>
    private bool in_actor_drag;

    /// <summary>
    /// NGUI root of the battle HUD. Pooled UI pieces such as cutins, bubbles and crosshairs are
    /// parented under it.
    /// </summary>
    GameObject battle_ui_root_;
    /// <summary>
    /// Root of the 3D battle scene, which holds the camera, the lights, the field roots and the
    /// pooled scene effects. Destroying it removes the whole scene.
    /// </summary>
    GameObject battle_root_;
    BattleCamera battle_camera_;
    /// <summary>
    /// Parent given to newly created actors and entities. LoadWave points it at the incoming field
    /// root while a new ground slides in, and sets it back to battle_root_ afterwards.
    /// </summary>
    GameObject model_root_;
    /// <summary>
    /// Camera that actually renders the battle. It copies its settings from whichever field camera
    /// is current, through update_field_camera.
    /// </summary>
    Camera battle_root_camera;
    BattleLight_Ctrl battle_root_light;
    /// <summary>
    /// Layer index of "HighlightActor", looked up in Start and applied recursively to every actor
    /// model in CreateActorObject.
    /// </summary>
    int actor_layer_index;
    /// <summary>
    /// Root, field prefab instance and grid for the ground now in use. LoadWave replaces all three
    /// with the new_field_* objects once a field transition has finished.
    /// </summary>
    GameObject field_root_;
    GameObject field_battle_;
    GameObject field_grid_all_;
    Camera field_camera_;
    /// <summary>
    /// Incoming ground that is built during a wave change. It stays non-null only while
    /// load_new_ground is in progress.
    /// </summary>
    GameObject new_field_root_;
    GameObject new_field_battle_;
    GameObject new_field_grid_all_;
    /// <summary>
    /// Wall object placed at the far edge of the field when the manager reports BlockEnemy. Each
    /// wave destroys the old wall and builds a new one.
    /// </summary>
    GameObject block_enemy_wall_;
    PathLineControl path_line_ctrl_;
    /// <summary>
    /// Effect asset names queued in Reloading, kept so they can be used after loading.
    /// </summary>
    LeanList<string> effect_asset_list;
    GameObject effect_cache;
    /// <summary>
    /// Distance the fields have slid in the current transition. Divided by field_length_, it gives
    /// the 0..1 factor that blends old_light into new_light.
    /// </summary>
    float current_field_length_moved_;
    /// <summary>
    /// True when the current wave brings a new field asset that has to slide in. LoadWave decides
    /// it, and it selects the movement, camera and cleanup steps.
    /// </summary>
    bool load_new_ground;
    /// <summary>
    /// True while the wave banner is on screen. The skip button only has an effect during that
    /// time.
    /// </summary>
    bool showing_wave_banner;
    /// <summary>
    /// Light settings at the start of a field transition (old_light) and the lights taken from the
    /// new field (new_light). update_field_position lerps between them.
    /// </summary>
    BattleLight_Ctrl.LightData old_light;
    BattleLight_Ctrl.LightData new_light;
    /// <summary>
    /// While true, Update moves both field roots every frame. LoadWave sets it for the length of
    /// the actor movement phase.
    /// </summary>
    bool moving_field;
    /// <summary>
    /// ApplyLightmap on the current field prefab. Its lightmap_index_fix is handed to the new field
    /// when the same asset is reloaded.
    /// </summary>
    ApplyLightmap lightmap_ctrl;
    Light red_flash_light;
    RenderSettingSwitch darken_rendersetting;
    RenderSettingSwitch new_darken_rendersetting;
    /// <summary>
    /// Converts between grid coordinates, world positions and screen positions. It is taken from
    /// the battle_root prefab.
    /// </summary>
    public BattleFieldControl field_control;
    /// <summary>
    /// Player actor currently picked by mouse or touch, or null. Update only draws paths and ranges
    /// while it is set.
    /// </summary>
    public BattleEntityControl active_actor_ctrl;
    /// <summary>
    /// Last result of mgr_.Tick, or a forced value from Surrender, DebugEnd or the sweep path.
    /// Success and Failure both end the battle, and end() and BattleEnd read it to tell a win from
    /// a loss.
    /// </summary>
    BehaviorLibrary.BehaviorReturnCode battleTickResult;
    /// <summary>
    /// Cutin object currently shown. in_cutin counts it only while it exists and is active.
    /// </summary>
    GameObject skill_cutin_go_;
    /// <summary>
    /// Last whole-second countdown written to the HUD. LateUpdate only rewrites the label and
    /// checks the warning flash when the manager's value changes.
    /// </summary>
    int second_left;
    /// <summary>
    /// Real time spent at low (below 0.51), normal (below 1.01) and high speed while running. end()
    /// turns these into an analytics label for low-level players.
    /// </summary>
    float speed_low_time;
    float speed_normal_time;
    float speed_high_time;
    /// <summary>
    /// Number of accepted auto-move and auto-finisher toggle changes, sent as analytics by end().
    /// </summary>
    int automove_click_count;
    int autofinisher_click_count;
    /// <summary>
    /// Maps from grid cells to pooled red and green cell markers. Start builds them with the
    /// create, remove, clear and modify callbacks for each colour.
    /// </summary>
    ObjectMapper<Vector2i, GameObject> display_inrange_grid_map_red;
    ObjectMapper<Vector2i, GameObject> display_inrange_grid_map_green;
    /// <summary>
    /// Single objects that mark the whole field green (friendly skills) or red (hostile skills).
    /// They are not pooled.
    /// </summary>
    GameObject all_green_grid_indicator;
    GameObject all_red_grid_indicator;
    /// <summary>
    /// Maps from targeted actors to pooled crosshair widgets.
    /// </summary>
    ObjectMapper<BattleActor, GameObject> display_inrange_target_map;
    /// <summary>
    /// Pointer position at the last down or drag event. Drag handling runs only when the pointer
    /// has moved since then.
    /// </summary>
    Vector3 last_mouse_pos;
    /// <summary>
    /// Teachings found in Reloading that apply to this battle, keyed by template object_id.
    /// LoadWaveAfterBanner matches that id against the wave index, and sendBattleEnd marks every
    /// entry finished.
    /// </summary>
    public Dictionary<uint, Teaching> m_dictTeaching = new Dictionary<uint, Teaching>();
    List<GameObject> light_objs_ = new List<GameObject>();
    Vector3 new_field_battle_position = Vector3.zero;
    /// <summary>
    /// Entities to be removed that must slide out with the old ground during a field transition.
    /// They are destroyed once the movement ends.
    /// </summary>
    LeanList<GameObject> wait_remove_entity_go_ = new LeanList<GameObject>();
    /// <summary>
    /// While true, CreatePlayerVisualObject hides each new skill button and queues it for the
    /// staggered appear effects, instead of playing the effect at once.
    /// </summary>
    bool wait_light = true;
    /// <summary>
    /// Pool for scene and UI objects created during the battle. DestroyBattle clears it.
    /// </summary>
    GOPool gameobject_pool_ = new GOPool();

    /// <summary>
    /// Callback that starts the attack-range teaching. OnActorMouseUp runs it at most once, after
    /// the first accepted move, and then clears it.
    /// </summary>
    public delegate void delShowAttackRanageTeaching();
    public delShowAttackRanageTeaching delegateShowART;
    public void SetShowARTDel(delShowAttackRanageTeaching func)
    {
        delegateShowART = func;
    }

    /// <summary>
    /// ui_name is the key that the loading screen uses when this UI is made visible.
    /// </summary>
    public BattleUI()
    {
        ui_name = "battle";
    }

    public BattleManager Mgr
    {
        get
        {
            return mgr_;
        }
    }

    /// <summary>
    /// Replaces the manager without touching anything else. The report viewer uses it before
    /// calling InitData and SetReport itself.
    /// </summary>
    public void NewMgr()
    {
        mgr_ = new BattleManager(this);
    }

    private bool enable_battle_input_ = true;
    /// <summary>
    /// Turning input off also drops the selected actor, but does not remove its indicator. While
    /// off, checkMouseInput and checkTouchInput only let the teaching-specified actor be picked,
    /// and never drag it.
    /// </summary>
    public bool EnableBattleInput
    {
        get
        {
            return enable_battle_input_;
        }
        set
        {
            enable_battle_input_ = value;
            if (!enable_battle_input_)
            {
                active_actor_ctrl = null;
            }
        }
    }

    /// <summary>
    /// Actor that may be picked while EnableBattleInput is false. Input handlers compare picked
    /// controls against it.
    /// </summary>
    public BattleEntityControl TeachingCtrl
    {
        get
        {
            return teaching_specified_ctrl_;
        }
        set
        {
            teaching_specified_ctrl_ = value;
        }
    }

    private const string field_asset_folder = "battle/field/";
    private const string effect_asset_folder = "battle/effect/";

    private const float move_actor_time_length = 5.0f;
    private const string default_cutin_name = "skill_cutin0";

    /// <summary>
    /// A cutin counts as running only while its object exists and is active.
    /// delay_destroy_skill_cutin clears the reference so this returns false again.
    /// </summary>
    private bool in_cutin
    {
        get
        {
            return skill_cutin_go_ != null && skill_cutin_go_.activeSelf;
        }
    }

    public enum TimeScaleType
    {
        Cutin,
        Drag,
        Normal
    }

    public enum REPLAY_MODE
    {
        VIEW_REPORT,
        REPLAY
    }

    /// <summary>
    /// Applies a requested time scale under a fixed priority: full pause, then cutin, then drag,
    /// then normal. A drag request is ignored during a cutin, and the normal request is ignored
    /// while either a cutin or a drag is still running, so ending one mode never cancels the other.
    /// </summary>
    public void ChangeTimeScale(TimeScaleType t)
    {
        if (t == TimeScaleType.Cutin)
        {
            if (!full_paused_)
            {
                Time.timeScale = skillcutin_time_scale;
            }
        }
        else if (t == TimeScaleType.Drag)
        {
            if (!in_cutin && !full_paused_)
            {
                Time.timeScale = dragging_time_scale;
            }
        }
        else
        {
            if (!in_cutin && !in_actor_drag && !full_paused_)
            {
                Time.timeScale = current_time_scale_;
            }
        }
    }

    /// <summary>
    /// Works out the time scale from the current flags alone, using the same priority as
    /// ChangeTimeScale. Call it after any flag changes, so Time.timeScale cannot stay at an old
    /// override.
    /// </summary>
    public void RestoreTimeScale()
    {
        if (!full_paused_)
        {
            if (in_cutin)
            {
                Time.timeScale = skillcutin_time_scale;
            }
            else if (in_actor_drag)
            {
                Time.timeScale = dragging_time_scale;
            }
            else
            {
                Time.timeScale = current_time_scale_;
            }
        }
    }

    /// <summary>
    /// Starts true, so nothing touches Time.timeScale until Show clears it. current_time_scale_
    /// holds the player's chosen speed, not the effective one.
    /// </summary>
    private bool full_paused_ = true;
    private float current_time_scale_ = 1.0f;

    /// <summary>
    /// Setting the speed reapplies the time scale at once, unless a pause, cutin or drag overrides
    /// it.
    /// </summary>
    public float current_time_scale
    {
        get
        {
            return current_time_scale_;
        }
        set
        {
            current_time_scale_ = value;
            RestoreTimeScale();
        }
    }

    /// <summary>
    /// Cycles the speed through 0.5, 1.0, 1.5 and 2.0. From 2.0 the step gives 2.5, which is above
    /// 2.1, so it wraps to 0.5. The 2.1 limit allows for float rounding at 2.0.
    /// </summary>
    public void SwitchSpeed()
    {
        current_time_scale = current_time_scale + 0.5f;
        if (current_time_scale > 2.1f)
        {
            current_time_scale = 0.5f;
        }
    }

    /// <summary>
    /// Only a real change does anything. Pausing sets Time.timeScale to zero, and unpausing
    /// rebuilds the time scale from the cutin, drag and speed state.
    /// </summary>
    public bool FullPaused
    {
        get
        {
            return full_paused_;
        }
        set
        {
            if (full_paused_ != value)
            {
                full_paused_ = value;
                if (full_paused_)
                {
                    Time.timeScale = 0.0f;
                }
                else
                {
                    RestoreTimeScale();
                }
            }
        }
    }

    public void TogglePause()
    {
        FullPaused = !FullPaused;
    }

    void ResumeBattle()
    {
        FullPaused = false;
    }

    /// <summary>
    /// Treats giving up as a loss: the tick result is set to Failure before end() runs the normal
    /// end-of-battle path.
    /// </summary>
    public void Surrender()
    {
        battleTickResult = BehaviorLibrary.BehaviorReturnCode.Failure;
        end();
    }

    /// <summary>
    /// Asset path helpers that only prefix a folder, for example field_asset_path("x") gives
    /// "battle/field/x". AddAsset and Instantiate_mainAsset use the same strings, so they must stay
    /// identical.
    /// </summary>
    public static string field_asset_path(string fname)
    {
        return field_asset_folder + fname;
    }

    private string field_battle_name_ = string.Empty;

    public static string effect_asset_path(string fname)
    {
        return effect_asset_folder + fname;
    }

    public static string common_asset_path(string fname)
    {
        return "battle/" + fname;
    }

    public static string icon_asset_path(string fname)
    {
        return "icon/" + fname;
    }

    /// <summary>
    /// Turns a bare asset name into a full asset path. add_battle_assets takes one, or null for
    /// names that are already full paths.
    /// </summary>
    private delegate string make_asset_path_func(string asset_name);

    // Game Functions & etc.
    protected override void Awake()
    {
        // The manager is created here too, so Mgr is not null before the first setData.
        base.Awake();

        mgr_ = new BattleManager(this);
    }

    protected override void Start()
    {
        base.Start();

        // Layer index looked up once. If the layer "HighlightActor" is missing, NameToLayer
        // returns -1.
        actor_layer_index = LayerMask.NameToLayer("HighlightActor");

        // Each mapper gets its create, remove, clear and modify callbacks in that order. Red and
        // green cells share remove and modify and differ only in their pool key.
        display_inrange_grid_map_red = new ObjectMapper<Vector2i, GameObject>(
            create_grid_indicator_red,
            remove_indicator,
            clear_grid_indicator_red,
            modify_grid_indicator
            );

        display_inrange_grid_map_green = new ObjectMapper<Vector2i, GameObject>(
            create_grid_indicator_green,
            remove_indicator,
            clear_grid_indicator_green,
            modify_grid_indicator
            );

        display_inrange_target_map = new ObjectMapper<BattleActor, GameObject>(
            create_crosshair,
            remove_indicator,
            clear_crosshairs,
            modify_crosshair
            );
    }

    bool indicator_show = true;

    public void ForceAI()
    {
    }

    /// <summary>
    /// Stops every invoke and coroutine left from a previous battle before a new manager replaces
    /// the old one, so that no late callback runs against the fresh manager.
    /// </summary>
    public void setData(Battle.SetupData data, Battle.Status status)
    {
        // Cancel all our events.
        //
        CancelInvoke();
        StopAllCoroutines();

        mgr_ = new BattleManager(this);
        mgr_.InitData(BattleManager.Mode.Play, data, status);
    }

    /// <summary>
    /// Same reset as the play overload, but starts the manager in ViewReport or Replay mode and
    /// hands it the report that drives the replay.
    /// </summary>
    public void setData(Battle.SetupData data, Battle.Status status, Battle.Report report, REPLAY_MODE mode)
    {
        // Cancel all our events.
        //
        CancelInvoke();
        StopAllCoroutines();

        mgr_ = new BattleManager(this);
        mgr_.InitData(
            mode == REPLAY_MODE.VIEW_REPORT ? BattleManager.Mode.ViewReport : BattleManager.Mode.Replay,
            data,
            status
            );

        mgr_.SetReport(report);
    }

    /// <summary>
    /// Resets the per-battle flags before loading. battle_ended must be false, or BattleEnd will
    /// ignore the next server result.
    /// </summary>
    public void MyLoading()
    {
        m_bSweep = false;

        revive_count = 0;

        battle_ended = false;

        Reloading();
    }

    bool m_bSweep = false;
    game.net.data.StoC.SCBattleEnd_0x103 m_battleEnd;
    /// <summary>
    /// Sweep path. The result packet is already at hand, so only the result UI and the icons for
    /// the rewards in it are queued. The outcome is forced to Success, and Show later feeds the
    /// stored packet to sc_battleend_0x103 as if the server had just replied.
    /// </summary>
    public void MyLoadingSweep(game.net.data.StoC.SCBattleEnd_0x103 pkt)
    {
        m_bSweep = true;
        revive_count = 0;
        battle_ended = false;
        m_battleEnd = pkt;

        AddAsset("ui/battleresult");
        AddAsset("ui/talent_get");
        AddAsset("ui/result_chest");
        AddAsset("ui/result_debris");
        if (pkt.chest_bonus != null)
        {
            for (int i = 0; i < pkt.chest_bonus.bonuses.Count; ++i)
            {
                Treasure treasure = new Treasure(pkt.chest_bonus.bonuses[i]);
                AddAsset(treasure.m_icon);
            }
        }
        if (pkt.debris_bonus != null)
        {
            for (int i = 0; i < pkt.debris_bonus.bonuses.Count; ++i)
            {
                Treasure treasure = new Treasure(pkt.debris_bonus.bonuses[i]);
                AddAsset(treasure.m_icon);
            }
        }
        for (int i = 0; i < pkt.cardups.Count; ++i)
        {
            game.net.data.StoC.CardUP card_up_effect = pkt.cardups[i];
            Card card = Global.character_.cards[card_up_effect.id];
            AddAsset(card.icon);
        }

        // Forced to Success, because the sweep has no fight to decide the outcome and the result
        // pages read this value.
        battleTickResult = BehaviorLibrary.BehaviorReturnCode.Success;

        // Shows the loading screen under this UI's name, then starts collecting and loading the
        // queued assets. Show runs once they have all arrived.
        BaseAsset.lds.Visible(ui_name);
        CollectingStart(false);
        StartLoading();
    }

    /// <summary>
    /// Queues each name as it is, or through make_path_func when one is given. force is passed on
    /// unchanged for the whole list.
    /// </summary>
    void add_battle_assets(LeanList<string> asset_names, make_asset_path_func make_path_func, bool force)
    {
        for (int i = 0, n = asset_names.Count; i < n; ++i)
        {
            if (null != make_path_func)
            {
                AddAsset(make_path_func(asset_names[i]), force);
            }
            else
            {
                AddAsset(asset_names[i], force);
            }
        }
    }

    /// <summary>
    /// Grid prefab path chosen in Reloading and instantiated in ShowCoroutine, so both must use the
    /// same layout choice.
    /// </summary>
    string grid_asset_name = string.Empty;
    /// <summary>
    /// Appear-effect prefab names, indexed by actor.StarRank. The array has three entries, so
    /// StarRank values 0, 1 and 2 can be used.
    /// </summary>
    readonly string[] appear_lights_name = { "AppearLight-tong", "AppearLight-yin", "AppearLight-jin" };

    /// <summary>
    /// Queues every asset the battle will need, then starts loading. battle_loading stays true
    /// until ShowCoroutine has finished building the scene, so IsLoading also covers the build.
    /// </summary>
    public override void Reloading()
    {
        battle_loading = true;

        // The first wave's music starts during loading, when the wave has a music name.
        if (mgr_.wave_list.Count > 0 && mgr_.wave_list[0].bgm_name.Length > 0)
        {
            BGMHandler.Instance.Play("music/" + mgr_.wave_list[0].bgm_name);
        }

        // Under the mobile memory policy, other loaded UIs and the role-select pool are dropped
        // before the battle assets arrive.
        if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
        {
            BaseAsset.lds.DestroyLoadedUIs(false);
            RoleSelectPool.Instance.Clear();
        }
        // Destroy tears down the previous battle's scene and result panels before anything new is
        // queued.
        Destroy();

        help_user = null;

        AddAsset("shader_list");

        AddAsset("ui/battle");
        // Queues the result bundle for this battle type, with the same choice ShowCoroutine makes.
        // Quest-style battles also queue the talent popup.
        if (battle_type == (uint)BattleType.Tournament)
        {
            AddAsset("ui/battleresulttournament");
        }
        else if (battle_type == (uint)BattleType.Arena)
        {
            AddAsset("ui/battleresultarena");
        }
        else if (battle_type == (uint)BattleType.Activity)
        {
            AddAsset("ui/battleresultboss");
        }
        else if (battle_type == (uint)BattleType.BossRush)
        {
            AddAsset("ui/battleresultbossrush");
        }
        else if (battle_type == (uint)BattleType.Experiment)
        {
            AddAsset("ui/battleresultexperiment");
        }
        else if (battle_type == (uint)BattleType.Contest)
        {
            AddAsset("ui/battleresultcontest");
        }
        else if (battle_type == (uint)BattleType.Duel)
        {
            AddAsset("ui/battleresultduel");
        }
        else
        {
            AddAsset("ui/battleresult");
            AddAsset("ui/talent_get");
        }
        AddAsset("ui/zhandoujieguo");

        AddAsset("ui/rolecardplane");
        AddAsset("ui/bubble_left");
        AddAsset("ui/bubble_right");

        AddAsset("battle/ground/battle_root");

        AddAsset("ui/result_chest");
        AddAsset("ui/result_debris");

        // The grid prefab depends on the layout: PvP has its own grid, a real width of 8 uses the
        // standard grid, and any other width uses the 3x6 variant.
        if (mgr_.isPvP)
        {
            AddAsset(grid_asset_name = "battle/ground/ground_xian_pvp");
        }
        else if (mgr_.Field.realWidth == 8)
        {
            AddAsset(grid_asset_name = "battle/ground/ground_xian");
        }
        else
        {
            AddAsset(grid_asset_name = "battle/ground/ground_xian3x6");
        }
        AddAsset("battle/ground/red_flash");
        AddAsset("battle/ground/select_ob01");
        AddAsset("battle/ground/select_red");
        AddAsset("battle/ground/select_green");
        AddAsset("battle/ground/path_lines");
        // The whole-field indicators follow the same width test as the grid, so their shapes match
        // the board.
        if (mgr_.Field.realWidth == 8)
        {
            AddAsset("battle/ground/select_all_green");
            AddAsset("battle/ground/select_all_red");
        }
        else
        {
            AddAsset("battle/ground/select_all_green3x6");
            AddAsset("battle/ground/select_all_red3x6");
        }
        AddAsset("battle/ground/shadow");
        AddAsset("battle/ground/jinzhi");

        AddAsset("battle/effect/jineng_cutin");
        AddAsset("battle/effect/shunyi");
        AddAsset("battle/effect/shunyi_di");
        AddAsset("battle/effect/select_enemy");
        AddAsset("battle/effect/drop_chest");
        AddAsset("battle/effect/drop_debris");
        AddAsset("battle/effect/dead_effect");

        // The field name is remembered so a later wave can tell whether it reuses the same ground
        // asset.
        field_battle_name_ = mgr_.field_data.asset_name;
        // Field models and weapon or animator assets are forced to load. The other lists use
        // normal loading. Only the field and effect lists need a path prefix.
        add_battle_assets(mgr_.getFieldAssetList(), field_asset_path, true);
        add_battle_assets(mgr_.getFieldEffectAssetList(), field_asset_path, false);
        add_battle_assets(mgr_.getSoldierAssetList(), null, false);
        add_battle_assets(mgr_.getWeaponAndAnimatorAssetList(), null, true);//更换武器,需要强制加载
        add_battle_assets(effect_asset_list = mgr_.getEffectAssetList(), effect_asset_path, false);
        add_battle_assets(mgr_.getFaceAssetList(), null, false);
        add_battle_assets(mgr_.getPortraitAssetList(), null, false);
        add_battle_assets(mgr_.getTreasureAssetList(), null, false);

        add_battle_assets(mgr_.getScenarioAssetList(), null, false);
        add_battle_assets(mgr_.getSoundAssetList(), null, false);

        //当前战场存在未触发的teaching
        m_dictTeaching.Clear();
        // Registers each teaching of type 1 whose battle check returns non-zero, and queues its
        // prefab. Dictionary.Add throws if two such teachings share an object_id.
        foreach (Teaching teaching in Global.character_.teachings.Values)
        {
            if (teaching.template != null)
            {
                if (teaching.template.teaching_type == 1)
                {
                    uint b = teaching.CheckBattle(teaching.template.quest_sub_id);
                    if (b != 0)
                    {
                        m_dictTeaching.Add(teaching.template.object_id, teaching);
                        if (!string.IsNullOrEmpty(teaching.template.prefab_name))
                        {
                            AddAsset("ui/" + teaching.template.prefab_name);
                        }
                        if (teaching.template.m_teaching_battle_subs != null)
                        {
                            for (int j = 0; j < teaching.template.m_teaching_battle_subs.Count; ++j)
                            {
                                // A SetMoveTarget step needs the follow-line UI and the target
                                // marker, which DrawTeachingTargetLine loads later.
                                if (teaching.template.m_teaching_battle_subs[j].special_condition == "SetMoveTarget")
                                {
                                    AddAsset("ui/teachingfollowline");
                                    AddAsset("battle/ground/select_zhishi");
                                }
                            }
                        }
                    }
                }
            }
        }

        // Fields larger than 8 by 4 have no prefab grid. ShowCoroutine builds them one cell at a
        // time from grid_single.
        if (mgr_.field_data.width > 8 || mgr_.field_data.height > 4)
        {
            AddAsset("battle/ground/grid_single");
        }

        BaseAsset.lds.loadscreen_ctrl.VisibleQuote();
        BaseAsset.lds.Visible(ui_name);
        CollectingStart(false);
        StartLoading();

        Logger.Log("BattleUI Load Start", true);
    }

    /// <summary>
    /// Voice assets loaded on demand through AddAssetSub are played as soon as they arrive. Other
    /// assets that finish late need nothing here.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        if (AssetName.StartsWith("battle/voice"))
        {
            LoadCachedObject(AssetName);
            SoundEffectHandler.Instance.PlayVoice(AssetName);
        }
    }

    /// <summary>
    /// Portraits in an open statistics panel may have been waiting on a sub-load, so the panel is
    /// asked to refresh them.
    /// </summary>
    protected override void AssetAllLoaded()
    {
        if (statis_ctrl != null && statis_ctrl.gameObject.activeSelf)
        {
            statis_ctrl.CheckPortraitLoad();
        }
    }

    /// <summary>
    /// Runs when loading is done. It clears any leftover drag, unpauses and reapplies the speed,
    /// and fires loadEndFunc once. Then it either shows sweep results at once or starts the scene
    /// build.
    /// </summary>
    protected override void Show()
    {
        in_actor_drag = false;
        full_paused_ = false;
        RestoreTimeScale();

        if (loadEndFunc != null)
        {
            loadEndFunc();
            loadEndFunc = null;
        }

        //悟真传教程,观看教程结束	
        if (this.battle_type == (uint)BattleType.Quest && this.battle_quest == 53)
        {
            Global.PlayerProgress(6);
        }

        // Sweep: builds the quest result panels under the UI root, hides the loading screen, and
        // hands the stored packet to the normal end handler.
        if (m_bSweep)
        {
            GameObject actObj = GameObject.Find("/UI Root");
            result_bundle = BaseAsset.was.GetAsset("ui/battleresult");
            if (result_ctrl == null)
            {
                GameObject result = NGUIAddChild(actObj, (GameObject)BaseAsset.LoadAsset(result_bundle, "result") as GameObject);
                result_ctrl = result.GetComponent<BattleResultQuest_ctrl>();
                result_ctrl.parentUI = this;
            }
            result_ctrl.Hide();
            if (result2_ctrl == null)
            {
                GameObject result2 = NGUIAddChild(actObj, (GameObject)BaseAsset.LoadAsset(result_bundle, "result2") as GameObject);
                result2_ctrl = result2.GetComponent<BattleResult2_ctrl>();
                result2_ctrl.parentUI = this;
            }
            result2_ctrl.Hide();

            BaseAsset.lds.Hide();
            Visible2();

            sc_battleend_0x103(m_battleEnd, null);
        }
        else
        {
            // Normal path: old invokes and coroutines are cancelled so only one ShowCoroutine
            // runs.
            CancelInvoke();
            StopAllCoroutines();
            StartCoroutine(ShowCoroutine());
        }
    }

    /// <summary>
    /// Builds the scene over several frames, with WaitForEndOfFrame between the stages. The battle
    /// is fully paused while building, and LoadWave unpauses it. A test setting replaces the stored
    /// speed without reapplying it here.
    /// </summary>
    IEnumerator ShowCoroutine()
    {
        FullPaused = true;
        if (battle_test_setting != null)
        {
            current_time_scale_ = battle_test_setting.speed_scale;
        }
        // first_update makes LateUpdate anchor the tick clock on its first running frame, and
        // update_camera keeps the field camera being copied until the entrance camera finishes.
        current_state = STATE.WaitForStart;
        update_camera = true;
        first_update = true;

        Logger.Log("BattleUI Show Start", true);
        ApplyLightmap.is_same = false;
        UIManager.getUI<AssetCacheUI>().MyLoading();

        GameObject ui_root = GameObject.Find("/UI Root");
        basebundle = BaseAsset.was.GetAsset("ui/battle");
        if (battle_type == (uint)BattleType.Tournament)
        {
            result_bundle = BaseAsset.was.GetAsset("ui/battleresulttournament");
        }
        else if (battle_type == (uint)BattleType.Arena)
        {
            result_bundle = BaseAsset.was.GetAsset("ui/battleresultarena");
        }
        else if (battle_type == (uint)BattleType.Activity)
        {
            result_bundle = BaseAsset.was.GetAsset("ui/battleresultboss");
        }
        else if (battle_type == (uint)BattleType.BossRush)
        {
            result_bundle = BaseAsset.was.GetAsset("ui/battleresultbossrush");
        }
        else if (battle_type == (uint)BattleType.Experiment)
        {
            result_bundle = BaseAsset.was.GetAsset("ui/battleresultexperiment");
        }
        else if (battle_type == (uint)BattleType.Contest)
        {
            result_bundle = BaseAsset.was.GetAsset("ui/battleresultcontest");
        }
        else if (battle_type == (uint)BattleType.Duel)
        {
            result_bundle = BaseAsset.was.GetAsset("ui/battleresultduel");
        }
        else
        {
            result_bundle = BaseAsset.was.GetAsset("ui/battleresult");
        }

        // basectrl and ctrl point at the same HUD controller. Init hands it this UI before any
        // handler is registered.
        battle_ui_root_ = NGUIAddChild(ui_root, BaseAsset.LoadAsset(basebundle, "battle_main") as GameObject);
        basectrl = ctrl = battle_ui_root_.GetComponent<Battle_ctrl>();
        ctrl.Init(this);
        EventDelegate.Add(ctrl.battle_start_widget.skip_button.onClick, OnClickBattleStartSkip);
        ctrl.objDebugEnd.SetActive(Global.character_.gm && DebugUI.is_debug_visible);

        // Unless the battle is AI-only, the toggles are restored from PlayerPrefs, with auto-fight
        // on and auto-finisher off by default. The chosen states are recorded into the report, so
        // a replay starts with the same automation.
        mgr_.CheckReportInitAI();
        if (!mgr_.force_ai_only)
        {
            mgr_.auto_move = ctrl.toggleAI.value = PlayerPrefs.GetInt("AutoFight", 1) != 0;
            mgr_.auto_finisher = ctrl.toggleAutoFinisher.value = PlayerPrefs.GetInt("AutoFinisher", 0) != 0;
            mgr_.reportAddAutoMoveAction(ctrl.toggleAI.value);
            mgr_.reportAddAutoFinisherAction(ctrl.toggleAutoFinisher.value);
        }
        else
        {
            mgr_.reportAddAutoMoveAction(true);
            mgr_.reportAddAutoFinisherAction(true);
        }

        // Only interactive battles get the toggle handlers and clickable toggle and backup
        // buttons. Reports and replays keep the colliders off so the recorded actions cannot be
        // changed.
        if (mgr_.InteractiveMode())
        {
            EventDelegate.Add(ctrl.toggleAI.onChange, () => ai_switch(ctrl.toggleAI.value));
            EventDelegate.Add(ctrl.toggleAutoFinisher.onChange, () => finisher_switch(ctrl.toggleAutoFinisher.value));
            ctrl.toggleAI.collider.enabled = true;
            ctrl.toggleAutoFinisher.collider.enabled = true;
            ctrl.btnEnableBackup.collider.enabled = true;
            ctrl.btnCancelBackup.collider.enabled = true;
        }
        else
        {
            ctrl.toggleAI.collider.enabled = false;
            ctrl.toggleAutoFinisher.collider.enabled = false;
            ctrl.btnEnableBackup.collider.enabled = false;
            ctrl.btnCancelBackup.collider.enabled = false;
        }

        switch (mgr_.mode)
        {
            case BattleManager.Mode.Play:
                ctrl.SetViewType(Battle_ctrl.VIEW_TYPE.PLAY, mgr_.force_ai_only, true, true, !mgr_.isPvP);
                break;
            case BattleManager.Mode.ViewReport:
                ctrl.SetViewType(Battle_ctrl.VIEW_TYPE.REPORT, false, true, true, false);
                break;
            case BattleManager.Mode.Replay:
                ctrl.SetViewType(Battle_ctrl.VIEW_TYPE.REPLAY, true, false, false, false);
                break;
        }

        // Setup mode 2 forces full automation and hides both toggles.
        if (mgr_.setup_data.mode == 2)
        {
            mgr_.auto_move = mgr_.auto_finisher = true;
            ctrl.toggleAI.gameObject.SetActive(false);
            ctrl.toggleAutoFinisher.gameObject.SetActive(false);
        }

        if (ctrl.survive_hp_ctrl != null)
        {
            ctrl.survive_hp_ctrl.gameObject.SetActive(mgr_.UseSurviveScore);
            if (mgr_.UseSurviveScore)
            {
                ctrl.survive_hp_ctrl.value = mgr_.current_survive_score;
            }
        }

        // The default cutin is pooled and hidden at once. CreateSkillCutin falls back to it when a
        // named cutin cannot be created.
        gameobject_pool_.AddNGUI(default_cutin_name, BaseAsset.LoadAsset, basebundle, battle_ui_root_).SetActive(false);

        Logger.Log("battle root");
        // Actors for the first wave are parented straight under the battle root.
        model_root_ = battle_root_ = Instantiate(LoadMainAsset("battle/ground/battle_root")) as GameObject;
        battle_camera_ = battle_root_.GetComponent<BattleCamera>();
        battle_camera_.SetBloom(SysOptionUI.quality_setting == 1);
        battle_root_camera = battle_root_.GetComponentInChildren<Camera>();
        battle_root_light = battle_root_.GetComponentInChildren<BattleLight_Ctrl>();
        field_control = battle_root_.GetComponent<BattleFieldControl>();

        Logger.Log("battle special1");
        // Teleport effects are pooled early and parked inactive under the battle root.
        GameObject appear_obj = gameobject_pool_.AddGameObject(effect_asset_path("shunyi"), Instantiate_mainAsset);
        appear_obj.SetActive(false);
        appear_obj.transform.parent = battle_root_.transform;
        GameObject appear_obj_di = gameobject_pool_.AddGameObject(effect_asset_path("shunyi_di"), Instantiate_mainAsset);
        appear_obj_di.SetActive(false);
        appear_obj_di.transform.parent = battle_root_.transform;

        Logger.Log("battle ground");
        // The ground root is turned 180 degrees around Y, and every field, grid and effect is
        // placed under it.
        field_root_ = new GameObject("ground0");
        field_root_.transform.rotation = Quaternion.Euler(0, 180, 0);
        if (field_root_ != null)
        {
            field_root_.transform.parent = battle_root_.transform;
            // Remembered so that, after a field transition, the promoted ground root can be put
            // back exactly where the first one stood.
            field_root_position = field_root_.transform.position;
            field_battle_name_ = mgr_.FieldAssetName;
            field_battle_ = Instantiate_mainAsset(field_asset_path(field_battle_name_)) as GameObject;
            if (field_battle_ != null)
            {
                // Moves the field prefab so its "center" marker sits over the middle of the grid.
                // For real size 8 by 4, the target is grid point (3.5, 1.5), halfway across cells
                // 0..7 and 0..3. The battle light takes the marker's pose.
                Transform center = field_battle_.transform.Find("center");
                if (center != null)
                {
                    Vector3 offset = field_control.XYToWorldPos(mgr_.Field.realWidth * 0.5f - 0.5f, mgr_.Field.realHeight * 0.5f - 0.5f) - center.position;
                    field_battle_.transform.position += offset;
                    battle_root_light.transform.position = center.position;
                    battle_root_light.transform.rotation = center.rotation;
                }
                // center_pos is set whether or not the prefab has a center marker.
                field_control.center_pos = field_control.XYToWorldPos(mgr_.Field.realWidth * 0.5f - 0.5f, mgr_.Field.realHeight * 0.5f - 0.5f);
                field_battle_.transform.parent = field_root_.transform;

                lightmap_ctrl = field_battle_.GetComponent<ApplyLightmap>();
                if (lightmap_ctrl != null)
                {
                    lightmap_ctrl.enabled = true;
                }
                darken_rendersetting = field_battle_.GetComponent<RenderSettingSwitch>();

                // The field prefab's own camera is only a template. Its settings and pose are
                // copied to the battle camera and it is disabled, and any CameraSwitch on it is
                // removed.
                field_camera_ = field_battle_.GetComponentInChildren<Camera>();
                battle_root_camera.CopyFrom(field_camera_);
                battle_root_camera.transform.position = field_camera_.transform.position;
                battle_root_camera.transform.rotation = field_camera_.transform.rotation;
                battle_root_camera.enabled = true;
                field_camera_.enabled = false;
                CameraSwitch cs = field_camera_.GetComponent<CameraSwitch>();
                if (cs != null)
                {
                    Destroy(cs);
                }

                // The red flash light is created once and reused while red_flash_light stays set.
                if (red_flash_light == null)
                {
                    GameObject light_go = Instantiate(LoadMainAsset("battle/ground/red_flash")) as GameObject;
                    light_go.name = "red flash light";
                    light_go.transform.parent = battle_root_light.transform.parent;
                    light_go.transform.position = battle_root_light.transform.position;
                    light_go.transform.rotation = Camera.main.transform.rotation;
                    red_flash_light = light_go.GetComponent<Light>();
                }

                // Each field effect is placed at the center marker. Any BattleLight_Ctrl inside it
                // is copied into the battle light and disabled, and the last one found wins. Any
                // RenderSettingSwitch is switched on.
                bool light_found = false;
                for (int i = 0; i < mgr_.field_data.effect_asset_name.Count; ++i)
                {
                    GameObject obj = Instantiate(LoadMainAsset(field_asset_path(mgr_.field_data.effect_asset_name[i]))) as GameObject;
                    if (obj != null)
                    {
                        obj.transform.parent = field_battle_.transform;
                        obj.transform.position = (center != null) ? center.position : field_battle_.transform.position;
                        obj.transform.rotation = (center != null) ? center.rotation : field_battle_.transform.rotation;
                        BattleLight_Ctrl light_ctrl = obj.GetComponentInChildren<BattleLight_Ctrl>();
                        if (light_ctrl != null)
                        {
                            battle_root_light.CopyFrom(light_ctrl);
                            light_ctrl.gameObject.SetActive(false);
                            light_found = true;
                        }

                        RenderSettingSwitch rs = obj.GetComponentInChildren<RenderSettingSwitch>();
                        if (rs != null)
                        {
                            rs.EnableLight();
                        }
                    }
                }
                // With no effect light, the field's first plain Light is moved onto the person
                // light and disabled, and the battle's point and directional lights are turned
                // off.
                if (!light_found)
                {
                    Light light = field_battle_.GetComponentInChildren<Light>();
                    if (light != null)
                    {
                        battle_root_light.person_light.transform.position = light.transform.position;
                        battle_root_light.person_light.transform.rotation = light.transform.rotation;
                        battle_root_light.person_light.color = light.color;
                        battle_root_light.person_light.intensity = light.intensity;
                        battle_root_light.person_light.enabled = true;
                        light.enabled = false;
                        battle_root_light.point_light.enabled = false;
                        battle_root_light.directional_light.enabled = false;
                    }
                }
            }
        }
        yield return new WaitForEndOfFrame();

        Logger.Log("battle effect");
        effect_cache = new GameObject("effect_cache");
        effect_cache.transform.parent = battle_root_.transform;

        // Prewarms one of each pooled selector, parked inactive. The whole-field indicators are
        // instantiated directly and sized for the same width as the grid.
        GameObject sel_go = gameobject_pool_.AddGameObject("battle/ground/select_ob01", Instantiate_mainAsset);
        sel_go.transform.parent = battle_root_.transform;
        sel_go.SetActive(false);

        sel_go = gameobject_pool_.AddGameObject("battle/ground/select_red", Instantiate_mainAsset);
        sel_go.transform.parent = battle_root_.transform;
        sel_go.SetActive(false);
        all_red_grid_indicator = Instantiate_mainAsset(mgr_.Field.realWidth == 8 ? "battle/ground/select_all_red" : "battle/ground/select_all_red3x6") as GameObject;
        all_red_grid_indicator.transform.parent = battle_root_.transform;
        all_red_grid_indicator.SetActive(false);

        sel_go = gameobject_pool_.AddGameObject("battle/ground/select_green", Instantiate_mainAsset);
        sel_go.transform.parent = battle_root_.transform;
        sel_go.SetActive(false);
        all_green_grid_indicator = Instantiate_mainAsset(mgr_.Field.realWidth == 8 ? "battle/ground/select_all_green" : "battle/ground/select_all_green3x6") as GameObject;
        all_green_grid_indicator.transform.parent = battle_root_.transform;
        all_green_grid_indicator.SetActive(false);

        Logger.Log("battle result");
        // Builds, once, the hidden result panels this battle type needs, from result_bundle.
        // BattleEnd fills them and Result2 reveals them, so each type's set must match what those
        // methods cast and use.
        if (battle_type == (uint)BattleType.Tournament)
        {
            if (result_ctrl == null)
            {
                GameObject result = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_tournament") as GameObject);
                result_ctrl = result.GetComponent<BattleResultTournament_ctrl>();
                result_ctrl.parentUI = this;
            }
            result_ctrl.Hide();
        }
        else if (battle_type == (uint)BattleType.Arena)
        {
            if (result_ctrl == null)
            {
                GameObject result = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_arena") as GameObject);
                result_ctrl = result.GetComponent<BattleResultArena_ctrl>();
                result_ctrl.parentUI = this;
            }
            result_ctrl.Hide();
            if (arena_rank_ctrl == null)
            {
                GameObject rank = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_arena_rank") as GameObject);
                arena_rank_ctrl = rank.GetComponent<BattleResultArenaRank_ctrl>();
                arena_rank_ctrl.parentUI = this;
            }
            arena_rank_ctrl.Hide();
            if (arena_bonus_ctrl == null)
            {
                GameObject bonus = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_arena_bonus") as GameObject);
                arena_bonus_ctrl = bonus.GetComponent<BattleResultArenaBonus_ctrl>();
                arena_bonus_ctrl.parentUI = this;
            }
            arena_bonus_ctrl.Hide();
        }
        else if (battle_type == (uint)BattleType.Contest)
        {
            if (result_ctrl == null)
            {
                GameObject result = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_contest") as GameObject);
                result_ctrl = result.GetComponent<BattleResultContest_ctrl>();
                result_ctrl.parentUI = this;
            }
            result_ctrl.Hide();
            if (arena_bonus_ctrl == null)
            {
                GameObject bonus = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_arena_bonus") as GameObject);
                arena_bonus_ctrl = bonus.GetComponent<BattleResultArenaBonus_ctrl>();
                arena_bonus_ctrl.parentUI = this;
            }
            arena_bonus_ctrl.Hide();
        }
        else if (battle_type == (uint)BattleType.Duel)
        {
            if (result_ctrl == null)
            {
                GameObject result = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_duel") as GameObject);
                result_ctrl = result.GetComponent<BattleResultDuel_ctrl>();
                result_ctrl.parentUI = this;
            }
            result_ctrl.Hide();
            if (arena_rank_ctrl == null)
            {
                GameObject rank = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_arena_rank") as GameObject);
                arena_rank_ctrl = rank.GetComponent<BattleResultArenaRank_ctrl>();
                arena_rank_ctrl.parentUI = this;
            }
            arena_rank_ctrl.Hide();
            if (arena_bonus_ctrl == null)
            {
                GameObject bonus = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_arena_bonus") as GameObject);
                arena_bonus_ctrl = bonus.GetComponent<BattleResultArenaBonus_ctrl>();
                arena_bonus_ctrl.parentUI = this;
            }
            arena_bonus_ctrl.Hide();
        }
        else if (battle_type == (uint)BattleType.Activity)
        {
            if (result_ctrl == null)
            {
                GameObject result = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_boss") as GameObject);
                result_ctrl = result.GetComponent<BattleResultBoss_ctrl>();
                result_ctrl.parentUI = this;
            }
            result_ctrl.Hide();
            if (revive_ctrl == null)
            {
                GameObject revive = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "revive_ctrl") as GameObject);
                revive_ctrl = revive.GetComponent<BossRevive_ctrl>();
                revive_ctrl.parentUI = this;
            }
            revive_ctrl.Hide();
        }
        else if (battle_type == (uint)BattleType.BossRush)
        {
            if (result_ctrl == null)
            {
                GameObject result = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_bossrush") as GameObject);
                result_ctrl = result.GetComponent<BattleResultBossRush_ctrl>();
                result_ctrl.parentUI = this;
            }
            result_ctrl.Hide();
        }
        else if (battle_type == (uint)BattleType.Experiment)
        {
            if (result_ctrl == null)
            {
                GameObject result = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_morale") as GameObject);
                result_ctrl = result.GetComponent<BattleResultMorale_ctrl>();
                result_ctrl.parentUI = this;
            }
            result_ctrl.Hide();
            if (result_morale2_ctrl == null)
            {
                GameObject morale2 = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result_morale2") as GameObject);
                result_morale2_ctrl = morale2.GetComponent<BattleResultMorale2_ctrl>();
                result_morale2_ctrl.parentUI = this;
            }
            result_morale2_ctrl.Hide();
        }
        else
        {
            if (result_ctrl == null)
            {
                GameObject result = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result") as GameObject);
                result_ctrl = result.GetComponent<BattleResultQuest_ctrl>();
                result_ctrl.parentUI = this;
            }
            result_ctrl.Hide();
            if (result2_ctrl == null)
            {
                GameObject result2 = NGUIAddChild(ui_root, BaseAsset.LoadAsset(result_bundle, "result2") as GameObject);
                result2_ctrl = result2.GetComponent<BattleResult2_ctrl>();
                result2_ctrl.parentUI = this;
            }
            result2_ctrl.Hide();
        }

        // The statistics debug button only exists for GM characters with the debug UI visible.
        // Otherwise its references stay null.
        statis_button = null;
        statis_grid = null;
        if (Global.character_.gm && DebugUI.is_debug_visible)
        {
            GameObject statis_go = NGUIAddChild(battle_ui_root_.gameObject, BaseAsset.LoadAsset(basebundle, "StatisButton") as GameObject);
            statis_go.transform.localPosition = new Vector3(-428, 239, 0);
            statis_button = statis_go.GetComponentsInChildren<UIButton>(true)[0];
            statis_grid = statis_go.GetComponentsInChildren<UIGrid>(true)[0];
            statis_grid.gameObject.SetActive(false);
            EventDelegate.Add(statis_button.onClick, SetupStatis);
        }

        // The path-line control gets the manager and the field control, and its walkable arrow
        // starts hidden.
        GameObject line_mgr_go = Instantiate(LoadMainAsset("battle/ground/path_lines")) as GameObject;
        if (line_mgr_go != null)
        {
            line_mgr_go.transform.parent = battle_root_.transform;
            line_mgr_go.transform.rotation = Quaternion.identity;
            line_mgr_go.transform.position = Vector3.zero;
            path_line_ctrl_ = line_mgr_go.GetComponent<PathLineControl>();
            path_line_ctrl_.SetBattleManger(mgr_);
            path_line_ctrl_.SetFieldControl(field_control);
            path_line_ctrl_.walkable_arrow.gameObject.SetActive(false);
        }
        yield return new WaitForEndOfFrame();

        Logger.Log("battle grid");
        // Small fields use the prebuilt grid prefab. Larger ones get one grid_single per cell,
        // placed through XYToWorldPos, so a 10 by 5 field creates 50 cells.
        if (mgr_.field_data.width <= 8 && mgr_.field_data.height <= 4)
        {
            UnityEngine.Object grid_prefab = LoadMainAsset(grid_asset_name);
            if (grid_prefab != null)
            {
                field_grid_all_ = Instantiate(grid_prefab) as GameObject;
                field_grid_all_.transform.parent = field_root_.transform;
                field_grid_all_.transform.localPosition = Vector3.zero;
                field_grid_all_.transform.localRotation = Quaternion.Euler(0, 180, 0);
            }
        }
        else
        {
            field_grid_all_ = new GameObject("grid_lot");
            field_grid_all_.transform.parent = field_root_.transform;
            field_grid_all_.transform.localPosition = Vector3.zero;
            field_grid_all_.transform.localRotation = Quaternion.Euler(0, 180, 0);
            GameObject single_go = LoadMainAsset("battle/ground/grid_single") as GameObject;
            for (int i = 0; i < mgr_.field_data.width; ++i)
            {
                for (int j = 0; j < mgr_.field_data.height; ++j)
                {
                    GameObject go = Instantiate(single_go) as GameObject;
                    go.transform.parent = field_grid_all_.transform;
                    go.transform.localRotation = Quaternion.identity;
                    go.transform.position = field_control.XYToWorldPos(i, j);
                }
            }
        }

        // wait_light makes player button creation queue the staggered appear effects. It is
        // cleared right after the buttons exist.
        wait_light = true;
        LeanList<BattleActor> player_list = mgr_.getActorList(BattleManager.BattleSide.Player);
        if (player_list.Count > 0)
        {
            for (int i = 0; i < player_list.Count; ++i)
            {
                CreatePlayerVisualObject(player_list[i], "PlayerSkillButton" + i);
            }
            // Shifts the button grid left by 140 for each button after the first, so three players
            // move it to -280.
            ctrl.player_grid.gameObject.transform.localPosition = new Vector3(-140 * (player_list.Count - 1), 0, 0);
        }
        mgr_.GetPlayerBackupSpecList();
        wait_light = false;

        InitWaveNum(mgr_.wave_list.Count);
        // Writes the starting countdown and remembers it in second_left for change detection.
        // Negative values show as "--:--".
        ctrl.time.text = time_str(second_left = mgr_.TimeSecondLeft);
        ctrl.SetConditionStr(mgr_.setup_data.cond_info);

        // LoadWave runs as its own coroutine. battle_loading is cleared here, so IsLoading may
        // turn false while the wave is still being staged.
        StartCoroutine(LoadWave());
        LoadScreen.SetBattling(true);
        if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
        {
            StartCoroutine(_clear_resource(true));
        }
        battle_loading = false;

        // A frame later, unused assets are unloaded and a full GC runs, after all the build-time
        // allocations.
        yield return new WaitForEndOfFrame();
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
        Logger.Log("BattleUI Show End", true);
    }

    /// <summary>
    /// End is terminal: StatePause and StateRunning do nothing once it is reached, and only end()
    /// or Destroy change it.
    /// </summary>
    enum STATE
    {
        WaitForStart,
        Running,
        Pause,
        End
    }

    STATE current_state = STATE.WaitForStart;
    /// <summary>
    /// Game time at which the next manager tick is due. LateUpdate advances it by one tick interval
    /// per tick.
    /// </summary>
    float next_update_time = 0;

    bool battle_loading;
    /// <summary>
    /// Covers both asset loading and the scene build in ShowCoroutine.
    /// </summary>
    public override bool IsLoading()
    {
        return battle_loading || base.IsLoading();
    }

    /// <summary>
    /// Formats minutes and seconds, so 125 gives "02:05". Negative values mean no limit and show
    /// "--:--".
    /// </summary>
    string time_str(int seconds)
    {
        return seconds >= 0 ? string.Format("{0:00}:{1:00}", seconds / 60, seconds % 60) : "--:--";
    }

    public void StatePause()
    {
        if (current_state != STATE.End)
        {
            current_state = STATE.Pause;
        }
    }

    /// <summary>
    /// Moves a stale due time forward to now before resuming. Otherwise LateUpdate would run every
    /// tick missed while paused in one frame: a 5 second pause would replay 5 seconds of ticks at
    /// once.
    /// </summary>
    public void StateRunning()
    {
        if (current_state != STATE.End)
        {
            if (next_update_time < Time.time)
            {
                next_update_time = Time.time;
            }
            current_state = STATE.Running;
        }
    }

    /// <summary>
    /// Only the first wave (index 0) shows the support cutin after its opening scenario.
    /// </summary>
    void waveScenarioStart_Finish()
    {
        if (mgr_.current_wave_index == 0)
        {
            showSupportCutin();
        }
    }

    /// <summary>
    /// Shows the cutin only when at least one player actor has backup specialities.
    /// </summary>
    void showSupportCutin()
    {
        Dictionary<BattleActor, LeanList<Battle.SpecialityData>> sort_list = mgr_.GetPlayerBackupSpecList();
        if (sort_list.Count > 0)
        {
            GameObject result = NGUIAddChild(battle_ui_root_, (GameObject)BaseAsset.LoadAsset(basebundle, "cutin-support") as GameObject);
            SupportCutin_ctrl supp_ctrl = result.GetComponent<SupportCutin_ctrl>();
            if (supp_ctrl != null)
            {
                supp_ctrl.Setup(this, sort_list);
            }
        }
    }

    /// <summary>
    /// Pauses the ticks while the wave's end scenario plays. waveScenarioEnd_Finish resumes and
    /// then tells the manager.
    /// </summary>
    public void waveScenarioEnd()
    {
        StatePause();

        Battle.WaveData wave = mgr_.wave_list[mgr_.current_wave_index];
        ScenarioUI scenario_ui = UIManager.getUI<ScenarioUI>();
        scenario_ui.MyLoading(wave.scenario_end, waveScenarioEnd_Finish, false);
    }

    void waveScenarioEnd_Finish()
    {
        StateRunning();
        mgr_.waveScenarioEnd_Finish();
    }

    /// <summary>
    /// Same pause and resume pattern for a scenario triggered by an actor.
    /// </summary>
    public void actorScenario(uint idscenario)
    {
        StatePause();

        ScenarioUI scenario_ui = UIManager.getUI<ScenarioUI>();
        scenario_ui.MyLoading(idscenario, actorScenario_Finish, false);
    }

    void actorScenario_Finish()
    {
        StateRunning();
    }

    LeanList<BattleActor> wait_appear_light_objects = new LeanList<BattleActor>();
    /// <summary>
    /// Takes one queued actor and plays its star-rank appear effect at its skill button. The pooled
    /// effect is returned after 2 seconds. The method then calls itself again in 0.2 seconds until
    /// the queue is empty, so buttons light up one after another.
    /// </summary>
    void waitAppearLight()
    {
        if (wait_appear_light_objects.Count > 0)
        {
            BattleActor actor = wait_appear_light_objects[0];
            wait_appear_light_objects.RemoveAt(0);

            GameObject apperlight_go = gameobject_pool_.AddNGUI(
                appear_lights_name[actor.StarRank],
                BaseAsset.LoadAsset, basebundle,
                ctrl.gameObject
                );

            RemovePooledGO(apperlight_go, 2.0f);

            apperlight_go.transform.position = actor.Ctrl.skill_button.transform.position;
            // The effect is detached from anchors, so it stays where it was placed.
            apperlight_go.GetComponent<UIWidget>().SetAnchor((Transform)null);

            apperlight_go.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
            apperlight_go.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);

            Invoke("waitAppearLight", 0.2f);

            Global.PlaySystemSound("battle", "show_team");
        }
    }

    LeanList<BattleActor> wait_appear_actor_objects = new LeanList<BattleActor>();
    /// <summary>
    /// Shows one queued skill button every 0.2 seconds. When the queue is empty, the grid is told
    /// to skip inactive children and animate, so later changes reflow smoothly.
    /// </summary>
    void waitAppearActor()
    {
        if (wait_appear_actor_objects.Count > 0)
        {
            BattleActor actor = wait_appear_actor_objects[0];
            wait_appear_actor_objects.RemoveAt(0);
            actor.Ctrl.skill_button.gameObject.SetActive(true);
            Invoke("waitAppearActor", 0.2f);
        }
        else
        {
            ctrl.player_grid.GetComponent<UIGrid>().hideInactive = true;
            ctrl.player_grid.GetComponent<UIGrid>().animateSmoothly = true;
        }
    }

    /// <summary>
    /// Stages one wave. It clears teaching and input state, may build a new ground behind the old
    /// one, waits for enemies to clear away, loads the wave's actors, slides actors and ground
    /// forward, swaps the fields, then shows the wave banner and continues in LoadWaveAfterBanner.
    /// </summary>
    IEnumerator LoadWave()
    {
        // After the first wave, any battle teaching still shown is closed.
        if (mgr_.current_wave_index > 0 && base.GetComponent<TeachingUI>().m_battleTeaching != null && teachingCtrl != null && teachingCtrl.m_battleTeachingCtrl != null)
        {
            teachingCtrl.m_objTeachingCover.DisableCover();
            delegateVisibleTeaching = null;
            teachingCtrl.baseui.Destroy();
        }
        RemoveTeachingTargetLine();
        RemoveTeachingTargetIndicator();
        RemoveTeachingWoundActor();

        ctrl.cancelBackupButton2(false);

        // Input stays blocked until the previous wave's enemies are fully gone.
        ctrl.forbid_input.SetActive(true);
        path_line_ctrl_.Clear();
        RemActiveCtrl(null);
        // Unpauses, undoing the full pause set in ShowCoroutine, and clears every path and range
        // indicator from the last wave.
        FullPaused = false;
        path_line_ctrl_.drawline_enabled = false;
        ClearInRangeGrid();
        all_green_grid_indicator.SetActive(false);
        all_red_grid_indicator.SetActive(false);
        ctrl.FlashTime(false);

        load_new_ground = false;
        moving_field = false;
        Battle.WaveData wave = mgr_.wave_list[mgr_.current_wave_index];
        // A new ground is built only for a wave after the start wave that names a field and whose
        // fade_method is not 1. Otherwise the actors just reposition on the current ground.
        if (mgr_.current_wave_index != mgr_.start_wave_index)
        {
            if (wave.field_name != string.Empty && wave.fade_method != 1)
            {
                // Actors created while this wave loads are parented to the new ground, so they
                // slide in with it.
                model_root_ = new_field_root_ = new GameObject("ground" + mgr_.current_wave_index.ToString());
                new_field_root_.transform.rotation = Quaternion.Euler(0, 180, 0);
                load_new_ground = true;
                if (new_field_root_ != null)
                {
                    new_field_root_.transform.parent = battle_root_.transform;
                    // The new root starts field_length_ behind the current one on local Z.
                    // update_field_position moves both forward at field_length_ / 5 per second,
                    // which is about 4.313 for 21.565.
                    new_field_root_.transform.localPosition += new Vector3(0, 0, -field_length_);
                    if (field_grid_all_ != null)
                    {
                        // The grid is cloned from the current one, not rebuilt.
                        new_field_grid_all_ = Instantiate(field_grid_all_) as GameObject;
                        new_field_grid_all_.transform.parent = new_field_root_.transform;
                        new_field_grid_all_.transform.localPosition = Vector3.zero;
                        new_field_grid_all_.transform.localRotation = Quaternion.Euler(0, 180, 0);
                    }
                    string temp_field_name = mgr_.FieldAssetName;
                    // is_same tells ApplyLightmap whether the same field asset is being reused.
                    ApplyLightmap.is_same = temp_field_name == field_battle_name_;
                    new_field_battle_ = Instantiate_mainAsset(field_asset_path(temp_field_name)) as GameObject;
                    if (new_field_battle_ != null)
                    {
                        Transform center = new_field_battle_.transform.Find("center");
                        if (center != null)
                        {
                            // Same centering as the first field. The prefab then gets a further
                            // local shift of -field_length_ inside its new root.
                            Vector3 offset = field_control.XYToWorldPos(mgr_.Field.realWidth * 0.5f - 0.5f, mgr_.Field.realHeight * 0.5f - 0.5f) - center.position;
                            new_field_battle_.transform.position += offset;
                        }
                        field_control.center_pos = field_control.XYToWorldPos(mgr_.Field.realWidth * 0.5f - 0.5f, mgr_.Field.realHeight * 0.5f - 0.5f);
                        new_field_battle_.transform.parent = new_field_root_.transform;
                        new_field_battle_.transform.localPosition += new Vector3(0, 0, -field_length_);
                        new_darken_rendersetting = new_field_battle_.GetComponent<RenderSettingSwitch>();
                        new_field_battle_position = new_field_battle_.transform.position;
                        // Only the battle camera renders. The new field's own camera and first
                        // light are turned off.
                        new_field_battle_.GetComponentInChildren<Camera>().enabled = false;
                        if (new_field_battle_.GetComponentInChildren<Light>() != null)
                        {
                            new_field_battle_.GetComponentInChildren<Light>().enabled = false;
                        }
                        battle_root_camera.enabled = true;

                        ApplyLightmap al = new_field_battle_.GetComponent<ApplyLightmap>();
                        if (al != null)
                        {
                            al.enabled = true;
                        }

                        // old_light is a snapshot of the current battle light. new_light comes
                        // from the first effect BattleLight_Ctrl, or else from the field's plain
                        // Light. If neither exists it stays null and no lerp happens.
                        new_light = null;
                        old_light = battle_root_light.Property();
                        for (int i = 0; i < wave.effect_asset_name.Count; ++i)
                        {
                            GameObject obj = Instantiate(LoadMainAsset(field_asset_path(wave.effect_asset_name[i]))) as GameObject;
                            if (obj != null)
                            {
                                obj.transform.parent = new_field_battle_.transform;
                                obj.transform.position = (center != null) ? center.position : new_field_battle_.transform.position;
                                BattleLight_Ctrl light_ctrl = obj.GetComponentInChildren<BattleLight_Ctrl>();
                                if (light_ctrl != null)
                                {
                                    new_light = light_ctrl.Property();
                                    light_ctrl.gameObject.SetActive(false);
                                }

                                RenderSettingSwitch rs = obj.GetComponentInChildren<RenderSettingSwitch>();
                                if (rs != null)
                                {
                                    rs.EnableLight();
                                }
                            }
                        }
                        if (new_light == null)
                        {
                            Light light = new_field_battle_.GetComponentInChildren<Light>();
                            if (light != null)
                            {
                                new_light = new BattleLight_Ctrl.LightData();
                                new_light.person = new BattleLight_Ctrl.LightProperty();
                                new_light.person.dir_pos = light.transform.localEulerAngles;
                                new_light.person.color = light.color;
                                new_light.person.intensity = light.intensity;
                            }
                        }
                    }
                    yield return null;
                }
            }
            else
            {
                load_new_ground = false;
            }
        }

        // Waits frame by frame until the enemy side has no living or dying actors and no dead
        // enemy or neutral actor still has a visual control. The next wave then never overlaps the
        // last one's death animations.
        bool actor_all_finished = true;
        do
        {
            actor_all_finished = true;

            int side_index = BattleManager.side2index(BattleManager.BattleSide.Enemy);
            if (mgr_.troops_[side_index].actor_list.Count + mgr_.troops_[side_index].dead_ready_list.Count > 0)
            {
                actor_all_finished = false;
            }
            for (int i = 0; i < mgr_.troops_[side_index].dead_list.Count && actor_all_finished; ++i)
            {
                if (mgr_.troops_[side_index].dead_list[i].Ctrl != null)
                {
                    actor_all_finished = false;
                }
            }

            side_index = BattleManager.side2index(BattleManager.BattleSide.Neutral);
            for (int i = 0; i < mgr_.troops_[side_index].dead_list.Count && actor_all_finished; ++i)
            {
                if (mgr_.troops_[side_index].dead_list[i].Ctrl != null)
                {
                    actor_all_finished = false;
                }
            }

            yield return null;
        } while (actor_all_finished == false);

        ctrl.forbid_input.SetActive(false);

        if (load_new_ground)
        {
            // Immovable entities removed from the manager are kept so they can slide away with the
            // old ground before they are destroyed.
            wait_remove_entity_go_ = mgr_.RemoveImmovableEntities();
        }

        // Fills the effect pool for this wave, then has the manager create the wave's actors and
        // grids.
        yield return StartCoroutine(LoadWaveActors());

        // On the start wave, the UI becomes visible if it is not yet. Wave 0 may play the setup's
        // opening scenario. After 1.5 seconds the staggered appear effects begin, and buttons
        // follow 0.6 seconds later.
        if (mgr_.current_wave_index == mgr_.start_wave_index)
        {
            if (!base.enabled)
            {
                Visible2();
                System.GC.Collect();
            }
            if (mgr_.current_wave_index == 0 && mgr_.setup_data.scenario_start != 0)
            {
                ScenarioUI scenario_ui = UIManager.getUI<ScenarioUI>();
                scenario_ui.MyLoading(mgr_.setup_data.scenario_start, null, false);
                while (scenario_ui.IsScenarioOpen)
                {
                    yield return null;
                }
            }
            yield return new WaitForSeconds(1.5f);
            waitAppearLight();
            Invoke("waitAppearActor", 0.6f);
        }
        else
        {
            // On later waves with new ground, the current camera's exit animation plays while
            // update_camera copies it every frame.
            if (load_new_ground)
            {
                BattleCamera bc = field_camera_.GetComponent<BattleCamera>();
                if (bc != null)
                {
                    update_camera = true;
                    bc.Exit();
                    yield return new WaitForSeconds(bc.clip_time);
                    update_camera = false;
                }
            }
        }

        model_root_ = battle_root_;

        LeanList<uint> voice_cards = new LeanList<uint>();
        // Player actors get a movement of field_length_ / 5 along Z, the same speed as the ground,
        // and their wave life timer restarts.
        for (int i = 0; i < mgr_.troops_[0].actor_list.Count; ++i)
        {
            BattleActor actor = mgr_.troops_[0].actor_list[i];

            actor.Ctrl.BroadcastMessage("SetMovement", new Vector3(0, 0, field_length_ / move_actor_time_length),
                SendMessageOptions.DontRequireReceiver);

            actor.msec_life_wave_ = 0;

            // Collects the player cards that have an appear voice and plays one random voice of
            // one random such card. A voice not in the cache is sub-loaded, and AssetLoaded plays
            // it when it arrives.
            LeanList<string> voice_list = Card.getVoiceList(actor.idcard_template, (byte)Card_voice_template.PlayType.Appear, null, actor.idcard_fashion, 0);
            if (voice_list.Count > 0)
            {
                voice_cards.Add(actor.idcard_template);
            }
        }
        if (voice_cards.Count > 0)
        {
            int r1 = UnityEngine.Random.Range(0, voice_cards.Count);
            LeanList<string> voice_list2 = Card.getVoiceList(voice_cards[r1], (byte)Card_voice_template.PlayType.Appear, null, 0, 0);
            int r2 = UnityEngine.Random.Range(0, voice_list2.Count);
            if (CheckCacheObject(voice_list2[r2]))
            {
                SoundEffectHandler.Instance.PlayVoice(voice_list2[r2]);
            }
            else
            {
                AddAssetSub(voice_list2[r2]);
                StartLoadingSub();
            }
        }

        // With new ground, every entity also gets the ground's forward speed and the move lasts 5
        // seconds. Otherwise actors just reposition for 2 seconds.
        BattleEntityControl.move_vec_addition = load_new_ground ? new Vector3(0, 0, field_length_ / move_actor_time_length) : Vector3.zero;
        float move_for_seconds = load_new_ground ? move_actor_time_length : 2f;
        mgr_.ResetActorPosition(move_for_seconds);
        moving_field = load_new_ground;
        current_field_length_moved_ = 0f;
        yield return new WaitForSeconds(move_for_seconds);

        moving_field = false;
        // After the slide, the stale entities are destroyed and the new ground is promoted. A
        // reused asset hands over its lightmap index fix. Then the old root is destroyed, the new
        // root is moved to the saved starting position, and the light snapshot is refreshed.
        if (load_new_ground)
        {
            for (int i = 0; i < wait_remove_entity_go_.Count; ++i)
            {
                Destroy(wait_remove_entity_go_[i]);
            }
            wait_remove_entity_go_.Clear();
            if (mgr_.FieldAssetName == field_battle_name_)
            {
                ApplyLightmap alm = new_field_battle_.GetComponent<ApplyLightmap>();
                if (alm != null && lightmap_ctrl != null)
                {
                    alm.lightmap_index_fix = lightmap_ctrl.lightmap_index_fix;
                    lightmap_ctrl.lightmap_index_fix = null;
                }
            }
            else
            {
                field_battle_name_ = mgr_.FieldAssetName;
            }
            BaseAsset.SafeDestroy(ref field_root_);
            field_root_ = new_field_root_;
            field_battle_ = new_field_battle_;
            field_grid_all_ = new_field_grid_all_;
            field_camera_ = field_battle_.GetComponentInChildren<Camera>();
            new_field_root_ = null;
            new_field_battle_ = null;
            new_field_grid_all_ = null;
            field_root_.transform.position = field_root_position;
            lightmap_ctrl = field_battle_.GetComponent<ApplyLightmap>();
            darken_rendersetting = field_battle_.GetComponent<RenderSettingSwitch>();
            old_light = battle_root_light.Property();

            BattleEntityControl.move_vec_addition = Vector3.zero;
        }

        // Ends the forward movement and turns every player actor to face forward.
        for (int i = 0; i < mgr_.troops_[0].actor_list.Count; ++i)
        {
            mgr_.troops_[0].actor_list[i].Ctrl.SendMessage("StopMoving", SendMessageOptions.DontRequireReceiver);
            mgr_.troops_[0].actor_list[i].face_forward();
        }

        // Places the block wall at x = realWidth - 0.5 on the middle row, so at (7.5, 1.5) on an 8
        // by 4 field, facing the middle row's column-0 point.
        if (mgr_.BlockEnemy)
        {
            if (block_enemy_wall_ != null)
            {
                Destroy(block_enemy_wall_);
            }
            Vector3 offset = field_control.XYToWorldPos(mgr_.Field.realWidth - 0.5f, mgr_.Field.realHeight * 0.5f - 0.5f);
            Vector3 center_h_offset = field_control.XYToWorldPos(0, mgr_.Field.realHeight * 0.5f - 0.5f);
            block_enemy_wall_ = Instantiate_mainAsset("battle/ground/jinzhi") as GameObject;
            block_enemy_wall_.transform.parent = field_battle_.transform;
            block_enemy_wall_.transform.position = offset;
            block_enemy_wall_.transform.LookAt(field_control.transform.position + center_h_offset);
        }

        showing_wave_banner = true;
        // The banner pauses ticking and returns how long it lasts. The wave number shown is the
        // index plus one.
        float wait_time = StartWaveBanner(
            mgr_.current_wave_index + 1,
            wave.is_boss,
            mgr_.current_wave_index == mgr_.start_wave_index,
            mgr_.hasBoss
            );

        // Started by name, so OnClickBattleStartSkip can stop it by name and restart it with a
        // shorter wait.
        StartCoroutine("LoadWaveAfterBanner", wait_time);
    }

    /// <summary>
    /// Runs after the banner. It plays the camera entrance when the ground changed or on the start
    /// wave, then runs the wave's opening scenario or goes straight to the finish hook, starts the
    /// wave unless the battle has already ended, and opens any teaching registered for this wave
    /// index.
    /// </summary>
    IEnumerator LoadWaveAfterBanner(float wait_time)
    {
        yield return new WaitForSeconds(wait_time);
        showing_wave_banner = false;

        ctrl.DeactiveBanner();

        ctrl.player_grid.gameObject.SetActive(true);
        if (load_new_ground || mgr_.current_wave_index == mgr_.start_wave_index)
        {
            BattleCamera bc = field_camera_.GetComponent<BattleCamera>();
            if (bc != null)
            {
                update_camera = true;
                bc.Enter();
                yield return new WaitForSeconds(bc.clip_time);
                update_camera = false;
            }
        }

        if (mgr_.wave_list[mgr_.current_wave_index].scenario_start != 0)
        {
            ScenarioUI sceneario_ui = UIManager.getUI<ScenarioUI>();
            sceneario_ui.MyLoading(mgr_.wave_list[mgr_.current_wave_index].scenario_start, waveScenarioStart_Finish, false);
            while (sceneario_ui.IsScenarioOpen)
            {
                yield return null;
            }
        }
        else
        {
            waveScenarioStart_Finish();
        }

        if (current_state != STATE.End)
        {
            mgr_.WaveStart();
            StateRunning();
        }

        foreach (Teaching element in m_dictTeaching.Values)
        {
            // Teachings are keyed by template object_id, and this compares that id with the
            // current wave index.
            if ((long)element.template.object_id == mgr_.current_wave_index)
            {
                this.GetComponent<TeachingUI>().MyLoadingFromBattle(element, this);
            }
        }
    }

    /// <summary>
    /// Only during the banner: restarts the wait with the controller's shorter skip length.
    /// </summary>
    public void OnClickBattleStartSkip()
    {
        if (showing_wave_banner)
        {
            StopCoroutine("LoadWaveAfterBanner");
            StartCoroutine("LoadWaveAfterBanner", ctrl.BattleStartAfterSkipLength);
        }
    }

    /// <summary>
    /// Moves both ground roots forward by one frame's share of field_length_ over 5 seconds, and
    /// moves the stale entities with them. It also lerps the lights by the fraction done: after 2.5
    /// seconds, 10.78 of 21.565 gives 0.5.
    /// </summary>
    void update_field_position()
    {
        float field_length_move = field_length_ / move_actor_time_length * Time.deltaTime;
        current_field_length_moved_ += field_length_move;
        field_root_.transform.localPosition += new Vector3(0, 0, field_length_move);
        new_field_root_.transform.localPosition += new Vector3(0, 0, field_length_move);

        for (int i = 0; i < wait_remove_entity_go_.Count; ++i)
        {
            if (wait_remove_entity_go_[i].transform.parent == battle_root_.transform)
            {
                // The step is turned from field_root_'s local space to world space, so entities
                // parented to the battle root move in the same direction as the ground.
                Vector3 move_vec = field_root_.transform.TransformVector(new Vector3(0, 0, field_length_move));
                wait_remove_entity_go_[i].transform.position += move_vec;
            }
        }

        float lerp = current_field_length_moved_ / field_length_;
        if (old_light != null && new_light != null)
        {
            battle_root_light.Lerp(old_light, new_light, lerp);
        }
        // Near the end of the slide, lights whose intensity has dropped below 0.01 are turned off.
        if (lerp > 0.99f)
        {
            if (battle_root_light.person_light.intensity < 0.01f)
            {
                battle_root_light.person_light.enabled = false;
            }
            if (battle_root_light.directional_light.intensity < 0.01f)
            {
                battle_root_light.directional_light.enabled = false;
            }
            if (battle_root_light.point_light.intensity < 0.01f)
            {
                battle_root_light.point_light.enabled = false;
            }
        }
    }

    IEnumerator LoadWaveActors()
    {
        create_actor_skill_effect_cache(mgr_.current_wave_index);

        yield return new WaitForEndOfFrame();

        mgr_.LoadWaveActors(mgr_.current_wave_index);
        mgr_.LoadWaveGrids(mgr_.current_wave_index);
    }

    /// <summary>
    /// Works out how many copies of each skill effect this wave's actors may use, and tops the pool
    /// up to that count. If an effect needs 3 and 1 is available, 2 are created. The new copies are
    /// parked inactive under effect_cache. Creating stops for an effect at the first null.
    /// </summary>
    void create_actor_skill_effect_cache(int wave_index)
    {
        Dictionary<string, int> effect_map = new Dictionary<string, int>();
        for (int i = 0; i < mgr_.troops_.Length; ++i)
        {
            for (int j = 0; j < mgr_.troops_[i].wave_actor_list[wave_index].Count; ++j)
            {
                mgr_.troops_[i].wave_actor_list[wave_index][j].GatherAllSkillEffectUsage(effect_map);
            }
        }
        LeanList<GameObject> un_used = new LeanList<GameObject>();
        foreach (KeyValuePair<string, int> e_pair in effect_map)
        {
            if (string.IsNullOrEmpty(e_pair.Key))
            {
                continue;
            }

            bool can_create = true;
            for (int i = gameobject_pool_.available_count(effect_asset_path(e_pair.Key)); i < e_pair.Value && can_create; ++i)
            {
                GameObject go = gameobject_pool_.AddGameObject(
                    effect_asset_path(e_pair.Key),
                    Instantiate_mainAsset
                    );
                if (go != null)
                {
                    go.transform.parent = effect_cache.transform;
                    un_used.Add(go);
                }
                else
                {
                    can_create = false;
                }
            }

            for (int i = 0; i < un_used.Count; ++i)
            {
                un_used[i].SetActive(false);
            }
            un_used.Clear();
        }
    }

    /// <summary>
    /// Pauses ticking and stages the next wave. The manager is expected to have advanced
    /// current_wave_index already.
    /// </summary>
    public void make_next_wave()
    {
        StatePause();

        StartCoroutine(LoadWave());
    }

    bool visible_background;

    /// <summary>
    /// A shared UI background is hidden while the battle shows, and flagged so Hide can restore it.
    /// </summary>
    public override void Visible()
    {
        base.Visible();

        if (UIManager.IsVisibleBackground())
        {
            UIManager.HideBackground();
            visible_background = true;
        }
    }

    /// <summary>
    /// Leaving the battle restores the background, resets the manager, tears down every battle
    /// object, clears sounds and goes back to the global music.
    /// </summary>
    public override void Hide()
    {
        if (visible_background)
        {
            visible_background = false;
            UIManager.VisibleBackground();
        }

        mgr_.Reset();
        Destroy();
        SoundEffectHandler.Instance.Clear();
        BGMHandler.Instance.PlayGlobal();
    }

    /// <summary>
    /// Back goes first to an open statistics panel. While a result page is visible it does nothing.
    /// Otherwise it toggles the pause button.
    /// </summary>
    public override void EscapeReturn()
    {
        if (statis_ctrl != null && statis_ctrl.gameObject.activeSelf)
        {
            statis_ctrl.Close();
        }
        else if (result2_ctrl != null && result2_ctrl.IsVisible())
        {
        }
        else if (result_ctrl != null && result_ctrl.IsVisible())
        {
        }
        else
        {
            ctrl.btnPause.value = (!ctrl.btnPause.value);
        }
    }

    /// <summary>
    /// Pauses through the HUD's pause button, not by setting FullPaused. It does nothing while
    /// escape is blocked, a teaching or scenario is visible, or the battle UI is not visible.
    /// </summary>
    public static void PauseBattle()
    {
        if (Global.close_escape)
        {
            return;
        }

        if (BaseUI.teachingCtrl != null && BaseUI.teachingCtrl.IsVisible())
        {
            return;
        }
        else if (UIManager.getUI<ScenarioUI>().IsVisible())
        {
            return;
        }

        BattleUI ui = UIManager.getUI<BattleUI>();
        if (ui.IsVisible() && ui.ctrl != null)
        {
            ui.ctrl.btnPause.value = true;
        }
    }

    /// <summary>
    /// Textures are detached from the HUD before it is destroyed, then every scene reference is
    /// cleared. Drop objects still flying are destroyed and their lists emptied.
    /// </summary>
    void DestroyBattle()
    {
        BaseAsset.SafeDestroy(ref battle_root_);

        if (battle_ui_root_ != null)
        {
            UITexture[] tex = battle_ui_root_.GetComponentsInChildren<UITexture>();
            for (int i = 0; i < tex.Length; ++i)
            {
                tex[i].mainTexture = null;
            }
            BaseAsset.SafeDestroy(ref battle_ui_root_);
        }
        battle_root_ = null;
        battle_ui_root_ = null;
        field_root_ = null;
        field_battle_ = null;
        field_grid_all_ = null;
        new_field_root_ = null;
        new_field_battle_ = null;
        new_field_grid_all_ = null;
        lightmap_ctrl = null;
        wait_appear_light_objects.Clear();
        wait_appear_actor_objects.Clear();
        gameobject_pool_.Clear();
        for (int i = 0; i < objChests.Count; ++i)
        {
            BaseAsset.SafeDestroy(ref objChests[i].obj);
        }
        objChests.Clear();
        for (int i = 0; i < objDebris.Count; ++i)
        {
            BaseAsset.SafeDestroy(ref objDebris[i].obj);
        }
        objDebris.Clear();

        ctrl = null;
    }

    /// <summary>
    /// Destroys each result panel that exists and nulls its reference. Textures are detached first
    /// on the panels that carry images.
    /// </summary>
    void DestroyResult()
    {
        if (result_ctrl != null)
        {
            UITexture[] tex = result_ctrl.gameObject.GetComponentsInChildren<UITexture>(true);
            for (int i = 0; i < tex.Length; ++i)
            {
                tex[i].mainTexture = null;
            }
            UnityEngine.Object.Destroy(result_ctrl.gameObject);
        }
        if (result2_ctrl != null)
        {
            UITexture[] tex = result2_ctrl.gameObject.GetComponentsInChildren<UITexture>(true);
            for (int i = 0; i < tex.Length; ++i)
            {
                tex[i].mainTexture = null;
            }
            UnityEngine.Object.Destroy(result2_ctrl.gameObject);
        }

        if (arena_rank_ctrl != null)
        {
            UITexture[] tex = arena_rank_ctrl.gameObject.GetComponentsInChildren<UITexture>(true);
            for (int i = 0; i < tex.Length; ++i)
            {
                tex[i].mainTexture = null;
            }
            UnityEngine.Object.Destroy(arena_rank_ctrl.gameObject);
            arena_rank_ctrl = null;
        }

        if (arena_bonus_ctrl != null)
        {
            UnityEngine.Object.Destroy(arena_bonus_ctrl.gameObject);
            arena_bonus_ctrl = null;
        }
        if (revive_ctrl != null)
        {
            UnityEngine.Object.Destroy(revive_ctrl.gameObject);
            revive_ctrl = null;
        }
        if (result_morale2_ctrl != null)
        {
            UnityEngine.Object.Destroy(result_morale2_ctrl.gameObject);
            result_morale2_ctrl = null;
        }

        if (statis_ctrl != null)
        {
            UITexture[] tex = statis_ctrl.gameObject.GetComponentsInChildren<UITexture>(true);
            for (int i = 0; i < tex.Length; ++i)
            {
                tex[i].mainTexture = null;
            }
            UnityEngine.Object.Destroy(statis_ctrl.gameObject);
        }

        result_ctrl = null;
        result2_ctrl = null;
        result_bundle = null;
        statis_ctrl = null;
    }

    /// <summary>
    /// Stops all scheduled work first, so no coroutine touches the objects destroyed next. The time
    /// scale goes back to 1 and the state to WaitForStart. BaseUI's Hide and Destroy run last.
    /// </summary>
    public override void Destroy()
    {
        LoadScreen.SetBattling(false);
        delegateShowART = null;
        CancelInvoke();
        StopAllCoroutines();
        FullPaused = false;
        Time.timeScale = 1.0f;

        current_state = STATE.WaitForStart;
        update_camera = true;

        DestroyBattle();

        DestroyResult();

        if (finger_follow_ctrl != null)
        {
            GameObject.Destroy(finger_follow_ctrl.gameObject);
        }

        base.Hide();
        base.Destroy();
    }

    bool first_update = true;

    /// <summary>
    /// Per frame: slides the ground during a transition and copies the field camera while
    /// update_camera is set. While running, it keeps the path start on the active actor, processes
    /// input, and previews the active actor's range from its path end. The teaching checks run in
    /// every state.
    /// </summary>
    void Update()
    {
        if (moving_field)
        {
            update_field_position();
        }
        if (update_camera)
        {
            StartCoroutine(update_field_camera());
        }
        if (current_state == STATE.Running)
        {
            BattleActor active_actor = get_active_actor();
            if (active_actor != null && path_line_ctrl_.hasActiveLine)
            {
                // The actor may have moved since the path began, so the path's first cell follows
                // its current grid.
                path_line_ctrl_.UpdateStartGrid(active_actor.CurrentPosi);
            }
            checkInput();
            active_actor = get_active_actor();
            if (active_actor != null)
            {
                path_line_ctrl_.CheckWalkable(active_actor);
                if (path_line_ctrl_.hasActiveLine)
                {
                    // With a path, the range preview comes from the reachable end and the cell
                    // next to it. Without one, it comes from the actor's current cell.
                    active_actor.show_normal_range(path_line_ctrl_.ReachableEndPos, path_line_ctrl_.NextToReachableEndPos);
                }
                else
                {
                    active_actor.show_normal_range(active_actor.CurrentPosi, active_actor.CurrentPosi);
                }
            }
        }

        checkMoveTargetTeaching();
        checkActorWoundedTeaching();
    }

    /// <summary>
    /// Waits one frame before copying, so the copy picks up the field camera's state after that
    /// frame's updates.
    /// </summary>
    IEnumerator update_field_camera()
    {
        yield return null;

        if (battle_root_camera != null && field_camera_ != null)
        {
            battle_root_camera.CopyFrom(field_camera_);
        }
    }

    /// <summary>
    /// Runs the battle on a fixed tick clock measured in scaled game time, so a speed of 2 gives
    /// twice as many ticks per real second. The loop runs as many ticks as are due, so a long frame
    /// catches up in one go.
    /// </summary>
    void LateUpdate()
    {
        if (current_state == STATE.Running)
        {
            // Speed time buckets: below 0.51 counts as low, below 1.01 as normal, anything else as
            // high.
            if (current_time_scale_ < 0.51f)
            {
                speed_low_time += Time.deltaTime;
            }
            else if (current_time_scale_ < 1.01f)
            {
                speed_normal_time += Time.deltaTime;
            }
            else
            {
                speed_high_time += Time.deltaTime;
            }

            // During a cutin the due time moves forward with the frame, so no ticks run.
            if (in_cutin)
            {
                next_update_time += Time.deltaTime;
            }
            else if (first_update || (Time.time > next_update_time))
            {
                if (first_update)
                {
                    next_update_time = Time.time;
                    first_update = false;
                }
                else
                {
                    // Each pass runs one tick and moves the due time on by TickInterval
                    // milliseconds. With an interval of 100, a 0.25 second frame runs two or three
                    // ticks.
                    while (Time.time > next_update_time && current_state == STATE.Running)
                    {
                        int t = mgr_.TimeSecondLeft;
                        if (t != second_left)
                        {
                            // The time warning flashes once, on the tick when the countdown first
                            // falls below the warning time, and only in time-attack battles.
                            if (t < ctrl.time_flash_warning_time && second_left >= ctrl.time_flash_warning_time && mgr_.setup_data.time_attack)
                            {
                                ctrl.FlashTime(true);
                            }
                            ctrl.time.text = time_str(second_left = t);
                        }
                        battleTickResult = mgr_.Tick();
                        // A finished battle seals the report in Play modes, then offers a revive
                        // or ends. break drops any ticks still due.
                        if (battleTickResult == BehaviorLibrary.BehaviorReturnCode.Success || battleTickResult == BehaviorLibrary.BehaviorReturnCode.Failure)
                        {
                            if (mgr_.mode == BattleManager.Mode.Play || mgr_.mode == BattleManager.Mode.YouCanYouUp)
                            {
                                mgr_.SealReport();
                            }
                            _quest quest2 = Global.getTemplate("quest", battle_quest) as _quest;
                            // A lost Activity battle that did not time out offers a boss revive.
                            // Another lost Play battle offers a quest revive if its quest template
                            // allows it. Everything else ends.
                            if (mgr_.mode == BattleManager.Mode.Play && battle_type == (uint)BattleType.Activity && battleTickResult == BehaviorLibrary.BehaviorReturnCode.Failure && !mgr_.time_out)
                            {
                                StatePause();
                                WantBattleRevive();
                            }
                            else if (mgr_.mode == BattleManager.Mode.Play && battle_type != (uint)BattleType.Activity && battleTickResult == BehaviorLibrary.BehaviorReturnCode.Failure && quest2 != null && quest2.can_revive)
                            {
                                StatePause();
                                WantQuestRevive();
                            }
                            else
                            {
                                end();
                            }
                            break;
                        }

                        next_update_time += mgr_.TickInterval * 0.001f;
                    }
                }
            }
        }

        updateDropDebris();
    }

    /// <summary>
    /// Number of boss revives accepted in this battle. It goes to the server with Activity results.
    /// </summary>
    int revive_count = 0;
    /// <summary>
    /// Asks for the boss revive, paid with a revival fruit if the character holds one and with gold
    /// otherwise. BossReviveOK handles the answer.
    /// </summary>
    public void WantBattleRevive()
    {
        if (Global.character_.checkBonus("revival_fruit", 0, 1))
        {
            BaseUI.ConsumeTip("revival_fruit", 0, 1, BossReviveOK, 185, 0);
        }
        else
        {
            BaseUI.ConsumeTipGold("boss_revive", 1, BossReviveOK, 185);
        }
    }

    /// <summary>
    /// Same choice for quests, using a revival ticket or gold. QuestReviveOK handles the answer.
    /// </summary>
    public void WantQuestRevive()
    {
        if (Global.character_.checkBonus("revival_ticket", 0, 1))
        {
            BaseUI.ConsumeTip("revival_ticket", 0, 1, QuestReviveOK, 185, 0);
        }
        else
        {
            BaseUI.ConsumeTipGold("quest_revive", 1, QuestReviveOK, 185);
        }
    }

    /// <summary>
    /// Accepting extends field_time by 45, counts the revive and asks the server to restart.
    /// Declining ends the battle as a loss.
    /// </summary>
    void BossReviveOK(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            revive_count++;

            mgr_.setup_data.field_time += 45;
            ReInitPlayer(consumeType, consumeCount);
            return;
        }
        end();
    }
    /// <summary>
    /// Quest revives only extend the time in time-attack battles. Otherwise they behave like boss
    /// revives.
    /// </summary>
    void QuestReviveOK(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            if (mgr_.setup_data.time_attack)
            {
                mgr_.setup_data.field_time += 45;
            }
            ReInitPlayer(consumeType, consumeCount);
            return;
        }
        end();
    }

    /// <summary>
    /// Sends the payment, the current unit status and the report packed so far.
    /// sc_battlerevive_0x149 rebuilds the battle from that status.
    /// </summary>
    void ReInitPlayer(byte consumeType, int consumeCount)
    {
        game.net.data.CtoS.CSBattleRevive_0x149 req = new game.net.data.CtoS.CSBattleRevive_0x149();
        req.type = battle_type;
        req.consume = new game.net.data.CtoS.Consume();
        req.consume.type = consumeType;
        req.consume.count = consumeCount;
        req.status = mgr_.RecordCurrentStatus();
        req.report = mgr_.PackReport(2);

        Global.m_client.Send<game.net.data.CtoS.CSBattleRevive_0x149>((ushort)329,
            req, sc_battlerevive_0x149);
    }

    /// <summary>
    /// Records a toggle change when it differs from the manager's value, or at any time before
    /// running. Only interactive battles save it to PlayerPrefs. Every recorded change counts
    /// toward analytics.
    /// </summary>
    private void ai_switch(bool flag)
    {
        if (current_state != STATE.Running || mgr_.auto_move != flag)
        {
            mgr_.reportAddAutoMoveAction(flag);
            if (mgr_.InteractiveMode())
            {
                PlayerPrefs.SetInt("AutoFight", flag ? 1 : 0);
            }
            automove_click_count++;
        }
    }

    private void finisher_switch(bool flag)
    {
        if (current_state != STATE.Running || mgr_.auto_finisher != flag)
        {
            mgr_.reportAddAutoFinisherAction(flag);
            if (mgr_.InteractiveMode())
            {
                PlayerPrefs.SetInt("AutoFinisher", flag ? 1 : 0);
            }
            autofinisher_click_count++;
        }
    }

    /// <summary>
    /// Per-battle parameters sent back in CSBattleEnd. battle_pktend, when set, stands in for the
    /// server's reply.
    /// </summary>
    uint battle_type;
    uint battle_quest;
    uint battle_progress;
    ulong battle_idopponent;
    ulong battle_idreport;
    uint battle_activity;
    game.net.data.StoC.SCBattleEnd_0x103 battle_pktend;
    /// <summary>
    /// Stores the battle parameters and makes the quest current globally. The teaching flag comes
    /// from the quest's current sub-step, and the speed times and toggle counts start from zero.
    /// </summary>
    public void SetBattleParam(
        uint type, uint idquest, uint progress = 0, ulong idopponent = 0, ulong idreport = 0, uint idactivity = 0,
        game.net.data.StoC.SCBattleEnd_0x103 pkt = null
        )
    {
        battle_type = type;
        BaseQuest_Ctrl.cur_quest = Global.character_.cur_quest = Global.character_.GetQuest(battle_quest = idquest);
        battle_progress = progress;
        battle_idopponent = idopponent;
        battle_idreport = idreport;
        battle_activity = idactivity;
        battle_pktend = pkt;
        mgr_.is_teaching = Global.character_.cur_quest == null ? false : Global.character_.cur_quest.cur_sub.template.is_teaching;
        speed_low_time = 0f;
        speed_normal_time = 0f;
        speed_high_time = 0f;
        automove_click_count = 0;
        autofinisher_click_count = 0;
    }

    /// <summary>
    /// Marks the next result as a debug end. sendBattleEnd sends it once and clears it.
    /// </summary>
    bool isdebug_end = false;

    /// <summary>
    /// Forces a win. Every treasure the manager knows of is moved into debris (index -1) or chests,
    /// without duplicates, so the debug result still claims all drops.
    /// </summary>
    public void DebugEnd()
    {
        battleTickResult = BehaviorLibrary.BehaviorReturnCode.Success;
        isdebug_end = true;

        BattleTroop troop = mgr_.troops_[BattleManager.side2index(BattleManager.BattleSide.Enemy)];
        for (int i = 0; i < mgr_.treasures.Count; ++i)
        {
            Treasure t = mgr_.treasures[i];
            if (t.m_index == -1)
            {
                if (!mgr_.debris.Contains(t))
                {
                    mgr_.debris.Add(t);
                }
            }
            else
            {
                if (!mgr_.chests.Contains(t))
                {
                    mgr_.chests.Add(t);
                }
            }
        }
        end();
    }

    public void ReplayEnd()
    {
        end();
    }

    /// <summary>
    /// Guards BattleEnd against a second result. MyLoading and MyLoadingSweep reset it.
    /// </summary>
    bool battle_ended = false;

    /// <summary>
    /// Single exit for a finished battle. It stops scheduled work, closes teaching overlays,
    /// unpauses at speed 1 and sets the state to End. Then it reports play results or checks
    /// replays.
    /// </summary>
    void end()
    {
        CancelInvoke();
        StopAllCoroutines();

        if (BaseUI.teachingCtrl != null && BaseUI.teachingCtrl.m_battleTeachingCtrl != null)
        {
            teachingCtrl.m_objTeachingCover.DisableCover();
            delegateVisibleTeaching = null;
            teachingCtrl.baseui.Destroy();
        }
        RemoveTeachingTargetLine();
        RemoveTeachingTargetIndicator();
        RemoveTeachingWoundActor();

        FullPaused = false;
        Time.timeScale = 1.0f;

        moving_field = false;
        current_state = STATE.End;
        ApplyLightmap.is_same = false;
        // Real battles, and reports carrying a prebuilt end packet, take the reporting path. Plain
        // report views and replays only show the pause panel, after the checks below.
        if ((mgr_.mode != BattleManager.Mode.ViewReport && mgr_.mode != BattleManager.Mode.Replay) || battle_pktend != null)
        {
            if (m_debug_battle)
            {
                // A debug battle shows its win or loss directly, with no server exchange.
                result_ctrl.SetWin(battleTickResult == BehaviorLibrary.BehaviorReturnCode.Success, mgr_.time_out, 4.0f, 1.0f, 0, 0);
            }
            else if (mgr_.is_teaching && battleTickResult == BehaviorLibrary.BehaviorReturnCode.Failure)
            {
                // A lost teaching battle restarts with the same setup data, and is not reported.
                Battle.SetupData temp_data = mgr_.setup_data;
                mgr_ = new BattleManager(this);
                mgr_.InitData(mgr_.mode, temp_data, null);
                MyLoading();
            }
            else
            {
                if (battle_type == (uint)BattleType.Quest)
                {
                    _quest tempQuest = Global.getTemplate("quest", battle_quest) as _quest;
                    if (tempQuest != null && tempQuest.type != 15)
                    {
                        MapUI mapUI = UIManager.getUI<MapUI>();
                        if (!mapUI.m_isFromBattle)
                            mapUI.SetFromBattle(battle_quest);
                    }
                }
                // A prebuilt end packet is used directly instead of asking the server.
                if (battle_pktend != null)
                {
                    BattleEnd(battle_pktend);
                    battle_pktend = null;
                }
                else
                {
                    sendBattleEnd();

                    // Analytics for the quest, 4 and 2 battle types, for characters below level
                    // 20. Each speed bucket above 5 seconds adds its tag, so 8 seconds low and 30
                    // normal give "speed_low_normal".
                    if (battle_type == (uint)BattleType.Quest || battle_type == 4 || battle_type == 2)
                    {
                        if (Global.character_.level < 20)
                        {
                            string lv = "speed";
                            if (speed_low_time > move_actor_time_length)
                            {
                                lv += "_low";
                            }
                            if (speed_normal_time > move_actor_time_length)
                            {
                                lv += "_normal";
                            }
                            if (speed_high_time > move_actor_time_length)
                            {
                                lv += "high";
                            }
                            PluginsCtl.sendgatrack("battle" + battle_quest,
                                battleTickResult == BehaviorLibrary.BehaviorReturnCode.Success ? "win" : "fail",
                                lv,
                                (int)Global.character_.level
                                );
                            PluginsCtl.sendgatrack("battle" + battle_quest, "automove", automove_click_count.ToString(), (int)Global.character_.level);
                            PluginsCtl.sendgatrack("battle" + battle_quest, "autofinisher", autofinisher_click_count.ToString(), (int)Global.character_.level);
                        }
                    }
                }

                // On a win, one random victory voice is picked from the player cards, the same way
                // as the appear voice.
                if (battleTickResult == BehaviorLibrary.BehaviorReturnCode.Success)
                {
                    LeanList<uint> voice_cards = new LeanList<uint>();
                    for (int i = 0; i < mgr_.troops_[0].actor_list.Count; ++i)
                    {
                        BattleActor actor = mgr_.troops_[0].actor_list[i];
                        LeanList<string> voice_list = Card.getVoiceList(actor.idcard_template, (byte)Card_voice_template.PlayType.Win, null, actor.idcard_fashion, 0);
                        if (voice_list.Count > 0)
                        {
                            voice_cards.Add(actor.idcard_template);
                        }
                    }
                    if (voice_cards.Count > 0)
                    {
                        int r1 = UnityEngine.Random.Range(0, voice_cards.Count);
                        LeanList<string> voice_list2 = Card.getVoiceList(voice_cards[r1], (byte)Card_voice_template.PlayType.Win, null, 0, 0);
                        int r2 = UnityEngine.Random.Range(0, voice_list2.Count);
                        if (CheckCacheObject(voice_list2[r2]))
                        {
                            SoundEffectHandler.Instance.PlayVoice(voice_list2[r2]);
                        }
                        else
                        {
                            AddAssetSub(voice_list2[r2]);
                            StartLoadingSub();
                        }
                    }
                }
            }
        }
        else
        {
            if (mgr_.mode == BattleManager.Mode.Replay)
            {
                // Replay check against a server full report: a different action count sends reason
                // 1, the first unequal action sends reason 2, and a troop result that does not
                // agree sends reason 3. Type 3 sends success when everything matched. Type 2 and 3
                // then fetch the next test battle.
                bool battle_is_matched = false;
                if (battle_test_setting != null)
                {
                    // Check FullReport first
                    if (battle_test_setting.full_report.full_action.Count != mgr_.full_action_list.Count)
                    {
                        sendBattleTestResult(false, 1);
                        battle_is_matched = true;
                    }
                    else
                    {
                        for (int i = 0; i < mgr_.full_action_list.Count; ++i)
                        {
                            Battle.Report.Action a = mgr_.full_action_list[i];
                            Battle.Report.Action b = battle_test_setting.full_report.full_action[i];
                            if (!BattleManager.CompareActionEqual(a, b))
                            {
                                sendBattleTestResult(false, 2);
                                battle_is_matched = true;
                                break;
                            }
                        }
                    }
                }
                if (!battle_is_matched && !mgr_.CheckResultWithTroops(battleTickResult))
                {
                    battle_is_matched = true;
                    sendBattleTestResult(false, 3);
                }

                if (battle_test_setting != null)
                {
                    if (!battle_is_matched && battle_test_setting.type == 3)
                    {
                        sendBattleTestResult(true, 0);
                    }
                    if (battle_test_setting.type == 2)
                    {
                        random_battle_test();
                    }
                    else if (battle_test_setting.type == 3)
                    {
                        recheck_suspected_report();
                    }
                }
            }
            reportEnd();
        }
    }

    /// <summary>
    /// Reports a replay check. Without a test setting the type sent is 1. No reply is handled.
    /// </summary>
    void sendBattleTestResult(bool ok, uint reason)
    {
        if (!ok)
        {
            Logger.Log("replay battle not match server!");
        }

        game.net.data.CtoS.CSBattleTestResult_0x188 req = new game.net.data.CtoS.CSBattleTestResult_0x188();
        req.type = battle_test_setting != null ? battle_test_setting.type : 1;
        req.reason = reason;
        req.check_ok = ok;
        Global.m_client.Send<game.net.data.CtoS.CSBattleTestResult_0x188>((ushort)392,
            req, null);
    }

    /// <summary>
    /// Replays and views end on the pause panel. Report views also get a restart button.
    /// </summary>
    void reportEnd()
    {
        ctrl.ShowPausePanel();
        if (mgr_.mode == BattleManager.Mode.ViewReport)
        {
            ctrl.EnableRestartReportBtn();
        }
    }

    public void ExitUI()
    {
        m_debug_battle = false;
        Return();
    }

    /// <summary>
    /// Captures report, setup, mode and AI flag before the manager is replaced, then replays the
    /// same report from the start.
    /// </summary>
    public void reportRestart()
    {
        Battle.Report report = mgr_.report;
        Battle.SetupData setup = mgr_.setup_data;
        BattleManager.Mode mode = mgr_.mode;
        bool force_ai = mgr_.force_ai_only;
        mgr_ = new BattleManager(this);
        mgr_.InitData(mode, setup, null);
        mgr_.force_ai_only = force_ai;
        mgr_.SetReport(report);
        MyLoading();
    }

    /// <summary>
    /// Answer to the resend prompt: yes resends the result, no relogs.
    /// </summary>
    void resendBattleEnd(bool bOK, object arg)
    {
        if (bOK)
        {
            sendBattleEnd();
            return;
        }
        UIManager.getUI<LoginUI>().Relogin();
    }
    void quitBattle(bool bOK, object arg)
    {
        if (bOK)
        {
            Return();
        }
    }

    /// <summary>
    /// Builds the result message. result is 1 for a win and 2 otherwise. It carries the packed
    /// report, statistics, tick time, death and finisher counts, boss damage for boss modes, every
    /// collected chest and debris, and a star rating.
    /// </summary>
    private void sendBattleEnd()
    {
        game.net.data.CtoS.CSBattleEnd_0x103 req = new game.net.data.CtoS.CSBattleEnd_0x103();
        req.type = battle_type;
        req.idquest = battle_quest;
        req.progress = battle_progress;
        req.idopponent = battle_idopponent;
        req.idreport = battle_idreport;
        req.idactivity = battle_activity;
        req.result = battleTickResult == BehaviorLibrary.BehaviorReturnCode.Success ? (uint)1 : (uint)2;
        req.report = mgr_.PackReport(req.result);
        req.time_out = mgr_.time_out;
        req.statistics = mgr_.PackStatistics();
        req.battle_time = (uint)mgr_.TickTime;
        req.isdebug = isdebug_end;
        isdebug_end = false;
        req.dead_count = (uint)mgr_.PlayerDeadNum;
        req.finisher_count = (uint)mgr_.PlayerFinisherCastTimes;
        if (battle_type == (uint)BattleType.Activity)
        {
            // Damage to each boss is its starting HP minus current HP, floored at zero. A boss
            // starting at 1000 now at 400 gives 600, and one healed to 1200 gives 0. boss_hp sums
            // the starting HP and boss_hp_max sums MaxHP. With no bosses the fields are set to 1,
            // 1 and 0.
            if (mgr_.actor_bosses.Count > 0)
            {
                req.boss_hp_damage = (mgr_.bosses_hp_first[0] > mgr_.actor_bosses[0].HP()) ?
                    (mgr_.bosses_hp_first[0] - mgr_.actor_bosses[0].HP()) : 0;
                req.boss_hp = 0;
                req.boss_hp_max = 0;
                for (int i = 0; i < mgr_.actor_bosses.Count; ++i)
                {
                    req.boss_hp_damages.Add(
                        (mgr_.bosses_hp_first[i] > mgr_.actor_bosses[i].HP()) ?
                        (mgr_.bosses_hp_first[i] - mgr_.actor_bosses[i].HP()) : 0
                        );
                    req.boss_hp += mgr_.bosses_hp_first[i];
                    req.boss_hp_max += mgr_.actor_bosses[i].MaxHP();
                }
            }
            else
            {
                req.boss_hp = 1;
                req.boss_hp_max = 1;
                req.boss_hp_damage = 0;
            }
            req.revive_count = (uint)revive_count;
        }
        else if (battle_type == (uint)BattleType.BossRush)
        {
            if (mgr_.actor_bosses.Count > 0)
            {
                req.boss_hp_damage = (mgr_.bosses_hp_first[0] > mgr_.actor_bosses[0].HP()) ?
                    (mgr_.bosses_hp_first[0] - mgr_.actor_bosses[0].HP()) : 0;
                req.boss_hp = 0;
                req.boss_hp_max = 0;
                for (int i = 0; i < mgr_.actor_bosses.Count; ++i)
                {
                    req.boss_hp_damages.Add(
                        (mgr_.bosses_hp_first[i] > mgr_.actor_bosses[i].HP()) ?
                        (mgr_.bosses_hp_first[i] - mgr_.actor_bosses[i].HP()) : 0
                        );
                    req.boss_hp += mgr_.bosses_hp_first[i];
                    req.boss_hp_max += mgr_.actor_bosses[i].MaxHP();
                }
            }
            else
            {
                req.boss_hp = 1;
                req.boss_hp_max = 1;
                req.boss_hp_damage = 0;
            }
        }

        for (int i = 0; i < mgr_.chests.Count; ++i)
        {
            Treasure t = mgr_.chests[i];
            game.net.data.CtoS.Treasure treasure = new game.net.data.CtoS.Treasure();
            treasure.type = (uint)t.type;
            treasure.param0 = t.param0;
            treasure.param1 = t.param1;
            treasure.index = t.m_index;
            req.chest_bonus.Add(treasure);
        }

        for (int i = 0; i < mgr_.debris.Count; ++i)
        {
            Treasure t = mgr_.debris[i];
            game.net.data.CtoS.Treasure treasure = new game.net.data.CtoS.Treasure();
            treasure.type = (uint)t.type;
            treasure.param0 = t.param0;
            treasure.param1 = t.param1;
            treasure.index = t.m_index;
            req.debris_bonus.Add(treasure);
        }

        // Stars only on a win. No dead own (non-NPC, non-helper) actors gives 3, one or two gives
        // 2, more gives 1. Survive score can lower it: under half gives 1 and under full gives 2.
        // So 3 stars with 40 of 100 drops to 1.
        req.star = 0;
        if (req.result == 1)
        {
            int dead_ret = 0;
            for (int i = 0; i < mgr_.troops_[0].dead_list.Count; ++i)
            {
                if (!mgr_.troops_[0].dead_list[i].is_npc && !mgr_.troops_[0].dead_list[i].is_helper)
                {
                    ++dead_ret;
                }
            }
            if (dead_ret == 0)
            {
                req.star = 3;
            }
            else if (dead_ret < 3)
            {
                req.star = 2;
            }
            else
            {
                req.star = 1;
            }
            if (mgr_.UseSurviveScore)
            {
                uint alt_rank = 3;
                if (mgr_.current_survive_score < mgr_.setup_data.survive_score * 0.5f)
                {
                    alt_rank = 1;
                }
                else if (mgr_.current_survive_score < mgr_.setup_data.survive_score)
                {
                    alt_rank = 2;
                }
                if (alt_rank < req.star)
                {
                    req.star = alt_rank;
                }
            }
        }

        // Every registered teaching is marked finished and reported complete, whatever the
        // outcome.
        foreach (Teaching teaching in m_dictTeaching.Values)
        {
            game.net.data.CtoS.CSCompleteTeaching_0x222 temp = new game.net.data.CtoS.CSCompleteTeaching_0x222();
            temp.id_teaching = teaching.idteaching;
            teaching.finished = true;
            Global.m_client.Send<game.net.data.CtoS.CSCompleteTeaching_0x222>((ushort)546,
                temp, null);
        }

        Global.m_client.Send<game.net.data.CtoS.CSBattleEnd_0x103>((ushort)259, req, sc_battleend_0x103);
    }

    bool update_camera = true;
    Vector3 field_root_position = Vector3.zero;

    /// <summary>
    /// Moves on from the first result page. The scene is destroyed first, then the next page
    /// depends on battle type and, for quests, on win or loss.
    /// </summary>
    public void Result2()
    {
        DestroyBattle();
        if (battle_type == (uint)BattleType.Tournament)
        {
            BaseAsset.lds.ReloadingPrevUI();
        }
        else if (battle_type == (uint)BattleType.Arena)
        {
            // If the arena rank changed, the rank panel shows the change and then continues to the
            // bonus panel. prev_rank is updated, so the next battle compares against the new rank.
            if (Global.character_.arena != null && Global.character_.arena.rank != Global.character_.arena.prev_rank)
            {
                arena_rank_ctrl.Init(Global.character_.arena.prev_rank, Global.character_.arena.rank, ArenaActivityBonus);
                Global.character_.arena.prev_rank = Global.character_.arena.rank;
            }
            else
            {
                ArenaActivityBonus();
            }
        }
        else if (battle_type == (uint)BattleType.Contest)
        {
            ArenaActivityBonus();
        }
        else if (battle_type == (uint)BattleType.Duel)
        {
            //金指镖局
            if (Global.character_.duel != null && Global.character_.duel.rank != Global.character_.duel.prev_rank)
            {
                arena_rank_ctrl.Init(Global.character_.duel.prev_rank, Global.character_.duel.rank, ArenaActivityBonus);
                Global.character_.duel.prev_rank = Global.character_.duel.rank;
            }
            else
            {
                ArenaActivityBonus();
            }
        }
        else if (battle_type == (uint)BattleType.Activity)
        {
            Result3();
        }
        else if (battle_type == (uint)BattleType.BossRush)
        {
            Result3();
        }
        else if (battle_type == (uint)BattleType.Experiment)//战场试炼
        {
            result_morale2_ctrl.Visible();
        }
        else if (battleTickResult == BehaviorLibrary.BehaviorReturnCode.Success)
        {
            Global.PlaySystemSound("general", "barBattleExp");

            result2_ctrl.Visible();
        }
        else
        {
            Result3();
        }
    }

    /// <summary>
    /// If the helper from this battle is not yet a buddy, a buddy request is offered first. Either
    /// way the quest end scenario check follows.
    /// </summary>
    public void Result3()
    {
        if (help_user != null && !help_user.isbuddy)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(52, new object[] { help_user.name }), BuddyRequest);
        }
        else
        {
            QuestScenarioEnd();
        }
    }

    /// <summary>
    /// Hides the rank panel, then shows the bonus panel if it has content. Otherwise it returns to
    /// the previous UI.
    /// </summary>
    void ArenaActivityBonus()
    {
        if (arena_rank_ctrl != null)
        {
            arena_rank_ctrl.Hide();
        }
        if (arena_bonus_ctrl.NeedVisible())
        {
            arena_bonus_ctrl.Visible();
        }
        else
        {
            BaseAsset.lds.ReloadingPrevUI();
        }
    }

    void BuddyRequest(bool bOK, object arg)
    {
        if (bOK)
        {
            BuddyUI.cs_buddy_request_0x106(help_user.idbuddy);
        }
        QuestScenarioEnd();
    }
    /// <summary>
    /// After a first win of the next step of a quest, that step's end scenario plays before
    /// leaving. The step is found at the quest's prev_progress, or at the debug progress in debug
    /// battles.
    /// </summary>
    void QuestScenarioEnd()
    {
        Quest cur_quest = Global.character_.cur_quest;
        if (cur_quest != null)
        {
            byte prev_progress = cur_quest.prev_progress;
            if (m_debug_battle)
            {
                prev_progress = MapUI.quest_debug_progress;
            }
            if (battleTickResult == BehaviorLibrary.BehaviorReturnCode.Success && !cur_quest.prev_passed && cur_quest.template.m_quest_subs.Count > prev_progress)
            {
                Database._quest_sub new_sub = cur_quest.template.m_quest_subs[prev_progress];
                if (new_sub.scenario_end != 0)
                {
                    DestroyResult();
                    ScenarioUI scenario_ui = UIManager.getUI<ScenarioUI>();
                    scenario_ui.MyLoading(new_sub.scenario_end, QuestScenarioEnded, true);
                    return;
                }
            }
        }
        QuestScenarioEnded();
    }
    void QuestScenarioEnded()
    {
        m_debug_battle = false;
        BaseAsset.lds.ReloadingPrevUI();
    }

    /// <summary>
    /// No packet means the request failed, and the player is asked whether to resend.
    /// </summary>
    void sc_battleend_0x103(object pktObj, object arg)
    {
        Logger.Log("sc_battleend_0x103");
        if (pktObj == null)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(149), resendBattleEnd);
        }
        else
        {
            game.net.data.StoC.SCBattleEnd_0x103 pkt = pktObj as game.net.data.StoC.SCBattleEnd_0x103;
            BattleEnd(pkt);
        }
    }

    /// <summary>
    /// Applies the server's result once per battle. Any result other than 1 goes to the error
    /// handler. Result 36 continues past that, skips the reward block and only applies consumed
    /// items. Every other failure returns at once.
    /// </summary>
    public void BattleEnd(game.net.data.StoC.SCBattleEnd_0x103 pkt)
    {
        if (battle_ended)
        {
            Logger.Log("receive battle end again " + pkt.idquest);
            return;
        }
        battle_ended = true;
        if (pkt.result != 1)
        {
            HandlePacketError(pkt.result, quitBattle);

            if (pkt.result != 36)
            {
                return;
            }
        }

        if (pkt.result != 36)
        {
            //竞技场,-1
            if (pkt.type == (uint)BattleType.Tournament)
            {
            }
            else if (pkt.type == (uint)BattleType.Arena)
            {
                // An arena result uses up one challenge.
                if (Global.character_.arena != null)
                {
                    Global.character_.arena.challenge_count--;
                }
            }
            else if (pkt.type == (uint)BattleType.Activity)
            {
            }
            else if (pkt.type == (uint)BattleType.BossRush)
            {
            }
            else if (pkt.type == (uint)BattleType.Contest)
            {
            }
            else
            {
                // A finished activity battle uses up one attempt. An activity not yet tracked
                // starts at its limit, so a limit of 3 drops to 2. The count never goes below
                // zero.
                if (pkt.status == 1 && (pkt.idactivity > 0))
                {
                    Activity activity = Global.getActivity(pkt.idactivity);
                    if (activity != null)
                    {
                        if (!Global.character_.activitys.ContainsKey(pkt.idactivity))
                        {
                            game.net.data.StoC.db_character_activity cact = new game.net.data.StoC.db_character_activity();
                            cact.id = pkt.idactivity;
                            cact.count = activity.limit_count;
                            Global.character_.activitys[cact.id] = new CharacterActivity(cact);
                        }
                        var ca = Global.character_.activitys[pkt.idactivity];
                        if (ca.count > 0)
                        {
                            ca.count--;
                        }
                        activity.remain_count = ca.count;
                    }
                }
            }

            if (pkt.type == (uint)BattleType.Tournament)
            {
                BattleResultTournament_ctrl result = result_ctrl as BattleResultTournament_ctrl;
                if (pkt.status == 1)
                {
                    result_ctrl.SetWin(true, false, 4.0f, 1.0f, pkt.idquest, pkt.progress);
                }
                result_ctrl.Set(pkt);
                Global.character_.addBonus("tournament_coin", 0, (int)(pkt.coin));
            }
            else if (pkt.type == (uint)BattleType.Arena)
            {
                BattleResultArena_ctrl result = result_ctrl as BattleResultArena_ctrl;
                if (pkt.status == 1)
                {
                    result_ctrl.SetWin(true, false, 4.0f, 1.0f, pkt.idquest, pkt.progress);
                    if (pkt.idreport != 0 && Global.character_.arena != null)
                    {
                        if (Global.character_.arena.reports.ContainsKey(pkt.idreport))
                        {
                            Global.character_.arena.reports[pkt.idreport].isrevenge = true;
                        }
                    }
                }
                result_ctrl.Set(pkt);
                // Arena coins add the base and the streak amounts. Rank and index are only copied
                // when the rank byte is not 255.
                int coinPvp = (int)(pkt.coin + pkt.streaks_coin);
                Global.character_.addBonus("arena_coin", 0, coinPvp);
                if (Global.character_.arena != null && (byte)pkt.arena_rank != 255)
                {
                    Global.character_.arena.rank = (byte)pkt.arena_rank;
                    Global.character_.arena.index = pkt.arena_index;
                }
                if (pkt.daily_arena_bonus != null)
                {
                    arena_bonus_ctrl.Init(pkt.daily_arena_bonus);
                }
            }
            else if (pkt.type == (uint)BattleType.Contest)
            {
                BattleResultContest_ctrl result = result_ctrl as BattleResultContest_ctrl;
                if (pkt.status == 1)
                {
                    result_ctrl.SetWin(true, false, 4.0f, 1.0f, pkt.idquest, pkt.progress);
                }
                result_ctrl.Set(pkt);
                int coin_val = (int)(pkt.coin);
                Global.character_.addBonus("coin", 2, coin_val);
                if (pkt.daily_arena_bonus != null)
                {
                    arena_bonus_ctrl.Init(pkt.daily_arena_bonus);
                }
            }
            else if (pkt.type == (uint)BattleType.Duel)
            {
                BattleResultDuel_ctrl result = result_ctrl as BattleResultDuel_ctrl;
                if (pkt.status == 1)
                {
                    result_ctrl.SetWin(true, false, 4.0f, 1.0f, pkt.idquest, pkt.progress);
                }
                result_ctrl.Set(pkt);
                int coin_val = (int)(pkt.coin);
                Global.character_.addBonus("coin", 3, coin_val);
                if (Global.character_.duel != null && (byte)pkt.arena_rank != 255)
                {
                    Global.character_.duel.rank = (byte)pkt.arena_rank;
                    Global.character_.duel.index = pkt.arena_index;
                }
                if (pkt.daily_arena_bonus != null)
                {
                    arena_bonus_ctrl.Init(pkt.daily_arena_bonus);
                }
            }
            else if (pkt.type == (uint)BattleType.Activity)
            {
                BattleResultBoss_ctrl result = result_ctrl as BattleResultBoss_ctrl;
                Global.character_.addBonus("activity_coin", 0, (int)(pkt.coin));
                if (pkt.status == 1)
                {
                    result_ctrl.SetWin(true, false, 5.2f, 5.2f, pkt.idquest, pkt.progress);
                    if (pkt.bonus != null)
                    {
                        for (int i = 0; i < pkt.bonus.bonuses.Count; ++i)
                        {
                            game.net.data.StoC.Treasure t = pkt.bonus.bonuses[i];
                            Global.character_.addBonus((byte)t.type, t.param0, t.param1);
                        }
                    }
                }
                else
                {
                    result_ctrl.SetWin(false, pkt.time_out, 5.2f, 5.2f, pkt.idquest, pkt.progress);
                }
                result_ctrl.Set(pkt);
                // Boss damage score accumulates. A lost attack on the player's own boss
                // (idopponent 0) marks it as attacked.
                Global.event_boss.char_data.score += (uint)pkt.score;

                if (0 == pkt.idopponent)
                {
                    CharacterEventBoss c_boss_data4 = Global.event_boss.char_data;
                    if (c_boss_data4 != null)
                    {
                        if (pkt.status != 1)
                        {
                            c_boss_data4.attacked = true;
                        }
                    }
                }
            }
            else if (pkt.type == (uint)BattleType.BossRush)
            {
                BattleResultBossRush_ctrl result = result_ctrl as BattleResultBossRush_ctrl;
                if (pkt.status == 1)
                {
                    result_ctrl.SetWin(true, false, 5.2f, 5.2f, pkt.idquest, pkt.progress);
                    if (pkt.bonus != null)
                    {
                        for (int i = 0; i < pkt.bonus.bonuses.Count; ++i)
                        {
                            game.net.data.StoC.Treasure t = pkt.bonus.bonuses[i];
                            Global.character_.addBonus((byte)t.type, t.param0, t.param1);
                        }
                    }
                    if (pkt.chest_bonus != null)
                    {
                        for (int i = 0; i < pkt.chest_bonus.bonuses.Count; ++i)
                        {
                            Treasure treasure = new Treasure(pkt.chest_bonus.bonuses[i]);
                            GameObject go = NGUIAddChild(result.gridChest.gameObject, (GameObject)LoadMainAsset("ui/result_chest") as GameObject);
                            go.GetComponent<ResultChest>().texContent.mainTexture = LoadTexture(treasure.m_icon);
                            go.GetComponent<ResultChest>().lbCount.text = "x" + treasure.m_count;
                            go.GetComponent<TweenHelper>().m_delay = i * 0.2f;
                            Global.character_.addBonus(treasure.type, treasure.param0, treasure.param1);
                        }
                        result.gridChest.Reposition();
                    }
                    if (pkt.quest != null)
                    {
                        bool old_passed = false;
                        bool old_finished = false;
                        Quest q = Global.character_.quests[pkt.quest.idquest];
                        if (pkt.quest.passed && !q.passed)
                        {
                            old_passed = true;
                        }
                        if (pkt.quest.finished && !q.finished)
                        {
                            old_finished = true;
                        }

                        q.Set(pkt.quest);
                        if (old_passed)
                        {
                            q.QuestPassed();
                        }
                        if (old_finished)
                        {
                            q.QuestFinished(pkt.final_bonus);
                        }
                    }
                }
                else
                {
                    result_ctrl.SetWin(false, pkt.time_out, 5.2f, 5.2f, pkt.idquest, pkt.progress);
                }
                result_ctrl.Set(pkt);

                // A win resets the boss rush level to killed and full HP. A loss stores the time
                // spent and the remaining HP, so 5000 minus 1200 leaves 3800, and counts another
                // attack.
                if (Global.character_.boss_rush != null && Global.character_.boss_rush.levels.ContainsKey((uint)pkt.boss_level))
                {
                    Database.CharacterBossRushLevel level = Global.character_.boss_rush.levels[(uint)pkt.boss_level];
                    if (pkt.status == 1)
                    {
                        level.battle_time = 0;
                        level.finish_time = pkt.time_spent;
                        level.attacked = false;
                        level.killed = true;
                        level.hp = level.hp_max;
                        level.attack_count = 0;
                    }
                    else
                    {
                        level.attacked = true;
                        level.battle_time = pkt.time_spent;
                        level.hp = pkt.boss_hp - pkt.boss_hp_damage;
                        ++level.attack_count;
                    }
                }
            }
            else if (pkt.type == (uint)BattleType.Experiment) //训练场
            {
                // Experiment results fill the morale result page. On a win they add chest and
                // debris rewards and update the quest, and for quest types 12 and 13 they apply
                // the strategy campaign changes.
                Quest q = Global.character_.quests[pkt.quest.idquest];

                if (pkt.status == 1)
                {
                    int all_count = 0;
                    float wait_max = 0;
                    BattleResultMorale_ctrl result = result_ctrl as BattleResultMorale_ctrl;

                    result_ctrl.SetWin(true, false, 6f, 1.0f, pkt.idquest, pkt.progress);

                    int pre_index = 0;

                    if (pkt.chest_bonus != null)
                    {
                        int i;
                        for (i = 0; i < pkt.chest_bonus.bonuses.Count; ++i)
                        {
                            Treasure treasure = new Treasure(pkt.chest_bonus.bonuses[i]);
                            GameObject go = NGUIAddChild(result.gridChest.gameObject, (GameObject)LoadMainAsset("ui/result_chest") as GameObject);
                            go.GetComponent<ResultChest>().texContent.mainTexture = LoadTexture(treasure.m_icon);
                            go.GetComponent<ResultChest>().lbCount.text = "x" + treasure.m_count;
                            go.GetComponent<TweenHelper>().m_delay = i * 0.2f;
                            pre_index = i;
                            Global.character_.addBonus(treasure.type, treasure.param0, treasure.param1);
                        }
                        // Reveal time: 0.2 per chest plus 0.7 if there is any, so 3 chests give
                        // 1.3.
                        wait_max = pkt.chest_bonus.bonuses.Count * 0.2f;
                        if (pkt.chest_bonus.bonuses.Count > 0)
                        {
                            wait_max += 0.7f;
                        }
                        result.gridChest.Reposition();

                        all_count += pkt.chest_bonus.bonuses.Count;
                    }

                    if (q.template.type == 13 || q.template.type == 12) //特殊处理(确保神秘宝箱出现在第8个<7个正常宝箱>)
                    {
                        if (pkt.final_bonus != null && pkt.final_bonus.bonuses.Count != 0)
                        {
                            Treasure treasure = new Treasure(pkt.final_bonus.bonuses[0]);
                            GameObject go = NGUIAddChild(result.gridChest.gameObject, (GameObject)LoadMainAsset("ui/result_chest") as GameObject);
                            go.GetComponent<ResultChest>().texContent.mainTexture = LoadTexture(treasure.m_icon);
                            go.GetComponent<ResultChest>().lbCount.text = "x" + treasure.m_count;
                            go.GetComponent<TweenHelper>().m_delay = (pre_index + 1) * 0.2f;
                        }
                        int chest_count = pkt.chest_bonus != null ? pkt.chest_bonus.bonuses.Count : 0;
                        wait_max = (chest_count + 1) * 0.2f;
                        if (chest_count >= 0)
                        {
                            wait_max += 0.7f;
                        }
                        result.gridChest.Reposition();

                        all_count += chest_count + 1;
                    }

                    if (pkt.debris_bonus != null)
                    {
                        for (int i = 0; i < pkt.debris_bonus.bonuses.Count; ++i)
                        {
                            Treasure treasure = new Treasure(pkt.debris_bonus.bonuses[i]);
                            GameObject go = NGUIAddChild(result.gridDebris.gameObject, (GameObject)LoadMainAsset("ui/result_debris") as GameObject);
                            go.GetComponent<ResultDebris>().texContent.mainTexture = LoadTexture(treasure.m_icon);
                            go.GetComponent<ResultDebris>().lbCount.text = "x" + treasure.m_count;
                            Global.character_.addBonus(treasure.type, treasure.param0, treasure.param1);
                        }
                        result.gridDebris.Reposition();

                        all_count += pkt.debris_bonus.bonuses.Count;
                    }

                    result.objNone.SetActive(all_count == 0);
                    if (pkt.quest != null)
                    {
                        bool old_passed = false;
                        bool old_finished = false;
                        if (pkt.quest.passed && !q.passed)
                        {
                            old_passed = true;
                        }
                        if (pkt.quest.finished && !q.finished)
                        {
                            old_finished = true;
                        }

                        // Count-based quests (play_type 5) also count as finished when their count
                        // changed and now equals the target.
                        if (q.template.play_type == 5)
                        {
                            if (q.cur_quest_count != null && q.prev_count != pkt.quest.count && q.cur_quest_count.count == pkt.quest.count)
                            {
                                old_finished = true;
                            }
                        }

                        // Passed and finished are compared before Set overwrites the quest, so the
                        // hooks fire only on the first change.
                        q.Set(pkt.quest);

                        if (old_passed)
                        {
                            q.QuestPassed();
                        }
                        if (old_finished)
                        {
                            q.QuestFinished(pkt.final_bonus);
                        }
                    }
                }
                else
                {
                    result_ctrl.SetWin(false, pkt.time_out, 4.0f, 1.0f, pkt.idquest, pkt.progress);
                }


                // Takes the last strategy setting's team and removes dead_morale plus time_morale
                // plus 5 from its morale, floored at zero. Morale 50 losing 10 and 3 drops to 32.
                if (q.template.type == 13 || q.template.type == 12)
                {
                    StrategySetting uiStrategyTeamInfo = null;
                    if (Global.character_.strategySettings.Count > 0)
                    {
                        foreach (var item in Global.character_.strategySettings.Values)
                        {
                            uiStrategyTeamInfo = item;
                        }
                    }
                    Team team = Global.character_.teams[uiStrategyTeamInfo.team_idx];
                    int old_morale = team.morale;
                    team.morale -= pkt.dead_morale + pkt.time_morale + 5;
                    if (team.morale < 0)
                    {
                        team.morale = 0;
                    }
                    team.m_isUse = pkt.is_use;
                    StrategyCity city = Global.character_.GetStrategyCity(q.template.idowner);
                    Campaign campaign = Global.character_.GetCampaign(city.idcampaign);

                    Global.character_.SubStrategySpecailCount(campaign.template.id);

                    // A win adds the reward special and the enemy after-buff to the campaign,
                    // creating each entry if missing with type 1 or type 2.
                    if (pkt.status == 1)
                    {
                        if (pkt.spec_id != 0)
                        {
                            if (Global.character_.strategySpecials.ContainsKey(StrategySpecial.strategy_special_id(campaign.template.id, pkt.spec_id)))
                            {
                                StrategySpecial teamBuff = Global.character_.strategySpecials[StrategySpecial.strategy_special_id(campaign.template.id, pkt.spec_id)];
                                teamBuff.count += pkt.spec_count;
                            }
                            else
                            {
                                game.net.data.StoC.db_character_strategy_special newStrategySpecial = new game.net.data.StoC.db_character_strategy_special();
                                newStrategySpecial.idstrategy = campaign.template.id;
                                newStrategySpecial.special_id = pkt.spec_id;
                                newStrategySpecial.count = pkt.spec_count;
                                newStrategySpecial.type = 1;
                                Global.character_.strategySpecials[StrategySpecial.strategy_special_id(newStrategySpecial.idstrategy, newStrategySpecial.special_id)] = new StrategySpecial(newStrategySpecial);
                            }
                        }

                        if (pkt.enemy_after_buff_id != 0)
                        {
                            if (Global.character_.strategySpecials.ContainsKey(StrategySpecial.strategy_special_id(campaign.template.id, pkt.enemy_after_buff_id)))
                            {
                                StrategySpecial teamBuff = Global.character_.strategySpecials[StrategySpecial.strategy_special_id(campaign.template.id, pkt.enemy_after_buff_id)];
                                teamBuff.count += pkt.enemy_after_buff_count;
                            }
                            else
                            {
                                game.net.data.StoC.db_character_strategy_special newStrategySpecial = new game.net.data.StoC.db_character_strategy_special();
                                newStrategySpecial.idstrategy = campaign.template.id;
                                newStrategySpecial.special_id = pkt.enemy_after_buff_id;
                                newStrategySpecial.count = pkt.enemy_after_buff_count;
                                newStrategySpecial.type = 2;
                                Global.character_.strategySpecials[StrategySpecial.strategy_special_id(newStrategySpecial.idstrategy, newStrategySpecial.special_id)] = new StrategySpecial(newStrategySpecial);
                            }
                        }
                    }
                    // Winning quest type 13 finishes the campaign and clears its settings, quests
                    // and specials.
                    if (q.template.type == 13 && pkt.status == 1)
                    {
                        StrategyMapUI mui = UIManager.getUI<StrategyMapUI>();
                        if (mui != null)
                        {
                            mui.SetCampaignFinish(campaign.template.id);
                        }
                        Global.character_.strategySettings.Remove(campaign.template.id);
                        Global.character_.resetStrategyCampaignQuest(campaign.template.id);
                        Global.character_.ClearStrategySpecialByCampaignID(campaign.template.id);
                    }

                    result_morale2_ctrl.Init(pkt, old_morale);
                    // Counts strategy teams not in use. Reaching the campaign's team limit marks
                    // the strategy failed and clears the campaign the same way.
                    uint teamCount = 0;
                    for (uint i = Character.strategy_team; i < (Character.strategy_team + Character.strategy_team_count); ++i)
                    {
                        Team t = Global.character_.GetTeam(((byte)i));
                        if (!t.m_isUse)
                        {
                            teamCount++;
                        }
                    }
                    var ca = Global.character_.GetCampaign(uiStrategyTeamInfo.idstrategy);
                    if (teamCount >= ca.strategy_template.team_limit)
                    {
                        StrategyMapUI mui = UIManager.getUI<StrategyMapUI>();
                        if (mui != null)
                        {
                            mui.SetStrategyFailed();
                        }
                        Global.character_.strategySettings.Remove(campaign.template.id);
                        Global.character_.resetStrategyCampaignQuest(campaign.template.id);
                        Global.character_.ClearStrategySpecialByCampaignID(campaign.template.id);
                    }
                }
            }
            else
            {
                // Quest win: gathers chest, debris and card-effect rewards. Money (type 2) and exp
                // (type 4) are summed and added once. Talents (type 27) are shown, and any other
                // reward is added directly. The level-up bar and card level bars are then set to
                // animate from before to after.
                if (pkt.status == 1)
                {
                    if (pkt.idquest == 43)
                    {
                        //战场新手引导,战斗结束,引导结束
                        Global.PlayerProgress(pkt.idquest == 43 ? (byte)1 : (byte)3);
                    }
                    result_ctrl.SetWin(true, false, 6.0f, 1.0f, pkt.idquest, pkt.progress);
                    BattleResultQuest_ctrl result = result_ctrl as BattleResultQuest_ctrl;
                    int all_money = (int)pkt.money;
                    int all_exp = (int)pkt.exp;
                    int all_card_exp = (int)pkt.card_exp;
                    // The start values are read before any exp is added, so the bar animates from
                    // the old state.
                    LevelUp_Ctrl lvup_ctrl = result2_ctrl.GetComponent<LevelUp_Ctrl>();
                    lvup_ctrl.startExp = (int)Global.character_.exp;
                    lvup_ctrl.startLevelUpExp = ((Global.getTemplate("exp", (uint)(int)Global.character_.level) as _exp).exp);
                    lvup_ctrl.m_level = (int)Global.character_.level;
                    int pre_level = (int)Global.character_.level;
                    result.talents_get.Clear();

                    int all_count = 0;
                    float wait_max = 0;
                    // Records every reward as "@type-param0-param1@", so one money chest of 100
                    // adds "@2-0-100@". It goes to submitLoginGameRole.
                    string baobaogettype = "@";
                    Quest tempQuest = Global.character_.quests[pkt.quest.idquest];

                    if (pkt.chest_bonus != null && tempQuest.template.play_type != 6)
                    {
                        for (int i = 0; i < pkt.chest_bonus.bonuses.Count; ++i)
                        {
                            Treasure treasure = new Treasure(pkt.chest_bonus.bonuses[i]);
                            GameObject go = NGUIAddChild(result.gridChest.gameObject, (GameObject)LoadMainAsset("ui/result_chest") as GameObject);
                            go.GetComponent<ResultChest>().texContent.mainTexture = LoadTexture(treasure.m_icon);
                            go.GetComponent<ResultChest>().lbCount.text = "x" + treasure.m_count;
                            go.GetComponent<TweenHelper>().m_delay = i * 0.2f;
                            if (treasure.type == 2)
                            {
                                all_money += treasure.param1;
                            }
                            else if (treasure.type == 4)
                            {
                                all_exp += treasure.param1;
                            }
                            else if (treasure.type == 27)
                            {
                                result.AddTalent(treasure.param0, treasure.param1);
                            }
                            else
                            {
                                Global.character_.addBonus(treasure.type, treasure.param0, treasure.param1);
                            }
                            baobaogettype += treasure.type + "-" + treasure.param0 + "-" + treasure.param1 + "@";
                        }
                        wait_max = pkt.chest_bonus.bonuses.Count * 0.2f;
                        if (pkt.chest_bonus.bonuses.Count > 0)
                        {
                            wait_max += 0.7f;
                        }
                        result.gridChest.Reposition();

                        all_count += pkt.chest_bonus.bonuses.Count;
                    }

                    if (pkt.debris_bonus != null)
                    {
                        for (int i = 0; i < pkt.debris_bonus.bonuses.Count; ++i)
                        {
                            Treasure treasure = new Treasure(pkt.debris_bonus.bonuses[i]);
                            GameObject go = NGUIAddChild(result.gridDebris.gameObject, (GameObject)LoadMainAsset("ui/result_debris") as GameObject);
                            go.GetComponent<ResultDebris>().texContent.mainTexture = LoadTexture(treasure.m_icon);
                            go.GetComponent<ResultDebris>().lbCount.text = "x" + treasure.m_count;
                            // Debris animates after the chests, starting at the chests' reveal
                            // time and 0.1 apart.
                            go.GetComponent<TweenHelper>().m_delay = wait_max + i * 0.1f;
                            if (treasure.type == 2)
                            {
                                all_money += treasure.param1;
                            }
                            else if (treasure.type == 4)
                            {
                                all_exp += treasure.param1;
                            }
                            else if (treasure.type == 27)
                            {
                                result.AddTalent(treasure.param0, treasure.param1);
                            }
                            else
                            {
                                Global.character_.addBonus(treasure.type, treasure.param0, treasure.param1);
                            }
                            baobaogettype += treasure.type + "-" + treasure.param0 + "-" + treasure.param1 + "@";
                        }
                        result.gridDebris.Reposition();

                        all_count += pkt.debris_bonus.bonuses.Count;
                    }

                    result.objNone.SetActive(all_count == 0);

                    result.lbCoin.text = pkt.money.ToString();
                    result.lbExp.text = pkt.exp.ToString();

                    // Shows the first star objects up to the earned count, at most three. The loop
                    // after it hides the rest, so 2 stars show objStars 0 and 1 and hide 2.
                    uint beij = 0;
                    for (uint i = 0u; i < pkt.star; ++i)
                    {
                        beij = i;
                        result.objStars[i].SetActive(true);
                        if (i == 2)
                        {
                            break;
                        }
                    }
                    PluginsCtl.submitLoginGameRole("9", Global.character_ == null ? string.Empty : Global.character_.id + string.Empty, "1_" + pkt.idquest + "_" + pkt.idbattle, baobaogettype,
                        Global.game_data == null ? string.Empty : Global.game_data["server_id"].ToString(),
                        Global.game_data == null ? string.Empty : Global.game_data["server_name"].ToString(),
                        pkt.star + "_" + pkt.exp);

                    for (uint i = pkt.star; i <= 2u; ++i)
                    {
                        result.objStars[i].SetActive(false);
                    }
                    if (pkt.star < 2u)
                    {
                        result.sprStarModify.gameObject.SetActive(false);
                    }
                    else if (pkt.star == 2u)
                    {
                        result.sprStarModify.gameObject.SetActive(true);
                        result.sprStarModify.spriteName = "ui_bar_60";
                    }
                    else
                    {
                        result.sprStarModify.gameObject.SetActive(true);
                        result.sprStarModify.spriteName = "ui_bar_100";

                        // create accomplish by client
                        game.net.data.StoC.db_character_accomplish cacm = new game.net.data.StoC.db_character_accomplish();
                        cacm.type = 14;
                        cacm.param0 = (int)pkt.idquest;
                        cacm.param1 = 3;
                        Global.character_.accomplishs[Accomplish.accomplish_id(14, (int)pkt.idquest, 0)] = new Database.Accomplish(cacm);
                    }

                    // 处理卡牌buff奖励
                    for (int i = 0; i < pkt.card_effects.Count; ++i)
                    {
                        game.net.data.StoC.SCBattleEnd_0x103.CardEffect card_effect = pkt.card_effects[i];
                        if (card_effect.bonus != null && card_effect.bonus.type != 46)
                        {
                            if (card_effect.bonus.type == 2)
                            {
                                all_money += card_effect.bonus.param1;
                            }
                            else if (card_effect.bonus.type == 4)
                            {
                                all_exp += card_effect.bonus.param1;
                            }
                            else if (card_effect.bonus.type == 3)
                            {
                                result.card_effects.Add(card_effect);
                            }
                            else
                            {
                                Global.character_.addBonus((byte)card_effect.bonus.type, card_effect.bonus.param0, card_effect.bonus.param1);
                            }
                        }
                    }

                    // Adds a card panel for each card level-up and writes the new exp and level
                    // back to the card. Level bars use exp template 1000 plus level.
                    for (int i = 0; i < pkt.cardups.Count; ++i)
                    {
                        game.net.data.StoC.CardUP card_up_effect = pkt.cardups[i];
                        GameObject resultObj = NGUIAddChild(result2_ctrl.gridCard.gameObject, (GameObject)BaseAsset.LoadAsset(result_bundle, "result_card") as GameObject);
                        ResultCard resultCard = resultObj.GetComponent<ResultCard>();
                        GameObject cardObj = NGUIAddChild(resultObj, (GameObject)LoadMainAsset("ui/rolecardplane") as GameObject);
                        RoleSelectPlane_ctrl cardRole = cardObj.GetComponent<RoleSelectPlane_ctrl>();
                        Card tmpc = Global.character_.GetCard(card_up_effect.id);
                        tmpc.exp = (int)card_up_effect.next_exp;
                        tmpc.level = (ushort)card_up_effect.next_level;
                        cardRole.card = tmpc;

                        LevelUp_Ctrl lvtmpup_ctrl = resultObj.GetComponent<LevelUp_Ctrl>();
                        // A maxed card with no level change shows the max label and a bar one
                        // point short of full.
                        if (card_up_effect.next_level == card_up_effect.level && tmpc.isMaxLevel)
                        {
                            lvtmpup_ctrl.m_lbLevelMax.text = Global.getText(186);
                            lvtmpup_ctrl.count = 0;
                            lvtmpup_ctrl.startLevelUpExp = lvtmpup_ctrl.endLevelUpExp = (Global.getTemplate("exp", 1000 + card_up_effect.level) as _exp).exp;
                            lvtmpup_ctrl.endEXP = lvtmpup_ctrl.startExp = lvtmpup_ctrl.startLevelUpExp - 1;
                            lvtmpup_ctrl.m_lbLevelMax.gameObject.SetActive(true);
                            lvtmpup_ctrl.m_lbNum.gameObject.SetActive(false);
                        }
                        else
                        {
                            lvtmpup_ctrl.startExp = card_up_effect.exp;
                            lvtmpup_ctrl.startLevelUpExp = ((Global.getTemplate("exp", 1000 + card_up_effect.level) as _exp).exp);
                            lvtmpup_ctrl.endEXP = card_up_effect.next_exp;
                            lvtmpup_ctrl.endLevelUpExp = ((Global.getTemplate("exp", 1000 + card_up_effect.next_level) as _exp).exp);
                            lvtmpup_ctrl.count = (int)(card_up_effect.next_level - card_up_effect.level);
                            lvtmpup_ctrl.isStart = true;
                            lvtmpup_ctrl.m_isInitStart = true;
                            lvtmpup_ctrl.m_lbNum.text = "+" + card_up_effect.add_exp;
                            lvtmpup_ctrl.m_lbLevelMax.gameObject.SetActive(false);
                            lvtmpup_ctrl.m_lbNum.gameObject.SetActive(true);
                        }

                        cardRole.m_weaponTex.mainTexture = cardRole.m_roleTex.mainTexture = LoadTexture(cardRole.card.icon);
                        cardRole.SetShowComponent();
                        cardRole.m_collider.enabled = false;
                    }
                    result2_ctrl.lbExp.text = "+" + all_exp.ToString();
                    result2_ctrl.lbCoin.text = "+" + all_money.ToString();
                    result2_ctrl.lbLevel.text = "Lv." + Global.character_.level.ToString();
                    // Totals are added only after every source is summed. The end values below are
                    // read after that, so the bar ends at the new exp and count equals levels
                    // gained.
                    Global.character_.addBonus("exp", 0, all_exp);
                    Global.character_.addBonus("money", 0, all_money);

                    lvup_ctrl.endEXP = (int)Global.character_.exp;
                    lvup_ctrl.endLevelUpExp = ((Global.getTemplate("exp", (uint)(int)Global.character_.level) as _exp).exp);
                    lvup_ctrl.count = (int)(Global.character_.level - pre_level);
                    lvup_ctrl.isStart = true;
                    lvup_ctrl.m_isInitStart = true;
                    lvup_ctrl.m_levelLimit = 0;


                    // The first talent that reaches its max count with this battle's gain is
                    // flagged as finished.
                    foreach (KeyValuePair<int, int> get in result.talents_get)
                    {
                        Talent t = Global.character_.GetTalent((ushort)get.Key);
                        if ((t.count + get.Value) >= t.template.max_count)
                        {
                            Global.character_.talent_finish = t;
                            break;
                        }
                    }

                    if (pkt.quest != null)
                    {
                        bool old_passed = false;
                        bool old_finished = false;
                        Quest q = Global.character_.quests[pkt.quest.idquest];
                        if (pkt.quest.passed && !q.passed)
                        {
                            old_passed = true;
                        }
                        if (pkt.quest.finished && !q.finished)
                        {
                            old_finished = true;
                        }

                        if (q.template.play_type == 5)
                        {
                            if (q.cur_quest_count != null && q.prev_count != pkt.quest.count && q.cur_quest_count.count == pkt.quest.count)
                            {
                                old_finished = true;
                            }
                        }

                        q.Set(pkt.quest);
                        if (old_passed)
                        {
                            q.QuestPassed();
                        }
                        if (old_finished)
                        {
                            q.QuestFinished(pkt.final_bonus);
                        }
                    }
                    if (pkt.tower_quest != null)
                    {
                        Global.character_.tower_battle.MakeQuest(pkt.tower_quest);
                    }
                }
                else
                {
                    result_ctrl.SetWin(false, pkt.time_out, 4.0f, 1.0f, pkt.idquest, pkt.progress);
                    Quest tempFailedQuest = Global.character_.GetQuest(pkt.idquest);
                    if (tempFailedQuest != null && tempFailedQuest.isInMapUI())
                        MapUI.SetLoseData(pkt.idquest, pkt.progress);
                }
                if (pkt.bonus != null && pkt.bonus.bonuses.Count > 0)
                {
                    foreach (var treasure in pkt.bonus.bonuses)
                    {
                        Global.character_.addBonus((byte)treasure.type, treasure.param0, treasure.param1);
                    }
                }
            }
            if (pkt.help_point > 0)
            {
                Global.character_.addBonus("friend_point", 0, (int)pkt.help_point);
            }
            // Kept for Result3's buddy prompt.
            help_user = pkt.help_user;
        }

        //消耗物
        if (pkt.consumes != null)
        {
            // Consumed resources are removed even on the result 36 path. Consume types 3 and 6
            // also refresh the matching action points and their timers from the packet.
            for (int i = 0; i < pkt.consumes.Count; ++i)
            {
                game.net.data.StoC.Consume consume = pkt.consumes[i];
                Global.character_.remBonus((byte)consume.type, 0, consume.count);
                if (consume.type == 3)
                {
                    Global.character_.ap_time = pkt.ap_time;
                    Global.character_.ap = (short)pkt.ap;
                }
                else if (consume.type == 6)
                {
                    Global.character_.boss_ap_time = pkt.ap_time;
                    Global.character_.boss_ap = (short)pkt.ap;
                }
            }
        }
    }

    public game.net.data.StoC.db_character_buddy help_user;

    /// <summary>
    /// A successful revive rebuilds the battle from the manager's unit status and reloads it.
    /// Failures go to the error handler.
    /// </summary>
    void sc_battlerevive_0x149(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        game.net.data.StoC.SCBattleRevive_0x149 pkt = pktObj as game.net.data.StoC.SCBattleRevive_0x149;
        if (pkt.result != 1)
        {
            HandlePacketError(pkt.result, quitBattle);
            return;
        }
        else
        {
            setData(mgr_.setup_data, mgr_.unit_status);
            MyLoading();
        }
    }

    /// <summary>
    /// Runs 2 seconds after an actor is released, via Invoke, to stop drawing the path.
    /// </summary>
    void clear_path_line()
    {
        path_line_ctrl_.drawline_enabled = false;
    }

    #region Control Function
    BattleEntityControl teaching_specified_ctrl_;

    /// <summary>
    /// Picks a player actor that can be controlled. It gives the actor a selection ring if it has
    /// none, resets the path, cancels a pending path clear, and starts the path at the actor's
    /// cell.
    /// </summary>
    public void OnActorMouseDown(BattleEntityControl ctrl)
    {
        int actor_index = Mgr.GetPlayerIndex(ctrl);
        if (actor_index >= 0)
        {
            BattleActor a = Mgr.getActor(actor_index, BattleManager.BattleSide.Player);
            if (a.canControl())
            {
                active_actor_ctrl = ctrl;

                if (!active_actor_ctrl.hasIndicator())
                {
                    active_actor_ctrl.AddIndicator(gameobject_pool_.AddGameObject(
                        "battle/ground/select_ob01", Instantiate_mainAsset));
                }

                path_line_ctrl_.Clear();
                CancelInvoke("clear_path_line");

                if (indicator_show)
                {
                    path_line_ctrl_.AddGrid(a.CurrentPosi);
                }
            }
        }
        else if (Mgr.GetEnemyIndex(ctrl) >= 0)
        {
        }
    }

    BattleActor get_active_actor()
    {
        return active_actor_ctrl == null ? null : Mgr.getActor(active_actor_ctrl, BattleManager.BattleSide.Player);
    }

    /// <summary>
    /// Converts the pointer to a board cell. Each reachable cell is appended to the path, and the
    /// battle slows to drag speed. A drag on a non-player control releases the current actor.
    /// </summary>
    public void OnActorMouseDrag(BattleEntityControl ctrl, Vector3 pos)
    {
        int actor_index = Mgr.GetPlayerIndex(ctrl);
        if (actor_index >= 0)
        {
            if (ctrl == active_actor_ctrl)
            {
                BattleActor a = Mgr.getActor(actor_index, BattleManager.BattleSide.Player);
                Vector2i pos2;
                if (a.canControl() && field_control.ScreenPosToXY(pos, out pos2))
                {
                    Vector2i row_pos = BattleField.boardXY(pos2);

                    if (mgr_.Field.playerReachable(row_pos, mgr_.isPvP))
                    {
                        if (indicator_show)
                        {
                            path_line_ctrl_.AddGrid(row_pos);
                            path_line_ctrl_.drawline_enabled = true;
                            in_actor_drag = true;
                            ChangeTimeScale(TimeScaleType.Drag);
                        }
                        return;
                    }
                }
            }
        }
        else
        {
            RemActiveCtrl(active_actor_ctrl);
        }
    }

    /// <summary>
    /// Releasing with a non-empty path orders the actor along it. The first order may start the
    /// attack-range teaching. The range preview and the selection are then cleared.
    /// </summary>
    public void OnActorMouseUp(BattleEntityControl actor, Vector3 pos)
    {
        if (Mgr.GetPlayerIndex(actor) >= 0 && actor == active_actor_ctrl)
        {
            BattleActor a = mgr_.getActor(actor, BattleManager.BattleSide.Player);
            if (a != null && a.canControl() && path_line_ctrl_.path_grid_list.Count > 0)
            {
                a.CheckSelectedPath(path_line_ctrl_.path_grid_list);
                a.AddMoveAction(path_line_ctrl_.path_grid_list, true);

                if (!Teaching_Ctrl.m_isStartAttackRangeTeaching && Global.character_.isHaveBattleTeaching() && !Teaching_Ctrl.m_isDebugBattle && delegateShowART != null)
                {
                    delegateShowART();
                    delegateShowART = null;
                }
            }

            a.hide_skill_range();
            RemActiveCtrl(active_actor_ctrl);
        }
    }

    /// <summary>
    /// Null releases whatever is selected, and a control releases only if it is the active one. The
    /// path fades out 2 seconds later, and the time scale drops the drag override.
    /// </summary>
    public void RemActiveCtrl(BattleEntityControl ctrl)
    {
        if (ctrl == null || active_actor_ctrl == ctrl)
        {
            if (active_actor_ctrl != null)
            {
                active_actor_ctrl.RemIndicator();
                active_actor_ctrl = null;
                in_actor_drag = false;
                Invoke("clear_path_line", 2);
            }

            RestoreTimeScale();
        }
    }
    #endregion
    #region create obj
    const string grid_path = "battle/ground/";

    /// <summary>
    /// Wraps a unit model in an entity object under model_root_. The model gets a fast SmoothLookAt
    /// aligned with its parent.
    /// </summary>
    BattleEntityControl createModelEntity(string obj_name, Database.UnitModel unit_model, Database._weapon_model_perform weapon_model)
    {
        GameObject go = new GameObject(obj_name);
        go.transform.parent = model_root_.transform;
        GameObject model_go = Database.UnitModel.CreateModel(this, unit_model, weapon_model);
        if (model_go != null)
        {
            model_go.transform.parent = go.transform;
            model_go.transform.localPosition = Vector3.zero;
            model_go.transform.localRotation = Quaternion.identity;
            model_go.AddComponent<SmoothLookAt>().max_degrees_delta = 1080f;
            model_go.GetComponent<SmoothLookAt>().LookTowardsParallel(go.transform);
        }
        return setup_entity_control(go, field_control);
    }

    /// <summary>
    /// An empty name gives an effect-less dummy entity.
    /// </summary>
    BattleEntityControl createEffectEntity(string asset_name)
    {
        GameObject entity_go = new GameObject(string.IsNullOrEmpty(asset_name) ? "dummy_effect" : asset_name);
        entity_go.transform.parent = model_root_.transform;
        if (!string.IsNullOrEmpty(asset_name))
        {
            BasicEffectControl eff = CreateEffect(asset_name, entity_go.transform);
            if (eff != null)
            {
                eff.transform.parent = entity_go.transform;
            }
        }
        return setup_entity_control(entity_go, field_control);
    }

    static BattleEntityControl setup_entity_control(GameObject go, BattleFieldControl field)
    {
        BattleEntityControl entity = go.AddComponent<BattleEntityControl>();
        entity.SetFieldControl(field);
        return entity;
    }

    /// <summary>
    /// AUTO alignment picks the bubble side by screen half. The bubble lasts duration / 1000
    /// seconds, so 3000 gives 3 seconds, and sits 30 units to the side and 85 up.
    /// </summary>
    public void CreateBubble(BattleActor actor, Database._battle_wave_unit_bubble bwub)
    {
        _battle_wave_unit_bubble.ALIGNMENT alignment = (_battle_wave_unit_bubble.ALIGNMENT)bwub.alignment;
        if (alignment == _battle_wave_unit_bubble.ALIGNMENT.AUTO)
        {
            Vector3 screen_pos = Camera.main.WorldToScreenPoint(actor.Ctrl.transform.position);
            alignment = (screen_pos.x < Screen.width / 2) ? _battle_wave_unit_bubble.ALIGNMENT.LEFT : _battle_wave_unit_bubble.ALIGNMENT.RIGHT;
        }

        if (alignment == _battle_wave_unit_bubble.ALIGNMENT.LEFT)
        {
            GameObject go = gameobject_pool_.AddNGUI("bubble_left", BaseAsset.LoadAsset, BaseAsset.was.GetAsset("ui/bubble_left"), battle_ui_root_);
            RemovePooledGO(go, bwub.duration / 1000f);
            go.GetComponent<Bubble_ctrl>().SetContent(bwub.content);
            UIHUDPosition.Bind(go, actor.Ctrl.transform, Vector3.zero, new Vector3(30, 85, 0), false);
        }
        else if (alignment == _battle_wave_unit_bubble.ALIGNMENT.RIGHT)
        {
            GameObject go = gameobject_pool_.AddNGUI("bubble_right", BaseAsset.LoadAsset, BaseAsset.was.GetAsset("ui/bubble_right"), battle_ui_root_);
            RemovePooledGO(go, bwub.duration / 1000f);
            go.GetComponent<Bubble_ctrl>().SetContent(bwub.content);
            UIHUDPosition.Bind(go, actor.Ctrl.transform, Vector3.zero, new Vector3(-30, 85, 0), false);
        }

        if (bwub.voice.Length > 0)
        {
            SoundEffectHandler.Instance.PlayVoice(bwub.voice);
        }
    }

    /// <summary>
    /// Pooled immune label that follows the transform and is returned after 5 seconds.
    /// </summary>
    public void CreateImmuneInfo(string info, Transform t)
    {
        GameObject go = gameobject_pool_.AddNGUI("immune", BaseAsset.LoadAsset, BaseAsset.was.GetAsset("ui/battle"), battle_ui_root_);
        UIHUDPosition.Bind(go, t);
        LabeContainer container = go.GetComponent<LabeContainer>();
        if (container != null && container.labels.Length > 0 && container.labels[0] != null)
        {
            container.labels[0].text = info;
        }
        TweenResetPlay tween = go.GetComponent<TweenResetPlay>();
        if (tween != null)
        {
            tween.ResetAndPlayForward();
        }
        RemovePooledGO(go, 5f);
    }

    public void SetupEntityPosition(BattleEntity ent)
    {
        field_control.SetupEntityPosition(ent);
    }

    /// <summary>
    /// Builds an actor's model with a capsule collider for picking. The model is placed on the grid
    /// and offset by model_root_, and parked far away while ActivateDelay is positive. Scale comes
    /// from scale_percentage, so 120 gives 1.2. Real shadows are off, replaced by a blob shadow
    /// when simple shadows are enabled.
    /// </summary>
    public void CreateActorObject(BattleActor actor)
    {
        float scale_rate = (float)actor.unit_data.scale_percentage / 100f;
        actor.Ctrl = createModelEntity("actor", actor.unit_model, actor.weapon_model);
        BaseAsset.SetLayerRecursively(actor.Ctrl.gameObject, actor_layer_index);
        actor.Ctrl.EffectCreateFunc = CreateEffect;
        actor.Ctrl.EffectRemoveFunc = RemoveEffect;
        ColliderHelper ch = actor.Ctrl.gameObject.AddComponent<ColliderHelper>();
        ch.type = ColliderHelper.ColliderType.Capsule;
        ch.center = new Vector3(0, 0.7f, 0);
        ch.height = 1.4f;
        ch.radius = 0.45f;
        ch.direction = 1;
        SetupEntityPosition(actor);
        actor.Ctrl.transform.position = actor.Ctrl.transform.position + model_root_.transform.position;
        if (actor.ActivateDelay > 0)
        {
            actor.Ctrl.transform.position = new Vector3(1000f, 1000f, 1000f);
        }
        actor.Ctrl.hp_bar = CreateHPBar(actor);
        actor.initFaceDirection();

        actor.Ctrl.transform.localScale *= scale_rate;

        actor.Ctrl.gameObject.AddComponent<LayerSwitch>();

        MeshRenderer[] mrs = actor.Ctrl.GetComponentsInChildren<MeshRenderer>();
        for (int i = 0; i < mrs.Length; ++i)
        {
            mrs[i].receiveShadows = false;
            mrs[i].castShadows = false;
        }
        SkinnedMeshRenderer[] smrs = actor.Ctrl.GetComponentsInChildren<SkinnedMeshRenderer>();
        for (int i = 0; i < smrs.Length; ++i)
        {
            smrs[i].receiveShadows = false;
            smrs[i].castShadows = false;
        }
        GameObject shadow_go = Instantiate_mainAsset("battle/ground/shadow") as GameObject;
        if (shadow_go != null)
        {
            Vector3 pos = shadow_go.transform.localPosition;
            Vector3 scale = shadow_go.transform.localScale;
            shadow_go.transform.parent = actor.Ctrl.myTransform;
            shadow_go.transform.localPosition = pos;
            shadow_go.transform.localScale = scale;
            shadow_go.SetActive(SysOptionUI.IsSimpleShadow());

            actor.Ctrl.shadow = shadow_go;
        }
        actor.createSpecVisual();
    }

    /// <summary>
    /// Reapplies the blob shadow setting to living, ready and dying actors after a quality change.
    /// </summary>
    void QualitySetting()
    {
        for (int i = 0; i < mgr_.troops_.Length; ++i)
        {
            BattleTroop troop = mgr_.troops_[i];

            for (int j = 0; j < troop.actor_list.Count; ++j)
            {
                BattleActor actor = troop.actor_list[j];
                if (actor.Ctrl.shadow != null)
                {
                    actor.Ctrl.shadow.SetActive(SysOptionUI.IsSimpleShadow());
                }
            }

            for (int j = 0; j < troop.actor_ready_list.Count; ++j)
            {
                BattleActor actor = troop.actor_ready_list[j];
                if (actor.Ctrl.shadow != null)
                {
                    actor.Ctrl.shadow.SetActive(SysOptionUI.IsSimpleShadow());
                }
            }

            for (int j = 0; j < troop.dead_ready_list.Count; ++j)
            {
                BattleActor actor = troop.dead_ready_list[j];
                if (actor.Ctrl.shadow != null)
                {
                    actor.Ctrl.shadow.SetActive(SysOptionUI.IsSimpleShadow());
                }
            }
        }
    }

    /// <summary>
    /// Creates the actor, then its skill button: face, helper or NPC marker, function sprites and
    /// finisher handlers. During setup the button waits hidden for the staggered appear. Later
    /// arrivals get their appear effect at once.
    /// </summary>
    public void CreatePlayerVisualObject(BattleActor actor, string btn_name)
    {
        CreateActorObject(actor);

        GameObject btn_go = NGUIAddChild(ctrl.player_grid.gameObject, (GameObject)BaseAsset.LoadAsset(basebundle, "PlayerSkillButton") as GameObject);
        if (btn_go != null)
        {
            PlayerSkillButton skill_btn = btn_go.GetComponent<PlayerSkillButton>();
            skill_btn.m_hpbarControl = actor.Ctrl.hp_bar;
            skill_btn.face_texture.mainTexture = LoadTexture(actor.face_name);
            skill_btn.objFriend.SetActive(false);
            skill_btn.objNpc.SetActive(false);
            if (actor.is_helper)
            {
                skill_btn.objFriend.SetActive(true);
            }
            else if (actor.is_npc)
            {
                skill_btn.objNpc.SetActive(true);
            }
            skill_btn.name = btn_name;
            if (skill_btn.unit_type_sprite != null)
            {
                skill_btn.unit_type_sprite.spriteName = "ui_function" + actor.function;
            }
            if (skill_btn.m_sprPlayTypeBG != null)
            {
                skill_btn.m_sprPlayTypeBG.spriteName = "ui_icon_di" + actor.function.ToString();
            }
            ctrl.player_grid.AddPlayer(skill_btn.gameObject);
            ctrl.player_grid.GetComponent<UIGrid>().Reposition();
            
            if (wait_light)
            {
                wait_appear_light_objects.Add(actor);
                wait_appear_actor_objects.Add(actor);
                skill_btn.gameObject.SetActive(false);
            }
            else
            {
                GameObject apperlight_go = gameobject_pool_.AddNGUI(
                    appear_lights_name[actor.StarRank],
                    BaseAsset.LoadAsset, basebundle,
                    ctrl.gameObject
                    );

                RemovePooledGO(apperlight_go, 2.0f);
            
                apperlight_go.transform.position = skill_btn.transform.position;
                apperlight_go.GetComponent<UIWidget>().SetAnchor(skill_btn.gameObject);
               
                apperlight_go.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
                apperlight_go.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
            }

            actor.Ctrl.skill_button = skill_btn;
            actor.Ctrl.skill_button.SetEnergyMax(100);
            Battle.Skill skill = actor.GetSkill(1);
            if (skill != null)
            {
                skill_btn.SetSkill(skill.name, skill.skill_point, skill.skill_point_limit);
            }
            actor.Ctrl.skill_button.BindSkillBtnOnClick(new EventDelegate(actor.try_do_finisher));
            actor.Ctrl.skill_button.BindSkillBtnOnHoldDown(new EventDelegate(actor.show_finisher_range));
            actor.Ctrl.skill_button.BindSkillBtnOnHoldRelease(new EventDelegate(actor.hide_skill_range));
        }
    }

    /// <summary>
    /// Neutral actors use the enemy bar if the player can attack them and the player bar if only
    /// enemies can. Otherwise they get no bar and null is returned.
    /// </summary>
    public HPBarControl CreateHPBar(BattleActor actor)
    {
        string hpbar_name = "hp_bar";
        if (actor.Side == BattleManager.BattleSide.Enemy)
        {
            hpbar_name = "hpenemy_bar";
        }
        else if (actor.Side == BattleManager.BattleSide.Neutral)
        {
            if (actor.CanAttackBy(BattleManager.BattleSide.Player))
            {
                hpbar_name = "hpenemy_bar";
            }
            else if (actor.CanAttackBy(BattleManager.BattleSide.Enemy))
            {
                hpbar_name = "hp_bar";
            }
            else
            {
                return null;
            }
        }
        GameObject result = NGUIAddChild(ctrl.panelBar.gameObject, (GameObject)BaseAsset.LoadAsset(basebundle, hpbar_name) as GameObject);
        if (result != null)
        {
            HPBarControl hpbar = result.GetComponent<HPBarControl>();
            if (hpbar != null)
            {
                if (actor.Side == BattleManager.BattleSide.Player)
                {
                    hpbar.m_sprSkillLight.spriteName = "skillpoint" + actor.function.ToString();
                    if (hpbar.m_sprFriend != null)
                        hpbar.m_sprFriend.gameObject.SetActive(actor.is_helper);
                    if (hpbar.m_sprNpc != null)
                        hpbar.m_sprNpc.gameObject.SetActive((!actor.is_helper && actor.is_npc));
                }
                UIHUDPosition.Bind(hpbar.gameObject, actor.Ctrl.transform);
                if (hpbar.m_objSkillPoint != null)
                    hpbar.m_objSkillPoint.SetActive(!actor.is_npc);

                hpbar.SetMaxHP(actor.MaxHP());
                hpbar.SetHP(actor.HP());
                hpbar.SetMaxShield(actor.MaxShield);
                hpbar.SetShield(actor.Shield);
            }

            return hpbar;
        }
        return null;
    }

    /// <summary>
    /// Damage numbers are shown negative. The variant depends on critical, buffed or debuffed.
    /// Critical numbers stay 4 seconds and others 2.
    /// </summary>
    public GameObject CreateDamageNum(int num, BattleManager.HitPointMod.HIT_MOD_RESULT mod_result)
    {
        String res = "damage_num";
        if (mod_result == BattleManager.HitPointMod.HIT_MOD_RESULT.CRITICAL)
        {
            res = "damagecrit_num";
        }
        else if (mod_result == BattleManager.HitPointMod.HIT_MOD_RESULT.BUFFED)
        {
            res = "damageBuff_num";
        }
        else if (mod_result == BattleManager.HitPointMod.HIT_MOD_RESULT.DEBUFFED)
        {
            res = "damageDebuff_num";
        }

        GameObject go = gameobject_pool_.AddNGUI(res, BaseAsset.LoadAsset, basebundle, ctrl.panelNum.gameObject);
        RemovePooledGO(go, (mod_result == BattleManager.HitPointMod.HIT_MOD_RESULT.CRITICAL) ? 4f : 2f);
        NGUITools.AddMissingComponent<UINumControl>(go).SetNum(-num);
        go.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        go.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
        return go;
    }

    public GameObject CreateShieldDamageNum(int num)
    {
        GameObject go = gameobject_pool_.AddNGUI("shield_num", BaseAsset.LoadAsset, basebundle, ctrl.panelNum.gameObject);
        RemovePooledGO(go, 2f);
        NGUITools.AddMissingComponent<UINumControl>(go).SetNum(-num);
        go.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        go.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
        return go;
    }

    public GameObject CreateHealNum(int num, BattleManager.HitPointMod.HIT_MOD_RESULT mod_result)
    {
        String res = (mod_result == BattleManager.HitPointMod.HIT_MOD_RESULT.CRITICAL) ? "healcrit_num" : "heal_num";
        GameObject go = gameobject_pool_.AddNGUI(res, BaseAsset.LoadAsset, basebundle, ctrl.panelNum.gameObject);
        RemovePooledGO(go, (mod_result == BattleManager.HitPointMod.HIT_MOD_RESULT.CRITICAL) ? 4f : 2f);
        NGUITools.AddMissingComponent<UINumControl>(go).SetNum(num);
        go.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        go.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
        return go;
    }

    /// <summary>
    /// Tries the named cutin, then the default one. WaitForSeconds follows Time.timeScale, so with
    /// the 0.02 cutin scale in effect the 0.03 second wait lasts about 1.5 real seconds.
    /// </summary>
    public SkillCutinControl CreateSkillCutin(string cutin_name, string portrait, string skillname, Database._color_table[] color)
    {
        if (!string.IsNullOrEmpty(cutin_name))
        {
            skill_cutin_go_ = gameobject_pool_.AddNGUI(cutin_name, BaseAsset.LoadAsset, basebundle, battle_ui_root_);
        }
        if (skill_cutin_go_ == null)
        {
            skill_cutin_go_ = gameobject_pool_.AddNGUI(default_cutin_name, BaseAsset.LoadAsset, basebundle, battle_ui_root_);
        }
        if (skill_cutin_go_ == null)
        {
            return null;
        }

        SkillCutinControl ctrl = skill_cutin_go_.GetComponent<SkillCutinControl>();
        if (ctrl != null)
        {
            ctrl.SetPortraitTexture(LoadTexture(portrait));
            ctrl.SetColor(color);
            ctrl.SetSkillName(skillname);
            StartCoroutine(delay_destroy_skill_cutin(0.03f, ctrl));
        }

        return ctrl;
    }

    /// <summary>
    /// Hides the cutin and clears the reference, so in_cutin turns false before the time scale is
    /// rebuilt.
    /// </summary>
    IEnumerator delay_destroy_skill_cutin(float sec, SkillCutinControl ctrl)
    {
        yield return new WaitForSeconds(sec);

        if (ctrl != null)
        {
            ctrl.Destroy();
            ctrl.gameObject.SetActive(false);
            RestoreTimeScale();
            skill_cutin_go_ = null;
        }
    }

    public void CreateEntityObject(BattleEntity entity, string asset_name)
    {
        entity.Ctrl = createEffectEntity(string.IsNullOrEmpty(asset_name) ? "dummy_entity" : asset_name);
        SetupEntityPosition(entity);
        entity.Ctrl.transform.position = entity.Ctrl.transform.position + model_root_.transform.position;
    }

    public void CreateProjectileObject(BattleEntity projectile, Database._skill_effect effect_data)
    {
        projectile.Ctrl = createEffectEntity(effect_data != null ? effect_data.asset_name : null);
        projectile.Ctrl.EffectCreateFunc = CreateEffect;
        projectile.Ctrl.EffectRemoveFunc = RemoveEffect;
        SetupEntityPosition(projectile);
    }

    public void destroyObj(BattleEntity Obj)
    {
        Destroy(Obj.Ctrl.gameObject, 1.0f);
    }

    public void InitWaveNum(int n)
    {
        ctrl.InitWaveNum(n);
    }

    /// <summary>
    /// Pauses ticking and shows the banner. Music switches when wave_list has an entry at n with a
    /// name. Callers pass the index plus one.
    /// </summary>
    public float StartWaveBanner(int n, bool bBoss, bool bStart, bool bHasBoss)
    {
        StatePause();
        float result = ctrl.ShowWaveBanner(n, bBoss, bStart, bHasBoss);
        if (mgr_.wave_list.Count > n && mgr_.wave_list[n].bgm_name.Length > 0)
        {
            BGMHandler.Instance.Play("music/" + mgr_.wave_list[n].bgm_name);
        }
        return result;
    }

    /// <summary>
    /// Pooled object under the battle root, copying the target's pose when one is given.
    /// </summary>
    public GameObject CreateEntity(string asset_name, Transform target)
    {
        GameObject go = gameobject_pool_.AddGameObject(asset_name, Instantiate_mainAsset);
        if (go != null)
        {
            go.transform.parent = battle_root_.transform;
            if (target != null)
            {
                go.transform.position = target.position;
                go.transform.rotation = target.rotation;
            }
        }
        return go;
    }

    public BasicEffectControl CreateEffect(string asset_name, Transform target)
    {
        GameObject go = CreateEntity(effect_asset_path(asset_name), target);
        if (go != null)
        {
            return NGUITools.AddMissingComponent<BasicEffectControl>(go);
        }
        return null;
    }

    public BasicEffectControl CreateEffect(string asset_name)
    {
        return CreateEffect(asset_name, (Transform)null);
    }

    /// <summary>
    /// Placed effects face away from the field's forward direction.
    /// </summary>
    public BasicEffectControl CreateEffect(string asset_name, Vector3 pos)
    {
        BasicEffectControl ctrl = CreateEffect(asset_name);
        if (ctrl != null)
        {
            ctrl.transform.position = pos;
            ctrl.transform.LookAt(ctrl.transform.position - BattleFieldControl.field_forward);
        }
        return ctrl;
    }

    public void RemoveEffect(BasicEffectControl ctrl)
    {
        ctrl.Stop();
    }

    /// <summary>
    /// Delays shorter than 0.01 seconds stop the effect at once.
    /// </summary>
    public void RemoveEffect(BasicEffectControl ctrl, float seconds)
    {
        if (seconds > 0.01f)
        {
            ctrl.DelayStop(seconds);
        }
        else
        {
            ctrl.Stop();
        }
    }

    /// <summary>
    /// Places a skill effect facing its look-at target or the field. dir_mode 2 fixes its
    /// direction, and dir_mode 3 mirrors X when it faces field forward. An override time is in
    /// milliseconds; otherwise total_time divided by speed is used, so 2 at speed 2 gives 1.
    /// </summary>
    public BasicEffectControl AddSkillEffect(SkillEffectContext ctx, Vector3 pos)
    {
        if (ctx.effect == null)
        {
            return null;
        }
        BasicEffectControl ctrl = CreateEffect(ctx.effect.asset_name);
        if (ctrl != null)
        {
            Transform t = ctrl.transform;
            t.position = pos;
            if (ctx.lookat_target != null)
            {
                t.LookAt(ctx.lookat_target);
            }
            else
            {
                t.rotation = field_control.transform.rotation;
            }

            switch (ctx.effect.dir_mode)
            {
                case 2: // fix 
                    FixDirection fd = ctrl.gameObject.AddComponent<FixDirection>();
                    fd.world_offset = -BattleFieldControl.field_forward;
                    break;
                case 3: // reverse x
                    Vector3 ls = t.localScale;
                    t.localScale = new Vector3((t.forward == BattleFieldControl.field_forward) ? -Mathf.Abs(ls.x) : Mathf.Abs(ls.x), ls.y, ls.z);
                    break;
            }

            t.parent = field_control.transform;
            ctrl.GetComponent<BasicEffectControl>().Play(ctx.speed * ctx.effect.speed_scale);
            RemoveEffect(ctrl,
                (ctx.override_total_time > 0) ? (ctx.override_total_time / 1000f) : (ctx.effect.total_time / ctx.speed)
                );
        }
        return ctrl;
    }

    /// <summary>
    /// Returns a pooled object after the delay, using GOPool's coroutine.
    /// </summary>
    public void RemovePooledGO(GameObject go, float seconds)
    {
        StartCoroutine(GOPool.DelayRemoveGameObject(go, seconds));
    }

    /// <summary>
    /// Distance the ground slides during a wave transition. It also sets the movement speed.
    /// </summary>
    static float field_length_ = 21.565f;

    GameObject create_grid_indicator_red(Vector2i pos)
    {
        GameObject go = gameobject_pool_.AddGameObject("battle/ground/select_red", Instantiate_mainAsset);
        if (go != null)
        {
            go.transform.parent = battle_root_.transform;
            // Mapper keys are board cells, turned to display coordinates before placement.
            Vector2 pos_xy = BattleField.displayXY(new Vector2(pos.x, pos.y));
            go.transform.position = field_control.XYToWorldPos(pos_xy);
        }
        return go;
    }

    GameObject modify_grid_indicator(Vector2i pos, GameObject go)
    {
        if (go != null)
        {
            go.transform.parent = battle_root_.transform;
            Vector2 pos_xy = BattleField.displayXY(new Vector2(pos.x, pos.y));
            go.transform.position = field_control.XYToWorldPos(pos_xy);
        }
        return go;
    }

    void remove_indicator(GameObject go)
    {
        if (go != null)
        {
            go.SetActive(false);
        }
    }

    void clear_grid_indicator_red()
    {
        gameobject_pool_.RemoveGameObjects("battle/ground/select_red");
    }

    GameObject create_grid_indicator_green(Vector2i pos)
    {
        GameObject go = gameobject_pool_.AddGameObject("battle/ground/select_green", Instantiate_mainAsset);
        if (go != null)
        {
            go.transform.parent = battle_root_.transform;
            Vector2 pos_xy = BattleField.displayXY(new Vector2(pos.x, pos.y));
            go.transform.position = field_control.XYToWorldPos(pos_xy);
        }
        return go;
    }

    void clear_grid_indicator_green()
    {
        gameobject_pool_.RemoveGameObjects("battle/ground/select_green");
    }

    /// <summary>
    /// Green for skills on the caster's side, red otherwise. Z is stretched by width / (width - 1),
    /// so 8 gives about 1.143. An indicator already shown is left alone.
    /// </summary>
    public void ShowAllGridIndicator(BattleManager.SkillContext skill_ctx)
    {
        GameObject go = ((skill_ctx.skill_side == skill_ctx.actor_side) ? all_green_grid_indicator : all_red_grid_indicator);
        if (go.activeSelf)
        {
            return;
        }
        go.transform.position = field_control.XYToWorldPos(mgr_.Field.realWidth * 0.5f - 0.5f, mgr_.Field.realHeight * 0.5f - 0.5f);
        go.transform.rotation = field_control.transform.rotation;
        go.transform.localScale = new Vector3(1, 1, ((float)mgr_.Field.realWidth) / (mgr_.Field.realWidth - 1));
        go.SetActive(true);
    }

    public void HideAllGridIndicator()
    {
        all_green_grid_indicator.SetActive(false);
        all_red_grid_indicator.SetActive(false);
    }

    /// <summary>
    /// Nothing is shown while indicators are off. A null list is given to both colour maps.
    /// </summary>
    public void UpdateInRangeGrid(LeanList<Vector2i> pos_list, BattleManager.SkillContext skill_ctx)
    {
        if (!indicator_show)
        {
            return;
        }
        if (pos_list == null)
        {
            display_inrange_grid_map_green.Update(pos_list);
            display_inrange_grid_map_red.Update(pos_list);
        }
        else if (skill_ctx.skill_side == skill_ctx.actor_side)
        {
            display_inrange_grid_map_green.Update(pos_list);
        }
        else
        {
            display_inrange_grid_map_red.Update(pos_list);
        }
    }

    public void ClearInRangeGrid()
    {
        display_inrange_grid_map_red.Clear();
        display_inrange_grid_map_green.Clear();
        display_inrange_target_map.Clear();
    }

    GameObject create_crosshair(BattleActor ent)
    {
        GameObject go = gameobject_pool_.AddNGUI("crosshair", BaseAsset.LoadAsset, basebundle, battle_ui_root_);
        if (go != null)
        {
            UIHUDPosition.Bind(go, ent.Ctrl.transform, new Vector3(0, 0.6f, 0));
        }
        return go;
    }

    GameObject modify_crosshair(BattleActor ent, GameObject go)
    {
        if (go != null)
        {
            UIHUDPosition.Bind(go, ent.Ctrl.transform, new Vector3(0, 0.6f, 0));
        }
        return go;
    }

    void clear_crosshairs()
    {
        gameobject_pool_.RemoveGameObjects("crosshair");
    }

    public void UpdateInRangeTarget(LeanList<BattleActor> ent_list)
    {
        display_inrange_target_map.Update(ent_list);
    }

    /// <summary>
    /// Shows the backup button with the actor's face after 2 seconds, unless it is already visible.
    /// </summary>
    public void ShowBackupButton(BattleActor actor)
    {
        if (ctrl.isBackupVisible)
        {
            return;
        }
        ctrl.texEnablePortrait.mainTexture = ctrl.texCancelPortrait.mainTexture = LoadTexture(actor.face_name);
        ctrl.WaitVisibleBackup(2f);
    }

    public void HideBackupButton()
    {
        if (ctrl.isBackupVisible)
        {
            ctrl.hideBackupButton();
        }
    }

    public void SetupNextBackupPortrait(string face_name)
    {
        ctrl.texEnablePortrait.mainTexture = LoadTexture(face_name);
        ctrl.texCancelPortrait.mainTexture = LoadTexture(face_name);
    }

    /// <summary>
    /// The green field is shifted to x = width / 2, so 4.0 on width 8 against 3.5 for
    /// ShowAllGridIndicator, at unit scale. Automatic backup placement is cancelled.
    /// </summary>
    public void showBackupSelectGrid()
    {
        all_green_grid_indicator.transform.position = field_control.XYToWorldPos((mgr_.Field.realWidth - 1) * 0.5f + 0.5f, mgr_.Field.realHeight * 0.5f - 0.5f);
        all_green_grid_indicator.transform.rotation = field_control.transform.rotation;
        all_green_grid_indicator.transform.localScale = Vector3.one;
        all_green_grid_indicator.SetActive(true);
        mgr_.CancelPlayerAutoBackup();
    }

    public void hideBackupSelectGrid()
    {
        all_green_grid_indicator.SetActive(false);
    }
    #endregion

    #region update battle logic

    /// <summary>
    /// Input only counts in interactive battles and while the HUD is not blocking it. A touch takes
    /// priority over the mouse.
    /// </summary>
    void checkInput()
    {
        if (!mgr_.InteractiveMode())
        {
            return;
        }
        if (ctrl.forbid_input.activeSelf)
        {
            return;
        }
        if (Input.touchCount > 0)
        {
            checkTouchInput();
        }
        else
        {
            checkMouseInput();
        }
    }

    void checkMouseInput()
    {
        Vector3 mouse_pos = Input.mousePosition;
        if (enable_battle_input_)
        {
            // Backup placement: holding on a reachable, empty cell deploys the first ready backup
            // there. The button stays armed while more backups wait.
            if (ctrl.isBackupSelect)
            {
                Vector2i pos;
                if (Input.GetMouseButton(0) && field_control.ScreenPosToXY(mouse_pos, out pos) &&
                    mgr_.Field.playerReachable(BattleField.boardXY(pos), mgr_.isPvP) &&
                    !Mgr.hasActor(BattleManager.BattleSide.Player, BattleField.boardXY(pos)) &&
                    !Mgr.hasActor(BattleManager.BattleSide.Enemy, BattleField.boardXY(pos)) &&
                    !Mgr.hasActor(BattleManager.BattleSide.Neutral, BattleField.boardXY(pos)))
                {
                    if (Mgr.troops_[0].backup_ready_list.Count > 0)
                    {
                        mgr_.reportActivateBackup(Mgr.troops_[0].backup_ready_list[0], pos);
                    }
                    if (Mgr.troops_[0].backup_ready_list.Count > 0)
                    {
                        ctrl.cancelBackupButton2(false);
                    }
                    else
                    {
                        ctrl.hideBackupButton();
                    }
                }
                return;
            }
            if (Input.GetMouseButtonUp(0) && active_actor_ctrl != null)
            {
                OnActorMouseUp(active_actor_ctrl, mouse_pos);
                active_actor_ctrl = null;
            }
            // Picking first tries the actor on the cell under the pointer, then the nearest
            // collider hit along the camera ray. Only actors the player can control now may be
            // picked.
            if (Input.GetMouseButtonDown(0) && active_actor_ctrl == null)
            {   // 射线检测不一定准, 自己算.
                Vector2i pos;
                if (field_control.ScreenPosToXY(mouse_pos, out pos))
                {
                    LeanList<BattleActor> actors = new LeanList<BattleActor>();
                    if (Mgr.getActor(BattleManager.BattleSide.Player, BattleField.boardXY(pos), actors) > 0
                        && actors[0].CurrentPlayerControllable)
                    {
                        active_actor_ctrl = actors[0].Ctrl;
                    }
                }
                if (active_actor_ctrl == null)
                {
                    Ray ray = Camera.main.ScreenPointToRay(mouse_pos);
                    LeanList<BattleActor> player_list = Mgr.getActorList(BattleManager.BattleSide.Player);
                    float shortest_distance = Mathf.Infinity;
                    RaycastHit hit;
                    BattleActor hitted_shortest = null;
                    for (int i = 0; i < player_list.Count; ++i)
                    {
                        if (player_list[i].Ctrl.GetComponent<Collider>() != null
                            && player_list[i].Ctrl.GetComponent<Collider>().Raycast(ray, out hit, Mathf.Infinity)
                            && hit.distance < shortest_distance
                            && player_list[i].CurrentPlayerControllable
                            )
                        {
                            hitted_shortest = player_list[i];
                            shortest_distance = hit.distance;
                        }
                    }
                    if (hitted_shortest != null)
                    {
                        active_actor_ctrl = hitted_shortest.Ctrl;
                    }
                }
                if (active_actor_ctrl != null)
                {
                    OnActorMouseDown(active_actor_ctrl);
                    last_mouse_pos = mouse_pos;
                }
            }
            if (Input.GetMouseButton(0) && active_actor_ctrl != null && last_mouse_pos != mouse_pos)
            {
                OnActorMouseDrag(active_actor_ctrl, mouse_pos);
                last_mouse_pos = mouse_pos;
            }
        }
        else
        {
            // Teaching input: the same picking is used, but only the teaching-specified actor is
            // accepted, and there is no drag.
            if (Input.GetMouseButtonDown(0))
            {
                if (active_actor_ctrl == null)
                {
                    Vector2i pos;
                    if (field_control.ScreenPosToXY(mouse_pos, out pos))
                    {
                        LeanList<BattleActor> actors = new LeanList<BattleActor>();
                        if (Mgr.getActor(BattleManager.BattleSide.Player, BattleField.boardXY(pos), actors) > 0
                            && actors[0].CurrentPlayerControllable && actors[0].Ctrl == teaching_specified_ctrl_)
                        {
                            active_actor_ctrl = actors[0].Ctrl;
                        }
                    }
                    if (active_actor_ctrl == null)
                    {
                        Ray ray = Camera.main.ScreenPointToRay(mouse_pos);
                        LeanList<BattleActor> player_list = Mgr.getActorList(BattleManager.BattleSide.Player);
                        float shortest_distance = Mathf.Infinity;
                        RaycastHit hit;
                        BattleActor hitted_shortest = null;
                        for (int i = 0; i < player_list.Count; ++i)
                        {
                            if (player_list[i].Ctrl.GetComponent<Collider>() != null
                                && player_list[i].Ctrl.GetComponent<Collider>().Raycast(ray, out hit, Mathf.Infinity)
                                && hit.distance < shortest_distance
                                && player_list[i].CurrentPlayerControllable
                                )
                            {
                                hitted_shortest = player_list[i];
                                shortest_distance = hit.distance;
                            }
                        }
                        if (hitted_shortest != null && hitted_shortest.Ctrl == teaching_specified_ctrl_)
                        {
                            active_actor_ctrl = hitted_shortest.Ctrl;
                        }
                    }
                    if (active_actor_ctrl != null)
                    {
                        OnActorMouseDown(active_actor_ctrl);
                        last_mouse_pos = mouse_pos;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only the first touch is read. Ending a touch releases the actor and skips the rest of the
    /// frame.
    /// </summary>
    void checkTouchInput()
    {
        Touch t = Input.GetTouch(0);
        Vector3 mouse_pos = new Vector3(t.position.x, t.position.y);
        if (enable_battle_input_)
        {
            if (ctrl.isBackupSelect)
            {
                Vector2i pos;
                if (t.phase == TouchPhase.Ended && field_control.ScreenPosToXY(mouse_pos, out pos) &&
                    mgr_.Field.playerReachable(BattleField.boardXY(pos), mgr_.isPvP) &&
                    !Mgr.hasActor(BattleManager.BattleSide.Player, BattleField.boardXY(pos)) &&
                    !Mgr.hasActor(BattleManager.BattleSide.Enemy, BattleField.boardXY(pos)) &&
                    !Mgr.hasActor(BattleManager.BattleSide.Neutral, BattleField.boardXY(pos)))
                {
                    if (Mgr.troops_[0].backup_ready_list.Count > 0)
                    {
                        mgr_.reportActivateBackup(Mgr.troops_[0].backup_ready_list[0], pos);
                    }
                    if (Mgr.troops_[0].backup_ready_list.Count > 0)
                    {
                        ctrl.cancelBackupButton2(false);
                    }
                    else
                    {
                        ctrl.hideBackupButton();
                    }
                }
                return;
            }
            if (t.phase == TouchPhase.Ended)
            {
                if (active_actor_ctrl != null)
                {
                    OnActorMouseUp(active_actor_ctrl, mouse_pos);
                    active_actor_ctrl = null;
                }
                return;
            }
            if (t.phase == TouchPhase.Began && active_actor_ctrl == null)
            {   // 射线检测不一定准, 自己算.
                Vector2i pos;
                if (field_control.ScreenPosToXY(mouse_pos, out pos))
                {
                    LeanList<BattleActor> actors = new LeanList<BattleActor>();
                    if (Mgr.getActor(BattleManager.BattleSide.Player, BattleField.boardXY(pos), actors) > 0
                        && actors[0].CurrentPlayerControllable)
                    {
                        active_actor_ctrl = actors[0].Ctrl;
                    }
                }
                if (active_actor_ctrl == null)
                {
                    Ray ray = Camera.main.ScreenPointToRay(mouse_pos);
                    LeanList<BattleActor> player_list = Mgr.getActorList(BattleManager.BattleSide.Player);
                    float shortest_distance = Mathf.Infinity;
                    RaycastHit hit;
                    BattleActor hitted_shortest = null;
                    for (int i = 0; i < player_list.Count; ++i)
                    {
                        if (player_list[i].Ctrl.GetComponent<Collider>() != null
                            && player_list[i].Ctrl.GetComponent<Collider>().Raycast(ray, out hit, Mathf.Infinity)
                            && hit.distance < shortest_distance
                            && player_list[i].CurrentPlayerControllable
                            )
                        {
                            hitted_shortest = player_list[i];
                            shortest_distance = hit.distance;
                        }
                    }
                    if (hitted_shortest != null)
                    {
                        active_actor_ctrl = hitted_shortest.Ctrl;
                    }
                }
                if (active_actor_ctrl != null)
                {
                    OnActorMouseDown(active_actor_ctrl);
                    last_mouse_pos = mouse_pos;
                }
            }
            if (t.phase != TouchPhase.Canceled && active_actor_ctrl != null && last_mouse_pos != mouse_pos)
            {
                OnActorMouseDrag(active_actor_ctrl, mouse_pos);
                last_mouse_pos = mouse_pos;
            }
        }
        else
        {
            if (t.phase == TouchPhase.Began && active_actor_ctrl == null)
            {
                Vector2i pos;
                if (field_control.ScreenPosToXY(mouse_pos, out pos))
                {
                    LeanList<BattleActor> actors = new LeanList<BattleActor>();
                    if (Mgr.getActor(BattleManager.BattleSide.Player, BattleField.boardXY(pos), actors) > 0
                        && actors[0].CurrentPlayerControllable && actors[0].Ctrl == teaching_specified_ctrl_)
                    {
                        active_actor_ctrl = actors[0].Ctrl;
                    }
                }
                if (active_actor_ctrl == null)
                {
                    Ray ray = Camera.main.ScreenPointToRay(mouse_pos);
                    LeanList<BattleActor> player_list = Mgr.getActorList(BattleManager.BattleSide.Player);
                    float shortest_distance = Mathf.Infinity;
                    RaycastHit hit;
                    BattleActor hitted_shortest = null;
                    for (int i = 0; i < player_list.Count; ++i)
                    {
                        if (player_list[i].Ctrl.GetComponent<Collider>() != null
                            && player_list[i].Ctrl.GetComponent<Collider>().Raycast(ray, out hit, Mathf.Infinity)
                            && hit.distance < shortest_distance
                            && player_list[i].CurrentPlayerControllable
                            )
                        {
                            hitted_shortest = player_list[i];
                            shortest_distance = hit.distance;
                        }
                    }
                    if (hitted_shortest != null && hitted_shortest.Ctrl == teaching_specified_ctrl_)
                    {
                        active_actor_ctrl = hitted_shortest.Ctrl;
                    }
                }
                if (active_actor_ctrl != null)
                {
                    OnActorMouseDown(active_actor_ctrl);
                    last_mouse_pos = mouse_pos;
                }
            }
        }
    }

    /// <summary>
    /// A drop flies to the HUD chest counter. The counter's UI position is projected onto the
    /// battle camera 40 units deep.
    /// </summary>
    public void addChest(Vector3 pos)
    {
        UIRoot r = NGUITools.FindInParents<UIRoot>(UICamera.currentCamera.gameObject);
        Vector3 pos2 = UICamera.currentCamera.WorldToScreenPoint(r.transform.TransformPoint(vChestPos));
        pos2.z = 40f;
        Vector3 pos3 = Camera.main.ScreenToWorldPoint(pos2);

        GameObject go = Instantiate_mainAsset(effect_asset_path("drop_chest")) as GameObject;
        go.transform.position = pos;

        BattleDrop obj = new BattleDrop(go, pos3);
        objChests.Add(obj);
    }

    public void addDebris(Vector3 pos)
    {
        UIRoot r = NGUITools.FindInParents<UIRoot>(UICamera.currentCamera.gameObject);
        Vector3 pos2 = UICamera.currentCamera.WorldToScreenPoint(r.transform.TransformPoint(vDebrisPos));
        pos2.z = 40f;
        Vector3 pos3 = Camera.main.ScreenToWorldPoint(pos2);

        GameObject go = Instantiate_mainAsset(effect_asset_path("drop_debris")) as GameObject;
        go.transform.position = pos;

        BattleDrop obj = new BattleDrop(go, pos3);
        objDebris.Add(obj);
    }

    Vector3 vChestPos = new Vector3(-455, 274, 0);
    Vector3 vDebrisPos = new Vector3(-339, 274, 0);
    List<BattleDrop> objChests = new List<BattleDrop>();
    List<BattleDrop> objDebris = new List<BattleDrop>();
    /// <summary>
    /// A drop in flight: it rests for 1 second, flies for 1 second, then is removed.
    /// </summary>
    private class BattleDrop
    {
        public GameObject obj;
        public float t;
        public Vector3 pos;
        public Vector3 pos_dest;

        public BattleDrop(GameObject _obj, Vector3 _pos_dest)
        {
            this.obj = _obj;
            pos = this.obj.transform.position;
            pos_dest = _pos_dest;
            t = 0f;
        }
    }

    /// <summary>
    /// At t = 1.5 a drop is halfway to its target. Past t = 2 it is destroyed and counted. The
    /// index only moves on when nothing was removed.
    /// </summary>
    void updateDropDebris()
    {
        for (int i = 0; i < objChests.Count; )
        {
            BattleDrop det = objChests[i];
            if (det.t > 2f)
            {
                BaseAsset.SafeDestroy(ref det.obj);
                objChests.RemoveAt(i);
                ctrl.addChestCount();
            }
            else
            {
                if (det.t > 1f)
                {
                    det.obj.transform.position = Vector3.Lerp(det.pos, det.pos_dest, (det.t - 1f) / 1f);
                }
                det.t += Time.deltaTime;
                ++i;
            }
        }

        for (int i = 0; i < objDebris.Count; )
        {
            BattleDrop det = objDebris[i];
            if (det.t > 2f)
            {
                BaseAsset.SafeDestroy(ref det.obj);
                objDebris.RemoveAt(i);
                ctrl.addDebrisCount();
            }
            else
            {
                if (det.t > 1f)
                {
                    det.obj.transform.position = Vector3.Lerp(det.pos, det.pos_dest, (det.t - 1f) / 1f);
                }
                det.t += Time.deltaTime;
                ++i;
            }
        }
    }
    #endregion

    #region View Report
    /// <summary>
    /// Fetches a stored report and plays it in ViewReport mode once setup and report are
    /// deserialised.
    /// </summary>
    public static void cs_battle_view_0x21(ulong id)
    {
        game.net.data.CtoS.CSBattleView_0x21 req = new game.net.data.CtoS.CSBattleView_0x21();
        req.idreport = id;
        Global.m_client.Send<game.net.data.CtoS.CSBattleView_0x21>((ushort)33,
            req, sc_battleview_0x21);
    }

    static void sc_battleview_0x21(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        game.net.data.StoC.SCBattleView_0x21 pkt = pktObj as game.net.data.StoC.SCBattleView_0x21;
        if (pkt.result == 1)
        {
            System.IO.MemoryStream buffer = new System.IO.MemoryStream(pkt.data);
            Battle.SetupData setup_data = JSProtoBuf.Serializer.Deserialize<Battle.SetupData>(buffer);

            buffer = new System.IO.MemoryStream(pkt.report);
            Battle.Report r = JSProtoBuf.Serializer.Deserialize<Battle.Report>(buffer);

            BattleUI battle_ui = UIManager.getUI<BattleUI>();
            battle_ui.NewMgr();
            battle_ui.Mgr.InitData(BattleManager.Mode.ViewReport, setup_data, null);
            battle_ui.Mgr.SetReport(r);
            battle_ui.MyLoading();
        }
        else
        {
            HandlePacketError(pkt.result);
        }
    }
    #endregion

    #region BattleStatis
    /// <summary>
    /// Toggles a debug panel with one scroll view per side, holding each actor's statistics.
    /// </summary>
    void SetupStatis()
    {
        if (statis_grid.gameObject.activeSelf)
        {
            foreach (Transform t in statis_grid.transform)
            {
                Destroy(t.gameObject);
            }
            statis_grid.gameObject.SetActive(false);
        }
        else
        {
            statis_grid.gameObject.SetActive(true);
            GameObject[] grids = new GameObject[3];
            for (int i = 0; i < mgr_.statis_data.actor_statis_list.Count; ++i)
            {
                if (grids[(int)mgr_.statis_data.actor_statis_list[i].id.side] == null)
                {
                    grids[(int)mgr_.statis_data.actor_statis_list[i].id.side] = NGUIAddChild(statis_grid.gameObject, (GameObject)BaseAsset.LoadAsset(basebundle, "StatisScrollView") as GameObject);
                }
            }
            for (int i = 0; i < mgr_.statis_data.actor_statis_list.Count; ++i)
            {
                GameObject statis_go = NGUIAddChild(grids[(int)mgr_.statis_data.actor_statis_list[i].id.side], (GameObject)BaseAsset.LoadAsset(basebundle, "StatisSingle") as GameObject);
                statis_go.GetComponent<BattleStatisControl>().Setup(
                    mgr_.statis_data.actor_statis_list[i],
                    mgr_.setup_data,
                    mgr_.FindActorFromStatis(mgr_.statis_data.actor_statis_list[i].id)
                    );
            }
            statis_grid.BroadcastMessage("Reposition", SendMessageOptions.DontRequireReceiver);
        }
    }
    #endregion

    #region Teaching Function

    BattleActor move_target_teaching_actor;
    Vector2i move_target_teaching_grid;
    /// <summary>
    /// The move-target marker is removed when the actor is shown standing on this cell.
    /// </summary>
    public void registerSetMoveTargetTest(BattleActor a, Vector2i grid)
    {
        move_target_teaching_actor = a;
        move_target_teaching_grid = grid;
    }

    void checkMoveTargetTeaching()
    {
        if (move_target_teaching_actor != null && move_target_teaching_actor.DisplayCurrentPosi == move_target_teaching_grid)
        {
            RemoveTeachingTargetIndicator();
        }
    }

    BattleActor teaching_actor_wounded;
    Action teaching_actor_wounded_callback;
    /// <summary>
    /// The callback runs once, the first time the actor's HP falls below its max.
    /// </summary>
    public void registerActorWoundedTest(BattleActor a, Action test_callback)
    {
        teaching_actor_wounded = a;
        teaching_actor_wounded_callback = test_callback;
    }
    void checkActorWoundedTeaching()
    {
        if (teaching_actor_wounded != null && teaching_actor_wounded_callback != null && teaching_actor_wounded.HP() < teaching_actor_wounded.MaxHP())
        {
            teaching_actor_wounded_callback();
            teaching_actor_wounded = null;
            teaching_actor_wounded_callback = null;
        }
    }

    TeachingFollowLine_Ctrl finger_follow_ctrl;
    /// <summary>
    /// Draws a path from start to end around cells held by other sides, with a finger guide and a
    /// target marker at the end.
    /// </summary>
    public void DrawTeachingTargetLine(BattleActor actor, Vector2i start, Vector2i end)
    {
        path_line_ctrl_.Clear();
        RemoveTeachingTargetLine();
        RemoveTeachingTargetIndicator();
        LeanList<BattleField.Tile> tile_list = mgr_.Field.FindPath(start, end, mgr_.GetOtherSidesOccupiedGrid(BattleManager.BattleSide.Player, false), true);
        for (int i = 0; i < tile_list.Count; ++i)
        {
            path_line_ctrl_.AddGrid(new Vector2i(tile_list[i].pos));
            path_line_ctrl_.ConfirmGrid();
        }
        path_line_ctrl_.drawline_enabled = true;
        path_line_ctrl_.CheckWalkable(actor);

        AssetBundle asset_bundle = BaseAsset.was.GetAsset("ui/teachingfollowline");
        GameObject result = NGUIAddChild(battle_ui_root_, (GameObject)BaseAsset.LoadAsset(asset_bundle, "TeachingFollowLine") as GameObject);
        finger_follow_ctrl = result.GetComponent<TeachingFollowLine_Ctrl>();
        finger_follow_ctrl.SetFieldControl(field_control);
        finger_follow_ctrl.SetGridList(tile_list);

        follow_line_target = Instantiate_mainAsset("battle/ground/select_zhishi") as GameObject;
        follow_line_target.transform.parent = battle_root_.transform;
        follow_line_target.transform.position = field_control.XYToWorldPos(BattleField.displayXY(end));
    }
    public void RemoveTeachingTargetLine()
    {
        if (finger_follow_ctrl != null)
        {
            path_line_ctrl_.Clear();
            GameObject.Destroy(finger_follow_ctrl.gameObject);
            finger_follow_ctrl = null;
        }
    }

    GameObject follow_line_target;
    public void RemoveTeachingTargetIndicator()
    {
        if (follow_line_target != null)
        {
            GameObject.Destroy(follow_line_target);
            follow_line_target = null;
        }
        move_target_teaching_actor = null;
    }

    void RemoveTeachingWoundActor()
    {
        teaching_actor_wounded = null;
    }

    public void EnableAutoMoveToggle(bool flag)
    {
        ctrl.toggleAI.collider.enabled = flag;
    }

    public void EnableAutoFinisherToggle(bool flag)
    {
        ctrl.toggleAutoFinisher.collider.enabled = flag;
    }
    #endregion

    #region Statistics

    BattleStatistics_Ctrl statis_ctrl;
    /// <summary>
    /// Builds the statistics panel once. PvP also loads the icons of cards that have statistics
    /// from a wave.
    /// </summary>
    public void ShowStatistics()
    {
        if (statis_ctrl == null)
        {
            AssetBundle asset_bundle = BaseAsset.was.GetAsset("ui/zhandoujieguo");
            if (asset_bundle != null)
            {
                GameObject ctrl = NGUIAddChild(GameObject.Find("/UI Root"), (GameObject)BaseAsset.LoadAsset(asset_bundle, "zhandoujieguo") as GameObject);
                if (ctrl != null)
                {
                    statis_ctrl = ctrl.GetComponent<BattleStatistics_Ctrl>();
                    statis_ctrl.SetConstLabels();
                }
            }

            if (statis_ctrl != null)
            {
                statis_ctrl.pvp_widget.SetActive(mgr_.isPvP);
                statis_ctrl.pve_widget.SetActive(!mgr_.isPvP);
                statis_ctrl.battle_ui = this;
                statis_ctrl.Setup(mgr_.isPvP, mgr_.statis_data, mgr_.setup_data);
                if (mgr_.isPvP)
                {
                    for (int i = 0; i < mgr_.statis_data.actor_statis_list.Count; ++i)
                    {
                        if (mgr_.statis_data.actor_statis_list[i].id.wave_index < 0)
                        {
                            continue;
                        }
                        _card_template t = Global.getTemplate("card_template", mgr_.statis_data.actor_statis_list[i].idcard_template) as _card_template;
                        if (t != null)
                        {
                            Card c = new Card(mgr_.statis_data.actor_statis_list[i].idcard_template);
                            if (!string.IsNullOrEmpty(c.icon))
                            {
                                AddAssetSub(c.icon);
                            }
                        }
                    }
                    StartLoadingSub();
                }
            }
        }

        if (statis_ctrl != null)
        {
            statis_ctrl.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Steps the bar sprite when the score first drops below full, and again when it drops below
    /// 20%. With 100, going from 100 to 90 and from 25 to 15 each step once.
    /// </summary>
    public void ChangeSurviveScore(int n)
    {
        if (ctrl.survive_hp_ctrl != null)
        {
            int pre = ctrl.survive_hp_ctrl.value;
            ctrl.survive_hp_ctrl.value = n;
            if (n < mgr_.setup_data.survive_score && pre == mgr_.setup_data.survive_score)
            {
                ctrl.survive_hp_ctrl.NextPhaseSprite();
            }
            if (n < (int)(mgr_.setup_data.survive_score * 0.2f) && pre >= (int)(mgr_.setup_data.survive_score * 0.2))
            {
                ctrl.survive_hp_ctrl.NextPhaseSprite();
            }
        }
    }
    #endregion

    #region Random battle test
    /// <summary>
    /// Requests a random battle for an automatic replay check.
    /// </summary>
    public static void random_battle_test()
    {
        game.net.data.CtoS.CSBattleAutoTest_0x187 req = new game.net.data.CtoS.CSBattleAutoTest_0x187();
        req.type = 2;
        Global.m_client.Send<game.net.data.CtoS.CSBattleAutoTest_0x187>((ushort)391,
            req, sc_battle_auto_test_0x187);
    }

    /// <summary>
    /// Test configuration for a replay check: the server's full report to compare against, the test
    /// type, and the speed to run at.
    /// </summary>
    public class BattleTestSetting
    {
        public Battle.FullReport full_report;
        public uint type;
        public float speed_scale = 10f;
    }
    public BattleTestSetting battle_test_setting;

    public static void recheck_suspected_report()
    {
        game.net.data.CtoS.CSBattleAutoTest_0x187 req = new game.net.data.CtoS.CSBattleAutoTest_0x187();
        req.type = 3;
        Global.m_client.Send<game.net.data.CtoS.CSBattleAutoTest_0x187>((ushort)391,
            req, sc_battle_auto_test_0x187);
    }

    /// <summary>
    /// Starts an AI-only replay at test speed. The full report is kept for end() to compare.
    /// </summary>
    static void sc_battle_auto_test_0x187(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        game.net.data.StoC.SCBattleAutoTest_0x187 pkt = pktObj as game.net.data.StoC.SCBattleAutoTest_0x187;
        if (pkt.result == 1)
        {
            System.IO.MemoryStream buffer = new System.IO.MemoryStream(pkt.setup_data);
            Battle.SetupData setup_data = JSProtoBuf.Serializer.Deserialize<Battle.SetupData>(buffer);

            Battle.Report report = null;
            if (pkt.report != null && pkt.report.Length > 0)
            {
                buffer = new System.IO.MemoryStream(pkt.report);
                report = JSProtoBuf.Serializer.Deserialize<Battle.Report>(buffer);
            }

            if (setup_data != null)
            {
                BaseAsset.lds.cur_ui.Hide();
                if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
                {
                    BaseAsset.lds.cur_ui.Destroy();
                }
                BaseAsset.lds.cur_ui = null;

                BattleUI ui = UIManager.getUI<BattleUI>();
                ui.m_debug_battle = false;
                ui.setData(
                    setup_data,
                    null,
                    report,
                    BattleUI.REPLAY_MODE.REPLAY
                    );
                ui.Mgr.force_ai_only = true;
                ui.battle_test_setting = new BattleTestSetting();
                ui.battle_test_setting.type = pkt.type;
                ui.battle_test_setting.full_report = JSProtoBuf.Serializer.Deserialize<Battle.FullReport>(new System.IO.MemoryStream(pkt.full_report));

                ui.SetBattleParam(
                    (uint)BattleType.Local, 0, 0, 0, 0, 0, null
                    );
                ui.MyLoading();
            }
        }
    }

    /// <summary>
    /// Asks the server for a stored battle by id.
    /// </summary>
    public static void load_suspected_report(uint id)
    {
        game.net.data.CtoS.CSLoadSuspectedBattle_0x189 req = new game.net.data.CtoS.CSLoadSuspectedBattle_0x189();
        req.id = id;
        Global.m_client.Send<game.net.data.CtoS.CSLoadSuspectedBattle_0x189>((ushort)393,
            req, sc_load_suspected_battle);
    }

    /// <summary>
    /// Shows the stored battle in ViewReport mode with the AI only. No test setting is created, so
    /// no comparison runs.
    /// </summary>
    static void sc_load_suspected_battle(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        game.net.data.StoC.SCLoadSuspectedBattle_0x189 pkt = pktObj as game.net.data.StoC.SCLoadSuspectedBattle_0x189;
        if (pkt.result == 1)
        {
            System.IO.MemoryStream buffer = new System.IO.MemoryStream(pkt.setup_data);
            Battle.SetupData setup_data = JSProtoBuf.Serializer.Deserialize<Battle.SetupData>(buffer);

            Battle.Report report = null;
            if (pkt.report != null && pkt.report.Length > 0)
            {
                buffer = new System.IO.MemoryStream(pkt.report);
                report = JSProtoBuf.Serializer.Deserialize<Battle.Report>(buffer);
            }

            if (setup_data != null)
            {
                BaseAsset.lds.cur_ui.Hide();
                if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
                {
                    BaseAsset.lds.cur_ui.Destroy();
                }
                BaseAsset.lds.cur_ui = null;

                BattleUI ui = UIManager.getUI<BattleUI>();
                ui.m_debug_battle = false;
                ui.setData(
                    setup_data,
                    null,
                    report,
                    BattleUI.REPLAY_MODE.VIEW_REPORT
                    );
                ui.Mgr.force_ai_only = true;
                ui.SetBattleParam(
                    (uint)BattleType.Local, 0, 0, 0, 0, 0, null
                    );
                ui.MyLoading();
            }
        }
    }
    #endregion
}
