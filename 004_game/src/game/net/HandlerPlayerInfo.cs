/*
 * Rebuilds the whole client-side player from the login reply. A new Database.Character replaces
 * Global.character_ and takes the scalar fields. Each of its collections is then filled from the
 * packet's lists, and cross references (weapon slots, card strategies, strategy teams, package
 * items, activity awards) are wired only after their owners exist. Some values go to static fields
 * on Database.Character or to Global rather than to the instance, so they outlive the character
 * object. Achievements are routed through HandlerPlayerAchievement, and init() runs last except
 * for the advanced formulas, which must overwrite its defaults.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    /// <summary>
    /// Bound to message id 0x100, which the constructor passes to the HandlerT base.
    /// </summary>
    public class HandlerPlayerInfo : HandlerT<SCPlayerInfo_0x100>
    {
        public HandlerPlayerInfo()
            : base(0x100)
        {
        }

        /// <summary>
        /// Returns early only on a null object; after that every list in the packet is read through
        /// Count directly, so each must be present, even if empty.
        /// </summary>
        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerInfo_0x100 packet = pktObj as SCPlayerInfo_0x100;
            // The whole player: a fresh Character, filled so that what a constructor looks up is already
            // there (weapons, fashions, specs, awakens and strategies before the cards; cards before teams,
            // gems and crowns; quests before cities), then init() as the model expects.
            Global.character_ = new Database.Character();
            // The previous character is dropped here, so anything the packet does not send again
            // is gone; everything below writes into this new instance.
            Database.Character character = Global.character_;
            character.Set(packet.playerInfo);
            character.isbattling = packet.is_battling;
            character.mail_new_count = packet.mail_count;
            character.tournament_red = packet.tournament_red;
            character.fund_count = packet.fund_count;
            character.duel_rank = packet.duel_rank;
            character.signin = packet.signin;
            // These three are static on Database.Character, so they survive when Global.character_
            // is replaced on a later login.
            Database.Character.gold_ticket_card_package_id = packet.gold_ticket_card_package_id;
            Database.Character.ten_draw_card_daily_rebate = packet.ten_draw_card_daily_rebate;
            Database.Character.duel_reputation_max = packet.duel_reputation_max;
            // Versions and arena settings live on Global rather than on the character; arena_open
            // is true for any nonzero value, so 2 counts the same as 1.
            Global.server_version = packet.server_version;
            Global.asset_version = packet.asset_version;
            Global.notice_version = packet.notice_version;
            Global.arena_open = packet.arena_open != 0;
            Global.arena_method = packet.arena_method;
            Global.card_max = packet.card_max;
            // A missing fate encounter or boss rush leaves the field untouched;
            // HandlerPlayerRefresh checks fate_encounter for null before writing to it.
            if (packet.fate_encounter != null)
                character.fate_encounter = new Database.FateEncounter(packet.fate_encounter);
            if (packet.boss_rush != null)
                character.boss_rush = new Database.CharacterBossRush(packet.boss_rush);

            // Entries are stored by indexer assignment keyed on the row's own id, so a repeated id
            // in the packet leaves the last row instead of failing.
            for (int i = 0; i < packet.weapons.Count; i++)
                character.weapons[packet.weapons[i].id] = new Database.Weapon(packet.weapons[i]);
            for (int i = 0; i < packet.weapon_enchants.Count; i++)
                character.weapon_enchants[packet.weapon_enchants[i].id] = new Database.WeaponEnchant(packet.weapon_enchants[i]);
            for (int i = 0; i < packet.card_fashions.Count; i++)
                character.card_fashions[packet.card_fashions[i].id] = new Database.CardFashion(packet.card_fashions[i]);
            // Card specs are keyed by card template id rather than a row id, and are built by the
            // character's own newCardSpecs instead of a constructor.
            for (int i = 0; i < packet.card_specss.Count; i++)
                character.card_specss[packet.card_specss[i].idcard_template] = character.newCardSpecs(packet.card_specss[i]);
            for (int i = 0; i < packet.card_awakens.Count; i++)
                character.card_awakens[packet.card_awakens[i].idcard_template] = new Database.CardAwaken(packet.card_awakens[i]);
            for (int i = 0; i < packet.card_awaken_specs.Count; i++)
                character.card_awaken_specs[packet.card_awaken_specs[i].awaken_spec_id] = new Database.CardAwakenSpec(packet.card_awaken_specs[i]);
            for (int i = 0; i < packet.strategys.Count; i++)
                character.strategys[packet.strategys[i].idstrategy] = new Database.Strategy(packet.strategys[i]);
            for (int i = 0; i < packet.strategy_books.Count; i++)
            {
                // Strategy books, and later treasures and accomplishments, are keyed by the id
                // read back from the built object (book.id, treasure.id()) rather than from the
                // packet row.
                Database.StrategyBook book = new Database.StrategyBook(packet.strategy_books[i]);
                character.strategyBooks[book.id] = book;
            }
            for (int i = 0; i < packet.rankup_materials.Count; i++)
                character.rankup_materials[packet.rankup_materials[i].id] = new Database.RankupMaterial(packet.rankup_materials[i]);
            for (int i = 0; i < packet.weapon_advanced_materials.Count; i++)
                character.weapon_advanced_materials[packet.weapon_advanced_materials[i].id] = new Database.WeaponAdvancedMaterial(packet.weapon_advanced_materials[i]);
            for (int i = 0; i < packet.awaken_materials.Count; i++)
                character.awaken_materials[packet.awaken_materials[i].id] = new Database.AwakenMaterial(packet.awaken_materials[i]);
            for (int i = 0; i < packet.treasures.Count; i++)
            {
                Database.CharacterTreasure treasure = new Database.CharacterTreasure(packet.treasures[i]);
                character.character_treasures[treasure.id()] = treasure;
            }
            for (int i = 0; i < packet.talents.Count; i++)
                character.talents[(ushort)packet.talents[i].id] = new Database.Talent(packet.talents[i]);
            for (int i = 0; i < packet.systems.Count; i++)
                character.newSystem((byte)packet.systems[i].id);

            for (int i = 0; i < packet.cards.Count; i++)
                character.cards[packet.cards[i].id] = new Database.Card(packet.cards[i]);
            for (int i = 0; i < packet.card_weapon_slots.Count; i++)
            {
                db_character_card_weapon_slot d = packet.card_weapon_slots[i];
                // Slot and strategy rows whose card is not in the model are skipped without
                // notice.
                Database.Card card = character.GetCard(d.idcard);
                if (card == null)
                    continue;
                Database.CardWeaponSlot slot = new Database.CardWeaponSlot();
                slot.idweapon_slot_template = (ushort)d.idweapon_slot_template;
                // The weapon is looked up, not created, so it has to be in weapons already from
                // the loop above.
                slot.m_weapon = character.GetWeapon(d.idweapon);
                // The slot is stored under the raw template id, while its own
                // idweapon_slot_template holds the ushort-cast copy.
                card.m_weaponSlots[d.idweapon_slot_template] = slot;
            }
            for (int i = 0; i < packet.card_strategys.Count; i++)
            {
                Database.Card card = character.GetCard(packet.card_strategys[i].idcard);
                if (card == null)
                    continue;
                card.m_strategys[packet.card_strategys[i].idslot] = new Database.CardStrategy(packet.card_strategys[i]);
                // Status is recomputed after every inserted strategy, so a card with three
                // strategies runs updateAllStrategyStatus three times, the last with all of them
                // in place.
                card.updateAllStrategyStatus();
            }
            // Teams go through AddTeam before strategy_teams, because the strategy rows only flag
            // and adjust teams GetTeam can already find; a row for an unknown team id is skipped.
            for (int i = 0; i < packet.teams.Count; i++)
                character.AddTeam(packet.teams[i]);
            for (int i = 0; i < packet.strategy_teams.Count; i++)
            {
                Database.Team team = character.GetTeam((byte)packet.strategy_teams[i].id);
                if (team == null)
                    continue;
                team.m_isStrategyTeam = true;
                team.morale = (int)packet.strategy_teams[i].morale;
                team.m_isUse = packet.strategy_teams[i].is_use != 0;
            }
            for (int i = 0; i < packet.gems.Count; i++)
                character.gems[packet.gems[i].id] = new Database.Gem(packet.gems[i]);
            for (int i = 0; i < packet.honor_crowns.Count; i++)
                character.honor_crowns[packet.honor_crowns[i].id] = new Database.HonorCrown(packet.honor_crowns[i]);
            for (int i = 0; i < packet.card_voices.Count; i++)
                character.card_voices[packet.card_voices[i].idcard_template] = new Database.CharacterCardVoice(packet.card_voices[i]);

            for (int i = 0; i < packet.campaign_categorys.Count; i++)
                character.campaign_categorys[(byte)packet.campaign_categorys[i].id] = new Database.CampaignCategory(packet.campaign_categorys[i]);
            // Quests go through makeQuest rather than an indexer, so the character decides where
            // each one is stored.
            for (int i = 0; i < packet.quests.Count; i++)
                character.makeQuest(packet.quests[i]);
            for (int i = 0; i < packet.citys.Count; i++)
                character.citys[packet.citys[i].idcity] = new Database.City(packet.citys[i]);
            for (int i = 0; i < packet.campaigns.Count; i++)
                character.campaigns[packet.campaigns[i].idcampaign] = new Database.Campaign(packet.campaigns[i]);
            for (int i = 0; i < packet.strategy_citys.Count; i++)
                character.strategyCitys[packet.strategy_citys[i].idcity] = new Database.StrategyCity(packet.strategy_citys[i]);
            for (int i = 0; i < packet.strategy_specials.Count; i++)
            {
                db_character_strategy_special d = packet.strategy_specials[i];
                // Strategy specials share one collection under a single key that
                // StrategySpecial.strategy_special_id builds from the strategy id and the special
                // id.
                character.strategySpecials[Database.StrategySpecial.strategy_special_id(d.idstrategy, d.special_id)] = new Database.StrategySpecial(d);
            }
            for (int i = 0; i < packet.stratgy_settings.Count; i++)
                character.strategySettings[packet.stratgy_settings[i].idstrategy] = new Database.StrategySetting(packet.stratgy_settings[i]);
            for (int i = 0; i < packet.card_packages.Count; i++)
                character.card_packages[(ushort)packet.card_packages[i].card_package_id] = new Database.CardPackage(packet.card_packages[i]);
            for (int i = 0; i < packet.card_package_items.Count; i++)
            {
                db_character_card_package_item d = packet.card_package_items[i];
                // Items attach only to packages created by the loop above; an item for an unknown
                // package id is dropped, and the raw packet row is stored as the item, not a
                // wrapper.
                if (character.card_packages.ContainsKey((ushort)d.card_package_id))
                    character.card_packages[(ushort)d.card_package_id].items[d.card_template_id] = d;
            }
            for (int i = 0; i < packet.card_package_tickets.Count; i++)
                character.card_package_tickets[packet.card_package_tickets[i].id] = new Database.CardPackageTicket(packet.card_package_tickets[i]);
            for (int i = 0; i < packet.buddys.Count; i++)
                character.buddys[packet.buddys[i].idbuddy] = new Database.Buddy(packet.buddys[i]);
            for (int i = 0; i < packet.trainings.Count; i++)
                character.trainings[(ushort)packet.trainings[i].id] = new Database.Training(packet.trainings[i]);
            for (int i = 0; i < packet.training_seats.Count; i++)
                character.training_seats[(byte)packet.training_seats[i].id] = new Database.TrainingSeat(packet.training_seats[i]);
            for (int i = 0; i < packet.dispatchs.Count; i++)
                character.dispatchs[(byte)packet.dispatchs[i].id] = new Database.Dispatch(packet.dispatchs[i]);
            for (int i = 0; i < packet.activitys.Count; i++)
                character.activitys[packet.activitys[i].id] = new Database.CharacterActivity(packet.activitys[i]);
            for (int i = 0; i < packet.activity_award.Count; i++)
            {
                db_character_activity_award d = packet.activity_award[i];
                Database.CharacterActivity activity = character.getActivity(d.idactivity_template);
                if (activity != null)
                    activity.activity_awards[(d.idactivity_template << 16) | d.progress] = new Database.ActivityAward(d);
            }
            for (int i = 0; i < packet.activity_weapon.Count; i++)
                character.activity_weapons[packet.activity_weapon[i].activity_page_id] = new Database.ActivityWeapon(packet.activity_weapon[i]);
            for (int i = 0; i < packet.scenarios.Count; i++)
                character.character_scenarios[packet.scenarios[i].id] = new Database.CharacterScenario(packet.scenarios[i]);
            for (int i = 0; i < packet.teachings.Count; i++)
                character.teachings[packet.teachings[i].idteaching] = new Database.Teaching(packet.teachings[i]);
            for (int i = 0; i < packet.event_bosss.Count; i++)
                character.event_bosss[packet.event_bosss[i].boss.idboss] = new Database.CharacterEventBoss(packet.event_bosss[i]);
            for (int i = 0; i < packet.buys.Count; i++)
                character.buys[(byte)packet.buys[i].id] = new Database.CharacterBuy(packet.buys[i]);
            for (int i = 0; i < packet.collections.Count; i++)
                character.collections[packet.collections[i].id] = new Database.Collection(packet.collections[i]);
            for (int i = 0; i < packet.quest_accomplishs.Count; i++)
            {
                Database.Accomplish accomplish = new Database.Accomplish(packet.quest_accomplishs[i]);
                character.accomplishs[accomplish.id()] = accomplish;
            }
            for (int i = 0; i < packet.event_shops.Count; i++)
                character.event_shop_items[packet.event_shops[i].item_id] = new Database.CharacterEventShop(packet.event_shops[i]);
            for (int i = 0; i < packet.poster_promotions.Count; i++)
            {
                // Only promotions Global already holds are refreshed; unknown ids are ignored and
                // nothing is added.
                if (Global.poster_promotions.ContainsKey(packet.poster_promotions[i].id))
                    Global.poster_promotions[packet.poster_promotions[i].id].Set(packet.poster_promotions[i]);
            }
            // The player's arena and mystery shop records come again with the shops' own refresh replies.
            SCPlayerAchievement_0x35 achievements = new SCPlayerAchievement_0x35();
            achievements.achievements.AddRange(packet.achievements);
            new HandlerPlayerAchievement().process(achievements);

            // init() runs only once every collection above has been filled.
            character.init();
            // After init(), which adds the default formulas with Add.
            for (int i = 0; i < packet.advanced_formulas.Count; i++)
                character.advanced_formulas[packet.advanced_formulas[i].idformula] = new Database.Advanced(packet.advanced_formulas[i]);
        }
    }
}
