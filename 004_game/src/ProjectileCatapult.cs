/*
 * Runs a delayed projectile through a behavior tree: every tick counts the fire delay down, and
 * nothing else happens until it runs out. Then it applies the skill once, either to its own cell
 * for ground skills or to the actors given by setTarget, jumping to the first of them. After the
 * hit it dies if the hit limit is reached; otherwise it tries find_next_target and
 * move_to_next_target, and dies if either fails or if the hit itself failed.
 */
using BehaviorLibrary;
using BehaviorLibrary.Components;
using BehaviorLibrary.Components.Composites;
using BehaviorLibrary.Components.Conditionals;
using BehaviorLibrary.Components.Actions;


using System;

public class ProjectileCatapult : BattleProjectile
{
	private int msec_fire_delay_;

	private int direction_index = -1;

	private BattleManager.SkillContext.SelectTargetResult selected_target = new BattleManager.SkillContext.SelectTargetResult();

	private LeanList<Vector2i> current_grid_list = new LeanList<Vector2i>();

	/// <summary>
	/// The configured delay in ms, unlike msec_fire_delay_, which counts down.
	/// </summary>
	public int FireDelay
	{
		get
		{
			return skill_context_.skill.projectile.param[0];
		}
	}

	public ProjectileCatapult(BattleManager m, int x, int y, BattleManager.BattleSide s, BattleActor caster, int dir_index, BattleActor.StatSnapshot stat, BattleManager.SkillContext skill_ctx, LeanList<BattleActor> hit_list, LeanList<BattleManager.SkillContext.SubContext> spread)
		: base(m, x, y, s, caster, stat, skill_ctx, hit_list, spread)
	{
		msec_fire_delay_ = skill_context_.skill.projectile.param[0];
		direction_index = dir_index;
		InitBehavior();
	}

	public void setTarget(LeanList<BattleActor> actor_list)
	{
		selected_target.actor_list = actor_list;
	}

	private void InitBehavior()
	{
		execution_ = new BehaviorLibrary.Behavior(catapult_behavior);
	}

	private BehaviorLibrary.Components.BehaviorComponent catapult_behavior
	{
		get
		{
			// find_next_target fails in this class, so unless an override succeeds the projectile
			// dies after its first volley either way.
			BehaviorLibrary.Components.BehaviorComponent right = new BehaviorLibrary.Components.Composites.Selector(new BehaviorLibrary.Components.BehaviorComponent[]
			{
				new BehaviorLibrary.Components.Composites.Sequence(new BehaviorLibrary.Components.BehaviorComponent[]
				{
					new BehaviorLibrary.Components.Conditionals.Conditional(HitCountReached),
					new BehaviorLibrary.Components.Actions.BehaviorAction(new BehaviorLibrary.Components.Actions.BehaviorAction.Func(doDead))
				}),
				new BehaviorLibrary.Components.Composites.Sequence(new BehaviorLibrary.Components.BehaviorComponent[]
				{
					new BehaviorLibrary.Components.Actions.BehaviorAction(new BehaviorLibrary.Components.Actions.BehaviorAction.Func(find_next_target)),
					new BehaviorLibrary.Components.Actions.BehaviorAction(new BehaviorLibrary.Components.Actions.BehaviorAction.Func(move_to_next_target))
				})
			});
			// A failed hit also ends the projectile.
			BehaviorLibrary.Components.BehaviorComponent right2 = new BehaviorLibrary.Components.Composites.Selector(new BehaviorLibrary.Components.BehaviorComponent[]
			{
				new BehaviorLibrary.Components.Composites.Sequence(new BehaviorLibrary.Components.BehaviorComponent[]
				{
					new BehaviorLibrary.Components.Actions.BehaviorAction(new BehaviorLibrary.Components.Actions.BehaviorAction.Func(hit_target)),
					right
				}),
				new BehaviorLibrary.Components.Actions.BehaviorAction(new BehaviorLibrary.Components.Actions.BehaviorAction.Func(doDead))
			});
			return new BehaviorLibrary.Components.Composites.Sequence(new BehaviorLibrary.Components.BehaviorComponent[]
			{
				new BehaviorLibrary.Components.Actions.BehaviorAction(new BehaviorLibrary.Components.Actions.BehaviorAction.Func(fire_delay_update)),
				new BehaviorLibrary.Components.Conditionals.Conditional(new BehaviorLibrary.Components.Conditionals.Conditional.TestFunc(delay_finished)),
				right2
			});
		}
	}

	private bool delay_finished()
	{
		return msec_fire_delay_ <= 0;
	}

	/// <summary>
	/// True once setTarget has stored a non-null list.
	/// </summary>
	private bool locking_target()
	{
		return selected_target.actor_list != null;
	}

	private BehaviorLibrary.BehaviorReturnCode hit_target()
	{
		BehaviorLibrary.BehaviorReturnCode result = BehaviorLibrary.BehaviorReturnCode.Failure;
		current_grid_list.Clear();
		current_grid_list.Add(CurrentPosi);
		if (BattleManager.SkillData.SkillTargetGround(skill_context_.skill))
		{
			result = caster_.HandleSkillOnGrid(actor_stat_, skill_context_, direction_index, current_grid_list, hit_target_list_, spread_);
		}
		else
		{
			result = caster_.HandleSkillOnTargetList(actor_stat_, skill_context_, direction_index, selected_target.actor_list, hit_target_list_, spread_);
			// Every listed actor counts as a hit, with no cap at the limit.
			hit_count_ += selected_target.actor_list.Count;
			for (int i = 0; i < selected_target.actor_list.Count; i++)
			{
				if (i == 0)
				{
					// Only the first target sets the projectile's position.
					CurrentPos = selected_target.actor_list[i].CurrentPos;
				}
				hit_target_list_.Add(selected_target.actor_list[i]);
			}
		}
		if (skill_context_.skill.summon != null)
		{
			// Summons use the cell recorded at the start of this call.
			caster_.HandleSkillSummon(actor_stat_, skill_context_, current_grid_list);
		}
		return result;
	}

	protected virtual BehaviorLibrary.BehaviorReturnCode find_next_target()
	{
		return BehaviorLibrary.BehaviorReturnCode.Failure;
	}

	private BehaviorLibrary.BehaviorReturnCode move_to_next_target()
	{
		// Restarts the delay and follows the first target for as long as the new delay, so 500 ms
		// gives a 0.5 second follow.
		msec_fire_delay_ = skill_context_.skill.projectile.param[0];
		Ctrl.Follow(selected_target.actor_list[0].Ctrl.transform, (float)msec_fire_delay_ / 1000f);
		return BehaviorLibrary.BehaviorReturnCode.Success;
	}

	private BehaviorLibrary.BehaviorReturnCode fire_delay_update()
	{
		// Counting stops once below zero. With 500 ms and 100 ms ticks it reads 0 on the fifth
		// tick, when delay_finished first passes; a delay of 0 passes on the first tick at -100.
		if (msec_fire_delay_ >= 0)
		{
			msec_fire_delay_ -= mgr_.TickInterval;
		}
		return BehaviorLibrary.BehaviorReturnCode.Success;
	}
}
