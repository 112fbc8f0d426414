/*
 * Drives an actor's skill use in battle, from choosing targets and facing to applying hits and
 * their aftermath. Finisher and cast entry points build or reuse a SkillContext, pick targets with
 * SelectSkillTarget and turn the actor with SetSkillFaceDirection. They then either hand the work
 * to a skill handler from mgr_ or call HandleSkill at once. HandleSkill spawns projectiles or
 * applies the skill directly through the grid, target and target-list helpers, which call
 * handle_skill and handle_spread per target. Damage and healing go through damageOther and
 * healOther, which bracket the HP and shield changes with speciality checks and record kills and
 * statistics.
 */
using UnityEngine;
using System;

public partial class BattleActor : BattleEntity {
  /// <summary>
  /// Points the finisher slot at unit_data.finisher_skill[index]; the slot array is indexed by
  /// skill type minus one. The context is rebuilt only when the slot is empty or holds a different
  /// skill id, so repeated calls with the same index keep the existing context, while the custom
  /// grid is reapplied on every call. Returns Failure only when index is past the end of the list;
  /// a null context from createSkillContext still yields Success.
  /// </summary>
  public BehaviorLibrary.BehaviorReturnCode SetFinisherSkill(int index)
  {
    if (unit_data.finisher_skill.Count > index) {
      // Only reset when changed
      if (skill_contexts_[(int)Database._skill.TYPE.FINISHER - 1] == null ||
        skill_contexts_[(int)Database._skill.TYPE.FINISHER - 1].skill.id != unit_data.finisher_skill[index].id) {
        skill_contexts_[(int)Database._skill.TYPE.FINISHER - 1] =
          mgr_.createSkillContext(side_, unit_data.finisher_skill[index].id, Database._skill.TYPE.FINISHER);
      }
      if (skill_contexts_[(int)Database._skill.TYPE.FINISHER - 1] != null) {
        var c = skill_contexts_[(int)Database._skill.TYPE.FINISHER - 1];
        // A non-empty custom_grid replaces custom_grids with a fresh list copied point by point,
        // so no earlier entries survive.
        if (unit_data.finisher_skill[index].custom_grid.Count > 0) {
          c.custom_grids = new LeanList<Vector2i>();
          for (var i = 0; i < unit_data.finisher_skill[index].custom_grid.Count; i++) {
            var cg = unit_data.finisher_skill[index].custom_grid[i];
            c.custom_grids.Add(new Vector2i(cg.x, cg.y));
          }
        } else if (c.custom_grids != null) {
          // Reset custom attack grid to the one provided by skill data.
          c.custom_grids.Clear();
        }
      }
      return BehaviorLibrary.BehaviorReturnCode.Success;
    }

    return BehaviorLibrary.BehaviorReturnCode.Failure;
  }

  /// <summary>
  /// Starts the finisher in the slot filled by SetFinisherSkill, after cancelling any attack in
  /// progress. For a player-controlled actor it only sets the finisher lock and state and plays the
  /// cut-in, voice, time-scale change and sound; do_finisher is not called on that path here. Other
  /// actors run do_finisher immediately. Returns Failure only when the finisher slot is empty.
  /// </summary>
  public BehaviorLibrary.BehaviorReturnCode doFinisherAttack()
  {
    CancelAttack();

    var skill_context = skill_contexts_[(int)Database._skill.TYPE.FINISHER - 1];
    if (skill_context == null) {
      return BehaviorLibrary.BehaviorReturnCode.Failure;
    }

    if (CurrentPlayerControllable) {
      mgr_.PlayerFinisherLock = true;
      finisher_state_ = FINISHER_STATE.ONGOING;

      Ctrl.skill_button.SkillBooked = false;
      // The lock and ONGOING state are set before this block, so an exception from the
      // presentation calls is only logged, leaves them set, and the method still returns Success.
      try {
        SkillCutinControl cutin;
        cutin = mgr_.VisualCtrl.CreateSkillCutin(cutin_name_, portrait, skill_context.skill.name, cutin_color);
        cutin.SetActivateCallBack(() => {
          AddCutinEffect(50f);
        });
        cutin.SetDeactivateCallBack(() => {
          RemoveCutinEffect(50f);
        });
        cutin.Play();
        SoundEffectHandler.Instance.PlayVoice(idcard_template, (byte)3, idcard_fashion);
        mgr_.VisualCtrl.ChangeTimeScale(BattleUI.TimeScaleType.Cutin);
        Global.PlaySystemSound("battle", "skill_show");
      }
      catch (Exception e) {
        Debug.Log(e.ToString());
      }
    } else {
      do_finisher();
    }
    return BehaviorLibrary.BehaviorReturnCode.Success;
  }
  /// <summary>
  /// Executes the finisher from its slot: pays energy when energy_based_finisher says so, picks
  /// targets, runs doSkill and counts the use. Whether or not a context exists, it ends by
  /// resetting finisher_state_ to NONE and restoring IdFinisherSkill to OriginIdFinisherSkill, so
  /// any other finisher id set before this use is dropped afterwards.
  /// </summary>
  private void do_finisher()
  {
    var skill_context = skill_contexts_[(int)Database._skill.TYPE.FINISHER - 1];
    if (skill_context != null) {
      // Adjust skill point, energy-based skill point
      //  When the finisher is launched in auto battle, consume 'energy point' * 100 from actor's skill energy.
      if (energy_based_finisher()) {
        // The cost is skill_point times SKILL_ENERGY_PER_POINT, passed as a negative amount; e.g.
        // a skill_point of 3 removes 3 * SKILL_ENERGY_PER_POINT energy.
        AddSkillEnergy(-skill_context.skill.skill_point * SKILL_ENERGY_PER_POINT);
      }

      BattleManager.SkillContext.SelectTargetResult select_result;
      // When target selection fails but still hands back a result, the result is wiped and
      // refilled by searching from the range's first valid direction, so the finisher still fires
      // in a default direction. A null result skips the skill and the finisher count entirely.
      if (selectFinisherSkillTarget(out select_result) == BehaviorLibrary.BehaviorReturnCode.Failure && select_result != null) {
        select_result.Clear();
        select_result.direction_index = skill_context.range_grid_offset.FirstValidDirectionIndex();
        skill_context.SelectTargetInRange(this, CurrentPos, select_result.direction_index, select_result, null);
        select_result.skill_side = BattleManager.side2index(skill_context.skill_side);
      }
      if (select_result != null) {
        doSkill(skill_context, select_result);
        logFinisherCount();
      }
    }
    finisher_state_ = FINISHER_STATE.NONE;

    if (IdFinisherSkill != OriginIdFinisherSkill) {
      IdFinisherSkill = OriginIdFinisherSkill;
    }
  }

