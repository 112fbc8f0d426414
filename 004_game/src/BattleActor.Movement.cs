/*
 * Builds the behavior trees that drive a battle actor, and handles its movement, taunts, skill
 * targeting, entry timing and per-tick bookkeeping. Each tree property builds new component
 * objects every time it is read. The execution tree tries the finisher, then moving, then standby
 * attack, in that order. Movement requests go through try_start_path and AddMoveAction to the
 * manager's reportMoveActor. path_start and path_stop work on path_blocks_ and
 * current_target_block_index_ directly. Tick runs the execution tree before TickSkill, and the
 * ticked_ flag makes repeat calls do nothing while it stays set.
 */
using UnityEngine;
using BehaviorLibrary;
using BehaviorLibrary.Components;
using BehaviorLibrary.Components.Actions;
using BehaviorLibrary.Components.Composites;
using BehaviorLibrary.Components.Conditionals;
using BehaviorLibrary.Components.Decorators;

public partial class BattleActor : BattleEntity
{
	/// <summary>
	/// Because the outer sequence needs has_unfinished_block, an actor with no path left runs
	/// StopMoving. The Inverter then makes this branch fail when StopMoving succeeds, so control
	/// falls through to bvStandby.
	/// </summary>
	BehaviorComponent bvMoving
	{
		get
		{
			// The first selector moves on to the next block once the current target block is
			// reached. If the target block can be reached, the actor keeps going only when its
			// skill allows moving, and otherwise cancels the attack. If it cannot be reached,
			// path_stop runs, and a successful stop is inverted to failure so bv_enemy_moving can
			// try its fallback.
			BehaviorComponent bv_continue_moving = new Sequence(
				new Selector(
					new Conditional(() => !target_block_reached()),
					new BehaviorAction(set_next_target_block)),
				new Selector(
					new Sequence(
						new Conditional(can_reach_target_block),
						new Selector(
							new Conditional(() => skill_handler_ == null || skill_handler_.canMove()),
							new BehaviorAction(CancelAttack)
							)	
						),
					new Inverter(new BehaviorAction(path_stop))	//否则停下
					));
			// The fallback applies only to side index 0 or PvP enemies. When CheckCanStay returns
			// false, the branch succeeds at once without moving. When the actor may stay, it
			// re-centers on its grid, or, if already centered, StopMoving runs and is inverted.
			// CheckCanStay has side effects: it clears new_grid_found and zeroes the AI cooldown
			// when the grid is contested.
			BehaviorComponent bv_enemy_moving = new Selector(
				bv_continue_moving,					
				new Sequence (
					new Conditional(() => (int)side_ == (int)0 || isPvpEnemy),
					new Selector(
						new Conditional(() =>!CheckCanStay()),
						new Selector(
							new BehaviorAction(move_to_block_center_post_decision),
							new Inverter(new BehaviorAction(StopMoving))
					)))
				);
			
			return new Sequence(
				new Conditional(hasNoAttackOrCanInterrupt),
				new Selector(
					new Conditional(has_unfinished_block),
					new Inverter(new BehaviorAction(StopMoving))),
				bv_enemy_moving);
		}
	}

	/// <summary>
	/// Because this is a Sequence, a failing StopMoving, an attack in progress or an unfinished
	/// attack cooldown ends standby early. After a normal attack the 3000 auto cooldown starts.
	/// With no target, the AI cooldown is reset and the actor faces forward.
	/// </summary>
	BehaviorComponent bvStandby
	{
		get
		{
			return new Sequence(
				new BehaviorAction(StopMoving), no_attack_in_progress,
				new Conditional(isAttackCDFinish), 
				new Selector(
					new Sequence(
						findNormalTarget,
						new BehaviorAction(doNormalAttack),
						new BehaviorAction(() => {AIPrepareAutoCoolDown();return BehaviorReturnCode.Success;})
						),
					new Sequence(
						new BehaviorAction(reset_ai_cooldown_if_necessary),
						new BehaviorAction(face_forward)
						)));
		}
	}

	/// <summary>
	/// Counters are updated only when a cooldown type is set. reset_cooldown_times counts every
	/// reset. effective_reset_cooldown_times counts resets of a running cooldown.
	/// immediate_reset_cooldown_times counts those still at exactly 3000, the value
	/// AIPrepareAutoCoolDown passes. This returns Success in every case, so standby always goes on
	/// to face_forward.
	/// </summary>
	BehaviorReturnCode reset_ai_cooldown_if_necessary()
	{
		if (strategy_ctrl_.cooldown_type != StrategyCtrl.CooldownType.None)
		{
			if (strategy_ctrl_.cooldown > 0)
			{
				effective_reset_cooldown_times++;
				if (strategy_ctrl_.cooldown == 3000)
				{
					immediate_reset_cooldown_times++;
				}
			}
			reset_cooldown_times++;
			strategy_ctrl_.cooldown = 0;
		}
		return BehaviorReturnCode.Success;
	}


