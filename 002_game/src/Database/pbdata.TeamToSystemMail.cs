/*
 * Holds field-by-field copies of database rows that arrive as game.net.data.StoC db_* messages,
 * one class per row kind, covering team lineups, tournament state, towers, training, weapons,
 * contests, shops, gate addresses, orders and system mail. Each class has one Set method that
 * copies the matching message's fields onto public fields, so a caller creates or reuses an
 * instance and calls Set once per received row. The classes share no state. Where a stored field
 * is narrower than the incoming value, Set casts it, and in an unchecked context the cast keeps
 * only the low bits.
 */
namespace Database {

  public class _character_team {
    /// <summary>
    /// Copies all sixteen values from the message and overwrites whatever the instance held, so a
    /// second call replaces the whole lineup. A null d throws NullReferenceException on the first
    /// read, before any field changes.
    /// </summary>
    public void Set(game.net.data.StoC.db_character_team d)
    {
      // The id is narrowed to a byte and stays correct only for ids from 0 to 255: in an unchecked
      // context a source value of 300 would be stored as 44 (300 − 256).
      this.id = (byte)d.id;
      this.role1 = d.role1;
      this.role2 = d.role2;
      this.role3 = d.role3;
      this.role4 = d.role4;
      this.role5 = d.role5;
      this.adviser1 = d.adviser1;
      this.adviser2 = d.adviser2;
      this.adviser3 = d.adviser3;
      this.adviser4 = d.adviser4;
      this.adviser5 = d.adviser5;
      // Each roleN_pos pairs with roleN by its digit and is narrowed to a byte in the same way as
      // id, so positions above 255 wrap.
      this.role1_pos = (byte)d.role1_pos;
      this.role2_pos = (byte)d.role2_pos;
      this.role3_pos = (byte)d.role3_pos;
      this.role4_pos = (byte)d.role4_pos;
      this.role5_pos = (byte)d.role5_pos;
    }

    public byte id;
    public uint role1;
    public uint role2;
    public uint role3;
    public uint role4;
    public uint role5;
    public uint adviser1;
    public uint adviser2;
    public uint adviser3;
    public uint adviser4;
    public uint adviser5;
    public byte role1_pos;
    public byte role2_pos;
    public byte role3_pos;
    public byte role4_pos;
    public byte role5_pos;
  }

  public class _character_tournament {
    /// <summary>
    /// Copies the fourteen tournament values in one pass. Only daily_bonus is narrowed with a cast;
    /// every other field is assigned directly.
    /// </summary>
    public void Set(game.net.data.StoC.db_character_tournament d)
    {
      this.position = d.position;
      this.challenge_count = d.challenge_count;
      this.next_challenge_time = d.next_challenge_time;
      this.last_coin_time = d.last_coin_time;
      this.time_coin = d.time_coin;
      this.last_refresh_time = d.last_refresh_time;
      this.weekly_challenge_count = d.weekly_challenge_count;
      this.weekly_bonus = d.weekly_bonus;
      this.daily_bonus = (byte)d.daily_bonus;
      // opponent_ids is taken as one string reference. .NET strings are immutable, so later
      // changes to the message object cannot alter it, and this class does not parse it.
      this.opponent_ids = d.opponent_ids;
      this.last_position = d.last_position;
      this.career_position = d.career_position;
      this.career_bonus_got = d.career_bonus_got;
      this.defence_coin = d.defence_coin;
    }

    public int position;
    public int challenge_count;
    public uint next_challenge_time;
    public uint last_coin_time;
    public uint time_coin;
    public uint last_refresh_time;
    public int weekly_challenge_count;
    public uint weekly_bonus;
    public byte daily_bonus;
    public string opponent_ids;
    public int last_position;
    public int career_position;
    public ulong career_bonus_got;
    public uint defence_coin;
  }

  public class _character_tournament_report {
    public void Set(game.net.data.StoC.db_character_tournament_report d)
    {
      this.id = d.id;
      this.idreport = d.idreport;
      this.time = d.time;
      this.opponent_id = d.opponent_id;
      this.isattack = d.isattack;
      this.iswin = d.iswin;
      this.name = d.name;
      this.level = d.level;
      this.battle_score = d.battle_score;
      this.position = d.position;
      this.my_position = d.my_position;
    }

    public uint id;
    public ulong idreport;
    public uint time;
    public ulong opponent_id;
    public bool isattack;
    public bool iswin;
    public string name;
    public int level;
    public int battle_score;
    public int position;
    public int my_position;
  }

  public class _character_tournament_shop {
    /// <summary>
    /// Pairs a shop entry id with its item and the number bought, and copies all three without
    /// casts.
    /// </summary>
    public void Set(game.net.data.StoC.db_character_tournament_shop d)
    {
      this.id = d.id;
      this.item_id = d.item_id;
      this.buy_count = d.buy_count;
    }

