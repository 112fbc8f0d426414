/*
 * Holds two groups of types. The first is plain mutable classes in Database, each of which takes
 * its values from a matching game.net.data.StoC db_* message through a Set method. The second is
 * protobuf-net contract classes: GtoC messages and some StoC db_* messages, whose attributes let
 * protobuf-net map each property to a numbered wire field. In use, a contract object is filled
 * first and then passed to the matching class's Set, which overwrites that class's fields. Some
 * ids and levels are narrowed to ushort or byte along the way. Set shares only string and byte[]
 * references with the message it reads, and keeps no earlier values.
 */
namespace Database{

/// <summary>
/// Flat copy of one arena ranking row. Every field is public and holds its type default (0, false
/// or null) until Set runs, so a new instance that Set has never touched is a valid but empty row.
/// </summary>
public class _arena_rank_item{

    public ushort idarena;
    public ushort match;
    public byte id;
    public uint time;
    public ulong iduser;
    public string name;
    public byte rank;
    public uint level;
    public uint power;
    public int score;
    public byte index;

    /// <summary>
    /// Overwrites every field from d, in declaration order. A null d throws NullReferenceException
    /// at the first read, before any field is written. The casts to ushort and byte narrow the
    /// value. In C#'s default unchecked context an out-of-range value keeps only its low bits: an
    /// id of 300 lands as byte 44, and an idarena of 70000 lands as ushort 4464, with no exception.
    /// </summary>
    public void Set(game.net.data.StoC.db_arena_rank_item d)
    {
        this.idarena = (ushort)d.idarena;
        this.match = (ushort)d.match;
        this.id = (byte)d.id;
        this.time = d.time;
        this.iduser = d.iduser;
        // Strings are immutable, so sharing the reference with d means a later reassignment of
        // d.name leaves this field unchanged.
        this.name = d.name;
        this.rank = (byte)d.rank;
        this.level = d.level;
        this.power = d.power;
        this.score = d.score;
        this.index = (byte)d.index;
    }
}
}

namespace Database{

/// <summary>
/// Positioned entry keyed by idarena, match and id. Position is copied without a cast, so it keeps
/// its sign and range, while the three key fields are narrowed.
/// </summary>
public class _arena_rank_setting{

    public ushort idarena;
    public ushort match;
    public byte id;
    public int position;

    /// <summary>
    /// Same narrowing rules as the rank item: idarena and match wrap modulo 65536, and id wraps
    /// modulo 256 if the source exceeds those ranges.
    /// </summary>
    public void Set(game.net.data.StoC.db_arena_rank_setting d)
    {
        this.idarena = (ushort)d.idarena;
        this.match = (ushort)d.match;
        this.id = (byte)d.id;
        this.position = d.position;
    }
}
}

namespace Database{

/// <summary>
/// One arena battle record seen from this player's side. It has both power (the opponent's side)
/// and mypower, so a reader can compare them without another lookup.
/// </summary>
public class _arena_report{

    public ulong idreport;
    public ulong idopponent;
    public uint time;
    public bool isattack;
    public bool iswin;
    public int score;
    public int coin;
    public bool revenge_battle;
    public uint power;
    public uint mypower;

    /// <summary>
    /// Every assignment here is an implicit copy with no cast, and C# allows implicit integral
    /// conversions only when no value is lost. So this Set cannot wrap or truncate anything, unlike
    /// the id-bearing classes around it.
    /// </summary>
    public void Set(game.net.data.StoC.db_arena_report d)
    {
        this.idreport = d.idreport;
        this.idopponent = d.idopponent;
        this.time = d.time;
        this.isattack = d.isattack;
        this.iswin = d.iswin;
        this.score = d.score;
        this.coin = d.coin;
        this.revenge_battle = d.revenge_battle;
        this.power = d.power;
        this.mypower = d.mypower;
    }
}
}

namespace Database{

/// <summary>
/// Links a server id to an arena and match. id is kept as a full uint, while idarena and match are
/// narrowed.
/// </summary>
public class _arena_server{

    public ushort idarena;
    public ushort match;
    public uint id;

    /// <summary>
    /// A null d throws before any field changes. Out-of-range idarena or match values wrap as in
    /// the other Set methods.
    /// </summary>
    public void Set(game.net.data.StoC.db_arena_server d)
    {
        this.idarena = (ushort)d.idarena;
        this.match = (ushort)d.match;
        this.id = d.id;
    }
}
}