  /// <summary>
  /// Looks up a fixed skill_effect template and attaches it to the actor's controller at the given
  /// speed; an actor without a controller shows nothing.
  /// </summary>
  void AddCutinEffect(float speed)
  {
    var template = Global.getTemplate("skill_effect", 27u) as Database._skill_effect;
    if (Ctrl != null) {
      Ctrl.AddSkillEffect( new SkillEffectContext(template, speed, Ctrl.transform));
    }
  }
  
  void RemoveCutinEffect(float speed)
  {

  }

  /// <summary>
  /// Casts an active skill by id with no delay. The id must resolve through getSkillData or the
  /// result is Failure; the context itself is created from the id, not from the looked-up data.
  /// </summary>
  public BehaviorLibrary.BehaviorReturnCode CastFullSkill(uint idskill) {
    var skill_data = mgr_.getSkillData(idskill);
    if (skill_data == null) {
      return BehaviorLibrary.BehaviorReturnCode.Failure;
    }
    return CastFullSkill(0, mgr_.createSkillContext(side_, idskill, Database._skill.TYPE.ACTIVE));
  }
  /// <summary>
  /// Queues a full cast: the actor stops, picks targets and turns, then skill_handler_ is replaced
  /// by a new handler from mgr_ carrying the delay, the attack interval and the target choice. The
  /// two speciality checks run in this order right after the handler exists, with a context built
  /// from skill_ctx. These are the same steps as doSkill, without the wave bubbles.
  /// </summary>
  public BehaviorLibrary.BehaviorReturnCode CastFullSkill(int delay, BattleManager.SkillContext skill_ctx)
  {
    StopMoving();
    var select_result = SelectSkillTarget(skill_ctx, null);
    SetSkillFaceDirection(skill_ctx, select_result);
    skill_handler_ = mgr_.makeSkillHandler(this, new BattleManager.SimpleSkillHandler.OriginPoint(this, CurrentPos), delay, skill_ctx, attack_interval(), select_result);
    var context = new BattleManager.SpecialityContext(skill_ctx);
    CheckSpeciality(14, null, context);
    CheckSpeciality(10, null, context);
    return BehaviorLibrary.BehaviorReturnCode.Success;
  }

  /// <summary>
  /// Looks up skill data by id and forwards it; an unknown id reaches the overload as null and
  /// returns Failure.
  /// </summary>
  public BehaviorLibrary.BehaviorReturnCode CastSkill(StatSnapshot stat, uint idskill) {
    var skill_data = mgr_.getSkillData(idskill);
    return CastSkill(stat, skill_data);
  }

  /// <summary>
  /// Applies a skill as a BUFF-type context at once through HandleSkill, with no skill handler,
  /// delay or cast time. Target choice and facing happen first, as in the other casts.
  /// </summary>
  public BehaviorLibrary.BehaviorReturnCode CastSkill(StatSnapshot stat, BattleManager.SkillData skill) {
    if (skill == null) {
      return BehaviorLibrary.BehaviorReturnCode.Failure;
    }
    var skill_ctx = mgr_.createSkillContext(side_, skill, Database._skill.TYPE.BUFF);
    if (skill_ctx == null) {
      return BehaviorLibrary.BehaviorReturnCode.Failure;
    }
    var select_result = SelectSkillTarget(skill_ctx, null);
    SetSkillFaceDirection(skill_ctx, select_result);

    // Apply already attached specility before computing SpecialityContext.
    var spec = mgr_.createSpeciality(this, skill_ctx.skill.idspec, null);
    // The speciality effects are added to a new snapshot built from stat rather than to the
    // caller's stat object, so they are meant for this cast only.
    if (spec != null) {
      stat = new StatSnapshot(stat);
      for (int i = 0; i < spec.effect.Count; i++) {
        stat.spec_effect_list.Add(spec.effect[i]);
      }
    }
    HandleSkill(new BattleManager.SimpleSkillHandler.OriginPoint(this, CurrentPos), stat, skill_ctx, select_result, null, null);
    return BehaviorLibrary.BehaviorReturnCode.Success;
  }
  
