/*
 * Converts several character record types between objects and protobuf wire data, with one static
 * Write and one static Read per type inside a partial TypeModel class. Each Write rejects
 * subclasses. It then emits only the fields whose value differs from the type default, each under
 * a fixed field number and wire type, and finally appends any unknown fields stored on the object.
 * Each Read walks field headers until none remain, assigns known fields by number, and stores
 * unrecognised ones as extension data. A Read followed by a Write therefore carries those unknown
 * fields through. The field numbers and wire types in each Write must match those in its Read, or
 * values decode wrongly.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer1 : TypeModel {
    /// <summary>
    /// Serialises one accomplish record. The value must be non-null, because GetType is called on
    /// it before anything else.
    /// </summary>
    private static void Write(db_character_accomplish value, ProtoWriter writer) {
        // This is an exact type comparison, so a subclass instance is refused here instead of
        // being written with only its base fields.
        if (value.GetType() != typeof(db_character_accomplish)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_accomplish), value.GetType());
        }
        uint type = value.type;
        // Zero is the default and is left off the wire entirely. A reader that starts from a fresh
        // object gets 0 back anyway, so a zero costs no bytes.
        if (type != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(type, writer);
        }
        int param0 = value.param0;
        if (param0 != 0) {
            // SignedVariant uses zigzag encoding, which keeps small negatives short: param0 = -3
            // is sent as 5, a single byte, whereas a plain varint of a negative int takes ten
            // bytes. The matching case in Read must hint the same wire type.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param0, writer);
        }
        int param1 = value.param1;
        if (param1 != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param1, writer);
        }
        int param2 = value.param2;
        if (param2 != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param2, writer);
        }
        // This runs after all known fields, so fields captured by an earlier Read of this object
        // are re-emitted after them in the same message.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fills the instance passed in, or builds a new one when it is null. Because of the check
    /// after the loop, the returned object is never null.
    /// </summary>
    private static db_character_accomplish Read(db_character_accomplish value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 when the current message ends, which stops the loop. If the
        // same field number appears twice, the later assignment overwrites the earlier one.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created lazily on the first field, so a non-null instance passed in is
            // filled in place. NoteObject registers a newly created instance with the reader
            // before any of its fields are read.
            if (value == null) {
                value = new db_character_accomplish();
                ProtoReader.NoteObject(value, reader);
            }
            // When an existing instance is passed in, fields absent from the data keep their
            // current values. Since Write omits zeros, a field set to 0 by the sender does not
            // reset a non-zero field on the receiving instance.
            switch (field) {
                case 1:
                    value.type = reader.ReadUInt32();
                    break;
                case 2:
                    // Without this hint the zigzag value would be read as a plain varint: -3, sent
                    // as 5, would come back as 5.
                    reader.Hint(WireType.SignedVariant);
                    value.param0 = reader.ReadInt32();
                    break;
                case 3:
                    reader.Hint(WireType.SignedVariant);
                    value.param1 = reader.ReadInt32();
                    break;
                case 4:
                    reader.Hint(WireType.SignedVariant);
                    value.param2 = reader.ReadInt32();
                    break;
                default:
                    // Unknown field numbers are kept on the object instead of being dropped, and
                    // the matching Write appends them again.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message yields no field headers, so this builds an all-default object instead
        // of returning null.
        if (value == null) {
            value = new db_character_accomplish();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Uses the same layout as the accomplish record: type is field 1 as an unsigned varint, and
    /// the three params are fields 2 to 4, zigzag-encoded. Bytes written by either Write therefore
    /// decode field for field into the other type.
    /// </summary>
    private static void Write(db_character_accomplish_weekly value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_accomplish_weekly)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_accomplish_weekly), value.GetType());
        }
        uint type = value.type;
        if (type != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(type, writer);
        }
        int param0 = value.param0;
        if (param0 != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param0, writer);
        }
        int param1 = value.param1;
        if (param1 != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param1, writer);
        }
        int param2 = value.param2;
        if (param2 != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Field numbers and hints here mirror the weekly Write above, and a change to either must be
    /// made in both.
    /// </summary>
    private static db_character_accomplish_weekly Read(db_character_accomplish_weekly value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_accomplish_weekly();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.type = reader.ReadUInt32();
                    break;
                case 2:
                    reader.Hint(WireType.SignedVariant);
                    value.param0 = reader.ReadInt32();
                    break;
                case 3:
                    reader.Hint(WireType.SignedVariant);
                    value.param1 = reader.ReadInt32();
                    break;
                case 4:
                    reader.Hint(WireType.SignedVariant);
                    value.param2 = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new db_character_accomplish_weekly();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes an achievement entry: an unsigned id in field 1 and a flag in field 2.
    /// </summary>
    private static void Write(db_character_achievement value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_achievement)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_achievement), value.GetType());
        }
        uint idachievement = value.idachievement;
        if (idachievement != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idachievement, writer);
        }
        // Booleans are written only when true. False is the default and produces no bytes, so a
        // reader starting from a fresh object sees false either way.
        bool got = value.got;
        if (got) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(got, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Neither field was zigzag-encoded by Write, so no Hint is needed before either read.
    /// </summary>
    private static db_character_achievement Read(db_character_achievement value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_achievement();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.idachievement = reader.ReadUInt32();
                    break;
                case 2:
                    value.got = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new db_character_achievement();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes an activity record with six fields that mix unsigned ids, signed counts and flags.
    /// The wire type chosen for each field here decides which cases in Read need a Hint.
    /// </summary>
    private static void Write(db_character_activity value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_activity)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_activity), value.GetType());
        }
        uint id = value.id;
        if (id != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        int count = value.count;
        if (count != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(count, writer);
        }
        bool isRefresh = value.is_refresh;
        if (isRefresh) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isRefresh, writer);
        }
        // buy_count is signed, so like count it uses SignedVariant; a value of -1 is sent as 1.
        int buyCount = value.buy_count;
        if (buyCount != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(buyCount, writer);
        }
        // progress_point is unsigned, so it uses a plain varint; for example, 300 is sent as the
        // two bytes 0xAC 0x02.
        uint progressPoint = value.progress_point;
        if (progressPoint != 0u) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(progressPoint, writer);
        }
        bool unlocked = value.unlocked;
        if (unlocked) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(unlocked, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// The reader state is shared across the whole message, so each case must consume exactly the
    /// field it matched before the next header is read.
    /// </summary>
    private static db_character_activity Read(db_character_activity value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_activity();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    // Cases 2 and 4 are the only hinted cases, which matches the two SignedVariant
                    // fields in Write. The id, progress_point and both flags are plain varints.
                    reader.Hint(WireType.SignedVariant);
                    value.count = reader.ReadInt32();
                    break;
                case 3:
                    value.is_refresh = reader.ReadBoolean();
                    break;
                case 4:
                    reader.Hint(WireType.SignedVariant);
                    value.buy_count = reader.ReadInt32();
                    break;
                case 5:
                    value.progress_point = reader.ReadUInt32();
                    break;
                case 6:
                    value.unlocked = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new db_character_activity();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes an award record with three unsigned fields, all as plain varints, so its Read needs
    /// no Hint at all.
    /// </summary>
    private static void Write(db_character_activity_award value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_activity_award)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_activity_award), value.GetType());
        }
        uint id = value.id;
        if (id != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint idActivityTemplate = value.idactivity_template;
        if (idActivityTemplate != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idActivityTemplate, writer);
        }
        uint progress = value.progress;
        if (progress != 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(progress, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Returns the instance passed in, or a new one; fields missing from the data keep whatever
    /// value the instance already had.
    /// </summary>
    private static db_character_activity_award Read(db_character_activity_award value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_activity_award();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    value.idactivity_template = reader.ReadUInt32();
                    break;
                case 3:
                    value.progress = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new db_character_activity_award();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a weapon activity record: an unsigned page id in field 1 and a signed count in field
    /// 2, zigzag-encoded.
    /// </summary>
    private static void Write(db_character_activity_weapon value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_activity_weapon)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_activity_weapon), value.GetType());
        }
        uint activityPageId = value.activity_page_id;
        if (activityPageId != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(activityPageId, writer);
        }
        int count = value.count;
        if (count != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(count, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static db_character_activity_weapon Read(db_character_activity_weapon value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_activity_weapon();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.activity_page_id = reader.ReadUInt32();
                    break;
                case 2:
                    // Matches the SignedVariant used for count in Write; if this hint were
                    // dropped, a count of -2 (sent as 3) would read back as 3.
                    reader.Hint(WireType.SignedVariant);
                    value.count = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new db_character_activity_weapon();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Has the same shape as the weapon record: an unsigned id in field 1 and a signed count in
    /// field 2.
    /// </summary>
    private static void Write(db_character_advanced_formula value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_advanced_formula)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_advanced_formula), value.GetType());
        }
        uint idFormula = value.idformula;
        if (idFormula != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idFormula, writer);
        }
        int count = value.count;
        if (count != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(count, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Follows the same lazy-create, loop and default-object pattern as the other Read methods, so
    /// an empty message returns a formula with id 0 and count 0.
    /// </summary>
    private static db_character_advanced_formula Read(db_character_advanced_formula value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_advanced_formula();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.idformula = reader.ReadUInt32();
                    break;
                case 2:
                    reader.Hint(WireType.SignedVariant);
                    value.count = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new db_character_advanced_formula();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the arena record, the largest type here at 24 fields. It mixes signed and unsigned
    /// 32-bit values, two unsigned 64-bit values, a string, flags and a byte array, written in
    /// ascending field-number order.
    /// </summary>
    private static void Write(db_character_arena value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_arena)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_arena), value.GetType());
        }
        // challenge_count is signed and therefore zigzag-encoded, unlike the unsigned time, streak
        // and rank fields that follow.
        int challengeCount = value.challenge_count;
        if (challengeCount != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(challengeCount, writer);
        }
        // The time fields in this record are unsigned 32-bit values sent as plain varints, and a
        // value of 0 is omitted like every other default.
        uint lastChallengeTime = value.last_challenge_time;
        if (lastChallengeTime != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lastChallengeTime, writer);
        }
        uint streaksCount = value.streaks_count;
        if (streaksCount != 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(streaksCount, writer);
        }
        uint lastdayRank = value.lastday_rank;
        if (lastdayRank != 0u) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lastdayRank, writer);
        }
        // The day and week scores and indexes are signed and zigzag-encoded, while the matching
        // ranks are unsigned; fields 4 to 9 alternate between the two wire encodings accordingly.
        int lastdayScore = value.lastday_score;
        if (lastdayScore != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(lastdayScore, writer);
        }
        int lastdayIndex = value.lastday_index;
        if (lastdayIndex != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(lastdayIndex, writer);
        }
        uint lastweekRank = value.lastweek_rank;
        if (lastweekRank != 0u) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lastweekRank, writer);
        }
        int lastweekScore = value.lastweek_score;
        if (lastweekScore != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(lastweekScore, writer);
        }
        int lastweekIndex = value.lastweek_index;
        if (lastweekIndex != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(lastweekIndex, writer);
        }
        uint lastRefreshTime = value.last_refresh_time;
        if (lastRefreshTime != 0u) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lastRefreshTime, writer);
        }
        uint lastBuffTime = value.last_buff_time;
        if (lastBuffTime != 0u) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lastBuffTime, writer);
        }
        uint battleId = value.battle_id;
        if (battleId != 0u) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(battleId, writer);
        }
        // This unsigned 64-bit value is sent as a plain varint, which takes up to ten bytes for
        // large values; 0 is omitted.
        ulong battleOpponent = value.battle_opponent;
        if (battleOpponent != 0ul) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(battleOpponent, writer);
        }
        string battleOpponentName = value.battle_opponent_name;
        // Both null and an empty string are skipped, so the wire carries no difference between the
        // two cases.
        if (battleOpponentName != null && battleOpponentName != "") {
            // The String wire type is length-prefixed: a varint byte count, then the UTF-8 bytes
            // of the name.
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(battleOpponentName, writer);
        }
        uint battleTime = value.battle_time;
        if (battleTime != 0u) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(battleTime, writer);
        }
        bool battleIsWin = value.battle_iswin;
        if (battleIsWin) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(battleIsWin, writer);
        }
        int battleStatus = value.battle_status;
        if (battleStatus != 0) {
            ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(battleStatus, writer);
        }
        // battle_rank is unsigned while battle_score and battle_opponent_score are signed, so only
        // the two scores use zigzag.
        uint battleRank = value.battle_rank;
        if (battleRank != 0u) {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(battleRank, writer);
        }
        int battleScore = value.battle_score;
        if (battleScore != 0) {
            ProtoWriter.WriteFieldHeader(19, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(battleScore, writer);
        }
        int battleOpponentScore = value.battle_opponent_score;
        if (battleOpponentScore != 0) {
            ProtoWriter.WriteFieldHeader(20, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(battleOpponentScore, writer);
        }
        // The report id is a second unsigned 64-bit field, with the same varint rules as
        // battle_opponent.
        ulong battleIdReport = value.battle_idreport;
        if (battleIdReport != 0ul) {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(battleIdReport, writer);
        }
        bool waitBattleEnd = value.wait_battle_end;
        if (waitBattleEnd) {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(waitBattleEnd, writer);
        }
        uint battleOpponentPower = value.battle_opponent_power;
        if (battleOpponentPower != 0u) {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(battleOpponentPower, writer);
        }
        byte[] battleReport = value.battle_report;
        // Unlike the string above, only null is skipped here: an empty array is still written as
        // field 24 with length 0. Its header is (24 << 3) | 2 = 194, which needs the two varint
        // bytes 0xC2 0x01.
        if (battleReport != null) {
            ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
            ProtoWriter.WriteBytes(battleReport, writer);
        }
        // Extension data comes after field 24, so any fields unknown to this model follow all the
        // known ones in the output.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
