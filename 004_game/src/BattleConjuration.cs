/*
 * A board entity left behind by a caster that fires one skill when a suitable actor stands on or
 * near it, or fires a finisher skill when its time runs out. The constructor snapshots the
 * caster's stats and builds a behavior tree, and each Tick runs that tree. The tree runs
 * check_pickup, then selectAndHitTarget for the picked actor, then doDead. selectAndHitTarget asks
 * the manager for a skill context on the picked actor's side and gives that actor a sub-skill
 * handler starting at the conjuration's own position, using the caster's snapshot.
 */
using BehaviorLibrary;
using BehaviorLibrary.Components;
using BehaviorLibrary.Components.Actions;
using BehaviorLibrary.Components.Composites;
using System;
using UnityEngine;


public class BattleConjuration : BattleEntity {
    protected BattleActor caster_;

    protected Battle.Conjuration conjuration_;

    protected BattleManager.SkillContext skill_context_;

    protected int duration_time;

    protected uint idskill;

    private BattleActor pickup_actor;

    private BattleActor.StatSnapshot actor_stat_;

    private BattleManager.SkillContext.SelectTargetResult selected_target = new BattleManager.SkillContext.SelectTargetResult();

    private LeanList<BattleActor> hit_target_list_ = new LeanList<BattleActor>();

    private bool no_time_limit;

    private LeanList<BattleActor> target_list = new LeanList<BattleActor>();


    public BattleConjuration(BattleManager m, int x, int y, BattleManager.BattleSide s, BattleActor caster, Battle.Conjuration conj) : base(m, x, y, s)
    {
        this.caster_ = caster;
        // The caster's stats are captured now, so the skill later uses them as they were at
        // creation time; with no caster the snapshot is null.
        this.actor_stat_ = ((this.caster_ == null) ? null : this.caster_.GetStatSnapshot());
        this.conjuration_ = conj;
        this.duration_time = this.conjuration_.duration;
        // A negative duration means the conjuration never expires, so isAlive stays true until
        // doDead sets duration_time to 0.
        if (this.duration_time < 0)
        {
            this.no_time_limit = true;
        }
        this.idskill = this.conjuration_.skill;
        this.InitBehavior();
    }

    public override bool timeLimited()
    {
        return !this.no_time_limit;
    }

    public override bool isAlive()
    {
        bool result;
        if (!this.no_time_limit)
        {
            result = (this.duration_time > 0);
        }
        else
        {
            result = true;
        }
        return result;
    }

    public override void Tick()
    {
        if (!this.no_time_limit)
        {
            // The previous value is kept so the finisher fires only on the tick that crosses zero;
            // e.g. 250 with a 100 interval goes 150, 50, -50 and fires on the third tick.
            int duration_time = this.duration_time;
            this.duration_time -= this.mgr_.TickInterval;
            if (duration_time > 0 && this.duration_time <= 0)
            {
                if (this.conjuration_.finisher_skill > 0u)
                {
                    // The finisher is cast through the caster rather than an actor standing on the
                    // tile, and is skipped when there is no caster.
                    this.pickup_actor = this.caster_;
                    if (this.pickup_actor != null)
                    {
                        this.idskill = this.conjuration_.finisher_skill;
                        this.selectAndHitTarget(Database._skill.TYPE.FINISHER);
                    }
                }
                this.doDead();
                return;
            }
        }
        base.Tick();
    }

    private void InitBehavior()
    {
        this.execution_ = new Behavior(this.conjuration_standby_behavior);
    }

    private bool standby()
    {
        return true;
    }

    private BehaviorComponent conjuration_standby_behavior
    {
        get {
            return new Sequence(new BehaviorComponent[] {
            new BehaviorAction(new BehaviorAction.Func(this.check_pickup)),
            new BehaviorAction(() =>
                                   {
                return this.selectAndHitTarget(Database._skill.TYPE.SKILL);
            }),
            new BehaviorAction(new BehaviorAction.Func(this.doDead))
        });
        }
    }

    protected BehaviorReturnCode doDead()
    {
        // Setting duration_time to 0 makes isAlive false for a time-limited conjuration.
        this.duration_time = 0;

        if (this.Ctrl != null)
        {
            BasicEffectControl componentInChildren = this.Ctrl.GetComponentInChildren<BasicEffectControl>();
            if (componentInChildren != null)
            {
                // The effect is moved up to the Ctrl's parent before being stopped, so it is no
                // longer a child of the conjuration's own object.
                componentInChildren.transform.parent = this.Ctrl.transform.parent;
                componentInChildren.Stop();
            }
        }
        return BehaviorReturnCode.Success;
    }

    private BehaviorReturnCode selectAndHitTarget(Database._skill.TYPE type)
    {
        this.skill_context_ = this.mgr_.createSkillContext(this.pickup_actor.Side, this.idskill, type);
        if (this.skill_context_ != null)
        {
            this.pickup_actor.AddSubSkillHandler(new BattleManager.SimpleSkillHandler.OriginPoint(null, this.CurrentPos), 0, this.actor_stat_, this.skill_context_, null);
        }
        return BehaviorReturnCode.Success;
    }

    protected BehaviorReturnCode check_pickup()
    {
        BehaviorReturnCode result;
        // A skill id of 0 or a side value of 1 means nothing can pick the conjuration up, so the
        // sequence stops here.
        if (this.idskill == 0u)
        {
            result = BehaviorReturnCode.Failure;
        }
        else if (this.conjuration_.side == 1u)
        {
            result = BehaviorReturnCode.Failure;
        }
        else
        {
            // Only actors closer than 0.2 board units count, and the limit shrinks to each closer
            // match, so the nearest actor wins.
            float num = 0.2f;
            this.target_list.Clear();
            BattleManager.BattleSide side = this.side_;
            // Side 2 searches the conjuration's own side, side 3 the opposite side, and side 4
            // both, all appending to the same cleared list.
            if (this.conjuration_.side == 2u || this.conjuration_.side == 4u)
            {
                this.mgr_.getActor(side, this.CurrentPosi, this.target_list);
            }
            if (this.conjuration_.side == 3u || this.conjuration_.side == 4u)
            {
                this.mgr_.getActor(BattleManager.OppositeSide(side), this.CurrentPosi, this.target_list);
            }
            for (int i = 0; i < this.target_list.Count; i++)
            {
                Vector2 vector = this.CurrentPos - this.target_list[i].CurrentPos;
                if (vector.magnitude < num)
                {
                    this.pickup_actor = this.target_list[i];
                    num = vector.magnitude;
                }
            }
            result = ((this.pickup_actor == null) ? BehaviorReturnCode.Failure : BehaviorReturnCode.Success);
        }
        return result;
    }
}
