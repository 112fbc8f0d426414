/*
 * Defines tower mode rows: point-threshold bonuses, named clear conditions, and quests with up to
 * two clear conditions. Each row is filled from a binary buffer by reading its fields in order
 * from a shared offset passed by reference.
 */
namespace Database
{
	public class _tower_bonus
	{
		public uint id;//编号
		public string name;//名称
		/// <summary>
		/// A signed int, read as stored.
		/// </summary>
		public int point;//积分
		/// <summary>
		/// A byte type code followed by two int params, the same layout as the treasure rows
		/// elsewhere.
		/// </summary>
		public byte bonus_type;//奖励类型
		public int bonus_param0;
		public int bonus_param1;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
			DBTemplateLoader.Read(_data, ref _offset, ref point);//积分
			DBTemplateLoader.Read(_data, ref _offset, ref bonus_type);//奖励类型
			DBTemplateLoader.Read(_data, ref _offset, ref bonus_param0);
			DBTemplateLoader.Read(_data, ref _offset, ref bonus_param1);
		}

	}

	public class _tower_condition
	{
		/// <summary>
		/// A byte, the same width as _tower_quest.condition1 and condition2, which hold condition
		/// codes.
		/// </summary>
		public byte id;//条件编号
		public string name;//名称

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//条件编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
		}

	}

	public class _tower_quest
	{
		public uint id;//编号
		public string name;//名称
		public byte condition1;//通关条件1（1：通过关键点；2：使用关键技能；3：在规定回合使用关键技能）
		/// <summary>
		/// Each condition code has its own int param, read right after it.
		/// </summary>
		public int condition1_param;//通关条件1参数
		public byte condition2;//通关条件2（1：使用关键技能；2：在规定回合使用关键技能）
		public int condition2_param;//通关条件2参数
		/// <summary>
		/// A uint, stored as read.
		/// </summary>
		public uint idquest;//关联任务

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
			DBTemplateLoader.Read(_data, ref _offset, ref condition1);//通关条件1（1：通过关键点；2：使用关键技能；3：在规定回合使用关键技能）
			DBTemplateLoader.Read(_data, ref _offset, ref condition1_param);//通关条件1参数
			DBTemplateLoader.Read(_data, ref _offset, ref condition2);//通关条件2（1：使用关键技能；2：在规定回合使用关键技能）
			DBTemplateLoader.Read(_data, ref _offset, ref condition2_param);//通关条件2参数
			DBTemplateLoader.Read(_data, ref _offset, ref idquest);//关联任务
		}

	}

}
