/*
 * Records battle statistics for an actor: end status, cause of death and kill credit. Exposes
 * flags derived from its side, NPC and helper state, and builds the behavior-tree pieces that
 * drive AI positioning, target selection and finisher casting. The Init*Behavior methods create
 * the decision_ and execution_ behaviors. The bvDecision tree combines Cond, Seq and Sel checks
 * over can_stay_, new_grid_found and the strategy cooldown: it tries a finisher first, then falls
 * back to strategy-driven movement. checkFinisherTick advances finisher_msec_count_ and
 * finisher_cooldown_list_, which check_finisher_sequence later reads. Slot 0 of skill_contexts_
 * holds the normal skill and slot 1 the finisher; common_selected_target_ carries the chosen
 * target between selection and attack.
 */
using System.Collections.Generic;
using UnityEngine;
using Battle;
using Database;

using SkillType            = Database._skill.TYPE;
using SkillRangeType       = Database._skill.RANGE_TYPE;

using BV            = BehaviorLibrary;
using RC            = BehaviorLibrary.BehaviorReturnCode;
using Exec          = BehaviorLibrary.Components.Actions.BehaviorAction;
using Cond          = BehaviorLibrary.Components.Conditionals.Conditional;
using Seq           = BehaviorLibrary.Components.Composites.Sequence;
using Sel           = BehaviorLibrary.Components.Composites.Selector;
using Succ          = BehaviorLibrary.Components.Decorators.Succeeder;

public partial class BattleActor : BattleEntity
{
    /// <summary>
    /// Does nothing when statis is null. A non-summon is marked DEAD. The killer is credited
    /// through logKillCount only if the recorded cause names a killer and mgr_ can resolve that id
    /// back to a live BattleActor.
    /// </summary>
    public void logDead()
    {
        if (statis != null)
        {
            if (is_summon == false)
            {
                statis.end_status = Statistics.EndStatus.DEAD;
            }
            // Summons keep their cause in summon_cause_of_death rather than in statis, matching
            // where logCauseOfDeath stored it.
            Statistics.CauseOfDeath cause_of_death = is_summon ? summon_cause_of_death : statis.cause_of_death;
            if (cause_of_death != null && cause_of_death.idkiller != null)
            {
                BattleActor killer = mgr_.FindActorFromStatis(cause_of_death.idkiller);
                if (killer != null)
                {
                    killer.logKillCount();
                }
            }
        }
    }
    /// <summary>
    /// Summons never get an ESCAPED end status.
    /// </summary>
    public void logEscape()
    {
        if (is_summon == false && statis != null)
        {
            statis.end_status = Statistics.EndStatus.ESCAPED;
        }
    }
    /// <summary>
    /// Replaces any earlier record on each call, so the last recorded hit decides the cause. caster
    /// must be non-null because caster.statis is read without a check. The victim's statis must
    /// also exist even for summons, although a summon's record goes to summon_cause_of_death.
    /// </summary>
    public void logCauseOfDeath(BattleActor caster, BattleManager.SkillContext ctx)
    {
        if (statis != null && caster.statis != null)
        {
            Statistics.CauseOfDeath cause_of_death = null;
            if (is_summon == false)
            {
                cause_of_death = new Statistics.CauseOfDeath();
                statis.cause_of_death = cause_of_death;
            }
            else
            {
                cause_of_death = new Statistics.CauseOfDeath();
                summon_cause_of_death = cause_of_death;
            }

            // With no context the cause is NONE; an SP-type skill gives SP; every other skill type
            // gives NORMAL.
            cause_of_death.type = (ctx == null) ? Statistics.CauseOfDeath.CAUSE_TYPE.NONE
                                    : (ctx.type == Database._skill.TYPE.SP ? Statistics.CauseOfDeath.CAUSE_TYPE.SP
                                                                           : Statistics.CauseOfDeath.CAUSE_TYPE.NORMAL);
            // Without a context, the skill id, hit type and element are all recorded as 0.
            cause_of_death.idskill_or_spec = (uint)((ctx == null) ? 0 : ctx.skill.id);
            cause_of_death.hit_type = (uint)((ctx == null) ? 0 : ctx.skill.hit_type);
            cause_of_death.element_type = (uint)((ctx == null) ? 0 : ctx.element_type);
            // A new ActorId is filled field by field, so the record keeps its own copy of the
            // caster's side, wave and actor index.
            cause_of_death.idkiller = new Statistics.ActorId();
            cause_of_death.idkiller.side = caster.statis.id.side;
            cause_of_death.idkiller.wave_index = caster.statis.id.wave_index;
            cause_of_death.idkiller.actor_index = caster.statis.id.actor_index;
        }
    }
    /// <summary>
    /// Speciality-effect variant: the cause type is SPEC and the speciality's id is stored in
    /// idskill_or_spec. Hit type and element type are not set here. eff.Caster must be non-null.
    /// </summary>
    public void logCauseOfDeath(BattleManager.SpecialityEffect eff)
    {
        if (statis != null && eff.Caster.statis != null)
        {
            Statistics.CauseOfDeath cause_of_death = null;
            if (is_summon == false)
            {
                cause_of_death = new Statistics.CauseOfDeath();
                statis.cause_of_death = cause_of_death;
            }
            else
            {
                cause_of_death = new Statistics.CauseOfDeath();
                summon_cause_of_death = cause_of_death;
            }
            cause_of_death.type = Statistics.CauseOfDeath.CAUSE_TYPE.SPEC;
            cause_of_death.idskill_or_spec = eff.source_spec.id;
            cause_of_death.idkiller = new Statistics.ActorId();
            cause_of_death.idkiller.side = eff.Caster.statis.id.side;
            cause_of_death.idkiller.wave_index = eff.Caster.statis.id.wave_index;
            cause_of_death.idkiller.actor_index = eff.Caster.statis.id.actor_index;
        }
    }


