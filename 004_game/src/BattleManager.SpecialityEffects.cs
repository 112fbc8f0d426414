/*
 * Defines the battle-mode enums and the speciality effect classes that the battle manager applies
 * to actors. Each effect derives from SpecialityEffect. Its public constructor reads settings from
 * a list of strings, a protected copy constructor copies them for CloneEffect, and applyEffectImpl
 * acts on the owning actor, the target and a shared SpecialityContext. Persistent effects such as
 * charm, taunt, knockback immunity, arrow blocking and retreat change actor state on apply and
 * undo it in RevertEffect. The other effects deal or heal hit points, spawn a conjuration or
 * adjust values carried in the context, such as the hit point modifier, the buff being applied, or
 * the final attack and defense modifiers.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Database;
using Battle;
using Debug = UnityEngine.Debug;
using AIInfo = System.Collections.Generic.Dictionary<uint, Database._ai_info>;
using Skill = Battle.Skill;

public partial class BattleManager
{
    /// <summary>
    /// DebuffCharm compares the manager's mode with ViewReport to decide whether a charmed actor is
    /// switched to automatic movement and finishers.
    /// </summary>
    public enum Mode
    {
        ViewReport = 0,
        Play = 1,
        YouCanYouUp = 2,
        Replay = 3,
    }

    /// <summary>
    /// Sides are compared directly when a charm moves an actor to its caster's side and later back
    /// to its OriginSide.
    /// </summary>
    public enum BattleSide
    {
        Player = 0,
        Enemy = 1,
        Neutral = 2,
    }

    /// <summary>
    /// Takes a min and max bound and returns an int.
    /// </summary>
    public delegate int RandomRangeFunc(int min, int max);
    public enum HandleActorResult
    {
        BattleRunning = 0,
        WaveWin = 1,
        WaveLose = 2,
        BattleWin = 3,
        BattleLose = 4,
    }
    private enum BattleLoopState
    {
        AllLogicRunning = 0,
        WaitForPendingEnd = 1,
        WaitForScenarioEnd = 2,
        LogicStopped = 3,
    }

    public enum StrategyMoveRange
    {
        InsideField = 0,
        ToPlayerEnd = 1,
        ToEnemyEnd = 2,
    }

    /// <summary>
    /// Pairs the four visual effect slots (add, hit, remove, persist) with the battle data of one
    /// speciality.
    /// </summary>
    public class SpecialityData
    {
        public class VisualEffect
        {
            public _skill_effect add_effect;
            public _skill_effect hit_effect;
            public _skill_effect rem_effect;
            public _skill_effect persist_effect;
        }
        public SpecialityData.VisualEffect visual;

        public Battle.SpecialityData data;
    }

    /// <summary>
    /// Runtime instance of a speciality: its id, the actor that cast it, its visuals and the list
    /// of effects it applies.
    /// </summary>
    public class Speciality
    {
        public uint id;
        public BattleActor caster;
        public SpecialityData.VisualEffect visual_effect;
        public LeanList<SpecialityEffect> effect = new LeanList<SpecialityEffect>();
    }

    public class DebuffCharm : SpecialityEffect
    {
        /// <summary>
        /// Like every effect constructor here, it passes everything except the string parameters to
        /// the base class. Charm reads no parameters.
        /// </summary>
        public DebuffCharm(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
        }

        /// <summary>
        /// The copy constructor rebuilds the base state from the source's public properties, so
        /// CloneEffect yields an independent effect with the same caster, type, timing, range,
        /// group, level and source speciality.
        /// </summary>
        protected DebuffCharm(DebuffCharm rhs) : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new DebuffCharm(this);
        }

        /// <summary>
        /// Turns the owner into an NPC on the caster's side. Skill contexts are recreated after the
        /// side change because they are built per side; ChangeFollowSkill passes owner.Side to
        /// createSkillContext in the same way. In ViewReport mode the auto flags are left
        /// untouched.
        /// </summary>
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            owner.is_npc = true;
            owner.Mgr.ChangeActorSide(owner, Caster.Side);
            if (owner.Mgr.mode != Mode.ViewReport)
            {
                owner.auto_finisher = owner.auto_move = true;
            }
            owner.RecreateSkillContexts();
            return true;
        }

        /// <summary>
        /// Undoes the charm in reverse order: it restores the NPC flag and the original side first,
        /// so that CheckCanStay and CurrentPlayerControllable see the restored state. The auto
        /// flags are then reset from the manager's own settings, not from the values the actor had
        /// before the charm.
        /// </summary>
        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
            owner.is_npc = owner.origin_is_npc;
            owner.Mgr.ChangeActorSide(owner, owner.OriginSide);
            owner.RecreateSkillContexts();

            if (owner.Side == BattleManager.BattleSide.Player || owner.isPvpEnemy)
            {
                owner.CheckCanStay();
            }

            if (owner.CurrentPlayerControllable && owner.Mgr.mode != Mode.ViewReport)
            {
                owner.auto_move = owner.Mgr.auto_move;
                owner.auto_finisher = owner.Mgr.auto_finisher;
            }
        }
    }

    /// <summary>
    /// The caster taunts the effect's owner for as long as this effect persists.
    /// </summary>
    public class DebuffTaunt : SpecialityEffect
    {
        public DebuffTaunt(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
        }

        protected DebuffTaunt(DebuffTaunt rhs) : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new DebuffTaunt(this);
        }

        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            // Passes this effect to Taunt so that the Untaunt in RevertEffect can refer to the
            // same effect instance.
            Caster.Taunt(owner, this);
            return true;
        }

        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
            Caster.Untaunt(owner, this);
        }
    }

    /// <summary>
    /// Deals or heals hit points through the normal hit parameter formula, with a choice of which
    /// actor acts as the caster.
    /// </summary>
    public class SimpleSkill : SpecialityEffect
    {
        /// <summary>
        /// Values for caster_type. Any value other than holder or target falls through to the
        /// default branch and uses the effect's Caster.
        /// </summary>
        private const int SPEC_CASTER = 0;
        private const int SPEC_HOLDER = 1;
        private const int SPEC_TARGET = 2;

        bool is_heal_;
        int caster_type;
        Battle.Skill.HitParam hit_param = new Battle.Skill.HitParam();

        /// <summary>
        /// The parameters are base hit point, normal factor, finisher factor, a heal flag and
        /// caster type. For example, "100","1.5","2","0","1" gives base 100, factors 1.5 and 2,
        /// damage rather than heal, and the holder as caster. A missing or unparsable entry stops
        /// parsing there, so later fields keep their defaults: damage, and caster_type 0, meaning
        /// the effect's Caster.
        /// </summary>
        public SimpleSkill(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec) : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            try
            {
                hit_param.base_hit_point = int.Parse(param[0]);
                hit_param.normal_factor = float.Parse(param[1]);
                hit_param.finisher_factor = float.Parse(param[2]);
                // Only the exact string "1" enables healing; any other value means damage.
                is_heal_ = (param[3] == "1");
                caster_type = int.Parse(param[4]);
            }
            catch { }
        }

        protected SimpleSkill(SimpleSkill rhs) : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            hit_param.base_hit_point = rhs.hit_param.base_hit_point;
            hit_param.normal_factor = rhs.hit_param.normal_factor;
            hit_param.finisher_factor = rhs.hit_param.finisher_factor;
            is_heal_ = rhs.is_heal_;
            caster_type = rhs.caster_type;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new SimpleSkill(this);
        }

        /// <summary>
        /// Picks the acting actor and its stat snapshot, runs the heal or damage pipeline, and
        /// marks the context as in_dot with this effect as spec_eff for the length of the call.
        /// Both markers are cleared before returning, so later context users do not see them.
        /// </summary>
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            BattleActor caster = null;
            BattleActor.StatSnapshot caster_snap = null;

            switch(caster_type)
            {
                case SPEC_TARGET:
                    caster = target;
                    caster_snap = target.GetStatSnapshot();
                    break;
                case SPEC_HOLDER:
                    caster = owner;
                    caster_snap = owner.GetStatSnapshot();
                    break;
                default:
                    caster = Caster;
                    // get the direct stat snapshot from caster
                    caster_snap = source_buff == null ? Caster.GetStatSnapshot() : new BattleActor.StatSnapshot(source_buff.stat);
                    break;
            }

            context.in_dot = true;
            context.spec_eff = this;

            // Speciality checks 23 and 24 run before the base heal is set and checks 25 and 26 run
            // after it, all before Apply. The owner's attribute and param-mod stacks are pushed
            // before these checks and popped after Apply, then healOther does the actual heal.
            if (is_heal_)
            {
                owner.ingame_stat.pushAttr();
                owner.ingame_stat.pushParamMod();

                caster.CheckSpeciality(23u, owner, context, caster_snap);
                owner.CheckSpeciality(24u, caster, context);
                context.hit_point_mod.InitHitPointValue(caster.CalcHitParamHeal(caster_snap.attr, hit_param, owner, false));

                caster.CheckSpeciality(25u, owner, context, caster_snap);
                owner.CheckSpeciality(26u, caster, context);
                context.hit_point_mod.Apply();

                owner.ingame_stat.popAttr();
                owner.ingame_stat.popParamMod();

                caster.healOther(caster_snap, owner, context, HitPointMod.HIT_MOD_RESULT.NOT_BUFFED);
            }
            else
            {
                owner.ingame_stat.pushAttr();
                owner.ingame_stat.pushParamMod();

                caster.CheckSpeciality(3u, owner, context, caster_snap);
                owner.CheckSpeciality(4u, caster, context);
                context.hit_point_mod.InitHitPointValue(caster.CalcHitParamDamage(caster_snap.attr, hit_param, owner, false));

                caster.CheckSpeciality(12u, owner, context, caster_snap);
                owner.CheckSpeciality(13u, caster, context);
                context.hit_point_mod.Apply();

                owner.ingame_stat.popAttr();
                owner.ingame_stat.popParamMod();
                
                caster.damageOther(caster_snap, owner, context, HitPointMod.HIT_MOD_RESULT.NOT_BUFFED, false);
            }

            context.spec_eff = null;
            context.in_dot = false;
            return true;
        }
    }

    /// <summary>
    /// While active, replaces the follow-up skill in the owner's skill handler context with the
    /// configured skill id.
    /// </summary>
    public class ChangeFollowSkill : SpecialityEffect
    {
        private uint idskill_;

        public ChangeFollowSkill(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec) : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
            try
            {
                // If the entry is missing or unparsable, idskill_ stays 0.
                idskill_ = uint.Parse(param[0]);
            }
            catch { }
        }

        protected ChangeFollowSkill(ChangeFollowSkill rhs) : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
            idskill_ = rhs.idskill_;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new ChangeFollowSkill(this);
        }

        /// <summary>
        /// Returns false only when the follow-up is already the configured skill, so no new context
        /// is created. An owner without a skill handler is left alone and still reports success.
        /// </summary>
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            if(owner.skill_handler != null)
            {
                var handler_context = owner.skill_handler.context;

                if (handler_context.follow == null || handler_context.follow.skill.id != idskill_)
                {
                    handler_context.follow = owner.Mgr.createSkillContext(owner.Side, owner.Mgr.getSkillData(idskill_), handler_context.type);
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets follow to null outright instead of restoring the follow-up that existed before
        /// apply.
        /// </summary>
        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
            if(owner.skill_handler != null)
            {
                owner.skill_handler.context.follow = null;
            }
        }
    }

    /// <summary>
    /// Heals or damages the owner by an amount based on the owner's max or current HP.
    /// </summary>
    public class HPBasedSkill : SpecialityEffect
    {
        int base_;
        int percent_;
        int limit_;
        bool is_heal_;
        bool use_max_hp_ = true;

        /// <summary>
        /// The parameters are base, percent, limit, heal flag and use-max-HP flag. use_max_hp_
        /// starts true, so if the fifth entry is missing, max HP is used. Fields before a failed
        /// entry keep their parsed values, and the int fields after it stay 0.
        /// </summary>
        public HPBasedSkill(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            try
            {
                base_ = int.Parse(param[0]);
                percent_ = int.Parse(param[1]);
                limit_ = int.Parse(param[2]);
                is_heal_ = (param[3] == "1");
                use_max_hp_ = (param[4] == "1");
            }
            catch
            { }
        }

        protected HPBasedSkill(HPBasedSkill rhs) : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            this.base_ = rhs.base_;
            this.percent_ = rhs.percent_;
            this.limit_ = rhs.limit_;
            this.is_heal_ = rhs.is_heal_;
            this.use_max_hp_ = rhs.use_max_hp_;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new HPBasedSkill(this);
        }

        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            // Worked example: base 50, MaxHP 2000 and percent 10 give 50 + 20000/100 = 250. With a
            // limit of 300 the result is 250; with percent 20 it would be 450, capped to 300. The
            // multiplication happens before the integer division.
            int value = Math.Min(limit_, base_ + (use_max_hp_ ? owner.MaxHP() : owner.HP()) * percent_ / 100);
            context.hit_point_mod.InitHitPointValue(value);

            context.spec_eff = this;
            if (is_heal_)
            {
                // Unlike SimpleSkill, this always uses the effect's Caster and its current
                // snapshot, with no buff-stored stats.
                Caster.healOther(Caster.GetStatSnapshot(), owner, context, HitPointMod.HIT_MOD_RESULT.NOT_BUFFED);
            }
            else
            {
                Caster.damageOther(Caster.GetStatSnapshot(), owner, context, HitPointMod.HIT_MOD_RESULT.NOT_BUFFED, false);
            }
            context.spec_eff = null;
            return true;
        }
    }

    /// <summary>
    /// Spawns a conjuration, looked up by id, at the owner's displayed position on the owner's
    /// side.
    /// </summary>
    public class DropConjuration : SpecialityEffect
    {
        uint id_conjuration_;

        public DropConjuration(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            try
            {
                id_conjuration_ = uint.Parse(param[0]);
            }
            catch { }
        }

        protected DropConjuration(DropConjuration rhs) : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            id_conjuration_ = rhs.id_conjuration_;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new DropConjuration(this);
        }

        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            Battle.Conjuration conjuration = owner.Mgr.getConjuration(id_conjuration_);
            // An unknown id yields null, so nothing is spawned, yet the effect still reports
            // success.
            if(conjuration != null)
            {
                owner.Mgr.addConjuration(owner.DisplayCurrentPosi, owner.Side, owner, conjuration);
            }
            return true;
        }
    }

    /// <summary>
    /// Sets the owner's NoKnockback flag while the effect persists and clears it on revert.
    /// </summary>
    public class NoKnockback : SpecialityEffect
    {
        public NoKnockback(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
        }

        protected NoKnockback(NoKnockback rhs) : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new NoKnockback(this);
        }

        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            owner.NoKnockback = true;
            return true;
        }

        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
            owner.NoKnockback = false;
        }
    }

    /// <summary>
    /// Sets the owner's CanBlockArrow flag while the effect persists and clears it on revert.
    /// </summary>
    public class BlockArrow : SpecialityEffect
    {
        public BlockArrow(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
        }

        protected BlockArrow(BlockArrow rhs) : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new BlockArrow(this);
        }

        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            owner.CanBlockArrow = true;
            return true;
        }

        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
            owner.CanBlockArrow = false;
        }
    }

    /// <summary>
    /// Rescales the durations of a buff as it is being applied. The buff comes from context.buff.
    /// </summary>
    public class ModifyBuffDuration : SpecialityEffect
    {
        int base_;
        /// <summary>
        /// The defaults, percentage 100 and base 0, leave durations unchanged if the parameters
        /// cannot be parsed.
        /// </summary>
        int percentage_ = 100; //%

        public ModifyBuffDuration(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            try
            {
                base_ = int.Parse(param[0]);
                percentage_ = int.Parse(param[1]);
            }
            catch
            { }
        }

        protected ModifyBuffDuration(ModifyBuffDuration rhs) : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            this.base_ = rhs.base_;
            this.percentage_ = rhs.percentage_;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new ModifyBuffDuration(this);
        }

        /// <summary>
        /// Only duration entries of type 1 are treated as AfterMicroSeconds and changed. Other
        /// entries are left as they are, and a context without a buff is a no-op.
        /// </summary>
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            if (context.buff != null)
            {
                for(int i = 0;i < context.buff.duration.Count;++ i)
                {
                    if(context.buff.duration[i].type == 1u)
                    {
                        AfterMicroSeconds dur = context.buff.duration[i] as AfterMicroSeconds;
                        // Example: msec 5000, percentage 150 and base -500 give 5000*150/100 - 500
                        // = 7000.
                        dur.msec = dur.msec * percentage_ / 100 + base_;
                    }
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Adds a percentage and a flat amount to one of the four final attack or defense modifiers in
    /// the context, chosen by SpecType.
    /// </summary>
    public class ModifyFinalAttackRelatedParamMod : SpecialityEffect
    {
        public int percent_;
        public int base_;
        public float attack_ratio_;
        public float finisher_attack_ratio_;
        private int applied_addition;

        /// <summary>
        /// The parameters are base, attack ratio, finisher attack ratio and percent. The list must
        /// hold at least four entries, because these indexes are not inside a try block. Any entry
        /// that fails to parse becomes 0, since TryParse writes the default on failure.
        /// </summary>
        public ModifyFinalAttackRelatedParamMod(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            this.persistent_ = true;
            int.TryParse(param[0], out base_);
            float.TryParse(param[1], out attack_ratio_);
            float.TryParse(param[2], out finisher_attack_ratio_);
            int.TryParse(param[3], out percent_);
        }

        protected ModifyFinalAttackRelatedParamMod(ModifyFinalAttackRelatedParamMod rhs) : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            this.percent_ = rhs.percent_;
            this.base_ = rhs.base_;
            this.attack_ratio_ = rhs.attack_ratio_;
            this.finisher_attack_ratio_ = rhs.finisher_attack_ratio_;
            this.use_origin_attr = rhs.use_origin_attr;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new ModifyFinalAttackRelatedParamMod(this);
        }

        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            ParamMod mod = null;
            // Types 69 to 72 select final attack, final finisher attack, final defense and final
            // finisher defense. Any other type leaves mod null, and the effect changes nothing.
            switch (SpecType)
            {
                case 69:
                    mod = context.final_attack_mod;
                    break;
                case 70:
                    mod = context.final_finisher_attack_mod;
                    break;
                case 71:
                    mod = context.final_defense_mod;
                    break;
                case 72:
                    mod = context.final_finisher_defense_mod;
                    break;
            }

            if (mod != null)
            {
                mod.percentage += percent_;
                if (use_origin_attr)
                {
                    // The flat addition is base plus the ratios applied to the caster's attack and
                    // finisher attack. For example, base 10, ratio 0.5 on attack 200 and ratio 0.2
                    // on finisher attack 100 give 10 + 100 + 20 = 130, truncated to int.
                    // use_origin_attr picks origin_attr here and base_attr otherwise.
                    applied_addition = (int)(base_ + attack_ratio_ * Caster.origin_attr.attack + finisher_attack_ratio_ * Caster.origin_attr.finisher_attack);
                }
                else
                {
                    applied_addition = (int)(base_ + attack_ratio_ * Caster.base_attr.attack + finisher_attack_ratio_ * Caster.base_attr.finisher_attack);
                }
                mod.addition += applied_addition;
            }
            return true;
        }

        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
        }
    }

    /// <summary>
    /// Caps the pending hit point change in the context at m plus n percent of the owner's max HP.
    /// </summary>
    public class LimitDamage : SpecialityEffect
    {
        int m = 0;
        int n = 100;

        /// <summary>
        /// Both initializers are overwritten, because TryParse writes 0 when an entry fails to
        /// parse.
        /// </summary>
        public LimitDamage(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            int.TryParse(param[0], out m);
            int.TryParse(param[1], out n);
        }

        protected LimitDamage(LimitDamage rhs) : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            this.m = rhs.m;
            this.n = rhs.n;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new LimitDamage(this);
        }

        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            // Example: m 100, MaxHP 5000 and n 20 give a cap of 100 + 1000 = 1100, so a pending
            // 3000 becomes 1100 while a pending 800 stays 800.
            context.hit_point_mod.hit_point = Math.Min(context.hit_point_mod.hit_point, (m + owner.MaxHP() * n / 100));
            return true;
        }
    }

    /// <summary>
    /// Sets the owner's CanRetreat flag while the effect persists and clears it on revert.
    /// </summary>
    public class Retreat : SpecialityEffect
    {
        public Retreat(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec)
            : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;
        }

        protected Retreat(Retreat rhs) : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
        }

        protected override SpecialityEffect CloneEffect()
        {
            return new Retreat(this);
        }

        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            owner.CanRetreat = true;
            return true;
        }

        public override void RevertEffect(BattleActor owner, SpecialityContext context)
        {
            owner.CanRetreat = false;
        }
    }
}
