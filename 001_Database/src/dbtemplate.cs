/*
 * Defines plain record classes, one per table of template data, each with public fields and a
 * Deserialize method that fills those fields from a byte array. Every Deserialize takes the array
 * and one offset by reference and makes one DBTemplateLoader.Read call per field in a fixed order,
 * so the same offset variable passes from call to call and is left with the caller, who can then
 * read the next record from the same array. The static type of each ref field picks the Read
 * overload. Some records also hold List fields of other record types, which Deserialize never
 * touches. A few nest enums whose last member is one past the highest real value.
 */
using System.Collections.Generic;

namespace Database
{
	// _event_shop_template
	public class _event_shop_template
	{
		public uint		id;

		public string		name;

		public string		desc;

		public string		icon;

		public string		advertisement;

		public byte		sort_id;

		public byte		type;

		public int		arise_count;

		public int		arise_time;

		public uint		item_show_id;

		public bool		isopen;

		public bool		isdiscount;

		/// <summary>
		/// These three lists start empty at construction and Deserialize does not add to them, so
		/// after Deserialize alone they are still empty; any filling has to come from code that
		/// runs afterwards.
		/// </summary>
		public List<_event_shop_item> m_event_shop_items = new List<_event_shop_item>();

		public List<_event_shop_time> m_event_shop_times = new List<_event_shop_time>();

		public List<_event_shop_condition> m_event_shop_conditions = new List<_event_shop_condition>();

