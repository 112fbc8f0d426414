/*
 * Builds the byte stream the database loader reads, so tests can make bundles with exactly the
 * rows they choose. Row encodes a call's fields at once and files the bytes under the table name.
 * ToArray then walks Tables in its fixed order, writing each table's row count and then its rows.
 * Because only ToArray sets the layout, rows may be added in any table order. The writer knows no
 * schema: field order and the boxed runtime types alone decide the bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Tests
{
    /// <summary>
    /// Writes a table bundle in DBTemplateLoader's byte order: for each table in Tables, an int
    /// row count, then the rows, each row its fields in Deserialize order (machine byte order,
    /// as BitConverter reads them).
    /// </summary>
    public class BundleWriter
    {
        /// <summary>The tables in the order DBTemplateLoader.load reads them.</summary>
        public static readonly string[] Tables = {
            "achievement", "achievement_bonus", "achievement_condition", "achievement_type", "activity_large",
            "activity_large_campaign", "activity_large_item", "activity_page", "activity_point_award", "activity_quest",
            "activity_template", "activity_time", "advanced_condition", "advanced_formula", "animator_idle",
            "animator_setting", "ap_potion", "arena_daily_bonus", "arena_field", "arena_rank", "arena_weather",
            "awaken_editor_boost", "awaken_editor_resource", "awaken_material", "awaken_rankup_boost",
            "awaken_rankup_resource", "awaken_spec", "awaken_spec_level", "awaken_template", "battle_debris",
            "battle_debris_drop", "battle_info", "battle_info_random", "battle_wave_unit_bubble", "boss_rush",
            "boss_rush_level", "boss_rush_rank", "buff_effect_type", "buff_status", "buy_template", "campaign",
            "campaign_category", "campaign_type", "card_3dview_anim", "card_3dview_stage", "card_awaken", "card_exp",
            "card_fashion", "card_package", "card_package_activity", "card_package_ads", "card_package_item",
            "card_package_miss_template", "card_package_multistep", "card_package_special_subsection",
            "card_package_ticket", "card_rank_up", "card_rank_up_alias", "card_star", "card_strategy",
            "card_strategy_extra_spec", "card_strategy_extra_spec_unlock", "card_strategy_unlock_resource",
            "card_subsection", "card_template", "card_voice", "card_voice_language", "card_voice_play",
            "card_voice_play_type", "charge_activity", "charge_event", "charge_event_bonus", "charge_event_item",
            "charge_package", "charge_package_activity", "charge_package_item", "chat_channel", "chest", "chest_bonus",
            "chest_count", "chest_group", "city", "city_path", "coin_type", "collection", "collection_card",
            "collection_drop", "collection_group", "collection_score", "color_table", "contest_score_bonus", "duel_rank",
            "event_boss_activity", "event_boss_item", "event_shop_condition", "event_shop_item", "event_shop_template",
            "event_shop_time", "exp", "faction", "fate_encounter", "field_effect", "field_effect_category", "field_type",
            "field_type_category", "field_visual_setting", "function", "fund_item", "game_event",
            "gem_combination_effect", "gem_price", "gem_template", "gold_charge", "gold_mystery_shop_item", "gold_shop",
            "guild_donate", "guild_level", "guild_practice_bonus", "guild_practice_template", "guild_tech_level",
            "guild_tech_template", "honor_crown_price", "honor_crown_template", "honor_crown_type", "log_operation",
            "multistep_special_choice", "package", "package_bonus", "passive_effect_type", "playback",
            "playback_chapter", "playback_node", "playback_scenario", "poster_promotion", "poster_slide", "preset_team",
            "preset_team_unit", "profession", "profession_category", "quest", "quest_battle", "quest_count",
            "quest_drop", "quest_guide", "quest_play_type", "quest_sub", "quest_target", "quest_target_bonus",
            "quest_target_condition", "quest_target_type", "quest_type", "quest_unlock", "quote", "rank",
            "rankup_material", "recycle_coin_shop_item", "recycle_template", "scenario", "scenario_action",
            "scenario_object", "scenario_object_offset", "scenario_option", "scenario_section", "seven_target",
            "seven_target_item", "shop_item", "signin", "skill", "skill_additional_targeting", "skill_addon",
            "skill_animation", "skill_effect", "skill_element", "skill_projectile", "skill_sound", "skill_spread",
            "skill_summon", "spatial_operation", "spec_active_time", "spec_condition", "spec_duration", "spec_package",
            "spec_package_item", "spec_type", "spec_visual_effect", "speciality", "speciality_adviser_type",
            "speciality_effect", "speciality_effect_condition", "speciality_effect_type", "speciality_override_group",
            "speciality_override_group_name", "strategy_attribute", "strategy_book_template",
            "strategy_book_tier_rank_unlock", "strategy_book_tier_rank_unlock_resource", "strategy_book_tier_unlock",
            "strategy_book_tier_unlock_resource", "strategy_campaign", "strategy_campaign_bonus", "strategy_city",
            "strategy_essence", "strategy_template", "strategy_unlock_resource", "system", "system_sound", "talent",
            "talent_category", "talent_item", "talent_package", "teaching", "teaching_battle_sub", "teaching_sub",
            "text", "tournament_bonus", "tournament_rank", "tournament_shop", "tournament_weekly_bonus", "tower_bonus",
            "tower_condition", "tower_quest", "training", "training_bonus", "training_category", "training_phase",
            "training_seat", "training_spec", "training_spec_category", "treasure_type", "treasure_type_origin", "unit",
            "unit_animation", "unit_category", "unit_category_unit", "unit_finisher_skill", "unit_finisher_skill_grid",
            "unit_grid_occupation", "unit_model", "unit_template", "weapon_advanced", "weapon_advanced_material",
            "weapon_enchant", "weapon_enchant_ratio", "weapon_enchant_type", "weapon_exp_limit", "weapon_model",
            "weapon_model_perform", "weapon_slot_template", "weapon_slot_unlock_resource", "weapon_spec",
            "weapon_star_up", "weapon_template", "weapon_type"
        };

        /// <summary>
        /// Encoded rows per table name, in the order Row was called for that table. Rows under a
        /// name that is not in Tables are kept but never written by ToArray.
        /// </summary>
        readonly Dictionary<string, List<byte[]>> rows = new Dictionary<string, List<byte[]>>();

        /// <summary>
        /// One row; each field is written by its type: byte, sbyte and bool 1 byte, ushort and short
        /// 2, uint and int 4, ulong and long 8, float 8 (a double's bits), string a ushort byte
        /// length and its UTF-8 bytes.
        /// </summary>
        public BundleWriter Row(string table, params object[] fields)
        {
            // Each field's bytes follow straight after the last. There is no separator or per-row
            // length, so the reader relies on the field types alone to find where each field ends.
            List<byte> b = new List<byte>();
            foreach (object f in fields)
            {
                // The match is on the boxed runtime type, so the caller's literal types decide the
                // width. An untyped 5 is an int and takes 4 bytes, so a one-byte field needs
                // (byte)5, as the tests write it. A uint id must likewise be written 1u, not 1.
                switch (f)
                {
                    case byte v: b.Add(v); break;
                    case sbyte v: b.Add((byte)v); break;
                    case bool v: b.Add(v ? (byte)1 : (byte)0); break;
                    case ushort v: b.AddRange(BitConverter.GetBytes(v)); break;
                    case short v: b.AddRange(BitConverter.GetBytes(v)); break;
                    case uint v: b.AddRange(BitConverter.GetBytes(v)); break;
                    case int v: b.AddRange(BitConverter.GetBytes(v)); break;
                    case ulong v: b.AddRange(BitConverter.GetBytes(v)); break;
                    case long v: b.AddRange(BitConverter.GetBytes(v)); break;
                    // The value is widened to double before GetBytes, so 2.5f takes 8 bytes.
                    // Widening is exact, so narrowing the read double gives back the same float.
                    case float v: b.AddRange(BitConverter.GetBytes((double)v)); break;
                    case string v:
                        byte[] s = Encoding.UTF8.GetBytes(v);
                        // The length counts UTF-8 bytes, not chars: "chest" takes 2 + 5 = 7 bytes,
                        // and an empty string is only its 2-byte zero length.
                        b.AddRange(BitConverter.GetBytes((ushort)s.Length));
                        b.AddRange(s);
                        break;
                    // Any other type, such as double or char, throws here, before anything of the
                    // row is stored under the table.
                    default: throw new ArgumentException("no bundle encoding for " + f.GetType());
                }
            }
            // The first row for a table creates its list and later rows append, so rows with the
            // same id are all kept and written in call order.
            if (!rows.ContainsKey(table))
                rows[table] = new List<byte[]>();
            rows[table].Add(b.ToArray());
            // Returning the writer lets calls chain, as in new
            // BundleWriter().Row(...).Row(...).ToArray().
            return this;
        }

        /// <summary>
        /// Each table's count is a 4-byte int even when it is zero. An empty writer therefore gives
        /// Tables.Length * 4 bytes, and one battle_debris row (1u, "chest") adds 4 + 7 = 11 bytes.
        /// </summary>
        public byte[] ToArray()
        {
            List<byte> b = new List<byte>();
            foreach (string t in Tables)
            {
                // An absent table writes a zero count, so every later table still starts where the
                // reader expects it.
                List<byte[]> r = rows.ContainsKey(t) ? rows[t] : new List<byte[]>();
                b.AddRange(BitConverter.GetBytes(r.Count));
                foreach (byte[] row in r)
                    b.AddRange(row);
            }
            return b.ToArray();
        }
    }
}
