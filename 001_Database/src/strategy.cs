/*
 * Defines the row types for the strategy tables: per-rank attribute rows, strategy books with
 * their tier and rank unlock rules and costs, campaigns with their bonuses and cities, essences,
 * and strategy templates with their unlock costs. Each class has a Deserialize that reads its
 * fields from one byte array in declaration order, using an offset passed by reference. Because
 * the offset is shared, records can be read back to back from the same buffer. The nested lists
 * start empty and Deserialize never touches them. Child rows carry their parent's key fields
 * (book, tier, rank, idstrategy, idcampaign), which a later linking step can match on.
 */
using System.Collections.Generic;

namespace Database
{
	/// <summary>
	/// One stat row for a strategy at one rank. idstrategy has the same uint type as
	/// _strategy_template.id, and these rows are held in that template's m_strategy_attributes
	/// list.
	/// </summary>
	public class _strategy_attribute
	{
		public uint id;
		public uint idstrategy;
		public ushort rank;
		public int battle_score;
		public uint spec;//规格ID
		public int attack;
		public int defence;
		public int max_hp;
		public int finisher_attack;
		public int finisher_defence;
		public int attack_speed;
		public int move_speed;
		public int energy_per_second;
		public int damage_addition_percent;//伤害加成百分比
		public int damage_reduction_percent;//伤害减免百分比
		public int critical_rate;//暴击比例
		public int critical_damage_addition_percent;//暴击伤害提升
		public int critical_damage_reduction_percent;//暴击伤害减免

