/*
 * Gives a target a shield whose size scales with the caster's attack stats, capped by a limit. The
 * work happens in OnAttach, which records how much shield was actually added. OnRemove takes that
 * recorded amount back off the target's maximum shield, and applyEffectImpl does nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
     // 获得护盾
    public class HpShield : SpecialityEffect
    {
        int base_;
        float attack_ratio_;
        float finisher_attack_ratio_;
        int hp_max_limit_;
        /// <summary>
        /// True when param[4] is exactly "1". In that case the target's shield is reset to the new
        /// value instead of being stacked onto its current maximum.
        /// </summary>
        bool replace_;
        /// <summary>
        /// Only OnAttach sets this, and the copy constructor does not copy it, so OnRemove
        /// subtracts whatever the same instance recorded at attach time.
        /// </summary>
        int actual_gained_shield;

        public HpShield(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            try
            {
                base_ = int.Parse(param[0]);
                attack_ratio_ = float.Parse(param[1]);
                finisher_attack_ratio_ = float.Parse(param[2]);
                hp_max_limit_ = int.Parse(param[3]);
                replace_ = param[4] == "1";
            }
            catch { }

        }

        protected HpShield(HpShield rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            base_ = rhs.base_;
            attack_ratio_ = rhs.attack_ratio_;
            finisher_attack_ratio_ = rhs.finisher_attack_ratio_;
            hp_max_limit_ = rhs.hp_max_limit_;
            replace_ = rhs.replace_;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new HpShield(this);
        }

        public override void OnAttach(BattleActor caster, BattleActor target)
        {
            // A backup target gets no shield, and the recorded gain keeps its earlier value, which
            // is 0 on a fresh instance.
            if(target.in_backup)
                return;
            // Example: base 50, attack ratio 0.5 with attack 300 and finisher ratio 0 gives 200,
            // truncated to int.
            int shield = (int)(base_ + attack_ratio_ * caster.ingame_attr.attack + finisher_attack_ratio_ * caster.ingame_attr.finisher_attack);
            if(replace_)
            {
                target.ResetShield(actual_gained_shield = Math.Min(shield, hp_max_limit_));
            }
            else
            {
                // Example: a max shield of 400, a shield of 200 and a limit of 500 give 500 and a
                // gain of 100. If the current maximum is already above the limit, the gain is
                // negative and removal raises the maximum back.
                int max_hp = Math.Min(target.MaxShield + shield, hp_max_limit_);
                actual_gained_shield = max_hp - target.MaxShield;
                target.ChangeMaxShield(max_hp);
            }
        }

        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            return true;
        }

        public override void OnRemove(BattleActor target)
        {
            target.ChangeMaxShield(target.MaxShield - actual_gained_shield);
        }
    }
}
