/*
 * Keeps one side's actors in lists that mark each actor's stage: actor_ready_list until it can
 * activate, actor_list while active, backup_list and backup_ready_list for reserves,
 * dead_ready_list and dead_list after death, runaway_list after escape. Per-tick calls walk
 * tick_order_actor_list, which CheckTickOrder rebuilds from actor_list only after AddActiveActor
 * or RemActiveActor marked it dirty, so roster changes reach the tick loops only after that
 * rebuild. CheckDeadAndEscape moves fallen and escaping actors out and settles survive score and
 * battle conditions. Reserves pass through getBackupToReadyList, DelayedAutoBackup and
 * CheckAutoBackup, CreateBackups, then CheckActivate.
 */
using BehaviorLibrary;
using System.Collections.Generic;
using System;

public class BattleTroop
{
	private BattleManager mgr_;

	public BattleActor field_actor;

	/// <summary>
	/// Reset to false at the start of each TickUpdate; ProjectileArrow reads it to decide whether
	/// to re-check the cells it is in.
	/// </summary>
	public bool actor_grid_changed;

	public LeanList<BattleActor> actor_list = new LeanList<BattleActor>();

	/// <summary>
	/// Actors waiting for CanActivate; CheckActivate moves them into actor_list.
	/// </summary>
	public LeanList<BattleActor> actor_ready_list = new LeanList<BattleActor>();

	public LeanList<BattleActor> backup_list = new LeanList<BattleActor>();

	/// <summary>
	/// Reserves picked to enter; CreateBackups pairs entry i with backup_pos_list entry i.
	/// </summary>
	public LeanList<BattleActor> backup_ready_list = new LeanList<BattleActor>();

	/// <summary>
	/// Dead actors not yet finalized; CheckDeadAndEscape moves them to dead_list, possibly waiting
	/// until their attack can end.
	/// </summary>
	public LeanList<BattleActor> dead_ready_list = new LeanList<BattleActor>();

	public LeanList<BattleActor> dead_list = new LeanList<BattleActor>();

	public LeanList<BattleActor> runaway_list = new LeanList<BattleActor>();

	public LeanList<BattleActor> report_index_actor_list = new LeanList<BattleActor>();

	public LeanList<LeanList<BattleActor>> wave_actor_list = new LeanList<LeanList<BattleActor>>();

	public LeanList<BattleActor> wave_field_list = new LeanList<BattleActor>();

	/// <summary>
	/// Set by every change to actor_list so CheckTickOrder rebuilds the sorted copy; starts true so
	/// the first call builds it.
	/// </summary>
	private bool tick_order_dirty = true;

	/// <summary>
	/// actor_list sorted by function, ascending; the tick, aura, decision and start loops walk this
	/// list rather than actor_list.
	/// </summary>
	private List<BattleActor> tick_order_actor_list = new List<BattleActor>();

	/// <summary>
	/// An x of -1 marks a slot whose position is not found yet; CreateBackups tries to fill it.
	/// </summary>
	public LeanList<Vector2i> backup_pos_list = new LeanList<Vector2i>();

	public LeanList<BattleActor> charmed_list = new LeanList<BattleActor>();

	/// <summary>
	/// Scratch lists cleared and refilled by every CheckDeadAndEscape call.
	/// </summary>
	private LeanList<BattleActor> temp_dead = new LeanList<BattleActor>();

	private LeanList<BattleActor> temp_escape = new LeanList<BattleActor>();

	/// <summary>
	/// Tick count at which CheckAutoBackup fires; -1 means nothing is scheduled.
	/// </summary>
	private int prepare_auto_backup_tick = -1;

	public BattleTroop(BattleManager m)
	{
		mgr_ = m;
	}

	public void AddToReportIndex(BattleActor a)
	{
		report_index_actor_list.Add(a);
		// Ids are 1-based: the first actor added gets 1, the second 2.
		a.report_index_id = (uint)report_index_actor_list.Count;
	}

