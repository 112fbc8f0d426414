/*
 * Converts several server-to-client "db_" records (contest, cross boss rush event, character,
 * level and server entries, and duel records) to and from the protobuf wire format, with one
 * hand-unrolled Write and Read overload per type on this partial TypeModel. Each Write first
 * rejects subclasses, then emits every non-default field in ascending field-number order as a
 * header plus value, and ends by replaying unknown fields kept from an earlier read. Each Read
 * loops over field headers until the reader reports none remain, creates and registers the target
 * on first need, assigns known fields and keeps unknown ones as extension data. A Write and Read
 * pair for the same type must agree on field numbers and wire types; the methods share no state
 * beyond the writer or reader passed in.
 */
using System;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Emits only the fields of a db_contest_server into dest, with no length prefix or end marker
    /// of its own. Fields go out in the order 1, 2, 3, and a field whose value is 0 produces no
    /// bytes. An all-zero record therefore writes nothing except any extension data replayed at the
    /// end.
    /// </summary>
    private static void Write(game.net.data.StoC.db_contest_server obj, ProtoBuf.ProtoWriter dest)
    {
        // Requires an exact type match. A subclass instance may carry members that this fixed
        // field list cannot write, so it is rejected with an exception before any byte reaches
        // dest.
        if(typeof(game.net.data.StoC.db_contest_server) != obj.GetType()) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_contest_server), obj.GetType());
                uint val1= obj.idcontest;
                // Zero is the protobuf default and is skipped. Example: idcontest 150 becomes
                // header byte 0x08 (field 1 shifted left three bits, wire type 0) followed by the
                // varint bytes 0x96 0x01.
                if (val1 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
                }
                uint val2= obj.match;
                if (val2 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
                uint val3= obj.id;
                if (val3 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
                }
        // Re-emits, after the known fields, any field numbers this type did not recognise when it
        // was read. Read keeps them through AppendExtensionData, so data from a longer schema
        // survives a read-then-write pass.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills obj from source and returns it. A non-null obj is merged into, so any field missing
    /// from the stream keeps its prior value. A zero that Write skipped therefore does not reset a
    /// nonzero value already in obj.
    /// </summary>
    private static game.net.data.StoC.db_contest_server Read(game.net.data.StoC.db_contest_server obj, ProtoBuf.ProtoReader source)
    {    int fieldNumber;
        // ReadFieldHeader yields the next field number, and a result of 0 or less ends the loop at
        // the end of this message's data. Fields may arrive in any order, and if a number repeats,
        // the later value overwrites the earlier one.
        while((fieldNumber=source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                // The instance is created only when the first field arrives and is registered with
                // the reader through NoteObject before any value is stored. The guard is repeated
                // in every branch because any field may be the first one.
                if(obj==null) {game.net.data.StoC.db_contest_server tmp = new game.net.data.StoC.db_contest_server(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                // Consumes one varint. The (uint) cast that follows leaves the value unchanged.
                // Example: bytes 0x96 0x01 decode as 22 + 1×128 = 150.
                uint t1_1 = source.ReadUInt32();
                obj.idcontest = (uint)t1_1;
                break;
            case 2:
                if(obj==null) {game.net.data.StoC.db_contest_server tmp = new game.net.data.StoC.db_contest_server(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t2_1 = source.ReadUInt32();
                obj.match = (uint)t2_1;
                break;
            case 3:
                if(obj==null) {game.net.data.StoC.db_contest_server tmp = new game.net.data.StoC.db_contest_server(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t3_1 = source.ReadUInt32();
                obj.id = (uint)t3_1;
                break;
            // Field numbers other than 1 to 3 are not dropped. They are stored on obj as extension
            // data, so the matching Write can append them again.
            default:
                if(obj==null) {game.net.data.StoC.db_contest_server tmp = new game.net.data.StoC.db_contest_server(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                source.AppendExtensionData(obj);
                break;
            }
        }
        // Reached with obj still null only when no field arrived and none was supplied. A new
        // default instance is created and registered, so this method's return value is never null.
        if(obj==null) {game.net.data.StoC.db_contest_server tmp = new game.net.data.StoC.db_contest_server(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
        return obj;
    }

    /// <summary>
    /// Writes the four db_cross_boss_rush fields, each an unsigned 32-bit varint that is omitted
    /// when zero. Varint length grows with the value: a start_time below 128 takes one byte after
    /// its header, while any value of 2^28 or more takes five bytes, the most a uint can need.
    /// </summary>
    private static void Write(game.net.data.StoC.db_cross_boss_rush obj, ProtoBuf.ProtoWriter dest)
    {
        // Same exact-type guard as the other writers; it runs before anything is written, so a
        // rejected object leaves dest untouched by this call.
        if(typeof(game.net.data.StoC.db_cross_boss_rush) != obj.GetType()) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_cross_boss_rush), obj.GetType());
                uint val1= obj.idboss_rush;
                if (val1 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
                }
                uint val2= obj.match;
                if (val2 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
                uint val3= obj.start_time;
                if (val3 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
                }
                // The status field uses number 4 here, while db_cross_boss_rush_server puts its
                // own status at number 5. Each Read must keep the number that its own Write uses.
                uint val4= obj.status;
                if (val4 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
                }
        // Unknown fields captured by the matching Read are appended last, after fields 1 to 4.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a db_cross_boss_rush, mapping numbers 1 to 4 to idboss_rush, match, start_time and
    /// status. Any other number becomes extension data. When merging into an existing obj, a status
    /// that the writer omitted because it was 0 does not clear a nonzero status already held.
    /// </summary>
    private static game.net.data.StoC.db_cross_boss_rush Read(game.net.data.StoC.db_cross_boss_rush obj, ProtoBuf.ProtoReader source)
    {    int fieldNumber;
        // The loop ends when the header read returns a value that is not positive. Repeated
        // numbers overwrite earlier values.
        while((fieldNumber=source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                // The object is created and registered only once, on the first field seen. On
                // later iterations obj is no longer null, so the guard is skipped.
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush tmp = new game.net.data.StoC.db_cross_boss_rush(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t1_1 = source.ReadUInt32();
                obj.idboss_rush = (uint)t1_1;
                break;
            case 2:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush tmp = new game.net.data.StoC.db_cross_boss_rush(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t2_1 = source.ReadUInt32();
                obj.match = (uint)t2_1;
                break;
            case 3:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush tmp = new game.net.data.StoC.db_cross_boss_rush(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t3_1 = source.ReadUInt32();
                obj.start_time = (uint)t3_1;
                break;
            case 4:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush tmp = new game.net.data.StoC.db_cross_boss_rush(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t4_1 = source.ReadUInt32();
                obj.status = (uint)t4_1;
                break;
            // For example, a field 5 sent by a peer with a longer schema lands here and is kept on
            // obj instead of being lost.
            default:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush tmp = new game.net.data.StoC.db_cross_boss_rush(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                source.AppendExtensionData(obj);
                break;
            }
        }
        // Empty input still yields a registered default instance rather than null.
        if(obj==null) {game.net.data.StoC.db_cross_boss_rush tmp = new game.net.data.StoC.db_cross_boss_rush(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
        return obj;
    }

    /// <summary>
    /// Writes the nine db_cross_boss_rush_character fields. iduser is the only 64-bit value and
    /// name the only length-delimited one; every other field is a uint varint. Field numbers 1 to
    /// 15 fit in a one-byte header, so each of the nine headers here takes a single byte.
    /// </summary>
    private static void Write(game.net.data.StoC.db_cross_boss_rush_character obj, ProtoBuf.ProtoWriter dest)
    {
        if(typeof(game.net.data.StoC.db_cross_boss_rush_character) != obj.GetType()) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_cross_boss_rush_character), obj.GetType());
                // iduser is written with WriteUInt64, which can take up to ten varint bytes.
                // Example: 2^32 = 4294967296 needs 33 bits and so takes five bytes.
                ulong val1= obj.iduser;
                if (val1 != (ulong)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt64(val1, dest);
                }
                uint val2= obj.idboss_rush;
                if (val2 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
                uint val3= obj.match;
                if (val3 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
                }
                uint val4= obj.idserver;
                if (val4 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
                }
                string val5= obj.name;
                // Null and empty names are both omitted, so a reader cannot tell them apart. In
                // either case field 5 is absent, and the target's name keeps its prior value.
                if (val5 != null && val5 != "")
                {
                    // WireType.String is length-delimited. Header byte 0x2A (field 5 shifted left
                    // three bits, plus wire type 2) is followed by a varint byte count of the
                    // UTF-8 encoding, then the bytes themselves.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val5, dest);
                }
                uint val6= obj.level;
                if (val6 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
                }
                uint val7= obj.power;
                if (val7 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
                }
                uint val8= obj.battle_time;
                if (val8 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val8, dest);
                }
                uint val9= obj.boss_rush_level;
                if (val9 != (uint)0)
                {
                    // Field 9 with wire type 0 gives header byte 9×8 = 72, which is 0x48.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);
                }
        // Unrecognised fields from an earlier read follow field 9.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a db_cross_boss_rush_character, merging into obj when one is given. Cases 1 to 9
    /// mirror the writer's numbering and widths, and other numbers are kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_cross_boss_rush_character Read(game.net.data.StoC.db_cross_boss_rush_character obj, ProtoBuf.ProtoReader source)
    {    int fieldNumber;
        while((fieldNumber=source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_character tmp = new game.net.data.StoC.db_cross_boss_rush_character(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                // Field 1 is read as a 64-bit varint to match WriteUInt64 in the writer. It
                // consumes as many bytes as the writer emitted, up to ten.
                ulong t1_1 = source.ReadUInt64();
                obj.iduser = (ulong)t1_1;
                break;
            case 2:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_character tmp = new game.net.data.StoC.db_cross_boss_rush_character(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t2_1 = source.ReadUInt32();
                obj.idboss_rush = (uint)t2_1;
                break;
            case 3:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_character tmp = new game.net.data.StoC.db_cross_boss_rush_character(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t3_1 = source.ReadUInt32();
                obj.match = (uint)t3_1;
                break;
            case 4:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_character tmp = new game.net.data.StoC.db_cross_boss_rush_character(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t4_1 = source.ReadUInt32();
                obj.idserver = (uint)t4_1;
                break;
            case 5:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_character tmp = new game.net.data.StoC.db_cross_boss_rush_character(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                string tmp5 = source.ReadString();
                // Assigns only when ReadString gave a reference, so a null result never overwrites
                // an existing name on obj.
                if((object)tmp5 != null) obj.name = tmp5;
                break;
            case 6:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_character tmp = new game.net.data.StoC.db_cross_boss_rush_character(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t6_1 = source.ReadUInt32();
                obj.level = (uint)t6_1;
                break;
            case 7:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_character tmp = new game.net.data.StoC.db_cross_boss_rush_character(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t7_1 = source.ReadUInt32();
                obj.power = (uint)t7_1;
                break;
            case 8:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_character tmp = new game.net.data.StoC.db_cross_boss_rush_character(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t8_1 = source.ReadUInt32();
                obj.battle_time = (uint)t8_1;
                break;
            case 9:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_character tmp = new game.net.data.StoC.db_cross_boss_rush_character(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t9_1 = source.ReadUInt32();
                obj.boss_rush_level = (uint)t9_1;
                break;
            // Unknown field numbers are stored on obj for later replay by Write.
            default:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_character tmp = new game.net.data.StoC.db_cross_boss_rush_character(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                source.AppendExtensionData(obj);
                break;
            }
        }
        // No fields and no supplied object still produce a fresh registered instance.
        if(obj==null) {game.net.data.StoC.db_cross_boss_rush_character tmp = new game.net.data.StoC.db_cross_boss_rush_character(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
        return obj;
    }

    /// <summary>
    /// Writes the eight db_cross_boss_rush_level fields. The 64-bit player_id is field 4 and the
    /// length-delimited player_name is field 5; the rest are uint varints, and any zero or empty
    /// value is skipped.
    /// </summary>
    private static void Write(game.net.data.StoC.db_cross_boss_rush_level obj, ProtoBuf.ProtoWriter dest)
    {
        if(typeof(game.net.data.StoC.db_cross_boss_rush_level) != obj.GetType()) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_cross_boss_rush_level), obj.GetType());
                uint val1= obj.idboss_rush;
                if (val1 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
                }
                uint val2= obj.match;
                if (val2 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
                uint val3= obj.level;
                if (val3 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
                }
                // player_id is a ulong compared against a ulong zero and written with WriteUInt64.
                // The reader must therefore use ReadUInt64 for field 4.
                ulong val4= obj.player_id;
                if (val4 != (ulong)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt64(val4, dest);
                }
                string val5= obj.player_name;
                // An empty or null player_name writes nothing, so the reader leaves the target's
                // player_name unchanged.
                if (val5 != null && val5 != "")
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val5, dest);
                }
                uint val6= obj.player_level;
                if (val6 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
                }
                uint val7= obj.player_power;
                if (val7 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
                }
                uint val8= obj.battle_time;
                if (val8 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val8, dest);
                }
        // Extension data captured on read is replayed after field 8.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a db_cross_boss_rush_level, merging into obj when given. Fields absent from the stream
    /// keep their prior values, and unknown numbers become extension data.
    /// </summary>
    private static game.net.data.StoC.db_cross_boss_rush_level Read(game.net.data.StoC.db_cross_boss_rush_level obj, ProtoBuf.ProtoReader source)
    {    int fieldNumber;
        while((fieldNumber=source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_level tmp = new game.net.data.StoC.db_cross_boss_rush_level(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t1_1 = source.ReadUInt32();
                obj.idboss_rush = (uint)t1_1;
                break;
            case 2:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_level tmp = new game.net.data.StoC.db_cross_boss_rush_level(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t2_1 = source.ReadUInt32();
                obj.match = (uint)t2_1;
                break;
            case 3:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_level tmp = new game.net.data.StoC.db_cross_boss_rush_level(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t3_1 = source.ReadUInt32();
                obj.level = (uint)t3_1;
                break;
            case 4:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_level tmp = new game.net.data.StoC.db_cross_boss_rush_level(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                // The 64-bit read pairs with WriteUInt64 for field 4 in the writer above.
                ulong t4_1 = source.ReadUInt64();
                obj.player_id = (ulong)t4_1;
                break;
            case 5:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_level tmp = new game.net.data.StoC.db_cross_boss_rush_level(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                string tmp5 = source.ReadString();
                // The null check keeps an existing player_name when ReadString yields no
                // reference.
                if((object)tmp5 != null) obj.player_name = tmp5;
                break;
            case 6:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_level tmp = new game.net.data.StoC.db_cross_boss_rush_level(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t6_1 = source.ReadUInt32();
                obj.player_level = (uint)t6_1;
                break;
            case 7:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_level tmp = new game.net.data.StoC.db_cross_boss_rush_level(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t7_1 = source.ReadUInt32();
                obj.player_power = (uint)t7_1;
                break;
            case 8:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_level tmp = new game.net.data.StoC.db_cross_boss_rush_level(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t8_1 = source.ReadUInt32();
                obj.battle_time = (uint)t8_1;
                break;
            // Numbers outside 1 to 8 are retained as extension data rather than discarded.
            default:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_level tmp = new game.net.data.StoC.db_cross_boss_rush_level(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                source.AppendExtensionData(obj);
                break;
            }
        }
        // An empty message returns a new default instance.
        if(obj==null) {game.net.data.StoC.db_cross_boss_rush_level tmp = new game.net.data.StoC.db_cross_boss_rush_level(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
        return obj;
    }

    /// <summary>
    /// Writes the five db_cross_boss_rush_server fields, all uint varints skipped when zero. A
    /// server entry with player_count 0 therefore carries no field 4 on the wire.
    /// </summary>
    private static void Write(game.net.data.StoC.db_cross_boss_rush_server obj, ProtoBuf.ProtoWriter dest)
    {
        if(typeof(game.net.data.StoC.db_cross_boss_rush_server) != obj.GetType()) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_cross_boss_rush_server), obj.GetType());
                uint val1= obj.idboss_rush;
                if (val1 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
                }
                uint val2= obj.match;
                if (val2 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
                uint val3= obj.idserver;
                if (val3 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
                }
                uint val4= obj.player_count;
                if (val4 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
                }
                uint val5= obj.status;
                if (val5 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
                }
        // Unknown fields kept from reading are appended after field 5.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a db_cross_boss_rush_server, mapping 1 to 5 onto idboss_rush, match, idserver,
    /// player_count and status. Merging into an existing obj keeps any field that did not arrive.
    /// </summary>
    private static game.net.data.StoC.db_cross_boss_rush_server Read(game.net.data.StoC.db_cross_boss_rush_server obj, ProtoBuf.ProtoReader source)
    {    int fieldNumber;
        while((fieldNumber=source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_server tmp = new game.net.data.StoC.db_cross_boss_rush_server(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t1_1 = source.ReadUInt32();
                obj.idboss_rush = (uint)t1_1;
                break;
            case 2:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_server tmp = new game.net.data.StoC.db_cross_boss_rush_server(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t2_1 = source.ReadUInt32();
                obj.match = (uint)t2_1;
                break;
            case 3:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_server tmp = new game.net.data.StoC.db_cross_boss_rush_server(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t3_1 = source.ReadUInt32();
                obj.idserver = (uint)t3_1;
                break;
            case 4:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_server tmp = new game.net.data.StoC.db_cross_boss_rush_server(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t4_1 = source.ReadUInt32();
                obj.player_count = (uint)t4_1;
                break;
            case 5:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_server tmp = new game.net.data.StoC.db_cross_boss_rush_server(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t5_1 = source.ReadUInt32();
                obj.status = (uint)t5_1;
                break;
            // Any other field number is kept on obj for replay by Write.
            default:
                if(obj==null) {game.net.data.StoC.db_cross_boss_rush_server tmp = new game.net.data.StoC.db_cross_boss_rush_server(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                source.AppendExtensionData(obj);
                break;
            }
        }
        // Guarantees a non-null result even when the stream held no fields.
        if(obj==null) {game.net.data.StoC.db_cross_boss_rush_server tmp = new game.net.data.StoC.db_cross_boss_rush_server(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
        return obj;
    }

    /// <summary>
    /// Writes the six db_duel fields as uint varints in number order. Zero values are omitted, so a
    /// duel with status 0 and card_count 0 writes only fields 1 to 4, and only those that are
    /// nonzero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_duel obj, ProtoBuf.ProtoWriter dest)
    {
        if(typeof(game.net.data.StoC.db_duel) != obj.GetType()) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_duel), obj.GetType());
                uint val1= obj.idduel;
                if (val1 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
                }
                uint val2= obj.match;
                if (val2 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
                uint val3= obj.start_time;
                if (val3 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
                }
                uint val4= obj.next_daily_time;
                if (val4 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
                }
                uint val5= obj.status;
                if (val5 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
                }
                uint val6= obj.card_count;
                if (val6 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
                }
        // Replays unknown fields after field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a db_duel, merging into obj when supplied. Cases 1 to 6 mirror the writer, and other
    /// numbers are kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_duel Read(game.net.data.StoC.db_duel obj, ProtoBuf.ProtoReader source)
    {    int fieldNumber;
        while((fieldNumber=source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                if(obj==null) {game.net.data.StoC.db_duel tmp = new game.net.data.StoC.db_duel(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t1_1 = source.ReadUInt32();
                obj.idduel = (uint)t1_1;
                break;
            case 2:
                if(obj==null) {game.net.data.StoC.db_duel tmp = new game.net.data.StoC.db_duel(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t2_1 = source.ReadUInt32();
                obj.match = (uint)t2_1;
                break;
            case 3:
                if(obj==null) {game.net.data.StoC.db_duel tmp = new game.net.data.StoC.db_duel(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t3_1 = source.ReadUInt32();
                obj.start_time = (uint)t3_1;
                break;
            case 4:
                if(obj==null) {game.net.data.StoC.db_duel tmp = new game.net.data.StoC.db_duel(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t4_1 = source.ReadUInt32();
                obj.next_daily_time = (uint)t4_1;
                break;
            case 5:
                if(obj==null) {game.net.data.StoC.db_duel tmp = new game.net.data.StoC.db_duel(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t5_1 = source.ReadUInt32();
                obj.status = (uint)t5_1;
                break;
            case 6:
                if(obj==null) {game.net.data.StoC.db_duel tmp = new game.net.data.StoC.db_duel(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                uint t6_1 = source.ReadUInt32();
                obj.card_count = (uint)t6_1;
                break;
            // For example, a field 7 from a peer with a longer schema is preserved here.
            default:
                if(obj==null) {game.net.data.StoC.db_duel tmp = new game.net.data.StoC.db_duel(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                source.AppendExtensionData(obj);
                break;
            }
        }
        // An empty message yields a new registered default instance.
        if(obj==null) {game.net.data.StoC.db_duel tmp = new game.net.data.StoC.db_duel(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
        return obj;
    }

    /// <summary>
    /// Writes a db_duel_card. The first three fields are uint varints, and count is a signed int
    /// sent with zigzag encoding. Any reader of this record must decode field 4 as zigzag;
    /// otherwise -1 (sent as 1) would be read back as 1.
    /// </summary>
    private static void Write(game.net.data.StoC.db_duel_card obj, ProtoBuf.ProtoWriter dest)
    {
        if(typeof(game.net.data.StoC.db_duel_card) != obj.GetType()) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_duel_card), obj.GetType());
                uint val1= obj.idduel;
                if (val1 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
                }
                uint val2= obj.match;
                if (val2 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
                uint val3= obj.idcard_template;
                if (val3 != (uint)0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
                }
                int val4= obj.count;
                // Only exactly 0 is skipped. Negative counts are written like positive ones.
                if (val4 != (int)0)
                {
                    // SignedVariant uses wire type 0 on the wire (header byte 0x20) with zigzag
                    // mapping: 0→0, -1→1, 1→2, -2→3. A negative count thus stays short instead of
                    // taking the ten bytes a plain varint of a negative int32 needs.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
                }
        // Extension data from an earlier read is appended after field 4.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
