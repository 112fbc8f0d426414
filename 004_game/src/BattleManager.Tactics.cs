/*
 * Defines the battle rules that decide where and at whom units act: building specialities from
 * data, buffs and how long they last, aura and stat-modifier holders, skill target searches and a
 * seeded random generator. A tactic either holds a search function that walks a row of the field,
 * or a SpatialFunction, a small stack program compiled from op codes that scores a grid cell.
 * SpatialFunction reads the field, actor, target and skill context fields set on it, and
 * SkillContext tests whether any valid target lies within the search offsets from a cell. Buffs
 * build their speciality through createSpeciality, which links each effect back to the buff.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class BattleManager 
{
	/// <summary>
	/// Returns null when the id is not in speciality_map. Otherwise it builds one SpecialityEffect
	/// per data entry, skips entries for which createSpecEffect returns null, attaches the entry's
	/// conditions and points each effect back at source_buff, which may be null.
	/// </summary>
	public Speciality createSpeciality(BattleActor actor, uint id, Buff source_buff)
	{
		if(!speciality_map.ContainsKey(id))
			return null;
		SpecialityData spec_data = speciality_map[id];
		Speciality ret = new Speciality();
		ret.caster = actor;
		ret.id = spec_data.data.id;
		ret.visual_effect = spec_data.visual;
		for(int effect_idx = 0 ; effect_idx < spec_data.data.effect.Count; ++effect_idx)
		{
			Battle.SpecEffectData effect_data = spec_data.data.effect[effect_idx];
			SpecialityEffect spec_effect = createSpecEffect(actor, effect_data.type, effect_data.active_time, effect_data.range_type, effect_data.range_param, effect_data.param, effect_data.category, effect_data.level, ret);
			if(spec_effect != null)
			{
				for(int condition_idx = 0 ; condition_idx < effect_data.condition.Count ; ++condition_idx)
				{
					spec_effect.addCondition(createSpecCondition(effect_data.condition[condition_idx].type, effect_data.condition[condition_idx].param));
				}
				spec_effect.source_buff = source_buff;
				ret.effect.Add(spec_effect);
			}
		}
		return ret;
	}

	//------ class Tactic
	public class Tactic
	{
		//-- class SpatialFunction
		public class SpatialFunction
		{
			/// <summary>
			/// Number of scratch registers. Registers are not cleared by Eval, so a value stored
			/// during one evaluation is still there in the next.
			/// </summary>
			public const int reg_num = 4;
			private float[] reg = new float[reg_num];
			/// <summary>
			/// Each compiled op is one of these closures; it pushes its result onto stack_, pops
			/// any inputs it needs, and returns the value it pushed.
			/// </summary>
			public delegate float EvalFunc();
			private LeanList<float> stack_ = new LeanList<float>();
			private LeanList<EvalFunc> eval_funcs = new LeanList<EvalFunc>();
			public BattleField field;
			public BattleActor actor;
			public BattleActor target;
			public Vector2i position;
			public SkillContext skill_context;
			public SpatialFunction() {}
			/// <summary>
			/// Runs the compiled ops in order against pos and returns the top of the stack. The
			/// caller must set field, actor, target and skill_context first, and the program must
			/// leave at least one value on the stack.
			/// </summary>
			public float Eval(Vector2i pos)
			{
				position = pos;
				stack_.Clear();
				for(int i = 0 ; i < eval_funcs.Count; ++ i)
				{
					eval_funcs[i]();
				}
				return stack_.Pop();
			}
			public void PushAdd()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(eval_add());
				});
			}
			public void PushMul()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(eval_mul());
				});
			}
			public void PushRange()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(range());
				});
			}
			public void PushDistance()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(distance());
				});
			}
			public void PushRangeX()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(range_x());
				});
			}
			public void PushRangeY()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(range_y());
				});
			}
			public void PushDistanceX()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(distance_x());
				});
			}
			public void PushDistanceY()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(distance_y());
				});
			}
			public void PushPosX()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(pos_x());
				});
			}
			public void PushPosY()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(pos_y());
				});
			}
			public void PushHasTarget()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(has_target());
				});
			}
			public void PushTargetNum()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(target_num());
				});
			}
			public void PushSgn()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(sgn());
				});
			}
			/// <summary>
			/// Copies the current top of stack into a register without pushing or popping, so the
			/// next op still sees the same top.
			/// </summary>
			public void RegisterTop(int reg_index)
			{
				eval_funcs.Add(delegate()
				{
					return reg_top(reg_index);
				});
			}
			public void PushRegister(int reg_index)
			{
				eval_funcs.Add(delegate()
				{
					return push_reg(reg_index);
				});
			}
			/// <summary>
			/// The constant a is captured when the program is built; the other Push methods with
			/// parameters capture theirs the same way.
			/// </summary>
			public void PushNum(float a)
			{
				eval_funcs.Add(delegate()
				{
					return push_return(a);
				});
			}
			public void PushFirstOrder(float a, float b)
			{
				eval_funcs.Add(delegate()
				{
					return push_return(first_order(a, b));
				});
			}
			public void PushFirstOrder2(float a1, float a2, float b)
			{
				eval_funcs.Add(delegate()
				{
					return push_return(first_order_2(a1, a2, b));
				});
			}
			public void PushBiFirstOrder(float a, float b, float c, float d)
			{
				eval_funcs.Add(delegate()
				{
					return push_return(bi_first_order(a, b, c, d));
				});
			}
			public void PushTargetHPPercent()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(target_hp_percent());
				});
			}
			public void PushLineOfSight()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(line_of_sight());
				});
			}
			public void PushLineBlocked()
			{
				eval_funcs.Add(delegate()
				{
					return push_return(line_blocked());
				});
			}
			private float push_return(float v)
			{
				stack_.Add(v);
				return v;
			}
			/// <summary>
			/// An index outside 0..reg_num-1 returns 0 and stores nothing; an empty stack leaves
			/// the register unchanged and returns its old value.
			/// </summary>
			private float reg_top(int reg_index)
			{
				if(reg_index < 0 || reg_index >= reg_num)
					return 0;
				if(stack_.Count > 0)
					reg[reg_index] = stack_[stack_.Count - 1];
				return reg[reg_index];
			}
			/// <summary>
			/// An index out of range returns 0 and pushes nothing, so the stack holds one value
			/// fewer than the program expects.
			/// </summary>
			private float push_reg(int reg_index)
			{
				if(reg_index < 0 || reg_index >= reg_num)
					return 0;
				return push_return(reg[reg_index]);
			}
			private float eval_add()
			{
				return stack_.Pop() + stack_.Pop();
			}
			private float eval_mul()
			{
				return stack_.Pop() * stack_.Pop();
			}
			/// <summary>
			/// Path distance from the scored cell to the target, in grid units. With no target the
			/// result is 100. When no path exists the result is the straight-line distance plus
			/// 100. For example, with no path and a straight-line distance of 3 it returns 103.
			/// </summary>
			private float range()
			{
				if(target == null)
					return 100;
				int d = field.FindDist(position, target.CurrentPosi);
				if(d == BattleField.ResultGrid.Infinity)
					return (Vector2i.Distance(position, target.CurrentPosi) + 100.0f);
				return (float)d / (float)BattleField.dist_per_grid;
			}
			private float range_x()
			{
				if(target == null)
					return 100;
				return (float)System.Math.Abs(position.x - target.CurrentPosi.x);
			}
			private float range_y()
			{
				if(target == null)
					return 100;
				return (float)System.Math.Abs(position.y - target.CurrentPosi.y);
			}
			/// <summary>
			/// Same measure as range, but from the acting unit to the scored cell. Unlike the
			/// target-based ops it has no null check, so actor and field must be set.
			/// </summary>
			private float distance()
			{
				int d = field.FindDist(actor.CurrentPosi, position);
				if(d == BattleField.ResultGrid.Infinity)
					return (Vector2i.Distance(position, actor.CurrentPosi) + 100.0f);
				return (float)d / (float)BattleField.dist_per_grid;
			}
			private float distance_x()
			{
				return (float)System.Math.Abs(position.x - actor.CurrentPosi.x);
			}
			private float distance_y()
			{
				return (float)System.Math.Abs(position.y - actor.CurrentPosi.y);
			}
			private float pos_x()
			{
				return position.x;
			}
			private float pos_y()
			{
				return position.y;
			}
			/// <summary>
			/// With a target set, the result is 1 only when the skill aims at the target's side and
			/// the target occupies one of the search cells around pos. Without a target, the result
			/// is 1 when any valid target is in range from pos.
			/// </summary>
			private float has_target()
			{
				if(target != null)
				{
					return (skill_context.skill_side == target.Side && skill_context.isActorInSearchRange(position, target)) ? 1 : 0;
				}
				return skill_context.hasTargetInRange(actor.Mgr, position, null) ? 1 : 0;
			}
			/// <summary>
			/// Ground-targeting skills score 0. Otherwise it adds up SelectTargetInRange over all
			/// eight directions. The count is taken from the actor's current position rather than
			/// the scored cell, so it gives the same value for every cell in one Eval pass.
			/// </summary>
			private float target_num()
			{
				if(SkillData.SkillTargetGround(skill_context.skill))
					return 0;
				SkillContext.SelectTargetResult result = new SkillContext.SelectTargetResult();
				int ret = 0;
				for(int dir = 0 ; dir < 8 ; ++dir)
				{
					result.Clear();
					ret += skill_context.SelectTargetInRange(actor, actor.CurrentPos, dir, result, null);
				}
				return ret;
			}
			/// <summary>
			/// Linear map of the popped value: v*a + b.
			/// </summary>
			private float first_order(float a, float b)
			{
				return stack_.Pop() * a + b;
			}
			/// <summary>
			/// The first pop is the most recent push. After PushNum 2 and PushNum 3,
			/// first_order_2(10, 1, 0) gives 3*10 + 2*1 + 0 = 32.
			/// </summary>
			private float first_order_2(float a1, float a2, float b)
			{
				float v1 = stack_.Pop() * a1;
				float v2 = stack_.Pop() * a2;
				return v1 + v2 + b;
			}
			/// <summary>
			/// Piecewise linear with a knee at a: slope b below a, slope c at or above it, then
			/// plus d. With a=2, b=-1, c=3, d=5, an input of 1 gives 6 and an input of 4 gives 11.
			/// </summary>
			private float bi_first_order(float a, float b, float c, float d)
			{
				float v = stack_.Pop();
				return (((v < a) ? b : c) * (v - a) + d);
			}
			private float sgn()
			{
				float v = stack_.Pop();
				if(v > 0)
					return 1;
				else if(v < 0)
					return -1;
				else
					return 0;
			}
			private float target_hp_percent()
			{
				return target == null ? 0 : (float)target.HP() / (float)target.MaxHP();
			}
			private float line_of_sight()
			{
				return (target != null && skill_context.isActorInSearchRange(position, target)) ? 1 : 0;
			}
			/// <summary>
			/// Walks the scored cell's row at x = i + 3. A player actor scans i from realWidth-1
			/// down to 1; any other side scans i from 1 up to realWidth-1. Reaching a cell with an
			/// opposing unit returns 0. Reaching a cell with another same-side unit whose IdTactic
			/// is 3 or 7, or that is immovable, returns 1. If neither case occurs, the scan ends
			/// and returns 1.
			/// </summary>
			private float line_blocked()
			{
				LeanList<BattleActor> list = new LeanList<BattleActor>();
				if(actor.Side == BattleSide.Player)
				{
					for(int i = actor.Mgr.Field.realWidth - 1 ; i > 0; --i)
					{
						Vector2i pos = new Vector2i(i + 3, position.y);
						if(actor.Mgr.getActor(BattleSide.Enemy, pos) != null)
							return 0;
						list.Clear();
						if(actor.Mgr.getActor(BattleSide.Player, pos, list) > 0)
						{
							for(int j = 0 ; j < list.Count; ++j)
							{
								if(list[j] != actor && (list[j].IdTactic == 3 || list[j].IdTactic == 7 || list[j].immovable))
									return 1;
							}
						}
					}
				}
				else
				{
					for(int i = 1 ; i < actor.Mgr.Field.realWidth; ++i)
					{
						Vector2i pos = new Vector2i(i + 3, position.y);
						if(actor.Mgr.getActor(BattleSide.Player, pos) != null)
							return 0;
						list.Clear();
						if(actor.Mgr.getActor(BattleSide.Enemy, pos, list) > 0)
						{
							for(int j = 0 ; j < list.Count; ++j)
							{
								if(list[j] != actor && (list[j].IdTactic == 3 || list[j].IdTactic == 7 || list[j].immovable))
									return 1;
							}
						}
					}
				}
				return 1;
			}
			
		}
		public uint id;
		public Battle.Tactic.Targeting targeting;
		/// <summary>
		/// Alternative to a SpatialFunction: it picks one grid directly and reports it through
		/// result_grid.
		/// </summary>
		public delegate bool SearchFunc(BattleActor actor, LeanList<BattleActor> target_list, BattleField field, SkillContext skill_ctx, LeanList<Vector2i> exclude_grids, BattleField.MoveRangeFunc move_range_func, out Vector2i result_grid);
		public SearchFunc search_func;
		public SpatialFunction spatial_func;
		/// <summary>
		/// Tactic built from data always uses the compiled spatial function; search_func stays
		/// null.
		/// </summary>
		public Tactic(Battle.Tactic data)
		{
			id = data.id;
			targeting = data.targeting;
			spatial_func = MakeSpatialFunc(data.spatial_func);
		}
		public Tactic(Battle.Tactic.Targeting t, SpatialFunction f)
		{
			targeting = t;
			spatial_func = f;
		}
		public Tactic(Battle.Tactic.Targeting t, SearchFunc f)
		{
			targeting = t;
			search_func = f;
		}
		public class TargetResult
		{
			public Vector2i pos;
			/// <summary>
			/// Computed again from pos on every read, so it follows later changes to pos.
			/// </summary>
			public Vector2i display_pos {get {return BattleField.displayXY(pos);}}
		}
		/// <summary>
		/// Compiles the op list into closures in list order, so the list must be in postfix order:
		/// operands come before the op that pops them. Unknown op codes are skipped. A missing
		/// parameter or a value that cannot be parsed throws; the exception is caught and logged
		/// only in debug builds, and the function is returned holding only the ops added before the
		/// failure.
		/// </summary>
		public static SpatialFunction MakeSpatialFunc(List<Battle.Tactic.SpatialOperation> op_list)
		{
			SpatialFunction ret = new SpatialFunction();
			try
			{
				for(int i = 0 ; i < op_list.Count; ++i)
				{
					switch(op_list[i].op_code)
					{
					case 1:		ret.PushRange();	break;
					case 2:		ret.PushRangeX();	break;
					case 3:		ret.PushRangeY();	break;
					case 4:		ret.PushDistance();	break;
					case 5:		ret.PushDistanceX();	break;
					case 6:		ret.PushDistanceY();	break;
					case 7:		ret.PushPosX();	break;
					case 8:		ret.PushPosY();	break;
					case 9:		ret.PushAdd();	break;
					case 10:	ret.PushMul();	break;
					case 11:	ret.PushFirstOrder(float.Parse(op_list[i].param[0]), float.Parse(op_list[i].param[1]));	break;
					case 22:	ret.PushFirstOrder2(float.Parse(op_list[i].param[0]), float.Parse(op_list[i].param[1]), float.Parse(op_list[i].param[2]));	break;
					case 12:	ret.PushBiFirstOrder(float.Parse(op_list[i].param[0]), float.Parse(op_list[i].param[1]), float.Parse(op_list[i].param[2]), float.Parse(op_list[i].param[3]));	break;
					case 17:	ret.PushHasTarget();	break;
					case 18:	ret.PushTargetNum();	break;
					case 13:	ret.PushSgn();	break;
					case 14:	ret.RegisterTop(int.Parse(op_list[i].param[0]));	break;
					case 15:	ret.PushRegister(int.Parse(op_list[i].param[0]));	break;
					case 16:	ret.PushNum(float.Parse(op_list[i].param[0]));	break;
					case 19:	ret.PushTargetHPPercent();	break;
					case 20:	ret.PushLineOfSight();	break;
					case 21:	ret.PushLineBlocked();	break;
					}
				}
			}
			catch(System.Exception e)
			{
				if(UnityEngine.Debug.isDebugBuild)
				{
					UnityEngine.Debug.Log(e.ToString());
				}
			}
			return ret;
		}
		/// <summary>
		/// Steps the probe rightward along the actor's row, from its own column up to totalWidth-1.
		/// It stops at an excluded grid, at a cell outside move_range_func, or at a cell that
		/// cannot be walked. result_grid is the last cell that passed these checks, or the actor's
		/// own cell if the first cell fails. The walk also stops early at the first cell from which
		/// the skill finds a target. The method always returns true.
		/// </summary>
		public static bool searchfunc_EnemyFowardAttack(BattleActor actor, LeanList<BattleActor> target_list, BattleField field, SkillContext skill_ctx, LeanList<Vector2i> exclude_grids, BattleField.MoveRangeFunc move_range_func, out Vector2i result_grid)
		{
			Vector2i probe = actor.CurrentPosi;
			result_grid = probe;
			for(int i = actor.CurrentPosi.x; i < field.totalWidth; ++i)
			{
				probe.x = i;
				if(exclude_grids != null && LeanList<Vector2i>.ContainsVector2i(exclude_grids, probe))
					break;
				if(move_range_func != null && !move_range_func(probe))
					break;
				if(!field.isWalkable(probe.x, probe.y))
					break;
				result_grid = probe;
				if(skill_ctx != null && skill_ctx.hasTargetInRange(actor.Mgr, probe, null))
				{
					break;
				}
			}
			return true;
		}
		/// <summary>
		/// Mirror of the rightward search: the probe steps leftward from the actor's column and
		/// stops at column 4, because the loop runs only while i &gt; 3. The same stop rules apply,
		/// and the method always returns true.
		/// </summary>
		public static bool searchfunc_PlayerFowardAttack(BattleActor actor, LeanList<BattleActor> target_list, BattleField field, SkillContext skill_ctx, LeanList<Vector2i> exclude_grids, BattleField.MoveRangeFunc move_range_func, out Vector2i result_grid)
		{
			Vector2i probe = actor.CurrentPosi;
			result_grid = probe;
			for(int i = actor.CurrentPosi.x; i > 3; --i) 
			{
				probe.x = i;
				if(exclude_grids != null && LeanList<Vector2i>.ContainsVector2i(exclude_grids, probe))
					break;
				if(move_range_func != null && !move_range_func(probe))
					break;
				if(!field.isWalkable(probe.x, probe.y))
					break;
				result_grid = probe;
				if(skill_ctx != null && skill_ctx.hasTargetInRange(actor.Mgr, probe, null))
				{
					break;
				}
			}
			return true;
		}
	}
	public class Aura
	{
		public BattleActor owner;
		public SpecialityEffect effect;
		public bool active;
		/// <summary>
		/// Sets the back-link from the effect to this aura, so an effect can be attached to only
		/// one aura at a time.
		/// </summary>
		public Aura(BattleActor o, SpecialityEffect eff)
		{
			owner = o;
			effect = eff;
			effect.source_aura = this;
		}
	}
	private class _CardSort
	{
		public BattleActor actor;
		public uint sort_id;
		public _CardSort(uint _sort_id, BattleActor _actor)
		{
			sort_id = _sort_id;
			actor = _actor;
		}
	}
	/// <summary>
	/// Comparison for sorting by ascending sort_id. Equal ids also return -1, so it never reports
	/// two entries as equal.
	/// </summary>
	private static int dr(_CardSort a, _CardSort b) {return a.sort_id <= b.sort_id ? -1 : 1;}
	//------- class ParamMod
	public class ParamMod
	{
		public int percentage;
		public int addition;
		public delegate void DelegateApply(BattleActor.Attributes attr, int p, int a);
		private DelegateApply apply_modify;
		private BattleActor.Attributes attr;
		private LeanList<int> stack_ = new LeanList<int>();
		public ParamMod(BattleActor.Attributes a, DelegateApply func)
		{
			percentage = 0;
			addition = 0;
			apply_modify = func;
			attr = a;
		}
		/// <summary>
		/// Copies the current percentage and addition from rhs but starts with an empty save stack.
		/// </summary>
		public ParamMod(BattleActor.Attributes a, ParamMod rhs) : this(a, rhs.apply_modify)
		{
			percentage = rhs.percentage;
			addition = rhs.addition;
			apply_modify = rhs.apply_modify;
		}
		public void Apply()
		{
			if(apply_modify != null)
				apply_modify(attr, percentage, addition);
		}
		public void Reset()
		{
			percentage = addition = 0;
		}
		/// <summary>
		/// Saves the current pair so that a later Pop restores it. Pop reads the values in reverse
		/// order, so each Push must be matched by exactly one Pop.
		/// </summary>
		public void Push()
		{
			stack_.Add(percentage);
			stack_.Add(addition);
		}
		public void Pop()
		{
			addition = stack_.Pop();
			percentage = stack_.Pop();
		}
	}
	public class TrapRemActor
	{
		public BattleActor actor;
		public Buff buff;
		public TrapRemActor(BattleActor a, Buff b)
		{
			actor = a;
			buff = b;
		}
	}
	public class TrapAddActor
	{
		public BattleActor actor;
		public BattleGridTrap trap;
		public TrapAddActor(BattleActor a, BattleGridTrap c)
		{
			actor = a;
			trap = c;
		}
	}
	private class NpcScenario
	{
		public int delay;
		public uint idscenario;
		public NpcScenario(int _delay, uint _idscenario)
		{
			delay = _delay;
			idscenario = _idscenario;
		}
	}
	//------- speciality override
	private uint SPEC_TRUE_ID(uint id)
	{
		// Keeps only the low 17 bits, so ids that differ only in higher bits compare as the same
		// speciality.
		return id & 0x1FFFF;
	}
	/// <summary>
	/// Looks up the ids that override spec, using masked ids. The result is true if any other
	/// speciality in spec_list, or any buff's speciality other than spec itself, has one of those
	/// ids. Buffs with no speciality are skipped. The result is false when spec has no override
	/// entry.
	/// </summary>
	public bool IsSpecialityOverrideByOther(Speciality spec, LeanList<Speciality> spec_list, LeanList<Buff> buff_list)
	{
		uint spec_id = SPEC_TRUE_ID(spec.id);
		if(speciality_override_map.ContainsKey(spec_id))
		{
			List<uint> over_spec = speciality_override_map[spec_id];
			for(int i = 0; i < spec_list.Count; ++i)
			{
				if(spec_list[i] != spec && over_spec.Contains(SPEC_TRUE_ID(spec_list[i].id)))
					return true;
			}
			for(int i = 0; i < buff_list.Count; ++i)
			{
				if(buff_list[i].spec != spec && buff_list[i].spec != null && over_spec.Contains(SPEC_TRUE_ID(buff_list[i].spec.id)))
					return true;
			}
		}
		return false;
	}
	//----- buffer
	public class Buff
	{
		public uint id;
		public Speciality spec;
		public Battle.BuffData data;
		public bool check_attack_active;
		public BattleActor.StatSnapshot stat;
		/// <summary>
		/// Builds the speciality with this buff as its source and captures the actor's stats at the
		/// moment the buff is created. Duration entries that createDuration rejects (returns null
		/// for) are dropped.
		/// </summary>
		public Buff(BattleActor actor, Battle.BuffData d)
		{
			data = d;
			id = data.id;
			spec = actor.Mgr.createSpeciality(actor, data.idspeciality, this);
			stat = actor.GetStatSnapshot();
			for(int i = 0 ; i < data.duration.Count ; ++i)
			{
				addDuration(createDuration(data.duration[i].type, data.duration[i].param));
			}
		}
		public LeanList<BattleManager.BuffDuration> duration = new LeanList<BattleManager.BuffDuration>();
		public bool new_add = true;
		private void addDuration(BattleManager.BuffDuration d)
		{
			if(d != null)
				duration.Add(d);
		}
		/// <summary>
		/// For each effect, it first initialises conditions on the target, then attaches the effect
		/// only if its conditions pass for the caster and target. After that every duration
		/// restarts from this actor.
		/// </summary>
		public void AttachTo(BattleActor actor, SpecialityContext context)
		{
			if(spec != null)
			{
				for(int i = 0; i < spec.effect.Count; ++i)
				{
					spec.effect[i].initConditions(actor);
					if(spec.effect[i].EvalConditions(spec.caster, actor, context))
						spec.effect[i].OnAttach(spec.caster, actor);
				}
			}
			for(int i = 0 ; i < duration.Count; ++i)
			{
				duration[i].Reset(actor);
			}
		}
		/// <summary>
		/// The buff ends as soon as any one duration reports expiry; with no durations it never
		/// expires.
		/// </summary>
		public bool Expired(BattleActor owner)
		{
			for(int i = 0 ; i < duration.Count; ++i)
			{
				if(duration[i].Expired(owner))
					return true;
			}
			return false;
		}
		/// <summary>
		/// True only when there is at least one duration and every duration has type 1. Any other
		/// type, or an empty list, gives false.
		/// </summary>
		public bool timeWillExpire()
		{
			bool hasTime = false;
			for(int i = 0 ; i < duration.Count; ++i)
			{
				if(duration[i].type == 1)
					hasTime = true;
				else
					return false;
			}
			return hasTime;
		}
	}
	//---- skill context
	public partial class SkillContext
	{
		public SpecialityEffect from_spec_eff;
		public BattleSide actor_side;
		public BattleSide skill_side;
		public Battle.Skill skill;
		public uint element_type;
		public Database._skill.TYPE type = Database._skill.TYPE.attack;
		public SkillData.Range.RangeOffset range_grid_offset;
		public SkillData.Range.RangeOffset display_grid_offset;
		public SkillData.Range.RangeOffset search_grid_offset;
		public LeanList<SubContext> spread = new LeanList<SubContext>();
		public LeanList<SubContext> addon = new LeanList<SubContext>();
		public LeanList<Vector2i> custom_grids;
		public bool is_sub;
		public SkillContext parent_ctx;
		public SkillContext follow;
		private BattleManager mgr_;
		#region Constructor
		/// <summary>
		/// The per-side range is built lazily and cached on the SkillData, so later contexts for
		/// the same side reuse it. Only side indices 0 and 1 are handled; for any other side,
		/// skill_side and the offsets keep their defaults. When ai_search_range is 3 and a search
		/// skill is given, searches use that skill's offsets while hits still use this skill's
		/// offsets.
		/// </summary>
		internal SkillContext(BattleManager m, BattleSide side, SkillData data, Database._skill.TYPE t, SkillData search_skill_data)
		{
			mgr_ = m;
			actor_side = side;
			type = t;
			if(data != null)
			{
				skill = data.skill;
				element_type = skill == null ? 0 : skill.common_hit_param.element_type;
				int i = (int)actor_side;
				if(i < 2)
				{
					if(data.skill_side_range[i] == null)
					{
						data.skill_side_range[i] = new SkillData.Range(actor_side, skill);
					}
					skill_side = data.skill_side_range[i].skill_side;
					range_grid_offset = data.skill_side_range[i].range_grid_offset;
					if(skill.ai_search_range == 3 && search_skill_data != null)
					{
						if(search_skill_data.skill_side_range[i] == null)
						{
							search_skill_data.skill_side_range[i] = new SkillData.Range(actor_side, search_skill_data.skill);
						}
						search_grid_offset = search_skill_data.skill_side_range[i].range_grid_offset;
					}
					else 
					{
						search_grid_offset = range_grid_offset;
					}
				}
			}
		}
		/// <summary>
		/// Copy of the main settings. spread and addon are new lists holding the same SubContext
		/// objects, while follow, parent_ctx, custom_grids, display_grid_offset and from_spec_eff
		/// are left unset.
		/// </summary>
		public SkillContext(SkillContext ctx)
		{
			mgr_ = ctx.mgr_;
			actor_side = ctx.actor_side;
			skill = ctx.skill;
			type = ctx.type;
			element_type = ctx.element_type;
			skill_side = ctx.skill_side;
			range_grid_offset = ctx.range_grid_offset;
			search_grid_offset = ctx.search_grid_offset;
			is_sub = ctx.is_sub;
			for(int i = 0 ; i < ctx.spread.Count; ++i)
				spread.Add(ctx.spread[i]);
			for(int i = 0 ; i < ctx.addon.Count; ++i)
				addon.Add(ctx.addon[i]);
		}
		#endregion
		#region SkillContext Misc
		/// <summary>
		/// A unit counts as a target only if it has not been hit yet, stands inside the field,
		/// occupies a search cell and passes every additional targeting rule. With hit_type 5,
		/// units at full HP are skipped. Units on skill_side are checked first, then neutral units
		/// that actor_side can attack. The neutral loop has no full-HP rule.
		/// </summary>
		public bool hasTargetInRange(BattleManager mgr, Vector2i start_pos, LeanList<BattleEntity> hit_target_list)
		{
			if(skill == null)
				return false;
			LeanList<BattleActor> actor_list = mgr.getActorList(skill_side);
			for(int i = 0 ; i < actor_list.Count; ++i)
			{
				if(hit_target_list != null && hit_target_list.Contains(actor_list[i])) 
					continue;
				if(!mgr.Field.insideField(actor_list[i].CurrentPosi))
					continue;
				if(skill.hit_type == 5 && actor_list[i].HP() == actor_list[i].MaxHP()) 
					continue;
				if(isActorInSearchRange(start_pos, actor_list[i]))
				{
					bool pass = true;
					for(int j = 0 ; j < skill.additional_target.Count; ++j)
					{
						if(!additional_targeting(skill.additional_target[j].mode, skill.additional_target[j].param, actor_list[i]))
						{
							pass = false;
							break;
						}
					}
					if(pass)
						return true;
				}
			}
			actor_list = mgr.getActorList(BattleSide.Neutral);
			for(int i = 0 ; i < actor_list.Count; ++i)
			{
				if(!actor_list[i].CanAttackBy(actor_side))
					continue;
				if(!mgr.Field.insideField(actor_list[i].CurrentPosi))
					continue;
				if(hit_target_list != null && hit_target_list.Contains(actor_list[i])) 
					continue;
				if(isActorInSearchRange(start_pos, actor_list[i]))
				{
					bool pass = true;
					for(int j = 0 ; j < skill.additional_target.Count; ++j)
					{
						if(!additional_targeting(skill.additional_target[j].mode, skill.additional_target[j].param, actor_list[i]))
						{
							pass = false;
							break;
						}
					}
					if(pass)
						return true;
				}
			}
			// With ai_search_range 2 the search also recurses into addon contexts and the
			// follow-up context. For target types 5 or 7 it also checks the spread contexts from
			// every search cell; a search range marked isAll has no offset list to spread from.
			if(skill.ai_search_range == 2)
			{
				for(int i = 0 ; i < addon.Count; ++i)
					if(addon[i].context.hasTargetInRange(mgr, start_pos, hit_target_list))
						return true;
				if(follow != null && follow.hasTargetInRange(mgr, start_pos, hit_target_list))
					return true;
				if(skill.targeting.target_type == 5 || skill.targeting.target_type == 7)
				{
					if(!search_grid_offset.isAll)
					{
						for(int i = 0; i < search_grid_offset.total_offset.Length; ++i)
						{
							for(int j = 0 ; j < spread.Count; ++j)
							{
								if(spread[j].context.hasTargetInRange(mgr, start_pos + search_grid_offset.total_offset[i], hit_target_list))
									return true;
							}
						}
					}
				}
			}
			return false;
		}
		/// <summary>
		/// isAll accepts every actor without a position check. Otherwise the actor must occupy at
		/// least one offset cell that lies inside the field.
		/// </summary>
		public bool isActorInSearchRange(Vector2i start_pos, BattleActor actor)
		{
			if(search_grid_offset.isAll)
				return true;
			for(int i = 0 ; i < search_grid_offset.total_offset.Length; ++i)
			{
				Vector2i pos = start_pos + search_grid_offset.total_offset[i];
				if(actor.Mgr.Field.insideField(pos) && actor.OccupyGrid(pos))
					return true;
			}
			return false;
		}
		/// <summary>
		/// Skips dead actors, actors already in the result and actors already hit. The return value
		/// is the whole result count, including entries that were in the list before the call.
		/// </summary>
		private static int selectActorsInGrids(BattleManager mgr, BattleSide side, LeanList<Vector2i> grid_list, LeanList<BattleActor> result_actor_list, LeanList<BattleActor> hit_target_list)
		{
			LeanList<BattleActor> list = new LeanList<BattleActor>();
			for(int i = 0 ; i < grid_list.Count; ++i)
				mgr.getActor(side, grid_list[i], list);
			for(int j = 0 ; j < list.Count; ++j)
			{
				if(list[j].is_dead || result_actor_list.Contains(list[j]) || (hit_target_list != null && hit_target_list.Contains(list[j])))
					continue;
				result_actor_list.Add(list[j]);
			}
			return result_actor_list.Count;
		}
		/// <summary>
		/// A negative max_num means no cap. The cap counts only actors added by this call. Unlike
		/// selectActorsInGrids, it does not check whether an actor is already in the result.
		/// </summary>
		private static int selectNeutralInGrids(BattleManager mgr, BattleSide attacker_side, int max_num, LeanList<Vector2i> grid_list, LeanList<BattleActor> result_actor_list, LeanList<BattleActor> hit_target_list)
		{
			LeanList<BattleActor> list = new LeanList<BattleActor>();
			for(int i = 0 ; i < grid_list.Count; ++i)
				mgr.getAttackableNeutral(attacker_side, grid_list[i], list);
			for(int i = 0, j = 0 ; j < list.Count && (max_num < 0 || i < max_num); ++j)
			{
				if(list[j].is_dead || (hit_target_list != null && hit_target_list.Contains(list[j])))
					continue;
				else
				{
					result_actor_list.Add(list[j]);
					i++;
				}
			}
			return result_actor_list.Count;
		}

		/// <summary>
		/// Tries directions 0 to 7 in order and returns the count from the first direction that
		/// finds any target, or 0 if none does.
		/// </summary>
		public int SelectTargetInRange(BattleActor caster, Vector2 start_pos, SelectTargetResult result, LeanList<BattleActor> hit_target_list)
		{
			for(int dir = 0 ; dir < 8 ; ++dir)
			{
				int count = SelectTargetInRange(caster, start_pos, dir, result, hit_target_list);
				if(count > 0)
					return count;
			}
			return 0;
		}
		#endregion
	}
	//------- random number
	public class RanrotB 
	{
		protected const int KK = 17;
		protected const int JJ = 10;
		protected const int R1 = 13;
		protected const int R2 = 9;
		protected uint[] randbuffer;
		protected int p1, p2;
		/// <summary>
		/// Fills the KK-word buffer from the seed with a linear congruential step, then draws nine
		/// values and throws them away. The same seed always gives the same sequence.
		/// </summary>
		public RanrotB(int seed) 
		{
			uint x = (uint)seed;
			randbuffer = new uint[KK];
			for (int i = 0; i < KK; i++) 
			{
				randbuffer[i] = x = 2891336453 * x + 1;
			}
			p1 = 0;  p2 = JJ;
			for (int i = 0; i < 9; i++) NextUInt32();         // Randomize some more
		}
		public uint NextUInt32() 
		{
			unchecked
			{
			// Adds the two words at the lag positions, each rotated left (by R1 and R2 bits), with
			// wraparound inside unchecked. The result overwrites slot p1, and then both indices
			// step down and wrap from 0 to KK-1.
			uint y = randbuffer[p1] = (randbuffer[p2] << R1 | randbuffer[p2]  >> (32 - R1))
							+ (randbuffer[p1] <<  R2 | randbuffer[p1] >> (32 - R2));
			if (--p1 < 0) p1 = KK-1;
			if (--p2 < 0) p2 = KK-1;
			return y;
			}
		}
		public double NextDouble()
		{
			uint i = NextUInt32();
			// r is 2^32, so the result lies in [0, 1). The maximum draw of 4294967295 gives just
			// under 1.
			double r = 2147483648.0 * 2;
			return i / r;
		}
	}
}
