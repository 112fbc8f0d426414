/*
 * Seals the holder's skills while the effect is active, calling SealSkill(true) on apply and
 * SealSkill(false) on revert, so the two calls bracket the effect's lifetime. No parameters are
 * read. Both constructors mark it persistent, and CloneEffect yields an equivalent instance
 * through the protected copy constructor.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
    // 封印技能
    public class DebuffSealSkill : SpecialityEffect
    {
        public DebuffSealSkill(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
        }

        protected DebuffSealSkill(DebuffSealSkill rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new DebuffSealSkill(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            owner.SealSkill(true);
            return true;
        }
        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
            owner.SealSkill(false);
        }
    }
}