	/// <summary>
	/// The Selector stops at the first branch that succeeds, so a finisher blocks movement and
	/// movement blocks standby for that tick.
	/// </summary>
	BehaviorComponent bvExecution
	{
		get
		{
			return new Sequence(
					new Conditional(hasNoAttackOrCanInterrupt),
					new Selector(
						bvFinisher,
						bvMoving,
						bvStandby
						));
		}
	}
		
		/// <summary>
		/// Play mode always decides. Replay and ViewReport decide only when the manager is not
		/// recording AI actions. YouCanYouUp waits for reportPlayFinished. Any other mode never
		/// decides.
		/// </summary>
		bool use_decision()
		{
			switch (mgr_.mode)
			{
				case BattleManager.Mode.Play:
					return true;
				case BattleManager.Mode.Replay:
					return !mgr_.record_ai_action;
				case BattleManager.Mode.ViewReport:
					return !mgr_.record_ai_action;
				case BattleManager.Mode.YouCanYouUp:
					return mgr_.reportPlayFinished();
				default:
					return false;
			}
		}

		/// <summary>
		/// A dazed actor fails here. When decisions are off, the Conditional succeeds and
		/// bvDecision is skipped. The Succeeder makes a failed decision still count as success.
		/// </summary>
		protected BehaviorComponent decision_behavior
		{
			get
			{
				return new Sequence(
						new Conditional(() => !is_dazed),
						new Selector(
							new Conditional(() => !use_decision()),
							new Succeeder(bvDecision)
							)
						);
			}		
		}
		
		protected BehaviorComponent execution_behavior
		{
			get
			{
				return new Sequence(
						new Conditional(() => !is_dazed),
						bvExecution
				);
			}
		}
		
		protected BehaviorComponent field_behavior
		{
			get
			{
				return new BehaviorAction(check_finisher_sequence);
			}
		}

		/// <summary>
		/// Starts a 5000 manual cooldown and a manual path. path_stop ends the manual path through
		/// EndManualPath.
		/// </summary>
		public void AIPrepareManualCoolDown()
		{
			strategy_ctrl_.ManualCooldown(5000);
			strategy_ctrl_.StartManualPath();
		}

		public void AIPrepareAutoCoolDown()
		{
			strategy_ctrl_.AutoCooldown(3000);
		}

	/// <summary>
	/// The list is scanned from its newest entry backwards, so the most recently added living
	/// taunter wins. Dead taunters are skipped but stay in the list, and null is returned when none
	/// are alive.
	/// </summary>
	BattleActor getTauntedBy()
	{
		for (int i = taunted_by_list_.Count - 1; i >= 0; i--)
		{
			if (taunted_by_list_[i].actor.isAlive())
				return taunted_by_list_[i].actor;
		}
		return null;
	}
	/// <summary>
	/// The entry goes on the taunted actor's list with this actor as the taunter. Repeated calls
	/// add duplicate entries.
	/// </summary>
	public void Taunt(BattleActor a, BattleManager.SpecialityEffect e)
	{
		a.taunted_by_list_.Add(new TauntedBy(this, e));
	}

	/// <summary>
	/// Only the first entry matching both this taunter and this effect is removed. Any duplicates
	/// added by repeated Taunt calls remain.
	/// </summary>
	public void Untaunt(BattleActor a, BattleManager.SpecialityEffect e)
	{
		for (int i = 0; i < a.taunted_by_list_.Count; i++)
		{
			if (a.taunted_by_list_[i].actor == this && a.taunted_by_list_[i].eff == e)
			{
				a.taunted_by_list_.RemoveAt(i);
				break;
			}
		}
	}

	/// <summary>
	/// Returns false while either buff status 7 or 9 is present.
	/// </summary>
	public bool canControl()
	{
		return !this.HasBuffStatus(7u, null) && 
			!this.HasBuffStatus(9u, null);
	}

