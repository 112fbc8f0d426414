/*
 * Creates the battle's actors and entities: NPCs, field actors, front-line and backup players,
 * projectiles, conjurations, grid traps, chests and debris. It also runs the fixed-step battle
 * loop. Tick runs tick() while logic is live and hands over to tick_after_finished() once a result
 * or wave change is pending; current_state_, end_pending, wave_pending and pending_delay carry
 * that hand-over between ticks. tick() replays report actions for the current tick, applies the
 * time limit, activates and enters new actors, updates troops and entities, and turns
 * handle_actors' result into pending flags. The lookup helpers scan troops_ actor lists or the
 * per-side entities lists. MakeActorPosition and FindActorPosition place player actors into
 * formation slots through a shared occupancy grid.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class BattleManager
{
    /// <summary>
    /// Builds an NPC actor from army data and returns null when the unit id is unknown. Unlike
    /// addPlayer, it does not put the actor into troops_; it only registers it in the dead/escape
    /// condition groups and, for bosses, in the boss lists.
    /// </summary>
    public BattleActor createNpc(Battle.NpcArmy e, BattleSide side)
    {
        Battle.Unit unit = getUnit(e.idunit);
        if (unit == null)
            return null;
        BattleActor actor = new BattleActor(this, e.x, e.y, side, unit, e.attributes, true, false);
        actor.idcard_template = e.idcard_template;
        actor.summon_army = e.summon_army;
        actor.survive_cost = (int)e.survive_cost;
        actor.duel_rank = e.duel_rank;
        // Any side value other than the three handled leaves spec at 0, so no field speciality is
        // added.
        uint spec = 0;
        switch (side)
        {
            case BattleSide.Player:
                spec = setup_data.field.id_spec_player;
                break;
            case BattleSide.Enemy:
                spec = setup_data.field.id_spec_enemy;
                break;
            case BattleSide.Neutral:
                spec = setup_data.field.id_spec_neutral;
                break;
        }
        // The field speciality is added before the eBattleStart check below, so that check already
        // sees it.
        if (spec != 0)
            actor.AddSpec(createSpeciality(actor, spec, null));
        SpecialityContext ctx = new SpecialityContext();
        actor.CheckSpeciality((uint)SpecialityCondType.eBattleStart, null, ctx);
        actor.ActivateDelay = (int)e.spawn_time;
        actor.unit_type = e.unit_type;
        actor.mark_type = e.mark_type;
        actor.enter_type = e.enter_type;
        actor.enter_skill = e.enter_skill;
        // Each drop entry is a key into treasures and is resolved to the treasure object here.
        if (e.drops != null)
        {
            for (int i = 0; i < e.drops.Count; ++i)
                actor.drops_.Add(treasures[e.drops[i]]);
        }
        // -1 marks an NPC without a debris drop.
        if (e.drop_debris != -1)
            actor.drop_debris_ = treasures[e.drop_debris];
        // 0 marks an NPC without a conjuration.
        if (e.conjuration != 0)
            actor.conjuration_ = conjuration_map[e.conjuration];
        actor.scenario_start = e.scenario_start;
        actor.scenario_start_delay = e.scenario_start_delay;
        actor.scenario_end = e.scenario_end;
        actor.scenario_end_delay = e.scenario_end_delay;
        actor.dead_cond_type = e.dead_cond_type;
        actor.dead_cond_group = e.dead_cond_group;
        actor.escape_cond_type = e.escape_cond_type;
        actor.escape_cond_group = e.escape_cond_group;
        // Two-level registry: condition type, then group, then actors. Levels are created lazily.
        // For example, two NPCs with dead_cond_type 3 and group 1 both end up in
        // dead_cond_actor_group[3][1]. A type of 0 keeps the actor out of the registry.
        if (e.dead_cond_type != 0)
        {
            if (!dead_cond_actor_group.ContainsKey(e.dead_cond_type))
                dead_cond_actor_group[e.dead_cond_type] = new Dictionary<uint, LeanList<BattleActor>>();
            if (!dead_cond_actor_group[e.dead_cond_type].ContainsKey(e.dead_cond_group))
                dead_cond_actor_group[e.dead_cond_type][e.dead_cond_group] = new LeanList<BattleActor>();
            dead_cond_actor_group[e.dead_cond_type][e.dead_cond_group].Add(actor);
        }
        if (e.escape_cond_type != 0)
        {
            if (!escape_cond_actor_group.ContainsKey(e.escape_cond_type))
                escape_cond_actor_group[e.escape_cond_type] = new Dictionary<uint, LeanList<BattleActor>>();
            if (!escape_cond_actor_group[e.escape_cond_type].ContainsKey(e.escape_cond_group))
                escape_cond_actor_group[e.escape_cond_type][e.escape_cond_group] = new LeanList<BattleActor>();
            escape_cond_actor_group[e.escape_cond_type][e.escape_cond_group].Add(actor);
        }
        // Strategy steps are looked up for the actor's own side.
        actor.InitStrategy(GetStrategySteps(e.idstrategy, actor.Side));
        actor.InitNPCBehavior();
        if (e.bubbles.Count > 0)
            actor.InitBubbles(e.bubbles);
        // actor_bosses and bosses_hp_first are appended together, so index i in each refers to the
        // same boss. The HP is taken after specialities have been applied.
        if (actor.unit_type == (int)Database._city_battle._unit._unit_type.eBoss)
        {
            actor_bosses.Add(actor);
            bosses_hp_first.Add(actor.HP());
        }
        return actor;
    }
    /// <summary>
    /// Builds a bare field actor: no side speciality, no strategy and no drops. Its report index is
    /// fixed at 0.
    /// </summary>
    private BattleActor createFieldActor(Battle.NpcArmy e, BattleSide side)
{
    Battle.Unit unit = getUnit(e.idunit);
    if (unit == null)
        return null;
    BattleActor actor = new BattleActor(this, e.x, e.y, side, unit, e.attributes, false, false);
    SpecialityContext ctx = new SpecialityContext();
    actor.CheckSpeciality((uint)SpecialityCondType.eBattleStart, null, ctx);
    actor.InitFieldBehavior();
    actor.report_index_id = 0;
    return actor;
}
/// <summary>
/// Creates an active player actor. It is placed logically at pa.x but displayed at start_x. It is
/// registered for reports and as active, and queued in new_activated_actors so the next tick()
/// activates and enters it.
/// </summary>
public BattleActor addPlayer(Battle.PlayerArmy pa, int start_x)
{
    BattleActor actor = new BattleActor(this, pa.x, pa.y, BattleSide.Player, pa.unit, pa.attributes, pa.is_npc, pa.is_helper);
    actor.idcard_template = pa.idcard_template;
    actor.idcard = pa.idcard;
    actor.idcard_fashion = pa.idcard_fashion;
    actor.summon_army = pa.summon_army;
    actor.duel_rank = pa.duel_rank;
    actor.SetDisplayPos(new Vector2i(start_x, pa.y));
    if (setup_data.field.id_spec_player != 0)
        actor.AddSpec(createSpeciality(actor, setup_data.field.id_spec_player, null));
    SpecialityContext ctx = new SpecialityContext();
    actor.CheckSpeciality((uint)SpecialityCondType.eBattleStart, null, ctx);
    if (pa.bubbles.Count > 0)
        actor.InitBubbles(pa.bubbles);
    // An idstrategy of 0 means no strategy, so null is passed instead of a lookup.
    actor.InitStrategy(pa.idstrategy == 0 ? null : GetStrategySteps(pa.idstrategy, actor.Side));
    // Helpers get player behaviour even when flagged as NPCs; only non-helper NPCs get NPC
    // behaviour.
    if (actor.is_npc && !actor.is_helper)
        actor.InitNPCBehavior();
    else
        actor.InitPlayerBehavior();
    troops_[(int)BattleSide.Player].AddToReportIndex(actor);
    troops_[(int)BattleSide.Player].AddActiveActor(actor);
    AddToNewActivated(actor);
    return actor;
}
/// <summary>
/// Only schedules when auto_move is on; the troop waits ai_wait_pick_backup_msec before picking a
/// backup.
/// </summary>
public void PlayerAutoBackup()
{
    if (auto_move)
        troops_[(int)BattleSide.Player].DelayedAutoBackup(ai_wait_pick_backup_msec);
}
public void CancelPlayerAutoBackup()
{
    troops_[(int)BattleSide.Player].CancelAutoBackup();
}
/// <summary>
/// Creates a reserve player actor. It goes into backup_list rather than the active list, with
/// in_backup and from_backup both set.
/// </summary>
public BattleActor addBackupPlayer(Battle.PlayerArmy pa)
{
    BattleActor actor = new BattleActor(this, pa.x, pa.y, BattleSide.Player, pa.unit, pa.attributes, pa.is_npc, pa.is_helper);
    actor.idcard_template = pa.idcard_template;
    actor.idcard = pa.idcard;
    actor.idcard_fashion = pa.idcard_fashion;
    actor.in_backup = true;
    actor.from_backup = true;
    if (setup_data.field.id_spec_player != 0)
        actor.AddSpec(createSpeciality(actor, setup_data.field.id_spec_player, null));
    SpecialityContext ctx = new SpecialityContext();
    actor.CheckSpeciality((uint)SpecialityCondType.eBattleStart, null, ctx);
    // The field buff is applied before SaveAttrBaseStat, so the saved base stats include the buff.
    ApplyFieldBuff(actor);
    actor.SaveAttrBaseStat();
    troops_[(int)BattleSide.Player].backup_list.Add(actor);
    troops_[(int)BattleSide.Player].AddToReportIndex(actor);
    actor.InitStrategy(pa.idstrategy == 0 ? null : GetStrategySteps(pa.idstrategy, actor.Side));
    // Unlike addPlayer, is_helper is not checked here; every NPC-flagged backup gets NPC
    // behaviour.
    if (actor.is_npc)
        actor.InitNPCBehavior();
    else
        actor.InitPlayerBehavior();
    return actor;
}
/// <summary>
/// Registers the arrow in its side's entity list, creates its visual object and plays any child
/// effect at the effect's speed scale.
/// </summary>
public ProjectileArrow addArrow(Vector2i pos, BattleSide side, Database._skill_effect eff_data, BattleActor caster, int dir_index, BattleActor.StatSnapshot stat, SkillContext skill_ctx, LeanList<BattleActor> hit_list, LeanList<SkillContext.SubContext> spread)
{
    ProjectileArrow arrow = new ProjectileArrow(this, pos.x, pos.y, side, caster, dir_index, stat, skill_ctx, hit_list, spread);
    entities[(int)side].Add(arrow);
    _visual_ctrl.CreateProjectileObject(arrow, eff_data);
    BasicEffectControl effect = arrow.Ctrl.GetComponentInChildren<BasicEffectControl>();
    if (effect != null)
        effect.Play(eff_data.speed_scale);
    return arrow;
}
public ProjectileCatapult addCatapult(Vector2i pos, BattleSide side, Database._skill_effect eff_data, BattleActor caster, int dir_index, BattleActor.StatSnapshot stat, SkillContext skill_ctx, LeanList<BattleActor> hit_list, LeanList<SkillContext.SubContext> spread)
{
    ProjectileCatapult catapult = new ProjectileCatapult(this, pos.x, pos.y, side, caster, dir_index, stat, skill_ctx, hit_list, spread);
    entities[(int)side].Add(catapult);
    _visual_ctrl.CreateProjectileObject(catapult, eff_data);
    BasicEffectControl effect = catapult.Ctrl.GetComponentInChildren<BasicEffectControl>();
    if (effect != null)
    {
        float speed = eff_data.speed_scale;
        // Playback speed is stretched to the catapult's flight time. For example, speed_scale 1,
        // hit_time 0.5 and FireDelay 250 give 1 * 500 / 250 = 2, so the effect plays twice as
        // fast. A hit_time of 0 or less keeps speed_scale unchanged.
        if (eff_data.hit_time > 0f)
            speed *= eff_data.hit_time * 1000f / catapult.FireDelay;
        effect.Play(speed);
    }
    return catapult;
}
public BattleConjuration addConjuration(Vector2i pos, BattleSide side, BattleActor caster, Battle.Conjuration conj)
{
    // A neutral request is turned into a fighting side. A missing or non-neutral caster gives
    // Enemy. A neutral caster attackable by Player gives Enemy, otherwise attackable by Enemy
    // gives Player. If none of these apply, the side stays Neutral.
    BattleSide conj_side = side;
    if (conj_side == BattleSide.Neutral)
    {
        if (caster == null || caster.Side != BattleSide.Neutral)
            conj_side = BattleSide.Enemy;
        else if (caster.CanAttackBy(BattleSide.Player))
            conj_side = BattleSide.Enemy;
        else if (caster.CanAttackBy(BattleSide.Enemy))
            conj_side = BattleSide.Player;
    }
    BattleConjuration conjuration = new BattleConjuration(this, pos.x, pos.y, conj_side, caster, conj);
    entities[(int)side].Add(conjuration);
    _visual_ctrl.CreateEntityObject(conjuration, conj.model);
    BasicEffectControl effect = conjuration.Ctrl.GetComponentInChildren<BasicEffectControl>();
    if (effect != null)
        effect.Play(1f);
    return conjuration;
}
/// <summary>
/// Same setup as addConjuration but keeps the requested side unchanged.
/// </summary>
public BattleGridTrap addGridTrap(Vector2i pos, BattleSide side, BattleActor caster, Battle.Conjuration conj)
{
    BattleGridTrap trap = new BattleGridTrap(this, pos.x, pos.y, side, caster, conj);
    entities[(int)side].Add(trap);
    _visual_ctrl.CreateEntityObject(trap, conj.model);
    BasicEffectControl effect = trap.Ctrl.GetComponentInChildren<BasicEffectControl>();
    if (effect != null)
        effect.Play(1f);
    return trap;
}
/// <summary>
/// Both chest and debris totals are pushed to the display after each addition.
/// </summary>
public void addChest(Vector3 pos, Database.Treasure t)
{
    chests.Add(t);
    _visual_ctrl.addChest(pos);
    _visual_ctrl.ctrl.setChestDebrisCount(chests.Count, debris.Count);
}
public void addDebris(Vector3 pos, Database.Treasure t)
{
    debris.Add(t);
    _visual_ctrl.addDebris(pos);
    _visual_ctrl.ctrl.setChestDebrisCount(chests.Count, debris.Count);
}
/// <summary>
/// Searches only the list for the entity's current Side and removes the first matching reference;
/// if none is found, nothing happens.
/// </summary>
public void removeEntity(BattleEntity proj)
{
    LeanList<BattleEntity> entity_list = entities[(int)proj.Side];
    for (int i = 0; i < entity_list.Count; ++i)
    {
        if (entity_list[i] == proj)
        {
            entity_list.RemoveAt(i);
            return;
        }
    }
}
/// <summary>
/// Returns true as soon as any enemy's display position, converted to a grid cell, equals one of
/// the given blocks.
/// </summary>
private bool enemy_in_blocks(Vector2i[] blocks)
{
    LeanList<BattleActor> actor_list = troops_[(int)side2index(BattleSide.Enemy)].actor_list;
    for (int i = 0; i < actor_list.Count; ++i)
    {
        Vector2i posi = new Vector2i(actor_list[i].DisplayCurrentPos);
        for (int j = 0; j < blocks.Length; ++j)
        {
            if (posi == blocks[j])
                return true;
        }
    }
    return false;
}
public bool BlockEnemy { get { return setup_data.block_enemy; } }
/// <summary>
/// True for PVP mode, any of the three object or city battle types, or when as_pvp is set.
/// </summary>
public bool isPvP { get { return setup_data.mode == (uint)BattleMode.PVP || setup_data.battle_type == (uint)BattleType.eBattlePVP_Object || setup_data.battle_type == (uint)BattleType.eBattlePVM_Object || setup_data.battle_type == (uint)BattleType.eBattlePVP_City || setup_data.as_pvp; } }
/// <summary>
/// When enemies are blocked, one cell per row is built at column realWidth; otherwise end_blocks is
/// null.
/// </summary>
private void setup_end_blocks()
{
    end_blocks = setup_data.block_enemy ? new Vector2i[field_.realHeight] : null;
    if (setup_data.block_enemy)
    {
        for (int i = 0; i < field_.realHeight; ++i)
            end_blocks[i] = new Vector2i(field_.realWidth, i);
    }
}
public int TickCount { get { return tick_cnt_; } }
/// <summary>
/// Whole elapsed seconds, rounded down by integer division; 45 ticks of 100 ms give 4.
/// </summary>
public int TickTime { get { return (tick_cnt_ * tick_interval_) / 1000; } }
/// <summary>
/// With field_time 90, 45 ticks of 100 ms give 90 - 4 = 86. The value goes negative once the limit
/// is passed.
/// </summary>
public int TimeSecondLeft { get { return setup_data.field_time - tick_cnt_ * tick_interval_ / 1000; } }
public BehaviorLibrary.BehaviorReturnCode Tick()
{
    BehaviorLibrary.BehaviorReturnCode ret = BehaviorLibrary.BehaviorReturnCode.Running;
    // Logic runs only while no end is pending and the state is AllLogicRunning or
    // WaitForPendingEnd; the tick counter advances after each logic step.
    if (!end_pending)
    {
        if (current_state_ == BattleLoopState.AllLogicRunning || current_state_ == BattleLoopState.WaitForPendingEnd)
        {
            ret = tick();
            ++tick_cnt_;
        }
    }
    // Any final result from tick() ends this call at once.
    if (ret != BehaviorLibrary.BehaviorReturnCode.Running)
        return ret;
    // While logic is fully running the battle simply continues. Waiting states go to
    // tick_after_finished, even in the same call that switched the state. LogicStopped yields
    // Failure.
    if (current_state_ != BattleLoopState.LogicStopped)
    {
        if (current_state_ == BattleLoopState.AllLogicRunning)
            return BehaviorLibrary.BehaviorReturnCode.Running;
        return tick_after_finished();
    }
    return BehaviorLibrary.BehaviorReturnCode.Failure;
}
public bool time_out { get { return time_out_; } }
private BehaviorLibrary.BehaviorReturnCode tick()
{
    // Troops check for automatic backups before any report action is applied.
    for (int i = 0; i < troops_.Length; ++i)
        troops_[i].CheckAutoBackup();
    // Replays recorded actions for the current tick. report_last_processed_action_index is a
    // cursor, so each action is used once. The loop stops at the first action for a different
    // tick, so actions must be ordered by tick. AutoMove and AutoFinisher toggles are applied now;
    // others are queued in full_action_list.
    if (!reportPlayFinished())
    {
        while (report_last_processed_action_index < report_.action.Count
            && report_.action[report_last_processed_action_index].tick == tick_cnt_)
        {
            Battle.Report.Action action = report_.action[report_last_processed_action_index];
            if (action.op == (uint)Battle.Report.Action.ActionManual.AutoMove)
                handleAutoMove(action.enable_flag, report_last_processed_action_index);
            else if (action.op == (uint)Battle.Report.Action.ActionManual.AutoFinisher)
                handleAutoFinisher(action.enable_flag, report_last_processed_action_index);
            else
                full_action_list.Add(action);
            ++report_last_processed_action_index;
        }
    }
    // When viewing or replaying, passing the report's last tick ends the battle with the recorded
    // result.
    if (mode == Mode.ViewReport || mode == Mode.Replay)
    {
        if (tick_cnt_ > report_last_tick_)
            return report_.result == (uint)Battle.Report.Result.eWin ? BehaviorLibrary.BehaviorReturnCode.Success : BehaviorLibrary.BehaviorReturnCode.Failure;
    }
    // Elapsed milliseconds against field_time in seconds. With field_time 60 and 100 ms ticks,
    // this triggers at tick 601.
    if (tick_cnt_ * tick_interval_ > setup_data.field_time * 1000)
    {
        // A result already pending takes precedence over the timeout rules.
        if (end_pending)
            return pending_battle_result;
        BehaviorLibrary.BehaviorReturnCode action_result = BehaviorLibrary.BehaviorReturnCode.Running;
        // Merges each troop's check: a Failure from any troop wins, and Success is kept only while
        // no Failure has been seen.
        for (int i = 0; i < troops_.Length; ++i)
        {
            switch (troops_[i].CheckDeadAndEscape(false))
            {
                case BehaviorLibrary.BehaviorReturnCode.Failure:
                    action_result = BehaviorLibrary.BehaviorReturnCode.Failure;
                    break;
                case BehaviorLibrary.BehaviorReturnCode.Success:
                    if (action_result == BehaviorLibrary.BehaviorReturnCode.Running)
                        action_result = BehaviorLibrary.BehaviorReturnCode.Success;
                    break;
            }
        }
        if (action_result != BehaviorLibrary.BehaviorReturnCode.Running)
            return action_result;
        // The player side being wiped out loses outright; an empty enemy side only marks the wave
        // as cleared.
        if (!troops_[(int)side2index(BattleSide.Player)].notAllDead())
            return BehaviorLibrary.BehaviorReturnCode.Failure;
        if (!troops_[(int)side2index(BattleSide.Enemy)].notAllDead())
            wave_pending = true;
        // Tower PVP on timeout: the side with fewer deaths wins. On equal deaths, the player needs
        // strictly more total damage than the enemy, so a damage tie is a Failure.
        if (setup_data.battle_type == (uint)BattleType.eBattlePVP_Tower)
        {
            int deadcount_player = troops_[(int)side2index(BattleSide.Player)].DeadCount();
            int deadcount_enemy = troops_[(int)side2index(BattleSide.Enemy)].DeadCount();
            if (deadcount_player > deadcount_enemy)
                return BehaviorLibrary.BehaviorReturnCode.Failure;
            else if (deadcount_player < deadcount_enemy)
                return BehaviorLibrary.BehaviorReturnCode.Success;
            else
            {
                int total_dmg_enemy = troops_[(int)side2index(BattleSide.Enemy)].TotalDamage();
                int total_dmg_player = troops_[(int)side2index(BattleSide.Player)].TotalDamage();
                return (total_dmg_enemy < total_dmg_player ? BehaviorLibrary.BehaviorReturnCode.Success : BehaviorLibrary.BehaviorReturnCode.Failure);
            }
        }
        else if (setup_data.time_attack)
        {
            // Time attack wins on timeout only if the last wave's enemies are all dead; otherwise
            // time_out_ is set and the battle fails.
            if (wave_pending && current_wave_index == wave_list.Count - 1)
                return BehaviorLibrary.BehaviorReturnCode.Success;
            time_out_ = true;
            return BehaviorLibrary.BehaviorReturnCode.Failure;
        }
        // Every other battle type counts running out the clock as a win.
        return BehaviorLibrary.BehaviorReturnCode.Success;
    }
    // Activation order: troops mark actors to activate, each new actor is activated, tick order is
    // rebuilt, then all new actors pre-enter before any of them enters, and the queue is cleared.
    for (int i = 0; i < troops_.Length; ++i)
        troops_[i].CheckActivate();
    for (int i = 0; i < new_activated_actors.Count; ++i)
        ActivateActor(new_activated_actors[i]);
    for (int i = 0; i < troops_.Length; ++i)
        troops_[i].CheckTickOrder();
    if (new_activated_actors.Count > 0)
    {
        for (int i = 0; i < new_activated_actors.Count; ++i)
            new_activated_actors[i].PreEnterBattle();
        for (int i = 0; i < new_activated_actors.Count; ++i)
            new_activated_actors[i].EnterBattle();
        new_activated_actors.Clear();
    }
    for (int i = 0; i < troops_.Length; ++i)
        troops_[i].CheckAura();
    // battle_start and wave_start are one-shot flags, cleared right after troops are notified.
    if (battle_start)
    {
        for (int i = 0; i < troops_.Length; ++i)
            troops_[i].BattleStart();
        battle_start = false;
    }
    if (wave_start)
    {
        for (int i = 0; i < troops_.Length; ++i)
            troops_[i].WaveStart();
        wave_start = false;
    }
    for (int i = 0; i < troops_.Length; ++i)
        troops_[i].TickUpdate();
    tickupdate_entities();
    // Each scenario's delay drops by one tick interval. The first one to reach 0 or below is
    // played and removed, and the tick returns early. That skips entity and actor handling for
    // this tick and leaves later scenarios undecremented.
    for (int i = 0; i < npc_scenarios.Count; ++i)
    {
        NpcScenario s = npc_scenarios[i];
        s.delay -= TickInterval;
        if (s.delay <= 0)
        {
            _visual_ctrl.actorScenario(s.idscenario);
            npc_scenarios.RemoveAt(i);
            return BehaviorLibrary.BehaviorReturnCode.Running;
        }
    }
    handle_entities();
    HandleActorResult handle_result = handle_actors();
    for (int i = 0; i < troops_.Length; ++i)
        troops_[i].PostCheckAura();
    // Results are only converted while logic is fully running. Any non-running result moves the
    // loop to WaitForPendingEnd, hides player skill ranges and clears the active control.
    if (current_state_ == BattleLoopState.AllLogicRunning)
    {
        if (handle_result != HandleActorResult.BattleRunning)
        {
            current_state_ = BattleLoopState.WaitForPendingEnd;
            for (int i = 0; i < troops_[(int)side2index(BattleSide.Player)].actor_list.Count; ++i)
                troops_[(int)side2index(BattleSide.Player)].actor_list[i].hide_skill_range();
            _visual_ctrl.RemActiveCtrl(null);
        }
        switch (handle_result)
        {
            case HandleActorResult.BattleRunning:
                return BehaviorLibrary.BehaviorReturnCode.Running;
            // A battle win or wave win only sets pending flags and the refresh delay and keeps
            // returning Running, so tick_after_finished completes them. Losses fail immediately.
            case HandleActorResult.BattleWin:
                end_pending = true;
                pending_delay = (int)wave_refresh_delay_;
                pending_battle_result = BehaviorLibrary.BehaviorReturnCode.Success;
                break;
            case HandleActorResult.WaveWin:
                wave_pending = true;
                pending_delay = (int)wave_refresh_delay_;
                break;
            case HandleActorResult.WaveLose:
            case HandleActorResult.BattleLose:
                return BehaviorLibrary.BehaviorReturnCode.Failure;
        }
    }
    return BehaviorLibrary.BehaviorReturnCode.Running;
}
/// <summary>
/// Finishes a battle or wave after logic stops. pending_delay counts down by one tick interval per
/// call. Timed buffs, motion and timed entities are cleared once, on the call where it crosses from
/// 0 or above to below 0. For example, a delay of 1000 with 100 ms ticks triggers on the 11th call.
/// </summary>
private BehaviorLibrary.BehaviorReturnCode tick_after_finished()
{
    if (current_state_ == BattleLoopState.WaitForPendingEnd)
    {
        int last_pending_delay = pending_delay;
        pending_delay -= TickInterval;
        if (pending_delay < 0 && last_pending_delay >= 0)
        {
            clear_timed_buffs();
            StopActorMotion();
            clear_timed_entities();
            current_state_ = BattleLoopState.WaitForScenarioEnd;
        }
    }
    // Queued scenarios play one per call before the result is delivered, using the same countdown
    // as in tick().
    if (current_state_ == BattleLoopState.WaitForScenarioEnd)
    {
        for (int i = 0; i < npc_scenarios.Count; ++i)
        {
            NpcScenario s = npc_scenarios[i];
            s.delay -= TickInterval;
            if (s.delay <= 0)
            {
                _visual_ctrl.actorScenario(s.idscenario);
                npc_scenarios.RemoveAt(i);
                return BehaviorLibrary.BehaviorReturnCode.Running;
            }
        }
        if (end_pending)
        {
            end_pending = false;
            current_state_ = BattleLoopState.LogicStopped;
            return pending_battle_result;
        }
        // A wave with an end scenario starts it and returns. Because wave_pending is now false,
        // the next call falls through to the wave advance.
        if (wave_pending)
        {
            wave_pending = false;
            if (wave_list[current_wave_index].scenario_end != 0)
            {
                _visual_ctrl.waveScenarioEnd();
                return BehaviorLibrary.BehaviorReturnCode.Running;
            }
        }
        // Advances to the next wave if there is one; after the last wave the battle reports
        // Success.
        current_state_ = BattleLoopState.LogicStopped;
        if (current_wave_index < wave_list.Count - 1)
        {
            current_wave_index++;
            _visual_ctrl.make_next_wave();
            return BehaviorLibrary.BehaviorReturnCode.Running;
        }
        return BehaviorLibrary.BehaviorReturnCode.Success;
    }
    return BehaviorLibrary.BehaviorReturnCode.Running;
}
public void StopActorMotion()
{
    for (int i = 0; i < troops_.Length; ++i)
        troops_[i].StopMotion();
}
private void clear_timed_buffs()
{
    for (int i = 0; i < troops_.Length; ++i)
        troops_[i].ClearTimedBuff();
}
public void waveScenarioEnd_Finish()
{
}
/// <summary>
/// Queues a scenario that the tick loops play once delay, reduced by TickInterval each tick,
/// reaches 0 or below.
/// </summary>
public void actorScenario(int delay, uint idscenario)
{
    npc_scenarios.Add(new NpcScenario(delay, idscenario));
}
public LeanList<BattleActor> getActorList(BattleSide side)
{
    return troops_[(int)side2index(side)].actor_list;
}
public LeanList<BattleActor> getBackupList(BattleSide side)
{
    return troops_[(int)side2index(side)].backup_list;
}
public int GetPlayerIndex(BattleEntityControl c)
{
    return GetActorIndex(c, BattleSide.Player);
}
public int GetEnemyIndex(BattleEntityControl c)
{
    return GetActorIndex(c, BattleSide.Enemy);
}
/// <summary>
/// Returns the actor's position in its side's active list, or -1 when no actor uses that control.
/// </summary>
public int GetActorIndex(BattleEntityControl c, BattleSide side)
{
    LeanList<BattleActor> actor_list = troops_[(int)side2index(side)].actor_list;
    for (int i = 0; i < actor_list.Count; ++i)
    {
        if (actor_list[i].Ctrl == c)
            return i;
    }
    return -1;
}
/// <summary>
/// Same search, matching the actor reference instead of its control.
/// </summary>
private int GetActorIndex(BattleActor c, BattleSide side)
{
    LeanList<BattleActor> actor_list = troops_[(int)side2index(side)].actor_list;
    for (int i = 0; i < actor_list.Count; ++i)
    {
        if (actor_list[i] == c)
            return i;
    }
    return -1;
}
/// <summary>
/// Uses OccupyGrid, so an actor covering several cells matches any of them.
/// </summary>
public bool hasActor(BattleSide s, Vector2i pos)
{
    LeanList<BattleActor> actor_list = troops_[(int)side2index(s)].actor_list;
    for (int i = 0; i < actor_list.Count; ++i)
    {
        if (actor_list[i].OccupyGrid(pos))
            return true;
    }
    return false;
}
/// <summary>
/// Scans every side and matches only the exact types BattleConjuration and BattleGridTrap, so any
/// derived type is not counted.
/// </summary>
public bool hasConjuration(Vector2i pos)
{
    for (int s = 0; s < entities.Length; ++s)
    {
        LeanList<BattleEntity> result_list = entities[s];
        for (int i = 0; i < result_list.Count; ++i)
        {
            Type t = (result_list[i]).GetType();
            if (t == typeof(BattleConjuration) || t == typeof(BattleGridTrap))
            {
                if (result_list[i].CurrentPosi == pos)
                    return true;
            }
        }
    }
    return false;
}
/// <summary>
/// Skips the asking actor itself, so only other same-side actors count.
/// </summary>
public bool hasFriendly(BattleActor actor, Vector2i pos)
{
    LeanList<BattleActor> actor_list = troops_[(int)side2index(actor.Side)].actor_list;
    for (int i = 0; i < actor_list.Count; ++i)
    {
        if (actor_list[i] == actor)
            continue;
        if (actor_list[i].OccupyGrid(pos))
            return true;
    }
    return false;
}
public BattleActor getActor(BattleSide s, Vector2i pos)
{
    LeanList<BattleActor> actor_list = troops_[(int)side2index(s)].actor_list;
    for (int i = 0; i < actor_list.Count; ++i)
    {
        if (actor_list[i].OccupyGrid(pos))
            return actor_list[i];
    }
    return null;
}
/// <summary>
/// Appends occupants not already in result_list and returns how many were added, so it can
/// accumulate over several cells without duplicates.
/// </summary>
public int getActor(BattleSide s, Vector2i pos, LeanList<BattleActor> result_list)
{
    LeanList<BattleActor> actor_list = troops_[(int)side2index(s)].actor_list;
    int begin_cnt = result_list.Count;
    for (int i = 0; i < actor_list.Count; ++i)
    {
        if (actor_list[i].OccupyGrid(pos) && !result_list.Contains(actor_list[i]))
            result_list.Add(actor_list[i]);
    }
    return result_list.Count - begin_cnt;
}
/// <summary>
/// Like getActor, but only collects neutrals that attacker_side is allowed to hit.
/// </summary>
public int getAttackableNeutral(BattleSide attacker_side, Vector2i pos, LeanList<BattleActor> result_list)
{
    LeanList<BattleActor> actor_list = troops_[(int)side2index(BattleSide.Neutral)].actor_list;
    int begin_cnt = result_list.Count;
    for (int i = 0; i < actor_list.Count; ++i)
    {
        if (actor_list[i].OccupyGrid(pos) && !result_list.Contains(actor_list[i]) && actor_list[i].CanAttackBy(attacker_side))
            result_list.Add(actor_list[i]);
    }
    return result_list.Count - begin_cnt;
}
public BattleActor getActor(BattleEntityControl c, BattleSide side)
{
    LeanList<BattleActor> actor_list = troops_[(int)side2index(side)].actor_list;
    for (int i = 0; i < actor_list.Count; ++i)
    {
        if (actor_list[i].Ctrl == c)
            return actor_list[i];
    }
    return null;
}
public BattleActor getActor(int index, BattleSide side)
{
    return troops_[(int)side2index(side)].actor_list[index];
}
/// <summary>
/// Clears troops and stops and destroys each entity's GameObject before emptying the entity lists,
/// then empties the collections and resets finisher, AI, timeout and report-cursor state.
/// </summary>
public void Reset()
{
    for (int i = 0; i < troops_.Length; ++i)
    {
        troops_[i].Clear();
    }
    for (int i = 0; i < entities.Length; ++i)
    {
        for (int j = 0; j < entities[i].Count; ++j)
        {
            if (entities[i][j].Ctrl != null)
            {
                entities[i][j].Ctrl.StopMoving();
                UnityEngine.Object.Destroy(entities[i][j].Ctrl.gameObject);
            }
        }
        entities[i].Clear();
    }
    chests.Clear();
    debris.Clear();
    npc_scenarios.Clear();
    dead_cond_actor_group.Clear();
    escape_cond_actor_group.Clear();
    new_activated_actors.Clear();
    player_finisher_lock_ = false;
    finisher_lockcountdown_msec_ = 0;
    force_ai_only_ = false;
    time_out_ = false;
    full_list_last_processed_action_index = 0;
    full_action_list.Clear();
    statis_data = new Battle.StatisticsData();
    player_finisher_times = 0;
}
/// <summary>
/// Collects cells to keep clear. Actors on exclude_one's side count at their path end, others at
/// their current cell; duplicates are dropped. exclude_one must not be null, since its Side is
/// read.
/// </summary>
public LeanList<Vector2i> GetExitExcludePos(BattleActor exclude_one)
{
    LeanList<Vector2i> result = new LeanList<Vector2i>();
    for (int i = 0; i < troops_.Length; ++i)
    {
        LeanList<BattleActor> actors = troops_[i].actor_list;
        for (int j = 0; j < actors.Count; ++j)
        {
            if (actors[j] == exclude_one)
                continue;
            BattleActor actor = actors[j];
            Vector2i pos = (i == (int)side2index(exclude_one.Side)) ? new Vector2i(actor.current_path_end_pos) : actor.CurrentPosi;
            if (!LeanList<Vector2i>.ContainsVector2i(result, pos))
                result.Add(pos);
        }
    }
    return result;
}
/// <summary>
/// Places player actors on formation cells over t seconds. columns records cells already taken, so
/// each actor gets a distinct cell.
/// </summary>
public void MakeActorPosition(float t)
{
    int[,] columns = new int[(int)field_data.width, (int)field_data.height];
    for (int i = 0; i < (int)field_data.height; ++i)
    {
        for (int j = 0; j < (int)field_data.width; ++j)
            columns[j, i] = 0;
    }
    List<_CardSort> sorted = new List<_CardSort>();
    foreach (BattleActor ba in troops_[(int)BattleSide.Player].actor_list)
    {
        // Sort key: function in the top 8 bits and card template below. For example, function 2
        // with template 17 gives 0x02000011, so actors are grouped by function, then by template.
        uint id = (ba.function << 24) | (uint)ba.idcard_template;
        sorted.Add(new _CardSort(id, ba));
    }
    sorted.Sort((x, y) => x.sort_id.CompareTo(y.sort_id));
    foreach (_CardSort cs in sorted)
    {
        Vector2i pos = FindActorPosition(BattleSide.Player, cs.actor.function, columns);
        cs.actor.direct_move_to(pos, (int)(t * 1000));
    }
}
/// <summary>
/// Moves over t seconds. Actors returning to their saved start cells move first; then actors
/// needing a new start get a backup position and move there. Immovable actors are left in place.
/// </summary>
public void ResetActorPosition(float t)
{
    for (int i = 0; i < troops_[(int)BattleSide.Player].actor_list.Count; ++i)
    {
        BattleActor ba = troops_[(int)BattleSide.Player].actor_list[i];
        if (!ba.need_reset_start_pos && !ba.immovable)
            ba.direct_move_to(ba.StartDisplayPos, (int)(t * 1000));
    }
    for (int i = 0; i < troops_[(int)BattleSide.Player].actor_list.Count; ++i)
    {
        BattleActor ba = troops_[(int)BattleSide.Player].actor_list[i];
        if (ba.need_reset_start_pos && !ba.immovable)
        {
            ba.StartDisplayPos = FindBackupPosition(BattleSide.Player, ba.function);
            ba.direct_move_to(ba.StartDisplayPos, (int)(t * 1000));
        }
    }
}
/// <summary>
/// Picks and marks the first free cell for a function. The function's row minus 5 selects a column
/// offset. The priority table gives the order of y values to try; 4-row fields use a 4-entry table,
/// others a 3-entry one, and entries at or beyond the height are skipped.
/// </summary>
public Vector2i FindActorPosition(BattleSide side, uint function, int[,] columns)
{
    int end_y = (int)field_data.height;
    int end_x = (int)field_data.width;
    int[,] priority = columns_priority;
    int prioritySize = 4;
    if (field_data.height != 4)
    {
        priority = columns_priority2;
        prioritySize = 3;
    }
    Database._function f = Global.getTemplate("function", function) as Database._function;
    if (f != null)
    {
        int try_row = f.row - 5;
        for (int j = 0; j < prioritySize; ++j)
        {
            if (priority[try_row, j] >= end_y)
                continue;
            int try_x = columnOffsetToX(side, try_row);
            if (columns[try_x, priority[try_row, j]] == 0)
            {
                columns[try_x, priority[try_row, j]] = 1;
                return new Vector2i(try_x, priority[try_row, j]);
            }
        }
        // Fallback to a neighbouring offset: 2 and 0 both move to 1, and 1 moves to 2.
        if (try_row == 2)
            try_row = 1;
        else if (try_row == 1)
            try_row = 2;
        else if (try_row == 0)
            try_row = 1;
        for (int j = 0; j < prioritySize; ++j)
        {
            if (priority[try_row, j] >= end_y)
                continue;
            int try_x = columnOffsetToX(side, try_row);
            if (columns[try_x, priority[try_row, j]] == 0)
            {
                columns[try_x, priority[try_row, j]] = 1;
                return new Vector2i(try_x, priority[try_row, j]);
            }
        }
        // As a last resort, non-neutral sides sweep every column from their own edge: Player from
        // width - 1 downward, Enemy from 0 upward. Each column is tried with the fallback row's
        // priority order. Returns (-1, -1) when the function template is unknown or no cell is
        // free.
        if (side != BattleSide.Neutral)
        {
            int try_x = side == BattleSide.Player ? (int)field_data.width - 1 : 0;
            for (int k = 0; k < field_data.width; ++k)
            {
                for (int j = 0; j < prioritySize; ++j)
                {
                    if (priority[try_row, j] >= end_y)
                        continue;
                    if (columns[try_x, priority[try_row, j]] == 0)
                    {
                        columns[try_x, priority[try_row, j]] = 1;
                        return new Vector2i(try_x, priority[try_row, j]);
                    }
                }
                if (side == BattleSide.Enemy)
                    ++try_x;
                else
                    --try_x;
            }
        }
    }
    return new Vector2i(-1, -1);
}
/// <summary>
/// Maps a column offset to x. On a 9-wide field, Player offset 2 gives 8 and Enemy offset 2 gives
/// 0, so higher offsets lie toward each side's own edge. Other sides use the offset as x.
/// </summary>
private int columnOffsetToX(BattleSide side, int x)
{
    switch (side)
    {
        case BattleSide.Player:
            return (int)field_data.width - 3 + x;
        case BattleSide.Enemy:
            return 2 - x;
        default:
            return x;
    }
}
/// <summary>
/// Shifts the field cell by 3 in x and 1 in y; for example, Enemy offset 0 at y 2 gives (5, 3).
/// </summary>
private Vector2i makeBoardPosFromColumnOffset(BattleSide side, int x, int y)
{
    return new Vector2i(3 + columnOffsetToX(side, x), 1 + y);
}
}
