/*
 * Declares the record types that binary skill and speciality tables are read into, plus the enums
 * that give meaning to their small integer codes. Each record class has public fields and a
 * Deserialize method that reads those fields, one after another, from a shared byte array through
 * DBTemplateLoader.Read. The same offset is passed by ref through every call, so a caller can read
 * consecutive records from one buffer by calling Deserialize repeatedly with one offset variable.
 * Some parents also carry child lists, such as a skill's addons or a speciality's effects.
 * Deserialize never touches these lists, so they stay empty until other code adds to them.
 */
using System;
using System.Collections.Generic;

namespace Database
{
    /// <summary>
    /// One row of the skill table. The byte fields type, hit_type, element_type, range_type,
    /// target_type, target_side, self_target_type, distance_type, amount_type and ai_search_range
    /// hold codes for the nested enums below. Comparing one with an enum member needs a cast,
    /// because the enums are int-based and the fields are byte or uint.
    /// </summary>
    public class _skill
    {
        public uint id;		// 技能id
        public String name;		// 技能名称
        public String editor_name;		// editor用技能名称
        public String simple_desc;		// 简单描述
        public String desc;		// 技能描述
        public uint skill_animation;		// 动作表现id
        public byte type;		// 技能类型
        public int attack_speed;		// 攻击逻辑速度 单位：ms
        public byte skill_point;		// 释放技能所需技能点
        public byte skill_point_limit;		// 技能点强制回复上限
        public byte hit_type;		// 攻击类型
        public byte element_type;		// 元素类型
        public uint direction;		// 技能施放方向 单位：度
        public byte range_type;		// 范围类型
        public int range_param0;		// 范围参数0 单位：grid
        public int range_param1;		// 范围参数1
        public int range_param2;		// 范围参数2
        public int range_param3;		// 范围参数3
        public byte target_type;		// 目标寻找类型
        public int target_param0;		// 目标寻找参数
        public bool target_ground;		// 目标寻找参数
        public uint projectile;		// 使用投射物id
        public int cast_length;		// 施法阶段持续时间 单位：ms
        public int hit_delay;		// 打击结算延迟 单位：ms
        public int attack_length;		// 攻击阶段持续时间 单位：ms
        public int channel_times;		// 持续施法的总次数
        public int channel_interval;		// 持续施法阶段间隔时间 单位：ms
        public int base_hit_point;		// 基础攻击力
        public float normal_factor;		// 普通攻击力补正系数
        public float finisher_factor;		// 奥义攻击力补正系数
        public uint idbuff;		// 命中目标时使用的buff id
        public int buf_hitrate;		// Buff添加命中几率 单位：%
        public uint idskill_follow;		// 后续技间隔（ms）
        public bool change_face_direction;		// 技能结束后改变面向
        public float fixed_damage_factor;		// 固定攻击力百分比
        public byte target_side;		// 攻击对象类型
        public bool other_side_target;		// 范围技对另外选择种族的单位造成攻击
        public int knock_back_grid_num;		// 击退格数
        public bool knock_back_with_dir;		// 击退方式
        public int knock_back_msec;		// 击退时间(单位：毫秒)
        public float knock_back_height;		// 击退的高度
        public uint idspec;		// 附加的特技id
        public bool channel_movable;		// 持续阶段允许移动(1-允许)
        public byte self_target_type;		// 自我作用是否作为目标
        public String tex_icon;		// icon贴图路径
        public uint idsummon;		// 生成物id(符灵技能用,用于决定技能消耗PP)
        public byte distance_type;		// 距离类型(类型匹配时执行AI)
        public byte amount_type;		// 数量类型(类型匹配时执行AI)
        public byte ai_search_range;		// AI搜索范围(其他阵亡召唤符灵阵亡等后)
        public uint ai_search_skill;		// AI搜索技能(搜索范围为"3".替代技1)
        public bool attack_lock_direction;		// 攻击过程中是否锁定方向(召唤触发召唤时判定)

