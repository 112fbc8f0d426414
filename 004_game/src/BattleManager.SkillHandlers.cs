/*
 * Builds the grid offsets a skill range covers, runs skills on a millisecond clock, and tests
 * conditions parsed from string parameters. SimpleSkillHandler applies a skill once, on the first
 * Tick whose interval passes its start delay. SkillHandler instead keeps a list of timed steps
 * that schedule each other: cast, an optional channel start, attack, an optional delayed attack
 * effect, hit, and end. Channel skills loop from hit back to attack. The steps share the handler
 * clock, the selected target and the stat snapshot. The SpecCondition subclasses are cloned for
 * each use and keep their own counters or timers, which their hooks update.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class BattleManager {
	public partial class SkillData {
		public partial class Range {
			public partial class RangeOffset {
				/// <summary>
				/// Signature of a routine that adds one direction's range offsets into range_pos;
				/// get_diamond_range_pos matches it.
				/// </summary>
				delegate void delegateGetSingleDirectionRangePos(BattleManager.BattleSide side, int dir_index, List<int> range_param, LeanList<Vector2i> range_pos);

				/// <summary>
				/// Adds every offset whose Manhattan distance |i|+|j| lies between the two radii
				/// inclusive. With params (1,2) that gives the 4 points at distance 1 and the 8 at
				/// distance 2, which is 12 offsets, and the origin is excluded. With a radius of 0
				/// the origin is included.
				/// </summary>
				static void get_diamond_range_pos(BattleManager.BattleSide side, int dir_index, List<int> range_param, LeanList<Vector2i> range_pos) {
					// Taking the absolute values and then the min and max makes the sign and order
					// of the two parameters irrelevant.
					int radius1 = Math.Abs(range_param[0]);
					int radius2 = Math.Abs(range_param[1]);
					int min_radius = Math.Min (radius1, radius2);
					int max_radius = Math.Max (radius1, radius2);
					for (int i = -max_radius; i <= max_radius; ++i) {
						int absx = Math.Abs (i);
						int rest2 = max_radius - absx;
						int restin = min_radius - absx;
						// j runs only to max_radius - |i|, so every visited offset already has
						// |i|+|j| <= max_radius.
						for (int j = -rest2; j <= rest2; ++j) {
							int absy = Math.Abs (j);
							// The two tests together mean |i|+|j| < min_radius, which carves out
							// the inner hole. For min 2 at i=1, restin is 1, so only j=0 is
							// skipped.
							if (absx < min_radius && absy < restin) continue;
							Vector2i pos = new Vector2i (i, j);
							// range_pos may already hold offsets from earlier calls, so existing
							// positions are not added twice.
							if (!LeanList<Vector2i>.ContainsVector2i (range_pos, pos)) {
								range_pos.Add (pos);
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Applies a skill once after start_delay_msec_ on its own clock, which only Tick advances.
	/// </summary>
	public class SimpleSkillHandler {
		/// <summary>
		/// Origin of a skill: it follows a living actor's position when an actor is given, else a
		/// fixed point.
		/// </summary>
		public class OriginPoint {
			BattleActor actor;
			Vector2 pos;

			public OriginPoint(BattleActor a, Vector2 p)  { actor = a; pos = p; }
			public Vector2i Posi { get { return actor != null ? actor.CurrentPosi : new Vector2i(pos); } }
			public Vector2 Pos { get { return actor != null ? actor.CurrentPos : pos; } }
			/// <summary>
			/// Copies the actor's position into the stored field; while actor is set, both getters
			/// still read the actor directly.
			/// </summary>
			public void RefreshPos() { if (actor != null) pos = actor.CurrentPos; }
		}

		protected BattleActor caster;
		protected OriginPoint origin;
		/// <summary>
		/// Passed to every target selection and to caster.HandleSkill, so it persists across
		/// repeated hits of one handler.
		/// </summary>
		public LeanList<BattleActor> hit_target_list = new LeanList<BattleActor>();
		public SkillContext context;
		public BattleManager.Speciality skill_spec;
		public BattleActor.StatSnapshot actor_stat;
		public SkillContext.SelectTargetResult selected_target;
		/// <summary>
		/// Moment, on the handler clock, when the skill starts.
		/// </summary>
		protected int start_delay_msec_;
		/// <summary>
		/// Total milliseconds passed to Tick since this handler was created.
		/// </summary>
		protected int msec_tick_;

		/// <summary>
		/// Sub-contexts handed to caster.HandleSkill; ReSpread appends copies with one repeat
		/// fewer.
		/// </summary>
		public LeanList<SkillContext.SubContext> attached_spread = new LeanList<SkillContext.SubContext>();

		/// <summary>
		/// When stat is null, actor_stat stays null and handleSkill takes a fresh snapshot at hit
		/// time. Otherwise a snapshot is built from stat, and the speciality created from the
		/// skill's idspec adds its effects to it.
		/// </summary>
		public SimpleSkillHandler(BattleActor actor, OriginPoint ori, int delay, BattleActor.StatSnapshot stat, SkillContext skill_ctx, SkillContext.SelectTargetResult select_result) {
			caster = actor;
			actor_stat = stat != null ? new BattleActor.StatSnapshot(stat) : null;
			origin = ori;
			context = skill_ctx;
			skill_spec = caster.Mgr.createSpeciality(caster, skill_ctx.skill.idspec, null);
			if (actor_stat != null && skill_spec != null) {
				for (int i = 0; i < skill_spec.effect.Count; ++i)
					actor_stat.spec_effect_list.Add(skill_spec.effect[i]);
			}
			start_delay_msec_ = delay;
			// selected_target is never null: it is an empty result or one built from
			// select_result.
			selected_target = select_result == null ? new SkillContext.SelectTargetResult() : new SkillContext.SelectTargetResult(select_result);
		}

		/// <summary>
		/// Passes the time before this advance, so that tick_crossed sees the interval (last_tick,
		/// msec_tick_].
		/// </summary>
		public BehaviorLibrary.BehaviorReturnCode Tick(int msec) {
			int last_tick = msec_tick_;
			msec_tick_ += msec;
			return tick(last_tick);
		}

		protected virtual BehaviorLibrary.BehaviorReturnCode tick(int last_tick) {
			if (tick_crossed(start_delay_msec_, last_tick)) {
				return handleSkill();
			}
			return BehaviorLibrary.BehaviorReturnCode.Running;
		}

		/// <summary>
		/// True only on the Tick that first moves the clock past target. With target 300 and 100 ms
		/// ticks, the step 200→300 fails and 300→400 fires. A target of 0 fires on the first
		/// positive Tick, and a 0 ms Tick never fires anything.
		/// </summary>
		protected bool tick_crossed(int target, int last_tick) {
			return (last_tick <= target) && (msec_tick_ > target);
		}

		/// <summary>
		/// Replaces any earlier snapshot with the caster's current stats and adds the speciality
		/// effects again.
		/// </summary>
		protected void make_valid_stat() {
			actor_stat = caster.GetStatSnapshot();
			if (skill_spec != null) {
				for (int i = 0; i < skill_spec.effect.Count; ++i)
					actor_stat.spec_effect_list.Add(skill_spec.effect[i]);
			}
		}

		/// <summary>
		/// Targets are refreshed before the stats are ensured, and the result of caster.HandleSkill
		/// becomes the handler's result.
		/// </summary>
		protected BehaviorLibrary.BehaviorReturnCode handleSkill() {
			checkTarget();
			if (actor_stat == null) make_valid_stat();
			return caster.HandleSkill(origin, actor_stat, context, selected_target, hit_target_list, attached_spread);
		}

		/// <summary>
		/// Without a chosen direction (-1), or when the stored side differs from the skill's, a
		/// full selection is run; the old result is cleared first on a side change. Otherwise the
		/// direction is kept, existing targets' positions are rechecked, and a non-ground skill is
		/// topped up within that direction while it has fewer actors than target_param[0].
		/// </summary>
		void checkTarget() {
			if (selected_target.direction_index == -1 || selected_target.skill_side != (int)context.skill_side) {
				if (selected_target.skill_side != (int)context.skill_side) {
					selected_target.Clear ();
				}
				context.SelectTargetInRange (caster, origin.Pos, selected_target, hit_target_list);
			} else {
				if (selected_target.actor_list.Count > 0) {
					selected_target.CheckTargetPos ();
				}
				if (!SkillData.SkillTargetGround(context.skill) && selected_target.actor_list.Count < context.skill.targeting.target_param [0])
					context.SelectTargetInRange (caster, origin.Pos, selected_target.direction_index, selected_target, hit_target_list);
			}
		}

		public void ReSpread(SkillContext.SubContext sub) {
			attached_spread.Add(new SkillContext.SubContext(sub.delay_msec, sub.context, sub.repeat_times - 1, sub.diff_target, sub.show_range, sub.keep_hit_list));
		}
	}

	/// <summary>
	/// Full skill timeline held in tick_steps_, each step scheduling the next relative to its own
	/// time. For a skill without channelling: cast at the start delay, attack after cast_length,
	/// hit after hit_delay, and end after attack_length - hit_delay. The handler returns Success
	/// when a step does or when no steps remain.
	/// </summary>
	public class SkillHandler : SimpleSkillHandler {
		/// <summary>
		/// msec is an absolute time on the handler clock; func receives the tick before the advance
		/// and this msec.
		/// </summary>
		private struct TickStep {
			public int msec;
			public delegateTickStep func;
			public TickStep(int t, delegateTickStep f) { msec = t; func = f; }
		}
		delegate BehaviorLibrary.BehaviorReturnCode delegateTickStep(int last_tick, int step_msec);

		int cast_length_msec_;
		int hit_delay_msec_;
		int attack_length_msec_;
		int channel_times_;

		bool in_channel = false;
		List<TickStep> tick_steps_ = new List<TickStep> ();
		LeanList<BattleActor> addon_total_hit_list = new LeanList<BattleActor> ();

		SkillData.Effect skill_effect;
		BasicEffectControl cast_effect;
		BasicEffectControl attack_effect;
		BasicEffectControl channel_effect;
		SoundEffectHandler.SEControl channel_sound_ctrl;
		LeanList<BasicEffectControl> timer_effects = new LeanList<BasicEffectControl>();

		/// <summary>
		/// The base gets null stats, so tickstepAttack takes the snapshot at attack time. For a
		/// normal attack with cast 400, attack 600 and interval 800, the zoom is 0.8, giving cast
		/// 320, attack 480 and hit_delay 500→400. Values are truncated to int.
		/// </summary>
		public SkillHandler(BattleActor actor, OriginPoint ori, int delay, SkillContext skill_ctx, SkillData.Effect effect, int attack_interval, SkillContext.SelectTargetResult select_result) : base(actor, ori, delay, null, skill_ctx, select_result) {
			var skill = context.skill;
			cast_length_msec_ = skill.cast_length;
			hit_delay_msec_ = skill.hit_delay;
			attack_length_msec_ = skill.attack_length;
			if (skill_ctx.type == Database._skill.TYPE.SKILL_NORMAL && cast_length_msec_ + attack_length_msec_ > attack_interval) {
				// 将技能时间压缩在攻击间隔以内
				float zoom = (float)attack_interval / (cast_length_msec_ + attack_length_msec_);
				cast_length_msec_ = (int)(cast_length_msec_ * zoom);
				hit_delay_msec_ = (int)(hit_delay_msec_ * zoom);
				attack_length_msec_ = (int)(attack_length_msec_ * zoom);
			}
			channel_times_ = skill.channel_times;
			skill_effect = effect;

			// The first step is at start_delay_msec_; a delay of 0 or less places it at 0, which
			// runs on the first positive Tick.
			add_step (0, start_delay_msec_, tickstepCast);
		}

		/// <summary>
		/// Both ends are excluded, and time spent channelling never counts as casting.
		/// </summary>
		public bool isCasting() {
			return msec_tick_ > start_delay_msec_ && msec_tick_ < start_delay_msec_ + cast_length_msec_ && !in_channel;
		}

		/// <summary>
		/// msec_tick_ is compared with cast_length_msec_ directly, without adding
		/// start_delay_msec_.
		/// </summary>
		public bool canSelfInterrupt() {
			return context.skill == null || context.type != Database._skill.TYPE.SKILL_PASSIVE || msec_tick_ < cast_length_msec_ || in_channel;
		}

		public bool canInterruptByOther() {
			return context.skill == null || msec_tick_ < cast_length_msec_  || in_channel;
		}

		/// <summary>
		/// tickstepHit uses this to move the origin with the caster during a movable channel.
		/// </summary>
		public bool canMove() {
			return context.skill != null && context.skill.channel_movable && in_channel;
		}

		/// <summary>
		/// The cast visuals only play when cast_length is positive. The effect's second argument is
		/// total_time in ms over cast length, so 1.5 s over 500 ms gives 3; a total_time near zero
		/// gives 1.
		/// </summary>
		BehaviorLibrary.BehaviorReturnCode tickstepCast(int last_tick, int step_msec) {
			caster.checkTimerEffect(context, selected_target, timer_effects);
			if (cast_length_msec_ > 0) {
				if (skill_effect.anim != null)
					playAnim(caster, skill_effect.anim.cast_anim, cast_length_msec_);
				SoundEffectHandler.Instance.PlaySkillSound (skill_effect.cast_sound, false);
				if (caster.Ctrl != null && skill_effect.cast_effect != null) {
					cast_effect = caster.Ctrl.AddSkillEffect(new SkillEffectContext(skill_effect.cast_effect, skill_effect.cast_effect.total_time > 0.001f ? (skill_effect.cast_effect.total_time * 1000 / cast_length_msec_) : 1, null, cast_length_msec_));
				}
            }
			// With cast_length 0 the next step has this step's time. The tick loop re-reads Count,
			// so that step still runs in the same Tick.
			if (channel_times_ > 0) {
				add_step (step_msec, cast_length_msec_, tickstepStartChannel);
			} else {
				add_step (step_msec, cast_length_msec_, tickstepAttack);
			}
			return BehaviorLibrary.BehaviorReturnCode.Running;
		}

		/// <summary>
		/// Plays the attack visuals, refreshes targets, captures stats, launches addon sub-skills
		/// and schedules the hit.
		/// </summary>
		BehaviorLibrary.BehaviorReturnCode tickstepAttack(int last_tick, int step_msec) {
			if (skill_effect.anim != null)
				playAnim(caster, skill_effect.anim.attack_anim, hit_delay_msec_);
			SoundEffectHandler.Instance.PlaySkillSound (skill_effect.attack_sound, false);
			if (skill_effect.attack_effect != null && caster.Ctrl != null) {
				// Time after this step at which the effect must start so that its hit_time lands
				// on the hit. hit_delay 800 with hit_time 0.3 gives 500.
				int attack_effect_tick = hit_delay_msec_ - (int)((float)skill_effect.attack_effect.hit_time * 1000);
				// A negative value means the effect is longer than the delay, so it starts now and
				// is scaled instead. With hit_delay 300 and hit_time 0.5 the factor is 500/300,
				// about 1.67, and it is 1 when hit_delay is 0.
				if (attack_effect_tick < 0) {
					if (hit_delay_msec_ <= 0) {
						attack_effect = caster.Ctrl.AddSkillEffect(new SkillEffectContext(skill_effect.attack_effect, 1, null));
					} else {
						attack_effect = caster.Ctrl.AddSkillEffect(new SkillEffectContext(skill_effect.attack_effect, (float)skill_effect.attack_effect.hit_time * 1000 / (float)hit_delay_msec_, null));
					}
				} else {
					add_step (step_msec, attack_effect_tick, tickstepAttackEffect);
				}
			}

			if (selected_target.direction_index == -1 || selected_target.skill_side != (int)context.skill_side) {
				if (selected_target.skill_side != (int)context.skill_side) {
					selected_target.Clear ();
				}
				context.SelectTargetInRange (caster, origin.Pos, selected_target, hit_target_list);
				caster.SetSkillFaceDirection (context, selected_target);
			} else if(!context.skill.attack_lock_direction) {
				if (cast_length_msec_ > 0 || in_channel) {
					// 读条中的引导，重新检测方向，如果有碰撞目标
					if (!SkillData.SkillTargetGround(context.skill)) {
						// Ground-targeted skills skip this. For others, when no one remains in the
						// chosen grid the result is cleared, a full selection is made and the
						// caster turns again.
						context.ReSelectTargetInGrid (caster, origin.Pos, selected_target, hit_target_list);
						if (selected_target.actor_list.Count == 0) {
							selected_target.Clear ();
							context.SelectTargetInRange (caster, origin.Pos, selected_target, hit_target_list);
							caster.SetSkillFaceDirection (context, selected_target);
						}
					}
				}
			}
			// The snapshot is taken here, so the hit and the addons use stats from attack time;
			// handleSkill will not rebuild it because it is no longer null.
			make_valid_stat ();

			if (context.addon.Count > 0) {
				// Seeded with the primary targets; addons with keep_hit_list receive it as their
				// hit list, and it gathers every addon's picks.
				addon_total_hit_list.Clear ();
				LeanList<BattleActor>.Append (addon_total_hit_list, selected_target.actor_list);
			}
			for(int i=0; i<context.addon.Count; ++i) {
				if (context.addon[i] == null) continue;
				SkillContext.SubContext sub = context.addon[i];
				int add_delay = 0;
				int loop_time = sub.repeat_times;
				// do-while runs at least once even for repeat_times 0. add_delay accumulates, so
				// delay 200 with 3 repeats gives 200, 400 and 600.
				do {
					if (sub.diff_target) {
						SkillContext.SelectTargetResult select_result = new SkillContext.SelectTargetResult ();
						select_result.skill_side = BattleManager.side2index (sub.context.skill_side);
						// Each repetition selects anew, in the direction of the addon's targeting
						// closest to the main target's direction.
						int close_dir_index = BattleField.get_closest_direction_index (BattleManager.side2index (sub.context.actor_side), sub.context.skill.targeting.direction, selected_target.direction_index);
						sub.context.SelectTargetInRange (caster, origin.Pos, close_dir_index, select_result, sub.keep_hit_list ? addon_total_hit_list : selected_target.actor_list);
						LeanList<BattleActor>.AppendUnique (addon_total_hit_list, select_result.actor_list);
						// The sub-handler's origin follows the caster, not this handler's origin.
						caster.AddSubSkillHandler (new OriginPoint (caster, caster.CurrentPos), add_delay += sub.delay_msec, actor_stat, sub.context, select_result);
					} else {
						caster.AddSubSkillHandler (new OriginPoint (caster, caster.CurrentPos), add_delay += sub.delay_msec, actor_stat, sub.context, selected_target);
					}
				} while(--loop_time > 0);
			}

			// The hit is scheduled hit_delay after this step, on the same zero-delay rule as
			// add_step.
			add_step (step_msec, hit_delay_msec_, tickstepHit);

			return BehaviorLibrary.BehaviorReturnCode.Running;
		}

		BehaviorLibrary.BehaviorReturnCode tickstepAttackEffect(int last_tick, int step_msec) {
			if (skill_effect.attack_effect != null && caster.Ctrl != null) {
				attack_effect = caster.Ctrl.AddSkillEffect(new SkillEffectContext(skill_effect.attack_effect, 1, null));
			}

			return BehaviorLibrary.BehaviorReturnCode.Running;
		}

		/// <summary>
		/// A non-channel skill goes from 0 to -1 and ends. A channel goes attack T, hit T+h, next
		/// attack T+channel_interval, so attacks stay channel_interval apart. The end step lands at
		/// attack time plus attack_length.
		/// </summary>
		BehaviorLibrary.BehaviorReturnCode tickstepHit(int last_tick, int step_msec) {
			if (canMove()) {
				origin.RefreshPos ();
			}
			handleSkill();
			channel_times_-=1;

			// A dead caster ends the handler right after applying the hit, and no end step runs.
			if (!caster.isAlive()) {
				return BehaviorLibrary.BehaviorReturnCode.Success;
			}

			if (channel_times_ > 0) {
				add_step (step_msec, context.skill.channel_interval - hit_delay_msec_, tickstepAttack);
			} else {
				add_step (step_msec, attack_length_msec_ - hit_delay_msec_, tickstepEnd);
			}

			return BehaviorLibrary.BehaviorReturnCode.Running;
		}

		/// <summary>
		/// A delay of 0 or less gives this step's own time, which runs in the same Tick.
		/// </summary>
		void add_step(int current_msec, int delay, delegateTickStep func) {
			tick_steps_.Add (new TickStep (delay <= 0 ? current_msec : current_msec + delay, func));
		}

		/// <summary>
		/// With a follow skill the caster closes this skill and starts the follow. Running is
		/// returned, and the then-empty step list yields Success on the next Tick.
		/// </summary>
		BehaviorLibrary.BehaviorReturnCode tickstepEnd(int last_tick, int step_msec) {
			// 引导技能结束，或者非引导技能结束
			if (in_channel && skill_effect.anim != null) {
				switchAnim (caster, skill_effect.anim.channel_anim, false);
			}
			if (channel_effect != null && caster.Ctrl != null) {
				caster.Ctrl.RemoveSkillEffect (skill_effect.channel_effect);
				channel_effect = null;
			}
			if (context.follow != null) {
				caster.closeSkill ();
				caster.CastFullSkill (0, context.follow);
				return BehaviorLibrary.BehaviorReturnCode.Running;
			}
			return BehaviorLibrary.BehaviorReturnCode.Success;
		}

		/// <summary>
		/// The channel sound lasts channel_interval × channel_times / 1000 seconds.
		/// </summary>
		BehaviorLibrary.BehaviorReturnCode tickstepStartChannel(int last_tick, int step_msec) {
			caster.Ctrl.ForceAnimation ("stand");
			// 开始引导
			if (skill_effect.anim != null) {
				switchAnim (caster, skill_effect.anim.channel_anim, true);
			}
			channel_effect = caster.Ctrl != null ? caster.Ctrl.AddSkillEffect(new SkillEffectContext(skill_effect.channel_effect, 1, null, -1)) : null;
			channel_sound_ctrl = SoundEffectHandler.Instance.PlaySkillSound (0, skill_effect.channel_sound, true, context.skill.channel_interval * context.skill.channel_times / 1000.0f);
			in_channel = true;

			// hit_delay returns to the skill's uncompressed value, while attack_length keeps any
			// compression from the constructor.
			hit_delay_msec_ = context.skill.hit_delay;

			// 如果攻击间隔小于引导动作，则压缩整体时间
			if (context.skill.channel_interval < attack_length_msec_) {
				// With interval 500 and attack_length 800 the zoom is 0.625: hit_delay 400→250 and
				// attack 800→500.
				float zoom = (float)context.skill.channel_interval / attack_length_msec_;
				hit_delay_msec_ = (int)(hit_delay_msec_ * zoom);
				attack_length_msec_ = (int)(attack_length_msec_ * zoom);
			}

			// Zero delay, so the first channel attack runs in this same Tick.
			add_step (step_msec, 0, tickstepAttack);

			return BehaviorLibrary.BehaviorReturnCode.Running;
		}

		/// <summary>
		/// Replaces the base start-delay check; the first step carries that delay. Steps added
		/// during the loop are appended and still checked in this pass. A step that returns a
		/// result other than Running exits at once, and that step is left in the list.
		/// </summary>
		protected override BehaviorLibrary.BehaviorReturnCode tick(int last_tick) {
			if (tick_steps_.Count == 0) {
				return BehaviorLibrary.BehaviorReturnCode.Success;
			}
			for(int i=0; i<tick_steps_.Count; ) {
				if (tick_crossed (tick_steps_ [i].msec, last_tick)) {
					if (tick_steps_ [i].func != null) {
						BehaviorLibrary.BehaviorReturnCode ret = tick_steps_ [i].func.Invoke (last_tick, tick_steps_ [i].msec);
						if (ret != BehaviorLibrary.BehaviorReturnCode.Running) {
							return ret;
						}
					}
					tick_steps_.RemoveAt (i);
				} else {
					++i;
				}
			}
			return BehaviorLibrary.BehaviorReturnCode.Running;
		}

		void playAnim(BattleActor actor, string name, int msec_len) {
			if (string.IsNullOrEmpty (name)) return;
			actor.Ctrl.PlayAnimation(new KeyValuePair<string, int>(name, msec_len));
		}

		void switchAnim(BattleActor actor, string name, bool flag) {
			if (string.IsNullOrEmpty (name)) return;
			actor.Ctrl.SwitchAnimation (name, flag);
		}

		/// <summary>
		/// The cast effect is only removed or stopped when its total_time is negative; otherwise
		/// only the reference is dropped. Any channel effect is removed.
		/// </summary>
		public void CloseEffect() {
			if(cast_effect != null && cast_effect.gameObject.activeSelf)
			{
				if (skill_effect.cast_effect.total_time < 0.0f) {
					if (caster.Ctrl != null) {
						caster.Ctrl.RemoveSkillEffect(skill_effect.cast_effect);
					} else {
						cast_effect.Stop ();
					}
				}
				cast_effect = null;
			}
			if (channel_effect != null && caster.Ctrl != null) {
				caster.Ctrl.RemoveSkillEffect (skill_effect.channel_effect);
				channel_effect = null;
			}
		}

		/// <summary>
		/// Stops the active effects, the channel sound and the channel animation; the scheduled
		/// steps in tick_steps_ are left as they are.
		/// </summary>
		public void Cancel() {
			for(int i=0; i<timer_effects.Count; ++i)
			{
				if(timer_effects[i].gameObject.activeSelf)
					timer_effects[i].Stop();
			}
			if (cast_effect != null && cast_effect.gameObject.activeSelf)
			{
				cast_effect.Stop();
			}
			if (attack_effect != null && attack_effect.gameObject.activeSelf) {
				attack_effect.Stop();
			}
			if (channel_effect != null && caster.Ctrl != null) {
				caster.Ctrl.RemoveSkillEffect (skill_effect.channel_effect);
				channel_effect = null;
			}
			if (channel_sound_ctrl != null) {
 				channel_sound_ctrl.src.Stop ();
			}
			if (in_channel && skill_effect.anim != null) {
				switchAnim (caster, skill_effect.anim.channel_anim, false);
			}
		}
	}

	/// <summary>
	/// Base for condition checks. Clone gives each use its own counters, and the hooks do nothing
	/// or return false unless overridden.
	/// </summary>
	public abstract class SpecCondition {
		public uint type;
		public BattleManager mgr;

		abstract public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context);
		abstract public SpecCondition Clone();
		protected SpecCondition() { }
		public virtual void Init(BattleActor actor) { }
		public virtual void Reset(BattleActor actor) { }
		public virtual void IncrCount(BattleActor actor) { }
		public virtual void AfterApply(BattleActor actor) { }
		public virtual bool useTriggerCount() { return false; }
		public virtual bool isLimitCond() { return false; }
		public virtual bool resetByWave() { return false; }
	}

	/// <summary>
	/// Counts main, non-sub skill uses that match the type, element and hit filters, where 0
	/// matches any. It passes once the count reaches count_num_.
	/// </summary>
	public class EveryAttackCount : SpecCondition {
		int current_count_;
		
		int count_num_;
		uint skill_type_;
		uint element_type_;
		uint hit_type_;
		int start_count_;

		/// <summary>
		/// param needs at least five entries; values that fail to parse stay 0.
		/// </summary>
		public EveryAttackCount(List<string> param) {
			int.TryParse(param[0], out count_num_);
			uint.TryParse(param[1], out skill_type_);
			uint.TryParse(param[2], out element_type_);
			uint.TryParse(param[3], out hit_type_);
			int.TryParse(param[4], out start_count_);
			current_count_ = start_count_;
		}

		/// <summary>
		/// A clone starts at start_count_, not at the source's current count.
		/// </summary>
		protected EveryAttackCount(EveryAttackCount rhs) {
			count_num_ = rhs.count_num_;
			skill_type_ = rhs.skill_type_;
			element_type_ = rhs.element_type_;
			hit_type_ = rhs.hit_type_;
			start_count_ = rhs.start_count_;
			current_count_ = start_count_;
		}

		override public SpecCondition Clone() { return new EveryAttackCount(this); }
		
		/// <summary>
		/// Eval itself does the counting: with count_num_ 3 and start 0, the third matching skill
		/// makes it true. AfterApply then resets the count to 0, not to start_count_.
		/// </summary>
		override public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context) {
			if (context.skill_context == null) return false;
			if (!context.skill_context.is_sub) {
				if (skill_type_ == 0 || skill_type_ == (uint)context.skill_context.type) {
					if (element_type_ == 0 || element_type_ == context.skill_context.element_type) {
						if (hit_type_ == 0 || hit_type_ == context.skill_context.skill.hit_type) {
							IncrCount (actor);
						}
					}
				}
			}
			return count_num_ <= current_count_;
		}
		override public void IncrCount(BattleActor actor) { ++current_count_; }
		override public void Reset(BattleActor actor) { current_count_ = 0; }
		override public void AfterApply(BattleActor actor) { Reset(actor); }
	}

	/// <summary>
	/// Passes once msec_ has elapsed since start_tick_, measured in manager ticks times
	/// TickInterval. Each flag set in param makes attacking, being hit or moving restart the wait.
	/// </summary>
	public class EverySeconds : SpecCondition {
		int start_tick_;
		int msec_;
		bool no_attack;
		bool no_attacked;
		bool no_move;
		int first_delay_msec_;

		public EverySeconds(List<string> param) {
			// Only the exact string "1" sets a flag.
			int.TryParse(param[0], out msec_);
			no_attack = param[1] == "1";
			no_attacked = param[2] == "1";
			no_move = param[3] == "1";
			int.TryParse(param[4], out first_delay_msec_);
		}

		/// <summary>
		/// start_tick_ is not copied, so a clone counts from 0 until Init or Reset.
		/// </summary>
		protected EverySeconds(EverySeconds rhs) {
			msec_ = rhs.msec_;
			first_delay_msec_ = rhs.first_delay_msec_;
			no_attack = rhs.no_attack;
			no_attacked = rhs.no_attacked;
			no_move = rhs.no_move;
		}
		
		override public SpecCondition Clone() { return new EverySeconds(this); }
		
		override public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context) {
			if (no_attack && actor.attack_in_tick) start_tick_ = actor.Mgr.TickCount;
			else if (no_attacked && actor.attacked_in_tick) start_tick_ = actor.Mgr.TickCount;
			else if (no_move && actor.isMoving) start_tick_ = actor.Mgr.TickCount;
			// With msec_ 3000 and a TickInterval of 50, it needs 60 ticks without a restart.
			return (actor.Mgr.TickCount - start_tick_) * actor.Mgr.TickInterval >= msec_;
		}

		/// <summary>
		/// The first delay becomes whole ticks by integer division: 1000 ms at 50 gives 20 extra
		/// ticks.
		/// </summary>
		override public void Init(BattleActor actor) { start_tick_ = actor.Mgr.TickCount + first_delay_msec_ / actor.Mgr.TickInterval; }
		override public void Reset(BattleActor actor) { start_tick_ = actor.Mgr.TickCount; }
		override public void AfterApply(BattleActor actor) { Reset(actor); }
	}

	/// <summary>
	/// Passes while trigger_cnt_ &lt; limit_, and a limit of 0 or an unparsed limit never passes.
	/// The count only grows through IncrCount. Unlike the NoExpire variants it reports isLimitCond,
	/// and it reports reset per wave.
	/// </summary>
	public class WaveTriggerLimit : SpecCondition {
		int limit_;
		int trigger_cnt_;
		
		public WaveTriggerLimit(List<string> param) {
			int.TryParse(param[0], out limit_);
		}
		
		protected WaveTriggerLimit(WaveTriggerLimit rhs) {
			limit_ =rhs.limit_;
		}
		
		override public SpecCondition Clone() { return new WaveTriggerLimit(this); }
		
		override public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context) {
			return trigger_cnt_ < limit_;
		}
		override public void IncrCount(BattleActor actor) { ++trigger_cnt_; }
		override public void Reset(BattleActor actor) { trigger_cnt_ = 0; }
		override public bool useTriggerCount() { return true; }
		override public bool isLimitCond() { return true; }
		override public bool resetByWave() { return true; }
	}

	/// <summary>
	/// Same counter as WaveTriggerLimit, but resetByWave is false.
	/// </summary>
	public class BattleTriggerLimit : SpecCondition {
		int limit_;
		int trigger_cnt_;
		
		public BattleTriggerLimit(List<string> param) {
			int.TryParse(param[0], out limit_);
		}
		
		protected BattleTriggerLimit(BattleTriggerLimit rhs) {
			limit_ =rhs.limit_;
		}
		
		override public SpecCondition Clone() { return new BattleTriggerLimit(this); }
		
		override public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context) {
			return trigger_cnt_ < limit_;
		}
		override public void IncrCount(BattleActor actor) { ++trigger_cnt_; }
		override public void Reset(BattleActor actor) { trigger_cnt_ = 0; }
		override public bool useTriggerCount() { return true; }
		override public bool isLimitCond() { return true; }
		override public bool resetByWave() { return false; }
	}

	/// <summary>
	/// Same counter and per-wave reset as WaveTriggerLimit, but isLimitCond stays false.
	/// </summary>
	public class WaveTriggerLimitNoExpire : SpecCondition {
		int limit_;
		int trigger_cnt_;
		
		public WaveTriggerLimitNoExpire(List<string> param) {
			int.TryParse(param[0], out limit_);
		}
		
		protected WaveTriggerLimitNoExpire(WaveTriggerLimitNoExpire rhs) {
			limit_ =rhs.limit_;
		}
		
		override public SpecCondition Clone() { return new WaveTriggerLimitNoExpire(this); }
		
		override public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context) {
			return trigger_cnt_ < limit_;
		}
		override public void IncrCount(BattleActor actor) { ++trigger_cnt_; }
		override public void Reset(BattleActor actor) { trigger_cnt_ = 0; }
		override public bool useTriggerCount() { return true; }
		override public bool resetByWave() { return true; }
	}

	/// <summary>
	/// Same counter, without the per-wave reset and without isLimitCond.
	/// </summary>
	public class BattleTriggerLimitNoExpire : SpecCondition {
		int limit_;
		int trigger_cnt_;
		
		public BattleTriggerLimitNoExpire(List<string> param) {
			int.TryParse(param[0], out limit_);
		}
		
		protected BattleTriggerLimitNoExpire(BattleTriggerLimitNoExpire rhs) {
			limit_ =rhs.limit_;
		}
		
		override public SpecCondition Clone() { return new BattleTriggerLimitNoExpire(this); }
		
		override public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context) {
			return trigger_cnt_ < limit_;
		}
		override public void IncrCount(BattleActor actor) { ++trigger_cnt_; }
		override public void Reset(BattleActor actor) { trigger_cnt_ = 0; }
		override public bool useTriggerCount() { return true; }
		override public bool resetByWave() { return false; }
	}

	/// <summary>
	/// param[0] is the compared id, 0 when unparsable. param[1] equal to 1 switches to a not-equal
	/// test, and any other number or an unparsable value keeps the equality test.
	/// </summary>
	public abstract class EqualCondition : SpecCondition {
		protected uint id_;
		protected bool test_equal_ = true;

		public EqualCondition(List<string> param) {
			if (!uint.TryParse(param[0], out id_)) {
				id_ = 0;
			}
			int temp;
			if (int.TryParse(param[1], out temp)) test_equal_ = !(temp == 1);
		}

		protected EqualCondition(EqualCondition rhs) {
			id_ = rhs.id_;
			test_equal_ = rhs.test_equal_;
		}

		/// <summary>
		/// With id_ 5, test_equal_ false passes any value except 5.
		/// </summary>
		protected bool test_equal_value(uint v) { return test_equal_ ? v == id_ : v != id_; }
	}

	public class TargetFunction : EqualCondition {
		public TargetFunction(List<string> param) : base(param) {}
		protected TargetFunction(TargetFunction rhs) : base(rhs) {}
		override public SpecCondition Clone() { return new TargetFunction(this); }
		override public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context) { return test_equal_value(target.function); }
	}

	public class TargetProfession : EqualCondition {
		public TargetProfession(List<string> param) : base(param) {}
		protected TargetProfession(TargetProfession rhs) : base(rhs) {}
		override public SpecCondition Clone() { return new TargetProfession(this); }
		override public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context) { return test_equal_value(target.profession); }
	}

	public class TargetProfessionCategory : EqualCondition {
		public TargetProfessionCategory(List<string> param) : base(param) {}
		protected TargetProfessionCategory(TargetProfessionCategory rhs) : base(rhs) {}
		override public SpecCondition Clone() { return new TargetProfessionCategory(this); }
		/// <summary>
		/// A profession without a template fails in both the equal and the not-equal mode.
		/// </summary>
		override public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context) {
			Database._profession db = Global.getTemplate("profession", target.profession) as Database._profession;
			return db != null && test_equal_value((uint)db.category);
		}
	}

	public class TargetFaction : EqualCondition {
		public TargetFaction(List<string> param) : base(param) {}
		protected TargetFaction(TargetFaction rhs) : base(rhs) {}
		override public SpecCondition Clone() { return new TargetFaction(this); }
		override public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context) { return test_equal_value(target.faction); }
	}

	public class TargetUnitType : EqualCondition {
		public TargetUnitType(List<string> param) : base(param) {}
		protected TargetUnitType(TargetUnitType rhs) : base(rhs) {}
		override public SpecCondition Clone() { return new TargetUnitType(this); }
		override public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context) { return test_equal_value(target.unit_type); }
	}

	public class SelfFunction : EqualCondition {
		public SelfFunction(List<string> param) : base(param) {}
		protected SelfFunction(SelfFunction rhs) : base(rhs) {}
		override public SpecCondition Clone() { return new SelfFunction(this); }
		/// <summary>
		/// Tests the acting actor's function rather than the target's.
		/// </summary>
		override public bool Eval(BattleActor actor, BattleActor target, SpecialityContext context) { return test_equal_value(actor.function); }
	}
}
