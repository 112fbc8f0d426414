/*
 * Builds the battle's tactic scoring programs, turns tactic and strategy data into lookup maps,
 * and resolves where an actor should move for a given tactic. It also batches trap buff changes,
 * checks the win and lose condition groups, hashes the setup data to seal and pack replay reports,
 * and gathers asset names for preloading. initStrategy fills tactic_map and strategy_map, which
 * GetTactic, GetStrategySteps and GetStrategyResult then read. TrapRem and TrapAdd only queue
 * work. CheckTrapChange later drains both queues in one pass, handling removals before additions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public partial class BattleManager
{
    /// <summary>
    /// Condition type codes read by CheckDeadCondGroup and CheckEscapeCondGroup; any other type
    /// makes both checks return BattleRunning.
    /// </summary>
    const uint BATTLE_RESULT_COND_TYPE_WIN = 1;
    const uint BATTLE_RESULT_COND_TYPE_LOSE = 2;

    /// <summary>
    /// These heights match the row lengths of columns_priority (4) and columns_priority2 (3)
    /// declared further down.
    /// </summary>
    const int column_max_height = 4;
    const int column_max_height2 = 3;
    const int finisher_lock_wait_msec = 60;
    /// <summary>
    /// Filled by initStrategy, keyed by strategy id; a later entry with the same id replaces an
    /// earlier one.
    /// </summary>
    Dictionary<uint, Battle.Strategy> strategy_map = new Dictionary<uint, Battle.Strategy>();
    /// <summary>
    /// Built-in ids 0, -1 and -2 are written after the data entries, so they always win over data
    /// tactics with those ids.
    /// </summary>
    Dictionary<int, Tactic> tactic_map = new Dictionary<int, Tactic>(); // 0 as default
    /// <summary>
    /// Pending trap changes are queued here during play and applied together by CheckTrapChange,
    /// which clears both lists.
    /// </summary>
    LeanList<TrapRemActor> remove_list = new LeanList<TrapRemActor>();
    LeanList<TrapAddActor> add_list = new LeanList<TrapAddActor>();

    /// <summary>
    /// Shared built-in tactics: 0, -1 and -2 in tactic_map, with line_end_tactic also the fallback
    /// for unknown ids and for data tactics that have no spatial function.
    /// </summary>
    public static Tactic line_start_tactic = new Tactic(null, make_line_start_spatial_func());
    public static Tactic line_end_tactic = new Tactic(null, make_line_end_spatial_func());
    public static Tactic line_stay_tactic = new Tactic(null, make_line_stay_spatial_func());

    /// <summary>
    /// Each function is built in postfix order: a term is pushed, optionally reshaped by a
    /// PushFirstOrder or PushBiFirstOrder step, and PushAdd or PushMul joins the two terms before
    /// it.
    /// </summary>
    static Tactic.SpatialFunction make_line_end_spatial_func()
    {
        Tactic.SpatialFunction sf = new Tactic.SpatialFunction();
        sf.PushPosX();
        sf.PushDistanceY();
        sf.PushBiFirstOrder(0, -2, 2, 2);
        sf.PushAdd();
        return sf;
    }
    /// <summary>
    /// Same as the line-end function except for the PushFirstOrder(-1, 0) applied to the X position
    /// term.
    /// </summary>
    static Tactic.SpatialFunction make_line_start_spatial_func()
    {
        Tactic.SpatialFunction sf = new Tactic.SpatialFunction();
        sf.PushPosX();
        sf.PushFirstOrder(-1, 0);
        sf.PushDistanceY();
        sf.PushBiFirstOrder(0, -2, 2, 2);
        sf.PushAdd();
        return sf;
    }
    /// <summary>
    /// A single distance term passed through PushFirstOrder(-1, 0).
    /// </summary>
    public static Tactic.SpatialFunction make_line_stay_spatial_func()
    {
        Tactic.SpatialFunction sf = new Tactic.SpatialFunction();
        sf.PushDistance();
        sf.PushFirstOrder(-1, 0);
        return sf;
    }
    /// <summary>
    /// The caller's r goes only into the first argument of the range term's PushBiFirstOrder; the
    /// distance term is added unchanged across calls.
    /// </summary>
    public static Tactic.SpatialFunction make_range_spatial_func(int r)
    {
        Tactic.SpatialFunction sf = new Tactic.SpatialFunction();
        sf.PushRange();
        sf.PushBiFirstOrder(r, 0, 10, 10);
        sf.PushDistance();
        sf.PushFirstOrder(-1, 0);
        sf.PushAdd();
        return sf;
    }
    /// <summary>
    /// Differs from make_forward_targeting_func only in using the full distance rather than its Y
    /// component.
    /// </summary>
    public static Tactic.SpatialFunction make_targeting_func()
    {
        Tactic.SpatialFunction sf = new Tactic.SpatialFunction();
        sf.PushRange();
        sf.PushFirstOrder(-2, 0);
        sf.PushDistance();
        sf.PushFirstOrder(-1, 0);
        sf.PushAdd();
        return sf;
    }
    public static Tactic.SpatialFunction make_forward_targeting_func()
    {
        Tactic.SpatialFunction sf = new Tactic.SpatialFunction();
        sf.PushRange();
        sf.PushFirstOrder(-2, 0);
        sf.PushDistanceY();
        sf.PushFirstOrder(-1, 0);
        sf.PushAdd();
        return sf;
    }
    /// <summary>
    /// Two sums are joined: the X and Y range terms are added together, and the reshaped X distance
    /// is multiplied by the Y distance.
    /// </summary>
    public static Tactic.SpatialFunction make_strafe_targeting_func()
    {
        Tactic.SpatialFunction sf = new Tactic.SpatialFunction();
        sf.PushRangeX();
        sf.PushFirstOrder(-1, 9);
        sf.PushRangeY();
        sf.PushFirstOrder(-10, 0);
        sf.PushAdd();
        sf.PushDistanceX();
        sf.PushFirstOrder(-1, 9);
        sf.PushDistanceY();
        sf.PushMul();
        sf.PushAdd();
        return sf;
    }
    /// <summary>
    /// Three factors are multiplied: the sign of the reshaped HP percent, line of sight, and the
    /// reshaped distance.
    /// </summary>
    public static Tactic.SpatialFunction make_nearest_hurt_func()
    {
        Tactic.SpatialFunction sf = new Tactic.SpatialFunction();
        sf.PushTargetHPPercent();
        sf.PushFirstOrder(-1, 1);
        sf.PushSgn();
        sf.PushLineOfSight();
        sf.PushMul();
        sf.PushDistance();
        sf.PushFirstOrder(-1, 9);
        sf.PushMul();
        return sf;
    }
    /// <summary>
    /// The distance and Y-distance terms are summed, then multiplied by PushHasTarget.
    /// </summary>
    public static Tactic.SpatialFunction make_search_forward_func()
    {
        Tactic.SpatialFunction sf = new Tactic.SpatialFunction();
        sf.PushDistance();
        sf.PushFirstOrder(-1f / 18f, 2);
        sf.PushDistanceY();
        sf.PushFirstOrder(-0.2f, 0);
        sf.PushAdd();
        sf.PushHasTarget();
        sf.PushMul();
        return sf;
    }
    /// <summary>
    /// Identical to make_search_forward_func except that the second term uses the X distance
    /// instead of the Y distance.
    /// </summary>
    public static Tactic.SpatialFunction make_search_strafe_func()
    {
        Tactic.SpatialFunction sf = new Tactic.SpatialFunction();
        sf.PushDistance();
        sf.PushFirstOrder(-1f / 18f, 2);
        sf.PushDistanceX();
        sf.PushFirstOrder(-0.2f, 0);
        sf.PushAdd();
        sf.PushHasTarget();
        sf.PushMul();
        return sf;
    }
    /// <summary>
    /// Range, reshaped by PushBiFirstOrder, is summed with a scaled line-of-sight term and then
    /// with the reshaped distance.
    /// </summary>
    public static Tactic.SpatialFunction make_closeup_no_overlap_func()
    {
        Tactic.SpatialFunction sf = new Tactic.SpatialFunction();
        sf.PushRange();
        sf.PushBiFirstOrder(1, 0.99f, 10, 5);
        sf.PushLineOfSight();
        sf.PushFirstOrder(10, 0);
        sf.PushAdd();
        sf.PushDistance();
        sf.PushFirstOrder(-1, 0);
        sf.PushAdd();
        return sf;
    }
    /// <summary>
    /// Must run before tactics or strategies are looked up, since both maps start empty.
    /// </summary>
    void initStrategy(List<Battle.Strategy> st_list, List<Battle.Tactic> tt_list)
    {
        for (int i = 0; i < tt_list.Count; ++i)
        {
            // Ids 11 and 12 always get a search function instead of a spatial function, so
            // GetStrategyResult takes its search_func branch for them. Other ids with an empty
            // spatial_func share line_end_tactic rather than getting a new Tactic.
            if (tt_list[i].id == 11)
                tactic_map[(int)tt_list[i].id] = new Tactic(tt_list[i].targeting, Tactic.searchfunc_EnemyFowardAttack);
            else if(tt_list[i].id == 12)
                tactic_map[(int)tt_list[i].id] = new Tactic(tt_list[i].targeting, Tactic.searchfunc_PlayerFowardAttack);
            else
                tactic_map[(int)tt_list[i].id] = tt_list[i].spatial_func.Count == 0 ? line_end_tactic : new Tactic(tt_list[i]);
        }
        tactic_map[0] = line_end_tactic;
        tactic_map[-1] = line_start_tactic;
        tactic_map[-2] = line_stay_tactic;
        for (int i = 0; i < st_list.Count; ++i)
        {
            strategy_map[st_list[i].id] = st_list[i];
        }
    }
    /// <summary>
    /// Never returns null; any id not in the map falls back to line_end_tactic.
    /// </summary>
    public Tactic GetTactic(int id)
    {
        return tactic_map.ContainsKey(id) ? tactic_map[id] : line_end_tactic;
    }
    /// <summary>
    /// Returns null for an unknown id.
    /// </summary>
    public List<Battle.Strategy.Step> GetStrategySteps(uint id, BattleSide side)
    {
        // In PVP mode the player side gets a fresh copy of the steps with tactics 11 and 12
        // swapped, so it uses the opposite forward-attack search. Only duration_msec, escape_mode
        // and id_tactic are copied into the new steps.
        if(setup_data.mode == (uint)BattleMode.PVP && side == BattleSide.Player && strategy_map.ContainsKey(id))
        {
            List<Battle.Strategy.Step> steps = new List<Battle.Strategy.Step>();
            for( int i=0; i<strategy_map[id].step.Count; ++i)
            {
                Battle.Strategy.Step org_step = strategy_map[id].step[i];
                Battle.Strategy.Step step = new Battle.Strategy.Step();
                step.duration_msec = org_step.duration_msec;
                step.escape_mode = org_step.escape_mode;
                if (org_step.id_tactic == 11)
                    step.id_tactic = 12;
                else if (org_step.id_tactic == 12)
                    step.id_tactic = 11;
                else step.id_tactic = org_step.id_tactic;
                steps.Add(step);
            }
            return steps;
        }
        // Outside the PVP player case, this is the stored step list itself, not a copy.
        return strategy_map.ContainsKey(id) ? strategy_map[id].step : null;
    }
    /// <summary>
    /// Writes the chosen grid into result.pos and returns whatever the search or spatial selection
    /// returns. Returns false without touching result when result or st is null.
    /// </summary>
    public bool GetStrategyResult(BattleActor actor, SkillContext skill_ctx, Tactic st, LeanList<BattleActor> force_targets, LeanList<Vector2i> exclude_grids, StrategyMoveRange move_range, Tactic.TargetResult result)
    {
        if (result == null)
            return false;
        if (st == null)
            return false;
        // Forced targets are used as given and skip target selection. Otherwise the list starts
        // empty and is filled only when the tactic has targeting with a non-zero target_type.
        LeanList<BattleActor> targets = force_targets!=null ? force_targets : new LeanList<BattleActor>();
        if( force_targets == null && st.targeting != null && st.targeting.target_type != 0)
        {                  
            BattleManager.BattleSide select_side = BattleManager.BattleSide.Player;
            // Side 1 follows the skill's side when a skill context exists and otherwise picks the
            // opposite side. Side 2 picks the actor's own side. Side 3 and any other value pick
            // the opposite side.
            switch (st.targeting.target_side)
            {
                case 1:
                    select_side = skill_ctx != null ? skill_ctx.skill_side : OppositeSide(actor.Side);
                    break;
                case 2:
                    select_side = actor.Side;
                    break;
                case 3:
                    select_side = OppositeSide(actor.Side);
                    break;
                default:
                    select_side = OppositeSide(actor.Side);
                    break;
            }
            // The direction argument is -1 for a player actor and 1 for any other side.
            BattleManager.SkillContext.SelectTargetInAllRange(actor.Mgr, select_side,
                (int)(actor.Side) == (int)BattleManager.BattleSide.Player ? -1 : 1, actor.CurrentPosi, st.targeting.target_type,
                st.targeting.target_param, st.targeting.additional_target, targets, null);
        }
        // A move_range value not listed below leaves move_func null.
        BattleField.MoveRangeFunc move_func = null;
        switch (move_range)
        {
            case StrategyMoveRange.InsideField:
                move_func = field_.insideField;
                break;
            case StrategyMoveRange.ToPlayerEnd:
                move_func = field_.insideFieldAndOtherEnd;
                break;
            case StrategyMoveRange.ToEnemyEnd:
                move_func = field_.insideFieldAndEnemyEnd;
                break;
        }
        // A tactic's search_func takes priority over its spatial_func.
        if (st.search_func != null)
            return st.search_func(actor, targets, field_, skill_ctx, exclude_grids, move_func, out result.pos);
        else
            return field_.SpatialSelectGrid(actor, targets, skill_ctx, st.spatial_func, exclude_grids, move_func, out result.pos);
    }
    public void TrapRem(BattleActor a, Buff b)
    {
        remove_list.Add(new TrapRemActor(a,b));
    }
    public void TrapAdd(BattleActor a, BattleGridTrap c)
    {
        add_list.Add(new TrapAddActor(a, c));
    }
    /// <summary>
    /// Removals run first because check_actor_trap_remove scans the still-pending additions. When a
    /// removal matches a pending addition, the existing buff is handed to the new trap and that
    /// addition is dropped, instead of removing the buff and creating a new one.
    /// </summary>
    public void CheckTrapChange()
    {
        for(int i=0; i<remove_list.Count; ++i)
        {
            check_actor_trap_remove(remove_list[i].actor,remove_list[i].buff);
        }
        remove_list.Clear();
        for(int i=0; i<add_list.Count; ++i)
        {
            var actor = add_list[i].actor;
            // When the trap has no caster, the actor itself is recorded as the buff's source.
            var attacker = add_list[i].trap.caster != null ? add_list[i].trap.caster : actor;

            var b = actor.Mgr.createBuff(attacker, add_list[i].trap.ConjuBuffId);
            // The trap registers the buff only if the actor accepted it.
            if (actor.AddBuff(b, false, false))
            {
                add_list[i].trap.registerActorBuff(actor,b);
            }
        }
        add_list.Clear();
    }
    /// <summary>
    /// Only the first pending addition with the same actor and buff id is matched. With no match,
    /// the buff is simply removed from the actor.
    /// </summary>
    void check_actor_trap_remove(BattleActor a, Buff b)
    {
        for(int i=0; i<add_list.Count; ++i)
        {
            if(add_list[i].actor == a && add_list[i].trap.ConjuBuffId == b.id )
            {
                add_list[i].trap.moveBuffToActor(a, b);
                add_list.RemoveAt(i);
                return;
            }
        }
        a.RemBuff(b);
    }

    BattleField field_ = new BattleField();
    BattleUI _visual_ctrl;
    public BattleUI VisualCtrl { get { return _visual_ctrl; } }
    public BattleManager.Mode mode = BattleManager.Mode.Play;
    public bool is_teaching = false;
    public bool record_ai_action;

    /// <summary>
    /// Indexed by casting BattleSide to int; the constructor fills the Player, Enemy and Neutral
    /// slots.
    /// </summary>
    public BattleTroop[] troops_ = new BattleTroop[3];
    LeanList<BattleEntity>[] entities = new LeanList<BattleEntity>[3];
    public Battle.StatisticsData statis_data;
    List<NpcScenario> npc_scenarios = new List<NpcScenario>();
    /// <summary>
    /// Both maps go condition type, then condition group, then the actors that group watches.
    /// </summary>
    Dictionary<uint, Dictionary<uint, LeanList<BattleActor>>> dead_cond_actor_group = new Dictionary<uint, Dictionary<uint, LeanList<BattleActor>>>();
    Dictionary<uint, Dictionary<uint, LeanList<BattleActor>>> escape_cond_actor_group = new Dictionary<uint, Dictionary<uint, LeanList<BattleActor>>>();

    public BattleManager(BattleUI ctrl)
    {
        _visual_ctrl = ctrl;
        troops_[(int)BattleSide.Player] = new BattleTroop(this);
        troops_[(int)BattleSide.Enemy] = new BattleTroop(this);
        troops_[(int)BattleSide.Neutral] = new BattleTroop(this);
        entities[0] = new LeanList<BattleEntity>();
        entities[1] = new LeanList<BattleEntity>();
        entities[2] = new LeanList<BattleEntity>();
    }
    /// <summary>
    /// A group with no actors counts as all dead and ends the battle at once. A missing type or
    /// group keeps the battle running.
    /// </summary>
    public HandleActorResult CheckDeadCondGroup(uint cond_type, uint cond_group)
    {
        var groups = dead_cond_actor_group;
        if(cond_type == BATTLE_RESULT_COND_TYPE_WIN || cond_type == BATTLE_RESULT_COND_TYPE_LOSE)
        {
            if(groups.ContainsKey(cond_type) && groups[cond_type].ContainsKey(cond_group))
            {
                bool all_dead = true;
                var actors = groups[cond_type][cond_group];
                for( int i=0; i<actors.Count; ++i)
                {
                    if(actors[i].isAlive())
                    {
                        all_dead = false;
                        break;
                    }
                }
                if(all_dead)
                    return cond_type == BATTLE_RESULT_COND_TYPE_WIN ? HandleActorResult.BattleWin : HandleActorResult.BattleLose;
            }
        }
        return HandleActorResult.BattleRunning;
    }
    /// <summary>
    /// Same rules as CheckDeadCondGroup, but checks the escaped flag instead of whether actors are
    /// alive.
    /// </summary>
    public HandleActorResult CheckEscapeCondGroup(uint cond_type, uint cond_group)
    {
        var groups = escape_cond_actor_group;
        if(cond_type == BATTLE_RESULT_COND_TYPE_WIN || cond_type == BATTLE_RESULT_COND_TYPE_LOSE)
        {
            if(groups.ContainsKey(cond_type) && groups[cond_type].ContainsKey(cond_group))
            {
                bool all_escaped = true;
                var actors = groups[cond_type][cond_group];
                for( int i=0; i<actors.Count; ++i)
                {
                    if( actors[i].escaped == false )
                    {
                        all_escaped = false;
                        break;
                    }
                }
                if(all_escaped)
                    return cond_type == BATTLE_RESULT_COND_TYPE_WIN ? HandleActorResult.BattleWin : HandleActorResult.BattleLose;
            }
        }
        return HandleActorResult.BattleRunning;
    }
    /// <summary>
    /// Neutral, and any value other than Player or Enemy, maps to Neutral.
    /// </summary>
    public static BattleSide OppositeSide( BattleSide s)
    {
        switch(s)
        {
            case BattleSide.Player:
                return BattleSide.Enemy;
            case BattleSide.Enemy:
                return BattleSide.Player;
            default:
                return BattleSide.Neutral;
        }

    }

    public BattleField Field { get { return field_; } }

    public static int side2index(BattleSide s) { return (int)s; }
    /// <summary>
    /// Values 0 to 2 map to themselves; anything else returns -1.
    /// </summary>
    public static int side2index(uint s) { if (s >= 0 && s < 3) return (int)s; return -1; }

	/// <summary>
	/// Written into report_.version by SealReport.
	/// </summary>
	uint ver       = 16; // reversion

    int tick_interval_ = 100;
    int wave_refresh_delay_ = 0;
    
    public Battle.SetupData setup_data;

    public uint idbattle;
    public Battle.Status unit_status;
    public List<Battle.PlayerArmy> player_army;
    public Battle.Field field_data;
    public List<Battle.WaveData> wave_list;
    Dictionary<uint, Battle.Unit> unit_map = new Dictionary<uint, Battle.Unit>();
    Dictionary<uint, BattleManager.SkillData> skill_map = new Dictionary<uint, BattleManager.SkillData>();
    Dictionary<uint, BattleManager.SpecialityData> speciality_map = new Dictionary<uint, BattleManager.SpecialityData>();
    Dictionary<uint, Battle.BuffData> buff_map  = new Dictionary<uint, Battle.BuffData>();
    Dictionary<uint, List<uint> > speciality_override_map = new Dictionary<uint, List<uint>>();
    Dictionary<uint, BattleManager.SpecialityData.VisualEffect> spec_visual_effect_map = new Dictionary<uint, BattleManager.SpecialityData.VisualEffect>();
    public List<Database.Treasure> treasures = new List<Database.Treasure>();
    Dictionary<uint, Battle.Conjuration> conjuration_map = new Dictionary<uint, Battle.Conjuration>();

    int current_survive_score_;
    BattleActor last_backup_waiting_actor = null;

    public LeanList<BattleActor> actor_bosses = new LeanList<BattleActor>();
    public LeanList<int> bosses_hp_first = new LeanList<int>();

    public uint ai_wait_pick_backup_msec = 3000;
    // treasure
    public List<Database.Treasure> chests = new List<Database.Treasure>();
    public List<Database.Treasure> debris = new List<Database.Treasure>();

    BattleLoopState current_state_ = BattleLoopState.LogicStopped;

    public bool logic_running { get { return current_state_ == BattleLoopState.AllLogicRunning; } }

    public void reset_running_flags()
    {
        current_state_ = BattleLoopState.AllLogicRunning;
    }

    // wave config
    public int current_wave_index;
    public int start_wave_index;
    bool is_boss_wave_;
    public bool isBossWave { get { return is_boss_wave_; } }
    bool has_boss_;
    public bool hasBoss { get { return has_boss_; } }
    int pending_delay = -1;
    bool wave_pending;
    bool end_pending;
    BehaviorLibrary.BehaviorReturnCode pending_battle_result;

    Battle.Report report_;
    public Battle.Report report { get { return report_; } }

    Vector2i[] end_blocks;

    int tick_cnt_ = 0;
    int report_last_tick_ = -1;

    bool wave_start;
    bool battle_start;
    LeanList<BattleActor> new_activated_actors = new LeanList<BattleActor>();
    bool time_out_;
    /// <summary>
    /// One row per side index. Each row of columns_priority is an ordering of columns 0 to 3, and
    /// each row of columns_priority2 an ordering of 0 to 2.
    /// </summary>
    readonly int[,] columns_priority = { { 2, 1, 3, 0 }, { 1, 2, 0, 3 }, { 2, 1, 3, 0 } };
    readonly int[,] columns_priority2 = { { 1, 2, 0 }, { 1, 0, 2 }, { 1, 2, 0 } };
    bool player_finisher_lock_;
    int finisher_lockcountdown_msec_;
    int report_last_processed_action_index;
    int full_list_last_processed_action_index;
    public List<Battle.Report.Action> full_action_list = new List<Battle.Report.Action>();
    LeanList<Vector2i> report_grid_temp = new LeanList<Vector2i>();
    bool force_ai_only_;
    bool auto_move_ = true;
    bool auto_finisher_;
    int player_finisher_times;
    RanrotB rand_gen;
    RandomRangeFunc extern_rand_func;
    
    public static string SetupDataCheckSum(Battle.SetupData data)
    {
        MemoryStream stream = new MemoryStream();
        // Serialize leaves the stream position at the end; ComputeHash reads from the current
        // position, so the stream is rewound first and the whole setup is hashed.
        JSProtoBuf.Serializer.Serialize(stream, data);
        // BitConverter.ToString(hash, 4, 8) formats bytes 4 to 11 of the 16-byte MD5 digest as
        // eight hyphen-joined hex pairs. Removing the hyphens and lowercasing leaves a
        // 16-character string, e.g. "AB-CD-..." becomes "abcd...".
        stream.Position = 0;
        System.Security.Cryptography.MD5 csp = new System.Security.Cryptography.MD5CryptoServiceProvider();
        return BitConverter.ToString(csp.ComputeHash(stream), 4, 8).Replace("-", string.Empty).ToLower();
    }
    /// <summary>
    /// False whenever the report was sealed against different setup data, because the checksum is
    /// recomputed from the current setup_data.
    /// </summary>
    public bool isReportMatchSetupData()
    {
        return report_.md5_checksum == SetupDataCheckSum(setup_data);
    }
    /// <summary>
    /// report_ must already exist. The tick count, AI-recording flag, checksum and version are
    /// stamped here so isReportMatchSetupData can later check the pairing.
    /// </summary>
    public void SealReport()
    {
        report_.last_tick = (uint)tick_cnt_;
        report_.record_ai_action = record_ai_action;
        report_.md5_checksum = SetupDataCheckSum(setup_data);
        report_.version = ver;
    }
    /// <summary>
    /// Stores result in the report before serializing; returns null when there is no report.
    /// </summary>
    public byte[] PackReport(uint result)
    {
        if (report_ == null)
            return null;
        report_.result = result;
        MemoryStream stream = new MemoryStream();
        JSProtoBuf.Serializer.Serialize(stream, report_);
        return stream.ToArray();
    }
    public byte[] PackStatistics()
    {
        MemoryStream stream = new MemoryStream();
        JSProtoBuf.Serializer.Serialize(stream, statis_data);
        return stream.ToArray();
    }
    public int TickInterval { get { return tick_interval_; } }

    /// <summary>
    /// Starts from the field's asset name, or "battle01_01" when that is empty. Any wave up to the
    /// current one that has a field name and does not use the BeforeEntry fade overrides it, and
    /// the last such wave wins. For example, at wave index 2, where waves 0 and 2 both qualify, the
    /// name from wave 2 is returned.
    /// </summary>
    public string FieldAssetName
    {
        get
        {
            string ret = string.IsNullOrEmpty(field_data.asset_name) ? "battle01_01" : field_data.asset_name;
            for (int i = 0; i <= current_wave_index && i < setup_data.wave.Count; ++i)
                if (string.IsNullOrEmpty(setup_data.wave[i].field_name) == false && setup_data.wave[i].fade_method != (uint)BattleWave.FadeMethod.BeforeEntry )
                    ret = setup_data.wave[i].field_name;
            return ret;
        }
    }
    
    /// <summary>
    /// Waves before current_wave_index are skipped, so only the base field and the remaining waves
    /// are collected.
    /// </summary>
    public LeanList<string> getFieldAssetList()
    {
        LeanList<string> list = new LeanList<string>();
        BaseAsset.CollectAssetNameToList(field_data.asset_name, null, list);
        for (int i = current_wave_index; i < wave_list.Count; ++i)
        {
            BaseAsset.CollectAssetNameToList(wave_list[i].field_name, null, list);
        }
        return list;
    }
    public LeanList<string> getFieldEffectAssetList()
    {
        LeanList<string> list = new LeanList<string>();

        for (int i = 0; i < field_data.effect_asset_name.Count; ++i)
        {
            BaseAsset.CollectAssetNameToList(field_data.effect_asset_name[i], null, list);
        }
        for (int i = current_wave_index; i < wave_list.Count; ++i)
        {
            for (int j = 0; j < wave_list[i].effect_asset_name.Count; ++j)
                BaseAsset.CollectAssetNameToList(wave_list[i].effect_asset_name[j], null, list);
        }
        return list;
    }
    /// <summary>
    /// Unit models come from unit_map; player armies that are dead and not reinforcements add
    /// nothing.
    /// </summary>
    public LeanList<string> getSoldierAssetList()
    {
        LeanList<string> list = new LeanList<string>();
        foreach(var u in unit_map)
        {
            Database.UnitModel.collectSoldierAsset( u.Value.model, list);
        }
        for (int i = 0; i < player_army.Count; ++i )
        {
            if (player_army[i].status == Battle.PlayerArmy.STATUS.DEAD && !player_army[i].is_reinforcement)
                continue; // for replay mode
            Database.UnitModel.collectSoldierAsset(player_army[i].unit.model, list);
        }
        return list;
    }
    public LeanList<string> getEffectAssetList()
    {
        LeanList<string> list = new LeanList<string>();
        // Skills with no anim data add nothing, and empty effect slots are skipped.
        foreach (var skill in skill_map)
        {
            if (skill.Value.effect_data.anim != null)
            {
                Database._skill_effect[] effs =
                {
                    skill.Value.effect_data.project_model,
                    skill.Value.effect_data.cast_effect,
                    skill.Value.effect_data.attack_effect,
                    skill.Value.effect_data.hit_effect,
                    skill.Value.effect_data.timer_effect,
                    skill.Value.effect_data.impact_effect,
                    skill.Value.effect_data.channel_effect};
                for (int i = 0; i < effs.Length; ++i)
                    if (effs[i] != null)
                        BaseAsset.CollectAssetNameToList(effs[i].asset_name, null, list);
            }
        }
        foreach(var se in spec_visual_effect_map)
        {
            Database._skill_effect[] effs =
                {
                    se.Value.add_effect,
                    se.Value.hit_effect,
                    se.Value.rem_effect,
                    se.Value.persist_effect};
            for (int i = 0; i < effs.Length; ++i)
            {
                if (effs[i] != null)
                    BaseAsset.CollectAssetNameToList(effs[i].asset_name, null, list);
            }
            
        }
        foreach (var conj in conjuration_map)
        {
            BaseAsset.CollectAssetNameToList(conj.Value.model, null, list);
        }
        return list;
    }
    /// <summary>
    /// Unlike the other player-army lists, dead armies are not skipped here. The path always has a
    /// prefix, so only the duplicate check can keep an entry out.
    /// </summary>
    public LeanList<string> getFaceAssetList()
    {
        LeanList<string> list = new LeanList<string>();
        for (int i = 0; i < player_army.Count; ++i )
        {
            Battle.Unit u = player_army[i].unit;
            string path = "icon/face/face"+u.icon;
            if (!string.IsNullOrEmpty(path) && !list.Contains(path))
                list.Add(path);
        }
        return list;
    }
    public LeanList<string> getPortraitAssetList()
    {
        LeanList<string> list = new LeanList<string>();
        for (int i = 0; i < player_army.Count; ++i )
        {
            if (player_army[i].status == Battle.PlayerArmy.STATUS.DEAD && !player_army[i].is_reinforcement)
                continue; // for replay mode
            Battle.Unit u = player_army[i].unit;
            string path = "icon/portrait/portrait" + u.icon;
            if (!string.IsNullOrEmpty(path) && !list.Contains(path))
                list.Add(path);
        }
        return list;
    }
    public LeanList<string> getSoundAssetList()
    {
        LeanList<string> list = new LeanList<string>();

        for (int i = 0; i < player_army.Count; ++i)
        {
            var army = player_army[i];
            if (army.status == Battle.PlayerArmy.STATUS.DEAD && !army.is_reinforcement)
                continue; // for replay mode
            // An army whose card template cannot be found adds no sounds at all.
            var card_template = Global.getTemplate("card_template", army.idcard_template) as Database._card_template;
            if (card_template == null)
                continue;
            var model = Global.getTemplate("unit_model", card_template.model) as Database._unit_model;
            Database.Card.GetVoiceList(1, list, card_template, model, army.idcard_fashion, 0);
            Database.Card.GetVoiceList(3, list, card_template, model, army.idcard_fashion, 0);
            for (int j = 0; j < army.bubbles.Count; ++j)
            {
                var bubble = Global.getTemplate("battle_wave_unit_bubble", army.bubbles[j]) as Database._battle_wave_unit_bubble;
                // Bubble voices are added without a duplicate check, unlike the skill sounds
                // below.
                if (bubble != null && bubble.voice.Length > 0)
                    list.Add(bubble.voice);
            }
        }
        for(int s= 0; s < setup_data.wave.Count; ++s)
        {
            var wave = setup_data.wave[s];
            for(int i=0; i<wave.enemy.Count; ++i)
            {
                var enemy = wave.enemy[i];
                for(int j=0; j<enemy.bubbles.Count; ++j)
                {
                    var bubble = Global.getTemplate("battle_wave_unit_bubble",enemy.bubbles[j]) as Database._battle_wave_unit_bubble;
                    if (bubble != null && bubble.voice.Length > 0)
                        list.Add(bubble.voice);
                }
            }
        }
        foreach (var skill in skill_map)
        {
            if(skill.Value.effect_data.anim!=null)
            {
                var anim = skill.Value.effect_data.anim;
                uint[] sounds = { anim.cast_sound, anim.channel_sound, anim.attack_sound, anim.hit_sound, anim.impact_sound };
                for (int j = 0; j < sounds.Length; ++j)
                {
                    // Sound id 0 means no sound. Paths are stored with the "battle/sound/" prefix
                    // and deduplicated.
                    if (sounds[j] == 0)
                        continue;
                    var sound_temp = Global.getTemplate("skill_sound", sounds[j]) as Database._skill_sound;
                    if (sound_temp != null && string.IsNullOrEmpty(sound_temp.sound_path) == false && list.Contains("battle/sound/" + sound_temp.sound_path)==false)
                        list.Add("battle/sound/" + sound_temp.sound_path);
                }
            }
        }
        return list;
    }
    public LeanList<string> getWeaponAndAnimatorAssetList()
    {
        LeanList<string> list = new LeanList<string>();
        foreach (var u in unit_map.Values)
        {
            Database.UnitModel.collectWeaponAndAnimatorAsset(u.idunit_animation, u.id_weapon, list);
        }
        for (int i = 0; i < player_army.Count; ++i )
        {
            if (player_army[i].status == Battle.PlayerArmy.STATUS.DEAD && !player_army[i].is_reinforcement)
                continue; // for replay mode
            Battle.Unit u = player_army[i].unit;
            Database.UnitModel.collectWeaponAndAnimatorAsset(u.idunit_animation, u.id_weapon, list);
        }
        return list;
    }
    /// <summary>
    /// Icons are added as they are, with no null or duplicate check.
    /// </summary>
    public LeanList<string> getTreasureAssetList()
    {
        LeanList<string> list = new LeanList<string>();
        for (int i = 0; i < treasures.Count; ++i)
            list.Add(treasures[i].m_icon);
        return list;
    }
    public LeanList<string> getScenarioAssetList()
    {
        LeanList<string> list = new LeanList<string>();
        // A scenario id of 0 is skipped at every level: battle, wave and enemy.
        if (setup_data.scenario_start != 0)
            Database.Scenario.GetAssetList(ref list, setup_data.scenario_start);
        for (int i = 0; i < setup_data.wave.Count; ++i)
        {
            var wave = setup_data.wave[i];
            if (wave.scenario_start != 0)
                Database.Scenario.GetAssetList(ref list, wave.scenario_start);
            if (wave.scenario_end != 0)
                Database.Scenario.GetAssetList(ref list, wave.scenario_end);
            for (int j = 0; j < wave.enemy.Count; ++j )
            {
                var enemy = wave.enemy[j];
                if (enemy.scenario_start != 0)
                    Database.Scenario.GetAssetList(ref list, enemy.scenario_start);
                if (enemy.scenario_end != 0)
                    Database.Scenario.GetAssetList(ref list, enemy.scenario_end);
            }
        }
        return list;
    }
    /// <summary>
    /// The score never drops below zero; for example, a score of 5 with a cost of -8 becomes 0. A
    /// zero cost returns early, so the UI is not notified.
    /// </summary>
    public void survive_score_change( int cost)
    {
        if (cost == 0)
            return;
        _visual_ctrl.ChangeSurviveScore(current_survive_score_ = Mathf.Max(0, current_survive_score_ + cost));
    }
    public int current_survive_score { get { return current_survive_score_; } }
    /// <summary>
    /// Survive scoring is on whenever the setup gives a non-zero survive_score.
    /// </summary>
    public bool UseSurviveScore { get { return setup_data.survive_score != 0; } }
}
