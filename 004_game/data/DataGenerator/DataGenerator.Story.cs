// The rows the story and event jobs need to go on: the intro, a scenario and the chapter replay that
// plays it, a tower bonus, the event stamina, a boss rush, a strategy book and a floor of the strategy campaign, an
// activity of one quest, the campaign book's books that list them.
using Tests;

static partial class DataGenerator
{
	static partial void AddStoryRows(BundleWriter writer)
	{
		writer
			// A scenario of one section: id, name, image, x, y, width, height, isset, type (NONE), idowner, sort_id, unlocked.
			.Row("scenario", 9001u, "", "", 0, 0, 0, 0, false, (byte)1, 0u, (byte)0, false)
			// Its section: id, idscenario, sort_id, content, name, after_action, delay_time, flag_bits, flag2_bits,
			// next_section, duration.
			.Row("scenario_section", 9001u, 9001u, (byte)0, "", "", false, 0, 0u, 0u, 0u, 0)
			// The intro a new character sees before the name screen (LoginUI), of one section, fields as 9001's.
			.Row("scenario", 772u, "", "", 0, 0, 0, 0, false, (byte)1, 0u, (byte)0, false)
			.Row("scenario_section", 772u, 772u, (byte)0, "", "", false, 0, 0u, 0u, 0u, 0)
			// The prologue, campaign 1, which the name screen finishes (CreateUI), of no city or category: fields as
			// campaign 3's below.
			.Row("campaign", 1u, "", "", 0u, (byte)1, 0u, 0u, (byte)0, 0u, (byte)0, 0u, 0u, "", "", true)
			// The replay (main story): id, name, sort_id, type, title, tex.
			.Row("playback", 1u, "", 1u, (byte)1, "", "playback1")
			// Its chapter; id 0, the id the replay screen's chapter entries hold while their prefab, which sets it,
			// is not here: id, idplayback, name, sort_id, tex.
			.Row("playback_chapter", 0u, 1u, "", 1u, "chapter1")
			// The chapter's node, open from the start (no previous quest): id, idplayback_chapter, title, name, desc,
			// prev_quest, sort_id, tex.
			.Row("playback_node", 1u, 0u, "", "", "", 0u, 1u, "node1")
			// The scenario the node plays: id, idplayback_node, idscenario, sort_id.
			.Row("playback_scenario", 1u, 1u, 9001u, 1u)
			// A tower bonus claimable from the start, 100 money: id, name, point, bonus_type, bonus_param0, bonus_param1.
			.Row("tower_bonus", 1u, "", 0, (byte)2, 0, 100)
			// The stamina of the event boss and of the boss rush (BossUI and BossRushUI ask for them by name): id, name,
			// desc, tooltip, type, unit_price, limit_count, is_show_count.
			.Row("treasure_type", (byte)6, "boss_ap", "", "", (byte)0, 0, 0, true)
			.Row("treasure_type", (byte)66, "boss_rush_ap", "", "", (byte)0, 0, 0, true)
			// Their prices, 10 gold a play's stamina however many were bought (BossUI and BossRushUI ask for them by name):
			// buy_template id, type, count_min, count_max, gold.
			.Row("buy_template", 51u, "boss_ap", 0, 99, 10)
			.Row("buy_template", 52u, "boss_rush_ap", 0, 99, 10)
			// A boss rush of one level, its window (start_time, end_time, bonus_end_time) open on any date the client's
			// clock reads: id, name, match, start_time, end_time, bonus_end_time, player_count.
			.Row("boss_rush", 1u, "", 1u, 1u, (uint)int.MaxValue, (uint)int.MaxValue, 0u)
			// Its level: id, idboss_rush, level, idquest.
			.Row("boss_rush_level", 1u, 1u, (byte)1, 9001u)
			// Its rank, the rank list's one row, whose bonus view lists its package's rewards (none: no package): id, name,
			// idpackage, position50000 to position0.
			.Row("boss_rush_rank", 1u, "", 0u, 0u, 0u, 0u, 0u, 0u, 0u)
			// The level's quest, of one battle (as DataGenerator.Play.cs's, in no city): id, name, editor_name, desc,
			// condition, idowner, prev_quest, type, play_type, sort_id, difficulty, drop, level, battle_score,
			// card_level, ap, ap_protection, chapter_show, require_level, version, can_sweep, can_revive, auto_battle.
			.Row("quest", 9001u, "", "", "", "", 0u, 0u, (byte)1, (byte)1, (byte)1, (byte)1, 0u, 1u, 0u, 0u, 0, 0, "", 0u, (byte)0, false, false, false)
			// Its battle: id, idquest, progress, drop1 to drop4, money, exp, card_exp, scenario_start, scenario_end,
			// idbattle, iddebris, npc_unit, npc_name, npc_level, npc_card, desc, condition, battle_random, type,
			// guide, is_teaching, idpreset_team.
			.Row("quest_sub", 9001u, 9001u, (byte)0, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 9001u, 0u, 0u, "", (ushort)1, 0u, "", "", false, (byte)1, "", false, 0u)
			// A strategy book of two tiers: id, tier_count, name, desc, icon, posX, posY.
			.Row("strategy_book_template", (ushort)1, (ushort)2, "", "", "1", 0, 0)
			// The tiers (id book*100 + tier): id, book, tier, require_previous_tier_rank, require_campaign; the second
			// opens once the first is at rank 1 and the prologue is read, for 10 money: id, book, tier, treasure_type,
			// param0, param1.
			.Row("strategy_book_tier_unlock", 101u, (ushort)1, (ushort)1, (ushort)0, 0u)
			.Row("strategy_book_tier_unlock", 102u, (ushort)1, (ushort)2, (ushort)1, 1u)
			.Row("strategy_book_tier_unlock_resource", 1u, (ushort)1, (ushort)2, 2, 0, 10)
			// The first tier's rank 1 (id book*10000 + tier*100 + rank), with one strategy of it unlocked, for 10 money:
			// id, book, tier, rank, require_active_strategy; id, book, tier, rank, treasure_type, param0, param1.
			.Row("strategy_book_tier_rank_unlock", 10101u, (ushort)1, (ushort)1, (ushort)1, 1u)
			.Row("strategy_book_tier_rank_unlock_resource", 1u, (ushort)1, (ushort)1, (ushort)1, 2, 0, 10)
			// The tier's strategy: id, book, tier, name, desc, icon, sortid.
			.Row("strategy_template", 1u, (ushort)1, (ushort)1, "", "", "1", (ushort)1)
			// The starting card's slot of it, which the card's strategies page leads to the book from: id, card
			// (template), strategy, require_card_level, require_card_star, require_card_advance, slotid (book 1, slot 1).
			.Row("card_strategy", 1u, 1u, 1u, 0u, 0u, 0u, (ushort)101)
			// What unlocking it costs (the client asks for a row), no money here: id, idstrategy, treasure_type, param0,
			// param1.
			.Row("strategy_unlock_resource", 1u, 1u, 2, 0, 0)
			// What the card's slot of it costs once the strategy is the player's, 10 money: id, idstrategy,
			// treasure_type, param0, param1.
			.Row("card_strategy_unlock_resource", 1u, 1u, 2, 0, 10)
			// The strategy campaign's category (ActivityUI lists its floors from category 7): id, name, desc,
			// content_tex, type, sort_id, small_icon.
			.Row("campaign_category", (byte)7, "", "", "", (byte)7, 7u, "")
			// The campaign book's other books, each its category's own id and type: the activities (2), the event boss
			// (4, type 6) and the boss rush (8), the last two shown while theirs runs.
			.Row("campaign_category", (byte)2, "", "", "", (byte)2, 2u, "")
			.Row("campaign_category", (byte)4, "", "", "", (byte)6, 4u, "")
			.Row("campaign_category", (byte)8, "", "", "", (byte)8, 8u, "")
			// Its campaign, a floor of the strategy campaign (type 4) without cities: id, name, desc, next_campaign,
			// type, city_start, city_end, category, chapter, version, scenario_start, scenario_end, model, content,
			// unlocked.
			.Row("campaign", 3u, "", "", 0u, (byte)4, 0u, 0u, (byte)7, 1u, (byte)0, 0u, 0u, "", "", true)
			// The floor: idcampaign, floor, team_limit, unlocked, require_level, ap, prefab_name, field_effect_name,
			// suggest_level.
			.Row("strategy_campaign", 3u, 1u, 1u, true, 0u, 0u, "strategymap1", "strategyfield1", 1u)
			// A challenge to enter it, bought for 1 gold (StrategyCampaign_Ctrl asks for both by name): treasure_type
			// fields as above; buy_template: id, type, count_min, count_max, gold.
			.Row("treasure_type", (byte)61, "strategy_challenge", "", "", (byte)0, 0, 0, true)
			.Row("buy_template", 1u, "strategy_challenge", 1, 1, 1)
			// The activities' system (ActivityUI opens only with it): id, name, desc, version, isdefault.
			.Row("system", (byte)7, "activity_quest", "", (byte)0, false)
			// The achievement that opens it (off the achievement screens): id, name, desc, type, unlock_system,
			// prev_achievement, point, sort_id, is_activate, stage_id.
			.Row("achievement", (ushort)9001, "", "", (byte)1, (byte)7, (ushort)0, 0, 1u, false, 0u)
			// An activity of one quest (11: an id no city has, as a lost battle's hints take a quest's city for an
			// activity of that id), a play more bought by its buy_name's price: id, name, desc, idquest, type,
			// loop_method, icon, limit_count, buy_name, isbackend, sort_id, refresh_type, force_refresh_version, unlocked,
			// idactivity_large, big_icon, small_icon, event_shop_id.
			.Row("activity_template", 11u, "", "", 0u, (byte)1, (byte)1, "1", 1, "activity_count", false, (byte)1, (byte)1, 0u, true, 0u, "", "", 0u)
			// That price, 10 gold however many were bought (ActivityUI.WantBuyCount), fields as buy_template's above.
			.Row("buy_template", 50u, "activity_count", 0, 99, 10)
			// Its quests, the second one free (played again and again): id, idactivity_template, idquest.
			.Row("activity_quest", 1u, 11u, 9101u)
			.Row("activity_quest", 2u, 11u, 9102u)
			// Its points' award, 100 money from 0 points: id, idactivity_template, progress, need_progress_point,
			// treasure_type, param0, param1.
			.Row("activity_point_award", 1u, 11u, 1u, 0u, 2u, 0, 100)
			// Its weapon page, a card of template 2 for 100 money, once: id, weapon_template_id, activity_template_id,
			// material_type1 to 4 with their params, sort_id, limit_count.
			.Row("activity_page", 1u, 2u, 11u, 2u, 100u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 1)
			// The quest (an activity quest, type 8, of one battle, in no city), fields as quest 9001's above.
			.Row("quest", 9101u, "", "", "", "", 0u, 0u, (byte)8, (byte)1, (byte)1, (byte)1, 0u, 1u, 0u, 0u, 0, 0, "", 0u, (byte)0, false, false, false)
			.Row("quest_sub", 9101u, 9101u, (byte)0, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 9001u, 0u, 0u, "", (ushort)1, 0u, "", "", false, (byte)1, "", false, 0u)
			// The free one (play type 3), fields as 9101's.
			.Row("quest", 9102u, "", "", "", "", 0u, 0u, (byte)8, (byte)3, (byte)2, (byte)1, 0u, 1u, 0u, 0u, 0, 0, "", 0u, (byte)0, false, false, false)
			.Row("quest_sub", 9102u, 9102u, (byte)0, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 9001u, 0u, 0u, "", (ushort)1, 0u, "", "", false, (byte)1, "", false, 0u);
	}
}
