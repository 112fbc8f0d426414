/*
 * Defines animator timing data and its idle-animation rows. _animator_setting holds per-character
 * trigger times and durations, all read as ints. It also has a list of _animator_idle rows, which
 * point back to it through idanimator_setting; its Deserialize does not add to that list. A
 * separate top-level enum gives second names to the nested idle TYPE values. Every Deserialize
 * reads its fields in the exact order of the binary layout from a shared buffer and offset.
 */
using System.Collections.Generic;

namespace Database
{
	//跳链基本设定
	public class _animator_idle
	{
		/// <summary>
		/// IDLE and HELLO start at 1. TYPE_NUMBER is one past them and has no alias in
		/// _animator_idle_TYPE.
		/// </summary>
		public enum TYPE
		{
			IDLE = 1,		//默认轮询
			HELLO = 2,		//重要角色待机
			TYPE_NUMBER = 3,
		}
		public uint id;		//模板id
		public uint idanimator_setting;		//角色包跳转基本设定id
		public byte type;		//待机类型
		public byte index;		//次元或者是轮询
		public byte sub_index;		//次元下的轮询
		/// <summary>
		/// The only float field in this file, read through the Read call that takes a float.
		/// </summary>
		public float time;		//间隔时间

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idanimator_setting);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref index);
			DBTemplateLoader.Read(_data, ref _offset, ref sub_index);
			DBTemplateLoader.Read(_data, ref _offset, ref time);
		}
	};

	//The client's names for _animator_idle.TYPE
	public enum _animator_idle_TYPE
	{
		/// <summary>
		/// Each alias is cast from the nested enum, so renumbering TYPE carries over here without
		/// edits.
		/// </summary>
		ANIMATOR_TYPE_IDLE = (int)_animator_idle.TYPE.IDLE,
		ANIMATOR_TYPE_HELLO = (int)_animator_idle.TYPE.HELLO,
	}

	//跳链基本设定
	public class _animator_setting
	{
		public ushort id;		//模板id
		public string name;		//角色名称
		public string animator_name;		//过渡器的名称
		public int attack1_trigger_time;		//攻击1的发动时间
		public int attack2_trigger_time;		//攻击2的发动时间
		public int attack3_trigger_time;		//攻击3的发动时间
		public int attack4_trigger_time;		//攻击4的发动时间
		public int attack5_trigger_time;		//攻击5的发动时间
		public int attack6_trigger_time;		//攻击6的发动时间
		public int attack7_trigger_time;		//攻击7的发动时间
		public int attack8_trigger_time;		//攻击8的发动时间
		public int attack9_trigger_time;		//攻击9的发动时间
		public int cast_length;		//详唱的持续时间
		public int charge_length;		//蓄力的持续时间
		public int charge2_length;		//蓄力2的持续时间
		public int channel_length;		//咏唱的持续时间
		public int channel2_length;		//咏唱2的持续时间
		public int block_length;		//防御硬直的持续时间
		public int daze_length;		//击伤硬直的持续时间
		public bool has_damage;		//有技能综合倍率

		//内部数据
		public List<_animator_idle> m_animator_idles = new List<_animator_idle>();

		/// <summary>
		/// Twenty reads in this order: the id, two strings, nine attack trigger times, seven
		/// lengths, then has_damage. A new field must go exactly where the data has it.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref animator_name);
			DBTemplateLoader.Read(_data, ref _offset, ref attack1_trigger_time);
			DBTemplateLoader.Read(_data, ref _offset, ref attack2_trigger_time);
			DBTemplateLoader.Read(_data, ref _offset, ref attack3_trigger_time);
			DBTemplateLoader.Read(_data, ref _offset, ref attack4_trigger_time);
			DBTemplateLoader.Read(_data, ref _offset, ref attack5_trigger_time);
			DBTemplateLoader.Read(_data, ref _offset, ref attack6_trigger_time);
			DBTemplateLoader.Read(_data, ref _offset, ref attack7_trigger_time);
			DBTemplateLoader.Read(_data, ref _offset, ref attack8_trigger_time);
			DBTemplateLoader.Read(_data, ref _offset, ref attack9_trigger_time);
			DBTemplateLoader.Read(_data, ref _offset, ref cast_length);
			DBTemplateLoader.Read(_data, ref _offset, ref charge_length);
			DBTemplateLoader.Read(_data, ref _offset, ref charge2_length);
			DBTemplateLoader.Read(_data, ref _offset, ref channel_length);
			DBTemplateLoader.Read(_data, ref _offset, ref channel2_length);
			DBTemplateLoader.Read(_data, ref _offset, ref block_length);
			DBTemplateLoader.Read(_data, ref _offset, ref daze_length);
			DBTemplateLoader.Read(_data, ref _offset, ref has_damage);
		}
	};

}
