/*
 * Holds the client's shared state as static fields: the one network client, feature flags, caches
 * filled from server data (activities, shops, rankings, chat), and lookup indexes built from the
 * loaded database templates. PostInit must run once the template tables can be read. It rebuilds
 * the name-keyed and packed-key indexes that getSystem, getQuestUnlock, getScenarioObjectOffset
 * and getTreasureType read, then applies the voice language. reset drops the per-session caches by
 * swapping in new dictionaries, so a reference to an old dictionary taken earlier keeps its old
 * contents. The remaining helpers wrap template and text lookup, colour parsing and rank-up key
 * packing, and build event shops under the reserved event_shops keys 0, 1000000 and 1000001.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Collections.Generic;

using UnityEngine;

using game;
using game.net;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;

using Database;
using ShopItem = Database.ShopItem;
using Treasure = Database.Treasure;

public class Global
{
	/// <summary>
	/// Number equals the count of the three policies before it, so it can serve as a loop bound or
	/// array size.
	/// </summary>
	public enum enumMemoryPolicyType
	{
		Normal = 0, // 一般
		Mobile = 1, // 移动优化
		MobileLimit = 2, // 移动优化, 降低内存
		Number = 3
	}
	
	public static IDictionary game_data;
	
	// 是否开启测试功能, 正式版本关闭
	public static bool _TEST = true;
	
	// 文件输出
	public static bool _USE_OUT = false;
	
	// GF分配
	public static bool _USE_GF = true;
	
	/// <summary>
	/// reset sets both flags back to false.
	/// </summary>
	public static bool m_bInit = false;
	public static bool m_bConnected = false;
	/// <summary>
	/// The single client that every Send helper below uses; reset calls Clear on it but keeps the
	/// same instance.
	/// </summary>
	public static tcp_client m_client = new tcp_client_async();

	public static uint ping_ack_time = 0;

	public static string server_hash = string.Empty;
	public static string jx_account_id = string.Empty;

	public static bool is_debugcharge = false;
	public static bool is_createfromfile = true;
	public static bool is_allfromfile = true;
	public static bool is_cacheui = true;
	public static bool is_bgm = true;
	public static bool is_logger = false;
	public static bool is_step = false;

	public static bool download_permission = false;
	public static bool wifi = false;
	public static enumMemoryPolicyType memory_policy = enumMemoryPolicyType.Normal;
	
	// 后台运行
	public static bool bgmode_run = true;
	
	// 断线重连
	public static bool relogin = false;
	
	// 域名
	public static string domain = string.Empty;

	// close : nocharge & novoice_buy
	public static bool close_charge = true;
	
	public static bool close_gift = true;
	
	public static bool close_voice_japan = true;
	
	public static bool close_escape = false;
	
	public static bool appinreview = false;

	public static string i18n = string.Empty;
	
	public static bool new_user = false;

	public static bool check_help_bonus = true;

	/// <summary>
	/// addMessage advances this for each opcode not listed in ignore_messages; reset sets it back
	/// to zero.
	/// </summary>
	public static uint msg_index = 0;
	
	public static bool check_buddys = false;
	
	public static bool want_appreview = false;
	
	public static bool isTeachingRunning = false;

	public static uint client_version = 3;

	public static uint server_version = 0;
	
	public static uint ios_version = 0;
	
	public static uint android_version = 0;
	
	public static bool arena_open = false;

	public static uint card_max = 500;
	
	public static bool is_training_anim_finish = true;
	
	public static bool is_activity_quest_anim_finish = true;
	
	public static bool is_aren_anim_finish = true;
	
	public static bool is_strategy_campaign_finsih = true;
	
	public static List<uint> m_outsideShowAnimId = new List<uint>();
	
	public static uint asset_version = 0;
	public static bool asset_changed = false;
	public static BaseAsset.VoidDelegateFuncParam asset_changed_func = null;

	public static uint notice_version = 0;
	public static bool notice_changed = false;

	public static uint arena_method = 0;

	public static bool show_servers = true;

	public static bool open_serverlist = false;
	
	/// <summary>
	/// SetVoiceLanguage falls back to 1 when the requested language has no card_voice_language
	/// template, and rewrites the name, suffix and voice_path fields from the template it uses.
	/// </summary>
	public static int voice_language = 1; // 中文
	public static string voice_language_name = string.Empty;
	public static string voice_language_suffix = string.Empty;
	public static string voice_path = "battle/voice/";
	
	/// <summary>
	/// The frame time is capped at 0.5 seconds, so one long stall advances time-driven logic by at
	/// most half a second. A 2.3 second frame reads as 0.5, and a 0.016 second frame passes through
	/// unchanged.
	/// </summary>
	public static float unscaledDeltaTime
	{
		get
		{
			return Time.unscaledDeltaTime > 0.5f ? 0.5f : Time.unscaledDeltaTime;
		}
	}
	
	/// <summary>
	/// This is polled rather than edge-triggered: it stays true on every frame while a touch, any
	/// key or the left mouse button is held down.
	/// </summary>
	public static bool step_next
	{
		get
		{
			if (Input.touchCount > 0 || Input.anyKey || Input.GetMouseButton(0))
			{
				return true;
			}
			return false;
		}
	}
	
	public static Character character_ = new Character();
	/// <summary>
	/// getActivity copies the character's remain and buy counts onto these entries before returning
	/// them.
	/// </summary>
	public static Dictionary<uint, Activity> activitys = new Dictionary<uint, Activity>();

	//0 所有活动商店 1000000 守护活动商店 1000001 任务活动商店
	public static Dictionary<uint, EventShop> event_shops = new Dictionary<uint, EventShop>();
	
	// 主动触发全服事件
	public static Dictionary<string, _global_event> global_events = new Dictionary<string, _global_event>();
	
	public static Dictionary<uint, UnitModel> unit_models = new Dictionary<uint, UnitModel>();
	
	public static Dictionary<uint, ShopItem> mystery_shop_items = new Dictionary<uint, ShopItem>();
	public static Dictionary<uint, ShopItem> gold_mystery_shop_items = new Dictionary<uint, ShopItem>();
	public static Dictionary<uint, ShopItem> shard_shop_items = new Dictionary<uint, ShopItem>();
	public static Dictionary<uint, ShopItem> arena_shop_items = new Dictionary<uint, ShopItem>();
	public static Dictionary<uint, ShopItem> tournament_shop_items = new Dictionary<uint, ShopItem>();
	public static Dictionary<uint, ShopItem> recycle_coin_shop_items = new Dictionary<uint, ShopItem>();
	public static Dictionary<uint, ShopItem> fashion_shop_items = new Dictionary<uint, ShopItem>();

	// key = type << 24 | idobject
	public static Dictionary<uint, _quest_unlock> quest_unlocks = new Dictionary<uint, _quest_unlock>();

	public static Dictionary<uint, GoldEvent> gold_events = new Dictionary<uint, GoldEvent>();
	
	public static Dictionary<uint, PosterPromotion> poster_promotions = new Dictionary<uint, PosterPromotion>();
	
	/// <summary>
	/// getPosterPromotion also saves this value to PlayerPrefs under the same name.
	/// </summary>
	public static int last_poster_promotion_time = 0;
	
	/// <summary>
	/// Stays null until it is assigned elsewhere; getChannelChargeBonus returns 0 while it is null.
	/// </summary>
	public static Dictionary<uint, uint> channel_charge_bonus = null;
	public static uint charge_version = 0;
	
	// 下次通用商店更新时间
	public static uint shardshop_next_refresh_time = 0;
	// 定时获取通用商店数据
	public static int shardshop_delivery_id = 0;
	// 神秘商店 寻宝屋
	public static ShopItem shop_sign_treasure = new ShopItem();
	
	public static EventBoss event_boss = null;
	public static BossRush boss_rush = null;

	public static SCAchievementRanklist_0x150 achievement_ranklist = null;
	public static center.AchievementRankUsers achievement_rankusers = null;
	public static SCCollectionRanklist_0x151 collection_ranklist = null;
	public static center.CollectionRankUsers collection_rankusers = null;
	public static SCTowerRanklist_0x177 tower_ranklist = null;
	public static center.TowerRankUsers tower_rankusers = null;
	
	public static ChargePackage charge_package = null;
	
	public static SCPTEvent_0x22 ptevent = null;

	// 聊天消息 在ChatPage里面
	public static LeanList<Chat> chats = new LeanList<Chat>();
	public static uint chat_time = 0;
	public static uint chat_id = 0;
	
	public static string screenshotPng = "FiveStarCard.png";

	public static string updateurl = "http://update.example/";
	
	public static string updatescheme = string.Empty;

	public readonly static ushort[] training_lock_levels = {0, 20, 40, 60};

	/// <summary>
	/// addMessage scans this list linearly, and an opcode found here does not advance msg_index.
	/// </summary>
	public static ushort[] ignore_messages = {
		0x0000, 0x0001, 0x0006, 0x0020, 0x0034, 0x0100, 0x0106, 0x0107, 0x0108, 0x010C, 0x0146,
		0xF002, 0xF004,	0xF006, 0xF007
	};

	public static Font default_font = null;
	
	public static string shop_sign_dire = "icon/shopsign/ui_shopsm_";
 
	public static Dictionary<string, _treasure_type> nameTreasureType = new Dictionary<string, _treasure_type>();
	public static Dictionary<string, _scenario_object_offset> nameObjectOffset = new Dictionary<string, _scenario_object_offset>();
	
	public static Dictionary<string, _system> nameSystem = new Dictionary<string, _system>();
	
	public static Dictionary<byte, List<_collection>> functionCollections = new Dictionary<byte, List<_collection>>();
	
	public static List<string> npc_talks = new List<string>();
	
	public static Dictionary<string, string> builtin_text_dict = new Dictionary<string, string> ();
	
	// 图片
	public static Dictionary<string, ImageMessage> image_messages = new Dictionary<string, ImageMessage>();
	
	public static string[] sub_dirs = {
		"/atlas", "/battle", "/battle/effect", "/battle/field", "/battle/ground", "/battle/soldier", "/battle/sound",
		"/battle/voice", "/battle/voice_jp", "/battle/voicescn_jp", "/battle/weapon", "/battle/dizuo", "/capital", "/font",
		"/icon", "/icon/card", "/icon/cardpackage", "/icon/chapter", "/icon/event", "/icon/face", "/icon/portrait",
		"/icon/scene", "/icon/material", "/icon/weapon", "/icon/etc", "/icon/shopsign", "/icon/story", "/icon/talent",
		"/icon/skill", "/icon/largeactivity", "/icon/strategy", "/icon/eventshop", "/icon/package", "/icon/poster",
		"/icon/cardpackageticket", "/icon/loading", "/icon/guild", "/map", "/ui", "/music", "/sound", "/www", "/bin"
	};
	
	public static string dummy_model = "battle/soldier/qdummy";
	public static string dummy_animator = "battle/soldier/sword";
	
	/// <summary>
	/// When default_font is unset this returns early, and the UIFont keeps its own dynamicFont.
	/// </summary>
	public static void MakeFont(UIFont font)
	{
		if (default_font == null)
		{
			return;
		}
		
		font.dynamicFont = default_font;
	}
	
	/// <summary>
	/// reset leaves the PostInit indexes alone. It also leaves recycle_coin_shop_items,
	/// fashion_shop_items, boss_rush, gold_events and poster_promotions as they are, so those carry
	/// over past a reset.
	/// </summary>
	public static void reset()
	{
		Logger.Log("global reset");
		m_client.Clear();

		m_bInit = false;
		m_bConnected = false;
		msg_index = 0;
		check_buddys = false;

		arena_open = false;

		// New instances are created instead of calling Clear, so any code still holding an old
		// dictionary keeps its old contents.
		activitys = new Dictionary<uint, Activity>();
		event_shops = new Dictionary<uint, EventShop>();
		global_events = new Dictionary<string, _global_event>();
		unit_models = new Dictionary<uint, UnitModel>();
		mystery_shop_items = new Dictionary<uint, ShopItem>();
		gold_mystery_shop_items = new Dictionary<uint, ShopItem>();
		shard_shop_items = new Dictionary<uint, ShopItem>();
		arena_shop_items = new Dictionary<uint, ShopItem>();
		tournament_shop_items = new Dictionary<uint, ShopItem>();

		shardshop_next_refresh_time = 0;
		shardshop_delivery_id = 0;
		shop_sign_treasure = new ShopItem();

		event_boss = null;
		achievement_ranklist = null;
		achievement_rankusers = null;
		collection_ranklist = null;
		collection_rankusers = null;
		tower_ranklist = null;
		tower_rankusers = null;
		charge_package = null;
		ptevent = null;
		chats = new LeanList<Chat>();
		chat_time = 0;
		chat_id = 0;
		is_training_anim_finish = true;
		is_activity_quest_anim_finish = true;
		is_aren_anim_finish = true;
		is_strategy_campaign_finsih = true;
		// This list is cleared in place, so existing references to it see it empty.
		m_outsideShowAnimId.Clear();
	}
	
	/// <summary>
	/// Example: op 0x0100 is in ignore_messages and returns without a change, while op 0x0101 is
	/// not listed and increments msg_index.
	/// </summary>
	public static void addMessage(ushort op)
	{
		for (int i=0; i<ignore_messages.Length; ++i)
		{
			if (ignore_messages[i] == op)
			{
				return;
			}
		}
		
		++msg_index;
	}
	
	/// <summary>
	/// The table maps template id to a boxed template object, and callers cast each value with as.
	/// </summary>
	public static Dictionary<uint,object> getTemplates(string name)
	{
		return db_loader.getTable(name);
	}
	
	public static object getTemplate(string name, uint id)
	{
		return db_loader.getObject(name, id);
	}
	
	/// <summary>
	/// Each index is cleared before it is refilled, so calling this again rebuilds it without
	/// duplicating entries. When two templates share a key, the indexer assignment lets the later
	/// one in enumeration order overwrite the earlier one without throwing.
	/// </summary>
	public static void PostInit()
	{
		nameTreasureType.Clear();
		foreach (object o in getTemplates("treasure_type").Values)
		{
			_treasure_type t = o as _treasure_type;
			nameTreasureType[t.name] = t;
		}
		
		nameObjectOffset.Clear();
		foreach (object o in getTemplates("scenario_object_offset").Values)
		{
			_scenario_object_offset data = o as _scenario_object_offset;
			// The key joins name and sub_type with a dash, for example name "door" with sub_type 2
			// gives "door-2". getScenarioObjectOffset must therefore be passed that combined
			// string.
			nameObjectOffset[data.name + "-" + data.sub_type] = data;
		}

		nameSystem.Clear();
		foreach (object o in getTemplates("system").Values)
		{
			_system s = o as _system;
			nameSystem[s.name] = s;
		}

		functionCollections.Clear();
		// Only card-type collections are kept, and they are grouped by their function byte.
		foreach (object o in getTemplates("collection").Values)
		{
			_collection collection = o as _collection;
			if (collection.type != (byte)_collection.TYPE.TYPE_CARD)
			{
				continue;
			}
			
			if (!functionCollections.ContainsKey(collection.function))
			{
				functionCollections[collection.function] = new List<_collection>();
			}
			functionCollections[collection.function].Add(collection);
		}
		
		// Each group is sorted by ascending score, so index 0 holds the lowest-scoring collection.
		foreach (List<_collection> collections in functionCollections.Values)
		{
			collections.Sort(delegate(_collection a, _collection b)
			{
				return a.score.CompareTo(b.score);
			});
		}
		
		npc_talks.Clear();
		// Gathers the text of every text template whose desc is "npc_talk", in table enumeration
		// order.
		foreach (object o in getTemplates("text").Values)
		{
			_text t = o as _text;
			if (t.desc == "npc_talk")
			{
				npc_talks.Add(t.text);
			}
		}

		quest_unlocks.Clear();
		
		foreach (object o in getTemplates("quest_unlock").Values)
		{
			_quest_unlock t = o as _quest_unlock;
			// The type goes in the top 8 bits and idobject in the low 24. Type 2 with idobject
			// 1005 gives 0x020003ED. An idobject wider than 24 bits would spill into the type
			// byte.
			quest_unlocks[((uint)t.type << 24) | t.idobject] = t;
		}
		
		poster_promotions.Clear();
		foreach (object o in getTemplates("poster_promotion").Values)
		{
			_poster_promotion t = o as _poster_promotion;
			// Each template is wrapped in a new PosterPromotion that replaces the previous object
			// with the same id.
			poster_promotions[t.id] = new PosterPromotion(t);
		}

		// Runs last so the voice fields are refreshed from the card_voice_language table after the
		// indexes are rebuilt.
		SetVoiceLanguage(voice_language);
	}
	
	public static _treasure_type getTreasureType(string name)
	{
		if (nameTreasureType.ContainsKey(name))
		{
			return nameTreasureType[name];
		}
		return null;
	}
	
	/// <summary>
	/// Returns the first template in enumeration order whose type matches and whose inclusive range
	/// holds count. For example, count 5 matches a range of 1 to 10; the default count of 0 only
	/// matches ranges that include 0.
	/// </summary>
	public static _buy_template getBuyTemplate(string type, int count = 0)
	{
		foreach (object o in getTemplates("buy_template").Values)
		{
			_buy_template bt = o as _buy_template;
			
			if (bt.type == type && bt.count_min <= count && bt.count_max >= count)
			{
				return bt;
			}
		}
		
		return null;
	}

	public static _global_event getGlobalEvent(string type)
	{
		if (global_events.ContainsKey(type))
		{
			return global_events[type];
		}
		
		return null;
	}
	
	/// <summary>
	/// The star selects the collection_score template, and a missing star gives 0. With score 100,
	/// level_score 5, level 10, advance_score 20 and advance 2, the result is 100 + 50 + 40 = 190.
	/// </summary>
	public static int getCollectionScore(byte star, int level, int advance)
	{
		int score = 0;
		
		_collection_score cs = getTemplate("collection_score", (uint)star) as _collection_score;
		if (cs != null)
		{
			score = cs.score + cs.level_score * level + cs.advance_score * advance;
		}
		
		return score;
	}
	
	public static _scenario_object_offset getScenarioObjectOffset(string name)
	{
		if (nameObjectOffset.ContainsKey(name))
		{
			return nameObjectOffset[name];
		}
		
		return null;
	}
	
	public static _system getSystem(string name)
	{
		if (nameSystem.ContainsKey(name))
		{
			return nameSystem[name];
		}
		
		return null;
	}
	
	public static _quest_unlock getQuestUnlock(_quest_unlock.TYPE type, uint idobject)
	{
		// This packing must match the key that PostInit uses when it fills quest_unlocks.
		uint key = (uint)type << 24 | idobject;
		
		if (quest_unlocks.ContainsKey(key))
		{
			return quest_unlocks[key];
		}
		
		return null;
	}
	
	/// <summary>
	/// Returns an empty string when there is no unlock rule or its quest is missing. Otherwise it
	/// fills text 462 with the quest name as {0}.
	/// </summary>
	public static string GetUnlockString(_quest_unlock.TYPE type, uint idobject)
	{
		_quest_unlock unlock = getQuestUnlock(type, idobject);
		if (unlock == null)
		{
			return string.Empty;
		}
		
		_quest quest = getTemplate("quest", unlock.idquest) as _quest;
		if (quest == null)
		{
			return string.Empty;
		}
		
		return formatText(462, new object[] { quest.name });
	}
	
	/// <summary>
	/// The window is inclusive at both ends. If windows overlap, the first event in enumeration
	/// order wins.
	/// </summary>
	public static GoldEvent GetGoldEvent(uint t)
	{
		foreach (GoldEvent gold_event in gold_events.Values)
		{
			if (gold_event.start_time <= t && t <= gold_event.end_time)
			{
				return gold_event;
			}
		}
		
		return null;
	}
	
	/// <summary>
	/// Finds the smallest start_time strictly after t. Zero works as the "none yet" marker because
	/// any candidate is greater than t, so it is at least 1. For t = 100 with events starting at
	/// 300 and 200, this returns the one at 200; on a tie, the first one seen is kept.
	/// </summary>
	public static GoldEvent GetGoldEventNext(uint t)
	{
		uint next_start_time = 0;
		GoldEvent target_ge = null;
		foreach (GoldEvent gold_event in gold_events.Values)
		{
			if (gold_event.start_time > t)
			{
				if ((next_start_time == 0) || (gold_event.start_time < next_start_time))
				{
					next_start_time = gold_event.start_time;
					target_ge = gold_event;
				}
			}
		}
		
		return target_ge;
	}
	
	/// <summary>
	/// A bonus is returned only from the event active at t, looked up by charge id.
	/// </summary>
	public static GoldEventBonus GetGoldEventBonus(uint t, uint charge_id)
	{
		GoldEvent ge = GetGoldEvent(t);
		if ((ge != null) && ge.bonuses.ContainsKey(charge_id))
		{
			return ge.bonuses[charge_id];
		}
		return null;
	}
	
	/// <summary>
	/// Plays the first template matching both system and name. When muted it still plays at volume
	/// 0 and returns the source; with no match or no table it returns null.
	/// </summary>
	public static AudioSource PlaySystemSound(string system, string name)
	{
		Dictionary<uint,object> templates = getTemplates("system_sound");
		if (templates == null)
		{
			return null;
		}
		
		foreach (object o in templates.Values)
		{
			_system_sound sound = o as _system_sound;
			if (sound.system == system && sound.name == name)
			{
				AudioSource source = SoundEffectHandler.Instance.PlayOneShot(sound.asset, SoundEffectHandler.Instance.Mute ? .0f : 1.0f);
				return source;
			}
		}

		return null;
	}
	
	/// <summary>
	/// Unlike PlaySystemSound, this plays at volume 1 whether or not the handler is muted, and
	/// returns nothing.
	/// </summary>
	public static void PlayExtraSystemSound(string system, string name)
	{
		Dictionary<uint,object> templates = getTemplates("system_sound");
		if (templates == null)
		{
			return;
		}
		
		foreach (object o in templates.Values)
		{
			_system_sound sound = o as _system_sound;
			if (sound.system == system && sound.name == name)
			{
				SoundEffectHandler.Instance.Play(sound.asset, 1f, 0f, false, 0f, 0);
				break;
			}
		}
	}
	
	/// <summary>
	/// Models are built lazily from unit_model templates and cached until reset. A missing template
	/// returns null and is not cached, so the lookup is repeated on every call.
	/// </summary>
	public static UnitModel getUnitModel(uint id)
	{
		if (unit_models.ContainsKey(id))
		{
			return unit_models[id];
		}
		
		_unit_model data = getTemplate("unit_model", id) as _unit_model;
		if (data != null)
		{
			UnitModel model = new UnitModel(data);
			unit_models[id] = model;
			
			return model;
		}
		
		return null;
	}

	/// <summary>
	/// Uses the largest unit whose boundary is strictly exceeded, and integer division truncates.
	/// 90000 gives "1" plus text 812. Exactly 86400 gives "24" plus text 811 because the test is
	/// strict, and 60 gives "60" plus text 809.
	/// </summary>
	public static string getStringTime(uint restTime)
	{
		if (restTime > 86400)
		{
			return (restTime / 86400).ToString() + getText(812);
		}
		else if (restTime > 3600)
		{
			return (restTime / 3600).ToString() + getText(811);
		}
		else if (restTime > 60)
		{
			return (restTime / 60).ToString() + getText(810);
		}
		return restTime.ToString() + getText(809);
	}
	
	/// <summary>
	/// Returns an empty string for every name.
	/// </summary>
	public static string getText(string name)
	{
		return string.Empty;
	}
	
	/// <summary>
	/// The text template comes first, then builtin_text_dict keyed by the id written in decimal,
	/// and otherwise an empty string.
	/// </summary>
	public static string getText(uint id)
	{
		_text text = getTemplate("text", id) as _text;
		if (text != null)
		{
			return text.text;
		}
		else if (builtin_text_dict.ContainsKey(id.ToString()))
		{	
			return builtin_text_dict[id.ToString()];
		}

		return string.Empty;
	}
	
	/// <summary>
	/// string.Format throws a FormatException when the text holds a placeholder beyond the supplied
	/// args. A missing text formats to an empty string.
	/// </summary>
	public static string formatText(uint id, params object[] args)
	{
		return string.Format(getText(id), args);
	}

	//根据英文字母解析颜色
	public static Color ParseColor(string clr)
	{
		// The input is read as AARRGGBB. A shorter string is left-padded with the first characters
		// of "FF000000", so "FF0000" becomes "FFFF0000", which is opaque red. Characters past the
		// first eight are ignored, and non-hex characters throw a FormatException.
		string emptyColor = "FF000000";
		if (clr.Length < 8)
			clr = emptyColor.Substring(0, 8 - clr.Length) + clr;

		float[] color = { 0f, 0f, 0f, 0f };

		for (int i = 0; i < 4; i++)
			color[i] = int.Parse(clr.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier) / 255f;

		// The array holds A, R, G, B in string order, so it is reordered into Unity's r, g, b, a
		// arguments.
		return new Color(color[1], color[2], color[3], color[0]);
		}

	/// <summary>
	/// An entry is replaced only when its url changes; the same url with a different md5 or length
	/// keeps the existing entry.
	/// </summary>
	public static void add_image_message(string name, string url, string md5, uint len = 0)
	{
		if (!image_messages.ContainsKey(name))
		{
			image_messages[name] = new ImageMessage(name, url, md5, len);
		}
		else if (image_messages[name].url != url)
		{
			image_messages[name] = new ImageMessage(name, url, md5, len);
		}
	}
	
	public static ImageMessage get_image_message(string name)
	{
		if (image_messages.ContainsKey(name))
		{
			return image_messages[name];
		}
		
		return null;
	}
	
	/// <summary>
	/// Forwards the call unchanged to Unity's Application.ExternalCall, which calls a script
	/// function in the hosting web page.
	/// </summary>
	public static void ExternalCall(string functionName, params object[] args)
	{
		Application.ExternalCall( functionName, args );
	}
	
 	public static void CopyToClipboard(string data)
	{
		// The clipboard is set through reflection on a non-public static GUIUtility property. If
		// no such property is found, GetProperty returns null and the SetValue line throws.
		Type guiUtility = typeof(GUIUtility);
   		PropertyInfo systemCopyBuffer = guiUtility.GetProperty("systemCopyBuffer", BindingFlags.Static | BindingFlags.NonPublic);
   		systemCopyBuffer.SetValue(null, data, null);
	} 
	
	/// <summary>
	/// The achievement id must exist, because a missing template leaves achievement null and the
	/// Count access throws. Only the first bonus is turned into a Treasure; an empty bonus list
	/// returns null.
	/// </summary>
	public static Treasure GetTreasureType(uint idAchievement)
	{
		_achievement achievement = getTemplate("achievement", idAchievement) as _achievement;
		// Only Get 第一个achivement_bonus
		if (achievement.m_achievement_bonuss.Count != 0)
		{
			_achievement_bonus achievement_bonus = achievement.m_achievement_bonuss[0];
			_treasure_type treasureType = getTemplate ("treasure_type",achievement_bonus.treasure_type) as _treasure_type;
			Treasure treasure = new Treasure (achievement_bonus.treasure_type,achievement_bonus.param0,achievement_bonus.param1);
		return treasure;
		}
		return null;
	
	}
	
	/// <summary>
	/// Despite the name, the value is read as RRGGBBAA, with red in the top byte and alpha in the
	/// lowest. "#FF000080" gives r = 1, g = 0, b = 0 and a ≈ 0.502. A six-digit "FF0000" parses to
	/// 0x00FF0000, so it reads as r = 0, g = 1, b = 0, a = 0.
	/// </summary>
	public static Color sixteenToARGB (string colorName)
	{
		if (colorName.StartsWith("#")) {
				colorName = colorName.Replace("#",string.Empty);
			}
		int packedInt = int.Parse(colorName,System.Globalization.NumberStyles.HexNumber);
		//需要根据不同的数来分离
		return new Color {
			r = Convert.ToByte(((packedInt >> 24) & 0xFF))/255f,
				g = Convert.ToByte(((packedInt >> 16) & 0xFF))/255f,
				b = Convert.ToByte(((packedInt >> 8) & 0xFF))/255f,
				a = Convert.ToByte((packedInt & 0xFF))/255f};
	}
	
	/// <summary>
	/// The key packs rankup_type into bits 24 and up, star into bits 8 to 15, and the next rank
	/// into the low byte. Type 1, star 5 and rank 3 look up 0x01000504. A next rank of 9 or more
	/// returns null without a lookup.
	/// </summary>
	public static _card_rank_up getRankUpMatData(Card card)
	{
		_card_template cardator = getTemplate("card_template",card.idcard_template) as _card_template;
		byte type = (byte)(cardator.rankup_type);
		byte star = (byte)(cardator.star);
		byte nextrank = (byte)(card.rank + 1);
		if (nextrank >= 9)
		{
			return null;
		}
		_card_rank_up cru = getTemplate("card_rank_up",Convert.ToUInt32((type <<24 | star << 8 | nextrank))) as _card_rank_up;

		return cru;
	}
	
	/// <summary>
	/// Shifting right and then left clears the lowest bit, so tempappend equals num &amp; 1. An odd
	/// num such as 5 gives the NULL function, and an even num such as 6 gives the card template's
	/// function.
	/// </summary>
	public static byte getRankUpCardFunction(Card card, uint num)
	{
		uint temp = (num >> 1);
		temp <<= 1;
		uint tempappend = num - temp;
		if (tempappend == 1)
			return (byte)_rankup_function.NULL;
		return card.template.function;
	}
	
	/// <summary>
	/// The int cast happens before the shift, so a num at or above 0x80000000 yields a negative
	/// star. 0x0502 yields 5, the inverse of jointMatId's star part.
	/// </summary>
	public static int getRankUpMatStar(uint num)
	{
		int tempStar = (int)num >> 8;
		return tempStar;
	}
	
	/// <summary>
	/// Star sits above the function byte, so star 5 with function 2 gives 0x0502, which is 1282.
	/// </summary>
	public static int jointMatId(int star, byte function)
	{
		int index = star <<8 | function;
		return index;
	}
	
	//32位强转符号
	public static uint leftShift31Encoder (uint num)
	{
		// Sets bit 31 as a flag, so 5 becomes 0x80000005. rightShift31Decode only tests that bit,
		// and the caller must mask with 0x7FFFFFFF to get the number back.
		return (uint)(0x80000000 | num);
	}
	
	public static bool rightShift31Decode (uint num)
	{
		if ((int)(num >> 31) == 1)
		{
			return true;
		}
		else
			return false;
	}
	
	/// <summary>
	/// The result is symmetric around 6: star 5 and star 7 both give 1, star 1 gives 5, and star 6
	/// gives 0.
	/// </summary>
	public static int getQuality(int cardStar)
	{
		return Mathf.Abs(cardStar-6);

	}
	
	/// <summary>
	/// The character's counts are written onto the shared Activity object, so every caller sees the
	/// same updated instance. An id missing from activitys returns null even when the character has
	/// counts for it.
	/// </summary>
	public static Activity getActivity(uint id)
	{
		if (!activitys.ContainsKey(id))
		{
			return null;
		}
		if (character_.activitys.ContainsKey(id))
		{
			activitys[id].remain_count = character_.activitys[id].count;
			activitys[id].buy_count = character_.activitys[id].buy_count;
		}

		return activitys[id];
	}
	
	public static _card_template GetCardFromIdtemplate (uint idtemplate)
	{	
		_card_template cardtemplate = getTemplate("card_template",idtemplate) as _card_template;
		if(cardtemplate != null){
			return cardtemplate;}
		return null;
	}
	
	/// <summary>
	/// Returns the first template in enumeration order with position_start &lt;= pos and either pos
	/// &lt;= position_end or position_end == -1, which marks an open-ended range. With ranges 1–10
	/// and 11–(-1), pos 50 matches the second.
	/// </summary>
	public static _tournament_rank GetTournamentRank(int pos)
	{
		foreach (object o in getTemplates("tournament_rank").Values)
		{
			_tournament_rank rank = o as _tournament_rank;
			if (rank.position_start <= pos)
			{
				if (pos <= rank.position_end || rank.position_end == -1)
				{
					return rank;
				}
			}
		}
		
		return null;
	}
	
	/// <summary>
	/// Uses the same range rule as GetTournamentRank, so an end of -1 matches every position from
	/// its start upward.
	/// </summary>
	public static _tournament_bonus GetTournamentBonus(int pos)
	{
		foreach (object o in getTemplates("tournament_bonus").Values)
		{
			_tournament_bonus bonus = o as _tournament_bonus;
			if (bonus.position_start <= pos)
			{
				if (pos <= bonus.position_end || bonus.position_end == -1)
				{
					return bonus;
				}
			}
		}
		
		return null;
	}
	
	// 章节解锁提示
	public static void PlayerProgress(uint id)
	{
		CSPlayerProgress_0x169 request = new CSPlayerProgress_0x169();
		request.progress = id;
				
		// The null third argument passes no callback with the request.
		m_client.Send(0x169, request, null);
	}
	
	// 全服事件时间
	public static void SendGlobalEvents()
	{
		CSGlobalEvents_0x07 request = new CSGlobalEvents_0x07();
		m_client.Send(0x07, request, null);
	}
	
	// 断线重连需要的信息
	public static void SendReconnectInfos(string info)
	{
		// Each request carries exactly one info string.
		CSPlayerReconnectInfo_0x3A request = new CSPlayerReconnectInfo_0x3A();
		request.need_infos.Add(info);
		m_client.Send(0x3A, request, null);
	}
	
	/// <summary>
	/// Falls back to language 1 when v has no template. If template 1 is also missing, template
	/// stays null and the name line throws. A suffix of "_jp" gives "battle/voice_jp/", and an
	/// empty suffix gives the default "battle/voice/".
	/// </summary>
	public static void SetVoiceLanguage(int v)
	{
		voice_language = v;
		
		_card_voice_language template = getTemplate("card_voice_language", (uint)v) as _card_voice_language;
		if (template == null)
		{
			template = getTemplate ("card_voice_language", 1) as _card_voice_language;
			voice_language = 1;
		}
		
		voice_language_name = template.name;
		voice_language_suffix = template.suffix;
		voice_path = "battle/voice" + template.suffix + "/";
	}
	
	/// <summary>
	/// Returns 0 when the table is unset or when gold is not one of its keys.
	/// </summary>
	public static uint getChannelChargeBonus(uint gold)
	{
		if (channel_charge_bonus == null)
		{
			return 0;
		}
		
		if (channel_charge_bonus.ContainsKey(gold))
		{
			return channel_charge_bonus[gold];
		}
		
		return 0;
	}
	
	/// <summary>
	/// Each named page has its own rule and any other page counts as active. "sevenday" stays
	/// active until sevenday_bonus equals that exact constant, and "charge_activity" needs page_id
	/// present and open.
	/// </summary>
	public static bool CheckPageActive(string page, uint page_id)
	{
		if (page == "charge_first")
		{
			// 是否领取了首充奖励
			return !character_.charge_first_bonus;
		}
		else if (page == "newbie_one")
		{
			return !character_.newbie_one;
		}
		else if (page == "sevenday")
		{
			return character_.sevenday_bonus != 8323199;
		}
		else if (page == "newbie_military")
		{
			return !character_.newbie_military;
		}
		else if (page == "monthcard")
		{
			return true;
		}
		else if (page == "fund")
		{
			return character_.fund_count != 0;
		}
		else if (page == "charge_activity")
		{
			if (character_.charge_activitys.ContainsKey(page_id) && character_.charge_activitys[page_id].IsOpen())
			{
				return true;
			}
			
			return false;
		}
		
		return true;
	}
	
	// 优先取priority为0的,否则取所有priority为1的然后都设为0
	public static PosterPromotion getPosterPromotion()
	{
		// A promotion is skipped when it is finished, when it was shown within the last 8 * 3600 =
		// 28800 seconds, when it falls outside its time window, or when its activity page is
		// inactive.
		List<PosterPromotion> lstZeroPriority = new List<PosterPromotion>();
		List<PosterPromotion> lstOnePriority = new List<PosterPromotion>();
		
		foreach (PosterPromotion pp in poster_promotions.Values)
		{
			if (pp.finished)
			{
				continue;
			}
			
			if (pp.last_show_time + 8 * 3600 > TimeUtil.Now)
			{
				continue;
			}
			
			if (pp.template.time_type == 1)
			{
				// For time_type 1, an end_time of 0 turns off the absolute window check.
				if ((pp.template.end_time != 0) && (pp.template.start_time > TimeUtil.Now || pp.template.end_time < TimeUtil.Now))
				{
					continue;
				}
			}
			
			if (pp.template.time_type == 2)
			{
				// For time_type 2, start_time and end_time are offsets added to the character's
				// register_day_time.
				if (pp.template.start_time + character_.register_day_time > TimeUtil.Now || pp.template.end_time + character_.register_day_time < TimeUtil.Now)
				{
					continue;
				}
			}
			
			if (pp.template.system == "activity")
			{
				if (CheckPageActive(pp.template.page, pp.template.page_id) == false)
				{
					continue;
				}
			}
			
			if (pp.priority == 0)
			{
				lstZeroPriority.Add(pp);
			}
			else
			{
				lstOnePriority.Add(pp);
			}
		}
		
		// When no candidate has priority 0, all priority-1 candidates are reset to 0 and used
		// instead. A shown promotion is then set back to 1, so promotions rotate until each has
		// been shown.
		if (lstZeroPriority.Count == 0)
		{
			lstZeroPriority = lstOnePriority;
			for (int i=0; i<lstZeroPriority.Count; ++i)
			{
				lstZeroPriority[i].priority = 0;
			}
		}
		
		if (lstZeroPriority.Count == 0)
		{
			return null;
		}
		
		// Unity's integer Random.Range excludes its maximum, so every candidate index can be
		// chosen.
		int index = UnityEngine.Random.Range(0, lstZeroPriority.Count);
		
		PosterPromotion ret = lstZeroPriority[index];
		
		ret.priority = 1;
		ret.last_show_time = TimeUtil.Now;
		
		// Ids with bit 28 set are shown only once. Their low 28 bits must be a key of
		// character_.event_shop_specials, otherwise the indexer throws.
		if ((ret.id & 0x10000000) != 0)
		{
			// 已经显示一次, 略过
			poster_promotions.Remove(ret.id);
			// 标记一下
			character_.event_shop_specials[ret.id & 0x0fffffff].isshow = true;
		}
		
		// The server is told about the shown promotion, and then the show time is saved locally.
		CSPosterPromotionNew_0x190 pp_new = new CSPosterPromotionNew_0x190();
		pp_new.id = ret.id;
		pp_new.finished = false;
		m_client.Send(0x190, pp_new, null);
		
		last_poster_promotion_time = (int)TimeUtil.Now;
		PlayerPrefs.SetInt("last_poster_promotion_time", last_poster_promotion_time);
		
		return ret;
	}
	
	// 创建促销商店
	public static void MakePromotionShop()
	{
		// Gathers the items of every type-2 special that has not ended. Items are keyed by
		// treasure id, so a later item with the same treasure id replaces an earlier one. With no
		// items, key 0 stays absent.
		event_shops.Remove(0);
		
		LeanList<ShopItem> all_items = new LeanList<ShopItem>();
		
		foreach (EventShopSpecial ess in character_.event_shop_specials.Values)
		{
			if (ess.template.type != 2)
			{
				continue;
			}
		
			if (ess.end_time <= TimeUtil.Now)
			{
				continue;
			}
			
			foreach (ShopItem item in ess.m_items.Values)
			{
				all_items.Add(item);
			}
		}
		
		if (all_items.Count > 0)
		{
			// 创建促销商店
			EventShop es = new EventShop(new db_event_shop() { 
				start_time = 0, 
				end_time = 0, 
				isopen = true, 
				id = 0 });
			
			for (int i=0; i<all_items.Count; ++i)
			{
				es.m_items[all_items[i].treasure.id] = all_items[i];
			}
			
			es.m_icon = "icon/eventshop/shop_activity6";
			
			event_shops[0] = es;
		}
	}
	
	public static void MakeBossShop()
	{
		event_shops.Remove(1000000);
		
		// The shop exists only while all four boss conditions hold; otherwise key 1000000 stays
		// removed.
		if (event_boss != null && event_boss.char_data != null && event_boss.isOpen && event_boss.event_shop_id != 0)
		{
			_event_shop_template est = getTemplate("event_shop_template", event_boss.event_shop_id) as _event_shop_template;
		
			EventShop es = new EventShop(new db_event_shop() { 
				start_time = event_boss.start_time, 
				end_time = event_boss.bonus_end_time, 
				isopen = true, 
				id = event_boss.event_shop_id });
			// The real shop template id goes into db_event_shop, and es.id is then overwritten
			// with the reserved dictionary key.
			es.id = 1000000;
			es.owner_id = event_boss.id;
			es.m_icon = "icon/eventshop/shop_activity6";
			
			event_shops[1000000] = es;
		}
	}
	
	/// <summary>
	/// Uses the first activity template in enumeration order that has a shop and whose first time
	/// window covers now. The window is extended by 86400 seconds after its end: with an end of
	/// 1000, the shop is still built at time 80000 because 87400 is not less than it.
	/// </summary>
	public static void MakePTShop()
	{
		event_shops.Remove(1000001);
		
		Dictionary<uint,object> templates = getTemplates("activity_template");
		foreach (object o in templates.Values)
		{
			_activity_template at = o as _activity_template;
			
			if (at.event_shop_id == 0 || at.m_activity_times.Count == 0)
			{
				continue;
			}
			
			_activity_time at2 = at.m_activity_times[0];
			
			if (at2.start_time > TimeUtil.Now || at2.end_time + 86400 < TimeUtil.Now)
			{
				continue;
			}
			
			EventShop es = new EventShop(new db_event_shop() { 
				start_time = at2.start_time, 
				end_time = at2.end_time, 
				isopen = true, 
				id = at.event_shop_id });
			es.id = 1000001;
			es.owner_id = at.id;
			es.m_icon = "icon/eventshop/shop_activity6";
			
			event_shops[1000001] = es;
			
			break;
		}
	}
	
	/// <summary>
	/// A name with no game_event template counts as open.
	/// </summary>
	public static bool GameEventIsOpen(string name)
	{
		Dictionary<uint,object> templates = getTemplates("game_event");
		foreach (object o in templates.Values)
		{
			_game_event ge = o as _game_event;
			
			if (ge.name == name)
			{
				return ge.isopen;
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// A name with no game_event template gets sort id 0.
	/// </summary>
	public static int GameEventSortID(string name)
	{
		Dictionary<uint,object> templates = getTemplates("game_event");
		foreach (object o in templates.Values)
		{
			_game_event ge = o as _game_event;
			
			if (ge.name == name)
			{
				return ge.sort_id;
			}
		}
		
		return 0;
	}
	
	// 重连
	public static BaseAsset.VoidDelegateFunc relogin_func = null;

	// Treasure types (Treasure.type) of quest drops
	public enum TREASURE
	{
		STAR = 30,
		WAIHAO = 43,
		DROP = 53,
	}

	// Treasure types paid with; BOSS_AP and BOSS_RUSH_AP also name their buy texts
	public enum CONSUME_TYPE
	{
		COIN = 44,
		BOSS_AP = 6,
		BOSS_RUSH_AP = 12,
	}

	public enum BonusType
	{
		COIN = 2,
		MYSTERY_SHOP_REFRESH = 62,
	}

	public enum TreasureType
	{
		card = 8,
	}

	public enum GOODS_TYPE
	{
		armor = 64,
	}

	public enum SPECIAL_TYPE
	{
		money = 2,
	}

	// Quest template types (quest.type) of the explore quests
	public enum EXPLORE_QUEST_TYPE
	{
		MULTI = 3,
		ROLE = 4,
		NEW = 6,
		CLASS = 7,
	}

	// Quest play types (quest.play_type) of the explore quests
	public enum EXPLORE_QUEST_PLAY_TYPE
	{
		BONUS = 4,
		UNIQUE = 5,
		MULTI = 6,
	}

	public enum EXPLORE_QUEST_NUM
	{
		DROP_COUNT = 3,
	}

	// speciality.type
	public enum SpecialityType
	{
		SPEC_RES = 1,
		SPEC_THRONG = 2,
	}

	// Card template types (card_template.type)
	public enum HeroType
	{
		HT_weapon = 7,
	}

	public enum CARD_TYPE
	{
		product = 8,
	}

	// Card voice play types: the intensify voice
	public enum TYPE_OF_READ_VOICE
	{
		TOIV = 9,
	}

	// The material slots of the intensify screen
	public enum DOG_FOOD
	{
		DOG_FOOD_COUNT = 8,
	}

	/// <summary>
	/// A class constant is used here instead of an enum, because the value has to be a
	/// Card.CardState.
	/// </summary>
	public class CAN_WITH_CARD
	{
		public const Card.CardState CWC_OK = Card.CardState.kNone;
	}

	public enum RESULT
	{
		RE_RESULT_OK = 1,
	}

	// Tutorial ids (teaching.id)
	public class TEACHING_ID
	{
		public const uint EQITY_INTENSIFY_OK = 2;
	}
}