	public void CheckActivate()
	{
		int i = 0;
		// The index only advances when nothing was removed, since RemoveAt shifts the next actor
		// into slot i.
		while (i < actor_ready_list.Count)
		{
			BattleActor battleActor = actor_ready_list[i];
			if (battleActor.CanActivate())
			{
				actor_ready_list.RemoveAt(i);
				AddActiveActor(battleActor);
				mgr_.AddToNewActivated(battleActor);
			}
			else
			{
				i++;
			}
		}
	}

	/// <summary>
	/// Insertion sort: each actor goes before the first entry with a strictly greater function, so
	/// equal functions keep actor_list order. Example: functions 2, 1, 2 give [2a], then [1, 2a],
	/// then 2b passes both entries and is appended, giving [1, 2a, 2b].
	/// </summary>
	public void CheckTickOrder()
	{
		if (!tick_order_dirty)
		{
			return;
		}
		tick_order_actor_list.Clear();
		for (int i = 0; i < actor_list.Count; i++)
		{
			int insert_index = 0;
			for (insert_index = 0; insert_index < tick_order_actor_list.Count; insert_index++)
			{
				if (actor_list[i].function < tick_order_actor_list[insert_index].function)
				{
					tick_order_actor_list.Insert(insert_index, actor_list[i]);
					break;
				}
			}
			// True only when no insert happened; after an Insert the list grew, so insert_index is
			// below Count.
			if (insert_index == tick_order_actor_list.Count)
			{
				tick_order_actor_list.Add(actor_list[i]);
			}
		}
		tick_order_dirty = false;
	}

	public void TickStart()
	{
		if (field_actor != null)
		{
			field_actor.TickStart();
		}
		for (int i = 0; i < tick_order_actor_list.Count; i++)
		{
			tick_order_actor_list[i].TickStart();
		}
	}

	public void TickEnd()
	{
		for (int i = 0; i < tick_order_actor_list.Count; i++)
		{
			tick_order_actor_list[i].TickEnd();
		}
	}

	public void TickUpdate()
	{
		actor_grid_changed = false;
		if (field_actor != null)
		{
			field_actor.TickUpdate();
		}
		for (int i = 0; i < tick_order_actor_list.Count; i++)
		{
			tick_order_actor_list[i].TickUpdate();
		}
	}

	public void BattleStart()
	{
		for (int i = 0; i < tick_order_actor_list.Count; i++)
		{
			tick_order_actor_list[i].BattleStart();
		}
		// Reserves get BattleStart too, although they are not in the tick order.
		for (int j = 0; j < backup_list.Count; j++)
		{
			backup_list[j].BattleStart();
		}
	}

	public void WaveStart()
	{
		// Active actors are skipped when dead, but every reserve gets WaveStart.
		for (int i = 0; i < tick_order_actor_list.Count; i++)
		{
			if (tick_order_actor_list[i].isAlive())
			{
				tick_order_actor_list[i].WaveStart();
			}
		}
		for (int j = 0; j < backup_list.Count; j++)
		{
			backup_list[j].WaveStart();
		}
	}

	public void CheckAura()
	{
		for (int i = 0; i < tick_order_actor_list.Count; i++)
		{
			if (tick_order_actor_list[i].isAlive())
			{
				tick_order_actor_list[i].CheckAura();
			}
		}
	}

	public void PostCheckAura()
	{
		for (int i = 0; i < tick_order_actor_list.Count; i++)
		{
			if (tick_order_actor_list[i].isAlive())
			{
				tick_order_actor_list[i].PostCheckAura();
			}
		}
	}

	public void MakeDecision()
	{
		for (int i = 0; i < tick_order_actor_list.Count; i++)
		{
			tick_order_actor_list[i].MakeDecision();
		}
	}

