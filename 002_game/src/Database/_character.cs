/*
 * Holds the character's state as public fields that Set fills from a db_character message. Set
 * copies most fields one to one and narrows some numbers with casts. It converts counters such as
 * level, gold, ap and card_max into ConfusionMemory types through explicit casts. Twelve fields,
 * from ip through PAY, are never touched by Set and keep whatever values they held before. Set can
 * be called again on the same instance to refresh it, and it keeps no other state.
 */
namespace Database
{
	/// <summary>
	/// 角色
	/// </summary>
  public class _character
  {
    public ulong id;
    public string name;
    /// <summary>
    /// Set never assigns this field or the others down to PAY, so on a new instance they stay at
    /// their defaults (0, false or null) until other code writes them.
    /// </summary>
    public uint ip;
    public string hash;
    public uint OFFLINETIME;
    public byte clienttype;
    public bool EXPIRED;
    public ulong ACCID;
    public string ACCTEMPID;
    public string ACCNAME;
    public ushort PLATFORMID;
    public uint ZONEID;
    public string SOURCE;
    public int PAY;
    public uint register_time;
    public uint last_login;
    public uint notalk_end_time;
    public uint noreg_end_time;
    /// <summary>
    /// These ConfusionMemory fields are filled only through explicit casts from the message values,
    /// so any new field of this kind needs the same cast in Set.
    /// </summary>
    public ConfusionMemoryInt32 level;
    public ConfusionMemoryInt32 gold;
    public ConfusionMemoryInt32 gold_bind;
    public ConfusionMemoryInt32 money;
    public ConfusionMemoryInt32 friend_point;
    public ConfusionMemoryInt32 exp;
    public bool gm;
    public ConfusionMemoryUInt8 vip_level;
    public ConfusionMemoryInt16 ap;
    public ConfusionMemoryInt16 ap_max;
    /// <summary>
    /// Unlike ap and boss_ap, the shard counts and times next to them are plain integers copied
    /// without conversion.
    /// </summary>
    public int ap_fruit_shard;
    public uint ap_time;
    public ConfusionMemoryInt16 boss_ap;
    public int boss_ap_fruit_shard;
    public uint boss_ap_time;
    public byte training_refresh_free;
    public ConfusionMemoryInt8 rob;
    public ConfusionMemoryUInt8 buddy_max;
    public ConfusionMemoryUInt16 card_max;
    public uint idcard_help;
    public uint online_time;
    public uint online_time_today;
    public byte team;
    public int card_shard;
    public int jewel;
    public int gold_ticket_shard;
    public int silver_ticket_shard;
    public int revival_fruit_shard;
    public short training_refresh;
    public ushort leadership;
    public ushort tactic;
    public byte adviser_count;
    public int activity_coin;
    public uint next_refresh_time;
    public bool first_draw;
    public bool first_draw_ten;
    public int achievement_point;
    public uint weapon_advanced_id;
    public uint weapon_advanced_card_id;
    public int arena_coin;
    public int arena_refresh;
    public int arena_challenge;
    public uint mystery_shop_refresh_count;
    public int daily_coin;
    public uint mystery_shop_refresh_time;
    public uint mystery_shop_refresh_item;
    public uint last_ap_eat_time;
    public bool adduser_first_draw;
    public bool adduser_friend_first_draw;
    public uint shard_shop_delivery_id;
    public bool isdummy;
    public uint charge_first;
    public uint charge_idcount;
    public uint vip_time;
    public uint vip_bonus;
    public uint vip_bonus_daily;
    public bool charge_first_bonus;
    public uint login_bonus;
    public uint appreview_time;
    public int collection_score;
    public int collection_card_count;
    public int tournament_coin;
    public int friend_point_limit;
    public ushort daily_arena_activity;
    public byte daily_arena_bonus;
    public short sweep_ap;
    public uint sweep_ap_time;
    public bool name_changed;
    public uint silvercard_time;
    public uint gift_version;
    public uint strategy_challenge;
    public int boss_rush_ap;
    public uint gold_mystery_shop_refresh_count;
    public uint gold_mystery_shop_refresh_time;
    public uint charge_time;
    public string intro;
    public uint idcard_show;
    public int strategy_campaign_key;
    public int recycle_coin;
    public uint sevenday_bonus;
    public int gold_consume;
    public int gold_bind_consume;
    public bool first_weapon_draw;
    public bool first_weapon_draw_ten;
    public int honor_stive;
    public ConfusionMemoryInt32 gold_torvatra;
    /// <summary>
    /// Copies fields in declaration order but skips the block from ip to PAY; a new message field
    /// needs both a declaration above and its own line here, or it stays unset.
    /// </summary>
    public void Set(game.net.data.StoC.db_character d)
    {
			this.id = d.id ;
			this.name = d.name ;
			this.register_time = d.register_time ;
			this.last_login = d.last_login ;
			// The explicit cast to ConfusionMemoryInt32 is the only way level reaches this field;
			// gold, gold_bind, money, friend_point and exp follow the same pattern.
			this.level = (ConfusionMemoryInt32)d.level ;
			this.gold = (ConfusionMemoryInt32)d.gold ;
			this.gold_bind = (ConfusionMemoryInt32)d.gold_bind ;
			this.money = (ConfusionMemoryInt32)d.money ;
			this.friend_point = (ConfusionMemoryInt32)d.friend_point ;
			this.exp = (ConfusionMemoryInt32)d.exp ;
			this.gm = d.gm ;
			// Narrows to byte first, then converts to ConfusionMemoryUInt8; in an unchecked
			// context a vip_level of 260 becomes 4 before the second cast.
			this.vip_level = (ConfusionMemoryUInt8)(byte)d.vip_level ;
			// This is the same two-step pattern through short, used for ap_max and boss_ap as
			// well: in an unchecked context 40000 wraps to -25536 before it becomes
			// ConfusionMemoryInt16.
			this.ap = (ConfusionMemoryInt16)(short)d.ap ;
			this.ap_max = (ConfusionMemoryInt16)(short)d.ap_max ;
			this.ap_fruit_shard = d.ap_fruit_shard ;
			this.ap_time = d.ap_time ;
			this.boss_ap = (ConfusionMemoryInt16)(short)d.boss_ap ;
			this.boss_ap_fruit_shard = d.boss_ap_fruit_shard ;
			this.boss_ap_time = d.boss_ap_time ;
			// This is a plain byte narrowing with no further conversion; like team and
			// adviser_count, a value over 255 keeps only its low eight bits.
			this.training_refresh_free = (byte)d.training_refresh_free ;
			// rob goes through sbyte, so a value of 200 wraps to -56 before the conversion.
			this.rob = (ConfusionMemoryInt8)(sbyte)d.rob ;
			this.buddy_max = (ConfusionMemoryUInt8)(byte)d.buddy_max ;
			// card_max goes through ushort, so 70000 wraps to 4464.
			this.card_max = (ConfusionMemoryUInt16)(ushort)d.card_max ;
			this.idcard_help = d.idcard_help ;
			this.online_time = d.online_time ;
			this.online_time_today = d.online_time_today ;
			this.team = (byte)d.team ;
			this.card_shard = d.card_shard ;
			this.jewel = d.jewel ;
			this.gold_ticket_shard = d.gold_ticket_shard ;
			this.silver_ticket_shard = d.silver_ticket_shard ;
			this.revival_fruit_shard = d.revival_fruit_shard ;
			// training_refresh is narrowed to a signed short and can hold negative values, while
			// training_refresh_free above is an unsigned byte.
			this.training_refresh = (short)d.training_refresh ;
			this.leadership = (ushort)d.leadership ;
			this.tactic = (ushort)d.tactic ;
			this.adviser_count = (byte)d.adviser_count ;
			this.activity_coin = d.activity_coin ;
			this.next_refresh_time = d.next_refresh_time ;
			this.first_draw = d.first_draw ;
			this.first_draw_ten = d.first_draw_ten ;
			this.achievement_point = d.achievement_point ;
			this.weapon_advanced_id = d.weapon_advanced_id ;
			this.weapon_advanced_card_id = d.weapon_advanced_card_id ;
			this.arena_coin = d.arena_coin ;
			this.arena_refresh = d.arena_refresh ;
			this.arena_challenge = d.arena_challenge ;
			this.mystery_shop_refresh_count = d.mystery_shop_refresh_count ;
			this.daily_coin = d.daily_coin ;
			this.mystery_shop_refresh_time = d.mystery_shop_refresh_time ;
			this.mystery_shop_refresh_item = d.mystery_shop_refresh_item ;
			this.last_ap_eat_time = d.last_ap_eat_time ;
			this.adduser_first_draw = d.adduser_first_draw ;
			this.adduser_friend_first_draw = d.adduser_friend_first_draw ;
			this.shard_shop_delivery_id = d.shard_shop_delivery_id ;
			this.isdummy = d.isdummy ;
			this.charge_first = d.charge_first ;
			this.charge_idcount = d.charge_idcount ;
			this.vip_time = d.vip_time ;
			this.vip_bonus = d.vip_bonus ;
			this.vip_bonus_daily = d.vip_bonus_daily ;
			this.charge_first_bonus = d.charge_first_bonus ;
			this.login_bonus = d.login_bonus ;
			this.appreview_time = d.appreview_time ;
			this.collection_score = d.collection_score ;
			this.collection_card_count = d.collection_card_count ;
			this.tournament_coin = d.tournament_coin ;
			this.friend_point_limit = d.friend_point_limit ;
			// daily_arena_activity, daily_arena_bonus and sweep_ap are narrowed to ushort, byte
			// and short, while neighbours such as sweep_ap_time are copied without casts.
			this.daily_arena_activity = (ushort)d.daily_arena_activity ;
			this.daily_arena_bonus = (byte)d.daily_arena_bonus ;
			this.sweep_ap = (short)d.sweep_ap ;
			this.sweep_ap_time = d.sweep_ap_time ;
			this.name_changed = d.name_changed ;
			this.silvercard_time = d.silvercard_time ;
			this.gift_version = d.gift_version ;
			this.strategy_challenge = d.strategy_challenge ;
			this.boss_rush_ap = d.boss_rush_ap ;
			this.gold_mystery_shop_refresh_count = d.gold_mystery_shop_refresh_count ;
			this.gold_mystery_shop_refresh_time = d.gold_mystery_shop_refresh_time ;
			this.charge_time = d.charge_time ;
			this.intro = d.intro ;
			this.idcard_show = d.idcard_show ;
			this.strategy_campaign_key = d.strategy_campaign_key ;
			this.recycle_coin = d.recycle_coin ;
			this.sevenday_bonus = d.sevenday_bonus ;
			this.gold_consume = d.gold_consume ;
			this.gold_bind_consume = d.gold_bind_consume ;
			this.first_weapon_draw = d.first_weapon_draw ;
			this.first_weapon_draw_ten = d.first_weapon_draw_ten ;
			this.honor_stive = d.honor_stive ;
			// gold_torvatra is filled from a message field with a different name, through the same
			// ConfusionMemoryInt32 cast used for gold.
			this.gold_torvatra = (ConfusionMemoryInt32)d.gold_dmm ;
          }
  }
}
