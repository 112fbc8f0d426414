/*
 * Defines the condition checks, buff lifetimes and value modifiers that battle specialities use.
 * Each SpecCondition subclass is built from a list of string parameters, can be deep-copied with
 * Clone, and answers Eval for an actor, a target and a SpecialityContext. SpecialityEffect holds a
 * list of such conditions and passes only when every one of them passes. After a successful
 * applyEffectImpl it advances the trigger-counting conditions, and it queues its source buff as
 * expired once a limit condition fails. SpecialityContext carries the per-hit state, and
 * BuffDuration subclasses decide when a buff ends by elapsed time, tick count or counted attacks.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

public partial class BattleManager
{
    public partial class SkillCriticalHit : SpecCondition
    {
        public override bool Eval(BattleActor actor, BattleActor target, SpecialityContext context)
        {
            // Passes only while a skill is being resolved and the hit's critical flag matches
            // is_critical, so a context with no skill always fails whatever the flag says.
            return ((context.skill_context != null) && (is_critical == (context.hit_point_mod.crit_hit)));
        }
    }
    public class CurrentBuff : SpecCondition
    {
        /// <summary>
        /// Buff id to match; zero switches Eval to the type check.
        /// </summary>
        private uint idbuff_;
        private bool test_has_ = true;  //test表示条件验证时判断该状态是否存在于actor身上
        //type表示作为bufftype下的一个分类，例如该buffid对应的id为40，type为10，如果引用buffid加上type（注意不是bufftype）
        //则包含id为40，type为10的buff，如果只引用bufftype则包含该类型下所有的buff
        private uint buff_type_;
        /// <summary>
        /// Expects at least three parameters: a buff id, a flag where exactly 1 inverts the test
        /// and any other number keeps it, and a buff type. An unparseable flag leaves the default,
        /// which tests for a match.
        /// </summary>
        public CurrentBuff(List<string> param)
        {
            if (!uint.TryParse(param[0], out idbuff_)) idbuff_ = 0;
            int test_has = 0;
            if (int.TryParse(param[1], out test_has)) test_has_ = test_has != 1;
            if (!uint.TryParse(param[2], out buff_type_)) buff_type_ = 0;
        }
        protected CurrentBuff(CurrentBuff rhs)
        {
            idbuff_ = rhs.idbuff_;
            test_has_ = rhs.test_has_;
            buff_type_ = rhs.buff_type_;
        }
        public override SpecCondition Clone()
        {
            return new CurrentBuff(this);
        }
        public override bool Eval(BattleActor actor, BattleActor target, SpecialityContext context)
        {
            // With no buff in the context, the condition fails whether it tests for a match or for
            // a mismatch.
            if (context.buff == null) return false;
            // A nonzero id takes precedence and buff_type_ is then ignored. With id and type both
            // zero, any buff passes when testing for a match and none passes when inverted.
            // Example: id 0, type 10, inverted: a buff of type 12 passes and a buff of type 10
            // fails.
            if (idbuff_ != 0)
            {
                return ((context.buff.data.id == idbuff_) == test_has_);
            }
            else
            {
                if (buff_type_ == 0) return test_has_;
                return ((context.buff.data.type == buff_type_) == test_has_);
            }
        }
    }
    /// <summary>
    /// Matches the context buff's effect_type against the configured value, using the same flag
    /// convention as CurrentBuff: a second parameter of 1 turns it into a mismatch test. No buff in
    /// the context always fails.
    /// </summary>
    public class CurrentBuffEffect : SpecCondition
    {
        private uint idbuff_effect_;
        private bool test_has_ = true;
        public CurrentBuffEffect(List<string> param)
        {
            uint.TryParse(param[0], out idbuff_effect_);
            int test_has = 0;
            if (int.TryParse(param[1], out test_has)) test_has_ = test_has != 1;
        }
        protected CurrentBuffEffect(CurrentBuffEffect rhs)
        {
            idbuff_effect_ = rhs.idbuff_effect_;
            test_has_ = rhs.test_has_;
        }
        public override SpecCondition Clone()
        {
            return new CurrentBuffEffect(this);
        }
        public override bool Eval(BattleActor actor, BattleActor target, SpecialityContext context)
        {
            if (context.buff == null) return false;
            return ((context.buff.data.effect_type == idbuff_effect_) == test_has_);
        }
    }
    /// <summary>
    /// Matches the context buff's status field against the configured value. A second parameter of
    /// 1 inverts the test, and no buff in the context always fails.
    /// </summary>
    public class CurrentBuffStatus : SpecCondition
    {
        private uint idbuff_status_;
        private bool test_has_ = true;
        public CurrentBuffStatus(List<string> param)
        {
            uint.TryParse(param[0], out idbuff_status_);
            int test_has = 0;
            if (int.TryParse(param[1], out test_has)) test_has_ = test_has != 1;
        }
        protected CurrentBuffStatus(CurrentBuffStatus rhs)
        {
            idbuff_status_ = rhs.idbuff_status_;
            test_has_ = rhs.test_has_;
        }
        public override SpecCondition Clone()
        {
            return new CurrentBuffStatus(this);
        }
        public override bool Eval(BattleActor actor, BattleActor target, SpecialityContext context)
        {
            if (context.buff == null) return false;
            return ((context.buff.data.status == idbuff_status_) == test_has_);
        }
    }
    /// <summary>
    /// Tests whether the current evaluation happens inside periodic damage or healing, as flagged
    /// by context.in_dot. A parameter of 1 requires that it is not.
    /// </summary>
    public class IsDotHot : SpecCondition
    {
        private bool test_is_ = true;
        public IsDotHot(List<string> param)
        {
            int test_is = 0;
            if (int.TryParse(param[0], out test_is)) test_is_ = test_is != 1;
        }
        protected IsDotHot(IsDotHot rhs)
        {
            test_is_ = rhs.test_is_;
        }
        public override SpecCondition Clone()
        {
            return new IsDotHot(this);
        }
        public override bool Eval(BattleActor actor, BattleActor target, SpecialityContext context)
        {
            return ((context.in_dot) == test_is_);
        }
    }
    /// <summary>
    /// Counts the actors on the chosen side and roster part that satisfy testFunc_, then compares
    /// the count with num_. Parameters are side (1 opposite, 2 both, else own), part (1 backup, 2
    /// both, else active), amount and comparison (1 less than, 2 greater than, else equal).
    /// param[0] is left for the subclass.
    /// </summary>
    public abstract class TeamHasAmount : SpecCondition
    {
        protected delegate bool FuncHas(BattleActor a);
        /// <summary>
        /// Predicate applied to every scanned actor. This class never assigns it, so without a
        /// subclass setting it every count is zero.
        /// </summary>
        protected FuncHas testFunc_;
        private enum TeamSide
        {
            Same = 0,
            Opposite = 1,
            Both = 2
        }
        private TeamSide side_;
        private enum TeamPart
        {
            Active = 0,
            Backup = 1,
            Both = 2
        }
        private TeamPart team_part_;
        private int num_;
        private enum Compare
        {
            Equal = 0,
            Lesser = 1,
            Greater = 2
        }
        private Compare compare_;
        public TeamHasAmount(List<string> param)
        {
            if (param[1] == "1")
            {
                side_ = TeamSide.Opposite;
            }
            else if (param[1] == "2")
            {
                side_ = TeamSide.Both;
            }
            else
            {
                side_ = TeamSide.Same;
            }
            if (param[2] == "1")
            {
                team_part_ = TeamPart.Backup;
            }
            else if (param[2] == "2")
            {
                team_part_ = TeamPart.Both;
            }
            else
            {
                team_part_ = TeamPart.Active;
            }
            int.TryParse(param[3], out num_);
            if (param[4] == "1")
            {
                compare_ = Compare.Lesser;
            }
            else if (param[4] == "2")
            {
                compare_ = Compare.Greater;
            }
            else
            {
                compare_ = Compare.Equal;
            }
        }
        public TeamHasAmount(TeamHasAmount rhs)
        {
            testFunc_ = rhs.testFunc_;
            side_ = rhs.side_;
            team_part_ = rhs.team_part_;
            num_ = rhs.num_;
            compare_ = rhs.compare_;
        }
        private int check_has_num(BattleManager mgr, BattleSide side, TeamPart part)
        {
            if (testFunc_ == null) return 0;
            int num = 0;
            // When part is Both, the active and backup lists are each scanned and their matches
            // added together.
            if (part == TeamPart.Active || part == TeamPart.Both)
            {
                LeanList<BattleActor> l = mgr.getActorList(side);
                for (int i = 0; i < l.Count; i++)
                {
                    if (testFunc_(l[i])) num++;
                }
            }
            if (part == TeamPart.Backup || part == TeamPart.Both)
            {
                LeanList<BattleActor> l = mgr.getBackupList(side);
                for (int i = 0; i < l.Count; i++)
                {
                    if (testFunc_(l[i])) num++;
                }
            }
            return num;
        }
        private int checkHasNum(BattleManager mgr, BattleSide actor_side, TeamSide side, TeamPart part)
        {
            switch (side)
            {
                case TeamSide.Same:
                    return check_has_num(mgr, actor_side, part);
                case TeamSide.Opposite:
                    // A neutral actor has no opposite side, so the count is zero.
                    if (actor_side == BattleSide.Neutral) return 0;
                    return check_has_num(mgr, OppositeSide(actor_side), part);
                case TeamSide.Both:
                    // Both sums the Player and Enemy sides only; neutral actors are never counted
                    // here.
                    return check_has_num(mgr, BattleSide.Player, part) + check_has_num(mgr, BattleSide.Enemy, part);
                default:
                    return 0;
            }
        }
        public override bool Eval(BattleActor actor, BattleActor target, SpecialityContext context)
        {
            // Side is taken from the actor's OriginSide, and the lists are not filtered, so the
            // actor itself counts if it is listed and matches. Example: own side, active part,
            // amount 2, greater-than, with three matching active actors gives 3 > 2, so true.
            var n = checkHasNum(actor.Mgr, actor.OriginSide, side_, team_part_);
            switch (compare_)
            {
                case Compare.Lesser:
                    return n < num_;
                case Compare.Greater:
                    return n > num_;
                default:
                    return n == num_;
            }
        }
    }

    /// <summary>
    /// Narrows the count to actors whose id, as returned by the supplied selector, equals param[0].
    /// </summary>
    public class TeamHasIdAmount : TeamHasAmount
    {
        //被测对象或对象所在enemy group的id
        private uint id_;
        public delegate uint FuncEqualId(BattleActor a);
        public TeamHasIdAmount(List<string> param, FuncEqualId func) : base(param)
        {
            // The lambda reads id_ when it runs, not when it is created, so the value assigned on
            // the next line is the one compared.
            testFunc_ = (a) => { return (func(a) == id_); };
            uint.TryParse(param[0], out id_);
        }
        /// <summary>
        /// The base copy constructor reuses the source's delegate, which reads the source's id_ and
        /// selector. Copying id_ keeps the two values equal.
        /// </summary>
        public TeamHasIdAmount(TeamHasIdAmount rhs) : base(rhs)
        {
            id_ = rhs.id_;
        }
        public override SpecCondition Clone()
        {
            return new TeamHasIdAmount(this);
        }
    }

    /// <summary>
    /// Counts actors of the chosen side within a Manhattan distance of the actor's current cell,
    /// excluding the actor itself, and compares the count with num_. Parameters are amount, range,
    /// side (1 opposite, 2 both, else own) and comparison (1 less than, 2 greater than, else
    /// equal).
    /// </summary>
    public class UnitNumInDiamond : SpecCondition
    {
        private int num_;
        private int range_size_;
        private enum TeamSide
        {
            Same = 0,
            Opposite = 1,
            Both = 2
        }
        private TeamSide side_;
        private enum Compare
        {
            Equal = 0,
            Lesser = 1,
            Greater = 2
        }
        private Compare compare_;
        public UnitNumInDiamond(List<string> param)
        {
            int.TryParse(param[0], out num_);
            int.TryParse(param[1], out range_size_);
            if (param[2] == "1")
            {
                side_ = TeamSide.Opposite;
            }
            else if (param[2] == "2")
            {
                side_ = TeamSide.Both;
            }
            else
            {
                side_ = TeamSide.Same;
            }
            if (param[3] == "1")
            {
                compare_ = Compare.Lesser;
            }
            else if (param[3] == "2")
            {
                compare_ = Compare.Greater;
            }
            else
            {
                compare_ = Compare.Equal;
            }
        }
        public UnitNumInDiamond(UnitNumInDiamond rhs)
        {
            num_ = rhs.num_;
            range_size_ = rhs.range_size_;
            side_ = rhs.side_;
            compare_ = rhs.compare_;
        }
        public override SpecCondition Clone()
        {
            return new UnitNumInDiamond(this);
        }
        private int check_has_num(BattleActor actor, BattleSide side, int range)
        {
            Vector2i posi = actor.CurrentPosi;
            int num = 0;
            // Only the side's active list is scanned, so backup actors never count toward the
            // amount.
            LeanList<BattleActor> l = actor.Mgr.getActorList(side);
            for (int i = 0; i < l.Count; i++)
            {
                BattleActor a = l[i];
                if (ReferenceEquals(a, actor)) continue;
                Vector2i target_posi = a.CurrentPosi - posi;
                // Manhattan distance test. Example: actor at (2,3) and another at (4,2) gives |2|
                // + |-1| = 3, which counts when the range is 3 or more. A range of 0 counts only
                // other actors on the same cell.
                if (Math.Abs(target_posi.x) + Math.Abs(target_posi.y) <= range) num++;
            }
            return num;
        }
        private int checkHasNum(BattleActor a, TeamSide side, int range)
        {
            BattleSide actor_side = a.OriginSide;
            switch (side)
            {
                case TeamSide.Same:
                    return check_has_num(a, actor_side, range);
                case TeamSide.Opposite:
                    // As in TeamHasAmount, a neutral actor has no opposite side and the count is
                    // zero.
                    if (actor_side == BattleSide.Neutral) return 0;
                    return check_has_num(a, OppositeSide(actor_side), range);
                case TeamSide.Both:
                    return check_has_num(a, BattleSide.Player, range) + check_has_num(a, BattleSide.Enemy, range);
                default:
                    return 0;
            }
        }
        public override bool Eval(BattleActor actor, BattleActor target, SpecialityContext context)
        {
            var n = checkHasNum(actor, side_, range_size_);
            switch (compare_)
            {
                case Compare.Lesser:
                    return n < num_;
                case Compare.Greater:
                    return n > num_;
                default:
                    return n == num_;
            }
        }
    }
    /// <summary>
    /// Passes when a buff is being handled and the context's dispell_buff flag matches. A parameter
    /// of 1 requires the buff not to be dispelled. With no buff in the context it always fails.
    /// </summary>
    public class BuffDispell : SpecCondition
    {
        private bool test_is_ = true;
        public BuffDispell(List<string> param)
        {
            int test_is = 0;
            if (int.TryParse(param[0], out test_is)) test_is_ = test_is != 1;
        }
        protected BuffDispell(BuffDispell rhs)
        {
            test_is_ = rhs.test_is_;
        }
        public override SpecCondition Clone()
        {
            return new BuffDispell(this);
        }
        public override bool Eval(BattleActor actor, BattleActor target, SpecialityContext context)
        {
            return ((context.buff != null) && (context.dispell_buff == test_is_));
        }
    }
    /// <summary>
    /// Passes only during a window of battle time, given as start and end milliseconds.
    /// </summary>
    public class BattleTime : SpecCondition
    {
        //战斗开始后该条件允许生效的时间
        private int start_msec_;
        private int end_msec_ = 9999999;
        public BattleTime(List<string> param)
        {
            int.TryParse(param[0], out start_msec_);
            int.TryParse(param[1], out end_msec_);
        }
        protected BattleTime(BattleTime rhs)
        {
            start_msec_ = rhs.start_msec_;
            end_msec_ = rhs.end_msec_;
        }
        public override SpecCondition Clone()
        {
            return new BattleTime(this);
        }
        public override bool Eval(BattleActor actor, BattleActor target, SpecialityContext context)
        {
            // Elapsed time is derived from ticks. Example: 40 ticks at a 50 ms interval give 2000
            // ms, which passes for a window of 1000 to 3000. The window includes its start and
            // excludes its end.
            var t = actor.Mgr.TickCount * actor.Mgr.TickInterval;
            return ((t >= start_msec_) && (t < end_msec_));
        }
    }
    /// <summary>
    /// Compares the actor's duel rank with a configured rank. Parameters are the rank and a
    /// comparison (1 less than, 2 greater than, else equal).
    /// </summary>
    public class DuelRank:SpecCondition
    {
        private int rank_;
        private enum Compare
        {
            Equal = 0,
            Lesser = 1,
            Greater = 2
        }
        /// <summary>
        /// The initial Lesser is always replaced in the constructor, where any value other than 1
        /// or 2 means Equal.
        /// </summary>
        private Compare compare_ = Compare.Lesser;
        public DuelRank(List<string> param)
        {
            int.TryParse(param[0], out rank_);
            if (param[1] == "1")
            {
                compare_ = Compare.Lesser;
            }
            else if(param[1] == "2")
            {
                compare_ = Compare.Greater;
            }
            else
            {
                compare_ = Compare.Equal;
            }
        }
        public DuelRank(DuelRank rhs)
        {
            rank_ = rhs.rank_;
            compare_ = rhs.compare_;
        }
        public override SpecCondition Clone()
        {
            return new DuelRank(this);
        }
        public override bool Eval(BattleActor actor,BattleActor target,SpecialityContext context)
        {
            // A duel_rank of zero fails every comparison, so an actor without a rank never passes.
            if (actor.duel_rank == 0) return false;
            switch (compare_)
            {
                case Compare.Lesser:
                    return (actor.duel_rank < rank_);
                case Compare.Greater:
                    return (actor.duel_rank > rank_);
                default:
                    return (actor.duel_rank == rank_);
            }
        }
    }
    /// <summary>
    /// Base lifetime rule that never expires and ignores resets and attacks; type is a tag kept for
    /// callers. Subclasses override Reset to start their clock or counter, Expired to test it, and
    /// the attack hooks to count qualifying skills.
    /// </summary>
    public class BuffDuration
    {
        private uint type_;
        public BuffDuration(uint t)
        {
            type_ = t;
        }
        public uint type{get{return type_;}}
        public virtual bool Expired(BattleActor actor){return false;}
        public virtual void Reset(BattleActor actor){}
        public virtual bool CheckAttackExpired(SkillContext skill_ctx){return false;}
        public virtual bool CheckAttackIncr(SkillContext skill_ctx){return false;}
    }

    public class AfterMicroSeconds : BuffDuration
    {
        public int msec;
        private int start_tick_cnt_;
        public AfterMicroSeconds(uint t, List<int> param) : base(t)
        {
            msec = param[0];
        }
        public override void Reset(BattleActor actor)
        {
            // Reset must run when the buff starts or restarts. Until then the start tick is zero,
            // the beginning of the battle.
            start_tick_cnt_ = actor.Mgr.TickCount;
        }
        public override bool Expired(BattleActor c)
        {
            // The test is strictly greater. Example: with a 33 ms interval and msec 100, the buff
            // is still live after 3 ticks (99 ms) and expired after 4 ticks (132 ms).
            return ((c.Mgr.TickCount - start_tick_cnt_) * c.Mgr.TickInterval > msec);
        }
    }

    public class AfterTick : BuffDuration
    {
        private int tick_;
        private int start_tick_cnt_;
        public AfterTick(uint t, List<int> param) : base(t)
        {
            tick_ = param[0];
        }
        public override void Reset(BattleActor actor)
        {
            start_tick_cnt_ = actor.Mgr.TickCount;
        }
        public override bool Expired(BattleActor c)
        {
            // Expires one tick after the configured count: with tick_ at 5 it is live at a
            // difference of 5 and expired at 6.
            return ((c.Mgr.TickCount - start_tick_cnt_) > tick_);
        }
    }

    /// <summary>
    /// Ends after a number of qualifying skills. Parameters are the count, a skill type bit mask,
    /// an element type and a hit type; a zero filter accepts anything.
    /// </summary>
    public class AfterAttackCount : BuffDuration
    {
        private int count_;
        private uint skill_type;
        private uint element_type;
        private uint hit_type;
        private int current_count_;
        public AfterAttackCount(uint t, List<int> param) : base(t)
        {
            count_ = param[0];
            skill_type = (uint)param[1];
            element_type = (uint)param[2];
            hit_type = (uint)param[3];
        }
        public override void Reset(BattleActor actor)
        {
            current_count_ = 0;
        }
        public override bool Expired(BattleActor actor)
        {
            return (current_count_ >= count_);
        }
        public override bool CheckAttackIncr(SkillContext skill_ctx)
        {
            // skill_type is a bit mask indexed from skill type 1. Example: a mask of 5 (bits 0 and
            // 2) accepts skill types 1 and 3 and rejects type 2.
            if (skill_type != 0 && ((1 << ((int)skill_ctx.type - 1)) & skill_type) == 0) return false;
            if (element_type != 0 && skill_ctx.element_type != element_type) return false;
            if (hit_type != 0 && skill_ctx.skill.hit_type != hit_type) return false;
            // Only a skill that passes every filter is counted, and true tells the caller it
            // counted.
            current_count_++;
            return true;
        }
        public override bool CheckAttackExpired(SkillContext skill_ctx)
        {
            // Ignores the skill and uses the counter alone, the same test as Expired. A count of
            // zero or less is already expired right after Reset.
            return (current_count_ >= count_);
        }
    }
    /// <summary>
    /// Uses the same filters and counting as AfterAttackCount; only the caller decides which skills
    /// reach CheckAttackIncr.
    /// </summary>
    public class AfterAttackedCount : BuffDuration
    {
        private int count_;
        private uint skill_type;
        private uint element_type;
        private uint hit_type;
        private int current_count_;
        public AfterAttackedCount(uint t, List<int> param) : base(t)
        {
            count_ = param[0];
            skill_type = (uint)param[1];
            element_type = (uint)param[2];
            hit_type = (uint)param[3];
        }
        public override void Reset(BattleActor actor)
        {
            current_count_ = 0;
        }
        public override bool Expired(BattleActor actor)
        {
            return (current_count_ >= count_);
        }
        public override bool CheckAttackIncr(SkillContext skill_ctx)
        {
            if (skill_type != 0 && ((1 << ((int)skill_ctx.type - 1)) & skill_type) == 0) return false;
            if (element_type != 0 && skill_ctx.element_type != element_type) return false;
            if (hit_type != 0 && skill_ctx.skill.hit_type != hit_type) return false;
            current_count_++;
            return true;
        }
        public override bool CheckAttackExpired(SkillContext skill_ctx)
        {
            return (current_count_ >= count_);
        }
    }

    /// <summary>
    /// Holds the value of one hit while modifiers are gathered. Call InitHitPointValue first, let
    /// effects add to percentage and addition, then call Apply to fold them into hit_point.
    /// ModResult then compares the result with the unmodified value.
    /// </summary>
    public class HitPointMod
    {
        public enum HIT_MOD_RESULT
        {
            CRITICAL = 0,
            NOT_BUFFED = 1,
            BUFFED = 2,
            DEBUFFED = 3
        }
        public int hit_point;
        public int hit_point_origin;
        public bool crit_hit;
        /// <summary>
        /// Built without an attributes object; its callback writes hit_point directly and ignores
        /// the attribute argument.
        /// </summary>
        private ParamMod hit_point_mod;
        public HitPointMod()
        {
            hit_point_mod = new ParamMod(null, func_hit_value_mod);
        }
        public int percentage {
            get { return hit_point_mod.percentage; }
            set { hit_point_mod.percentage = value; }
        }
        public int addition {
            get { return hit_point_mod.addition; }
            set { hit_point_mod.addition = value; }
        }
        public void InitHitPointValue(int hp)
        {
            // Sets both the working and the original value, so ModResult measures against this
            // hit's own starting point.
            hit_point = hit_point_origin = hp;
            hit_point_mod.Reset();
        }
        public void Apply()
        {
            hit_point_mod.Apply();
        }
        private void func_hit_value_mod(BattleActor.Attributes attr, int p, int a)
        {
            // The percentage is applied and clamped at zero before the flat addition, so a
            // negative addition can still push the result below zero. Example: 200 with p 50 and a
            // 10 gives 300 + 10 = 310; with p -150 it gives 0 + 10 = 10.
            hit_point = (int)Math.Max(0f, hit_point * (100f + p) / 100f) + a;
        }
        /// <summary>
        /// Both flags are percentages of the original value, and a critical hit is reported before
        /// either is checked. Example: origin 100 with a buffed flag of 110: hit_point 120 gives
        /// 12000 &gt; 11000, so BUFFED. With a debuffed flag of 90, hit_point 80 gives DEBUFFED,
        /// and values in between stay NOT_BUFFED.
        /// </summary>
        public HIT_MOD_RESULT ModResult(int buffed_percent_flag, int debuffed_percent_flag)
        {
            if (crit_hit) return HIT_MOD_RESULT.CRITICAL;
            var t = hit_point * 100;
            if (t > hit_point_origin * buffed_percent_flag) return HIT_MOD_RESULT.BUFFED;
            if (t < hit_point_origin * debuffed_percent_flag) return HIT_MOD_RESULT.DEBUFFED;
            return HIT_MOD_RESULT.NOT_BUFFED;
        }
    }

    /// <summary>
    /// Per-evaluation state passed to conditions and effects. It carries the skill in progress, a
    /// stat snapshot, the buff being handled with its dispel flag, the current effect, the
    /// periodic-damage flag and the hit value. hit_point_mod is created with each context, while
    /// the four final modifiers stay null until CreateFinalMods.
    /// </summary>
    public class SpecialityContext
    {
        public SkillContext skill_context;
        public BattleActor.StatSnapshot stat;
        public Buff buff;
        public bool dispell_buff;
        public SpecialityEffect spec_eff;
        public bool in_dot;
        public bool show_immune;
        public HitPointMod hit_point_mod = new HitPointMod();

        public ParamMod final_attack_mod;
        public ParamMod final_defense_mod;
        public ParamMod final_finisher_attack_mod;
        public ParamMod final_finisher_defense_mod;

        public SpecialityContext() { }
        public SpecialityContext(SkillContext ctx)
        {
            skill_context = ctx;
        }
        public void CreateFinalMods(BattleActor.Attributes attacker_attr, BattleActor.Attributes target_attr)
        {
            //由于战斗中最终attack和final_attack的计算由派生出的effect类进行。基于此因素建立数值修改器
            //并在最后应用数值
            final_attack_mod = new ParamMod(attacker_attr, func_final_attack_mod);
            // The attack modifiers write into the attacker's attributes and the defense modifiers
            // into the target's.
            final_finisher_attack_mod = new ParamMod(attacker_attr, func_final_finisher_attack_mod);
            final_defense_mod = new ParamMod(target_attr, func_final_defense_mod);
            final_finisher_defense_mod = new ParamMod(target_attr, func_final_finisher_defense_mod);
        }
        public void ApplyFinalMods()
        {
            // Calling this before CreateFinalMods dereferences null modifiers.
            final_attack_mod.Apply();
            final_finisher_attack_mod.Apply();
            final_defense_mod.Apply();
            final_finisher_defense_mod.Apply();
        }
        private static void func_final_finisher_attack_mod(BattleActor.Attributes attr, int p, int a)
        {
            // Scales, adds, rounds and never lets finisher attack drop below zero. Example: 120
            // with p 25 and a -10 gives round(150 - 10) = 140.
            attr.finisher_attack = Math.Max(0, Util.Round((int)attr.finisher_attack * (100f + p) / 100f + a));
        }
        private static void func_final_finisher_defense_mod(BattleActor.Attributes attr, int p, int a)
        {
            if ((int)attr.finisher_defense >= 0)
            {
                attr.finisher_defense = Math.Max(0, Util.Round((int)attr.finisher_defense * (100f + p) / 100f + a));
            }
            else
            {
                // A negative finisher defense ignores the percentage and any negative addition;
                // only a positive addition raises it. Example: -20 with a 8 gives -12, while a -5
                // leaves it at -20.
                attr.finisher_defense = Util.Round((int)attr.finisher_defense + Math.Max(0, a));
            }
        }
        private static void func_final_attack_mod(BattleActor.Attributes attr, int p, int a)
        {
            attr.attack = Math.Max(0, Util.Round((int)attr.attack * (100f + p) / 100f + a));
        }
        private static void func_final_defense_mod(BattleActor.Attributes attr, int p, int a)
        {
            if ((int)attr.defense >= 0)
            {
                // Non-negative defense is scaled, added to and clamped at zero. Example: 80 with p
                // -50 and a 5 gives 45.
                attr.defense = Math.Max(0, Util.Round((int)attr.defense * (100f + p) / 100f + a));
            }
            else
            {   //防御值为负数时直接减，即伤害增加。
                attr.defense = Util.Round((int)attr.defense + Math.Max(0, a));
            }
        }
    }

    /// <summary>
    /// Base for effects that come from a speciality, buff or aura. Subclasses supply CloneEffect to
    /// copy their parameters and applyEffectImpl to write into the context. The condition list
    /// gates the effect through EvalConditions, and its trigger-counting conditions advance only
    /// after applyEffectImpl reports success.
    /// </summary>
    public abstract class SpecialityEffect
    {
        public Buff source_buff; //来自的buff
        public Speciality source_spec;
        public Aura source_aura;
        protected bool persistent_ = false;         //是否是永久性战斗中战斗力修改
        private BattleActor caster_;
        private uint spec_type_;
        private uint active_time_;
        private uint range_type_;
        private float range_param_;
        /// <summary>
        /// Each instance owns its own list, and Clone fills the copy with cloned conditions, so a
        /// copy never shares condition objects with its source.
        /// </summary>
        private LeanList<SpecCondition> condition = new LeanList<SpecCondition>();
        private uint groupid_;
        private uint level_;
        protected int trigger_times_ = 0;    //效果已触发的次数
        public bool active;  //该spec当前是否已应用
        public Dictionary<BattleActor,SpecialityEffect> aura;
        public bool use_origin_attr = true;

        protected abstract SpecialityEffect CloneEffect();
        protected abstract bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context);

        public SpecialityEffect(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, uint c, uint l, Speciality spec)
        {
            caster_ = actor;
            spec_type_ = type;
            active_time_ = active_time;
            range_type_ = rtype;
            range_param_ = rparam;
            groupid_ = c;
            level_ = l;
            source_spec = spec;
        }
        public virtual SpecialityEffect Clone()
        {
            // The subclass copy constructors shown pass only the base settings, so conditions are
            // copied separately here.
            SpecialityEffect se = CloneEffect();
            se.CloneConditions(this);
            return se;
        }
        public uint ActiveTime
        {
            get { return active_time_; }
        }
        public uint SpecType
        {
            get { return spec_type_; }
        }
        public uint RangeType
        {
            get { return range_type_; }
        }
        public float RangeParam
        {
            get { return range_param_; }
        }
        public uint GroupID
        {
            get { return groupid_; }
        }
        public uint Level
        {
            get { return level_; }
        }
        public BattleActor Caster
        {
            get{return caster_;}
        }
        public int TriggerTimes{get{return trigger_times_;}}

        //验证该效果的条件，当所有条件通过时返回true
        public bool EvalConditions(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            // An empty list always passes. Evaluation stops at the first failing condition, so
            // later conditions are not evaluated.
            var l = condition.Count;
            for(var i = 0;i < l;i++)
            {
                if(!condition[i].Eval(owner,target,context)) return false;
            }
            return true;
        }
        protected void CloneConditions(SpecialityEffect rhs)
        {
            var l = rhs.condition.Count;
            for (var i = 0; i < l; i++)
            {
                SpecCondition sc = rhs.condition[i];
                SpecCondition nsc = sc.Clone();
                // The Clone implementations shown copy only subclass fields, so the shared type
                // and mgr are carried over here.
                nsc.type = sc.type;
                nsc.mgr = sc.mgr;
                condition.Add(nsc);
            }
        }
        public void addCondition(SpecCondition c)
        {
            // Null is ignored, leaving the list unchanged.
            if (c != null) condition.Add(c);
        }
        public void AfterApply(BattleActor owner)
        {
            for (int i = 0; i < condition.Count; i++)
            {
                condition[i].AfterApply(owner);
            }
        }
        public virtual void OnAttach(BattleActor caster, BattleActor target)
        {
        }
        public virtual void OnRemove(BattleActor owner)
        {
        }
        public void initConditions(BattleActor owner)
        {
            var l = condition.Count;
            for (var i = 0; i < l; i++)
            {
                condition[i].Init(owner);
            }
        }
        public void resetConditions(uint type, BattleActor owner)
        {
            var l = condition.Count;
            for (var i = 0; i < l; i++)
            {
                // A type of zero resets every condition; any other value resets only the
                // conditions of that type.
                if (type == 0 || condition[i].type == type) condition[i].Reset(owner);
            }
        }
        public void ApplyEffect(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            // Trigger counts advance only when applyEffectImpl returns true. If the effect came
            // from a buff and a limit condition no longer passes after its count rises, the buff
            // is queued as expired on the owner rather than removed here.
            if (applyEffectImpl(owner, target, context))
            {
                var l = condition.Count;
                for (var i = 0; i < l; i++)
                {
                    if (condition[i].useTriggerCount())
                    {
                        condition[i].IncrCount(owner);
                        if (source_buff != null && condition[i].isLimitCond() && !condition[i].Eval(owner, target, context))
                        {
                            owner.AddExpiredBuff(source_buff);
                        }
                    }
                }
            }
        }
        public void WaveReset(BattleActor owner)
        {
            var l = condition.Count;
            for (var i = 0; i < l; i++)
            {
                // Only conditions that report resetByWave are reset when a wave restarts.
                if (condition[i].resetByWave()) condition[i].Reset(owner);
            }
        }
        /// <summary>
        /// 撤销已添加的修改条件
        /// </summary>
        public virtual void RevertEffect(BattleActor owner, SpecialityContext context)
        {

        }
        public void Activate(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            // Unlike ApplyEffect, this ignores the result of applyEffectImpl and advances no
            // trigger counts; it only marks the effect as applied. Deactivate undoes it through
            // RevertEffect, which does nothing unless a subclass overrides it.
            applyEffectImpl(owner, target, context);
            active = true;
        }
        public void Deactivate(BattleActor owner, SpecialityContext context)
        {
            RevertEffect(owner, context);
            active = false;
        }

        public bool EffectiveOnSelf(BattleActor self_actor)
        {
            // An actor in backup is affected only by range type 7. An active actor is affected by
            // any effect from an aura or with range type 1 or 2.
            if(self_actor.in_backup)
            {
                return range_type_ == 7;
            }
            return (source_aura != null || range_type_ == 1 || range_type_ == 2);
        }

        public bool isPersistent()
        {
            // The listed activation times always count as non-persistent; every other value defers
            // to the subclass's persistent_ flag.
            switch (active_time_)
            {
                case 1:
                case 3:
                case 4:
                case 5:
                case 6:
                case 12:
                case 13:
                    return false;
                default:
                    return persistent_; 
            }
        }
    }
    /// <summary>
    /// Adjusts the value of the current hit by adding a percentage and a flat amount drawn from the
    /// caster's original attack and finisher attack. Parameters are base, attack ratio, finisher
    /// attack ratio and percentage.
    /// </summary>
    public class ModifyHPChange : SpecialityEffect
    {
        private int percent_ = 0;
        private int base_ = 0;
        private float attack_ratio_ = 0;
        private float finisher_attack_ratio_ = 0;
        public ModifyHPChange(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec) : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = false;
            // Parsing stops at the first bad or missing value. Fields parsed before it keep their
            // values and the rest stay zero, because the exception is swallowed.
            try
            {
                base_ = int.Parse(param[0]);
                attack_ratio_ = float.Parse(param[1]);
                finisher_attack_ratio_ = float.Parse(param[2]);
                percent_ = int.Parse(param[3]);
            }
            catch
            {
            }
        }
        protected ModifyHPChange(ModifyHPChange rhs)
        : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = false;
            percent_ = rhs.percent_;
            base_ = rhs.base_;
            attack_ratio_ = rhs.attack_ratio_;
            finisher_attack_ratio_ = rhs.finisher_attack_ratio_;
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            context.hit_point_mod.percentage += percent_;
            // Example: base 10 and attack ratio 0.5 with an attack of 200, finisher ratio 0: 10 +
            // 100 = 110 is added. The sum is truncated toward zero.
            context.hit_point_mod.addition += (int)(base_ + attack_ratio_ * (int)Caster.origin_attr.attack + finisher_attack_ratio_ * (int)Caster.origin_attr.finisher_attack);
            // Always true, so trigger-counting conditions advance on every application.
            return true;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new ModifyHPChange(this);
        }
    }
    public partial class ModifyAttackRelateParamMod : SpecialityEffect
    {
        //普通属性数值修改器
        //SkillEffect中用到的
        public int percent_ = 0;
        public int base_ = 0;
        public float attack_ratio_ = 0;
        public float finisher_attack_ratio_ = 0;
        /// <summary>
        /// Last flat amount added by applyEffectImpl, overwritten on each application.
        /// </summary>
        private int applied_addition = 0;
        /// <summary>
        /// Each parameter parses on its own, so an unparseable one becomes zero without affecting
        /// the others, unlike ModifyHPChange, which stops at the first failure.
        /// </summary>
        public ModifyAttackRelateParamMod(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec) : base(actor, type, active_time, rtype, rparam, groupid, level, spec)
        {
            persistent_ = true;  //攻防修改都是永久性的
            int.TryParse(param[0], out base_);
            float.TryParse(param[1], out attack_ratio_);
            float.TryParse(param[2], out finisher_attack_ratio_);
            int.TryParse(param[3], out percent_);
        }
        protected ModifyAttackRelateParamMod(ModifyAttackRelateParamMod rhs)
        : base(rhs.Caster, rhs.SpecType, rhs.ActiveTime, rhs.RangeType, rhs.RangeParam, rhs.GroupID, rhs.Level, rhs.source_spec)
        {
            persistent_ = true;
            percent_ = rhs.percent_;
            base_ = rhs.base_;
            attack_ratio_ = rhs.attack_ratio_;
            finisher_attack_ratio_ = rhs.finisher_attack_ratio_;
            // use_origin_attr is copied so a clone reads the same attribute set as its source.
            use_origin_attr = rhs.use_origin_attr;
        }
        protected override SpecialityEffect CloneEffect()
        {
            return new ModifyAttackRelateParamMod(this);
        }
        protected override bool applyEffectImpl(BattleActor owner, BattleActor target, SpecialityContext context)
        {
            // Acts only when the snapshot has a modifier for this effect's SpecType. Otherwise
            // nothing changes, but true is still returned, so counting conditions advance anyway.
            if (context.stat.param_mod.ContainsKey(SpecType))
            {
                context.stat.param_mod[SpecType].percentage += percent_;

                // Chooses the caster's original or base attributes as the source of the flat part.
                // Example: base 5 and attack ratio 0.2 with an attack of 300 gives 5 + 60 = 65.
                if (use_origin_attr)
                {
                    applied_addition = (int)(base_ + attack_ratio_ * (int)Caster.origin_attr.attack + finisher_attack_ratio_ * (int)Caster.origin_attr.finisher_attack);
                }
                else
                {
                    applied_addition = (int)(base_ + attack_ratio_ * (int)Caster.base_attr.attack + finisher_attack_ratio_ * (int)Caster.base_attr.finisher_attack);
                }
                context.stat.param_mod[SpecType].addition += applied_addition;
            }
            return true;
        }
    }
}
