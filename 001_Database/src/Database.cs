/*
 * Defines record classes for data tables. Each class holds public fields that its Deserialize
 * fills from a byte buffer, calling DBTemplateLoader.Read once per field. Every Deserialize takes
 * the buffer and a shared offset by reference, so a caller can read many records back to back from
 * one array, with each call continuing where the previous one left off. The order and declared
 * types of the Read calls fix the binary layout, so adding, removing, reordering or retyping a
 * read changes which bytes every later field receives. Several classes create their List members
 * empty and never touch them in Deserialize, and nested enums give names to the byte-coded fields.
 */
using System.Collections.Generic;
namespace Database
{
	/// <summary>
	/// Its nested enums have int as the base type while condition and alignment are declared as
	/// byte, so comparing a field with an enum member needs an explicit cast such as
	/// (CONDITION)condition.
	/// </summary>
	public class _battle_wave_unit_bubble
	{
		public uint id;
		public uint idunit;
		public byte condition;
		public int param0;
		public int param1;
		public string content;
		public bool once;
		public int duration;
		public byte type;
		public uint idbattle;
		public bool isplayer;
		public byte alignment;
		public string voice;
        /// <summary>
        /// Values start at 1, and CONDITION_NUMBER is one past the last real value. With four
        /// conditions numbered 1 to 4, the marker is 5, so a loop can run for (int c = 1; c &lt;
        /// (int)CONDITION.CONDITION_NUMBER; c++). A byte of 0 matches no member.
        /// </summary>
        public enum CONDITION : int
        {
            BORN_DELAY = 1,
            HP_PERCENT = 2,
            SKILL = 3,
            WAVE_DELAY = 4,
            CONDITION_NUMBER = 5,
        }
        /// <summary>
        /// Follows the same pattern: AUTO, LEFT and RIGHT are 1 to 3, and ALIGNMENT_NUMBER is 4,
        /// one past the last real value.
        /// </summary>
        public enum ALIGNMENT : int
        {
            AUTO = 1,
            LEFT = 2,
            RIGHT = 3,
            ALIGNMENT_NUMBER = 4,
        }
        /// <summary>
        /// Reads thirteen fields in declaration order. C# picks the Read overload for each line
        /// from the field's static type (uint, byte, int, string or bool), so retyping a field
        /// silently switches the overload used for it. _offset is passed by reference, so the next
        /// record read by the caller starts wherever this call leaves it.
        /// </summary>
        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idunit);
            DBTemplateLoader.Read(_data, ref _offset, ref condition);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
            DBTemplateLoader.Read(_data, ref _offset, ref content);
            DBTemplateLoader.Read(_data, ref _offset, ref once);
            DBTemplateLoader.Read(_data, ref _offset, ref duration);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref idbattle);
            DBTemplateLoader.Read(_data, ref _offset, ref isplayer);
            DBTemplateLoader.Read(_data, ref _offset, ref alignment);
            DBTemplateLoader.Read(_data, ref _offset, ref voice);
        }
	}
}




namespace Database
{
	/// <summary>
	/// The three time fields are plain uints copied from the buffer. Nothing here converts them or
	/// checks that end_time or bonus_end_time come after start_time.
	/// </summary>
	public class _boss_rush
	{
		public uint id;
		public string name;
		public uint match;
		public uint start_time;
		public uint end_time;
		public uint bonus_end_time;
		public uint player_count;
        /// <summary>
        /// Deserialize never reads this list. It is created empty with the object, so code that
        /// walks it never meets null, even before anything is added.
        /// </summary>
        public System.Collections.Generic.List<_boss_rush_level> m_boss_rush_levels = new System.Collections.Generic.List<_boss_rush_level>();

