/*
 * Defines one plain record class per game data table, each with public fields whose declaration
 * order matches a binary row layout. Each class's Deserialize reads its fields from a shared byte
 * array through DBTemplateLoader.Read and passes the same offset by ref, so the reads run one
 * after another and the caller continues from wherever the last call stopped. Nested enums name
 * the small integer codes held by byte fields such as type or status. Each enum is numbered from 1
 * and ends with a *_NUMBER entry one past its last real value. Parent classes expose has_many
 * lists that start empty and are never filled by Deserialize; child classes carry id fields named
 * after their parent table, such as idcard_template or idchest.
 */
using System;
using System.Collections.Generic;

namespace Database
{
    /// <summary>
    /// Card definition row. Its id is what fields named idcard_template in _card_voice,
    /// _card_voice_play and _collection_card point at. Its five has_many lists are the only members
    /// Deserialize leaves untouched.
    /// </summary>
    public class _card_template
    {
        /// <summary>
        /// static_name holds the table name as a string constant. Of the classes here, only
        /// _card_template and _duel_rank declare one.
        /// </summary>
        public const string static_name = "card_template";
        /// <summary>
        /// Codes for the sex byte. MALE and FEMALE are 1 and 2, and SEX_NUMBER (3) is one past the
        /// last, so a valid stored code v satisfies 1 &lt;= v &lt; SEX_NUMBER.
        /// </summary>
        public enum SEX : int
        {
            MALE = 1,
            FEMALE = 2,
            SEX_NUMBER = 3,
        };

        /// <summary>
        /// Codes for the type byte below. To compare, cast the byte to this enum: a stored 7 gives
        /// (TYPE)7 == TYPE.WEAPON.
        /// </summary>
        public enum TYPE : int
        {
            ROLE = 1,
            EXP = 2,
            RANKUP = 3,
            WEAPON_ENCHANT = 4,
            FORMULA = 5,
            WEAPON_ADVANCE = 6,
            WEAPON = 7,
            EVOLUTION = 8,
            WEAPON_BAPTIZE = 9,
            ROLE_EVOLUTION = 10,
            /// <summary>
            /// TYPE_NUMBER (11) bounds the codes 1 to 10. A range test v &lt; TYPE_NUMBER therefore
            /// rejects the 12 to 14 entries below, so code that accepts those has to test for them
            /// explicitly.
            /// </summary>
            TYPE_NUMBER = 11,
            // Names the client uses with no value in this table; numbered past TYPE_NUMBER
            IMMORTAL = 12,
            ATTACK_CASTER = 13,
            SUPPORT_CASTER = 14,
        };

        /// <summary>
        /// Primary key of the card row, read first in Deserialize.
        /// </summary>
        public uint id;
        public System.String name;
        public System.String alias;
        public System.String simple_desc;
        public System.String desc;
        public System.String designer;
        public System.String chinese_cv;
        public System.String japanese_cv;
        public System.String icon;
        /// <summary>
        /// The enum-coded fields are stored as raw bytes (0 to 255), not as enum types. Loading
        /// does not check them against SEX or TYPE, so an out-of-range code passes through
        /// unchanged.
        /// </summary>
        public byte type;
        public byte sex;
        public byte star;
        public byte function;
        public byte profession;
        public byte faction;
        public byte cost;
        public byte weapon_type;
        public uint score;
        /// <summary>
        /// Declared as ushort, so the ushort overload of Read is chosen. The field's declared type,
        /// not its name, decides which read is done.
        /// </summary>
        public ushort exp_template;
        public ushort rank_template;
        /// <summary>
        /// skill, melee_skill, nirvana and spec1 to spec6 are uint fields read back to back.
        /// Inserting or removing one shifts every read that follows.
        /// </summary>
        public uint skill;
        public uint melee_skill;
        public uint nirvana;
        public uint spec1;
        public uint spec2;
        public uint spec3;
        public uint spec4;
        public uint spec5;
        public uint spec6;
        public uint model;
        public uint money;
        public uint shard;
        public uint weapon;
        public byte adapt;
        public byte spec_default;
        public ushort rankup_type;
        /// <summary>
        /// The name is spelled iscompeleted and is read through the bool overload of Read.
        /// </summary>
        public bool iscompeleted;
        public ushort training_spec1;
        public ushort training_spec2;
        public ushort training_spec3;
        public ushort training_spec4;
        public ushort training_spec5;
        public uint idobject;
        public uint id_pose_anim;
        public uint id_pose_stage;
        /// <summary>
        /// The four cutin_color values are ushort fields, the same type as _color_table.id.
        /// </summary>
        public ushort cutin_color0;
        public ushort cutin_color1;
        public ushort cutin_color2;
        public ushort cutin_color3;
        public byte cutin_id;
        public ushort two_star_up;
        public ushort three_star_up;
        public ushort four_star_up;
        public ushort five_star_up;
        public uint force_weapon_model;
        /// <summary>
        /// open_time is a uint. Its unit is not set by this code.
        /// </summary>
        public uint open_time;
        public ushort recycle_template;
        public System.String hiragana;

