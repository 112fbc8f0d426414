/*
 * Holds reinforcement settings: how the reinforcement enters and which skill it enters with. On
 * apply, it registers itself as the holder's reinforcement and replaces any earlier one. The
 * settings are exposed through EnterType and EnterSkill.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
    // 援军能力
    public class Reinforcement : SpecialityEffect
    {
        public enum ENTER_TYPE
        {
            PROJECTILE = 0,// 把援军作为投射物发起攻击
            IMMEDIATE = 1, // 立刻招唤援军
        }

        ENTER_TYPE enter_type_;
        uint enter_skill_; // 立刻招唤援军会有特定的动作

        public Reinforcement(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            try
            {
                // Enter type is read from param[1] and enter skill from param[2].
                enter_type_ = (ENTER_TYPE)(param[1] == "1" ? 1 : 0);
                // Parsed after enter_type_, so a bad value here leaves the enter type set and this
                // field at 0. A list shorter than two entries leaves them at PROJECTILE and 0.
                enter_skill_ = uint.Parse(param[2]);
            }
            catch { }
        }

        protected Reinforcement(Reinforcement rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            enter_type_ = rhs.enter_type_;
            enter_skill_ = rhs.enter_skill_;
        }

        public ENTER_TYPE EnterType { get { return enter_type_; } }
        public uint EnterSkill { get { return enter_skill_; } }
        protected override SpecialityEffect CloneEffect()
        {
            return new Reinforcement(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            owner.reinforcement = this;
            return true;
        }
    }
}