        /// <summary>
        /// Reads seven fields and leaves m_boss_rush_levels as it is, so calling this again on the
        /// same object keeps any levels already in the list.
        /// </summary>
        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref match);
            DBTemplateLoader.Read(_data, ref _offset, ref start_time);
            DBTemplateLoader.Read(_data, ref _offset, ref end_time);
            DBTemplateLoader.Read(_data, ref _offset, ref bonus_end_time);
            DBTemplateLoader.Read(_data, ref _offset, ref player_count);
        }
	}
}




namespace Database
{
	public class _boss_rush_level
	{
		public uint id;
		public uint idboss_rush;
		public byte level;
		public uint idquest;
        /// <summary>
        /// Like the other list members, it starts empty and Deserialize does not fill it.
        /// </summary>
        public System.Collections.Generic.List<_battle_wave_unit> m_units = new System.Collections.Generic.List<_battle_wave_unit>();

        /// <summary>
        /// Makes four reads: two uint ids, a byte level that holds only 0 to 255, and then idquest.
        /// </summary>
        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idboss_rush);
            DBTemplateLoader.Read(_data, ref _offset, ref level);
            DBTemplateLoader.Read(_data, ref _offset, ref idquest);
        }
	}
}




namespace Database
{
	/// <summary>
	/// The six position fields are read in the order the Read calls list them, from position50000
	/// down to position0. The byte layout follows those calls, not the order of these declarations.
	/// </summary>
	public class _boss_rush_rank
	{
		public uint id;
		public string name;
		public uint idpackage;
		public uint position50000;
		public uint position20000;
		public uint position10000;
		public uint position5000;
		public uint position2000;
		public uint position0;

        /// <summary>
        /// Makes nine reads. Dropping or swapping one of the position reads shifts every later
        /// value into its neighbour's field without any error from this method.
        /// </summary>
        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref idpackage);
            DBTemplateLoader.Read(_data, ref _offset, ref position50000);
            DBTemplateLoader.Read(_data, ref _offset, ref position20000);
            DBTemplateLoader.Read(_data, ref _offset, ref position10000);
            DBTemplateLoader.Read(_data, ref _offset, ref position5000);
            DBTemplateLoader.Read(_data, ref _offset, ref position2000);
            DBTemplateLoader.Read(_data, ref _offset, ref position0);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Uses the same two-field layout as _buff_status: a uint id followed by a string name.
	/// </summary>
	public class _buff_effect_type
	{
		public uint id;
		public string name;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Its layout matches _buff_effect_type exactly, and the two differ only by class name.
	/// </summary>
	public class _buff_status
	{
		public uint id;
		public string name;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
        }
	}
}




namespace Database
{
	/// <summary>
	/// count_min and count_max are signed ints read one after the other. Nothing in this class
	/// checks that count_min is not above count_max.
	/// </summary>
	public class _buy_template
	{
		public uint id;
		public string type;
		public int count_min;
		public int count_max;
		public int gold;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref count_min);
            DBTemplateLoader.Read(_data, ref _offset, ref count_max);
            DBTemplateLoader.Read(_data, ref _offset, ref gold);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Mixes uint, byte, string and bool fields. Each Read line must keep its field's declared type
	/// so that the matching overload runs. category is a byte, the same type as
	/// _campaign_category.id.
	/// </summary>
	public class _campaign
	{
		public uint id;
		public string name;
		public string desc;
		public uint next_campaign;
		public byte type;
		public uint city_start;
		public uint city_end;
		public byte category;
		public uint chapter;
		public byte version;
		public uint scenario_start;
		public uint scenario_end;
		public string model;
		public string content;
		public bool unlocked;
        /// <summary>
        /// Neither list is read by Deserialize, and both start empty.
        /// </summary>
        public System.Collections.Generic.List<_city> m_citys = new System.Collections.Generic.List<_city>();
        public System.Collections.Generic.List<_city_path> m_city_paths = new System.Collections.Generic.List<_city_path>();

