/*
 * Resolves one skill hit from this actor against a target, and covers related battle behaviour:
 * knockback jumps, spread sub-skills, finisher booking and casting, battle, wave and tick hooks,
 * skill-range previews, entry onto the field, effect-asset counting and statistics logging.
 * handle_skill pushes both actors' attribute and parameter-mod stacks, runs speciality checks
 * around each stage (before the numbers, after them, around buffs and after the hit), and pops the
 * stacks before healOther or damageOther apply the result. Damage is built in layers:
 * calc_hit_value gives attack minus defense per channel, calc_hit_param_damage_without_mod adds
 * the base and critical factor, calc_mod_factor scales by damage addition and reduction percents,
 * and apply_skill_fix_damage adds fixed and elemental parts after hit_point_mod.Apply. Speciality
 * effects collected in the target's active_specs_ during a hit drive its hit visuals, and the list
 * is cleared at both ends of the hit.
 */
using Database;
using System;
using System.Collections.Generic;
using Battle;
using UnityEngine;

public partial class BattleActor : BattleEntity {
    #region attr
    /// <summary>
    /// Negative input is clamped to 0. A larger maximum adds the same amount to the current shield,
    /// while a smaller one scales it by the same ratio: prev 100, current 60, new max 50 gives
    /// round(60/100*50) = 30. When the old maximum was 0 and the new one is not larger, the current
    /// shield becomes 0, which also avoids dividing by zero.
    /// </summary>
    public void ChangeMaxShield(int v) { 
        if(v < 0) { 
            v = 0;
        }
        
        int prev = max_shield_;
        max_shield_ = v;
        int diff = max_shield_ - prev;
        if(diff > 0) { 
            current_shield_ = current_shield_ + diff;
        } else if(prev > 0){ 
            current_shield_ = Util.Round((float)current_shield_/prev*max_shield_);
        } else {
            current_shield_ = 0;
        }

        // The HP bar is only refreshed when a visual controller and its bar exist; the shield
        // values change either way.
        if ( Ctrl != null && Ctrl.hp_bar != null ) {
            Ctrl.hp_bar.SetMaxShield(max_shield_);
            Ctrl.hp_bar.SetShield(current_shield_);
        }
    }
    #endregion

    /////////////////////////////////////////////////////////////////////////
    // finisher
    public BattleManager.SkillContext GetSkillContext(int type) {
        // Indexes skill_contexts_ directly with no range check, so type must be a valid skill
        // slot; the entry itself may be null.
        return skill_contexts_[type];
    }
    public Skill GetSkill(int type) {
        // A slot with no context yields null instead of failing on .skill.
        if (skill_contexts_[type] == null)
            return null;
        return skill_contexts_[type].skill;
    }

    /// <summary>
    /// A null actor clears the whole shared selection. Otherwise the actor's entry is removed from
    /// actor_list and pos_list at the same index, which keeps the two parallel lists aligned; only
    /// the first match is removed.
    /// </summary>
    public void ClearSkillTarget(BattleActor actor) {
        if (actor == null) {
            common_selected_target_.Clear();
            return;
        }

        int index = common_selected_target_.actor_list.IndexOf(actor);
        if(index >= 0) { 
            common_selected_target_.actor_list.RemoveAt(index);
            common_selected_target_.pos_list.RemoveAt(index);
        }
    }

    // seal
    public bool SealSkilled {
        get {return seal_skilled_.isEffective;}
    }
    public void SealSkill(bool flag) {
        if(flag) seal_skilled_.Activate();
        else seal_skilled_.Deactivate();

        // Tests the resulting state rather than flag, so a Deactivate call that leaves the seal
        // still effective also runs this branch.
        if(seal_skilled_.isEffective){ 
            // An attack in progress is only cancelled when its handler allows interruption; the
            // finisher state is reset whenever the seal is effective, whether or not an attack was
            // cancelled.
            if(skill_handler_ != null && skill_handler_.canInterruptByOther()){ 
                CancelAttack();
                if(Ctrl != null && isAlive()){ 
                    Ctrl.BroadcastMessage("ClearTrigger",SendMessageOptions.DontRequireReceiver);
                    Ctrl.Stand();
                }
                face_forward();
            }
            finisher_state_ = BattleActor.FINISHER_STATE.NONE;
        }
    }

