/*
 * Serializes and deserializes duel records with protobuf-net's ProtoWriter and ProtoReader: a duel
 * state with 24 fields, a crown, a deal and a report, plus a reader that turns a wire integer into
 * the dispatch kind. Each writer first rejects any runtime type other than the exact one. It then
 * emits the known fields in ascending field number, skipping default values, and ends with
 * extension data kept from an earlier read. Each reader loops over field headers, creates and
 * registers its object at the first field if none was passed in, merges values into it, and keeps
 * unrecognised fields as extension data. Writer and reader must agree on the wire type of every
 * field: int32 values go out as zigzag SignedVariant and need a matching Hint before ReadInt32,
 * while unsigned values and flags go out as plain Variant.
 */
using System;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Maps the wire integer to the dispatch kind. Only 1 to 5 are accepted. Any other value,
    /// including 0, goes to ThrowEnumException, so the default result is returned only if that call
    /// does not throw.
    /// </summary>
    private static game.net.data.StoC.db_character_dispatch.TYPE Read(game.net.data.StoC.db_character_dispatch.TYPE value, ProtoBuf.ProtoReader source)
    {
        // result starts as the enum's zero value. Each of the five accepted cases overwrites it
        // before it is returned.
        game.net.data.StoC.db_character_dispatch.TYPE result = default(game.net.data.StoC.db_character_dispatch.TYPE);
        // Enum values are read as plain int32 with no zigzag hint.
        int raw = source.ReadInt32();
        // The switch tests the raw wire number instead of casting it, so only the five listed
        // numbers can become an enum value. For example, raw 3 yields ACTIVITY, while raw 6 or raw
        // -1 goes to the default branch and never becomes an undefined enum value.
        switch (raw)
        {
            case 1: result = game.net.data.StoC.db_character_dispatch.TYPE.IDLE; break;
            case 2: result = game.net.data.StoC.db_character_dispatch.TYPE.QUEST; break;
            case 3: result = game.net.data.StoC.db_character_dispatch.TYPE.ACTIVITY; break;
            case 4: result = game.net.data.StoC.db_character_dispatch.TYPE.STRATEGY; break;
            // Wire number 5 maps to TYPE_NUMBER like any other listed member, so it is accepted
            // and returned, not rejected.
            case 5: result = game.net.data.StoC.db_character_dispatch.TYPE.TYPE_NUMBER; break;
            // Values outside the known set are rejected rather than kept, unlike unknown fields,
            // which are preserved as extension data.
            default:
                // The call receives typeof(TYPE) and the rejected number, for example 0 or 6. The
                // break after it only has an effect if the call returns without throwing.
                source.ThrowEnumException(typeof(game.net.data.StoC.db_character_dispatch.TYPE), raw);
                break;
        }
        return result;
    }

    /// <summary>
    /// Serializes one duel record into dest. obj must not be null, because the type check
    /// dereferences it before anything is written, and a null reference would throw a
    /// NullReferenceException there. Fields go out in the order 1 to 24, which is also the order
    /// the Read method below tests them in, although Read accepts fields in any order.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_duel obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted, because this layout covers only its own fields and a
        // derived type's extra members would be silently dropped.
        if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_duel))
        {
            // Because this call throws, a subclass instance never reaches the field writes below,
            // and this method writes nothing to dest for it.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_duel), ((object)obj).GetType());
        }
        
        // Each property is read once into a local, which is both compared and written. The value
        // checked against zero is therefore exactly the value put on the wire, even if the
        // property getter does work of its own.
        var challengeCount = obj.challenge_count;
        // Zero is the default and is never written. On read, an absent field leaves the property
        // unchanged, so zero and "not sent" cannot be told apart.
        if (challengeCount != 0)
        {
            // Int32 fields use the SignedVariant (zigzag) wire type, so negative values stay
            // short: -1 is sent as 1 and 1 as 2. Read must call Hint(SignedVariant) before
            // ReadInt32 for the same field numbers, or it decodes the wrong values.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            // WriteInt32 follows a SignedVariant header, so the value is zigzag encoded. For
            // example, a challenge_count of 3 goes out as 6 and one of -3 goes out as 5, and each
            // takes a single byte.
            ProtoBuf.ProtoWriter.WriteInt32(challengeCount, dest);
        }
        
        var lastChallengeTime = obj.last_challenge_time;
        // A last_challenge_time of 0 is left out entirely. A value of 300 is sent in two varint
        // bytes because it is larger than 127, the most that one varint byte can hold.
        if (lastChallengeTime != 0u)
        {
            // Unsigned fields use plain Variant with no zigzag. Read therefore calls ReadUInt32
            // without a hint.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(lastChallengeTime, dest);
        }
        
        // lastday_rank, lastday_score and lastday_index (fields 3, 4 and 5) follow one pattern:
        // the rank is unsigned and plain Variant, while the score and the index are signed and
        // zigzag encoded.
        var lastdayRank = obj.lastday_rank;
        if (lastdayRank != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(lastdayRank, dest);
        }
        
        var lastdayScore = obj.lastday_score;
        if (lastdayScore != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(lastdayScore, dest);
        }
        
        var lastdayIndex = obj.lastday_index;
        if (lastdayIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(lastdayIndex, dest);
        }
        
        // Fields 6, 7 and 8 repeat the same pattern for the lastweek values. A change to the wire
        // type of any of these fields must be matched in its branch in Read, or that branch
        // decodes a different number.
        var lastweekRank = obj.lastweek_rank;
        if (lastweekRank != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(lastweekRank, dest);
        }
        
        var lastweekScore = obj.lastweek_score;
        if (lastweekScore != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(lastweekScore, dest);
        }
        
        var lastweekIndex = obj.lastweek_index;
        if (lastweekIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(lastweekIndex, dest);
        }
        
        // last_refresh_time, field 9, is unsigned and left out at zero. When Read merges into an
        // existing object, that object's current value is therefore kept if this writer sent zero.
        var lastRefreshTime = obj.last_refresh_time;
        if (lastRefreshTime != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(lastRefreshTime, dest);
        }
        
        // battle_id, field 10, is plain Variant. In Read it passes through the shared uint local
        // before it is stored.
        var battleId = obj.battle_id;
        if (battleId != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(battleId, dest);
        }
        
        var battleOpponent = obj.battle_opponent;
        // battle_opponent is 64-bit and written with WriteUInt64. A value such as 2^40 needs six
        // varint bytes. The field 11 branch in Read uses ReadUInt64, so all 64 bits come back.
        if (battleOpponent != 0uL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(battleOpponent, dest);
        }
        
        var battleOpponentName = obj.battle_opponent_name;
        // Both null and empty strings are skipped. A receiver reading into a fresh object gets its
        // default value in either case.
        if (battleOpponentName != null && battleOpponentName != "")
        {
            // String fields are length-delimited. WriteString writes the UTF-8 byte count and then
            // the bytes, so a name of five ASCII characters costs one length byte plus five data
            // bytes after the header.
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(battleOpponentName, dest);
        }
        
        // battle_time, field 13, is unsigned and plain Variant. Like the other time fields here,
        // it is left out when zero.
        var battleTime = obj.battle_time;
        if (battleTime != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(battleTime, dest);
        }
        
        var battleIswin = obj.battle_iswin;
        // A bool is only written when true. False is the default and is represented by the field's
        // absence.
        if (battleIswin)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            // WriteBoolean writes 1 for true. Field 14's header is the single byte 112 (14 shifted
            // left by three), so a true battle_iswin costs two bytes.
            ProtoBuf.ProtoWriter.WriteBoolean(battleIswin, dest);
        }
        
        var battleStatus = obj.battle_status;
        // battle_status is signed, so a status of -1 goes out as 1 after zigzag encoding. Read
        // must hint SignedVariant for field 15 to get -1 back.
        if (battleStatus != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(battleStatus, dest);
        }
        
        // From field 16 on, each header needs two bytes, because the field number shifted left by
        // three reaches 128. battle_rank is the first field where this happens.
        var battleRank = obj.battle_rank;
        if (battleRank != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(battleRank, dest);
        }
        
        var battleScore = obj.battle_score;
        // battle_score and battle_opponent_score, fields 17 and 18, are both signed and zigzag
        // encoded. The matching Read branches each call Hint(SignedVariant) before ReadInt32.
        if (battleScore != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(battleScore, dest);
        }
        
        var battleOpponentScore = obj.battle_opponent_score;
        if (battleOpponentScore != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(battleOpponentScore, dest);
        }
        
        var battleIdreport = obj.battle_idreport;
        // battle_idreport, field 19, is the second 64-bit field after battle_opponent. Both use
        // plain Variant and are read back through ReadUInt64 into the shared ulong local.
        if (battleIdreport != 0uL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(battleIdreport, dest);
        }
        
        var waitBattleEnd = obj.wait_battle_end;
        if (waitBattleEnd)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
            // With true written as 1, field 20 costs three bytes in all: a two-byte header and a
            // one-byte value.
            ProtoBuf.ProtoWriter.WriteBoolean(waitBattleEnd, dest);
        }
        
        var battleOpponentPower = obj.battle_opponent_power;
        // battle_opponent_power, field 21, is unsigned and left out at zero. Its Read branch reads
        // it without a hint.
        if (battleOpponentPower != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(battleOpponentPower, dest);
        }
        
        var battleOpponentIndex = obj.battle_opponent_index;
        // battle_opponent_index, field 22, is the last signed field in this message. Its Read
        // branch hints SignedVariant like fields 1, 4, 5, 7, 8, 15, 17 and 18.
        if (battleOpponentIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(battleOpponentIndex, dest);
        }
        
        var battleReport = obj.battle_report;
        // Byte arrays are written whenever they are non-null, so an empty array is still sent as a
        // zero-length field. This differs from the string rule above.
        if (battleReport != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, dest);
            // WriteBytes writes the length and then the raw bytes. An empty battle_report array
            // therefore produces the field header followed by a zero length and no data bytes.
            ProtoBuf.ProtoWriter.WriteBytes(battleReport, dest);
        }
        
        var opponentCard = obj.opponent_card;
        if (opponentCard != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, dest);
            // opponent_card, field 24, follows the same rule as battle_report. Null means the
            // field is absent, while an empty array is still sent with a zero length.
            ProtoBuf.ProtoWriter.WriteBytes(opponentCard, dest);
        }
        // Unknown fields kept from an earlier read are written after all the known ones, so a
        // round trip preserves fields this code does not recognise.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field headers until the end of the message, which ReadFieldHeader signals by returning
    /// zero or less. When obj is passed in, fields are merged into it and any field missing from
    /// the stream keeps its current value.
    /// </summary>
    private static game.net.data.StoC.db_character_duel Read(game.net.data.StoC.db_character_duel obj, ProtoBuf.ProtoReader source)
    {
        // field holds the number from the latest header. It is declared outside the loop because
        // the loop condition both assigns it and tests it.
        int field;
        // Each field number from 1 to 24 has its own branch below. Any other number goes to
        // extension data instead of being dropped, so unknown fields survive a later Write.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The nested tests check 1, 2, 3 and so on in turn. A header for field 24 passes 24
            // comparisons before it reaches its branch, and a number that matches none of them,
            // such as 25, ends in the innermost branch. Each header is dispatched on its own, so
            // the order of fields in the stream does not matter.
            if (field != 1)
            {
                // This is shared by every unsigned 32-bit branch and only holds the value just
                // read.
                uint uintValue;
                // uintValue is declared once at this level, so every unsigned 32-bit branch nested
                // below can assign it and then copy it into obj.
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (field != 5)
                            {
                                if (field != 6)
                                {
                                    if (field != 7)
                                    {
                                        if (field != 8)
                                        {
                                            if (field != 9)
                                            {
                                                if (field != 10)
                                                {
                                                    ulong ulongValue;
                                                    if (field != 11)
                                                    {
                                                        if (field != 12)
                                                        {
                                                            if (field != 13)
                                                            {
                                                                if (field != 14)
                                                                {
                                                                    if (field != 15)
                                                                    {
                                                                        if (field != 16)
                                                                        {
                                                                            if (field != 17)
                                                                            {
                                                                                if (field != 18)
                                                                                {
                                                                                    if (field != 19)
                                                                                    {
                                                                                        if (field != 20)
                                                                                        {
                                                                                            if (field != 21)
                                                                                            {
                                                                                                if (field != 22)
                                                                                                {
                                                                                                    if (field != 23)
                                                                                                    {
                                                                                                        // To reach this test, field must be none of 1
                                                                                                        // through 23. The else branch handles 24, and the
                                                                                                        // then branch handles every other positive number.
                                                                                                        if (field != 24)
                                                                                                        {
                                                                                                            // The object is created lazily at the first field
                                                                                                            // and registered with NoteObject so the reader can
                                                                                                            // track it by reference. Every branch repeats this
                                                                                                            // because any field may come first.
                                                                                                            if (obj == null)
                                                                                                            {
                                                                                                                obj = new game.net.data.StoC.db_character_duel();
                                                                                                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                                                            }
                                                                                                            // This stores the raw unknown field on obj so the
                                                                                                            // Write above can append it back unchanged.
                                                                                                            source.AppendExtensionData(obj);
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (obj == null)
                                                                                                            {
                                                                                                                obj = new game.net.data.StoC.db_character_duel();
                                                                                                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                                                            }
                                                                                                            // AppendBytes adds to the existing array instead of
                                                                                                            // replacing it. If field 24 appears twice, or obj
                                                                                                            // already holds bytes, the results are concatenated.
                                                                                                            var opponentCard = ProtoBuf.ProtoReader.AppendBytes(obj.opponent_card, source);
                                                                                                            // This null check keeps the existing array when
                                                                                                            // AppendBytes returns nothing.
                                                                                                            if (opponentCard != null)
                                                                                                            {
                                                                                                                // The result is stored back because .NET arrays
                                                                                                                // cannot grow. Appending to a non-empty
                                                                                                                // opponent_card must therefore produce a new array,
                                                                                                                // which obj has to reference.
                                                                                                                obj.opponent_card = opponentCard;
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (obj == null)
                                                                                                        {
                                                                                                            obj = new game.net.data.StoC.db_character_duel();
                                                                                                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                                                        }
                                                                                                        // Like opponent_card, a repeated field 23 is
                                                                                                        // appended to the bytes already in battle_report,
                                                                                                        // not substituted for them.
                                                                                                        var battleReport = ProtoBuf.ProtoReader.AppendBytes(obj.battle_report, source);
                                                                                                        if (battleReport != null)
                                                                                                        {
                                                                                                            // battle_report is reassigned for the same reason.
                                                                                                            // Whenever the old array was non-empty, the combined
                                                                                                            // bytes are in a new array.
                                                                                                            obj.battle_report = battleReport;
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (obj == null)
                                                                                                    {
                                                                                                        obj = new game.net.data.StoC.db_character_duel();
                                                                                                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                                                    }
                                                                                                    // The hint must come before ReadInt32 so the zigzag
                                                                                                    // value written under SignedVariant is decoded.
                                                                                                    // Without it, 1 on the wire would read as 1 instead
                                                                                                    // of -1.
                                                                                                    source.Hint(ProtoBuf.WireType.SignedVariant);
                                                                                                    var intValue = source.ReadInt32();
                                                                                                    // If field 22 appears twice in one stream, the later
                                                                                                    // value overwrites the earlier one, as plain
                                                                                                    // assignment does for every scalar field here. Only
                                                                                                    // the two byte fields accumulate.
                                                                                                    obj.battle_opponent_index = intValue;
                                                                                                }
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (obj == null)
                                                                                                {
                                                                                                    obj = new game.net.data.StoC.db_character_duel();
                                                                                                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                                                }
                                                                                                // Field 21 was written as a plain Variant, so no
                                                                                                // signed hint is given here.
                                                                                                uintValue = source.ReadUInt32();
                                                                                                // A scalar from the stream always replaces what obj
                                                                                                // held. Merging into an existing record therefore
                                                                                                // changes only the fields that are actually present
                                                                                                // in the stream.
                                                                                                obj.battle_opponent_power = uintValue;
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (obj == null)
                                                                                            {
                                                                                                obj = new game.net.data.StoC.db_character_duel();
                                                                                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                                            }
                                                                                            // Any nonzero varint reads as true. Since only true
                                                                                            // is ever written, the value read is always true
                                                                                            // here.
                                                                                            var waitBattleEnd = source.ReadBoolean();
                                                                                            obj.wait_battle_end = waitBattleEnd;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (obj == null)
                                                                                        {
                                                                                            obj = new game.net.data.StoC.db_character_duel();
                                                                                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                                        }
                                                                                        // This shared 64-bit local is reused by fields 11
                                                                                        // and 19.
                                                                                        ulongValue = source.ReadUInt64();
                                                                                        obj.battle_idreport = ulongValue;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (obj == null)
                                                                                    {
                                                                                        obj = new game.net.data.StoC.db_character_duel();
                                                                                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                                    }
                                                                                    // The signed hint matches the SignedVariant used for
                                                                                    // field 18 in Write.
                                                                                    source.Hint(ProtoBuf.WireType.SignedVariant);
                                                                                    // For example, field 18 with wire value 7 decodes to
                                                                                    // -4 after the hint and is stored as
                                                                                    // battle_opponent_score.
                                                                                    var intValue = source.ReadInt32();
                                                                                    obj.battle_opponent_score = intValue;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if (obj == null)
                                                                                {
                                                                                    obj = new game.net.data.StoC.db_character_duel();
                                                                                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                                }
                                                                                // Field 17 is stored as battle_score. With the hint,
                                                                                // a wire value of 8 decodes to 4.
                                                                                source.Hint(ProtoBuf.WireType.SignedVariant);
                                                                                var intValue = source.ReadInt32();
                                                                                obj.battle_score = intValue;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (obj == null)
                                                                            {
                                                                                obj = new game.net.data.StoC.db_character_duel();
                                                                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                            }
                                                                            // Field 16 is battle_rank. It is unsigned, so the
                                                                            // raw varint is the value and no hint is needed.
                                                                            uintValue = source.ReadUInt32();
                                                                            obj.battle_rank = uintValue;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (obj == null)
                                                                        {
                                                                            obj = new game.net.data.StoC.db_character_duel();
                                                                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                        }
                                                                        // Field 15 is battle_status. With the hint, a wire
                                                                        // value of 1 decodes to -1, matching the Write
                                                                        // example.
                                                                        source.Hint(ProtoBuf.WireType.SignedVariant);
                                                                        var intValue = source.ReadInt32();
                                                                        obj.battle_status = intValue;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (obj == null)
                                                                    {
                                                                        obj = new game.net.data.StoC.db_character_duel();
                                                                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                    }
                                                                    // Field 14 sets battle_iswin. If the stream has no
                                                                    // field 14, the flag keeps whatever obj already
                                                                    // held, which is false for a newly created object.
                                                                    var battleIswin = source.ReadBoolean();
                                                                    obj.battle_iswin = battleIswin;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (obj == null)
                                                                {
                                                                    obj = new game.net.data.StoC.db_character_duel();
                                                                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                                }
                                                                // Field 13 is stored as battle_time through the
                                                                // shared uint local.
                                                                uintValue = source.ReadUInt32();
                                                                obj.battle_time = uintValue;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (obj == null)
                                                            {
                                                                obj = new game.net.data.StoC.db_character_duel();
                                                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                            }
                                                            // A null result leaves the previous name in place.
                                                            // An empty string on the wire would replace it,
                                                            // although Write itself never sends one.
                                                            var battleOpponentName = source.ReadString();
                                                            if (battleOpponentName != null)
                                                            {
                                                                obj.battle_opponent_name = battleOpponentName;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (obj == null)
                                                        {
                                                            obj = new game.net.data.StoC.db_character_duel();
                                                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                        }
                                                        // Field 11 fills battle_opponent through the shared
                                                        // 64-bit local. A 32-bit read here could not hold
                                                        // values above 4294967295.
                                                        ulongValue = source.ReadUInt64();
                                                        obj.battle_opponent = ulongValue;
                                                    }
                                                }
                                                else
                                                {
                                                    if (obj == null)
                                                    {
                                                        obj = new game.net.data.StoC.db_character_duel();
                                                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                    }
                                                    // Field 10 is stored as battle_id. Like every
                                                    // unsigned 32-bit field, it is read without a hint.
                                                    uintValue = source.ReadUInt32();
                                                    obj.battle_id = uintValue;
                                                }
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    obj = new game.net.data.StoC.db_character_duel();
                                                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                                                }
                                                // Field 9 is stored as last_refresh_time.
                                                uintValue = source.ReadUInt32();
                                                obj.last_refresh_time = uintValue;
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                obj = new game.net.data.StoC.db_character_duel();
                                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                                            }
                                            // Field 8 is lastweek_index. The hint matches the
                                            // SignedVariant used for it in Write, so a wire value
                                            // of 3 decodes to -2.
                                            source.Hint(ProtoBuf.WireType.SignedVariant);
                                            var intValue = source.ReadInt32();
                                            obj.lastweek_index = intValue;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            obj = new game.net.data.StoC.db_character_duel();
                                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                                        }
                                        // Field 7 is lastweek_score and is decoded as zigzag, as
                                        // field 4 is for the lastday group.
                                        source.Hint(ProtoBuf.WireType.SignedVariant);
                                        var intValue = source.ReadInt32();
                                        obj.lastweek_score = intValue;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        obj = new game.net.data.StoC.db_character_duel();
                                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                                    }
                                    // Field 6 is lastweek_rank. It is unsigned, so this branch
                                    // reads it without a hint.
                                    uintValue = source.ReadUInt32();
                                    obj.lastweek_rank = uintValue;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    obj = new game.net.data.StoC.db_character_duel();
                                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                                }
                                // Field 5 is lastday_index. With the hint, a wire value of 2
                                // decodes to 1.
                                source.Hint(ProtoBuf.WireType.SignedVariant);
                                var intValue = source.ReadInt32();
                                obj.lastday_index = intValue;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                obj = new game.net.data.StoC.db_character_duel();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            // Field 4 is lastday_score. Without the hint, a value written as -5
                            // (sent as 9) would be stored as 9.
                            source.Hint(ProtoBuf.WireType.SignedVariant);
                            var intValue = source.ReadInt32();
                            obj.lastday_score = intValue;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.db_character_duel();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Field 3 is lastday_rank and is stored as the raw unsigned varint.
                        uintValue = source.ReadUInt32();
                        obj.lastday_rank = uintValue;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_duel();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Field 2 is last_challenge_time. It is the first branch that uses the shared
                    // uintValue.
                    uintValue = source.ReadUInt32();
                    obj.last_challenge_time = uintValue;
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new game.net.data.StoC.db_character_duel();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // Field 1 is challenge_count. A wire value of 5 decodes to -3 here, matching the
                // Write example in which -3 went out as 5.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                var intValue = source.ReadInt32();
                obj.challenge_count = intValue;
            }
        }
        // An empty message still yields a new, registered object, so this method never returns
        // null.
        if (obj == null)
        {
            // The loop ends when a header of zero or less is read. If the stream held no fields at
            // all and no object was passed in, obj is still null at this point and is created
            // here.
            obj = new game.net.data.StoC.db_character_duel();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        // When the caller passed a non-null obj, the same reference comes back with the fields
        // merged in. Otherwise this is a new object that NoteObject has already registered with
        // the reader.
        return obj;
    }

    /// <summary>
    /// Writes a crown as id (field 1, unsigned) and count (field 2, zigzag). Each field is written
    /// only when it is nonzero, then any unknown fields are appended.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_duel_crown obj, ProtoBuf.ProtoWriter dest)
    {
        // Derived types are rejected here for the same reason as in the duel writer above.
        if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_duel_crown))
        {
            // Because this call throws, neither id nor count is written for a subclass instance.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_duel_crown), ((object)obj).GetType());
        }
        
        // id is field 1 and unsigned. A crown with id 0 and count 0 writes no fields of its own,
        // only any extension data it carries.
        var id = obj.id;
        if (id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        }
        
        var count = obj.count;
        if (count != 0)
        {
            // Count uses SignedVariant, so the Read below must hint SignedVariant before reading
            // field 2.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
            // With zigzag encoding, a count of 2 goes out as 4 and a count of -1 goes out as 1,
            // each in one byte after the header byte 16.
            ProtoBuf.ProtoWriter.WriteInt32(count, dest);
        }
        // Extension data is always written last, after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Merges a crown from the stream into obj, or into a new object created on the first field.
    /// Field numbers other than 1 and 2 are kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_duel_crown Read(game.net.data.StoC.db_character_duel_crown obj, ProtoBuf.ProtoReader source)
    {
        int field;
        // The loop stops when ReadFieldHeader returns zero or less, which marks the end of the
        // crown's data.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Field 1 is tested first and then field 2. Every other positive number goes to the
            // extension-data branch.
            if (field != 1)
            {
                if (field != 2)
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_duel_crown();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // An unknown field is stored so it is written back by the crown writer.
                    source.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_duel_crown();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Without this hint, a negative count would decode as a large positive number.
                    // For example, -2 is sent as 3.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    var count = source.ReadInt32();
                    // If field 2 appears twice, the later value overwrites the earlier one, so the
                    // last count in the stream wins.
                    obj.count = count;
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new game.net.data.StoC.db_character_duel_crown();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // The id is an unsigned plain varint, so no hint is needed.
                var id = source.ReadUInt32();
                // If field 1 appears more than once, the last id in the stream is the one kept.
                obj.id = id;
            }
        }
        // An empty crown message still yields a non-null object.
        if (obj == null)
        {
            // This creates and registers a crown when the stream held no fields and no object was
            // passed in.
            obj = new game.net.data.StoC.db_character_duel_crown();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        // A non-null input comes back as the same object, with only the fields found in the stream
        // changed.
        return obj;
    }

    /// <summary>
    /// A deal carries only an id in field 1. Zero is skipped, and unknown fields are appended after
    /// it.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_duel_deal obj, ProtoBuf.ProtoWriter dest)
    {
        // Derived types are rejected because only this exact type's single field is written.
        if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_duel_deal))
        {
            // Because this call throws, a subclass instance writes nothing, not even extension
            // data.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_duel_deal), ((object)obj).GetType());
        }
        
        // With only one known field, a deal whose id is 0 and which has no extension data writes
        // no bytes at all.
        var id = obj.id;
        if (id != 0u)
        {
            // For an id of 5, this writes the header byte 8 (field 1, Variant) followed by the
            // byte 5.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        }
        // Extension data follows the id, so a deal read and then written again keeps its unknown
        // fields after field 1.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a deal, keeping every field other than 1 as extension data so it survives a rewrite.
    /// </summary>
    private static game.net.data.StoC.db_character_duel_deal Read(game.net.data.StoC.db_character_duel_deal obj, ProtoBuf.ProtoReader source)
    {
        int field;
        // The loop ends at a header of zero or less. Each header inside the loop is either field 1
        // or an unknown field.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Only field 1 is recognised. A header for field 2, for example, is passed on to the
            // extension-data branch.
            if (field != 1)
            {
                if (obj == null)
                {
                    obj = new game.net.data.StoC.db_character_duel_deal();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // Unknown fields are stored on obj instead of being skipped, so the deal writer
                // can emit them again.
                source.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    obj = new game.net.data.StoC.db_character_duel_deal();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                var id = source.ReadUInt32();
                // If field 1 appears twice, the later id replaces the earlier one.
                obj.id = id;
            }
        }
        // With no fields in the stream, this still returns a new registered deal rather than null.
        if (obj == null)
        {
            // An empty stream with no input object still produces a new deal, registered through
            // NoteObject like the ones made inside the loop.
            obj = new game.net.data.StoC.db_character_duel_deal();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes a duel report in field order 1 to 14. Zero, false, null and empty values are skipped,
    /// and signed fields (level, score, battle_score, battle_coin) use zigzag encoding.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_duel_report obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact report type is accepted, so a subclass cannot lose its extra members
        // unnoticed.
        if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_duel_report))
        {
            // Because this call throws, none of the fourteen report fields is written for a
            // subclass instance.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_duel_report), ((object)obj).GetType());
        }
        
        var idreport = obj.idreport;
        // The report id is 64-bit unsigned and is skipped when zero, so a reader sees zero both
        // for "not sent" and for an actual zero id.
        if (idreport != 0uL)
        {
            // The header byte here is 8. A 64-bit idreport can take up to ten varint bytes after
            // it.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(idreport, dest);
        }
        
        // idcross, field 2, is unsigned 32-bit and left out at zero.
        var idcross = obj.idcross;
        if (idcross != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(idcross, dest);
        }
        
        // idopponent, field 3, is 64-bit like idreport and also uses plain Variant and
        // WriteUInt64.
        var idopponent = obj.idopponent;
        if (idopponent != 0uL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(idopponent, dest);
        }
        
        var name = obj.name;
        // Null and empty names are both left out.
        if (name != null && name != "")
        {
            // The name is length-delimited: the UTF-8 byte count, then the bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        
        var level = obj.level;
        if (level != 0)
        {
            // Level is signed and zigzag encoded. A reader must hint SignedVariant for field 5 to
            // get negative levels back, for example -3 sent as 5.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        }
        
        // time, field 6, is unsigned and left out at zero, like the time fields in the duel
        // record.
        var time = obj.time;
        if (time != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(time, dest);
        }
        
        var isattack = obj.isattack;
        // Each flag below is written only when true, so a reader's false comes from the field
        // being absent.
        if (isattack)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isattack, dest);
        }
        
        // iswin is field 8. When true, it takes two bytes: the header byte 64 and the value 1.
        var iswin = obj.iswin;
        if (iswin)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(iswin, dest);
        }
        
        // isnew is field 9 and, like the other two flags, is written only when true.
        var isnew = obj.isnew;
        if (isnew)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isnew, dest);
        }
        
        // power, field 10, is unsigned and left out at zero. mypower, field 14, follows the same
        // rule.
        var power = obj.power;
        if (power != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(power, dest);
        }
        
        var score = obj.score;
        if (score != 0)
        {
            // Score, battle_score and battle_coin all use SignedVariant. Changing one to Variant
            // would make negative values take ten bytes and be misread by a zigzag reader.
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(score, dest);
        }
        
        // battle_score, field 12, is zigzag encoded. For example, -10 goes out as 19.
        var battleScore = obj.battle_score;
        if (battleScore != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(battleScore, dest);
        }
        
        // battle_coin, field 13, is zigzag encoded too. For example, 10 goes out as 20.
        var battleCoin = obj.battle_coin;
        if (battleCoin != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(battleCoin, dest);
        }
        
        // All fourteen report fields have numbers below 16, so each of their headers fits in one
        // byte. Only the values vary in size.
        var mypower = obj.mypower;
        if (mypower != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(mypower, dest);
        }
        // Unknown fields from an earlier read come after field 14.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