        /// <summary>
        /// Makes fifteen reads in declaration order, starting with the uint id and ending with the
        /// bool unlocked.
        /// </summary>
        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref next_campaign);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref city_start);
            DBTemplateLoader.Read(_data, ref _offset, ref city_end);
            DBTemplateLoader.Read(_data, ref _offset, ref category);
            DBTemplateLoader.Read(_data, ref _offset, ref chapter);
            DBTemplateLoader.Read(_data, ref _offset, ref version);
            DBTemplateLoader.Read(_data, ref _offset, ref scenario_start);
            DBTemplateLoader.Read(_data, ref _offset, ref scenario_end);
            DBTemplateLoader.Read(_data, ref _offset, ref model);
            DBTemplateLoader.Read(_data, ref _offset, ref content);
            DBTemplateLoader.Read(_data, ref _offset, ref unlocked);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Its id is a byte rather than the uint used by most records here, so the byte overload of
	/// Read handles it.
	/// </summary>
	public class _campaign_category
	{
		public byte id;
		public string name;
		public string desc;
		public string content_tex;
		public byte type;
		public uint sort_id;
		public string small_icon;
        /// <summary>
        /// Names eight kinds numbered 1 to 8, with TYPE_NUMBER 9 as the end marker. A type byte of
        /// 0 or above 8 matches no real kind.
        /// </summary>
        public enum TYPE : int
        {
            MAIN = 1,
            EVENT = 2,
            GENERAL = 3,
            ANECDOTE = 4,
            CHAPTER = 5,
            BOSS = 6,
            STRATEGY = 7,
            BOSS_RUSH = 8,
            TYPE_NUMBER = 9,
        }

        /// <summary>
        /// Makes seven reads, and sort_id is the only uint among them.
        /// </summary>
        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref content_tex);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
            DBTemplateLoader.Read(_data, ref _offset, ref small_icon);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Also keyed by a byte id, it reads just id, name and desc.
	/// </summary>
	public class _campaign_type
	{
		public byte id;
		public string name;
		public string desc;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
        }
	}
}




namespace Database
{
	/// <summary>
	/// After the uint id come four strings, read in the order name, animator, effect and
	/// mount_animator.
	/// </summary>
	public class _card_3dview_anim
	{
		public uint id;
		public string name;
		public string animator;
		public string effect;
		public string mount_animator;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref animator);
            DBTemplateLoader.Read(_data, ref _offset, ref effect);
            DBTemplateLoader.Read(_data, ref _offset, ref mount_animator);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Reads a uint id and then two strings.
	/// </summary>
	public class _card_3dview_stage
	{
		public uint id;
		public string name;
		public string asset_name;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref asset_name);
        }
	}
}




namespace Database
{
	public class _card_awaken
	{
		public uint id;
		public uint idawaken_template;
		public uint start_time;
        /// <summary>
        /// Deserialize does not read this list, and it starts empty.
        /// </summary>
        public System.Collections.Generic.List<_awaken_spec> m_awaken_specs = new System.Collections.Generic.List<_awaken_spec>();

        /// <summary>
        /// Makes three uint reads: id, idawaken_template and start_time.
        /// </summary>
        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idawaken_template);
            DBTemplateLoader.Read(_data, ref _offset, ref start_time);
        }
	}
}