  /// <summary>
  /// Builds a fresh target result for ctx from this actor's position. Neutral actors never search
  /// and can only end up targeting themselves. Other actors scan the eight directions in order and
  /// stop at the first one whose SelectTargetInRange call reports more than zero hits, keeping what
  /// that call wrote into result; if none hits, the direction falls back to the range's first valid
  /// direction.
  /// </summary>
  public BattleManager.SkillContext.SelectTargetResult SelectSkillTarget(BattleManager.SkillContext ctx, LeanList<BattleActor> hit_targets) {
    BattleManager.SkillContext.SelectTargetResult result = new BattleManager.SkillContext.SelectTargetResult();
    if (Side == BattleManager.BattleSide.Neutral) {
      result.direction_index = direction_index;
      // Only a neutral skill to right side can take this unit as its target
      if (ctx.skill.target_side != (uint)Database._skill.TARGET_SIDE.SELF_SIDE || ctx.skill.self_target_type == (uint)Database._skill.SELF_TARGET_TYPE.ENEMY) {
        return result;
      }
      var eft = mgr_.getSkillData(ctx.skill.id);
      if (!eft.skill_side_range[0].range_grid_offset.inRange(mgr_.Field, CurrentPosi)) {
        return result;
      }
      result.actor_list.Add(this);
      result.pos_list.Add(CurrentPos);
      return result;
    }

    result.skill_side = BattleManager.side2index(ctx.skill_side);
    var skip_dir_test = false;
    var ori_pos = CurrentPos;
    // Only the local copy ori_pos is changed; an x of -1 puts the search origin off the field
    // while CurrentPos stays untouched.
    if (in_backup) {
      // Force a unit in backup can not be found in empty grid by custom attack / self grid.
      ori_pos.x = -1;
    }
    // Lower directions win: e.g. if directions 2 and 5 both hold targets, the scan stops at 2 and
    // never looks at 5.
    for (var d = 0; d < 8; ++d) {
      if (ctx.SelectTargetInRange(this, ori_pos, d, result, hit_targets) > 0) {
        skip_dir_test = true;
        break;
      }
    }
    if (!skip_dir_test) {
      // By default chose first valid grid for attack direction
      //  since operation accuracy sensed is improved.
      result.direction_index = ctx.range_grid_offset.FirstValidDirectionIndex();
    }
    
    return result;
  }
  /// <summary>
  /// Turns the actor only when the skill's change_face_direction is set. A UNIQUE or LINE skill
  /// aimed at units rather than GROUND or DIR, with exactly one chosen target, faces the closest
  /// direction to that target's offset. Every other case faces the direction index picked during
  /// target selection.
  /// </summary>
  public void SetSkillFaceDirection(BattleManager.SkillContext skill_ctx, BattleManager.SkillContext.SelectTargetResult select_result)
  {
    // Update face direction.
    if (skill_ctx.skill.change_face_direction) {
      if ((skill_ctx.skill.targeting.range_type == (uint)Database._skill.RANGE_TYPE.UNIQUE ||
       skill_ctx.skill.targeting.range_type == (uint)Database._skill.RANGE_TYPE.LINE) &&
          skill_ctx.skill.targeting.target_type != (uint)Database._skill.TARGET_TYPE.GROUND &&
        skill_ctx.skill.targeting.target_type != (uint)Database._skill.TARGET_TYPE.DIR &&
        select_result.actor_list.Count == 1) {
        // Unique attack and only 1 target -> Face to target direction.
        SetFaceDirection((BattleField.FaceDirection)BattleField.get_closest_direction_index(
              BattleManager.side2index(Side), skill_ctx.skill.targeting.direction, select_result.actor_list[0].CurrentPos - CurrentPos)
        );
      } else {
        SetFaceDirection((BattleField.FaceDirection)BattleField.get_direction_iterate_index(
              BattleManager.side2index(Side), select_result.direction_index)
        );
      }
      // This is a patch for a weird situation caused by mitsurugi's directional attack
      // while his facing direction is located in special states
      // (e.g. Set the facing direction to right, activate devildom, immediately use a right-facing directional attack then finisher).
      // It happened because syncing CtrlPosition right after setting facing direction,
      // which caused actor used finisher at a incorrect position.
      if (Ctrl != null && skill_ctx.type == Database._skill.TYPE.FINISHER) {
        var smooth_rotater = Ctrl.GetComponentInChildren<SmoothLookAt>();
        if (smooth_rotater != null) {
          smooth_rotater.Align();
        }
      }
    }
  }
  
  /// <summary>
  /// Same flow as CastFullSkill with zero delay, used by do_finisher with targets it already chose.
  /// Afterwards it shows each wave bubble whose condition is SKILL and whose param0 is this skill's
  /// id.
  /// </summary>
  void doSkill(BattleManager.SkillContext skill_ctx, BattleManager.SkillContext.SelectTargetResult select_result) {
    SetSkillFaceDirection(skill_ctx, select_result);
    
    skill_handler_ = mgr_.makeSkillHandler(this, new BattleManager.SimpleSkillHandler.OriginPoint(this, CurrentPos), 0, skill_ctx, attack_interval(), select_result);
    var context = new BattleManager.SpecialityContext(skill_ctx);
    CheckSpeciality(14, null, context);
    CheckSpeciality(10, null, context);
    if (bubbles != null && bubbles.Count > 0) {
      // i advances only when nothing was removed, so the entry that slides into slot i after
      // RemoveAt is still checked; e.g. with [A once, B] both matching, A is shown and removed,
      // then B is checked at index 0.
      for (int i = 0; i < bubbles.Count;) {
        var b = bubbles[i];
        if (b.condition == (int)Database._wave_unit_bubble.TYPE.SKILL && b.param0 == skill_ctx.skill.id) {
          mgr_.VisualCtrl.CreateBubble(this, b);
          if (b.once) {
            // Only once setting, remove from the bubbles list
            bubbles.RemoveAt(i);
            continue;
          }
        }
        i++;
      }
    }
  }
  
  /// <summary>
  /// Creates a sub-skill handler, keeps it in sub_skill_handlers_ and returns it. When the handler
  /// carries a skill speciality, the speciality check runs immediately with the handler's own
  /// actor_stat and an empty context.
  /// </summary>
  public BattleManager.SimpleSkillHandler AddSubSkillHandler(BattleManager.SimpleSkillHandler.OriginPoint origin, int delay, StatSnapshot stat, BattleManager.SkillContext skill_ctx, BattleManager.SkillContext.SelectTargetResult select_result) {
    var handler = mgr_.makeSubSkillHandler(this, origin, delay, stat, skill_ctx, select_result);
    sub_skill_handlers_.Add(handler);
    // Apply side-effect speciality PRE_ACTION of sub skill directly
    if (handler.skill_spec != null) {
      CheckSpeciality(10, null, new BattleManager.SpecialityContext(), handler.actor_stat);
    }
    return handler;
  }
  