	/// <summary>
	/// Replays a report action. Ops 1 and 7 rebuild a walking path from the recorded grid steps, op
	/// 2 casts an AI finisher by index, and op 8 casts a manual finisher. Any other op is ignored.
	/// </summary>
	public void HandleAction(Battle.Report.Action action)
	{
		switch (action.op)
		{
			case 1:				
			case 7:
				if (action.steps.Count == 0)
				{
					path_stop();
					break;
				}
				// report_grid_temp is a reused buffer, so it is cleared first to keep steps from
				// an earlier action out.
				report_grid_temp.Clear();
				for (int i = 0; i < action.steps.Count; i++)
				{
					report_grid_temp.Add(new Vector2i(action.steps[i].x, action.steps[i].y));
				}
				move_mode_ = MoveMode.Walk;
				setPath(BattleField.make_path_from_grids(CurrentPosi, report_grid_temp));

				// For op 7, a manual cooldown starts only if path_blocks_ still holds blocks after
				// setPath. setPath does nothing when canChangePath is false.
				if (action.op == 7u)
				{
					EvaluateTargetOnPath();
					if (path_blocks_.Count > 0)
					{
						AIPrepareManualCoolDown();
					}
				}
				break;
			case 2:
				aiCastFinisher((int)action.finisher_index);
				break;
			case 8:
				manualCastFinisher();
				break;
		}
	}

	public void initFaceDirection()
	{
		SetFaceDirection(Side == BattleManager.BattleSide.Enemy ? BattleField.FaceDirection.Down : BattleField.FaceDirection.Up);
	}

	/// <summary>
	/// The actor starts out allowed to stay, and immovable actors and other sides always may. An
	/// ally blocks this grid only if it has both ended its path on this grid and is standing on it,
	/// and only if its own can_stay_ is true. So of two allies that end on one cell, whichever
	/// evaluated first keeps the cell. Any actor of another troop that occupies the grid blocks it.
	/// </summary>
	public bool CheckCanStay()
	{
		can_stay_ = true;
		if (!immovable)
		{
			if ((int)side_ == 0 || isPvpEnemy)
			{
				Vector2i cur_posi = CurrentPosi;
				for (int i = 0; i < mgr_.troops_.Length; i++)
				{
					var side = BattleManager.side2index(side_);
					var al = mgr_.troops_[i].actor_list;
					if (side == i)
					{
						for (int j = 0; j < al.Count; j++)
						{
							if (al[j] == this)
								continue;

							Vector2i t_posi = new Vector2i(al[j].current_path_end_pos);
							if (t_posi == cur_posi && al[j].CurrentPosi == cur_posi)
							{
								if (al[j].can_stay_)
								{
									can_stay_ = false;
									break;
								}	
							}							
						}
					}
					else
					{
						for (int j = 0; j < al.Count; j++)
						{
							if (al[j].OccupyGrid(cur_posi))
							{
								can_stay_ = false;
								break;
							}	
						}
					}

					// The inner break leaves only the actor loop; this check also leaves the troop
					// loop. Losing the grid clears new_grid_found and zeroes the AI cooldown so a
					// new decision can run at once.
					if (!can_stay_)
					{
						new_grid_found = false;
						strategy_ctrl_.cooldown = 0;
						break;
					}
				}
			}
		}
		return can_stay_;
	}
    
	/// <summary>
	/// A squared distance below 0.001 (about 0.032 units) counts as already centered. In that case
	/// a null move is reported and Failure is returned, so callers can fall through. Otherwise a
	/// one-tile path to the center is requested.
	/// </summary>
	BehaviorReturnCode move_to_block_center()
	{
		var center = new UnityEngine.Vector2(CurrentPosi.x, CurrentPosi.y);
		if ((CurrentPos - center).sqrMagnitude < 0.001f)
		{
			AddMoveAction(null, false);
			return BehaviorReturnCode.Failure;
		}
		var cs = new LeanList<BattleField.Tile>();
		cs.Add(new BattleField.Tile(center.x, center.y));
		return try_start_path(cs);
	}

	/// <summary>
	/// Unlike move_to_block_center, this writes path_blocks_ and starts the path itself instead of
	/// reporting to the manager. The list is cleared first, so a centered actor is left with an
	/// empty path.
	/// </summary>
	BehaviorReturnCode move_to_block_center_post_decision()
	{
		path_blocks_.Clear();
		var center = new UnityEngine.Vector2(CurrentPosi.x, CurrentPosi.y);
		if ((CurrentPos - center).sqrMagnitude < 0.001f)
		{
			return BehaviorReturnCode.Failure;
		}
		path_blocks_.Add(new BattleField.Tile(center.x, center.y));
		return path_start();
	}
    
	public BehaviorReturnCode face_forward()
	{
		SetFaceDirection(Side == BattleManager.BattleSide.Enemy ? BattleField.FaceDirection.Down : BattleField.FaceDirection.Up);
		return BehaviorReturnCode.Success;
	}