namespace Database
{
	/// <summary>
	/// idcard is a uint and star is a byte, while exp, money and level_money are signed ints. Each
	/// one uses the Read overload for its own type.
	/// </summary>
	public class _card_exp
	{
		public uint id;
		public uint idcard;
		public byte star;
		public int exp;
		public int money;
		public int level_money;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idcard);
            DBTemplateLoader.Read(_data, ref _offset, ref star);
            DBTemplateLoader.Read(_data, ref _offset, ref exp);
            DBTemplateLoader.Read(_data, ref _offset, ref money);
            DBTemplateLoader.Read(_data, ref _offset, ref level_money);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Holds nineteen fields, all read in declaration order. gain_method and coin_type are bytes,
	/// and coin_param0 and coin_param1 are signed ints.
	/// </summary>
	public class _card_fashion
	{
		public uint id;
		public uint idcard_template;
		public int order_id;
		public string name;
		public string desc;
		public uint start_time;
		public uint model;
		public uint spec_own;
		public uint spec_use;
		public byte gain_method;
		public byte coin_type;
		public int coin_param0;
		public int coin_param1;
		public uint weapon_model;
		public uint id_pose_anim;
		public uint id_pose_stage;
		public string designer;
		public string chinese_cv;
		public string japanese_cv;
        /// <summary>
        /// SHOP is 1, ACTIVITY is 2 and GAIN_METHOD_NUMBER is the end marker 3. The gain_method
        /// field stores the byte form, so matching it against these members needs a cast.
        /// </summary>
        public enum GAIN_METHOD : int
        {
            SHOP = 1,
            ACTIVITY = 2,
            GAIN_METHOD_NUMBER = 3,
        }

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idcard_template);
            DBTemplateLoader.Read(_data, ref _offset, ref order_id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref start_time);
            DBTemplateLoader.Read(_data, ref _offset, ref model);
            DBTemplateLoader.Read(_data, ref _offset, ref spec_own);
            DBTemplateLoader.Read(_data, ref _offset, ref spec_use);
            DBTemplateLoader.Read(_data, ref _offset, ref gain_method);
            DBTemplateLoader.Read(_data, ref _offset, ref coin_type);
            DBTemplateLoader.Read(_data, ref _offset, ref coin_param0);
            DBTemplateLoader.Read(_data, ref _offset, ref coin_param1);
            DBTemplateLoader.Read(_data, ref _offset, ref weapon_model);
            DBTemplateLoader.Read(_data, ref _offset, ref id_pose_anim);
            DBTemplateLoader.Read(_data, ref _offset, ref id_pose_stage);
            DBTemplateLoader.Read(_data, ref _offset, ref designer);
            DBTemplateLoader.Read(_data, ref _offset, ref chinese_cv);
            DBTemplateLoader.Read(_data, ref _offset, ref japanese_cv);
        }
	}
}




