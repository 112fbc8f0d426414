/*
 * Defines tournament tables: reward bands by final position, rank tiers with position ranges, shop
 * entries and weekly challenge rewards. Each row is read from a binary buffer by Deserialize, in
 * field order, through a shared offset passed by reference.
 */
namespace Database
{
	public class _tournament_bonus
	{
		public uint id;//排名奖励ID
		/// <summary>
		/// position_start and position_end bound a band of positions. Deserialize stores both as
		/// read and does not check that start is not past end.
		/// </summary>
		public int position_start;//起始排名
		public int position_end;//结束排名
		public int time_coin;//限时代币
		public int chest_coin;//魂玉
		public int chest_gold;//游戏币
		/// <summary>
		/// Each reward amount is a separate signed int column.
		/// </summary>
		public int career_gold;//高手的财富

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//排名奖励ID
			DBTemplateLoader.Read(_data, ref _offset, ref position_start);//起始排名
			DBTemplateLoader.Read(_data, ref _offset, ref position_end);//结束排名
			DBTemplateLoader.Read(_data, ref _offset, ref time_coin);//限时代币
			DBTemplateLoader.Read(_data, ref _offset, ref chest_coin);//魂玉
			DBTemplateLoader.Read(_data, ref _offset, ref chest_gold);//游戏币
			DBTemplateLoader.Read(_data, ref _offset, ref career_gold);//高手的财富
		}

	}

	public class _tournament_rank
	{
		public uint id;
		public string name;
		public int count;
		/// <summary>
		/// count and advance_count are signed ints, stored as read.
		/// </summary>
		public int advance_count;
		/// <summary>
		/// Position band for this rank tier. Like _tournament_bonus, the bounds are not checked
		/// here.
		/// </summary>
		public int position_start;
		public int position_end;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref count);
			DBTemplateLoader.Read(_data, ref _offset, ref advance_count);
			DBTemplateLoader.Read(_data, ref _offset, ref position_start);
			DBTemplateLoader.Read(_data, ref _offset, ref position_end);
		}

	}

	public class _tournament_shop
	{
		public uint id;//出售ID
		/// <summary>
		/// A byte treasure_type with two int params, followed by a separate cardpackage_id column.
		/// </summary>
		public byte treasure_type;
		public int param0;
		public int param1;
		public uint cardpackage_id;//卡包ID
		/// <summary>
		/// price is a uint, while buy_limit is a signed int.
		/// </summary>
		public uint price;//价格
		public int buy_limit;//限购

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//出售ID
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
			DBTemplateLoader.Read(_data, ref _offset, ref cardpackage_id);//卡包ID
			DBTemplateLoader.Read(_data, ref _offset, ref price);//价格
			DBTemplateLoader.Read(_data, ref _offset, ref buy_limit);//限购
		}

	}

	public class _tournament_weekly_bonus
	{
		public uint id;//周解锁编号
		/// <summary>
		/// A signed int count, paired with an int gold reward.
		/// </summary>
		public int challenge_count;//多少次挑战
		public int gold;//奖励

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//周解锁编号
			DBTemplateLoader.Read(_data, ref _offset, ref challenge_count);//多少次挑战
			DBTemplateLoader.Read(_data, ref _offset, ref gold);//奖励
		}

	}

}