	void face_backward()
	{
		SetFaceDirection(Side == BattleManager.BattleSide.Enemy ? BattleField.FaceDirection.Up : BattleField.FaceDirection.Down);
	}

	public BehaviorReturnCode step_move_to(Vector2i target_pos)
	{
		return try_start_path(mgr_.Field.FindOneStep(CurrentPosi, BattleField.boardXY(target_pos)));
	}
		
	/// <summary>
	/// moveHero is true only for side 0 NPCs with tactic 8 or 10, and it changes which occupied
	/// grids FindPath must avoid.
	/// </summary>
	public BehaviorReturnCode try_move_to(Vector2i target_pos)
	{
		bool moveHero = ((int)side_ == 0 && is_npc && (IdTactic == 8u || IdTactic == 10u));
		return try_start_path(mgr_.Field.FindPath(CurrentPosi, BattleField.boardXY(target_pos), mgr_.GetOtherSidesOccupiedGrid(side_,moveHero), true));
	}
    
	/// <summary>
	/// Returns Success only when AddMoveAction reports a real path. An empty result reports a stop
	/// only if a path was unfinished. A one-tile path onto the current grid is used only by
	/// originally player-controllable actors and PvP enemies that may stay there. Other actors then
	/// report a stop only if they had a path before.
	/// </summary>
	BehaviorReturnCode try_start_path(LeanList<BattleField.Tile> blocks)
	{
		var old_count = path_blocks_.Count;
		var ret = BehaviorReturnCode.Failure;
		if (blocks.Count == 0)
		{
			if (has_unfinished_block())
			{
				AddMoveAction(null, false);
			}
		}
		else if (blocks.Count == 1 && new Vector2i(blocks[0].pos) == CurrentPosi)
		{
			if (OriginPlayerControllable || isOriginPvpEnemy)
			{
				if (!CheckCanStay())
				{
					AddMoveAction(null, false);
				}
				else
				{
					ret = AddMoveAction(blocks, false);
				}
			}
			else if (old_count > 0)
			{
				AddMoveAction(null, false);
			}
		}
		else
		{
			ret = AddMoveAction(blocks, false);
		}

		return ret;
	}

	/// <summary>
	/// This moves the logical position at once, while Ctrl animates over msec / 1000 seconds; 500
	/// ms, for example, gives 0.5 s.
	/// </summary>
	public void direct_move_to(Vector2i target_pos, int msec)
	{
		var p = BattleField.boardXY(target_pos);
		CurrentPos = (new Vector2(p.x, p.y));
		Ctrl.MoveTo(new Vector2(p.x, p.y), msec / 1000.0f, true, true);
	}

	BehaviorReturnCode find_exit()
	{
		Vector2i target_posi = CurrentPosi;
		// target_posi starts as the current grid and is overwritten by reference. It is converted
		// with displayXY because try_move_to applies boardXY again.
		if (mgr_.Field.FindExitPoint( target_posi, mgr_.GetAllOccupiedGrid(), mgr_.GetOtherSidesOccupiedGrid(side_, ((int)side_ == 0 && is_npc && (IdTactic == 8u || IdTactic == 10u))), Vector2i.zero, false, ref target_posi))
		{
			if (try_move_to(BattleField.displayXY(target_posi)) == BehaviorReturnCode.Success)
			{			
				can_stay_ = true;
				new_grid_found = true;
				return BehaviorReturnCode.Success;
			}
		}
		return BehaviorReturnCode.Failure;
	}

	/// <summary>
	/// Returns true while walking unless a skill handler exists and allows moving, so walking with
	/// no skill at all also counts.
	/// </summary>
	protected override bool need_walk_affect_anim()
	{
		return move_mode_ == MoveMode.Walk && !(skill_handler_ != null && skill_handler_.canMove());
	}

	/// <summary>
	/// Does nothing when canChangePath is false. Otherwise the tiles are copied rather than kept,
	/// so the caller may reuse its list.
	/// </summary>
	public override void setPath(LeanList<BattleField.Tile> path)
	{
    	if (canChangePath())
    	{
        	path_blocks_.Clear();
        	for (int i = 0; i < path.Count; i++)
            	path_blocks_.Add(path[i]);
        	current_target_block_index_ = -1;//-1就是个暂时位置...
        	target_distance_left_ = 0;
        	path_start();
    	}
	}