namespace Database{

/// <summary>
/// Schedule and state of one contest round. Status is held as a byte, so only its low eight bits of
/// the source survive.
/// </summary>
public class _contest{

    public ushort idcontest;
    public ushort match;
    public uint start_time;
    public uint next_daily_time;
    public byte status;

    /// <summary>
    /// start_time and next_daily_time are copied unchanged. Only idcontest, match and status go
    /// through narrowing casts.
    /// </summary>
    public void Set(game.net.data.StoC.db_contest d)
    {
        this.idcontest = (ushort)d.idcontest;
        this.match = (ushort)d.match;
        this.start_time = d.start_time;
        this.next_daily_time = d.next_daily_time;
        this.status = (byte)d.status;
    }
}
}

namespace Database{

/// <summary>
/// Links a channel id to a contest and match. All three fields are ushort, so each is narrowed from
/// the source.
/// </summary>
public class _contest_channel{

    public ushort idcontest;
    public ushort match;
    public ushort id;

    public void Set(game.net.data.StoC.db_contest_channel d)
    {
        this.idcontest = (ushort)d.idcontest;
        this.match = (ushort)d.match;
        this.id = (ushort)d.id;
    }
}
}

namespace Database{

/// <summary>
/// Full per-player contest state: identity, ranking values, the current battle and the card fields.
/// It is filled in one step by Set.
/// </summary>
public class _contest_character{

    public ulong iduser;
    public ushort idcontest;
    public ushort match;
    public uint idserver;
    public string name;
    public int level;
    public uint power;
    public int score;
    public int coin;
    public uint defence_count;
    public bool issign;
    /// <summary>
    /// Byte payload whose layout is not interpreted here. Set stores d's array reference rather
    /// than a copy.
    /// </summary>
    public byte[] legion;
    public uint last_legion_time;
    public uint battle_id;
    public int battle_score;
    public uint battle_time;
    public bool isdummy;
    public uint idcard_template;
    public uint card_fashion_active;
    public uint card_count;
    public uint battle_power;

    /// <summary>
    /// Apart from idcontest and match, every value is copied without a cast, so only those two ids
    /// can wrap.
    /// </summary>
    public void Set(game.net.data.StoC.db_contest_character d)
    {
        this.iduser = d.iduser;
        this.idcontest = (ushort)d.idcontest;
        this.match = (ushort)d.match;
        this.idserver = d.idserver;
        this.name = d.name;
        this.level = d.level;
        this.power = d.power;
        this.score = d.score;
        this.coin = d.coin;
        this.defence_count = d.defence_count;
        this.issign = d.issign;
        // Shares the array with d. Writing legion[i] through either object is visible through the
        // other. A caller that needs an independent buffer must clone it, for example with
        // (byte[])d.legion.Clone().
        this.legion = d.legion;
        this.last_legion_time = d.last_legion_time;
        this.battle_id = d.battle_id;
        this.battle_score = d.battle_score;
        this.battle_time = d.battle_time;
        this.isdummy = d.isdummy;
        this.idcard_template = d.idcard_template;
        this.card_fashion_active = d.card_fashion_active;
        this.card_count = d.card_count;
        this.battle_power = d.battle_power;
    }
}
}

namespace Database{

/// <summary>
/// Coin leaderboard row. It has the same shape as _contest_score_item, except the ranked value is
/// coin instead of score.
/// </summary>
public class _contest_coin_item{

    public ushort idcontest;
    public ushort match;
    public byte id;
    public uint time;
    public ulong iduser;
    public string name;
    public uint level;
    public uint power;
    public int coin;
    public byte index;

    /// <summary>
    /// id and index are byte fields. An index of 256 or more from the source would wrap, so a list
    /// position past 255 cannot be represented here.
    /// </summary>
    public void Set(game.net.data.StoC.db_contest_coin_item d)
    {
        this.idcontest = (ushort)d.idcontest;
        this.match = (ushort)d.match;
        this.id = (byte)d.id;
        this.time = d.time;
        this.iduser = d.iduser;
        this.name = d.name;
        this.level = d.level;
        this.power = d.power;
        this.coin = d.coin;
        this.index = (byte)d.index;
    }
}
}