		/// <summary>
		/// Reads twelve fields, from id through isdiscount, and leaves the three lists alone. Each
		/// call gets the same _offset by reference, so the order of the calls is the field order
		/// expected in the data. Inserting, removing or swapping a call changes which bytes feed
		/// every field after it. Because a ref argument must match the parameter type exactly,
		/// changing a field's type, say sort_id from byte to int, makes that line call a different
		/// Read overload.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref icon);
			DBTemplateLoader.Read(_data, ref _offset, ref advertisement);
			// sort_id and type are bytes here, so both lines use the byte overload, while
			// arise_count and arise_time below use the int one.
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
			// The byte is stored as read and is not checked against TYPE, so a 0 or a value of 6
			// or more is kept as is and only turns into an unnamed TYPE value if cast.
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref arise_count);
			DBTemplateLoader.Read(_data, ref _offset, ref arise_time);
			DBTemplateLoader.Read(_data, ref _offset, ref item_show_id);
			DBTemplateLoader.Read(_data, ref _offset, ref isopen);
			DBTemplateLoader.Read(_data, ref _offset, ref isdiscount);
		}

		/// <summary>
		/// Members start at 1, not 0, so a default byte of 0 maps to no named member. TYPE_NUMBER
		/// is 6 for the five real values NORMAL to BOSS, so a loop from 1 while below TYPE_NUMBER
		/// visits 1, 2, 3, 4, 5.
		/// </summary>
		public enum TYPE
		{
			NORMAL = 1,
			SPECIAL = 2,
			REGISTER = 3,
			PT = 4,
			BOSS = 5,
			TYPE_NUMBER = 6,
		};
	};

	// _event_shop_time
	public class _event_shop_time
	{
		public uint		id;

		/// <summary>
		/// Holds a number compared with nothing here. Deserialize only stores it and does not look
		/// up or attach to any _event_shop_template record, nor add this record to that class's
		/// m_event_shop_times list.
		/// </summary>
		public uint		idevent_shop_template;

		public uint		start_time;

		public uint		end_time;

		public byte		action;

		/// <summary>
		/// Reads five fields in order id, idevent_shop_template, start_time, end_time, action.
		/// start_time and end_time are not compared, so a row whose end is below its start is kept
		/// as read.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idevent_shop_template);
			DBTemplateLoader.Read(_data, ref _offset, ref start_time);
			DBTemplateLoader.Read(_data, ref _offset, ref end_time);
			DBTemplateLoader.Read(_data, ref _offset, ref action);
		}

		/// <summary>
		/// As with the other enums here, NONE is 1 rather than 0, so casting a zero action byte
		/// gives a value equal to no named member. ACTION_NUMBER is 3, one past the two real
		/// values.
		/// </summary>
		public enum ACTION
		{
			NONE = 1,
			REFRESH = 2,
			ACTION_NUMBER = 3,
		};
	};

	// _exp
	public class _exp
	{
		public uint		id;

		public ushort		type;		//       职业or技能

		public ushort		level;		//       等级

		public int		exp;		//       升级经验

		/// <summary>
		/// type and level are ushort, so these two calls use the ushort overload, and exp is a
		/// signed int, so negative values can come through unchanged.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref level);
			DBTemplateLoader.Read(_data, ref _offset, ref exp);
		}

	};

	// _faction
	public class _faction
	{
		/// <summary>
		/// A byte id, unlike the uint ids of most records here, allows only 256 distinct values, 0
		/// to 255.
		/// </summary>
		public byte		id;

		public string		name;

		public string		desc;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
		}

	};

	// _fate_encounter
	public class _fate_encounter
	{
		public uint		id;

		public string		name;

		/// <summary>
		/// Stored as read; no card template record is resolved from it here.
		/// </summary>
		public uint		idcard_template;

		public string		text;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref idcard_template);
			DBTemplateLoader.Read(_data, ref _offset, ref text);
		}

	};

	// _field_effect
	public class _field_effect
	{
		public byte		id;

		public string		name;

		public string		desc;

		public string		icon;

		public uint		id_player_buff;

		public uint		id_enemy_buff;

		public uint		category;

		public string		effect_asset0;

		public string		effect_asset1;

		/// <summary>
		/// Reads nine fields. The two asset strings come last, effect_asset0 before effect_asset1,
		/// so adding a third asset at the end leaves the earlier offsets unchanged.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref icon);
			DBTemplateLoader.Read(_data, ref _offset, ref id_player_buff);
			DBTemplateLoader.Read(_data, ref _offset, ref id_enemy_buff);
			DBTemplateLoader.Read(_data, ref _offset, ref category);
			DBTemplateLoader.Read(_data, ref _offset, ref effect_asset0);
			DBTemplateLoader.Read(_data, ref _offset, ref effect_asset1);
		}

	};

	// _field_effect_category
	public class _field_effect_category
	{
		public uint		id;

		public string		name;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
		}

	};

	// _field_type
	public class _field_type
	{
		public byte		id;

		public string		name;

		public string		desc;

		public string		icon;

		public uint		id_player_buff;

		public uint		id_enemy_buff;

		public uint		category;

		/// <summary>
		/// The seven fields read here have the same types and order as the first seven of
		/// _field_effect.Deserialize, but the two methods are separate, so a change in one is not
		/// carried to the other.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref icon);
			DBTemplateLoader.Read(_data, ref _offset, ref id_player_buff);
			DBTemplateLoader.Read(_data, ref _offset, ref id_enemy_buff);
			DBTemplateLoader.Read(_data, ref _offset, ref category);
		}

	};

	// _field_type_category
	public class _field_type_category
	{
		public uint		id;

		public string		name;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
		}

	};

	// _field_visual_setting
	public class _field_visual_setting
	{
		public uint		id;

		public string		name;

		public string		field_asset;

		public string		light_asset;

		public string		effect_asset;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref field_asset);
			DBTemplateLoader.Read(_data, ref _offset, ref light_asset);
			DBTemplateLoader.Read(_data, ref _offset, ref effect_asset);
		}

	};

	// _function
	public class _function
	{
		/// <summary>
		/// Another byte id with at most 256 values, the same type as
		/// _guild_practice_template.require_function.
		/// </summary>
		public byte		id;

		public string		name;

		public string		desc;

		public byte		row;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref row);
		}

	};

	// _fund_item
	public class _fund_item
	{
		public uint		id;

		/// <summary>
		/// gold is uint here, while _gold_shop and _gold_charge read gold as int, so each uses a
		/// different Read overload.
		/// </summary>
		public uint		gold;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref gold);
		}

	};

	// _game_event
	public class _game_event
	{
		public uint		id;

		public string		name;

		public string		desc;

		public bool		isopen;

		public int		sort_id;

		/// <summary>
		/// isopen is read with the bool overload before sort_id, which here is an int rather than
		/// the byte sort_id of _event_shop_template.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref isopen);
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
		}

	};

	// _gem_combination_effect
	public class _gem_combination_effect
	{
		public uint		id;

		/// <summary>
		/// The five percent fields are plain ints with no range check, so negative values or values
		/// above 100 are kept as read. Their order, hp, attack, defence, nirvana, protection,
		/// matches the order of _gem_template.TYPE, though nothing in this code ties them together.
		/// </summary>
		public int		hp_percent;

		public int		attack_percent;

		public int		defence_percent;

		public int		nirvana_percent;

		public int		protection_percent;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref hp_percent);
			DBTemplateLoader.Read(_data, ref _offset, ref attack_percent);
			DBTemplateLoader.Read(_data, ref _offset, ref defence_percent);
			DBTemplateLoader.Read(_data, ref _offset, ref nirvana_percent);
			DBTemplateLoader.Read(_data, ref _offset, ref protection_percent);
		}

	};

	// _gem_price
	public class _gem_price
	{
		public uint		id;

		public int		equip;

		public int		sold;

		public int		upgrade;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			// equip, sold and upgrade are signed ints read in that order after id.
			DBTemplateLoader.Read(_data, ref _offset, ref equip);
			DBTemplateLoader.Read(_data, ref _offset, ref sold);
			DBTemplateLoader.Read(_data, ref _offset, ref upgrade);
		}

	};

	// _gem_template
	public class _gem_template
	{
		public uint		id;

		public string		name;

		public string		desc;

		/// <summary>
		/// The raw byte is kept without checking it against the nested TYPE enum.
		/// </summary>
		public byte		type;

		public int		effect_val;

		public byte		star;

		/// <summary>
		/// Stored as a number only; Deserialize does not follow it to another _gem_template.
		/// </summary>
		public uint		upgrade_gem_id;

		public string		icon;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref effect_val);
			DBTemplateLoader.Read(_data, ref _offset, ref star);
			DBTemplateLoader.Read(_data, ref _offset, ref upgrade_gem_id);
			DBTemplateLoader.Read(_data, ref _offset, ref icon);
		}

		/// <summary>
		/// HP to PROTECTION take 1 to 5, and TYPE_NUMBER is 6, one past the last real value.
		/// </summary>
		public enum TYPE
		{
			HP = 1,
			ATTACK = 2,
			DEFENCE = 3,
			NIRVANA = 4,
			PROTECTION = 5,
			TYPE_NUMBER = 6,
		};
	};

	// _gold_charge
	public class _gold_charge
	{
		public uint		id;

		public int		cny;

		public int		gold;

		public string		name;

		public string		desc;

		/// <summary>
		/// Unlike the byte type fields of other records, type here is a string, so it goes through
		/// the string overload.
		/// </summary>
		public string		type;

		public string		desc_detail;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref cny);
			DBTemplateLoader.Read(_data, ref _offset, ref gold);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref desc_detail);
		}

	};

	// _gold_mystery_shop_item
	public class _gold_mystery_shop_item
	{
		public uint		id;

		public byte		treasure_type;

		public int		param0;

		public int		param1;

		/// <summary>
		/// A signed int stored without any check, so zero or negative weights are kept as read.
		/// </summary>
		public int		weight;

		public uint		cardpackage_id;

		public byte		cost_treasure_type;

		public int		cost_param0;

		public int		cost_param1;

		/// <summary>
		/// Reads the reward triple treasure_type, param0, param1, then weight and cardpackage_id,
		/// then the cost triple of the same shape. The two triples sit apart in the data, so a new
		/// field slipped between them moves every cost field.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
			DBTemplateLoader.Read(_data, ref _offset, ref weight);
			DBTemplateLoader.Read(_data, ref _offset, ref cardpackage_id);
			DBTemplateLoader.Read(_data, ref _offset, ref cost_treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref cost_param0);
			DBTemplateLoader.Read(_data, ref _offset, ref cost_param1);
		}

	};

	// _gold_shop
	public class _gold_shop
	{
		public uint		id;

		public string		name;

		public int		gold;

		public byte		treasure_type;

		public int		param0;

		public int		param1;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref gold);
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
		}

	};

	// _guild_donate
	public class _guild_donate
	{
		public uint		id;

		public string		name;

		public int		limit_count;

		public int		require_money;

		public int		require_gold;

		public int		bonus_exp;

		public int		bonus_tech;

		public int		bonus_contribution;

		public int		bonus_material;

		/// <summary>
		/// Reads nine fields: id, name, then one limit, two requirements and four bonuses, all as
		/// ints.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref limit_count);
			DBTemplateLoader.Read(_data, ref _offset, ref require_money);
			DBTemplateLoader.Read(_data, ref _offset, ref require_gold);
			DBTemplateLoader.Read(_data, ref _offset, ref bonus_exp);
			DBTemplateLoader.Read(_data, ref _offset, ref bonus_tech);
			DBTemplateLoader.Read(_data, ref _offset, ref bonus_contribution);
			DBTemplateLoader.Read(_data, ref _offset, ref bonus_material);
		}

	};

	// _guild_level
	public class _guild_level
	{
		/// <summary>
		/// A const is static, so it is not per instance and takes no part in the byte layout
		/// Deserialize reads.
		/// </summary>
		public const string static_name = "guild_level";
		public byte		id;

		/// <summary>
		/// exp and member_limit are uint, so the data cannot hold negative values for them.
		/// </summary>
		public uint		exp;

		public uint		member_limit;

		public string		icon_frame;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref exp);
			DBTemplateLoader.Read(_data, ref _offset, ref member_limit);
			DBTemplateLoader.Read(_data, ref _offset, ref icon_frame);
		}

	};

	// _guild_practice_bonus
	public class _guild_practice_bonus
	{
		public uint		id;

		/// <summary>
		/// Stored as read. This record is not added here to any _guild_practice_template's
		/// m_guild_practice_bonuss list.
		/// </summary>
		public uint		idguild_practice;

		public byte		treasure_type;

		public int		param0;

		public int		param1;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idguild_practice);
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
		}

	};

	// _guild_practice_template
	public class _guild_practice_template
	{
		public const string static_name = "guild_practice_template";
		public uint		id;

		public string		name;

		public string		editor_name;

		public string		desc;

		public uint		level;

		public uint		require_time;

		public uint		require_level;

		/// <summary>
		/// require_faction and require_function are bytes, the same type as the ids of _faction and
		/// _function, and each is paired with a byte count.
		/// </summary>
		public byte		require_faction;

		public byte		faction_count;

		public byte		require_function;

		public byte		function_count;

		public int		weight;

		/// <summary>
		/// Like the other lists, this one starts empty and Deserialize leaves it so.
		/// </summary>
		public List<_guild_practice_bonus> m_guild_practice_bonuss = new List<_guild_practice_bonus>();

		/// <summary>
		/// Reads twelve fields; editor_name sits between name and desc, so anything reading this
		/// layout must skip it even if unused.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref editor_name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref level);
			DBTemplateLoader.Read(_data, ref _offset, ref require_time);
			DBTemplateLoader.Read(_data, ref _offset, ref require_level);
			DBTemplateLoader.Read(_data, ref _offset, ref require_faction);
			DBTemplateLoader.Read(_data, ref _offset, ref faction_count);
			DBTemplateLoader.Read(_data, ref _offset, ref require_function);
			DBTemplateLoader.Read(_data, ref _offset, ref function_count);
			DBTemplateLoader.Read(_data, ref _offset, ref weight);
		}

	};

	// _guild_tech_level
	public class _guild_tech_level
	{
		public const string static_name = "guild_tech_level";
		public uint		id;

		public uint		idguild_tech_template;

		public uint		level;

		/// <summary>
		/// prev_tech is a uint stored as read, with no check that it names an existing row.
		/// </summary>
		public uint		prev_tech;

		public uint		require_level;

		public int		require_point;

		public int		require_contribution;

		/// <summary>
		/// action is a string followed by three ints numbered param1 to param3, unlike the param0
		/// and param1 pairs in other records.
		/// </summary>
		public string		action;

		public int		param1;

		public int		param2;

		public int		param3;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idguild_tech_template);
			DBTemplateLoader.Read(_data, ref _offset, ref level);
			DBTemplateLoader.Read(_data, ref _offset, ref prev_tech);
			DBTemplateLoader.Read(_data, ref _offset, ref require_level);
			DBTemplateLoader.Read(_data, ref _offset, ref require_point);
			DBTemplateLoader.Read(_data, ref _offset, ref require_contribution);
			DBTemplateLoader.Read(_data, ref _offset, ref action);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
			DBTemplateLoader.Read(_data, ref _offset, ref param2);
			DBTemplateLoader.Read(_data, ref _offset, ref param3);
		}

	};

	// _guild_tech_template
	public class _guild_tech_template
	{
		public const string static_name = "guild_tech_template";
		public uint		id;

		public string		name;

		public string		desc;

		public byte		type;

		/// <summary>
		/// max_level is an int while _guild_tech_level.level is a uint, so the two are read with
		/// different overloads.
		/// </summary>
		public int		max_level;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref max_level);
		}

		/// <summary>
		/// BASIC is 1 and BATTLE is 2; TYPE_NUMBER is 3, one past the last.
		/// </summary>
		public enum TYPE
		{
			BASIC = 1,
			BATTLE = 2,
			TYPE_NUMBER = 3,
		};
	};

	// _honor_crown_price
	public class _honor_crown_price
	{
		public const string static_name = "honor_crown_price";
		public uint		id;

		public uint		price;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref price);
		}

	};

	// _honor_crown_template
	public class _honor_crown_template
	{
		public const string static_name = "honor_crown_template";
		public uint		id;

		public string		name;

		public string		desc;

		/// <summary>
		/// type is a uint here, four bytes wide as read by the uint overload, not a byte as in most
		/// records.
		/// </summary>
		public uint		type;

		public string		icon;

		public int		reputation;

		public int		coin;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref icon);
			DBTemplateLoader.Read(_data, ref _offset, ref reputation);
			DBTemplateLoader.Read(_data, ref _offset, ref coin);
		}

	};

	// _honor_crown_type
	public class _honor_crown_type
	{
		public const string static_name = "honor_crown_type";
		/// <summary>
		/// The only int id among these records, so it is read with the int overload rather than the
		/// uint one.
		/// </summary>
		public int		id;

		public uint		type;

		public uint		level;

		/// <summary>
		/// The five boost fields are unsigned, so they cannot hold a negative boost. They are read
		/// in the same hp-to-protection order as the percents of _gem_combination_effect.
		/// </summary>
		public uint		hp_boost;

		public uint		attack_boost;

		public uint		defence_boost;

		public uint		nirvana_boost;

		public uint		protection_boost;

		public uint		group_spec_id;

		public uint		spec_id;

		public uint		prev_duel_rank;

		/// <summary>
		/// Reads eleven fields: id, type, level, five boosts, then group_spec_id, spec_id and
		/// prev_duel_rank.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref level);
			DBTemplateLoader.Read(_data, ref _offset, ref hp_boost);
			DBTemplateLoader.Read(_data, ref _offset, ref attack_boost);
			DBTemplateLoader.Read(_data, ref _offset, ref defence_boost);
			DBTemplateLoader.Read(_data, ref _offset, ref nirvana_boost);
			DBTemplateLoader.Read(_data, ref _offset, ref protection_boost);
			DBTemplateLoader.Read(_data, ref _offset, ref group_spec_id);
			DBTemplateLoader.Read(_data, ref _offset, ref spec_id);
			DBTemplateLoader.Read(_data, ref _offset, ref prev_duel_rank);
		}

	};

	// _log_operation
	public class _log_operation
	{
		public uint		id;

		public string		name;

		public string		desc;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
		}

	};

	// _multistep_special_choice
	public class _multistep_special_choice
	{
		public uint		id;

		public uint		card_package_multistep_id;

		public uint		card_template_id;

		public uint		weight;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref card_package_multistep_id);
			DBTemplateLoader.Read(_data, ref _offset, ref card_template_id);
			DBTemplateLoader.Read(_data, ref _offset, ref weight);
		}

	};

	// _package
	public class _package
	{
		public uint		id;

		public string		name;

		public string		desc;

		/// <summary>
		/// type is read as a string, and param0 as a single int, not a pair.
		/// </summary>
		public string		type;

		public int		param0;

		public string		icon;

		/// <summary>
		/// Empty after Deserialize; _package_bonus rows are not attached here.
		/// </summary>
		public List<_package_bonus> m_package_bonuss = new List<_package_bonus>();

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref icon);
		}

	};

	// _package_bonus
	public class _package_bonus
	{
		public uint		id;

		/// <summary>
		/// Stored as read only; nothing here finds the _package it names.
		/// </summary>
		public uint		idpackage;

		public byte		treasure_type;

		public int		param0;

		public int		param1;

		/// <summary>
		/// sort_id is a uint here, while _event_shop_template uses a byte and _game_event an int.
		/// </summary>
		public uint		sort_id;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idpackage);
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
		}

	};

	// _passive_effect_type
	public class _passive_effect_type
	{
		public uint		id;

		public string		name;

		public string		active_time;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref active_time);
		}

	};

	// _playback
	public class _playback
	{
		public uint		id;

		public string		name;

		public uint		sort_id;

		public byte		type;

		public string		title;

		public string		tex;

		/// <summary>
		/// _playback, _playback_chapter and _playback_node each hold a list of the next record
		/// type, and each child holds a number in a field named after its parent. None of the
		/// Deserialize methods fill these lists or look at those numbers.
		/// </summary>
		public List<_playback_chapter> m_playback_chapters = new List<_playback_chapter>();

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref title);
			DBTemplateLoader.Read(_data, ref _offset, ref tex);
		}

		/// <summary>
		/// MAIN is 1 and OUTSIDE is 2; TYPE_NUMBER is 3. The type field is a byte, so any value
		/// outside 1 to 2 is kept unchecked.
		/// </summary>
		public enum TYPE
		{
			MAIN = 1,
			OUTSIDE = 2,
			TYPE_NUMBER = 3,
		};
	};

	// _playback_chapter
	public class _playback_chapter
	{
		public uint		id;

		public uint		idplayback;

		public string		name;

		public uint		sort_id;

		public string		tex;

		public List<_playback_node> m_playback_nodes = new List<_playback_node>();

		/// <summary>
		/// Reads five fields; the nested m_playback_nodes list stays empty.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idplayback);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
			DBTemplateLoader.Read(_data, ref _offset, ref tex);
		}

	};

	// _playback_node
	public class _playback_node
	{
		public uint		id;

		public uint		idplayback_chapter;

		public string		title;

		public string		name;

		public string		desc;

		/// <summary>
		/// prev_quest is a uint stored as read; it is never compared with other nodes here.
		/// </summary>
		public uint		prev_quest;

		public uint		sort_id;

		public string		tex;

		public List<_playback_scenario> m_playback_scenarios = new List<_playback_scenario>();

		/// <summary>
		/// Reads eight fields, title before name before desc, all strings, then prev_quest, sort_id
		/// and tex.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idplayback_chapter);
			DBTemplateLoader.Read(_data, ref _offset, ref title);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref prev_quest);
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
			DBTemplateLoader.Read(_data, ref _offset, ref tex);
		}

	};

	// _playback_scenario
	public class _playback_scenario
	{
		public uint		id;

		public uint		idplayback_node;

		public uint		idscenario;

		public uint		sort_id;

		/// <summary>
		/// Four uint fields in a row, so any overload mismatch here would come only from changing a
		/// field type.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idplayback_node);
			DBTemplateLoader.Read(_data, ref _offset, ref idscenario);
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
		}

	};

	// _poster_promotion
	public class _poster_promotion
	{
		public uint		id;

		public string		name;

		public uint		start_time;

		public uint		end_time;

		public string		image;

		public string		system;

		public string		page;

		public uint		page_id;

		public byte		type;

		public uint		itemid;

		public byte		time_type;

		/// <summary>
		/// Reads eleven fields. type is read between page_id and itemid, and time_type comes last.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref start_time);
			DBTemplateLoader.Read(_data, ref _offset, ref end_time);
			DBTemplateLoader.Read(_data, ref _offset, ref image);
			DBTemplateLoader.Read(_data, ref _offset, ref system);
			DBTemplateLoader.Read(_data, ref _offset, ref page);
			DBTemplateLoader.Read(_data, ref _offset, ref page_id);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref itemid);
			DBTemplateLoader.Read(_data, ref _offset, ref time_type);
		}

		/// <summary>
		/// NORMAL is 1 and REGISTER is 2; TIME_TYPE_NUMBER is 3.
		/// </summary>
		public enum TIME_TYPE
		{
			NORMAL = 1,
			REGISTER = 2,
			TIME_TYPE_NUMBER = 3,
		};
		/// <summary>
		/// A separate enum from TIME_TYPE, for the type byte; IMAGE is 1 and TREASURE is 2.
		/// </summary>
		public enum TYPE
		{
			IMAGE = 1,
			TREASURE = 2,
			TYPE_NUMBER = 3,
		};
	};

	// _poster_slide
	public class _poster_slide
	{
		public uint		id;

		public string		name;

		public uint		start_time;

		public uint		end_time;

		public string		image;

		public string		system;

		public string		page;

		public uint		page_id;

		public uint		itemid;

		public byte		time_type;

		/// <summary>
		/// Matches _poster_promotion's layout up to page_id but has no type field, so itemid
		/// follows page_id directly; the two Deserialize methods cannot read each other's records.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref start_time);
			DBTemplateLoader.Read(_data, ref _offset, ref end_time);
			DBTemplateLoader.Read(_data, ref _offset, ref image);
			DBTemplateLoader.Read(_data, ref _offset, ref system);
			DBTemplateLoader.Read(_data, ref _offset, ref page);
			DBTemplateLoader.Read(_data, ref _offset, ref page_id);
			DBTemplateLoader.Read(_data, ref _offset, ref itemid);
			DBTemplateLoader.Read(_data, ref _offset, ref time_type);
		}

		/// <summary>
		/// Although it has the same names and values, this enum is a different type from
		/// _poster_promotion.TIME_TYPE, so moving a value between the two needs an explicit cast.
		/// </summary>
		public enum TIME_TYPE
		{
			NORMAL = 1,
			REGISTER = 2,
			TIME_TYPE_NUMBER = 3,
		};
	};

	// _preset_team
	public class _preset_team
	{
		public uint		id;

		public string		name;

		public uint		role1;

		public uint		role2;

		public uint		role3;

		public uint		role4;

		public uint		role5;

		public uint		adviser1;

		public uint		adviser2;

		public uint		adviser3;

		public uint		adviser4;

		public uint		adviser5;

		/// <summary>
		/// The five positions are bytes, while roles, advisers and their levels are uint.
		/// </summary>
		public byte		role1_pos;

		public byte		role2_pos;

		public byte		role3_pos;

		public byte		role4_pos;

		public byte		role5_pos;

		public uint		role1_level;

		public uint		role2_level;

		public uint		role3_level;

		public uint		role4_level;

		public uint		role5_level;

		public uint		adviser1_level;

		public uint		adviser2_level;

		public uint		adviser3_level;

		public uint		adviser4_level;

		public uint		adviser5_level;

		/// <summary>
		/// Reads twenty-seven fields grouped by kind, not by slot: five role ids, five adviser ids,
		/// five positions, five role levels, five adviser levels. Adding a sixth slot means
		/// inserting one call in each of the five groups, in the matching place in the data.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref role1);
			DBTemplateLoader.Read(_data, ref _offset, ref role2);
			DBTemplateLoader.Read(_data, ref _offset, ref role3);
			DBTemplateLoader.Read(_data, ref _offset, ref role4);
			DBTemplateLoader.Read(_data, ref _offset, ref role5);
			DBTemplateLoader.Read(_data, ref _offset, ref adviser1);
			DBTemplateLoader.Read(_data, ref _offset, ref adviser2);
			DBTemplateLoader.Read(_data, ref _offset, ref adviser3);
			DBTemplateLoader.Read(_data, ref _offset, ref adviser4);
			DBTemplateLoader.Read(_data, ref _offset, ref adviser5);
			DBTemplateLoader.Read(_data, ref _offset, ref role1_pos);
			DBTemplateLoader.Read(_data, ref _offset, ref role2_pos);
			DBTemplateLoader.Read(_data, ref _offset, ref role3_pos);
			DBTemplateLoader.Read(_data, ref _offset, ref role4_pos);
			DBTemplateLoader.Read(_data, ref _offset, ref role5_pos);
			DBTemplateLoader.Read(_data, ref _offset, ref role1_level);
			DBTemplateLoader.Read(_data, ref _offset, ref role2_level);
			DBTemplateLoader.Read(_data, ref _offset, ref role3_level);
			DBTemplateLoader.Read(_data, ref _offset, ref role4_level);
			DBTemplateLoader.Read(_data, ref _offset, ref role5_level);
			DBTemplateLoader.Read(_data, ref _offset, ref adviser1_level);
			DBTemplateLoader.Read(_data, ref _offset, ref adviser2_level);
			DBTemplateLoader.Read(_data, ref _offset, ref adviser3_level);
			DBTemplateLoader.Read(_data, ref _offset, ref adviser4_level);
			// The last call leaves _offset just past adviser5_level, where the caller's next read
			// begins.
			DBTemplateLoader.Read(_data, ref _offset, ref adviser5_level);
		}

	};

};
