/*
 * Deals damage from the holder back to the target, sized from the hit in the current context as
 * base plus a percentage of hit_point, capped by a limit. The value is written into the context's
 * hit point modifier. damageOther is then run with this effect set as context.spec_eff, which is
 * cleared afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
    // 反噬
    public class ReflectDamage : SpecialityEffect
    {
        int base_;
        int damage_percentage_;
        int limit_;

        public ReflectDamage(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            try
            {
                base_ = int.Parse(param[0]);
                damage_percentage_ = int.Parse(param[1]);
                limit_ = int.Parse(param[2]);
            }
            catch { }

        }

        protected ReflectDamage(ReflectDamage rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            base_ = rhs.base_;
            damage_percentage_ = rhs.damage_percentage_;
            limit_ = rhs.limit_;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new ReflectDamage(this);
        }

        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            // Targets in backup take no reflected damage, but apply still reports success.
            if (!target.in_backup)
            {
                // Example: hit_point 400, percentage 25 and base 10 give 110, cut to 100 by a
                // limit of 100.
                context.hit_point_mod.InitHitPointValue(Math.Min(limit_, base_ + context.hit_point_mod.hit_point * damage_percentage_ / 100));
                // 确保指向当前技能效果所在的技能
                context.spec_eff = this;
                owner.damageOther(owner.GetStatSnapshot(), target, context, HitPointMod.HIT_MOD_RESULT.NOT_BUFFED, false);
                // Clearing spec_eff after the call keeps later users of the same context from
                // seeing this effect.
                context.spec_eff = null;
            }
            return true;
        }
    }
}