namespace Database{

/// <summary>
/// Pending contest action. Its content string is kept opaque, and finished marks completion. Its
/// shape is identical to _duel_deal.
/// </summary>
public class _contest_deal{

    public uint id;
    public uint type;
    public string content;
    public bool finished;

    /// <summary>
    /// No narrowing happens here. Content is shared by reference with d, which is harmless because
    /// strings are immutable.
    /// </summary>
    public void Set(game.net.data.StoC.db_contest_deal d)
    {
        this.id = d.id;
        this.type = d.type;
        this.content = d.content;
        this.finished = d.finished;
    }
}
}

namespace Database{

/// <summary>
/// One opponent slot for a contest player. id is narrowed to a byte; killed and attacked are
/// independent flags.
/// </summary>
public class _contest_opponent{

    public byte id;
    public ulong idopponent;
    public int score;
    public bool killed;
    public bool attacked;

    /// <summary>
    /// A null d throws before id is written. An id above 255 from the source wraps, so two slots
    /// could collide on the same byte.
    /// </summary>
    public void Set(game.net.data.StoC.db_contest_opponent d)
    {
        this.id = (byte)d.id;
        this.idopponent = d.idopponent;
        this.score = d.score;
        this.killed = d.killed;
        this.attacked = d.attacked;
    }
}
}

namespace Database{

/// <summary>
/// Contest battle record. Unlike the arena and duel reports, it has no coin field.
/// </summary>
public class _contest_report{

    public ulong idreport;
    public ulong idopponent;
    public uint time;
    public bool isattack;
    public bool iswin;
    public int score;
    public uint power;
    public uint mypower;

    /// <summary>
    /// Uses plain copies only, so no value is narrowed on the way in.
    /// </summary>
    public void Set(game.net.data.StoC.db_contest_report d)
    {
        this.idreport = d.idreport;
        this.idopponent = d.idopponent;
        this.time = d.time;
        this.isattack = d.isattack;
        this.iswin = d.iswin;
        this.score = d.score;
        this.power = d.power;
        this.mypower = d.mypower;
    }
}
}

namespace Database{

/// <summary>
/// Score leaderboard row for a contest, matching _contest_coin_item except that score replaces
/// coin.
/// </summary>
public class _contest_score_item{

    public ushort idcontest;
    public ushort match;
    public byte id;
    public uint time;
    public ulong iduser;
    public string name;
    public uint level;
    public uint power;
    public int score;
    public byte index;

    /// <summary>
    /// Narrows idcontest, match, id and index. time, iduser, level, power and score are copied as
    /// they are.
    /// </summary>
    public void Set(game.net.data.StoC.db_contest_score_item d)
    {
        this.idcontest = (ushort)d.idcontest;
        this.match = (ushort)d.match;
        this.id = (byte)d.id;
        this.time = d.time;
        this.iduser = d.iduser;
        this.name = d.name;
        this.level = d.level;
        this.power = d.power;
        this.score = d.score;
        this.index = (byte)d.index;
    }
}
}

namespace Database{

/// <summary>
/// Links a server id to a contest and match, mirroring _arena_server and _duel_server.
/// </summary>
public class _contest_server{

    public ushort idcontest;
    public ushort match;
    public uint id;

    public void Set(game.net.data.StoC.db_contest_server d)
    {
        this.idcontest = (ushort)d.idcontest;
        this.match = (ushort)d.match;
        this.id = d.id;
    }
}
}

namespace Database{

/// <summary>
/// Boss rush round state. Unlike the arena, contest and duel classes, match is a uint with no cast,
/// so values above 65535 are kept intact here.
/// </summary>
public class _cross_boss_rush{

    public uint idboss_rush;
    public uint match;
    public uint start_time;
    public byte status;

    /// <summary>
    /// Only status is narrowed (to byte). idboss_rush and match pass through unchanged.
    /// </summary>
    public void Set(game.net.data.StoC.db_cross_boss_rush d)
    {
        this.idboss_rush = d.idboss_rush;
        this.match = d.match;
        this.start_time = d.start_time;
        this.status = (byte)d.status;
    }
}
}

namespace Database{

/// <summary>
/// Per-player boss rush entry. level is narrowed to ushort and boss_rush_level to byte, while
/// idboss_rush and match stay full width.
/// </summary>
public class _cross_boss_rush_character{