	public void Tick()
	{
		if (field_actor != null)
		{
			field_actor.Tick();
		}
		for (int i = 0; i < tick_order_actor_list.Count; i++)
		{
			tick_order_actor_list[i].Tick();
		}
		// Dead, dying and reserve actors only advance their skills here, without a full Tick.
		for (int j = 0; j < dead_ready_list.Count; j++)
		{
			dead_ready_list[j].TickSkill();
		}
		for (int k = 0; k < dead_list.Count; k++)
		{
			dead_list[k].TickSkill();
		}
		for (int l = 0; l < backup_list.Count; l++)
		{
			backup_list[l].TickSkill();
		}
	}

	public bool notAllDead()
	{
		// Actors in dead_ready_list still count, so the side is not all dead until they are
		// finalized; reserves and runaways do not count.
		if (actor_list.Count <= 0 && dead_ready_list.Count <= 0 && actor_ready_list.Count <= 0 && charmed_list.Count <= 0)
		{
			return false;
		}
		return true;
	}

	public bool hasAliveActor()
	{
		// Unlike notAllDead, dying actors in dead_ready_list are not counted.
		if (actor_list.Count <= 0 && actor_ready_list.Count <= 0 && charmed_list.Count <= 0)
		{
			return false;
		}
		return true;
	}

	public void ClearActivated()
	{
		for (int i = 0; i < actor_ready_list.Count; i++)
		{
			actor_ready_list[i].Destroy();
		}
		// Only active actors drop their own auras before being destroyed.
		for (int j = 0; j < actor_list.Count; j++)
		{
			actor_list[j].RemOwnAuras();
			actor_list[j].Destroy();
		}
		for (int k = 0; k < backup_ready_list.Count; k++)
		{
			backup_ready_list[k].Destroy();
		}
		for (int l = 0; l < backup_list.Count; l++)
		{
			backup_list[l].Destroy();
		}
		for (int m = 0; m < dead_ready_list.Count; m++)
		{
			dead_ready_list[m].Destroy();
		}
		for (int n = 0; n < dead_list.Count; n++)
		{
			dead_list[n].Destroy();
		}
		actor_ready_list.Clear();
		actor_list.Clear();
		backup_ready_list.Clear();
		backup_list.Clear();
		dead_ready_list.Clear();
		dead_list.Clear();
		// runaway_list and charmed_list are emptied without Destroy; wave and report lists stay
		// until Clear.
		runaway_list.Clear();
		charmed_list.Clear();
		tick_order_actor_list.Clear();
	}

	public void Clear()
	{
		ClearActivated();
		wave_actor_list.Clear();
		report_index_actor_list.Clear();
	}

