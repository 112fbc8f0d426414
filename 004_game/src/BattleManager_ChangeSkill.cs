/*
 * Swaps one of the holder's three skill slots to a set skill and tags that slot's skill context
 * with this effect, so that only this instance undoes the swap. skill_index_ picks the slot: 0
 * normal, 1 finisher, 2 melee. RevertEffect, also run from OnRemove with a null context, restores
 * the original skill id only when the slot still holds this effect's skill and the context tag
 * still points to this effect.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
    // 改变技能
    public class ChangeSkill : SpecialityEffect
    {      
        /// <summary>
        /// Slot selector. Any value other than 0, 1 or 2 makes apply return false and revert change
        /// nothing.
        /// </summary>
        int skill_index_;
        uint idskill_;

        public ChangeSkill(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            try
            {
                skill_index_ = int.Parse(param[0]);
                idskill_ = uint.Parse(param[1]);
            }
            catch { }
        }

        protected ChangeSkill(ChangeSkill rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            skill_index_ = rhs.skill_index_;
            idskill_ = rhs.idskill_;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new ChangeSkill(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            switch (skill_index_)
            {
                case 0:
                     // Returns true only when the slot actually changed. If the slot already holds
                     // idskill_, control breaks out, false is returned and the tag is left
                     // untouched.
                     if (owner.IdNormalSkill != idskill_)
                    {
                        owner.IdNormalSkill = idskill_;
                        // Tagging the context lets RevertEffect tell whether a later ChangeSkill
                        // has taken over the slot.
                        var skill_ctx = owner.GetSkillContext(0);
                        if(skill_ctx!=null)
                             skill_ctx.from_spec_eff = this;
                        return true;
                    }
                    break;
                case 1:
                     if (owner.IdFinisherSkill != idskill_)
                    {
                        owner.IdFinisherSkill = idskill_;
                        var skill_ctx = owner.GetSkillContext(1);
                        if(skill_ctx!=null)
                             skill_ctx.from_spec_eff = this;
                        return true;
                    }
                    break;
                case 2:
                     if (owner.IdMeleeSKill != idskill_)
                    {
                        owner.IdMeleeSKill = idskill_;
                        var skill_ctx = owner.GetSkillContext(2);
                        if(skill_ctx!=null)
                             skill_ctx.from_spec_eff = this;
                        return true;
                    }
                    break;
            }
            return false;
        }

        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
            // GetSkillContext is called before the switch with the raw index, including
            // out-of-range values.
            var skill_ctx = owner.GetSkillContext(skill_index_);
            switch (skill_index_)
            {
                case 0:
                    if (owner.IdNormalSkill == idskill_)
                    {
                        // Example: effect A sets the normal skill to 101, then effect B sets it to
                        // 202. Reverting A finds 202, not 101, and leaves B's skill in place.
                        if(skill_ctx!=null && skill_ctx.from_spec_eff == this)
                            owner.IdNormalSkill = owner.OriginIdNormalSkill;
                    }
                    break;
                case 1:
                    if (owner.IdFinisherSkill == idskill_)
                    {
                        if(skill_ctx!=null && skill_ctx.from_spec_eff == this)
                            owner.IdFinisherSkill = owner.OriginIdFinisherSkill;
                    }
                    break;
                case 2:
                    if (owner.IdMeleeSKill == idskill_)
                    {
                        if(skill_ctx!=null && skill_ctx.from_spec_eff == this)
                            owner.IdMeleeSKill = owner.OriginIdMeleeSkill;
                    }
                    break;
            }
            
        }

        public override void OnRemove(BattleActor owner)
        {
            // Removal goes through the same checks. RevertEffect reads only owner and its own
            // fields, so a null context is passed.
            RevertEffect(owner, null);
        }
    }
}