    /// <summary>
    /// Order matters here: final mods are created from both actors' attributes, both stat stacks
    /// are pushed so speciality changes last only for this hit, the hit point is computed for the
    /// skill's hit_type, the stacks are popped, and only then are heal or damage, buffs, sounds,
    /// visuals and knockback applied. It returns Success in every case.
    /// </summary>
    BehaviorLibrary.BehaviorReturnCode handle_skill(StatSnapshot stat, BattleManager.SkillContext skill_ctx, int dir_index, BattleActor target) {
        BattleManager.SpecialityContext spec_ctx = new BattleManager.SpecialityContext(skill_ctx);
        spec_ctx.CreateFinalMods(stat.attr, target.ingame_attr);

        stat.pushAttr();
        stat.pushParamMod();

        target.ingame_stat_.pushAttr();
        target.ingame_stat_.pushParamMod();

        // The target's active speciality list starts empty so that the visuals at the end of the
        // hit only show specialities triggered by this hit.
        target.active_specs_.Clear();
        CheckSpeciality(SpecialityCondition.CONDITION_ATTACK, target, spec_ctx, stat);
        target.CheckSpeciality(SpecialityCondition.CONDITION_SKILL_TARGET_SELF, target, spec_ctx);

        // critical_rate is compared with a random draw whose range is bounded by
        // SKILL_ENERGY_PER_POINT, so the rate is read on that scale. The roll happens once, before
        // the branch, and both heal and damage use it.
        spec_ctx.hit_point_mod.crit_hit = mgr_.Random(0, SKILL_ENERGY_PER_POINT) < (int)stat.attr.critical_rate;
        Battle.Skill skill = skill_ctx.skill;
        // Heals only apply to a living target. A heal on a dead target sets no hit point, yet
        // still reaches Apply, buff casting, sounds and knockback below.
        if (skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.HEAL && !target.is_dead) {
            CheckSpeciality(SpecialityCondition.CONDITION_PHYSICAL_HEAL_HIT, target, spec_ctx, stat);
            target.CheckSpeciality(SpecialityCondition.CONDITION_PHYSICAL_HEAL_BY_HIT, this, spec_ctx);

            spec_ctx.ApplyFinalMods();

            // healing spec
            spec_ctx.hit_point_mod.InitHitPointValue(
                calc_skill_heal(stat.attr, skill_ctx, target, spec_ctx.hit_point_mod.crit_hit)
            );

            CheckSpeciality(SpecialityCondition.CONDITION_PHYSICAL_HEAL_HIT_STRONG, target, spec_ctx, stat);
            target.CheckSpeciality(SpecialityCondition.CONDITION_PHYSICAL_HEAL_HIT_NORMAL, this, spec_ctx);
            
        } else if (skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.NORMAL || 
                    skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.FIXED_DAMAGE ||
                    skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.IGNORE_DAMAGE_REDUCE || 
                    skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.IGNORE_HP_RATE) {

            // This factor is taken before the damage specialities run, so it reflects attributes
            // as they stood when the hit began.
            float damage_mod_factor = calc_mod_factor(stat.attr, target.ingame_attr);

            // Attacker-side and target-side damage specialities run before ApplyFinalMods, so
            // their changes can feed into the mods applied next.
            CheckSpeciality(SpecialityCondition.CONDITION_PHYSICAL_DAMAGE_HIT, target, spec_ctx, stat);
            target.CheckSpeciality(SpecialityCondition.CONDITION_PHYSICAL_DAMAGE_BY_HIT, this, spec_ctx);

            spec_ctx.ApplyFinalMods();
            // physical attack spec
            int hit_point_without_mod = calc_skill_damage_without_mod(stat.attr, skill_ctx, target, spec_ctx.hit_point_mod.crit_hit);
            // Example: base damage 100 with damage_addition_percent 20 against
            // damage_reduction_percent 10 gives a factor of 120/110, so round(109.09) = 109,
            // floored at 0.
            spec_ctx.hit_point_mod.InitHitPointValue( Math.Max(0, Util.Round(hit_point_without_mod*damage_mod_factor)) );

            // also recalculate the hit damage, because the skill hit process may come from speciality DOT
            float mod_factor = calc_mod_factor(stat.attr, target.ingame_attr);
            // Overwrites the value set just above with a factor computed after the specialities,
            // so attribute changes they made during this hit count.
            spec_ctx.hit_point_mod.hit_point = Math.Max(0, Util.Round(hit_point_without_mod*mod_factor));

             CheckSpeciality(SpecialityCondition.CONDITION_PHYSICAL_DAMAGE_HIT_STRONG, target, spec_ctx, stat);
             target.CheckSpeciality(SpecialityCondition.CONDITION_PHYSICAL_DAMAGE_HIT_NORMAL, this, spec_ctx);
                
        } else if ( skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.SKILL_ENERGY) { 
            // Energy skills add base_hit_point straight to the target's skill energy and compute
            // no hit point.
            target.AddSkillEnergy(skill.common_hit_param.base_hit_point);
        }
        
        // Runs for every hit type, including energy skills and heals that were skipped.
        spec_ctx.hit_point_mod.Apply();

        if( skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.NORMAL || 
            skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.FIXED_DAMAGE || 
            skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.IGNORE_DAMAGE_REDUCE ||
            skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.IGNORE_HP_RATE) {
            // Fixed and elemental damage are added after Apply, on the value Apply leaves, so this
            // part is added on top of it rather than passed through Apply.
            spec_ctx.hit_point_mod.hit_point = apply_skill_fix_damage(spec_ctx.hit_point_mod.hit_point, stat.attr, skill_ctx, target);
        }

        // Temporary attribute and parameter changes from the specialities end here, before healing
        // or damage is dealt.
        stat.popAttr();
        stat.popParamMod();

        target.ingame_stat_.popAttr();
        target.ingame_stat_.popParamMod();

        // CHASE skills are always reported as NOT_BUFFED; other types let ModResult classify the
        // hit with the arguments 130 and 70.
        BattleManager.HitPointMod.HIT_MOD_RESULT mod_result = (BattleManager.HitPointMod.HIT_MOD_RESULT)(skill_ctx.type == Database._skill.TYPE.CHASE ? 
            BattleManager.HitPointMod.HIT_MOD_RESULT.NOT_BUFFED : 
            spec_ctx.hit_point_mod.ModResult(130, 70)
        );

        // The effect record may be null; the sound and hit-effect steps below check for that.
        BattleManager.SkillData.Effect skill_effect = mgr_.getSkillEffect(skill_ctx.skill.id);

        if (skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.HEAL && !target.is_dead) {
            healOther(stat, target, spec_ctx, mod_result);
        } else if (skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.NORMAL || 
                    skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.FIXED_DAMAGE ||
                    skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.IGNORE_DAMAGE_REDUCE ||
                    skill.hit_type == (int)Battle.Skill.BASE_HIT_TYPE.IGNORE_HP_RATE ){
            // Marks that this actor dealt damage during the current tick; TickEnd clears the flag.
            attack_in_tick_ = true;
            damageOther(stat, target, spec_ctx, mod_result, true);
            target.checkBuffAttackLimit(skill_ctx, 5);
        }

        // Buff casting is framed by speciality checks before and after the cast on both sides, so
        // effects can react to the attempt and to its outcome.
        if (skill.idbuff != 0) {
            CheckSpeciality(SpecialityCondition.CONDITION_BUFF_CAST, target, spec_ctx, stat);
            target.CheckSpeciality(SpecialityCondition.CONDITION_BUFF_CASTED, this, spec_ctx);
            CastBuff(skill.idbuff, target, skill.buff_hitrate);
            CheckSpeciality(SpecialityCondition.CONDITION_BUFF_CAST_LATE, target, spec_ctx, stat);
            target.CheckSpeciality(SpecialityCondition.CONDITION_BUFF_CASTED_LATE, this, spec_ctx);
        }

        if (skill_effect != null)
            SoundEffectHandler.Instance.PlaySkillSound(skill_effect.hit_sound, false);

        // These post-hit checks run after damage or healing, after any buff and after the sound,
        // for every hit type.
        CheckSpeciality(SpecialityCondition.CONDITION_PHYSICAL_HIT_STRONG, target, spec_ctx, stat);
        target.CheckSpeciality(SpecialityCondition.CONDITION_PHYSICAL_HIT_NORMAL, this, spec_ctx);

        // Hit visuals need the target's controller: the skill's own hit effect plus one effect for
        // each speciality triggered during this hit that has a visual hit effect.
        if (target.Ctrl != null) {
            if (skill_effect != null)
                target.Ctrl.AddSkillEffect(new SkillEffectContext(skill_effect.hit_effect, 1, Ctrl != null ? Ctrl.transform : null));
            for (int si = 0; si < target.active_specs_.Count; ++si) {
                if (target.active_specs_[si].visual_effect != null && target.active_specs_[si].visual_effect.hit_effect != null) {
                    target.Ctrl.AddSkillEffect(new SkillEffectContext(target.active_specs_[si].visual_effect.hit_effect, 1, Ctrl != null ? Ctrl.transform : null));
                }
            }
        }

        // Clearing again keeps this hit's specialities from leaking into the next hit's visuals.
        target.active_specs_.Clear();

        // Targets flagged NoKnockback are never moved. With with_dir the skill's direction index
        // is used; otherwise -1 makes knock_back take the direction from the two actors'
        // positions.
        if (skill.knock_back != null && !target.NoKnockback) {
            knock_back(target, skill.knock_back.grid_num, skill.knock_back.msec, skill.knock_back.with_dir ? dir_index : -1, skill.knock_back.height);
        }

        return BehaviorLibrary.BehaviorReturnCode.Success;
    }

