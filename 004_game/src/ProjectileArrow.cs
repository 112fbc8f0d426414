/*
 * Runs an arrow projectile through a behavior tree that acts only on ticks when the skill side's
 * actor grid changed or the current target block was reached. It then selects targets in its
 * current cell and the last recorded cell, applies the skill, and dies once hits reach the limit
 * or a blocking actor is hit. Otherwise, at a reached block it asks for the next block and dies if
 * that block cannot be reached; reaching it records the cell as last_arrow_pos.
 */
using BehaviorLibrary;
using BehaviorLibrary.Components;
using BehaviorLibrary.Components.Composites;
using BehaviorLibrary.Components.Decorators;
using BehaviorLibrary.Components.Conditionals;
using BehaviorLibrary.Components.Actions;


using System;

public class ProjectileArrow : BattleProjectile
{
	/// <summary>
	/// Set when a hit actor has CanBlockArrow; from then on HitCountReached stays true.
	/// </summary>
	private bool arrow_blocked;

	private BattleManager.SkillContext.SelectTargetResult selected_target = new BattleManager.SkillContext.SelectTargetResult();

	private LeanList<Vector2i> current_grid_list = new LeanList<Vector2i>();

	private int direction_index = -1;

	private Vector2i last_arrow_pos = new Vector2i(-1, -1);

	public ProjectileArrow(BattleManager m, int x, int y, BattleManager.BattleSide s, BattleActor caster, int dir_index, BattleActor.StatSnapshot stat, BattleManager.SkillContext skill_ctx, LeanList<BattleActor> hit_list, LeanList<BattleManager.SkillContext.SubContext> spread)
		: base(m, x, y, s, caster, stat, skill_ctx, hit_list, spread)
	{
		direction_index = dir_index;
		InitBehavior();
		// Starts equal to the spawn cell, so the first check covers just that cell.
		last_arrow_pos = CurrentPosi;
	}

	private void InitBehavior()
	{
		execution_ = new BehaviorLibrary.Behavior(arrow_behavior);
	}

	private BehaviorLibrary.Components.BehaviorComponent arrow_behavior
	{
		get
		{
			BehaviorLibrary.Components.BehaviorComponent behaviorComponent = new BehaviorLibrary.Components.Composites.Sequence(new BehaviorLibrary.Components.BehaviorComponent[]
			{
				new BehaviorLibrary.Components.Actions.BehaviorAction(new BehaviorLibrary.Components.Actions.BehaviorAction.Func(select_skill_target)),
				new BehaviorLibrary.Components.Actions.BehaviorAction(new BehaviorLibrary.Components.Actions.BehaviorAction.Func(hit_target))
			});
			// Fails only when the hit sequence succeeded and the limit is now reached; if nothing
			// was hit the inversion lets the arrow continue.
			BehaviorLibrary.Components.BehaviorComponent behaviorComponent2 = new BehaviorLibrary.Components.Decorators.Inverter(new BehaviorLibrary.Components.Composites.Sequence(new BehaviorLibrary.Components.BehaviorComponent[]
			{
				behaviorComponent,
				new BehaviorLibrary.Components.Conditionals.Conditional(HitCountReached)
			}));
			// When neither holds, the whole tree fails and this tick does nothing.
			BehaviorLibrary.Components.BehaviorComponent behaviorComponent3 = new BehaviorLibrary.Components.Composites.Selector(new BehaviorLibrary.Components.BehaviorComponent[]
			{
				new BehaviorLibrary.Components.Conditionals.Conditional(new BehaviorLibrary.Components.Conditionals.Conditional.TestFunc(need_check_change_pos_actor)),
				new BehaviorLibrary.Components.Conditionals.Conditional(new BehaviorLibrary.Components.Conditionals.Conditional.TestFunc(target_block_reached))
			});
			// Any failure in the flight branch, including an unreachable next block, falls through
			// to doDead.
			BehaviorLibrary.Components.BehaviorComponent behaviorComponent4 = new BehaviorLibrary.Components.Composites.Selector(new BehaviorLibrary.Components.BehaviorComponent[]
			{
				new BehaviorLibrary.Components.Composites.Sequence(new BehaviorLibrary.Components.BehaviorComponent[]
				{
					behaviorComponent2,
					new BehaviorLibrary.Components.Composites.Selector(new BehaviorLibrary.Components.BehaviorComponent[]
					{
						new BehaviorLibrary.Components.Decorators.Inverter(new BehaviorLibrary.Components.Conditionals.Conditional(new BehaviorLibrary.Components.Conditionals.Conditional.TestFunc(target_block_reached))),
						new BehaviorLibrary.Components.Composites.Sequence(new BehaviorLibrary.Components.BehaviorComponent[]
						{
							new BehaviorLibrary.Components.Actions.BehaviorAction(new BehaviorLibrary.Components.Actions.BehaviorAction.Func(set_next_target_block)),
							new BehaviorLibrary.Components.Conditionals.Conditional(new BehaviorLibrary.Components.Conditionals.Conditional.TestFunc(can_reach_target_block)),
							new BehaviorLibrary.Components.Actions.BehaviorAction(new BehaviorLibrary.Components.Actions.BehaviorAction.Func(update_last_arrow_pos))
						})
					})
				}),
				new BehaviorLibrary.Components.Actions.BehaviorAction(new BehaviorLibrary.Components.Actions.BehaviorAction.Func(doDead))
			});
			return new BehaviorLibrary.Components.Composites.Sequence(new BehaviorLibrary.Components.BehaviorComponent[]
			{
				behaviorComponent3,
				behaviorComponent4
			});
		}
	}

