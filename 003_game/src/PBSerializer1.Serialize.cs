/*
 * Maps an integer key to one typed protobuf-net write for each of 859 message and enum types, as
 * part of a TypeModel subclass. The TypeModel base resolves an object's type to a key and then
 * calls Serialize with that key, the object and the ProtoWriter being filled. The key must
 * therefore come from the same type-to-key mapping that this switch mirrors. Serialize does no
 * encoding of its own: it casts the object to the type bound to the key and passes it to the
 * matching Write overload, which writes into dest. The keys form consecutive blocks by namespace:
 * Battle, center and cross, then the CtoS, GtoC and StoC message sets.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Writes one object to dest by choosing a Write overload from key. Keys run without gaps from
    /// 0 to 858, and each key is bound to exactly one type. A key is a position in this list, not
    /// the hex code at the end of a message name: key 9 writes CSBattleLogin_0x01, and key 319
    /// writes CSPing_0x00. Inserting or removing a type shifts every key after it, so whatever
    /// assigns these keys must be renumbered at the same time.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // A key outside 0..858 matches no case and falls through, so nothing is written and
        // nothing is thrown. The caller gets no signal that the object was skipped.
        switch (key)
        {
            // Each case casts value straight to its type. If value is not that type, the cast
            // throws InvalidCastException before anything reaches dest. For enum cases such as key
            // 4, a null value cannot be unboxed and throws instead of being written.
            case 0:
                // Key 0 is the first Battle type. The cast is what selects the overload: value is
                // declared as object, so the call binds to the Write overload for
                // Battle.Attributes only because the cast gives the argument that static type.
                // That choice is made at compile time, not from the object's runtime type.
                Write((Battle.Attributes)value, dest);
                // Every case ends in break because C# does not let control fall from one case
                // section into the next. After its single Write call each case leaves the switch,
                // and the method returns with nothing more written to dest.
                break;
            case 1:
                Write((Battle.BattleLegion)value, dest);
                break;
            case 2:
                // Battle.BattleReport (2), Battle.FullReport (15) and Battle.Report (20) are three
                // separate types with their own keys. The cast in each case accepts only an
                // instance of that case's type or of a type derived from it, so a report must be
                // sent with the key of its own type.
                Write((Battle.BattleReport)value, dest);
                break;
            case 3:
                Write((Battle.BuffData)value, dest);
                break;
            case 4:
                // Enum types have their own keys, separate from the messages that contain them, so
                // an enum can be written on its own. Key 4 writes BUFF_EFFECT, while key 3 writes
                // the BuffData that holds it.
                Write((Battle.BuffData.BUFF_EFFECT)value, dest);
                break;
            case 5:
                // BuffData's nested types occupy keys 4 to 7 in one run: the enums BUFF_EFFECT,
                // BUFF_STATUS and DURATION_TYPE at 4, 5 and 6, then the nested message
                // DurationData at 7. Enums and messages nested in one parent are interleaved in a
                // single sequence rather than grouped by kind.
                Write((Battle.BuffData.BUFF_STATUS)value, dest);
                break;
            case 6:
                Write((Battle.BuffData.DURATION_TYPE)value, dest);
                break;
            case 7:
                Write((Battle.BuffData.DurationData)value, dest);
                break;
            case 8:
                Write((Battle.Conjuration)value, dest);
                break;
            case 9:
                // The Battle namespace has its own CS and SC pairs for login and for start:
                // CSBattleLogin_0x01 (9) with SCBattleLoginAck_0x02 (25), and CSBattleStart_0x10
                // (10) with SCBattleStartAck_0x11 (26). Unlike the game.net.data pairs further
                // down, request and reply here carry different hex suffixes, so matching on the
                // suffix does not pair them.
                Write((Battle.CSBattleLogin_0x01)value, dest);
                break;
            case 10:
                Write((Battle.CSBattleStart_0x10)value, dest);
                break;
            case 11:
                Write((Battle.DamageSlice)value, dest);
                break;
            case 12:
                Write((Battle.Field)value, dest);
                break;
            case 13:
                Write((Battle.Field.SpecialGrid)value, dest);
                break;
            case 14:
                Write((Battle.FieldEffect)value, dest);
                break;
            case 15:
                Write((Battle.FullReport)value, dest);
                break;
            case 16:
                Write((Battle.LegionData)value, dest);
                break;
            case 17:
                Write((Battle.NpcArmy)value, dest);
                break;
            case 18:
                Write((Battle.PlayerArmy)value, dest);
                break;
            case 19:
                // PlayerArmy.STATUS (19) is one of many nested enums named STATUS. Others sit at
                // keys 93, 110, 124, 140, 442, 448, 452 and 579, each in a different parent, so
                // the short name alone never identifies a key. The full type named in the cast
                // decides.
                Write((Battle.PlayerArmy.STATUS)value, dest);
                break;
            case 20:
                Write((Battle.Report)value, dest);
                break;
            case 21:
                Write((Battle.Report.Action)value, dest);
                break;
            case 22:
                // OP_TYPE and Vec2 are nested two levels down, under Report and then Action, yet
                // they take plain sequential keys like any top-level type. Nesting depth does not
                // change how a key is assigned.
                Write((Battle.Report.Action.OP_TYPE)value, dest);
                break;
            case 23:
                Write((Battle.Report.Action.Vec2)value, dest);
                break;
            case 24:
                // Report.RESULT (24) comes after the whole Report.Action subtree (21 to 23). A
                // parent's direct children are therefore not contiguous when one of them has
                // children of its own. cross.Game.RESULT at 157 is a different enum with the same
                // short name.
                Write((Battle.Report.RESULT)value, dest);
                break;
            case 25:
                // SCBattleLoginAck_0x02 shares the suffix 0x02 with
                // game.net.data.StoC.SCMessage_0x02 (750), which is a different type in a
                // different namespace. A hex suffix is not unique across namespaces and cannot
                // stand in for a key.
                Write((Battle.SCBattleLoginAck_0x02)value, dest);
                break;
            case 26:
                Write((Battle.SCBattleStartAck_0x11)value, dest);
                break;
            case 27:
                Write((Battle.SetupData)value, dest);
                break;
            case 28:
                // Battle.Skill (28) is followed by its seven nested message types at 29 to 35 in
                // name order: AdditionalTargeting, HitParam, Knockback, Projectile, SubSkill,
                // Summon, Targeting. That run pushes SpecEffectData to 36.
                Write((Battle.Skill)value, dest);
                break;
            case 29:
                Write((Battle.Skill.AdditionalTargeting)value, dest);
                break;
            case 30:
                Write((Battle.Skill.HitParam)value, dest);
                break;
            case 31:
                Write((Battle.Skill.Knockback)value, dest);
                break;
            case 32:
                Write((Battle.Skill.Projectile)value, dest);
                break;
            case 33:
                Write((Battle.Skill.SubSkill)value, dest);
                break;
            case 34:
                Write((Battle.Skill.Summon)value, dest);
                break;
            case 35:
                // Skill.Targeting (35) and Tactic.Targeting (57) are distinct nested types with
                // the same short name. The key, not the short name, decides which of the two casts
                // runs.
                Write((Battle.Skill.Targeting)value, dest);
                break;
            case 36:
                Write((Battle.SpecEffectData)value, dest);
                break;
            case 37:
                Write((Battle.SpecEffectData.ACTIVE_TIME)value, dest);
                break;
            case 38:
                Write((Battle.SpecEffectData.ConditionData)value, dest);
                break;
            case 39:
                Write((Battle.SpecEffectData.ConditionData.COND_TYPE)value, dest);
                break;
            case 40:
                // SPEC_TYPE (40) is a direct child of SpecEffectData but comes after
                // ConditionData.COND_TYPE (39), which is a grandchild. So the keys of
                // SpecEffectData's direct members run 37, 38 and 40, with the nested subtree in
                // between.
                Write((Battle.SpecEffectData.SPEC_TYPE)value, dest);
                break;
            case 41:
                Write((Battle.SpecialityData)value, dest);
                break;
            case 42:
                Write((Battle.SpecialityOverride)value, dest);
                break;
            case 43:
                // Statistics' nested types fill 44 to 48, with CauseOfDeath.CAUSE_TYPE (46) placed
                // between CauseOfDeath (45) and EndStatus (47). StatisticsData (49) is a separate
                // top-level type and comes only after that whole block.
                Write((Battle.Statistics)value, dest);
                break;
            case 44:
                Write((Battle.Statistics.ActorId)value, dest);
                break;
            case 45:
                Write((Battle.Statistics.CauseOfDeath)value, dest);
                break;
            case 46:
                Write((Battle.Statistics.CauseOfDeath.CAUSE_TYPE)value, dest);
                break;
            case 47:
                Write((Battle.Statistics.EndStatus)value, dest);
                break;
            case 48:
                Write((Battle.Statistics.StatSlice)value, dest);
                break;
            case 49:
                Write((Battle.StatisticsData)value, dest);
                break;
            case 50:
                Write((Battle.Status)value, dest);
                break;
            case 51:
                Write((Battle.Status.UnitStatus)value, dest);
                break;
            case 52:
                Write((Battle.Status.WaveStatus)value, dest);
                break;
            case 53:
                Write((Battle.Strategy)value, dest);
                break;
            case 54:
                Write((Battle.Strategy.Step)value, dest);
                break;
            case 55:
                Write((Battle.Tactic)value, dest);
                break;
            case 56:
                Write((Battle.Tactic.SpatialOperation)value, dest);
                break;
            case 57:
                Write((Battle.Tactic.Targeting)value, dest);
                break;
            case 58:
                // Battle.Treasure (58) is one of four types named Treasure. The others are
                // center.Treasure (89), CtoS.Treasure (395) and StoC.Treasure (857), and
                // StoC.Treasures (858) is yet another separate type. Each is cast to its
                // namespace-qualified type, so an instance must be sent with the key of its own
                // namespace.
                Write((Battle.Treasure)value, dest);
                break;
            case 59:
                Write((Battle.Unit)value, dest);
                break;
            case 60:
                Write((Battle.Unit.FinisherSkill)value, dest);
                break;
            case 61:
                // Unit.FinisherSkill.Grid (61) is nested one level deeper than Unit.GridOccupation
                // (62); the two share only Unit as an ancestor. Grid still precedes GridOccupation
                // because the FinisherSkill subtree is placed first.
                Write((Battle.Unit.FinisherSkill.Grid)value, dest);
                break;
            case 62:
                Write((Battle.Unit.GridOccupation)value, dest);
                break;
            case 63:
                // WaveData (63) is the last Battle type, and key 64 begins center. Adding one type
                // to Battle shifts every key from 64 through 858 by one.
                Write((Battle.WaveData)value, dest);
                break;
            case 64:
                // Keys 64 to 91 belong to the center namespace. Several of its names also appear
                // under other namespaces, for example Treasure at key 89 and at key 58. These are
                // still distinct types with distinct keys, so the namespace decides which one is
                // written.
                Write((center.AchievementRankUser)value, dest);
                break;
            case 65:
                // center places singular and plural types at adjacent keys: AchievementRankUser(s)
                // at 64 and 65, CollectionRankUser(s) at 69 and 70, TeamUnit(s) at 85 and 86,
                // TowerRankUser(s) at 87 and 88, and UserInfo(s) at 90 and 91. Each member of a
                // pair is a separate type with its own key.
                Write((center.AchievementRankUsers)value, dest);
                break;
            case 66:
                Write((center.CardEvaluate)value, dest);
                break;
            case 67:
                // CardEvaluate.COMMAND (67) sits between CardEvaluate (66) and its plural
                // CardEvaluates (68), so a nested enum can split a singular and plural pair. Other
                // COMMAND enums appear at 73, 95, 116, 128 and 146, each under a different parent.
                Write((center.CardEvaluate.COMMAND)value, dest);
                break;
            case 68:
                Write((center.CardEvaluates)value, dest);
                break;
            case 69:
                Write((center.CollectionRankUser)value, dest);
                break;
            case 70:
                Write((center.CollectionRankUsers)value, dest);
                break;
            case 71:
                Write((center.Guild)value, dest);
                break;
            case 72:
                Write((center.GuildCommand)value, dest);
                break;
            case 73:
                Write((center.GuildCommand.COMMAND)value, dest);
                break;
            case 74:
                Write((center.GuildDeal)value, dest);
                break;
            case 75:
                // TYPE is another reused short name. In center and cross alone there are
                // GuildDeal.TYPE (75), ArenaDeal.TYPE (97), ContestDeal.TYPE (130), Cross.TYPE
                // (138) and DuelDeal.TYPE (148), each cast to its own full type.
                Write((center.GuildDeal.TYPE)value, dest);
                break;
            case 76:
                Write((center.GuildMember)value, dest);
                break;
            case 77:
                Write((center.GuildMember.CLASS_TYPE)value, dest);
                break;
            case 78:
                Write((center.GuildMessage)value, dest);
                break;
            case 79:
                Write((center.GuildPractice)value, dest);
                break;
            case 80:
                // Guilds (80) lands between GuildPractice (79) and GuildTech (81), not next to
                // Guild (71). A plural type's key is therefore not always its singular's key plus
                // one.
                Write((center.Guilds)value, dest);
                break;
            case 81:
                Write((center.GuildTech)value, dest);
                break;
            case 82:
                Write((center.QuestReport)value, dest);
                break;
            case 83:
                Write((center.QuestReports)value, dest);
                break;
            case 84:
                Write((center.RankUserGroup)value, dest);
                break;
            case 85:
                Write((center.TeamUnit)value, dest);
                break;
            case 86:
                Write((center.TeamUnits)value, dest);
                break;
            case 87:
                Write((center.TowerRankUser)value, dest);
                break;
            case 88:
                Write((center.TowerRankUsers)value, dest);
                break;
            case 89:
                Write((center.Treasure)value, dest);
                break;
            case 90:
                Write((center.UserInfo)value, dest);
                break;
            case 91:
                // UserInfos (91) is the last center type. A type added to center moves every key
                // from 92 onward, including every CtoS, GtoC and StoC message.
                Write((center.UserInfos)value, dest);
                break;
            case 92:
                // Keys 92 to 157 cover the cross namespace.
                Write((cross.Arena)value, dest);
                break;
            case 93:
                Write((cross.Arena.STATUS)value, dest);
                break;
            case 94:
                // The cross feature blocks follow a similar shape: a type named after the feature
                // with a STATUS enum, a Command type with a COMMAND enum, a Deal type with a TYPE
                // enum, and then player, rank and report types with their plurals. Arena spans 92
                // to 106, Contest 123 to 136 and Duel 139 to 155. The blocks differ in their
                // members, though: Contest has coin and score items and no Me type, and Duel has
                // card types. So keys cannot be carried from one feature to another by an offset.
                Write((cross.ArenaCommand)value, dest);
                break;
            case 95:
                Write((cross.ArenaCommand.COMMAND)value, dest);
                break;
            case 96:
                Write((cross.ArenaDeal)value, dest);
                break;
            case 97:
                Write((cross.ArenaDeal.TYPE)value, dest);
                break;
            case 98:
                Write((cross.ArenaMe)value, dest);
                break;
            case 99:
                Write((cross.ArenaPlayer)value, dest);
                break;
            case 100:
                Write((cross.ArenaPlayers)value, dest);
                break;
            case 101:
                Write((cross.ArenaRankItem)value, dest);
                break;
            case 102:
                Write((cross.ArenaRankItems)value, dest);
                break;
            case 103:
                Write((cross.ArenaRankSetting)value, dest);
                break;
            case 104:
                Write((cross.ArenaRankSettings)value, dest);
                break;
            case 105:
                Write((cross.ArenaReport)value, dest);
                break;
            case 106:
                Write((cross.ArenaReports)value, dest);
                break;
            case 107:
                Write((cross.BattleInfoRandom)value, dest);
                break;
            case 108:
                Write((cross.BattleRandomUnit)value, dest);
                break;
            case 109:
                // BossRush (109 to 114) has no Command or Deal types, unlike Arena, Contest and
                // Duel. Its block is BossRush and BossRush.STATUS, followed by level and player
                // types with their plurals.
                Write((cross.BossRush)value, dest);
                break;
            case 110:
                Write((cross.BossRush.STATUS)value, dest);
                break;
            case 111:
                Write((cross.BossRushLevel)value, dest);
                break;
            case 112:
                Write((cross.BossRushLevels)value, dest);
                break;
            case 113:
                Write((cross.BossRushPlayer)value, dest);
                break;
            case 114:
                Write((cross.BossRushPlayers)value, dest);
                break;
            case 115:
                Write((cross.Buddy)value, dest);
                break;
            case 116:
                // Buddy.COMMAND (116) is nested directly in Buddy, not in a separate BuddyCommand
                // type as in the Arena, Contest and Duel blocks. That is why Buddy's other types
                // begin at 117 with BuddyAwaken.
                Write((cross.Buddy.COMMAND)value, dest);
                break;
            case 117:
                Write((cross.BuddyAwaken)value, dest);
                break;
            case 118:
                Write((cross.BuddyCard)value, dest);
                break;
            case 119:
                Write((cross.BuddyCardStrategy)value, dest);
                break;
            case 120:
                Write((cross.BuddyData)value, dest);
                break;
            case 121:
                Write((cross.BuddySpecialityEffect)value, dest);
                break;
            case 122:
                Write((cross.BuddyWeapon)value, dest);
                break;
            case 123:
                Write((cross.Contest)value, dest);
                break;
            case 124:
                Write((cross.Contest.STATUS)value, dest);
                break;
            case 125:
                Write((cross.ContestCoinItem)value, dest);
                break;
            case 126:
                Write((cross.ContestCoinItems)value, dest);
                break;
            case 127:
                Write((cross.ContestCommand)value, dest);
                break;
            case 128:
                Write((cross.ContestCommand.COMMAND)value, dest);
                break;
            case 129:
                Write((cross.ContestDeal)value, dest);
                break;
            case 130:
                Write((cross.ContestDeal.TYPE)value, dest);
                break;
            case 131:
                Write((cross.ContestPlayer)value, dest);
                break;
            case 132:
                Write((cross.ContestPlayers)value, dest);
                break;
            case 133:
                Write((cross.ContestReport)value, dest);
                break;
            case 134:
                Write((cross.ContestReports)value, dest);
                break;
            case 135:
                Write((cross.ContestScoreItem)value, dest);
                break;
            case 136:
                Write((cross.ContestScoreItems)value, dest);
                break;
            case 137:
                Write((cross.Cross)value, dest);
                break;
            case 138:
                Write((cross.Cross.TYPE)value, dest);
                break;
            case 139:
                Write((cross.Duel)value, dest);
                break;
            case 140:
                Write((cross.Duel.STATUS)value, dest);
                break;
            case 141:
                Write((cross.DuelCard)value, dest);
                break;
            case 142:
                Write((cross.DuelCardItem)value, dest);
                break;
            case 143:
                Write((cross.DuelCardItems)value, dest);
                break;
            case 144:
                Write((cross.DuelCards)value, dest);
                break;
            case 145:
                Write((cross.DuelCommand)value, dest);
                break;
            case 146:
                Write((cross.DuelCommand.COMMAND)value, dest);
                break;
            case 147:
                Write((cross.DuelDeal)value, dest);
                break;
            case 148:
                Write((cross.DuelDeal.TYPE)value, dest);
                break;
            case 149:
                Write((cross.DuelMe)value, dest);
                break;
            case 150:
                Write((cross.DuelPlayer)value, dest);
                break;
            case 151:
                Write((cross.DuelPlayers)value, dest);
                break;
            case 152:
                Write((cross.DuelRankItem)value, dest);
                break;
            case 153:
                Write((cross.DuelRankItems)value, dest);
                break;
            case 154:
                Write((cross.DuelReport)value, dest);
                break;
            case 155:
                Write((cross.DuelReports)value, dest);
                break;
            case 156:
                Write((cross.Game)value, dest);
                break;
            case 157:
                // Game.RESULT (157) is the last cross type. A type added anywhere in Battle,
                // center or cross moves every CtoS, GtoC and StoC key.
                Write((cross.Game.RESULT)value, dest);
                break;
            case 158:
                // Keys 158 to 395 are client-to-server requests. Each request usually shares its
                // name and hex suffix with a reply in StoC, but the two have different keys.
                // CSPing_0x00 is key 319, and SCPing_0x00 is key 757.
                Write((game.net.data.CtoS.Consume)value, dest);
                break;
            case 159:
                // Request and reply keys are not a fixed distance apart.
                // CSAchievementGetAward_0x203 (159) and SCAchievementGetAward_0x203 (581) are 422
                // apart, while CSPing_0x00 (319) and SCPing_0x00 (757) are 438 apart. The gap
                // grows because StoC inserts replies and nested types that have no CtoS twin. A
                // reply's key must be looked up, not computed by adding an offset.
                Write((game.net.data.CtoS.CSAchievementGetAward_0x203)value, dest);
                break;
            case 160:
                Write((game.net.data.CtoS.CSAchievementRanklist_0x150)value, dest);
                break;
            case 161:
                Write((game.net.data.CtoS.CSActivityBuy_0x13A)value, dest);
                break;
            case 162:
                Write((game.net.data.CtoS.CSActivityRefresh_0x139)value, dest);
                break;
            case 163:
                Write((game.net.data.CtoS.CSActivityRefreshAll_0x138)value, dest);
                break;
            case 164:
                // CSAPBuy_0x136 (164) follows CSActivityRefreshAll_0x138 (163) and precedes
                // CSAppReview_0x45 (166). In this stretch names are compared without regard to
                // letter case. In a case-sensitive ordinal order, the capital P would place
                // CSAPBuy before every CSActivity entry.
                Write((game.net.data.CtoS.CSAPBuy_0x136)value, dest);
                break;
            case 165:
                Write((game.net.data.CtoS.CSAPEat_0x135)value, dest);
                break;
            case 166:
                Write((game.net.data.CtoS.CSAppReview_0x45)value, dest);
                break;
            case 167:
                Write((game.net.data.CtoS.CSArenaChallenge_0x122)value, dest);
                break;
            case 168:
                Write((game.net.data.CtoS.CSArenaChallengeBuy_0x128)value, dest);
                break;
            case 169:
                // CSArenaEnter_0x120 has key 169, but CSArenaChallenge_0x122 has key 167. Keys
                // follow the names, not the hex codes, so a lower code does not mean a lower key.
                Write((game.net.data.CtoS.CSArenaEnter_0x120)value, dest);
                break;
            case 170:
                Write((game.net.data.CtoS.CSArenaRankList_0x124)value, dest);
                break;
            case 171:
                Write((game.net.data.CtoS.CSArenaRefresh_0x127)value, dest);
                break;
            case 172:
                Write((game.net.data.CtoS.CSArenaRefreshOpponents_0x121)value, dest);
                break;
            case 173:
                Write((game.net.data.CtoS.CSArenaReports_0x123)value, dest);
                break;
            case 174:
                // CSArenaReportsNew_0x126 (174) has no StoC message of the same name. The StoC
                // arena replies run from SCArenaChallenge_0x122 (592) to SCArenaWantRevenge_0x125
                // (599) with no 0x126 entry.
                Write((game.net.data.CtoS.CSArenaReportsNew_0x126)value, dest);
                break;
            case 175:
                Write((game.net.data.CtoS.CSArenaWantRevenge_0x125)value, dest);
                break;
            case 176:
                // CSBattleAutoTest_0x187 (176) and SCBattleAutoTest_0x187 (600) form a named pair.
                // CSBattleTestResult_0x188 (180) has no StoC counterpart in this list.
                Write((game.net.data.CtoS.CSBattleAutoTest_0x187)value, dest);
                break;
            case 177:
                Write((game.net.data.CtoS.CSBattleEnd_0x103)value, dest);
                break;
            case 178:
                Write((game.net.data.CtoS.CSBattleRestart_0x104)value, dest);
                break;
            case 179:
                Write((game.net.data.CtoS.CSBattleRevive_0x149)value, dest);
                break;
            case 180:
                Write((game.net.data.CtoS.CSBattleTestResult_0x188)value, dest);
                break;
            case 181:
                // CSBattleTestResult_0x188 is the only CtoS request here with nested types. REASON
                // (181) and TYPE (182) follow it directly and push CSBattleView_0x21 to 183.
                Write((game.net.data.CtoS.CSBattleTestResult_0x188.REASON)value, dest);
                break;
            case 182:
                Write((game.net.data.CtoS.CSBattleTestResult_0x188.TYPE)value, dest);
                break;
            case 183:
                Write((game.net.data.CtoS.CSBattleView_0x21)value, dest);
                break;
            case 184:
                // The BossRush requests are keyed by name. So CSBossRushWantChallenge_0x170, the
                // lowest code of the five, has the highest key, 188, while CSBossRushApBuy_0x173
                // has 184.
                Write((game.net.data.CtoS.CSBossRushApBuy_0x173)value, dest);
                break;
            case 185:
                Write((game.net.data.CtoS.CSBossRushChallenge_0x171)value, dest);
                break;
            case 186:
                Write((game.net.data.CtoS.CSBossRushEnter_0x174)value, dest);
                break;
            case 187:
                Write((game.net.data.CtoS.CSBossRushRankList_0x172)value, dest);
                break;
            case 188:
                Write((game.net.data.CtoS.CSBossRushWantChallenge_0x170)value, dest);
                break;
            case 189:
                Write((game.net.data.CtoS.CSBuddyAccept_0x107)value, dest);
                break;
            case 190:
                Write((game.net.data.CtoS.CSBuddyCard_0x10A)value, dest);
                break;
            case 191:
                Write((game.net.data.CtoS.CSBuddyEnter_0x16A)value, dest);
                break;
            case 192:
                Write((game.net.data.CtoS.CSBuddyHelpBonus_0x10B)value, dest);
                break;
            case 193:
                Write((game.net.data.CtoS.CSBuddyRemove_0x108)value, dest);
                break;
            case 194:
                Write((game.net.data.CtoS.CSBuddyRequest_0x106)value, dest);
                break;
            case 195:
                // CSBuddyWantUpdate_0x113 (195) has no StoC namesake. The StoC buddy messages at
                // 612 to 619 instead include SCBuddyHelpBonusNotice_0x10C and SCBuddyLogin_0x109,
                // which have no CtoS namesake.
                Write((game.net.data.CtoS.CSBuddyWantUpdate_0x113)value, dest);
                break;
            case 196:
                Write((game.net.data.CtoS.CSBuyMysteryShopItem_0x219)value, dest);
                break;
            case 197:
                Write((game.net.data.CtoS.CSBuyShardShopItem_0x221)value, dest);
                break;
            case 198:
                Write((game.net.data.CtoS.CSBuyStrategyChallenge_0x235)value, dest);
                break;
            case 199:
                Write((game.net.data.CtoS.CSCampaignLocation_0x112)value, dest);
                break;
            case 200:
                // CSCampaignNew_0x117 (200) has no StoC namesake. Only its neighbour
                // CSCampaignLocation_0x112 (199) pairs by name, with SCCampaignLocation_0x112
                // (623). CSQuestNew_0x114 (337) is likewise unpaired.
                Write((game.net.data.CtoS.CSCampaignNew_0x117)value, dest);
                break;
            case 201:
                Write((game.net.data.CtoS.CSCardAdvanced_0x212)value, dest);
                break;
            case 202:
                Write((game.net.data.CtoS.CSCardAwakenRankup_0x70B)value, dest);
                break;
            case 203:
                Write((game.net.data.CtoS.CSCardAwakenUnlock_0x70A)value, dest);
                break;
            case 204:
                Write((game.net.data.CtoS.CSCardDraw_0x200)value, dest);
                break;
            case 205:
                Write((game.net.data.CtoS.CSCardDrawSureOrRegret_0x239)value, dest);
                break;
            case 206:
                Write((game.net.data.CtoS.CSCardEquipGem_0x23E)value, dest);
                break;
            case 207:
                Write((game.net.data.CtoS.CSCardEquipHonor_0x240)value, dest);
                break;
            case 208:
                Write((game.net.data.CtoS.CSCardEvaluateStar_0x229)value, dest);
                break;
            case 209:
                Write((game.net.data.CtoS.CSCardFashionBuy_0x16C)value, dest);
                break;
            case 210:
                Write((game.net.data.CtoS.CSCardFashionUse_0x16B)value, dest);
                break;
            case 211:
                Write((game.net.data.CtoS.CSCardIntensify_0x202)value, dest);
                break;
            case 212:
                Write((game.net.data.CtoS.CSCardMaxBuy_0x137)value, dest);
                break;
            case 213:
                Write((game.net.data.CtoS.CSCardOneKeyStarUpAndRecycle_0x23D)value, dest);
                break;
            case 214:
                Write((game.net.data.CtoS.CSCardRankUp_0x204)value, dest);
                break;
            case 215:
                Write((game.net.data.CtoS.CSCardStrategyExtraSpecUnlock_0x705)value, dest);
                break;
            case 216:
                Write((game.net.data.CtoS.CSCardStrategyUnlock_0x704)value, dest);
                break;
            case 217:
                Write((game.net.data.CtoS.CSCardVoice_0x16D)value, dest);
                break;
            case 218:
                Write((game.net.data.CtoS.CSCardWeaponSlotEquip_0x718)value, dest);
                break;
            case 219:
                Write((game.net.data.CtoS.CSCardWeaponSlotUnlock_0x717)value, dest);
                break;
            case 220:
                Write((game.net.data.CtoS.CSChargeActivityBonus_0x191)value, dest);
                break;
            case 221:
                // The StoC namesake SCChargeEnter_0x158 (648) is followed by two nested types,
                // DBGoldEvent (649) and DBGoldEventBonus (650). That is why
                // SCChargeFirstBonus_0x14E lands at 651 and not 649.
                Write((game.net.data.CtoS.CSChargeEnter_0x158)value, dest);
                break;
            case 222:
                Write((game.net.data.CtoS.CSChargeFirstBonus_0x14E)value, dest);
                break;
            case 223:
                Write((game.net.data.CtoS.CSChargePrepare_0x14A)value, dest);
                break;
            case 224:
                Write((game.net.data.CtoS.CSChat_0x20)value, dest);
                break;
            case 225:
                Write((game.net.data.CtoS.CSCollectionEnter_0x119)value, dest);
                break;
            case 226:
                Write((game.net.data.CtoS.CSCollectionFinish_0x118)value, dest);
                break;
            case 227:
                Write((game.net.data.CtoS.CSCollectionRanklist_0x151)value, dest);
                break;
            case 228:
                Write((game.net.data.CtoS.CSCompleteBattleTeaching_0x223)value, dest);
                break;
            case 229:
                Write((game.net.data.CtoS.CSCompleteTeaching_0x222)value, dest);
                break;
            case 230:
                Write((game.net.data.CtoS.CSContestChallenge_0x182)value, dest);
                break;
            case 231:
                Write((game.net.data.CtoS.CSContestEnter_0x180)value, dest);
                break;
            case 232:
                Write((game.net.data.CtoS.CSContestRefresh_0x185)value, dest);
                break;
            case 233:
                Write((game.net.data.CtoS.CSContestRefreshOpponents_0x181)value, dest);
                break;
            case 234:
                Write((game.net.data.CtoS.CSContestReports_0x183)value, dest);
                break;
            case 235:
                // CSContestReportsNew_0x186 (235) has no StoC namesake, like
                // CSArenaReportsNew_0x126 (174) and CSDuelReportsNew_0x1A4 (274).
                // CSTournamentReportsNew_0x165 (374) instead shares its code 0x165 with
                // SCTournamentEnd_0x165 (828).
                Write((game.net.data.CtoS.CSContestReportsNew_0x186)value, dest);
                break;
            case 236:
                Write((game.net.data.CtoS.CSContestScoreList_0x184)value, dest);
                break;
            case 237:
                // The 0xF0xx login and token messages exist both here and as GtoC replies at keys
                // 396 to 403, so each message name resolves to two separate keys.
                Write((game.net.data.CtoS.CSCreateRandomNickname_0xF012)value, dest);
                break;
            case 238:
                // The CSDebug requests run from 238 to 261, 24 entries. Five of them have no
                // SCDebug namesake: CSDebugCharge_0x8C (246), CSDebugLifeCard_0x8E (248),
                // CSDebugMonthCard_0x8D (249), CSDebugOffsetTime_0x88 (250) and
                // CSDebugPurchase_0x90 (251). That leaves 19 debug replies, which spread over 667
                // to 687 together with two nested types.
                Write((game.net.data.CtoS.CSDebugAllReset_0x87)value, dest);
                break;
            case 239:
                Write((game.net.data.CtoS.CSDebugBattle_0x80)value, dest);
                break;
            case 240:
                // The StoC namesake SCDebugBattleInfoList_0x83 (669) has a nested InfoItem (670),
                // which in turn has a nested BATTLE_TYPE enum (671). This is the deepest nesting
                // among the StoC types here.
                Write((game.net.data.CtoS.CSDebugBattleInfoList_0x83)value, dest);
                break;
            case 241:
                Write((game.net.data.CtoS.CSDebugCampaignBack_0x89)value, dest);
                break;
            case 242:
                Write((game.net.data.CtoS.CSDebugCampaignReset_0x86)value, dest);
                break;
            case 243:
                Write((game.net.data.CtoS.CSDebugCardAll_0x85)value, dest);
                break;
            case 244:
                Write((game.net.data.CtoS.CSDebugCardSet_0x91)value, dest);
                break;
            case 245:
                Write((game.net.data.CtoS.CSDebugCardStrategyClear_0x710)value, dest);
                break;
            case 246:
                Write((game.net.data.CtoS.CSDebugCharge_0x8C)value, dest);
                break;
            case 247:
                Write((game.net.data.CtoS.CSDebugCityReset_0x8B)value, dest);
                break;
            case 248:
                Write((game.net.data.CtoS.CSDebugLifeCard_0x8E)value, dest);
                break;
            case 249:
                Write((game.net.data.CtoS.CSDebugMonthCard_0x8D)value, dest);
                break;
            case 250:
                Write((game.net.data.CtoS.CSDebugOffsetTime_0x88)value, dest);
                break;
            case 251:
                Write((game.net.data.CtoS.CSDebugPurchase_0x90)value, dest);
                break;
            case 252:
                Write((game.net.data.CtoS.CSDebugReloadGame_0x82)value, dest);
                break;
            case 253:
                Write((game.net.data.CtoS.CSDebugReloadTemplate_0x81)value, dest);
                break;
            case 254:
                Write((game.net.data.CtoS.CSDebugSetStrategyChallenge_0x234)value, dest);
                break;
            case 255:
                Write((game.net.data.CtoS.CSDebugStrategyBookMaxRank_0x709)value, dest);
                break;
            case 256:
                Write((game.net.data.CtoS.CSDebugStrategyClearAll_0x708)value, dest);
                break;
            case 257:
                Write((game.net.data.CtoS.CSDebugStrategyUnlockAll_0x707)value, dest);
                break;
            case 258:
                Write((game.net.data.CtoS.CSDebugTreasureAdd_0x84)value, dest);
                break;
            case 259:
                Write((game.net.data.CtoS.CSDebugUnFinishTeaching_0x8F)value, dest);
                break;
            case 260:
                Write((game.net.data.CtoS.CSDebugUnlockAllSystems_0x8A)value, dest);
                break;
            case 261:
                Write((game.net.data.CtoS.CSDebugUnlockStrategyCampaign_0x237)value, dest);
                break;
            case 262:
                Write((game.net.data.CtoS.CSDisassemblyCard_0x206)value, dest);
                break;
            case 263:
                // The three dispatch requests are keyed by name, BuySeat 263, Result 264 and Start
                // 265, while their codes run 0x23A, 0x23C, 0x23B. The StoC namesakes repeat the
                // same order at 689 to 691.
                Write((game.net.data.CtoS.CSDispatchBuySeat_0x23A)value, dest);
                break;
            case 264:
                Write((game.net.data.CtoS.CSDispatchResult_0x23C)value, dest);
                break;
            case 265:
                Write((game.net.data.CtoS.CSDispatchStart_0x23B)value, dest);
                break;
            case 266:
                Write((game.net.data.CtoS.CSDuelCardItems_0x1A7)value, dest);
                break;
            case 267:
                Write((game.net.data.CtoS.CSDuelChallenge_0x1A1)value, dest);
                break;
            case 268:
                Write((game.net.data.CtoS.CSDuelChallengeBuy_0x1A6)value, dest);
                break;
            case 269:
                Write((game.net.data.CtoS.CSDuelCrownGet_0x1A8)value, dest);
                break;
            case 270:
                Write((game.net.data.CtoS.CSDuelEnter_0x1A0)value, dest);
                break;
            case 271:
                Write((game.net.data.CtoS.CSDuelRankList_0x1A3)value, dest);
                break;
            case 272:
                Write((game.net.data.CtoS.CSDuelRefresh_0x1A5)value, dest);
                break;
            case 273:
                Write((game.net.data.CtoS.CSDuelReports_0x1A2)value, dest);
                break;
            case 274:
                Write((game.net.data.CtoS.CSDuelReportsNew_0x1A4)value, dest);
                break;
            case 275:
                // The EventBoss requests occupy 275 to 282, eight entries. StoC has two extra
                // EventBoss messages, SCEventBoss_0x08 (700) and SCEventBossChange_0x146 (706), so
                // its block runs ten entries, from 700 to 709.
                Write((game.net.data.CtoS.CSEventBossApBuy_0x144)value, dest);
                break;
            case 276:
                Write((game.net.data.CtoS.CSEventBossAssist_0x142)value, dest);
                break;
            case 277:
                Write((game.net.data.CtoS.CSEventBossBonus_0x143)value, dest);
                break;
            case 278:
                Write((game.net.data.CtoS.CSEventBossBuyItem_0x148)value, dest);
                break;
            case 279:
                Write((game.net.data.CtoS.CSEventBossChallenge_0x141)value, dest);
                break;
            case 280:
                Write((game.net.data.CtoS.CSEventBossRefresh_0x140)value, dest);
                break;
            case 281:
                Write((game.net.data.CtoS.CSEventBossScoreBonus_0x147)value, dest);
                break;
            case 282:
                Write((game.net.data.CtoS.CSEventBossWantChallenge_0x145)value, dest);
                break;
            case 283:
                // CSEventShopBuy_0x716 (283) is the only event shop request. Besides
                // SCEventShopBuy_0x716 (710), StoC also carries SCEventShops_0x714 (711),
                // SCEventShopsChange_0x715 (712) and SCEventShopSpecial_0x46 (713).
                Write((game.net.data.CtoS.CSEventShopBuy_0x716)value, dest);
                break;
            case 284:
                Write((game.net.data.CtoS.CSFateEncounterBonus_0x154)value, dest);
                break;
            case 285:
                Write((game.net.data.CtoS.CSFateEncounterChange_0x155)value, dest);
                break;
            case 286:
                Write((game.net.data.CtoS.CSFateEncounterSet_0x156)value, dest);
                break;
            case 287:
                Write((game.net.data.CtoS.CSFlowerOrEgg_0x227)value, dest);
                break;
            case 288:
                Write((game.net.data.CtoS.CSFundBonus_0x193)value, dest);
                break;
            case 289:
                Write((game.net.data.CtoS.CSFundBuy_0x195)value, dest);
                break;
            case 290:
                Write((game.net.data.CtoS.CSFundItems_0x194)value, dest);
                break;
            case 291:
                Write((game.net.data.CtoS.CSGemAdvanced_0x23F)value, dest);
                break;
            case 292:
                Write((game.net.data.CtoS.CSGemDisassembly_0x242)value, dest);
                break;
            case 293:
                Write((game.net.data.CtoS.CSGetActivityAward_0x22D)value, dest);
                break;
            case 294:
                // CSGetCardEvaluate_0x228 (294) has no reply of the same name. The StoC message
                // with code 0x228 is SCCardEvaluates_0x228 (631), so pairing by name and pairing
                // by code give different answers here.
                Write((game.net.data.CtoS.CSGetCardEvaluate_0x228)value, dest);
                break;
            case 295:
                Write((game.net.data.CtoS.CSGetRecycleCoin_0x238)value, dest);
                break;
            case 296:
                Write((game.net.data.CtoS.CSGetReputationCard_0x209)value, dest);
                break;
            case 297:
                Write((game.net.data.CtoS.CSGift_0x30)value, dest);
                break;
            case 298:
                // The code 0x07 matches SCGlobalEvents_0x07 (727). Low codes are not unique across
                // directions and namespaces: 0x01 is used by both Battle.CSBattleLogin_0x01 (9)
                // and StoC.SCServerTime_0x01 (804).
                Write((game.net.data.CtoS.CSGlobalEvents_0x07)value, dest);
                break;
            case 299:
                Write((game.net.data.CtoS.CSGoldBuy_0x14B)value, dest);
                break;
            case 300:
                Write((game.net.data.CtoS.CSGoldMysteryShopBuy_0x713)value, dest);
                break;
            case 301:
                Write((game.net.data.CtoS.CSGoldMysteryShopEnter_0x711)value, dest);
                break;
            case 302:
                Write((game.net.data.CtoS.CSGoldMysteryShopRefresh_0x712)value, dest);
                break;
            case 303:
                // Four guild requests sit at 303 to 306, while StoC has six guild messages at 732
                // to 737. SCGuildCommandBroadcast_0x1B3 and SCGuildQuit_0x1B5 have no CtoS
                // namesake.
                Write((game.net.data.CtoS.CSGuildCommand_0x1B2)value, dest);
                break;
            case 304:
                Write((game.net.data.CtoS.CSGuildInfo_0x1B1)value, dest);
                break;
            case 305:
                Write((game.net.data.CtoS.CSGuildList_0x1B0)value, dest);
                break;
            case 306:
                Write((game.net.data.CtoS.CSGuildStatus_0x1B4)value, dest);
                break;
            case 307:
                Write((game.net.data.CtoS.CSHaveSubmitOdds_0x22B)value, dest);
                break;
            case 308:
                Write((game.net.data.CtoS.CSHonorAdvanced_0x241)value, dest);
                break;
            case 309:
                Write((game.net.data.CtoS.CSLifeCardBonus_0x153)value, dest);
                break;
            case 310:
                Write((game.net.data.CtoS.CSLifeCardPrepare_0x152)value, dest);
                break;
            case 311:
                Write((game.net.data.CtoS.CSLoadSuspectedBattle_0x189)value, dest);
                break;
            case 312:
                Write((game.net.data.CtoS.CSLoginBonus_0x14F)value, dest);
                break;
            case 313:
                // The four mail requests at 313 to 316 have StoC namesakes at 745, 747, 748 and
                // 749. SCMailCount_0x134 (746) falls between them and has no CtoS twin.
                Write((game.net.data.CtoS.CSMailAttachmentsGet_0x133)value, dest);
                break;
            case 314:
                Write((game.net.data.CtoS.CSMailDelete_0x132)value, dest);
                break;
            case 315:
                Write((game.net.data.CtoS.CSMailEnter_0x130)value, dest);
                break;
            case 316:
                Write((game.net.data.CtoS.CSMailRead_0x131)value, dest);
                break;
            case 317:
                Write((game.net.data.CtoS.CSMonthCardBonus_0x14D)value, dest);
                break;
            case 318:
                Write((game.net.data.CtoS.CSMonthCardPrepare_0x14C)value, dest);
                break;
            case 319:
                Write((game.net.data.CtoS.CSPing_0x00)value, dest);
                break;
            case 320:
                // CSPlayerAutoReconnect_0xF006 (320) and CSPlayerCreate_0xF004 (321) sit inside
                // the CSPlayer run by name, away from the other 0xF0xx requests such as
                // CSUserLogin_0xF002 (384). Their namesakes are GtoC types at 397 and 398, not
                // StoC types.
                Write((game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)value, dest);
                break;
            case 321:
                Write((game.net.data.CtoS.CSPlayerCreate_0xF004)value, dest);
                break;
            case 322:
                Write((game.net.data.CtoS.CSPlayerInfo_0x100)value, dest);
                break;
            case 323:
                Write((game.net.data.CtoS.CSPlayerProgress_0x169)value, dest);
                break;
            case 324:
                Write((game.net.data.CtoS.CSPlayerReconnectInfo_0x3A)value, dest);
                break;
            case 325:
                Write((game.net.data.CtoS.CSPlayerRefresh_0x3B)value, dest);
                break;
            case 326:
                // There are five CSPlayerRefresh...Shop requests, at 326 to 330. StoC has six such
                // messages, at 775 to 780, because SCPlayerRefreshShop_0x43 (779), which names no
                // shop kind, has no CtoS namesake.
                Write((game.net.data.CtoS.CSPlayerRefreshArenaShop_0x224)value, dest);
                break;
            case 327:
                Write((game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218)value, dest);
                break;
            case 328:
                Write((game.net.data.CtoS.CSPlayerRefreshRecycleCoinShop_0x70C)value, dest);
                break;
            case 329:
                Write((game.net.data.CtoS.CSPlayerRefreshShardShop_0x220)value, dest);
                break;
            case 330:
                Write((game.net.data.CtoS.CSPlayerRefreshTournamentShop_0x22A)value, dest);
                break;
            case 331:
                Write((game.net.data.CtoS.CSPlayerSignIn_0x201)value, dest);
                break;
            case 332:
                Write((game.net.data.CtoS.CSPosterPromotionNew_0x190)value, dest);
                break;
            case 333:
                Write((game.net.data.CtoS.CSPTEvent_0x22)value, dest);
                break;
            case 334:
                Write((game.net.data.CtoS.CSPurchasePrepare_0x157)value, dest);
                break;
            case 335:
                Write((game.net.data.CtoS.CSQuestBattle_0x102)value, dest);
                break;
            case 336:
                Write((game.net.data.CtoS.CSQuestBattleStart_0x105)value, dest);
                break;
            case 337:
                Write((game.net.data.CtoS.CSQuestNew_0x114)value, dest);
                break;
            case 338:
                Write((game.net.data.CtoS.CSQuestReportGet_0x11A)value, dest);
                break;
            case 339:
                Write((game.net.data.CtoS.CSRecycleCoinShopBuy_0x70D)value, dest);
                break;
            case 340:
                Write((game.net.data.CtoS.CSRename_0x215)value, dest);
                break;
            case 341:
                Write((game.net.data.CtoS.CSReplaceLiuBei_0x22C)value, dest);
                break;
            case 342:
                Write((game.net.data.CtoS.CSRoleAdvancedAndStarUp_0x22F)value, dest);
                break;
            case 343:
                Write((game.net.data.CtoS.CSScenarioFinish_0x116)value, dest);
                break;
            case 344:
                Write((game.net.data.CtoS.CSScenarioUnlock_0x115)value, dest);
                break;
            case 345:
                Write((game.net.data.CtoS.CSSelfIntroduction_0x11C)value, dest);
                break;
            case 346:
                Write((game.net.data.CtoS.CSSellItem_0x216)value, dest);
                break;
            case 347:
                // CSServerList_0xF010 (347) is mirrored by GCServerList_0xF010 (400) in GtoC. StoC
                // has no ServerList message.
                Write((game.net.data.CtoS.CSServerList_0xF010)value, dest);
                break;
            case 348:
                Write((game.net.data.CtoS.CSSetGemLock_0x243)value, dest);
                break;
            case 349:
                Write((game.net.data.CtoS.CSSetLock_0x211)value, dest);
                break;
            case 350:
                Write((game.net.data.CtoS.CSSevenDayBonus_0x192)value, dest);
                break;
            case 351:
                // StoC adds SCSevenTargetInfo_0x47 (810) beside the namesakes of these two
                // requests, which are at 808 and 809.
                Write((game.net.data.CtoS.CSSevenTargetBonus_0x198)value, dest);
                break;
            case 352:
                Write((game.net.data.CtoS.CSSevenTargetEnter_0x197)value, dest);
                break;
            case 353:
                Write((game.net.data.CtoS.CSShareToFinishAchievement_0x236)value, dest);
                break;
            case 354:
                Write((game.net.data.CtoS.CSShopItemBuy_0x196)value, dest);
                break;
            case 355:
                Write((game.net.data.CtoS.CSShowCard_0x11B)value, dest);
                break;
            case 356:
                Write((game.net.data.CtoS.CSStrategyBookTierRankUp_0x703)value, dest);
                break;
            case 357:
                Write((game.net.data.CtoS.CSStrategyBookTierUnlock_0x702)value, dest);
                break;
            case 358:
                Write((game.net.data.CtoS.CSStrategyCampaignEnter_0x230)value, dest);
                break;
            case 359:
                Write((game.net.data.CtoS.CSStrategyGiveUp_0x232)value, dest);
                break;
            case 360:
                Write((game.net.data.CtoS.CSStrategyQuestStart_0x231)value, dest);
                break;
            case 361:
                Write((game.net.data.CtoS.CSStrategyStart_0x233)value, dest);
                break;
            case 362:
                Write((game.net.data.CtoS.CSStrategyUnlock_0x701)value, dest);
                break;
            case 363:
                Write((game.net.data.CtoS.CSStuffAdvanced_0x205)value, dest);
                break;
            case 364:
                Write((game.net.data.CtoS.CSSubmitCardTemplateEvaluate_0x226)value, dest);
                break;
            case 365:
                Write((game.net.data.CtoS.CSTalentUse_0x110)value, dest);
                break;
            case 366:
                Write((game.net.data.CtoS.CSTeamSave_0x101)value, dest);
                break;
            case 367:
                // The nine tournament requests fill 367 to 375. Their StoC namesakes at 825 to 833
                // also number nine, but SCTournamentEnd_0x165 (828) takes the place of a
                // ReportsNew reply. As a result, CSTournamentBonus (367) pairs with 825, a gap of
                // 458, while CSTournamentEnter (370) pairs with 829, a gap of 459.
                Write((game.net.data.CtoS.CSTournamentBonus_0x166)value, dest);
                break;
            case 368:
                Write((game.net.data.CtoS.CSTournamentChallenge_0x162)value, dest);
                break;
            case 369:
                Write((game.net.data.CtoS.CSTournamentClearCD_0x167)value, dest);
                break;
            case 370:
                Write((game.net.data.CtoS.CSTournamentEnter_0x160)value, dest);
                break;
            case 371:
                Write((game.net.data.CtoS.CSTournamentRankList_0x164)value, dest);
                break;
            case 372:
                Write((game.net.data.CtoS.CSTournamentRefreshOpponents_0x161)value, dest);
                break;
            case 373:
                Write((game.net.data.CtoS.CSTournamentReports_0x163)value, dest);
                break;
            case 374:
                Write((game.net.data.CtoS.CSTournamentReportsNew_0x165)value, dest);
                break;
            case 375:
                Write((game.net.data.CtoS.CSTournamentWantChallenge_0x168)value, dest);
                break;
            case 376:
                // SCTowerRanklist_0x177 (836) in StoC carries a nested TowerUser (837). The tower
                // block there is therefore four entries long, against three here.
                Write((game.net.data.CtoS.CSTowerBonusGet_0x176)value, dest);
                break;
            case 377:
                Write((game.net.data.CtoS.CSTowerEnter_0x175)value, dest);
                break;
            case 378:
                Write((game.net.data.CtoS.CSTowerRanklist_0x177)value, dest);
                break;
            case 379:
                // The training replies in StoC include two nested types of SCTrainingResult_0x10F,
                // Phase (840) and PhaseCard (841). They sit between SCTrainingResult_0x10F (839)
                // and SCTrainingStart_0x10E (842).
                Write((game.net.data.CtoS.CSTrainingRefresh_0x10D)value, dest);
                break;
            case 380:
                Write((game.net.data.CtoS.CSTrainingResult_0x10F)value, dest);
                break;
            case 381:
                Write((game.net.data.CtoS.CSTrainingStart_0x10E)value, dest);
                break;
            case 382:
                Write((game.net.data.CtoS.CSUnlockAchievements_0x111)value, dest);
                break;
            case 383:
                // CSUserBind_0x0D (383) pairs with SCUserBind_0x0D (844) in StoC. Its neighbours
                // CSUserLogin_0xF002 (384) and CSUserToken_0xF011 (386) pair with GtoC types at
                // 402 and 403 instead, so related user requests split across two reply namespaces.
                Write((game.net.data.CtoS.CSUserBind_0x0D)value, dest);
                break;
            case 384:
                Write((game.net.data.CtoS.CSUserLogin_0xF002)value, dest);
                break;
            case 385:
                // CSUserLogout_0xFFFF (385) has no namesake in GtoC or in StoC.
                Write((game.net.data.CtoS.CSUserLogout_0xFFFF)value, dest);
                break;
            case 386:
                Write((game.net.data.CtoS.CSUserToken_0xF011)value, dest);
                break;
            case 387:
                Write((game.net.data.CtoS.CSWeaponActivityExchange_0x22E)value, dest);
                break;
            case 388:
                Write((game.net.data.CtoS.CSWeaponAdcanced_0x213)value, dest);
                break;
            case 389:
                Write((game.net.data.CtoS.CSWeaponFinalSelect_0x214)value, dest);
                break;
            case 390:
                Write((game.net.data.CtoS.CSWeaponIntensify_0x208)value, dest);
                break;
            case 391:
                Write((game.net.data.CtoS.CSWeaponStarUp_0x244)value, dest);
                break;
            case 392:
                // The CtoS block ends with four plain types that carry no code: Material (392),
                // MaterialList (393), Team (394) and Treasure (395). CtoS.Material and
                // StoC.Material (576) are separate types with separate keys. StoC's list type is
                // named Materials (577), not MaterialList.
                Write((game.net.data.CtoS.Material)value, dest);
                break;
            case 393:
                Write((game.net.data.CtoS.MaterialList)value, dest);
                break;
            case 394:
                Write((game.net.data.CtoS.Team)value, dest);
                break;
            case 395:
                Write((game.net.data.CtoS.Treasure)value, dest);
                break;
            case 396:
                // Keys 396 to 403 are the GtoC replies, which only use 0xF0xx codes.
                Write((game.net.data.GtoC.GCCreateRandomNickname_0xF012)value, dest);
                break;
            case 397:
                Write((game.net.data.GtoC.GCPlayerAutoReconnect_0xF006)value, dest);
                break;
            case 398:
                Write((game.net.data.GtoC.GCPlayerCreate_0xF004)value, dest);
                break;
            case 399:
                // GCPlayerMsgIndex_0xF007 (399) and GCUserLoaded_0xF003 (401) have no CtoS
                // namesake. The other six GtoC types each mirror a CtoS request with the same name
                // and code.
                Write((game.net.data.GtoC.GCPlayerMsgIndex_0xF007)value, dest);
                break;
            case 400:
                Write((game.net.data.GtoC.GCServerList_0xF010)value, dest);
                break;
            case 401:
                Write((game.net.data.GtoC.GCUserLoaded_0xF003)value, dest);
                break;
            case 402:
                Write((game.net.data.GtoC.GCUserLogin_0xF002)value, dest);
                break;
            case 403:
                // GCUserToken_0xF011 (403) is the last GtoC type. A type added to GtoC moves every
                // StoC key from 404 through 858.
                Write((game.net.data.GtoC.GCUserToken_0xF011)value, dest);
                break;
            case 404:
                // Keys 404 to 858 cover StoC, which holds server replies, shared data types and
                // the db_ storage records.
                Write((game.net.data.StoC.ArenaReports)value, dest);
                break;
            case 405:
                Write((game.net.data.StoC.BattleFieldDisplayInfo)value, dest);
                break;
            case 406:
                Write((game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit)value, dest);
                break;
            case 407:
                Write((game.net.data.StoC.CardUP)value, dest);
                break;
            case 408:
                Write((game.net.data.StoC.Character_BackData)value, dest);
                break;
            case 409:
                Write((game.net.data.StoC.Character_BackDatas)value, dest);
                break;
            case 410:
                Write((game.net.data.StoC.CharacterBossRush)value, dest);
                break;
            case 411:
                Write((game.net.data.StoC.CharacterEventBoss)value, dest);
                break;
            case 412:
                // StoC.Consume (412) and CtoS.Consume (158) are separate types. Each case casts to
                // its namespace-qualified type, so an object must be written with the key of its
                // own namespace.
                Write((game.net.data.StoC.Consume)value, dest);
                break;
            case 413:
                Write((game.net.data.StoC.ContestReports)value, dest);
                break;
            case 414:
                // The db_ records at keys 414 to 572 sit between ContestReports (413) and
                // DuelReports (573). Adding a new db_ type here therefore moves the keys of every
                // later StoC reply.
                Write((game.net.data.StoC.db_activity)value, dest);
                break;
            case 415:
                // The db_arena records (415 to 424) and the db_character_arena records (435 to
                // 439) are separate types in separate runs. db_boss_rush_local, db_card_evaluate
                // and db_character come between them.
                Write((game.net.data.StoC.db_arena)value, dest);
                break;
            case 416:
                Write((game.net.data.StoC.db_arena_channel)value, dest);
                break;
            case 417:
                Write((game.net.data.StoC.db_arena_character)value, dest);
                break;
            case 418:
                Write((game.net.data.StoC.db_arena_deal)value, dest);
                break;
            case 419:
                Write((game.net.data.StoC.db_arena_local)value, dest);
                break;
            case 420:
                Write((game.net.data.StoC.db_arena_opponent)value, dest);
                break;
            case 421:
                Write((game.net.data.StoC.db_arena_rank_item)value, dest);
                break;
            case 422:
                Write((game.net.data.StoC.db_arena_rank_setting)value, dest);
                break;
            case 423:
                Write((game.net.data.StoC.db_arena_report)value, dest);
                break;
            case 424:
                Write((game.net.data.StoC.db_arena_server)value, dest);
                break;
            case 425:
                Write((game.net.data.StoC.db_boss_rush_local)value, dest);
                break;
            case 426:
                Write((game.net.data.StoC.db_card_evaluate)value, dest);
                break;
            case 427:
                // db_character (427) opens the db_character_* run, which together with its nested
                // enums reaches db_character_weapon_enchant at 539. A record added anywhere in
                // this run moves db_character.CLIENTTYPE and every later key up to 858, including
                // all SC replies.
                Write((game.net.data.StoC.db_character)value, dest);
                break;
            case 428:
                Write((game.net.data.StoC.db_character_accomplish)value, dest);
                break;
            case 429:
                Write((game.net.data.StoC.db_character_accomplish_weekly)value, dest);
                break;
            case 430:
                Write((game.net.data.StoC.db_character_achievement)value, dest);
                break;
            case 431:
                Write((game.net.data.StoC.db_character_activity)value, dest);
                break;
            case 432:
                Write((game.net.data.StoC.db_character_activity_award)value, dest);
                break;
            case 433:
                Write((game.net.data.StoC.db_character_activity_weapon)value, dest);
                break;
            case 434:
                Write((game.net.data.StoC.db_character_advanced_formula)value, dest);
                break;
            case 435:
                Write((game.net.data.StoC.db_character_arena)value, dest);
                break;
            case 436:
                Write((game.net.data.StoC.db_character_arena_deal)value, dest);
                break;
            case 437:
                Write((game.net.data.StoC.db_character_arena_report)value, dest);
                break;
            case 438:
                Write((game.net.data.StoC.db_character_arena_shop)value, dest);
                break;
            case 439:
                // A nested enum such as db_character_arena.BATTLE_STATUS (439) comes after
                // db_character_arena_shop (438), not straight after db_character_arena (435). A
                // nested type's key cannot be worked out from its parent's key, so look it up in
                // this list.
                Write((game.net.data.StoC.db_character_arena.BATTLE_STATUS)value, dest);
                break;
            case 440:
                Write((game.net.data.StoC.db_character_awaken_material)value, dest);
                break;
            case 441:
                // db_character_battle_result's two enums, STATUS (442) and TYPE (443), follow it
                // directly. db_character_arena's BATTLE_STATUS (439), by contrast, comes only
                // after the db_character_arena_* records.
                Write((game.net.data.StoC.db_character_battle_result)value, dest);
                break;
            case 442:
                Write((game.net.data.StoC.db_character_battle_result.STATUS)value, dest);
                break;
            case 443:
                Write((game.net.data.StoC.db_character_battle_result.TYPE)value, dest);
                break;
            case 444:
                Write((game.net.data.StoC.db_character_boss_rush)value, dest);
                break;
            case 445:
                Write((game.net.data.StoC.db_character_boss_rush_level)value, dest);
                break;
            case 446:
                Write((game.net.data.StoC.db_character_buddy)value, dest);
                break;
            case 447:
                // db_character_buddy_command.STATUS (448) directly follows its parent.
                // db_character_buddy's three enums, BUDDY_GOT, BUDDY_STATUS and STATUS at 450 to
                // 452, come after db_character_buddy_help (449). Two different STATUS enums
                // therefore sit four keys apart, at 448 and 452.
                Write((game.net.data.StoC.db_character_buddy_command)value, dest);
                break;
            case 448:
                Write((game.net.data.StoC.db_character_buddy_command.STATUS)value, dest);
                break;
            case 449:
                Write((game.net.data.StoC.db_character_buddy_help)value, dest);
                break;
            case 450:
                Write((game.net.data.StoC.db_character_buddy.BUDDY_GOT)value, dest);
                break;
            case 451:
                Write((game.net.data.StoC.db_character_buddy.BUDDY_STATUS)value, dest);
                break;
            case 452:
                Write((game.net.data.StoC.db_character_buddy.STATUS)value, dest);
                break;
            case 453:
                Write((game.net.data.StoC.db_character_buy)value, dest);
                break;
            case 454:
                Write((game.net.data.StoC.db_character_campaign)value, dest);
                break;
            case 455:
                Write((game.net.data.StoC.db_character_campaign_category)value, dest);
                break;
            case 456:
                // The db_character_card_* records run from 456 to 468, thirteen keys.
                // db_character_card_evaluate_record.BEHAVIOR (460) is the only nested type among
                // them.
                Write((game.net.data.StoC.db_character_card)value, dest);
                break;
            case 457:
                Write((game.net.data.StoC.db_character_card_awaken)value, dest);
                break;
            case 458:
                Write((game.net.data.StoC.db_character_card_awaken_spec)value, dest);
                break;
            case 459:
                Write((game.net.data.StoC.db_character_card_evaluate_record)value, dest);
                break;
            case 460:
                Write((game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR)value, dest);
                break;
            case 461:
                Write((game.net.data.StoC.db_character_card_fashion)value, dest);
                break;
            case 462:
                Write((game.net.data.StoC.db_character_card_package)value, dest);
                break;
            case 463:
                Write((game.net.data.StoC.db_character_card_package_item)value, dest);
                break;
            case 464:
                Write((game.net.data.StoC.db_character_card_package_ticket)value, dest);
                break;
            case 465:
                Write((game.net.data.StoC.db_character_card_specs)value, dest);
                break;
            case 466:
                Write((game.net.data.StoC.db_character_card_strategy)value, dest);
                break;
            case 467:
                Write((game.net.data.StoC.db_character_card_voice)value, dest);
                break;
            case 468:
                Write((game.net.data.StoC.db_character_card_weapon_slot)value, dest);
                break;
            case 469:
                Write((game.net.data.StoC.db_character_charge_activity)value, dest);
                break;
            case 470:
                Write((game.net.data.StoC.db_character_charge_activity_item)value, dest);
                break;
            case 471:
                Write((game.net.data.StoC.db_character_charge_package_activity)value, dest);
                break;
            case 472:
                Write((game.net.data.StoC.db_character_city)value, dest);
                break;
            case 473:
                Write((game.net.data.StoC.db_character_collection)value, dest);
                break;
            case 474:
                // db_character_contest and db_character_duel follow the pattern of
                // db_character_arena: the record, its _deal and _report records, and then its
                // BATTLE_STATUS enum, at 477 and 485. db_character_duel also has a _crown record
                // at 482, so its enum is four keys after it rather than three.
                Write((game.net.data.StoC.db_character_contest)value, dest);
                break;
            case 475:
                Write((game.net.data.StoC.db_character_contest_deal)value, dest);
                break;
            case 476:
                Write((game.net.data.StoC.db_character_contest_report)value, dest);
                break;
            case 477:
                Write((game.net.data.StoC.db_character_contest.BATTLE_STATUS)value, dest);
                break;
            case 478:
                Write((game.net.data.StoC.db_character_daily_accomplish)value, dest);
                break;
            case 479:
                Write((game.net.data.StoC.db_character_dispatch)value, dest);
                break;
            case 480:
                Write((game.net.data.StoC.db_character_dispatch.TYPE)value, dest);
                break;
            case 481:
                Write((game.net.data.StoC.db_character_duel)value, dest);
                break;
            case 482:
                Write((game.net.data.StoC.db_character_duel_crown)value, dest);
                break;
            case 483:
                Write((game.net.data.StoC.db_character_duel_deal)value, dest);
                break;
            case 484:
                Write((game.net.data.StoC.db_character_duel_report)value, dest);
                break;
            case 485:
                Write((game.net.data.StoC.db_character_duel.BATTLE_STATUS)value, dest);
                break;
            case 486:
                Write((game.net.data.StoC.db_character_event_boss)value, dest);
                break;
            case 487:
                Write((game.net.data.StoC.db_character_event_boss_bonus)value, dest);
                break;
            case 488:
                Write((game.net.data.StoC.db_character_event_shop)value, dest);
                break;
            case 489:
                Write((game.net.data.StoC.db_character_event_shop_special)value, dest);
                break;
            case 490:
                Write((game.net.data.StoC.db_character_fate_encounter)value, dest);
                break;
            case 491:
                Write((game.net.data.StoC.db_character_fund_item)value, dest);
                break;
            case 492:
                Write((game.net.data.StoC.db_character_gem)value, dest);
                break;
            case 493:
                Write((game.net.data.StoC.db_character_gift)value, dest);
                break;
            case 494:
                Write((game.net.data.StoC.db_character_gold_event_bonus)value, dest);
                break;
            case 495:
                Write((game.net.data.StoC.db_character_gold_mystery_shop)value, dest);
                break;
            case 496:
                Write((game.net.data.StoC.db_character_guild)value, dest);
                break;
            case 497:
                Write((game.net.data.StoC.db_character_guild_deal)value, dest);
                break;
            case 498:
                Write((game.net.data.StoC.db_character_honor_crown)value, dest);
                break;
            case 499:
                // db_character_mail.TYPE (501) comes after db_character_mail_attachment (500), not
                // straight after db_character_mail (499). This matches the placement of the arena,
                // contest and duel enums after their parents' _-suffixed sibling records.
                Write((game.net.data.StoC.db_character_mail)value, dest);
                break;
            case 500:
                Write((game.net.data.StoC.db_character_mail_attachment)value, dest);
                break;
            case 501:
                Write((game.net.data.StoC.db_character_mail.TYPE)value, dest);
                break;
            case 502:
                Write((game.net.data.StoC.db_character_mystery_shop)value, dest);
                break;
            case 503:
                Write((game.net.data.StoC.db_character_poster_promotion)value, dest);
                break;
            case 504:
                Write((game.net.data.StoC.db_character_quest)value, dest);
                break;
            case 505:
                Write((game.net.data.StoC.db_character_quest_sub)value, dest);
                break;
            case 506:
                Write((game.net.data.StoC.db_character_rankup_material)value, dest);
                break;
            case 507:
                Write((game.net.data.StoC.db_character_recycle_coin_shop)value, dest);
                break;
            case 508:
                Write((game.net.data.StoC.db_character_scenario)value, dest);
                break;
            case 509:
                Write((game.net.data.StoC.db_character_seven_target)value, dest);
                break;
            case 510:
                Write((game.net.data.StoC.db_character_seven_target_item)value, dest);
                break;
            case 511:
                Write((game.net.data.StoC.db_character_shard_shop)value, dest);
                break;
            case 512:
                Write((game.net.data.StoC.db_character_shop_item)value, dest);
                break;
            case 513:
                Write((game.net.data.StoC.db_character_signin)value, dest);
                break;
            case 514:
                Write((game.net.data.StoC.db_character_special_subsection_log)value, dest);
                break;
            case 515:
                Write((game.net.data.StoC.db_character_strategy)value, dest);
                break;
            case 516:
                Write((game.net.data.StoC.db_character_strategy_book)value, dest);
                break;
            case 517:
                Write((game.net.data.StoC.db_character_strategy_city)value, dest);
                break;
            case 518:
                Write((game.net.data.StoC.db_character_strategy_setting)value, dest);
                break;
            case 519:
                // db_character_strategy_special.TYPE (520) follows its parent at once.
                // db_character_strategy (515) itself has no nested type here, and the strategy
                // records span 515 to 521.
                Write((game.net.data.StoC.db_character_strategy_special)value, dest);
                break;
            case 520:
                Write((game.net.data.StoC.db_character_strategy_special.TYPE)value, dest);
                break;
            case 521:
                Write((game.net.data.StoC.db_character_strategy_team)value, dest);
                break;
            case 522:
                Write((game.net.data.StoC.db_character_suspect_report)value, dest);
                break;
            case 523:
                Write((game.net.data.StoC.db_character_system)value, dest);
                break;
            case 524:
                Write((game.net.data.StoC.db_character_table_version)value, dest);
                break;
            case 525:
                Write((game.net.data.StoC.db_character_talent)value, dest);
                break;
            case 526:
                Write((game.net.data.StoC.db_character_teaching)value, dest);
                break;
            case 527:
                Write((game.net.data.StoC.db_character_team)value, dest);
                break;
            case 528:
                Write((game.net.data.StoC.db_character_tournament)value, dest);
                break;
            case 529:
                Write((game.net.data.StoC.db_character_tournament_report)value, dest);
                break;
            case 530:
                Write((game.net.data.StoC.db_character_tournament_shop)value, dest);
                break;
            case 531:
                Write((game.net.data.StoC.db_character_tower_battle)value, dest);
                break;
            case 532:
                Write((game.net.data.StoC.db_character_tower_bonus)value, dest);
                break;
            case 533:
                Write((game.net.data.StoC.db_character_tower_quest)value, dest);
                break;
            case 534:
                Write((game.net.data.StoC.db_character_training)value, dest);
                break;
            case 535:
                Write((game.net.data.StoC.db_character_training_seat)value, dest);
                break;
            case 536:
                Write((game.net.data.StoC.db_character_treasure)value, dest);
                break;
            case 537:
                Write((game.net.data.StoC.db_character_weapon)value, dest);
                break;
            case 538:
                Write((game.net.data.StoC.db_character_weapon_advanced_material)value, dest);
                break;
            case 539:
                Write((game.net.data.StoC.db_character_weapon_enchant)value, dest);
                break;
            case 540:
                // db_character.CLIENTTYPE (540) sits after every other db_character_* entry, far
                // from db_character itself at key 427.
                Write((game.net.data.StoC.db_character.CLIENTTYPE)value, dest);
                break;
            case 541:
                // db_contest (541 to 550) has the same ten-entry length as db_arena (415 to 424),
                // but its items fall in different places. db_arena_channel (416) and
                // db_contest_channel (542) are 126 apart, yet db_arena_deal (418) and
                // db_contest_deal (545) are 127 apart. A contest record's key cannot be derived
                // from its arena counterpart.
                Write((game.net.data.StoC.db_contest)value, dest);
                break;
            case 542:
                Write((game.net.data.StoC.db_contest_channel)value, dest);
                break;
            case 543:
                Write((game.net.data.StoC.db_contest_character)value, dest);
                break;
            case 544:
                Write((game.net.data.StoC.db_contest_coin_item)value, dest);
                break;
            case 545:
                Write((game.net.data.StoC.db_contest_deal)value, dest);
                break;
            case 546:
                Write((game.net.data.StoC.db_contest_local)value, dest);
                break;
            case 547:
                Write((game.net.data.StoC.db_contest_opponent)value, dest);
                break;
            case 548:
                Write((game.net.data.StoC.db_contest_report)value, dest);
                break;
            case 549:
                Write((game.net.data.StoC.db_contest_score_item)value, dest);
                break;
            case 550:
                Write((game.net.data.StoC.db_contest_server)value, dest);
                break;
            case 551:
                // The cross boss rush records (551 to 554) have no channel, deal, local or report
                // record, unlike db_contest and db_duel. db_boss_rush_local (425) is a separate
                // record elsewhere in the list.
                Write((game.net.data.StoC.db_cross_boss_rush)value, dest);
                break;
            case 552:
                Write((game.net.data.StoC.db_cross_boss_rush_character)value, dest);
                break;
            case 553:
                Write((game.net.data.StoC.db_cross_boss_rush_level)value, dest);
                break;
            case 554:
                Write((game.net.data.StoC.db_cross_boss_rush_server)value, dest);
                break;
            case 555:
                // db_duel (555) starts a nine-record run to 563 that includes db_duel_card (556)
                // and db_duel_rank_item (561), which the contest run lacks. db_duel_card and
                // cross.DuelCard (141) are different types, each cast to its own full name.
                Write((game.net.data.StoC.db_duel)value, dest);
                break;
            case 556:
                Write((game.net.data.StoC.db_duel_card)value, dest);
                break;
            case 557:
                Write((game.net.data.StoC.db_duel_channel)value, dest);
                break;
            case 558:
                Write((game.net.data.StoC.db_duel_character)value, dest);
                break;
            case 559:
                Write((game.net.data.StoC.db_duel_deal)value, dest);
                break;
            case 560:
                Write((game.net.data.StoC.db_duel_local)value, dest);
                break;
            case 561:
                Write((game.net.data.StoC.db_duel_rank_item)value, dest);
                break;
            case 562:
                Write((game.net.data.StoC.db_duel_report)value, dest);
                break;
            case 563:
                Write((game.net.data.StoC.db_duel_server)value, dest);
                break;
            case 564:
                Write((game.net.data.StoC.db_event_shop)value, dest);
                break;
            case 565:
                Write((game.net.data.StoC.db_gateinfo)value, dest);
                break;
            case 566:
                Write((game.net.data.StoC.db_global_event)value, dest);
                break;
            case 567:
                Write((game.net.data.StoC.db_order)value, dest);
                break;
            case 568:
                Write((game.net.data.StoC.db_quest_report)value, dest);
                break;
            case 569:
                Write((game.net.data.StoC.db_server_version)value, dest);
                break;
            case 570:
                Write((game.net.data.StoC.db_sqlversion)value, dest);
                break;
            case 571:
                Write((game.net.data.StoC.db_system_mail)value, dest);
                break;
            case 572:
                Write((game.net.data.StoC.db_system_mail_attachment)value, dest);
                break;
            case 573:
                // StoC.ArenaReports (404), StoC.ContestReports (413) and StoC.DuelReports (573)
                // share names with cross.ArenaReports (106), cross.ContestReports (134) and
                // cross.DuelReports (155). Each pair is two types with two keys. The StoC three
                // lie far apart only because of where their names fall among the db_ records.
                Write((game.net.data.StoC.DuelReports)value, dest);
                break;
            case 574:
                Write((game.net.data.StoC.EventBossBonus)value, dest);
                break;
            case 575:
                Write((game.net.data.StoC.EventBossItem)value, dest);
                break;
            case 576:
                Write((game.net.data.StoC.Material)value, dest);
                break;
            case 577:
                Write((game.net.data.StoC.Materials)value, dest);
                break;
            case 578:
                Write((game.net.data.StoC.PresetTeamUnit)value, dest);
                break;
            case 579:
                Write((game.net.data.StoC.PresetTeamUnit.STATUS)value, dest);
                break;
            case 580:
                // Quest (580) is the last plain StoC type before the SC replies. Those replies run
                // from 581 to 849, and the remaining plain types, ShopItem to Treasures, follow at
                // 850 to 858.
                Write((game.net.data.StoC.Quest)value, dest);
                break;
            case 581:
                Write((game.net.data.StoC.SCAchievementGetAward_0x203)value, dest);
                break;
            case 582:
                Write((game.net.data.StoC.SCAchievementRanklist_0x150)value, dest);
                break;
            case 583:
                Write((game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser)value, dest);
                break;
            case 584:
                Write((game.net.data.StoC.SCActivityBuy_0x13A)value, dest);
                break;
            case 585:
                Write((game.net.data.StoC.SCActivityRefresh_0x139)value, dest);
                break;
            case 586:
                Write((game.net.data.StoC.SCActivityRefreshAll_0x138)value, dest);
                break;
            case 587:
                // SCActivitys_0x04 (587) and SCActivitysChange_0x05 (588) have no CtoS namesake.
                // They sit right after SCActivityBuy, SCActivityRefresh and SCActivityRefreshAll
                // at 584 to 586, far from the other low codes such as SCDataChange_0x03 (666) and
                // SCMessage_0x02 (750).
                Write((game.net.data.StoC.SCActivitys_0x04)value, dest);
                break;
            case 588:
                Write((game.net.data.StoC.SCActivitysChange_0x05)value, dest);
                break;
            case 589:
                Write((game.net.data.StoC.SCAPBuy_0x136)value, dest);
                break;
            case 590:
                Write((game.net.data.StoC.SCAPEat_0x135)value, dest);
                break;
            case 591:
                Write((game.net.data.StoC.SCAppReview_0x45)value, dest);
                break;
            case 592:
                Write((game.net.data.StoC.SCArenaChallenge_0x122)value, dest);
                break;
            case 593:
                Write((game.net.data.StoC.SCArenaChallengeBuy_0x128)value, dest);
                break;
            case 594:
                Write((game.net.data.StoC.SCArenaEnter_0x120)value, dest);
                break;
            case 595:
                Write((game.net.data.StoC.SCArenaRankList_0x124)value, dest);
                break;
            case 596:
                Write((game.net.data.StoC.SCArenaRefresh_0x127)value, dest);
                break;
            case 597:
                Write((game.net.data.StoC.SCArenaRefreshOpponents_0x121)value, dest);
                break;
            case 598:
                Write((game.net.data.StoC.SCArenaReports_0x123)value, dest);
                break;
            case 599:
                Write((game.net.data.StoC.SCArenaWantRevenge_0x125)value, dest);
                break;
            case 600:
                Write((game.net.data.StoC.SCBattleAutoTest_0x187)value, dest);
                break;
            case 601:
                Write((game.net.data.StoC.SCBattleEnd_0x103)value, dest);
                break;
            case 602:
                // SCBattleEnd_0x103 (601) is followed by two nested types, CardEffect (602) and
                // DailyArenaBonus (603). So SCBattleRestart_0x104 lands at 604, while
                // CSBattleRestart_0x104 is 178, just one key after CSBattleEnd_0x103 (177).
                Write((game.net.data.StoC.SCBattleEnd_0x103.CardEffect)value, dest);
                break;
            case 603:
                Write((game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus)value, dest);
                break;
            case 604:
                Write((game.net.data.StoC.SCBattleRestart_0x104)value, dest);
                break;
            case 605:
                Write((game.net.data.StoC.SCBattleRevive_0x149)value, dest);
                break;
            case 606:
                Write((game.net.data.StoC.SCBattleView_0x21)value, dest);
                break;
            case 607:
                Write((game.net.data.StoC.SCBossRushApBuy_0x173)value, dest);
                break;
            case 608:
                Write((game.net.data.StoC.SCBossRushChallenge_0x171)value, dest);
                break;
            case 609:
                Write((game.net.data.StoC.SCBossRushEnter_0x174)value, dest);
                break;
            case 610:
                Write((game.net.data.StoC.SCBossRushRankList_0x172)value, dest);
                break;
            case 611:
                Write((game.net.data.StoC.SCBossRushWantChallenge_0x170)value, dest);
                break;
            case 612:
                Write((game.net.data.StoC.SCBuddyAccept_0x107)value, dest);
                break;
            case 613:
                Write((game.net.data.StoC.SCBuddyCard_0x10A)value, dest);
                break;
            case 614:
                Write((game.net.data.StoC.SCBuddyEnter_0x16A)value, dest);
                break;
            case 615:
                Write((game.net.data.StoC.SCBuddyHelpBonus_0x10B)value, dest);
                break;
            case 616:
                Write((game.net.data.StoC.SCBuddyHelpBonusNotice_0x10C)value, dest);
                break;
            case 617:
                Write((game.net.data.StoC.SCBuddyLogin_0x109)value, dest);
                break;
            case 618:
                Write((game.net.data.StoC.SCBuddyRemove_0x108)value, dest);
                break;
            case 619:
                Write((game.net.data.StoC.SCBuddyRequest_0x106)value, dest);
                break;
            case 620:
                Write((game.net.data.StoC.SCBuyMysteryShopItem_0x219)value, dest);
                break;
            case 621:
                Write((game.net.data.StoC.SCBuyShardShopItem_0x221)value, dest);
                break;
            case 622:
                Write((game.net.data.StoC.SCBuyStrategyChallenge_0x235)value, dest);
                break;
            case 623:
                Write((game.net.data.StoC.SCCampaignLocation_0x112)value, dest);
                break;
            case 624:
                Write((game.net.data.StoC.SCCardAdvanced_0x212)value, dest);
                break;
            case 625:
                Write((game.net.data.StoC.SCCardAwakenRankup_0x70B)value, dest);
                break;
            case 626:
                Write((game.net.data.StoC.SCCardAwakenUnlock_0x70A)value, dest);
                break;
            case 627:
                Write((game.net.data.StoC.SCCardDraw_0x200)value, dest);
                break;
            case 628:
                Write((game.net.data.StoC.SCCardDrawSureOrRegret_0x239)value, dest);
                break;
            case 629:
                Write((game.net.data.StoC.SCCardEquipGem_0x23E)value, dest);
                break;
            case 630:
                Write((game.net.data.StoC.SCCardEquipHonor_0x240)value, dest);
                break;
            case 631:
                Write((game.net.data.StoC.SCCardEvaluates_0x228)value, dest);
                break;
            case 632:
                Write((game.net.data.StoC.SCCardEvaluateStar_0x229)value, dest);
                break;
            case 633:
                Write((game.net.data.StoC.SCCardFashionBuy_0x16C)value, dest);
                break;
            case 634:
                Write((game.net.data.StoC.SCCardFashionUse_0x16B)value, dest);
                break;
            case 635:
                Write((game.net.data.StoC.SCCardIntensify_0x202)value, dest);
                break;
            case 636:
                Write((game.net.data.StoC.SCCardMaxBuy_0x137)value, dest);
                break;
            case 637:
                Write((game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D)value, dest);
                break;
            case 638:
                Write((game.net.data.StoC.SCCardRankUp_0x204)value, dest);
                break;
            case 639:
                Write((game.net.data.StoC.SCCardStrategyExtraSpecUnlock_0x705)value, dest);
                break;
            case 640:
                Write((game.net.data.StoC.SCCardStrategyUnlock_0x704)value, dest);
                break;
            case 641:
                // SCCardUpdateCost_0x719 (641) has no CtoS namesake and widens the
                // request-to-reply gap by one after it. CSCardStrategyUnlock_0x704 (216) and
                // SCCardStrategyUnlock_0x704 (640) are 424 apart, but CSCardVoice_0x16D (217) and
                // SCCardVoice_0x16D (642) are 425 apart.
                Write((game.net.data.StoC.SCCardUpdateCost_0x719)value, dest);
                break;
            case 642:
                Write((game.net.data.StoC.SCCardVoice_0x16D)value, dest);
                break;
            case 643:
                Write((game.net.data.StoC.SCCardWeaponSlotEquip_0x718)value, dest);
                break;
            case 644:
                Write((game.net.data.StoC.SCCardWeaponSlotUnlock_0x717)value, dest);
                break;
            case 645:
                // SCChannelChargeBonusList_0x0F (645) and SCCharge_0x09 (646) have no CtoS
                // namesake. The charge replies that do have one begin at
                // SCChargeActivityBonus_0x191 (647).
                Write((game.net.data.StoC.SCChannelChargeBonusList_0x0F)value, dest);
                break;
            case 646:
                Write((game.net.data.StoC.SCCharge_0x09)value, dest);
                break;
            case 647:
                Write((game.net.data.StoC.SCChargeActivityBonus_0x191)value, dest);
                break;
            case 648:
                Write((game.net.data.StoC.SCChargeEnter_0x158)value, dest);
                break;
            case 649:
                Write((game.net.data.StoC.SCChargeEnter_0x158.DBGoldEvent)value, dest);
                break;
            case 650:
                Write((game.net.data.StoC.SCChargeEnter_0x158.DBGoldEventBonus)value, dest);
                break;
            case 651:
                Write((game.net.data.StoC.SCChargeFirstBonus_0x14E)value, dest);
                break;
            case 652:
                Write((game.net.data.StoC.SCChargePrepare_0x14A)value, dest);
                break;
            case 653:
                Write((game.net.data.StoC.SCChat_0x20)value, dest);
                break;
            case 654:
                Write((game.net.data.StoC.SCCollectionEnter_0x119)value, dest);
                break;
            case 655:
                Write((game.net.data.StoC.SCCollectionFinish_0x118)value, dest);
                break;
            case 656:
                Write((game.net.data.StoC.SCCollectionRanklist_0x151)value, dest);
                break;
            case 657:
                Write((game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser)value, dest);
                break;
            case 658:
                Write((game.net.data.StoC.SCCompleteBattleTeaching_0x223)value, dest);
                break;
            case 659:
                Write((game.net.data.StoC.SCCompleteTeaching_0x222)value, dest);
                break;
            case 660:
                Write((game.net.data.StoC.SCContestChallenge_0x182)value, dest);
                break;
            case 661:
                Write((game.net.data.StoC.SCContestEnter_0x180)value, dest);
                break;
            case 662:
                Write((game.net.data.StoC.SCContestRefresh_0x185)value, dest);
                break;
            case 663:
                Write((game.net.data.StoC.SCContestRefreshOpponents_0x181)value, dest);
                break;
            case 664:
                Write((game.net.data.StoC.SCContestReports_0x183)value, dest);
                break;
            case 665:
                Write((game.net.data.StoC.SCContestScoreList_0x184)value, dest);
                break;
            case 666:
                // SCDataChange_0x03 (666) has no CtoS namesake and is placed by name just before
                // the SCDebug replies, which start at 667.
                Write((game.net.data.StoC.SCDataChange_0x03)value, dest);
                break;
            case 667:
                Write((game.net.data.StoC.SCDebugAllReset_0x87)value, dest);
                break;
            case 668:
                Write((game.net.data.StoC.SCDebugBattle_0x80)value, dest);
                break;
            case 669:
                Write((game.net.data.StoC.SCDebugBattleInfoList_0x83)value, dest);
                break;
            case 670:
                Write((game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem)value, dest);
                break;
            case 671:
                Write((game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE)value, dest);
                break;
            case 672:
                Write((game.net.data.StoC.SCDebugCampaignBack_0x89)value, dest);
                break;
            case 673:
                Write((game.net.data.StoC.SCDebugCampaignReset_0x86)value, dest);
                break;
            case 674:
                Write((game.net.data.StoC.SCDebugCardAll_0x85)value, dest);
                break;
            case 675:
                Write((game.net.data.StoC.SCDebugCardSet_0x91)value, dest);
                break;
            case 676:
                Write((game.net.data.StoC.SCDebugCardStrategyClear_0x710)value, dest);
                break;
            case 677:
                Write((game.net.data.StoC.SCDebugCityReset_0x8B)value, dest);
                break;
            case 678:
                Write((game.net.data.StoC.SCDebugReloadGame_0x82)value, dest);
                break;
            case 679:
                Write((game.net.data.StoC.SCDebugReloadTemplate_0x81)value, dest);
                break;
            case 680:
                Write((game.net.data.StoC.SCDebugSetStrategyChallenge_0x234)value, dest);
                break;
            case 681:
                Write((game.net.data.StoC.SCDebugStrategyBookMaxRank_0x709)value, dest);
                break;
            case 682:
                Write((game.net.data.StoC.SCDebugStrategyClearAll_0x708)value, dest);
                break;
            case 683:
                Write((game.net.data.StoC.SCDebugStrategyUnlockAll_0x707)value, dest);
                break;
            case 684:
                Write((game.net.data.StoC.SCDebugTreasureAdd_0x84)value, dest);
                break;
            case 685:
                Write((game.net.data.StoC.SCDebugUnFinishTeaching_0x8F)value, dest);
                break;
            case 686:
                Write((game.net.data.StoC.SCDebugUnlockAllSystems_0x8A)value, dest);
                break;
            case 687:
                Write((game.net.data.StoC.SCDebugUnlockStrategyCampaign_0x237)value, dest);
                break;
            case 688:
                Write((game.net.data.StoC.SCDisassemblyCard_0x206)value, dest);
                break;
            case 689:
                Write((game.net.data.StoC.SCDispatchBuySeat_0x23A)value, dest);
                break;
            case 690:
                Write((game.net.data.StoC.SCDispatchResult_0x23C)value, dest);
                break;
            case 691:
                Write((game.net.data.StoC.SCDispatchStart_0x23B)value, dest);
                break;
            case 692:
                Write((game.net.data.StoC.SCDuelCardItems_0x1A7)value, dest);
                break;
            case 693:
                Write((game.net.data.StoC.SCDuelChallenge_0x1A1)value, dest);
                break;
            case 694:
                Write((game.net.data.StoC.SCDuelChallengeBuy_0x1A6)value, dest);
                break;
            case 695:
                Write((game.net.data.StoC.SCDuelCrownGet_0x1A8)value, dest);
                break;
            case 696:
                Write((game.net.data.StoC.SCDuelEnter_0x1A0)value, dest);
                break;
            case 697:
                Write((game.net.data.StoC.SCDuelRankList_0x1A3)value, dest);
                break;
            case 698:
                Write((game.net.data.StoC.SCDuelRefresh_0x1A5)value, dest);
                break;
            case 699:
                Write((game.net.data.StoC.SCDuelReports_0x1A2)value, dest);
                break;
            case 700:
                Write((game.net.data.StoC.SCEventBoss_0x08)value, dest);
                break;
            case 701:
                Write((game.net.data.StoC.SCEventBossApBuy_0x144)value, dest);
                break;
            case 702:
                Write((game.net.data.StoC.SCEventBossAssist_0x142)value, dest);
                break;
            case 703:
                Write((game.net.data.StoC.SCEventBossBonus_0x143)value, dest);
                break;
            case 704:
                Write((game.net.data.StoC.SCEventBossBuyItem_0x148)value, dest);
                break;
            case 705:
                Write((game.net.data.StoC.SCEventBossChallenge_0x141)value, dest);
                break;
            case 706:
                Write((game.net.data.StoC.SCEventBossChange_0x146)value, dest);
                break;
            case 707:
                Write((game.net.data.StoC.SCEventBossRefresh_0x140)value, dest);
                break;
            case 708:
                Write((game.net.data.StoC.SCEventBossScoreBonus_0x147)value, dest);
                break;
            case 709:
                Write((game.net.data.StoC.SCEventBossWantChallenge_0x145)value, dest);
                break;
            case 710:
                Write((game.net.data.StoC.SCEventShopBuy_0x716)value, dest);
                break;
            case 711:
                Write((game.net.data.StoC.SCEventShops_0x714)value, dest);
                break;
            case 712:
                Write((game.net.data.StoC.SCEventShopsChange_0x715)value, dest);
                break;
            case 713:
                Write((game.net.data.StoC.SCEventShopSpecial_0x46)value, dest);
                break;
            case 714:
                Write((game.net.data.StoC.SCFateEncounterBonus_0x154)value, dest);
                break;
            case 715:
                Write((game.net.data.StoC.SCFateEncounterChange_0x155)value, dest);
                break;
            case 716:
                Write((game.net.data.StoC.SCFateEncounterSet_0x156)value, dest);
                break;
            case 717:
                Write((game.net.data.StoC.SCFlowerOrEgg_0x227)value, dest);
                break;
            case 718:
                Write((game.net.data.StoC.SCFundBonus_0x193)value, dest);
                break;
            case 719:
                Write((game.net.data.StoC.SCFundBuy_0x195)value, dest);
                break;
            case 720:
                Write((game.net.data.StoC.SCFundItems_0x194)value, dest);
                break;
            case 721:
                Write((game.net.data.StoC.SCGemAdvanced_0x23F)value, dest);
                break;
            case 722:
                Write((game.net.data.StoC.SCGemDisassembly_0x242)value, dest);
                break;
            case 723:
                Write((game.net.data.StoC.SCGetActivityAward_0x22D)value, dest);
                break;
            case 724:
                Write((game.net.data.StoC.SCGetRecycleCoin_0x238)value, dest);
                break;
            case 725:
                Write((game.net.data.StoC.SCGetReputationCard_0x209)value, dest);
                break;
            case 726:
                Write((game.net.data.StoC.SCGift_0x30)value, dest);
                break;
            case 727:
                Write((game.net.data.StoC.SCGlobalEvents_0x07)value, dest);
                break;
            case 728:
                Write((game.net.data.StoC.SCGoldBuy_0x14B)value, dest);
                break;
            case 729:
                Write((game.net.data.StoC.SCGoldMysteryShopBuy_0x713)value, dest);
                break;
            case 730:
                Write((game.net.data.StoC.SCGoldMysteryShopEnter_0x711)value, dest);
                break;
            case 731:
                Write((game.net.data.StoC.SCGoldMysteryShopRefresh_0x712)value, dest);
                break;
            case 732:
                Write((game.net.data.StoC.SCGuildCommand_0x1B2)value, dest);
                break;
            case 733:
                Write((game.net.data.StoC.SCGuildCommandBroadcast_0x1B3)value, dest);
                break;
            case 734:
                Write((game.net.data.StoC.SCGuildInfo_0x1B1)value, dest);
                break;
            case 735:
                Write((game.net.data.StoC.SCGuildList_0x1B0)value, dest);
                break;
            case 736:
                Write((game.net.data.StoC.SCGuildQuit_0x1B5)value, dest);
                break;
            case 737:
                Write((game.net.data.StoC.SCGuildStatus_0x1B4)value, dest);
                break;
            case 738:
                Write((game.net.data.StoC.SCHaveSubmitOdds_0x22B)value, dest);
                break;
            case 739:
                Write((game.net.data.StoC.SCHonorAdvanced_0x241)value, dest);
                break;
            case 740:
                // SCLifeCard_0x0B (740) and SCMonthCard_0x0A (753) have no CtoS namesake. The
                // Bonus and Prepare replies beside each of them, at 741 and 742 and at 754 and
                // 755, do have one.
                Write((game.net.data.StoC.SCLifeCard_0x0B)value, dest);
                break;
            case 741:
                Write((game.net.data.StoC.SCLifeCardBonus_0x153)value, dest);
                break;
            case 742:
                Write((game.net.data.StoC.SCLifeCardPrepare_0x152)value, dest);
                break;
            case 743:
                Write((game.net.data.StoC.SCLoadSuspectedBattle_0x189)value, dest);
                break;
            case 744:
                Write((game.net.data.StoC.SCLoginBonus_0x14F)value, dest);
                break;
            case 745:
                Write((game.net.data.StoC.SCMailAttachmentsGet_0x133)value, dest);
                break;
            case 746:
                Write((game.net.data.StoC.SCMailCount_0x134)value, dest);
                break;
            case 747:
                Write((game.net.data.StoC.SCMailDelete_0x132)value, dest);
                break;
            case 748:
                Write((game.net.data.StoC.SCMailEnter_0x130)value, dest);
                break;
            case 749:
                Write((game.net.data.StoC.SCMailRead_0x131)value, dest);
                break;
            case 750:
                // SCMessage_0x02.TYPE (751) sits between SCMessage_0x02 (750) and
                // SCMessageIndex_0x06 (752). SCMessageIndex_0x06 and GCPlayerMsgIndex_0xF007 (399)
                // are separate types in separate namespaces with separate keys.
                Write((game.net.data.StoC.SCMessage_0x02)value, dest);
                break;
            case 751:
                Write((game.net.data.StoC.SCMessage_0x02.TYPE)value, dest);
                break;
            case 752:
                Write((game.net.data.StoC.SCMessageIndex_0x06)value, dest);
                break;
            case 753:
                Write((game.net.data.StoC.SCMonthCard_0x0A)value, dest);
                break;
            case 754:
                Write((game.net.data.StoC.SCMonthCardBonus_0x14D)value, dest);
                break;
            case 755:
                Write((game.net.data.StoC.SCMonthCardPrepare_0x14C)value, dest);
                break;
            case 756:
                Write((game.net.data.StoC.SCNewStrategySystem_0x706)value, dest);
                break;
            case 757:
                Write((game.net.data.StoC.SCPing_0x00)value, dest);
                break;
            case 758:
                // Most SCPlayer replies with codes from 0x31 to 0x4A, such as
                // SCPlayerAchievement_0x35 (758) and SCPlayerWeaponEnchant_0x33 (788), have no
                // CtoS namesake. SCPlayerReconnectInfo_0x3A (773) and SCPlayerRefresh_0x3B (774)
                // are the exceptions. All of them are interleaved by name with paired replies such
                // as SCPlayerInfo_0x100 (770).
                Write((game.net.data.StoC.SCPlayerAchievement_0x35)value, dest);
                break;
            case 759:
                Write((game.net.data.StoC.SCPlayerBuddy_0x34)value, dest);
                break;
            case 760:
                Write((game.net.data.StoC.SCPlayerBuy_0x3C)value, dest);
                break;
            case 761:
                Write((game.net.data.StoC.SCPlayerCampaign_0x38)value, dest);
                break;
            case 762:
                Write((game.net.data.StoC.SCPlayerCard_0x31)value, dest);
                break;
            case 763:
                Write((game.net.data.StoC.SCPlayerChargeActivity_0x42)value, dest);
                break;
            case 764:
                Write((game.net.data.StoC.SCPlayerChargePackage_0x48)value, dest);
                break;
            case 765:
                Write((game.net.data.StoC.SCPlayerCity_0x37)value, dest);
                break;
            case 766:
                Write((game.net.data.StoC.SCPlayerCollection_0x3D)value, dest);
                break;
            case 767:
                Write((game.net.data.StoC.SCPlayerEventBoss_0x41)value, dest);
                break;
            case 768:
                Write((game.net.data.StoC.SCPlayerGem_0x49)value, dest);
                break;
            case 769:
                Write((game.net.data.StoC.SCPlayerHonorCrown_0x4A)value, dest);
                break;
            case 770:
                Write((game.net.data.StoC.SCPlayerInfo_0x100)value, dest);
                break;
            case 771:
                Write((game.net.data.StoC.SCPlayerProgress_0x169)value, dest);
                break;
            case 772:
                Write((game.net.data.StoC.SCPlayerQuest_0x36)value, dest);
                break;
            case 773:
                Write((game.net.data.StoC.SCPlayerReconnectInfo_0x3A)value, dest);
                break;
            case 774:
                Write((game.net.data.StoC.SCPlayerRefresh_0x3B)value, dest);
                break;
            case 775:
                Write((game.net.data.StoC.SCPlayerRefreshArenaShop_0x224)value, dest);
                break;
            case 776:
                Write((game.net.data.StoC.SCPlayerRefreshMysteryShop_0x218)value, dest);
                break;
            case 777:
                Write((game.net.data.StoC.SCPlayerRefreshRecycleCoinShop_0x70C)value, dest);
                break;
            case 778:
                Write((game.net.data.StoC.SCPlayerRefreshShardShop_0x220)value, dest);
                break;
            case 779:
                Write((game.net.data.StoC.SCPlayerRefreshShop_0x43)value, dest);
                break;
            case 780:
                Write((game.net.data.StoC.SCPlayerRefreshTournamentShop_0x22A)value, dest);
                break;
            case 781:
                Write((game.net.data.StoC.SCPlayerShopItems_0x44)value, dest);
                break;
            case 782:
                Write((game.net.data.StoC.SCPlayerSignIn_0x201)value, dest);
                break;
            case 783:
                Write((game.net.data.StoC.SCPlayerTakeOff_0x40)value, dest);
                break;
            case 784:
                Write((game.net.data.StoC.SCPlayerTeam_0x39)value, dest);
                break;
            case 785:
                Write((game.net.data.StoC.SCPlayerTournament_0x3E)value, dest);
                break;
            case 786:
                Write((game.net.data.StoC.SCPlayerTournamentReport_0x3F)value, dest);
                break;
            case 787:
                Write((game.net.data.StoC.SCPlayerWeapon_0x32)value, dest);
                break;
            case 788:
                Write((game.net.data.StoC.SCPlayerWeaponEnchant_0x33)value, dest);
                break;
            case 789:
                Write((game.net.data.StoC.SCPTEvent_0x22)value, dest);
                break;
            case 790:
                // SCPurchaseNotice_0x0E (790) has no CtoS namesake. The SCPurchasePrepare_0x157
                // that follows it (791) pairs with CSPurchasePrepare_0x157 (334).
                Write((game.net.data.StoC.SCPurchaseNotice_0x0E)value, dest);
                break;
            case 791:
                Write((game.net.data.StoC.SCPurchasePrepare_0x157)value, dest);
                break;
            case 792:
                Write((game.net.data.StoC.SCQuestBattle_0x102)value, dest);
                break;
            case 793:
                Write((game.net.data.StoC.SCQuestBattleStart_0x105)value, dest);
                break;
            case 794:
                Write((game.net.data.StoC.SCQuestReportGet_0x11A)value, dest);
                break;
            case 795:
                Write((game.net.data.StoC.SCRecycleCoinShopBuy_0x70D)value, dest);
                break;
            case 796:
                Write((game.net.data.StoC.SCRename_0x215)value, dest);
                break;
            case 797:
                Write((game.net.data.StoC.SCReplaceLiuBei_0x22C)value, dest);
                break;
            case 798:
                Write((game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F)value, dest);
                break;
            case 799:
                Write((game.net.data.StoC.SCScenarioFinish_0x116)value, dest);
                break;
            case 800:
                Write((game.net.data.StoC.SCScenarioUnlock_0x115)value, dest);
                break;
            case 801:
                Write((game.net.data.StoC.SCSelfIntroduction_0x11C)value, dest);
                break;
            case 802:
                Write((game.net.data.StoC.SCSellItem_0x216)value, dest);
                break;
            case 803:
                // SCServerHash_0x0C (803) and SCServerTime_0x01 (804) have no CtoS namesake. Both
                // sit by name among the SCS replies, between SCSellItem_0x216 and
                // SCSetGemLock_0x243.
                Write((game.net.data.StoC.SCServerHash_0x0C)value, dest);
                break;
            case 804:
                Write((game.net.data.StoC.SCServerTime_0x01)value, dest);
                break;
            case 805:
                Write((game.net.data.StoC.SCSetGemLock_0x243)value, dest);
                break;
            case 806:
                Write((game.net.data.StoC.SCSetLock_0x211)value, dest);
                break;
            case 807:
                Write((game.net.data.StoC.SCSevenDayBonus_0x192)value, dest);
                break;
            case 808:
                Write((game.net.data.StoC.SCSevenTargetBonus_0x198)value, dest);
                break;
            case 809:
                Write((game.net.data.StoC.SCSevenTargetEnter_0x197)value, dest);
                break;
            case 810:
                Write((game.net.data.StoC.SCSevenTargetInfo_0x47)value, dest);
                break;
            case 811:
                Write((game.net.data.StoC.SCShareToFinishAchievement_0x236)value, dest);
                break;
            case 812:
                Write((game.net.data.StoC.SCShopItemBuy_0x196)value, dest);
                break;
            case 813:
                Write((game.net.data.StoC.SCShowCard_0x11B)value, dest);
                break;
            case 814:
                Write((game.net.data.StoC.SCStrategyBookTierRankUp_0x703)value, dest);
                break;
            case 815:
                Write((game.net.data.StoC.SCStrategyBookTierUnlock_0x702)value, dest);
                break;
            case 816:
                Write((game.net.data.StoC.SCStrategyCampaignEnter_0x230)value, dest);
                break;
            case 817:
                Write((game.net.data.StoC.SCStrategyGiveUp_0x232)value, dest);
                break;
            case 818:
                Write((game.net.data.StoC.SCStrategyQuestStart_0x231)value, dest);
                break;
            case 819:
                Write((game.net.data.StoC.SCStrategyStart_0x233)value, dest);
                break;
            case 820:
                Write((game.net.data.StoC.SCStrategyUnlock_0x701)value, dest);
                break;
            case 821:
                Write((game.net.data.StoC.SCStuffAdvanced_0x205)value, dest);
                break;
            case 822:
                Write((game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226)value, dest);
                break;
            case 823:
                Write((game.net.data.StoC.SCTalentUse_0x110)value, dest);
                break;
            case 824:
                Write((game.net.data.StoC.SCTeamSave_0x101)value, dest);
                break;
            case 825:
                Write((game.net.data.StoC.SCTournamentBonus_0x166)value, dest);
                break;
            case 826:
                Write((game.net.data.StoC.SCTournamentChallenge_0x162)value, dest);
                break;
            case 827:
                Write((game.net.data.StoC.SCTournamentClearCD_0x167)value, dest);
                break;
            case 828:
                Write((game.net.data.StoC.SCTournamentEnd_0x165)value, dest);
                break;
            case 829:
                Write((game.net.data.StoC.SCTournamentEnter_0x160)value, dest);
                break;
            case 830:
                Write((game.net.data.StoC.SCTournamentRankList_0x164)value, dest);
                break;
            case 831:
                Write((game.net.data.StoC.SCTournamentRefreshOpponents_0x161)value, dest);
                break;
            case 832:
                Write((game.net.data.StoC.SCTournamentReports_0x163)value, dest);
                break;
            case 833:
                Write((game.net.data.StoC.SCTournamentWantChallenge_0x168)value, dest);
                break;
            case 834:
                Write((game.net.data.StoC.SCTowerBonusGet_0x176)value, dest);
                break;
            case 835:
                Write((game.net.data.StoC.SCTowerEnter_0x175)value, dest);
                break;
            case 836:
                Write((game.net.data.StoC.SCTowerRanklist_0x177)value, dest);
                break;
            case 837:
                Write((game.net.data.StoC.SCTowerRanklist_0x177.TowerUser)value, dest);
                break;
            case 838:
                Write((game.net.data.StoC.SCTrainingRefresh_0x10D)value, dest);
                break;
            case 839:
                Write((game.net.data.StoC.SCTrainingResult_0x10F)value, dest);
                break;
            case 840:
                Write((game.net.data.StoC.SCTrainingResult_0x10F.Phase)value, dest);
                break;
            case 841:
                Write((game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard)value, dest);
                break;
            case 842:
                Write((game.net.data.StoC.SCTrainingStart_0x10E)value, dest);
                break;
            case 843:
                Write((game.net.data.StoC.SCUnlockAchievements_0x111)value, dest);
                break;
            case 844:
                Write((game.net.data.StoC.SCUserBind_0x0D)value, dest);
                break;
            case 845:
                Write((game.net.data.StoC.SCWeaponActivityExchange_0x22E)value, dest);
                break;
            case 846:
                Write((game.net.data.StoC.SCWeaponAdcanced_0x213)value, dest);
                break;
            case 847:
                Write((game.net.data.StoC.SCWeaponFinalSelect_0x214)value, dest);
                break;
            case 848:
                Write((game.net.data.StoC.SCWeaponIntensify_0x208)value, dest);
                break;
            case 849:
                // SCWeaponStarUp_0x244 (849) is the last SC reply. Its request
                // CSWeaponStarUp_0x244 is key 391, a gap of 458.
                Write((game.net.data.StoC.SCWeaponStarUp_0x244)value, dest);
                break;
            case 850:
                // The last key is 858 (Treasures). A new type appended after it would take key
                // 859.
                Write((game.net.data.StoC.ShopItem)value, dest);
                break;
            case 851:
                // The tournament types at 851 to 856 carry no code and have no namesake in cross,
                // unlike ArenaReports, ContestReports and DuelReports. TournamentReports (856)
                // exists only in StoC.
                Write((game.net.data.StoC.TournamentCard)value, dest);
                break;
            case 852:
                Write((game.net.data.StoC.TournamentOpponent)value, dest);
                break;
            case 853:
                Write((game.net.data.StoC.TournamentOpponents)value, dest);
                break;
            case 854:
                Write((game.net.data.StoC.TournamentRankItem)value, dest);
                break;
            case 855:
                Write((game.net.data.StoC.TournamentRankItems)value, dest);
                break;
            case 856:
                Write((game.net.data.StoC.TournamentReports)value, dest);
                break;
            case 857:
                Write((game.net.data.StoC.Treasure)value, dest);
                break;
            case 858:
                Write((game.net.data.StoC.Treasures)value, dest);
                break;
        }
    }
}