    /// <summary>
    /// Picks a unit grid direction, searches from the farthest allowed distance inward for a
    /// landing tile, and jumps the target there. If no tile fits, the target still jumps in place
    /// at its current position.
    /// </summary>
    void knock_back(BattleActor target, int grid_num, int msec, int direction_index, float height) {
        Vector2i off = Vector2i.zero;
        // With no direction index, the direction is the sign of the grid offset from this actor to
        // the target. When both stand in the same grid cell, the float positions decide, with a
        // dead zone of 0.001 on each axis.
        if (direction_index == -1) {
            off = target.CurrentPosi - CurrentPosi;
            off.x = off.x > 0 ? 1 : off.x < 0 ? -1 : 0;
            off.y = off.y > 0 ? 1 : off.y < 0 ? -1 : 0;
            if (off.x == 0 && off.y == 0) {
                Vector2 vec = target.CurrentPos - CurrentPos;
                off.x = vec.x < -0.001f ? -1 : vec.x > 0.001f ? 1 : 0;
                off.y = vec.y < -0.001f ? -1 : vec.y > 0.001f ? 1 : 0;
            }
        }
        else {
            // A given direction index is mapped through this actor's side into the field's
            // face-direction offset table.
            off = BattleField.face_direction_offset[BattleField.get_direction_iterate_index(BattleManager.side2index(Side), direction_index)];
        }

        // A diagonal direction is reduced to its x component, so knockback moves along one axis:
        // (1, -1) becomes (1, 0).
        if (off.x != 0)
            off.y = 0;

        // A negative grid_num reverses the direction, pulling the target toward the source by the
        // absolute number of cells.
        if (grid_num < 0) {
            off.x *= -1;
            off.y *= -1;
        }

        Vector2 origion = target.CurrentPos;
        Vector2 dest = origion;
        bool found = false;

        // Example: grid_num 3, direction (1, 0) and target at (2, 4) tries (5, 4), then (4, 4),
        // then (3, 4), and takes the first tile that passes.
        for (int i = Math.Abs(grid_num); i > 0; --i) {
            dest.x = origion.x + i * off.x;
            dest.y = origion.y + i * off.y;

            Vector2i dest_vec = new Vector2i(dest);
            // Non-player targets only need the tile to be inside the field; whether the tile is
            // occupied is not checked for them.
            if (target.Side != BattleManager.BattleSide.Player && !mgr_.Field.insideField(dest_vec))
                continue;
            // Player targets need a tile the player can reach, with the PvP flag passed on, and
            // with no player, enemy or neutral actor on it.
            if (target.Side == BattleManager.BattleSide.Player && !mgr_.Field.playerReachable(dest_vec, mgr_.isPvP))
                continue;
            if((target.Side != BattleManager.BattleSide.Player 
                    || (  !mgr_.hasActor(BattleManager.BattleSide.Player, dest_vec)
                            && !mgr_.hasActor(BattleManager.BattleSide.Enemy, dest_vec)
                            && !mgr_.hasActor(BattleManager.BattleSide.Neutral, dest_vec)
                        ))){ 
                found = true;
                break;
            }
        }

        if (!found) {
            dest = origion;
        }
        else {
            // Converting through Vector2i snaps the chosen landing point to grid coordinates.
            Vector2i dest_vec = new Vector2i(dest);
            dest.x = dest_vec.x;
            dest.y = dest_vec.y;
        }

        // The target's attack is cancelled before the jump starts.
        target.CancelAttack();
        target.JumpTo(dest, msec, height);
    }

    /// <summary>
    /// Replaces any path movement with a single knockback tile and a speed chosen so the move
    /// finishes in the given time.
    /// </summary>
    void JumpTo(Vector2 pos, int msec, float height) {
        path_stop();
        StopMoving();

        // The distance is measured in grid units and scaled by dist_per_grid, so the speed below
        // is in the same units per second.
        target_distance_left_ = Util.Round(Vector2.Distance(CurrentPos, pos) * BattleField.dist_per_grid);
        path_blocks_.Add(new BattleField.Tile(pos, target_distance_left_));
        current_target_block_index_ = 0;
        move_mode_ = MoveMode.Knockback;
        // msec is rounded up to whole ticks and turned into seconds: 250 ms with a 100 ms tick
        // gives ceil(2.5) = 3 ticks, or 0.3 s.
        float time = (int)Math.Ceiling((float)msec / (float)mgr_.TickInterval) * mgr_.TickInterval / 1000f;
        MoveSpeed = Util.Round(target_distance_left_ / time);
        update_movement_parameters();

        if (Ctrl != null) {
            Ctrl.Jump(time, height);
        }
    }

