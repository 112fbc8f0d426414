/*
 * Encodes and decodes a set of server-to-client battle and boss-rush messages with protobuf-net's
 * ProtoWriter and ProtoReader, as one slice of the partial PBSerializer1 TypeModel. Each Write
 * overload rejects derived types, emits the known fields in ascending field-number order, leaves
 * out most optional fields at their default value, and ends by replaying any unknown fields kept
 * on the object. Each Read overload loops over field headers and dispatches on the field number
 * through a nested if chain. It creates the target object on first need and stores unrecognised
 * fields as extension data, so a read-then-write round trip keeps them. Nested messages are framed
 * by StartSubItem/EndSubItem pairs around a recursive call to the overload for the member's type,
 * so the overloads here call one another.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Fills obj from the current message, merging into it when a caller passes an existing
    /// instance and creating one otherwise; because of the block after the loop, it never returns
    /// null, even for a message with no fields.
    /// </summary>
    private static game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus Read(game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero or less when the current message
        // or sub-item is exhausted, which ends the loop; the wire type it read stays in the reader
        // for the value read that follows.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The chain tests field numbers 1 to 6 in order, and each else branch handles the
            // number just tested; a header for field 4, for example, fails the tests for 1, 2 and
            // 3 and lands in the activity_got branch.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    // Every field number other than 1 to 6 ends up here, and the
                                    // object is created first so the unknown field has an instance
                                    // to be stored on.
                                    if (obj is null)
                                    {
                                        // Lazy creation is repeated in every branch because any
                                        // field may arrive first, and the object has to exist
                                        // before its member is assigned.
                                        var tmp = new game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus();
                                        // Registers the new instance with the reader before any of
                                        // its fields are read into it.
                                        ProtoReader.NoteObject(tmp, reader);
                                        obj = tmp;
                                    }
                                    // Stores the raw bytes of the unrecognised field on obj; the
                                    // matching Write call replays them, so fields from a newer
                                    // message layout are not lost on a round trip.
                                    reader.AppendExtensionData(obj);
                                }
                                else
                                {
                                    if (obj is null)
                                    {
                                        var tmp = new game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus();
                                        ProtoReader.NoteObject(tmp, reader);
                                        obj = tmp;
                                    }
                                    // The current bonus is passed to the recursive Read so that it
                                    // can merge the nested fields into an existing instance.
                                    var tmp1 = obj.bonus;
                                    // Field 6 is a length-delimited nested message; StartSubItem
                                    // limits the reader to those bytes, so the inner
                                    // ReadFieldHeader loop stops at the end of the sub-message,
                                    // and the token has to go back to EndSubItem.
                                    var token = ProtoReader.StartSubItem(reader);
                                    // Overload resolution on the static type of bonus picks the
                                    // matching Read method in this serializer.
                                    var tmp2 = Read(tmp1, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    var tmp3 = tmp2;
                                    // The member is replaced only by a non-null result, so an
                                    // existing bonus is never cleared by this step.
                                    if (tmp3 != null) obj.bonus = tmp3;
                                }
                            }
                            else
                            {
                                if (obj is null)
                                {
                                    var tmp = new game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus();
                                    ProtoReader.NoteObject(tmp, reader);
                                    obj = tmp;
                                }
                                // Reads a plain varint as an unsigned 32-bit value: a number below
                                // 128 takes one byte on the wire, while 300 takes two.
                                var tmp4 = reader.ReadUInt32();
                                obj.bonus_id = tmp4;
                            }
                        }
                        else
                        {
                            if (obj is null)
                            {
                                var tmp = new game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus();
                                ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var tmp5 = reader.ReadUInt32();
                            obj.activity_got = tmp5;
                        }
                    }
                    else
                    {
                        if (obj is null)
                        {
                            var tmp = new game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var tmp6 = reader.ReadUInt32();
                        obj.activity_prev = tmp6;
                    }
                }
                else
                {
                    if (obj is null)
                    {
                        var tmp = new game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    var tmp7 = reader.ReadUInt32();
                    obj.daily_arena_activity = tmp7;
                }
            }
            else
            {
                if (obj is null)
                {
                    var tmp = new game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                var tmp8 = reader.ReadUInt32();
                obj.daily_arena_bonus = tmp8;
            }
        }
        // An empty message never enters a branch, so the object is created here, and the caller
        // gets an instance whose members keep their defaults.
        if (obj is null)
        {
            var tmp = new game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }

        return obj;
    }

    /// <summary>
    /// Writes SCBattleRestart_0x104 in field order 1 to 9; result and type are always written, and
    /// the rest are written only when non-zero or non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBattleRestart_0x104 obj, ProtoWriter writer)
    {
        // The method knows only this exact type's fields, so a derived instance is rejected
        // through ThrowUnexpectedSubtype rather than written in part.
        if ((obj.GetType() != typeof(game.net.data.StoC.SCBattleRestart_0x104))) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBattleRestart_0x104), obj.GetType());
        var tmp = obj.result;
        // A field header is one varint tag that packs the field number and wire type, here (1 <<
        // 3) | 0 = 8; result is written even when it is zero, so it is always present on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp, writer);
        var tmp1 = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp1, writer);
        var tmp2 = obj.idquest;
        // Zero is the default, so it is left out; a reader that never sees field 3 leaves idquest
        // at its default of zero, which is the same value, and the message is two bytes shorter.
        if (tmp2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(tmp2, writer);
        }
        var tmp3 = obj.progress;
        if (tmp3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(tmp3, writer);
        }
        var tmp4 = obj.idactivity;
        if (tmp4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(tmp4, writer);
        }
        var tmp5 = obj.idopponent;
        // idopponent is 64-bit, so it pairs with a 0UL comparison and WriteUInt64; the reader must
        // use ReadUInt64 for field 6 to match.
        if (tmp5 != 0UL)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(tmp5, writer);
        }
        var tmp6 = obj.idreport;
        if (tmp6 != 0UL)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(tmp6, writer);
        }
        var tmp7 = obj.data;
        // Byte arrays go out length-prefixed as WireType.String, with tag (8 << 3) | 2 = 66; a
        // null array writes nothing, while an empty array still writes the tag and a zero length.
        if (tmp7 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteBytes(tmp7, writer);
        }
        var tmp8 = obj.unit_status;
        if (tmp8 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteBytes(tmp8, writer);
        }
        // Any unknown fields kept from an earlier Read are written after the known ones, so they
        // follow field 9 in the output.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same dispatch loop and lazy creation as the DailyArenaBonus reader, for fields 1 to
    /// 9; a header for field 7, for example, fails six tests and reaches the idreport branch.
    /// </summary>
    private static game.net.data.StoC.SCBattleRestart_0x104 Read(game.net.data.StoC.SCBattleRestart_0x104 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                // Field numbers above 9 or below 1 that still pass
                                                // the loop test are kept as extension data.
                                                if (obj is null)
                                                {
                                                    var tmp = new game.net.data.StoC.SCBattleRestart_0x104();
                                                    ProtoReader.NoteObject(tmp, reader);
                                                    obj = tmp;
                                                }
                                                reader.AppendExtensionData(obj);
                                            }
                                            else
                                            {
                                                if (obj is null)
                                                {
                                                    var tmp = new game.net.data.StoC.SCBattleRestart_0x104();
                                                    ProtoReader.NoteObject(tmp, reader);
                                                    obj = tmp;
                                                }
                                                // AppendBytes receives the existing array, so when
                                                // field 9 appears twice the second payload is added
                                                // to the first instead of replacing it.
                                                var tmp1 = ProtoReader.AppendBytes(obj.unit_status, reader);
                                                if (tmp1 != null) obj.unit_status = tmp1;
                                            }
                                        }
                                        else
                                        {
                                            if (obj is null)
                                            {
                                                var tmp = new game.net.data.StoC.SCBattleRestart_0x104();
                                                ProtoReader.NoteObject(tmp, reader);
                                                obj = tmp;
                                            }
                                            // The same appending rule applies to data: two field-8
                                            // entries of 3 and 5 bytes give an 8-byte array.
                                            var tmp2 = ProtoReader.AppendBytes(obj.data, reader);
                                            if (tmp2 != null) obj.data = tmp2;
                                        }
                                    }
                                    else
                                    {
                                        if (obj is null)
                                        {
                                            var tmp = new game.net.data.StoC.SCBattleRestart_0x104();
                                            ProtoReader.NoteObject(tmp, reader);
                                            obj = tmp;
                                        }
                                        // Matches the writer's WriteUInt64 for field 7, so
                                        // identifiers above the 32-bit range come back intact.
                                        var tmp3 = reader.ReadUInt64();
                                        obj.idreport = tmp3;
                                    }
                                }
                                else
                                {
                                    if (obj is null)
                                    {
                                        var tmp = new game.net.data.StoC.SCBattleRestart_0x104();
                                        ProtoReader.NoteObject(tmp, reader);
                                        obj = tmp;
                                    }
                                    var tmp4 = reader.ReadUInt64();
                                    obj.idopponent = tmp4;
                                }
                            }
                            else
                            {
                                if (obj is null)
                                {
                                    var tmp = new game.net.data.StoC.SCBattleRestart_0x104();
                                    ProtoReader.NoteObject(tmp, reader);
                                    obj = tmp;
                                }
                                var tmp5 = reader.ReadUInt32();
                                obj.idactivity = tmp5;
                            }
                        }
                        else
                        {
                            if (obj is null)
                            {
                                var tmp = new game.net.data.StoC.SCBattleRestart_0x104();
                                ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            var tmp6 = reader.ReadUInt32();
                            obj.progress = tmp6;
                        }
                    }
                    else
                    {
                        if (obj is null)
                        {
                            var tmp = new game.net.data.StoC.SCBattleRestart_0x104();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var tmp7 = reader.ReadUInt32();
                        obj.idquest = tmp7;
                    }
                }
                else
                {
                    if (obj is null)
                    {
                        var tmp = new game.net.data.StoC.SCBattleRestart_0x104();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    var tmp8 = reader.ReadUInt32();
                    obj.type = tmp8;
                }
            }
            else
            {
                if (obj is null)
                {
                    var tmp = new game.net.data.StoC.SCBattleRestart_0x104();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                var tmp9 = reader.ReadUInt32();
                obj.result = tmp9;
            }
        }
        // With no fields read, the instance is created here, so the result is never null.
        if (obj is null)
        {
            var tmp = new game.net.data.StoC.SCBattleRestart_0x104();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }

        return obj;
    }

    /// <summary>
    /// Writes SCBattleRevive_0x149: result and type always, then consume as a nested message only
    /// when it is non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBattleRevive_0x149 obj, ProtoWriter writer)
    {
        // Rejects any derived type, for the same reason as the other writers.
        if ((obj.GetType() != typeof(game.net.data.StoC.SCBattleRevive_0x149))) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBattleRevive_0x149), obj.GetType());
        var tmp = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp, writer);
        var tmp1 = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp1, writer);
        var tmp2 = obj.consume;
        if (tmp2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // StartSubItem opens the length-delimited body for field 3 and the recursive Write,
            // chosen by consume's static type, fills it; EndSubItem then completes the length
            // prefix, so the three calls must stay paired in this order.
            var token = ProtoWriter.StartSubItem(tmp2, writer);
            Write(tmp2, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields kept from reading go last, after field 3.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Dispatches on fields 1 to 3, with any other field number going to extension data, and
    /// returns a new instance for an empty message.
    /// </summary>
    private static game.net.data.StoC.SCBattleRevive_0x149 Read(game.net.data.StoC.SCBattleRevive_0x149 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (obj is null)
                        {
                            var tmp = new game.net.data.StoC.SCBattleRevive_0x149();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj is null)
                        {
                            var tmp = new game.net.data.StoC.SCBattleRevive_0x149();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        // The existing consume is handed to the nested Read so that values already
                        // on obj are merged with the incoming ones.
                        var tmp1 = obj.consume;
                        // The sub-item scope keeps the nested reader from running past the end of
                        // consume's bytes into the outer message's later fields.
                        var token = ProtoReader.StartSubItem(reader);
                        var tmp2 = Read(tmp1, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var tmp3 = tmp2;
                        // A null result leaves the old consume in place instead of clearing it.
                        if (tmp3 != null) obj.consume = tmp3;
                    }
                }
                else
                {
                    if (obj is null)
                    {
                        var tmp = new game.net.data.StoC.SCBattleRevive_0x149();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    var tmp4 = reader.ReadUInt32();
                    obj.type = tmp4;
                }
            }
            else
            {
                if (obj is null)
                {
                    var tmp = new game.net.data.StoC.SCBattleRevive_0x149();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                var tmp5 = reader.ReadUInt32();
                obj.result = tmp5;
            }
        }
        if (obj is null)
        {
            var tmp = new game.net.data.StoC.SCBattleRevive_0x149();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }

        return obj;
    }

    /// <summary>
    /// Writes SCBattleView_0x21: result and idreport always, then the data and report byte arrays
    /// only when non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBattleView_0x21 obj, ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(game.net.data.StoC.SCBattleView_0x21))) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBattleView_0x21), obj.GetType());
        var tmp = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp, writer);
        var tmp1 = obj.idreport;
        // idreport is written even when it is zero, so field 2 always costs its tag byte plus at
        // least one varint byte.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(tmp1, writer);
        var tmp2 = obj.data;
        if (tmp2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteBytes(tmp2, writer);
        }
        // report uses the same length-prefixed bytes encoding as data, under field 4.
        var tmp3 = obj.report;
        if (tmp3 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteBytes(tmp3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 4 into SCBattleView_0x21; repeated byte fields are joined and other field
    /// numbers are kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCBattleView_0x21 Read(game.net.data.StoC.SCBattleView_0x21 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (obj is null)
                            {
                                var tmp = new game.net.data.StoC.SCBattleView_0x21();
                                ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            reader.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj is null)
                            {
                                var tmp = new game.net.data.StoC.SCBattleView_0x21();
                                ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            // Passing the current report to AppendBytes means a second field-4
                            // entry is added to the first instead of replacing it.
                            var tmp1 = ProtoReader.AppendBytes(obj.report, reader);
                            if (tmp1 != null) obj.report = tmp1;
                        }
                    }
                    else
                    {
                        if (obj is null)
                        {
                            var tmp = new game.net.data.StoC.SCBattleView_0x21();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        var tmp2 = ProtoReader.AppendBytes(obj.data, reader);
                        if (tmp2 != null) obj.data = tmp2;
                    }
                }
                else
                {
                    if (obj is null)
                    {
                        var tmp = new game.net.data.StoC.SCBattleView_0x21();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // Field 2 is read as unsigned 64-bit, matching the WriteUInt64 used for
                    // idreport.
                    var tmp3 = reader.ReadUInt64();
                    obj.idreport = tmp3;
                }
            }
            else
            {
                if (obj is null)
                {
                    var tmp = new game.net.data.StoC.SCBattleView_0x21();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                var tmp4 = reader.ReadUInt32();
                obj.result = tmp4;
            }
        }
        if (obj is null)
        {
            var tmp = new game.net.data.StoC.SCBattleView_0x21();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }

        return obj;
    }

    /// <summary>
    /// Writes SCBossRushApBuy_0x173: result always, consume as a nested message when present, and
    /// boss_rush_ap only when it is non-zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBossRushApBuy_0x173 obj, ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(game.net.data.StoC.SCBossRushApBuy_0x173))) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBossRushApBuy_0x173), obj.GetType());
        var tmp = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp, writer);
        var tmp1 = obj.consume;
        if (tmp1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // The nested consume is framed by StartSubItem and EndSubItem, so its length is known
            // before the outer reader reaches it.
            var token = ProtoWriter.StartSubItem(tmp1, writer);
            Write(tmp1, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var tmp2 = obj.boss_rush_ap;
        // boss_rush_ap is signed and sent zigzag-encoded (SignedVariant): -1 becomes 1 and 1
        // becomes 2, so small negative numbers take one byte instead of the ten that a plain
        // varint needs for a negative int.
        if (tmp2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(tmp2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 3 into SCBossRushApBuy_0x173, merging the nested consume and decoding
    /// boss_rush_ap as zigzag.
    /// </summary>
    private static game.net.data.StoC.SCBossRushApBuy_0x173 Read(game.net.data.StoC.SCBossRushApBuy_0x173 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (obj is null)
                        {
                            var tmp = new game.net.data.StoC.SCBossRushApBuy_0x173();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj is null)
                        {
                            var tmp = new game.net.data.StoC.SCBossRushApBuy_0x173();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        // Hint marks the field as zigzag-encoded so that ReadInt32 decodes it;
                        // without it, a value written as -1 would come back as 1.
                        reader.Hint(WireType.SignedVariant);
                        var tmp1 = reader.ReadInt32();
                        obj.boss_rush_ap = tmp1;
                    }
                }
                else
                {
                    if (obj is null)
                    {
                        var tmp = new game.net.data.StoC.SCBossRushApBuy_0x173();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // The existing consume is merged into by the nested Read, and it is replaced
                    // only when the call returns non-null.
                    var tmp2 = obj.consume;
                    var token = ProtoReader.StartSubItem(reader);
                    var tmp3 = Read(tmp2, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var tmp4 = tmp3;
                    if (tmp4 != null) obj.consume = tmp4;
                }
            }
            else
            {
                if (obj is null)
                {
                    var tmp = new game.net.data.StoC.SCBossRushApBuy_0x173();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                var tmp5 = reader.ReadUInt32();
                obj.result = tmp5;
            }
        }
        if (obj is null)
        {
            var tmp = new game.net.data.StoC.SCBossRushApBuy_0x173();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }

        return obj;
    }

    /// <summary>
    /// Writes SCBossRushChallenge_0x171: result always, level when non-zero, data when non-null,
    /// and isrestart only when true.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBossRushChallenge_0x171 obj, ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(game.net.data.StoC.SCBossRushChallenge_0x171))) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBossRushChallenge_0x171), obj.GetType());
        var tmp = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp, writer);
        var tmp1 = obj.level;
        if (tmp1 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(tmp1, writer);
        }
        var tmp2 = obj.data;
        if (tmp2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteBytes(tmp2, writer);
        }
        var tmp3 = obj.isrestart;
        // A boolean is written only when it is true, as varint 1; false is the default and is left
        // off the wire, so a reader cannot tell false from absent.
        if (tmp3)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 4 into SCBossRushChallenge_0x171; a missing isrestart leaves the member at
    /// its current value, which is false on a newly created instance.
    /// </summary>
    private static game.net.data.StoC.SCBossRushChallenge_0x171 Read(game.net.data.StoC.SCBossRushChallenge_0x171 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (obj is null)
                            {
                                var tmp = new game.net.data.StoC.SCBossRushChallenge_0x171();
                                ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            reader.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj is null)
                            {
                                var tmp = new game.net.data.StoC.SCBossRushChallenge_0x171();
                                ProtoReader.NoteObject(tmp, reader);
                                obj = tmp;
                            }
                            // ReadBoolean decodes the varint written by WriteBoolean, so field 4
                            // sets isrestart to true when it arrives as 1.
                            var tmp1 = reader.ReadBoolean();
                            obj.isrestart = tmp1;
                        }
                    }
                    else
                    {
                        if (obj is null)
                        {
                            var tmp = new game.net.data.StoC.SCBossRushChallenge_0x171();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        // data is appended, so repeated field-3 entries are joined in the order
                        // they arrive.
                        var tmp2 = ProtoReader.AppendBytes(obj.data, reader);
                        if (tmp2 != null) obj.data = tmp2;
                    }
                }
                else
                {
                    if (obj is null)
                    {
                        var tmp = new game.net.data.StoC.SCBossRushChallenge_0x171();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    var tmp3 = reader.ReadUInt32();
                    obj.level = tmp3;
                }
            }
            else
            {
                if (obj is null)
                {
                    var tmp = new game.net.data.StoC.SCBossRushChallenge_0x171();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                var tmp4 = reader.ReadUInt32();
                obj.result = tmp4;
            }
        }
        if (obj is null)
        {
            var tmp = new game.net.data.StoC.SCBossRushChallenge_0x171();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }

        return obj;
    }

    /// <summary>
    /// Writes SCBossRushEnter_0x174: result always, then each element of levels as its own nested
    /// field-2 message.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBossRushEnter_0x174 obj, ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(game.net.data.StoC.SCBossRushEnter_0x174))) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBossRushEnter_0x174), obj.GetType());
        var tmp = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp, writer);
        var tmp1 = obj.levels;
        if (tmp1 != null)
        {
            // Repeated messages are written unpacked, each with its own field-2 tag and
            // length-prefixed body; a list of three levels gives three field-2 entries, and an
            // empty or null list gives none.
            var enumerator = tmp1.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var element = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(element, writer);
                    // The element's static type selects the matching Write overload, and the
                    // StartSubItem/EndSubItem pair around it frames the body.
                    Write(element, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                // The finally block disposes the enumerator even when a nested Write throws.
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 and 2 into SCBossRushEnter_0x174; field 2 is a repeated nested message
    /// consumed in runs.
    /// </summary>
    private static game.net.data.StoC.SCBossRushEnter_0x174 Read(game.net.data.StoC.SCBossRushEnter_0x174 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj is null)
                    {
                        var tmp = new game.net.data.StoC.SCBossRushEnter_0x174();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj is null)
                    {
                        var tmp = new game.net.data.StoC.SCBossRushEnter_0x174();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // An existing levels list is reused so that its items are kept; when it is
                    // null, a new List is created here to collect the decoded items.
                    var tmp1 = obj.levels;
                    if (tmp1 == null) tmp1 = new System.Collections.Generic.List<game.net.data.StoC.db_character_boss_rush_level>();
                    // Saves the current field number so that the do-while can keep taking
                    // consecutive field-2 entries without going back to the outer dispatch.
                    var fieldNum = reader.FieldNumber;
                    do
                    {
                        var tmp2 = tmp1;
                        var token = ProtoReader.StartSubItem(reader);
                        // Passing default means no existing element is merged into, so each
                        // decoded element is a separate value.
                        var tmp3 = Read(default(game.net.data.StoC.db_character_boss_rush_level), reader);
                        ProtoReader.EndSubItem(token, reader);
                        var tmp4 = tmp3;
                        // Items are added in wire order, so the list keeps the order in which the
                        // elements were sent.
                        tmp2.Add(tmp4);
                    } while (reader.TryReadFieldHeader(fieldNum));
                }
            }
            else
            {
                if (obj is null)
                {
                    var tmp = new game.net.data.StoC.SCBossRushEnter_0x174();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                var tmp5 = reader.ReadUInt32();
                obj.result = tmp5;
            }
        }
        if (obj is null)
        {
            var tmp = new game.net.data.StoC.SCBossRushEnter_0x174();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }

        return obj;
    }

    /// <summary>
    /// Writes SCBossRushRankList_0x172: data first as field 1 when it is non-null, then rank,
    /// index, battle_time and player_count, each written unconditionally.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBossRushRankList_0x172 obj, ProtoWriter writer)
    {
        if ((obj.GetType() != typeof(game.net.data.StoC.SCBossRushRankList_0x172))) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBossRushRankList_0x172), obj.GetType());
        var tmp = obj.data;
        if (tmp != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(tmp, writer);
        }
        // rank, battle_time and player_count are written even when they are zero, so every encoded
        // rank list carries fields 2 to 5.
        var tmp1 = obj.rank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp1, writer);
        var tmp2 = obj.index;
        // index is signed and zigzag-encoded, so -1 goes out as the single varint byte 1, while 5
        // goes out as 10.
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(tmp2, writer);
        var tmp3 = obj.battle_time;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp3, writer);
        var tmp4 = obj.player_count;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp4, writer);
        // Extension data kept from reading is replayed after field 5.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
