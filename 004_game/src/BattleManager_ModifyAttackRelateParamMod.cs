/*
 * Undoes an attack-related parameter modifier by subtracting this effect's percentage and applied
 * addition from the entry keyed by SpecType. Stats without that key are skipped.
 */
using UnityEngine;
using Database;

public partial class BattleManager
{
     // 修改攻击相关参数(力量、精神、速度)
    public partial class ModifyAttackRelateParamMod : SpecialityEffect
    {
        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
            if (context.stat.param_mod.ContainsKey(SpecType))
            {
                context.stat.param_mod[SpecType].percentage -= percent_;
                context.stat.param_mod[SpecType].addition -= applied_addition;
            }
        }
    };
}