    /// <summary>
    /// Spawns each of the skill's spread sub-skills, then each attached one, from a shared origin.
    /// It returns 0 on every path, including the early exit when both lists are empty.
    /// </summary>
    int handle_spread(StatSnapshot stat, BattleManager.SkillContext skill_ctx, Vector2i pos, 
        BattleActor target, LeanList<BattleActor> hit_targets,
        LeanList<BattleManager.SkillContext.SubContext> attached_spread) {

        if (skill_ctx.spread.Count == 0) {
            if(attached_spread == null || attached_spread.Count == 0) return 0;
        }

        // Ground-target skills spread from the position alone; other skills also carry the target
        // actor as the origin.
        BattleManager.SimpleSkillHandler.OriginPoint origin = new BattleManager.SimpleSkillHandler.OriginPoint(
            BattleManager.SkillData.SkillTargetGround(skill_ctx.skill) ? null : target,
            new Vector2(pos.x, pos.y)
        );


        for (int i = 0; i < skill_ctx.spread.Count; ++i) {
            SpreadSkill(origin, stat, skill_ctx.spread[i], target, hit_targets);
        }

        if (attached_spread != null) {
            for (int i =0; i < attached_spread.Count; ++i) {
                SpreadSkill(origin, stat, attached_spread[i], target, hit_targets);
            }
        }

        return 0;
    }

    public void SpreadSkill(BattleManager.SimpleSkillHandler.OriginPoint origin, 
        StatSnapshot stat, 
        BattleManager.SkillContext.SubContext sub_ctx, 
        BattleActor target,
        LeanList<BattleActor> hit_target_list) { 
        // The sub-skill handler is created with the sub-context's delay and the caster's stat
        // snapshot.
        BattleManager.SimpleSkillHandler hdlr = AddSubSkillHandler(origin, sub_ctx.delay_msec, stat, sub_ctx.context, null); 
        // For diff_target sub-skills, the new handler's hit list is pre-filled with earlier hits
        // when keep_hit_list is set, and with the current target whenever there is one.
        if(sub_ctx.diff_target) {
            if(sub_ctx.keep_hit_list && hit_target_list != null){ 
                for(int i = 0; i < hit_target_list.Count; ++i) {
                    hdlr.hit_target_list.Add(hit_target_list[i]);
                }
            }

            if(target != null) {
                hdlr.hit_target_list.Add(target);
            }
        }
        // Sub-skills that repeat more than once hand their repetition to the handler through
        // ReSpread.
        if(sub_ctx.repeat_times > 1) {
            hdlr.ReSpread(sub_ctx);
        }
    }

    int calc_skill_damage_without_mod(Attributes attr, BattleManager.SkillContext skill_ctx, BattleActor target, bool critical) {
        // Rounds the unmodified common-hit damage and floors it at 0; damage addition and
        // reduction percents are not applied here.
        return Math.Max(0, Util.Round(calc_hit_param_damage_without_mod(attr, skill_ctx.skill.common_hit_param, target.ingame_attr, critical)));
    }

    /// <summary>
    /// Adds the skill's fixed-damage part and one part per element to damage_input; every part is
    /// scaled by fixed_damage_factor.
    /// </summary>
    int apply_skill_fix_damage(int damage_input, Attributes attr, BattleManager.SkillContext skill_ctx, BattleActor target) {
        Battle.Skill skill = skill_ctx.skill;

        // The sum with the base fixed part is floored at 0: input 100, factor 1, attacker fixed
        // damage 30 and target reduction 50 give max(0, 100 - 20) = 80.
        int fixed_damage_input = Math.Max(0, damage_input + Util.Round( skill.fixed_damage_factor * ( attr.fixed_damage_param.damage - target.ingame_attr.fixed_damage_param.damage_reduction ) ));

        for (int i = 0; i < skill.element_hit_param.Count; ++i) {
            uint element_type = skill.element_hit_param[i].element_type;

            // Elemental hits ignore defense; each element's raw value is its base hit point plus
            // the no-defense attack value.
            int hit_param_damage = skill.element_hit_param[i].base_hit_point + calc_hit_value_nodefense(attr, skill.element_hit_param[i]);
            // Each element's contribution is floored at 0 on its own: base 10 plus attack value 20
            // plus element damage 5 minus element reduction 40 gives -5, which adds nothing.
            fixed_damage_input += Math.Max(0, Util.Round( skill.fixed_damage_factor * ( 
                hit_param_damage + 
                attr.element_fixed_damage_param[Attributes.element_type_index(element_type)].damage - 
                target.ingame_attr.element_fixed_damage_param[Attributes.element_type_index(element_type)].damage_reduction )));
        }

        return fixed_damage_input;
    }

    int calc_skill_heal(Attributes attr, BattleManager.SkillContext skill_ctx, BattleActor target, bool critical) {
        Battle.Skill skill = skill_ctx.skill;
        // Heal amount comes from the common hit parameter through CalcHitParamHeal and has no
        // further modifiers here.
        int hit_point_without_mod = CalcHitParamHeal(attr, skill.common_hit_param, target, critical);
        return hit_point_without_mod;
    }

    int calc_hit_param_damage_without_mod(Attributes attr, Battle.Skill.HitParam hit_param, Attributes target_attr, bool critical) {
        int hit_value = calc_hit_value(attr, hit_param, target_attr);
        // A critical hit doubles damage and adds the attacker's critical damage addition minus the
        // target's reduction, floored at 0, as a fraction: 50 and 20 give a factor of 2.3.
        float crit_factor = critical ? 2f + Math.Max(0, (int)attr.critical_damage_addition_percent - (int)target_attr.critical_damage_reduction_percent) / 100f : 1f;

        // physical attack spec
        int hit_point_without_mod = Math.Max(0, Util.Round((hit_param.base_hit_point + hit_value) * crit_factor));

        // Example: base 100 plus hit value 50 on a critical with factor 2.3 gives round(345) =
        // 345.
        return hit_point_without_mod;
    }

    /// <summary>
    /// Example: damage_addition_percent 20 against damage_reduction_percent 10 gives 120/110, about
    /// 1.09; values of 0 on both sides give 1.
    /// </summary>
    float calc_mod_factor(Attributes attr, Attributes target_attr) {
        return (100f + (int)attr.damage_addition_percent) / (100f + (int)target_attr.damage_reduction_percent);
    }