	/// <summary>
	/// A zero move speed or a null list reports a stop and fails. Actors not on side 0 and not PvP
	/// enemies also report a stop when given one tile on their own grid. An empty list fails
	/// without reporting anything.
	/// </summary>
	public BehaviorReturnCode AddMoveAction(LeanList<BattleField.Tile> blocks, bool manual)
	{
		if (MoveSpeed == 0 || blocks == null)
		{
			mgr_.reportMoveActor(this, null, false);
			return BehaviorReturnCode.Failure;
		}
		if ((int)Side != 0 && !isPvpEnemy && blocks.Count == 1)
		{
			if (new Vector2i(blocks[0].pos) == CurrentPosi)
			{
				mgr_.reportMoveActor(this, null, false);
				return BehaviorReturnCode.Failure;
			}
		}
		if (blocks.Count > 0)
		{
			mgr_.reportMoveActor(this, blocks, manual);
			return BehaviorReturnCode.Success;
		}
		return BehaviorReturnCode.Failure;
	}
    
	/// <summary>
	/// Index -1 means no block is targeted yet, and set_next_target_block advances from there. The
	/// same single-tile rule as AddMoveAction stops actors not on side 0 and not PvP enemies. When
	/// a path remains, the shared target selection is cleared so skills reselect targets along the
	/// new route.
	/// </summary>
	protected override BehaviorReturnCode path_start()
	{
		if (MoveSpeed != 0)
		{
			mgr_.Field.FixPathWithCurrentPos(CurrentPos, path_blocks_);
			current_target_block_index_ = -1;//-1就是个暂时位置...
			target_distance_left_ = 0;//第一帧暂定，就等于current pos
			if ((int)Side != 0 && !isPvpEnemy && path_blocks_.Count == 1)
			{
				if (new Vector2i(path_blocks_[0].pos) == CurrentPosi)
				{
					path_stop();
				}
			}
		}
		else
		{
			path_stop();
		}
		if (path_blocks_.Count > 0)
		{
			common_selected_target_.Clear();

			if (!is_dazed && hasNoAttackOrCanInterrupt())
			{
				set_next_target_block();
			}
			return BehaviorReturnCode.Success;
		}
		return BehaviorReturnCode.Failure;
	}
    
	/// <summary>
	/// While dashing, actors on side 0 or PvP enemies that share this grid re-run CheckCanStay, so
	/// their can_stay_ reflects this actor stopping there.
	/// </summary>
	protected override BehaviorReturnCode path_stop()
	{
		if (move_mode_ == MoveMode.Dash)
		{
			for (int i = 0; i < mgr_.troops_.Length; i++)
			{
				var al = mgr_.troops_[i].actor_list;
				for (int j = 0; j < al.Count; j++)
				{
					var actor = al[j];
					if (this == actor)
						continue;

					if (actor.CurrentPosi == CurrentPosi)
					{
						if ((int)actor.Side == 0 || actor.isPvpEnemy)
							actor.CheckCanStay();
					}
				}

			}
		}
		var ret = base.path_stop();

		this.ingame_stat_.param_mod[15u].Apply();
		strategy_ctrl_.EndManualPath();
		return ret;
	}
        
	/// <summary>
	/// A player-controlled side 0 actor first needs field reachability, and forced moves then skip
	/// all occupancy checks. Against another troop heading to the same grid, the actor whose
	/// tick_to_target_grid is less than or equal to this one wins, so ties go to the other actor.
	/// </summary>
	protected override bool can_reach_target_block()
	{
		Vector2i target_pos = new Vector2i(current_target_pos);
		if ((int)Side == 0 && CurrentPlayerControllable)
		{
			if (!mgr_.Field.playerReachable(target_pos, mgr_.isPvP))
			{
				return false;	
			}
		}
		if (inForcedMoving())
			return true;

		if (mgr_.hasActor(BattleManager.OppositeSide(side_), target_pos))
		{
			return false;
		}
		if ((int)Side == 0 || isPvpEnemy)
		{			
            if (mgr_.hasActor(BattleManager.BattleSide.Neutral, target_pos))
            {
                return false;
            }
            
			int side = BattleManager.side2index(Side);
			for (int i = 0; i < mgr_.troops_.Length; i++)
			{
				var al = mgr_.troops_[i].actor_list;
				for (int j = 0; j < al.Count; j++)
				{
					var actor = al[j];
					if (this == actor)
						continue;

					// Only the first ally heading to the same grid decides the result. The rest of
					// the path is scanned from the block after the current one. For path [A,B,C]
					// aimed at A, it checks B then C. The first block with no enemy, neutral or
					// friendly actor allows the move. An enemy or neutral actor, or friendlies to
					// the end, refuse it.
					if (side == i)	
					{
						if (new Vector2i(actor.current_target_pos) == target_pos)
						{
							for (int k = current_target_block_index_ + 1; k < path_blocks_.Count; k++)
							{
								Vector2i target_s = new Vector2i(path_blocks_[k].pos);
								if (mgr_.hasActor(BattleManager.OppositeSide(side_), target_s)) 
								{
									return false;	
								}

								if (mgr_.hasActor(BattleManager.BattleSide.Neutral, target_s))
								{
									return false;	
								}

								if (mgr_.hasFriendly(this, target_s))
								{
									continue;
								}	
								return true;									
							}
							return false;
						}
					}
					else if (new Vector2i(actor.current_target_pos) == target_pos 
						&& actor.tick_to_target_grid <= this.tick_to_target_grid)
					{
						return false;
					}
				}
			}
		}
		
		return true;
	}
//////////////////
/// picking the skill target
//////////////////////////

