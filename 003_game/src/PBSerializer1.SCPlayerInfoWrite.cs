/*
 * Serializes an SCPlayerInfo_0x100 object into protocol buffer wire format through protobuf-net's
 * ProtoWriter, as one of the Write overloads of the partial PBSerializer1 model. Its single method
 * walks the object's members in ascending field-number order and reads each member once into a
 * local. Each nested object and each list element is framed as a length-delimited sub-message: a
 * field header, StartSubItem, a call to the Write overload for that element's type, then
 * EndSubItem with the returned token. Scalars holding zero or false are skipped, except field 67.
 * Any extension data the object holds is appended after all known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Expects obj to be non-null and of exactly type SCPlayerInfo_0x100; a null obj fails on the
    /// first GetType call. The writer must already be positioned where this message's body belongs,
    /// because the method writes only tag-value records and adds no length, count or terminator of
    /// its own. That is also why every nested value below is wrapped in its own
    /// StartSubItem/EndSubItem pair.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCPlayerInfo_0x100 obj, ProtoWriter writer)
    {
        // The exact-type comparison rejects derived classes, so an instance of a subclass is never
        // written under this type's field layout. ThrowUnexpectedSubtype comes from the TypeModel
        // base and raises an exception that names both the expected type and the actual type.
        if (obj.GetType() != typeof(global::game.net.data.StoC.SCPlayerInfo_0x100)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPlayerInfo_0x100), obj.GetType());
        // Each member is read into a local once, so the null test and the write that follows see
        // the same reference.
        global::game.net.data.StoC.db_character playerInfo = obj.playerInfo;
        // A null nested object writes nothing at all, not even a header, so field 1 is then simply
        // absent from the output.
        if (playerInfo != null)
        {
            // The header is the varint of (field number << 3) | wire type. WireType.String is wire
            // type 2, length-delimited, which covers nested messages as well as strings and bytes.
            // For field 1 this gives (1 << 3) | 2 = 10, the single byte 0x0A.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem opens a length-delimited body whose byte length is not yet known, and
            // the returned token records where that body starts. The token must be handed back to
            // EndSubItem on the same writer. Nested Start/End pairs must close in the reverse
            // order of opening, or the length prefixes come out wrong.
            SubItemToken token = ProtoWriter.StartSubItem(playerInfo, writer);
            // Overload resolution uses the static type of playerInfo to pick the Write overload
            // for db_character. The field header and the length around that body come from the
            // calls on either side of it.
            Write(playerInfo, writer);
            // EndSubItem closes the body and sets its length prefix from the bytes written since
            // StartSubItem. For example, a 7-byte db_character body ends up on the wire as 0x0A
            // 0x07 followed by those 7 bytes.
            ProtoWriter.EndSubItem(token, writer);
        }
        // Repeated fields are not packed. Each element gets its own field-2 header and length
        // prefix, so a list of three campaigns produces three consecutive field-2 records. A
        // decoder rebuilds the list by appending the records in the order written, which keeps the
        // list order.
        List<global::game.net.data.StoC.db_character_campaign> campaigns = obj.campaigns;
        // A null list and an empty list produce the same output, which is no field-2 record at
        // all. The difference between them therefore does not survive a round trip.
        if (campaigns != null)
        {
            // This local only aliases the same list and makes no copy, so the loop enumerates the
            // caller's list directly.
            List<global::game.net.data.StoC.db_character_campaign> list = campaigns;
            // foreach over a List<T> uses its version-checked enumerator. If the list is changed
            // while this loop runs, MoveNext throws InvalidOperationException and the output is
            // left partly written.
            foreach (global::game.net.data.StoC.db_character_campaign subItem in list)
            {
                // The header is written inside the loop, once per element, because each element is
                // a separate record. Field 2 with wire type 2 encodes as (2 << 3) | 2 = 18, the
                // byte 0x12.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_card> cards = obj.cards;
        if (cards != null)
        {
            List<global::game.net.data.StoC.db_character_card> list = cards;
            foreach (global::game.net.data.StoC.db_character_card subItem in list)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Records are emitted in ascending field-number order. A protobuf decoder accepts fields
        // in any order, but because this order is fixed, equal input always yields the same bytes.
        List<global::game.net.data.StoC.db_character_city> citys = obj.citys;
        if (citys != null)
        {
            List<global::game.net.data.StoC.db_character_city> list = citys;
            foreach (global::game.net.data.StoC.db_character_city subItem in list)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.Quest> quests = obj.quests;
        if (quests != null)
        {
            List<global::game.net.data.StoC.Quest> list = quests;
            foreach (global::game.net.data.StoC.Quest subItem in list)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_weapon> weapons = obj.weapons;
        if (weapons != null)
        {
            List<global::game.net.data.StoC.db_character_weapon> list = weapons;
            foreach (global::game.net.data.StoC.db_character_weapon subItem in list)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_team> teams = obj.teams;
        if (teams != null)
        {
            List<global::game.net.data.StoC.db_character_team> list = teams;
            foreach (global::game.net.data.StoC.db_character_team subItem in list)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_card_package> card_packages = obj.card_packages;
        if (card_packages != null)
        {
            List<global::game.net.data.StoC.db_character_card_package> list = card_packages;
            foreach (global::game.net.data.StoC.db_character_card_package subItem in list)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                // Nothing here catches an exception from the nested Write. If one is thrown,
                // EndSubItem never runs for this token and the writer is left holding an
                // unfinished body.
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_campaign_category> campaign_categorys = obj.campaign_categorys;
        if (campaign_categorys != null)
        {
            List<global::game.net.data.StoC.db_character_campaign_category> list = campaign_categorys;
            foreach (global::game.net.data.StoC.db_character_campaign_category subItem in list)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // signin is a single nested object rather than a list, so it follows the same pattern as
        // playerInfo: one field-10 record when it is non-null, nothing when it is null.
        global::game.net.data.StoC.db_character_signin signin = obj.signin;
        if (signin != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(signin, writer);
            Write(signin, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Each list element costs a header, a length prefix and its body. A body under 128 bytes
        // has a one-byte length, so a buddy whose body is 40 bytes takes 1 + 1 + 40 = 42 bytes at
        // field 11.
        List<global::game.net.data.StoC.db_character_buddy> buddys = obj.buddys;
        if (buddys != null)
        {
            List<global::game.net.data.StoC.db_character_buddy> list = buddys;
            foreach (global::game.net.data.StoC.db_character_buddy subItem in list)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_rankup_material> rankup_materials = obj.rankup_materials;
        if (rankup_materials != null)
        {
            List<global::game.net.data.StoC.db_character_rankup_material> list = rankup_materials;
            foreach (global::game.net.data.StoC.db_character_rankup_material subItem in list)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_training> trainings = obj.trainings;
        if (trainings != null)
        {
            List<global::game.net.data.StoC.db_character_training> list = trainings;
            foreach (global::game.net.data.StoC.db_character_training subItem in list)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_talent> talents = obj.talents;
        if (talents != null)
        {
            List<global::game.net.data.StoC.db_character_talent> list = talents;
            foreach (global::game.net.data.StoC.db_character_talent subItem in list)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_weapon_enchant> weapon_enchants = obj.weapon_enchants;
        if (weapon_enchants != null)
        {
            List<global::game.net.data.StoC.db_character_weapon_enchant> list = weapon_enchants;
            foreach (global::game.net.data.StoC.db_character_weapon_enchant subItem in list)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_achievement> achievements = obj.achievements;
        if (achievements != null)
        {
            List<global::game.net.data.StoC.db_character_achievement> list = achievements;
            foreach (global::game.net.data.StoC.db_character_achievement subItem in list)
            {
                // Fields 1 through 15 have headers that fit in one varint byte. From field 16
                // onward the header needs two bytes: (16 << 3) | 2 = 130, written as 0x82 0x01.
                // Every element from this list on therefore costs one byte more in overhead.
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_system> systems = obj.systems;
        if (systems != null)
        {
            List<global::game.net.data.StoC.db_character_system> list = systems;
            foreach (global::game.net.data.StoC.db_character_system subItem in list)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 19 follows field 17 here. A decoder matches records by their number, so gaps in
        // the numbering change nothing in the encoding; writer and reader only have to agree on
        // each number.
        List<global::game.net.data.StoC.db_character_advanced_formula> advanced_formulas = obj.advanced_formulas;
        if (advanced_formulas != null)
        {
            List<global::game.net.data.StoC.db_character_advanced_formula> list = advanced_formulas;
            foreach (global::game.net.data.StoC.db_character_advanced_formula subItem in list)
            {
                ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_card_specs> card_specss = obj.card_specss;
        if (card_specss != null)
        {
            List<global::game.net.data.StoC.db_character_card_specs> list = card_specss;
            foreach (global::game.net.data.StoC.db_character_card_specs subItem in list)
            {
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_card_package_item> card_package_items = obj.card_package_items;
        if (card_package_items != null)
        {
            List<global::game.net.data.StoC.db_character_card_package_item> list = card_package_items;
            foreach (global::game.net.data.StoC.db_character_card_package_item subItem in list)
            {
                ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_activity> activitys = obj.activitys;
        if (activitys != null)
        {
            List<global::game.net.data.StoC.db_character_activity> list = activitys;
            foreach (global::game.net.data.StoC.db_character_activity subItem in list)
            {
                ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_training_seat> training_seats = obj.training_seats;
        if (training_seats != null)
        {
            List<global::game.net.data.StoC.db_character_training_seat> list = training_seats;
            foreach (global::game.net.data.StoC.db_character_training_seat subItem in list)
            {
                ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_scenario> scenarios = obj.scenarios;
        if (scenarios != null)
        {
            List<global::game.net.data.StoC.db_character_scenario> list = scenarios;
            foreach (global::game.net.data.StoC.db_character_scenario subItem in list)
            {
                ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Scalar members skip their default value: a mail_count of 0 writes nothing, so a uint
        // member on the reading side keeps its default of 0. On the wire, zero and "not sent" look
        // the same.
        uint mail_count = obj.mail_count;
        if (mail_count != 0)
        {
            // Field 25 with WireType.Variant, which is wire type 0, gives (25 << 3) | 0 = 200.
            // That needs the two-byte varint header 0xC8 0x01.
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
            // WriteUInt32 emits a base-128 varint: seven bits per byte, with the high bit set on
            // every byte but the last. So 5 takes the one byte 0x05, 300 takes the two bytes 0xAC
            // 0x02, and the largest uint takes five bytes.
            ProtoWriter.WriteUInt32(mail_count, writer);
        }
        // A false flag is skipped just like a zero number, so field 26 only ever appears with a
        // true value.
        bool is_battling = obj.is_battling;
        if (is_battling)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
            // WriteBoolean writes true as the varint 1. A set flag at field 26 therefore costs
            // three bytes: the header (26 << 3) | 0 = 208, encoded as 0xD0 0x01, then the value
            // 0x01.
            ProtoWriter.WriteBoolean(is_battling, writer);
        }
        List<global::game.net.data.StoC.db_character_teaching> teachings = obj.teachings;
        if (teachings != null)
        {
            List<global::game.net.data.StoC.db_character_teaching> list = teachings;
            foreach (global::game.net.data.StoC.db_character_teaching subItem in list)
            {
                ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_arena_shop> arena_shops = obj.arena_shops;
        if (arena_shops != null)
        {
            List<global::game.net.data.StoC.db_character_arena_shop> list = arena_shops;
            foreach (global::game.net.data.StoC.db_character_arena_shop subItem in list)
            {
                ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_mystery_shop> mystery_shops = obj.mystery_shops;
        if (mystery_shops != null)
        {
            List<global::game.net.data.StoC.db_character_mystery_shop> list = mystery_shops;
            foreach (global::game.net.data.StoC.db_character_mystery_shop subItem in list)
            {
                ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // server_version is a plain uint under the same zero-skip rule as mail_count. Like
        // asset_version and notice_version further down, it cannot be sent as an explicit 0.
        uint server_version = obj.server_version;
        if (server_version != 0)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(server_version, writer);
        }
        List<global::game.net.data.StoC.CharacterEventBoss> event_bosss = obj.event_bosss;
        if (event_bosss != null)
        {
            List<global::game.net.data.StoC.CharacterEventBoss> list = event_bosss;
            foreach (global::game.net.data.StoC.CharacterEventBoss subItem in list)
            {
                ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_buy> buys = obj.buys;
        if (buys != null)
        {
            List<global::game.net.data.StoC.db_character_buy> list = buys;
            foreach (global::game.net.data.StoC.db_character_buy subItem in list)
            {
                ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_collection> collections = obj.collections;
        if (collections != null)
        {
            List<global::game.net.data.StoC.db_character_collection> list = collections;
            foreach (global::game.net.data.StoC.db_character_collection subItem in list)
            {
                ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_weapon_advanced_material> weapon_advanced_materials = obj.weapon_advanced_materials;
        if (weapon_advanced_materials != null)
        {
            List<global::game.net.data.StoC.db_character_weapon_advanced_material> list = weapon_advanced_materials;
            foreach (global::game.net.data.StoC.db_character_weapon_advanced_material subItem in list)
            {
                ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        bool tournament_red = obj.tournament_red;
        if (tournament_red)
        {
            ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tournament_red, writer);
        }
        List<global::game.net.data.StoC.db_character_activity_award> activity_award = obj.activity_award;
        if (activity_award != null)
        {
            List<global::game.net.data.StoC.db_character_activity_award> list = activity_award;
            foreach (global::game.net.data.StoC.db_character_activity_award subItem in list)
            {
                ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_activity_weapon> activity_weapon = obj.activity_weapon;
        if (activity_weapon != null)
        {
            List<global::game.net.data.StoC.db_character_activity_weapon> list = activity_weapon;
            foreach (global::game.net.data.StoC.db_character_activity_weapon subItem in list)
            {
                ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // arena_open is a uint, not a bool, though it uses the same non-zero test. Any non-zero
        // value is sent as it is; for example, 2 becomes the value byte 0x02 after the field-38
        // header.
        uint arena_open = obj.arena_open;
        if (arena_open != 0)
        {
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(arena_open, writer);
        }
        List<global::game.net.data.StoC.db_character_treasure> treasures = obj.treasures;
        if (treasures != null)
        {
            List<global::game.net.data.StoC.db_character_treasure> list = treasures;
            foreach (global::game.net.data.StoC.db_character_treasure subItem in list)
            {
                ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // fate_encounter is another single nested object, written as one field-40 record only when
        // it is non-null.
        global::game.net.data.StoC.db_character_fate_encounter fate_encounter = obj.fate_encounter;
        if (fate_encounter != null)
        {
            ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(fate_encounter, writer);
            Write(fate_encounter, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<global::game.net.data.StoC.db_character_accomplish> quest_accomplishs = obj.quest_accomplishs;
        if (quest_accomplishs != null)
        {
            List<global::game.net.data.StoC.db_character_accomplish> list = quest_accomplishs;
            foreach (global::game.net.data.StoC.db_character_accomplish subItem in list)
            {
                ProtoWriter.WriteFieldHeader(41, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // asset_version and notice_version are written back to back as fields 42 and 43. Each is
        // tested on its own, so either one, both or neither may be present in the output.
        uint asset_version = obj.asset_version;
        if (asset_version != 0)
        {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(asset_version, writer);
        }
        uint notice_version = obj.notice_version;
        if (notice_version != 0)
        {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(notice_version, writer);
        }
        List<global::game.net.data.StoC.db_character_strategy_city> strategy_citys = obj.strategy_citys;
        if (strategy_citys != null)
        {
            List<global::game.net.data.StoC.db_character_strategy_city> list = strategy_citys;
            foreach (global::game.net.data.StoC.db_character_strategy_city subItem in list)
            {
                // Field 45 follows field 43, another gap in the numbering that affects nothing on
                // the wire.
                ProtoWriter.WriteFieldHeader(45, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_strategy_team> strategy_teams = obj.strategy_teams;
        if (strategy_teams != null)
        {
            List<global::game.net.data.StoC.db_character_strategy_team> list = strategy_teams;
            foreach (global::game.net.data.StoC.db_character_strategy_team subItem in list)
            {
                ProtoWriter.WriteFieldHeader(46, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_strategy_special> strategy_specials = obj.strategy_specials;
        if (strategy_specials != null)
        {
            List<global::game.net.data.StoC.db_character_strategy_special> list = strategy_specials;
            foreach (global::game.net.data.StoC.db_character_strategy_special subItem in list)
            {
                ProtoWriter.WriteFieldHeader(47, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_strategy_setting> stratgy_settings = obj.stratgy_settings;
        if (stratgy_settings != null)
        {
            List<global::game.net.data.StoC.db_character_strategy_setting> list = stratgy_settings;
            foreach (global::game.net.data.StoC.db_character_strategy_setting subItem in list)
            {
                ProtoWriter.WriteFieldHeader(48, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_strategy> strategys = obj.strategys;
        if (strategys != null)
        {
            List<global::game.net.data.StoC.db_character_strategy> list = strategys;
            foreach (global::game.net.data.StoC.db_character_strategy subItem in list)
            {
                ProtoWriter.WriteFieldHeader(49, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_strategy_book> strategy_books = obj.strategy_books;
        if (strategy_books != null)
        {
            List<global::game.net.data.StoC.db_character_strategy_book> list = strategy_books;
            foreach (global::game.net.data.StoC.db_character_strategy_book subItem in list)
            {
                ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_card_strategy> card_strategys = obj.card_strategys;
        if (card_strategys != null)
        {
            List<global::game.net.data.StoC.db_character_card_strategy> list = card_strategys;
            foreach (global::game.net.data.StoC.db_character_card_strategy subItem in list)
            {
                ProtoWriter.WriteFieldHeader(51, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        bool is_strategy_battling = obj.is_strategy_battling;
        if (is_strategy_battling)
        {
            ProtoWriter.WriteFieldHeader(52, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(is_strategy_battling, writer);
        }
        List<global::game.net.data.StoC.db_character_card_fashion> card_fashions = obj.card_fashions;
        if (card_fashions != null)
        {
            List<global::game.net.data.StoC.db_character_card_fashion> list = card_fashions;
            foreach (global::game.net.data.StoC.db_character_card_fashion subItem in list)
            {
                ProtoWriter.WriteFieldHeader(53, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        uint card_max = obj.card_max;
        if (card_max != 0)
        {
            ProtoWriter.WriteFieldHeader(54, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(card_max, writer);
        }
        List<global::game.net.data.StoC.db_character_card_voice> card_voices = obj.card_voices;
        if (card_voices != null)
        {
            List<global::game.net.data.StoC.db_character_card_voice> list = card_voices;
            foreach (global::game.net.data.StoC.db_character_card_voice subItem in list)
            {
                ProtoWriter.WriteFieldHeader(55, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // boss_rush is a single nested CharacterBossRush rather than a list, framed exactly like
        // playerInfo and signin as one field-56 record when non-null.
        global::game.net.data.StoC.CharacterBossRush boss_rush = obj.boss_rush;
        if (boss_rush != null)
        {
            ProtoWriter.WriteFieldHeader(56, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(boss_rush, writer);
            Write(boss_rush, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<global::game.net.data.StoC.db_character_card_package_ticket> card_package_tickets = obj.card_package_tickets;
        if (card_package_tickets != null)
        {
            List<global::game.net.data.StoC.db_character_card_package_ticket> list = card_package_tickets;
            foreach (global::game.net.data.StoC.db_character_card_package_ticket subItem in list)
            {
                ProtoWriter.WriteFieldHeader(57, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_event_shop> event_shops = obj.event_shops;
        if (event_shops != null)
        {
            List<global::game.net.data.StoC.db_character_event_shop> list = event_shops;
            foreach (global::game.net.data.StoC.db_character_event_shop subItem in list)
            {
                ProtoWriter.WriteFieldHeader(58, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_card_weapon_slot> card_weapon_slots = obj.card_weapon_slots;
        if (card_weapon_slots != null)
        {
            List<global::game.net.data.StoC.db_character_card_weapon_slot> list = card_weapon_slots;
            foreach (global::game.net.data.StoC.db_character_card_weapon_slot subItem in list)
            {
                ProtoWriter.WriteFieldHeader(59, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_card_awaken> card_awakens = obj.card_awakens;
        if (card_awakens != null)
        {
            List<global::game.net.data.StoC.db_character_card_awaken> list = card_awakens;
            foreach (global::game.net.data.StoC.db_character_card_awaken subItem in list)
            {
                ProtoWriter.WriteFieldHeader(60, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_card_awaken_spec> card_awaken_specs = obj.card_awaken_specs;
        if (card_awaken_specs != null)
        {
            List<global::game.net.data.StoC.db_character_card_awaken_spec> list = card_awaken_specs;
            foreach (global::game.net.data.StoC.db_character_card_awaken_spec subItem in list)
            {
                ProtoWriter.WriteFieldHeader(61, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_awaken_material> awaken_materials = obj.awaken_materials;
        if (awaken_materials != null)
        {
            List<global::game.net.data.StoC.db_character_awaken_material> list = awaken_materials;
            foreach (global::game.net.data.StoC.db_character_awaken_material subItem in list)
            {
                ProtoWriter.WriteFieldHeader(62, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_dispatch> dispatchs = obj.dispatchs;
        if (dispatchs != null)
        {
            List<global::game.net.data.StoC.db_character_dispatch> list = dispatchs;
            foreach (global::game.net.data.StoC.db_character_dispatch subItem in list)
            {
                ProtoWriter.WriteFieldHeader(63, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        uint arena_method = obj.arena_method;
        if (arena_method != 0)
        {
            ProtoWriter.WriteFieldHeader(64, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(arena_method, writer);
        }
        List<global::game.net.data.StoC.db_character_poster_promotion> poster_promotions = obj.poster_promotions;
        if (poster_promotions != null)
        {
            List<global::game.net.data.StoC.db_character_poster_promotion> list = poster_promotions;
            foreach (global::game.net.data.StoC.db_character_poster_promotion subItem in list)
            {
                ProtoWriter.WriteFieldHeader(65, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        uint fund_count = obj.fund_count;
        if (fund_count != 0)
        {
            ProtoWriter.WriteFieldHeader(66, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(fund_count, writer);
        }
        // Unlike every other scalar in this method, gold_ticket_card_package_id is written with no
        // zero test. Field 67 is therefore present in every message this method produces. A value
        // of 0 is encoded as the byte 0x00 after a two-byte header, because (67 << 3) | 0 = 536,
        // which is 0x98 0x04.
        uint gold_ticket_card_package_id = obj.gold_ticket_card_package_id;
        // Because this record is always present, a decoder always meets an explicit field-67 value
        // and assigns it, even when that value is 0.
        ProtoWriter.WriteFieldHeader(67, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(gold_ticket_card_package_id, writer);
        // ten_draw_card_daily_rebate goes back to the usual rule: a false flag writes nothing, and
        // true becomes a field-68 record with the value 1.
        bool ten_draw_card_daily_rebate = obj.ten_draw_card_daily_rebate;
        if (ten_draw_card_daily_rebate)
        {
            ProtoWriter.WriteFieldHeader(68, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(ten_draw_card_daily_rebate, writer);
        }
        List<global::game.net.data.StoC.db_character_gem> gems = obj.gems;
        if (gems != null)
        {
            List<global::game.net.data.StoC.db_character_gem> list = gems;
            foreach (global::game.net.data.StoC.db_character_gem subItem in list)
            {
                ProtoWriter.WriteFieldHeader(69, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::game.net.data.StoC.db_character_honor_crown> honor_crowns = obj.honor_crowns;
        if (honor_crowns != null)
        {
            List<global::game.net.data.StoC.db_character_honor_crown> list = honor_crowns;
            foreach (global::game.net.data.StoC.db_character_honor_crown subItem in list)
            {
                ProtoWriter.WriteFieldHeader(70, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 72 follows field 70. duel_reputation_max and duel_rank are each written only when
        // non-zero, like the other uint counters.
        uint duel_reputation_max = obj.duel_reputation_max;
        if (duel_reputation_max != 0)
        {
            ProtoWriter.WriteFieldHeader(72, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(duel_reputation_max, writer);
        }
        uint duel_rank = obj.duel_rank;
        if (duel_rank != 0)
        {
            ProtoWriter.WriteFieldHeader(73, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(duel_rank, writer);
        }
        // guild is the last known member and the last single nested object. Its header, (74 << 3)
        // | 2 = 594, takes the two bytes 0xD2 0x04.
        global::game.net.data.StoC.db_character_guild guild = obj.guild;
        if (guild != null)
        {
            ProtoWriter.WriteFieldHeader(74, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(guild, writer);
            Write(guild, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // AppendExtensionData writes back any unrecognized fields that obj retained from an
        // earlier deserialization, so they survive being serialized again. It runs after every
        // known field, so those records follow the known ones. The call compiles only because
        // obj's type implements protobuf-net's IExtensible.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