    /// <summary>
    /// Computes full modified damage for a hit parameter in one call: unmodified damage times the
    /// mod factor, rounded and floored at 0.
    /// </summary>
    public int CalcHitParamDamage(Attributes attr, Battle.Skill.HitParam hit_param, BattleActor target, bool critical) {
        return Math.Max(
            0, 
            Util.Round(calc_hit_param_damage_without_mod(attr, hit_param, target.ingame_attr, critical)*calc_mod_factor(attr, target.ingame_attr))
        );
    }

    /// <summary>
    /// Healing ignores the target's defense: the base plus the attack-based value floored at 0, so
    /// the result is never below 0 when the base is not negative.
    /// </summary>
    public int CalcHitParamHeal(Attributes attr, Battle.Skill.HitParam hit_param, BattleActor target, bool critical) {
        int hit_value = calc_hit_value_nodefense(attr, hit_param);
        int heal_mod_value = Math.Max(0, hit_value);
        return Math.Max(0, hit_param.base_hit_point + heal_mod_value);
    }
    
    /// <summary>
    /// Only the sum is floored, so one negative channel can cancel part of the other. Example:
    /// normal factor 1.5 with attack 100 and defense 60 gives 60, finisher factor 1 with finisher
    /// attack 20 and finisher defense 50 gives -30, and the result is 30.
    /// </summary>
    int calc_hit_value(Attributes attr, Battle.Skill.HitParam hit_param, Attributes target_attr) {
        int v1 = Util.Round(hit_param.normal_factor * ((int)attr.attack - (int)target_attr.defense));
        int v2 = Util.Round(hit_param.finisher_factor * ((int)attr.finisher_attack - (int)target_attr.finisher_defense));
        return Math.Max(0, v1 + v2);
    }

    /// <summary>
    /// Same per-channel scaling as calc_hit_value, without subtracting any defense.
    /// </summary>
    int calc_hit_value_nodefense(Attributes attr, Battle.Skill.HitParam hit_param) {
        int v1 = Util.Round(hit_param.normal_factor * ((int)attr.attack));
        int v2 = Util.Round(hit_param.finisher_factor * ((int)attr.finisher_attack));
        return Math.Max(0, v1 + v2);
    }

    // finisher
    public void try_do_finisher() {
        if (!mgr_.InteractiveMode())
            return;

        if ( !mgr_.logic_running ) { 
            return;
        }

        if (SealSkilled)
            return;

        if (!hasFinisher())
            return;

        if (!CurrentPlayerControllable || !canControl())
            return;

        Battle.Skill skill_ = skill_contexts_[(int)Skill.SKILL_TYPE.FINISHER].skill;
        if (skill_ == null)
            return;

        mgr_.reportCastFinisher(this, true, 0);
    }

    /// <summary>
    /// Non-energy finishers pick the finisher by index and start its cooldown from the unit data;
    /// the cooldown is only written when the index is within the list. Every path sets the state to
    /// PREPARING.
    /// </summary>
    void aiCastFinisher(int finisher_index) {
        
        if (!energy_based_finisher()) {
            current_finisher_index_ = finisher_index;
            SetFinisherSkill(finisher_index);

            if (finisher_index < finisher_cooldown_list_.Length)
                finisher_cooldown_list_[finisher_index] = (int)unit_data.finisher_skill[finisher_index].msec_cooldown;
        }

        finisher_state_ = FINISHER_STATE.PREPARING;
    }

    /// <summary>
    /// A player-controlled actor without enough skill points toggles a booking: NONE becomes BOOKED
    /// and BOOKED becomes NONE, and the skill button mirrors this. Otherwise a finisher in NONE
    /// moves to PREPARING, and any other state is left as it is.
    /// </summary>
    void manualCastFinisher() {
        Battle.Skill skill_ = skill_contexts_[(int)Skill.SKILL_TYPE.FINISHER].skill;
        if (skill_ == null)
            return;

        if (CurrentPlayerControllable && skill_point < skill_.skill_point) {
            if (finisher_state_ == FINISHER_STATE.BOOKED || finisher_state_ == FINISHER_STATE.NONE) {
                finisher_state_ = finisher_state_ == FINISHER_STATE.BOOKED ? FINISHER_STATE.NONE : FINISHER_STATE.BOOKED;
                if (Ctrl != null && Ctrl.skill_button != null) {
                    Ctrl.skill_button.SkillBooked = finisher_state_ == FINISHER_STATE.BOOKED;
                }
            }
        }
        else {
            if (finisher_state_ == FINISHER_STATE.NONE) {
                finisher_state_ = FINISHER_STATE.PREPARING;
            }
        }
    }


    // Process effect

    public void BattleStart() {
        // Each lifecycle hook fires its speciality condition with no target and a fresh context.
        BattleManager.SpecialityContext spec_ctx = new BattleManager.SpecialityContext();
        CheckSpeciality(SpecialityCondition.CONDITION_BATTLE_START, null, spec_ctx);
    }

    public void PreEnterBattle() {
        // Actors with from_backup set skip field buffs and the base-stat save.
        if (!from_backup) {
            mgr_.ApplyFieldBuff(this);
            SaveAttrBaseStat();
        }
    }
    
    public void EnterBattle() {
        BattleManager.SpecialityContext spec_ctx = new BattleManager.SpecialityContext();
        CheckSpeciality(SpecialityCondition.CONDITION_BATTLE_ENTER_DONE, null, spec_ctx);
        CheckSpeciality(SpecialityCondition.CONDITION_ACTOR_ENTER_FIELD, null, spec_ctx);
    }

    /// <summary>
    /// Clears per-wave finisher booking and movement flags, and clears the button's booking
    /// display, before specialities reset and the wave-start condition fires.
    /// </summary>
    public void WaveStart() {
        finisher_state_ = FINISHER_STATE.NONE;
        can_stay_ = true;
        new_grid_found = false;

        if (Ctrl != null && Ctrl.skill_button != null) {
            Ctrl.skill_button.SkillBooked = false;
        }

        // Speciality state is reset before the wave-start condition fires, so wave-start effects
        // act on the fresh state.
        WaveResetSpeciality();
        CheckSpeciality(SpecialityCondition.CONDITION_BATTLE_WAVE_START, null, new BattleManager.SpecialityContext());
    }