    /// <summary>
    /// Applies an HP value from a supplied status and derives the end status from the result. When
    /// the actor is dead, its debris and each chest drop are queued on the manager.
    /// </summary>
    public void applyStatus(Battle.Status.UnitStatus status)
    {
        // The status HP is cast to int before SetHP, so everything after this reads the new HP
        // through isAlive.
        SetHP((int)status.hp);
        if (statis != null)
        {
            statis.end_status = isAlive() ? Statistics.EndStatus.ALIVE : Statistics.EndStatus.DEAD;
        }
        if (!isAlive())
        {
			if (drop_debris_ != null)
			{
				mgr_.debris.Add(drop_debris_);
			}
            if (drops_ != null)
            {
                for (int i = 0; i < drops_.Count; i++)
                {
                    mgr_.chests.Add(drops_[i]);
                }
            }
        }
    }

    /// <summary>
    /// Builds a multi-line debug string: original and in-game attack, defense, finisher stats and
    /// max HP, then the speciality ids and buff ids.
    /// </summary>
    public string GetSpecBuffidString()
    {
        List<string> list = new List<string>();
        for (int i = 0; i < spec_list_.Count; ++i)
        {
            uint id = spec_list_[i].id;
            // Each mask test needs every bit of the mask to be set. The checks run in order
            // mirror, aux, then ZuoFu, so an id matching several masks takes the first label. The
            // matched mask bits are stripped before printing.
            if ((id & (uint)Battle.Effect.BattleState.MirrorMASK) == (uint)Battle.Effect.BattleState.MirrorMASK)
            {
                list.Add(string.Format("pvp mj{0}", id & ~(uint)Battle.Effect.BattleState.MirrorMASK));
            }
            else if ((id & (uint)Battle.Effect.BattleState.AuxMASK) == (uint)Battle.Effect.BattleState.AuxMASK)
            {
                list.Add(string.Format("mj{0}", id & ~(uint)Battle.Effect.BattleState.AuxMASK));
            }
            else if ((id & (uint)Battle.Effect.BattleState.ZuoFuMASK) == (uint)Battle.Effect.BattleState.ZuoFuMASK)
            {
                list.Add(string.Format("zf{0}", id & ~(uint)Battle.Effect.BattleState.ZuoFuMASK));
            }
            else if (id >> 17 > 0)
            {
                list.Add(string.Format("{0}:rank{1}", id & (uint)Battle.Effect.BattleState.RankCaseMASK, id >> 17));
            }
            else
            {
                list.Add(id.ToString());
            }
        }

        string[] spec_strs = list.ToArray();
        // The spec strings are already copied out, so the same list is cleared and reused for the
        // buff ids.
        list.Clear();
        for (int i = 0; i < buff_list_.Count; ++i)
        {
            list.Add(buff_list_[i].id.ToString());
        }

        string[] buff_strs = list.ToArray();
        string origin_info = string.Format("Origin atk:{0}, def:{1}, fini_atk{2}, fini_def:{3}, hp:{4}", origin_attr.attack, origin_attr.defense, origin_attr.finisher_attack, origin_attr.finisher_defense, origin_max_hp_);
        string ingame_info = string.Format("atk:{0}, def:{1}, fini_atk{2}, fini_def:{3}, hp:{4}", ingame_attr.attack, ingame_attr.defense, ingame_attr.finisher_attack, ingame_attr.finisher_defense, max_hp_);
        return string.Format("{0}\n{1}\nSpec id:[{2}],\nBuff id:[{3}]", origin_info, ingame_info, string.Join(",", spec_strs), string.Join(",", buff_strs));
    }

