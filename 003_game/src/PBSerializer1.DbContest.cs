/*
 * Converts six contest record types between objects and the protobuf wire format, reading all six
 * and writing five of them (the coin item is only read below). Each Write first rejects any
 * subclass instance, then emits the known fields in ascending field number, skipping values equal
 * to their default (0, false, null or empty string), and finally re-emits any unknown fields kept
 * from an earlier read. Each Read loops over field headers until the reader reports the end of the
 * message, creating the target instance on first need, assigning each field by its number and
 * storing unrecognised numbers as extension data. No Read returns null: an empty message still
 * yields a fresh default instance. Signed integer fields are zigzag-encoded, so each SignedVariant
 * header in a Write must stay paired with a Hint before the matching ReadInt32. Nothing is shared
 * between calls beyond the reader or writer passed in.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using game.net.data.StoC;
using game.net.data;

public sealed partial class PBSerializer1 : TypeModel
{

    /// <summary>
    /// Decodes one db_contest_coin_item from source. Field numbers 1 to 10 map to idcontest, match,
    /// id, time, iduser, name, level, power, coin and index. A non-null obj is updated in place, so
    /// fields absent from the stream keep the values obj already held. When obj is null, the
    /// instance is created only when the first field arrives or when the message turns out to be
    /// empty.
    /// </summary>
    private static db_contest_coin_item Read(db_contest_coin_item obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number and 0 at the end of the message, which ends
        // the loop. A field number repeated in the stream is assigned again, so its last
        // occurrence wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Each case repeats this lazy creation so the instance exists before any
                        // assignment. NoteObject registers the new instance with the reader as
                        // soon as it exists.
                        if (obj == null)
                        {
                            db_contest_coin_item __newItem80 = new db_contest_coin_item();
                            ProtoReader.NoteObject(__newItem80, source);
                            obj = __newItem80;
                        }
                        // Plain unsigned varint. For example, idcontest 300 arrives as the header
                        // byte 0x08 (field 1, wire type 0) followed by the two bytes 0xAC 0x02.
                        uint val = source.ReadUInt32();
                        {
                            obj.idcontest = val;
                        }
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            db_contest_coin_item __newItem225 = new db_contest_coin_item();
                            ProtoReader.NoteObject(__newItem225, source);
                            obj = __newItem225;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.match = val;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            db_contest_coin_item __newItem356 = new db_contest_coin_item();
                            ProtoReader.NoteObject(__newItem356, source);
                            obj = __newItem356;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.id = val;
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            db_contest_coin_item __newItem487 = new db_contest_coin_item();
                            ProtoReader.NoteObject(__newItem487, source);
                            obj = __newItem487;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.time = val;
                        }
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            db_contest_coin_item __newItem618 = new db_contest_coin_item();
                            ProtoReader.NoteObject(__newItem618, source);
                            obj = __newItem618;
                        }
                        // iduser is the only 64-bit field of this record; ReadUInt64 keeps its
                        // full range, which ReadUInt32 could not hold.
                        UInt64 val = source.ReadUInt64();
                        {
                            obj.iduser = val;
                        }
                        break;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            db_contest_coin_item __newItem749 = new db_contest_coin_item();
                            ProtoReader.NoteObject(__newItem749, source);
                            obj = __newItem749;
                        }
                        string val = source.ReadString();
                        // Only a non-null result is assigned, so this case cannot replace an
                        // existing name with null.
                        if (val != null)
                        {
                            obj.name = val;
                        }
                        break;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            db_contest_coin_item __newItem858 = new db_contest_coin_item();
                            ProtoReader.NoteObject(__newItem858, source);
                            obj = __newItem858;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.level = val;
                        }
                        break;
                    }
                case 8:
                    {
                        if (obj == null)
                        {
                            db_contest_coin_item __newItem967 = new db_contest_coin_item();
                            ProtoReader.NoteObject(__newItem967, source);
                            obj = __newItem967;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.power = val;
                        }
                        break;
                    }
                case 9:
                    {
                        if (obj == null)
                        {
                            db_contest_coin_item __newItem1099 = new db_contest_coin_item();
                            ProtoReader.NoteObject(__newItem1099, source);
                            obj = __newItem1099;
                        }
                        // The hint switches ReadInt32 to zigzag decoding. A coin of -1 is sent as
                        // varint 1 and a coin of 1 as varint 2, and both decode back correctly.
                        // Without the hint, the varint 1 sent for -1 would be read as 1.
                        source.Hint(WireType.SignedVariant);
                        int val = source.ReadInt32();
                        {
                            obj.coin = val;
                        }
                        break;
                    }
                case 10:
                    {
                        if (obj == null)
                        {
                            db_contest_coin_item __newItem1235 = new db_contest_coin_item();
                            ProtoReader.NoteObject(__newItem1235, source);
                            obj = __newItem1235;
                        }
                        // index arrives as field 10, whose header byte is 0x50 (10 shifted left by
                        // three, wire type 0).
                        uint val = source.ReadUInt32();
                        {
                            obj.index = val;
                        }
                        break;
                    }
                // Any field number outside 1 to 10 lands here, for example an 11 added by a newer
                // encoder.
                default:
                    {
                        if (obj == null)
                        {
                            db_contest_coin_item __newItem1246 = new db_contest_coin_item();
                            ProtoReader.NoteObject(__newItem1246, source);
                            obj = __newItem1246;
                        }
                        // AppendExtensionData copies the raw, unrecognised field into obj's
                        // extension storage rather than discarding it, so a later write of the
                        // same object can emit it again.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // Reached with obj still null only when the stream held no fields at all, such as a
        // zero-length message. Creating the instance here guarantees a non-null result.
        if (obj == null)
        {
            db_contest_coin_item __newItem1293 = new db_contest_coin_item();
            ProtoReader.NoteObject(__newItem1293, source);
            obj = __newItem1293;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a db_contest_deal as fields 1 id, 2 type, 3 content and 4 finished, in that order.
    /// obj must not be null: GetType on a null reference throws NullReferenceException before
    /// anything is written.
    /// </summary>
    private static void Write(db_contest_deal obj, ProtoWriter dest)
    {
        // Exact-type check: an instance of a subclass would lose its extra members here, so it is
        // rejected through ThrowUnexpectedSubtype instead of being written as the base type.
        if (obj.GetType() != typeof(db_contest_deal))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_contest_deal), obj.GetType());
        }
        uint val = obj.id;
        {
            // A zero id is the default and is omitted entirely. A reader therefore sees no field 1
            // and leaves its own id untouched, which for a new instance means 0.
            if (val != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        uint val1 = obj.type;
        {
            // type follows the same rule, so a deal of type 0 costs no bytes on the wire. For a
            // nonzero type, the header byte is 0x10 (field 2, wire type 0).
            if (val1 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val1, dest);
            }
        }
        string val2 = obj.content;
        {
            // Null and empty content are both skipped, so the two cannot be told apart after a
            // round trip. A non-empty string is written as header byte 0x1A (field 3,
            // length-delimited), then its UTF-8 byte length, then the bytes.
            if (val2 != null && val2 != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val2, dest);
            }
        }
        bool val3 = obj.finished;
        {
            // Only true is written, as header 0x20 followed by 0x01. false produces no bytes, so a
            // reader sees false only through the field's initial value.
            if (val3)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val3, dest);
            }
        }
        // Unknown fields kept by an earlier Read are written after the known ones, letting data
        // from a newer schema pass through this object unchanged.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a db_contest_deal. The field numbers mirror the Write above (1 id, 2 type, 3
    /// content, 4 finished), so the two methods must be changed together or round trips will
    /// misplace values.
    /// </summary>
    private static db_contest_deal Read(db_contest_deal obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            db_contest_deal __newItem1320 = new db_contest_deal();
                            ProtoReader.NoteObject(__newItem1320, source);
                            obj = __newItem1320;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.id = val;
                        }
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            db_contest_deal __newItem1420 = new db_contest_deal();
                            ProtoReader.NoteObject(__newItem1420, source);
                            obj = __newItem1420;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.type = val;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            db_contest_deal __newItem1474 = new db_contest_deal();
                            ProtoReader.NoteObject(__newItem1474, source);
                            obj = __newItem1474;
                        }
                        string val = source.ReadString();
                        // As in the other string cases, content is only assigned when the reader
                        // produced a non-null string.
                        if (val != null)
                        {
                            obj.content = val;
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            db_contest_deal __newItem1502 = new db_contest_deal();
                            ProtoReader.NoteObject(__newItem1502, source);
                            obj = __newItem1502;
                        }
                        // ReadBoolean decodes the varint field, so the 0x01 written for true
                        // becomes true again.
                        bool val = source.ReadBoolean();
                        {
                            obj.finished = val;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            db_contest_deal __newItem1510 = new db_contest_deal();
                            ProtoReader.NoteObject(__newItem1510, source);
                            obj = __newItem1510;
                        }
                        // Unknown field numbers go into extension data here and are emitted again
                        // by the Write above through ProtoWriter.AppendExtensionData.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // Same empty-message fallback as the other readers: the caller gets at least a default
        // db_contest_deal.
        if (obj == null)
        {
            db_contest_deal __newItem1526 = new db_contest_deal();
            ProtoReader.NoteObject(__newItem1526, source);
            obj = __newItem1526;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a db_contest_local as seven fields: 1 idcontest, 2 match, 3 idcross, 4 start_time, 5
    /// next_daily_time, 6 status and 7 issign. Every integer here is an unsigned varint, so no
    /// zigzag pairing is involved, and the same null precondition on obj applies.
    /// </summary>
    private static void Write(db_contest_local obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(db_contest_local))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_contest_local), obj.GetType());
        }
        uint val = obj.idcontest;
        {
            if (val != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        uint val1 = obj.match;
        {
            if (val1 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val1, dest);
            }
        }
        uint val2 = obj.idcross;
        {
            if (val2 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val2, dest);
            }
        }
        // A start_time of 0 is skipped like any other zero, so after a round trip it is
        // indistinguishable from a field that was never set.
        uint val3 = obj.start_time;
        {
            if (val3 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val3, dest);
            }
        }
        uint val4 = obj.next_daily_time;
        {
            if (val4 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val4, dest);
            }
        }
        // status 0 is omitted. Only nonzero values reach the wire, e.g. status 3 is sent as header
        // 0x30 followed by 0x03.
        uint val5 = obj.status;
        {
            if (val5 != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val5, dest);
            }
        }
        bool val6 = obj.issign;
        {
            // issign appears on the wire only when true, as header 0x38 followed by 0x01.
            if (val6)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val6, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a db_contest_local. Reading into an existing object merges rather than replaces: an
    /// object holding status 3 that receives a message written with status 0 keeps 3, because the
    /// writer omitted field 6 and this loop never touches status.
    /// </summary>
    private static db_contest_local Read(db_contest_local obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            db_contest_local __newItem1559 = new db_contest_local();
                            ProtoReader.NoteObject(__newItem1559, source);
                            obj = __newItem1559;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.idcontest = val;
                        }
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            db_contest_local __newItem1668 = new db_contest_local();
                            ProtoReader.NoteObject(__newItem1668, source);
                            obj = __newItem1668;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.match = val;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            db_contest_local __newItem1748 = new db_contest_local();
                            ProtoReader.NoteObject(__newItem1748, source);
                            obj = __newItem1748;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.idcross = val;
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            db_contest_local __newItem1802 = new db_contest_local();
                            ProtoReader.NoteObject(__newItem1802, source);
                            obj = __newItem1802;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.start_time = val;
                        }
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            db_contest_local __newItem1869 = new db_contest_local();
                            ProtoReader.NoteObject(__newItem1869, source);
                            obj = __newItem1869;
                        }
                        // next_daily_time is field 5 and is stored exactly as sent; it takes no
                        // part in any calculation in this file.
                        uint val = source.ReadUInt32();
                        {
                            obj.next_daily_time = val;
                        }
                        break;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            db_contest_local __newItem1936 = new db_contest_local();
                            ProtoReader.NoteObject(__newItem1936, source);
                            obj = __newItem1936;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.status = val;
                        }
                        break;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            db_contest_local __newItem2003 = new db_contest_local();
                            ProtoReader.NoteObject(__newItem2003, source);
                            obj = __newItem2003;
                        }
                        // Field 7 is the only boolean of this record and is read from its varint
                        // like the others.
                        bool val = source.ReadBoolean();
                        {
                            obj.issign = val;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            db_contest_local __newItem2070 = new db_contest_local();
                            ProtoReader.NoteObject(__newItem2070, source);
                            obj = __newItem2070;
                        }
                        // Field numbers other than 1 to 7 are kept as extension data instead of
                        // failing the read.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // Guarantees a non-null db_contest_local even when the message carried no fields.
        if (obj == null)
        {
            db_contest_local __newItem2110 = new db_contest_local();
            ProtoReader.NoteObject(__newItem2110, source);
            obj = __newItem2110;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a db_contest_opponent: id as an unsigned varint, idopponent as a 64-bit varint,
    /// score as a zigzag-encoded signed value, then the killed and attacked flags. As with the
    /// other writers, defaults are skipped and extension data comes last.
    /// </summary>
    private static void Write(db_contest_opponent obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(db_contest_opponent))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_contest_opponent), obj.GetType());
        }
        uint val = obj.id;
        {
            if (val != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        UInt64 val1 = obj.idopponent;
        {
            // idopponent is compared against 0 as a 64-bit value, so any nonzero id, including
            // ones above the 32-bit range, is written in full by WriteUInt64.
            if (val1 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(val1, dest);
            }
        }
        int val2 = obj.score;
        {
            if (val2 != 0)
            {
                // The SignedVariant header sends score zigzag-encoded: -3 becomes varint 5 and 3
                // becomes varint 6. This keeps small negative scores to one byte, where a plain
                // varint for a negative int would take ten. The header byte itself is 0x18 (field
                // 3, wire type 0).
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(val2, dest);
            }
        }
        bool val3 = obj.killed;
        {
            if (val3)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val3, dest);
            }
        }
        bool val4 = obj.attacked;
        {
            // attacked is independent of killed; either, both or neither may be written, each only
            // when true.
            if (val4)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val4, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a db_contest_opponent whose field numbers match the Write above: 1 id, 2 idopponent,
    /// 3 score, 4 killed, 5 attacked.
    /// </summary>
    private static db_contest_opponent Read(db_contest_opponent obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            db_contest_opponent __newItem2137 = new db_contest_opponent();
                            ProtoReader.NoteObject(__newItem2137, source);
                            obj = __newItem2137;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.id = val;
                        }
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            db_contest_opponent __newItem2252 = new db_contest_opponent();
                            ProtoReader.NoteObject(__newItem2252, source);
                            obj = __newItem2252;
                        }
                        UInt64 val = source.ReadUInt64();
                        {
                            obj.idopponent = val;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            db_contest_opponent __newItem2363 = new db_contest_opponent();
                            ProtoReader.NoteObject(__newItem2363, source);
                            obj = __newItem2363;
                        }
                        // Must stay paired with the writer's SignedVariant header for field 3.
                        // With the hint, varint 5 decodes to -3; without it, the same bytes would
                        // be read as 5.
                        source.Hint(WireType.SignedVariant);
                        int val = source.ReadInt32();
                        {
                            obj.score = val;
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            db_contest_opponent __newItem2456 = new db_contest_opponent();
                            ProtoReader.NoteObject(__newItem2456, source);
                            obj = __newItem2456;
                        }
                        bool val = source.ReadBoolean();
                        {
                            obj.killed = val;
                        }
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            db_contest_opponent __newItem2546 = new db_contest_opponent();
                            ProtoReader.NoteObject(__newItem2546, source);
                            obj = __newItem2546;
                        }
                        bool val = source.ReadBoolean();
                        {
                            obj.attacked = val;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            db_contest_opponent __newItem2636 = new db_contest_opponent();
                            ProtoReader.NoteObject(__newItem2636, source);
                            obj = __newItem2636;
                        }
                        // Unknown numbers from the stream are kept in extension data on obj.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // An empty opponent message yields a default instance rather than null.
        if (obj == null)
        {
            db_contest_opponent __newItem2730 = new db_contest_opponent();
            ProtoReader.NoteObject(__newItem2730, source);
            obj = __newItem2730;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a db_contest_report as eight fields: 1 idreport and 2 idopponent (both 64-bit), 3
    /// time, 4 isattack, 5 iswin, 6 score (signed), 7 power and 8 mypower. Each is written only
    /// when it differs from its default.
    /// </summary>
    private static void Write(db_contest_report obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(db_contest_report))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_contest_report), obj.GetType());
        }
        // idreport is written with WriteUInt64 to match the ReadUInt64 on field 1 below; mixing
        // 32- and 64-bit reads on one field would truncate large ids.
        UInt64 val = obj.idreport;
        {
            if (val != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(val, dest);
            }
        }
        UInt64 val1 = obj.idopponent;
        {
            if (val1 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(val1, dest);
            }
        }
        uint val2 = obj.time;
        {
            if (val2 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val2, dest);
            }
        }
        bool val3 = obj.isattack;
        {
            if (val3)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val3, dest);
            }
        }
        // A lost battle (iswin false) leaves no field 5 on the wire, so readers rely on the
        // default false.
        bool val4 = obj.iswin;
        {
            if (val4)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val4, dest);
            }
        }
        int val5 = obj.score;
        {
            if (val5 != 0)
            {
                // score is zigzag-encoded under header byte 0x30 (field 6, wire type 0). A score
                // of -10 is sent as varint 19, and +10 as 20.
                ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(val5, dest);
            }
        }
        uint val6 = obj.power;
        {
            if (val6 != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val6, dest);
            }
        }
        // mypower is field 8 (header 0x40) and sits beside power in field 7. The two are written
        // independently, and either one is omitted when 0.
        uint val7 = obj.mypower;
        {
            if (val7 != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val7, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a db_contest_report into obj or into a new instance. Fields follow the Write above
    /// one for one, and any field missing from the stream keeps its previous or default value.
    /// </summary>
    private static db_contest_report Read(db_contest_report obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            db_contest_report __newItem2777 = new db_contest_report();
                            ProtoReader.NoteObject(__newItem2777, source);
                            obj = __newItem2777;
                        }
                        UInt64 val = source.ReadUInt64();
                        {
                            obj.idreport = val;
                        }
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            db_contest_report __newItem2900 = new db_contest_report();
                            ProtoReader.NoteObject(__newItem2900, source);
                            obj = __newItem2900;
                        }
                        UInt64 val = source.ReadUInt64();
                        {
                            obj.idopponent = val;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            db_contest_report __newItem3005 = new db_contest_report();
                            ProtoReader.NoteObject(__newItem3005, source);
                            obj = __newItem3005;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.time = val;
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            db_contest_report __newItem3110 = new db_contest_report();
                            ProtoReader.NoteObject(__newItem3110, source);
                            obj = __newItem3110;
                        }
                        bool val = source.ReadBoolean();
                        {
                            obj.isattack = val;
                        }
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            db_contest_report __newItem3246 = new db_contest_report();
                            ProtoReader.NoteObject(__newItem3246, source);
                            obj = __newItem3246;
                        }
                        bool val = source.ReadBoolean();
                        {
                            obj.iswin = val;
                        }
                        break;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            db_contest_report __newItem3382 = new db_contest_report();
                            ProtoReader.NoteObject(__newItem3382, source);
                            obj = __newItem3382;
                        }
                        // Paired with the SignedVariant header of the writer's field 6. The hint
                        // turns varint 19 back into -10.
                        source.Hint(WireType.SignedVariant);
                        int val = source.ReadInt32();
                        {
                            obj.score = val;
                        }
                        break;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            db_contest_report __newItem3539 = new db_contest_report();
                            ProtoReader.NoteObject(__newItem3539, source);
                            obj = __newItem3539;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.power = val;
                        }
                        break;
                    }
                case 8:
                    {
                        if (obj == null)
                        {
                            db_contest_report __newItem3645 = new db_contest_report();
                            ProtoReader.NoteObject(__newItem3645, source);
                            obj = __newItem3645;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.mypower = val;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            db_contest_report __newItem3738 = new db_contest_report();
                            ProtoReader.NoteObject(__newItem3738, source);
                            obj = __newItem3738;
                        }
                        // Unrecognised report fields are stored as extension data so they survive
                        // a later write.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // A report message with no fields still produces a default db_contest_report.
        if (obj == null)
        {
            db_contest_report __newItem3765 = new db_contest_report();
            ProtoReader.NoteObject(__newItem3765, source);
            obj = __newItem3765;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a db_contest_score_item using the same field layout as the coin item read above,
    /// except that field 9 carries score here where it carries coin there. Both are signed and
    /// zigzag-encoded. The fields are 1 idcontest, 2 match, 3 id, 4 time, 5 iduser, 6 name, 7
    /// level, 8 power, 9 score and 10 index.
    /// </summary>
    private static void Write(db_contest_score_item obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(db_contest_score_item))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_contest_score_item), obj.GetType());
        }
        uint val = obj.idcontest;
        {
            if (val != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        uint val1 = obj.match;
        {
            if (val1 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val1, dest);
            }
        }
        uint val2 = obj.id;
        {
            if (val2 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val2, dest);
            }
        }
        uint val3 = obj.time;
        {
            if (val3 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val3, dest);
            }
        }
        // iduser is the record's 64-bit field and is written only when nonzero.
        UInt64 val4 = obj.iduser;
        {
            if (val4 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(val4, dest);
            }
        }
        string val5 = obj.name;
        {
            // A null or empty name is left out, so a reader keeps whatever name it already had. A
            // non-empty name goes under header byte 0x32 (field 6, length-delimited).
            if (val5 != null && val5 != "")
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(val5, dest);
            }
        }
        uint val6 = obj.level;
        {
            if (val6 != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val6, dest);
            }
        }
        uint val7 = obj.power;
        {
            if (val7 != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val7, dest);
            }
        }
        int val8 = obj.score;
        {
            if (val8 != 0)
            {
                // score is zigzag-encoded under header byte 0x48 (9 shifted left by three, wire
                // type 0). A score of -1 goes out as varint 1.
                ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(val8, dest);
            }
        }
        uint val9 = obj.index;
        {
            if (val9 != 0)
            {
                // index, the last known field, uses header byte 0x50. It is skipped when 0, so the
                // first position, if numbered 0, is never on the wire.
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val9, dest);
            }
        }
        // Extension data from an earlier read is appended after field 10.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a db_contest_score_item. It follows the same merge-into-obj and create-on-demand
    /// rules as the other readers in this file, with field numbers matching the Write above.
    /// </summary>
    private static db_contest_score_item Read(db_contest_score_item obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            db_contest_score_item __newItem3798 = new db_contest_score_item();
                            ProtoReader.NoteObject(__newItem3798, source);
                            obj = __newItem3798;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.idcontest = val;
                        }
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            db_contest_score_item __newItem3989 = new db_contest_score_item();
                            ProtoReader.NoteObject(__newItem3989, source);
                            obj = __newItem3989;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.match = val;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            db_contest_score_item __newItem4069 = new db_contest_score_item();
                            ProtoReader.NoteObject(__newItem4069, source);
                            obj = __newItem4069;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.id = val;
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            db_contest_score_item __newItem4101 = new db_contest_score_item();
                            ProtoReader.NoteObject(__newItem4101, source);
                            obj = __newItem4101;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.time = val;
                        }
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            db_contest_score_item __newItem4133 = new db_contest_score_item();
                            ProtoReader.NoteObject(__newItem4133, source);
                            obj = __newItem4133;
                        }
                        UInt64 val = source.ReadUInt64();
                        {
                            obj.iduser = val;
                        }
                        break;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            db_contest_score_item __newItem4165 = new db_contest_score_item();
                            ProtoReader.NoteObject(__newItem4165, source);
                            obj = __newItem4165;
                        }
                        // name is only assigned when ReadString returns a non-null value.
                        string val = source.ReadString();
                        if (val != null)
                        {
                            obj.name = val;
                        }
                        break;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            db_contest_score_item __newItem4193 = new db_contest_score_item();
                            ProtoReader.NoteObject(__newItem4193, source);
                            obj = __newItem4193;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.level = val;
                        }
                        break;
                    }
                case 8:
                    {
                        if (obj == null)
                        {
                            db_contest_score_item __newItem4269 = new db_contest_score_item();
                            ProtoReader.NoteObject(__newItem4269, source);
                            obj = __newItem4269;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.power = val;
                        }
                        break;
                    }
                case 9:
                    {
                        if (obj == null)
                        {
                            db_contest_score_item __newItem4301 = new db_contest_score_item();
                            ProtoReader.NoteObject(__newItem4301, source);
                            obj = __newItem4301;
                        }
                        // The hint pairs with the writer's SignedVariant for field 9, so varint 1
                        // decodes to -1 rather than 1.
                        source.Hint(WireType.SignedVariant);
                        int val = source.ReadInt32();
                        {
                            obj.score = val;
                        }
                        break;
                    }
                case 10:
                    {
                        if (obj == null)
                        {
                            db_contest_score_item __newItem4380 = new db_contest_score_item();
                            ProtoReader.NoteObject(__newItem4380, source);
                            obj = __newItem4380;
                        }
                        uint val = source.ReadUInt32();
                        {
                            obj.index = val;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            db_contest_score_item __newItem4417 = new db_contest_score_item();
                            ProtoReader.NoteObject(__newItem4417, source);
                            obj = __newItem4417;
                        }
                        // Field numbers beyond 10 are preserved in extension data rather than
                        // dropped.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // Final guard: a score item message with no fields returns a new default instance, never
        // null.
        if (obj == null)
        {
            db_contest_score_item __newItem4489 = new db_contest_score_item();
            ProtoReader.NoteObject(__newItem4489, source);
            obj = __newItem4489;
        }
        return obj;
    }
}
