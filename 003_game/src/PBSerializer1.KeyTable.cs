/*
 * Builds a fixed lookup table that maps 859 runtime types to integer keys 0 through 858 for
 * PBSerializer1, a protobuf-net TypeModel, inside one static constructor. The CLR runs that
 * constructor once, before any static member of the class is touched or any instance is created.
 * The knownTypes dictionary is therefore fully populated before anything else in the class can
 * read it. Entries run group by group: types qualified by Battle, then center, then cross, then
 * game.net.data.CtoS, GtoC and StoC. A nested type always follows its enclosing type and takes its
 * own key. Each key is simply the entry's position in this list and is not computed from the type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// The CLR runs this static constructor once per application domain and blocks other threads
    /// until it finishes, so no reader can see a half-filled knownTypes. If any Add below throws,
    /// for example on a repeated type, type initialization fails. Every later use of PBSerializer1
    /// then raises TypeInitializationException rather than working with a partial table. Nothing
    /// writes to the dictionary after this constructor returns. Concurrent reads of the finished
    /// dictionary are supported, but adding entries from other code later would break that
    /// guarantee.
    /// </summary>
    static PBSerializer1()
    {
        // The initial capacity of 859 equals the number of Add calls below, because keys run from
        // 0 to 858 and 858 + 1 = 859. The dictionary therefore never resizes or rehashes while it
        // is being filled. When appending a type, give it key 859 and raise this capacity to 860.
        // A capacity that is too small still works, but each Add beyond it triggers internal
        // growth. Capacity only presizes storage and does not cap the number of entries.
        knownTypes = new Dictionary<Type, int>(859);


        // Keys start at 0 and rise by exactly one per entry with no gaps, so the final key plus
        // one always equals the entry count. Dictionary rejects a repeated Type but never checks
        // values, so two types could silently share an integer. Keeping the sequence strictly
        // incremental is the only thing that keeps the keys unique. Lookups compare Type objects
        // for exact identity, so a subclass of a registered type does not match the entry for its
        // base.
        knownTypes.Add(typeof(Battle.Attributes), 0);

        knownTypes.Add(typeof(Battle.BattleLegion), 1);

        knownTypes.Add(typeof(Battle.BattleReport), 2);

        knownTypes.Add(typeof(Battle.BuffData), 3);

        // BUFF_EFFECT, BUFF_STATUS, DURATION_TYPE and DurationData are nested inside BuffData, yet
        // each gets its own key, 4 through 7. Registering BuffData at key 3 does not cover its
        // nested types, because typeof(Outer.Inner) yields a separate Type object. A nested type
        // left out here has no key of its own.
        knownTypes.Add(typeof(Battle.BuffData.BUFF_EFFECT), 4);

        knownTypes.Add(typeof(Battle.BuffData.BUFF_STATUS), 5);

        knownTypes.Add(typeof(Battle.BuffData.DURATION_TYPE), 6);

        knownTypes.Add(typeof(Battle.BuffData.DurationData), 7);

        knownTypes.Add(typeof(Battle.Conjuration), 8);

        // CSBattleLogin_0x01 gets key 9 and SCBattleLoginAck_0x02 further down gets key 25. This
        // shows that a key is the entry's position in this table, not a value read from any part
        // of the type name. Renaming a type leaves its key unchanged, but inserting or removing an
        // entry above it changes its key.
        knownTypes.Add(typeof(Battle.CSBattleLogin_0x01), 9);

        knownTypes.Add(typeof(Battle.CSBattleStart_0x10), 10);

        knownTypes.Add(typeof(Battle.DamageSlice), 11);

        knownTypes.Add(typeof(Battle.Field), 12);

        knownTypes.Add(typeof(Battle.Field.SpecialGrid), 13);

        knownTypes.Add(typeof(Battle.FieldEffect), 14);

        knownTypes.Add(typeof(Battle.FullReport), 15);

        knownTypes.Add(typeof(Battle.LegionData), 16);

        knownTypes.Add(typeof(Battle.NpcArmy), 17);

        knownTypes.Add(typeof(Battle.PlayerArmy), 18);

        knownTypes.Add(typeof(Battle.PlayerArmy.STATUS), 19);

        // Report (20) is followed by Report.Action (21), then Action's own nested OP_TYPE (22) and
        // Vec2 (23), and finally Report.RESULT (24). Nesting two levels deep makes no difference:
        // every Type that needs a key needs its own line. In this table, sibling nested types keep
        // the order shown here.
        knownTypes.Add(typeof(Battle.Report), 20);

        knownTypes.Add(typeof(Battle.Report.Action), 21);

        knownTypes.Add(typeof(Battle.Report.Action.OP_TYPE), 22);

        knownTypes.Add(typeof(Battle.Report.Action.Vec2), 23);

        knownTypes.Add(typeof(Battle.Report.RESULT), 24);

        knownTypes.Add(typeof(Battle.SCBattleLoginAck_0x02), 25);

        knownTypes.Add(typeof(Battle.SCBattleStartAck_0x11), 26);

        knownTypes.Add(typeof(Battle.SetupData), 27);

        // Skill (28) and its seven nested types, AdditionalTargeting through Targeting, take keys
        // 29 to 35. Skill.Targeting (35) and Tactic.Targeting (57) share a short name but are
        // distinct Type objects with distinct keys. Because typeof uses the full qualification, a
        // lookup with one of them can never find the other's entry.
        knownTypes.Add(typeof(Battle.Skill), 28);

        knownTypes.Add(typeof(Battle.Skill.AdditionalTargeting), 29);

        knownTypes.Add(typeof(Battle.Skill.HitParam), 30);

        knownTypes.Add(typeof(Battle.Skill.Knockback), 31);

        knownTypes.Add(typeof(Battle.Skill.Projectile), 32);

        knownTypes.Add(typeof(Battle.Skill.SubSkill), 33);

        knownTypes.Add(typeof(Battle.Skill.Summon), 34);

        knownTypes.Add(typeof(Battle.Skill.Targeting), 35);

        knownTypes.Add(typeof(Battle.SpecEffectData), 36);

        knownTypes.Add(typeof(Battle.SpecEffectData.ACTIVE_TIME), 37);

        knownTypes.Add(typeof(Battle.SpecEffectData.ConditionData), 38);

        knownTypes.Add(typeof(Battle.SpecEffectData.ConditionData.COND_TYPE), 39);

        knownTypes.Add(typeof(Battle.SpecEffectData.SPEC_TYPE), 40);

        knownTypes.Add(typeof(Battle.SpecialityData), 41);

        knownTypes.Add(typeof(Battle.SpecialityOverride), 42);

        // Statistics (43) owns ActorId (44), CauseOfDeath (45), EndStatus (47) and StatSlice (48).
        // CauseOfDeath.CAUSE_TYPE (46) sits between its parent and the next sibling. Adding
        // another member to CauseOfDeath between 46 and 47 would shift every key from 47 to 858 by
        // one.
        knownTypes.Add(typeof(Battle.Statistics), 43);

        knownTypes.Add(typeof(Battle.Statistics.ActorId), 44);

        knownTypes.Add(typeof(Battle.Statistics.CauseOfDeath), 45);

        knownTypes.Add(typeof(Battle.Statistics.CauseOfDeath.CAUSE_TYPE), 46);

        knownTypes.Add(typeof(Battle.Statistics.EndStatus), 47);

        knownTypes.Add(typeof(Battle.Statistics.StatSlice), 48);

        knownTypes.Add(typeof(Battle.StatisticsData), 49);

        knownTypes.Add(typeof(Battle.Status), 50);

        knownTypes.Add(typeof(Battle.Status.UnitStatus), 51);

        knownTypes.Add(typeof(Battle.Status.WaveStatus), 52);

        knownTypes.Add(typeof(Battle.Strategy), 53);

        knownTypes.Add(typeof(Battle.Strategy.Step), 54);

        knownTypes.Add(typeof(Battle.Tactic), 55);

        knownTypes.Add(typeof(Battle.Tactic.SpatialOperation), 56);

        knownTypes.Add(typeof(Battle.Tactic.Targeting), 57);

        // Battle.Treasure (58) is one of four distinct types named Treasure. The others are
        // center.Treasure (89), game.net.data.CtoS.Treasure (395) and game.net.data.StoC.Treasure
        // (857). None of these qualifiers is imported by the using directives above, so full names
        // are required in every typeof. Each Type is separate, so each of the four needs and has
        // its own key.
        knownTypes.Add(typeof(Battle.Treasure), 58);

        knownTypes.Add(typeof(Battle.Unit), 59);

        knownTypes.Add(typeof(Battle.Unit.FinisherSkill), 60);

        knownTypes.Add(typeof(Battle.Unit.FinisherSkill.Grid), 61);

        knownTypes.Add(typeof(Battle.Unit.GridOccupation), 62);

        // WaveData takes key 63, the last entry qualified by Battle, and the center entries
        // continue at 64 without a gap. A type added to the Battle group here would take 64 and
        // push every later key up by one. Appending new types after key 858 leaves all existing
        // keys unchanged.
        knownTypes.Add(typeof(Battle.WaveData), 63);

        // The center entries cover keys 64 through 91. Plural forms such as AchievementRankUsers
        // (65) are registered beside their singular forms such as AchievementRankUser (64).
        // Registering one of a pair does not register the other.
        knownTypes.Add(typeof(center.AchievementRankUser), 64);

        knownTypes.Add(typeof(center.AchievementRankUsers), 65);

        knownTypes.Add(typeof(center.CardEvaluate), 66);

        knownTypes.Add(typeof(center.CardEvaluate.COMMAND), 67);

        knownTypes.Add(typeof(center.CardEvaluates), 68);

        knownTypes.Add(typeof(center.CollectionRankUser), 69);

        knownTypes.Add(typeof(center.CollectionRankUsers), 70);

        knownTypes.Add(typeof(center.Guild), 71);

        // GuildCommand (72) and its nested COMMAND (73) follow the same parent-then-child pattern
        // used for CardEvaluate.COMMAND (67) and GuildDeal.TYPE (75). A nested type named COMMAND
        // or TYPE appears under many parents. Each one is a different Type and gets its own key.
        knownTypes.Add(typeof(center.GuildCommand), 72);

        knownTypes.Add(typeof(center.GuildCommand.COMMAND), 73);

        knownTypes.Add(typeof(center.GuildDeal), 74);

        knownTypes.Add(typeof(center.GuildDeal.TYPE), 75);

        knownTypes.Add(typeof(center.GuildMember), 76);

        knownTypes.Add(typeof(center.GuildMember.CLASS_TYPE), 77);

        knownTypes.Add(typeof(center.GuildMessage), 78);

        knownTypes.Add(typeof(center.GuildPractice), 79);

        knownTypes.Add(typeof(center.Guilds), 80);

        knownTypes.Add(typeof(center.GuildTech), 81);

        knownTypes.Add(typeof(center.QuestReport), 82);

        knownTypes.Add(typeof(center.QuestReports), 83);

        knownTypes.Add(typeof(center.RankUserGroup), 84);

        // TeamUnit (85) and TeamUnits (86) are separate entries, like the other single and plural
        // pairs in this group. A lookup for either type succeeds only because both are listed
        // here.
        knownTypes.Add(typeof(center.TeamUnit), 85);

        knownTypes.Add(typeof(center.TeamUnits), 86);

        knownTypes.Add(typeof(center.TowerRankUser), 87);

        knownTypes.Add(typeof(center.TowerRankUsers), 88);

        knownTypes.Add(typeof(center.Treasure), 89);

        knownTypes.Add(typeof(center.UserInfo), 90);

        knownTypes.Add(typeof(center.UserInfos), 91);

        // The cross entries start at key 92 with Arena and run to key 157 with Game.RESULT. In
        // this group, nearly every type with a STATUS, COMMAND or TYPE member is immediately
        // followed by that nested type. One example is Arena (92) then Arena.STATUS (93).
        knownTypes.Add(typeof(cross.Arena), 92);

        knownTypes.Add(typeof(cross.Arena.STATUS), 93);

        knownTypes.Add(typeof(cross.ArenaCommand), 94);

        knownTypes.Add(typeof(cross.ArenaCommand.COMMAND), 95);

        knownTypes.Add(typeof(cross.ArenaDeal), 96);

        knownTypes.Add(typeof(cross.ArenaDeal.TYPE), 97);

        knownTypes.Add(typeof(cross.ArenaMe), 98);

        knownTypes.Add(typeof(cross.ArenaPlayer), 99);

        knownTypes.Add(typeof(cross.ArenaPlayers), 100);

        knownTypes.Add(typeof(cross.ArenaRankItem), 101);

        knownTypes.Add(typeof(cross.ArenaRankItems), 102);

        knownTypes.Add(typeof(cross.ArenaRankSetting), 103);

        knownTypes.Add(typeof(cross.ArenaRankSettings), 104);

        knownTypes.Add(typeof(cross.ArenaReport), 105);

        knownTypes.Add(typeof(cross.ArenaReports), 106);

        knownTypes.Add(typeof(cross.BattleInfoRandom), 107);

        knownTypes.Add(typeof(cross.BattleRandomUnit), 108);

        knownTypes.Add(typeof(cross.BossRush), 109);

        knownTypes.Add(typeof(cross.BossRush.STATUS), 110);

        knownTypes.Add(typeof(cross.BossRushLevel), 111);

        knownTypes.Add(typeof(cross.BossRushLevels), 112);

        knownTypes.Add(typeof(cross.BossRushPlayer), 113);

        knownTypes.Add(typeof(cross.BossRushPlayers), 114);

        // Buddy (115) is followed by Buddy.COMMAND (116), and then by BuddyAwaken (117) through
        // BuddyWeapon (122). These BuddyX names are distinct top-level types in the cross group,
        // not members of Buddy. They are registered after Buddy's nested type.
        knownTypes.Add(typeof(cross.Buddy), 115);

        knownTypes.Add(typeof(cross.Buddy.COMMAND), 116);

        knownTypes.Add(typeof(cross.BuddyAwaken), 117);

        knownTypes.Add(typeof(cross.BuddyCard), 118);

        knownTypes.Add(typeof(cross.BuddyCardStrategy), 119);

        knownTypes.Add(typeof(cross.BuddyData), 120);

        knownTypes.Add(typeof(cross.BuddySpecialityEffect), 121);

        knownTypes.Add(typeof(cross.BuddyWeapon), 122);

        knownTypes.Add(typeof(cross.Contest), 123);

        knownTypes.Add(typeof(cross.Contest.STATUS), 124);

        knownTypes.Add(typeof(cross.ContestCoinItem), 125);

        knownTypes.Add(typeof(cross.ContestCoinItems), 126);

        knownTypes.Add(typeof(cross.ContestCommand), 127);

        knownTypes.Add(typeof(cross.ContestCommand.COMMAND), 128);

        knownTypes.Add(typeof(cross.ContestDeal), 129);

        knownTypes.Add(typeof(cross.ContestDeal.TYPE), 130);

        knownTypes.Add(typeof(cross.ContestPlayer), 131);

        knownTypes.Add(typeof(cross.ContestPlayers), 132);

        knownTypes.Add(typeof(cross.ContestReport), 133);

        knownTypes.Add(typeof(cross.ContestReports), 134);

        knownTypes.Add(typeof(cross.ContestScoreItem), 135);

        knownTypes.Add(typeof(cross.ContestScoreItems), 136);

        // cross.Cross (137) is a type named like its own qualifier, and Cross.TYPE (138) is its
        // nested member. The qualification cross.Cross is what lets typeof resolve the type here.
        // Changing how this file qualifies names could make it ambiguous.
        knownTypes.Add(typeof(cross.Cross), 137);

        knownTypes.Add(typeof(cross.Cross.TYPE), 138);

        knownTypes.Add(typeof(cross.Duel), 139);

        knownTypes.Add(typeof(cross.Duel.STATUS), 140);

        knownTypes.Add(typeof(cross.DuelCard), 141);

        knownTypes.Add(typeof(cross.DuelCardItem), 142);

        knownTypes.Add(typeof(cross.DuelCardItems), 143);

        knownTypes.Add(typeof(cross.DuelCards), 144);

        knownTypes.Add(typeof(cross.DuelCommand), 145);

        knownTypes.Add(typeof(cross.DuelCommand.COMMAND), 146);

        knownTypes.Add(typeof(cross.DuelDeal), 147);

        knownTypes.Add(typeof(cross.DuelDeal.TYPE), 148);

        knownTypes.Add(typeof(cross.DuelMe), 149);

        knownTypes.Add(typeof(cross.DuelPlayer), 150);

        knownTypes.Add(typeof(cross.DuelPlayers), 151);

        knownTypes.Add(typeof(cross.DuelRankItem), 152);

        knownTypes.Add(typeof(cross.DuelRankItems), 153);

        knownTypes.Add(typeof(cross.DuelReport), 154);

        knownTypes.Add(typeof(cross.DuelReports), 155);

        // Game (156) and Game.RESULT (157) close the cross group. The next entry, Consume, starts
        // the game.net.data.CtoS group at key 158.
        knownTypes.Add(typeof(cross.Game), 156);

        knownTypes.Add(typeof(cross.Game.RESULT), 157);

        // game.net.data.CtoS.Consume (158) and game.net.data.StoC.Consume (412) share a short name
        // but are distinct types with distinct keys. In the CtoS group, all entries except the
        // last four (Material, MaterialList, Team and Treasure at 392 to 395) have names starting
        // with CS and a suffix as they stand.
        knownTypes.Add(typeof(game.net.data.CtoS.Consume), 158);

        knownTypes.Add(typeof(game.net.data.CtoS.CSAchievementGetAward_0x203), 159);

        knownTypes.Add(typeof(game.net.data.CtoS.CSAchievementRanklist_0x150), 160);

        knownTypes.Add(typeof(game.net.data.CtoS.CSActivityBuy_0x13A), 161);

        knownTypes.Add(typeof(game.net.data.CtoS.CSActivityRefresh_0x139), 162);

        knownTypes.Add(typeof(game.net.data.CtoS.CSActivityRefreshAll_0x138), 163);

        knownTypes.Add(typeof(game.net.data.CtoS.CSAPBuy_0x136), 164);

        knownTypes.Add(typeof(game.net.data.CtoS.CSAPEat_0x135), 165);

        knownTypes.Add(typeof(game.net.data.CtoS.CSAppReview_0x45), 166);

        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaChallenge_0x122), 167);

        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaChallengeBuy_0x128), 168);

        // The CSArena entries take keys 167 to 175 in alphabetical order of name. Their order does
        // not follow the numeric part of their suffixes: CSArenaEnter_0x120 is 169 while
        // CSArenaChallenge_0x122 is 167. Key order follows list order only.
        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaEnter_0x120), 169);

        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaRankList_0x124), 170);

        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaRefresh_0x127), 171);

        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaRefreshOpponents_0x121), 172);

        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaReports_0x123), 173);

        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaReportsNew_0x126), 174);

        knownTypes.Add(typeof(game.net.data.CtoS.CSArenaWantRevenge_0x125), 175);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleAutoTest_0x187), 176);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleEnd_0x103), 177);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleRestart_0x104), 178);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleRevive_0x149), 179);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleTestResult_0x188), 180);

        // CSBattleTestResult_0x188 (180) has two nested types, REASON (181) and TYPE (182). These
        // are the only nested types registered in the CtoS group. As elsewhere, each nested type
        // holds its own key, directly after its parent.
        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleTestResult_0x188.REASON), 181);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleTestResult_0x188.TYPE), 182);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBattleView_0x21), 183);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBossRushApBuy_0x173), 184);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBossRushChallenge_0x171), 185);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBossRushEnter_0x174), 186);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBossRushRankList_0x172), 187);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBossRushWantChallenge_0x170), 188);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyAccept_0x107), 189);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyCard_0x10A), 190);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyEnter_0x16A), 191);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyHelpBonus_0x10B), 192);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyRemove_0x108), 193);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyRequest_0x106), 194);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBuddyWantUpdate_0x113), 195);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBuyMysteryShopItem_0x219), 196);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBuyShardShopItem_0x221), 197);

        knownTypes.Add(typeof(game.net.data.CtoS.CSBuyStrategyChallenge_0x235), 198);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignLocation_0x112), 199);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCampaignNew_0x117), 200);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardAdvanced_0x212), 201);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardAwakenRankup_0x70B), 202);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardAwakenUnlock_0x70A), 203);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardDraw_0x200), 204);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardDrawSureOrRegret_0x239), 205);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardEquipGem_0x23E), 206);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardEquipHonor_0x240), 207);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardEvaluateStar_0x229), 208);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardFashionBuy_0x16C), 209);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardFashionUse_0x16B), 210);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardIntensify_0x202), 211);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardMaxBuy_0x137), 212);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardOneKeyStarUpAndRecycle_0x23D), 213);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardRankUp_0x204), 214);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardStrategyExtraSpecUnlock_0x705), 215);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardStrategyUnlock_0x704), 216);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardVoice_0x16D), 217);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardWeaponSlotEquip_0x718), 218);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCardWeaponSlotUnlock_0x717), 219);

        knownTypes.Add(typeof(game.net.data.CtoS.CSChargeActivityBonus_0x191), 220);

        knownTypes.Add(typeof(game.net.data.CtoS.CSChargeEnter_0x158), 221);

        knownTypes.Add(typeof(game.net.data.CtoS.CSChargeFirstBonus_0x14E), 222);

        knownTypes.Add(typeof(game.net.data.CtoS.CSChargePrepare_0x14A), 223);

        knownTypes.Add(typeof(game.net.data.CtoS.CSChat_0x20), 224);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCollectionEnter_0x119), 225);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCollectionFinish_0x118), 226);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCollectionRanklist_0x151), 227);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCompleteBattleTeaching_0x223), 228);

        knownTypes.Add(typeof(game.net.data.CtoS.CSCompleteTeaching_0x222), 229);

        knownTypes.Add(typeof(game.net.data.CtoS.CSContestChallenge_0x182), 230);

        knownTypes.Add(typeof(game.net.data.CtoS.CSContestEnter_0x180), 231);

        knownTypes.Add(typeof(game.net.data.CtoS.CSContestRefresh_0x185), 232);

        knownTypes.Add(typeof(game.net.data.CtoS.CSContestRefreshOpponents_0x181), 233);

        knownTypes.Add(typeof(game.net.data.CtoS.CSContestReports_0x183), 234);

        knownTypes.Add(typeof(game.net.data.CtoS.CSContestReportsNew_0x186), 235);

        knownTypes.Add(typeof(game.net.data.CtoS.CSContestScoreList_0x184), 236);

        // CSCreateRandomNickname_0xF012 takes key 237, and GCCreateRandomNickname_0xF012 in the
        // GtoC group takes key 396. Types whose names share a suffix still get unrelated keys.
        // Keys stay strictly positional.
        knownTypes.Add(typeof(game.net.data.CtoS.CSCreateRandomNickname_0xF012), 237);

        // The CSDebug entries, keys 238 to 261, are registered exactly like every other type.
        // Removing any of them would shift each later key down by one. Any key value already
        // obtained for a later type would then refer to a different type.
        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugAllReset_0x87), 238);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugBattle_0x80), 239);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugBattleInfoList_0x83), 240);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugCampaignBack_0x89), 241);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugCampaignReset_0x86), 242);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugCardAll_0x85), 243);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugCardSet_0x91), 244);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugCardStrategyClear_0x710), 245);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugCharge_0x8C), 246);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugCityReset_0x8B), 247);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugLifeCard_0x8E), 248);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugMonthCard_0x8D), 249);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugOffsetTime_0x88), 250);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugPurchase_0x90), 251);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugReloadGame_0x82), 252);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugReloadTemplate_0x81), 253);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugSetStrategyChallenge_0x234), 254);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugStrategyBookMaxRank_0x709), 255);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugStrategyClearAll_0x708), 256);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugStrategyUnlockAll_0x707), 257);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugTreasureAdd_0x84), 258);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugUnFinishTeaching_0x8F), 259);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugUnlockAllSystems_0x8A), 260);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDebugUnlockStrategyCampaign_0x237), 261);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDisassemblyCard_0x206), 262);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDispatchBuySeat_0x23A), 263);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDispatchResult_0x23C), 264);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDispatchStart_0x23B), 265);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDuelCardItems_0x1A7), 266);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDuelChallenge_0x1A1), 267);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDuelChallengeBuy_0x1A6), 268);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDuelCrownGet_0x1A8), 269);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDuelEnter_0x1A0), 270);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDuelRankList_0x1A3), 271);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDuelRefresh_0x1A5), 272);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDuelReports_0x1A2), 273);

        knownTypes.Add(typeof(game.net.data.CtoS.CSDuelReportsNew_0x1A4), 274);

        knownTypes.Add(typeof(game.net.data.CtoS.CSEventBossApBuy_0x144), 275);

        knownTypes.Add(typeof(game.net.data.CtoS.CSEventBossAssist_0x142), 276);

        knownTypes.Add(typeof(game.net.data.CtoS.CSEventBossBonus_0x143), 277);

        knownTypes.Add(typeof(game.net.data.CtoS.CSEventBossBuyItem_0x148), 278);

        knownTypes.Add(typeof(game.net.data.CtoS.CSEventBossChallenge_0x141), 279);

        knownTypes.Add(typeof(game.net.data.CtoS.CSEventBossRefresh_0x140), 280);

        knownTypes.Add(typeof(game.net.data.CtoS.CSEventBossScoreBonus_0x147), 281);

        knownTypes.Add(typeof(game.net.data.CtoS.CSEventBossWantChallenge_0x145), 282);

        knownTypes.Add(typeof(game.net.data.CtoS.CSEventShopBuy_0x716), 283);

        knownTypes.Add(typeof(game.net.data.CtoS.CSFateEncounterBonus_0x154), 284);

        knownTypes.Add(typeof(game.net.data.CtoS.CSFateEncounterChange_0x155), 285);

        knownTypes.Add(typeof(game.net.data.CtoS.CSFateEncounterSet_0x156), 286);

        knownTypes.Add(typeof(game.net.data.CtoS.CSFlowerOrEgg_0x227), 287);

        knownTypes.Add(typeof(game.net.data.CtoS.CSFundBonus_0x193), 288);

        knownTypes.Add(typeof(game.net.data.CtoS.CSFundBuy_0x195), 289);

        knownTypes.Add(typeof(game.net.data.CtoS.CSFundItems_0x194), 290);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGemAdvanced_0x23F), 291);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGemDisassembly_0x242), 292);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGetActivityAward_0x22D), 293);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGetCardEvaluate_0x228), 294);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGetRecycleCoin_0x238), 295);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGetReputationCard_0x209), 296);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGift_0x30), 297);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGlobalEvents_0x07), 298);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGoldBuy_0x14B), 299);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGoldMysteryShopBuy_0x713), 300);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGoldMysteryShopEnter_0x711), 301);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGoldMysteryShopRefresh_0x712), 302);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildCommand_0x1B2), 303);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildInfo_0x1B1), 304);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildList_0x1B0), 305);

        knownTypes.Add(typeof(game.net.data.CtoS.CSGuildStatus_0x1B4), 306);

        knownTypes.Add(typeof(game.net.data.CtoS.CSHaveSubmitOdds_0x22B), 307);

        knownTypes.Add(typeof(game.net.data.CtoS.CSHonorAdvanced_0x241), 308);

        knownTypes.Add(typeof(game.net.data.CtoS.CSLifeCardBonus_0x153), 309);

        knownTypes.Add(typeof(game.net.data.CtoS.CSLifeCardPrepare_0x152), 310);

        knownTypes.Add(typeof(game.net.data.CtoS.CSLoadSuspectedBattle_0x189), 311);

        knownTypes.Add(typeof(game.net.data.CtoS.CSLoginBonus_0x14F), 312);

        knownTypes.Add(typeof(game.net.data.CtoS.CSMailAttachmentsGet_0x133), 313);

        knownTypes.Add(typeof(game.net.data.CtoS.CSMailDelete_0x132), 314);

        knownTypes.Add(typeof(game.net.data.CtoS.CSMailEnter_0x130), 315);

        knownTypes.Add(typeof(game.net.data.CtoS.CSMailRead_0x131), 316);

        knownTypes.Add(typeof(game.net.data.CtoS.CSMonthCardBonus_0x14D), 317);

        knownTypes.Add(typeof(game.net.data.CtoS.CSMonthCardPrepare_0x14C), 318);

        // CSPing_0x00 takes key 319, not 0. This is another case where the number in a type name
        // plays no part in the key it gets here.
        knownTypes.Add(typeof(game.net.data.CtoS.CSPing_0x00), 319);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerAutoReconnect_0xF006), 320);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerCreate_0xF004), 321);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerInfo_0x100), 322);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerProgress_0x169), 323);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerReconnectInfo_0x3A), 324);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerRefresh_0x3B), 325);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerRefreshArenaShop_0x224), 326);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218), 327);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerRefreshRecycleCoinShop_0x70C), 328);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerRefreshShardShop_0x220), 329);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerRefreshTournamentShop_0x22A), 330);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPlayerSignIn_0x201), 331);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPosterPromotionNew_0x190), 332);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPTEvent_0x22), 333);

        knownTypes.Add(typeof(game.net.data.CtoS.CSPurchasePrepare_0x157), 334);

        knownTypes.Add(typeof(game.net.data.CtoS.CSQuestBattle_0x102), 335);

        knownTypes.Add(typeof(game.net.data.CtoS.CSQuestBattleStart_0x105), 336);

        knownTypes.Add(typeof(game.net.data.CtoS.CSQuestNew_0x114), 337);

        knownTypes.Add(typeof(game.net.data.CtoS.CSQuestReportGet_0x11A), 338);

        knownTypes.Add(typeof(game.net.data.CtoS.CSRecycleCoinShopBuy_0x70D), 339);

        knownTypes.Add(typeof(game.net.data.CtoS.CSRename_0x215), 340);

        knownTypes.Add(typeof(game.net.data.CtoS.CSReplaceLiuBei_0x22C), 341);

        knownTypes.Add(typeof(game.net.data.CtoS.CSRoleAdvancedAndStarUp_0x22F), 342);

        knownTypes.Add(typeof(game.net.data.CtoS.CSScenarioFinish_0x116), 343);

        knownTypes.Add(typeof(game.net.data.CtoS.CSScenarioUnlock_0x115), 344);

        knownTypes.Add(typeof(game.net.data.CtoS.CSSelfIntroduction_0x11C), 345);

        knownTypes.Add(typeof(game.net.data.CtoS.CSSellItem_0x216), 346);

        knownTypes.Add(typeof(game.net.data.CtoS.CSServerList_0xF010), 347);

        knownTypes.Add(typeof(game.net.data.CtoS.CSSetGemLock_0x243), 348);

        knownTypes.Add(typeof(game.net.data.CtoS.CSSetLock_0x211), 349);

        knownTypes.Add(typeof(game.net.data.CtoS.CSSevenDayBonus_0x192), 350);

        knownTypes.Add(typeof(game.net.data.CtoS.CSSevenTargetBonus_0x198), 351);

        knownTypes.Add(typeof(game.net.data.CtoS.CSSevenTargetEnter_0x197), 352);

        knownTypes.Add(typeof(game.net.data.CtoS.CSShareToFinishAchievement_0x236), 353);

        knownTypes.Add(typeof(game.net.data.CtoS.CSShopItemBuy_0x196), 354);

        knownTypes.Add(typeof(game.net.data.CtoS.CSShowCard_0x11B), 355);

        knownTypes.Add(typeof(game.net.data.CtoS.CSStrategyBookTierRankUp_0x703), 356);

        knownTypes.Add(typeof(game.net.data.CtoS.CSStrategyBookTierUnlock_0x702), 357);

        knownTypes.Add(typeof(game.net.data.CtoS.CSStrategyCampaignEnter_0x230), 358);

        knownTypes.Add(typeof(game.net.data.CtoS.CSStrategyGiveUp_0x232), 359);

        knownTypes.Add(typeof(game.net.data.CtoS.CSStrategyQuestStart_0x231), 360);

        knownTypes.Add(typeof(game.net.data.CtoS.CSStrategyStart_0x233), 361);

        knownTypes.Add(typeof(game.net.data.CtoS.CSStrategyUnlock_0x701), 362);

        knownTypes.Add(typeof(game.net.data.CtoS.CSStuffAdvanced_0x205), 363);

        knownTypes.Add(typeof(game.net.data.CtoS.CSSubmitCardTemplateEvaluate_0x226), 364);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTalentUse_0x110), 365);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTeamSave_0x101), 366);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTournamentBonus_0x166), 367);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTournamentChallenge_0x162), 368);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTournamentClearCD_0x167), 369);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTournamentEnter_0x160), 370);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTournamentRankList_0x164), 371);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTournamentRefreshOpponents_0x161), 372);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTournamentReports_0x163), 373);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTournamentReportsNew_0x165), 374);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTournamentWantChallenge_0x168), 375);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTowerBonusGet_0x176), 376);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTowerEnter_0x175), 377);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTowerRanklist_0x177), 378);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTrainingRefresh_0x10D), 379);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTrainingResult_0x10F), 380);

        knownTypes.Add(typeof(game.net.data.CtoS.CSTrainingStart_0x10E), 381);

        knownTypes.Add(typeof(game.net.data.CtoS.CSUnlockAchievements_0x111), 382);

        knownTypes.Add(typeof(game.net.data.CtoS.CSUserBind_0x0D), 383);

        knownTypes.Add(typeof(game.net.data.CtoS.CSUserLogin_0xF002), 384);

        // CSUserLogout_0xFFFF takes key 385 in the middle of the group. A suffix's size in the
        // name has no effect on where the entry sits or on the key it receives.
        knownTypes.Add(typeof(game.net.data.CtoS.CSUserLogout_0xFFFF), 385);

        knownTypes.Add(typeof(game.net.data.CtoS.CSUserToken_0xF011), 386);

        knownTypes.Add(typeof(game.net.data.CtoS.CSWeaponActivityExchange_0x22E), 387);

        knownTypes.Add(typeof(game.net.data.CtoS.CSWeaponAdcanced_0x213), 388);

        knownTypes.Add(typeof(game.net.data.CtoS.CSWeaponFinalSelect_0x214), 389);

        knownTypes.Add(typeof(game.net.data.CtoS.CSWeaponIntensify_0x208), 390);

        knownTypes.Add(typeof(game.net.data.CtoS.CSWeaponStarUp_0x244), 391);

        // Material (392), MaterialList (393), Team (394) and Treasure (395) close the CtoS group.
        // They are distinct from StoC.Material (576), StoC.Materials (577) and StoC.Treasure
        // (857). A type with the same short name in another group needs its own entry.
        knownTypes.Add(typeof(game.net.data.CtoS.Material), 392);

        knownTypes.Add(typeof(game.net.data.CtoS.MaterialList), 393);

        knownTypes.Add(typeof(game.net.data.CtoS.Team), 394);

        knownTypes.Add(typeof(game.net.data.CtoS.Treasure), 395);

        // The game.net.data.GtoC group holds eight entries, keys 396 to 403, all with names
        // starting with GC. It sits between the CtoS group and the StoC group, which starts at
        // 404.
        knownTypes.Add(typeof(game.net.data.GtoC.GCCreateRandomNickname_0xF012), 396);

        knownTypes.Add(typeof(game.net.data.GtoC.GCPlayerAutoReconnect_0xF006), 397);

        knownTypes.Add(typeof(game.net.data.GtoC.GCPlayerCreate_0xF004), 398);

        knownTypes.Add(typeof(game.net.data.GtoC.GCPlayerMsgIndex_0xF007), 399);

        knownTypes.Add(typeof(game.net.data.GtoC.GCServerList_0xF010), 400);

        knownTypes.Add(typeof(game.net.data.GtoC.GCUserLoaded_0xF003), 401);

        knownTypes.Add(typeof(game.net.data.GtoC.GCUserLogin_0xF002), 402);

        knownTypes.Add(typeof(game.net.data.GtoC.GCUserToken_0xF011), 403);

        // The game.net.data.StoC group is the largest, covering keys 404 to 858. It begins with
        // plain types such as ArenaReports and BattleFieldDisplayInfo, followed by its nested
        // DisplayUnit (406). After them come the db_ names, the SC names and, at the end, a few
        // more plain types.
        knownTypes.Add(typeof(game.net.data.StoC.ArenaReports), 404);

        knownTypes.Add(typeof(game.net.data.StoC.BattleFieldDisplayInfo), 405);

        knownTypes.Add(typeof(game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit), 406);

        knownTypes.Add(typeof(game.net.data.StoC.CardUP), 407);

        knownTypes.Add(typeof(game.net.data.StoC.Character_BackData), 408);

        knownTypes.Add(typeof(game.net.data.StoC.Character_BackDatas), 409);

        knownTypes.Add(typeof(game.net.data.StoC.CharacterBossRush), 410);

        knownTypes.Add(typeof(game.net.data.StoC.CharacterEventBoss), 411);

        knownTypes.Add(typeof(game.net.data.StoC.Consume), 412);

        knownTypes.Add(typeof(game.net.data.StoC.ContestReports), 413);

        // The db_ types cover keys 414 to 572. Their names are used exactly as they stand,
        // underscores included. db_activity (414) and db_arena (415) are separate from the cross
        // Arena types and from the StoC ArenaReports type.
        knownTypes.Add(typeof(game.net.data.StoC.db_activity), 414);

        knownTypes.Add(typeof(game.net.data.StoC.db_arena), 415);

        knownTypes.Add(typeof(game.net.data.StoC.db_arena_channel), 416);

        knownTypes.Add(typeof(game.net.data.StoC.db_arena_character), 417);

        knownTypes.Add(typeof(game.net.data.StoC.db_arena_deal), 418);

        knownTypes.Add(typeof(game.net.data.StoC.db_arena_local), 419);

        knownTypes.Add(typeof(game.net.data.StoC.db_arena_opponent), 420);

        knownTypes.Add(typeof(game.net.data.StoC.db_arena_rank_item), 421);

        knownTypes.Add(typeof(game.net.data.StoC.db_arena_rank_setting), 422);

        knownTypes.Add(typeof(game.net.data.StoC.db_arena_report), 423);

        knownTypes.Add(typeof(game.net.data.StoC.db_arena_server), 424);

        knownTypes.Add(typeof(game.net.data.StoC.db_boss_rush_local), 425);

        knownTypes.Add(typeof(game.net.data.StoC.db_card_evaluate), 426);

        knownTypes.Add(typeof(game.net.data.StoC.db_character), 427);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_accomplish), 428);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_accomplish_weekly), 429);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_achievement), 430);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_activity), 431);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_activity_award), 432);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_activity_weapon), 433);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_advanced_formula), 434);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_arena), 435);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_arena_deal), 436);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_arena_report), 437);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_arena_shop), 438);

        // db_character_arena.BATTLE_STATUS (439) is nested in db_character_arena (435), yet it
        // comes after db_character_arena_shop (438) rather than directly after its parent. A
        // nested type's place in the list has no effect on lookups, because only key uniqueness
        // and the fixed values matter.
        knownTypes.Add(typeof(game.net.data.StoC.db_character_arena.BATTLE_STATUS), 439);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_awaken_material), 440);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_battle_result), 441);

        // db_character_battle_result (441) is followed by its nested STATUS (442) and TYPE (443).
        // db_character_buddy_command.STATUS (448) similarly follows its parent at 447. STATUS
        // under different parents refers to different Type objects.
        knownTypes.Add(typeof(game.net.data.StoC.db_character_battle_result.STATUS), 442);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_battle_result.TYPE), 443);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_boss_rush), 444);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_boss_rush_level), 445);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_buddy), 446);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_buddy_command), 447);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_buddy_command.STATUS), 448);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_buddy_help), 449);

        // The three nested types of db_character_buddy, BUDDY_GOT, BUDDY_STATUS and STATUS, take
        // keys 450 to 452. They sit after db_character_buddy_help (449), not directly after
        // db_character_buddy (446). Each is still listed exactly once, which is what
        // Dictionary.Add requires.
        knownTypes.Add(typeof(game.net.data.StoC.db_character_buddy.BUDDY_GOT), 450);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_buddy.BUDDY_STATUS), 451);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_buddy.STATUS), 452);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_buy), 453);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_campaign), 454);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_campaign_category), 455);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card), 456);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card_awaken), 457);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card_awaken_spec), 458);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card_evaluate_record), 459);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR), 460);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card_fashion), 461);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card_package), 462);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card_package_item), 463);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card_package_ticket), 464);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card_specs), 465);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card_strategy), 466);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card_voice), 467);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_card_weapon_slot), 468);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_charge_activity), 469);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_charge_activity_item), 470);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_charge_package_activity), 471);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_city), 472);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_collection), 473);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_contest), 474);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_contest_deal), 475);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_contest_report), 476);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_contest.BATTLE_STATUS), 477);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_daily_accomplish), 478);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_dispatch), 479);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_dispatch.TYPE), 480);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_duel), 481);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_duel_crown), 482);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_duel_deal), 483);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_duel_report), 484);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_duel.BATTLE_STATUS), 485);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_event_boss), 486);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_event_boss_bonus), 487);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_event_shop), 488);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_event_shop_special), 489);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_fate_encounter), 490);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_fund_item), 491);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_gem), 492);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_gift), 493);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_gold_event_bonus), 494);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_gold_mystery_shop), 495);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_guild), 496);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_guild_deal), 497);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_honor_crown), 498);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_mail), 499);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_mail_attachment), 500);

        // db_character_mail.TYPE (501) follows db_character_mail_attachment (500) instead of its
        // parent at 499. db_character_strategy_special.TYPE (520) similarly follows its parent at
        // 519. The dictionary does not care about this interleaving.
        knownTypes.Add(typeof(game.net.data.StoC.db_character_mail.TYPE), 501);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_mystery_shop), 502);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_poster_promotion), 503);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_quest), 504);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_quest_sub), 505);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_rankup_material), 506);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_recycle_coin_shop), 507);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_scenario), 508);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_seven_target), 509);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_seven_target_item), 510);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_shard_shop), 511);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_shop_item), 512);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_signin), 513);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_special_subsection_log), 514);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_strategy), 515);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_strategy_book), 516);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_strategy_city), 517);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_strategy_setting), 518);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_strategy_special), 519);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_strategy_special.TYPE), 520);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_strategy_team), 521);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_suspect_report), 522);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_system), 523);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_table_version), 524);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_talent), 525);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_teaching), 526);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_team), 527);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_tournament), 528);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_tournament_report), 529);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_tournament_shop), 530);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_tower_battle), 531);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_tower_bonus), 532);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_tower_quest), 533);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_training), 534);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_training_seat), 535);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_treasure), 536);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_weapon), 537);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_weapon_advanced_material), 538);

        knownTypes.Add(typeof(game.net.data.StoC.db_character_weapon_enchant), 539);

        // db_character.CLIENTTYPE takes key 540, far from db_character at 427, after all of the
        // db_character_ entries. Anyone searching for a nested type's entry has to look beyond its
        // parent's neighbourhood.
        knownTypes.Add(typeof(game.net.data.StoC.db_character.CLIENTTYPE), 540);

        // The db_contest, db_cross_boss_rush and db_duel families take keys 541 to 563. The
        // remaining db_ types follow and end with db_system_mail_attachment (572).
        knownTypes.Add(typeof(game.net.data.StoC.db_contest), 541);

        knownTypes.Add(typeof(game.net.data.StoC.db_contest_channel), 542);

        knownTypes.Add(typeof(game.net.data.StoC.db_contest_character), 543);

        knownTypes.Add(typeof(game.net.data.StoC.db_contest_coin_item), 544);

        knownTypes.Add(typeof(game.net.data.StoC.db_contest_deal), 545);

        knownTypes.Add(typeof(game.net.data.StoC.db_contest_local), 546);

        knownTypes.Add(typeof(game.net.data.StoC.db_contest_opponent), 547);

        knownTypes.Add(typeof(game.net.data.StoC.db_contest_report), 548);

        knownTypes.Add(typeof(game.net.data.StoC.db_contest_score_item), 549);

        knownTypes.Add(typeof(game.net.data.StoC.db_contest_server), 550);

        knownTypes.Add(typeof(game.net.data.StoC.db_cross_boss_rush), 551);

        knownTypes.Add(typeof(game.net.data.StoC.db_cross_boss_rush_character), 552);

        knownTypes.Add(typeof(game.net.data.StoC.db_cross_boss_rush_level), 553);

        knownTypes.Add(typeof(game.net.data.StoC.db_cross_boss_rush_server), 554);

        knownTypes.Add(typeof(game.net.data.StoC.db_duel), 555);

        knownTypes.Add(typeof(game.net.data.StoC.db_duel_card), 556);

        knownTypes.Add(typeof(game.net.data.StoC.db_duel_channel), 557);

        knownTypes.Add(typeof(game.net.data.StoC.db_duel_character), 558);

        knownTypes.Add(typeof(game.net.data.StoC.db_duel_deal), 559);

        knownTypes.Add(typeof(game.net.data.StoC.db_duel_local), 560);

        knownTypes.Add(typeof(game.net.data.StoC.db_duel_rank_item), 561);

        knownTypes.Add(typeof(game.net.data.StoC.db_duel_report), 562);

        knownTypes.Add(typeof(game.net.data.StoC.db_duel_server), 563);

        knownTypes.Add(typeof(game.net.data.StoC.db_event_shop), 564);

        knownTypes.Add(typeof(game.net.data.StoC.db_gateinfo), 565);

        knownTypes.Add(typeof(game.net.data.StoC.db_global_event), 566);

        knownTypes.Add(typeof(game.net.data.StoC.db_order), 567);

        knownTypes.Add(typeof(game.net.data.StoC.db_quest_report), 568);

        knownTypes.Add(typeof(game.net.data.StoC.db_server_version), 569);

        knownTypes.Add(typeof(game.net.data.StoC.db_sqlversion), 570);

        knownTypes.Add(typeof(game.net.data.StoC.db_system_mail), 571);

        knownTypes.Add(typeof(game.net.data.StoC.db_system_mail_attachment), 572);

        knownTypes.Add(typeof(game.net.data.StoC.DuelReports), 573);

        knownTypes.Add(typeof(game.net.data.StoC.EventBossBonus), 574);

        knownTypes.Add(typeof(game.net.data.StoC.EventBossItem), 575);

        knownTypes.Add(typeof(game.net.data.StoC.Material), 576);

        knownTypes.Add(typeof(game.net.data.StoC.Materials), 577);

        knownTypes.Add(typeof(game.net.data.StoC.PresetTeamUnit), 578);

        knownTypes.Add(typeof(game.net.data.StoC.PresetTeamUnit.STATUS), 579);

        knownTypes.Add(typeof(game.net.data.StoC.Quest), 580);

        // The SC entries begin at 581. SCAchievementRanklist_0x150.AchievementUser (583) is the
        // first of several nested types inside this part of the StoC group.
        knownTypes.Add(typeof(game.net.data.StoC.SCAchievementGetAward_0x203), 581);

        knownTypes.Add(typeof(game.net.data.StoC.SCAchievementRanklist_0x150), 582);

        knownTypes.Add(typeof(game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser), 583);

        knownTypes.Add(typeof(game.net.data.StoC.SCActivityBuy_0x13A), 584);

        knownTypes.Add(typeof(game.net.data.StoC.SCActivityRefresh_0x139), 585);

        knownTypes.Add(typeof(game.net.data.StoC.SCActivityRefreshAll_0x138), 586);

        knownTypes.Add(typeof(game.net.data.StoC.SCActivitys_0x04), 587);

        knownTypes.Add(typeof(game.net.data.StoC.SCActivitysChange_0x05), 588);

        knownTypes.Add(typeof(game.net.data.StoC.SCAPBuy_0x136), 589);

        knownTypes.Add(typeof(game.net.data.StoC.SCAPEat_0x135), 590);

        knownTypes.Add(typeof(game.net.data.StoC.SCAppReview_0x45), 591);

        knownTypes.Add(typeof(game.net.data.StoC.SCArenaChallenge_0x122), 592);

        knownTypes.Add(typeof(game.net.data.StoC.SCArenaChallengeBuy_0x128), 593);

        knownTypes.Add(typeof(game.net.data.StoC.SCArenaEnter_0x120), 594);

        knownTypes.Add(typeof(game.net.data.StoC.SCArenaRankList_0x124), 595);

        knownTypes.Add(typeof(game.net.data.StoC.SCArenaRefresh_0x127), 596);

        knownTypes.Add(typeof(game.net.data.StoC.SCArenaRefreshOpponents_0x121), 597);

        knownTypes.Add(typeof(game.net.data.StoC.SCArenaReports_0x123), 598);

        knownTypes.Add(typeof(game.net.data.StoC.SCArenaWantRevenge_0x125), 599);

        knownTypes.Add(typeof(game.net.data.StoC.SCBattleAutoTest_0x187), 600);

        knownTypes.Add(typeof(game.net.data.StoC.SCBattleEnd_0x103), 601);

        // SCBattleEnd_0x103 (601) has two nested types, CardEffect (602) and DailyArenaBonus
        // (603), registered directly after it. The next top-level entry, SCBattleRestart_0x104,
        // therefore starts at 604.
        knownTypes.Add(typeof(game.net.data.StoC.SCBattleEnd_0x103.CardEffect), 602);

        knownTypes.Add(typeof(game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus), 603);

        knownTypes.Add(typeof(game.net.data.StoC.SCBattleRestart_0x104), 604);

        knownTypes.Add(typeof(game.net.data.StoC.SCBattleRevive_0x149), 605);

        knownTypes.Add(typeof(game.net.data.StoC.SCBattleView_0x21), 606);

        knownTypes.Add(typeof(game.net.data.StoC.SCBossRushApBuy_0x173), 607);

        knownTypes.Add(typeof(game.net.data.StoC.SCBossRushChallenge_0x171), 608);

        knownTypes.Add(typeof(game.net.data.StoC.SCBossRushEnter_0x174), 609);

        knownTypes.Add(typeof(game.net.data.StoC.SCBossRushRankList_0x172), 610);

        knownTypes.Add(typeof(game.net.data.StoC.SCBossRushWantChallenge_0x170), 611);

        knownTypes.Add(typeof(game.net.data.StoC.SCBuddyAccept_0x107), 612);

        knownTypes.Add(typeof(game.net.data.StoC.SCBuddyCard_0x10A), 613);

        knownTypes.Add(typeof(game.net.data.StoC.SCBuddyEnter_0x16A), 614);

        knownTypes.Add(typeof(game.net.data.StoC.SCBuddyHelpBonus_0x10B), 615);

        knownTypes.Add(typeof(game.net.data.StoC.SCBuddyHelpBonusNotice_0x10C), 616);

        knownTypes.Add(typeof(game.net.data.StoC.SCBuddyLogin_0x109), 617);

        knownTypes.Add(typeof(game.net.data.StoC.SCBuddyRemove_0x108), 618);

        knownTypes.Add(typeof(game.net.data.StoC.SCBuddyRequest_0x106), 619);

        knownTypes.Add(typeof(game.net.data.StoC.SCBuyMysteryShopItem_0x219), 620);

        knownTypes.Add(typeof(game.net.data.StoC.SCBuyShardShopItem_0x221), 621);

        knownTypes.Add(typeof(game.net.data.StoC.SCBuyStrategyChallenge_0x235), 622);

        knownTypes.Add(typeof(game.net.data.StoC.SCCampaignLocation_0x112), 623);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardAdvanced_0x212), 624);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardAwakenRankup_0x70B), 625);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardAwakenUnlock_0x70A), 626);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardDraw_0x200), 627);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardDrawSureOrRegret_0x239), 628);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardEquipGem_0x23E), 629);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardEquipHonor_0x240), 630);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardEvaluates_0x228), 631);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardEvaluateStar_0x229), 632);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardFashionBuy_0x16C), 633);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardFashionUse_0x16B), 634);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardIntensify_0x202), 635);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardMaxBuy_0x137), 636);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D), 637);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardRankUp_0x204), 638);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardStrategyExtraSpecUnlock_0x705), 639);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardStrategyUnlock_0x704), 640);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardUpdateCost_0x719), 641);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardVoice_0x16D), 642);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardWeaponSlotEquip_0x718), 643);

        knownTypes.Add(typeof(game.net.data.StoC.SCCardWeaponSlotUnlock_0x717), 644);

        knownTypes.Add(typeof(game.net.data.StoC.SCChannelChargeBonusList_0x0F), 645);

        knownTypes.Add(typeof(game.net.data.StoC.SCCharge_0x09), 646);

        knownTypes.Add(typeof(game.net.data.StoC.SCChargeActivityBonus_0x191), 647);

        knownTypes.Add(typeof(game.net.data.StoC.SCChargeEnter_0x158), 648);

        // SCChargeEnter_0x158 (648) is followed by its nested DBGoldEvent (649) and
        // DBGoldEventBonus (650). A type nested in an SC type is keyed the same way as any
        // top-level type.
        knownTypes.Add(typeof(game.net.data.StoC.SCChargeEnter_0x158.DBGoldEvent), 649);

        knownTypes.Add(typeof(game.net.data.StoC.SCChargeEnter_0x158.DBGoldEventBonus), 650);

        knownTypes.Add(typeof(game.net.data.StoC.SCChargeFirstBonus_0x14E), 651);

        knownTypes.Add(typeof(game.net.data.StoC.SCChargePrepare_0x14A), 652);

        knownTypes.Add(typeof(game.net.data.StoC.SCChat_0x20), 653);

        knownTypes.Add(typeof(game.net.data.StoC.SCCollectionEnter_0x119), 654);

        knownTypes.Add(typeof(game.net.data.StoC.SCCollectionFinish_0x118), 655);

        knownTypes.Add(typeof(game.net.data.StoC.SCCollectionRanklist_0x151), 656);

        knownTypes.Add(typeof(game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser), 657);

        knownTypes.Add(typeof(game.net.data.StoC.SCCompleteBattleTeaching_0x223), 658);

        knownTypes.Add(typeof(game.net.data.StoC.SCCompleteTeaching_0x222), 659);

        knownTypes.Add(typeof(game.net.data.StoC.SCContestChallenge_0x182), 660);

        knownTypes.Add(typeof(game.net.data.StoC.SCContestEnter_0x180), 661);

        knownTypes.Add(typeof(game.net.data.StoC.SCContestRefresh_0x185), 662);

        knownTypes.Add(typeof(game.net.data.StoC.SCContestRefreshOpponents_0x181), 663);

        knownTypes.Add(typeof(game.net.data.StoC.SCContestReports_0x183), 664);

        knownTypes.Add(typeof(game.net.data.StoC.SCContestScoreList_0x184), 665);

        knownTypes.Add(typeof(game.net.data.StoC.SCDataChange_0x03), 666);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugAllReset_0x87), 667);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugBattle_0x80), 668);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugBattleInfoList_0x83), 669);

        // SCDebugBattleInfoList_0x83 (669) contains InfoItem (670), which in turn contains
        // BATTLE_TYPE (671). Each level of nesting is a separate Type and takes the next free key
        // in this list.
        knownTypes.Add(typeof(game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem), 670);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE), 671);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugCampaignBack_0x89), 672);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugCampaignReset_0x86), 673);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugCardAll_0x85), 674);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugCardSet_0x91), 675);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugCardStrategyClear_0x710), 676);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugCityReset_0x8B), 677);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugReloadGame_0x82), 678);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugReloadTemplate_0x81), 679);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugSetStrategyChallenge_0x234), 680);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugStrategyBookMaxRank_0x709), 681);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugStrategyClearAll_0x708), 682);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugStrategyUnlockAll_0x707), 683);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugTreasureAdd_0x84), 684);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugUnFinishTeaching_0x8F), 685);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugUnlockAllSystems_0x8A), 686);

        knownTypes.Add(typeof(game.net.data.StoC.SCDebugUnlockStrategyCampaign_0x237), 687);

        knownTypes.Add(typeof(game.net.data.StoC.SCDisassemblyCard_0x206), 688);

        knownTypes.Add(typeof(game.net.data.StoC.SCDispatchBuySeat_0x23A), 689);

        knownTypes.Add(typeof(game.net.data.StoC.SCDispatchResult_0x23C), 690);

        knownTypes.Add(typeof(game.net.data.StoC.SCDispatchStart_0x23B), 691);

        knownTypes.Add(typeof(game.net.data.StoC.SCDuelCardItems_0x1A7), 692);

        knownTypes.Add(typeof(game.net.data.StoC.SCDuelChallenge_0x1A1), 693);

        knownTypes.Add(typeof(game.net.data.StoC.SCDuelChallengeBuy_0x1A6), 694);

        knownTypes.Add(typeof(game.net.data.StoC.SCDuelCrownGet_0x1A8), 695);

        knownTypes.Add(typeof(game.net.data.StoC.SCDuelEnter_0x1A0), 696);

        knownTypes.Add(typeof(game.net.data.StoC.SCDuelRankList_0x1A3), 697);

        knownTypes.Add(typeof(game.net.data.StoC.SCDuelRefresh_0x1A5), 698);

        knownTypes.Add(typeof(game.net.data.StoC.SCDuelReports_0x1A2), 699);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventBoss_0x08), 700);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventBossApBuy_0x144), 701);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventBossAssist_0x142), 702);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventBossBonus_0x143), 703);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventBossBuyItem_0x148), 704);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventBossChallenge_0x141), 705);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventBossChange_0x146), 706);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventBossRefresh_0x140), 707);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventBossScoreBonus_0x147), 708);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventBossWantChallenge_0x145), 709);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventShopBuy_0x716), 710);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventShops_0x714), 711);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventShopsChange_0x715), 712);

        knownTypes.Add(typeof(game.net.data.StoC.SCEventShopSpecial_0x46), 713);

        knownTypes.Add(typeof(game.net.data.StoC.SCFateEncounterBonus_0x154), 714);

        knownTypes.Add(typeof(game.net.data.StoC.SCFateEncounterChange_0x155), 715);

        knownTypes.Add(typeof(game.net.data.StoC.SCFateEncounterSet_0x156), 716);

        knownTypes.Add(typeof(game.net.data.StoC.SCFlowerOrEgg_0x227), 717);

        knownTypes.Add(typeof(game.net.data.StoC.SCFundBonus_0x193), 718);

        knownTypes.Add(typeof(game.net.data.StoC.SCFundBuy_0x195), 719);

        knownTypes.Add(typeof(game.net.data.StoC.SCFundItems_0x194), 720);

        knownTypes.Add(typeof(game.net.data.StoC.SCGemAdvanced_0x23F), 721);

        knownTypes.Add(typeof(game.net.data.StoC.SCGemDisassembly_0x242), 722);

        knownTypes.Add(typeof(game.net.data.StoC.SCGetActivityAward_0x22D), 723);

        knownTypes.Add(typeof(game.net.data.StoC.SCGetRecycleCoin_0x238), 724);

        knownTypes.Add(typeof(game.net.data.StoC.SCGetReputationCard_0x209), 725);

        knownTypes.Add(typeof(game.net.data.StoC.SCGift_0x30), 726);

        knownTypes.Add(typeof(game.net.data.StoC.SCGlobalEvents_0x07), 727);

        knownTypes.Add(typeof(game.net.data.StoC.SCGoldBuy_0x14B), 728);

        knownTypes.Add(typeof(game.net.data.StoC.SCGoldMysteryShopBuy_0x713), 729);

        knownTypes.Add(typeof(game.net.data.StoC.SCGoldMysteryShopEnter_0x711), 730);

        knownTypes.Add(typeof(game.net.data.StoC.SCGoldMysteryShopRefresh_0x712), 731);

        knownTypes.Add(typeof(game.net.data.StoC.SCGuildCommand_0x1B2), 732);

        knownTypes.Add(typeof(game.net.data.StoC.SCGuildCommandBroadcast_0x1B3), 733);

        knownTypes.Add(typeof(game.net.data.StoC.SCGuildInfo_0x1B1), 734);

        knownTypes.Add(typeof(game.net.data.StoC.SCGuildList_0x1B0), 735);

        knownTypes.Add(typeof(game.net.data.StoC.SCGuildQuit_0x1B5), 736);

        knownTypes.Add(typeof(game.net.data.StoC.SCGuildStatus_0x1B4), 737);

        knownTypes.Add(typeof(game.net.data.StoC.SCHaveSubmitOdds_0x22B), 738);

        knownTypes.Add(typeof(game.net.data.StoC.SCHonorAdvanced_0x241), 739);

        knownTypes.Add(typeof(game.net.data.StoC.SCLifeCard_0x0B), 740);

        knownTypes.Add(typeof(game.net.data.StoC.SCLifeCardBonus_0x153), 741);

        knownTypes.Add(typeof(game.net.data.StoC.SCLifeCardPrepare_0x152), 742);

        knownTypes.Add(typeof(game.net.data.StoC.SCLoadSuspectedBattle_0x189), 743);

        knownTypes.Add(typeof(game.net.data.StoC.SCLoginBonus_0x14F), 744);

        knownTypes.Add(typeof(game.net.data.StoC.SCMailAttachmentsGet_0x133), 745);

        knownTypes.Add(typeof(game.net.data.StoC.SCMailCount_0x134), 746);

        knownTypes.Add(typeof(game.net.data.StoC.SCMailDelete_0x132), 747);

        knownTypes.Add(typeof(game.net.data.StoC.SCMailEnter_0x130), 748);

        knownTypes.Add(typeof(game.net.data.StoC.SCMailRead_0x131), 749);

        // SCMessage_0x02 (750) is immediately followed by its nested TYPE (751).
        // SCMessageIndex_0x06 (752) is a separate top-level type, not a member of SCMessage_0x02.
        knownTypes.Add(typeof(game.net.data.StoC.SCMessage_0x02), 750);

        knownTypes.Add(typeof(game.net.data.StoC.SCMessage_0x02.TYPE), 751);

        knownTypes.Add(typeof(game.net.data.StoC.SCMessageIndex_0x06), 752);

        knownTypes.Add(typeof(game.net.data.StoC.SCMonthCard_0x0A), 753);

        knownTypes.Add(typeof(game.net.data.StoC.SCMonthCardBonus_0x14D), 754);

        knownTypes.Add(typeof(game.net.data.StoC.SCMonthCardPrepare_0x14C), 755);

        knownTypes.Add(typeof(game.net.data.StoC.SCNewStrategySystem_0x706), 756);

        // SCPing_0x00 takes key 757 while CSPing_0x00 took 319. The two types are unrelated as far
        // as this table is concerned, and each has a single key.
        knownTypes.Add(typeof(game.net.data.StoC.SCPing_0x00), 757);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerAchievement_0x35), 758);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerBuddy_0x34), 759);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerBuy_0x3C), 760);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerCampaign_0x38), 761);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerCard_0x31), 762);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerChargeActivity_0x42), 763);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerChargePackage_0x48), 764);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerCity_0x37), 765);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerCollection_0x3D), 766);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerEventBoss_0x41), 767);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerGem_0x49), 768);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerHonorCrown_0x4A), 769);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerInfo_0x100), 770);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerProgress_0x169), 771);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerQuest_0x36), 772);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerReconnectInfo_0x3A), 773);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerRefresh_0x3B), 774);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerRefreshArenaShop_0x224), 775);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerRefreshMysteryShop_0x218), 776);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerRefreshRecycleCoinShop_0x70C), 777);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerRefreshShardShop_0x220), 778);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerRefreshShop_0x43), 779);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerRefreshTournamentShop_0x22A), 780);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerShopItems_0x44), 781);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerSignIn_0x201), 782);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerTakeOff_0x40), 783);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerTeam_0x39), 784);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerTournament_0x3E), 785);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerTournamentReport_0x3F), 786);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerWeapon_0x32), 787);

        knownTypes.Add(typeof(game.net.data.StoC.SCPlayerWeaponEnchant_0x33), 788);

        knownTypes.Add(typeof(game.net.data.StoC.SCPTEvent_0x22), 789);

        knownTypes.Add(typeof(game.net.data.StoC.SCPurchaseNotice_0x0E), 790);

        knownTypes.Add(typeof(game.net.data.StoC.SCPurchasePrepare_0x157), 791);

        knownTypes.Add(typeof(game.net.data.StoC.SCQuestBattle_0x102), 792);

        knownTypes.Add(typeof(game.net.data.StoC.SCQuestBattleStart_0x105), 793);

        knownTypes.Add(typeof(game.net.data.StoC.SCQuestReportGet_0x11A), 794);

        knownTypes.Add(typeof(game.net.data.StoC.SCRecycleCoinShopBuy_0x70D), 795);

        knownTypes.Add(typeof(game.net.data.StoC.SCRename_0x215), 796);

        knownTypes.Add(typeof(game.net.data.StoC.SCReplaceLiuBei_0x22C), 797);

        knownTypes.Add(typeof(game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F), 798);

        knownTypes.Add(typeof(game.net.data.StoC.SCScenarioFinish_0x116), 799);

        knownTypes.Add(typeof(game.net.data.StoC.SCScenarioUnlock_0x115), 800);

        knownTypes.Add(typeof(game.net.data.StoC.SCSelfIntroduction_0x11C), 801);

        knownTypes.Add(typeof(game.net.data.StoC.SCSellItem_0x216), 802);

        knownTypes.Add(typeof(game.net.data.StoC.SCServerHash_0x0C), 803);

        // SCServerTime_0x01 (804) and SCServerHash_0x0C (803) appear in alphabetical order of
        // name. Their keys do not follow the numeric part of the suffix.
        knownTypes.Add(typeof(game.net.data.StoC.SCServerTime_0x01), 804);

        knownTypes.Add(typeof(game.net.data.StoC.SCSetGemLock_0x243), 805);

        knownTypes.Add(typeof(game.net.data.StoC.SCSetLock_0x211), 806);

        knownTypes.Add(typeof(game.net.data.StoC.SCSevenDayBonus_0x192), 807);

        knownTypes.Add(typeof(game.net.data.StoC.SCSevenTargetBonus_0x198), 808);

        knownTypes.Add(typeof(game.net.data.StoC.SCSevenTargetEnter_0x197), 809);

        knownTypes.Add(typeof(game.net.data.StoC.SCSevenTargetInfo_0x47), 810);

        knownTypes.Add(typeof(game.net.data.StoC.SCShareToFinishAchievement_0x236), 811);

        knownTypes.Add(typeof(game.net.data.StoC.SCShopItemBuy_0x196), 812);

        knownTypes.Add(typeof(game.net.data.StoC.SCShowCard_0x11B), 813);

        knownTypes.Add(typeof(game.net.data.StoC.SCStrategyBookTierRankUp_0x703), 814);

        knownTypes.Add(typeof(game.net.data.StoC.SCStrategyBookTierUnlock_0x702), 815);

        knownTypes.Add(typeof(game.net.data.StoC.SCStrategyCampaignEnter_0x230), 816);

        knownTypes.Add(typeof(game.net.data.StoC.SCStrategyGiveUp_0x232), 817);

        knownTypes.Add(typeof(game.net.data.StoC.SCStrategyQuestStart_0x231), 818);

        knownTypes.Add(typeof(game.net.data.StoC.SCStrategyStart_0x233), 819);

        knownTypes.Add(typeof(game.net.data.StoC.SCStrategyUnlock_0x701), 820);

        knownTypes.Add(typeof(game.net.data.StoC.SCStuffAdvanced_0x205), 821);

        knownTypes.Add(typeof(game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226), 822);

        knownTypes.Add(typeof(game.net.data.StoC.SCTalentUse_0x110), 823);

        knownTypes.Add(typeof(game.net.data.StoC.SCTeamSave_0x101), 824);

        knownTypes.Add(typeof(game.net.data.StoC.SCTournamentBonus_0x166), 825);

        knownTypes.Add(typeof(game.net.data.StoC.SCTournamentChallenge_0x162), 826);

        knownTypes.Add(typeof(game.net.data.StoC.SCTournamentClearCD_0x167), 827);

        // SCTournamentEnd_0x165 (828) appears where CtoS had CSTournamentReportsNew_0x165. The SC
        // list has no ReportsNew entry at this point, so names with the same suffix do not line up
        // one to one between the two groups.
        knownTypes.Add(typeof(game.net.data.StoC.SCTournamentEnd_0x165), 828);

        knownTypes.Add(typeof(game.net.data.StoC.SCTournamentEnter_0x160), 829);

        knownTypes.Add(typeof(game.net.data.StoC.SCTournamentRankList_0x164), 830);

        knownTypes.Add(typeof(game.net.data.StoC.SCTournamentRefreshOpponents_0x161), 831);

        knownTypes.Add(typeof(game.net.data.StoC.SCTournamentReports_0x163), 832);

        knownTypes.Add(typeof(game.net.data.StoC.SCTournamentWantChallenge_0x168), 833);

        knownTypes.Add(typeof(game.net.data.StoC.SCTowerBonusGet_0x176), 834);

        knownTypes.Add(typeof(game.net.data.StoC.SCTowerEnter_0x175), 835);

        knownTypes.Add(typeof(game.net.data.StoC.SCTowerRanklist_0x177), 836);

        // SCTowerRanklist_0x177.TowerUser (837) is registered directly after its parent at 836.
        // Ranklist entries in other places, such as CollectionUser (657), follow the same pattern.
        knownTypes.Add(typeof(game.net.data.StoC.SCTowerRanklist_0x177.TowerUser), 837);

        knownTypes.Add(typeof(game.net.data.StoC.SCTrainingRefresh_0x10D), 838);

        knownTypes.Add(typeof(game.net.data.StoC.SCTrainingResult_0x10F), 839);

        // SCTrainingResult_0x10F (839) owns two nested types, Phase (840) and PhaseCard (841).
        // They come before SCTrainingStart_0x10E (842), so keys here follow list position, not the
        // numeric part of the names.
        knownTypes.Add(typeof(game.net.data.StoC.SCTrainingResult_0x10F.Phase), 840);

        knownTypes.Add(typeof(game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard), 841);

        knownTypes.Add(typeof(game.net.data.StoC.SCTrainingStart_0x10E), 842);

        knownTypes.Add(typeof(game.net.data.StoC.SCUnlockAchievements_0x111), 843);

        knownTypes.Add(typeof(game.net.data.StoC.SCUserBind_0x0D), 844);

        knownTypes.Add(typeof(game.net.data.StoC.SCWeaponActivityExchange_0x22E), 845);

        knownTypes.Add(typeof(game.net.data.StoC.SCWeaponAdcanced_0x213), 846);

        knownTypes.Add(typeof(game.net.data.StoC.SCWeaponFinalSelect_0x214), 847);

        knownTypes.Add(typeof(game.net.data.StoC.SCWeaponIntensify_0x208), 848);

        knownTypes.Add(typeof(game.net.data.StoC.SCWeaponStarUp_0x244), 849);

        // ShopItem (850) starts the final run of plain StoC types without an SC prefix. These
        // continue through the Tournament types to Treasures at 858.
        knownTypes.Add(typeof(game.net.data.StoC.ShopItem), 850);

        knownTypes.Add(typeof(game.net.data.StoC.TournamentCard), 851);

        knownTypes.Add(typeof(game.net.data.StoC.TournamentOpponent), 852);

        knownTypes.Add(typeof(game.net.data.StoC.TournamentOpponents), 853);

        knownTypes.Add(typeof(game.net.data.StoC.TournamentRankItem), 854);

        knownTypes.Add(typeof(game.net.data.StoC.TournamentRankItems), 855);

        knownTypes.Add(typeof(game.net.data.StoC.TournamentReports), 856);

        // StoC.Treasure (857) is the last of the four types with this short name. Each has its own
        // key, so serializing one never selects another's entry.
        knownTypes.Add(typeof(game.net.data.StoC.Treasure), 857);

        // Treasures takes key 858, the last entry. The highest key plus one equals the capacity of
        // 859 passed to the dictionary. Any new type must be added below this line with key 859,
        // and the capacity must be raised to 860. Inserting anywhere else renumbers the entries
        // that follow.
        knownTypes.Add(typeof(game.net.data.StoC.Treasures), 858);

    }
}