	private BehaviorLibrary.BehaviorReturnCode hit_target()
	{
		BehaviorLibrary.BehaviorReturnCode result = BehaviorLibrary.BehaviorReturnCode.Failure;
		if (BattleManager.SkillData.SkillTargetGround(skill_context_.skill))
		{
			// Ground skills count every selected cell as a hit, 1 or 2 per call.
			result = caster_.HandleSkillOnGrid(actor_stat_, skill_context_, direction_index, selected_target.grid_list, hit_target_list_, spread_);
			hit_count_ += selected_target.grid_list.Count;
		}
		else if (selected_target.actor_list.Count > 0)
		{
			// Stops at the limit or at the first blocking actor; the blocker itself is still hit
			// and counted.
			for (int i = 0; i < selected_target.actor_list.Count && !HitCountReached(); i++)
			{
				result = caster_.HandleSkillOnTarget(actor_stat_, skill_context_, direction_index, selected_target.actor_list[i], hit_target_list_, spread_);
				hit_target_list_.Add(selected_target.actor_list[i]);
				hit_count_++;
				if (selected_target.actor_list[i].CanBlockArrow)
				{
					arrow_blocked = true;
					break;
				}
			}
		}
		if (skill_context_.skill.summon != null)
		{
			// Summons use only the current cell, not the last one.
			caster_.HandleSkillSummon(actor_stat_, skill_context_, current_grid_list);
		}
		return result;
	}

	private int hit_count_left
	{
		get
		{
			// A limit of zero or less gives 99999; with limit 5 and 3 hits, 2 are left, and never
			// below 0.
			return (skill_context_.skill.projectile.hit_count_limit <= 0) ? 99999 : Math.Max(0, skill_context_.skill.projectile.hit_count_limit - hit_count_);
		}
	}

	protected override bool HitCountReached()
	{
		return arrow_blocked || base.HitCountReached();
	}

	protected BehaviorLibrary.BehaviorReturnCode select_skill_target()
	{
		current_grid_list.Clear();
		Battle.Skill skill = skill_context_.skill;
		if (skill == null)
		{
			return BehaviorLibrary.BehaviorReturnCode.Failure;
		}
		selected_target.Clear();
		// Adds the previous recorded cell so targets there are still checked after the arrow
		// moved; an x of -1 means none. Because CurrentPosi is always added, this returns Success
		// whenever skill is set.
		if (last_arrow_pos != CurrentPosi && last_arrow_pos.x != -1)
		{
			selected_target.grid_list.Add(last_arrow_pos);
		}
		selected_target.grid_list.Add(CurrentPosi);
		current_grid_list.Add(CurrentPosi);
		if (!BattleManager.SkillData.SkillTargetGround(skill))
		{
			skill_context_.SelectTargetInGrids(caster_, (side_ == BattleManager.BattleSide.Player) ? (-1) : 1, CurrentPos, selected_target.grid_list, selected_target.actor_list, hit_target_list_, hit_count_left);
		}
		return (selected_target.actor_list.Count <= 0 && selected_target.grid_list.Count <= 0) ? 
			BehaviorLibrary.BehaviorReturnCode.Failure : BehaviorLibrary.BehaviorReturnCode.Success;
	}

	private bool need_check_change_pos_actor()
	{
		// Reads the flag of the skill side's troop, which that troop's TickUpdate resets each
		// tick.
		return mgr_.troops_[BattleManager.side2index(skill_context_.skill_side)].actor_grid_changed;
	}

	private BehaviorLibrary.BehaviorReturnCode update_last_arrow_pos()
	{
		if (last_arrow_pos != CurrentPosi)
		{
			last_arrow_pos = CurrentPosi;
		}
		return BehaviorLibrary.BehaviorReturnCode.Success;
	}
}