	/// <summary>
	/// Returns Running when nothing decides the battle, Failure when the survive score runs out or
	/// a condition group reports a loss, Success when one reports a win. Once Failure is set no
	/// later check replaces it, while a Success can still turn into Failure through the survive
	/// score.
	/// </summary>
	public BehaviorLibrary.BehaviorReturnCode CheckDeadAndEscape(bool wait_till_attack_finish)
	{
		BehaviorLibrary.BehaviorReturnCode behaviorReturnCode = BehaviorLibrary.BehaviorReturnCode.Running;
		temp_dead.Clear();
		temp_escape.Clear();
		// Scan backwards and only collect; removal from actor_list happens after the scan so the
		// loop's indices stay valid.
		for (int num = actor_list.Count - 1; num >= 0; num--)
		{
			BattleActor battleActor = actor_list[num];
			if (!battleActor.isAlive())
			{
				mgr_.CheckTroopSpeciality(17u, battleActor);
				// Checked again because speciality 17 may leave the actor alive.
				if (!battleActor.isAlive())
				{
					temp_dead.Add(battleActor);
				}
			}
			else if (battleActor.inEscape)
			{
				// Tactic ids 8 and 10 escape once at column 2 or lower, ids 9 and 1 once at
				// realWidth + 3 or beyond; other tactics do not escape here.
				if (battleActor.IdTactic == 8L || battleActor.IdTactic == 10L)
				{
					if (battleActor.CurrentPosi.x <= 2)
					{
						temp_escape.Add(battleActor);
					}
				}
				else if ((battleActor.IdTactic == 9L || battleActor.IdTactic == 1L) && battleActor.CurrentPosi.x >= mgr_.Field.realWidth + 3)
				{
					temp_escape.Add(battleActor);
				}
			}
		}
		for (int i = 0; i < temp_dead.Count; i++)
		{
			BattleActor battleActor2 = temp_dead[i];
			battleActor2.Die();
			mgr_.CheckTroopSpeciality(29u, battleActor2);
			RemActiveActor(battleActor2);
			mgr_.DeactivateActor(battleActor2);
			// The charmed, backup and dead lists used here are those of the OriginSide troop,
			// which may differ from this troop.
			int charmed_index = mgr_.troops_[BattleManager.side2index(battleActor2.OriginSide)].charmed_list.IndexOf(battleActor2);
			if (charmed_index >= 0)
			{
				mgr_.troops_[BattleManager.side2index(battleActor2.OriginSide)].charmed_list.RemoveAt(charmed_index);
			}
			if (battleActor2.CanRetreat)
			{
				// Cleared so getBackupToReadyList skips this actor until a reinforcement is set
				// again.
				battleActor2.reinforcement = null;
				BattleTroop battleTroop = mgr_.troops_[BattleManager.side2index(battleActor2.OriginSide)];
				battleTroop.backup_list.Add(battleActor2);
				for (int j = 0; j < battleTroop.actor_list.Count; j++)
				{
					battleActor2.CastBackupAuraToActor(battleTroop.actor_list[j]);
				}
				Vector2i currentPosi = battleActor2.CurrentPosi;
				if (battleActor2.OriginSide == BattleManager.BattleSide.Player)
				{
					currentPosi.x = mgr_.Field.realWidth + 3 + 3;
				}
				else if (battleActor2.OriginSide == BattleManager.BattleSide.Enemy)
				{
					currentPosi.x = 0;
				}
				// 0.3 seconds per column: a player actor at x 4 with realWidth 10 heads to 16, 12
				// columns, 3.6 seconds; the object is destroyed when that move ends.
				float move_time = (float)Math.Abs(currentPosi.x - battleActor2.CurrentPosi.x) * 0.3f;
				battleActor2.Ctrl.MoveTo(new UnityEngine.Vector2(currentPosi.x, currentPosi.y), move_time, true, true);
				battleActor2.Ctrl.ClearPersistEffect();
				UnityEngine.Object.Destroy(battleActor2.Ctrl.gameObject, move_time);
			}
			else
			{
				mgr_.troops_[BattleManager.side2index(battleActor2.OriginSide)].dead_ready_list.Add(battleActor2);
			}
		}
		for (int k = 0; k < temp_escape.Count; k++)
		{
			BattleActor battleActor3 = temp_escape[k];
			battleActor3.escaped = true;
			battleActor3.logEscape();
			RemActiveActor(battleActor3);
			mgr_.DeactivateActor(battleActor3);
			mgr_.troops_[BattleManager.side2index(battleActor3.OriginSide)].runaway_list.Add(battleActor3);
			Vector2i currentPosi2 = battleActor3.CurrentPosi;
			// Step one column further off the edge; an actor at exactly column 2 stays where it
			// is.
			if (currentPosi2.x < 2)
			{
				currentPosi2.x--;
			}
			else if (currentPosi2.x >= mgr_.Field.realWidth + 3)
			{
				currentPosi2.x++;
			}
			battleActor3.Ctrl.MoveTo(new UnityEngine.Vector2(currentPosi2.x, currentPosi2.y), 1f, true, true);
			battleActor3.Ctrl.ClearPersistEffect();
			UnityEngine.Object.Destroy(battleActor3.Ctrl.gameObject, 2f);
			if (mgr_.UseSurviveScore)
			{
				// Each escape costs survive_cost; a score of zero or less loses the battle.
				mgr_.survive_score_change(-((int)battleActor3.survive_cost));
				if (mgr_.current_survive_score <= 0)
				{
					behaviorReturnCode = BehaviorLibrary.BehaviorReturnCode.Failure;
				}
			}
			if (battleActor3.escape_cond_type != 0 && behaviorReturnCode != BehaviorLibrary.BehaviorReturnCode.Failure)
			{
				BattleManager.HandleActorResult handleActorResult = mgr_.CheckEscapeCondGroup(battleActor3.escape_cond_type, battleActor3.escape_cond_group);
				if (handleActorResult == BattleManager.HandleActorResult.BattleLose)
				{
					behaviorReturnCode = BehaviorLibrary.BehaviorReturnCode.Failure;
				}
				else if (handleActorResult == BattleManager.HandleActorResult.BattleWin)
				{
					behaviorReturnCode = BehaviorLibrary.BehaviorReturnCode.Success;
				}
			}
		}
		temp_dead.Clear();
		for (int l = 0; l < dead_ready_list.Count; l++)
		{
			BattleActor battleActor4 = dead_ready_list[l];
			// With wait_till_attack_finish set, an actor whose attack cannot be interrupted stays
			// in dead_ready_list for a later call.
			if (!wait_till_attack_finish || battleActor4.hasNoAttackOrCanInterrupt())
			{
				battleActor4.CancelAttack();
				temp_dead.Add(battleActor4);
			}
		}
		for (int m = 0; m < temp_dead.Count; m++)
		{
			BattleActor battleActor5 = temp_dead[m];
			if (battleActor5.OriginPlayerControllable)
			{
				PlayerBackup();
			}
			else if (battleActor5.isPvpEnemy)
			{
				// A PvP enemy with idcard_template 0 triggers no backup and leaves no drops.
				if (battleActor5.idcard_template != 0)
				{
					PvpEnemyBackup();
				}
			}
			else
			{
				if (battleActor5.conjuration_ != null)
				{
					mgr_.addConjuration(battleActor5.DisplayCurrentPosi, battleActor5.Side, battleActor5, battleActor5.conjuration_);
				}
				if (battleActor5.drop_debris_ != null)
				{
					mgr_.addDebris(battleActor5.Ctrl.transform.position, battleActor5.drop_debris_);
				}
				if (battleActor5.drops_ != null)
				{
					for (int n = 0; n < battleActor5.drops_.Count; n++)
					{
						if (battleActor5.drops_.Count == 1)
						{
							mgr_.addChest(battleActor5.Ctrl.transform.position, battleActor5.drops_[n]);
						}
						else
						{
							// insideUnitCircle has length below 1, and adding its unit direction
							// pushes that into [1, 2), laid on the x-z plane: (0.3, 0.4) becomes
							// (0.9, 1.2), 1.5 from the actor.
							UnityEngine.Vector3 vector = UnityEngine.Random.insideUnitCircle;
							vector += vector.normalized * 1f;
							mgr_.addChest(battleActor5.Ctrl.transform.position + new UnityEngine.Vector3(vector.x, 0f, vector.y), battleActor5.drops_[n]);
						}
					}
				}
			}
			battleActor5.Ctrl.Die();
			dead_ready_list.Remove(battleActor5);
			dead_list.Add(battleActor5);
			if (battleActor5.scenario_end != 0)
			{
				mgr_.actorScenario(battleActor5.scenario_end_delay, battleActor5.scenario_end);
			}
			if (behaviorReturnCode != BehaviorLibrary.BehaviorReturnCode.Failure)
			{
				// Once Failure is set, later deaths skip score and condition checks but still move
				// to dead_list; escaping actors cost no score when BlockEnemy is on.
				if (mgr_.UseSurviveScore && (!mgr_.BlockEnemy || !battleActor5.inEscape))
				{
					mgr_.survive_score_change(-((int)battleActor5.survive_cost));
					if (mgr_.current_survive_score <= 0)
					{
						behaviorReturnCode = BehaviorLibrary.BehaviorReturnCode.Failure;
					}
				}
				if (battleActor5.dead_cond_type != 0 && behaviorReturnCode != BehaviorLibrary.BehaviorReturnCode.Failure)
				{
					BattleManager.HandleActorResult handleActorResult2 = mgr_.CheckDeadCondGroup(battleActor5.dead_cond_type, battleActor5.dead_cond_group);
					if (handleActorResult2 == BattleManager.HandleActorResult.BattleLose)
					{
						behaviorReturnCode = BehaviorLibrary.BehaviorReturnCode.Failure;
					}
					else if (handleActorResult2 == BattleManager.HandleActorResult.BattleWin)
					{
						behaviorReturnCode = BehaviorLibrary.BehaviorReturnCode.Success;
					}
				}
			}
		}
		return behaviorReturnCode;
	}

