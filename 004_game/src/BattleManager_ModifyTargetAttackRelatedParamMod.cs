/*
 * Adds a percentage and a flat amount, based on the caster's attack and finisher attack, to a
 * parameter modifier on the target's in-game stat rather than on the context stat. The modifier
 * key is SpecType minus 47, and origin or base caster attributes are used as use_origin_attr says.
 * Each apply adds the amounts again.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
     // 修改目标攻击相关参数(力量、精神、速度)
    public class ModifyTargetAttackRelatedParamMod : SpecialityEffect
    {
        public int percent_;
        public int base_;
        public float attack_ratio_;
        public float finisher_attack_ratio_;
        /// <summary>
        /// Holds the flat amount computed by the latest apply.
        /// </summary>
        int applied_addition;

        public ModifyTargetAttackRelatedParamMod(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
            int.TryParse(param[0], out base_);
            float.TryParse(param[1], out attack_ratio_);
            float.TryParse(param[2], out finisher_attack_ratio_);
            int.TryParse(param[3], out percent_);
        }

        protected ModifyTargetAttackRelatedParamMod(ModifyTargetAttackRelatedParamMod rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            percent_ = rhs.percent_;
            base_ = rhs.base_;
            attack_ratio_ = rhs.attack_ratio_;
            finisher_attack_ratio_ = rhs.finisher_attack_ratio_;
            use_origin_attr = rhs.use_origin_attr;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new ModifyTargetAttackRelatedParamMod(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
          
            // Example: SpecType 50 gives key 3. target must be non-null here.
            uint param_id = SpecType - 47u;
            if (target.ingame_stat.param_mod.ContainsKey(param_id))
            {
                target.ingame_stat.param_mod[param_id].percentage += percent_;
                if (use_origin_attr)
                {
                    // Example: base 5, attack ratio 0.3 with attack 200 and finisher ratio 0.1
                    // with finisher attack 100 gives 5 + 60 + 10 = 75.
                    applied_addition = (int)(base_ + attack_ratio_ * Caster.origin_attr.attack + finisher_attack_ratio_ * Caster.origin_attr.finisher_attack);
                }
                else
                {
                    applied_addition = (int)(base_ + attack_ratio_ * Caster.base_attr.attack + finisher_attack_ratio_ * Caster.base_attr.finisher_attack);
                }
                target.ingame_stat.param_mod[param_id].addition += applied_addition;
                target.ingame_stat.add_changed_param_mod(param_id);
            }
            return true;
        }

        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {

        }
    }
}