        /// <summary>
        /// Reads all 51 scalar fields in declaration order, each call continuing from the offset
        /// the previous one left. The sequence of Read calls is the record layout. Inserting,
        /// removing or reordering a call, or changing a field's type, shifts or changes how every
        /// later field is read, and the next record read from the same offset starts in the wrong
        /// place. The four child lists at the end of the class are not read here.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            // The ref type of each field picks the Read overload: uint here, String next, byte,
            // int, float and bool further down. Changing a field's declared type silently changes
            // which overload runs.
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            // Four strings in a row (name, editor_name, simple_desc, desc) come straight after the
            // id and before any numeric field.
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref editor_name);
            DBTemplateLoader.Read(_data, ref _offset, ref simple_desc);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref skill_animation);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref attack_speed);
            DBTemplateLoader.Read(_data, ref _offset, ref skill_point);
            DBTemplateLoader.Read(_data, ref _offset, ref skill_point_limit);
            DBTemplateLoader.Read(_data, ref _offset, ref hit_type);
            DBTemplateLoader.Read(_data, ref _offset, ref element_type);
            DBTemplateLoader.Read(_data, ref _offset, ref direction);
            DBTemplateLoader.Read(_data, ref _offset, ref range_type);
            DBTemplateLoader.Read(_data, ref _offset, ref range_param0);
            DBTemplateLoader.Read(_data, ref _offset, ref range_param1);
            DBTemplateLoader.Read(_data, ref _offset, ref range_param2);
            DBTemplateLoader.Read(_data, ref _offset, ref range_param3);
            DBTemplateLoader.Read(_data, ref _offset, ref target_type);
            DBTemplateLoader.Read(_data, ref _offset, ref target_param0);
            DBTemplateLoader.Read(_data, ref _offset, ref target_ground);
            DBTemplateLoader.Read(_data, ref _offset, ref projectile);
            DBTemplateLoader.Read(_data, ref _offset, ref cast_length);
            DBTemplateLoader.Read(_data, ref _offset, ref hit_delay);
            DBTemplateLoader.Read(_data, ref _offset, ref attack_length);
            DBTemplateLoader.Read(_data, ref _offset, ref channel_times);
            DBTemplateLoader.Read(_data, ref _offset, ref channel_interval);
            DBTemplateLoader.Read(_data, ref _offset, ref base_hit_point);
            DBTemplateLoader.Read(_data, ref _offset, ref normal_factor);
            DBTemplateLoader.Read(_data, ref _offset, ref finisher_factor);
            DBTemplateLoader.Read(_data, ref _offset, ref idbuff);
            DBTemplateLoader.Read(_data, ref _offset, ref buf_hitrate);
            DBTemplateLoader.Read(_data, ref _offset, ref idskill_follow);
            DBTemplateLoader.Read(_data, ref _offset, ref change_face_direction);
            DBTemplateLoader.Read(_data, ref _offset, ref fixed_damage_factor);
            DBTemplateLoader.Read(_data, ref _offset, ref target_side);
            DBTemplateLoader.Read(_data, ref _offset, ref other_side_target);
            DBTemplateLoader.Read(_data, ref _offset, ref knock_back_grid_num);
            DBTemplateLoader.Read(_data, ref _offset, ref knock_back_with_dir);
            DBTemplateLoader.Read(_data, ref _offset, ref knock_back_msec);
            DBTemplateLoader.Read(_data, ref _offset, ref knock_back_height);
            DBTemplateLoader.Read(_data, ref _offset, ref idspec);
            DBTemplateLoader.Read(_data, ref _offset, ref channel_movable);
            DBTemplateLoader.Read(_data, ref _offset, ref self_target_type);
            // tex_icon is the only string after the long run of numeric and bool fields, so it
            // sits between idself_target_type and idsummon in the stream.
            DBTemplateLoader.Read(_data, ref _offset, ref tex_icon);
            DBTemplateLoader.Read(_data, ref _offset, ref idsummon);
            DBTemplateLoader.Read(_data, ref _offset, ref distance_type);
            DBTemplateLoader.Read(_data, ref _offset, ref amount_type);
            DBTemplateLoader.Read(_data, ref _offset, ref ai_search_range);
            DBTemplateLoader.Read(_data, ref _offset, ref ai_search_skill);
            // Last field of the record. On return, _offset points at whatever follows this skill
            // in the buffer.
            DBTemplateLoader.Read(_data, ref _offset, ref attack_lock_direction);
        }


        
        // type 种类
        public enum TYPE
        {
            /// <summary>
            /// Codes start at 1, so a type byte of 0 matches no member, and casting it gives an
            /// undefined TYPE value rather than NORMAL.
            /// </summary>
            NORMAL = 1,     // 通常技
            FINISHER = 2,     // 奥义技
            SUB = 3,      // 副技能

            /// <summary>
            /// Takes the next value after SUB, which is 4, so table codes run from 1 to TYPE_NUMBER
            /// - 1. It is a bound, not a count that includes 0.
            /// </summary>
            TYPE_NUMBER,     // 总数
            // The battle code's names: the same values, or numbered past TYPE_NUMBER where this
            // table has none
            BASIC = NORMAL,
            /// <summary>
            /// Because BASIC, SKILL_NORMAL and attack all equal NORMAL (1), a switch cannot list
            /// two of them as separate case labels. Enum.ToString on 1 may return any of these
            /// names.
            /// </summary>
            SKILL_NORMAL = NORMAL,
            attack = NORMAL,
            SP = FINISHER,
            TYPE_FINISHER = FINISHER,
            /// <summary>
            /// BUFF through SKILL_PASSIVE take 5 to 9, above TYPE_NUMBER (4). A loop or range check
            /// bounded by TYPE_NUMBER never reaches them. TYPE.CHASE is 7 here while
            /// TARGET_TYPE.CHASE is 8, so the two are not interchangeable.
            /// </summary>
            BUFF = 5,
            ACTIVE = 6,
            CHASE = 7,
            SKILL = 8,
            SKILL_PASSIVE = 9,
        }
        
        // hit_type　攻击类型
        public enum HIT_TYPE
        {
            CUT = 1,   // 斩击
            BLUNT = 2,   // 打击
            PIERCE = 3,   // 突刺
            SPELL = 4,   // 术法
            HEAL = 5,   // 恢复
            /// <summary>
            /// Same value as HEAL (5), so both names compare equal to a hit_type byte of 5.
            /// </summary>
            HEALING = HEAL,   // the battle code's name
            INSPIRE = 6,   // 鼓舞
            STAT = 7,   // 状态
            DESTAT = 8,   // 卸甲
            /// <summary>
            /// Implicitly 9, one past DESTAT. NEUTRAL below is 10, outside the 1..8 range this
            /// bound describes.
            /// </summary>
            HIT_TYPE_NUMBER,
            NEUTRAL = 10,   // the battle code's name, numbered past HIT_TYPE_NUMBER
        }

        // element_type　元素类型
        public enum ELEMENT_TYPE
        {
            /// <summary>
            /// Even "no element" is coded as 1. A zero element_type matches no member.
            /// </summary>
            ELEMENT_NONE = 1,   // 无元素
            FIRE = 2,   // 火
            WATER = 3,   // 水
            EARTH = 4,   // 地
            AIR = 5,   // 风
            LIGHT = 6,   // 光
            DARK = 7,   // 暗
            /// <summary>
            /// Implicitly 8, so the valid element codes are 1 to 7.
            /// </summary>
            ELEMENT_TYPE_NUMBER
        }

        // range_type　范围类型
        public enum RANGE_TYPE
        {
            /// <summary>
            /// range_param0 to range_param3 are read as plain ints. Their meaning depends on which
            /// of these shapes range_type selects.
            /// </summary>
            DIRECTION = 1,   // 自身方向指定攻击（一格）
            RECT = 2,   // 矩形（一直线）
            CONE = 3,   // 扇形（无缺口）
            BLOCK = 4,   // 本方（以自己为中心的2*2格）
            ALL = 5,   // 全体
            DIAMOND = 6,   // 菱形（以自己为中心，curve_face）
            /// <summary>
            /// Implicitly 7, one past DIAMOND. The aliases that follow set their own values and do
            /// not change it.
            /// </summary>
            RANGE_TYPE_NUMBER,
            // The battle code's names
            UNIQUE = DIRECTION,
            /// <summary>
            /// LINE equals RECT (2), just as UNIQUE above equals DIRECTION (1). PENETRATION below
            /// is a new value, 8, past RANGE_TYPE_NUMBER.
            /// </summary>
            LINE = RECT,
            PENETRATION = 8,
        }

        // The battle code's name for a self-centred range (a range_type value)
        public enum RANGE
        {
            /// <summary>
            /// A separate one-member enum holding 9, which RANGE_TYPE lacks. Checking range_type
            /// against it needs a cast of its own, such as range_type == (byte)RANGE.SELF.
            /// </summary>
            SELF = 9,
        }

        // target_type　目标寻找类型
        public enum TARGET_TYPE
        {
            /// <summary>
            /// Codes 1 to 9 are consecutive, so TARGET_TYPE_NUMBER below becomes 10.
            /// </summary>
            CLOSEST = 1,   // 距离最近目标(X)
            FARTHEST = 2,   // 距离最远目标(X)
            MOST_HP = 3,   // HP最多目标(X)
            LEAST_HP = 4,   // HP最少目标(X)
            GROUND = 5,   // 某位置
            RANDOM_TARGET = 6,   // 随机目标
            RANDOM_GROUND = 7,   // 随机位置
            CHASE = 8,   // 追加技（不选择，任意一个敌人）
            NON_SPECIFIC = 9,   // 不特定
            TARGET_TYPE_NUMBER,
            /// <summary>
            /// 11 skips 10, which is taken by TARGET_TYPE_NUMBER.
            /// </summary>
            DIR = 11,   // the battle code's name, numbered past TARGET_TYPE_NUMBER
        }

        // The battle code's name for target_type GROUND
        public enum TARGET
        {
            /// <summary>
            /// Bound to TARGET_TYPE.GROUND by a cast, so it stays 5 and follows that member if its
            /// value ever changes.
            /// </summary>
            GROUND = (int)TARGET_TYPE.GROUND,
        }


        /// <summary>
        /// Coded 1 and 2, so TARGET_SIDE_NUMBER is 3 and a target_side of 0 matches neither side.
        /// </summary>
        public enum TARGET_SIDE {
            OPPOSITE_SIDE = 1,//Opposite side
            SELF_SIDE = 2,//Self side
            TARGET_SIDE_NUMBER
        }

        /// <summary>
        /// Choices 1 to 4 make SELF_TARGET_TYPE_NUMBER 5. ENEMY takes 6, outside that range.
        /// </summary>
        public enum SELF_TARGET_TYPE {
            NOT_SPECIFIED = 1,//不作为目标
            SELF_FIRST = 2,//最优先
            SELF_LAST = 3,//最后选择
            NO_SELF = 4,//不选择自己
            SELF_TARGET_TYPE_NUMBER,
            ENEMY = 6,//the battle code's name, numbered past SELF_TARGET_TYPE_NUMBER
        }

        /// <summary>
        /// The battle code's names for _skill_projectile.TYPE (CHARGE is its DASH) and
        /// _skill_summon.TYPE (CONJURATION is its CONJU).
        /// </summary>
        public enum PROJECTILE {
            /// <summary>
            /// These values repeat _skill_projectile.TYPE numerically (1, 2, 3) but are not tied to
            /// it. Changing one enum does not change the other, unlike TARGET.GROUND, which is
            /// defined from TARGET_TYPE.
            /// </summary>
            ARROW = 1,
            CATAPULT = 2,
            CHARGE = 3,
        }
        /// <summary>
        /// Mirrors _skill_summon.TYPE only by literal values 1 to 3. The two must be kept equal by
        /// hand.
        /// </summary>
        public enum SUMMON_TYPE {
            CONJURATION = 1,
            UNIT = 2,
            TRAP = 3,
        }

        /// <summary>
        /// The bound is set explicitly to 3 here. Adding a member without updating it leaves the
        /// bound stale.
        /// </summary>
        public enum DISTANCE_TYPE {
	        CLOSE_DIST = 1,
	        LONG_DIST = 2,
	        DISTANCE_TYPE_NUMBER = 3,
        }

        /// <summary>
        /// Same pattern as DISTANCE_TYPE: two codes, 1 and 2, with an explicit bound of 3.
        /// </summary>
        public enum AMOUNT_TYPE {
	        SINGLE_TARGET = 1,
	        MULTI_TARGET = 2,
	        AMOUNT_TYPE_NUMBER = 3,
        }

        /// <summary>
        /// Three codes, 1 to 3, with an explicit bound of 4. The byte field ai_search_range holds
        /// one of these codes.
        /// </summary>
        public enum AI_SEARCH_RANGE {
	        SEARCH_MAIN = 1, 
	        SEARCH_WITH_SUB = 2,
	        SEARCH_USE_SKILL = 3, 
	        AI_SEARCH_RANGE_NUMBER = 4,
        }


        
        /// <summary>
        /// These four lists are created empty with every _skill instance, and Deserialize never
        /// fills them. Each child type has an idskill field that code elsewhere can group rows by.
        /// </summary>
        public List<_skill_additional_targeting> m_skill_additional_targetings = new List<_skill_additional_targeting>();
	    public List<_skill_addon> m_skill_addons = new List<_skill_addon>();
	    public List<_skill_element> m_skill_elements = new List<_skill_element>();
	    public List<_skill_spread> m_skill_spreads = new List<_skill_spread>();

    }
    /// <summary>
    /// One extra targeting condition row for a skill. mode selects a MODE member, and param0 is
    /// read as a uint whose meaning depends on that mode.
    /// </summary>
    public class _skill_additional_targeting
    {
        public uint id;		// NOTE用ID
        public uint idskill;		// 技能ID
        public byte mode;		// 追加条件种类
        public uint param0;		// 参数0

        /// <summary>
        /// Reads four fields in order: uint, uint, byte, uint.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idskill);
            DBTemplateLoader.Read(_data, ref _offset, ref mode);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
        }

        
        // mode　追加条件种类
        public enum MODE
        {
            /// <summary>
            /// param0 is the same uint field for all three modes, so only mode tells which table
            /// its value refers to.
            /// </summary>
            TARGET_FUNCTION = 1,   // 职能对象(参数0:DB_FUNCTION.ID)
            TARGET_PROFESSION = 2,   // 职业对象(参数0:DB_PROFESSION.ID)
            TARGET_FACTION = 3,   // 势力对象(参数0:DB_FACTION.ID)
            MODE_NUMBER
        }

    }
    /// <summary>
    /// Links a skill to another skill that follows it. The first Read after the two ids is
    /// hit_delay (int), then idskill_addon, then repeat_times and two bools.
    /// </summary>
    public class _skill_addon
    {		// 技能附带技能 
        public uint id;		// 自动生成ID
        public uint idskill;		// 本技能ID
        public int hit_delay;		// 生效延时 单位：ms
        public uint idskill_addon;		// 技能id
        public int repeat_times;		// 重复次数
        public bool diff_target;		// 是否需要重新索敌
        public bool keep_hit_list;		// 无目标是否保存命中列表

        /// <summary>
        /// Reads seven fields in declaration order. Both bools are read last, after repeat_times.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idskill);
            DBTemplateLoader.Read(_data, ref _offset, ref hit_delay);
            DBTemplateLoader.Read(_data, ref _offset, ref idskill_addon);
            DBTemplateLoader.Read(_data, ref _offset, ref repeat_times);
            DBTemplateLoader.Read(_data, ref _offset, ref diff_target);
            DBTemplateLoader.Read(_data, ref _offset, ref keep_hit_list);
        }


    }
    /// <summary>
    /// Presentation row: three animation name strings followed by fourteen uint ids for model,
    /// effects and sounds.
    /// </summary>
    public class _skill_animation
    {		// 技能演出配置
        public uint id;		// [技能演出配置表]ID
        public String name;		// 名称(describe)
        public String cast_anim;		// 施法动画
        public String attack_anim;		// 攻击动画
        public String channel_anim;		// 持续动画
        public uint id_projectile_model;		// id_projectile_model
        public uint id_cast_effect;		// 施法(特效)
        public uint id_attack_effect;		// 攻击(特效)
        public uint id_hit_effect;		// 本地(特效)
        public uint id_channel_effect;		// 持续(特效)
        public uint id_timer_effect;		// 定时(特效)
        public uint id_impact_effect;		// 冲击(特效)
        public uint cast_sound;		// 施法音效
        public uint attack_sound;		// 攻击音效
        public uint channel_sound;		// 持续音效
        public uint hit_sound;		// 命中音效
        public uint impact_sound;		// 冲击音效

        /// <summary>
        /// Reads the four strings (name and three animation names) before any of the fourteen uint
        /// ids. The uints then follow in declaration order, ending with impact_sound.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref cast_anim);
            DBTemplateLoader.Read(_data, ref _offset, ref attack_anim);
            DBTemplateLoader.Read(_data, ref _offset, ref channel_anim);
            DBTemplateLoader.Read(_data, ref _offset, ref id_projectile_model);
            DBTemplateLoader.Read(_data, ref _offset, ref id_cast_effect);
            DBTemplateLoader.Read(_data, ref _offset, ref id_attack_effect);
            DBTemplateLoader.Read(_data, ref _offset, ref id_hit_effect);
            DBTemplateLoader.Read(_data, ref _offset, ref id_channel_effect);
            DBTemplateLoader.Read(_data, ref _offset, ref id_timer_effect);
            DBTemplateLoader.Read(_data, ref _offset, ref id_impact_effect);
            DBTemplateLoader.Read(_data, ref _offset, ref cast_sound);
            DBTemplateLoader.Read(_data, ref _offset, ref attack_sound);
            DBTemplateLoader.Read(_data, ref _offset, ref channel_sound);
            DBTemplateLoader.Read(_data, ref _offset, ref hit_sound);
            DBTemplateLoader.Read(_data, ref _offset, ref impact_sound);
        }


    }
    /// <summary>
    /// Playback settings for one effect asset. speed_scale, total_time and hit_time are floats,
    /// unlike the integer millisecond fields of _skill.
    /// </summary>
    public class _skill_effect
    {
        public uint id;		// id_skill_effect
        public String name;		// 执行文件编辑器上显示的名称
        public String asset_name;		// 模型文件名
        public bool attach_troop;		// 是否附加在单位上
        public float speed_scale;		// 动作播放速度扩大系数
        public float total_time;		// 动作播放时间
        public float hit_time;		// 动作结算时间
        public byte dir_mode;		// 特效朝向
        public bool center_field;		// 技能作用范围的中心锚定在自己的格子上

        /// <summary>
        /// Reads nine fields: uint, two strings, bool, three floats, byte, bool.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref asset_name);
            DBTemplateLoader.Read(_data, ref _offset, ref attach_troop);
            DBTemplateLoader.Read(_data, ref _offset, ref speed_scale);
            DBTemplateLoader.Read(_data, ref _offset, ref total_time);
            DBTemplateLoader.Read(_data, ref _offset, ref hit_time);
            DBTemplateLoader.Read(_data, ref _offset, ref dir_mode);
            DBTemplateLoader.Read(_data, ref _offset, ref center_field);
        }


        
        // dir_mode
        public enum DIR_MODE
        {
            /// <summary>
            /// Codes 1 to 3, so DIR_MODE_NUMBER is 4. dir_mode is stored as a byte and needs a cast
            /// to compare.
            /// </summary>
            DEFAULT_DIR = 1,   // 左
            FIX_DIR = 2,   // 固定
            AUTO_MIRROR = 3,   // 根据目标进行左右摆动
            DIR_MODE_NUMBER
        }

    }
    /// <summary>
    /// Per-element attack values for a skill. It repeats _skill's base_hit_point, normal_factor and
    /// finisher_factor, keyed additionally by an element_type byte that uses ELEMENT_TYPE codes.
    /// </summary>
    public class _skill_element
    {		// 基于元素类型的伤害计算
	    public uint id;		// db继承用主键
	    public uint idskill;		// 生效目标id
	    public byte element_type;		// 元素类型
	    public int base_hit_point;		// 基础攻击力 
	    public float normal_factor;		// 普通攻击力补正系数
	    public float finisher_factor;		// 奥义攻击力补正系数

        /// <summary>
        /// Reads six fields in order, with the element_type byte between the two uint ids and the
        /// int base_hit_point.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idskill);
            DBTemplateLoader.Read(_data, ref _offset, ref element_type);
            DBTemplateLoader.Read(_data, ref _offset, ref base_hit_point);
            DBTemplateLoader.Read(_data, ref _offset, ref normal_factor);
            DBTemplateLoader.Read(_data, ref _offset, ref finisher_factor);
        }


    }
    /// <summary>
    /// Projectile row. type holds a TYPE code, and param0 is a single int whose use depends on that
    /// type.
    /// </summary>
    public class _skill_projectile
    {
        public uint id;		// id
        public String name;		// 名称
        public byte type;		// 投射物类型
        public int param0;		// 投射物参数
        public int hit_count_limit;		// 命中数上限

        /// <summary>
        /// Reads five fields: uint id, string name, byte type, then two ints.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref hit_count_limit);
        }

        
        // type　投射物类型
        public enum TYPE
        {
            /// <summary>
            /// Codes run from 1 to 3, so TYPE_NUMBER is 4. _skill.PROJECTILE repeats these values
            /// under CHARGE for DASH.
            /// </summary>
            ARROW = 1,      // 飞行，最终到达时传送到最终目标处
            CATAPULT = 2,      // 到达目标之前都是直线运动，到达时携带effect位移（纯效果用）
            DASH = 3,      // 向目标的直线弹道（目标移动时弹道也会随之修正）
            TYPE_NUMBER     // 总数
        }
    }
    /// <summary>
    /// Sound row keyed by id. priority and volumn are bytes, so each holds a value from 0 to 255.
    /// </summary>
    public class _skill_sound
    {		// 技能音效配置
        public uint id;		// id
        public String name;		// 名称
        public String sound_path;		// 音效路径
        public int delay;		// 播放延时
        public byte priority;		// 播放优先级
        public byte volumn;		// 播放音量

        /// <summary>
        /// Reads six fields, ending with the two bytes priority and volumn.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref sound_path);
            DBTemplateLoader.Read(_data, ref _offset, ref delay);
            DBTemplateLoader.Read(_data, ref _offset, ref priority);
            DBTemplateLoader.Read(_data, ref _offset, ref volumn);
        }

    }
    /// <summary>
    /// Links a skill to another one it triggers again. It shares the diff_target and keep_hit_list
    /// bools with _skill_addon, but its delay field is hit_delay_msec and it has an extra
    /// show_range flag.
    /// </summary>
    public class _skill_spread
    {
	    public uint id;		// 自动生成ID
	    public uint idskill;		// 本技能ID
	    public uint idskill_spread;		// 继续触发技能
	    public int hit_delay_msec;		// 基础延长时间(ms)
	    public int respread_times;		// 搜索范围
	    public bool show_range;		// show_range
	    public bool diff_target;		// 是否需要重新索敌
	    public bool keep_hit_list;		// 无目标则保存命中列表

        /// <summary>
        /// Reads eight fields: three uints, two ints, then three bools in the order show_range,
        /// diff_target, keep_hit_list.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idskill);
            DBTemplateLoader.Read(_data, ref _offset, ref idskill_spread);
            DBTemplateLoader.Read(_data, ref _offset, ref hit_delay_msec);
            DBTemplateLoader.Read(_data, ref _offset, ref respread_times);
            DBTemplateLoader.Read(_data, ref _offset, ref show_range);
            DBTemplateLoader.Read(_data, ref _offset, ref diff_target);
            DBTemplateLoader.Read(_data, ref _offset, ref keep_hit_list);
        }

    }
    /// <summary>
    /// Summoned-object row. Unlike most tables in this file, name is its last field, so it is also
    /// read last.
    /// </summary>
    public class _skill_summon
    {
        public uint id;		// ID
        public byte type;		// 生成物类型
        public uint iddata;		// 生成物ID
        public bool on_empty_grid;		// 能否生成于已有生成物的格子
        public String name;		// 名称

        /// <summary>
        /// The read order follows the declaration exactly, with name last. Moving the name Read
        /// next to the id, as in other classes, would misread every field.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref iddata);
            DBTemplateLoader.Read(_data, ref _offset, ref on_empty_grid);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
        }

        
        // type　生成物类型
        public enum TYPE
        {
            /// <summary>
            /// Codes 1 to 3, TYPE_NUMBER 4. _skill.SUMMON_TYPE copies these values under different
            /// names.
            /// </summary>
            CONJU = 1,   // 符灵
            UNIT = 2,   // 单位
            TRAP = 3,   // 陷阱
            TYPE_NUMBER
        }

    }
    /// <summary>
    /// One operation in a spatial function. All four parameters are read as strings, so any numeric
    /// meaning has to be parsed by whatever uses op_code.
    /// </summary>
    public class _spatial_operation
    {		// 空间操作子
        public uint id;		// 空间操作子ID
        public uint idspatial_function;		// 所关联的空间函数id
        public byte op_code;		// 操作子类型
        public String param0;		// 参数0
        public String param1;		// 参数1
        public String param2;		// 参数2
        public String param3;		// 参数3

        /// <summary>
        /// Reads uint id, uint idspatial_function, byte op_code, then the four string parameters.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idspatial_function);
            DBTemplateLoader.Read(_data, ref _offset, ref op_code);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
            DBTemplateLoader.Read(_data, ref _offset, ref param2);
            DBTemplateLoader.Read(_data, ref _offset, ref param3);
        }


        
        // op_code　操作子类型
        public enum OP_CODE
        {
            /// <summary>
            /// The bracketed notes give each operation's operands and result. Codes are consecutive
            /// from 1 to 22.
            /// </summary>
            SPATIAL_RANGE = 1,   // [range: X, GridPosition]
            SPATIAL_RANGE_X = 2,   // [range_x: X, GridPosition]
            SPATIAL_RANGE_Y = 3,   // [range_y: Y, GridPosition]
            SPATIAL_DISTANCE = 4,   // [distance: GridPosition - GridPosition]
            SPATIAL_DISTANCE_X = 5,   // [distance_x: GridPosition - GridPosition]
            SPATIAL_DISTANCE_Y = 6,   // [distance_y: GridPosition - GridPosition]
            SPATIAL_POS_X = 7,   // [pos_x: X]
            SPATIAL_POS_Y = 8,   // [pos_y: Y]
            SPATIAL_ADD = 9,   // [add: X + X]
            SPATIAL_MUL = 10,   // [mul: X * X]
            SPATIAL_FIRST_ORDER = 11,   // [first_order: X + X * X * X...]
            SPATIAL_BI_FIRST_ORDER = 12,   // [bi_first_order: X + X * X * X * X + X * X * X * X * X...]
            SPATIAL_SGN = 13,   // [sgn: -1, +1]
            SPATIAL_REG = 14,   // [reg: X]
            SPATIAL_PUSH_REG = 15,   // [push: X]
            SPATIAL_NUM = 16,   // [num: N]
            SPATIAL_HAS_TARGET = 17,   // [has_target: bool]
            SPATIAL_TARGET_NUM = 18,   // [target_num: N]
            SPATIAL_TARGET_HP_PERCENT = 19,   // [target_hp_%: %]
            SPATIAL_LOS = 20,   // [los: bool, GridPosition]
            SPATIAL_LINE_BLOCKED = 21,   // [LineBR: bool, Int]
            SPATIAL_FIRST_ORDER_2 = 22,   // [first_order_2: N1 * X + N2]
            /// <summary>
            /// Implicitly 23, one past SPATIAL_FIRST_ORDER_2. Adding an operation after it must
            /// come before this line to stay inside the bound.
            /// </summary>
            OP_CODE_NUMBER
        }
    }
    /// <summary>
    /// Smallest spec table: a uint id and two strings, read in that order.
    /// </summary>
    public class _spec_active_time
    {
        public uint id;		// 特技效果时间表id
        public String name;		// 技能名称
        public String desc;		// 技能描述

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
        }

    }
    /// <summary>
    /// Describes up to five named and typed parameters. Each parameter is a pair of strings, name
    /// then type, and is read in that pair order.
    /// </summary>
    public class _spec_condition
    {
        public uint id;		// 发效果条件表id
        public String name;		// 技能名称
        public String desc;		// 技能描述
        public String param0_name;		// 参数名
        public String param0_type;		// 类型
        public String param1_name;		// 参数名
        public String param1_type;		// 类型
        public String param2_name;		// 参数名
        public String param2_type;		// 类型
        public String param3_name;		// 参数名
        public String param3_type;		// 类型
        public String param4_name;		// 参数名
        public String param4_type;		// 类型

        /// <summary>
        /// Reads id, name and desc, then five name/type pairs, for 13 fields in all.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref param0_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param0_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param1_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param1_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param2_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param2_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param3_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param3_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param4_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param4_type);
        }

    }
    /// <summary>
    /// Same layout as _spec_condition but with four parameter pairs instead of five, so the two
    /// cannot share one reader.
    /// </summary>
    public class _spec_duration
    {
        public uint id;		// 效果条件类型表id
        public String name;		// 技能名称
        public String desc;		// 技能描述
        public String param0_name;		// 参数名
        public String param0_type;		// 类型
        public String param1_name;		// 参数名
        public String param1_type;		// 类型
        public String param2_name;		// 参数名
        public String param2_type;		// 类型
        public String param3_name;		// 参数名
        public String param3_type;		// 类型

        /// <summary>
        /// Reads 11 fields: id, name, desc and four name/type pairs.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref param0_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param0_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param1_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param1_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param2_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param2_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param3_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param3_type);
        }

    }
    /// <summary>
    /// Package row holding only an id and a name. Its items sit in a separate list.
    /// </summary>
    public class _spec_package
    {
        public uint id;		// id_spec_package
        public String name;		// 特技包名称 

        /// <summary>
        /// Reads just id and name. m_spec_package_items is left as it is.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
        }

        /// <summary>
        /// Created empty. _spec_package_item rows carry a package_id field that can be used to
        /// gather them here.
        /// </summary>
        public List<_spec_package_item> m_spec_package_items = new List<_spec_package_item>();
    }
    /// <summary>
    /// One weighted entry of a package. weight is a signed int, so the type itself allows zero or
    /// negative values.
    /// </summary>
    public class _spec_package_item
    {
        public uint id;		// id_spec_package_item
        public uint package_id;		// spec_package_id
        public uint speciality_id;		// 特技id
        public int weight;		// 指定特技选取时的权重

        /// <summary>
        /// Reads uint id, uint package_id, uint speciality_id, then int weight.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref package_id);
            DBTemplateLoader.Read(_data, ref _offset, ref speciality_id);
            DBTemplateLoader.Read(_data, ref _offset, ref weight);
        }

    }
    /// <summary>
    /// Like _spec_condition, with five parameter pairs, plus a trailing rank_enable bool.
    /// </summary>
    public class _spec_type
    {
        public uint id;		// 效果id
        public String name;		// 特技效果名
        public String desc;		// 特技效果描述
        public String param0_name;		// 参数名
        public String param0_type;		// 类型
        public String param1_name;		// 参数名
        public String param1_type;		// 类型
        public String param2_name;		// 参数名
        public String param2_type;		// 类型
        public String param3_name;		// 参数名
        public String param3_type;		// 类型
        public String param4_name;		// 参数名
        public String param4_type;		// 类型
        public bool rank_enable;		// Rank上涨之后是否持续的效果(1 - Yes  0 - No)

        /// <summary>
        /// Reads 14 fields. rank_enable comes last, after param4_type.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref param0_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param0_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param1_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param1_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param2_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param2_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param3_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param3_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param4_name);
            DBTemplateLoader.Read(_data, ref _offset, ref param4_type);
            DBTemplateLoader.Read(_data, ref _offset, ref rank_enable);
        }

    }
    /// <summary>
    /// Maps one visual id to four effect ids. The lowercase string used here is the same type as
    /// String elsewhere, so the same Read overload handles it.
    /// </summary>
    public class _spec_visual_effect
    {			// 特技视觉效果表
        public uint id;
        public string name;		// 特技名称
        public uint id_effect_add;		// add
        public uint id_effect_hit;		// hit
        public uint id_effect_rem;		// rem
        public uint id_effect_persist;		// persist

        /// <summary>
        /// Reads six fields: id, name, then the four effect ids in the order add, hit, rem,
        /// persist.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref id_effect_add);
            DBTemplateLoader.Read(_data, ref _offset, ref id_effect_hit);
            DBTemplateLoader.Read(_data, ref _offset, ref id_effect_rem);
            DBTemplateLoader.Read(_data, ref _offset, ref id_effect_persist);
        }
    }
    /// <summary>
    /// Speciality row. static_name is a compile-time constant, so it is not an instance field and
    /// takes no part in Deserialize.
    /// </summary>
    public class _speciality
    {
        public const string static_name = "speciality";
        public uint id;		// 特技ID
        public String name;		// 特技名
        public String editor_name;		// 编辑器用特技名
        public String desc;		// 特技描述
        public byte type;		// 特技类型
        public byte adviser_type;		// 参谋类型
        public uint weapon_unlock_level;		// 武器的攻击特技解锁等级(0 表示 不解锁)
        public uint id_visual_effect;		// 视觉表现效果id
        public String tex_icon;		// icon贴图路径
        public String simple_desc;		// 简单描述

        /// <summary>
        /// Reads ten fields. A second string, simple_desc, follows tex_icon at the very end of the
        /// record, not beside desc.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref editor_name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref adviser_type);
            DBTemplateLoader.Read(_data, ref _offset, ref weapon_unlock_level);
            DBTemplateLoader.Read(_data, ref _offset, ref id_visual_effect);
            DBTemplateLoader.Read(_data, ref _offset, ref tex_icon);
            DBTemplateLoader.Read(_data, ref _offset, ref simple_desc);
        }


        
        /// <summary>
        /// Created empty and left untouched by Deserialize. _speciality_effect rows have an
        /// idspeciality field that can be used to link them.
        /// </summary>
        public List<_speciality_effect> m_speciality_effects = new List<_speciality_effect>();
        
        // type　特技类型
        public enum TYPE
        {
            /// <summary>
            /// Codes 1 to 5, so TYPE_NUMBER is 6. The byte field type holds one of these codes.
            /// </summary>
            SOLDIER = 1,   // 士兵特技
            ADVISER = 2,   // 幕僚特技
            WEAPON = 3,   // 武器攻击特技
            STRATEGY = 4,   // 战略阵形特技
            FASHION = 5,   // 时装特技
            TYPE_NUMBER
        }
    }
    /// <summary>
    /// The only table here whose id is a byte rather than a uint. A byte id allows only 0 to 255
    /// and is read with the byte overload.
    /// </summary>
    public class _speciality_adviser_type
    {
        public byte id;		// 类型
        public String name;		// 名称

        public void Deserialize(byte[] _data, ref int _offset)
        {
            // Reads the byte id, then the name string.
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
        }

    }
    /// <summary>
    /// One effect of a speciality. It holds two sets of six string parameters, spec_param and
    /// rank_param, with range and grouping fields and a name between them.
    /// </summary>
    public class _speciality_effect
    {
        public uint id;		// 特技效果ID
        public uint idspeciality;		// 特技ID
        public uint type;		// 特技效果类型
        public String spec_param0;		// 参数0
        public String spec_param1;		// 参数1
        public String spec_param2;		// 参数2
        public String spec_param3;		// 参数3
        public String spec_param4;		// 参数4
        public String spec_param5;		// 参数5
        public byte range_type;		// 范围条件类型
        public float range_param;		// 范围参数-1表示无影响
        public uint groupid;		// (不等于0时起作用)具有相同groupid的特技之间会进行效果替代处理,仅取一个
        public uint level;		// (不等于0时起作用)具有相同groupid时的判定优先等级
        public String name;		// 特技名环
        public String rank_param0;		// 参数0
        public String rank_param1;		// 参数1
        public String rank_param2;		// 参数2
        public String rank_param3;		// 参数3
        public String rank_param4;		// 参数4
        public String rank_param5;		// 参数5

        /// <summary>
        /// Reads 20 fields: three uints, six spec_param strings, byte range_type, float
        /// range_param, uints groupid and level, name, then six rank_param strings.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idspeciality);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref spec_param0);
            DBTemplateLoader.Read(_data, ref _offset, ref spec_param1);
            DBTemplateLoader.Read(_data, ref _offset, ref spec_param2);
            DBTemplateLoader.Read(_data, ref _offset, ref spec_param3);
            DBTemplateLoader.Read(_data, ref _offset, ref spec_param4);
            DBTemplateLoader.Read(_data, ref _offset, ref spec_param5);
            DBTemplateLoader.Read(_data, ref _offset, ref range_type);
            DBTemplateLoader.Read(_data, ref _offset, ref range_param);
            DBTemplateLoader.Read(_data, ref _offset, ref groupid);
            DBTemplateLoader.Read(_data, ref _offset, ref level);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref rank_param0);
            DBTemplateLoader.Read(_data, ref _offset, ref rank_param1);
            DBTemplateLoader.Read(_data, ref _offset, ref rank_param2);
            DBTemplateLoader.Read(_data, ref _offset, ref rank_param3);
            DBTemplateLoader.Read(_data, ref _offset, ref rank_param4);
            DBTemplateLoader.Read(_data, ref _offset, ref rank_param5);
        }


        /// <summary>
        /// Both lists hold _speciality_effect_condition and both start empty. Deserialize fills
        /// neither, and nothing in this class tells which code adds to which.
        /// </summary>
        public List<_speciality_effect_condition> m_speciality_effect_conditions = new List<_speciality_effect_condition>();
	    public List<_speciality_effect_condition> m_battle_spec_effect_conds = new List<_speciality_effect_condition>();


        
        // range_type　范围条件类型
        public enum RANGE_TYPE
        {
            /// <summary>
            /// Codes 1 to 7 for range_type, so RANGE_TYPE_NUMBER is 8. This enum is unrelated to
            /// _skill.RANGE_TYPE despite the shared name.
            /// </summary>
            AURA_SELF_ONLY = 1,   // 仅自身（此时范围无效）
            AURA_FRIEND_RANGE = 2,   // 包含自身的友方范围
            AURA_FRIEND_NOSELF_RANGE = 3,   // 不包含自己的友方范围
            AURA_ENEMY_RANGE = 4,   // 敌方范围
            BACKUP_AURA_FRIEND = 5,   // 辅助技-友方-直线
            BACKUP_AURA_ENEMY = 6,   // 辅助技-非友方-直线
            BACKUP_AURA_SELF = 7,   // IMO智能辅助技-自身
            RANGE_TYPE_NUMBER
        }
    }
    /// <summary>
    /// Condition row tied to an effect through idspeciality_effect. idtype selects the kind of
    /// condition, and its five parameters are strings.
    /// </summary>
    public class _speciality_effect_condition
    {
        public uint id;		// 发动条件id
        public uint idspeciality_effect;		// 特技效果ID
        public uint idtype;		// 发动条件类型
        public String param0;		// 参数1
        public String param1;		// 参数2
        public String param2;		// 参数3
        public String param3;		// 参数4
        public String param4;		// 参数5

        /// <summary>
        /// Reads three uints, then param0 to param4 as strings, eight fields in all.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idspeciality_effect);
            DBTemplateLoader.Read(_data, ref _offset, ref idtype);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
            DBTemplateLoader.Read(_data, ref _offset, ref param2);
            DBTemplateLoader.Read(_data, ref _offset, ref param3);
            DBTemplateLoader.Read(_data, ref _offset, ref param4);
        }

    }
    /// <summary>
    /// Links an effect type to a type id and an active-time id. Both are uints read after the name
    /// string.
    /// </summary>
    public class _speciality_effect_type
    {
        public uint id;		// id_special_effect_type
        public String name;		// 特技名称
        public uint idtype;		// 効果类型ID
        public uint idactive_time;		// 特技效果时间类型

        /// <summary>
        /// Reads uint id, string name, uint idtype, uint idactive_time.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref idtype);
            DBTemplateLoader.Read(_data, ref _offset, ref idactive_time);
        }

    }
    /// <summary>
    /// Membership row: puts one speciality id into one override group id. It has no string fields.
    /// </summary>
    public class _speciality_override_group
    {
        public uint id;		// 特技覆盖组
        public uint idgroup;		// 覆盖组ID
        public uint idspeciality;		// 特技ID

        /// <summary>
        /// Reads three uints in order: id, idgroup, idspeciality.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idgroup);
            DBTemplateLoader.Read(_data, ref _offset, ref idspeciality);
        }
    }
    /// <summary>
    /// Name row for an override group. The rows of _speciality_override_group that belong to it are
    /// kept separately in the list below.
    /// </summary>
    public class _speciality_override_group_name
    {
        public uint id;		// 特技覆盖组名称
        public String name;		// 覆盖组名称

        /// <summary>
        /// Reads only id and name. The list field below is left as it is.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
        }


        /// <summary>
        /// Created empty with each instance. _speciality_override_group rows carry idgroup, which
        /// can be matched to this id when filling it.
        /// </summary>
        public List<_speciality_override_group> m_speciality_override_groups = new List<_speciality_override_group>();
    }
}