    /// <summary>
    /// Prefers the strategy controller's current tactic; without a controller it falls back to the
    /// unit data's id_tactic.
    /// </summary>
    public uint IdTactic
    {
        get
        {
            return (uint)(strategy_ctrl_ != null ? strategy_ctrl_.IdTactic() : (int)unit_data.id_tactic);
        }
    }
    /// <summary>
    /// Always false when there is no strategy controller.
    /// </summary>
    public bool inEscape
    {
        get { return strategy_ctrl_ != null ? strategy_ctrl_.inEscapeMode() : false; }
    }
    public bool immovable
    {
        // True for tactic 5, or for tactic 0 when the actor has no original normal skill id.
        get { return (IdTactic == 5 || (IdTactic == 0 && OriginIdNormalSkill == 0)); }
    }
    public bool origin_is_npc
    {
        get { return origin_is_npc_; }
    }
    public bool is_npc
    {
        get { return is_npc_; }

        set { is_npc_ = value; }
    }
    public bool is_helper
    {
        get { return is_helper_; }
    }
    public bool isPvpEnemy
    {
        get { return mgr_.isPvP && Side == BattleManager.BattleSide.Enemy; }
    }
    public bool isOriginPvpEnemy
    {
        get { return mgr_.isPvP && OriginSide == BattleManager.BattleSide.Enemy; }
    }
    /// <summary>
    /// Player side plus either a non-NPC or a helper, so a helper counts as controllable even when
    /// it is an NPC.
    /// </summary>
    public bool CurrentPlayerControllable
    {
        get { return Side == BattleManager.BattleSide.Player && (!is_npc_ || is_helper_); }
    }
    /// <summary>
    /// Same rule as CurrentPlayerControllable, but it reads OriginSide and origin_is_npc_, so later
    /// changes to Side or is_npc do not affect it.
    /// </summary>
    public bool OriginPlayerControllable
    {
        get { return OriginSide == BattleManager.BattleSide.Player && (!origin_is_npc_ || is_helper_); }
    }


    /// <summary>
    /// auto_finisher is false, so bvFindFinisherTarget never starts a finisher on its own for these
    /// actors. No finisher cooldown list is allocated here.
    /// </summary>
    public void InitPlayerBehavior()
    {
        decision_ = new BV.Behavior(decision_behavior);       
        execution_ = new BV.Behavior(execution_behavior);
        auto_move = true;
        auto_finisher = false;        
    }
    /// <summary>
    /// NPCs move and cast finishers automatically. One cooldown entry is allocated per finisher
    /// skill, each starting at 0, so a finisher becomes ready as soon as its msec_start is reached.
    /// </summary>
    public void InitNPCBehavior()
    {
        decision_ = new BV.Behavior(decision_behavior);
        execution_ = new BV.Behavior(execution_behavior);
        auto_move = auto_finisher = true;
        finisher_cooldown_list_ = new int[unit_data.finisher_skill.Count];
        for (int i = 0; i < finisher_cooldown_list_.Length; ++i)
        {
            finisher_cooldown_list_[i] = 0;
        }
    }

    /// <summary>
    /// Only execution_ is set, to field_behavior; decision_ is left untouched. Finisher cooldowns
    /// are prepared the same way as for NPCs.
    /// </summary>
    public void InitFieldBehavior()
    {
        execution_ = new BV.Behavior(field_behavior);
        finisher_cooldown_list_ = new int[unit_data.finisher_skill.Count];
        for (int i = 0; i < finisher_cooldown_list_.Length; ++i)
        {
            finisher_cooldown_list_[i] = 0;
        }
    }