    public void TickStart() { 
        ticked_ = false;
        CheckSpeciality(SpecialityCondition.CONDITION_BATTLE_TICK_START, null, new BattleManager.SpecialityContext());
    }

    public void TickEnd() {
        // Timed buffs are checked before the alive-in-tick condition fires; the per-tick attack
        // flags are cleared last.
        checkBuffTimedDuration();
        CheckSpeciality(SpecialityCondition.CONDITION_ALIVE_IN_TICK, null, new BattleManager.SpecialityContext());
        attack_in_tick_ = false;
        attacked_in_tick_ = false;
    }
    
    // Process Visual

    public void hide_skill_range() {
        // A skill_index of -1 means no range is shown; the grid is only cleared when something was
        // shown.
        if (current_show_skill_range_param.skill_index != -1) {
            current_show_skill_range_param.skill_index = -1;
            mgr_.VisualCtrl.ClearInRangeGrid();
        }
    }

    /// <summary>
    /// Only the skill type is stored; update_display_skill_range takes the finisher's position from
    /// the actor's current cell.
    /// </summary>
    public void show_finisher_range() {
        current_show_skill_range_param.skill_index = (int)Database._skill.TYPE.FINISHER;
    }

    public void show_normal_range(Vector2i pos, Vector2i next) {
        current_show_skill_range_param.skill_index = (int)Database._skill.TYPE.NORMAL;
        current_show_skill_range_param.position = pos;
        current_show_skill_range_param.next_position = next;
    }

    /// <summary>
    /// The range grid and targets are rebuilt only when the shown parameters differ from the last
    /// drawn ones. Only skill_index and position are copied into the last-drawn record.
    /// </summary>
    void update_display_skill_range() {
        if (current_show_skill_range_param.skill_index == (int)Database._skill.TYPE.FINISHER) {
            current_show_skill_range_param.position = current_show_skill_range_param.next_position = CurrentPosi;
        }

        BattleManager.SkillContext skill_ctx = current_show_skill_range_param.skill_index == -1 ? null : skill_contexts_[current_show_skill_range_param.skill_index];

        if (!current_show_skill_range_param.Equals(last_show_skill_range_param)) {
            // A missing skill or offset data hides the range indicators and passes no grid to
            // UpdateInRangeGrid.
            if (skill_ctx == null || skill_ctx.skill == null || skill_ctx.display_grid_offset == null) {
                mgr_.VisualCtrl.UpdateInRangeGrid(null, skill_ctx);
                mgr_.VisualCtrl.HideAllGridIndicator();
            }
             else {
                if (skill_ctx.display_grid_offset.isAll)
                    mgr_.VisualCtrl.ShowAllGridIndicator(skill_ctx);
                else {
                    display_range_grid.Clear();
                    skill_ctx.display_grid_offset.GetInRangeGrid(mgr_.Field, current_show_skill_range_param.position, display_range_grid);
                    mgr_.VisualCtrl.UpdateInRangeGrid(display_range_grid, skill_ctx);
                }

                if (skill_ctx.skill.targeting.target_type != (uint)Database._skill.TARGET.GROUND) {
                    update_display_target(skill_ctx, new Vector2(current_show_skill_range_param.position.x, current_show_skill_range_param.position.y));
                }
            }

            last_show_skill_range_param.skill_index = current_show_skill_range_param.skill_index;
            last_show_skill_range_param.position = current_show_skill_range_param.position;
        }

        // Ground-target skills run the target update on every call, not only when the shown
        // parameters change.
        if (skill_ctx != null && skill_ctx.skill != null && skill_ctx.skill.targeting.target_type == (uint)Database._skill.TARGET.GROUND) {
            update_display_target(skill_ctx, new Vector2(current_show_skill_range_param.position.x, current_show_skill_range_param.position.y));
        }
    }

    /// <summary>
    /// Builds the preview list of actors the shown skill would hit and passes it to the visual
    /// controller; ground-target skills show no targets.
    /// </summary>
    void update_display_target(BattleManager.SkillContext skill_ctx, Vector2 pos) {
        if (skill_ctx == null || skill_ctx.skill == null || BattleManager.SkillData.SkillTargetGround(skill_ctx.skill)) {
            mgr_.VisualCtrl.UpdateInRangeTarget(null);
            return;
        }

        show_skill_target.Clear();

        // For a normal-attack preview toward a different next cell, the preview target is the
        // skill-side actor in that cell, or else the first attackable neutral there. The facing
        // comes from the move vector unless the range type is SELF.
        if (current_show_skill_range_param.skill_index == (int)Database._skill.TYPE.NORMAL && current_show_skill_range_param.position != current_show_skill_range_param.next_position) {
            int dir_index = 0;
            BattleActor act = mgr_.getActor(skill_ctx.skill_side, current_show_skill_range_param.next_position);
            if (act == null) {
                LeanList<BattleActor> act_list = new LeanList<BattleActor>();
                if (mgr_.getAttackableNeutral(side_, current_show_skill_range_param.next_position, act_list) > 0) {
                    act = act_list[0];
                }
            }

            if (act != null) {
                Vector2 vec = new Vector2(current_show_skill_range_param.next_position.x - current_show_skill_range_param.position.x,
                                            current_show_skill_range_param.next_position.y - current_show_skill_range_param.position.y);

                if (skill_ctx.skill.targeting.range_type == (uint)Database._skill.RANGE.SELF) {
                    dir_index = 0;
                } else {
                    int target_dir = BattleField.get_closest_direction_index(BattleManager.side2index(side_), skill_ctx.skill.targeting.direction, vec);
                    dir_index = BattleField.get_face_direction_index(BattleManager.side2index(side_), target_dir);
                }
            }

            show_skill_target.direction_index = dir_index;
            show_skill_target.skill_side = BattleManager.side2index(skill_ctx.skill_side); // skill_ctx.skill_side은 PLAYER/ENEMY만 가질 수 있다. 즉 아군스킬, 적군 스킬 구분
            show_skill_target.skill_index_type = (int)CtrlEntity.INTERACTION.DEFAULT; // 보여주기 바이너리는 default는 항상 static하다고 가정한다.

            if (act != null) {
                show_skill_target.actor_list.Add(act);
                show_skill_target.pos_list.Add(act.CurrentPos);
            }
        }

        // The external random function is installed only for the preview selection below and
        // removed right after it.
        mgr_.SetExternRandomFunc(UnityEngine.Random.Range);
        // This fallback only runs when the normal-attack branch above set no direction. The shared
        // selection is reused when it belongs to the same skill side, and a directional search
        // that finds nothing falls back to the non-directional search.
        if (show_skill_target.direction_index == -1) {
            if (BattleManager.side2index(skill_ctx.skill_side) == common_selected_target_.skill_side) {
                show_skill_target = new BattleManager.SkillContext.SelectTargetResult(common_selected_target_);
            }

            if (show_skill_target.direction_index == -1 ||  skill_ctx.SelectTargetInRange(this, pos, show_skill_target.direction_index, show_skill_target, null) == 0) {
                skill_ctx.SelectTargetInRange(this, pos, show_skill_target, null);
                // Skill의 direction과 relative_target_pos을 기준으로 타겟을 추린다.
            }
        }

        mgr_.SetExternRandomFunc(null);

        mgr_.VisualCtrl.UpdateInRangeTarget(show_skill_target.actor_list);
    }

