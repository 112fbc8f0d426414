/*
 * Spreads a projectile skill from the target's position when the effect applies. The constructor
 * builds one sub-context from the skill id, copy count, batch and two flags, and clones reuse it.
 * Each apply copies the context stat without this effect, takes the parent skill's type when there
 * is one, and has the holder spread the sub-context.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public partial class BattleManager
{
    // 释放投射物技能
    public class SpreadSkill : SpecialityEffect
    {
        SkillContext.SubContext sub_ctx;

        public SpreadSkill(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            try
            {
                uint skill_id = uint.Parse(param[0]);
                int copies = int.Parse(param[1]);
                int batch = int.Parse(param[2]);
                // Both flags are inverted: "1" gives false and any other text gives true.
                bool isBack = param[3] != "1";
                bool re_cal = param[4] != "1";
                // If parsing or creation throws, sub_ctx stays null and every apply does nothing.
                sub_ctx = actor.Mgr.createSubContext(copies, actor.Mgr.createSkillContext(actor.Side, skill_id, _skill.TYPE.TYPE_FINISHER), batch, isBack, false, re_cal);
            }
            catch
            {
                Debug.Log("Spread skill effect has invalid param " + param[0]);
                return;
            }
        }


        protected SpreadSkill(SpreadSkill rhs)
            : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            sub_ctx = rhs.sub_ctx;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new SpreadSkill(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            if (sub_ctx != null && target != null)
            {
                Vector2i target_posi = target.CurrentPosi;
                var start_posi = new SimpleSkillHandler.OriginPoint(target, new UnityEngine.Vector2(target_posi.x, target_posi.y));
                BattleActor caster = owner;
                BattleActor.StatSnapshot stat = new BattleActor.StatSnapshot(context.stat);
                // Removing this effect keeps the spread skill's stats from including the effect
                // that triggered it.
                stat.RemoveSpecEffect(this);
                // The sub-context was created as a finisher skill. When a parent skill context
                // exists, its type overrides that on each apply; otherwise the last type set
                // stays.
                if (context.skill_context != null)
                {
                    // 按照父级技能的类型来表现技能
                    sub_ctx.context.type = context.skill_context.type;
                }
                caster.SpreadSkill(start_posi, stat, sub_ctx, target, null);
            }
            return true;
        }
    }
}