namespace Database
{
	/// <summary>
	/// This is the largest record in the file. Its id is a ushort, and the per-star probabilities
	/// are signed ints read from five_star down to one_star.
	/// </summary>
	public class _card_package
	{
		public ushort id;
		public string name;
		public string desc;
		public uint reputation;
		public uint reputation_max;
		public uint card_template_id;
		public byte costType;
		public uint costNumber;
		public string texIcon;
		public uint start_time;
		public uint end_time;
		public bool isopen;
		/// <summary>
		/// These are five separate ints, one per star level. Nothing in this class adds them up or
		/// checks their range.
		/// </summary>
		public int five_star_probability;
		public int four_star_probability;
		public int three_star_probability;
		public int two_star_probability;
		public int one_star_probability;
		public uint special_subsection;
		public uint miss_probability_template;
		public uint five_star_miss_template;
		public uint sort_id;
		public byte is_newbie;
		public uint insurance_star;
		public byte version;
		public uint samsara_count;
		public byte draw_mode;
		public uint continuous_draw_count;
		public uint single_draw_treasure_type;
		public uint single_draw_param0;
		/// <summary>
		/// single_draw_param1 is an int while single_draw_param0 is a uint, and the continuous pair
		/// below repeats that split. Each Read call follows the declared type of its own field.
		/// </summary>
		public int single_draw_param1;
		public uint continuous_draw_treasure_type;
		public uint continuous_draw_param0;
		public int continuous_draw_param1;
        /// <summary>
        /// Deserialize touches none of these six lists, and each starts empty.
        /// m_card_package_items, m_five_star_cards and m_four_star_cards all hold
        /// _card_package_item.
        /// </summary>
        public System.Collections.Generic.List<_card_subsection> m_card_subsections = new System.Collections.Generic.List<_card_subsection>();
        public System.Collections.Generic.List<_card_package_ads> m_card_package_adss = new System.Collections.Generic.List<_card_package_ads>();
        public System.Collections.Generic.List<_card_package_item> m_card_package_items = new System.Collections.Generic.List<_card_package_item>();
        public System.Collections.Generic.List<_card_package_multistep> m_card_package_multisteps = new System.Collections.Generic.List<_card_package_multistep>();
        public System.Collections.Generic.List<_card_package_item> m_five_star_cards = new System.Collections.Generic.List<_card_package_item>();
        public System.Collections.Generic.List<_card_package_item> m_four_star_cards = new System.Collections.Generic.List<_card_package_item>();
        /// <summary>
        /// Names eight cost kinds numbered 1 to 8, with COSTTYPE_NUMBER 9 as the end marker. The
        /// alias members further down reuse these values and add none. SPEC_TICKET and FREE_TICKET
        /// have no alias.
        /// </summary>
        public enum COSTTYPE : int
        {
            FRIEND_POINT = 1,
            GOLD = 2,
            GOLD_TICKET = 3,
            SILVER_TICKET = 4,
            ACTIVITY_COIN = 5,
            CHARGE_GOLD = 6,
            SPEC_TICKET = 7,
            FREE_TICKET = 8,
            COSTTYPE_NUMBER = 9,
            // The client's other names for these values
            foison = FRIEND_POINT,
            /// <summary>
            /// Several names share one value, so Enum.ToString or Enum.GetName on such a value may
            /// return any of its names, and Enum.GetValues lists the value once per name. For this
            /// reason, compare numeric values rather than names.
            /// </summary>
            COSTTYPE_FRIENDPOINT = FRIEND_POINT,
            gold = GOLD,
            COST_2 = GOLD,
            COSTTYPE_GOLD = GOLD,
            gold_ticket = GOLD_TICKET,
            COST_3 = GOLD_TICKET,
            silver_ticket = SILVER_TICKET,
            COST_4 = SILVER_TICKET,
            COSTTYPE_SILVERTICKET = SILVER_TICKET,
            activity_coin = ACTIVITY_COIN,
            COSTTYPE_ACTIVITYCOIN = ACTIVITY_COIN,
            gold_diamond = CHARGE_GOLD,
            COST_6 = CHARGE_GOLD,
        }
        /// <summary>
        /// BOTH, SINGLE and CONTINUOUS are 1 to 3. draw_mode holds the byte form of these values.
        /// </summary>
        public enum DRAW_MODE : int
        {
            BOTH = 1,
            SINGLE = 2,
            CONTINUOUS = 3,
            DRAW_MODE_NUMBER = 4,
        }
        /// <summary>
        /// NONE is 1, not 0, so an is_newbie byte of 0 matches no member of this enum.
        /// </summary>
        public enum IS_NEWBIE : int
        {
            NONE = 1,
            LIMIT = 2,
            LOOP = 3,
            IS_NEWBIE_NUMBER = 4,
        }