    /// <summary>
    /// An actor whose logical cell is outside the field enters at its display position clamped into
    /// the field: x = -2 on a field 8 wide becomes 0.
    /// </summary>
    Vector2i GetEnterPoint(){
        Vector2i enterp = DisplayCurrentPosi;
        if (!mgr_.Field.insideField(CurrentPosi)) {
            enterp = new Vector2i(Util.Clamp(enterp.x, 0, mgr_.Field.realWidth-1), Util.Clamp(enterp.y, 0, mgr_.Field.realHeight-1));
        }
        return enterp;
    }

    /// <summary>
    /// Returns true whenever the actor is outside the field, even when it cannot move. With a
    /// positive speed it walks in, and the delay counts only the horizontal distance, in
    /// milliseconds.
    /// </summary>
    public bool CheckReEnterBattle() {
        if (!mgr_.Field.insideField(CurrentPosi)) {
            if(MoveSpeed > 0){ 
                Vector2i enterp = GetEnterPoint();
                EnterDelay = Math.Abs(enterp.x - DisplayCurrentPosi.x)*BattleField.dist_per_grid*1000/MoveSpeed; 
                direct_move_to(enterp, EnterDelay);
            }  
            return true;
        }

        return false;
    }

    public void CheckEnterBattle() {
        if (scenario_start != 0) {
            mgr_.actorScenario(scenario_start_delay, scenario_start);
        }

        // Move-in entries with a projectile skill are cast with the in-game stats and wait for
        // cast length plus hit delay plus the projectile's first parameter; other enter skills are
        // cast in full with no delay.
        if (enter_type == (uint)Battle.Unit.ENTER_TYPE.BY_MOVE && mgr_.getSkill(enter_skill) != null) {
            Battle.Skill enter_skill_data = mgr_.getSkill(enter_skill);
            if (enter_skill_data.projectile != null) {
                CastSkill(ingame_stat_, enter_skill);
                EnterDelay = enter_skill_data.cast_length + enter_skill_data.hit_delay + (enter_skill_data.projectile != null ? (int)enter_skill_data.projectile.param[0] : 0);
            }else{ 
                CastFullSkill(enter_skill);
                EnterDelay = 0;
            }
        }else if( enter_type == (uint)Battle.Unit.ENTER_TYPE.BY_BLOW){ 
        }else if( enter_type == (uint)Battle.Unit.ENTER_TYPE.BY_EARTHQUAKE){ 
            // The earthquake entry ensures there is a visual object, lifts it 10 units along the
            // field's up axis, then moves it to the entry point over 500 ms.
            if (Ctrl == null) {
                mgr_.CreateVisualObject(this);
            }
            Ctrl.transform.position += mgr_.VisualCtrl.field_control.transform.up * 10f;
            EnterDelay = 500;
            Vector2i enterp = GetEnterPoint();
            direct_move_to(enterp, EnterDelay);
        }else{ 
            // The default entry walks in from outside the field, creating the visual object first
            // if needed.
            if (!mgr_.Field.insideField(CurrentPosi)) {
                if (Ctrl == null) {
                    mgr_.CreateVisualObject(this);
                }

                if(MoveSpeed > 0){
                    Vector2i enterp = GetEnterPoint();
                    EnterDelay = Math.Abs(enterp.x - DisplayCurrentPosi.x)*BattleField.dist_per_grid*1000/MoveSpeed; 
                    direct_move_to(enterp, EnterDelay);
                }
            }
            else{ 
                if (Ctrl == null) { // make Ctrl avaliable with delay of 0.5 seconds
                    EnterDelay = 500;
                    // Inside the field with no visual object, an entry effect is played at the
                    // display position and handed to RemoveEffect with the argument 2.
                    var effect_ = mgr_.VisualCtrl.CreateEffect("shunyi_di", mgr_.VisualCtrl.field_control.XYToWorldPos(DisplayCurrentPos));
                    effect_.Play(1f);
                    mgr_.VisualCtrl.RemoveEffect(effect_, 2);
                } else {
                    EnterDelay = 0;
                }
            }
        }
    }

    /// <summary>
    /// Counts the effect assets used by the normal, melee and each finisher skill into the caller's
    /// dictionary; counts add to what the dictionary already holds.
    /// </summary>
    public void GatherAllSkillEffectUsage(System.Collections.Generic.Dictionary<string, int> usage_dict) {
        BattleManager.SkillData normal_skill = mgr_.getSkillData(unit_data.id_normal_skill);
        if (normal_skill != null)
            gatherSkillEffectUsage(usage_dict, normal_skill.effect_data);

        BattleManager.SkillData melee_skill = mgr_.getSkillData(unit_data.id_melee_skill);
        if (melee_skill != null)
            gatherSkillEffectUsage(usage_dict, melee_skill.effect_data);

        for (int i = 0; i < unit_data.finisher_skill.Count; ++i) {
            BattleManager.SkillData skill = mgr_.getSkillData(unit_data.finisher_skill[i].id);
            if (skill != null)
                gatherSkillEffectUsage(usage_dict, skill.effect_data);
        }
    }

