/*
 * Defines battle data: drop tables with weighted drop rows, battle setups, and random variations
 * of a setup. _battle_debris_drop rows refer to their table through iddebris, and
 * _battle_info_random rows refer to their setup through idbattle. The parents expose lists for
 * these rows plus waves and wave unit bubbles, none of which their own Deserialize fills. Each
 * class reads its fields in declaration order from a shared buffer and offset, so that order is
 * the binary layout. Enum-like fields such as victory_type, edit_type, mode and random_type are
 * plain bytes.
 */
using System.Collections.Generic;

namespace Database
{
	//战利品
	public class _battle_debris
	{
		public uint id;		//模板ID
		public string name;		//奖品名称

		//内部数据
		public List<_battle_debris_drop> m_battle_debris_drops = new List<_battle_debris_drop>();

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
		}
	};

	//战利品的掉落信息
	public class _battle_debris_drop
	{
		public uint id;		//模板ID
		public uint iddebris;		//奖品ID
		public byte type;		//奖品的类型
		public int param0;		//参数0
		public int param1;		//参数1
		public int param2;		//参数2
		/// <summary>
		/// Signed here, whereas _battle_info_random.weight is unsigned.
		/// </summary>
		public int weight;		//权重
		public uint show_priority;		//界面显示优先数

		/// <summary>
		/// Eight reads: the two ids, type, the three signed params, weight, then show_priority.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref iddebris);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
			DBTemplateLoader.Read(_data, ref _offset, ref param2);
			DBTemplateLoader.Read(_data, ref _offset, ref weight);
			DBTemplateLoader.Read(_data, ref _offset, ref show_priority);
		}
	};

	//战斗设置
	public class _battle_info
	{
		/// <summary>
		/// Each nested enum starts at 1 and ends with a *_NUMBER member one past its last value.
		/// The matching fields below are bytes, so comparing them with the enums needs a cast.
		/// </summary>
		public enum VICTORY_TYPE
		{
			OUTOFBOUND = 1,		//ouotofbound
			KILLALL = 2,		//全杀
			VICTORY_TYPE_NUMBER = 3,
		}
		public enum EDIT_TYPE
		{
			NORMAL = 1,		//一般
			PRESET = 2,		//预设
			ARENA = 3,		//竞技场
			EDIT_TYPE_NUMBER = 4,
		}
		public enum MODE
		{
			NORMAL_SIZE = 1,		//标准Size
			LARGE_SIZE = 2,		//大Size(80×80)
			MODE_NUMBER = 3,
		}
		public uint id;		//模板ID
		public string name;		//预设的名称
		public string field_name;		//场地名
		public bool ispreset;		//预备标志
		public uint scenario_start;		//战斗开始时的场地地图Id
		public byte field_type;		//场地类型
		public byte field_effect;		//场地效果
		/// <summary>
		/// The only signed int in this class, so negative values can be read.
		/// </summary>
		public int field_time;		//场地持续时间(-1  不可能)
		public byte victory_type;		//胜利条件
		/// <summary>
		/// Bytes, so values run from 0 to 255.
		/// </summary>
		public byte width;		//战场的界面幅（ー1:任意[0:1x]）
		public byte height;		//战场界面的高（ー1:任意[0:1x]）
		public bool block_enemy;		//伯爵不能道别是否可以
		public bool time_attack;		//是否可以设定伯爵回合数
		public uint id_spec_player;		//玩家侧佩尔索娜的觉醒id
		public uint id_spec_enemy;		//敌侧人偶的设置id
		public uint id_spec_neutral;		//中立的人物会觉醒
		public string condition_str;		//条件修改の例外
		public byte edit_type;		//圆网的类型:[编辑1:低噶盘2:PRESET3:ARENA]
		public uint id_field_visual;		//野座视觉效果ID[默认值、0]
		public uint survive_score;		//生存得分
		public byte mode;		//模式

		//内部数据
		public List<_battle_wave> m_battle_waves = new List<_battle_wave>();
		public List<_battle_wave_unit_bubble> m_battle_wave_unit_bubbles = new List<_battle_wave_unit_bubble>();
		public List<_battle_info_random> m_battle_info_randoms = new List<_battle_info_random>();

		/// <summary>
		/// Twenty-one reads in declaration order. The three id_spec fields run player, enemy,
		/// neutral, and mode comes last, so a new field must be placed where the data has it.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref field_name);
			DBTemplateLoader.Read(_data, ref _offset, ref ispreset);
			DBTemplateLoader.Read(_data, ref _offset, ref scenario_start);
			DBTemplateLoader.Read(_data, ref _offset, ref field_type);
			DBTemplateLoader.Read(_data, ref _offset, ref field_effect);
			DBTemplateLoader.Read(_data, ref _offset, ref field_time);
			DBTemplateLoader.Read(_data, ref _offset, ref victory_type);
			DBTemplateLoader.Read(_data, ref _offset, ref width);
			DBTemplateLoader.Read(_data, ref _offset, ref height);
			DBTemplateLoader.Read(_data, ref _offset, ref block_enemy);
			DBTemplateLoader.Read(_data, ref _offset, ref time_attack);
			DBTemplateLoader.Read(_data, ref _offset, ref id_spec_player);
			DBTemplateLoader.Read(_data, ref _offset, ref id_spec_enemy);
			DBTemplateLoader.Read(_data, ref _offset, ref id_spec_neutral);
			DBTemplateLoader.Read(_data, ref _offset, ref condition_str);
			DBTemplateLoader.Read(_data, ref _offset, ref edit_type);
			DBTemplateLoader.Read(_data, ref _offset, ref id_field_visual);
			DBTemplateLoader.Read(_data, ref _offset, ref survive_score);
			DBTemplateLoader.Read(_data, ref _offset, ref mode);
		}
	};

	//战斗设置随机设置
	public class _battle_info_random
	{
		/// <summary>
		/// RANDOM_TYPE_NUMBER is one past ENEMEY_AFTER_BUFF; random_type stores these numbers as a
		/// byte.
		/// </summary>
		public enum RANDOM_TYPE
		{
			FIELD_TYPE = 1,		//话剧类型
			FIELD_EFFECT = 2,		//场地效果
			ENEMY_BUFF = 3,		//敌军buff
			VICTORY_BUFF = 4,		//aftervictoryBUFF
			ENEMEY_AFTER_BUFF = 5,		//敌AFTERVICTORYBUFF
			RANDOM_TYPE_NUMBER = 6,
		}
		public uint id;		//修改表格ID
		public uint idbattle;		//战斗信息ID
		public byte random_type;		//话剧类型
		public int param0;		//参数0
		public int param1;		//参数1
		/// <summary>
		/// Unsigned, so weights here cannot be negative.
		/// </summary>
		public uint weight;		//权重

		/// <summary>
		/// Six reads: id, idbattle, random_type, the two signed params, then weight.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idbattle);
			DBTemplateLoader.Read(_data, ref _offset, ref random_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
			DBTemplateLoader.Read(_data, ref _offset, ref weight);
		}
	};

}