    public ulong iduser;
    public uint idboss_rush;
    public uint match;
    public uint idserver;
    public string name;
    public ushort level;
    public uint power;
    public uint battle_time;
    public byte boss_rush_level;

    /// <summary>
    /// A source level of 70000 would land as 4464 in the default unchecked context. A
    /// boss_rush_level of 256 would land as 0.
    /// </summary>
    public void Set(game.net.data.StoC.db_cross_boss_rush_character d)
    {
        this.iduser = d.iduser;
        this.idboss_rush = d.idboss_rush;
        this.match = d.match;
        this.idserver = d.idserver;
        this.name = d.name;
        this.level = (ushort)d.level;
        this.power = d.power;
        this.battle_time = d.battle_time;
        this.boss_rush_level = (byte)d.boss_rush_level;
    }
}
}

namespace Database{

/// <summary>
/// Record of the player stored for one boss rush level, holding that player's id, name, level,
/// power and battle time.
/// </summary>
public class _cross_boss_rush_level{

    public uint idboss_rush;
    public uint match;
    public byte level;
    public ulong player_id;
    public string player_name;
    public ushort player_level;
    public uint player_power;
    public uint battle_time;

    /// <summary>
    /// The byte level key and the ushort player_level are the only narrowed values. Two source
    /// levels 256 apart would map to the same key.
    /// </summary>
    public void Set(game.net.data.StoC.db_cross_boss_rush_level d)
    {
        this.idboss_rush = d.idboss_rush;
        this.match = d.match;
        this.level = (byte)d.level;
        this.player_id = d.player_id;
        this.player_name = d.player_name;
        this.player_level = (ushort)d.player_level;
        this.player_power = d.player_power;
        this.battle_time = d.battle_time;
    }
}
}

namespace Database{

/// <summary>
/// Per-server boss rush entry with a player count and a byte status.
/// </summary>
public class _cross_boss_rush_server{

    public uint idboss_rush;
    public uint match;
    public uint idserver;
    public uint player_count;
    public byte status;

    /// <summary>
    /// Copies player_count as a full uint. Only status is cast down.
    /// </summary>
    public void Set(game.net.data.StoC.db_cross_boss_rush_server d)
    {
        this.idboss_rush = d.idboss_rush;
        this.match = d.match;
        this.idserver = d.idserver;
        this.player_count = d.player_count;
        this.status = (byte)d.status;
    }
}
}

namespace Database{

/// <summary>
/// Duel round state. Same layout as _contest, with an added card_count.
/// </summary>
public class _duel{

    public ushort idduel;
    public ushort match;
    public uint start_time;
    public uint next_daily_time;
    public byte status;
    public uint card_count;

    /// <summary>
    /// Narrows idduel, match and status, and copies the times and card_count unchanged.
    /// </summary>
    public void Set(game.net.data.StoC.db_duel d)
    {
        this.idduel = (ushort)d.idduel;
        this.match = (ushort)d.match;
        this.start_time = d.start_time;
        this.next_daily_time = d.next_daily_time;
        this.status = (byte)d.status;
        this.card_count = d.card_count;
    }
}
}

namespace Database{

/// <summary>
/// Count of one card template within a duel and match. count is a signed int, so it is copied
/// without narrowing.
/// </summary>
public class _duel_card{

    public ushort idduel;
    public ushort match;
    public uint idcard_template;
    public int count;

    /// <summary>
    /// idcard_template and count pass through as they are. Only idduel and match can wrap.
    /// </summary>
    public void Set(game.net.data.StoC.db_duel_card d)
    {
        this.idduel = (ushort)d.idduel;
        this.match = (ushort)d.match;
        this.idcard_template = d.idcard_template;
        this.count = d.count;
    }
}
}

namespace Database{

/// <summary>
/// Links a channel id to a duel and match. Each of the three ushort fields is cast from the source.
/// </summary>
public class _duel_channel{

    public ushort idduel;
    public ushort match;
    public ushort id;

    public void Set(game.net.data.StoC.db_duel_channel d)
    {
        this.idduel = (ushort)d.idduel;
        this.match = (ushort)d.match;
        this.id = (ushort)d.id;
    }
}
}

