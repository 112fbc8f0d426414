/*
 * Persistent marker effect that does nothing to the actor itself: applying reports success without
 * changing state, and RevertEffect is overridden empty, so attaching and removing it change no
 * actor state here. No parameters are read, and CloneEffect builds a copy carrying only the base
 * fields.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
     // 不会被治疗
    public class CanNotHeal : SpecialityEffect
    {
        public CanNotHeal(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
        }

        protected CanNotHeal(CanNotHeal rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new CanNotHeal(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            return true;
        }
        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
        }
    }
}
