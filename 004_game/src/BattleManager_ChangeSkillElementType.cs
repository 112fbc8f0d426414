/*
 * Sets the element type of the holder's normal or finisher skill while the effect is active and
 * restores the earlier value on revert. skill_index_ 0 targets the normal skill and any other
 * value targets the finisher skill. The previous type is kept in old_element_type_ between apply
 * and revert.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
    // 改变技能属性
    public class ChangeSkillElementType : SpecialityEffect
    {      
        int skill_index_;
        uint element_type_;
        /// <summary>
        /// Set only by applyEffectImpl and not copied by the copy constructor, so a clone holds no
        /// recorded type until it is applied.
        /// </summary>
        uint old_element_type_;

        public ChangeSkillElementType(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
            try
            {
                skill_index_ = int.Parse(param[0]);
                element_type_ = uint.Parse(param[1]);
            }
            catch { }
        }

        protected ChangeSkillElementType(ChangeSkillElementType rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
            skill_index_ = rhs.skill_index_;
            element_type_ = rhs.element_type_;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new ChangeSkillElementType(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            // Records the previous element type before overwriting it; RevertEffect restores it.
            if(skill_index_==0)
            {

                // Apply and revert must alternate. A second apply in between would record
                // element_type_ itself as the old value, and revert would then restore that.
                old_element_type_ = owner.NormalSkillElementType;
                owner.NormalSkillElementType = element_type_;    
            }
            else
            {
                old_element_type_ = owner.FinisherSkillElementType;
                owner.FinisherSkillElementType = element_type_;    
            }
            return true;
        }
        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
            if(skill_index_==0)
            {
                owner.NormalSkillElementType = old_element_type_;
            }
            else
            {
                owner.FinisherSkillElementType = old_element_type_;
            }
        }
    }
}
