// The rows the play jobs need to go on: a campaign of the main category with one city and
// two quests of one battle each, the units its battle shows, and the experience the result screen reads.
using Tests;

static partial class DataGenerator
{
	static partial void AddPlayRows(BundleWriter writer)
	{
		writer
			// The main category (the campaign book): id, name, desc, content_tex, type (MAIN), sort_id, small_icon.
			.Row("campaign_category", (byte)1, "", "", "", (byte)1, 1u, "")
			// The campaign (2: campaign 1 is the prologue the client passes over): id, name, desc, next_campaign,
			// type (normal), city_start, city_end, category, chapter, version, scenario_start, scenario_end, model,
			// content, unlocked.
			.Row("campaign", 2u, "", "", 0u, (byte)1, 1u, 1u, (byte)1, 1u, (byte)0, 0u, 0u, "", "", true)
			// The strategy campaign's first floor the dispatch screen asks for (5), of the strategy type, no category.
			.Row("campaign", 5u, "", "", 0u, (byte)2, 0u, 0u, (byte)0, 0u, (byte)0, 0u, 0u, "", "", false)
			// Its city: id, idcampaign, name, editor_name, desc, idpackage, status (OPEN), sprite_name, visual_data,
			// type (CITY).
			.Row("city", 1u, 2u, "", "", "", 0u, (byte)4, "", "", (byte)1)
			// Its quests, 2 after 1: id, name, editor_name, desc, condition, idowner (the city), prev_quest, type, play_type,
			// sort_id, difficulty, drop, level, battle_score, card_level, ap, ap_protection, chapter_show, require_level,
			// version, can_sweep, can_revive, auto_battle. Both are of the main line (type 1); quest 1 a battle (play type 1),
			// quest 2 one to fight again (play type 2), which the city's list keeps once won.
			.Row("quest", 1u, "", "", "", "", 1u, 0u, (byte)1, (byte)1, (byte)1, (byte)1, 0u, 1u, 0u, 0u, 0, 0, "", 0u, (byte)0, true, false, false)
			.Row("quest", 2u, "", "", "", "", 1u, 1u, (byte)1, (byte)2, (byte)2, (byte)1, 0u, 1u, 0u, 0u, 0, 0, "", 0u, (byte)0, true, false, false)
			// Each quest's one battle, no helper of its own (the player picks a friend's): id, idquest, progress,
			// drop1 to drop4, money, exp, card_exp, scenario_start, scenario_end, idbattle, iddebris, npc_unit, npc_name,
			// npc_level, npc_card, desc, condition, battle_random, type, guide, is_teaching, idpreset_team. Quest 2's is a
			// boss's (type 2), whose quest info shows its reports.
			.Row("quest_sub", 1u, 1u, (byte)0, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			.Row("quest_sub", 2u, 2u, (byte)0, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 2u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)2, "", false, 0u)
			// A side quest a dispatch lists (type 3, play type 2, after quest 1, in a campaign of the dispatch category,
			// type 5): the category, its campaign (6), its city (2), the quest (3) and its battle, as the ones above.
			.Row("campaign_category", (byte)5, "", "", "", (byte)5, 5u, "")
			.Row("campaign", 6u, "", "", 0u, (byte)1, 2u, 2u, (byte)5, 1u, (byte)0, 0u, 0u, "", "", true)
			.Row("city", 2u, 6u, "", "", "", 0u, (byte)4, "", "", (byte)1)
			.Row("quest", 3u, "", "", "", "", 2u, 1u, (byte)3, (byte)2, (byte)1, (byte)1, 0u, 1u, 0u, 0u, 0, 0, "", 0u, (byte)0, true, false, false)
			.Row("quest_sub", 3u, 3u, (byte)0, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			// Two side quests of city 1 (type 3, which the city's list keeps once finished), open after the dispatch's side
			// quest (a new player's, passed), as the ones above: quest 4 of two battles, its next one to sweep once the first
			// is won with three stars (a battle, can_sweep); quest 5 of one, of level 20, whose enemy beats the player's
			// level-1 cards, to revive in (can_revive).
			.Row("quest", 4u, "", "", "", "", 1u, 3u, (byte)3, (byte)1, (byte)4, (byte)1, 0u, 1u, 0u, 0u, 0, 0, "", 0u, (byte)0, true, false, false)
			.Row("quest", 5u, "", "", "", "", 1u, 3u, (byte)3, (byte)1, (byte)5, (byte)1, 0u, 20u, 0u, 0u, 0, 0, "", 0u, (byte)0, false, true, false)
			.Row("quest_sub", 4u, 4u, (byte)0, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			.Row("quest_sub", 6u, 4u, (byte)1, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			.Row("quest_sub", 5u, 5u, (byte)0, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			// Two more side quests as quest 4, of four battles each (a quest's map entry shows four at most): the first of
			// each won with three stars, the sweep energy (five) sweeps five of the six others, the last swept with an
			// energy bought.
			.Row("quest", 6u, "", "", "", "", 1u, 3u, (byte)3, (byte)1, (byte)6, (byte)1, 0u, 1u, 0u, 0u, 0, 0, "", 0u, (byte)0, true, false, false)
			.Row("quest", 7u, "", "", "", "", 1u, 3u, (byte)3, (byte)1, (byte)7, (byte)1, 0u, 1u, 0u, 0u, 0, 0, "", 0u, (byte)0, true, false, false)
			.Row("quest_sub", 7u, 6u, (byte)0, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			.Row("quest_sub", 8u, 6u, (byte)1, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			.Row("quest_sub", 9u, 6u, (byte)2, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			.Row("quest_sub", 10u, 6u, (byte)3, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			.Row("quest_sub", 11u, 7u, (byte)0, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			.Row("quest_sub", 12u, 7u, (byte)1, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			.Row("quest_sub", 13u, 7u, (byte)2, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			.Row("quest_sub", 14u, 7u, (byte)3, 0u, 0u, 0u, 0u, 0, 0, 0, 0u, 0u, 1u, 0u, 0u, "", (ushort)1, 1u, "", "", false, (byte)1, "", false, 0u)
			// An achievement of the main line whose go opens the city of quest 1, its condition (type 2: the quest passed),
			// and the condition type's text: achievement id, name, desc, type (MAIN), unlock_system, prev_achievement,
			// point, sort_id, is_activate, stage_id; condition id, idachievement, type, param0 (the quest), param1, param2,
			// data; type id, name, desc, text, param0_type, param0_name, param1_type, param1_name, param2_type, param2_name.
			.Row("achievement", (ushort)7, "", "", (byte)1, (byte)0, (ushort)0, 0, 1u, true, 0u)
			.Row("achievement_condition", 1u, (ushort)7, (byte)2, 1, 0, 0, "")
			.Row("achievement_type", (byte)2, "", "", "{0}", "", "", "", "", "", "")
			// A daily achievement whose go opens the training (condition type 15, once), as the ones above.
			.Row("achievement", (ushort)11, "", "", (byte)4, (byte)0, (ushort)0, 0, 2u, true, 0u)
			.Row("achievement_condition", 2u, (ushort)11, (byte)15, 0, 1, 0, "")
			.Row("achievement_type", (byte)15, "", "", "{0}", "", "", "", "", "", "")
			// Passing quest 1 opens the training (an unlock of type 4, a system): id, idquest, type, idobject.
			.Row("quest_unlock", 1u, 1u, (byte)4, 3u)
			.Row("system", (byte)3, "training", "", (byte)0, false)
			// A training course a seat can deal, a minute long for one card: id, name, desc, category, level,
			// require_training, require_level, require_achievement, require_time, weight, star, luck, card_count,
			// card_level; and its category: id, name, icon.
			.Row("training", (ushort)1, "", "", (byte)1, (ushort)1, (ushort)0, (ushort)0, (ushort)0, 60u, 1u, (byte)1, (byte)0, (byte)1, (ushort)1)
			.Row("training_category", (byte)1, "", "")
			// Its one phase (the result screen places its chests by the phases' scores): id, idtraining, phase,
			// function_bits, training_spec_bits, score, star1 to star3.
			.Row("training_phase", 1u, 1u, (byte)1, (byte)0, 0u, 100u, (byte)50, (byte)75, (byte)100)
			// Its first star's chest, the talent 1 in full (10, its max_count, which finishes it: the talent screen):
			// id, idtraining, idchest, treasure_type, param0, param1, ratio.
			.Row("training_bonus", 1u, 1u, (byte)1, (byte)27, 1, 10, 100)
			// The training's tutorial (16, TeachingTraining), of the screens (type 2), which passing quest 4 opens (an
			// unlock of type 6): id, name, desc, prev_teaching, object_id, isdefault, teaching_type, quest_sub_id,
			// prefab_name; the unlock as the one above.
			.Row("teaching", 16u, "", "", 0, 0u, false, (byte)2, 0u, "")
			.Row("quest_unlock", 2u, 4u, (byte)6, 16u)
			// Its steps, a tap each on the finger's area (operation 1) or on a text (4), which the sort ids hand to the
			// tutorial's logic: the training, a text, its first course (a second on, once the screen lists it), the
			// course's start, a text, the first card, the start.
			// id, teaching_id, name, desc, sort_id, width, height, posX, posY, operation_type, hand_drag_range,
			// arrows_range, call_back_func, ui_name, is_breakdown_and_hide, id_template, delay_time, text_type,
			// text_posX, text_posY.
			.Row("teaching_sub", 1u, 16, "", "", (byte)1, 100, 100, 0, 0, (byte)1, 0, 0, "", "MapUI", false, 0, 0, (byte)1, 0, 0)
			.Row("teaching_sub", 2u, 16, "", "", (byte)2, 100, 100, 0, 0, (byte)4, 0, 0, "", "TrainingUI", false, 0, 0, (byte)1, 0, 0)
			.Row("teaching_sub", 3u, 16, "", "", (byte)3, 100, 100, 0, 0, (byte)1, 0, 0, "", "TrainingUI", false, 0, 1000, (byte)1, 0, 0)
			.Row("teaching_sub", 4u, 16, "", "", (byte)4, 100, 100, 0, 0, (byte)1, 0, 0, "", "TrainingUI", false, 0, 0, (byte)1, 0, 0)
			.Row("teaching_sub", 5u, 16, "", "", (byte)5, 100, 100, 0, 0, (byte)4, 0, 0, "", "TrainingUI", false, 0, 0, (byte)1, 0, 0)
			.Row("teaching_sub", 6u, 16, "", "", (byte)6, 100, 100, 0, 0, (byte)1, 0, 0, "", "TrainingUI", false, 0, 0, (byte)1, 0, 0)
			.Row("teaching_sub", 7u, 16, "", "", (byte)11, 100, 100, 0, 0, (byte)1, 0, 0, "", "TrainingUI", false, 0, 0, (byte)1, 0, 0)
			// Three more cards as the starting card but for their ids (a dispatch team is five cards of five templates).
			.CardTemplate(5u, "1", 1, 0u, 100u, 1u)
			.CardTemplate(6u, "1", 1, 0u, 100u, 1u)
			.CardTemplate(7u, "1", 1, 0u, 100u, 1u)
			// The units of the quest's battle (the player's, the enemy's): id, model, icon, idunit_animation,
			// idle_animation, hello_animation, voice, voice_jp, rc_drop1, rc_drop2, rc_team.
			.Row("unit_model", 1u, "knight", "", 0u, (byte)0, (byte)0, "", "", "", "", "")
			.Row("unit_model", 2u, "bandit", "", 0u, (byte)0, (byte)0, "", "", "", "", "")
			// The experience a level takes, the player's (id = level: the first two, and 35, where the world's players
			// start) and a card's (id = 1000 + level): id, type, level, exp.
			.Row("exp", 1u, (ushort)1, (ushort)1, 100)
			.Row("exp", 2u, (ushort)1, (ushort)2, 200)
			.Row("exp", 35u, (ushort)1, (ushort)35, 3500)
			.Row("exp", 1001u, (ushort)2, (ushort)1, 100)
			// What a quest costs, stamina, and the sweep's own (five at most): id, name, desc, tooltip, type, unit_price,
			// limit_count, is_show_count.
			.Row("treasure_type", (byte)3, "ap", "", "", (byte)0, 0, 0, true)
			.Row("treasure_type", (byte)59, "sweep_ap", "", "", (byte)0, 0, 5, true)
			// What a quest's revive and a sweep energy bought cost in gold (BattleUI.WantQuestRevive, QuestInfo_ctrl.Sweep
			// price them by name, count 1): buy_template id, type, count_min, count_max, gold.
			.Row("buy_template", 30u, "quest_revive", 0, 99, 20)
			.Row("buy_template", 31u, "sweep_ap", 0, 99, 10);
	}
}