    public uint id;
    public uint item_id;
    public uint buy_count;
  }

  public class _character_tower_battle {
    /// <summary>
    /// Copies point, floor and time directly, with no conversion or range check.
    /// </summary>
    public void Set(game.net.data.StoC.db_character_tower_battle d)
    {
      this.point = d.point;
      this.floor = d.floor;
      this.time = d.time;
    }

    public int point;
    public int floor;
    public uint time;
  }

  public class _character_tower_bonus {
    public void Set(game.net.data.StoC.db_character_tower_bonus d)
    {
      this.id = d.id;
      this.got = d.got;
    }

    public uint id;
    public bool got;
  }

  public class _character_tower_quest {
    /// <summary>
    /// status is narrowed to a byte, so only values from 0 to 255 come through the cast unchanged.
    /// </summary>
    public void Set(game.net.data.StoC.db_character_tower_quest d)
    {
      this.id = d.id;
      this.status = (byte)d.status;
    }

    public uint id;
    public byte status;
  }

  public class _character_training {
    /// <summary>
    /// Narrows id to a byte and idtraining to a ushort. In an unchecked context an idtraining of
    /// 70000 would become 4464 (70000 − 65536).
    /// </summary>
    public void Set(game.net.data.StoC.db_character_training d)
    {
      this.id = (byte)d.id;
      this.idtraining = (ushort)d.idtraining;
      this.start_time = d.start_time;
    }

    public byte id;
    public ushort idtraining;
    public uint start_time;
  }

  public class _character_training_seat {
    /// <summary>
    /// Holds the same id and idtraining pair as _character_training, with the same narrowing casts,
    /// but has no start_time.
    /// </summary>
    public void Set(game.net.data.StoC.db_character_training_seat d)
    {
      this.id = (byte)d.id;
      this.idtraining = (ushort)d.idtraining;
    }

    public byte id;
    public ushort idtraining;
  }

  public class _character_treasure {
    /// <summary>
    /// type is narrowed to a byte, while param0 and count are assigned as they arrive.
    /// </summary>
    public void Set(game.net.data.StoC.db_character_treasure d)
    {
      this.type = (byte)d.type;
      this.param0 = d.param0;
      this.count = d.count;
    }

    public byte type;
    public int param0;
    public int count;
  }

  public class _character_weapon {
    /// <summary>
    /// Copies the template id, exp, level, the six spec slots and five_star_spec, all without
    /// casts.
    /// </summary>
    public void Set(game.net.data.StoC.db_character_weapon d)
    {
      this.id = d.id;
      this.idweapon_template = d.idweapon_template;
      this.exp = d.exp;
      this.level = d.level;
      this.spec1 = d.spec1;
      this.spec2 = d.spec2;
      this.spec3 = d.spec3;
      this.spec4 = d.spec4;
      this.spec5 = d.spec5;
      this.spec6 = d.spec6;
      this.five_star_spec = d.five_star_spec;
    }

    public uint id;
    public uint idweapon_template;
    public uint exp;
    public uint level;
    public uint spec1;
    public uint spec2;
    public uint spec3;
    public uint spec4;
    public uint spec5;
    public uint spec6;
    public uint five_star_spec;
  }

  public class _character_weapon_advanced_material {
    public void Set(game.net.data.StoC.db_character_weapon_advanced_material d)
    {
      this.id = d.id;
      this.count = d.count;
    }

    public uint id;
    public int count;
  }

  public class _character_weapon_enchant {
    /// <summary>
    /// Only idweapon_enchant is narrowed (to ushort); the weapon id keeps its full uint.
    /// </summary>
    public void Set(game.net.data.StoC.db_character_weapon_enchant d)
    {
      this.id = d.id;
      this.idweapon_enchant = (ushort)d.idweapon_enchant;
    }

    public uint id;
    public ushort idweapon_enchant;
  }

  public class _contest_local {
    /// <summary>
    /// Narrows idcontest and match to ushort and status to byte, and keeps issign as a bool.
    /// </summary>
    public void Set(game.net.data.StoC.db_contest_local d)
    {
      this.idcontest = (ushort)d.idcontest;
      this.match = (ushort)d.match;
      this.idcross = d.idcross;
      this.start_time = d.start_time;
      this.next_daily_time = d.next_daily_time;
      this.status = (byte)d.status;
      this.issign = d.issign;
    }

    public ushort idcontest;
    public ushort match;
    public uint idcross;
    public uint start_time;
    public uint next_daily_time;
    public byte status;
    public bool issign;
  }

  public class _duel_local {
    /// <summary>
    /// Mirrors _contest_local field for field, except that issign is stored as a byte, so code
    /// reading it compares numbers rather than true or false.
    /// </summary>
    public void Set(game.net.data.StoC.db_duel_local d)
    {
      this.idduel = (ushort)d.idduel;
      this.match = (ushort)d.match;
      this.idcross = d.idcross;
      this.start_time = d.start_time;
      this.next_daily_time = d.next_daily_time;
      this.status = (byte)d.status;
      this.issign = (byte)d.issign;
    }