		/// <summary>
		/// Reads all eighteen fields in a fixed order. The static type of each field picks the Read
		/// overload. Changing a field's type, for example rank from ushort to int, changes the call
		/// made for it and can shift where every later field is taken from.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idstrategy);
			DBTemplateLoader.Read(_data, ref _offset, ref rank);
			DBTemplateLoader.Read(_data, ref _offset, ref battle_score);
			DBTemplateLoader.Read(_data, ref _offset, ref spec);//规格ID
			DBTemplateLoader.Read(_data, ref _offset, ref attack);
			DBTemplateLoader.Read(_data, ref _offset, ref defence);
			DBTemplateLoader.Read(_data, ref _offset, ref max_hp);
			DBTemplateLoader.Read(_data, ref _offset, ref finisher_attack);
			DBTemplateLoader.Read(_data, ref _offset, ref finisher_defence);
			DBTemplateLoader.Read(_data, ref _offset, ref attack_speed);
			DBTemplateLoader.Read(_data, ref _offset, ref move_speed);
			DBTemplateLoader.Read(_data, ref _offset, ref energy_per_second);
			DBTemplateLoader.Read(_data, ref _offset, ref damage_addition_percent);//伤害加成百分比
			DBTemplateLoader.Read(_data, ref _offset, ref damage_reduction_percent);//伤害减免百分比
			DBTemplateLoader.Read(_data, ref _offset, ref critical_rate);//暴击比例
			DBTemplateLoader.Read(_data, ref _offset, ref critical_damage_addition_percent);//暴击伤害提升
			DBTemplateLoader.Read(_data, ref _offset, ref critical_damage_reduction_percent);//暴击伤害减免
		}

	}


	/// <summary>
	/// One strategy book. tier_count is stored as read and is never compared with
	/// m_strategy_book_tier_unlocks.Count here, so the two can disagree if the data does.
	/// </summary>
	public class _strategy_book_template
	{
		public ushort id;//图书ID
		public ushort tier_count;//层级数量
		public string name;//名字
		public string desc;
		public string icon;//图标
		public int posX;//图书位移X值
		public int posY;//图书位移Y值

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//图书ID
			DBTemplateLoader.Read(_data, ref _offset, ref tier_count);//层级数量
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名字
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref icon);//图标
			DBTemplateLoader.Read(_data, ref _offset, ref posX);//图书位移X值
			DBTemplateLoader.Read(_data, ref _offset, ref posY);//图书位移Y值
		}
		/// <summary>
		/// Unlock rules for this book's tiers. Deserialize leaves the list empty. Each entry
		/// carries book and tier, so it can be matched against this book's ushort id.
		/// </summary>
		public List<_strategy_book_tier_unlock> m_strategy_book_tier_unlocks = new List<_strategy_book_tier_unlock>();

	}

	/// <summary>
	/// Gate for one rank inside one tier of one book, keyed by the (book, tier, rank) triple.
	/// require_active_strategy is a uint, the same type as _strategy_template.id.
	/// </summary>
	public class _strategy_book_tier_rank_unlock
	{
		public uint id;
		public ushort book;//图书ID
		public ushort tier;//层级ID
		public ushort rank;//阶级ID
		public uint require_active_strategy;//所需激活策略ID

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref book);//图书ID
			DBTemplateLoader.Read(_data, ref _offset, ref tier);//层级ID
			DBTemplateLoader.Read(_data, ref _offset, ref rank);//阶级ID
			DBTemplateLoader.Read(_data, ref _offset, ref require_active_strategy);//所需激活策略ID
		}
		/// <summary>
		/// Costs of this rank unlock. The list starts empty, and each cost row repeats the same
		/// book, tier and rank triple.
		/// </summary>
		public List<_strategy_book_tier_rank_unlock_resource> m_strategy_book_tier_rank_unlock_resources = new List<_strategy_book_tier_rank_unlock_resource>();

	}

	/// <summary>
	/// One cost line for a rank unlock. The treasure_type plus param0/param1 layout appears in
	/// every cost and bonus row in these files. Here treasure_type is an int, while in
	/// _strategy_campaign_bonus it is a byte, so the two use different Read overloads.
	/// </summary>
	public class _strategy_book_tier_rank_unlock_resource
	{
		public uint id;
		public ushort book;//图书ID
		public ushort tier;//层级ID
		public ushort rank;//阶级ID
		public int treasure_type;
		public int param0;
		public int param1;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref book);//图书ID
			DBTemplateLoader.Read(_data, ref _offset, ref tier);//层级ID
			DBTemplateLoader.Read(_data, ref _offset, ref rank);//阶级ID
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
		}

	}

	/// <summary>
	/// Unlock rule for one tier of a book. require_previous_tier_rank is a ushort, like the rank in
	/// _strategy_book_tier_rank_unlock. require_campaign is a uint, like
	/// _strategy_campaign.idcampaign.
	/// </summary>
	public class _strategy_book_tier_unlock
	{
		public uint id;
		public ushort book;//图书ID
		public ushort tier;//图书层级
		public ushort require_previous_tier_rank;//所需前置层级阶级
		public uint require_campaign;//所需阅读的战役ID

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref book);//图书ID
			DBTemplateLoader.Read(_data, ref _offset, ref tier);//图书层级
			DBTemplateLoader.Read(_data, ref _offset, ref require_previous_tier_rank);//所需前置层级阶级
			DBTemplateLoader.Read(_data, ref _offset, ref require_campaign);//所需阅读的战役ID
		}
		/// <summary>
		/// Costs to open this tier. The list is empty after Deserialize.
		/// </summary>
		public List<_strategy_book_tier_unlock_resource> m_strategy_book_tier_unlock_resources = new List<_strategy_book_tier_unlock_resource>();
		/// <summary>
		/// Rank gates inside this tier. They are matched by book and tier, and the list is empty
		/// after Deserialize.
		/// </summary>
		public List<_strategy_book_tier_rank_unlock> m_strategy_book_tier_rank_unlocks = new List<_strategy_book_tier_rank_unlock>();

	}

	public class _strategy_book_tier_unlock_resource
	{
		public uint id;
		public ushort book;//图书ID
		public ushort tier;//图书层级
		public int treasure_type;
		public int param0;
		public int param1;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref book);//图书ID
			DBTemplateLoader.Read(_data, ref _offset, ref tier);//图书层级
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
		}

	}

	/// <summary>
	/// One campaign row. unlocked is read from the data like every other field, so a campaign's
	/// starting unlock state comes from the table rather than from this class.
	/// </summary>
	public class _strategy_campaign
	{
		public uint idcampaign;//编号
		public uint floor;//编辑器可见-层级
		public uint team_limit;//战队参战数量
		public bool unlocked;//解锁状态
		public uint require_level;//参战英雄等级限制
		public uint ap;//编辑器可见-AP消耗
		public string prefab_name;//编辑器可见-使用的预制
		public string field_effect_name;//编辑器可见-战场环境
		public uint suggest_level;//推荐等级

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref idcampaign);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref floor);//编辑器可见-层级
			DBTemplateLoader.Read(_data, ref _offset, ref team_limit);//战队参战数量
			DBTemplateLoader.Read(_data, ref _offset, ref unlocked);//解锁状态
			DBTemplateLoader.Read(_data, ref _offset, ref require_level);//参战英雄等级限制
			DBTemplateLoader.Read(_data, ref _offset, ref ap);//编辑器可见-AP消耗
			DBTemplateLoader.Read(_data, ref _offset, ref prefab_name);//编辑器可见-使用的预制
			DBTemplateLoader.Read(_data, ref _offset, ref field_effect_name);//编辑器可见-战场环境
			DBTemplateLoader.Read(_data, ref _offset, ref suggest_level);//推荐等级
		}
		/// <summary>
		/// Bonuses for this campaign. The list starts empty, and each bonus carries idcampaign for
		/// matching.
		/// </summary>
		public List<_strategy_campaign_bonus> m_strategy_campaign_bonuss = new List<_strategy_campaign_bonus>();
		/// <summary>
		/// Cities placed in this campaign. The list starts empty, and each city carries idcampaign.
		/// </summary>
		public List<_strategy_city> m_strategy_citys = new List<_strategy_city>();

	}

	/// <summary>
	/// Campaign bonus. Here treasure_type is a byte, so it can only hold values 0–255, unlike the
	/// int treasure_type in the strategy cost rows.
	/// </summary>
	public class _strategy_campaign_bonus
	{
		public uint id;//编号
		public uint idcampaign;//战役编号
		public byte treasure_type;
		public int param0;
		public int param1;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref idcampaign);//战役编号
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
		}

	}

	/// <summary>
	/// City placement in a campaign. idpoint and rotation_Y are signed ints, so negative values are
	/// read as they are stored.
	/// </summary>
	public class _strategy_city
	{
		public uint idcity;//编号
		public uint idcampaign;//战役编号
		public int idpoint;
		public int rotation_Y;//相对于原点(J=270°)的旋转角度

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref idcity);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref idcampaign);//战役编号
			DBTemplateLoader.Read(_data, ref _offset, ref idpoint);
			DBTemplateLoader.Read(_data, ref _offset, ref rotation_Y);//相对于原点(J=270°)的旋转角度
		}

	}

	/// <summary>
	/// Essence entry. A byte id limits the table to 256 distinct ids.
	/// </summary>
	public class _strategy_essence
	{
		public byte id;
		public string name;//精华名
		public string desc;//精华描述

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);//精华名
			DBTemplateLoader.Read(_data, ref _offset, ref desc);//精华描述
		}

	}

	/// <summary>
	/// Strategy template. The three lists are declared before Deserialize but are not read by it;
	/// they stay empty until rows keyed by this id are attached.
	/// </summary>
	public class _strategy_template
	{
		public uint id;
		public ushort book;//图书ID
		public ushort tier;//图书层级
		public string name;//名字
		public string desc;
		public string icon;//图标
		public ushort sortid;//排序ID
		public List<_strategy_attribute> m_strategy_attributes = new List<_strategy_attribute>();
		public List<_strategy_unlock_resource> m_strategy_unlock_resources = new List<_strategy_unlock_resource>();
		public List<_card_strategy_unlock_resource> m_card_strategy_unlock_resources = new List<_card_strategy_unlock_resource>();

		/// <summary>
		/// Reads only the seven scalar fields, in this order. The attribute and cost lists are left
		/// untouched.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref book);//图书ID
			DBTemplateLoader.Read(_data, ref _offset, ref tier);//图书层级
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名字
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref icon);//图标
			DBTemplateLoader.Read(_data, ref _offset, ref sortid);//排序ID
		}

	}

	/// <summary>
	/// Cost to unlock a strategy. idstrategy has the same uint type as _strategy_template.id.
	/// </summary>
	public class _strategy_unlock_resource
	{
		public uint id;//消耗ID
		public uint idstrategy;
		public int treasure_type;
		public int param0;
		public int param1;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//消耗ID
			DBTemplateLoader.Read(_data, ref _offset, ref idstrategy);
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
		}

	}

}
