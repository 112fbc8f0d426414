/// <summary>
/// Base state for a skill projectile: the caster, the stat snapshot and skill context applied on
/// each hit, the spread list, a running hit count and the actors already hit. Subclasses drive it
/// with behavior trees that test HitCountReached to decide when to stop and call doDead to end it.
/// </summary>
public class BattleProjectile : BattleEntity
{
	protected BattleActor caster_;

	protected BattleManager.SkillContext skill_context_;

	protected LeanList<BattleManager.SkillContext.SubContext> spread_;

	protected BattleActor.StatSnapshot actor_stat_;

	protected int hit_count_;

	protected bool alive = true;

	protected LeanList<BattleActor> hit_target_list_ = new LeanList<BattleActor>();

	protected Database._skill_projectile.TYPE type
	{
		get
		{
			return (Database._skill_projectile.TYPE)(int)skill_context_.skill.projectile.type;
		}
	}

	public BattleProjectile(BattleManager m, int x, int y, BattleManager.BattleSide s, BattleActor caster, BattleActor.StatSnapshot stat, BattleManager.SkillContext skill_ctx, LeanList<BattleActor> hit_list, LeanList<BattleManager.SkillContext.SubContext> spread)
		: base(m, x, y, s)
	{
		caster_ = caster;
		actor_stat_ = stat;
		skill_context_ = skill_ctx;
		if (hit_list != null)
		{
			for (int i = 0; i < hit_list.Count; i++)
			{
				// Copied element by element, so hits recorded later do not touch the caller's
				// list.
				hit_target_list_.Add(hit_list[i]);
			}
		}
		spread_ = spread;
	}

	public override bool isAlive()
	{
		return alive;
	}

	protected virtual bool HitCountReached()
	{
		// A limit of zero or less means no limit; with a limit of 3 this turns true once
		// hit_count_ reaches 3.
		return skill_context_.skill.projectile.hit_count_limit > 0 && hit_count_ >= skill_context_.skill.projectile.hit_count_limit;
	}

	protected BehaviorLibrary.BehaviorReturnCode doDead()
	{
		alive = false;
		BasicEffectControl componentInChildren = Ctrl.GetComponentInChildren<BasicEffectControl>();
		if (componentInChildren != null)
		{
			componentInChildren.transform.parent = Ctrl.transform.parent;
			componentInChildren.Stop();
		}
		return BehaviorLibrary.BehaviorReturnCode.Success;
	}
}
