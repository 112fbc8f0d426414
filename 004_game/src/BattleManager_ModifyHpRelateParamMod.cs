/*
 * Raises one parameter modifier on the context stat by a percentage and a flat amount derived from
 * the caster's current and maximum HP, and takes the same amounts back on revert. The flat amount
 * is stored in applied_addition at apply time so that revert subtracts exactly what was added.
 * Both steps mark the modifier as changed.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
     // 修改生命相关参数(攻、防、速)
    public class ModifyHpRelateParamMod : SpecialityEffect
    {
        public int percent_;
        public int base_;
        public float hp_ratio_;
        public float max_hp_ratio_;
        /// <summary>
        /// Set on apply and subtracted on revert; the copy constructor does not copy it.
        /// </summary>
        int applied_addition;

        public ModifyHpRelateParamMod(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
            int.TryParse(param[0], out base_);
            float.TryParse(param[1], out hp_ratio_);
            float.TryParse(param[2], out max_hp_ratio_);
            int.TryParse(param[3], out percent_);          
        }

        
        protected ModifyHpRelateParamMod(ModifyHpRelateParamMod rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
            percent_ = rhs.percent_;
            base_ = rhs.base_;
            hp_ratio_ = rhs.hp_ratio_;
            max_hp_ratio_ = rhs.max_hp_ratio_;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new ModifyHpRelateParamMod(this);
        }

        /// <summary>
        /// Maps SpecType to a modifier key by subtracting 15 when SpecType is in the range 1 to 20.
        /// For example, SpecType 18 gives key 3, and types outside the range give 0.
        /// </summary>
        private uint param_mod_id
        {
            get
            {
                if (SpecType >= 1u && SpecType <= 20u)
                    return SpecType - 15u;
                return 0;
            }
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            uint param_id = this.param_mod_id;
            if (context.stat.param_mod.ContainsKey(param_id))
            {
                ParamMod mod = context.stat.param_mod[param_id];
                mod.percentage += percent_;
                // Uses HP at apply time. Example: base 20, HP ratio 0.1 with 500 HP and max HP
                // ratio 0.05 with 800 max HP gives 20 + 50 + 40 = 110, truncated to int.
                applied_addition = (int)(base_ + hp_ratio_ * Caster.HP() + max_hp_ratio_ * Caster.MaxHP());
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