	/// <summary>
	/// Marks at most one reserve per call: the first with a reinforcement set that is not already
	/// ready.
	/// </summary>
	private BattleActor getBackupToReadyList()
	{
		for (int i = 0; i < backup_list.Count; i++)
		{
			BattleActor battleActor = backup_list[i];
			if (battleActor.reinforcement != null && !backup_ready_list.Contains(battleActor))
			{
				backup_ready_list.Add(battleActor);
				return battleActor;
			}
		}
		return null;
	}

	private void PlayerBackup()
	{
		BattleActor battleActor = getBackupToReadyList();
		if (battleActor != null)
		{
			// The auto pick is scheduled only in Play mode with auto_move; the backup button is
			// shown either way.
			if (mgr_.mode == BattleManager.Mode.Play && mgr_.auto_move)
			{
				DelayedAutoBackup(mgr_.ai_wait_pick_backup_msec);
			}
			mgr_.VisualCtrl.ShowBackupButton(battleActor);
		}
	}

	private void PvpEnemyBackup()
	{
		BattleActor battleActor = getBackupToReadyList();
		if (battleActor != null)
		{
			DelayedAutoBackup(mgr_.ai_wait_pick_backup_msec);
		}
	}

	public void DelayedAutoBackup(uint msec)
	{
		// A zero delay becomes 1 ms so the pick lands at least one tick later.
		if (msec == 0)
		{
			msec++;
		}
		// A pick already pending is not pushed back. The delay rounds up to whole ticks: 250 ms at
		// 100 ms per tick gives 2, then 3, due at TickCount + 3.
		if (backup_ready_list.Count > 0 && prepare_auto_backup_tick < 0)
		{
			int num = (int)msec / mgr_.TickInterval;
			if (num * mgr_.TickInterval < msec)
			{
				num++;
			}
			prepare_auto_backup_tick = mgr_.TickCount + num;
		}
	}