        /// <summary>
        /// Makes thirty-three reads in declaration order. The first field is a ushort, so it uses a
        /// different overload from the uint ids of other records, and any layout change must keep
        /// this width for the reads after it to line up.
        /// </summary>
        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref reputation);
            DBTemplateLoader.Read(_data, ref _offset, ref reputation_max);
            DBTemplateLoader.Read(_data, ref _offset, ref card_template_id);
            DBTemplateLoader.Read(_data, ref _offset, ref costType);
            DBTemplateLoader.Read(_data, ref _offset, ref costNumber);
            DBTemplateLoader.Read(_data, ref _offset, ref texIcon);
            DBTemplateLoader.Read(_data, ref _offset, ref start_time);
            DBTemplateLoader.Read(_data, ref _offset, ref end_time);
            DBTemplateLoader.Read(_data, ref _offset, ref isopen);
            DBTemplateLoader.Read(_data, ref _offset, ref five_star_probability);
            DBTemplateLoader.Read(_data, ref _offset, ref four_star_probability);
            DBTemplateLoader.Read(_data, ref _offset, ref three_star_probability);
            DBTemplateLoader.Read(_data, ref _offset, ref two_star_probability);
            DBTemplateLoader.Read(_data, ref _offset, ref one_star_probability);
            DBTemplateLoader.Read(_data, ref _offset, ref special_subsection);
            DBTemplateLoader.Read(_data, ref _offset, ref miss_probability_template);
            DBTemplateLoader.Read(_data, ref _offset, ref five_star_miss_template);
            DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
            DBTemplateLoader.Read(_data, ref _offset, ref is_newbie);
            DBTemplateLoader.Read(_data, ref _offset, ref insurance_star);
            DBTemplateLoader.Read(_data, ref _offset, ref version);
            DBTemplateLoader.Read(_data, ref _offset, ref samsara_count);
            DBTemplateLoader.Read(_data, ref _offset, ref draw_mode);
            DBTemplateLoader.Read(_data, ref _offset, ref continuous_draw_count);
            DBTemplateLoader.Read(_data, ref _offset, ref single_draw_treasure_type);
            DBTemplateLoader.Read(_data, ref _offset, ref single_draw_param0);
            DBTemplateLoader.Read(_data, ref _offset, ref single_draw_param1);
            DBTemplateLoader.Read(_data, ref _offset, ref continuous_draw_treasure_type);
            DBTemplateLoader.Read(_data, ref _offset, ref continuous_draw_param0);
            DBTemplateLoader.Read(_data, ref _offset, ref continuous_draw_param1);
        }
	}
}




namespace Database
{
	/// <summary>
	/// template_id is a ushort, the same type as _card_package.id. type is stored as a byte for the
	/// nested TYPE enum.
	/// </summary>
	public class _card_package_activity
	{
		public ushort id;
		public string name;
		public ushort template_id;
		public uint start_time;
		public uint end_time;
		public bool isopen;
		public byte type;
		public uint series_id;
        /// <summary>
        /// NORMAL is 1 and REGISTER is 2, with TYPE_NUMBER 3 as the end marker.
        /// </summary>
        public enum TYPE : int
        {
            NORMAL = 1,
            REGISTER = 2,
            TYPE_NUMBER = 3,
        }

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref template_id);
            DBTemplateLoader.Read(_data, ref _offset, ref start_time);
            DBTemplateLoader.Read(_data, ref _offset, ref end_time);
            DBTemplateLoader.Read(_data, ref _offset, ref isopen);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref series_id);
        }
	}
}




namespace Database
{
	/// <summary>
	/// card_package_id is declared as an int here, while _card_package.id is a ushort, so comparing
	/// the two needs a conversion.
	/// </summary>
	public class _card_package_ads
	{
		public uint id;
		public int card_package_id;
		public string prefabs_name;
		public byte type;
        /// <summary>
        /// MAIN is 1 and ADS is 2, with TYPE_NUMBER 3 as the end marker. The type field holds the
        /// byte form.
        /// </summary>
        public enum TYPE : int
        {
            MAIN = 1,
            ADS = 2,
            TYPE_NUMBER = 3,
        }

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref card_package_id);
            DBTemplateLoader.Read(_data, ref _offset, ref prefabs_name);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
        }
	}
}




namespace Database
{
	/// <summary>
	/// card_package_id is a ushort, the same type as _card_package.id, and subsection is a byte
	/// like _card_subsection.subsection.
	/// </summary>
	public class _card_package_item
	{
		public uint id;
		public ushort card_package_id;
		public uint card_template_id;
		public byte subsection;
		public uint weight;
		public bool unlocked;
		public bool is_show;
		public bool is_limit_card;
		public bool is_special_choice;
		public uint special_choice_probability;

