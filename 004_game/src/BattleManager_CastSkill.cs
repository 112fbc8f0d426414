/*
 * Makes an actor cast a set skill when the effect fires, with caster_type choosing who casts and
 * whose stats are used. The switch picks the actor and a stat snapshot, this effect is taken out
 * of that snapshot, and the chosen actor then casts the skill with it.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
    /**
    CastSkill(skill,caster_type)
    skill: 技能id
    caster_type:
        1 表示释放者是特性持有者，
        2 表示释放者为命中对象
    */
    public class CastSkill : SpecialityEffect
    {
        /// <summary>
        /// Only SPEC_HOLDER (1) and SPEC_TARGET (2) are matched in the switch. 0 and any other
        /// value, including the 0 left by a failed parse, fall to the default caster branch.
        /// </summary>
        const int SPEC_CASTER = 0;
        const int SPEC_HOLDER = 1;
        const int SPEC_TARGET = 2;
        uint idskill_;
        int caster_type;

        public CastSkill(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            try
            {
                idskill_ = uint.Parse(param[0]);
                caster_type = int.Parse(param[1]);
            }
            catch 
            {
                Debug.Log("Cast skill effect has invalid skillid " + param[0]);
            }
        }

        
        protected CastSkill(CastSkill rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            idskill_ = rhs.idskill_;
            caster_type = rhs.caster_type;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new CastSkill(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            BattleActor actual_caster = null;
            BattleActor.StatSnapshot actual_stat = null;
            switch (caster_type)
            {
                // target must be non-null here, since its snapshot is read directly.
                case SPEC_TARGET:
                    actual_caster = target;
                    actual_stat = target.GetStatSnapshot();
                    break;
                case SPEC_HOLDER:
                    actual_caster = owner;
                    actual_stat = owner.GetStatSnapshot();
                    break;
                default:
                    actual_caster = Caster;
                    // With a source buff, the stats come from a snapshot built from that buff's
                    // stored stat instead of the caster's current one.
                    actual_stat = source_buff == null ? Caster.GetStatSnapshot() : new BattleActor.StatSnapshot(source_buff.stat);
                    break;
            }     
            // Removing this effect from the snapshot keeps the cast skill's stats from carrying
            // the effect that triggered it.
            actual_stat.RemoveSpecEffect(this);
            // The chosen caster performs the cast with the chosen stat source.
            actual_caster.CastSkill( actual_stat, idskill_);
            return true;
        }
    }
}
