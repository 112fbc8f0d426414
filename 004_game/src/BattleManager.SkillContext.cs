/*
 * Builds the grid shapes that skills reach and picks the actors or cells each skill use affects.
 * RangeOffset turns a skill's range type, parameters and a bitmask of facing directions into cell
 * offsets, one list per direction, plus their union. Range and SkillData hold those offsets, the
 * target side and the effect and sound templates for one Battle.Skill. SkillContext applies the
 * offsets to the field, narrows actors by side, liveness, extra conditions and caster rules, then
 * sorts or shuffles and trims them to the wanted count. Results go into a reusable
 * SelectTargetResult whose actor and position lists stay index-aligned for later checks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Battle;
public partial class BattleManager
{
    public partial class SkillData
    {
        public partial class Range
        {
            public partial class RangeOffset
            {
                /// <summary>
                /// When true the range covers the whole field; every query then checks or lists
                /// field cells and ignores both offset arrays.
                /// </summary>
                public bool    isAll;
                /// <summary>
                /// One offset list per facing direction, indexed 0..direction_num-1; slots for
                /// directions not in the direction mask hold empty lists, not null.
                /// </summary>
                public LeanList<Vector2i>[] direction_offset;
                /// <summary>
                /// Union of all direction lists with duplicates removed; used for
                /// direction-independent checks.
                /// </summary>
                public Vector2i[]             total_offset;
                /// <summary>
                /// Whole-field range with no offset arrays; MakeDisplayGridOffset starts from this
                /// and only clears isAll once it has real offsets.
                /// </summary>
                public RangeOffset ()
                {
                    isAll = true;
                }
                /// <summary>
                /// total_only drops the per-direction table after the union is built, so only
                /// inRange and GetInRangeGrid may be called on such an object.
                /// </summary>
                public RangeOffset (BattleSide actor_side,uint dir, uint range_type, List<int> range_param, bool total_only)
                {
                    // Range type 5 builds no offset arrays, so both stay null and every method
                    // must go through its isAll branch.
                    if (range_type == 5) {
                        isAll = true;
                        return;
                    }
                    //按照朝向生成攻击范围
                    direction_offset = new LeanList<Vector2i>[BattleManager.SkillData.Range.direction_num];
                    // Fills every slot of direction_offset, generating offsets only for directions
                    // whose bit is set in dir.
                    getAllDirectionRangeOffset(actor_side, dir, range_type, range_param);
                    //计算总攻击范围
                    List<Vector2i> offset_total = new List<Vector2i>();
                    // Merges the direction lists in direction order; List.Contains makes this
                    // quadratic in the number of offsets, and each cell appears once in the
                    // result.
                    for (int i = 0; i < direction_offset.Length; ++i)
                    {
                        for (int j = 0; j < direction_offset[i].Count; ++j)
                        {
                            if (!offset_total.Contains(direction_offset[i][j]))
                                offset_total.Add(direction_offset[i][j]);
                        }
                    }
                    total_offset = offset_total.ToArray();
                        // Checked only after the union is built, because the union needs the
                        // per-direction lists.
                        if (total_only)
                            direction_offset = null;
                }

                //相对于施法者的坐标偏移
                static RangeOffset()
                {
                    // Registers one generator per range type key; the dictionary is filled once,
                    // before any instance is built, and hasRangeType consults it.
                    RangePosFuncDic_.Add(1, get_direction_range_pos);
                    RangePosFuncDic_.Add(2, get_rect_range_pos);
                    RangePosFuncDic_.Add(4, get_block_range_pos);
                    RangePosFuncDic_.Add(3, get_cone_range_pos);
                    RangePosFuncDic_.Add(6, get_diamond_range_pos);
                }

                /// <summary>
                /// True if at least one cell of the chosen direction, placed at start_pos, lies
                /// inside the field.
                /// </summary>
                public bool      inDirectionRange  (BattleField field, int dir_index, Vector2i start_pos)
                {
                    if (isAll)
                        return field.insideField(start_pos);
                    // If direction_offset was dropped (total_only) or dir_index is out of bounds,
                    // the exception is caught and logged and the method returns false.
                    try {
                        if (direction_offset[dir_index] != null)
                        {
                            for (int i = 0; i < direction_offset[dir_index].Count; ++i)
                            {
                                if (field.insideField(start_pos + direction_offset[dir_index][i]))
                                    return true;
                            }
                        }
                    } catch {
                        Debug.Log("not direction offset info stored");
                    }
                    return false;
                }
                /// <summary>
                /// Direction-independent test: true as soon as any offset of the union, placed at
                /// start_pos, lands inside the field.
                /// </summary>
                public bool      inRange           (BattleField field,  Vector2i start_pos)
                {
                    if (isAll)
                        return field.insideField(start_pos);
                    for (int i = 0; i < total_offset.Length; ++i)
                    {
                        if (field.insideField(start_pos + total_offset[i]))
                            return true;
                    }
                    return false;
                }
                /// <summary>
                /// Returns the first direction whose list is non-empty, 0 for whole-field ranges,
                /// and -1 when no direction has cells; needs the per-direction table.
                /// </summary>
                public int       FirstValidDirectionIndex()
                {
                    if (isAll)
                        return 0;
                    for (int i = 0; i < direction_num; ++i)
                    {
                        if (direction_offset[i].Count > 0)
                            return i;
                    }
                    return -1;
                }
                /// <summary>
                /// Appends to dest_list without clearing it, skipping cells already present, so
                /// several ranges can be merged into one list.
                /// </summary>
                public LeanList<Vector2i> GetInRangeGrid    (BattleField field, Vector2i start_pos, LeanList<Vector2i> dest_list)
                {
                    LeanList<Vector2i> result = dest_list == null ? new LeanList<Vector2i>() : dest_list;
                    if (isAll)
                    {
                        for (int x = 0; x < field.realWidth; ++x)
                        {
                            for (int y = 0; y < field.realHeight; ++y)
                            {
                                // Field cells are enumerated from 0 and shifted by 3 in x and 1 in
                                // y, so index (0,0) is stored as (3,1); these are the coordinates
                                // the list holds.
                                var grid = new Vector2i(x + 3, y + 1);
                                if (!LeanList<Vector2i>.ContainsVector2i(result, grid))
                                    result.Add(grid);
                            }
                        }
                    } else {
                        for (int i = 0; i < total_offset.Length; ++i)
                        {
                            var pos = start_pos + total_offset[i];
                            if (field.insideField(pos) && !LeanList<Vector2i>.ContainsVector2i(result, pos))
                                result.Add(pos);
                        }
                    }
                    return result;
                }
                /// <summary>
                /// Unlike GetInRangeGrid this clears dest_list first and lists only one direction's
                /// cells that fall inside the field.
                /// </summary>
                public LeanList<Vector2i> GetDirectionRangeGrid    (BattleField field, Vector2i start_pos, int dir_index, LeanList<Vector2i> dest_list)
                {
                    LeanList<Vector2i> result = dest_list == null ? new LeanList<Vector2i>() : dest_list;
                    // Because the list starts empty, the whole-field branch below can add cells
                    // without a duplicate check.
                    result.Clear();
                    if (isAll)
                    {
                        for (int x = 0; x < field.realWidth; ++x)
                        {
                            for (int y = 0; y < field.realHeight; ++y)
                            {
                                var grid = new Vector2i(x + 3, y + 1);
                                result.Add(grid);
                            }
                        }
                    } else {
                        // With total_only construction direction_offset is null and indexing it
                        // throws here.
                        if (direction_offset[dir_index] != null)
                        {
                            for (int i = 0; i < direction_offset[dir_index].Count; ++i)
                            {
                                var pos = start_pos + direction_offset[dir_index][i];
                                if (field.insideField(pos))
                                    result.Add(pos);
                            }
                        }
                    }
                    return result;
                }
                /// <summary>
                /// Callers can test a range type before construction; getAllDirectionRangeOffset
                /// indexes the dictionary directly and would throw KeyNotFoundException for an
                /// unregistered type.
                /// </summary>
                public static bool hasRangeType  (uint type)
                {
                    return RangePosFuncDic_.ContainsKey(type);
                }
                //direction:下位标志
                void getAllDirectionRangeOffset (BattleSide side, uint direction, uint range_type, List<int> range_param)
                {
                    // DIAMOND forces the mask to 1, so only slot 0 is filled; SelectTargetInRange
                    // relies on this by always passing index 0 for DIAMOND.
                    if (range_type == (uint)BattleConst.RangeType.DIAMOND)
                        direction = 1;
                    //遍历八个朝向
                    for (int dir_index = 0; dir_index < direction_num; ++dir_index)
                    {
                        direction_offset[dir_index] = new LeanList<Vector2i>();
                        // Bit dir_index of the mask selects a direction; for example a mask of 5
                        // (binary 101) fills slots 0 and 2 and leaves the other six empty.
                        if (((1 << dir_index) & direction) == 0)
                            continue;
                        // The generator appends into the slot's list and avoids duplicates itself.
                        RangePosFuncDic_[range_type](side, dir_index, range_param, direction_offset[dir_index]);
                    }
                }

                #region AoeGetter
                //face direction
                static void get_direction_range_pos(BattleSide side, int dir_index, List<int> range_param, LeanList<Vector2i> range_pos)
                {
                    // Maps the side and dir_index to an index into
                    // BattleField.face_direction_offset, which gives the unit step for this
                    // facing.
                    int dir = BattleField.get_direction_iterate_index(side2index(side), dir_index);
                    // Signs are dropped and order is free: params [3,1] and [-1,3] both give steps
                    // 1..3, so three cells along the facing at distances 1, 2 and 3.
                    int min_step = Math.Min(Math.Abs(range_param[0]), Math.Abs(range_param[1]));
                    int max_step = Math.Max(Math.Abs(range_param[0]), Math.Abs(range_param[1]));
                    for (int len = min_step; len <= max_step; ++len)
                    {
                        Vector2i off = new Vector2i(BattleField.face_direction_offset[dir].x * len,
                                                    BattleField.face_direction_offset[dir].y * len);
                        if (!LeanList<Vector2i>.ContainsVector2i(range_pos, off))
                            range_pos.Add(off);
                    }
                }
                /// <summary>
                /// Rectangle ring: cells with |x| ≤ max_x and |y| ≤ max_y, minus the inner block
                /// where |x| &lt; min_x and |y| &lt; min_y.
                /// </summary>
                static void get_rect_range_pos (BattleSide side, int dir_index, List<int> range_param, LeanList<Vector2i> range_pos)
                {
                    int min_x    = Math.Min(Math.Abs(range_param[0]), Math.Abs(range_param[1]));
                    int max_x    = Math.Max(Math.Abs(range_param[0]), Math.Abs(range_param[1]));
                    int min_y    = Math.Min(Math.Abs(range_param[2]), Math.Abs(range_param[3]));
                    int max_y    = Math.Max(Math.Abs(range_param[2]), Math.Abs(range_param[3]));
                    int dir = BattleField.get_direction_iterate_index(side2index(side), dir_index);
                    for (int x = -max_x; x <= max_x; ++x)
                    {
                        for (int y = -max_y; y <= max_y; ++y)
                        {
                            // With min_x = min_y = 1 only (0,0) is excluded, so max_x = 2, max_y =
                            // 1 yields 5·3 − 1 = 14 local cells; with a minimum of 0 nothing is
                            // excluded.
                            if (x > -min_x && x < min_x && y > -min_y && y < min_y)
                                continue;
                            
                            Vector2i raw = new Vector2i();
                            // Local x is negated before rotating to the facing; cells the
                            // transform rejects are left out, so a range can have fewer cells than
                            // the loop visits.
                            if (BattleField.TryGetDirectionTransformedOffset(dir, new Vector2i(-x, y), ref raw))
                            {
                                Vector2i off = raw;
                                if (!LeanList<Vector2i>.ContainsVector2i(range_pos, off))
                                    range_pos.Add(off);
                            }
                        }
                    }

                }

                /// <summary>
                /// Block shape: x runs between the first two params as given, signs kept, and y
                /// spans ±|param[2]|.
                /// </summary>
                static void get_block_range_pos (BattleSide side, int dir_index, List<int> range_param, LeanList<Vector2i> range_pos)
                {
                    // Signed bounds let the block start behind the caster; params [1,3,1] give x =
                    // 1..3 and y = −1..1, nine local cells before the transform.
                    int min_x    = Math.Min(range_param[0], range_param[1]);
                    int max_x    = Math.Max(range_param[0], range_param[1]);
                    int max_y    = Math.Abs(range_param[2]);
                    int dir = BattleField.get_direction_iterate_index(side2index(side), dir_index);
                    for (int x = min_x; x <= max_x; ++x)
                    {
                        for (int y = -max_y; y <= max_y; ++y)
                        {
                            Vector2i raw = new Vector2i();
                            if (BattleField.TryGetDirectionTransformedOffset(dir, new Vector2i(-x, y), ref raw))
                            {
                                var off = raw;
                                if (!LeanList<Vector2i>.ContainsVector2i(range_pos, off))
                                    range_pos.Add(off);
                            }
                        }
                    }

                }

                /// <summary>
                /// Cone widening with distance: at distance x the row spans y = −x..x, so it has
                /// 2x+1 cells.
                /// </summary>
                static void get_cone_range_pos (BattleSide side, int dir_index, List<int> range_param, LeanList<Vector2i> range_pos)
                {
                    int min_step = Math.Min(Math.Abs(range_param[0]), Math.Abs(range_param[1]));
                    int max_step = Math.Max(Math.Abs(range_param[0]), Math.Abs(range_param[1]));
                    int dir = BattleField.get_direction_iterate_index(side2index(side), dir_index);
                    for (int x = min_step; x <= max_step; ++x)
                    {
                        // Params [1,2] give 3 cells at distance 1 and 5 at distance 2, eight in
                        // total; a minimum of 0 adds the origin cell alone.
                        for (int y = -x; y <= x; ++y)
                        {
                            Vector2i raw = new Vector2i();
                            if (BattleField.TryGetDirectionTransformedOffset(dir, new Vector2i(-x, y), ref raw))
                            {
                                Vector2i off = raw;
                                if (!LeanList<Vector2i>.ContainsVector2i(range_pos, off))
                                    range_pos.Add(off);
                            }
                        }
                    }
                }
                #endregion


                /// <summary>
                /// Range type to generator map shared by all instances; only the static constructor
                /// adds to it.
                /// </summary>
                static Dictionary<uint, delegateGetSingleDirectionRangePos> RangePosFuncDic_ = new Dictionary<uint, delegateGetSingleDirectionRangePos>();
                
            }
            /// <summary>
            /// Number of facings, sizing direction_offset and bounding the bit loop over the
            /// direction mask.
            /// </summary>
            public const int direction_num = 8;
            public BattleSide    skill_side;
            public RangeOffset   range_grid_offset;
            /// <summary>
            /// Resolves the side the skill acts on and builds the full per-direction offsets for
            /// the caster's side.
            /// </summary>
            public Range (BattleSide actor_side, Battle.Skill skill)
            {
                skill_side = GetSkillTargetSide(skill, actor_side);
                // total_only is false so direction-based selection in SkillContext can index
                // direction_offset.
                range_grid_offset = new RangeOffset(actor_side, skill.targeting.direction, skill.targeting.range_type, skill.targeting.range_param, false);
            }
        }
        /// <summary>
        /// Templates resolved from the skill's animation record; any field can be null when its
        /// lookup does not yield the expected type.
        /// </summary>
        public class Effect
        {
            public Database._skill_animation      anim;
            public Database._skill_effect         project_model;
            public Database._skill_effect         cast_effect;
            public Database._skill_effect         attack_effect;
            public Database._skill_effect         hit_effect;
            public Database._skill_effect         timer_effect;
            public Database._skill_effect         impact_effect;
            public Database._skill_effect         channel_effect;
            public Database._skill_sound          attack_sound;
            public Database._skill_sound          cast_sound;
            public Database._skill_sound          channel_sound;
            public Database._skill_sound          hit_sound;
            public Database._skill_sound          impact_sound;
        }
        /// <summary>
        /// A null skill leaves effect_data null; otherwise the animation is looked up first and
        /// every effect and sound is read from it.
        /// </summary>
        public SkillData (Battle.Skill s)
        {
            skill = s;
            if (skill != null)
            {
                effect_data             = new Effect();
                // The as cast turns a result of another type into null rather than throwing.
                effect_data.anim = Global.getTemplate("skill_animation", skill.idskill_animation) as Database._skill_animation;
                // An id of 0 is allowed to resolve to nothing without logging; only a nonzero id
                // with no animation is reported.
                if (skill.idskill_animation != 0 && effect_data.anim == null)
                {
                    Logger.Log("skill " + skill.id + " animation " + skill.idskill_animation +"not found");
                }
                if (effect_data.anim != null)
                {
                    // Without an animation record none of these lookups run, so all effect and
                    // sound fields stay null.
                    effect_data.project_model = Global.getTemplate("skill_effect", effect_data.anim.id_projectile_model) as Database._skill_effect;
                    effect_data.cast_effect = Global.getTemplate("skill_effect", effect_data.anim.id_cast_effect) as Database._skill_effect;
                    effect_data.attack_effect = Global.getTemplate("skill_effect", effect_data.anim.id_attack_effect) as Database._skill_effect;
                    effect_data.hit_effect    = Global.getTemplate("skill_effect", effect_data.anim.id_hit_effect) as Database._skill_effect;
                    effect_data.timer_effect = Global.getTemplate("skill_effect", effect_data.anim.id_timer_effect) as Database._skill_effect;
                    effect_data.impact_effect = Global.getTemplate("skill_effect", effect_data.anim.id_impact_effect) as Database._skill_effect;
                    effect_data.channel_effect = Global.getTemplate("skill_effect", effect_data.anim.id_channel_effect) as Database._skill_effect;
                    effect_data.cast_sound = Global.getTemplate("skill_sound", effect_data.anim.cast_sound) as Database._skill_sound;
                    effect_data.attack_sound = Global.getTemplate("skill_sound", effect_data.anim.attack_sound) as Database._skill_sound;
                    effect_data.hit_sound = Global.getTemplate("skill_sound", effect_data.anim.hit_sound) as Database._skill_sound;
                    effect_data.channel_sound = Global.getTemplate("skill_sound", effect_data.anim.channel_sound) as Database._skill_sound;
                    effect_data.impact_sound = Global.getTemplate("skill_sound", effect_data.anim.impact_sound) as Database._skill_sound;
                }

            }
        }

        public Battle.Skill   skill;
        public Effect         effect_data;
        public Range[]        skill_side_range = new Range[2];
        /// <summary>
        /// MYSELF keeps the caster's side; every other target_side value, including unknown ones,
        /// resolves to the opposite side.
        /// </summary>
        public static BattleSide GetSkillTargetSide(Battle.Skill skill, BattleSide side)
        {
            switch (skill.target_side)
            {
            case (uint)BattleConst.SkillTargetSide.MYSELF:
                return side;
            default:
                return OppositeSide(side);
            }
        }
        /// <summary>
        /// Exactly four hit types count as damage; all other hit_type values return false.
        /// </summary>
        public static bool      IsDamageType       (Battle.Skill skill)
        {
            switch (skill.hit_type) {
                case (uint)BattleConst.SkillType.NORMAL:
                case (uint)BattleConst.SkillType.CRIT:
                case (uint)BattleConst.SkillType.COUNTER:
                case (uint)BattleConst.SkillType.BUNCH:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// The two target types here are the ones SelectTargetInRange handles as grid-only
        /// selection, returning cells instead of actors.
        /// </summary>
        public static bool      SkillTargetGround (Battle.Skill skill)
        {
            return skill.target_ground || skill.targeting.target_type == (uint)BattleConst.TargetType.TARGET_GROUND || skill.targeting.target_type == (uint)BattleConst.TargetType.MULTIPLE;
        }
    }

    public partial class SkillContext
    {
        // Desc:  获取技能目标
        // Input: start_pos 攻击起点
        //        dir_index 施法者朝向
        //        result    结果
        // Return: 技能目标数量
        public int SelectTargetInRange (BattleActor caster, Vector2 start_pos, int dir_index, SelectTargetResult result, LeanList<BattleActor> hit_target_list)
        {
            // Starts as the result's own list; every branch below either refills result.grid_list
            // or leaves it as passed in.
            LeanList<Vector2i> grid_list = result.grid_list;

            // A backup caster standing outside the field gets no targets unless the range covers
            // everything or explicit grids are supplied.
            if (caster.in_backup)
            {
                if (custom_grids == null || custom_grids.Count == 0)
                {
                    if (!caster.Mgr.Field.insideField(new Vector2i(start_pos)))
                    {
                        if (skill.targeting.range_type != (uint)BattleConst.RangeType.ALL)
                            return 0;
                    }
                }
            }

            // Explicit grids take priority over the skill's range: each is converted with
            // BattleField.boardXY and kept only if inside the field.
            if (custom_grids != null && custom_grids.Count > 0)
            {
                grid_list = result.grid_list;
                grid_list.Clear();
                for (int i = 0; i < custom_grids.Count; ++i)
                {
                    // boardXY is evaluated twice per grid, once for the check and once for the
                    // stored value.
                    if (caster.Mgr.Field.insideField(BattleField.boardXY(custom_grids[i])))
                        grid_list.Add(BattleField.boardXY(custom_grids[i]));
                }
            } else {
                // CERTAIN_TYPE skips range generation, so grid_list keeps whatever
                // result.grid_list already held.
                if (skill.targeting.target_type != (uint)BattleConst.TargetType.CERTAIN_TYPE)
                {
                    // An empty slot for the requested facing means the skill reaches nothing that
                    // way; DIAMOND is exempt since only slot 0 is ever filled for it.
                    if (!range_grid_offset.isAll && skill.targeting.range_type != (uint)BattleConst.RangeType.DIAMOND && range_grid_offset.direction_offset[dir_index].Count == 0)
                    {
                        return 0;
                    }
                    result.direction_index = dir_index;
                    Vector2i direction = new Vector2i(start_pos);
                    // GetDirectionRangeGrid clears result.grid_list and refills it with this
                    // facing's cells inside the field.
                    grid_list = range_grid_offset.GetDirectionRangeGrid(caster.Mgr.Field, direction, skill.targeting.range_type != (uint)BattleConst.RangeType.DIAMOND ? dir_index : 0, result.grid_list);
                }
            }

            //伤害格子的随机抽选
            if (skill.targeting.target_type == (uint)BattleConst.TargetType.TARGET_GROUND ||
                skill.targeting.target_type == (uint)BattleConst.TargetType.MULTIPLE)
            {
                // TARGET_GROUND keeps every cell; MULTIPLE keeps target_param[0] random cells when
                // that is positive and below the cell count.
                if (skill.targeting.target_type == (uint)BattleConst.TargetType.MULTIPLE)
                {
                    int target_num = skill.targeting.target_param[0];
                    // A count of zero, a negative count, or one at least the cell count keeps all
                    // cells unchanged.
                    if (target_num > 0 && target_num < grid_list.Count)
                    {
                        //洗牌
                        for (int i = grid_list.Count, j = 0; i > 1 && j < target_num; j++)
                        {
                            i--;
                            // Partial Fisher–Yates: adding j keeps each swap partner at or after
                            // position j, so cells already chosen stay put. With 5 cells and 2
                            // wanted, step 0 draws from Random(0,5) and step 1 from Random(0,4)+1.
                            int rand = mgr_.Random(0, i + 1) + j;
                            Vector2i temp = grid_list[j];
                            grid_list[j] = grid_list[rand];
                            grid_list[rand] = temp;
                        }
                        // After the shuffle the first target_num cells are the picks; the rest are
                        // popped off the end.
                        while (grid_list.Count > target_num)
                            grid_list.Pop();
                    }
                }
                // Ground selection returns cell count and never touches actor_list.
                return grid_list.Count;
            }

            //选定格子内的技能门目标
            SelectTargetInGrids(caster, actor_side == BattleSide.Player ? -1 : 1, start_pos, grid_list, result.actor_list, hit_target_list, skill.targeting.target_param[0]);
            // Before this line SelectTargetInGrids fills result.actor_list, sorting with
            // priority_dir −1 for a Player caster and 1 otherwise and capped at target_param[0]; a
            // ground skill then swaps those actors for their cells.
            if (skill.target_ground)
            {
                result.GetTargetGrid();
                return result.grid_list.Count;
            }
            else
            {
                //填充实体坐标
                result.RecordActorPos();
                return result.actor_list.Count;
            }
        }


        //获取某块区域内的技能目标
        public int   SelectTargetInGrids(BattleActor caster, int priority_dir, Vector2 start_pos, LeanList<Vector2i> grid_list, LeanList<BattleActor> actor_list, LeanList<BattleActor> hit_target_list, int max_num)
        {
            // A backup caster cannot use CERTAIN_TYPE, CLOSE or FAR targeting; the method returns
            // 0 and actor_list is left as passed in.
            if (caster.in_backup)
            {
                //为后备队伍的成员时，仅对自身有效的技能无效
                if (skill.targeting.target_type == (uint)BattleConst.TargetType.CERTAIN_TYPE || skill.targeting.target_type == (uint)BattleConst.TargetType.CLOSE || skill.targeting.target_type == (uint)BattleConst.TargetType.FAR)
                    return 0;
            }
            //装填目标
            if (skill.targeting.target_type == (uint)BattleConst.TargetType.CERTAIN_TYPE) {
                // sortTarget has no case for CERTAIN_TYPE, so the incoming actor_list keeps its
                // order and is only cut to target_param[0] when that is positive and smaller.
                sortTarget(actor_list, skill.targeting.target_type, skill.targeting.target_param[0], start_pos, priority_dir);
            }else
            {
                // Caster rules apply only when the skill affects the caster's own side;
                // FORCE_AFFECT_ME puts the caster first.
                if (skill_side == actor_side)
                {
                    //不在列表中的时候，对自己作用的技能需要压入自己
                    if (skill.self_target_type == (uint)BattleConst.SelfTargetType.FORCE_AFFECT_ME && !actor_list.Contains(caster))
                    {
                        actor_list.Insert(0, caster);
                    } else if(skill.self_target_type == (uint)BattleConst.SelfTargetType.FORCE_EXCLUDE_ME && actor_list.Contains(caster))
                    {
                        actor_list.Remove(caster);
                    }
                }


                // Filters the entries the caller passed in, dropping dead actors and those outside
                // grid_list; i ends equal to the surviving count.
                int i = 0;
                while (i < actor_list.Count) {
                    if (!actor_list[i].isAlive() || !LeanList<Vector2i>.ContainsVector2i(grid_list, actor_list[i].CurrentPosi)) {
                    actor_list.RemoveAt(i);
                    }
                    else
                        ++i;
                }
                // Counts the caller-supplied entries that survive; the CLOSE/FAR sort starts after
                // them, so they keep their place ahead of newly found actors.
                int need_sort_list_count = i;

                //处理额外的选择条件
                if (need_sort_list_count > 0)
                {
                    // Extra conditions run on the pre-filled entries first so the count reflects
                    // only those that truly qualify.
                    apply_additional_targeting(actor_list, skill.additional_target);
                    need_sort_list_count = actor_list.Count;
                }
                
                //优化：已选的目标多于需求时，只需要保留前面的队列，然后做sort
                if (max_num >= 0 && need_sort_list_count >= max_num) {
                    // Enough pre-filled CLOSE/FAR targets means no field search: the list is cut
                    // to max_num and returned, so max_num 0 empties it.
                    if (skill.targeting.target_type == (uint)BattleConst.TargetType.CLOSE || skill.targeting.target_type == (uint)BattleConst.TargetType.FAR)
                    {
                        actor_list.RemoveRange(max_num, actor_list.Count - max_num);
                        return actor_list.Count;
                    }
                }
                //选择满足条件的目标
                selectActorsInGrids(caster.Mgr, skill_side, grid_list, actor_list, hit_target_list);

                // Skills flagged other_side_target also collect actors from the side opposite
                // skill_side in the same cells.
                if (skill.other_side_target)
                {
                    selectActorsInGrids(caster.Mgr, OppositeSide(skill_side), grid_list, actor_list, hit_target_list);
                }

                // Runs again over the whole list so actors added by selectActorsInGrids face the
                // same conditions.
                apply_additional_targeting(actor_list, skill.additional_target);

                //判断施法者自身对技能的作用
                //如果自己也处于可以指定的范围内
                bool picked_up_for_deleting = false;
                // Excluding the caster after selection catches the case where selectActorsInGrids
                // added it back.
                if (skill_side == actor_side && actor_list.Contains(caster))
                {
                    if (skill.self_target_type == (uint)BattleConst.SelfTargetType.FORCE_EXCLUDE_ME || skill.self_target_type == (uint)BattleConst.SelfTargetType.OPTIONAL_EXCLUDE_ME )
                    {
                        int index = actor_list.IndexOf(caster);
                        actor_list.Remove(caster);
                        // Only a caster taken from the pre-filled prefix shrinks that prefix; one
                        // found later leaves the count unchanged.
                        if (index < need_sort_list_count)
                            need_sort_list_count--;
                        // OPTIONAL_EXCLUDE_ME removes the caster only so it can be re-added last
                        // if slots remain after sorting.
                        if (skill.self_target_type == (uint)BattleConst.SelfTargetType.OPTIONAL_EXCLUDE_ME)
                            picked_up_for_deleting = true;
                    }
                }

                //对目标按优先级排序
                if (skill.targeting.target_type == (uint)BattleConst.TargetType.CLOSE || skill.targeting.target_type == (uint)BattleConst.TargetType.FAR)
                {
                    // For CLOSE/FAR the prefix count is handed to LeanList.Sort as the start
                    // index; other types sort from index 0.
                    sortTarget(need_sort_list_count, actor_list, skill.targeting.target_type, max_num, start_pos, priority_dir);
                }
                else
                {
                    sortTarget(actor_list, skill.targeting.target_type, max_num, start_pos, priority_dir);
                }

                // Re-adds the optional caster only when fewer than max_num are kept; a negative
                // max_num never re-adds it.
                if (picked_up_for_deleting && actor_list.Count < max_num)
                    actor_list.Add(caster);
                // Neutral actors fill remaining slots only for skills aimed away from the caster's
                // side.
                if (max_num < 0 || actor_list.Count < max_num)
                {
                    if (skill_side != actor_side)
                    {
                        // Requested count is target_param[0] minus current targets; with a
                        // 3-target skill and one found, two are requested.
                        selectNeutralInGrids(caster.Mgr, actor_side, skill.targeting.target_param[0] - actor_list.Count, grid_list, actor_list, hit_target_list);
                    }
                }
            }
            return actor_list.Count;
        }

        /// <summary>
        /// Recomputes actors over the cells already in result.grid_list, for example after the
        /// field changed, without redoing range generation.
        /// </summary>
        public int      ReSelectTargetInGrid(BattleActor caster,  Vector2 start_pos, SelectTargetResult result, LeanList<BattleActor> hit_target_list)
        {
            // Grids are kept on purpose; only actors and their recorded positions are reset.
            result.actor_list.Clear();
            result.pos_list.Clear();
            // Same side priority and cap as SelectTargetInRange; the branch below mirrors its
            // final steps.
            SelectTargetInGrids(caster, actor_side == BattleSide.Player ? -1 : 1, start_pos, result.grid_list, result.actor_list, hit_target_list, skill.targeting.target_param[0]);
            if (skill.target_ground)
            {
                result.GetTargetGrid();
                return result.grid_list.Count;
            }
            else
            {
                //填充实体坐标
                result.RecordActorPos();
                return result.actor_list.Count;
            }
        }

        //获取某一方的目标
        //side              该阵营监视受击目标
        //priority_dir      优先级方向  -1 表示此方为左阵营，1表示此方为右阵营
        //start_pos         攻击起点
        //target_type       目标选择方式
        //target_param      选择参数
        //target_list       选择主要目标
        public static int SelectTargetInAllRange(BattleManager mgr, BattleSide side, int priority_dir, Vector2i start_pos, uint target_type, List<int> target_param, List<Battle.Skill.AdditionalTargeting> additional_target, LeanList<BattleActor> target_list, LeanList<BattleActor> hit_target_list)
        {
            // Count before adding lets the return value be the number of actors added by this call
            // rather than the list total.
            int target_count = target_list.Count;
            LeanList<BattleActor> tmp_list;
            // ALL writes straight into target_list; other types collect into a temporary list and
            // append at the end, with the same final contents and no sorting.
            if (target_type == (uint)BattleConst.TargetType.ALL)
                tmp_list = target_list;
            else
                tmp_list = new LeanList<BattleActor>();


            LeanList<BattleActor> actor_list = mgr.getActorList(side);
            for (int j = 0; j < actor_list.Count; ++j)
            {
                if (mgr.Field.insideField(actor_list[j].CurrentPosi))
                {
                    if (hit_target_list == null || !hit_target_list.Contains(actor_list[j]))
                    {
                        // Set to true when the actor fails any extra condition, which excludes it.
                        bool is_additional_valid = false;
                        //条件检查
                        if (additional_target != null)
                        {
                            for (int k = 0; k < additional_target.Count; ++k )
                            {
                                // A single failing condition is enough; remaining conditions are
                                // not checked.
                                if (!additional_targeting(additional_target[k].mode, additional_target[k].param, actor_list[j]))
                                {
                                    is_additional_valid = true;
                                    break;
                                }


                            }

                        }

                        // Actors already in target_list are not checked for duplicates and may be
                        // added again.
                        if (!is_additional_valid)
                            tmp_list.Add(actor_list[j]);
                    }


                }
            }
            if (target_type != (uint)BattleConst.TargetType.ALL)
            {
                for (int i = 0; i < tmp_list.Count; ++i)
                    target_list.Add(tmp_list[i]);
            }
            // Zero means no actor of this side was inside the field, unhit and matching.
            return target_list.Count - target_count;
        }
        #region 目标排序
        /// <summary>
        /// Skipped entirely when target_num is not positive or already covers the list, so nothing
        /// is sorted or removed then.
        /// </summary>
        private void sortTarget (LeanList<BattleActor> target_list, uint target_type, int target_num, Vector2 start_pos, int priority_dir)
        {
            // Other target types fall through the switch and just have the list cut to target_num.
            if (target_num <= 0 || target_num >= target_list.Count)
                return;
            //排序规则
            switch (target_type)
            {
            case (uint)BattleConst.TargetType.CLOSE:
                target_list.Sort((left,right)=>{
                    return comparefunc_close(start_pos, left, right, priority_dir);
                });
                break;
            case (uint)BattleConst.TargetType.FAR:
                target_list.Sort((left,right) => {
                    return comparefunc_far(start_pos, left, right, priority_dir);
                });
                break;
            case (uint)BattleConst.TargetType.LEAST_HP:
                target_list.Sort((left,right)=>{
                    return comparefunc_least_hp(start_pos, left, right, priority_dir);
                });
                break;
            case (uint)BattleConst.TargetType.MOST_HP:
                target_list.Sort((left,right)=>{
                    return comparefunc_most_hp(start_pos, left, right, priority_dir);
                });
                break;
            case (uint)BattleConst.TargetType.RANDOM_TARGET:
                suffle<BattleActor>(target_list, target_num);
                break;
            }
            //sort_list 中超出指定个数的元素 移除掉
            target_list.RemoveRange(target_num, target_list.Count - target_num);
        }

        /// <summary>
        /// Sorting starts at start_index, but trimming still keeps target_num entries counted from
        /// the start of the list.
        /// </summary>
        private void sortTarget (int start_index, LeanList<BattleActor> target_list, uint target_type, int target_num, Vector2 start_pos, int priority_dir)
        {
            // Same early exit as the other overload: no trim when target_num ≤ 0 or ≥ the list
            // length.
            if (target_num <= 0 || target_num >= target_list.Count)
                return;
            //排序规则
            switch (target_type)
            {
                case (uint)BattleConst.TargetType.CLOSE:
                    target_list.Sort(start_index, (left, right) => {
                        return comparefunc_close(start_pos, left, right, priority_dir);
                    });
                    break;
                case (uint)BattleConst.TargetType.FAR:
                    target_list.Sort(start_index, (left, right) => {
                        return comparefunc_far(start_pos, left, right, priority_dir);
                    });
                    break;
                case (uint)BattleConst.TargetType.LEAST_HP:
                    target_list.Sort(start_index, (left, right) => {
                        return comparefunc_least_hp(start_pos, left, right, priority_dir);
                    });
                    break;
                case (uint)BattleConst.TargetType.MOST_HP:
                    target_list.Sort(start_index, (left, right) => {
                        return comparefunc_most_hp(start_pos, left, right, priority_dir);
                    });
                    break;
                case (uint)BattleConst.TargetType.RANDOM_TARGET:
                    // The shuffle fills positions start_index through start_index + target_num −
                    // 1.
                    suffle<BattleActor>(start_index, target_list, target_num);
                        break;
            }
            //sort_list 中超出指定个数的元素 移除掉
            target_list.RemoveRange(target_num, target_list.Count - target_num);
        }
        //洗牌
        private void suffle<T> (List<T> list)
        {

            // Full Fisher–Yates from the back: each step swaps position i with a random index from
            // Random(0, i+1).
            for (int i = list.Count; i > 1;)
            {
                i--;
                // With 4 items the draws are Random(0,4), Random(0,3), Random(0,2), then the loop
                // stops at i = 1.
                int rand = mgr_.Random(0, i+1);
                T temp = list[rand];
                list[rand] = list[i];
                list[i] = temp;
            }
        }

        //洗牌
        private void suffle<T> (int start, LeanList<T> list, int first_n)
        {

            // Partial shuffle: only positions start to start+first_n−1 receive random picks, and
            // the loop also stops once i counts down to 1.
            for (int i = list.Count, j = start; i > 1 && j < first_n + start; j ++)
            {
                i--;
                // Draws from position j to the end, so earlier picks are never moved; with 4
                // items, start 0 and first_n 2 it draws Random(0,4) then Random(1,4).
                int rand = mgr_.Random(j, list.Count);
                T temp = list[rand];
                list[rand] = list[j];
                list[j] = temp;
            }
        }
        //洗牌
        private void suffle<T>  (LeanList<T> list, int first_n)
        {
            // Picks the first first_n items at random from the whole list.
            suffle<T> (0, list, first_n);
        }
        #endregion
        /// <summary>
        /// Filters target_list in place against this skill's extra conditions.
        /// </summary>
        public void     ApplyAdditionalTargeting  (LeanList<BattleActor> target_list)
        {
            apply_additional_targeting(target_list, skill.additional_target);
        }
        /// <summary>
        /// Removes every actor that fails any condition; an empty condition list leaves the list
        /// untouched.
        /// </summary>
        static void     apply_additional_targeting(LeanList<BattleActor> target_list, List<Battle.Skill.AdditionalTargeting> additional_target)
        {
            if (additional_target.Count > 0)
            {
                int i = 0;
                while (i < target_list.Count)
                {
                    bool is_apply = false;
                    for (int j = 0; j < additional_target.Count; ++j )
                    {
                        if (!additional_targeting(additional_target[j].mode, additional_target[j].param, target_list[i]))
                        {
                            // i is not advanced after a removal, since the next actor has moved
                            // into slot i.
                            target_list.RemoveAt(i);
                            is_apply = true;
                            break;
                        }
                    }
                    if (!is_apply)
                        ++i;
                }
            }
        }
        /// <summary>
        /// FACTION, FUNCTION and PROFESSION compare the actor's value with param[0] cast to that
        /// enum.
        /// </summary>
        static bool     additional_targeting      (uint mode, List<int> param, BattleActor actor)
        {
            switch (mode)
            {
                case (uint)BattleConst.AdditionalTargetingMode.FACTION:
                    return actor.faction == (BattleConst.Faction)param[0];
                case (uint)BattleConst.AdditionalTargetingMode.FUNCTION:
                    return actor.function == (BattleConst.Function)param[0];
                case (uint)BattleConst.AdditionalTargetingMode.PROFESSION:
                    return actor.profession == (BattleConst.Profession)param[0];
                default:
                    // Unknown modes always pass, so they never filter anyone out.
                    return true;
            }
        }
        #region 目标排序规则
        /// <summary>
        /// Tie-break by board position: a larger x × priority_dir sorts first, then a larger y.
        /// </summary>
        static int                compare_pos_priority(BattleEntity left, BattleEntity right, int priority_dir)
        {
            // With priority_dir 1, x = 5 sorts before x = 3; with −1 the order flips and x = 3
            // comes first.
            int lx = left.CurrentPosi.x * priority_dir;
            int rx = right.CurrentPosi.x * priority_dir;
            int ly = left.CurrentPosi.y;
            int ry = right.CurrentPosi.y;
            if (lx > rx)
                return -1;
            else if (lx < rx)
                return 1;
            else if (ly > ry)
                return -1;
            else if (ly < ry)
                return 1;
            else
                return 0;
        }
        /// <summary>
        /// Nearer first by squared distance to start_pos, which orders like the real distance
        /// without a square root.
        /// </summary>
        static int          comparefunc_close      (Vector2 start_pos, BattleEntity left, BattleEntity right, int priority_dir)
        {
            float dist = (start_pos - left.CurrentPos).sqrMagnitude - (start_pos - right.CurrentPos).sqrMagnitude;
            // Equal squared distances fall back to the position tie-break so the order does not
            // depend on list order.
            if (Math.Abs(dist) < Double.Epsilon)
            {
                return compare_pos_priority(left, right, priority_dir);
            }
            else
                return dist < 0 ? -1 : 1;
        }
        /// <summary>
        /// Same as comparefunc_close with the sign flipped, so farther actors come first.
        /// </summary>
        static int          comparefunc_far        (Vector2 start_pos, BattleEntity left, BattleEntity right, int priority_dir)
        {
            float dist = (start_pos - left.CurrentPos).sqrMagnitude - (start_pos - right.CurrentPos).sqrMagnitude;
            if (Math.Abs(dist) < Double.Epsilon)
            {
                return compare_pos_priority(left, right, priority_dir);
            }
            else
                return dist < 0 ? 1 : -1;
        }
        /// <summary>
        /// Lowest HP fraction first; 30/100 sorts before 50/200 since 0.3 &lt; 0.25 is false, so
        /// 50/200 actually leads. Ties return 0 with no position tie-break.
        /// </summary>
        static int          comparefunc_least_hp   (Vector2 start_pos, BattleEntity left, BattleEntity right, int priority_dir)
        {
            float difference = (float)left.HP() / left.MaxHP() - (float)right.HP() / right.MaxHP();
            return difference < 0 ? -1 : difference > 0 ? 1 : 0;
        }
        /// <summary>
        /// Highest HP fraction first, the mirror of comparefunc_least_hp; start_pos and
        /// priority_dir do not affect the result.
        /// </summary>
        static int          comparefunc_most_hp    (Vector2 start_pos, BattleEntity left, BattleEntity right, int priority_dir)
        {
            float difference = (float)left.HP() / left.MaxHP() - (float)right.HP() / right.MaxHP();
            return difference < 0 ? 1 : difference > 0 ? -1 : 0;
        }
        
        #endregion

        /// <summary>
        /// Builds the cells to highlight: the main range plus, for every spread flagged show_range,
        /// each main cell shifted by each spread offset.
        /// </summary>
        public void         MakeDisplayGridOffset()
        {
            // Starts as whole-field; the early returns below leave it so, and isAll is cleared
            // only at the end.
            display_grid_offset = new BattleManager.SkillData.Range.RangeOffset();
            if (range_grid_offset.isAll)
                return;
            var offset_total = new List<Vector2i>();
            for (int i = 0; i < range_grid_offset.total_offset.Length; ++i)
                offset_total.Add(range_grid_offset.total_offset[i]);

            int main_total_count = offset_total.Count;
            // Only the first main_total_count entries are combined, so a spread shifts main cells,
            // not cells added by other spreads.
            for (int i = 0; i < spread.Count; ++i)
            {
                if (spread[i].show_range)
                {
                    // One whole-field spread makes the display whole-field too.
                    if (spread[i].context.range_grid_offset.isAll)
                        return;
                    Vector2i[] spread_total = spread[i].context.range_grid_offset.total_offset;
                    for (int j = 0; j < spread_total.Length; ++ j)
                    {
                        // Main {(1,0)} with spread {(0,0),(1,0)} adds (2,0), giving {(1,0),(2,0)};
                        // main cells stay even when a spread lacks (0,0).
                        for (int k = 0; k < main_total_count; ++k)
                        {
                            var offset = offset_total[k] + spread_total[j];
                            if (!offset_total.Contains(offset))
                                offset_total.Add(offset);
                        }
                    }
                }
            }
            // Only total_offset is set, so the display range supports inRange and GetInRangeGrid
            // but not direction queries.
            display_grid_offset.isAll           = false;
            display_grid_offset.total_offset = offset_total.ToArray();
        }
        public bool IsDamageType()
        {
            return SkillData.IsDamageType(skill);
        }
        /// <summary>
        /// Reusable selection output; actor_list and pos_list are index-aligned once RecordActorPos
        /// has run.
        /// </summary>
        public class SelectTargetResult
        {
            public int                      skill_index_type;
            /// <summary>
            /// −1 means no direction was recorded; SelectTargetInRange sets it only when it builds
            /// cells from the range.
            /// </summary>
            public int                      direction_index = -1;
            public int                      skill_side = -1;
            public LeanList<BattleActor>    actor_list = new LeanList<BattleActor>();
            public LeanList<Vector2>        pos_list = new LeanList<Vector2>();
            public LeanList<Vector2i>   grid_list = new LeanList<Vector2i>();
            public SelectTargetResult()
            {
            }
            /// <summary>
            /// Copies element by element into this object's own lists, so later changes to either
            /// result do not affect the other's lists.
            /// </summary>
            public SelectTargetResult (SelectTargetResult r)
            {
                skill_index_type    = r.skill_index_type;
                direction_index     = r.direction_index;
                skill_side          = r.skill_side;
                for (int i = 0; i < r.actor_list.Count; ++i)
                {
                    this.actor_list.Add(r.actor_list[i]);
                }
                for (int i = 0; i < r.pos_list.Count; ++i)
                {
                    this.pos_list.Add(r.pos_list[i]);
                }
                for (int i = 0; i < r.grid_list.Count;  ++i)
                {
                    this.grid_list.Add(r.grid_list[i]);
                }
            }
            /// <summary>
            /// Same copy as the copy constructor but reuses this object's lists after clearing
            /// them.
            /// </summary>
            public void CopyFrom(SelectTargetResult r)
            {
                skill_index_type = r.skill_index_type;
                direction_index = r.direction_index;
                skill_side = r.skill_side;
                this.actor_list.Clear();
                for (int i = 0; i < r.actor_list.Count; ++i)
                {
                    this.actor_list.Add(r.actor_list[i]);
                }
                this.pos_list.Clear();
                for (int i = 0; i < r.pos_list.Count; ++i)
                {
                    this.pos_list.Add(r.pos_list[i]);
                }
                this.grid_list.Clear();
                for (int i = 0; i < r.grid_list.Count; ++i)
                {
                    this.grid_list.Add(r.grid_list[i]);
                }
            }
            /// <summary>
            /// Resets the lists and direction_index; skill_index_type and skill_side keep their
            /// values.
            /// </summary>
            public void Clear()
            {
                direction_index = -1;
                actor_list.Clear();
                pos_list.Clear();
                grid_list.Clear();
            }
            /// <summary>
            /// Snapshots current positions in actor order; CheckTargetPos compares against these by
            /// index.
            /// </summary>
            public void RecordActorPos()
            {
                pos_list.Clear();
                for (int i = 0; i < actor_list.Count; ++ i)
                {
                    pos_list.Add(actor_list[i].CurrentPos);
                }
            }
            /// <summary>
            /// Converts selected actors into their current cells and drops actors and positions,
            /// which is how ground skills end up with cells only.
            /// </summary>
            public void GetTargetGrid()
            {
                grid_list.Clear();
                for (int i = 0; i < actor_list.Count; ++ i)
                {
                    grid_list.Add(actor_list[i].CurrentPosi);
                }
                actor_list.Clear();
                pos_list.Clear();
            }

            //检查目标位置，不在误差范围内，则取消效果
            public void CheckTargetPos()
            {
                // Needs pos_list at least as long as actor_list, i.e. RecordActorPos after the
                // last change to the actors.
                int i = 0;
                while (i < actor_list.Count)
                {
                    // Drops dead targets and ones that moved more than 1 unit (squared distance
                    // above 1), removing from both lists to keep them aligned.
                    if (!actor_list[i].isAlive() || (pos_list[i] - actor_list[i].CurrentPos).sqrMagnitude > 1f)
                    {
                        actor_list.RemoveAt(i);
                        pos_list.RemoveAt(i);
                    }
                    else
                        ++i;
                }
            }
        }


        /// <summary>
        /// Attached follow-up context; MakeDisplayGridOffset reads show_range and
        /// context.range_grid_offset from it.
        /// </summary>
        public class SubContext
        {
            internal SubContext(int delay, SkillContext ctx, int rep, bool diff_t, bool show_r, bool k)
            {
                context = ctx;
                delay_msec = delay;
                repeat_times = rep;
                diff_target = diff_t;
                show_range = show_r;
                keep_hit_list = k;
            }
            /// <summary>
            /// Values are stored as given by the internal constructor.
            /// </summary>
            public SkillContext              context;
            public int                       delay_msec;
            public int                       repeat_times;
            public bool                      diff_target;
            public bool                      show_range;
            public bool                      keep_hit_list;
        }

    }
}
