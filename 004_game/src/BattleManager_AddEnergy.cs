/*
 * Grants skill energy to the holder each time the effect is applied, using a flat amount read from
 * the first parameter. CloneEffect copies that amount into a new instance through the protected
 * copy constructor.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
    //技能回能
    public class AddEnergy : SpecialityEffect
    {        
        /// <summary>
        /// Energy added per application; it stays 0 when param[0] is missing or not an integer,
        /// because the parse exception is swallowed.
        /// </summary>
        int base_;
      

        public AddEnergy(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            try
            {
                base_ = int.Parse(param[0]);
            }
            catch { }
        }

        protected AddEnergy(AddEnergy rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            base_ = rhs.base_;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new AddEnergy(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            owner.AddSkillEnergy(base_);           
            return true;
        }
    }
}