	public void CancelAutoBackup()
	{
		prepare_auto_backup_tick = -1;
	}

	public void CheckAutoBackup()
	{
		// Fires only when TickCount equals the scheduled tick exactly; the schedule is cleared
		// even if no reserve is ready.
		if (mgr_.TickCount == prepare_auto_backup_tick)
		{
			if (backup_ready_list.Count > 0)
			{
				BattleActor battleActor = backup_ready_list[0];
				mgr_.reportActivateBackup(battleActor, mgr_.FindBackupPosition(battleActor.Side, battleActor.function));
			}
			prepare_auto_backup_tick = -1;
		}
	}

	/// <summary>
	/// Moves ready reserves that have a position into actor_ready_list, where CheckActivate later
	/// activates them, and returns true if any moved.
	/// </summary>
	public bool CreateBackups(bool ai_enable, bool auto_finisher)
	{
		bool result = false;
		int num = 0;
		while (num < backup_ready_list.Count && num < backup_pos_list.Count)
		{
			BattleActor battleActor = backup_ready_list[num];
			if (backup_pos_list[num].x == -1)
			{
				backup_pos_list[num] = mgr_.FindBackupPosition(battleActor.OriginSide, battleActor.function);
			}
			// A reserve with no free position keeps its slot and the index advances, so it is
			// retried next call; a placed one is removed from both lists and the index stays,
			// since the next pair shifts into num.
			if (backup_pos_list[num].x != -1)
			{
				int num2 = backup_list.IndexOf(battleActor);
				// If the actor already left backup_list, its pair is still dropped but nothing is
				// activated.
				if (num2 >= 0)
				{
					backup_list.RemoveAt(num2);
					battleActor.in_backup = false;
					battleActor.RemBackupAuras();
					actor_ready_list.Add(battleActor);
					battleActor.need_reset_start_pos = true;
					battleActor.SetDisplayPos(backup_pos_list[num]);
					battleActor.PreprareReinforcementEnter();
					battleActor.auto_move = ai_enable;
					battleActor.auto_finisher = auto_finisher;
					result = true;
				}
				backup_ready_list.RemoveAt(num);
				backup_pos_list.RemoveAt(num);
			}
			else
			{
				num++;
			}
		}
		return result;
	}

