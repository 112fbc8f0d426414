/*
 * Defines four separate arena tables: daily bonuses keyed by activity count, fields tied to a
 * battle setup, ranks with their reward amounts, and weathers tied to a field effect. None of the
 * classes holds a list of another. Each Deserialize reads its fields in a fixed order from a
 * shared buffer and offset, so that order is the binary layout.
 */
namespace Database
{
	//每日奖励
	public class _arena_daily_bonus
	{
		public uint id;		//模板ID
		public ushort activity_count;		//活动回数
		public uint idpackage;		//礼包ID

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref activity_count);
			DBTemplateLoader.Read(_data, ref _offset, ref idpackage);
		}
	};

	//场地
	public class _arena_field
	{
		public uint id;		//模板ID
		public uint idbattle_info;		//战斗模板ID
		public string name;		//名称

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idbattle_info);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
		}
	};

	//奖励
	public class _arena_rank
	{
		/// <summary>
		/// A byte id, so at most 256 distinct ranks fit.
		/// </summary>
		public byte id;		//模板ID
		public string name;		//称号名称
		public uint score;		//随便需要原来的点数
		public int daily_coin;		//随便奖励金币/天
		public int week_gold;		//竞技场第一的每周奖励
		public uint daily_chest;		//升级奖励儒艮箱子（每天）
		public uint week_chest;		//升级奖励儒艮箱子（每周）
		public int win_coin;		//获胜时奖励的金币
		/// <summary>
		/// The six position fields are read from the largest threshold down to position0, which is
		/// also their order in the data.
		/// </summary>
		public int position50000;		//每50000片位置奖励
		public int position20000;		//每20000片位置奖励
		public int position10000;		//每10000片位置奖励
		public int position5000;		//每5000片位置奖励
		public int position2000;		//每2000片位置奖励
		public int position0;		//每0个位置奖励

		/// <summary>
		/// Fourteen reads mixing uint and int. score and the two chest fields are unsigned; the
		/// coin, gold and position amounts are signed.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref score);
			DBTemplateLoader.Read(_data, ref _offset, ref daily_coin);
			DBTemplateLoader.Read(_data, ref _offset, ref week_gold);
			DBTemplateLoader.Read(_data, ref _offset, ref daily_chest);
			DBTemplateLoader.Read(_data, ref _offset, ref week_chest);
			DBTemplateLoader.Read(_data, ref _offset, ref win_coin);
			DBTemplateLoader.Read(_data, ref _offset, ref position50000);
			DBTemplateLoader.Read(_data, ref _offset, ref position20000);
			DBTemplateLoader.Read(_data, ref _offset, ref position10000);
			DBTemplateLoader.Read(_data, ref _offset, ref position5000);
			DBTemplateLoader.Read(_data, ref _offset, ref position2000);
			DBTemplateLoader.Read(_data, ref _offset, ref position0);
		}
	};

	//天气
	public class _arena_weather
	{
		public uint id;		//模板ID
		public uint idfield_effect;		//场地效果ID
		public string name;		//名称

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idfield_effect);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
		}
	};

}
