/*
 * Dazes the holder while the effect is active: applying calls Daze(true) on the holder and
 * RevertEffect calls Daze(false). It reads no parameters and is marked persistent in both
 * constructors, so the clone made by CloneEffect behaves the same.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
    // 昏迷
    public class Daze : SpecialityEffect
    {
        public Daze(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
        }

        protected Daze(Daze rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new Daze(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            owner.Daze(true);
            return true;
        }
        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
            owner.Daze(false);
        }
    }
}