        /// <summary>
        /// Makes ten reads, four of which are bools read in the order unlocked, is_show,
        /// is_limit_card and is_special_choice.
        /// </summary>
        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref card_package_id);
            DBTemplateLoader.Read(_data, ref _offset, ref card_template_id);
            DBTemplateLoader.Read(_data, ref _offset, ref subsection);
            DBTemplateLoader.Read(_data, ref _offset, ref weight);
            DBTemplateLoader.Read(_data, ref _offset, ref unlocked);
            DBTemplateLoader.Read(_data, ref _offset, ref is_show);
            DBTemplateLoader.Read(_data, ref _offset, ref is_limit_card);
            DBTemplateLoader.Read(_data, ref _offset, ref is_special_choice);
            DBTemplateLoader.Read(_data, ref _offset, ref special_choice_probability);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Uses the same four-int layout as _card_package_special_subsection: id, type, miss_count and
	/// odds, all signed.
	/// </summary>
	public class _card_package_miss_template
	{
		public int id;
		public int type;
		public int miss_count;
		public int odds;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref miss_count);
            DBTemplateLoader.Read(_data, ref _offset, ref odds);
        }
	}
}




namespace Database
{
	/// <summary>
	/// multistep is read before card_package_id, which is a uint here. treasure_type is a byte, and
	/// param0 and param1 are signed ints.
	/// </summary>
	public class _card_package_multistep
	{
		public uint id;
		public uint multistep;
		public uint card_package_id;
		public uint draw_card_count;
		public uint price;
		public byte treasure_type;
		public int param0;
		public int param1;
        /// <summary>
        /// Deserialize does not fill this list, and it starts empty.
        /// </summary>
        public System.Collections.Generic.List<_multistep_special_choice> m_multistep_special_choices = new System.Collections.Generic.List<_multistep_special_choice>();

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref multistep);
            DBTemplateLoader.Read(_data, ref _offset, ref card_package_id);
            DBTemplateLoader.Read(_data, ref _offset, ref draw_card_count);
            DBTemplateLoader.Read(_data, ref _offset, ref price);
            DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Its layout is identical to _card_package_miss_template: four signed ints in the same order.
	/// </summary>
	public class _card_package_special_subsection
	{
		public int id;
		public int type;
		public int miss_count;
		public int odds;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref miss_count);
            DBTemplateLoader.Read(_data, ref _offset, ref odds);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Four strings sit between the uint id and card_package_id, and the record ends with
	/// draw_card_count and the bool is_free_choice.
	/// </summary>
	public class _card_package_ticket
	{
		public uint id;
		public string name;
		public string editor_name;
		public string icon;
		public string desc;
		public uint card_package_id;
		public uint draw_card_count;
		public bool is_free_choice;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref editor_name);
            DBTemplateLoader.Read(_data, ref _offset, ref icon);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref card_package_id);
            DBTemplateLoader.Read(_data, ref _offset, ref draw_card_count);
            DBTemplateLoader.Read(_data, ref _offset, ref is_free_choice);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Holds sixteen fields. star, rank and card_count are bytes while level is a ushort, and four
	/// material type and param pairs follow them.
	/// </summary>
	public class _card_rank_up
	{
		public uint id;
		public byte type;
		public byte star;
		public byte rank;
		public byte card_count;
		public ushort level;
		public uint material_type1;
		public uint material_param1;
		public uint material_type2;
		public uint material_param2;
		public uint material_type3;
		public uint material_param3;
		public uint material_type4;
		public uint material_param4;
		public uint money;
		public uint require_level;

        /// <summary>
        /// Each material pair is read type first, then param, for pairs 1 to 4. Swapping two of
        /// these lines would give one pair's type the other pair's param.
        /// </summary>
        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref star);
            DBTemplateLoader.Read(_data, ref _offset, ref rank);
            DBTemplateLoader.Read(_data, ref _offset, ref card_count);
            DBTemplateLoader.Read(_data, ref _offset, ref level);
            DBTemplateLoader.Read(_data, ref _offset, ref material_type1);
            DBTemplateLoader.Read(_data, ref _offset, ref material_param1);
            DBTemplateLoader.Read(_data, ref _offset, ref material_type2);
            DBTemplateLoader.Read(_data, ref _offset, ref material_param2);
            DBTemplateLoader.Read(_data, ref _offset, ref material_type3);
            DBTemplateLoader.Read(_data, ref _offset, ref material_param3);
            DBTemplateLoader.Read(_data, ref _offset, ref material_type4);
            DBTemplateLoader.Read(_data, ref _offset, ref material_param4);
            DBTemplateLoader.Read(_data, ref _offset, ref money);
            DBTemplateLoader.Read(_data, ref _offset, ref require_level);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Reads three uint fields: id, idcard and idcard_alias.
	/// </summary>
	public class _card_rank_up_alias
	{
		public uint id;
		public uint idcard;
		public uint idcard_alias;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idcard);
            DBTemplateLoader.Read(_data, ref _offset, ref idcard_alias);
        }
	}
}