    public ushort idduel;
    public ushort match;
    public uint idcross;
    public uint start_time;
    public uint next_daily_time;
    public byte status;
    public byte issign;
  }

  public class _event_shop {
    public void Set(game.net.data.StoC.db_event_shop d)
    {
      this.id = d.id;
      this.start_time = d.start_time;
      this.end_time = d.end_time;
      this.isopen = d.isopen;
    }

    public uint id;
    public uint start_time;
    public uint end_time;
    public bool isopen;
  }

  public class _gateinfo {
    /// <summary>
    /// Stores an outer ip/port pair and an inner ip_inner/port_inner pair for one gate id. The
    /// addresses stay strings, and nothing here parses or validates them.
    /// </summary>
    public void Set(game.net.data.StoC.db_gateinfo d)
    {
      this.id = d.id;
      this.ip = d.ip;
      this.port = d.port;
      this.ip_inner = d.ip_inner;
      this.port_inner = d.port_inner;
    }

    public uint id;
    public string ip;
    public int port;
    public string ip_inner;
    public int port_inner;
  }

  public class _global_event {
    /// <summary>
    /// event_type and event_param are kept as raw strings next to the two refresh timestamps, and
    /// nothing here interprets them.
    /// </summary>
    public void Set(game.net.data.StoC.db_global_event d)
    {
      this.idglobal_event = d.idglobal_event;
      this.event_type = d.event_type;
      this.event_param = d.event_param;
      this.last_refresh_time = d.last_refresh_time;
      this.next_refresh_time = d.next_refresh_time;
    }

    public uint idglobal_event;
    public string event_type;
    public string event_param;
    public uint last_refresh_time;
    public uint next_refresh_time;
  }

  public class _order {
    /// <summary>
    /// order_id is a string key while char_id is a 64-bit number. err_msg is assigned as it
    /// arrives, null included.
    /// </summary>
    public void Set(game.net.data.StoC.db_order d)
    {
      this.order_id = d.order_id;
      this.char_id = d.char_id;
      this.gold = d.gold;
      this.time = d.time;
      this.err_msg = d.err_msg;
    }

    public string order_id;
    public ulong char_id;
    public uint gold;
    public uint time;
    public string err_msg;
  }

  public class _quest_report {
    /// <summary>
    /// Copies the seven report strings for one idquest_sub as opaque text.
    /// </summary>
    public void Set(game.net.data.StoC.db_quest_report d)
    {
      this.idquest_sub = d.idquest_sub;
      this.report_min_time = d.report_min_time;
      this.report_min_power = d.report_min_power;
      this.report_min_time_star3 = d.report_min_time_star3;
      this.report_min_power_star3 = d.report_min_power_star3;
      this.report_last1 = d.report_last1;
      this.report_last2 = d.report_last2;
      this.report_last3 = d.report_last3;
    }

    public uint idquest_sub;
    public string report_min_time;
    public string report_min_power;
    public string report_min_time_star3;
    public string report_min_power_star3;
    public string report_last1;
    public string report_last2;
    public string report_last3;
  }

  public class _server_version {
    /// <summary>
    /// Keeps version as a uint, while _sqlversion below keeps it as a string, so the two cannot be
    /// compared without a conversion.
    /// </summary>
    public void Set(game.net.data.StoC.db_server_version d)
    {
      this.id = d.id;
      this.version = d.version;
    }

    public uint id;
    public uint version;
  }

  public class _sqlversion {
    public void Set(game.net.data.StoC.db_sqlversion d)
    {
      this.id = d.id;
      this.version = d.version;
    }

    public uint id;
    public string version;
  }

  public class _system_mail {
    /// <summary>
    /// Copies one mail's id, text and timestamp. ht_bonus_id is a string, not a number.
    /// </summary>
    public void Set(game.net.data.StoC.db_system_mail d)
    {
      this.id = d.id;
      this.title = d.title;
      this.content = d.content;
      this.timestamp = d.timestamp;
      this.ht_bonus_id = d.ht_bonus_id;
    }

    public uint id;
    public string title;
    public string content;
    public uint timestamp;
    public string ht_bonus_id;
  }

  public class _system_mail_attachment {
    /// <summary>
    /// Links an attachment to its mail through idmail. treasure_type is narrowed to a byte, the
    /// same width as the type field of _character_treasure, while param0 and param1 are copied as
    /// ints.
    /// </summary>
    public void Set(game.net.data.StoC.db_system_mail_attachment d)
    {
      this.idmail = d.idmail;
      this.treasure_type = (byte)d.treasure_type;
      this.param0 = d.param0;
      this.param1 = d.param1;
    }

    public uint idmail;
    public byte treasure_type;
    public int param0;
    public int param1;
  }
}