    private void gatherSkillEffectUsage(System.Collections.Generic.Dictionary<string, int> usage_dict, BattleManager.SkillData.Effect effect) {
        if (effect == null)
            return;

        // The seven effect slots of one skill are checked in turn; null slots and empty asset
        // names are skipped, and a name used by several slots is counted once per slot.
        Database._skill_effect[] effect_data_arr = {
            effect.project_model, 
            effect.cast_effect, 
            effect.attack_effect, 
            effect.hit_effect, 
            effect.timer_effect, 
            effect.impact_effect, 
            effect.channel_effect
        };

        for (int i = 0; i < effect_data_arr.Length; ++i) {
            if (effect_data_arr[i] == null || string.IsNullOrEmpty(effect_data_arr[i].asset_name)) {
                continue;
            }
            string name = effect_data_arr[i].asset_name;
            int origin = usage_dict.ContainsKey(name) ? usage_dict[name] : 0;
            usage_dict[name] = origin + 1;
        }
    }

    /// <summary>
    /// Fully halts the actor: attack, shared target selection, finisher state, path and movement,
    /// then clears triggers on the visual object if one exists.
    /// </summary>
    public void StopAllMotion() {
        CancelAttack();
        common_selected_target_.Clear();
        finisher_state_ = FINISHER_STATE.NONE;
        path_stop();
        StopMoving();
        if (Ctrl != null) {
            Ctrl.BroadcastMessage("ClearTrigger", SendMessageOptions.DontRequireReceiver);
        }
    }

    /// <summary>
    /// Only the first tile with a nonzero distance is examined. It is replaced only when it is also
    /// the last tile, an enemy stands there outside normal and range search range, and it lies
    /// diagonally from the actor (both x and y differ).
    /// </summary>
    public void CheckSelectedPath(LeanList<BattleField.Tile> path_grids) {
        for (int i = 0; i < path_grids.Count; ++i) {
            if (path_grids[i].dist != 0f) {
                if (path_grids.Count == i+1) {
                    Vector2i pos = new Vector2i(path_grids[i].pos);
                    BattleActor target_actor = mgr_.getActor(BattleManager.BattleSide.Enemy, pos);
                    Vector2i diff = CurrentPosi - pos;
                    if (null != target_actor && !isActorInNormalRange(target_actor) && diff.x != 0 && diff.y != 0) {
                        GetPlayerTacticAdjustedStep(path_grids, i);
                    }
                }

                break;
            }
        }
    }
        

    bool isActorInNormalRange(BattleActor target) {
        // The range skill slot is checked before the normal one; either slot may be empty.
        if (skill_contexts_[(int)Skill.SKILL_TYPE.RANGE] != null && skill_contexts_[(int)Skill.SKILL_TYPE.RANGE].isActorInSearchRange(CurrentPosi, target))
            return true;

        if (skill_contexts_[(int)Skill.SKILL_TYPE.NORMAL] != null && skill_contexts_[(int)Skill.SKILL_TYPE.NORMAL].isActorInSearchRange(CurrentPosi, target)) {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Asks the tactic system for a position inside the field that avoids occupied grids, finds a
    /// path there, and uses its first moving step in place of path_grids[fix_index]. The step is
    /// only taken when it is not an occupied grid; otherwise the path is left unchanged.
    /// </summary>
    void GetPlayerTacticAdjustedStep(LeanList<BattleField.Tile> path_grids, int fix_index)
    {
        BattleManager.Tactic.TargetResult target_result = new BattleManager.Tactic.TargetResult();
        LeanList<Vector2i> occupied = getAllOccupiedGrid(true);
        if (mgr_.GetStrategyResult(this, skill_contexts_[(int)Skill.SKILL_TYPE.NORMAL], getTactic(), null, occupied, BattleManager.StrategyMoveRange.InsideField, target_result))
        {
            LeanList<BattleField.Tile> new_path = mgr_.Field.FindPath(CurrentPosi, target_result.pos);
            mgr_.Field.FixPathWithCurrentPos(CurrentPos, new_path);

            for (int i = 0; i < new_path.Count; ++i)
            {
                if (new_path[i].dist != 0f)
                {
                    // check every new_path[i] is not in occupied grid from player
                    if (!LeanList<Vector2i>.ContainsVector2i(occupied, new Vector2i(new_path[i].pos)))
                    {
                        path_grids[fix_index] = new_path[i];
                    }

                    break;
                }
            }			
        }
    }

    /// <summary>
    /// This actor never has a time limit.
    /// </summary>
    public override bool timeLimited() { return false; }

    /// <summary>
    /// Records HP and shield with three parallel lists built per buff: buff id, caster statistics
    /// id, and the first effect's use_origin_attr, which is false for a buff with no effects.
    /// </summary>
    public Battle.Statistics.StatSlice GetStatSlice(int hp, int shield) {
        Battle.Statistics.StatSlice slice = new Battle.Statistics.StatSlice();
        slice.hp = hp;
        slice.shield = shield;

        for (int i = 0; i < buff_list_.Count; ++i) { 
            slice.buff_list.Add(buff_list_[i].id);
            slice.caster_list.Add(buff_list_[i].spec.caster.statis.id);
            slice.use_origin_attr.Add(buff_list_[i].spec.effect.Count > 0? buff_list_[i].spec.effect[0].use_origin_attr : false);
        }

        return slice;
    }


        
    /// <summary>
    /// Non-positive values and actors without statistics are ignored; the highest single hit is
    /// tracked alongside the total.
    /// </summary>
    public void logDamage(int v) { 
        if(v > 0 && null != statis) { 
            statis.total_damage += (uint)v;
            if(v > statis.highest_single_damage) statis.highest_single_damage = (uint)v;
        }
    }

    public void logDamageTaken(int v) { 
        if(v > 0 && null != statis) { 
            statis.total_damage_taken += (uint)v;
        }
    }

    public void logHeal(int v) { 
        if(v > 0 && null != statis) { 
            statis.total_heal += (uint)v;
        }
    }

    public void logKillCount() { 
        if(null != statis) statis.kill_count++;
    }

    /// <summary>
    /// Player-side actors that are not NPCs also count toward the manager's player finisher total,
    /// even when they have no statistics record.
    /// </summary>
    public void logFinisherCount() { 
        if(null != statis) statis.finisher_count++;
        if((OriginSide == BattleManager.BattleSide.Player) && !origin_is_npc_) { 
            mgr_.PlayerFinisherCastTimes++;
        }
    }
}