	public void StopMotion()
	{
		for (int i = 0; i < actor_list.Count; i++)
		{
			actor_list[i].StopAllMotion();
		}
	}

	public void CheckSpeciality(uint active_time, BattleActor target, BattleManager.SpecialityContext context)
	{
		for (int i = 0; i < actor_list.Count; i++)
		{
			actor_list[i].CheckSpeciality(active_time, target, context);
		}
	}

	public void CheckBackupSpeciality(uint active_time, BattleActor target, BattleManager.SpecialityContext context)
	{
		for (int i = 0; i < backup_list.Count; i++)
		{
			backup_list[i].CheckSpeciality(active_time, target, context);
		}
	}

	public void ClearTimedBuff()
	{
		for (int i = 0; i < actor_list.Count; i++)
		{
			actor_list[i].ClearTimedBuff();
		}
	}

	public void AddActiveActor(BattleActor actor)
	{
		actor_list.Add(actor);
		tick_order_dirty = true;
	}

	public void RemActiveActor(int index)
	{
		BattleActor battleActor = actor_list[index];
		battleActor.hide_skill_range();
		mgr_.VisualCtrl.RemActiveCtrl(battleActor.Ctrl);
		actor_list.RemoveAt(index);
		tick_order_dirty = true;
	}

	public void RemActiveActor(BattleActor actor)
	{
		// An actor not in actor_list is ignored.
		int num = actor_list.IndexOf(actor);
		if (num >= 0)
		{
			RemActiveActor(num);
		}
	}

	/// <summary>
	/// Counts finalized and pending dead, excluding summons; retreated reserves and runaways are
	/// not counted.
	/// </summary>
	public int DeadCount()
	{
		int num = 0;
		for (int i = 0; i < dead_list.Count; i++)
		{
			if (!dead_list[i].is_summon)
			{
				num++;
			}
		}
		for (int j = 0; j < dead_ready_list.Count; j++)
		{
			if (!dead_ready_list[j].is_summon)
			{
				num++;
			}
		}
		return num;
	}

	public int TotalDamage()
	{
		int num = 0;
		// Sums every actor in the report index, which ClearActivated leaves intact, so dead,
		// retreated and escaped actors count; each total is cast to int before adding.
		for (int i = 0; i < report_index_actor_list.Count; i++)
		{
			num += (int)report_index_actor_list[i].statis.total_damage;
		}
		return num;
	}
}