	BehaviorReturnCode selectNormalSkillTarget()
	{
		BattleManager.SkillContext.SelectTargetResult result;
		return selectSkillTarget(0, out result);
	}

	/// <summary>
	/// Index 2 is the melee context. A successful melee pick becomes the shared
	/// common_selected_target_.
	/// </summary>
	BehaviorReturnCode selectMeleeSkillTarget()
	{
		BattleManager.SkillContext.SelectTargetResult result;
		return selectSkillTarget(2, out result);
	}

	BehaviorReturnCode selectFinisherSkillTarget(out BattleManager.SkillContext.SelectTargetResult result)
	{
		return selectSkillTarget(1, out result);
	}

	void makeTauntedTargetList()
	{
	}

	/// <summary>
	/// For index 0 the result is common_selected_target_ itself, so Clear and the writes below
	/// change the shared selection. Other indexes work on a copy, or on an empty result if the
	/// sides differ. Custom grids always succeed with direction 0.
	/// </summary>
	BehaviorReturnCode selectSkillTarget(int index, out BattleManager.SkillContext.SelectTargetResult r)
	{
		BattleManager.SkillContext ctx = skill_contexts_[index];

		if (ctx == null)
		{
			r = null;
			return BehaviorReturnCode.Failure;
		}

		Battle.Skill skill = ctx.skill;
		BattleManager.SkillContext.SelectTargetResult result = null;

		if (ctx.custom_grids != null && ctx.custom_grids.Count > 0)
		{
			result = new BattleManager.SkillContext.SelectTargetResult();
			result.direction_index = 0;
		}
		else
		{
			var taunted_by = getTauntedBy();
			// A taunter on the skill's target side replaces the shared selection. Range type 6
			// uses direction 0; otherwise the closest skill direction toward the taunter is mapped
			// to a facing index for this side.
			if (taunted_by != null && ctx.skill_side == taunted_by.Side)
			{
				common_selected_target_.Clear();
				common_selected_target_.actor_list.Add(taunted_by);
				common_selected_target_.pos_list.Add(taunted_by.CurrentPos);
				common_selected_target_.skill_side = (int)taunted_by.side_;
				if (skill.targeting.range_type == 6u)
				{
					common_selected_target_.direction_index = 0;
				}
				else
				{
					var result_dir_index = BattleField.get_closest_direction_index(BattleManager.side2index(side_), skill.targeting.direction, taunted_by.CurrentPos - CurrentPos);
					common_selected_target_.direction_index = BattleField.get_face_direction_index(BattleManager.side2index(side_), result_dir_index);
				}
			}

			if (index == 0) // normal
			{
				if (common_selected_target_.skill_side != BattleManager.side2index(ctx.skill_side))
					common_selected_target_.Clear();
				result = common_selected_target_;
			}
			else
			{
				result = (BattleManager.side2index(ctx.skill_side) == common_selected_target_.skill_side 
					? new BattleManager.SkillContext.SelectTargetResult(common_selected_target_) 
					: new BattleManager.SkillContext.SelectTargetResult());
			}
		}
		
		{
			var ret = BehaviorReturnCode.Failure;
			if (result.direction_index != -1)
			{
				if (ctx.SelectTargetInRange(this, CurrentPos, result.direction_index, result, null) > 0 || (ctx.custom_grids != null && ctx.custom_grids.Count > 0))
				{
			    	result.skill_index_type = index;
			    	result.skill_side = BattleManager.side2index(ctx.skill_side);
					ret = BehaviorReturnCode.Success;
                }
			}

			// If the stored direction hits nothing or is -1, the other directions are tried in
			// order. For example, a failed direction 3 leads to 0, 1, 2, 4, 5, 6 and 7, and the
			// first hit wins.
			if ((int)ret == (int)BehaviorReturnCode.Failure)
			{
				int avoided_dir = result.direction_index;
				result.Clear();
				for (int i = 0; i < 8; i++)
				{
					if (i == avoided_dir)
						continue;
					if (ctx.SelectTargetInRange(this, CurrentPos, i, result, null) > 0)
					{
						result.skill_index_type = index;
						result.skill_side = BattleManager.side2index(ctx.skill_side);
						ret = BehaviorReturnCode.Success;
						break;
					}
				}
			}
			
			if (ret == BehaviorReturnCode.Success && index == 2)
			{
                common_selected_target_ = result;
            }

        	r = result;
			return ret;
		}
	}