  /// <summary>
  /// Applies the skill to whatever actor of skill_side stands on each grid, then handles spread
  /// from that grid. Spread runs for every grid, including empty ones where target is null. A
  /// neutral actor is skipped only when the skill's hit type is NEUTRAL. Returns Failure only when
  /// the context has no skill.
  /// </summary>
  public BehaviorLibrary.BehaviorReturnCode HandleSkillOnGrid(StatSnapshot stat, BattleManager.SkillContext skill_ctx, int dir_index, LeanList<Vector2i> grid_list, LeanList<BattleActor> hit_targets, LeanList<BattleManager.SkillContext.SubContext> attached_spread) {
    var skill = skill_ctx.skill;
    if (skill == null) {
      return BehaviorLibrary.BehaviorReturnCode.Failure;
    }
    var kill = 0;
    for (int i = 0; i < grid_list.Count; i++) {
      var target = mgr_.getActor(skill_ctx.skill_side, grid_list[i]);
      if (target != null) {
        if (target.Side != BattleManager.BattleSide.Neutral || skill_ctx.skill.hit_type != (uint)Database._skill.HIT_TYPE.NEUTRAL) {
          handle_skill(stat, skill_ctx, dir_index, target);
          if (!target.isAlive()) {
            ++kill;
          }
        }
      }
      kill += handle_spread(stat, skill_ctx, grid_list[i], target, hit_targets, attached_spread);
    }
    return BehaviorLibrary.BehaviorReturnCode.Success;
  }
  
  /// <summary>
  /// Single-target form: unlike the grid form, spread runs only when the target itself passes the
  /// neutral check, and it starts from the target's grid.
  /// </summary>
  public BehaviorLibrary.BehaviorReturnCode HandleSkillOnTarget(StatSnapshot stat, BattleManager.SkillContext skill_ctx, int dir_index, BattleActor target, LeanList<BattleActor> hit_targets, LeanList<BattleManager.SkillContext.SubContext> attached_spread) {
    var skill = skill_ctx.skill;
    if (skill == null) {
      return BehaviorLibrary.BehaviorReturnCode.Failure;
    }
    if (target.Side != BattleManager.BattleSide.Neutral || skill_ctx.skill.hit_type != (uint)Database._skill.HIT_TYPE.NEUTRAL) {
      handle_skill(stat, skill_ctx, dir_index, target);
      handle_spread(stat, skill_ctx, target.CurrentPosi, target, hit_targets, attached_spread);
    }
    return BehaviorLibrary.BehaviorReturnCode.Success;
  }

  /// <summary>
  /// List form: fails on a null or empty list, otherwise skips neutral actors under a NEUTRAL hit
  /// type and handles skill then spread for each remaining actor from its own grid. An actor listed
  /// twice is hit twice.
  /// </summary>
  public BehaviorLibrary.BehaviorReturnCode HandleSkillOnTargetList(StatSnapshot stat, BattleManager.SkillContext skill_ctx, int dir_index, LeanList<BattleActor> target_list, LeanList<BattleActor> hit_targets, LeanList<BattleManager.SkillContext.SubContext> attached_spread) {
    var skill = skill_ctx.skill;
    if (skill == null || target_list == null || target_list.Count == 0) {
      return BehaviorLibrary.BehaviorReturnCode.Failure;
    }
    var kill = 0;
    for (int i = 0; i < target_list.Count; i++) {
      if (target_list[i].Side == BattleManager.BattleSide.Neutral && skill_ctx.skill.hit_type == (uint)Database._skill.HIT_TYPE.NEUTRAL) {
        continue;
      }
      handle_skill(stat, skill_ctx, dir_index, target_list[i]);
      if (!target_list[i].isAlive()) {
        ++kill;
      }
      kill += handle_spread(stat, skill_ctx, target_list[i].CurrentPosi, target_list[i], hit_targets, attached_spread);
    }
    return BehaviorLibrary.BehaviorReturnCode.Success;
  }
  