namespace Database{

/// <summary>
/// Full per-player duel state. It holds two byte payloads, legion and card_data, that Set shares
/// with the source message instead of copying.
/// </summary>
public class _duel_character{

    public ulong iduser;
    public ushort idduel;
    public ushort match;
    public uint idserver;
    public string name;
    public int level;
    public uint power;
    public int score;
    public uint last_chest_time;
    public uint defence_count;
    public bool issign;
    public byte[] legion;
    public uint last_legion_time;
    public uint battle_id;
    public byte battle_rank;
    public int battle_score;
    public uint battle_time;
    public bool isdummy;
    public uint card_count;
    public ulong prev_opponent;
    /// <summary>
    /// Like legion, this array is the same instance as d.card_data after Set, so changes through
    /// either reference are seen by both.
    /// </summary>
    public byte[] card_data;

    /// <summary>
    /// Narrows idduel, match and battle_rank. A battle_rank of 256 from the source would read back
    /// as 0.
    /// </summary>
    public void Set(game.net.data.StoC.db_duel_character d)
    {
        this.iduser = d.iduser;
        this.idduel = (ushort)d.idduel;
        this.match = (ushort)d.match;
        this.idserver = d.idserver;
        this.name = d.name;
        this.level = d.level;
        this.power = d.power;
        this.score = d.score;
        this.last_chest_time = d.last_chest_time;
        this.defence_count = d.defence_count;
        this.issign = d.issign;
        this.legion = d.legion;
        this.last_legion_time = d.last_legion_time;
        this.battle_id = d.battle_id;
        this.battle_rank = (byte)d.battle_rank;
        this.battle_score = d.battle_score;
        this.battle_time = d.battle_time;
        this.isdummy = d.isdummy;
        this.card_count = d.card_count;
        this.prev_opponent = d.prev_opponent;
        this.card_data = d.card_data;
    }
}
}

namespace Database{

public class _duel_deal{

    public uint id;
    public uint type;
    public string content;
    public bool finished;

    public void Set(game.net.data.StoC.db_duel_deal d)
    {
        this.id = d.id;
        this.type = d.type;
        this.content = d.content;
        this.finished = d.finished;
    }
}
}

namespace Database{

/// <summary>
/// Duel ranking row, field for field the same as _arena_rank_item except that the key is idduel.
/// </summary>
public class _duel_rank_item{

    public ushort idduel;
    public ushort match;
    public byte id;
    public uint time;
    public ulong iduser;
    public string name;
    public byte rank;
    public uint level;
    public uint power;
    public int score;
    public byte index;

    /// <summary>
    /// Same narrowing as the arena rank item: idduel and match to ushort, and id, rank and index to
    /// byte.
    /// </summary>
    public void Set(game.net.data.StoC.db_duel_rank_item d)
    {
        this.idduel = (ushort)d.idduel;
        this.match = (ushort)d.match;
        this.id = (byte)d.id;
        this.time = d.time;
        this.iduser = d.iduser;
        this.name = d.name;
        this.rank = (byte)d.rank;
        this.level = d.level;
        this.power = d.power;
        this.score = d.score;
        this.index = (byte)d.index;
    }
}
}

namespace Database{

/// <summary>
/// Duel battle record. Unlike the contest report, it includes coin; unlike the arena report, it has
/// no revenge_battle flag.
/// </summary>
public class _duel_report{

    public ulong idreport;
    public ulong idopponent;
    public uint time;
    public bool isattack;
    public bool iswin;
    public int score;
    public int coin;
    public uint power;
    public uint mypower;

    /// <summary>
    /// No narrowing occurs here. Every field is a direct copy.
    /// </summary>
    public void Set(game.net.data.StoC.db_duel_report d)
    {
        this.idreport = d.idreport;
        this.idopponent = d.idopponent;
        this.time = d.time;
        this.isattack = d.isattack;
        this.iswin = d.iswin;
        this.score = d.score;
        this.coin = d.coin;
        this.power = d.power;
        this.mypower = d.mypower;
    }
}
}

namespace Database{

/// <summary>
/// Links a server id to a duel and match. id keeps its full uint range.
/// </summary>
public class _duel_server{

    public ushort idduel;
    public ushort match;
    public uint id;