	/// <summary>
	/// Null lists are skipped. A dead entity is never in range.
	/// </summary>
	bool is_in_range(BattleEntity ent, LeanList<Vector2i>[] range_pos)
	{
		for (int i = 0; i < range_pos.Length; i++)
		{
			if (range_pos[i] == null)
				continue;

			for (int j = 0; j < range_pos[i].Count; j++)
			{
				if (ent.isAlive() && ent.CurrentPosi == range_pos[i][j])
					return true;
			}
		}
		return false;
	}

	bool isAttackCDFinish()
	{
		return attack_cooldown_ <= 0;
	}

	public bool hasNoAttackOrCanInterrupt()
	{
		return (skill_handler_ == null || skill_handler_.canSelfInterrupt());
	}

/////////////---------------------- 入场
	public int ActivateDelay
	{
		get { return activate_delay_; }
		set { activate_delay_ = value; }
	}

	/// <summary>
	/// A positive enter delay sets ActivateDelay to -1, so CanActivate skips the activation
	/// countdown and does not call CheckEnterBattle.
	/// </summary>
	public int EnterDelay
	{
		get { return enter_delay_; }
		set { enter_delay_ = value; if (enter_delay_ > 0) ActivateDelay = -1; }
	}

	/// <summary>
	/// With a tick of 100 and ActivateDelay 250, the value goes 150, 50, -50, then CheckEnterBattle
	/// runs and it is set to -1. The enter delay counts down only after that, and can start in the
	/// same tick. True is returned when it reaches zero or below. Once it is negative, later calls
	/// return false.
	/// </summary>
	public bool CanActivate()
	{
		if (ActivateDelay >= 0)
		{
			ActivateDelay -= mgr_.TickInterval;
			if (ActivateDelay <= 0)
			{
				CheckEnterBattle();
				ActivateDelay = -1;
			}
		}

		if (ActivateDelay <= 0 && enter_delay_ >= 0)
		{
			enter_delay_ -= mgr_.TickInterval;
			if (enter_delay_ <= 0)
				return true;
		}

		return false;
	}

	

	/// <summary>
	/// Marks the troop's grid map as changed only when the integer grid changes, not for movement
	/// within a cell.
	/// </summary>
	protected override void update_movement()
	{
		var pos = CurrentPosi;
		base.update_movement();
		if (pos != CurrentPosi)
			mgr_.troops_[BattleManager.side2index(side_)].actor_grid_changed = true;
	}

////////////////----------------------------主逻辑，不调整，以下。
	public override void Tick()
	{ 
    	if( !ticked_ )
    	{
			if (execution_ != null)
				execution_.Behave();
			TickSkill();
        	ticked_ = true;
    	}
    }

	/// <summary>
	/// The index advances only when a sub-handler is kept, so removing one never skips its
	/// neighbor.
	/// </summary>
	public void TickSkill()
	{
		if (skill_handler_ != null)
		{
		    if (skill_handler_.Tick(mgr_.TickInterval) == BehaviorReturnCode.Success)
		        closeSkill();
		}
		
		for (int i = 0; i < sub_skill_handlers_.Count; )
		{		    
		    if (sub_skill_handlers_[i].Tick(mgr_.TickInterval) == BehaviorReturnCode.Success)
		        sub_skill_handlers_.RemoveAt(i);
		    else
		        ++i;
		}
	}

	/// <summary>
	/// After the skill closes, an unfinished path gets its movement parameters recomputed so
	/// walking resumes.
	/// </summary>
	public void closeSkill()
	{
		if (skill_handler_ != null)
		{
			if (skill_handler_.skill_spec != null)
			{
				ingame_stat_.finish_param_mod_change();
				deactivate_spec(skill_handler_.skill_spec);
				ingame_stat_.finish_param_mod_change();
			}
			skill_handler_.CloseEffect();
			skill_handler_ = null;
		}
		if (has_unfinished_block())
		{
			update_movement_parameters();
		}
	}
    