namespace Database
{
	/// <summary>
	/// id and star are both bytes and are read before the two strings.
	/// </summary>
	public class _card_star
	{
		public byte id;
		public byte star;
		public string name;
		public string desc;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref star);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
        }
	}
}




namespace Database
{
	/// <summary>
	/// The three require_ fields are uints, and slotid is a ushort read last.
	/// </summary>
	public class _card_strategy
	{
		public uint id;
		public uint card;
		public uint strategy;
		public uint require_card_level;
		public uint require_card_star;
		public uint require_card_advance;
		public ushort slotid;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref card);
            DBTemplateLoader.Read(_data, ref _offset, ref strategy);
            DBTemplateLoader.Read(_data, ref _offset, ref require_card_level);
            DBTemplateLoader.Read(_data, ref _offset, ref require_card_star);
            DBTemplateLoader.Read(_data, ref _offset, ref require_card_advance);
            DBTemplateLoader.Read(_data, ref _offset, ref slotid);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Has no id field: idcard is the first value read, followed by extra_spec1 to extra_spec3.
	/// </summary>
	public class _card_strategy_extra_spec
	{
		public uint idcard;
		public uint extra_spec1;
		public uint extra_spec2;
		public uint extra_spec3;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref idcard);
            DBTemplateLoader.Read(_data, ref _offset, ref extra_spec1);
            DBTemplateLoader.Read(_data, ref _offset, ref extra_spec2);
            DBTemplateLoader.Read(_data, ref _offset, ref extra_spec3);
        }
	}
}




namespace Database
{
	/// <summary>
	/// Keyed by idx rather than id, with a single uint read after it.
	/// </summary>
	public class _card_strategy_extra_spec_unlock
	{
		public uint idx;
		public uint require_active_strategy;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref idx);
            DBTemplateLoader.Read(_data, ref _offset, ref require_active_strategy);
        }
	}
}




namespace Database
{
	/// <summary>
	/// treasure_type is a signed int here, whereas _card_package_multistep.treasure_type is a byte.
	/// </summary>
	public class _card_strategy_unlock_resource
	{
		public uint id;
		public uint idstrategy;
		public int treasure_type;
		public int param0;
		public int param1;

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idstrategy);
            DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
        }
	}
}




namespace Database
{
	/// <summary>
	/// card_package_id is a ushort and is_five_star is a bool read last. m_card_package_items
	/// starts empty and Deserialize leaves it alone.
	/// </summary>
	public class _card_subsection
	{
		public uint id;
		public byte subsection;
		public ushort card_package_id;
		public uint weight;
		public bool is_five_star;
        public System.Collections.Generic.List<_card_package_item> m_card_package_items = new System.Collections.Generic.List<_card_package_item>();

        public void Deserialize(byte[]  _data, ref int _offset)
		{
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref subsection);
            DBTemplateLoader.Read(_data, ref _offset, ref card_package_id);
            DBTemplateLoader.Read(_data, ref _offset, ref weight);
            DBTemplateLoader.Read(_data, ref _offset, ref is_five_star);
        }
	}
}