  /// <summary>
  /// Shows the skill's timer effect on every affected grid so that it plays out over the time until
  /// the hit lands. It returns without touching timer_effs when the skill or result is missing, no
  /// grid was chosen or the skill has no timer effect; otherwise it clears timer_effs and refills
  /// it with the effects created.
  /// </summary>
  public void checkTimerEffect(BattleManager.SkillContext skill_ctx, BattleManager.SkillContext.SelectTargetResult select_result, LeanList<BasicEffectControl> timer_effs) {
    if (skill_ctx.skill == null || select_result == null) {
      Debug.LogWarning("Empty skill or target at timer effect!");
      return;
    }
    if (select_result.grid_list.Count == 0) {
      return;
    }
    var skill_set =  mgr_.getSkillEffect(skill_ctx.skill.id);
    if (skill_set.timer_effect == null) {
      return;
    }
    timer_effs.Clear();
    // Delay in seconds from millisecond data; e.g. cast_length 500 and hit_delay 300 give 0.8, and
    // a CATAPULT with param[0] 400 adds 0.4 for a total of 1.2.
    var skill_delay = (skill_ctx.skill.cast_length + skill_ctx.skill.hit_delay)/1000.0f;
    if (skill_ctx.skill.projectile != null && skill_ctx.skill.projectile.type == (int)Database._skill.PROJECTILE.CATAPULT) {
      skill_delay += skill_ctx.skill.projectile.param[0]/1000.0f;
    }
    LeanList<Vector2i> grid_list = new LeanList<Vector2i>();
    // The grid set is the shown spread range around each chosen grid plus the chosen grid itself,
    // the latter added only if not already present.
    for (var i = 0; i < select_result.grid_list.Count; ++i) {
      for (int j = 0; j < skill_ctx.spread.Count; j++) {
        if (skill_ctx.spread[j].show_range) {
          skill_ctx.spread[j].context.range_grid_offset.GetInRangeGrid(mgr_.Field, select_result.grid_list[i], grid_list);
        }
      }
      if (!LeanList<Vector2i>.ContainsVector2i(grid_list, select_result.grid_list[i])) {
        grid_list.Add(select_result.grid_list[i]);
      }
    }
    for (var i = 0; i < grid_list.Count; ++i) {
      var eff = mgr_.VisualCtrl.CreateEffect(skill_set.timer_effect.asset_name, mgr_.VisualCtrl.field_control.XYToWorldPos(BattleField.displayXY(new Vector2(grid_list[i].x, grid_list[i].y))));
      if (eff != null) {
        // Speed is scaled so that the effect's hit_time lands at skill_delay: a hit_time of 0.6
        // over a delay of 1.2 plays at half of speed_scale. A hit_time of 0 keeps speed_scale as
        // it is. Each effect is removed 0.1 s after the delay.
        var multiplier = skill_set.timer_effect.hit_time == 0.0f ? 1.0f : skill_set.timer_effect.hit_time / skill_delay;
        eff.Play(skill_set.timer_effect.speed_scale * multiplier);
        mgr_.VisualCtrl.RemoveEffect(eff, skill_delay + 0.1f);
        timer_effs.Add(eff);
      }
    }
  }
  
  /// <summary>
  /// Carries out a chosen skill from origin. Without a projectile, the impact effect and sound play
  /// at origin and the skill is applied at once to grids or actors, followed by any summon. With a
  /// projectile, an ARROW or CATAPULT object is spawned to carry the hit later, or the actor itself
  /// dashes for a CHARGE. After either branch, non-BUFF skills run a speciality check and the buff
  /// use-skill limit is checked.
  /// </summary>
  public BehaviorLibrary.BehaviorReturnCode HandleSkill(BattleManager.SimpleSkillHandler.OriginPoint origin, StatSnapshot stat, BattleManager.SkillContext skill_ctx, BattleManager.SkillContext.SelectTargetResult select_result, LeanList<BattleActor> hit_targets, LeanList<BattleManager.SkillContext.SubContext> attached_spread) {
    markCheckAttackBuff();
    
    var skill_set = mgr_.getSkillEffect(skill_ctx.skill.id);
    if (skill_ctx.skill.projectile == null) {
      // No projectile, trigger effect and sound at once.
      if (skill_set.impact_effect != null) {
        mgr_.VisualCtrl.AddSkillEffect(new SkillEffectContext(skill_set.impact_effect, 1.0f, null), mgr_.VisualCtrl.field_control.XYToWorldPos(BattleField.displayXY(origin.Pos)));
      }
      SoundEffectHandler.Instance.PlaySkillSound(0.0f, skill_set.impact_sound, false);
      // Ground-targeting skills are applied by grid list, others by actor list; summons always use
      // the grid list.
      if (BattleManager.SkillData.SkillTargetGround(skill_ctx.skill)) {
        HandleSkillOnGrid(stat, skill_ctx, select_result.direction_index, select_result.grid_list, hit_targets, attached_spread);
      } else {
        HandleSkillOnTargetList(stat, skill_ctx, select_result.direction_index, select_result.actor_list, hit_targets, attached_spread);
      }
      if (skill_ctx.skill.summon != null) {
        HandleSkillSummon(stat, skill_ctx, select_result.grid_list);
      }
    } else {
      switch (skill_ctx.skill.projectile.type) {
      case (uint)Database._skill.PROJECTILE.ARROW: {
        var arrow = mgr_.addArrow(
          BattleField.displayXY(origin.Posi),
          Side,
          skill_set.project_model,
          this,
          select_result.direction_index,
          stat,
          skill_ctx,
          hit_targets,
          attached_spread
        );
        
        // param[0] is the arrow's move speed; the path runs from the actor's current grid through
        // the selected grids.
        arrow.MoveSpeed = skill_ctx.skill.projectile.param[0];
        arrow.setPath(BattleField.make_path_from_grids(CurrentPosi, select_result.grid_list));
        break;
      }
      case (uint)Database._skill.PROJECTILE.CATAPULT:
        if (!BattleManager.SkillData.SkillTargetGround(skill_ctx.skill)) {
          // Unit-targeted catapults: one per living target, each given only that target. param[0]
          // milliseconds becomes the flight time; the projectile is placed at origin and follows
          // the target over that time, while the impact effect and sound are scheduled for the
          // same delay. Targets already dead at cast time get no catapult.
          for (var i = 0; i < select_result.actor_list.Count; ++i) {
            var target = select_result.actor_list[i];
            if (target.isAlive()) {
              var catapult = mgr_.addCatapult(
                target.DisplayCurrentPosi,
                Side,
                skill_set.project_model,
                this,
                select_result.direction_index,
                stat,
                skill_ctx,
                hit_targets,
                attached_spread
              );
              var list = new LeanList<BattleActor>();
              list.Add(target);
              catapult.setTarget(list);
              
              var delay_time = skill_ctx.skill.projectile.param[0]/1000.0f;
              
              if (skill_set.impact_effect != null && target.Ctrl != null) {
                target.Ctrl.AddDelaySkillEffect(new SkillEffectContext(skill_set.impact_effect, 1.0f, (Ctrl!=null)?Ctrl.transform:null), delay_time);
              }
              SoundEffectHandler.Instance.PlaySkillSound(delay_time, skill_set.impact_sound, false);
              catapult.Ctrl.SetDisplayPos(BattleField.displayXY(origin.Pos));
              if (target.Ctrl != null) {
                catapult.Ctrl.Follow(target.Ctrl.transform, delay_time);
              }
            }
          }
        } else {
          // Ground catapults: one per selected grid, created at the grid, then placed at origin
          // and moved back to the grid over the flight time, with homing given half of it. The
          // impact effect is tied to the catapult rather than to an actor.
          for (int i = 0; i < select_result.grid_list.Count; i++) {
            var target = select_result.grid_list[i];
            var catapult = mgr_.addCatapult(
              BattleField.displayXY(target),
              Side,
              skill_set.project_model,
              this,
              select_result.direction_index,
              stat,
              skill_ctx,
              hit_targets,
              attached_spread
            );
            var delay_time = skill_ctx.skill.projectile.param[0]/1000.0f;
            if (skill_set.impact_effect != null) {
              catapult.Ctrl.AddDelaySkillEffect(new SkillEffectContext(skill_set.impact_effect, 1.0f, (Ctrl!=null)?Ctrl.transform:null, catapult.Ctrl.myTransform.position), delay_time);
            }
            
            catapult.Ctrl.SetDisplayPos(BattleField.displayXY(origin.Pos));
            catapult.Ctrl.MoveTo(new Vector2(target.x, target.y), delay_time, false, true);
            catapult.Ctrl.EffectHoming(catapult.Ctrl.move_target_pos, delay_time*0.5f);
          }
        }
        break;
      // CHARGE moves the actor itself: path_blocks_ is set from the current grid through the
      // selected grids, the actor enters Dash mode and walks the path at param[0], and an arrow
      // follows the same path at the same speed for the visual.
      case (uint)Database._skill.PROJECTILE.CHARGE: {
        // Charge doesn't cause any effect
        var mspd = skill_ctx.skill.projectile.param[0];
        path_blocks_ = BattleField.make_path_from_grids(CurrentPosi, select_result.grid_list);
        // Use an arrow to display charging effect
        var arrow = mgr_.addArrow(
          BattleField.displayXY(origin.Posi),
          Side,
          skill_set.project_model,
          this,
          select_result.direction_index,
          stat,
          skill_ctx,
          hit_targets,
          attached_spread
        );
        arrow.MoveSpeed = mspd;
        arrow.setPath(path_blocks_);
        move_mode_ = MoveMode.Dash;
        this.path_start();
        MoveSpeed = mspd;
        break;
      }
      }
    }
    if (skill_ctx.type != Database._skill.TYPE.BUFF) {
      CheckSpeciality(15, this, new BattleManager.SpecialityContext(skill_ctx));
    }
    checkBuffAttackLimit(skill_ctx, (uint)Database._buff.LIMIT_TYPE.USE_SKILL);
    return BehaviorLibrary.BehaviorReturnCode.Success;
  }
  
