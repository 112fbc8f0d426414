/*
 * Adds a percentage and a flat amount to one of the stat's defense-related parameter modifiers,
 * and removes exactly the same amounts on revert. The flat amount is computed at apply time from
 * the caster's defense and finisher defense, taken from origin or base attributes as
 * use_origin_attr says. It is kept in applied_addition so that revert subtracts what was added.
 * Both steps mark the modifier as changed on the stat.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
     // 修改防御相关参数(物防、魔防)
    public class ModifyDefenseRelateParamMod : SpecialityEffect
    {
        public int percent_;
        public int base_;
        public float defense_ratio_;
        public float finisher_defense_ratio_;
        /// <summary>
        /// Set on each apply and read by revert. If the caster's stats change between the two,
        /// revert still subtracts the value added earlier.
        /// </summary>
        int applied_addition;

        public ModifyDefenseRelateParamMod(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
            int.TryParse(param[0], out base_);
            float.TryParse(param[1], out defense_ratio_);
            float.TryParse(param[2], out finisher_defense_ratio_);
            int.TryParse(param[3], out percent_);          
        }

        protected ModifyDefenseRelateParamMod(ModifyDefenseRelateParamMod rhs)
            :base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
            percent_ = rhs.percent_;
            base_ = rhs.base_;
            defense_ratio_ = rhs.defense_ratio_;
            finisher_defense_ratio_ = rhs.finisher_defense_ratio_;
            use_origin_attr = rhs.use_origin_attr;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new ModifyDefenseRelateParamMod(this);
        }

        /// <summary>
        /// SpecType 74 maps to modifier key 2 and SpecType 75 maps to key 4; any other type yields
        /// 0.
        /// </summary>
        private uint param_mod_id
        {
            get
            {
                switch (SpecType)
                {
                    case 74: 
                        return 2;
                    case 75:
                        return 4;
                    default:
                        return 0;
                }
            }
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            uint param_id = this.param_mod_id;
            // Stats without the key are left untouched, and applied_addition is not recomputed.
            if (context.stat.param_mod.ContainsKey(param_id))
            {
                ParamMod mod = context.stat.param_mod[param_id];
                mod.percentage += percent_;
                if (use_origin_attr)
                {
                    // Example: base 10, defense ratio 0.2 with defense 150 and finisher ratio 0.1
                    // with finisher defense 100 gives 10 + 30 + 10 = 50.
                    applied_addition = (int)(base_ + defense_ratio_ * Caster.origin_attr.defense + finisher_defense_ratio_ * Caster.origin_attr.finisher_defense);
                }
                else
                {
                    applied_addition = (int)(base_ + defense_ratio_ * Caster.base_attr.defense + finisher_defense_ratio_ * Caster.base_attr.finisher_defense);
                }
                mod.addition += applied_addition;
                context.stat.add_changed_param_mod(param_id);
            }
            return true;
        }

        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
            uint param_id = this.param_mod_id;
            if (context.stat.param_mod.ContainsKey(param_id))
            {
                ParamMod mod = context.stat.param_mod[param_id];
                mod.percentage -= percent_;
                mod.addition -= applied_addition;
                context.stat.add_changed_param_mod(param_id);
            }
        }
    }
}