    /// <summary>
    /// While skills are sealed, both the finisher clock and the cooldowns stay frozen. Only
    /// positive cooldowns are decremented, so an entry can go below zero: 100 left minus a 160 ms
    /// tick gives -60, which check_finisher_sequence treats as ready.
    /// </summary>
    private void checkFinisherTick(int msec)
    {
        if (SealSkilled == false)
        {
            finisher_msec_count_ += msec;
            if (finisher_cooldown_list_ != null)
            {
                for (int i = 0; i < finisher_cooldown_list_.Length; ++i)
                {
                    if (finisher_cooldown_list_[i] > 0)
                    {
                        finisher_cooldown_list_[i] -= msec;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Chooses between the skill-point finisher and the timed finisher sequence. Originally
    /// player-controllable actors always use skill points. A non-player-origin actor in PvP uses
    /// them when it has no cooldown list, or exactly one finisher with zero cooldown. Every other
    /// actor uses the timed sequence.
    /// </summary>
    private bool energy_based_finisher()
    {
        if (OriginPlayerControllable == true)
            return true;

        if (OriginSide != BattleManager.BattleSide.Player && mgr_.isPvP == true)  // pvp! special treatment!
        {
            if (finisher_cooldown_list_ == null || (unit_data.finisher_skill.Count == 1 && unit_data.finisher_skill[0].msec_cooldown == 0))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Fails while battle logic is stopped or skills are sealed. On the skill-point path, a
    /// finisher in slot 1 must exist and cost no more than the current skill_point: cost 100 with
    /// 80 points fails. A PvP enemy cannot use a zero-cost finisher. A target must also be in range
    /// from CurrentPosi. Success reports the cast with index 0.
    /// </summary>
    private RC getAvailableFinisherSkill()
    {
        if (mgr_.logic_running == false)
            return RC.Failure;

        if (SealSkilled == true)
            return RC.Failure;

        if (energy_based_finisher() == true)
        {
            // The player finisher lock blocks only actors that are controllable right now.
            if (CurrentPlayerControllable == true && mgr_.PlayerFinisherLock == true)
                return RC.Failure;

            Battle.Skill fini = GetSkill(1);
            if (fini == null || fini.skill_point > skill_point || (isPvpEnemy == true && fini.skill_point == 0))
                return RC.Failure;

            BattleManager.SkillContext ctx = skill_contexts_[1];

            if (ctx.hasTargetInRange(mgr_, CurrentPosi, null) == false)
                return RC.Failure;
            mgr_.reportCastFinisher(this, false, 0);
            return RC.Success;
        }

        return check_finisher_sequence();
    }

    /// <summary>
    /// Fails with no cooldown list or while an SP skill is being handled. Finishers are tried in
    /// list order, and the first that is due and ready (its msec_start reached and its cooldown
    /// &lt;= 0) and that has a target wins. With msec_start 3000 and 2500 ms elapsed, that entry is
    /// skipped. Cooldowns are not reset here.
    /// </summary>
    private RC check_finisher_sequence()
    {
        if (finisher_cooldown_list_ == null)
        {
            return RC.Failure;
        }
        if (skill_handler_ != null && skill_handler_.context.type == SkillType.SP)
        {
            return RC.Failure;
        }
        for (int i = 0; i < finisher_cooldown_list_.Length; ++i)
        {
            // The loop bound is the cooldown list length, which InitNPCBehavior and
            // InitFieldBehavior size from unit_data.finisher_skill.Count, so both index the same
            // entries.
            if (finisher_msec_count_ >= unit_data.finisher_skill[i].msec_start
                && finisher_cooldown_list_[i] <= 0)
            {
                // A finisher with an attached speciality creates it first. Mirror and aux
                // battle-state specialities are then checked with a fresh context before the
                // finisher skill is set.
                if (unit_data.finisher_skill[i].idspec != 0)
                {
                    unit_finisher_spec = mgr_.createSpeciality(this, unit_data.finisher_skill[i].idspec, null);

                    BattleManager.SpecialityContext ctx = new BattleManager.SpecialityContext();
                    CheckSpeciality((uint)Battle.Effect.SPECIALITY_TYPE.BATTLESTATE_MIRROR, null, ctx);
                    CheckSpeciality((uint)Battle.Effect.SPECIALITY_TYPE.BATTLESTATE_AUX, null, ctx);
                }
                // SealSkilled is read again after the speciality checks; if it is now set, the
                // finisher is not cast and the speciality is removed below.
                if (SealSkilled == false)
                {
                    SetFinisherSkill(i);

                    BattleManager.SkillContext ctx = skill_contexts_[1];
                    if (ctx != null)
                    {
                        // A finisher flagged cast_on_zero_target skips the range check.
                        if (unit_data.finisher_skill[i].cast_on_zero_target || ctx.hasTargetInRange(mgr_, CurrentPosi, null))
                        {
                            mgr_.reportCastFinisher(this, false, i);
                            return RC.Success;
                        }
                    }
                }
                // Reached only when this candidate was not cast. Its speciality is deactivated and
                // the finish parameters are recomputed, so a rejected candidate leaves nothing
                // active before the next one is tried.
                if (unit_finisher_spec != null)
                {
                    deactivate_spec(unit_finisher_spec);
                    unit_finisher_spec = null;
                    ingame_stat_.finish_param_mod_change();
                }
            }
        }
        return RC.Failure;
    }

    private BV.Components.BehaviorComponent bvFindMeleeTarget
    {
        get { return new Exec(selectMeleeSkillTarget); }
    }

    private BV.Components.BehaviorComponent bvFindNormalTarget
    {
        get { return new Exec(selectNormalSkillTarget); }
    }

    /// <summary>
    /// The selector tries the melee target first. The normal-skill search runs only when the melee
    /// search returns Failure. Each property read builds new components.
    /// </summary>
    private BV.Components.BehaviorComponent findNormalTarget
    {
        get
        {
            return new Sel(bvFindMeleeTarget, bvFindNormalTarget);
        }
    }

    public bool auto_move
    {
        get { return auto_move_; }
        set { auto_move_ = value; }
    }
    public bool auto_finisher
    {
        get { return auto_finisher_; }
        set { auto_finisher_ = value; }
    }

    /// <summary>
    /// A null or empty list becomes a single step using the unit's default tactic. An empty list
    /// passed in is itself given that step. strategy_ctrl_ must be non-null.
    /// </summary>
    public void InitStrategy(List<Battle.Strategy.Step> step_list)
    {
        if (step_list == null)
        {
            step_list = new List<Battle.Strategy.Step>();
        }
        if (step_list.Count == 0)
        {
            Battle.Strategy.Step step = new Battle.Strategy.Step();
            step.id_tactic = (int)unit_data.id_tactic;
            step_list.Add(step);
        }
        strategy_ctrl_.SetStepList(step_list);
    }

    /// <summary>
    /// False when nothing is selected. A healing normal skill counts only if some selected target's
    /// HP differs from its max HP. Any other normal skill counts as soon as there is a target.
    /// GetSkill(0) must be non-null.
    /// </summary>
    private bool has_effective_normal_skill_target()
    {
        if (common_selected_target_.actor_list.Count == 0)
            return false;
        Battle.Skill skill = GetSkill(0);
        if (skill.hit_type == (uint)Database._skill.HIT_TYPE.HEALING)
        {
            for (int i = 0; i < common_selected_target_.actor_list.Count; ++i)
            {
                BattleActor target = common_selected_target_.actor_list[i];
                if (target.HP() != target.MaxHP())
                {
                    return true;
                }
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// Built anew on every read. The root only runs when the actor cannot stay and has no new grid,
    /// or when it is idle, has reached its target block and is not walking manually. It then tries
    /// the finisher branch, unless a manual-move cooldown is still running. If that branch fails,
    /// it runs basic targeting once the strategy cooldown has elapsed.
    /// </summary>
    private BV.Components.BehaviorComponent bvDecision
    {
        get
        {
            // Passes at once when the actor cannot stay and has no new grid. Otherwise it needs no
            // attack in progress and either a taunter or auto movement with can_stay_ set.
            BV.Components.BehaviorComponent bvFindNewGridPos
                 = new Sel(
                        new Cond(() => !can_stay_ && !new_grid_found),
                        new Seq(    // state: 停留或移动到下格的过程: 当前不能停留, 没有找到格子, 且当前不是移动状态
                            no_attack_in_progress,
                            new Sel(
                                new Cond(() => getTauntedBy() != null),
                                new Cond(() => auto_move && can_stay_)
                            ))
                    );

            // Needs can_stay_, auto_finisher and an idle finisher state before
            // getAvailableFinisherSkill checks the skill itself.
            BV.Components.BehaviorComponent bvFindFinisherTarget
                     = new Seq(     // finisher targetting, since stand by
                        new Cond(() => can_stay_),
                        new Cond(() => auto_finisher),
                        new Cond(() => finisher_state_ == FINISHER_STATE.NONE),
                        new Exec(getAvailableFinisherSkill)
                        );
            // After the grid and strategy checks, the alternatives run in order. First comes a
            // strategy move that may keep the current cell. Next, if CheckCanStay holds, the actor
            // stays put; player and PvP-enemy actors also re-center in their block, with Succ
            // hiding a failed re-center. Then comes a strategy move that excludes the current
            // cell, and finally find_exit.
            BV.Components.BehaviorComponent bvAllTarget
                     = new Seq(     // basic targetting
                        bvFindNewGridPos,
                        new Cond(strategy_ctrl_.checkStrategy),
                        new Sel(
                            new Exec(() => selectStrategyMoveTarget(can_stay_)),
                            new Seq(        // now start to check path, for the sake of using proper skill
                                new Cond(CheckCanStay),
                                new Sel(
                                    new Cond(() => (side_ == BattleManager.BattleSide.Player || isPvpEnemy == true) == false),
                                    new Succ(new Exec(move_to_block_center))
                                )
                            ),
                            new Exec(() => selectStrategyMoveTarget(false)),                     // force can_stay = false !!!
                            new Exec(find_exit)
                        )
                    );

            BV.Components.BehaviorComponent bvCheckStayStatus
                 = new Seq(
                        new Sel(new Cond(() => !can_stay_ && !new_grid_found),   // state: 停留或移动到下格的过程: 当前不能停留, 没有找到格子, 且当前不是移动状态
                            new Cond(() => (move_mode_ == MoveMode.Idle || move_mode_ == BattleEntity.MoveMode.Idle)
                                && target_block_reached() && strategy_ctrl_.manual_walking == false)),
                        new Sel(
                            new Seq(
                                new Sel(new Cond(() => strategy_ctrl_.cooldown_type != StrategyCtrl.CooldownType.ManualMove),
                                    new Cond(() => strategy_ctrl_.cooldown <= 0)),
                                bvFindFinisherTarget
                                ),
                            new Seq(
                                new Cond(() => strategy_ctrl_.cooldown <= 0),
                                bvAllTarget)
                        )
                    );
            return bvCheckStayStatus;
        }
    }
    
    
    /// <summary>
    /// Taunt or confusion overrides the normal tactic. In mode 2 only a taunt counts: player side
    /// uses tactic 11, enemy side tactic 12, any other side its unit tactic, while a confused but
    /// untaunted actor falls through. In other modes the unit tactic is used, with 7 replaced by 2.
    /// Otherwise the strategy controller's tactic is used, where 0 falls back to the unit tactic.
    /// </summary>
    private BattleManager.Tactic getTactic()
    {
        bool taunted = HasBuffStatus((uint)Database._effect.BUFF_STATE.TAUNTED, null);
        bool is_confused = getTauntedBy() != null;
        if (taunted || is_confused)
        {
            // Set appropriate behaviors
            if (mgr_.setup_data.mode == 2)
            {
                if (taunted)
                {
                    if (side_ == BattleManager.BattleSide.Player)
                    {
                        return mgr_.GetTactic(11);
                    }
                    else if (side_ == BattleManager.BattleSide.Enemy)
                    {
                        return mgr_.GetTactic(12);
                    }
                    else
                    {
                        return mgr_.GetTactic((int)unit_data.id_tactic);
                    }
                }

            }
            else
            {
                return unit_data.id_tactic == 7 ? mgr_.GetTactic(2) : mgr_.GetTactic((int)unit_data.id_tactic);
            }
        }

        int tactic_id = strategy_ctrl_.IdTactic();
        return tactic_id != 0 ? mgr_.GetTactic(tactic_id) : mgr_.GetTactic((int)unit_data.id_tactic);
    }

    /// <summary>
    /// True only for enemies when the setup's block_enemy flag is set; selectStrategyMoveTarget
    /// then widens the move range.
    /// </summary>
    private bool try_move_out_of_bound
    {
        get { return Side == BattleManager.BattleSide.Enemy && mgr_.setup_data.block_enemy; }
    }

    /// <summary>
    /// Collects the cells that the strategy search must avoid. The actor's own cell is blocked only
    /// when include_my_pos is set. Cells from other actors skip the own cell where it is compared,
    /// and duplicates are filtered with ContainsVector2i.
    /// </summary>
    private LeanList<Vector2i> getAllOccupiedGrid(bool include_my_pos)
    {
        LeanList<BattleActor> actor_list = null;
        LeanList<Vector2i> occupied_grid_list = new LeanList<Vector2i>();
        Vector2i my_pos = CurrentPosi;
        if (include_my_pos)
            occupied_grid_list.Add(my_pos);

        int my_side_index = BattleManager.side2index(side_);

        // add door of neutral area for ai
        if (mgr_.isPvP == false)
        {
            // Outside PvP, an actor with x above 3 blocks column 3 for rows 1 through realHeight.
            // NPCs on tactic 8 or 10 are exempt.
            if (my_pos.x > 3)
            {
                if (is_npc == false || (IdTactic != 8 && IdTactic != 10))
                {
                    for (int i = 0; i < mgr_.Field.realHeight; ++i)
                    {
                        occupied_grid_list.Add(new Vector2i(3, i + 1));
                    }
                }
            }
        }

        // add crossed grids for self 
        if (Side == BattleManager.BattleSide.Player || isPvpEnemy == true)
        {
            actor_list = mgr_.troops_[my_side_index].actor_list;
            for (int k = 0; k < actor_list.Count; k++)
            {
                if (actor_list[k] == this)
                {
                    continue;
                }
                Vector2i target_grid = new Vector2i(actor_list[k].current_path_end_pos);
                if (target_grid != my_pos && LeanList<Vector2i>.ContainsVector2i(occupied_grid_list, target_grid) == false)
                {
                    occupied_grid_list.Add(target_grid);
                }
            }
        }

        // add crossed grids for all friendly (different crawling in side)
        for (int i = 0; i < mgr_.troops_.Length; ++i)
        {
            actor_list = mgr_.troops_[i].actor_list;
            for (int k = 0; k < actor_list.Count; k++)
            {
                Vector2i cur_pos = actor_list[k].CurrentPosi;

                if (actor_list[k] != this)
                {
                    // Multi-cell actors block every occupied offset: an actor at (5,2) with offset
                    // (1,0) also blocks (6,2).
                    for (int gridocc_i = 0; gridocc_i < actor_list[k].GridOccupation.Count; gridocc_i++)
                    {
                        Vector2i gridocc_pos = new Vector2i(cur_pos.x + actor_list[k].GridOccupation[gridocc_i].offset_x, cur_pos.y + actor_list[k].GridOccupation[gridocc_i].offset_y);
                        if (!LeanList<Vector2i>.ContainsVector2i(occupied_grid_list, gridocc_pos)) {
                            occupied_grid_list.Add(gridocc_pos);
                        }
                    }
                }

                // Current positions of other sides are always blocked. Teammates' positions are
                // blocked only for player or PvP-enemy actors, so other AI actors may pick a
                // teammate's cell.
                if (my_side_index != i || Side == BattleManager.BattleSide.Player || isPvpEnemy == true)
                {
                    if (cur_pos != my_pos && LeanList<Vector2i>.ContainsVector2i(occupied_grid_list, cur_pos) == false)
                    {
                        occupied_grid_list.Add(cur_pos);
                    }
                }
            }
        }

        return occupied_grid_list;
    }

    /// <summary>
    /// Asks the manager for a strategy destination and starts moving there. Passing false blocks
    /// the current cell, which forces a different grid. On success it sets can_stay_ and
    /// new_grid_found. On failure the flags are left as they were.
    /// </summary>
    private RC selectStrategyMoveTarget(bool include_current_pos)
    {
        ai_called_times++;
        LeanList<BattleActor> specified_in_range_list = null;
        if (skill_contexts_[0] != null)
        {
            BattleActor taunted_by = getTauntedBy();
            // When taunted by an actor on the side the normal skill targets, the candidate targets
            // are limited to that taunter.
            if (taunted_by != null && skill_contexts_[0].skill_side == taunted_by.Side)
            {
                specified_in_range_list = new LeanList<BattleActor>();
                specified_in_range_list.Add(taunted_by);
            }
        }

        BattleManager.Tactic.TargetResult result = new BattleManager.Tactic.TargetResult();
        BattleManager.Tactic tactic = getTactic();
        // Tactics 8 and 10 may move to the enemy end, and tactics 1 and 9 to the player end.
        // Enemies with block_enemy also get the player end. Everyone else stays inside the field.
        BattleManager.StrategyMoveRange range = BattleManager.StrategyMoveRange.InsideField;
        if (tactic.id == 8 || tactic.id == 10)
        {
            range = BattleManager.StrategyMoveRange.ToEnemyEnd;
        } else if (tactic.id == 1 || tactic.id == 9)
        {
            range = BattleManager.StrategyMoveRange.ToPlayerEnd;
        }
        else if (try_move_out_of_bound == true)
        {
            range = BattleManager.StrategyMoveRange.ToPlayerEnd;
        }
        if (mgr_.GetStrategyResult(this, skill_contexts_[0], tactic, specified_in_range_list, getAllOccupiedGrid(!include_current_pos), range, result) == true)
        {
            // Player and PvP-enemy actors move with try_move_to; other actors use step_move_to.
            if (side_ == BattleManager.BattleSide.Player || isPvpEnemy == true)
            {
                if (try_move_to(result.display_pos) == RC.Success)
                {
                    can_stay_ = true;
                    new_grid_found = true;
                    return RC.Success;
                }
            }
            else
            {
                if (step_move_to(result.display_pos) == RC.Success)
                {
                    can_stay_ = true;
                    new_grid_found = true;
                    return RC.Success;
                }
            }
        }
        return RC.Failure;
    }

    /// <summary>
    /// Picks a target along path_blocks_ for the normal skill, or for slot 2 when skill_index_type
    /// is 2, and hands it to ManualTarget.
    /// </summary>
    public void EvaluateTargetOnPath()
    {
        BattleManager.SkillContext skill_ctx = skill_contexts_[common_selected_target_.skill_index_type == 2 ? 2 : 0];

        if (skill_ctx == null)
            return;

        // find closest target on path
        int target_path_index = 99999;
        bool opposite_attack_ground = false;
        for (int i = 0; i < path_blocks_.Count; ++i)
        {
            bool opposite_exist = mgr_.hasActor(BattleManager.OppositeSide(side_), new Vector2i(path_blocks_[i].pos));
            if (!opposite_exist)
                opposite_exist = mgr_.hasActor(BattleManager.BattleSide.Neutral, new Vector2i(path_blocks_[i].pos));
            bool friendly_exist = mgr_.hasFriendly(this, new Vector2i(path_blocks_[i].pos));

            if (opposite_exist || friendly_exist)
            {
                if (target_path_index == 99999)
                    target_path_index = i;
                if (opposite_exist)
                    opposite_attack_ground = true;
            }
            else
            {
                if (opposite_attack_ground == false)
                    target_path_index = 99999;
            }
        }

        BattleActor target = null;
        int dir_index = 0;

        if (target_path_index != 99999)     // found target on path
        {
            // The lookup uses the skill's target side. A neutral that this side may attack is used
            // when the block has no such actor.
            target = mgr_.getActor(skill_ctx.skill_side, new Vector2i(path_blocks_[target_path_index].pos));
            if (target == null)
            {
                LeanList<BattleActor> neu_list = new LeanList<BattleActor>();
                if (mgr_.getAttackableNeutral(side_, new Vector2i(path_blocks_[target_path_index].pos), neu_list) > 0)
                    target = neu_list[0];
            }
            if (target != null)     // found target in target_path index
            {
                // The attack direction runs from the previous path block into the target block, or
                // from the actor's own position when the target is on the first block.
                Vector2 attack_dir = target_path_index > 0 ? path_blocks_[target_path_index].pos - path_blocks_[target_path_index - 1].pos : path_blocks_[target_path_index].pos - CurrentPos;
                
                // Penetration skills always use direction index 0. Other skills snap to the
                // closest allowed skill direction and convert it to a facing index for this side.
                if (skill_ctx.skill.targeting.range_type == (uint)SkillRangeType.PENETRATION)
                {
                    dir_index = 0;
                }
                else
                {
                    int closest_direction_index = BattleField.get_closest_direction_index(BattleManager.side2index(side_), skill_ctx.skill.targeting.direction, attack_dir);
                    dir_index = BattleField.get_face_direction_index(BattleManager.side2index(side_), closest_direction_index);
                }
            }
        }
        ManualTarget(dir_index, target);
    }


    /// <summary>
    /// Leaves the selection untouched when its first actor is already this target. Otherwise it
    /// clears the selection and, for a non-null target, stores the direction, side index, actor and
    /// position. A null target therefore leaves the selection empty.
    /// </summary>
    private void ManualTarget(int dir_index, BattleActor target)
    {
        BattleManager.SkillContext skill_ctx = skill_contexts_[common_selected_target_.skill_index_type == 2 ? 2 : 0];
        if (skill_ctx == null)
            return;
        if (common_selected_target_.actor_list.Count > 0 && common_selected_target_.actor_list[0] == target)   // keep original target
        {
            return;
        }
        common_selected_target_.Clear();
        if (target != null)
        {
            common_selected_target_.direction_index = dir_index;
            common_selected_target_.skill_side = BattleManager.side2index(skill_ctx.skill_side);
            common_selected_target_.actor_list.Add(target);
            common_selected_target_.pos_list.Add(target.CurrentPos);
        }
    }

    private BV.Components.BehaviorComponent no_attack_in_progress
    {
        get
        {
            // True only with no skill handler active and no finisher preparing or ongoing.
            return new Cond(() => skill_handler_ == null && finisher_state_ != FINISHER_STATE.PREPARING && finisher_state_ != FINISHER_STATE.ONGOING);
        }
    }

    /// <summary>
    /// Cancels and closes any running skill. It always returns Success, so it cannot fail a
    /// sequence it sits in.
    /// </summary>
    public RC CancelAttack()
    {
        if (skill_handler_ != null)
        {
            skill_handler_.Cancel();
            closeSkill();
        }
        return RC.Success;
    }

    /// <summary>
    /// Attacks with the stored skill slot and selection. On any result other than Failure, it
    /// resets attack_cooldown_ from attack_interval and restores IdNormalSkill to its original id,
    /// so a replaced normal skill lasts for one attack.
    /// </summary>
    public RC doNormalAttack()
    {
        RC rc = doSkillAttack(common_selected_target_.skill_index_type, common_selected_target_);
        if (rc != RC.Failure)
        {
            attack_cooldown_ = attack_interval();
			if (IdNormalSkill != OriginIdNormalSkill)
			{
				IdNormalSkill = OriginIdNormalSkill;
			}
        }
        return rc;
    }

    /// <summary>
    /// Casts a prepared finisher once the actor is settled on its target block and skills are not
    /// sealed. Controllable actors wait for the player finisher lock to clear. Other actors wait
    /// while an SP skill is handled. Dash and knockback also block it. path_stop and StopMoving run
    /// inside the sequence, so their results decide whether doFinisherAttack runs.
    /// </summary>
    private BV.Components.BehaviorComponent bvFinisher
    {
        get
        {
            return new Seq
                (
                    new Sel(new Cond(() => can_stay_), new Cond(() => (!new_grid_found))),
                    new Cond(target_block_reached),
                    new Cond(() => finisher_state_ == FINISHER_STATE.PREPARING),
                    new Cond(() => SealSkilled == false),
                    new Cond(() => mgr_.logic_running == true),
                    new Sel(new Seq(new Cond(() => CurrentPlayerControllable), new Cond(() => mgr_.PlayerFinisherLock == false)),
                        new Seq(new Cond(() => !CurrentPlayerControllable), new Cond(() => (skill_handler_ == null) || skill_handler_.context.type != SkillType.SP))),
                    new Cond(() => !inForcedMoving()),
                    new Seq(        // backup attack on current pos
                        new Exec(path_stop),
                        new Exec(() =>      // cancel movement of this block
                        {
                            return StopMoving();
                        })
                        ),
                    new Exec(doFinisherAttack)
                );
        }
    }

    /// <summary>
    /// Dash and knockback count as forced movement; bvFinisher will not start a finisher during
    /// either.
    /// </summary>
    private bool inForcedMoving()
    {
        return move_mode_ == BattleEntity.MoveMode.Dash || move_mode_ == BattleEntity.MoveMode.Knockback;
    }
}
