/*
 * Defines the condition types that battle specialities test, each nested in BattleManager and
 * evaluated against an acting actor, a target actor and a SpecialityContext. Every type is built
 * from a list of string parameters and copied through a protected copy constructor that Clone
 * calls, so each copy keeps its own settings and its own mutable state. Eval returns the yes/no
 * answer. The enter-range and counting types change fields on every Eval, and Reset or AfterApply
 * reinitialises those fields. Many types read an integer parameter where "1" inverts the test and
 * any other parsed number, or an unparsable string, leaves the plain test.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using TsInt = System.Int32;

public partial class BattleManager {
	public class SelfProfession : EqualCondition {
		public SelfProfession(List<string> param) : base(param) { }
		protected SelfProfession(SelfProfession rhs) : base(rhs) { }
		public override SpecCondition Clone() { return new SelfProfession(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return test_equal_value(actor.profession);
		}
	}
	public class SelfProfessionCategory : EqualCondition {
		public SelfProfessionCategory(List<string> param) : base(param) { }
		protected SelfProfessionCategory(SelfProfessionCategory rhs) : base(rhs) { }
		public override SpecCondition Clone() { return new SelfProfessionCategory(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context){
			// Looks up the actor's profession template and compares its category, cast to uint,
			// rather than the profession itself. A profession with no "profession" template, or
			// one that is not a Database._profession, fails the condition.
			Database._profession data = Global.getTemplate("profession", actor.profession) as Database._profession;
			if(data == null) return false;
			return test_equal_value((uint)data.category);
		}
	}
	public class SelfFaction : EqualCondition {
		public SelfFaction(List<string> param) : base(param) { }
		protected SelfFaction(SelfFaction rhs) : base(rhs) { }
		public override SpecCondition Clone() { return new SelfFaction(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return test_equal_value(actor.faction);
		}
	}
	/// <summary>
	/// Matches the kind of skill being used, read as a bit mask over skill types. The condition can
	/// also be limited to main skills.
	/// </summary>
	public class SkillType : SpecCondition {
		uint type_bits;
		bool only_main_skill = false;
		public SkillType(List<string> param) {
			// param[0] is the mask, and a parse failure leaves it at 0, which accepts every skill
			// type. param[1] must be exactly "1" to exclude sub skills.
			uint.TryParse(param[0], out type_bits);
			only_main_skill = param[1] == "1";
		}
		protected SkillType(SkillType rhs) {
			type_bits = rhs.type_bits;
			only_main_skill = rhs.only_main_skill;
		}
		public override SpecCondition Clone() { return new SkillType(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			if (context.skill_context == null) return false;

			// The sub-skill check runs before the mask test, so a sub skill is rejected even when
			// type_bits is 0.
			if(only_main_skill && context.skill_context.is_sub)
				return false;

			if (type_bits == 0) return true;
			// Skill type N maps to bit N-1. For example, type_bits 5 (binary 101) accepts types 1
			// and 3. Type 2 gives 1 << 1 = 2, and 5 & 2 is 0, so it fails.
			if ((((long)type_bits) & (1 << (((int)context.skill_context.type) - 1))) == 0) return false;
			return true;
		}
	}
	public class SkillHitType : EqualCondition {
		public SkillHitType(List<string> param) : base(param) { }
		protected SkillHitType(SkillHitType rhs) : base(rhs) { }
		public override SpecCondition Clone() { return new SkillHitType(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return context.skill_context == null ? false : test_equal_value(context.skill_context.skill.hit_type);
		}
	}
	public class SkillElementType : EqualCondition {
		public SkillElementType(List<string> param) : base(param) { }
		protected SkillElementType(SkillElementType rhs) : base(rhs) { }
		public override SpecCondition Clone() { return new SkillElementType(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return context.skill_context == null ? false : test_equal_value(context.skill_context.element_type);
		}
	}
	/// <summary>
	/// Compares the manager's boss-wave flag with test_is_. The condition passes inside a boss wave
	/// by default and outside one when param[0] is 1.
	/// </summary>
	public class BossWave : SpecCondition {
		bool test_is_ = true;
		public BossWave(List<string> param) {
			int tmp;
			if (int.TryParse(param[0], out tmp)) {
				test_is_ = (tmp == 1) ? false : true;
			}
		}
		protected BossWave(BossWave rhs) {
			test_is_ = rhs.test_is_;
		}
		public override SpecCondition Clone() { return new BossWave(this); }
		public override bool Eval(BattleActor actor, BattleActor target,
			SpecialityContext context) {
			return (actor.Mgr.isBossWave == test_is_);
		}
	}
	/// <summary>
	/// Passes when the actor's HP, as a whole percentage of MaxHP, lies within [low_, high_]. Both
	/// bounds are inclusive and are swapped into order if given reversed.
	/// </summary>
	public class HpRange : SpecCondition {
		int low_;
		int high_ = 100;
		public HpRange(List<string> param) {
			int l = 0, h = 100;
			int.TryParse(param[0], out l);
			int.TryParse(param[1], out h);
			low_ = Math.Min(l, h);
			high_ = Math.Max(l, h);
		}
		protected HpRange(HpRange rhs) {
			low_ = rhs.low_;
			high_ = rhs.high_;
		}
		public override SpecCondition Clone() {
			return new HpRange(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			// Integer division truncates the percentage. With HP 339 of 1000, ihp is 33, so a
			// range ending at 33 still passes.
			int ihp = (actor.HP() * 100) / actor.MaxHP();
			bool r = (ihp >= low_ && ihp <= high_);
			return r;
		}
	}
	/// <summary>
	/// Edge-triggered form of the actor HP range. Eval is true only on the call where the HP moves
	/// into the range from outside it, and false while it stays there.
	/// </summary>
	public class HpEnterRange : SpecCondition {
		int low_;
		int high_ = 100;
		bool last_in_range_test_;
		public HpEnterRange(List<string> param) {
			int l = 0, h = 100;
			int.TryParse(param[0], out l);
			int.TryParse(param[1], out h);
			low_ = Math.Min(l, h);
			high_ = Math.Max(l, h);
		}
		protected HpEnterRange(HpEnterRange rhs) {
			low_ = rhs.low_;
			high_ = rhs.high_;
			last_in_range_test_ = rhs.last_in_range_test_;
		}
		public override SpecCondition Clone() {
			return new HpEnterRange(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			int ihp = (actor.HP() * 100);
			// Compares HP*100 against bound*MaxHP with no division, so no truncation happens. With
			// HP 339 of 1000 and high_ 33, 33900 <= 33000 fails here, while HpRange passes the
			// same case.
			bool in_range = (ihp >= low_ * actor.MaxHP()  &&
				ihp <= high_ * actor.MaxHP());

			//  create a rising edge trigger
			bool r = (in_range  &&  !last_in_range_test_);
			// The state must be stored after r is computed, so the next call compares against this
			// call's result. An in-range call therefore fires at most once until a call finds the
			// HP outside the range.
			last_in_range_test_ = in_range;

			return r;
		}
		/// <summary>
		/// Seeds the edge state from the actor's current HP. If the actor is already in range at
		/// reset, nothing fires until it leaves the range and re-enters.
		/// </summary>
		public override void Reset(BattleActor actor) {
			int ihp = (actor.HP() * 100);
			last_in_range_test_ =  (ihp >= low_ * actor.MaxHP()  &&
				ihp <= high_ * actor.MaxHP());
		}
	}

	/// <summary>
	/// Non-edge HP range test on the target. It uses the same cross-multiplied comparison as
	/// HpEnterRange, not the truncated percentage of HpRange.
	/// </summary>
	public class TargetHpRange : SpecCondition {
		int low_;
		int high_ = 100;
		public TargetHpRange(List<string> param) {
			int l = 0, h = 100;
			int.TryParse(param[0], out l);
			int.TryParse(param[1], out h);
			low_ = Math.Min(l, h);
			high_ = Math.Max(l, h);
		}
		protected TargetHpRange(TargetHpRange rhs) {
			low_ = rhs.low_;
			high_ = rhs.high_;
		}
		public override SpecCondition Clone() {
			return new TargetHpRange(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			int ihp = (target.HP() * 100);
			bool r = (ihp >= low_ * target.MaxHP()  &&
				ihp <= high_ * target.MaxHP());
			return r;
		}
	}
	public class TargetHpEnterRange : SpecCondition {
		int low_;
		int high_ = 100;
		bool last_in_range_test_;
		public TargetHpEnterRange(List<string> param) {
			int l = 0, h = 100;
			int.TryParse(param[0], out l);
			int.TryParse(param[1], out h);
			low_ = Math.Min(l, h);
			high_ = Math.Max(l, h);
		}
		protected TargetHpEnterRange(TargetHpEnterRange rhs) {
			low_ = rhs.low_;
			high_ = rhs.high_;
			last_in_range_test_ = rhs.last_in_range_test_;
		}
		public override SpecCondition Clone() {
			return new TargetHpEnterRange(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			// Unlike HpEnterRange, this form truncates the target's HP to a whole percentage
			// before comparing.
			int ihp = (target.HP() * 100) / target.MaxHP();
			bool in_range = (ihp >= low_  &&  ihp <= high_);

			//  create a rising edge trigger
			bool r = (in_range  &&  !last_in_range_test_);
			last_in_range_test_ = in_range;

			return r;
		}
		/// <summary>
		/// Clears the state instead of seeding it, because Reset only receives the actor. A target
		/// already in range at the first Eval after reset therefore fires at once.
		/// </summary>
		public override void Reset(BattleActor actor) {
			last_in_range_test_ = false;
		}
	}
	/// <summary>
	/// Counts Eval calls and passes on exactly the count_num_-th call since the last reset. With
	/// count_num_ 3, calls return false, false, true.
	/// </summary>
	public class EveryDeadCount : SpecCondition {
		int current_count_;
		int count_num_;
		public EveryDeadCount(List<string> param) {
			int.TryParse(param[0], out count_num_);
		}
		protected EveryDeadCount(EveryDeadCount rhs) {
			current_count_ = rhs.current_count_;
			count_num_ = rhs.count_num_;
		}
		public override SpecCondition Clone() {
			return new EveryDeadCount(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			// Every Eval advances the counter, whatever the actor or target. If AfterApply or
			// Reset is not called after a true result, the counter moves past count_num_ and no
			// later call passes. A count_num_ of 0 or less never passes.
			current_count_ += 1;
			return (count_num_ == current_count_);
		}
		public override void Reset(BattleActor actor) {
			current_count_ = 0;
		}
		/// <summary>
		/// Restarting the count after the speciality applies makes the condition fire again after
		/// another count_num_ calls.
		/// </summary>
		public override void AfterApply(BattleActor actor) {
			Reset(actor);
		}
	}
	/// <summary>
	/// Reads no parameters and holds no state. Eval returns false for every input.
	/// </summary>
	public class NamedDeadCondition : SpecCondition {
		public NamedDeadCondition(List<string> param) {
		}
		protected NamedDeadCondition(NamedDeadCondition rhs) {
		}
		public override SpecCondition Clone() {
			return new NamedDeadCondition(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return false;
		}
	}
	/// <summary>
	/// Tests whether the target has the buff with id idbuff_ and type buff_type_, both defaulting
	/// to 0 when unparsable. Passing 1 in param[1] inverts the test.
	/// </summary>
	public class TargetHasBuff : SpecCondition {
		uint idbuff_;
		bool test_has_ = true;
		uint buff_type_;
		public TargetHasBuff(List<string> param) {
			if(!uint.TryParse(param[0], out idbuff_)) {
				idbuff_ = 0;
			}
			int tmp;
			if (int.TryParse(param[1], out tmp)) {
				test_has_ = (tmp == 1) ? false : true;
			}
			if (!uint.TryParse(param[2], out buff_type_)) {
				buff_type_ = 0;
			}
		}
		protected TargetHasBuff(TargetHasBuff rhs) {
			idbuff_ = rhs.idbuff_;
			test_has_ = rhs.test_has_;
			buff_type_ = rhs.buff_type_;
		}
		public override SpecCondition Clone() { return new TargetHasBuff(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			// A target in backup fails the condition even in the inverted form, so "does not have"
			// never passes for backup members.
			if (target.in_backup) return false;
			// The target is checked against its own ingame_stat. The Self variants instead use
			// context.stat.
			return (target.HasBuff(idbuff_, buff_type_, target.ingame_stat) == test_has_);
		}
	}
	public class TargetHasBuffEffect : SpecCondition {
		uint idbuff_effect_;
		bool test_has_ = true;
		public TargetHasBuffEffect(List<string> param) {
			uint.TryParse(param[0], out idbuff_effect_);
			int tmp;
			if (int.TryParse(param[1], out tmp)) {
				test_has_ = (tmp == 1) ? false : true;
			}
		}
		protected TargetHasBuffEffect(TargetHasBuffEffect rhs) {
			idbuff_effect_ = rhs.idbuff_effect_;
			test_has_ = rhs.test_has_;
		}
		public override SpecCondition Clone() { return new TargetHasBuffEffect(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			if (target.in_backup) return false;
			// Same backup rule and inversion as TargetHasBuff, but this matches by buff effect id
			// with no buff type.
			return (target.HasBuffEffect(idbuff_effect_, target.ingame_stat) == test_has_);
		}
	}
	public class TargetHasBuffStatus : SpecCondition {
		uint idbuff_status_;
		bool test_has_ = true;
		public TargetHasBuffStatus(List<string> param) {
			uint.TryParse(param[0], out idbuff_status_);
			int tmp;
			if (int.TryParse(param[1], out tmp)) {
				test_has_ = (tmp == 1) ? false : true;
			}
		}
		protected TargetHasBuffStatus(TargetHasBuffStatus rhs) {
			idbuff_status_ = rhs.idbuff_status_;
			test_has_ = rhs.test_has_;
		}
		public override SpecCondition Clone() { return new TargetHasBuffStatus(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			if (target.in_backup) return false;
			// Same backup rule and inversion, matching by buff status id.
			return (target.HasBuffStatus(idbuff_status_, target.ingame_stat) == test_has_);
		}
	}
	public class SelfHasBuff : SpecCondition {
		uint idbuff_;
		bool test_has_ = true;
		uint buff_type_;
		public SelfHasBuff(List<string> param) {
			if(!uint.TryParse(param[0], out idbuff_)) {
				idbuff_ = 0;
			}
			int tmp;
			if (int.TryParse(param[1], out tmp)) {
				test_has_ = (tmp == 1) ? false : true;
			}
			if (!uint.TryParse(param[2], out buff_type_)) {
				buff_type_ = 0;
			}
		}
		protected SelfHasBuff(SelfHasBuff rhs) {
			idbuff_ = rhs.idbuff_;
			test_has_ = rhs.test_has_;
			buff_type_ = rhs.buff_type_;
		}
		public override SpecCondition Clone() { return new SelfHasBuff(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			// Checks the actor against the context's stat, not the actor's ingame_stat. There is
			// no backup check, so an actor in backup is tested normally.
			return (actor.HasBuff(idbuff_, buff_type_, context.stat) == test_has_);
		}
	}
	public class SelfHasBuffEffect : SpecCondition {
		uint idbuff_effect_;
		bool test_has_ = true;
		public SelfHasBuffEffect(List<string> param) {
			uint.TryParse(param[0], out idbuff_effect_);
			int tmp;
			if (int.TryParse(param[1], out tmp)) {
				test_has_ = (tmp == 1) ? false : true;
			}
		}
		protected SelfHasBuffEffect(SelfHasBuffEffect rhs) {
			idbuff_effect_ = rhs.idbuff_effect_;
			test_has_ = rhs.test_has_;
		}
		public override SpecCondition Clone() { return new SelfHasBuffEffect(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return (actor.HasBuffEffect(idbuff_effect_, context.stat) == test_has_);
		}
	}
	public class SelfHasBuffStatus : SpecCondition {
		uint idbuff_status_;
		bool test_has_ = true;
		public SelfHasBuffStatus(List<string> param) {
			uint.TryParse(param[0], out idbuff_status_);
			int tmp;
			if (int.TryParse(param[1], out tmp)) {
				test_has_ = (tmp == 1) ? false : true;
			}
		}
		protected SelfHasBuffStatus(SelfHasBuffStatus rhs) {
			idbuff_status_ = rhs.idbuff_status_;
			test_has_ = rhs.test_has_;
		}
		public override SpecCondition Clone() { return new SelfHasBuffStatus(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return (actor.HasBuffStatus(idbuff_status_, context.stat) == test_has_);
		}
	}
	/// <summary>
	/// By default passes when actor and target share the current Side. With param[0] of 1, it
	/// passes when they differ.
	/// </summary>
	public class TargetIsSameSide : SpecCondition {
		bool test_same_ = true;
		public TargetIsSameSide(List<string> param) {
			int tmp;
			if (int.TryParse(param[0], out tmp)) {
				test_same_ = (tmp == 1) ? false : true;
			}
		}
		protected TargetIsSameSide(TargetIsSameSide rhs) {
			test_same_ = rhs.test_same_;
		}
		public override SpecCondition Clone() { return new TargetIsSameSide(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return (test_same_) ? (target.Side == actor.Side) :
				(target.Side != actor.Side);
		}
	}
	/// <summary>
	/// Compares actor and target by reference, so an actor targeting itself passes by default and
	/// fails in the inverted form.
	/// </summary>
	public class TargetIsSelf : SpecCondition {
		bool test_same_ = true;
		public TargetIsSelf(List<string> param) {
			int tmp;
			if (int.TryParse(param[0], out tmp)) {
				test_same_ = (tmp == 1) ? false : true;
			}
		}
		protected TargetIsSelf(TargetIsSelf rhs) {
			test_same_ = rhs.test_same_;
		}
		public override SpecCondition Clone() { return new TargetIsSelf(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return (test_same_) ? (target == actor) :
				(target != actor);
		}
	}
	public class FieldType : EqualCondition {
		public FieldType(List<string> param) : base(param) { }
		protected FieldType(FieldType rhs) : base(rhs) { }
		public override SpecCondition Clone() { return new FieldType(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return test_equal_value(actor.Mgr.IdFieldType);
		}
	}
	public class WeatherType : EqualCondition {
		public WeatherType(List<string> param) : base(param) { }
		protected WeatherType(WeatherType rhs) : base(rhs) { }
		public override SpecCondition Clone() { return new WeatherType(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return test_equal_value(actor.Mgr.IdWeatherType);
		}
	}
	/// <summary>
	/// Draws a fresh value from the manager's Random(0, 100) on every Eval, so repeated calls with
	/// the same actors can differ. A larger percent_ widens the passing range.
	/// </summary>
	public class RandomPercent : SpecCondition {
		int percent_;
		public RandomPercent(List<string> param) {
			int.TryParse(param[0], out percent_);
		}
		protected RandomPercent(RandomPercent rhs) {
			percent_ = rhs.percent_;
		}
		public override SpecCondition Clone() {
			return new RandomPercent(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return mgr.Random(0, 100) < percent_;
		}
	}
	/// <summary>
	/// Classifies where the target lies relative to the actor's facing. The directions to accept
	/// are selected by bits in dir_bit_.
	/// </summary>
	public class TargetRoughDirection : SpecCondition {
		int dir_bit_;
		bool test_equal_ = true;
		public TargetRoughDirection(List<string> param) {
			int tmp;
			if (int.TryParse(param[0], out tmp)) {
				dir_bit_ = tmp;
			}
			if (int.TryParse(param[1], out tmp)) {
				test_equal_ = (tmp == 1) ? false : true;
			}
		}
		protected TargetRoughDirection(TargetRoughDirection rhs) {
			dir_bit_ = rhs.dir_bit_;
			test_equal_ = rhs.test_equal_;
		}
		public override SpecCondition Clone() {
			return new TargetRoughDirection(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			// Backup members have no battlefield position to compare, and the condition fails even
			// when inverted.
			if(actor.in_backup || target.in_backup) {
				return false;
			}

			// v points from actor to target. A positive dot product with the facing vector means
			// in front, and a negative one means behind.
			var v = target.CurrentPosi - actor.CurrentPosi;
			var fv = actor.GetFaceDirectionVec();
			int dot = Vector2i.Dot(fv, v);
			// If the target is in front but the Front bit is clear, the later branches do not
			// apply, so the result falls through to the unmatched case.
			if(dot > 0 && (dir_bit_ & (int)SpecTargetRoughDirection.Front) != 0) {
				return test_equal_;
			} else if( dot < 0 && (dir_bit_ & (int)SpecTargetRoughDirection.Back) != 0) {
				return test_equal_;
			} else if(dot == 0) {
				// Left and right are tested only when the target is exactly perpendicular, so
				// diagonal positions count as front or back. This is the 2D cross product: facing
				// (1,0) and v (0,1) give 1, which is Left. A target on the actor's own cell gives
				// 0 for both products and matches nothing.
				int dot2 = (fv.x * v.y - fv.y * v.x);
				if(dot2 > 0 && (dir_bit_ & (int)SpecTargetRoughDirection.Left) != 0) {
					return test_equal_;
				} else if(dot2 < 0 && (dir_bit_ & (int)SpecTargetRoughDirection.Right) != 0) {
					return test_equal_;
				}
			}
			// No direction bit matched. With test_equal_ false this returns true, so the negated
			// form passes when the target lies outside the selected directions.
			return !test_equal_;			
		}
	}
	/// <summary>
	/// Mirror of TargetRoughDirection. It measures where the actor lies relative to the target's
	/// facing, so for example Back selects an actor standing behind the target.
	/// </summary>
	public class SelfInTargetRoughDirection : SpecCondition {
		int dir_bit_;
		bool test_equal_ = true;
		public SelfInTargetRoughDirection(List<string> param) {
			int tmp;
			if (int.TryParse(param[0], out tmp)) {
				dir_bit_ = tmp;
			}
			if (int.TryParse(param[1], out tmp)) {
				test_equal_ = (tmp == 1) ? false : true;
			}
		}
		protected SelfInTargetRoughDirection(SelfInTargetRoughDirection rhs) {
			dir_bit_ = rhs.dir_bit_;
			test_equal_ = rhs.test_equal_;
		}
		public override SpecCondition Clone() {
			return new SelfInTargetRoughDirection(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			if(actor.in_backup || target.in_backup) {
				return false;
			}

			var v = actor.CurrentPosi - target.CurrentPosi;
			var fv = target.GetFaceDirectionVec();
			int dot = Vector2i.Dot(fv, v);
			if(dot > 0 && (dir_bit_ & (int)SpecTargetRoughDirection.Front) != 0) {
				return test_equal_;
			} else if( dot < 0 && (dir_bit_ & (int)SpecTargetRoughDirection.Back) != 0) {
				return test_equal_;
			} else if(dot == 0) {
				int dot2 = (fv.x * v.y - fv.y * v.x);
				if(dot2 > 0 && (dir_bit_ & (int)SpecTargetRoughDirection.Left) != 0) {
					return test_equal_;
				} else if(dot2 < 0 && (dir_bit_ & (int)SpecTargetRoughDirection.Right) != 0) {
					return test_equal_;
				}
			}
			return !test_equal_;			
		}
	}
	/// <summary>
	/// Compares the actor's raw skill_energy, not a percentage, with the inclusive bounds. A
	/// missing upper bound defaults to 100.
	/// </summary>
	public class EnergyRange : SpecCondition {
		int low_;
		int high_ = 100;
		public EnergyRange(List<string> param) {
			int l = 0, h = 100;
			int.TryParse(param[0], out l);
			int.TryParse(param[1], out h);
			low_ = Math.Min(l, h);
			high_ = Math.Max(l, h);
		}
		protected EnergyRange(EnergyRange rhs) {
			low_ = rhs.low_;
			high_ = rhs.high_;
		}
		public override SpecCondition Clone() {
			return new EnergyRange(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			int ihp = actor.skill_energy;
			bool r = (ihp >= low_ && ihp <= high_);
			return r;
		}
	}
	/// <summary>
	/// Rising-edge form of EnergyRange. It fires once when the actor's energy enters [low_, high_]
	/// and must leave the range before it can fire again.
	/// </summary>
	public class EnergyEnterRange : SpecCondition {
		int low_;
		int high_ = 100;
		bool last_in_range_test_;
		public EnergyEnterRange(List<string> param) {
			int l = 0, h = 100;
			int.TryParse(param[0], out l);
			int.TryParse(param[1], out h);
			low_ = Math.Min(l, h);
			high_ = Math.Max(l, h);
		}
		protected EnergyEnterRange(EnergyEnterRange rhs) {
			low_ = rhs.low_;
			high_ = rhs.high_;
			last_in_range_test_ = rhs.last_in_range_test_;
		}
		public override SpecCondition Clone() {
			return new EnergyEnterRange(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			int ihp = actor.skill_energy;
			bool in_range = (ihp >= low_ &&
				ihp <= high_);

			//  create a rising edge trigger
			bool r = (in_range  &&  !last_in_range_test_);
			last_in_range_test_ = in_range;

			return r;
		}
		/// <summary>
		/// Seeds the state from the current energy, so energy already in range at reset does not
		/// fire.
		/// </summary>
		public override void Reset(BattleActor actor) {
			int ihp = actor.skill_energy;
			last_in_range_test_ =  (ihp >= low_ &&
				ihp <= high_);
		}
	}

	public class TargetEnergyRange : SpecCondition {
		int low_;
		int high_ = 100;
		public TargetEnergyRange(List<string> param) {
			int l = 0, h = 100;
			int.TryParse(param[0], out l);
			int.TryParse(param[1], out h);
			low_ = Math.Min(l, h);
			high_ = Math.Max(l, h);
		}
		protected TargetEnergyRange(TargetEnergyRange rhs) {
			low_ = rhs.low_;
			high_ = rhs.high_;
		}
		public override SpecCondition Clone() {
			return new TargetEnergyRange(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			int ihp = target.skill_energy;
			return (ihp >= low_ && ihp <= high_);
		}
	}
	/// <summary>
	/// Rising-edge test on the target's energy. As with TargetHpEnterRange, Reset clears the state,
	/// so a target already in range fires on the first Eval after reset.
	/// </summary>
	public class TargetEnergyEnterRange : SpecCondition {
		int low_;
		int high_ = 100;
		bool last_in_range_test_;
		public TargetEnergyEnterRange(List<string> param) {
			int l = 0, h = 100;
			int.TryParse(param[0], out l);
			int.TryParse(param[1], out h);
			low_ = Math.Min(l, h);
			high_ = Math.Max(l, h);
		}
		protected TargetEnergyEnterRange(TargetEnergyEnterRange rhs) {
			low_ = rhs.low_;
			high_ = rhs.high_;
			last_in_range_test_ = rhs.last_in_range_test_;
		}
		public override SpecCondition Clone() {
			return new TargetEnergyEnterRange(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			int ihp = target.skill_energy;
			bool in_range = (ihp >= low_ && ihp <= high_);

			//  create a rising edge trigger
			bool r = (in_range  &&  !last_in_range_test_);
			last_in_range_test_ = in_range;

			return r;
		}
		public override void Reset(BattleActor actor) {
			last_in_range_test_ = false;
		}
	}
	//  自分のチームにあるかどうか
	public class TeamHasName : SpecCondition {
		enum TeamSide {
			Same, Opposite, Both
		}
		enum TeamPart {
			Active, Backup, Both
		}
		TeamSide side;
		string unit_name;
		TeamPart team_part;
		bool test_has = true;
		/// <summary>
		/// param[1] is "1" for the opposite side, "2" for both, and anything else for the actor's
		/// own side. param[3] is "1" for backup, "2" for both, and anything else for active
		/// members. The strings must match exactly, and four entries are read.
		/// </summary>
		public TeamHasName(List<string> param) {
			unit_name = param[0];
			if (param[1] == "1") side = TeamSide.Opposite;
			else if (param[1] == "2") side = TeamSide.Both;
			else side = TeamSide.Same;
			test_has = (param[2] == "1") ? false : true;

			if (param[3] == "1") team_part = TeamPart.Backup;
			else if (param[3] == "2") team_part = TeamPart.Both;
			else team_part = TeamPart.Active;
		}
		protected TeamHasName(TeamHasName rhs) {
			unit_name = rhs.unit_name;
			side = rhs.side;
			test_has = rhs.test_has;
			team_part = rhs.team_part;
		}
		public override SpecCondition Clone() {
			return new TeamHasName(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			if (actor == null) {
				return false;
			}
			// Sides are taken from OriginSide rather than Side. Because the result is compared
			// with test_has, any case where no name is found passes the inverted form.
			return checkNameExist(actor.Mgr, actor.OriginSide, side, team_part) == test_has;
		}
		/// <summary>
		/// Scans the active list first, then the backup list, and returns on the first unit whose
		/// name equals unit_name exactly (a case-sensitive string comparison).
		/// </summary>
		bool check_name_exist(BattleManager mgr,
			BattleSide side,
			TeamPart part) {
			if (part == TeamPart.Active  || part == TeamPart.Both) {   //  アクティブメンバーをチェック
				var actors = mgr.getActorList(side);
				int count = actors.Count;
				for (int i = 0; i < count; ++i) {
					if (actors[i].unit_data.name == unit_name) {
						return true;
					}
				}
			}
			if (part == TeamPart.Backup  || part == TeamPart.Both) {  //  バックアップメンバーをチェック
				var actors = mgr.getBackupList(side);
				int count = actors.Count;
				for (int i = 0; i < count; ++i) {
					if (actors[i].unit_data.name == unit_name) {
						return true;
					}
				}
			}
			return false;
		}

		bool checkNameExist(BattleManager mgr,
			BattleSide actor_side,
			TeamSide side,
			TeamPart part) {
			switch (side) {
				case TeamSide.Same:
					return check_name_exist(mgr, actor_side, part);
				case TeamSide.Opposite: {
						// A neutral actor has no opposite side, so the search reports no match.
						// With test_has false, Eval then returns true.
						if (actor_side == BattleSide.Neutral) return false;
						var other_side = OppositeSide(actor_side);
						return check_name_exist(mgr, other_side, part);
					}
				// Both covers only the Player and Enemy sides. Units on the Neutral side are never
				// searched in this mode.
				case TeamSide.Both:
					return (check_name_exist(mgr, BattleSide.Player, part)
						||  check_name_exist(mgr, BattleSide.Enemy, part));
				default:
					return false;
			}

		}
	};
	//  ターゲットの名前
	public class TargetName : SpecCondition {
		string unit_name;
		bool test_equal_ = true;
		/// <summary>
		/// param[1] of "1" turns the test into "target is not named unit_name". Two entries are
		/// always read.
		/// </summary>
		public TargetName(List<string> param) {
			unit_name = param[0];
			test_equal_ = (param[1] == "1") ? false : true;
		}
		protected TargetName(TargetName rhs) {
			unit_name = rhs.unit_name;
			test_equal_ = rhs.test_equal_;
		}
		public override SpecCondition Clone() {
			return new TargetName(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			// A null target fails in both forms, so the inverted test never passes without a
			// target.
			if (target == null) {
				return false;
			}
			return (target.unit_data.name == unit_name) == test_equal_;
		}
	}
	//  自分の名前
	public class SelfName : SpecCondition {
		string unit_name;
		bool test_equal_ = true;
		public SelfName(List<string> param) {
			unit_name = param[0];
			test_equal_ = (param[1] == "1") ? false : true;
		}
		protected SelfName(SelfName rhs) {
			unit_name = rhs.unit_name;
			test_equal_ = rhs.test_equal_;
		}
		public override SpecCondition Clone() {
			return new SelfName(this);
		}
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			if (actor == null) {
				return false;
			}
			return (actor.unit_data.name == unit_name) == test_equal_;
		}
	}
	//  技の射程
	public class SkillDistanceType : EqualCondition {
		public SkillDistanceType(List<string> param) : base(param) { }
		protected SkillDistanceType(SkillDistanceType rhs) : base(rhs) { }
		public override SpecCondition Clone() { return new SkillDistanceType(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return (context.skill_context == null) ? false : test_equal_value(context.skill_context.skill.distance_type);
		}
	};

	//  技の対象数
	public class SkillTargetAmountType : EqualCondition {
		public SkillTargetAmountType(List<string> param) : base(param) { }
		protected SkillTargetAmountType(SkillTargetAmountType rhs) : base(rhs) { }
		public override SpecCondition Clone() { return new SkillTargetAmountType(this); }
		public override bool Eval(BattleActor actor,
			BattleActor target, SpecialityContext context) {
			return(context.skill_context == null) ? false : test_equal_value(context.skill_context.skill.amount_type);
		}
	};



	public partial class SkillCriticalHit : SpecCondition {
		bool is_critical = true;
		public SkillCriticalHit(List<string> param) {
			int tmp;
			if (int.TryParse(param[0], out tmp)) {
				is_critical = (tmp == 1) ? false : true;
			}
		}
		protected SkillCriticalHit(SkillCriticalHit rhs) {
			is_critical = rhs.is_critical;
		}
		public override SpecCondition Clone() { return new SkillCriticalHit(this); }
	}
}