	protected override void tick_update()
	{
    	int tick_per_frame = mgr_.TickInterval;
		if (isPvpEnemy || OriginPlayerControllable)
		{
            if ((int)energy_per_second_ > 0)
			{
				energy_msec_counter_ += tick_per_frame;
				// With 4 energy per second, one point takes 250 ms, so a counter of 600 gives 2
				// points with 100 left. The strict comparison makes exactly 250 wait a tick. Max
				// keeps the interval at least 1 for rates above 1000.
				int int_msec_per_energy = System.Math.Max(1, 1000 / (int)energy_per_second_);
				int energy_amount = 0;
				while (energy_msec_counter_ > int_msec_per_energy)
				{
					++energy_amount;
					energy_msec_counter_ -= int_msec_per_energy;
				}
				if (energy_amount > 0)
				{
					AddSkillEnergy(energy_amount);
				}
			}
		}
		if (CurrentPlayerControllable)
		{
			var fs = skill_contexts_[1] != null ? skill_contexts_[1].skill : null;
            // A booked finisher moves to PREPARING once skill points cover its cost. An ongoing
            // one runs do_finisher every tick.
            if (fs != null && finisher_state_ == FINISHER_STATE.BOOKED && skill_point >= fs.skill_point)
                finisher_state_ = FINISHER_STATE.PREPARING;
			else if (finisher_state_ == FINISHER_STATE.ONGOING)
                do_finisher();
        }
		if ( strategy_ctrl_ != null)
    		strategy_ctrl_.Tick(tick_per_frame);

    	if (attack_cooldown_ > 0)
        	attack_cooldown_ -= tick_per_frame;

		if (Ctrl != null && Ctrl.hp_bar != null)
		{
			gatherBuffAttackDefenseMod(buff_status, buff_status_flag);
			Ctrl.hp_bar.SetStatus(buff_status, buff_status_flag);
		}
		checkFinisherTick(tick_per_frame);

		if (CurrentPlayerControllable)
			update_display_skill_range();

		if (bubbles != null && bubbles.Count > 0)
		{
			for (int i = 0; i < bubbles.Count; )
			{
				var b = bubbles[i];
				if (b.condition == 1)
				{
					// The bubble fires when param0 falls in this tick's window [msec_life_,
					// msec_life_ + tick). A removed bubble does not advance i.
					if (msec_life_ <= b.param0 && b.param0 < msec_life_ + tick_per_frame)
					{
						mgr_.VisualCtrl.CreateBubble(this, b);
						bubbles.RemoveAt(i);
						continue;
					}
				}
				else if (b.condition == 2)
				{
					// Fires once HP scaled by SKILL_ENERGY_PER_POINT over MaxHP is at or below
					// param0.
					if ((HP() * SKILL_ENERGY_PER_POINT) / MaxHP() <= b.param0)
					{
						mgr_.VisualCtrl.CreateBubble(this, b);
						bubbles.RemoveAt(i);
						continue;
					}
				}
				else if (b.condition == 4)
				{
					// Uses the same tick window on wave time, but only during wave param1.
					if (b.param1 == mgr_.current_wave_index && msec_life_wave_ <= b.param0 && b.param0 < msec_life_wave_ + tick_per_frame)
					{
						mgr_.VisualCtrl.CreateBubble(this, b);
						bubbles.RemoveAt(i);
						continue;
					}
				}
				++i;
			}
		}

		// Both clocks advance after the bubble checks, so the windows above start at the time
		// before this tick.
		msec_life_ += tick_per_frame;
		msec_life_wave_ += tick_per_frame;
	}

	public bool is_dazed
	{
		get
		{
			return daze_count > 0;
		}
	}

	/// <summary>
	/// Dazes are counted, so two Daze(true) calls followed by one Daze(false) leave the actor
	/// dazed. Each call that leaves it dazed cancels the attack and stops any walk or dash.
	/// Recovery with an unfinished path recomputes movement parameters.
	/// </summary>
	public void Daze(bool flag)
	{
		if (flag)
		{
			daze_count++;
		}
		else
		{
			daze_count--;
		}
		if (is_dazed)
		{
			CancelAttack();
			if (move_mode_ == MoveMode.Walk || move_mode_ == MoveMode.Dash)
			{
				path_stop();
				StopMoving();
			}
		}
		else if (has_unfinished_block())
		{
			update_movement_parameters();
		}
		if (Ctrl != null)
			Ctrl.Daze(is_dazed);
	}
}