  /// <summary>
  /// Spawns the skill's summon on each grid in order. With on_empty_grid, the occupied list counts
  /// units only for UNIT summons and units plus conjurations otherwise. An occupied grid is swapped
  /// for an exit point found by the field, and each grid used is added to the list so later summons
  /// in the same call treat it as taken. If no exit point is found, the method returns and the
  /// remaining grids get nothing.
  /// </summary>
  public void HandleSkillSummon(StatSnapshot stat, BattleManager.SkillContext skill_ctx, LeanList<Vector2i> grid_list) {
    var summon = skill_ctx.skill.summon;
    LeanList<Vector2i> exist_posi = null;
    if (summon.on_empty_grid) {
      if (summon.type == (uint)Database._skill.SUMMON_TYPE.UNIT) {
        exist_posi = mgr_.GetAllOccupiedGrid();
      } else {
        exist_posi = mgr_.GetAllOccupiedGridIncludeConjuration();
      }
    }
    for (int i = 0; i < grid_list.Count; i++) {
      var posi = grid_list[i];
      if (summon.on_empty_grid) {
        if (LeanList<Vector2i>.ContainsVector2i(exist_posi, posi)) {
          if (!mgr_.Field.FindExitPoint(posi, exist_posi, null, Vector2i.zero, false, ref posi)) {
            return;
          }
        }
        exist_posi.Add(posi);
      }
      // Grid coordinates are converted with displayXY before being passed to the spawners.
      posi = BattleField.displayXY(posi);

      switch ((Database._skill.SUMMON_TYPE)summon.type)
      {
        case Database._skill.SUMMON_TYPE.CONJURATION: // add conjuration
        {
          var cnj = mgr_.getConjuration(summon.iddata);
          if (cnj != null) {
            mgr_.addConjuration(posi, side_, this, cnj);
          }
          break;
        }
        case Database._skill.SUMMON_TYPE.TRAP: {
            var cnj = mgr_.getConjuration(summon.iddata);
            if (cnj != null) {
              mgr_.addGridTrap(posi, side_, this, cnj);
            }
            break;
        }
        case Database._skill.SUMMON_TYPE.UNIT: // add unit
          createSummonUnit(summon.iddata, posi);
          break;
      }
    }
  }

