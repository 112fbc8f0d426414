/*
 * Curse marker effect with no parameters and no action of its own: applying reports success
 * without touching the actor, and no RevertEffect is overridden here. It is persistent in both
 * constructors, and CloneEffect copies only the base fields.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
    // 诅咒
    public class DebuffCurse : SpecialityEffect
    {
        public DebuffCurse(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
        }

        protected DebuffCurse(DebuffCurse rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new DebuffCurse(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            return true;
        }
    }
}