    public void Set(game.net.data.StoC.db_duel_server d)
    {
        this.idduel = (ushort)d.idduel;
        this.match = (ushort)d.match;
        this.id = d.id;
    }
}
}

namespace game.net.data.GtoC{

	/// <summary>
	/// Serializable marks the type for .NET runtime serialization. ProtoContract, with ProtoMember
	/// on each property, is what protobuf-net reads to encode and decode the message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCUserLogin_0xF002")]
	public class GCUserLogin_0xF002 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net constructs an instance through this parameterless constructor before
		/// filling its members during deserialization.
		/// </summary>
		public GCUserLogin_0xF002() {}
		
		private uint _result;
		/// <summary>
		/// Tag 1 is the field's wire identity. The property can be renamed without breaking peers,
		/// but the number cannot change. IsRequired makes protobuf-net write the value even when it
		/// is 0. TwosComplement encodes it as a plain varint, so 1 takes one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Getter-only, readonly list, created once. Decoding appends to this same instance, and
		/// callers add names with Add rather than by assignment. An empty list writes nothing for
		/// tag 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _names = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(2, Name=@"names", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> names
		{
			get { return _names; }
		}
  
		/// <summary>
		/// Initialised to match its DefaultValue, so an instance that was never set and one decoded
		/// without tag 3 read back alike. protobuf-net omits a value equal to DefaultValue when
		/// writing.
		/// </summary>
		private string _server_hash = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server_hash", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string server_hash
		{
			get { return _server_hash; }
			set { _server_hash = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare. Re-encoding a decoded message then
		/// keeps them. It is created lazily, only when GetExtensionObject is called with
		/// createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation that protobuf-net calls to reach extensionObject;
		/// passing the field by ref lets the helper create and store it.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCUserLoaded_0xF003")]
	public class GCUserLoaded_0xF003 : global::ProtoBuf.IExtensible
	{
		public GCUserLoaded_0xF003() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries only a required result, so every encoded instance writes tag 1 even when result is
	/// 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPlayerCreate_0xF004")]
	public class GCPlayerCreate_0xF004 : global::ProtoBuf.IExtensible
	{
		public GCPlayerCreate_0xF004() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Field 1 is required. Fields 2 to 5 are optional and carry DefaultValue, so zero counters and
	/// an unchanged server_hash are left off the wire. A reader therefore cannot tell a 0 that was
	/// sent from one that was omitted.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPlayerAutoReconnect_0xF006")]
	public class GCPlayerAutoReconnect_0xF006 : global::ProtoBuf.IExtensible
	{
		public GCPlayerAutoReconnect_0xF006() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _disconnect_timespan;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"disconnect_timespan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint disconnect_timespan
		{
			get { return _disconnect_timespan; }
			set { _disconnect_timespan = value; }
		}
		private uint _client_msg_index;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"client_msg_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint client_msg_index
		{
			get { return _client_msg_index; }
			set { _client_msg_index = value; }
		}
		private uint _server_msg_index;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"server_msg_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint server_msg_index
		{
			get { return _server_msg_index; }
			set { _server_msg_index = value; }
		}
  
		private string _server_hash = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"server_hash", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string server_hash
		{
			get { return _server_hash; }
			set { _server_hash = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// msg_index is always written because it is required. msg_op and msg_index_old are skipped
	/// when 0, so a decoded 0 may mean "not sent".
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPlayerMsgIndex_0xF007")]
	public class GCPlayerMsgIndex_0xF007 : global::ProtoBuf.IExtensible
	{
		public GCPlayerMsgIndex_0xF007() {}
		
		private uint _msg_index;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"msg_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint msg_index
		{
			get { return _msg_index; }
			set { _msg_index = value; }
		}
		private uint _msg_op;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg_op", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint msg_op
		{
			get { return _msg_op; }
			set { _msg_op = value; }
		}
		private uint _msg_index_old;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msg_index_old", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint msg_index_old
		{
			get { return _msg_index_old; }
			set { _msg_index_old = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Unlike server_hash in the login messages, _result has no initialiser. A new instance reads
	/// null here until it is assigned or decoded.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCServerList_0xF010")]
	public class GCServerList_0xF010 : global::ProtoBuf.IExtensible
	{
		public GCServerList_0xF010() {}
		
		private string _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same shape as GCServerList_0xF010: one required string result that starts as null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCUserToken_0xF011")]
	public class GCUserToken_0xF011 : global::ProtoBuf.IExtensible
	{
		public GCUserToken_0xF011() {}
		
		private string _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Two independent repeated string fields. Either list may decode as empty, and their lengths
	/// need not match.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCCreateRandomNickname_0xF012")]
	public class GCCreateRandomNickname_0xF012 : global::ProtoBuf.IExtensible
	{
		public GCCreateRandomNickname_0xF012() {}
		
		private readonly global::System.Collections.Generic.List<string> _nick_male = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(1, Name=@"nick_male", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> nick_male
		{
			get { return _nick_male; }
		}
  
		private readonly global::System.Collections.Generic.List<string> _nick_female = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(2, Name=@"nick_female", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> nick_female
		{
			get { return _nick_female; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

namespace game.net.data.StoC{

	/// <summary>
	/// Every member is optional with a DefaultValue, so an all-default instance encodes to zero
	/// bytes and decodes back to the same defaults.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_activity")]
	public class db_activity : global::ProtoBuf.IExtensible
	{
		public db_activity() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _start_time;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private uint _end_time;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint end_time
		{
			get { return _end_time; }
			set { _end_time = value; }
		}
		/// <summary>
		/// Signed and ZigZag encoded, so small negatives stay short: -1 encodes as 1 and 1 as 2.
		/// With TwosComplement, -1 would take ten bytes.
		/// </summary>
		private int _limit_count;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limit_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int limit_count
		{
			get { return _limit_count; }
			set { _limit_count = value; }
		}
		private string _icon = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// false equals the default and is not written. A decoded false may mean the field was
		/// never sent.
		/// </summary>
		private bool _isopen;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isopen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isopen
		{
			get { return _isopen; }
			set { _isopen = value; }
		}
		/// <summary>
		/// TwosComplement varint like the other uint fields. 0 is treated as absent on the wire.
		/// </summary>
		private uint _force_refresh_version;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"force_refresh_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint force_refresh_version
		{
			get { return _force_refresh_version; }
			set { _force_refresh_version = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Arena entry for the local server. Tags 1 to 7 are fixed, and idcross is tag 3 here but tag 5
	/// in db_boss_rush_local. Tags are per message, so the two must not be swapped when either type
	/// is edited.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_arena_local")]
	public class db_arena_local : global::ProtoBuf.IExtensible
	{
		public db_arena_local() {}
		
		private uint _idarena;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idarena", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idarena
		{
			get { return _idarena; }
			set { _idarena = value; }
		}
		private uint _match;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint match
		{
			get { return _match; }
			set { _match = value; }
		}
		/// <summary>
		/// Full-width uint on the wire. Nothing in this class narrows it, unlike the ushort ids in
		/// the Database classes.
		/// </summary>
		private uint _idcross;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcross", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idcross
		{
			get { return _idcross; }
			set { _idcross = value; }
		}
		private uint _start_time;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private uint _next_daily_time;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"next_daily_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint next_daily_time
		{
			get { return _next_daily_time; }
			set { _next_daily_time = value; }
		}
		private uint _status;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// Optional bool, so a false value is omitted and decodes the same as a message without tag
		/// 7.
		/// </summary>
		private bool _issign;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"issign", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool issign
		{
			get { return _issign; }
			set { _issign = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Local boss rush state, with the same optional-field and zero-omission behaviour as
	/// db_arena_local.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_boss_rush_local")]
	public class db_boss_rush_local : global::ProtoBuf.IExtensible
	{
		public db_boss_rush_local() {}
		
		private uint _idboss_rush;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idboss_rush", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idboss_rush
		{
			get { return _idboss_rush; }
			set { _idboss_rush = value; }
		}
		private uint _match;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint match
		{
			get { return _match; }
			set { _match = value; }
		}
		private uint _start_time;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private uint _status;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// Added after status as tag 5. Changing this number would make older encoded data decode
		/// idcross into the wrong member or drop it.
		/// </summary>
		private uint _idcross;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idcross", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idcross
		{
			get { return _idcross; }
			set { _idcross = value; }
		}
		/// <summary>
		/// Same unknown-field store as in the other contracts. Fields with tags that this type does
		/// not declare survive a decode and re-encode round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