  /// <summary>
  /// Spawns the first summon_army entry with a matching id at pos and returns it, or null when no
  /// entry matches or createNpc fails. FRIEND maps to Player, ENEMY to Enemy and anything else to
  /// Neutral. When this actor currently sits on the side opposite its OriginSide, a non-neutral
  /// result is flipped, e.g. a FRIEND entry then joins Enemy.
  /// </summary>
  BattleActor createSummonUnit(uint id, Vector2i pos) {
    for (int i = 0; i < summon_army.Count; i++) {
      if (summon_army[i].id == id) {
        BattleManager.BattleSide ally_side;
        if (summon_army[i].side == (uint)Database._battle_wave_unit.SIDE.FRIEND) {
          ally_side = BattleManager.BattleSide.Player;
        } else if (summon_army[i].side == (uint)Database._battle_wave_unit.SIDE.ENEMY) {
          ally_side = BattleManager.BattleSide.Enemy;
        } else {
          ally_side = BattleManager.BattleSide.Neutral;
        }

        if (side_ == BattleManager.OppositeSide(OriginSide) && ally_side != BattleManager.BattleSide.Neutral) {
          ally_side = BattleManager.OppositeSide(ally_side);
        }

        // The position is written into the army entry itself, so it stays there until the next
        // summon of this id overwrites it.
        summon_army[i].x = pos.x;
        summon_army[i].y = pos.y;
        BattleActor actor = mgr_.createNpc(summon_army[i], ally_side);
        if (actor != null) {
          // The summon shares this actor's statis, is flagged as a summon and is added to its
          // troop's report index and ready list.
          actor.statis = statis;
          actor.is_summon = true;
          mgr_.troops_[BattleManager.side2index(ally_side)].AddToReportIndex(actor);
          mgr_.troops_[BattleManager.side2index(ally_side)].actor_ready_list.Add(actor);
        }
        return actor;
      }
    }

    return null;
  }
  
  // skill_context: healer's target context
  //        target: healee, self for now
  // BattleManager.SpecialityContext: healer context
  public void healOther(StatSnapshot stat, BattleActor target, BattleManager.SpecialityContext context, BattleManager.HitPointMod.HIT_MOD_RESULT mod_result) {
    CheckSpeciality(27, target, context, stat); //  heal 	The actor who heal other
    target.CheckSpeciality(28, this, context);	// heal 	element with this be healed
    target.healHP(context.hit_point_mod.hit_point, mod_result);
    logHeal(context.hit_point_mod.hit_point);
    CheckSpeciality(34, target, context, stat); // heal 	The actor who heal other
    target.CheckSpeciality(35, this, context);	// heal 	element with this been healed
}

  /// <summary>
  /// Deals context.hit_point_mod.hit_point to target. damageHP lowers that value by what the shield
  /// absorbed, so the logged damage, the kill record and the energy gain all use the part taken
  /// from HP. A kill is recognised only on the hit that takes HP from above 0 to 0, so hitting a
  /// target already at 0 records nothing.
  /// </summary>
  public void damageOther(StatSnapshot stat, BattleActor target, BattleManager.SpecialityContext context, BattleManager.HitPointMod.HIT_MOD_RESULT mod_result, bool add_energy) {
    CheckSpeciality(5, target, context, stat); //  damage 	The actor who attack
    target.CheckSpeciality(6, this, context);	// damage 	element with this be attacked
    var ori_hp = target.HP();
    var ori_shd = target.Shield;
    target.damageHP(ref context.hit_point_mod.hit_point, mod_result);
    // Must log damage dealt after damageHP, since some skill effects are dependent on damage actually dealt,
    // not takeDamage (e.g. Sonho Soul Vamp).
    stat.actor.logDamage(context.hit_point_mod.hit_point);
    if (ori_hp > 0 && target.HP() <= 0) {
      // The kill slice records the attacker's HP and shield as they are now and the target's
      // values from before the hit.
      Battle.DamageSlice ds = new Battle.DamageSlice();
      ds.hit_point = context.hit_point_mod.hit_point;
      ds.killed = true;

      ds.attacker = statis.id;
      ds.attacker_stat = GetStatSlice(HP(), Shield);
      ds.target = target.statis.id;
      ds.target_stat = target.GetStatSlice(ori_hp, ori_shd);
      if (context.skill_context != null && context.skill_context.skill != null) {
        ds.idskill = context.skill_context.skill.id;
      }
      mgr_.statis_data.damage_slice_list.Add(ds);
    }
    CheckSpeciality(32, target, context, stat); //  damage 	The actor who attack
    target.CheckSpeciality(33, this, context);	// damage 	element with this been attacked
    // Only hits across sides on a PvP enemy or a player-controlled target give energy, and the
    // energy goes to the target.
    if (add_energy && Side != target.Side) {
      if (target.isPvpEnemy || target.CurrentPlayerControllable) {
        // Get 2 tp if the attacker damaged 50% (ensuring dealing damage to both sides shield and hp) to target unit.
        var add_point = Util.Clamp((context.hit_point_mod.hit_point * SKILL_ENERGY_PER_POINT * 2)/ target.MaxHP(), 1, 30);
        target.AddSkillEnergy(add_point);
      }
    }

    // On the killing hit the target stops its path and movement before the kill specialities run.
    // The cause of death is the speciality effect when one caused the hit, otherwise this actor
    // and its skill context.
    if (ori_hp > 0 && target.HP() <= 0) {
      target.path_stop();
      target.StopMoving();

      CheckSpeciality(18, target, context, stat);	// target_dead 	The actor who killed other
      target.CheckSpeciality(19, this, context);		// killed_by 	element with this been killed.
      if (context.spec_eff != null) {
        target.logCauseOfDeath(context.spec_eff);
      } else {
        target.logCauseOfDeath(this, context.skill_context);
      }
    }
  }
  
  // Recover HP
  public void healHP(int v, BattleManager.HitPointMod.HIT_MOD_RESULT mod_result) {
    if (!is_dead) {
      current_hp_ = Util.Clamp((int)current_hp_ + v, 0, MaxHP());
      CheckSpeciality(41, null, new BattleManager.SpecialityContext());
      if (statis != null && current_hp_ > 0) {
        if (!is_summon && statis.cause_of_death != null) {
          statis.cause_of_death = null;
        } else if (is_summon && summon_cause_of_death != null) {
          summon_cause_of_death = null;
        }
      }
      if (Ctrl != null && v != 0) {
        if (Ctrl.hp_bar != null) {
          Ctrl.hp_bar.SetHP((int)current_hp_);
        }
        var obj = mgr_.VisualCtrl.CreateHealNum(v, mod_result);
        UIHUDPosition.Bind(obj, Ctrl.transform);
      }
    }
  }

