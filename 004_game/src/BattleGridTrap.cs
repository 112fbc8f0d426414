/*
 * A trap entity bound to one grid cell that tracks which actors stand on it. Each tick its
 * behavior compares every actor of the affected troops with the cell: an arriving actor is passed
 * to mgr_.TrapAdd, while one recorded in in_grid_actor_list that has left is passed with its
 * paired buff to mgr_.TrapRem and dropped. The actor and buff lists are parallel and are filled
 * only through moveBuffToActor or registerActorBuff. A negative conjuration duration means the
 * trap never expires; otherwise Tick counts down and doDead removes the recorded buffs and stops
 * the visual effect.
 */
using System;
using UnityEngine;
using BehaviorLibrary;
using BehaviorLibrary.Components;
using BehaviorLibrary.Components.Decorators;
using BehaviorLibrary.Components.Actions;
using BehaviorLibrary.Components.Composites;


public class BattleGridTrap : BattleEntity
{
	protected BattleActor caster_;
	protected Battle.Conjuration conjuration_;
	protected int duration_time;
	private bool no_time_limit;
	private LeanList<BattleActor> in_grid_actor_list = new LeanList<BattleActor>();
	private LeanList<BattleManager.Buff> actor_buff_list = new LeanList<BattleManager.Buff>();
	
	public BattleGridTrap(BattleManager m, int x, int y, BattleManager.BattleSide s, BattleActor caster, Battle.Conjuration conj) : base(m, x, y, s)
	{
		caster_ = caster;
		conjuration_ = conj;
		duration_time = conjuration_.duration;
        if (duration_time < 0)
        {
            no_time_limit = true;
        }
        InitBehavior();
	}

	public BattleActor caster{
		get{
			return caster_;
		}
	}
	
	public uint ConjuBuffId {
		get {
			return conjuration_.buff;
		}
    }
	
	public override bool timeLimited()
	{
		return !no_time_limit;
	}
	
	public override bool isAlive ()
	{
		return no_time_limit || duration_time > 0;
	}
	
	// create buff effects to actors regularly
	public override void Tick()
	{
		if (!no_time_limit) {
			int old_dur = duration_time;
			duration_time -= mgr_.TickInterval;
			
			// doDead runs once, on the tick the countdown crosses zero, and that tick skips
			// base.Tick. For example, duration 500 with interval 200 ends on the third tick (300,
			// 100, -100).
			if (old_dur > 0 && duration_time <= 0) {
				doDead();
				return;
			}
		}

		base.Tick();
	}

	private void InitBehavior()
	{
		// move behaviors into _execution_ behavior.
		execution_ =  new Behavior(trap_standby_behavior);
	}

	private BehaviorComponent trap_standby_behavior {
		get {
			return new BehaviorAction(() =>
			{
				checkActorEnterLeave();
				return BehaviorReturnCode.Success;
			});
		}
	}
	
	protected void checkActorEnterLeave()
	{
		// Side 1 disables tracking; side 3 skips troop 0 and side 2 skips troop 1.
		if (conjuration_.side == 1)
			return;
		
		Vector2i pos = CurrentPosi;
		for (int i = 0; i < mgr_.troops_.Length; i++) {
			if (i == 0 && conjuration_.side == 3) continue;
			if (i == 1 && conjuration_.side == 2) continue;
			
			for (int j = 0; j < mgr_.troops_[i].actor_list.Count; ++j) {
				BattleActor a = mgr_.troops_[i].actor_list[j];
				// An actor counts as inside only after being registered, so until then each tick
				// at this cell calls TrapAdd for it.
				int idx = in_grid_actor_list.IndexOf(a);
				if (idx >= 0) {
					// leave effect grid
					if (a.CurrentPosi != pos) {
						mgr_.TrapRem(in_grid_actor_list[idx], actor_buff_list[idx]);
						in_grid_actor_list.RemoveAt(idx);
						actor_buff_list.RemoveAt(idx);
					}
				} else {
					// enter effect grid
					if (a.CurrentPosi == pos) 
						mgr_.TrapAdd(a, this);
				}
			}			
		}
	}
	
	protected BehaviorReturnCode doDead()
	{
		duration_time = 0;
		// remove all buff effects
		for (int k = 0; k < in_grid_actor_list.Count; k++) {
			in_grid_actor_list[k].RemBuff(actor_buff_list[k]);
		}
		in_grid_actor_list.Clear();
		actor_buff_list.Clear();
			
		if (Ctrl != null) {
			var effect = Ctrl.GetComponentInChildren<BasicEffectControl>();
			
			if (effect != null) {
				effect.transform.parent = Ctrl.transform.parent;
				effect.Stop();
			}
		}

		return BehaviorReturnCode.Success;
	}
	
	// register trap benefit
	public void moveBuffToActor(BattleActor a, BattleManager.Buff b)
	{
		// update caster of spec buff since it is changed.
		b.spec.caster = caster_ != null ? caster_ : a;
		in_grid_actor_list.Add(a);
		actor_buff_list.Add(b);
	}
	
	public void registerActorBuff(BattleActor a, BattleManager.Buff b)
	{
		in_grid_actor_list.Add(a);
		actor_buff_list.Add(b);	
	}
}
