/*
 * Lets callers read enum fields of the PBSerializer1 protobuf model without knowing the enum type.
 * Each internal static method takes the current value as a plain object and a ProtoReader, and
 * unboxes the value to one specific enum type. It then passes that value to the Read overload for
 * that enum. Every method has the same object-in, object-out signature, so any of them fits one
 * delegate shape. A null value is replaced by the enum's default, its zero value, before the call.
 * The methods keep no state and do not call one another, so their call order does not matter.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel {
    /// <summary>
    /// Reads a Battle.BuffData.BUFF_EFFECT. The cast in the first branch unboxes the object, and a
    /// boxed value of an incompatible type throws InvalidCastException before Read is reached.
    /// Whatever Read returns goes back to the caller typed as object.
    /// </summary>
    internal static object _4(object value, global::ProtoBuf.ProtoReader reader) {
        // Unboxing null to a value type throws NullReferenceException, so this test must come
        // before the cast. For null, the else branch passes default(BUFF_EFFECT), which is
        // (BUFF_EFFECT)0 even if no named member equals 0.
        if(value != null)
            return Read((global::Battle.BuffData.BUFF_EFFECT)value, reader);
        else
            return Read(default(global::Battle.BuffData.BUFF_EFFECT), reader);
    }
    /// <summary>
    /// Follows the same pattern for BUFF_STATUS. The static type of the argument, not the runtime
    /// value, picks which Read overload is called.
    /// </summary>
    internal static object _5(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::Battle.BuffData.BUFF_STATUS)value, reader);
        else
            return Read(default(global::Battle.BuffData.BUFF_STATUS), reader);
    }
    /// <summary>
    /// Reads DURATION_TYPE, and null becomes (DURATION_TYPE)0 before the read.
    /// </summary>
    internal static object _6(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::Battle.BuffData.DURATION_TYPE)value, reader);
        else
            return Read(default(global::Battle.BuffData.DURATION_TYPE), reader);
    }
    /// <summary>
    /// Reads PlayerArmy.STATUS, starting from the given value or from its zero default.
    /// </summary>
    internal static object _19(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::Battle.PlayerArmy.STATUS)value, reader);
        else
            return Read(default(global::Battle.PlayerArmy.STATUS), reader);
    }
    /// <summary>
    /// Reads Report.Action.OP_TYPE. Both branches call the same overload and differ only in the
    /// argument.
    /// </summary>
    internal static object _22(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::Battle.Report.Action.OP_TYPE)value, reader);
        else
            return Read(default(global::Battle.Report.Action.OP_TYPE), reader);
    }
    /// <summary>
    /// Reads Report.RESULT. The caller's value, or zero when it passes null, is the only input
    /// besides the reader.
    /// </summary>
    internal static object _24(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::Battle.Report.RESULT)value, reader);
        else
            return Read(default(global::Battle.Report.RESULT), reader);
    }
    /// <summary>
    /// Reads SpecEffectData.ACTIVE_TIME, unboxing the given value or substituting the zero value
    /// for null.
    /// </summary>
    internal static object _37(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::Battle.SpecEffectData.ACTIVE_TIME)value, reader);
        else
            return Read(default(global::Battle.SpecEffectData.ACTIVE_TIME), reader);
    }
    /// <summary>
    /// Reads the COND_TYPE nested in SpecEffectData.ConditionData. The global:: path names this
    /// nested type exactly, whatever namespaces are in scope.
    /// </summary>
    internal static object _39(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::Battle.SpecEffectData.ConditionData.COND_TYPE)value, reader);
        else
            return Read(default(global::Battle.SpecEffectData.ConditionData.COND_TYPE), reader);
    }
    /// <summary>
    /// Reads SpecEffectData.SPEC_TYPE under the same null-to-zero rule.
    /// </summary>
    internal static object _40(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::Battle.SpecEffectData.SPEC_TYPE)value, reader);
        else
            return Read(default(global::Battle.SpecEffectData.SPEC_TYPE), reader);
    }
    /// <summary>
    /// Reads Statistics.CauseOfDeath.CAUSE_TYPE, with null again mapped to the default before the
    /// call.
    /// </summary>
    internal static object _46(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::Battle.Statistics.CauseOfDeath.CAUSE_TYPE)value, reader);
        else
            return Read(default(global::Battle.Statistics.CauseOfDeath.CAUSE_TYPE), reader);
    }
    /// <summary>
    /// Reads Statistics.EndStatus, passing default(EndStatus) when the caller supplies no value.
    /// </summary>
    internal static object _47(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::Battle.Statistics.EndStatus)value, reader);
        else
            return Read(default(global::Battle.Statistics.EndStatus), reader);
    }
    /// <summary>
    /// Reads center.CardEvaluate.COMMAND, the first of the center enums, in the same way.
    /// </summary>
    internal static object _67(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::center.CardEvaluate.COMMAND)value, reader);
        else
            return Read(default(global::center.CardEvaluate.COMMAND), reader);
    }
    /// <summary>
    /// Reads center.GuildCommand.COMMAND. The cast fixes the Read overload at compile time.
    /// </summary>
    internal static object _73(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::center.GuildCommand.COMMAND)value, reader);
        else
            return Read(default(global::center.GuildCommand.COMMAND), reader);
    }
    /// <summary>
    /// Reads center.GuildDeal.TYPE, where null gives (TYPE)0.
    /// </summary>
    internal static object _75(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::center.GuildDeal.TYPE)value, reader);
        else
            return Read(default(global::center.GuildDeal.TYPE), reader);
    }
    /// <summary>
    /// Reads center.GuildMember.CLASS_TYPE from the reader.
    /// </summary>
    internal static object _77(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::center.GuildMember.CLASS_TYPE)value, reader);
        else
            return Read(default(global::center.GuildMember.CLASS_TYPE), reader);
    }
    /// <summary>
    /// Reads cross.Arena.STATUS, the first of the cross enums.
    /// </summary>
    internal static object _93(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.Arena.STATUS)value, reader);
        else
            return Read(default(global::cross.Arena.STATUS), reader);
    }
    /// <summary>
    /// Reads cross.ArenaCommand.COMMAND, unboxing or defaulting the input first.
    /// </summary>
    internal static object _95(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.ArenaCommand.COMMAND)value, reader);
        else
            return Read(default(global::cross.ArenaCommand.COMMAND), reader);
    }
    /// <summary>
    /// Reads cross.ArenaDeal.TYPE with the shared null handling.
    /// </summary>
    internal static object _97(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.ArenaDeal.TYPE)value, reader);
        else
            return Read(default(global::cross.ArenaDeal.TYPE), reader);
    }
    /// <summary>
    /// Reads cross.BossRush.STATUS, where a null input is read as starting from zero.
    /// </summary>
    internal static object _110(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.BossRush.STATUS)value, reader);
        else
            return Read(default(global::cross.BossRush.STATUS), reader);
    }
    /// <summary>
    /// Reads cross.Buddy.COMMAND.
    /// </summary>
    internal static object _116(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.Buddy.COMMAND)value, reader);
        else
            return Read(default(global::cross.Buddy.COMMAND), reader);
    }
    /// <summary>
    /// Reads cross.Contest.STATUS. Each of these methods handles exactly one enum type.
    /// </summary>
    internal static object _124(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.Contest.STATUS)value, reader);
        else
            return Read(default(global::cross.Contest.STATUS), reader);
    }
    /// <summary>
    /// Reads cross.ContestCommand.COMMAND.
    /// </summary>
    internal static object _128(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.ContestCommand.COMMAND)value, reader);
        else
            return Read(default(global::cross.ContestCommand.COMMAND), reader);
    }
    /// <summary>
    /// Reads cross.ContestDeal.TYPE, passing the zero value when value is null.
    /// </summary>
    internal static object _130(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.ContestDeal.TYPE)value, reader);
        else
            return Read(default(global::cross.ContestDeal.TYPE), reader);
    }
    /// <summary>
    /// Reads cross.Cross.TYPE. Cross and TYPE are separate names in the path, so only the fully
    /// qualified form resolves unambiguously.
    /// </summary>
    internal static object _138(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.Cross.TYPE)value, reader);
        else
            return Read(default(global::cross.Cross.TYPE), reader);
    }
    /// <summary>
    /// Reads cross.Duel.STATUS.
    /// </summary>
    internal static object _140(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.Duel.STATUS)value, reader);
        else
            return Read(default(global::cross.Duel.STATUS), reader);
    }
    /// <summary>
    /// Reads cross.DuelCommand.COMMAND with the usual unbox-or-default step.
    /// </summary>
    internal static object _146(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.DuelCommand.COMMAND)value, reader);
        else
            return Read(default(global::cross.DuelCommand.COMMAND), reader);
    }
    /// <summary>
    /// Reads cross.DuelDeal.TYPE.
    /// </summary>
    internal static object _148(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.DuelDeal.TYPE)value, reader);
        else
            return Read(default(global::cross.DuelDeal.TYPE), reader);
    }
    /// <summary>
    /// Reads cross.Game.RESULT, a separate type from Battle.Report.RESULT read above.
    /// </summary>
    internal static object _157(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::cross.Game.RESULT)value, reader);
        else
            return Read(default(global::cross.Game.RESULT), reader);
    }
    /// <summary>
    /// Reads the REASON enum nested in CSBattleTestResult_0x188, the client-to-server namespace.
    /// </summary>
    internal static object _181(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.CtoS.CSBattleTestResult_0x188.REASON)value, reader);
        else
            return Read(default(global::game.net.data.CtoS.CSBattleTestResult_0x188.REASON), reader);
    }
    /// <summary>
    /// Reads the TYPE enum of the same CSBattleTestResult_0x188 class. A separate method is needed
    /// because the two enums are distinct types.
    /// </summary>
    internal static object _182(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.CtoS.CSBattleTestResult_0x188.TYPE)value, reader);
        else
            return Read(default(global::game.net.data.CtoS.CSBattleTestResult_0x188.TYPE), reader);
    }
    /// <summary>
    /// Reads db_character_arena.BATTLE_STATUS from the server-to-client namespace.
    /// </summary>
    internal static object _439(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_arena.BATTLE_STATUS)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_arena.BATTLE_STATUS), reader);
    }
    /// <summary>
    /// Reads db_character_battle_result.STATUS.
    /// </summary>
    internal static object _442(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_battle_result.STATUS)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_battle_result.STATUS), reader);
    }
    /// <summary>
    /// Reads db_character_battle_result.TYPE, the second enum on that class.
    /// </summary>
    internal static object _443(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_battle_result.TYPE)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_battle_result.TYPE), reader);
    }
    /// <summary>
    /// Reads db_character_buddy_command.STATUS, with null mapped to zero.
    /// </summary>
    internal static object _448(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_buddy_command.STATUS)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_buddy_command.STATUS), reader);
    }
    /// <summary>
    /// Reads db_character_buddy.BUDDY_GOT, the first of three db_character_buddy enums handled
    /// here.
    /// </summary>
    internal static object _450(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_buddy.BUDDY_GOT)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_buddy.BUDDY_GOT), reader);
    }
    /// <summary>
    /// Reads db_character_buddy.BUDDY_STATUS.
    /// </summary>
    internal static object _451(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_buddy.BUDDY_STATUS)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_buddy.BUDDY_STATUS), reader);
    }
    /// <summary>
    /// Reads db_character_buddy.STATUS, which is distinct from BUDDY_STATUS and has its own
    /// overload.
    /// </summary>
    internal static object _452(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_buddy.STATUS)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_buddy.STATUS), reader);
    }
    /// <summary>
    /// Reads db_character_card_evaluate_record.BEHAVIOR.
    /// </summary>
    internal static object _460(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR), reader);
    }
    /// <summary>
    /// Reads db_character_contest.BATTLE_STATUS, a different type from the arena and duel
    /// BATTLE_STATUS enums.
    /// </summary>
    internal static object _477(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_contest.BATTLE_STATUS)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_contest.BATTLE_STATUS), reader);
    }
    /// <summary>
    /// Reads db_character_dispatch.TYPE.
    /// </summary>
    internal static object _480(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_dispatch.TYPE)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_dispatch.TYPE), reader);
    }
    /// <summary>
    /// Reads db_character_duel.BATTLE_STATUS with the same unbox-or-default step.
    /// </summary>
    internal static object _485(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_duel.BATTLE_STATUS)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_duel.BATTLE_STATUS), reader);
    }
    /// <summary>
    /// Reads db_character_mail.TYPE.
    /// </summary>
    internal static object _501(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_mail.TYPE)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_mail.TYPE), reader);
    }
    /// <summary>
    /// Reads db_character_strategy_special.TYPE, where null becomes (TYPE)0.
    /// </summary>
    internal static object _520(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character_strategy_special.TYPE)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character_strategy_special.TYPE), reader);
    }
    /// <summary>
    /// Reads db_character.CLIENTTYPE.
    /// </summary>
    internal static object _540(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.db_character.CLIENTTYPE)value, reader);
        else
            return Read(default(global::game.net.data.StoC.db_character.CLIENTTYPE), reader);
    }
    /// <summary>
    /// Reads PresetTeamUnit.STATUS.
    /// </summary>
    internal static object _579(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.PresetTeamUnit.STATUS)value, reader);
        else
            return Read(default(global::game.net.data.StoC.PresetTeamUnit.STATUS), reader);
    }
    /// <summary>
    /// Reads the BATTLE_TYPE enum nested two levels down in SCDebugBattleInfoList_0x83.InfoItem.
    /// </summary>
    internal static object _671(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE)value, reader);
        else
            return Read(default(global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE), reader);
    }
    /// <summary>
    /// Reads SCMessage_0x02.TYPE, the last enum handled here, following the same null-to-default
    /// rule as every method above.
    /// </summary>
    internal static object _751(object value, global::ProtoBuf.ProtoReader reader) {
        if(value != null)
            return Read((global::game.net.data.StoC.SCMessage_0x02.TYPE)value, reader);
        else
            return Read(default(global::game.net.data.StoC.SCMessage_0x02.TYPE), reader);
    }
}
