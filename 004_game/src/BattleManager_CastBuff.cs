/*
 * Casts a buff from the holder onto a target with a hit chance. The parameters are the buff id and
 * the hit rate, and clones copy both.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
     // 释放buff
    public class CastBuff : SpecialityEffect
    {
        uint idbuff_;
        int hit_rate_;

        public CastBuff(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            try
            {
                idbuff_ = uint.Parse(param[0]);
                // If param[0] parses but this line fails, idbuff_ keeps its value and only the hit
                // rate is left at 0, which the check below turns into 100.
                hit_rate_ = int.Parse(param[1]);
            }
            catch
            {
                Debug.Log("cast buff has invalid param " + string.Join("|", param.ToArray()));
            }
            // A rate of 0, whether it was given or left by a failed parse, is treated as 100.
            if(hit_rate_ == 0)
            {
                hit_rate_ = 100;
            }
        }

        
        protected CastBuff(CastBuff rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            idbuff_ = rhs.idbuff_;
            hit_rate_ = rhs.hit_rate_;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new CastBuff(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            // Actors in backup are skipped and the call reports failure. A null target makes the
            // holder cast the buff on itself.
            if (target != null && target.in_backup)
                return false;
            owner.CastBuff(idbuff_, target == null ? owner : target, hit_rate_);
            return true;
        }
    }
}
