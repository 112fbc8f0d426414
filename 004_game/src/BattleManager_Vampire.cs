/*
 * Heals the holder by an amount derived from the hit in the current context: base plus a
 * percentage of hit_point, capped by a limit. The value goes into the context's hit point
 * modifier, and speciality check 26 runs on the holder with that context. Apply is then run, and
 * the resulting hit_point is healed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
    // 吸血
    public class Vampire : SpecialityEffect
    {
        int base_;
        int damage_percentage_;
        int limit_;

        public Vampire(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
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

        protected Vampire(Vampire rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            base_ = rhs.base_;
            damage_percentage_ = rhs.damage_percentage_;
            limit_ = rhs.limit_;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new Vampire(this);
        }

        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            // Example: hit_point 300, percentage 20 and base 5 give 65. That is under a limit of
            // 100, so 65 stays.
            context.hit_point_mod.InitHitPointValue(Math.Min(limit_, base_ + context.hit_point_mod.hit_point * damage_percentage_ / 100));
            owner.CheckSpeciality(26u, null, context);
            // Apply runs after the speciality check, so anything that check changes in the
            // modifier is part of the healed value.
            context.hit_point_mod.Apply();
            owner.healHP(context.hit_point_mod.hit_point, HitPointMod.HIT_MOD_RESULT.NOT_BUFFED);
            return true;
        }
    }
}
