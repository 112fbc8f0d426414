/*
 * Defines the achievement tables: an achievement, the conditions and bonuses that belong to it,
 * and the condition types. Each class has a Deserialize that reads its fields one after another
 * from a shared byte buffer through DBTemplateLoader.Read. The same offset is passed by ref from
 * field to field and record to record, so the order of the reads is the binary layout and must
 * match the data exactly. Conditions and bonuses point back to their achievement through
 * idachievement, a ushort like _achievement.id. The achievement's own Deserialize does not fill
 * its two lists, so they start out empty.
 */
using System.Collections.Generic;

namespace Database
{
	//成就
	public class _achievement
	{
		/// <summary>
		/// Values start at 1 and 0 is not a member. TYPE_NUMBER is one past the last real type: 7
		/// with six types, so it can act as an upper bound.
		/// </summary>
		public enum TYPE
		{
			MAIN = 1,		//主线
			COLLECT = 2,	//收集[支线]
			CHALLENGE = 3,	//挑战[支线]
			DAILY = 4,		//每日
			STAGE = 5,		//章节
			WEEKLY = 6,		//週間チャレンジ
			TYPE_NUMBER = 7,
		}
		public ushort id;		//id
		public string name;		//名称
		public string desc;		//[策划用]描述
		/// <summary>
		/// This is a raw byte rather than TYPE, so comparing it with the enum needs a cast, and
		/// nothing here limits it to 1..6.
		/// </summary>
		public byte type;		//任务类型
		public byte unlock_system;		//解锁功能
		public ushort prev_achievement;		//需要前置成就
		public int point;		//点数
		public uint sort_id;		//分类次序
		public bool is_activate;		//is_activate
		public uint stage_id;		//章节ID

		//内部数据
		public List<_achievement_condition> m_achievement_conditions = new List<_achievement_condition>();
		public List<_achievement_bonus> m_achievement_bonuss = new List<_achievement_bonus>();

		/// <summary>
		/// Reads the ten scalar fields in declaration order. Adding, removing or reordering a Read
		/// shifts every later field and misreads the rest of the buffer.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref unlock_system);
			DBTemplateLoader.Read(_data, ref _offset, ref prev_achievement);
			DBTemplateLoader.Read(_data, ref _offset, ref point);
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
			DBTemplateLoader.Read(_data, ref _offset, ref is_activate);
			DBTemplateLoader.Read(_data, ref _offset, ref stage_id);
		}
	};

	//成就奖励
	public class _achievement_bonus
	{
		public uint id;		//奖励id
		public ushort idachievement;		//对应成就id
		public byte treasure_type;		//道具类型(以PICKUP_TYPE为准)
		public int param0;		//参数0
		public int param1;		//参数1

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idachievement);
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
		}
	};

	//成就条件
	public class _achievement_condition
	{
		public uint id;		//条件id
		public ushort idachievement;		//对应成就id
		public byte type;		//条件类型
		public int param0;		//参数0
		public int param1;		//参数1
		public int param2;		//参数2
		/// <summary>
		/// Kept as raw text; Deserialize does not parse it.
		/// </summary>
		public string data;		//数据json

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idachievement);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
			DBTemplateLoader.Read(_data, ref _offset, ref param2);
			DBTemplateLoader.Read(_data, ref _offset, ref data);
		}
	};

	//成就类型
	public class _achievement_type
	{
		public byte id;		//id
		public string name;		//名称
		public string desc;		//[策划用]描述
		public string text;		//[客户端用]任务描述
		public string param0_type;		//参数0类型
		public string param0_name;		//参数0名称
		public string param1_type;		//参数1类型
		public string param1_name;		//参数1名称
		public string param2_type;		//参数2类型
		public string param2_name;		//参数2名称

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref text);
			DBTemplateLoader.Read(_data, ref _offset, ref param0_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0_name);
			DBTemplateLoader.Read(_data, ref _offset, ref param1_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param1_name);
			DBTemplateLoader.Read(_data, ref _offset, ref param2_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param2_name);
		}
	};

}