        /// <summary>
        /// Reads every scalar field in declaration order, with each Read overload picked by the
        /// field's type. The call order is the row layout. Reordering, adding or dropping a call,
        /// or changing a field's type, misaligns every field read after it, because later reads
        /// start from a different _offset. When it returns, _offset sits where the caller's next
        /// read begins, so rows can be read one after another by looping with the same offset
        /// variable.
        /// </summary>
        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref alias);
            DBTemplateLoader.Read(_data, ref _offset, ref simple_desc);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref designer);
            DBTemplateLoader.Read(_data, ref _offset, ref chinese_cv);
            DBTemplateLoader.Read(_data, ref _offset, ref japanese_cv);
            DBTemplateLoader.Read(_data, ref _offset, ref icon);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref sex);
            DBTemplateLoader.Read(_data, ref _offset, ref star);
            DBTemplateLoader.Read(_data, ref _offset, ref function);
            DBTemplateLoader.Read(_data, ref _offset, ref profession);
            DBTemplateLoader.Read(_data, ref _offset, ref faction);
            DBTemplateLoader.Read(_data, ref _offset, ref cost);
            DBTemplateLoader.Read(_data, ref _offset, ref weapon_type);
            DBTemplateLoader.Read(_data, ref _offset, ref score);
            DBTemplateLoader.Read(_data, ref _offset, ref exp_template);
            DBTemplateLoader.Read(_data, ref _offset, ref rank_template);
            DBTemplateLoader.Read(_data, ref _offset, ref skill);
            DBTemplateLoader.Read(_data, ref _offset, ref melee_skill);
            DBTemplateLoader.Read(_data, ref _offset, ref nirvana);
            DBTemplateLoader.Read(_data, ref _offset, ref spec1);
            DBTemplateLoader.Read(_data, ref _offset, ref spec2);
            DBTemplateLoader.Read(_data, ref _offset, ref spec3);
            DBTemplateLoader.Read(_data, ref _offset, ref spec4);
            DBTemplateLoader.Read(_data, ref _offset, ref spec5);
            DBTemplateLoader.Read(_data, ref _offset, ref spec6);
            DBTemplateLoader.Read(_data, ref _offset, ref model);
            DBTemplateLoader.Read(_data, ref _offset, ref money);
            DBTemplateLoader.Read(_data, ref _offset, ref shard);
            DBTemplateLoader.Read(_data, ref _offset, ref weapon);
            DBTemplateLoader.Read(_data, ref _offset, ref adapt);
            DBTemplateLoader.Read(_data, ref _offset, ref spec_default);
            DBTemplateLoader.Read(_data, ref _offset, ref rankup_type);
            DBTemplateLoader.Read(_data, ref _offset, ref iscompeleted);
            DBTemplateLoader.Read(_data, ref _offset, ref training_spec1);
            DBTemplateLoader.Read(_data, ref _offset, ref training_spec2);
            DBTemplateLoader.Read(_data, ref _offset, ref training_spec3);
            DBTemplateLoader.Read(_data, ref _offset, ref training_spec4);
            DBTemplateLoader.Read(_data, ref _offset, ref training_spec5);
            DBTemplateLoader.Read(_data, ref _offset, ref idobject);
            DBTemplateLoader.Read(_data, ref _offset, ref id_pose_anim);
            DBTemplateLoader.Read(_data, ref _offset, ref id_pose_stage);
            DBTemplateLoader.Read(_data, ref _offset, ref cutin_color0);
            DBTemplateLoader.Read(_data, ref _offset, ref cutin_color1);
            DBTemplateLoader.Read(_data, ref _offset, ref cutin_color2);
            DBTemplateLoader.Read(_data, ref _offset, ref cutin_color3);
            DBTemplateLoader.Read(_data, ref _offset, ref cutin_id);
            DBTemplateLoader.Read(_data, ref _offset, ref two_star_up);
            DBTemplateLoader.Read(_data, ref _offset, ref three_star_up);
            DBTemplateLoader.Read(_data, ref _offset, ref four_star_up);
            DBTemplateLoader.Read(_data, ref _offset, ref five_star_up);
            DBTemplateLoader.Read(_data, ref _offset, ref force_weapon_model);
            DBTemplateLoader.Read(_data, ref _offset, ref open_time);
            DBTemplateLoader.Read(_data, ref _offset, ref recycle_template);
            DBTemplateLoader.Read(_data, ref _offset, ref hiragana);
        }

        // has_many
        public List<_quest> m_quests = new List<_quest>();
        /// <summary>
        /// The has_many lists are created empty per instance and Deserialize does not add to them.
        /// Code can iterate them without a null check even before any linking has happened.
        /// </summary>
        public List<_card_voice> m_card_voices = new List<_card_voice>();
        public List<_card_voice_play> m_card_voice_plays = new List<_card_voice_play>();
        public List<_card_fashion> m_card_fashions = new List<_card_fashion>();
        public List<_card_strategy> m_card_strategys = new List<_card_strategy>();
    }

    /// <summary>
    /// A voice row. idcard_template names the owning card and type holds a TYPE code.
    /// </summary>
    public class _card_voice
    {
        public enum TYPE : int
        {
            APPEAL = 1,
            SUCCEED = 2,
            FAILED = 3,
            MARCH = 4,
            SKILL = 5,
            HELLO = 6,
            THANK = 7,
            /// <summary>
            /// TYPE_NUMBER is 8, so valid codes for the type byte are 1 to 7.
            /// </summary>
            TYPE_NUMBER = 8,
        };

        public uint id;
        public uint idcard_template;
        public System.String voice;
        public byte type;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idcard_template);
            DBTemplateLoader.Read(_data, ref _offset, ref voice);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
        }

    }

    /// <summary>
    /// Its id is a byte, so this table has at most 256 distinct ids (0 to 255).
    /// </summary>
    public class _card_voice_language
    {
        public byte id;
        public System.String name;
        public System.String desc;
        public System.String suffix;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref suffix);
        }
    }

    /// <summary>
    /// Joins a card (idcard_template) to a voice row (idcard_voice). play_type is a byte, the same
    /// type as _card_voice_play_type.id.
    /// </summary>
    public class _card_voice_play
    {
        public uint id;
        public uint idcard_template;
        public byte play_type;
        public byte voice_type;
        public uint idcard_voice;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idcard_template);
            DBTemplateLoader.Read(_data, ref _offset, ref play_type);
            DBTemplateLoader.Read(_data, ref _offset, ref voice_type);
            DBTemplateLoader.Read(_data, ref _offset, ref idcard_voice);
        }
    }

    /// <summary>
    /// Besides its byte id, each play type row carries its own voice_type byte.
    /// </summary>
    public class _card_voice_play_type
    {
        public byte id;
        public System.String name;
        public System.String desc;
        public byte voice_type;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref voice_type);
        }
    }

    /// <summary>
    /// An activity row that refers to a charge event through idcharge_event and runs between
    /// start_time and end_time, gated by isopen.
    /// </summary>
    public class _charge_activity
    {
        /// <summary>
        /// Only NORMAL (1) and REGISTER (2) are defined. TYPE_NUMBER is 3.
        /// </summary>
        public enum TYPE : int
        {
            NORMAL = 1,
            REGISTER = 2,
            TYPE_NUMBER = 3,
        };

        public uint id;
        public System.String name;
        public uint idcharge_event;
        public uint start_time;
        public uint end_time;
        public bool isopen;
        public byte type;
        public System.String desc;
        /// <summary>
        /// sort_id is a signed int, unlike the uint ids around it, so negative sort keys can be
        /// stored.
        /// </summary>
        public int sort_id;
        /// <summary>
        /// series_id is read last, so the layout ends with this uint.
        /// </summary>
        public uint series_id;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref idcharge_event);
            DBTemplateLoader.Read(_data, ref _offset, ref start_time);
            DBTemplateLoader.Read(_data, ref _offset, ref end_time);
            DBTemplateLoader.Read(_data, ref _offset, ref isopen);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
            DBTemplateLoader.Read(_data, ref _offset, ref series_id);
        }
    }

    /// <summary>
    /// Parent of _charge_event_item rows, which name it through idcharge_event.
    /// </summary>
    public class _charge_event
    {
        public enum TYPE : int
        {
            ACCUMULATION = 1,
            CHARGEID = 2,
            CHARGEANY = 3,
            TYPE_NUMBER = 4,
        };

        /// <summary>
        /// Codes 1 and 2 have the same names as in _charge_event_item.LOOP_METHOD, but 3 differs:
        /// CONTINUOUS_DAY here, WEEKLY there. A stored 3 must be cast to the enum of the class it
        /// was read from.
        /// </summary>
        public enum LOOP_METHOD : int
        {
            NORMAL = 1,
            DAILY = 2,
            CONTINUOUS_DAY = 3,
            LOOP_METHOD_NUMBER = 4,
        };

        public uint id;
        public System.String name;
        public byte type;
        public byte loop_method;
        /// <summary>
        /// uiprefab is a string read last in this row.
        /// </summary>
        public System.String uiprefab;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref loop_method);
            DBTemplateLoader.Read(_data, ref _offset, ref uiprefab);
        }

        // has_many
        public List<_charge_event_item> m_charge_event_items = new List<_charge_event_item>();
    }

    /// <summary>
    /// A bonus row that belongs to a charge event item through idcharge_event_item. It has a
    /// treasure_type byte plus two signed int parameters, the same shape as _charge_package_item,
    /// _chest_bonus, _collection_drop and _event_boss_item.
    /// </summary>
    public class _charge_event_bonus
    {
        public uint id;
        public uint idcharge_event_item;
        public byte treasure_type;
        public int param0;
        public int param1;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idcharge_event_item);
            DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
        }
    }

    /// <summary>
    /// Sits between _charge_event (idcharge_event) and its bonuses, which refer back to this id.
    /// </summary>
    public class _charge_event_item
    {
        /// <summary>
        /// This enum's 3 is WEEKLY, unlike _charge_event.LOOP_METHOD, where 3 is CONTINUOUS_DAY.
        /// </summary>
        public enum LOOP_METHOD : int
        {
            NORMAL = 1,
            DAILY = 2,
            WEEKLY = 3,
            LOOP_METHOD_NUMBER = 4,
        };

        public uint id;
        public uint idcharge_event;
        /// <summary>
        /// subid is a byte, 0 to 255.
        /// </summary>
        public byte subid;
        public uint charge_id;
        public uint day;
        /// <summary>
        /// charge_gold is a signed int, while charge_id and day are uint.
        /// </summary>
        public int charge_gold;
        public byte loop_method;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idcharge_event);
            DBTemplateLoader.Read(_data, ref _offset, ref subid);
            DBTemplateLoader.Read(_data, ref _offset, ref charge_id);
            DBTemplateLoader.Read(_data, ref _offset, ref day);
            DBTemplateLoader.Read(_data, ref _offset, ref charge_gold);
            DBTemplateLoader.Read(_data, ref _offset, ref loop_method);
        }

        // has_many
        public List<_charge_event_bonus> m_charge_event_bonuss = new List<_charge_event_bonus>();
    }

    /// <summary>
    /// A purchasable package with child _charge_package_item rows that name it through
    /// idcharge_package.
    /// </summary>
    public class _charge_package
    {
        public uint id;
        public System.String name;
        public System.String editor_name;
        public System.String desc;
        public System.String desc_detail;
        public uint charge_id;
        /// <summary>
        /// price_origin and weight are signed ints.
        /// </summary>
        public int price_origin;
        public int weight;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref editor_name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref desc_detail);
            DBTemplateLoader.Read(_data, ref _offset, ref charge_id);
            DBTemplateLoader.Read(_data, ref _offset, ref price_origin);
            DBTemplateLoader.Read(_data, ref _offset, ref weight);
        }

        // has_many
        public List<_charge_package_item> m_charge_package_items = new List<_charge_package_item>();
    }

    /// <summary>
    /// Schedules a package by start_time, with no end time field. isconst is the final bool in the
    /// layout.
    /// </summary>
    public class _charge_package_activity
    {
        public uint id;
        public uint start_time;
        public uint idcharge_package;
        public bool isconst;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref start_time);
            DBTemplateLoader.Read(_data, ref _offset, ref idcharge_package);
            DBTemplateLoader.Read(_data, ref _offset, ref isconst);
        }
    }

    /// <summary>
    /// One entry of a package: a type byte and two int parameters, parented through
    /// idcharge_package.
    /// </summary>
    public class _charge_package_item
    {
        public uint id;
        public uint idcharge_package;
        public byte type;
        public int param0;
        public int param1;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idcharge_package);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
        }
    }

    /// <summary>
    /// A chat channel row whose id is a signed int, unlike most ids here.
    /// </summary>
    public class _chat_channel
    {
        /// <summary>
        /// SYSTEM to ANNOUNCE take codes 1 to 5. TYPE_NUMBER is 6.
        /// </summary>
        public enum TYPE : int
        {
            SYSTEM = 1,
            GUILD = 2,
            PUBLIC = 3,
            PRIVATE = 4,
            ANNOUNCE = 5,
            TYPE_NUMBER = 6,
        };

        public int id;
        public byte type;
        public System.String desc;
        /// <summary>
        /// The two style strings are read after desc, style_u35 first.
        /// </summary>
        public System.String style_u35;
        public System.String style_u4;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref style_u35);
            DBTemplateLoader.Read(_data, ref _offset, ref style_u4);
        }
    }

    /// <summary>
    /// Parent of both _chest_group and _chest_count rows, which name it through idchest.
    /// </summary>
    public class _chest
    {
        public uint id;
        public System.String name;
        public System.String icon;
        public System.String icon_anim;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref icon);
            DBTemplateLoader.Read(_data, ref _offset, ref icon_anim);
        }

        // has_many
        public List<_chest_group> m_chest_groups = new List<_chest_group>();
        /// <summary>
        /// Groups and counts are kept in separate lists even though the two row classes have the
        /// same fields.
        /// </summary>
        public List<_chest_count> m_chest_counts = new List<_chest_count>();
    }

    /// <summary>
    /// A weighted reward entry inside a chest group, linked through idchest_group. weight is a
    /// signed int.
    /// </summary>
    public class _chest_bonus
    {
        public uint id;
        public uint idchest_group;
        public byte type;
        public int param0;
        public int param1;
        public int weight;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idchest_group);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
            DBTemplateLoader.Read(_data, ref _offset, ref weight);
        }
    }

    /// <summary>
    /// Has exactly the same fields in the same read order as _chest_group (id, idchest, count,
    /// weight). The bytes of the two layouts cannot be told apart, so only the table being loaded
    /// decides which class reads them. _chest_count also has no child list.
    /// </summary>
    public class _chest_count
    {
        public uint id;
        public uint idchest;
        public int count;
        public int weight;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idchest);
            DBTemplateLoader.Read(_data, ref _offset, ref count);
            DBTemplateLoader.Read(_data, ref _offset, ref weight);
        }
    }

    // 抽出来的权重项
    public class _chest_group
    {
        /// <summary>
        /// Group id, which child _chest_bonus rows refer to through idchest_group.
        /// </summary>
        public uint id;
        public uint idchest;
        public int count;
        public int weight;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idchest);
            DBTemplateLoader.Read(_data, ref _offset, ref count);
            DBTemplateLoader.Read(_data, ref _offset, ref weight);
        }

        // has_many
        public List<_chest_bonus> m_chest_bonuss = new List<_chest_bonus>();
    }

    /// <summary>
    /// A map node row tied to a campaign by idcampaign, with STATUS and TYPE codes in byte fields.
    /// </summary>
    public class _city
    {
        /// <summary>
        /// STATUS runs from INVISIBLE (1) to OPEN (4). STATUS_NUMBER is 5.
        /// </summary>
        public enum STATUS : int
        {
            INVISIBLE = 1,
            LOCKED = 2,
            UNLOCKED = 3,
            OPEN = 4,
            STATUS_NUMBER = 5,
        };

        public enum TYPE : int
        {
            CITY = 1,
            WAYPOINT = 2,
            TYPE_NUMBER = 3,
        };

        public uint id;
        public uint idcampaign;
        public System.String name;
        public System.String editor_name;
        public System.String desc;
        public uint idpackage;
        /// <summary>
        /// The status byte holds a STATUS code, and the type byte at the end of the row holds a
        /// TYPE code.
        /// </summary>
        public byte status;
        public System.String sprite_name;
        public System.String visual_data;
        public byte type;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idcampaign);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref editor_name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref idpackage);
            DBTemplateLoader.Read(_data, ref _offset, ref status);
            DBTemplateLoader.Read(_data, ref _offset, ref sprite_name);
            DBTemplateLoader.Read(_data, ref _offset, ref visual_data);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
        }

        // has_many
        public List<_quest> m_quests = new List<_quest>();
        /// <summary>
        /// A city has its own quest, path and scenario lists. _card_template also has an m_quests
        /// list of _quest.
        /// </summary>
        public List<_city_path> m_city_paths = new List<_city_path>();
        public List<_scenario> m_scenarios = new List<_scenario>();
    }

    /// <summary>
    /// Connects two cities, idcity_left and idcity_right, within one campaign.
    /// </summary>
    public class _city_path
    {
        public uint id;
        public uint idcampaign;
        public uint idcity_left;
        public uint idcity_right;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idcampaign);
            DBTemplateLoader.Read(_data, ref _offset, ref idcity_left);
            DBTemplateLoader.Read(_data, ref _offset, ref idcity_right);
        }
    }

    /// <summary>
    /// A currency row with a uint price and a CATEGORY byte.
    /// </summary>
    public class _coin_type
    {
        public enum CATEGORY : int
        {
            NONE = 1,
            GUILD = 2,
            CATEGORY_NUMBER = 3,
        };

        public uint id;
        public System.String name;
        public System.String desc;
        public System.String icon;
        public uint price;
        public byte category;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref icon);
            DBTemplateLoader.Read(_data, ref _offset, ref price);
            DBTemplateLoader.Read(_data, ref _offset, ref category);
        }
    }

    /// <summary>
    /// A collection entry with a TYPE byte, a CONDITION byte with two int parameters, and a parent
    /// group through idcollection_group.
    /// </summary>
    public class _collection
    {
        public enum TYPE : int
        {
            NORMAL = 1,
            GROUP = 2,
            TYPE_NUMBER = 3,
            /// <summary>
            /// TYPE_CARD is another name for NORMAL (value 1) and adds no value, so TYPE_NUMBER
            /// stays 3. With two names on one value, ToString or Enum.GetName on 1 is not
            /// guaranteed to return either name.
            /// </summary>
            TYPE_CARD = NORMAL,
        };

        public enum CONDITION : int
        {
            LEVEL = 1,
            ADVANCED = 2,
            CONDITION_NUMBER = 3,
        };

        public uint id;
        public System.String name;
        public System.String desc;
        public byte type;
        public byte function;
        public int score;
        /// <summary>
        /// condition holds a CONDITION code (LEVEL 1 or ADVANCED 2), followed by param0 and param1.
        /// </summary>
        public byte condition;
        public int param0;
        public int param1;
        public uint effect_id;
        public uint drop_id;
        public uint idcollection_group;
        public uint sort_id;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref function);
            DBTemplateLoader.Read(_data, ref _offset, ref score);
            DBTemplateLoader.Read(_data, ref _offset, ref condition);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
            DBTemplateLoader.Read(_data, ref _offset, ref effect_id);
            DBTemplateLoader.Read(_data, ref _offset, ref drop_id);
            DBTemplateLoader.Read(_data, ref _offset, ref idcollection_group);
            DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
        }
    }

    /// <summary>
    /// Joins a collection group (idcollection_group) to a card (idcard_template).
    /// </summary>
    public class _collection_card
    {
        public uint id;
        public uint idcollection_group;
        public uint idcard_template;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idcollection_group);
            DBTemplateLoader.Read(_data, ref _offset, ref idcard_template);
        }
    }

    /// <summary>
    /// A type byte with two int parameters. Unlike the similar bonus rows, it has no parent id
    /// field.
    /// </summary>
    public class _collection_drop
    {
        public uint id;
        public byte type;
        public int param0;
        public int param1;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
        }
    }

    /// <summary>
    /// Parent of _collection and _collection_card rows, both of which name it through
    /// idcollection_group.
    /// </summary>
    public class _collection_group
    {
        public uint id;
        public System.String name;
        public System.String desc;
        public System.String icon;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref desc);
            DBTemplateLoader.Read(_data, ref _offset, ref icon);
        }

        // has_many
        public List<_collection> m_collections = new List<_collection>();
        public List<_collection_card> m_collection_cards = new List<_collection_card>();
    }

    /// <summary>
    /// Keyed by id, with a star byte and three signed int score fields.
    /// </summary>
    public class _collection_score
    {
        public uint id;
        public byte star;
        public int score;
        public int level_score;
        public int advance_score;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref star);
            DBTemplateLoader.Read(_data, ref _offset, ref score);
            DBTemplateLoader.Read(_data, ref _offset, ref level_score);
            DBTemplateLoader.Read(_data, ref _offset, ref advance_score);
        }
    }

    /// <summary>
    /// A named RGBA colour keyed by a ushort id. Each channel is a byte from 0 to 255, so
    /// converting to a 0 to 1 float means dividing by 255; for example, 128 becomes about 0.502.
    /// </summary>
    public class _color_table
    {
        public ushort id;
        public System.String name;
        public byte r;
        public byte g;
        public byte b;
        public byte a;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref r);
            DBTemplateLoader.Read(_data, ref _offset, ref g);
            DBTemplateLoader.Read(_data, ref _offset, ref b);
            DBTemplateLoader.Read(_data, ref _offset, ref a);
        }
    }

    /// <summary>
    /// Every field here is a signed int, including id. start_index and end_idx are two int bounds
    /// read in that order.
    /// </summary>
    public class _contest_score_bonus
    {
        public int id;
        public int start_index;
        public int end_idx;
        public int coin;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref start_index);
            DBTemplateLoader.Read(_data, ref _offset, ref end_idx);
            DBTemplateLoader.Read(_data, ref _offset, ref coin);
        }
    }

    /// <summary>
    /// A rank tier keyed by a byte id, with a uint score and signed int reward amounts.
    /// </summary>
    public class _duel_rank
    {
        public const string static_name = "duel_rank";
        public byte id;
        public System.String name;
        public uint score;
        public int daily_coin;
        public int week_gold;
        public int daily_reputation;
        public int week_reputation;
        public int win_coin;
        public int position;
        /// <summary>
        /// daily_chest and week_chest are uint fields, the same type as _chest.id.
        /// </summary>
        public uint daily_chest;
        public uint week_chest;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref score);
            DBTemplateLoader.Read(_data, ref _offset, ref daily_coin);
            DBTemplateLoader.Read(_data, ref _offset, ref week_gold);
            DBTemplateLoader.Read(_data, ref _offset, ref daily_reputation);
            DBTemplateLoader.Read(_data, ref _offset, ref week_reputation);
            DBTemplateLoader.Read(_data, ref _offset, ref win_coin);
            DBTemplateLoader.Read(_data, ref _offset, ref position);
            DBTemplateLoader.Read(_data, ref _offset, ref daily_chest);
            DBTemplateLoader.Read(_data, ref _offset, ref week_chest);
        }
    }

    /// <summary>
    /// Activity window for a boss event through idevent_boss. It has three uint times and ends with
    /// the unlocked flag and event_shop_id.
    /// </summary>
    public class _event_boss_activity
    {
        public uint id;
        public System.String name;
        public uint idevent_boss;
        public uint start_time;
        public uint end_time;
        public uint bonus_end_time;
        public bool unlocked;
        public uint event_shop_id;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref name);
            DBTemplateLoader.Read(_data, ref _offset, ref idevent_boss);
            DBTemplateLoader.Read(_data, ref _offset, ref start_time);
            DBTemplateLoader.Read(_data, ref _offset, ref end_time);
            DBTemplateLoader.Read(_data, ref _offset, ref bonus_end_time);
            DBTemplateLoader.Read(_data, ref _offset, ref unlocked);
            DBTemplateLoader.Read(_data, ref _offset, ref event_shop_id);
        }
    }

    /// <summary>
    /// A purchasable item row for a boss event. It has type, param0 and param1 plus an int cost.
    /// </summary>
    public class _event_boss_item
    {
        public uint id;
        public uint idevent_boss;
        public byte type;
        public int param0;
        public int param1;
        public int cost;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idevent_boss);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
            DBTemplateLoader.Read(_data, ref _offset, ref cost);
        }
    }

    /// <summary>
    /// A shop condition row parented through idevent_shop_template. Its TYPE is CARD 1, QUEST 2 or
    /// LEVEL 3, with two int parameters.
    /// </summary>
    public class _event_shop_condition
    {
        public enum TYPE : int
        {
            CARD = 1,
            QUEST = 2,
            LEVEL = 3,
            TYPE_NUMBER = 4,
        };

        public uint id;
        public uint idevent_shop_template;
        public byte type;
        public int param0;
        public int param1;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idevent_shop_template);
            DBTemplateLoader.Read(_data, ref _offset, ref type);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
        }
    }

    /// <summary>
    /// A shop entry with a reward triple (treasure_type, param0, param1), a cost triple, and
    /// purchase limit fields.
    /// </summary>
    public class _event_shop_item
    {
        /// <summary>
        /// NONE is 1 and REFRESH is 2. BUY_LIMIT_TYPE_NUMBER is 3.
        /// </summary>
        public enum BUY_LIMIT_TYPE : int
        {
            NONE = 1,
            REFRESH = 2,
            BUY_LIMIT_TYPE_NUMBER = 3,
        };

        /// <summary>
        /// The client's name for BUY_LIMIT_TYPE.
        /// </summary>
        public enum LimitType : int
        {
            /// <summary>
            /// REFRESH is defined from BUY_LIMIT_TYPE.REFRESH, so both equal 2, and a
            /// buy_limit_type byte of 2 casts to LimitType.REFRESH. LimitType has no name for NONE
            /// (1), so (LimitType)1 is an unnamed value whose ToString is "1".
            /// </summary>
            REFRESH = (int)BUY_LIMIT_TYPE.REFRESH,
        };

        public uint id;
        public uint idevent_shop_template;
        public byte treasure_type;
        public int param0;
        public int param1;
        public byte cost_treasure_type;
        public int cost_param0;
        public int cost_param1;
        /// <summary>
        /// buy_limit is a signed int, and buy_limit_type is the byte that holds a BUY_LIMIT_TYPE
        /// code.
        /// </summary>
        public int buy_limit;
        public byte buy_limit_type;
        /// <summary>
        /// buy_limit_refresh_frequency is a ushort, 0 to 65535. Its unit is not set here.
        /// </summary>
        public ushort buy_limit_refresh_frequency;
        public uint sort_id;
        /// <summary>
        /// cost_original is the last signed int in the row, read after sort_id.
        /// </summary>
        public int cost_original;

        public void Deserialize(byte[] _data, ref int _offset)
        {
            DBTemplateLoader.Read(_data, ref _offset, ref id);
            DBTemplateLoader.Read(_data, ref _offset, ref idevent_shop_template);
            DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
            DBTemplateLoader.Read(_data, ref _offset, ref param0);
            DBTemplateLoader.Read(_data, ref _offset, ref param1);
            DBTemplateLoader.Read(_data, ref _offset, ref cost_treasure_type);
            DBTemplateLoader.Read(_data, ref _offset, ref cost_param0);
            DBTemplateLoader.Read(_data, ref _offset, ref cost_param1);
            DBTemplateLoader.Read(_data, ref _offset, ref buy_limit);
            DBTemplateLoader.Read(_data, ref _offset, ref buy_limit_type);
            DBTemplateLoader.Read(_data, ref _offset, ref buy_limit_refresh_frequency);
            DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
            DBTemplateLoader.Read(_data, ref _offset, ref cost_original);
        }
    }
}