  /// <summary>
  /// Set to true by damageHP on every hit, including hits fully absorbed by the shield.
  /// </summary>
  public bool attacked_in_tick {
    get {
      return attacked_in_tick_;
    }
  }
  public bool attack_in_tick {
    get {
      return attack_in_tick_;
    }
  }
  
  /// <summary>
  /// Applies v to the shield first, then to HP, and leaves in v the part that went to HP. E.g. with
  /// shield 30 and v 100, the shield takes 30 and drops to 0, v becomes 70 and HP loses 70. With
  /// shield 100 and v 60, the shield takes all of it, v becomes 0, and the whole HP branch is
  /// skipped, including DoDamage and the damage number. Without a shield, the HP branch runs even
  /// for a v of 0.
  /// </summary>
  void damageHP(ref int v, BattleManager.HitPointMod.HIT_MOD_RESULT mod_result)
  {
    attacked_in_tick_ = true;

    bool has_shield = current_shield_ > 0;
    if (has_shield) {
      var dmg = Math.Min(current_shield_, v);
      damageShield(dmg);
      v -= dmg;
    }
    if (!has_shield || v > 0) {
      // HP is kept within 0..MaxHP; reaching 0 cancels a cast that is still in progress.
      current_hp_ = (int)Math.Min(MaxHP(), Math.Max(current_hp_ - v, 0));
      CheckSpeciality(41, null, new BattleManager.SpecialityContext());
      logDamageTaken(v);
      if (current_hp_ == 0) {
        if (skill_handler_ != null && skill_handler_.isCasting()) {
          CancelAttack();
        }
      }
      if (Ctrl != null) {
        Ctrl.DoDamage();
        if (Ctrl.hp_bar != null) {
          Ctrl.hp_bar.SetHP(current_hp_);
        }
        var obj = mgr_.VisualCtrl.CreateDamageNum(v, mod_result);
        UIHUDPosition.Bind(obj, Ctrl.transform);
      }
    }
  }
  /// <summary>
  /// Lowers the shield by v without clamping. Only an exact drop to 0, which damageHP produces when
  /// the hit covers the whole shield, zeroes max_shield_ and dispels SHIELD buffs.
  /// </summary>
  public void damageShield(int v) {
    current_shield_ -= v;
    if (current_shield_ == 0) {
      max_shield_ = 0;
      DispellBuff(0, 0, (uint)Database._buff.SUB_TYPE.SHIELD, null);
    }
    if (Ctrl != null) {
      var obj = mgr_.VisualCtrl.CreateShieldDamageNum(v);
      UIHUDPosition.Bind(obj, Ctrl.transform);

      if (Ctrl.hp_bar != null) {
        Ctrl.hp_bar.SetShield(current_shield_);
      }
    }
  }
  
  public Database.UnitModel unit_model {
    get {
      return actor_model_info;
    }
  }

  public Database._weapon_model_perform weapon_model {
    get {
      return weapon_model_info;
    }
  }

  /// <summary>
  /// Both icon paths join a fixed folder prefix with unit_data.icon.
  /// </summary>
  public string face_name {
    get {
      return "icon/face/face"+unit_data.icon;
    }
  }
  public string portrait {
    get {
      return "icon/portrait/portrait"+unit_data.icon;
    }
  }
  public uint function {
    get {
      return unit_data.function;
    }
  }
  public uint profession {
    get {
      return unit_data.profession;
    }
  }
  public uint faction {
    get {
      return unit_data.faction;
    }
  }
  /// <summary>
  /// Returns 0 when no profession template exists for the unit's profession.
  /// </summary>
  public uint profession_icon {
    get {
      var tab = Global.getTemplate("profession", unit_data.profession) as Database._profession;
      return (tab == null) ? 0 : tab.suffix_icon;
    }
  }
  /// <summary>
  /// Sets HP directly with no clamp, speciality check or HP bar update, unlike healHP, damageHP and
  /// ChangeMaxHP.
  /// </summary>
  public void SetHP(int h) {
    current_hp_ = h;
  }
  public override int HP() {
    return current_hp_;
  }
  public override int MaxHP() {
    return max_hp_;
  }
  public int Shield {
    get {
      return current_shield_;
    }
  }
  public int MaxShield {
    get {
      return max_shield_;
    }
  }
  /// <summary>
  /// Raising max HP adds the gain to current HP; e.g. 500/1000 raised to 1200 becomes 700. Lowering
  /// it keeps the ratio: 500/1000 lowered to 800 becomes round(500/1000*800) = 400. From a previous
  /// max of 0, a new max that is not higher sets HP to 0.
  /// </summary>
  public void ChangeMaxHP(int v) {
    var ori = (int)max_hp_;
    max_hp_ = v;
    var d = max_hp_ - ori;
    if (d > 0) {
      current_hp_ += d;
    } else {
      current_hp_ = ori > 0 ? Util.Round((float)current_hp_ / ori * max_hp_) : 0;
    }
    CheckSpeciality(41, null, new BattleManager.SpecialityContext());
    if (Ctrl != null && Ctrl.hp_bar != null) {
      Ctrl.hp_bar.SetMaxHP(max_hp_);
      Ctrl.hp_bar.SetHP(current_hp_);
    }
  }
  /// <summary>
  /// Sets both current and max shield to v and refreshes the bar, whereas damageShield only lowers
  /// the current value.
  /// </summary>
  public void ResetShield(int v) {
    max_shield_ = current_shield_ = v;
    if (Ctrl != null && Ctrl.hp_bar != null) {
      Ctrl.hp_bar.SetMaxShield(max_shield_);
      Ctrl.hp_bar.SetShield(current_shield_);
    }
  }
}
