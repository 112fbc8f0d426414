/*
 * Encodes and decodes several server-to-client contest messages, plus a data-change message, in
 * the protobuf wire format using protobuf-net's ProtoWriter and ProtoReader. The methods are
 * static Write and Read overloads on a partial TypeModel. Each Write checks the exact runtime
 * type, then writes a field header and value for each field that holds data. It wraps nested
 * messages between StartSubItem and EndSubItem, and ends by appending the object's stored
 * extension data. Each Read loops over field headers until the reader returns zero and dispatches
 * on the field number, creating its target object on the first field or at the end. Nested
 * messages go to whichever Write or Read overload matches the field's static type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the fields in ascending number order: 1 to 4, then 6 to 12, then 14 to 18.
        /// Numbers 5 and 13 are never written here. On read, any field with those numbers falls to
        /// the default case and is kept as extension data.
        /// </summary>
        private static void Write(game.net.data.StoC.SCContestEnter_0x180 obj, ProtoWriter writer)
        {
            // The check compares exact types rather than using an is-test. A derived instance is
            // rejected through ThrowUnexpectedSubtype, because this method would write only the
            // fields listed below.
            if (obj.GetType() != typeof(game.net.data.StoC.SCContestEnter_0x180)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCContestEnter_0x180), obj.GetType());
            uint val = default(uint);

            // process primitive fields
            val = obj.result;
            // result is written with no zero test, unlike the later scalars, so it is always on
            // the wire. For result 0 that is two bytes: the header (1<<3)|0 = 8, then a single 0
            // byte.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);

            // process sub-messages
            
            var subObj = obj.contest;
            // A null contest is left out of the stream entirely. A reader merging into an existing
            // object then keeps whatever contest it already had.
            if (subObj != null) // process sub-message field
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // Wire type String marks the field as length-delimited, so its header for field 2
                // is (2<<3)|2 = 18. The token from StartSubItem pairs with EndSubItem so the
                // nested body gets its length prefix. The nested Write must finish between the two
                // calls.
                SubItemToken token = ProtoWriter.StartSubItem(subObj, writer);
                // Overload resolution on the static type of contest picks the matching Write
                // method. That method writes only the body; the length prefix comes from the
                // surrounding sub-item calls.
                Write(subObj, writer); // write instance method part

                ProtoWriter.EndSubItem(token, writer);
            }

            // process primitive fields
            byte[] bytesVal = obj.opponents_data;
            // Only null is skipped. An empty array is not null, so it is still written as a field
            // with length 0.
            if (bytesVal != null)
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteBytes(bytesVal, writer);
            }

            // process sub-messages
            
            var subObj2 = obj.reports;
            if (subObj2 != null) // process sub-message field
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subObj2, writer);
                Write(subObj2, writer); // write instance method part

                ProtoWriter.EndSubItem(token, writer);
            }

            // process primitive fields
            int int32Val = obj.score;
            // A zero score is omitted. Reading into a fresh object leaves score at 0, and merging
            // into an existing object keeps its earlier value.
            if (int32Val != 0)
            {
                // SignedVariant applies zigzag encoding, so small negative numbers stay short: -3
                // becomes 5, 3 becomes 6, and -1 becomes 1. On the wire the header uses varint
                // wire type 0, giving (6<<3)|0 = 48. Read must decode with the same encoding,
                // which is what its Hint call arranges.
                ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(int32Val, writer);
            }

            // process primitive fields
            int int32Val2 = obj.index;
            if (int32Val2 != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(int32Val2, writer);
            }

            // process primitive fields
            uint uint32Val = obj.power;
            // Unsigned fields use plain varint with no zigzag step, and they are skipped when they
            // equal 0.
            if (uint32Val != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val, writer);
            }

            // process primitive fields
            uint uint32Val2 = obj.battle_rank;
            if (uint32Val2 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val2, writer);
            }

            // process primitive fields
            int int32Val3 = obj.battle_score;
            if (int32Val3 != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(int32Val3, writer);
            }

            // process primitive fields
            uint uint32Val3 = obj.start_time;
            if (uint32Val3 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val3, writer);
            }

            // process primitive fields
            uint uint32Val4 = obj.next_daily_time;
            if (uint32Val4 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val4, writer);
            }

            // process sub-messages
            
            var subObj3 = obj.field_display;
            if (subObj3 != null) // process sub-message field
            {
                // nested field_display uses field 14 here, with header (14<<3)|2 = 114. The
                // refresh message below carries the same value as field 3.
                ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subObj3, writer);
                Write(subObj3, writer); // write instance method part

                ProtoWriter.EndSubItem(token, writer);
            }

            // process primitive fields
            uint uint32Val5 = obj.idfield;
            if (uint32Val5 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val5, writer);
            }

            // process primitive fields
            uint uint32Val6 = obj.idweather;
            if (uint32Val6 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val6, writer);
            }

            // process primitive fields
            uint uint32Val7 = obj.idfield_next;
            if (uint32Val7 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val7, writer);
            }

            // process primitive fields
            uint uint32Val8 = obj.idweather_next;
            if (uint32Val8 != (uint)0)
            {
                // The header for field 18 is (18<<3)|0 = 144. That exceeds 127, so the header
                // varint takes two bytes, 0x90 then 0x01. This field is the last one written
                // before the extension data.
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val8, writer);
            }

            
            // process extension data
            ProtoWriter.AppendExtensionData(obj, writer);
            
        }
        /// <summary>
        /// localobj is either null or an existing instance to merge into. Only fields present in
        /// the stream are assigned, so any field missing from the stream keeps its earlier value in
        /// a merge. A scalar field that appears twice ends with the last value read.
        /// </summary>
        private static game.net.data.StoC.SCContestEnter_0x180 Read(game.net.data.StoC.SCContestEnter_0x180 localobj, ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the data, or at the boundary of the current
            // sub-item. That return value ends the loop, so fields may arrive in any order.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                // A single local is shared by all the unsigned cases, and each case assigns it
                // before use.
                uint uint32Val;
                switch (fieldNumber)
                {
                    case 1:
                        // The object is created on first need, and NoteObject registers the new
                        // instance with the reader before any of its fields are assigned. Every
                        // case repeats this test, because any field number can be the first one to
                        // arrive.
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.result = uint32Val;
                        break;
                    case 2:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        // The current contest is passed into the nested Read so the data can merge
                        // into it. As a result, a second field 2 in the stream extends the same
                        // object instead of replacing it.
                        var subObj = localobj.contest;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. EndSubItem then restores the outer limit, so the nested Read
                        // cannot run past its own bytes.
                        var token = ProtoReader.StartSubItem(reader);
                        var payload = Read(subObj, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var subItem = payload;
                        // Only a non-null result replaces the field, so the existing contest is
                        // kept if the nested Read returns null.
                        if (subItem != null)
                        {
                            localobj.contest = subItem;
                        }
                        break;
                    case 3:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        byte[] bytesVal = localobj.opponents_data;
                        // The current array is passed in so the new bytes are appended to it. If
                        // field 3 appears twice, with 4 bytes and then 3 bytes, the field ends up
                        // holding 7 bytes.
                        bytesVal = ProtoReader.AppendBytes(bytesVal, reader);
                        if (bytesVal != null)
                        {
                            localobj.opponents_data = bytesVal;
                        }
                        break;
                    case 4:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        var subObj2 = localobj.reports;
                        var token2 = ProtoReader.StartSubItem(reader);
                        var payload2 = Read(subObj2, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        var subItem2 = payload2;
                        if (subItem2 != null)
                        {
                            localobj.reports = subItem2;
                        }
                        break;
                    case 6:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        // Hint tells the reader that the next value is zigzag-encoded, matching
                        // Write's use of SignedVariant. Without it, a stored -3 (5 on the wire)
                        // would read back as 5.
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        Int32 int32Val = reader.ReadInt32();
                        localobj.score = int32Val;
                        break;
                    case 7:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        Int32 int32Val2 = reader.ReadInt32();
                        localobj.index = int32Val2;
                        break;
                    case 8:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        // Plain varint needs no hint, so the value is read directly as unsigned.
                        uint32Val = reader.ReadUInt32();
                        localobj.power = uint32Val;
                        break;
                    case 9:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.battle_rank = uint32Val;
                        break;
                    case 10:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        Int32 int32Val3 = reader.ReadInt32();
                        localobj.battle_score = int32Val3;
                        break;
                    case 11:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.start_time = uint32Val;
                        break;
                    case 12:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.next_daily_time = uint32Val;
                        break;
                    case 14:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        var subObj3 = localobj.field_display;
                        var token3 = ProtoReader.StartSubItem(reader);
                        var payload3 = Read(subObj3, reader);
                        ProtoReader.EndSubItem(token3, reader);
                        var subItem3 = payload3;
                        if (subItem3 != null)
                        {
                            localobj.field_display = subItem3;
                        }
                        break;
                    case 15:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.idfield = uint32Val;
                        break;
                    case 16:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.idweather = uint32Val;
                        break;
                    case 17:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.idfield_next = uint32Val;
                        break;
                    case 18:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.idweather_next = uint32Val;
                        break;
                    // This case catches field numbers missing from the switch, including 5 and 13.
                    // Those fields are stored on the object as extension data rather than
                    // discarded, and Write emits them again through AppendExtensionData.
                    default:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
                        reader.AppendExtensionData(localobj);
                        break;
                }
            }
            // If the stream had no fields, the loop never ran and nothing was created. This
            // creates a default instance so the method never returns null.
            if (localobj == null) { localobj = new game.net.data.StoC.SCContestEnter_0x180(); ProtoReader.NoteObject(localobj, reader); }
            return localobj;
        }
        /// <summary>
        /// This type shares several field names with the enter message but uses different numbers.
        /// For example, next_daily_time is field 2 here and field 12 there, so bytes must be
        /// decoded with the overload for their own type.
        /// </summary>
        private static void Write(game.net.data.StoC.SCContestRefresh_0x185 obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(game.net.data.StoC.SCContestRefresh_0x185)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCContestRefresh_0x185), obj.GetType());
            uint val = default(uint);

            // process primitive fields
            val = obj.result;
            // result is again written even when it is 0, so every encoded refresh message starts
            // with header byte 8.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);

            // process primitive fields
            uint uint32Val = obj.next_daily_time;
            if (uint32Val != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val, writer);
            }

            // process sub-messages
            
            var subObj = obj.field_display;
            // field_display is written through the same nested Write overload as the enter message
            // uses, with field 3 as the length-delimited header.
            if (subObj != null) // process sub-message field
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer); // write instance method part

                ProtoWriter.EndSubItem(token, writer);
            }

            // process primitive fields
            uint uint32Val2 = obj.idfield;
            // The four id fields are numbered 4 to 7 here, and each is skipped when it is 0.
            if (uint32Val2 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val2, writer);
            }

            // process primitive fields
            uint uint32Val3 = obj.idweather;
            if (uint32Val3 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val3, writer);
            }

            // process primitive fields
            uint uint32Val4 = obj.idfield_next;
            if (uint32Val4 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val4, writer);
            }

            // process primitive fields
            uint uint32Val5 = obj.idweather_next;
            if (uint32Val5 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val5, writer);
            }

            
            // process extension data
            ProtoWriter.AppendExtensionData(obj, writer);
            
        }
        /// <summary>
        /// The read mirrors the writer's numbering, 1 to 7. Any other number is kept as extension
        /// data through the default case.
        /// </summary>
        private static game.net.data.StoC.SCContestRefresh_0x185 Read(game.net.data.StoC.SCContestRefresh_0x185 localobj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                uint uint32Val;
                switch (fieldNumber)
                {
                    case 1:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefresh_0x185(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.result = uint32Val;
                        break;
                    case 2:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefresh_0x185(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.next_daily_time = uint32Val;
                        break;
                    case 3:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefresh_0x185(); ProtoReader.NoteObject(localobj, reader); }
                        var subObj = localobj.field_display;
                        var token = ProtoReader.StartSubItem(reader);
                        // The existing field_display is passed in so the nested data merges into
                        // it, in the same way as case 14 of the enter message.
                        var payload = Read(subObj, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var subItem = payload;
                        if (subItem != null)
                        {
                            localobj.field_display = subItem;
                        }
                        break;
                    case 4:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefresh_0x185(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.idfield = uint32Val;
                        break;
                    case 5:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefresh_0x185(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.idweather = uint32Val;
                        break;
                    case 6:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefresh_0x185(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.idfield_next = uint32Val;
                        break;
                    case 7:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefresh_0x185(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.idweather_next = uint32Val;
                        break;
                    default:
                        // Unknown field numbers, such as a number above 7, create the object if
                        // needed and are stored as extension data.
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefresh_0x185(); ProtoReader.NoteObject(localobj, reader); }
                        reader.AppendExtensionData(localobj);
                        break;
                }
            }
            // An empty stream still yields a new default instance.
            if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefresh_0x185(); ProtoReader.NoteObject(localobj, reader); }
            return localobj;
        }
        /// <summary>
        /// Field number 2 is never written by this method, so encoding goes from field 1 straight
        /// to field 3.
        /// </summary>
        private static void Write(game.net.data.StoC.SCContestRefreshOpponents_0x181 obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(game.net.data.StoC.SCContestRefreshOpponents_0x181)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCContestRefreshOpponents_0x181), obj.GetType());
            uint val = default(uint);

            // process primitive fields
            val = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);

            // process primitive fields
            byte[] bytesVal = obj.opponents_data;
            // opponents_data is written as raw length-delimited bytes with no nested parsing. A
            // null array is omitted, while an empty array is written with length 0.
            if (bytesVal != null)
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteBytes(bytesVal, writer);
            }

            // process primitive fields
            uint uint32Val = obj.battle_rank;
            if (uint32Val != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val, writer);
            }

            // process primitive fields
            int int32Val = obj.battle_score;
            if (int32Val != 0)
            {
                // battle_score uses zigzag encoding under header (5<<3)|0 = 40. A value of -1 is
                // sent as the single byte 1.
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(int32Val, writer);
            }

            // process primitive fields
            uint uint32Val2 = obj.last_refresh_time;
            if (uint32Val2 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val2, writer);
            }

            
            // process extension data
            ProtoWriter.AppendExtensionData(obj, writer);
            
        }
        /// <summary>
        /// The cases cover 1 and 3 to 6. A field 2 in the stream reaches the default case and is
        /// kept as extension data.
        /// </summary>
        private static game.net.data.StoC.SCContestRefreshOpponents_0x181 Read(game.net.data.StoC.SCContestRefreshOpponents_0x181 localobj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                uint uint32Val;
                switch (fieldNumber)
                {
                    case 1:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefreshOpponents_0x181(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.result = uint32Val;
                        break;
                    case 3:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefreshOpponents_0x181(); ProtoReader.NoteObject(localobj, reader); }
                        byte[] bytesVal = localobj.opponents_data;
                        // As in the enter message, repeated field 3 data is appended to the bytes
                        // already held.
                        bytesVal = ProtoReader.AppendBytes(bytesVal, reader);
                        if (bytesVal != null)
                        {
                            localobj.opponents_data = bytesVal;
                        }
                        break;
                    case 4:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefreshOpponents_0x181(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.battle_rank = uint32Val;
                        break;
                    case 5:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefreshOpponents_0x181(); ProtoReader.NoteObject(localobj, reader); }
                        // The hint is needed so that battle_score decodes zigzag, matching the
                        // SignedVariant header used in Write.
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        Int32 int32Val = reader.ReadInt32();
                        localobj.battle_score = int32Val;
                        break;
                    case 6:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefreshOpponents_0x181(); ProtoReader.NoteObject(localobj, reader); }
                        uint32Val = reader.ReadUInt32();
                        localobj.last_refresh_time = uint32Val;
                        break;
                    default:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefreshOpponents_0x181(); ProtoReader.NoteObject(localobj, reader); }
                        reader.AppendExtensionData(localobj);
                        break;
                }
            }
            // An empty stream still yields a new default instance.
            if (localobj == null) { localobj = new game.net.data.StoC.SCContestRefreshOpponents_0x181(); ProtoReader.NoteObject(localobj, reader); }
            return localobj;
        }
        /// <summary>
        /// This message has a single nested field. When reports is null, only extension data is
        /// written, and with none stored the encoded body is empty.
        /// </summary>
        private static void Write(game.net.data.StoC.SCContestReports_0x183 obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(game.net.data.StoC.SCContestReports_0x183)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCContestReports_0x183), obj.GetType());

            // process sub-messages
            
            var subObj = obj.reports;
            if (subObj != null) // process sub-message field
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subObj, writer);
                // The overload for the reports field's own type writes the nested body inside the
                // length-prefixed sub-item.
                Write(subObj, writer); // write instance method part

                ProtoWriter.EndSubItem(token, writer);
            }

            
            // process extension data
            ProtoWriter.AppendExtensionData(obj, writer);
            
        }
        private static game.net.data.StoC.SCContestReports_0x183 Read(game.net.data.StoC.SCContestReports_0x183 localobj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestReports_0x183(); ProtoReader.NoteObject(localobj, reader); }
                        var subObj = localobj.reports;
                        var token = ProtoReader.StartSubItem(reader);
                        // The current reports object is passed in so that repeated field 1 data
                        // merges into the same instance.
                        var payload = Read(subObj, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var subItem = payload;
                        if (subItem != null)
                        {
                            localobj.reports = subItem;
                        }
                        break;
                    default:
                        // Any field other than 1 creates the object if needed and is kept as
                        // extension data.
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestReports_0x183(); ProtoReader.NoteObject(localobj, reader); }
                        reader.AppendExtensionData(localobj);
                        break;
                }
            }
            // A message with no fields still produces a default instance rather than null.
            if (localobj == null) { localobj = new game.net.data.StoC.SCContestReports_0x183(); ProtoReader.NoteObject(localobj, reader); }
            return localobj;
        }
        private static void Write(game.net.data.StoC.SCContestScoreList_0x184 obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(game.net.data.StoC.SCContestScoreList_0x184)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCContestScoreList_0x184), obj.GetType());
            uint val = default(uint);

            // process primitive fields
            val = obj.command;
            // command is written unconditionally as a varint. For example, command 300 encodes as
            // header 8 followed by the bytes 0xAC and 0x02: the low seven bits plus a continuation
            // bit, then 300>>7 = 2.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);

            // process primitive fields
            byte[] bytesVal = obj.data;
            // data is omitted only when it is null. Its bytes are copied to the stream exactly as
            // they are.
            if (bytesVal != null)
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteBytes(bytesVal, writer);
            }

            
            // process extension data
            ProtoWriter.AppendExtensionData(obj, writer);
            
        }
        private static game.net.data.StoC.SCContestScoreList_0x184 Read(game.net.data.StoC.SCContestScoreList_0x184 localobj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                uint uint32Val;
                switch (fieldNumber)
                {
                    case 1:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestScoreList_0x184(); ProtoReader.NoteObject(localobj, reader); }
                        // The last command in the stream wins if field 1 appears more than once.
                        uint32Val = reader.ReadUInt32();
                        localobj.command = uint32Val;
                        break;
                    case 2:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestScoreList_0x184(); ProtoReader.NoteObject(localobj, reader); }
                        byte[] bytesVal = localobj.data;
                        // Repeated field 2 data is concatenated onto the existing array.
                        bytesVal = ProtoReader.AppendBytes(bytesVal, reader);
                        if (bytesVal != null)
                        {
                            localobj.data = bytesVal;
                        }
                        break;
                    default:
                        if (localobj == null) { localobj = new game.net.data.StoC.SCContestScoreList_0x184(); ProtoReader.NoteObject(localobj, reader); }
                        // Unknown numbers are kept as extension data so they survive a later
                        // Write.
                        reader.AppendExtensionData(localobj);
                        break;
                }
            }
            // An empty stream still yields a new default instance, so callers never receive null.
            if (localobj == null) { localobj = new game.net.data.StoC.SCContestScoreList_0x184(); ProtoReader.NoteObject(localobj, reader); }
            return localobj;
        }
        /// <summary>
        /// No field here is written unconditionally. An object with null strings, zero versions and
        /// no extension data therefore encodes to zero bytes.
        /// </summary>
        private static void Write(game.net.data.StoC.SCDataChange_0x03 obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(game.net.data.StoC.SCDataChange_0x03)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDataChange_0x03), obj.GetType());

            // process primitive fields
            string stringVal = obj.cdn_index;
            // Only null is skipped. An empty string is still written as a header followed by
            // length 0, so on the wire it differs from a missing field.
            if (stringVal != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The string is written as UTF-8 bytes with a length prefix. The header for field
                // 1 is (1<<3)|2 = 10.
                ProtoWriter.WriteString(stringVal, writer);
            }

            // process primitive fields
            string stringVal2 = obj.cdn_diff_index;
            if (stringVal2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(stringVal2, writer);
            }

            // process primitive fields
            string stringVal3 = obj.cdn_version;
            if (stringVal3 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(stringVal3, writer);
            }

            // process primitive fields
            uint uint32Val = obj.asset_version;
            // asset_version 0 is not written. Any nonzero value is sent under header (4<<3)|0 =
            // 32.
            if (uint32Val != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val, writer);
            }

            // process primitive fields
            uint uint32Val2 = obj.notice_version;
            // notice_version is the last defined field. After it, AppendExtensionData writes any
            // stored unknown fields.
            if (uint32Val2 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uint32Val2, writer);
            }

            
            // process extension data
            ProtoWriter.AppendExtensionData(obj, writer);
            
        }
    }
