/*
 * Makes the holder immune to a class of buffs by dispelling matching buffs from it each time the
 * effect applies. Three filters are read from the parameters in the order status, effect type,
 * buff type. They are passed to DispellBuff together with the buff that carries this effect, and
 * the immune notice is shown only when something was removed.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
    // 不会受到某种状态影响
    public class ImmuneBuff : SpecialityEffect
    {
        private uint buff_type_;
        private uint buff_status_;
        private uint buff_effect_type_;

        public ImmuneBuff(BattleActor actor, uint type, uint active_time, uint rtype, float rparam,
                            List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            // TryParse leaves a field at 0 when its text is not a number. A parameter list with
            // fewer than three entries throws here.
            uint.TryParse(param[0], out buff_status_);
            uint.TryParse(param[1], out buff_effect_type_);
            uint.TryParse(param[2], out buff_type_);
        }

        protected ImmuneBuff(ImmuneBuff rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            buff_type_ = rhs.buff_type_;
            buff_status_ = rhs.buff_status_;
            buff_effect_type_ = rhs.buff_effect_type_;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new ImmuneBuff(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            // Computed before dispelling. It is true when this effect comes from a buff that was
            // just added, and that forces the notice below.
            bool dispell_from_attach = source_buff != null && source_buff.new_add;
         
            if (owner.DispellBuff(buff_type_, buff_status_, buff_effect_type_, source_buff) > 0)
            {
                // When the notice is not forced, context.show_immune decides; context is only read
                // in that case.
                if (dispell_from_attach || context.show_immune)
                {
                    owner.ShowImmuneInfo(buff_type_,buff_status_,buff_effect_type_,dispell_from_attach);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the status filter parsed from param[0].
        /// </summary>
        public uint ImmuneStatus
        {
            get
            {
                return buff_status_;
            }
        }
    }
}
