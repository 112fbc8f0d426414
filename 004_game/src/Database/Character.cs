/*
 * Holds the client-side state of the logged-in player as one large object. Each game system has
 * its own dictionary keyed by ids, and the vip_bonus words from _character are exposed as one-bit
 * flags. Lookup helpers create records on demand. A treasure type byte plus two parameters flows
 * through addBonus, remBonus and checkBonus, which route it to the matching counter or dictionary;
 * addPackage expands nested packages back into addBonus. init must run once cards and collections
 * are loaded, and InitAchievements seeds the achievements that checkAchievementCondition tests
 * against the accomplish dictionaries. Many methods act on Global.character_ instead of this.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using game.net.data;
namespace Database
{
    /// <summary>
    /// Extends _character, whose fields such as level, exp, gold, gold_bind, team, vip_bonus and
    /// the various coin and shard counters are read and written throughout without being declared
    /// in this class.
    /// </summary>
    public class Character : _character
    {
        public bool isRefreshAchievement;
        public static bool ten_draw_card_daily_rebate = false;//每日首次登录赠送十抽一次
        /// <summary>
        /// Unlike most dictionaries here, this one has no initializer, so it stays null until
        /// something assigns it.
        /// </summary>
        public Dictionary<uint, FundItem> fund_items;

        /// <summary>
        /// Keyed by Accomplish.accomplish_id(type, param0, param2); checkAchievementCondition and
        /// getUnDailyAchievementCount read param1 of these records as the progress value.
        /// </summary>
        public Dictionary<ulong, Accomplish> accomplishs = new Dictionary<ulong, Accomplish>();
        /// <summary>
        /// Holds only non-stage achievements, filled by InitAchievements. Stage achievements go
        /// into stage_achievements instead, so GetAchievement must be used to search both places.
        /// </summary>
        public Dictionary<ushort, Achievement> achievements = new Dictionary<ushort, Achievement>();
        /// <summary>
        /// Outer key is the achievement template's stage_id and inner key is the achievement id.
        /// getStageAchievementDict walks the outer keys as consecutive integers.
        /// </summary>
        public Dictionary<uint, Dictionary<uint, Achievement>> stage_achievements = new Dictionary<uint, Dictionary<uint, Achievement>>();
        public Talent talent_finish = null;
        /// <summary>
        /// Recomputed by CheckCollectionGot, which init calls after building collection effects.
        /// </summary>
        public bool is_collection_got = false;//图鉴是否有奖励
        /// <summary>
        /// Recomputed by CheckTalentGot after every talent change made through addBonus or
        /// remBonus.
        /// </summary>
        public bool is_talent_got = false;//天赋是否有奖励
        public Arena arena;
        public Tournament tournament;
        public Contest contest;
        public Duel duel;
        /// <summary>
        /// Returned by TournamentRed only while tournament is null; once tournament is set, the
        /// flag is derived from the weekly bonus templates instead.
        /// </summary>
        public bool tournament_red;
        public CharacterBossRush boss_rush;
        public TowerBattle tower_battle;
        public Guild guild;
        public Dictionary<uint, CharacterActivity> activitys = new Dictionary<uint, CharacterActivity>();
        public Dictionary<uint, CharacterEventShop> event_shop_items = new Dictionary<uint, CharacterEventShop>();
        /// <summary>
        /// Keyed by formula id. init adds one entry per formula that has formula cards, with count
        /// equal to how many such cards exist, plus every template marked is_default.
        /// </summary>
        public Dictionary<uint, Advanced> advanced_formulas = new Dictionary<uint, Advanced>();
        public Dictionary<ulong, Buddy> buddys = new Dictionary<ulong, Buddy>();
        public Dictionary<uint, Campaign> campaigns = new Dictionary<uint, Campaign>();
        public Dictionary<byte, CampaignCategory> campaign_categorys = new Dictionary<byte, CampaignCategory>();
        public Dictionary<uint, Card> cards = new Dictionary<uint, Card>();
        public Dictionary<ushort, CardPackage> card_packages = new Dictionary<ushort, CardPackage>();
        /// <summary>
        /// Keyed by card template id. Entries are created lazily by GetCardSpecs with no specs
        /// open, or by newCardSpec with a given bit set.
        /// </summary>
        public Dictionary<uint, CardSpecs> card_specss = new Dictionary<uint, CardSpecs>();
        public Dictionary<uint, City> citys = new Dictionary<uint, City>();
        /// <summary>
        /// Keyed by DailyAccomplish.accomplish_id(idachievement, type, param0), so a daily record
        /// belongs to one achievement. The weekly dictionary below is keyed by
        /// AccomplishWeekly.accomplish_id(type, param0, param2) instead.
        /// </summary>
        public Dictionary<ulong, DailyAccomplish> dailyAccomplish = new Dictionary<ulong, DailyAccomplish>();
        public Dictionary<ulong, AccomplishWeekly> weeklyAccomplish = new Dictionary<ulong, AccomplishWeekly>();
        public Dictionary<uint, Quest> quests = new Dictionary<uint, Quest>();
        public Dictionary<uint, RankupMaterial> rankup_materials = new Dictionary<uint, RankupMaterial>();
        public Dictionary<uint, WeaponAdvancedMaterial> weapon_advanced_materials = new Dictionary<uint, WeaponAdvancedMaterial>();
        /// <summary>
        /// Key and value are both the system id, as written by newSystem. checkSystem only tests
        /// whether the key exists.
        /// </summary>
        public Dictionary<byte, byte> systems = new Dictionary<byte, byte>();
        public Dictionary<ushort, Talent> talents = new Dictionary<ushort, Talent>();
        public Dictionary<uint, Team> teams = new Dictionary<uint, Team>();
        public Dictionary<ushort, Training> trainings = new Dictionary<ushort, Training>();
        public Dictionary<byte, TrainingSeat> training_seats = new Dictionary<byte, TrainingSeat>();
        public Dictionary<uint, Weapon> weapons = new Dictionary<uint, Weapon>();
        public Dictionary<uint, WeaponEnchant> weapon_enchants = new Dictionary<uint, WeaponEnchant>();
        public Dictionary<uint, CharacterScenario> character_scenarios = new Dictionary<uint, CharacterScenario>();
        /// <summary>
        /// Display view of the bag, rebuilt wholesale by collectCharacterItem. addCharacterTreasure
        /// and isHaveTreasureCount drop entries whose count reaches zero.
        /// </summary>
        public Dictionary<ulong, Treasure> package_show_treasures = new Dictionary<ulong, Treasure>();//key=type<<32|param0
        public Dictionary<uint, Mail> mails = new Dictionary<uint, Mail>();
        public Dictionary<uint, Teaching> teachings = new Dictionary<uint, Teaching>();
        public Dictionary<uint, CharacterEventBoss> event_bosss = new Dictionary<uint, CharacterEventBoss>();
        public Dictionary<byte, CharacterBuy> buys = new Dictionary<byte, CharacterBuy>();
        public Dictionary<uint, Collection> collections = new Dictionary<uint, Collection>();
        public Dictionary<uint, ActivityWeapon> activity_weapons = new Dictionary<uint, ActivityWeapon>();
        /// <summary>
        /// Keyed by GetCharacterTreasure as (ulong)type &lt;&lt; 32 | (uint)param0, which places
        /// the type in the high 32 bits and param0 in the low 32 bits.
        /// </summary>
        public Dictionary<ulong, CharacterTreasure> character_treasures = new Dictionary<ulong, CharacterTreasure>();
        public Dictionary<uint, StrategyCity> strategyCitys = new Dictionary<uint, StrategyCity>();
        public Dictionary<uint, StrategySetting> strategySettings = new Dictionary<uint, StrategySetting>();
        public Dictionary<uint, StrategySpecial> strategySpecials = new Dictionary<uint, StrategySpecial>();
        public Dictionary<uint, Strategy> strategys = new Dictionary<uint, Strategy>();
        public Dictionary<uint, StrategyBook> strategyBooks = new Dictionary<uint, StrategyBook>();
        public Dictionary<uint, CardFashion> card_fashions = new Dictionary<uint, CardFashion>();
        public Dictionary<uint, CharacterCardVoice> card_voices = new Dictionary<uint, CharacterCardVoice>();
        public Dictionary<uint, CardPackageTicket> card_package_tickets = new Dictionary<uint, CardPackageTicket>();
        public Dictionary<uint, CardAwaken> card_awakens = new Dictionary<uint, CardAwaken>();
        public Dictionary<uint, CardAwakenSpec> card_awaken_specs = new Dictionary<uint, CardAwakenSpec>();
        public Dictionary<uint, AwakenMaterial> awaken_materials = new Dictionary<uint, AwakenMaterial>();
        public Dictionary<byte, Dispatch> dispatchs = new Dictionary<byte, Dispatch>();
        public Dictionary<uint, ChargeActivity> charge_activitys = new Dictionary<uint, ChargeActivity>();
        public Dictionary<uint, ShopItem> shop_items = new Dictionary<uint, ShopItem>();
        public Dictionary<uint, EventShopSpecial> event_shop_specials = new Dictionary<uint, EventShopSpecial>();
        public Dictionary<uint, Gem> gems = new Dictionary<uint, Gem>();
        public Dictionary<uint, HonorCrown> honor_crowns = new Dictionary<uint, HonorCrown>();
        public bool isbattling = false;

        public static int ap_recover_time = 360; //AP恢复时间 秒
        public static int boss_ap_recover_time = 1800; //BOSSAP恢复时间 秒
        /// <summary>
        /// Upper bound used by the boss AP recovery step in checkBonus type 6; recovery stops
        /// adding once boss_ap reaches this value.
        /// </summary>
        public static int boss_ap_max = 10;
        public static int sweep_ap_recover_time = 7200; //扫荡AP恢复时间 秒
        public static int training_ap_recover_time = 600; //演武场AP恢复时间 秒
        public static int training_ap_max = 100;
        public static int buddy_request_max = 50;

        /// <summary>
        /// These ids lie above the five normal slots 0 to 4. GetTeam creates teams on demand only
        /// for 0 to 4 and for strategy_team up to strategy_team + strategy_team_count - 1. Every
        /// other id listed here has to be in teams before GetTeam will return it.
        /// </summary>
        public static uint arena_team = 255;
        public static uint tournament_defence_team = 254;
        public static uint tournament_attack_team = 253;
        /// <summary>
        /// With strategy_team_count 3, strategy teams occupy ids 250, 251 and 252. In GetTeam,
        /// these are the only ids from 5 upward that are created on demand.
        /// </summary>
        public static uint strategy_team = 250;
        public static uint strategy_team_count = 3;
        /// <summary>
        /// 235 plus a count of 15 ends at 250, so this reserved block sits directly below the
        /// strategy teams without overlapping them or contest_defence_team 234.
        /// </summary>
        public static uint strategy_reserved_team = 235;
        public static uint strategy_reserved_count = 15;
        public static uint contest_defence_team = 234;
        public static uint duel_team = 233;
        /// <summary>
        /// addBonus type 4 stops raising level at this value and discards any leftover experience
        /// once it is reached.
        /// </summary>
        public static uint player_max_level = 100;
        public static uint gold_ticket_card_package_id = 1;
        public static bool can_see_cardpackage_draw_count = true;
        /// <summary>
        /// Cap for treasure type 75 in addBonus. Any amount beyond it is redirected into the
        /// character treasure with type 64 and param0 4.
        /// </summary>
        public static uint duel_reputation_max = 100000;
        public uint mail_time = 0;
        public uint mail_new_count = 0;
        /// <summary>
        /// With a tournament present, the result is true as soon as one weekly bonus template has
        /// its challenge_count reached by weekly_challenge_count while its bit in weekly_bonus is
        /// still clear. It is false when no template meets both tests.
        /// </summary>
        public bool TournamentRed
        {
            get
            {
                if (tournament != null)
                {
                    Dictionary<uint, object> dict = Global.getTemplates("tournament_weekly_bonus");
                    foreach (object obj in dict.Values)
                    {
                        _tournament_weekly_bonus v = obj as _tournament_weekly_bonus;
                        if (tournament.weekly_challenge_count >= v.challenge_count)
                        {
                            // The template id selects the bit. For example, id 2 tests 1 << 2 = 4:
                            // with weekly_bonus 1 the AND gives 0, so that bonus is still
                            // unclaimed and the getter returns true.
                            if (((long)tournament.weekly_bonus & (1 << (int)v.id)) == 0)
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
                return tournament_red;
            }
        }
        public game.net.data.StoC.db_character_signin signin = null;

        /// <summary>
        /// Checks the plain achievements dictionary first, then falls back to the stage dictionary
        /// using the template's stage_id. Returns null when neither holds the id or the template is
        /// missing.
        /// </summary>
        public Achievement GetAchievement(ushort id)
        {
            if (achievements.ContainsKey(id))
                return achievements[id];
            _achievement ach = Global.getTemplate("achievement", id) as _achievement;
            if (ach != null)
                return GetAchievementByStage(id, ach.stage_id);
            return null;

        }
        /// <summary>
        /// Both the stage and the id inside it must exist; a missing level at either step gives
        /// null instead of throwing.
        /// </summary>
        public Achievement GetAchievementByStage(ushort id, uint stageid)
        {
            if (stage_achievements.ContainsKey(stageid))
            {
                if (stage_achievements[stageid].ContainsKey(id))
                {
                    return stage_achievements[stageid][id];
                }
            }
            return null;
        }
        /// <summary>
        /// Each flag property maps one bit of vip_bonus or vip_bonus_daily. The getter masks its
        /// bit, the setter ORs it in or ANDs it out, and other bits are left untouched. For
        /// example, with vip_bonus 0x5, setting monthcard_bonus to false leaves 0x4.
        /// </summary>
        public bool monthcard_bonus
        {
            get { return (vip_bonus & 0x1) == 1; }
            set { vip_bonus = (value ? (vip_bonus | 1) : vip_bonus & ~1u); }
        }
        /// <summary>
        /// The _daily variants use the same bit positions as their vip_bonus counterparts but live
        /// in vip_bonus_daily, so both words can carry bit 0x1 independently.
        /// </summary>
        public bool monthcard_bonus_daily
        {
            get { return (vip_bonus_daily & 0x1) == 1; }
            set { vip_bonus_daily = (value ? (vip_bonus_daily | 1) : vip_bonus_daily & ~1u); }
        }

        public bool life_bonus
        {
            get { return (vip_bonus & 0x2) == 2; }
            set { vip_bonus = (value ? (vip_bonus | 2) : vip_bonus & ~2u); }
        }
        public bool life_bonus_daily
        {
            get { return (vip_bonus_daily & 0x2) == 2; }
            set { vip_bonus_daily = (value ? (vip_bonus_daily | 2) : vip_bonus_daily & ~2u); }
        }
        /// <summary>
        /// Uses bit 0x80. Among the vip_bonus flags here, bits 0x40 and 0x100 are not read or
        /// written by any property.
        /// </summary>
        public bool life_card
        {
            get { return (vip_bonus & 0x80) == 0x80; }
            set { vip_bonus = (value ? (vip_bonus | 0x80) : vip_bonus & ~0x80u); }
        }

        /// <summary>
        /// newbie_weekly, newbie_one, newbie_first and newbie_fund take bits 0x4, 0x8, 0x10 and
        /// 0x20 in turn.
        /// </summary>
        public bool newbie_weekly
        {
            get { return (vip_bonus & 0x4) == 4; }
            set { vip_bonus = (value ? (vip_bonus | 4) : vip_bonus & ~4u); }
        }
        public bool newbie_one
        {
            get { return (vip_bonus & 0x8) == 8; }
            set { vip_bonus = (value ? (vip_bonus | 8) : vip_bonus & ~8u); }
        }
        public bool newbie_first
        {
            get { return (vip_bonus & 0x10) == 0x10; }
            set { vip_bonus = (value ? (vip_bonus | 0x10) : vip_bonus & ~0x10u); }
        }
        public bool newbie_fund
        {
            get { return (vip_bonus & 0x20) == 0x20; }
            set { vip_bonus = (value ? (vip_bonus | 0x20) : vip_bonus & ~0x20u); }
        }
        public bool newbie_military
        {
            get { return (vip_bonus & 0x200) == 0x200; }
            set { vip_bonus = (value ? (vip_bonus | 0x200) : vip_bonus & ~0x200u); }
        }
        /// <summary>
        /// Bit 0x400 of vip_bonus; unrelated to the seven_target_bonus_count field declared further
        /// down.
        /// </summary>
        public bool seven_target_bonus
        {
            get { return (vip_bonus & 0x400) == 0x400; }
            set { vip_bonus = (value ? (vip_bonus | 0x400) : vip_bonus & ~0x400u); }
        }
        /// <summary>
        /// The four package flags take consecutive bits 0x800, 0x1000, 0x2000 and 0x4000.
        /// </summary>
        public bool newbie_package1
        {
            get { return (vip_bonus & 0x800) == 0x800; }
            set { vip_bonus = (value ? (vip_bonus | 0x800) : vip_bonus & ~0x800u); }
        }
        public bool newbie_package2
        {
            get { return (vip_bonus & 0x1000) == 0x1000; }
            set { vip_bonus = (value ? (vip_bonus | 0x1000) : vip_bonus & ~0x1000u); }
        }
        public bool newbie_package3
        {
            get { return (vip_bonus & 0x2000) == 0x2000; }
            set { vip_bonus = (value ? (vip_bonus | 0x2000) : vip_bonus & ~0x2000u); }
        }
        public bool newbie_package4
        {
            get { return (vip_bonus & 0x4000) == 0x4000; }
            set { vip_bonus = (value ? (vip_bonus | 0x4000) : vip_bonus & ~0x4000u); }
        }
        public uint fund_count = 0; //可领取基金个数
        public uint register_day_time; // 创建角色时间
        public uint seven_target_start_time;
        public uint seven_target_bonus_count = 0;
        public uint duel_rank;
        public FateEncounter fate_encounter;
        public bool have_help_bonus;
        public Quest cur_quest;

        /// <summary>
        /// Walks campaigns in the dictionary's enumeration order and considers only unlocked
        /// campaigns of normal type. The first unfinished one is returned at once. If all are
        /// finished, the last match seen is returned, and null if there is no match at all.
        /// </summary>
        public Campaign cur_campaign
        {
            get
            {
                Campaign ret = null;
                foreach (Campaign o in campaigns.Values)
                {
                    // Campaign id 1 is skipped here, as it also is in cur_main_quest through the
                    // owner city and in getUnfinishQuestCountInCategory.
                    if (o.idcampaign == 1)
                        continue;
                    if (o.template.type == (byte)CampaignType.ECampaignTypeNormal && o.unlocked)
                    {
                        ret = o;
                        if (!o.finished)
                            return o;
                    }
                }
                return ret;
            }
        }


        /// <summary>
        /// Picks the finished, unlocked strategy campaign with the highest floor. Because the
        /// comparison is &gt;=, a later campaign on an equal floor replaces an earlier one. The
        /// result is null when no strategy campaign is finished yet.
        /// </summary>
        public Campaign cur_strategyCampaign
        {
            get
            {
                Campaign ret = null;
                uint floor = 0;
                foreach (Campaign o in campaigns.Values)
                {
                    if (o.template.type == (byte)CampaignType.ECampaignTypeStrategy && o.unlocked && o.finished && o.strategy_template.floor >= floor)
                    {
                        floor = o.strategy_template.floor;
                        ret = o;
                    }
                }
                return ret;
            }
        }


        /// <summary>
        /// Returns the first unlocked, unfinished main quest in enumeration order whose owner city
        /// template exists and does not belong to campaign 1. ret is never reassigned, so the
        /// fallback result is null.
        /// </summary>
        public Quest cur_main_quest
        {
            get
            {
                Quest ret = null;
                foreach (Quest q in quests.Values)
                {
                    _city ct = Global.getTemplate("city", q.template.idowner) as _city;

                    if (ct == null)
                        continue;

                    if (ct.idcampaign == 1)
                        continue;

                    if (q.template.type == (byte)QuestType.EQuestTypeMain && q.unlocked && !q.finished)
                        return q;
                }
                return ret;
            }
        }

        /// <summary>
        /// Same search as cur_main_quest for side quests, but without the owner city or campaign
        /// filter.
        /// </summary>
        public Quest cur_side_quest
        {
            get
            {
                Quest ret = null;
                foreach (Quest q in quests.Values)
                {
                    if (q.template.type == (byte)QuestType.EQuestTypeSide && q.unlocked && !q.finished)
                        return q;
                }
                return ret;
            }
        }

        public CharacterScenario GetCharacterScenario(uint id)
        {
            if (character_scenarios.ContainsKey(id))
                return character_scenarios[id];
            return null;
        }

        /// <summary>
        /// Integer division converts stored shards to whole tickets, for example 25 gold shards
        /// give 2 tickets. silver_ticket below uses 5 shards per ticket.
        /// </summary>
        public int gold_ticket
        {
            get { return gold_ticket_shard / 10; }
        }

        public int silver_ticket
        {
            get { return silver_ticket_shard / 5; }
        }

        /// <summary>
        /// Level bands: below 20 gives 2, 20 to 39 gives 3, 40 to 59 gives 4, and 60 or more gives
        /// 5. For example, level 45 yields 4.
        /// </summary>
        public int training_count
        {
            get { return level < 20 ? 2 : level < 40 ? 3 : level < 60 ? 4 : 5; }
        }

        /// <summary>
        /// Carry state for getStrategyCampaignMaxFloor, which stores the last finished strategy
        /// campaign here between its recursive calls.
        /// </summary>
        public uint prevMaxCampaign = 0;

        public int achievement_index = -1;

        public int collection_index = -1;

        public int tower_index = -1;

        /// <summary>
        /// Below level 30 the result is 0. From 30 to 69 it is ((level - 30) / 10) * 2 + 2 with
        /// integer division, and from 70 it is 10. For example, level 45 gives 15 / 10 = 1, then 1
        /// * 2 + 2 = 4, and level 69 gives 8.
        /// </summary>
        public int collection_card_score_count
        {
            get { return level >= 70 ? 10 : (level < 30 ? 0 : ((level - 30) / 10) * 2 + 2); }
        }

        /// <summary>
        /// Only stores the two values. cur_team and m_currentTeam decide how they are used.
        /// </summary>
        public void setSpecialTeam(bool isspecial, byte idteam)
        {
            special_team = idteam;
            is_special_team = isspecial;
        }

        /// <summary>
        /// special_team wins only when the flag is set and its id is below 5. A reserved id such as
        /// arena_team 255 therefore falls back to the normal team here.
        /// </summary>
        public byte cur_team
        {
            get { return (is_special_team && special_team < 5) ? special_team : team; }
        }

        /// <summary>
        /// Unlike cur_team, this uses special_team whenever the flag is set, whatever its id. It
        /// indexes teams directly, so it throws KeyNotFoundException if the chosen id has no team.
        /// </summary>
        public Team m_currentTeam
        {
            get {
                return is_special_team ? teams[special_team] : teams[team]; 
            }
        }
        public byte special_team = 0;
        public bool is_special_team = false;
        public bool init_achievements = false;
        
        #region CardHelp && CardShow

        /// <summary>
        /// Both properties index cards directly, so they throw when idcard_help or idcard_show is
        /// not a key in cards.
        /// </summary>
        public Card CardHelp
        {
            get { return cards[idcard_help]; }
        }
        public Card CardShow
        {
            get { return cards[idcard_show]; }
        }

        #endregion

        /// <summary>
        /// Returns false for an unknown system name, otherwise whether its id has been added
        /// through newSystem.
        /// </summary>
        public bool checkSystem(string name)
        {
            _system s = Global.getSystem(name);
            if (s == null)
                return false;
            return systems.ContainsKey(s.id);
        }

        /// <summary>
        /// Scans the global activity list and returns the first activity of outside type that the
        /// current character holds in an unlocked state, or null.
        /// </summary>
        public CharacterActivity checkOutsideActivity()
        {
            foreach (Activity a in Global.activitys.Values)
            {
                if (a.template.type == (byte)ActivityType.ETypeOutside && Global.character_.activitys.ContainsKey(a.template.id) && Global.character_.activitys[a.template.id].unlocked)
                    return Global.character_.activitys[a.template.id];
            }
            return null;
        }

        /// <summary>
        /// Sets up derived state after the character data is loaded: it reads cards and
        /// collections, so those must already be filled. charge_activitys and the default formulas
        /// are inserted with Add, which throws on a key already present, so a second call on the
        /// same object fails. The order matters because makeCollectionEffects writes into the six
        /// function data slots created just before it.
        /// </summary>
        public void init()
        {
            foreach (Card c in Global.character_.cards.Values)
            {
                if (c.template.type != (byte)CardType.ECardTypeFormula)
                    continue;

                // Several formula cards can map to the same formula. The first creates the entry
                // with count 1 and each further one increments it, so three cards of one formula
                // give count 3.
                Advanced a = new Advanced(c);
                if (!advanced_formulas.ContainsKey(a.idformula))
                {
                    advanced_formulas.Add(a.idformula, a);
                    advanced_formulas[a.idformula].count = 1;
                }
                else
                    advanced_formulas[a.idformula].count++;
            }

            // Formulas marked is_default are added without any backing card, using a fresh data
            // record that carries only the id.
            Dictionary<uint, object> advanced_formulaObjs = Global.getTemplates("advanced_formula");
            foreach (object obj in advanced_formulaObjs.Values)
            {
                _advanced_formula v = obj as _advanced_formula;
                if (v.is_default)
                {
                    game.net.data.StoC.db_character_advanced_formula advanced_formula = new game.net.data.StoC.db_character_advanced_formula() { idformula = v.id };
                    Advanced advanced = new Advanced(advanced_formula);
                    advanced_formulas.Add(advanced.idformula, advanced);
                }
            }

            if (Global.event_boss != null)
                Global.event_boss.Init();

            // Slots 0 to 5 get ids 1 to 6. addCollectionEffect indexes these slots by condition
            // param0 minus one, so they must exist before makeCollectionEffects runs.
            for (int i = 0; i < 6; i++)
            {
                collection_function_datas[i] = new CollectionFunctionData((byte)(i + 1));
            }
            makeCollectionEffects();
            CheckCollectionGot();

            Dictionary<uint, object> chargeActivityDict = Global.getTemplates("charge_activity");
            foreach (object chargeObj in chargeActivityDict.Values)
            {
                _charge_activity v = chargeObj as _charge_activity;
                if (!v.isopen)
                    continue;
                // Only templates with isopen set get a ChargeActivity record; closed ones are left
                // out of the dictionary entirely.
                charge_activitys.Add(v.id, new ChargeActivity(v));
            }

            Dictionary<uint, object> shopItemDict = Global.getTemplates("shop_item");
            foreach (object shopItemObj in shopItemDict.Values)
            {
                _shop_item v = shopItemObj as _shop_item;
                // The indexer overwrites, so every template gets a fresh ShopItem even when an
                // entry with that id exists.
                shop_items[v.id] = new ShopItem(v);
            }


            Dictionary<uint, object> sevenTargetObjDict = Global.getTemplates("seven_target");
            foreach (object sevenTargetObj in sevenTargetObjDict.Values)
            {
                _seven_target v = sevenTargetObj as _seven_target;
                seven_targets[(uint)v.id] = new SevenTarget(v);
            }
            // Replaces any existing Duel on Global.character_ with a new, empty one.
            Global.character_.duel = new Duel();
            Guild.guildTechTemplates();

            register_day_time = TimeUtil.SharpDay(0,register_time);
            
        }

        public Dictionary<uint/*id*/, game.net.data.StoC.db_character_charge_package_activity> charge_package_activitys = new Dictionary<uint, game.net.data.StoC.db_character_charge_package_activity>();
        public Dictionary<uint, SevenTarget> seven_targets = new Dictionary<uint, SevenTarget>();

        // 检查图鉴是否有可领取的奖励
        public bool CheckCollectionGot()
        {
            // The flag becomes true when at least one collection is not finished. An empty
            // dictionary leaves it false, and the loop stops at the first match.
            is_collection_got = false;
            foreach (Collection c in collections.Values)
            {
                if (!c.finished)
                {
                    is_collection_got = true;
                    break;
                }
            }
            return is_collection_got;
        }

        // 检查天赋是否有可领取的奖励
        public bool CheckTalentGot()
        {
            // The flag becomes true when any talent's count has reached or passed its template's
            // max_count.
            is_talent_got = false;
            foreach (Talent t in talents.Values)
            {
                if (t.count >= t.template.max_count)
                {
                    is_talent_got = true;
                    break;
                }
            }
            return is_talent_got;
        }

        /// <summary>
        /// Sums two numeric strings in place when type is "int" or "float", for example "3" and "5"
        /// give "8". Any other type leaves d1 unchanged, and non-numeric text makes Parse throw.
        /// </summary>
        private void add_spec_value(string type, ref string d1, string d2)
        {
            if (string.Compare(type, "int") == 0)
            {
                int d1i = int.Parse(d1) + int.Parse(d2);
                d1 = d1i.ToString();
            }
            else if (string.Compare(type, "float") == 0)
            {
                float d1f = float.Parse(d1) + float.Parse(d2);
                d1 = d1f.ToString();
            }
        }

        /// <summary>
        /// Merges one collection's speciality effect into collection_effects. Effects whose type
        /// and full condition list match share one key, and their parameters are summed. It also
        /// feeds the effect's first parameter into the collection function slots. Missing templates
        /// or an effect_id of 0 make it return without changes.
        /// </summary>
        public void addCollectionEffect(uint idcollection)
        {
            _collection cllt = Global.getTemplate("collection", idcollection) as _collection;
            if (cllt == null || cllt.effect_id == 0)
                return;
            _speciality_effect ef = Global.getTemplate("speciality_effect", cllt.effect_id) as _speciality_effect;
            if (ef == null)
                return;
            bool cond_special = false;
            string key = ef.type.ToString();

            for (int i = 0; i < ef.m_speciality_effect_conditions.Count; i++)
            {
                _speciality_effect_condition cond = ef.m_speciality_effect_conditions[i];
                // The key grows by six fields per condition. For example, effect type 5 with one
                // condition of idtype 2 and params "1","0","0","0","0" gives "5_2_1_0_0_0_0".
                key += string.Format("_{0}_{1}_{2}_{3}_{4}_{5}", cond.idtype, cond.param0, cond.param1, cond.param2, cond.param3, cond.param4);
                // Conditions of the two indemnify kinds route the value into the slot selected by
                // their param0. That param0 must parse to a number from 1 to 6 or the array index
                // is out of range; for example, "3" selects slot 2.
                if (cond.idtype == (uint)SpecialityCondition.ECO_INDEMNIFY || cond.idtype == (uint)SpecialityCondition.ECO_WEEK_INDEMNIFY)
                {
                    collection_function_datas[int.Parse(cond.param0) - 1].AddParam(ef.type, int.Parse(ef.spec_param0));
                    cond_special = true;
                }
            }
            // 如果不是特殊类型，则都加到第一个副本类型中
            if (!cond_special)
            {
                // When no condition picked a slot, the value goes into slot 0.
                collection_function_datas[0].AddParam(ef.type, int.Parse(ef.spec_param0));
            }

            if (!collection_effects.ContainsKey(key))
            {
                // A new effect object is built so that later sums change only this copy's
                // parameter strings, not the template. The condition list, however, is the same
                // list object as in the template.
                collection_effects[key] = new _speciality_effect();
                collection_effects[key].m_speciality_effect_conditions = ef.m_speciality_effect_conditions;
                collection_effects[key].type = ef.type;
                collection_effects[key].name = ef.name;
                collection_effects[key].spec_param0 = ef.spec_param0;
                collection_effects[key].spec_param1 = ef.spec_param1;
                collection_effects[key].spec_param2 = ef.spec_param2;
                collection_effects[key].spec_param3 = ef.spec_param3;
                collection_effects[key].spec_param4 = ef.spec_param4;
            }
            else
            {
                _speciality_effect e_ori = collection_effects[key];
                _speciality_effect e_new = ef;
                // 叠加属性
                _spec_type spec_type = Global.getTemplate("spec_type", e_ori.type) as _spec_type;
                if (spec_type != null)
                {
                    // For example, an int param0 of "10" already stored plus "5" from the new
                    // effect becomes "15".
                    add_spec_value(spec_type.param0_type, ref e_ori.spec_param0, e_new.spec_param0);
                    add_spec_value(spec_type.param1_type, ref e_ori.spec_param1, e_new.spec_param1);
                    add_spec_value(spec_type.param2_type, ref e_ori.spec_param2, e_new.spec_param2);
                    add_spec_value(spec_type.param3_type, ref e_ori.spec_param3, e_new.spec_param3);
                    add_spec_value(spec_type.param4_type, ref e_ori.spec_param4, e_new.spec_param4);
                }
            }
        }

        /// <summary>
        /// Rebuilds the effect table from scratch over finished collections only; unfinished
        /// collections contribute nothing.
        /// </summary>
        private void makeCollectionEffects()
        {
            collection_effects.Clear();
            foreach (Collection c in collections.Values)
            {
                if (!c.finished)
                    continue;
                addCollectionEffect(c.id);
            }
        }

        /// <summary>
        /// Reads the score of m_currentTeam, so it throws under the same condition, when the
        /// current team id has no entry in teams.
        /// </summary>
        public int battle_score
        {
            get
            {
                return m_currentTeam.battle_score;
            }
        }

        /// <summary>
        /// An unlocked template makes the scenario unlocked for everyone. Otherwise the
        /// per-character record decides, and an absent record means locked.
        /// </summary>
        public bool scenarioUnlocked(uint id)
        {
            _scenario s = Global.getTemplate("scenario", id) as _scenario;
            if (s != null && s.unlocked)
                return true;

            if (!character_scenarios.ContainsKey(id))
                return false;
            else
                return (character_scenarios[id].unlocked);
        }
        public bool scenarioFinished(uint id)
        {
            if (!character_scenarios.ContainsKey(id))
                return false;
            else
                return character_scenarios[id].finished;
        }
        /// <summary>
        /// A new record takes both flags as given. An existing record can only have flags raised:
        /// passing false never clears them, so calling with (false, false) changes nothing.
        /// </summary>
        public void setScenario(uint id, bool unlocked, bool finished)
        {
            if (!character_scenarios.ContainsKey(id))
            {
                game.net.data.StoC.db_character_scenario dbad = new game.net.data.StoC.db_character_scenario();
                dbad.id = id;
                dbad.unlocked = unlocked;
                dbad.finished = finished;
                // The new record is written into Global.character_.character_scenarios, while the
                // existence check reads this object's dictionary.
                Global.character_.character_scenarios[id] = new CharacterScenario(dbad);
            }
            else
            {
                if (unlocked)
                    character_scenarios[id].unlocked = true;
                if (finished)
                    character_scenarios[id].finished = true;
            }
        }

        /// <summary>
        /// Any existing team with the same id is replaced by a new Team built from the data, not
        /// updated in place.
        /// </summary>
        public void AddTeam(game.net.data.StoC.db_character_team d)
        {
            if (teams.ContainsKey(d.id))
                teams.Remove(d.id);
            teams[d.id] = new Team(d);
        }

        /// <summary>
        /// Creates an empty Team when the id is allowed, so callers get a stored object they can
        /// fill. Ids outside both ranges, such as arena_team 255, return null.
        /// </summary>
        public Team GetTeam(byte idx)
        {
            if (teams.ContainsKey(idx))
                return teams[idx];
            // Ids 0 to 4 are created on demand. Higher ids are only created in the range
            // strategy_team to below strategy_team + strategy_team_count, which is 250 to 252.
            if (idx >= 5)
            {
                // For example, idx 252 is neither below 250 nor at or above 253, so it is created;
                // idx 253 and idx 5 both return null.
                if (idx < strategy_team || idx >= (strategy_team + strategy_team_count))
                {
                    return null;
                }
            }
            Team t = new Team(new game.net.data.StoC.db_character_team() { id = idx });
            teams.Add(idx, t);
            return t;
        }

        /// <summary>
        /// Switches the normal team only when that team already exists. It leaves is_special_team
        /// alone, so cur_team may still report the special team.
        /// </summary>
        public bool SetCurrentTeamIndex(byte idx)
        {
            if (teams.ContainsKey(idx))
            {
                team = idx;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the card of that template with the strictly highest level. On a tie the first
        /// one found is kept, and since power starts at 0 a card must have level above 0 to be
        /// chosen.
        /// </summary>
        public Card getMostPowerfulCardfromIdTemplated(uint idtemplate)
        {
            Card targetCard = null;
            int power = 0;

            foreach (Card card in cards.Values)
            {
                if (card.idcard_template == idtemplate && card.level > power)
                {
                    power = card.level;
                    targetCard = card;
                }
            }
            return targetCard;
        }

        public Card GetCard(uint idcard)
        {
            if (cards.ContainsKey(idcard))
                return cards[idcard];
            else
                return null;
        }

        public Card GetWeaponAdvancedCard()
        {
            if (cards.ContainsKey(weapon_advanced_card_id))
                return cards[weapon_advanced_card_id];
            else
                return null;
        }


        /// <summary>
        /// Returns the first matching card in enumeration order, so which copy is returned is not
        /// defined when several cards share a template.
        /// </summary>
        public Card getCardfromIdTemplate(int idtemplate)
        {
            foreach (Card card in cards.Values)
            {
                if ((int)card.idcard_template == idtemplate)
                {
                    return card;
                }
            }
            return null;
        }

        public bool isExistCardOfIdTemplate(uint idtemplate)
        {
            foreach (Card card in cards.Values)
            {
                if (card.idcard_template == idtemplate)
                {
                    return true;
                }
            }
            return false;
        }

        public Advanced GetAdvanced(uint idfromula)
        {
            if (advanced_formulas.ContainsKey(idfromula))
                return advanced_formulas[idfromula];
            else
                return null;
        }

        /// <summary>
        /// Counts, per template, the cards at star 5 or more with advanced 10. RemCard decrements
        /// the count and removes the entry when it reaches zero.
        /// </summary>
        public Dictionary<uint, uint> dictTopCard = new Dictionary<uint, uint>();

        /// <summary>
        /// Removes the card and then clears every reference to its id: team roles and advisers,
        /// gems and honor crowns. Those references are cleared even when the id is not in cards.
        /// Unbinding sets the owner card_id to 0.
        /// </summary>
        public void RemCard(uint idcard)
        {
            if (cards.ContainsKey(idcard))
            {
                Card c = cards[idcard];
                // Only cards that meet the same star and advanced thresholds as dictTopCard's
                // entries decrement it, which keeps the counts matched.
                if (c.star >= 5 && c.advanced == 10 && Global.character_.dictTopCard.ContainsKey(c.idcard_template))
                {
                    Global.character_.dictTopCard[c.idcard_template]--;
                    if (Global.character_.dictTopCard[c.idcard_template] == 0)
                        Global.character_.dictTopCard.Remove(c.idcard_template);
                }

                cards.Remove(idcard);
                // Also drops the card's entry from the shared role selection pool.
                global::RoleSelectPool.Instance.RemoveDictAndObj(idcard);
            }

            foreach (Team t in teams.Values)
            {
                for (int i = 0; i < t.roles.Count; i++)
                {
                    if (idcard == t.roles[i].id)
                        t.RemRole(t.roles[i]);
                }

                for (int i = 0; i < t.advisers.Count; i++)
                {
                    if (idcard == t.advisers[i].id)
                        t.RemAdviser(t.advisers[i]);
                }
            }

            foreach (Gem gem in gems.Values)
            {
                if (idcard == gem.card_id)
                    gem.card_id = 0;
            }

            foreach (HonorCrown honor_crown in honor_crowns.Values)
            {
                if (idcard == honor_crown.card_id)
                    honor_crown.card_id = 0;
            }
        }

        /// <summary>
        /// A weapon still equipped on any card, meaning its id matches some card's idweapon, is
        /// kept; the call then does nothing.
        /// </summary>
        public void RemWeapon(uint idWeapon)
        {
            if (weapons.ContainsKey(idWeapon) && !isRoleCarryWeapon(idWeapon))
                weapons.Remove(idWeapon);
        }

        public bool isRoleCarryWeapon(uint idWeapon)
        {
            foreach(Card c in cards.Values)
            {
                if (c.idweapon == idWeapon)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// An existing card with the same id is kept and the new data is ignored.
        /// </summary>
        public void AddCard(game.net.data.StoC.db_character_card dbCard)
        {
            if (!cards.ContainsKey(dbCard.id))
                Global.character_.cards[dbCard.id] = new Card(dbCard);

        }
        /// <summary>
        /// Copies six stats onto the stored Card object instead of replacing it, so references held
        /// elsewhere see the new values. Unknown ids are ignored.
        /// </summary>
        public void SetCard(Card card)
        {
            if (cards.ContainsKey(card.id))
            {
                cards[card.id].level = card.level;
                cards[card.id].exp = card.exp;
                cards[card.id].advanced = card.advanced;
                cards[card.id].advanced_percent = card.advanced_percent;
                cards[card.id].star = card.star;
                cards[card.id].cost = card.cost;
            }
        }

        /// <summary>
        /// Only level is copied from the given weapon; other fields of the stored weapon are
        /// untouched.
        /// </summary>
        public void SetWeapon(Weapon weapon)
        {
            if (weapons.ContainsKey(weapon.id))
            {
                Weapon w = weapons[weapon.id];
                w.level = weapon.level;
            }
        }

        /// <summary>
        /// Never returns null. A missing entry is created with specs 0 and with the fashion-derived
        /// specs that newCardSpecs collects.
        /// </summary>
        public CardSpecs GetCardSpecs(uint idcard_template)
        {
            if (!card_specss.ContainsKey(idcard_template))
            {
                game.net.data.StoC.db_character_card_specs d = new game.net.data.StoC.db_character_card_specs();
                d.idcard_template = idcard_template;
                d.specs = 0; //新建一个全部未开的specs
                card_specss[idcard_template] = newCardSpecs(d);
            }
            return card_specss[idcard_template];
        }

        public Weapon GetWeapon(uint idweapon)
        {
            if (weapons.ContainsKey(idweapon))
                return weapons[idweapon];
            else
                return null;
        }

        public Weapon GetWeaponAdvanced()
        {
            if (weapons.ContainsKey(weapon_advanced_id))
                return weapons[weapon_advanced_id];
            else
                return null;
        }

        public CampaignCategory GetCampaignCategory(byte idcampaignCategory)
        {
            if (campaign_categorys.ContainsKey(idcampaignCategory))
                return campaign_categorys[idcampaignCategory];
            else
                return null;
        }

        /// <summary>
        /// Plain lookups like this one return null when the id is absent and never create records,
        /// unlike GetTalent, GetCardPackage and GetCharacterTreasure.
        /// </summary>
        public Campaign GetCampaign(uint idcampaign)
        {
            if (campaigns.ContainsKey(idcampaign))
                return campaigns[idcampaign];
            else
                return null;
        }

        public City GetCity(uint idcity)
        {
            if (citys.ContainsKey(idcity))
                return citys[idcity];
            else
                return null;
        }
        public StrategyCity GetStrategyCity(uint idcity)
        {
            if (strategyCitys.ContainsKey(idcity))
                return strategyCitys[idcity];
            else
                return null;
        }
        public Quest GetQuest(uint idquest)
        {
            if (quests.ContainsKey(idquest))
                return quests[idquest];
            else
                return null;
        }

        /// <summary>
        /// Creates and stores an empty package record on first use, so the result is never null.
        /// </summary>
        public CardPackage GetCardPackage(ushort idpackage)
        {
            if (!card_packages.ContainsKey(idpackage))
            {
                game.net.data.StoC.db_character_card_package d = new game.net.data.StoC.db_character_card_package();
                d.card_package_id = idpackage;
                card_packages[(ushort)d.card_package_id] = new CardPackage(d);
            }
            return card_packages[idpackage];
        }

        /// <summary>
        /// Reads without creating a record and gives 0 for an unknown package.
        /// </summary>
        public uint GetCardPackageReputation(ushort idcardpagage)
        {
            if (card_packages.ContainsKey(idcardpagage))
            {
                return card_packages[idcardpagage].reputation;
            }
            return 0;
        }

        public RankupMaterial GetRankupMaterial(uint id)
        {
            if (rankup_materials.ContainsKey(id))
                return rankup_materials[id];
            else
                return null;
        }

        public WeaponAdvancedMaterial GetWeaponAdvancedMaterial(uint id)
        {
            if (weapon_advanced_materials.ContainsKey(id))
                return weapon_advanced_materials[id];
            else
                return null;
        }

        public AwakenMaterial GetAwakenMaterial(uint id)
        {
            if (awaken_materials.ContainsKey(id))
                return awaken_materials[id];
            else
                return null;
        }

        /// <summary>
        /// Never returns null: an unknown id gets a new Talent stored under it. Null checks on its
        /// result by callers therefore never trigger.
        /// </summary>
        public Talent GetTalent(ushort id)
        {
            if (talents.ContainsKey(id))
                return talents[id];
            else
            {
                Talent t = new Talent(id);
                talents[id] = t;
                return t;
            }
        }

        /// <summary>
        /// The key combines type and param0 as in character_treasures. For example, type 64 and
        /// param0 4 give 64 × 4294967296 + 4 = 274877906948. A new record is stored under ct.id(),
        /// so it is found again only when that id equals the computed key.
        /// </summary>
        public CharacterTreasure GetCharacterTreasure(byte type, int param0)
        {
            ulong key = (ulong)type << 32 | (uint)param0;
            if (character_treasures.ContainsKey(key))
                return character_treasures[key];
            else
            {
                CharacterTreasure ct = new CharacterTreasure(type, param0);
                character_treasures[ct.id()] = ct;
                return ct;
            }
        }

        public bool isBossWar()
        {
            return false;
        }

        //使指定武将的觉醒状态中的某一级开启
        public void newCardSpec(uint idcard_template, byte specs)
        {
            // Unknown templates are ignored. An existing spec record has the bits merged by
            // newSpecs; otherwise a record is created with exactly these bits.
            _card_template ct = Global.getTemplate("card_template", idcard_template) as _card_template;
            if (ct == null)
                return;
            if (!card_specss.ContainsKey(idcard_template))
            {
                game.net.data.StoC.db_character_card_specs d = new game.net.data.StoC.db_character_card_specs();
                d.idcard_template = idcard_template;
                d.specs = specs;
                card_specss[idcard_template] = newCardSpecs(d);
            }
            else
            {
                card_specss[idcard_template].newSpecs(specs);
            }
        }

        /// <summary>
        /// Writes into Global.character_.systems whichever object it is called on.
        /// </summary>
        public void newSystem(byte id)
        {
            Global.character_.systems[id] = id;
        }

        public void newSystem(string name)
        {
            _system s = Global.getSystem(name);
            if (s == null)
                return;
            newSystem(s.id);

        }

        /// <summary>
        /// Ensures the package record exists, then adds the card template as an item once; a repeat
        /// with the same template returns early.
        /// </summary>
        private void newCardPackageCard(ushort idpackage, uint idcard_template)
        {
            if (!card_packages.ContainsKey(idpackage))
            {
                game.net.data.StoC.db_character_card_package d = new game.net.data.StoC.db_character_card_package();
                d.card_package_id = idpackage;
                card_packages[(ushort)d.card_package_id] = new CardPackage(d);
            }
            CardPackage cp = card_packages[idpackage];
            if (cp.items.ContainsKey(idcard_template))
                return;
            game.net.data.StoC.db_character_card_package_item d2 = new game.net.data.StoC.db_character_card_package_item();
            d2.card_package_id = (uint)idpackage;
            d2.card_template_id = idcard_template;
            cp.items[d2.card_template_id] = d2;
        }

        /// <summary>
        /// Returns the existing campaign if present, or null for an unknown template. Otherwise it
        /// creates the campaign unlocked, marked new and placed at its start city. It also creates
        /// records for the template's cities that are not yet present: the start city gets status
        /// 4, and the others take the template's status.
        /// </summary>
        public Campaign newCampaign(uint idcampaign)
        {
            _campaign c = Global.getTemplate("campaign", idcampaign) as _campaign;
            if (c == null)
                return null;
            if (campaigns.ContainsKey(idcampaign))
                return campaigns[idcampaign];
            game.net.data.StoC.db_character_campaign d = new game.net.data.StoC.db_character_campaign();
            d.idcampaign = c.id;
            d.unlocked = true;
            d.isnew = true;
            d.loc_id = c.city_start;
            campaigns[d.idcampaign] = new Campaign(d);
            for (int i = 0; i < c.m_citys.Count; i++)
            {
                _city ct = c.m_citys[i];
                if (ct == null)
                    continue;
                if (citys.ContainsKey(ct.id))
                    continue;
                game.net.data.StoC.db_character_city d2 = new game.net.data.StoC.db_character_city();
                d2.idcity = ct.id;
                if (ct.id == (uint)c.city_start)
                    d2.status = 4;
                else
                    d2.status = ct.status;
                citys[d2.idcity] = new City(d2);
            }
            return campaigns[d.idcampaign];
        }

        /// <summary>
        /// Marks the campaign finished and opens the next two campaigns in the chain. For example,
        /// finishing A with A→B→C creates both B and C, and newCampaign returns existing ones
        /// unchanged.
        /// </summary>
        public void finishCampaign(uint idcampaign)
        {
            if (campaigns.ContainsKey(idcampaign))
            {
                Campaign c = campaigns[idcampaign];
                c.finished = true;
                if (c.template.next_campaign != 0)
                {
                    newCampaign(c.template.next_campaign);
                    c = campaigns[c.template.next_campaign];
                    if (c != null)
                    {
                        if (c.template.next_campaign != 0)
                        {
                            newCampaign(c.template.next_campaign);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The new teaching starts with real_unlock false, so isStartTeaching and
        /// isHaveBattleTeaching ignore it until something sets that flag.
        /// </summary>
        public void newTeaching(uint idteaching)
        {
            _teaching s = Global.getTemplate("teaching", idteaching) as _teaching;
            if (s == null)
                return;
            if (teachings.ContainsKey(idteaching))
                return;
            game.net.data.StoC.db_character_teaching d = new game.net.data.StoC.db_character_teaching();
            d.idteaching = s.id;
            d.finished = false;
            teachings[d.idteaching] = new Teaching(d);
			teachings[d.idteaching].real_unlock = false;
        }

        /// <summary>
        /// A new quest is unlocked when it has no previous quest or when the previous quest is held
        /// and passed. An already held quest is returned unchanged.
        /// </summary>
        public Quest newQuest(uint idquest)
        {
            if (quests.ContainsKey(idquest))
                return quests[idquest];
            _quest q = Global.getTemplate("quest", idquest) as _quest;
            bool unlocked = false;
            Quest pq = GetQuest(q.prev_quest);
            if (q.prev_quest == 0 || (pq != null && pq.passed))
                unlocked = true;
            return newQuest(q, unlocked);
        }

        /// <summary>
        /// Builds the quest record with one sub entry per template sub, each starting at the
        /// template's progress value. It overwrites any quest already stored under this id.
        /// </summary>
        public Quest newQuest(_quest q, bool unlocked)
        {
            game.net.data.StoC.Quest quest = new game.net.data.StoC.Quest();
            quest.quest = new game.net.data.StoC.db_character_quest();
            quest.quest.idquest = q.id;
            quest.quest.unlocked = unlocked;
            quest.quest.isnew = true;
            for (int i = 0; i < q.m_quest_subs.Count; i++)
            {
                _quest_sub qsc = q.m_quest_subs[i];
                game.net.data.StoC.db_character_quest_sub qs = new game.net.data.StoC.db_character_quest_sub();
                qs.idquest = qsc.idquest;
                qs.idquest_sub = qsc.id;
                qs.progress = (uint)qsc.progress;
                quest.subs.Add(qs);
            }
            quests[q.id] = new Quest(quest);
            return quests[q.id];
        }
        /// <summary>
        /// Fills in the subs the server data lacks from the template defaults, leaving the received
        /// subs alone. It then replaces the stored quest; an unknown template leaves everything
        /// unchanged.
        /// </summary>
        public void makeQuest(game.net.data.StoC.Quest d)
        {
            _quest q = Global.getTemplate("quest", d.quest.idquest) as _quest;
            if (q == null)
                return;
            for (int i = 0; i < q.m_quest_subs.Count; i++)
            {
                _quest_sub qsc = q.m_quest_subs[i];
                bool found = false;
                for (int j = 0; j < d.subs.Count; j++)
                {
                    if (d.subs[j].idquest_sub == qsc.id)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    game.net.data.StoC.db_character_quest_sub cqsc = new game.net.data.StoC.db_character_quest_sub();
                    cqsc.idquest = qsc.idquest;
                    cqsc.idquest_sub = qsc.id;
                    cqsc.progress = (uint)qsc.progress;
                    d.subs.Add(cqsc);
                }
            }
            quests[d.quest.idquest] = new Quest(d);
        }

        /// <summary>
        /// Cities above status 2 are left as they are. A city with no record is created by opening
        /// its whole campaign through newCampaign; an existing city at status 2 or below is set to
        /// 3.
        /// </summary>
        public void UnlockCity(uint idcity)
        {
            City ct = GetCity(idcity);
            if (ct != null && ct.status > 2)
                return;

            _city c = Global.getTemplate("city", idcity) as _city;
            if (ct == null)
            {
                newCampaign(c.idcampaign);
                ct = citys[idcity];
            }
            else
            {
                ct.status = 3;
            }
        }
        /// <summary>
        /// Only an existing strategy city at status 2 or below changes, to StatuCurrent. Missing
        /// cities are ignored rather than created.
        /// </summary>
        public void UnlockStrategyCity(uint idcity)
        {
            StrategyCity ct = GetStrategyCity(idcity);
            if (ct != null && ct.status > 2)
                return;
            if (ct == null)
            {
                return;
            }

            _city c = Global.getTemplate("city", idcity) as _city;
            ct.status = (byte)CityStatus.StatuCurrent;
        }

        /// <summary>
        /// Counts only buddies whose buddy_status equals 5; other statuses are not counted.
        /// </summary>
        public int getCurrentBuddyCount()
        {
            int count = 0;
            foreach (Buddy b in buddys.Values)
            {
                if (b.buddy_status == 5)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Passes the achievement's own type along, which decides the fallback lookup for condition
        /// types without a dedicated branch.
        /// </summary>
        public bool checkAchievementCondition(_achievement achievement, _achievement_condition d)
        {
            return checkAchievementCondition(d.type, d.param0, d.param1, d.param2, achievement.type, d.idachievement);
        }

        /// <summary>
        /// Condition types with their own branch are tested directly. If none matches, the
        /// achievement type picks the source: 4 reads dailyAccomplish, 6 reads weeklyAccomplish,
        /// and anything else reads accomplishs, each requiring param1 &gt;= cond_param1. Because
        /// this is an else-if chain, a condition type with its own branch never reaches the daily
        /// or weekly lookup, even on a type 4 or 6 achievement.
        /// </summary>
        public bool checkAchievementCondition(byte cond_type, int cond_param0, int cond_param1, int cond_param2, byte type, ushort idachievement)
        {
            if (cond_type == 1)
            {
                if (campaigns.ContainsKey((uint)cond_param0) && campaigns[(uint)cond_param0].finished)
                    return true;
            }
            else if (cond_type == 2)
            {
                if (quests.ContainsKey((uint)cond_param0) && quests[(uint)cond_param0].passed)
                    return true;
            }
            else if (cond_type == 6)
            {
                // Only cond_param1 is used for the level threshold; cond_param0 is ignored here.
                if ((int)level >= cond_param1)
                    return true;
            }
            else if (cond_type == 7)
            {
                // Needs one card of template cond_param0 whose level reaches cond_param1.
                foreach (Card card in cards.Values)
                {
                    if ((int)card.idcard_template == cond_param0 && card.level >= (ushort)cond_param1)
                        return true;
                }
            }
            else if (cond_type == 12 || cond_type == 13)
            {
                return false;
            }
            else if (cond_type == 14)
            {
                if (quests.ContainsKey((uint)cond_param0) && quests[(uint)cond_param0].star >= 3)
                    return true;
            }
            else if (cond_type == 21)
            {
                foreach (Card card in cards.Values)
                {
                    if (card.level >= cond_param1)
                        return true;
                }
            }
            else if (cond_type == 22)
            {
                // Counts accomplish records of type 7 whose param0 names a role card template and
                // compares that count with cond_param1.
                int roleCount = 0;
                foreach (Accomplish acc in Global.character_.accomplishs.Values)
                {
                    if (acc.type != 7)
                        continue;
                    _card_template ct = Global.getTemplate("card_template", (uint)acc.param0) as _card_template;
                    if (ct != null && ct.type == (byte)CardType.ECardTypeRole)
                        roleCount++;
                }
                if (roleCount >= cond_param1)
                    return true;
            }
            else if (cond_type == 23)
            {
                // Like the previous branch, but each record also needs param1 of at least
                // cond_param1, and the count is compared with cond_param0 instead.
                int roleCount = 0;
                foreach (Accomplish acc in Global.character_.accomplishs.Values)
                {
                    if (acc.type != 7 || acc.param1 < cond_param1)
                        continue;
                    _card_template ct = Global.getTemplate("card_template", (uint)acc.param0) as _card_template;
                    if (ct != null && ct.type == (byte)CardType.ECardTypeRole)
                        roleCount++;
                }
                if (roleCount >= cond_param0)
                    return true;
            }
            else if (cond_type == 24)
            {
                // Finds the highest weapon template star among type 24 records and compares it
                // with cond_param1.
                int maxStar = 0;
                foreach (Accomplish acc in Global.character_.accomplishs.Values)
                {
                    if (acc.type != 24)
                        continue;
                    _weapon_template wt = Global.getTemplate("weapon_template", (uint)acc.param0) as _weapon_template;
                    if (wt.star >= maxStar)
                        maxStar = wt.star;
                }
                if (maxStar >= cond_param1)
                    return true;
            }
            else if (cond_type == 25)
            {
                // Sums param1 over type 24 records whose weapon star is at least cond_param1, then
                // needs the sum to reach cond_param0.
                int weaponCount = 0;
                foreach (Accomplish acc in Global.character_.accomplishs.Values)
                {
                    if (acc.type != 24)
                        continue;
                    _weapon_template wt = Global.getTemplate("weapon_template", (uint)acc.param0) as _weapon_template;
                    if (wt.star >= cond_param1)
                        weaponCount += acc.param1;
                }
                if (weaponCount >= cond_param0)
                    return true;
            }
            else if (cond_type == 26)
            {
                // True only when every quest of every city held in the campaign is held and
                // finished. A template quest with no record logs "mistake logic" and fails, and an
                // unheld campaign fails at once.
                List<_quest> campaignQuests = new List<_quest>();
                if (!campaigns.ContainsKey((uint)cond_param0))
                    return false;
                Campaign campaign = campaigns[(uint)cond_param0];
                foreach (City city in campaign.citys.Values)
                {
                    for (int i = 0; i < city.template.m_quests.Count; i++)
                        campaignQuests.Add(city.template.m_quests[i]);
                }
                for (int i = 0; i < campaignQuests.Count; i++)
                {
                    if (!quests.ContainsKey(campaignQuests[i].id))
                    {
                        Logger.Log("mistake logic");
                        return false;
                    }
                    Quest q = quests[campaignQuests[i].id];
                    if (q == null || !q.finished)
                        return false;
                }
                return true;
            }
            else if (cond_type == 31)
            {
                // Counts obtained achievements whose template type is 4. Reaching cond_param1 also
                // marks the checked achievement finished as a side effect, so this check changes
                // state.
                int gotCount = 0;
                foreach (Achievement ac in achievements.Values)
                {
                    if (ac.template.type == 4 && ac.got)
                        gotCount++;
                }
                if (gotCount >= cond_param1)
                {
                    if (Global.character_.achievements.ContainsKey(idachievement))
                        Global.character_.achievements[idachievement].finished = true;
                    return true;
                }
                return false;
            }
            else if (cond_type == 45)
            {
                // Counts type 40 records with param1 of at least cond_param0, and cond_param2
                // filters by template star, with 0 accepting any star. For example, cond_param0 3,
                // cond_param1 2 and cond_param2 5 need two type 40 records of star-5 cards with
                // param1 of 3 or more.
                int cardCount = 0;
                foreach (Accomplish acc in accomplishs.Values)
                {
                    _card_template ct = Global.getTemplate("card_template", (uint)acc.param0) as _card_template;
                    if (acc.type == 40 && (cond_param2 == 0 || ct.star == cond_param2) && acc.param1 >= cond_param0)
                        cardCount++;
                }
                if (cardCount >= cond_param1)
                    return true;
            }
            else if (cond_type == 46)
            {
                // Same counting as the previous branch but over accomplish records of type 32.
                int cardCount = 0;
                foreach (Accomplish acc in accomplishs.Values)
                {
                    _card_template ct = Global.getTemplate("card_template", (uint)acc.param0) as _card_template;
                    if (acc.type == 32 && (cond_param2 == 0 || ct.star == cond_param2) && acc.param1 >= cond_param0)
                        cardCount++;
                }
                if (cardCount >= cond_param1)
                    return true;
            }
            else if (cond_type == 48)
            {
                // Types 48, 49 and 54 count records of accomplish type 42, 44 and 52 respectively
                // whose param1 reaches cond_param0, and compare that count with cond_param1.
                int matchCount = 0;
                foreach (Accomplish acc in accomplishs.Values)
                {
                    if (acc.type == 42 && acc.param1 >= cond_param0)
                        matchCount++;
                }
                if (matchCount >= cond_param1)
                    return true;
            }
            else if (cond_type == 49)
            {
                int matchCount = 0;
                foreach (Accomplish acc in accomplishs.Values)
                {
                    if (acc.type == 44 && acc.param1 >= cond_param0)
                        matchCount++;
                }
                if (matchCount >= cond_param1)
                    return true;
            }
            else if (cond_type == 52)
            {
                // Needs a card of template cond_param0 whose rank reaches cond_param1.
                foreach (Card card in cards.Values)
                {
                    if ((int)card.idcard_template == cond_param0 && card.rank >= cond_param1)
                        return true;
                }
            }
            else if (cond_type == 54)
            {
                int matchCount = 0;
                foreach (Accomplish acc in Global.character_.accomplishs.Values)
                {
                    if (acc.type == 52 && acc.param1 >= cond_param0)
                        matchCount++;
                }
                if (matchCount >= cond_param1)
                    return true;
            }
            else if (cond_type == 55)
            {
                // Both the per-record threshold and the count threshold use cond_param1 here.
                int matchCount = 0;
                foreach (Accomplish acc in Global.character_.accomplishs.Values)
                {
                    if (acc.type == 28 && acc.param1 >= cond_param1)
                        matchCount++;
                }
                if (matchCount >= cond_param1)
                    return true;
            }
            else if (cond_type == 56)
            {
                // Adds up param1 of the five records keyed by accomplish_id(51, k, 0) for k from 7
                // to 11; missing records add nothing.
                int total = 0;
                int[] kinds = new int[] { 7, 8, 9, 10, 11 };
                for (int i = 0; i < kinds.Length; i++)
                {
                    ulong accId = Accomplish.accomplish_id(51, kinds[i], 0);
                    if (accomplishs.ContainsKey(accId))
                        total += accomplishs[accId].param1;
                }
                if (total >= cond_param1)
                    return true;
            }
            else if (type == 4)
            {
                // The daily key includes the achievement id, so the same condition on two daily
                // achievements tracks separately.
                ulong accId = DailyAccomplish.accomplish_id(idachievement, cond_type, cond_param0);
                if (!dailyAccomplish.ContainsKey(accId))
                    return false;
                if (dailyAccomplish[accId].param1 >= cond_param1)
                    return true;
            }
            else if (type == 6)
            {
                ulong accId = AccomplishWeekly.accomplish_id(cond_type, cond_param0, cond_param2);
                if (!weeklyAccomplish.ContainsKey(accId))
                    return false;
                if (weeklyAccomplish[accId].param1 >= cond_param1)
                    return true;
            }
            else
            {
                ulong accId = Accomplish.accomplish_id(cond_type, cond_param0, cond_param2);
                if (!accomplishs.ContainsKey(accId))
                    return false;
                if (accomplishs[accId].param1 >= cond_param1)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns raw progress for a daily condition, 0 when no record exists yet.
        /// </summary>
        public int getDailyAchievementCount(_achievement_condition d)
        {
            ulong accId = DailyAccomplish.accomplish_id(d.idachievement, d.type, d.param0);
            if (!dailyAccomplish.ContainsKey(accId))
                return 0;
            return dailyAccomplish[accId].param1;
        }

        public int getWeeklyAchievementCount(_achievement_condition d)
        {
            ulong accId = AccomplishWeekly.accomplish_id(d.type, d.param0, d.param2);
            if (!weeklyAccomplish.ContainsKey(accId))
                return 0;
            return weeklyAccomplish[accId].param1;
        }

        public int getUnDailyAchievementCount(_achievement_condition d)
        {
            return getUnDailyAchievementCount(d.type, d.param0, d.param1, d.param2);
        }

        /// <summary>
        /// Mirrors the counting of checkAchievementCondition but returns the count instead of
        /// comparing it. For types 45 and 46 the star test here is ct.star == param2 with no zero
        /// wildcard, so param2 0 matches only templates whose star is 0.
        /// </summary>
        public int getUnDailyAchievementCount(byte type, int param0, int param1, int param2)
        {
            if (type == 45)
            {
                int count = 0;
                foreach (Accomplish acc in Global.character_.accomplishs.Values)
                {
                    _card_template ct = Global.getTemplate("card_template", (uint)acc.param0) as _card_template;
                    if (acc.type == 40 && ct.star == param2 && acc.param1 >= param0)
                        count++;
                }
                return count;
            }
            if (type == 46)
            {
                int count = 0;
                foreach (Accomplish acc in accomplishs.Values)
                {
                    _card_template ct = Global.getTemplate("card_template", (uint)acc.param0) as _card_template;
                    if (acc.type == 32 && ct.star == param2 && acc.param1 >= param0)
                        count++;
                }
                return count;
            }
            if (type == 48)
            {
                int count = 0;
                foreach (Accomplish acc in accomplishs.Values)
                {
                    if (acc.type == 42 && acc.param1 >= param0)
                        count++;
                }
                return count;
            }
            if (type == 49)
            {
                int count = 0;
                foreach (Accomplish acc in accomplishs.Values)
                {
                    if (acc.type == 44 && acc.param1 >= param0)
                        count++;
                }
                return count;
            }
            if (type == 54)
            {
                int count = 0;
                foreach (Accomplish acc in Global.character_.accomplishs.Values)
                {
                    if (acc.type == 52 && acc.param1 >= param0)
                        count++;
                }
                return count;
            }
            if (type == 55)
            {
                int count = 0;
                foreach (Accomplish acc in Global.character_.accomplishs.Values)
                {
                    if (acc.type == 28 && acc.param1 >= param1)
                        count++;
                }
                return count;
            }
            if (type == 56)
            {
                int total = 0;
                int[] kinds = new int[] { 7, 8, 9, 10, 11 };
                for (int i = 0; i < kinds.Length; i++)
                {
                    ulong accId = Accomplish.accomplish_id(51, kinds[i], 0);
                    if (accomplishs.ContainsKey(accId))
                        total += accomplishs[accId].param1;
                }
                return total;
            }
            // Types without a special case fall back to the plain accomplish record's param1, or 0
            // when absent.
            ulong key = Accomplish.accomplish_id(type, param0, param2);
            if (!accomplishs.ContainsKey(key))
                return 0;
            return accomplishs[key].param1;
        }

        /// <summary>
        /// GOLD sums charged gold and bound gold. ChargeGold and BindGold expose each part alone,
        /// matching checkBonus types 68 and 1.
        /// </summary>
        public int GOLD
        {
            get { return (int)gold + (int)gold_bind; }
        }

        public int ChargeGold
        {
            get { return (int)gold; }
        }

        public int BindGold
        {
            get { return (int)gold_bind; }
        }

        /// <summary>
        /// Runs a breadth-first walk over packages nested through bonuses of treasure type 70. It
        /// returns true as soon as a package id is reached a second time by any path, not only
        /// through a true cycle. For example, package 1 holding 2 and package 2 holding 1 gives
        /// visited [1, 2], then 1 is seen again and the result is true.
        /// </summary>
        private bool CheckPackageRecursive(int idpackage)
        {
            List<int> visited = new List<int>();
            visited.Add(idpackage);
            for (int i = 0; i < visited.Count; i++)
            {
                _package pkg = Global.getTemplate("package", (uint)visited[i]) as _package;
                for (int j = 0; j < pkg.m_package_bonuss.Count; j++)
                {
                    _package_bonus bonus = pkg.m_package_bonuss[j];
                    if (bonus.treasure_type != 70)
                        continue;
                    if (visited.Contains(bonus.param0))
                        return true;
                    visited.Add(bonus.param0);
                }
            }
            return false;
        }

        /// <summary>
        /// Expands a package into addBonus calls and skips bonuses of type 53. Nested type 70
        /// bonuses come back here through addBonus. The recursion check refuses the whole package,
        /// granting nothing, when any package repeats in its tree.
        /// </summary>
        public void addPackage(int idpackage)
        {
            _package pkg = Global.getTemplate("package", (uint)idpackage) as _package;
            if (pkg == null)
                return;
            if (CheckPackageRecursive(idpackage))
                return;
            for (int i = 0; i < pkg.m_package_bonuss.Count; i++)
            {
                _package_bonus bonus = pkg.m_package_bonuss[i];
                if (bonus.treasure_type == 53)
                    continue;
                addBonus(bonus.treasure_type, bonus.param0, bonus.param1);
            }
        }

        /// <summary>
        /// Resolves the treasure type by name; an unknown name counts as not affordable.
        /// </summary>
        public bool checkBonus(string type, int param0, int param1)
        {
            _treasure_type tt = Global.getTreasureType(type);
            if (tt == null)
                return false;
            return checkBonus(tt.id, param0, param1);
        }

        /// <summary>
        /// Tests whether the character holds at least param1 of the given treasure. Types 3, 6 and
        /// 59 first apply time-based recovery, so the call can change ap, boss_ap, sweep_ap and
        /// their timestamps. Types 27, 58, 62, 64, 72 and 75 can create an empty record through the
        /// on-demand getters. Unknown types and type 8 return false.
        /// </summary>
        public bool checkBonus(byte type, int param0, int param1)
        {
            if (type == 7)
            {
                RankupMaterial material = GetRankupMaterial((uint)param0);
                if (material == null)
                    return false;
                return material.count >= param1;
            }
            if (type == 8)
                return false;
            if (type == 27)
            {
                Talent talent = GetTalent((byte)param0);
                if (talent == null)
                    return false;
                return talent.count >= param1;
            }
            // These types use CharacterTreasure records keyed by type and param0; a first check
            // creates a zero-count record.
            if (type == 58 || type == 62 || type == 64 || type == 72)
            {
                CharacterTreasure treasure = GetCharacterTreasure(type, param0);
                return treasure != null && treasure.count >= param1;
            }
            if (type == 67 || type == 69)
            {
                CardPackageTicket ticket = card_package_tickets.ContainsKey((uint)param0) ? card_package_tickets[(uint)param0] : null;
                return ticket != null && ticket.count >= param1;
            }
            if (type == 55)
            {
                WeaponAdvancedMaterial material = GetWeaponAdvancedMaterial((uint)param0);
                return material != null && material.count >= param1;
            }
            if (type == (byte)TreasureType.ETreasureTypeAwakenMaterial)
            {
                AwakenMaterial material = GetAwakenMaterial((uint)param0);
                return material != null && material.count >= param1;
            }
            // Type 1 accepts bound and charged gold together, while type 68 further down accepts
            // charged gold only.
            if (type == 1)
                return GOLD >= param1;
            if (type == 2)
                return (int)money >= param1;
            if (type == 3)
            {
                // Recovery counts whole intervals since ap_time and moves ap_time forward by
                // exactly those intervals, keeping partial progress. For example, ap 10, ap_max 50
                // and ap_time 1000 s ago with 360 s intervals give 2 points: ap becomes 12 and
                // ap_time moves 720 s, leaving 280 s carried over.
                if ((short)ap < (short)ap_max && ap_time + ap_recover_time <= TimeUtil.Now)
                {
                    int recovered = (int)((TimeUtil.Now - ap_time) / ap_recover_time);
                    // When recovery would reach or pass the cap, ap is set to ap_max and the timer
                    // restarts at now, dropping partial progress.
                    if ((short)ap + recovered >= (short)ap_max)
                    {
                        ap = ap_max;
                        ap_time = TimeUtil.Now;
                    }
                    else
                    {
                        ap = (ConfusionMemoryInt16)(short)((short)ap + recovered);
                        ap_time = (uint)(ap_time + recovered * ap_recover_time);
                    }
                }
                return (short)ap >= param1;
            }
            if (type == 4)
                return (int)exp >= param1;
            if (type == 5)
                return (sbyte)rob >= param1;
            if (type == 6)
            {
                // Same recovery scheme as AP, using boss_ap_time, boss_ap_recover_time and the
                // static boss_ap_max cap.
                if ((short)boss_ap < boss_ap_max && boss_ap_time + boss_ap_recover_time <= TimeUtil.Now)
                {
                    int recovered = (int)((TimeUtil.Now - boss_ap_time) / boss_ap_recover_time);
                    if ((short)boss_ap + recovered >= boss_ap_max)
                    {
                        boss_ap = (ConfusionMemoryInt16)(short)boss_ap_max;
                        boss_ap_time = TimeUtil.Now;
                    }
                    else
                    {
                        boss_ap = (ConfusionMemoryInt16)(short)((short)boss_ap + recovered);
                        boss_ap_time = (uint)(boss_ap_time + recovered * boss_ap_recover_time);
                    }
                }
                return (short)boss_ap >= param1;
            }
            if (type == 9)
                return (int)friend_point >= param1;
            // Types 12, 13, 15 and 21 compare shards against param1 × 10 and type 22 against
            // param1 × 5. Types 16, 17, 19, 23 and 24 compare raw shard counts. For example,
            // param1 2 of type 21 needs 20 gold ticket shards.
            if (type == 12)
                return ap_fruit_shard >= param1 * 10;
            if (type == 13)
                return boss_ap_fruit_shard >= param1 * 10;
            if (type == 14)
                return tournament_coin >= param1;
            if (type == 15)
                return revival_fruit_shard >= param1 * 10;
            if (type == 16)
                return ap_fruit_shard >= param1;
            if (type == 17)
                return boss_ap_fruit_shard >= param1;
            if (type == 19)
                return revival_fruit_shard >= param1;
            if (type == 20)
                return training_refresh >= param1;
            if (type == 21)
                return gold_ticket_shard >= param1 * 10;
            if (type == 22)
                return silver_ticket_shard >= param1 * 5;
            if (type == 23)
                return gold_ticket_shard >= param1;
            if (type == 24)
                return silver_ticket_shard >= param1;
            if (type == 25)
                return card_shard >= param1;
            if (type == 26)
                return jewel >= param1;
            if (type == 41)
                return achievement_point >= param1;
            if (type == 44)
                return activity_coin >= param1;
            if (type == 48)
                return arena_coin >= param1;
            if (type == 49)
                return arena_refresh >= param1;
            if (type == 50)
                return arena_challenge >= param1;
            if (type == 51)
                return daily_coin >= param1;
            if (type == 52)
                return mystery_shop_refresh_item >= param1;
            if (type == 54)
                return (short)ap_max >= param1;
            if (type == 59)
            {
                // The sweep AP cap comes from the treasure type template's limit_count, not from a
                // static field.
                _treasure_type tt = Global.getTemplate("treasure_type", type) as _treasure_type;
                if (sweep_ap < tt.limit_count && sweep_ap_time + sweep_ap_recover_time <= TimeUtil.Now)
                {
                    int recovered = (int)((TimeUtil.Now - sweep_ap_time) / sweep_ap_recover_time);
                    if (sweep_ap + recovered >= (short)tt.limit_count)
                    {
                        sweep_ap = (short)tt.limit_count;
                        sweep_ap_time = TimeUtil.Now;
                    }
                    else
                    {
                        sweep_ap = (byte)(sweep_ap + recovered);
                        sweep_ap_time = (uint)(sweep_ap_time + recovered * sweep_ap_recover_time);
                    }
                }
                return sweep_ap >= param1;
            }
            if (type == 66)
                return boss_rush_ap >= param1;
            if (type == 68)
                return (int)gold >= param1;
            if (type == 71)
                return strategy_campaign_key >= param1;
            if (type == 73)
                return recycle_coin >= param1;
            if (type == 75)
            {
                CharacterTreasure treasure = GetCharacterTreasure(type, param0);
                return treasure != null && treasure.count >= param1;
            }
            if (type == 76)
                return honor_stive >= param1;
            return false;
        }

        public void addBonus(string type, int param0, int param1)
        {
            _treasure_type tt = Global.getTreasureType(type);
            if (tt == null)
                return;
            addBonus(tt.id, param0, param1);
        }

        /// <summary>
        /// Dispatches by type. Record-based types are handled first whatever param1 is, and scalar
        /// counters change only when param1 is nonzero. Types 8, 46, 77 and 78 are ignored. Nothing
        /// is checked for overflow except the caps applied to types 27, 58 and 75.
        /// </summary>
        public void addBonus(byte type, int param0, int param1)
        {
            _treasure_type treasureType = Global.getTemplate("treasure_type", type) as _treasure_type;
            if (type == 7)
            {
                RankupMaterial material = GetRankupMaterial((uint)param0);
                if (material == null)
                {
                    game.net.data.StoC.db_character_rankup_material d = new game.net.data.StoC.db_character_rankup_material();
                    d.id = (uint)param0;
                    d.count = param1;
                    rankup_materials[d.id] = new RankupMaterial(d);
                }
                else
                    material.count += param1;
            }
            else if (type == 8)
            {
                return;
            }
            else if (type == 27)
            {
                // Talent gains are capped at the template's max_count. For example, max 5, count 3
                // and param1 4 trims param1 to 2, giving 5. CheckTalentGot then refreshes the
                // reward flag.
                Talent talent = GetTalent((byte)param0);
                _talent tt = Global.getTemplate("talent", (uint)param0) as _talent;
                if (talent == null)
                {
                    if (tt.max_count < param1)
                        param1 = tt.max_count;
                    game.net.data.StoC.db_character_talent d = new game.net.data.StoC.db_character_talent();
                    d.id = (uint)param0;
                    d.count = param1;
                    talents[(byte)d.id] = new Talent(d);
                }
                else
                {
                    if (tt.max_count < talent.count + param1)
                        param1 = tt.max_count - talent.count;
                    talent.AddTalent(param1);
                }
                CheckTalentGot();
            }
            else if (type == 42)
            {
                // param1 is a 1-based level turned into a single bit, so param1 3 sets 1 << 2 = 4.
                // After the byte cast only values 1 to 8 give a nonzero bit.
                newCardSpec((uint)param0, (byte)(1 << (param1 - 1)));
            }
            else if (type == 43)
            {
                newCardPackageCard((ushort)param0, (uint)param1);
            }
            else if (type == 46)
            {
                return;
            }
            else if (type == 47)
            {
                setScenario((uint)param0, true, false);
            }
            else if (type == 55)
            {
                WeaponAdvancedMaterial material = GetWeaponAdvancedMaterial((uint)param0);
                if (material == null)
                {
                    game.net.data.StoC.db_character_weapon_advanced_material d = new game.net.data.StoC.db_character_weapon_advanced_material();
                    d.id = (uint)param0;
                    d.count = param1;
                    weapon_advanced_materials[d.id] = new WeaponAdvancedMaterial(d);
                }
                else
                    material.count += param1;
            }
            else if (type == 58)
            {
                CharacterTreasure treasure = GetCharacterTreasure(type, param0);
                // A positive limit_count caps the total. For example, limit 100, count 95 and 10
                // added give 100, and a limit of 0 means no cap.
                if (treasureType.limit_count > 0 && treasure.count + param1 > treasureType.limit_count)
                    treasure.count = treasureType.limit_count;
                else
                    treasure.count += param1;
            }
            else if (type == 62 || type == 64 || type == 72)
            {
                CharacterTreasure treasure = GetCharacterTreasure(type, param0);
                treasure.count += param1;
            }
            else if (type == 63)
            {
                // Grants a fashion only once and only when its template exists; repeats and
                // unknown ids do nothing.
                _card_fashion cf = Global.getTemplate("card_fashion", (uint)param0) as _card_fashion;
                if (cf != null && !card_fashions.ContainsKey((uint)param0))
                {
                    game.net.data.StoC.db_character_card_fashion d = new game.net.data.StoC.db_character_card_fashion();
                    d.id = (uint)param0;
                    card_fashions[d.id] = new CardFashion(d);
                }
            }
            else if (type == 67 || type == 69)
            {
                if (Global.character_.card_package_tickets.ContainsKey((uint)param0))
                {
                    CardPackageTicket ticket = Global.character_.card_package_tickets[(uint)param0];
                    ticket.count += param1;
                }
                else
                {
                    game.net.data.StoC.db_character_card_package_ticket d = new game.net.data.StoC.db_character_card_package_ticket();
                    d.id = (uint)param0;
                    d.count = param1;
                    card_package_tickets[d.id] = new CardPackageTicket(d);
                }
            }
            else if (type == 70)
            {
                // Nested packages recurse through addPackage, which refuses trees with repeated
                // package ids.
                addPackage(param0);
            }
            else if (type == (byte)TreasureType.ETreasureTypeAwakenMaterial)
            {
                AwakenMaterial material = GetAwakenMaterial((uint)param0);
                if (material == null)
                {
                    game.net.data.StoC.db_character_awaken_material d = new game.net.data.StoC.db_character_awaken_material();
                    d.id = (uint)param0;
                    d.count = param1;
                    awaken_materials[d.id] = new AwakenMaterial(d);
                }
                else
                    material.count += param1;
            }
            else if (type == 77 || type == 78)
            {
                return;
            }
            else if (param1 != 0)
            {
                // Type 1 credits bound gold and type 68 credits charged gold.
                if (type == 1)
                    gold_bind = (ConfusionMemoryInt32)((int)gold_bind + param1);
                else if (type == 2)
                    money = (ConfusionMemoryInt32)((int)money + param1);
                else if (type == 3)
                {
                    // Recovery is settled before adding so that the added points do not shift
                    // ap_time. The addition itself is not capped by ap_max.
                    checkBonus(type, 0, 0);
                    ap = (ConfusionMemoryInt16)(short)((short)ap + (short)param1);
                }
                else if (type == 4)
                {
                    // Each loop step reads the exp template for the current level as the cost of
                    // leaving it. For example, level 10, exp 50, a gain of 200 and costs 100 and
                    // 180 give 250, then level 11 with 150 left, which is short of 180, so it ends
                    // at level 11 with exp 150 and 20 AP.
                    if ((int)level < player_max_level)
                    {
                        int levelUp = 0;
                        int remainExp = (int)exp + param1;
                        while (true)
                        {
                            _exp expTemplate = Global.getTemplate("exp", (uint)((int)level + levelUp)) as _exp;
                            if (expTemplate != null && remainExp >= expTemplate.exp)
                            {
                                if ((int)level + levelUp < player_max_level)
                                {
                                    levelUp++;
                                    remainExp -= expTemplate.exp;
                                }
                                // On reaching player_max_level any leftover experience is
                                // discarded, so a capped character holds 0 exp.
                                if ((int)level + levelUp >= player_max_level)
                                    remainExp = 0;
                            }
                            else
                            {
                                // Level, the level-up report and the AP reward are applied once
                                // for the whole batch of levels, not once per level.
                                if (levelUp > 0)
                                {
                                    level = (ConfusionMemoryInt32)((int)level + levelUp);
                                    StaticFuncCtrl.SubmitLoginGameRole("3");
                                    // Grants 20 AP per level gained through the named type "ap",
                                    // which goes through the string overload and its name lookup.
                                    addBonus("ap", 0, levelUp * 20);
                                }
                                exp = (ConfusionMemoryInt32)remainExp;
                                break;
                            }
                        }
                    }
                    // Systems unlock by level: training at 5, activity_quest at 7, arena at 10 and
                    // strategy_campaign at 35. Each unlock clears the matching Global animation
                    // flag. These checks run on every experience gain, even at max level.
                    if (!Global.character_.checkSystem("training") && (int)Global.character_.level >= 5)
                    {
                        Global.character_.newSystem("training");
                        Global.is_training_anim_finish = false;
                    }
                    if (!Global.character_.checkSystem("arena") && (int)Global.character_.level >= 10)
                    {
                        Global.character_.newSystem("arena");
                        Global.is_aren_anim_finish = false;
                    }
                    if (!Global.character_.checkSystem("activity_quest") && (int)Global.character_.level >= 7)
                    {
                        Global.character_.newSystem("activity_quest");
                        Global.is_activity_quest_anim_finish = false;
                    }
                    if (!Global.character_.checkSystem("strategy_campaign") && (int)Global.character_.level >= 35)
                    {
                        Global.character_.newSystem("strategy_campaign");
                        Global.is_strategy_campaign_finsih = false;
                    }
                }
                else if (type == 5)
                    rob = (ConfusionMemoryInt8)(sbyte)((sbyte)rob + (sbyte)param1);
                else if (type == 6)
                {
                    checkBonus(type, 0, 0);
                    boss_ap = (ConfusionMemoryInt16)(short)((short)boss_ap + (short)param1);
                }
                else if (type == 9)
                    friend_point = (ConfusionMemoryInt32)((int)friend_point + param1);
                else if (type == 12)
                    ap_fruit_shard += param1 * 10;
                else if (type == 13)
                    boss_ap_fruit_shard += param1 * 10;
                else if (type == 14)
                    tournament_coin += param1;
                else if (type == 15)
                    revival_fruit_shard += param1 * 10;
                else if (type == 16)
                    ap_fruit_shard += param1;
                else if (type == 17)
                    boss_ap_fruit_shard += param1;
                else if (type == 19)
                    revival_fruit_shard += param1;
                else if (type == 20)
                    training_refresh += (short)param1;
                else if (type == 21)
                    gold_ticket_shard += param1 * 10;
                else if (type == 22)
                    silver_ticket_shard += param1 * 5;
                else if (type == 23)
                    gold_ticket_shard += param1;
                else if (type == 24)
                    silver_ticket_shard += param1;
                else if (type == 25)
                    card_shard += param1;
                else if (type == 26)
                    jewel += param1;
                else if (type == 32)
                    leadership += (ushort)param1;
                else if (type == 33)
                    tactic += (ushort)param1;
                else if (type == 34)
                    card_max = (ConfusionMemoryUInt16)(ushort)((ushort)card_max + (ushort)param1);
                else if (type == 35)
                    buddy_max = (ConfusionMemoryUInt8)(byte)((byte)buddy_max + (byte)param1);
                else if (type == 36)
                    adviser_count += (byte)param1;
                else if (type == 41)
                    achievement_point += param1;
                else if (type == 44)
                    activity_coin += param1;
                else if (type == 48)
                    arena_coin += param1;
                else if (type == 49)
                    arena_refresh += param1;
                else if (type == 50)
                    arena_challenge += param1;
                else if (type == 51)
                    daily_coin += param1;
                else if (type == 52)
                    mystery_shop_refresh_item += (uint)param1;
                else if (type == 54)
                    ap_max = (ConfusionMemoryInt16)(short)((short)ap_max + (short)param1);
                else if (type == 56)
                {
                    // Activity progress rises only for activities the character already holds;
                    // unknown ids are dropped.
                    if (Global.character_.activitys.ContainsKey((uint)param0))
                        Global.character_.activitys[(uint)param0].progress_point += (uint)param1;
                }
                else if (type == 61)
                    strategy_challenge += (uint)param1;
                else if (type == 66)
                    boss_rush_ap += param1;
                else if (type == 68)
                    gold = (ConfusionMemoryInt32)((int)gold + param1);
                else if (type == 71)
                    strategy_campaign_key += param1;
                else if (type == 73)
                    recycle_coin += param1;
                else if (type == 75)
                {
                    // Reputation is capped at duel_reputation_max and the excess goes to the type
                    // 64, param0 4 treasure. For example, count 99000 plus 3000 keeps 1000 and
                    // moves 2000. At or above the cap, the whole amount moves.
                    CharacterTreasure reputation = GetCharacterTreasure(type, param0);
                    int kept = 0;
                    int overflow = 0;
                    if (reputation.count + param1 <= duel_reputation_max)
                        kept = param1;
                    else if (reputation.count >= duel_reputation_max)
                        overflow = param1;
                    else
                    {
                        overflow = reputation.count + param1 - (int)duel_reputation_max;
                        kept = param1 - overflow;
                    }
                    if (kept > 0)
                        reputation.count += kept;
                    if (overflow > 0)
                        GetCharacterTreasure(64, 4).count += overflow;
                }
                else if (type == 76)
                    honor_stive += param1;
            }
        }

        public void remBonus(string type, int param0, int param1)
        {
            _treasure_type tt = Global.getTreasureType(type);
            if (tt == null)
                return;
            remBonus(tt.id, param0, param1);
        }

        /// <summary>
        /// Subtracts without any floor or affordability check, so callers are expected to test with
        /// checkBonus first. A missing material or talent record is created with a negative count,
        /// for example removing 3 of an unheld material stores -3.
        /// </summary>
        public void remBonus(byte type, int param0, int param1)
        {
            if (type == 7)
            {
                RankupMaterial material = GetRankupMaterial((uint)param0);
                if (material == null)
                {
                    game.net.data.StoC.db_character_rankup_material d = new game.net.data.StoC.db_character_rankup_material();
                    d.id = (uint)param0;
                    d.count = -param1;
                    rankup_materials[d.id] = new RankupMaterial(d);
                }
                else
                    material.count -= param1;
            }
            else if (type == 27)
            {
                Talent talent = GetTalent((byte)param0);
                if (talent == null)
                {
                    game.net.data.StoC.db_character_talent d = new game.net.data.StoC.db_character_talent();
                    d.id = (uint)param0;
                    d.count = -param1;
                    talents[(byte)d.id] = new Talent(d);
                }
                else
                    talent.count -= (short)param1;
                CheckTalentGot();
            }
            else if (type == 55)
            {
                WeaponAdvancedMaterial material = GetWeaponAdvancedMaterial((uint)param0);
                if (material == null)
                {
                    game.net.data.StoC.db_character_weapon_advanced_material d = new game.net.data.StoC.db_character_weapon_advanced_material();
                    d.id = (uint)param0;
                    d.count = -param1;
                    weapon_advanced_materials[d.id] = new WeaponAdvancedMaterial(d);
                }
                else
                    material.count -= param1;
            }
            else if (type == 58 || type == 62 || type == 64)
            {
                CharacterTreasure treasure = GetCharacterTreasure(type, param0);
                treasure.count -= param1;
            }
            else if (type == 67 || type == 69)
            {
                // Tickets are the one record type removed from the dictionary once their count
                // drops to zero or below.
                CardPackageTicket ticket = card_package_tickets.ContainsKey((uint)param0) ? card_package_tickets[(uint)param0] : null;
                if (ticket != null)
                {
                    ticket.count -= param1;
                    if (ticket.count <= 0)
                        card_package_tickets.Remove(ticket.id);
                }
            }
            else if (type == 72)
            {
                CharacterTreasure treasure = GetCharacterTreasure(type, param0);
                treasure.count -= param1;
            }
            else if (type == (byte)TreasureType.ETreasureTypeAwakenMaterial)
            {
                AwakenMaterial material = GetAwakenMaterial((uint)param0);
                if (material == null)
                {
                    game.net.data.StoC.db_character_awaken_material d = new game.net.data.StoC.db_character_awaken_material();
                    d.id = (uint)param0;
                    d.count = -param1;
                    awaken_materials[d.id] = new AwakenMaterial(d);
                }
                else
                    material.count -= param1;
            }
            else if (param1 != 0)
            {
                // Spends bound gold first, then charged gold, and tracks each in its consume
                // counter. For example, bound 30 and charged 100 spending 50 leaves bound 0 with
                // 30 consumed and charged 80 with 20 consumed.
                if (type == 1)
                {
                    if ((int)gold_bind >= param1)
                    {
                        gold_bind = (ConfusionMemoryInt32)((int)gold_bind - param1);
                        gold_bind_consume += param1;
                    }
                    else
                    {
                        if ((int)gold_bind > 0)
                        {
                            param1 -= (int)gold_bind;
                            gold_bind_consume += (int)gold_bind;
                            gold_bind = (ConfusionMemoryInt32)0;
                        }
                        gold = (ConfusionMemoryInt32)((int)gold - param1);
                        gold_consume += param1;
                    }
                }
                else if (type == 2)
                    money = (ConfusionMemoryInt32)((int)money - param1);
                else if (type == 3)
                {
                    // Recovery is settled before subtracting so the timer still reflects elapsed
                    // time; types 6 and 59 below do the same.
                    checkBonus(type, 0, 0);
                    ap = (ConfusionMemoryInt16)(short)((short)ap - (short)param1);
                }
                else if (type == 4)
                    exp = (ConfusionMemoryInt32)((int)exp - param1);
                else if (type == 5)
                    rob = (ConfusionMemoryInt8)(sbyte)((sbyte)rob - (sbyte)param1);
                else if (type == 6)
                {
                    checkBonus(type, 0, 0);
                    boss_ap = (ConfusionMemoryInt16)(short)((short)boss_ap - (short)param1);
                }
                else if (type == 9)
                    friend_point = (ConfusionMemoryInt32)((int)friend_point - param1);
                else if (type == 12)
                    ap_fruit_shard -= param1 * 10;
                else if (type == 13)
                    boss_ap_fruit_shard -= param1 * 10;
                else if (type == 14)
                    tournament_coin -= param1;
                else if (type == 15)
                    revival_fruit_shard -= param1 * 10;
                else if (type == 16)
                    ap_fruit_shard -= param1;
                else if (type == 17)
                    boss_ap_fruit_shard -= param1;
                else if (type == 19)
                    revival_fruit_shard -= param1;
                else if (type == 20)
                    training_refresh -= (short)param1;
                else if (type == 21)
                    gold_ticket_shard -= param1 * 10;
                else if (type == 22)
                    silver_ticket_shard -= param1 * 5;
                else if (type == 23)
                    gold_ticket_shard -= param1;
                else if (type == 24)
                    silver_ticket_shard -= param1;
                else if (type == 25)
                    card_shard -= param1;
                else if (type == 26)
                    jewel -= param1;
                else if (type == 41)
                    achievement_point -= param1;
                else if (type == 44)
                    activity_coin -= param1;
                else if (type == 48)
                    arena_coin -= param1;
                else if (type == 49)
                    arena_refresh -= param1;
                else if (type == 50)
                    arena_challenge -= param1;
                else if (type == 51)
                    daily_coin -= param1;
                else if (type == 52)
                    mystery_shop_refresh_item -= (uint)param1;
                else if (type == 54)
                    ap_max = (ConfusionMemoryInt16)(short)((short)ap_max - (short)param1);
                else if (type == 59)
                {
                    checkBonus(type, 0, 0);
                    sweep_ap -= (short)param1;
                }
                else if (type == 66)
                    boss_rush_ap -= param1;
                else if (type == 68)
                {
                    // Type 68 draws only charged gold and never touches bound gold, unlike type 1.
                    gold = (ConfusionMemoryInt32)((int)gold - param1);
                    gold_consume += param1;
                }
                else if (type == 71)
                    strategy_campaign_key -= param1;
                else if (type == 73)
                    recycle_coin -= param1;
                else if (type == 75)
                {
                    CharacterTreasure reputation = GetCharacterTreasure(type, param0);
                    reputation.count -= param1;
                }
                else if (type == 76)
                    honor_stive -= param1;
            }
        }

        /// <summary>
        /// Returns the exp still needed to leave the current level, read from Global.character_, or
        /// 0 when no exp template exists for that level.
        /// </summary>
        public int needExpLevelUp()
        {
            _exp expTemplate = Global.getTemplate("exp", (uint)(int)Global.character_.level) as _exp;
            if (expTemplate != null)
                return expTemplate.exp - (int)Global.character_.exp;
            return 0;
        }

        /// <summary>
        /// Rebuilds the bag view from the material dictionaries, the scalar counters and the
        /// character treasures. Shard counters are shown as whole items, for example 25 gold ticket
        /// shards show as 2. Types 64 and 75 are left out, and zero counts are dropped by
        /// addCharacterTreasure.
        /// </summary>
        public void collectCharacterItem()
        {
            package_show_treasures.Clear();
            foreach (RankupMaterial material in rankup_materials.Values)
            {
                addCharacterTreasure(new Treasure((byte)7, (int)material.id, material.count));
            }
            foreach (WeaponAdvancedMaterial material in weapon_advanced_materials.Values)
            {
                addCharacterTreasure(new Treasure((byte)55, (int)material.id, material.count));
            }
            foreach (AwakenMaterial material in awaken_materials.Values)
            {
                addCharacterTreasure(new Treasure((byte)TreasureType.ETreasureTypeAwakenMaterial, (int)material.id, material.count));
            }
            addCharacterTreasure(new Treasure((byte)21, 0, gold_ticket_shard / 10));
            addCharacterTreasure(new Treasure((byte)22, 0, silver_ticket_shard / 5));
            addCharacterTreasure(new Treasure((byte)49, 0, arena_refresh));
            addCharacterTreasure(new Treasure((byte)52, 0, (int)mystery_shop_refresh_item));
            addCharacterTreasure(new Treasure((byte)20, 0, (int)training_refresh));
            addCharacterTreasure(new Treasure((byte)12, 0, ap_fruit_shard / 10));
            addCharacterTreasure(new Treasure((byte)15, 0, revival_fruit_shard / 10));
            addCharacterTreasure(new Treasure((byte)13, 0, boss_ap_fruit_shard / 10));
            foreach (CharacterTreasure ct in Global.character_.character_treasures.Values)
            {
                if (ct.type == 64 || ct.type == 75)
                    continue;
                addCharacterTreasure(new Treasure(ct.type, ct.param0, ct.count));
            }
        }

        /// <summary>
        /// Stores nonzero entries under their key and removes the key on a zero count, so the view
        /// never keeps empty items.
        /// </summary>
        public void addCharacterTreasure(Treasure _treasure)
        {
            if (_treasure.m_count != 0)
                package_show_treasures[_treasure.m_key] = _treasure;
            else if (package_show_treasures.ContainsKey(_treasure.m_key))
                package_show_treasures.Remove(_treasure.m_key);
        }

        /// <summary>
        /// Decrements param1 of the shown entry but never removes it. isHaveTreasureCount is what
        /// prunes an entry once it reaches zero.
        /// </summary>
        public void subCharacterItem(Treasure subTreasure)
        {
            if (Global.character_.package_show_treasures.ContainsKey(subTreasure.m_key))
                Global.character_.package_show_treasures[subTreasure.m_key].param1 -= subTreasure.param1;
        }

        public bool isHaveTreasureCount(Treasure subTreasure)
        {
            if (!Global.character_.package_show_treasures.ContainsKey(subTreasure.m_key))
                return false;
            if (Global.character_.package_show_treasures[subTreasure.m_key].param1 == 0)
            {
                Global.character_.package_show_treasures.Remove(subTreasure.m_key);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A guided teaching can start only if it is of teaching_type 2, unfinished and really
        /// unlocked, and its previous teaching is either 0 or held and finished.
        /// </summary>
        public bool isStartTeaching(uint teachingID)
        {
            if (!teachings.ContainsKey(teachingID))
                return false;
            Teaching t = teachings[teachingID];
            if (t.finished || t.template.teaching_type != 2 || !t.real_unlock)
                return false;
            if (t.template.prev_teaching == 0)
                return true;
            return teachings.ContainsKey((uint)t.template.prev_teaching) && teachings[(uint)t.template.prev_teaching].finished;
        }

        /// <summary>
        /// True when any unfinished, really unlocked teaching of type 1 exists; order does not
        /// matter.
        /// </summary>
        public bool isHaveBattleTeaching()
        {
            foreach (Teaching t in teachings.Values)
            {
                if (!t.finished && t.template.teaching_type == 1 && t.real_unlock)
                    return true;
            }
            return false;
        }

        public bool checkTeachingStart(uint idteaching)
        {
            if (!Global.character_.teachings.ContainsKey(idteaching))
                return false;
            if (Global.character_.teachings[idteaching].finished)
                return false;
            return Global.character_.teachings[idteaching].Check();
        }

        /// <summary>
        /// Maps the strategy to its book and tier and returns that tier's rank, or 0 when the
        /// template or book record is missing.
        /// </summary>
        public uint getStrategyRank(uint strategyid)
        {
            uint rank = 0;
            _strategy_template strategy_template = Global.getTemplate("strategy_template", strategyid) as _strategy_template;
            if (strategy_template != null)
            {
                rank = getStrategyBookTierRank(strategy_template.book, strategy_template.tier);
            }
            return rank;
        }

        /// <summary>
        /// Book records are keyed by calcStrategyBookId, for example book 3 tier 2 gives 302. An
        /// absent record means rank 0.
        /// </summary>
        public uint getStrategyBookTierRank(uint bookid, uint tierid)
        {
            uint rank = 0;
            uint tieridx = calcStrategyBookId(bookid, tierid);
            if (strategyBooks.ContainsKey(tieridx))
            {
                rank = strategyBooks[tieridx].rank;
            }
            return rank;
        }

        /// <summary>
        /// Linear scan over all attribute templates for the exact strategy and rank pair, returning
        /// null when none matches.
        /// </summary>
        public _strategy_attribute getStrategyAttribute(uint strategyid, uint rank)
        {
            _strategy_attribute st = null;
            Dictionary<uint, object> dict = Global.getTemplates("strategy_attribute");
            foreach (object obj in dict.Values)
            {
                _strategy_attribute sa = obj as _strategy_attribute;
                if (sa.idstrategy == strategyid && sa.rank == rank)
                {
                    st = sa;
                    break;
                }
            }
            return st;
        }

        /// <summary>
        /// A strategy at rank 0 shows its rank 1 attributes, because the rank is raised to at least
        /// 1 before the lookup.
        /// </summary>
        public _strategy_attribute getStrategyCurAttribute(uint strategyid)
        {
            _strategy_attribute st = null;
            uint rank = getStrategyRank(strategyid);
            rank = Math.Max(1, rank);

            Dictionary<uint, object> dict = Global.getTemplates("strategy_attribute");
            foreach (object obj in dict.Values)
            {
                _strategy_attribute sa = obj as _strategy_attribute;
                if (sa.idstrategy == strategyid && sa.rank == rank)
                {
                    st = sa;
                    break;
                }
            }

            return st;
        }

        /// <summary>
        /// Builds one line per nonzero stat, each line being the localized label from text ids 645
        /// to 657, then "+", the value and a newline. The last five stats also get "%". Missing
        /// attributes give an empty list.
        /// </summary>
        public List<string> getStrategyAttributeEffectList(uint strategyid, uint rank)
        {
            _strategy_attribute sa = getStrategyAttribute(strategyid, rank);
            List<string> attibuteEffect = new List<string>();

            string effectdesc = string.Empty;

            if (sa == null)
                return attibuteEffect;

            if (sa.attack != 0)
            {
                effectdesc = Global.getText(645);
                effectdesc = effectdesc + "+" + sa.attack.ToString() + "\n";
                attibuteEffect.Add(effectdesc);
            }

            if (sa.defence != 0)
            {
                effectdesc = Global.getText(646);
                effectdesc = effectdesc + "+" + sa.defence.ToString() + "\n";
                attibuteEffect.Add(effectdesc);
            }

            if (sa.max_hp != 0)
            {
                effectdesc = Global.getText(647);
                effectdesc = effectdesc + "+" + sa.max_hp.ToString() + "\n";
                attibuteEffect.Add(effectdesc);
            }

            if (sa.finisher_attack != 0)
            {
                effectdesc = Global.getText(648);
                effectdesc = effectdesc + "+" + sa.finisher_attack.ToString() + "\n";
                attibuteEffect.Add(effectdesc);
            }

            if (sa.finisher_defence != 0)
            {
                effectdesc = Global.getText(649);
                effectdesc = effectdesc + "+" + sa.finisher_defence.ToString() + "\n";
                attibuteEffect.Add(effectdesc);
            }

            if (sa.attack_speed != 0)
            {
                effectdesc = Global.getText(650);
                effectdesc = effectdesc + "+" + sa.attack_speed.ToString() + "\n";
                attibuteEffect.Add(effectdesc);
            }

            if (sa.move_speed != 0)
            {
                effectdesc = Global.getText(651);
                effectdesc = effectdesc + "+" + sa.move_speed.ToString() + "\n";
                attibuteEffect.Add(effectdesc);
            }

            if (sa.energy_per_second != 0)
            {
                effectdesc = Global.getText(652);
                effectdesc = effectdesc + "+" + sa.energy_per_second.ToString() + "\n";
                attibuteEffect.Add(effectdesc);
            }

            if (sa.damage_addition_percent != 0)
            {
                effectdesc = Global.getText(653);
                effectdesc = effectdesc + "+" + sa.damage_addition_percent.ToString() + "%\n";
                attibuteEffect.Add(effectdesc);
            }

            if (sa.damage_reduction_percent != 0)
            {
                effectdesc = Global.getText(654);
                effectdesc = effectdesc + "+" + sa.damage_reduction_percent.ToString() + "%\n";
                attibuteEffect.Add(effectdesc);
            }

            if (sa.critical_rate != 0)
            {
                effectdesc = Global.getText(655);
                effectdesc = effectdesc + "+" + sa.critical_rate.ToString() + "%\n";
                attibuteEffect.Add(effectdesc);
            }

            if (sa.critical_damage_addition_percent != 0)
            {
                effectdesc = Global.getText(656);
                effectdesc = effectdesc + "+" + sa.critical_damage_addition_percent.ToString() + "%\n";
                attibuteEffect.Add(effectdesc);
            }

            if (sa.critical_damage_reduction_percent != 0)
            {
                effectdesc = Global.getText(657);
                effectdesc = effectdesc + "+" + sa.critical_damage_reduction_percent.ToString() + "%\n";
                attibuteEffect.Add(effectdesc);
            }

            return attibuteEffect;
        }

        /// <summary>
        /// Uses the same rank floor of 1 as getStrategyCurAttribute, so an unranked strategy lists
        /// its rank 1 effects.
        /// </summary>
        public List<string> getStrategyCurAttributeEffectList(uint strategyid)
        {
            uint rank = getStrategyRank(strategyid);
            rank = Math.Max(1, rank);

            return getStrategyAttributeEffectList(strategyid, rank);
        }

        /// <summary>
        /// Same text as the list version joined into one string. The attribute must be non-null
        /// since its fields are read directly.
        /// </summary>
        public string getStrategyCurAttributeEffect(_strategy_attribute attribute)
        {
            string attibuteEffect = string.Empty;

            if (attribute.attack != 0)
            {
                attibuteEffect += Global.getText(645);
                attibuteEffect = attibuteEffect + "+" + attribute.attack.ToString() + "\n";
            }

            if (attribute.defence != 0)
            {
                attibuteEffect += Global.getText(646);
                attibuteEffect = attibuteEffect + "+" + attribute.defence.ToString() + "\n";
            }

            if (attribute.max_hp != 0)
            {
                attibuteEffect += Global.getText(647);
                attibuteEffect = attibuteEffect + "+" + attribute.max_hp.ToString() + "\n";
            }

            if (attribute.finisher_attack != 0)
            {
                attibuteEffect += Global.getText(648);
                attibuteEffect = attibuteEffect + "+" + attribute.finisher_attack.ToString() + "\n";
            }

            if (attribute.finisher_defence != 0)
            {
                attibuteEffect += Global.getText(649);
                attibuteEffect = attibuteEffect + "+" + attribute.finisher_defence.ToString() + "\n";
            }

            if (attribute.attack_speed != 0)
            {
                attibuteEffect += Global.getText(650);
                attibuteEffect = attibuteEffect + "+" + attribute.attack_speed.ToString() + "\n";
            }

            if (attribute.move_speed != 0)
            {
                attibuteEffect += Global.getText(651);
                attibuteEffect = attibuteEffect + "+" + attribute.move_speed.ToString() + "\n";
            }

            if (attribute.energy_per_second != 0)
            {
                attibuteEffect += Global.getText(652);
                attibuteEffect = attibuteEffect + "+" + attribute.energy_per_second.ToString() + "\n";
            }

            if (attribute.damage_addition_percent != 0)
            {
                attibuteEffect += Global.getText(653);
                attibuteEffect = attibuteEffect + "+" + attribute.damage_addition_percent.ToString() + "%\n";
            }

            if (attribute.damage_reduction_percent != 0)
            {
                attibuteEffect += Global.getText(654);
                attibuteEffect = attibuteEffect + "+" + attribute.damage_reduction_percent.ToString() + "%\n";
            }

            if (attribute.critical_rate != 0)
            {
                attibuteEffect += Global.getText(655);
                attibuteEffect = attibuteEffect + "+" + attribute.critical_rate.ToString() + "%\n";
            }

            if (attribute.critical_damage_addition_percent != 0)
            {
                attibuteEffect += Global.getText(656);
                attibuteEffect = attibuteEffect + "+" + attribute.critical_damage_addition_percent.ToString() + "%\n";
            }

            if (attribute.critical_damage_reduction_percent != 0)
            {
                attibuteEffect += Global.getText(657);
                attibuteEffect = attibuteEffect + "+" + attribute.critical_damage_reduction_percent.ToString() + "%\n";
            }

            return attibuteEffect;
        }

        /// <summary>
        /// Returns the description of the attribute's speciality, or an empty string when spec is
        /// 0.
        /// </summary>
        public string getStrategyCurAttributeSpec(_strategy_attribute attribute)
        {
            string attibuteEffect = string.Empty;

            if (attribute.spec != 0)
            {
                _speciality sf = Global.getTemplate("speciality", (uint)attribute.spec) as _speciality;
                attibuteEffect = sf.desc;
            }

            return attibuteEffect;
        }

        /// <summary>
        /// Counts held strategies whose template belongs to this book and tier; strategies with
        /// missing templates are skipped.
        /// </summary>
        public uint getActiveStrategyCountInTier(uint bookid, uint tierid)
        {
            uint count = 0;
            foreach (Strategy strategy in strategys.Values)
            {
                _strategy_template stg = Global.getTemplate("strategy_template", strategy.idstrategy) as _strategy_template;
                if (stg != null && stg.book == bookid && stg.tier == tierid)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Probes unlock template ids book × 10000 + tier × 100 + rank from rank 1 up until one is
        /// missing. For example, book 2 tier 3 with 20301 to 20303 present stops at 20304 and
        /// returns 3, and with none present it returns 0. Rank uses two digits, so ranks must stay
        /// below 100.
        /// </summary>
        public uint getStrategyMaxRank(uint strategyid)
        {
            uint maxrank = 1;
            _strategy_template stg = Global.getTemplate("strategy_template", strategyid) as _strategy_template;
            if (stg != null)
            {
                uint tierrankboundleftbit = (uint)stg.book * 10000 + (uint)stg.tier * 100 + maxrank;
                _strategy_book_tier_rank_unlock snutl = Global.getTemplate("strategy_book_tier_rank_unlock", tierrankboundleftbit) as _strategy_book_tier_rank_unlock;
                while (snutl != null)
                {
                    tierrankboundleftbit++;
                    maxrank++;
                    snutl = Global.getTemplate("strategy_book_tier_rank_unlock", tierrankboundleftbit) as _strategy_book_tier_rank_unlock;
                }
            }
            return maxrank - 1;
        }

        /// <summary>
        /// The tier is at max rank when no unlock template exists for the next rank.
        /// </summary>
        public bool isStrategyBookTierMaxRank(uint bookid, uint tierid)
        {
            uint nxtrankid = getStrategyBookTierRankUpTemplateid(bookid, tierid);
            _strategy_book_tier_rank_unlock snutl = Global.getTemplate("strategy_book_tier_rank_unlock", nxtrankid) as _strategy_book_tier_rank_unlock;
            if (snutl == null)
                return true;
            return false;

        }

        /// <summary>
        /// Reads require_active_strategy from the next rank's template without a null check, so it
        /// must only be called when isStrategyBookTierMaxRank is false.
        /// </summary>
        public bool canStrategyBookTierRankUp(uint bookid, uint tierid)
        {
            uint nxtrankid = getStrategyBookTierRankUpTemplateid(bookid, tierid);
            _strategy_book_tier_rank_unlock snutl = Global.getTemplate("strategy_book_tier_rank_unlock", nxtrankid) as _strategy_book_tier_rank_unlock;
            if (getActiveStrategyCountInTier(bookid, tierid) < snutl.require_active_strategy)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the next rank's template id, for example book 2, tier 3 at current rank 1 gives
        /// 20302.
        /// </summary>
        public uint getStrategyBookTierRankUpTemplateid(uint bookid, uint tierid)
        {
            uint currank = getStrategyBookTierRank(bookid, tierid) + 1;
            uint snutid = bookid * 10000 + tierid * 100 + currank;
            return snutid;
        }

        /// <summary>
        /// Three tests must pass: an unlock template exists for the tier, the previous tier's rank
        /// reaches require_previous_tier_rank, and the required campaign is held and finished.
        /// </summary>
        public bool canStrategyBookTierUnlock(uint bookid, uint tierid)
        {
            uint bookboundleftbit = calcStrategyBookId(bookid, tierid);
            _strategy_book_tier_unlock stul = Global.getTemplate("strategy_book_tier_unlock", bookboundleftbit) as _strategy_book_tier_unlock;
            if (stul == null)
                return false;
            if (getStrategyBookTierRank(bookid, tierid - 1) < stul.require_previous_tier_rank)
            {
                return false;
            }
            if (!campaigns.ContainsKey(stul.require_campaign) || !campaigns[stul.require_campaign].finished)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds the highest tier from 1 to the template's tier count that has a book record, then
        /// allows any tier up to one above it. For example, with tiers 1 and 2 held, tier 3 passes
        /// and tier 4 fails.
        /// </summary>
        public bool canOpenStrategyBookTier(uint bookid, uint tierid)
        {
            int unlocked_tierid = 0;
            _strategy_book_template sbook = Global.getTemplate("strategy_book_template", bookid) as _strategy_book_template;
            for (int i = 1; i <= sbook.m_strategy_book_tier_unlocks.Count; i++)
            {
                if (strategyBooks.ContainsKey(calcStrategyBookId(bookid, (uint)i)))
                {
                    unlocked_tierid = i;
                }
            }
            if (tierid > unlocked_tierid + 1)
                return false;

            return true;
        }

        public bool hasCard(uint idcard_template)
        {
            foreach (Card c in cards.Values)
            {
                if (c.idcard_template == idcard_template)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Counts finished quests of the two strategy quest types across the cities held in the
        /// campaign. The campaign must be held, because its citys are read directly.
        /// </summary>
        public int getStrategyCampaignFinishQuestCount(uint idcampaign)
        {
            Campaign c = GetCampaign(idcampaign);
            int finish_count = 0;
            foreach (City city in c.citys.Values)
            {
                for (int i = 0; i < city.template.m_quests.Count; i++)
                {
                    _quest quest = city.template.m_quests[i];
                    Quest q = Global.character_.GetQuest(quest.id);
                    if (q != null)
                    {
                        if (q.template.type == (byte)QuestType.EQuestTypeStrategy || q.template.type == (byte)QuestType.EQuestTypeStrategyNormal)
                        {
                            if (q.finished)
                            {
                                finish_count++;
                            }
                        }
                    }
                }
            }
            return finish_count;
        }

        /// <summary>
        /// Clears finished, passed and progress on every quest of the campaign's template cities,
        /// which must all be held. It then sets every strategy team back to morale 100 and marks it
        /// usable.
        /// </summary>
        public void resetStrategyCampaignQuest(uint idstrategy)
        {
            Campaign c = Global.character_.GetCampaign(idstrategy);
            for (int i = 0; i < c.template.m_citys.Count; i++)
            {
                _city city = c.template.m_citys[i];
                if (city != null)
                {
                    for (int j = 0; j < city.m_quests.Count; j++)
                    {
                        _quest quest = city.m_quests[j];
                        if (quest != null)
                        {
                            Quest q = GetQuest(quest.id);
                            q.prev_finished = q.finished = false;
                            q.passed = false;
                            q.progress = 0;
                        }
                    }
                }
            }

            foreach (Team t in Global.character_.teams.Values)
            {
                if (t.m_isStrategyTeam)
                {
                    t.morale = 100;
                    t.m_isUse = true;
                }
            }
        }

        public CharacterCardVoice getCardVoice(uint idcard_template)
        {
            if (card_voices.ContainsKey(idcard_template))
            {
                return card_voices[idcard_template];
            }
            return null;
        }

        /// <summary>
        /// Seat count follows the same level bands as training_count: 6 below 20, 8 below 40, 10
        /// below 60, otherwise 12.
        /// </summary>
        public int getTrainingSeatCount()
        {
            return level < 20 ? 6 : level < 40 ? 8 : level < 60 ? 10 : 12;
        }

        /// <summary>
        /// Returns the level at which the next seat band starts, or 0 once level 60 is reached.
        /// </summary>
        public int getTrainingNextLevel()
        {
            return level < 20 ? 20 : level < 40 ? 40 : level < 60 ? 60 : 0;
        }

        /// <summary>
        /// Highest card level per template, filled by makeCardMaxLevels. getCardMaxLevel gives 0
        /// for templates with no card.
        /// </summary>
        public Dictionary<uint, ushort> cardMaxLevels = new Dictionary<uint, ushort>();

        public void makeCardMaxLevels()
        {
            cardMaxLevels.Clear();
            foreach (Card c in cards.Values)
            {
                if (!cardMaxLevels.ContainsKey(c.idcard_template) || cardMaxLevels[c.idcard_template] < c.level)
                {
                    cardMaxLevels[c.idcard_template] = c.level;
                }
            }
        }

        public uint getCardMaxLevel(uint id)
        {
            if (cardMaxLevels.ContainsKey(id))
                return cardMaxLevels[id];
            else
                return 0;
        }

        /// <summary>
        /// Returns the first formula template producing this product in enumeration order, or 0
        /// when none does.
        /// </summary>
        public uint getFormulaId(uint product_id)
        {
            Dictionary<uint, object> dictAF = Global.getTemplates("advanced_formula");
            foreach (object obj in dictAF.Values)
            {
                _advanced_formula af = obj as _advanced_formula;
                if (af.product_id == product_id)
                {
                    return af.id;
                }
            }
            return 0;
        }

        /// <summary>
        /// Creates a missing activity record from its template, starting at the template's
        /// limit_count and unlock state; an unknown template gives null.
        /// </summary>
        public CharacterActivity getActivity(uint idactivity)
        {
            if (activitys.ContainsKey(idactivity))
                return activitys[idactivity];

            _activity_template at = Global.getTemplate("activity_template", idactivity) as _activity_template;
            if (at == null)
                return null;
            game.net.data.StoC.db_character_activity d = new game.net.data.StoC.db_character_activity() { id = idactivity, count = at.limit_count, unlocked= at.unlocked};
            CharacterActivity ca = new CharacterActivity(d);
            activitys[idactivity] = ca;

            return ca;
        }

        /// <summary>
        /// Counts quests that are unfinished and of the listed campaign-related types, whose owner
        /// city is held in this campaign at status StatuCurrent or higher. A quest also needs its
        /// previous quest to be absent, unheld or finished; an unheld previous quest does not block
        /// it.
        /// </summary>
        public int getUnfinishQuestCountInCampaign(uint idcampaign)
        {
            int count = 0;
            foreach (Quest q in quests.Values)
            {
                if (q.finished)
                    continue;

                if (q.template.type != (byte)QuestType.EQuestTypeMain && q.template.type != (byte)QuestType.EQuestTypeSide
                        && q.template.type != (byte)QuestType.EQuestTypeDialog && q.template.type != (byte)QuestType.EQuestTypeStrategy
                        && q.template.type != (byte)QuestType.EQuestTypeStrategyNormal && q.template.type != (byte)QuestType.EQuestTypeCampaign)
                    continue;

                City c = GetCity(q.template.idowner);

                if (c == null || c.template.idcampaign != idcampaign)
                    continue;
                if (c != null)
                {
                    if (c.status < (uint)CityStatus.StatuCurrent)
                        continue;
                }

                if (q.template.prev_quest != 0 && GetQuest(q.template.prev_quest) != null && !(GetQuest(q.template.prev_quest).finished))
                    continue;

                count++;
            }

            return count;
        }

        /// <summary>
        /// Sums the count above over every held campaign in the category, skipping campaign id 1.
        /// </summary>
        public int getUnfinishQuestCountInCategory(byte idcampaigncategory)
        {
            int count = 0;
            foreach (Campaign c in campaigns.Values)
            {
                if (c.template.id == 1)
                    continue;
                if (c.template.category != idcampaigncategory)
                    continue;
                count += getUnfinishQuestCountInCampaign(c.idcampaign);
            }
            return count;
        }

        public int getBuyCount(string type)
        {
            _treasure_type tt = Global.getTreasureType(type);
            if (tt == null)
                return 0;
            if (buys.ContainsKey(tt.id))
                return buys[tt.id].count;
            return 0;
        }

        public bool isbuddy(ulong buddy_id)
        {
            if (!buddys.ContainsKey(buddy_id))
                return false;
            return buddys[buddy_id].isbuddy;
        }

        /// <summary>
        /// Starting at index, returns the first stage id that has any achievement not both finished
        /// and got. A fully done stage moves on to index + 1, and -1 comes back as soon as a stage
        /// id is absent. For example, with stages 1 to 3 and stage 1 complete, starting at 1
        /// returns 2.
        /// </summary>
        public int getStageAchievementDict(uint index)
        {
            if (stage_achievements.ContainsKey(index))
            {
                var dict = stage_achievements[index];
                foreach (Achievement ac in dict.Values)
                {
                    if (!ac.finished || !ac.got)
                        return (int)index;
                }
                index = index + 1;
                return getStageAchievementDict(index);
            }
            return -1;
        }

        /// <summary>
        /// Runs once per object, guarded by init_achievements. Only active templates not already
        /// present are added: stage achievements go into their stage group, and others into
        /// achievements.
        /// </summary>
        public void InitAchievements()
        {
            if (init_achievements)
                return;
            Dictionary<uint, object> dictAf = Global.getTemplates("achievement");

            foreach (object obj in dictAf.Values)
            {
                _achievement af = obj as _achievement;
                if (!af.is_activate)
                    continue;

                if(af.type == (byte)AchievementType.EAT_STAGE)
                {
                    if(GetAchievement(af.id)!=null)
                        continue;
                    if (stage_achievements.ContainsKey(af.stage_id))
                    {
                        Achievement ac = new Achievement(af);
                        
                        stage_achievements[af.stage_id][(uint)ac.idachievement] = ac;
                    }
                    else
                    {
                        Dictionary<uint, Achievement> dict = new Dictionary<uint, Achievement>();
                        Achievement ac = new Achievement(af);
                        dict[(uint)ac.idachievement] = ac;
                        stage_achievements[af.stage_id] = dict;
                    }
                }
                else
                {
                    if(GetAchievement(af.id)!=null)
                        continue;
                    // A chained achievement is added only when its previous achievement is
                    // present, finished and got; otherwise it stays out until this method runs
                    // again with init_achievements cleared.
                    if(af.prev_achievement!=0&&(GetAchievement(af.prev_achievement)==null || !GetAchievement(af.prev_achievement).finished || !GetAchievement(af.prev_achievement).got))
                        continue;
                    achievements[af.id] = new Achievement(af);                    
                }
            }
            init_achievements = true;
        }

        /// <summary>
        /// Book record id is book × 100 + tier, for example book 3 tier 2 gives 302, so tier must
        /// stay below 100.
        /// </summary>
        public uint calcStrategyBookId(uint bookid, uint tierid)
        {
            return bookid * 100 + tierid;
        }

        /// <summary>
        /// Uses the same level 35 threshold at which addBonus unlocks the strategy_campaign system.
        /// </summary>
        public bool isStrategyAvailable()
        {
            return level >= 35;
        }

        /// <summary>
        /// True only when the strategy has at least one resource row and every row passes
        /// checkBonus. Having no rows counts as not unlockable. checkBonus may settle AP or create
        /// empty records along the way.
        /// </summary>
        public bool checkStrategyUnlockResource(uint strategyid)
        {
            int count = 0;
            Dictionary<uint, object> dict = Global.getTemplates("strategy_unlock_resource");
            foreach (object obj in dict.Values)
            {
                _strategy_unlock_resource sur = obj as _strategy_unlock_resource;
                if (sur.idstrategy == strategyid)
                {
                    count++;
                    if (!checkBonus((byte)sur.treasure_type, sur.param0, sur.param1))
                    {
                        return false;
                    }
                }
            }
            return (count == 0 ? false : true);
        }

        public bool checkStrategyBookTierUnlockResource(uint bookid, uint tierid)
        {
            int count = 0;
            Dictionary<uint, object> dict = Global.getTemplates("strategy_book_tier_unlock_resource");
            foreach (object obj in dict.Values)
            {
                _strategy_book_tier_unlock_resource sur = obj as _strategy_book_tier_unlock_resource;
                if (sur.book == bookid && sur.tier == tierid)
                {
                    count++;
                    if (!checkBonus((byte)sur.treasure_type, sur.param0, sur.param1))
                    {
                        return false;
                    }
                }
            }
            return (count == 0 ? false : true);
        }

        /// <summary>
        /// Looks up the next rank's resource rows and indexes strategyBooks directly, so the tier's
        /// book record must already exist.
        /// </summary>
        public bool checkStrategyBookTierRankUpResource(uint bookid, uint tierid)
        {
            uint currank = strategyBooks[bookid * 100 + tierid].rank + 1u;
            int count = 0;
            Dictionary<uint, object> dict = Global.getTemplates("strategy_book_tier_rank_unlock_resource");
            foreach (object obj in dict.Values)
            {
                _strategy_book_tier_rank_unlock_resource sur = obj as _strategy_book_tier_rank_unlock_resource;
                if (sur.book == bookid && sur.tier == tierid && sur.rank == currank)
                {
                    count++;
                    if (!checkBonus((byte)sur.treasure_type, sur.param0, sur.param1))
                    {
                        return false;
                    }
                }
            }
            return (count == 0 ? false : true);
        }

        /// <summary>
        /// Collects the card strategy's own resource rows and fails when there are none. When the
        /// strategy is not yet held, the general unlock rows are added too. Every collected row
        /// must pass checkBonus.
        /// </summary>
        public bool checkCardStrategyUnlockResource(uint strategyid)
        {
            List<Treasure> tls = new List<Treasure>();

            Dictionary<uint, object> dict = Global.getTemplates("card_strategy_unlock_resource");
            foreach (object obj in dict.Values)
            {
                _card_strategy_unlock_resource csur = obj as _card_strategy_unlock_resource;

                if (csur.idstrategy == strategyid)
                {
                    tls.Add(new Treasure((byte)csur.treasure_type, csur.param0, csur.param1));
                }
            }

            if (tls.Count == 0)
            {
                return false;
            }

            if (!strategys.ContainsKey(strategyid))
            {
                Dictionary<uint, object> dict1 = Global.getTemplates("strategy_unlock_resource");
                foreach (object obj in dict1.Values)
                {
                    _strategy_unlock_resource sur = obj as _strategy_unlock_resource;
                    if (sur.idstrategy == strategyid)
                    {
                        tls.Add(new Treasure((byte)sur.treasure_type, sur.param0, sur.param1));
                    }
                }
                if (tls.Count == 0)
                {
                    return false;
                }
            }

            for (int i = 0; i < tls.Count; i++)
            {
                if (!checkBonus(tls[i].type, tls[i].param0, tls[i].param1))
                    return false;
            }

            return true;
        }

        public Dictionary<string, _speciality_effect> collection_effects = new Dictionary<string, _speciality_effect>();//name是param0、param1……的连字符
        /// <summary>
        /// Six slots, one per collection function id 1 to 6. They are created by init and filled by
        /// addCollectionEffect.
        /// </summary>
        public CollectionFunctionData[] collection_function_datas = new CollectionFunctionData[6];

        public CardFashion getCardFashion(uint id)
        {
            if (card_fashions.ContainsKey(id))
                return card_fashions[id];
            return null;
        }

        /// <summary>
        /// Rebuilds the fashion spec list of an existing spec record. Each owned fashion adds its
        /// spec_own at the end, and a fashion in use inserts its spec_use at the front, so in-use
        /// specs come first.
        /// </summary>
        public void makeCardFashionSpecs(uint idcard_template)
        {
            if (!card_specss.ContainsKey(idcard_template))
                return;
            _card_template ct = Global.getTemplate("card_template", idcard_template) as _card_template;
            List<uint> cfspecs = new List<uint>();
            for (int x = 0; x < ct.m_card_fashions.Count; x++)
            {
                CardFashion cfh = getCardFashion(ct.m_card_fashions[x].id);
                if (cfh!=null)
                {
                    if(cfh.template.spec_own!=0)
                        cfspecs.Add(cfh.template.spec_own);
                    if (cfh.in_use && ct.m_card_fashions[x].spec_use!=0)
                        cfspecs.Insert(0, cfh.template.spec_use);
                }
            }
            card_specss[idcard_template].fashion_specs = cfspecs;
        }

        /// <summary>
        /// Builds the same fashion spec list as makeCardFashionSpecs for a record being created, so
        /// a new CardSpecs starts with specs from owned fashions.
        /// </summary>
        public CardSpecs newCardSpecs(game.net.data.StoC.db_character_card_specs d)
        {
            _card_template ct = Global.getTemplate("card_template", d.idcard_template) as _card_template;
            List<uint> cfspecs = new List<uint>();
            for (int x = 0; x < ct.m_card_fashions.Count; x++)
            {
                CardFashion cf = getCardFashion(ct.m_card_fashions[x].id);
                if (cf != null)
                {
                    if (cf.template.spec_own != 0)
                        cfspecs.Add(cf.template.spec_own);
                    if (cf.in_use && ct.m_card_fashions[x].spec_use != 0)
                        cfspecs.Insert(0, cf.template.spec_use);
                }
            }
            return new CardSpecs(d, cfspecs);
        }

        #region stragety campaign remind

        /// <summary>
        /// Empties the strategy settings, specials and cities on Global.character_ in one step.
        /// </summary>
        public void ClearAllStrategyRemainData()
        {
            Global.character_.strategySettings.Clear();
            Global.character_.strategySpecials.Clear();
            Global.character_.strategyCitys.Clear();
        }

        public void ClearStrategySpecialByCampaignID(uint campaignID)
        {
            // Matches are collected first and removed after the loop, so the dictionary is not
            // changed while it is being enumerated.
            LeanList<StrategySpecial> specDelList = new LeanList<StrategySpecial>();
            foreach (StrategySpecial sp in Global.character_.strategySpecials.Values)
            {
                if (sp.idstrategy == campaignID)
                    specDelList.Add(sp);
            }
            foreach (StrategySpecial sp in specDelList)
            {
                Global.character_.strategySpecials.Remove(sp.id());
            }
        }

        /// <summary>
        /// Decrements every special tied to the campaign and removes those that reach exactly 0,
        /// using the same deferred removal.
        /// </summary>
        public void SubStrategySpecailCount(uint campaignID)
        {
            LeanList<StrategySpecial> specDelList = new LeanList<StrategySpecial>();
            foreach (StrategySpecial sp in Global.character_.strategySpecials.Values)
            {
                if (sp.idstrategy == campaignID)
                {
                    sp.count--;
                    if (sp.count == 0)
                        specDelList.Add(sp);
                }
            }
            foreach (StrategySpecial sp in specDelList)
            {
                Global.character_.strategySpecials.Remove(sp.id());
            }
        }
        #endregion

        /// <summary>
        /// Only awaken materials have a value: count times unit price, for example 3 at 200 give
        /// 600. Other types and unknown templates give 0.
        /// </summary>
        public int getMaterialGoldValue(byte type, int param0, int param1)
        {
            if (type == (byte)TreasureType.ETreasureTypeAwakenMaterial)
            {
                _awaken_material t = Global.getTemplate("awaken_material", (uint)param0) as _awaken_material;
                if (t == null)
                    return 0;
                return param1 * (int)t.unit_price;
            }
            return 0;
        }

        /// <summary>
        /// Follows next_campaign links from idcampaign while campaigns are held and finished,
        /// keeping the last finished one in prevMaxCampaign. For example, A and B finished and C
        /// unfinished returns B. If the chain reaches an id that is not held, the last finished
        /// campaign is returned and prevMaxCampaign is reset to 0. A non-strategy campaign gives
        /// null.
        /// </summary>
        public Campaign getStrategyCampaignMaxFloor(uint idcampaign)
        {
            Campaign c = null;
            if (Global.character_.campaigns.ContainsKey(idcampaign))
                c = Global.character_.campaigns[idcampaign];
            else
            {
                uint back = prevMaxCampaign;
                prevMaxCampaign = 0;
                if (Global.character_.campaigns.ContainsKey(back))
                    return c = Global.character_.campaigns[back];
                return null;
            }
            
            
            if (c == null)
                return null;
            if (c.template.type != (byte)CampaignType.ECampaignTypeStrategy)
                return null;
            if (!c.finished)//本城不通,要播以前的界面
            {
                if (Global.character_.campaigns.ContainsKey(prevMaxCampaign))
                    return Global.character_.campaigns[prevMaxCampaign];
                return null;
            }
            else//这个城通了可以继续查找
            {
                prevMaxCampaign = idcampaign;
                return getStrategyCampaignMaxFloor(c.template.next_campaign);
            }
                
        }

        /// <summary>
        /// True only when the template has an awaken record with rank 5 or more.
        /// </summary>
        public bool isShowAwakenStar(uint id_template)
        {
            if (card_awakens.ContainsKey(id_template))
            {
                CardAwaken ca = card_awakens[id_template];
                if (ca.rank >= 5)
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// level属性是特效播到的等级
        /// </summary>
        public string handleAwakenSpecString(string originalString, int awakenSpecLevel)
        {
            // Splitting on brackets alternates plain text and bracketed segments. Segments
            // containing "rank" or "RANK" are evaluated with the parser using rank set to the
            // given level. The pieces are then joined without the brackets. For example, "Attack
            // +[rank*2]%" at level 3 becomes "Attack +6%" when the parser yields 6.
            string result = originalString;
            string[] onlyTexts = result.Split(new char[] { '[', ']' });
            List<string> needHandleText = new List<string>();
            List<int> needHandleIndex = new List<int>();
            for (int k = 0; k < onlyTexts.Length; k++)
            {
                string text = onlyTexts[k];
                if (text.Contains("rank") || text.Contains("RANK"))
                {
                    needHandleText.Add(text);
                    needHandleIndex.Add(k);
                }
            }

            if (needHandleText.Count == 0)
            {
                return originalString;
            }
            else
            {
                PosfixParser parser = PosfixParser.Instance;
                Dictionary<string, object> context = new Dictionary<string, object>();
                context["rank"] = awakenSpecLevel;
                for (int i = 0; i < needHandleText.Count; i++)
                {
                    List<string> item = parser.Parse(needHandleText[i]);
                    string ret = parser.Calculate(item, context);
                    // Whole results are printed without decimals and others with one decimal, so 6
                    // prints "6" and 6.25 prints "6.3".
                    float num = float.Parse(ret);
                    if (num % 1 == 0)
                    {
                        ret = num.ToString();
                    }
                    else
                    {
                        ret = num.ToString("f1");
                    }

                    onlyTexts[needHandleIndex[i]] = ret;
                }
                string ff = string.Empty;
                for (int i = 0; i < onlyTexts.Length; i++)
                {
                    ff = ff + onlyTexts[i];
                }
                return ff;
            }
        }

        /// <summary>
        /// Among role cards of the template not in except_cards, the higher star wins. On equal
        /// star the higher advanced wins, then the higher advanced_percent. Full ties keep the
        /// first card found, and null comes back when none qualifies.
        /// </summary>
        public Card getBestCardInTemplate(uint idcard_template, List<Card> except_cards)
        {
            Card card = null;
            foreach (Card c in cards.Values) 
            { 
                if(c.template.type!=(byte)CardType.ECardTypeRole)
                    continue;
                if (idcard_template == c.idcard_template&&!except_cards.Contains(c))
                { 
                    if (card == null) 
                    { 
                        card = c; 
                    } 
                    else
                    {
                        if (c.star > card.star || (c.star == card.star && c.advanced > card.advanced) || (c.star == card.star && c.advanced == card.advanced && c.advanced_percent > card.advanced_percent))
                            card = c; 
                    }
                }
            }
            return card; 
        }
    }
}
