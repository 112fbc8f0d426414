    /*
     * Serializes and deserializes server-to-client message types with protobuf-net's low-level
     * ProtoWriter and ProtoReader, using overloaded static Write and Read methods chosen by the
     * argument's static type. A Write first rejects derived types, then emits the known fields in
     * ascending field-number order, then appends any unknown fields kept from an earlier read. A
     * Read loops over field headers until the reader reports none left. It creates and registers
     * the target object when the first field arrives, or at the end if none does, and keeps
     * unrecognised field numbers as extension data. Nested messages are bracketed by
     * StartSubItem/EndSubItem and handled by the overload for the nested type.
     */
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class PBSerializer1 : TypeModel {
        /// <summary>
        /// Encodes one message into the writer's current position without a length prefix of its
        /// own, so a caller nesting it must wrap the call in StartSubItem/EndSubItem.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCDebugUnFinishTeaching_0x8F obj, ProtoWriter writer) {
            // A derived instance could carry members this method cannot encode, so only the exact
            // declared type passes; anything else goes to ThrowUnexpectedSubtype before any byte
            // is written.
            if(obj.GetType() != typeof(global::game.net.data.StoC.SCDebugUnFinishTeaching_0x8F)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDebugUnFinishTeaching_0x8F), obj.GetType());
            uint val = obj.idteaching;
            // idteaching is written even when it is zero; for idteaching = 300 the bytes are the
            // header 0x08 (field 1 shifted left 3, varint wire type 0) followed by the varint 0xAC
            // 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
            // Re-emits fields the object picked up as extension data during an earlier Read, so
            // unknown fields survive a read-then-write round trip; it runs last, so they follow
            // the known fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes into obj when one is supplied, or into a new instance created on demand; the
        /// reader must already be positioned at this message's first field, either at top level or
        /// inside a sub-item.
        /// </summary>
        private static global::game.net.data.StoC.SCDebugUnFinishTeaching_0x8F Read(global::game.net.data.StoC.SCDebugUnFinishTeaching_0x8F obj, ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which
            // ends the loop; each positive value is a field number to dispatch on.
            while ((field = reader.ReadFieldHeader()) > 0) { switch(field) {
            case 1:
                // The object is created lazily and registered through NoteObject, so a caller that
                // passes an existing instance has its fields overwritten in place rather than
                // getting a new object.
                if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDebugUnFinishTeaching_0x8F(), reader);
                uint x1 = reader.ReadUInt32();
                obj.idteaching = x1;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDebugUnFinishTeaching_0x8F(), reader);
                // Unrecognised field numbers are stored on the object instead of discarded, which
                // is what AppendExtensionData on the write side later replays.
                reader.AppendExtensionData(obj);
                break;
            } }
            // With an empty payload the loop never runs, so this line creates a default instance;
            // Read therefore never returns null.
            if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDebugUnFinishTeaching_0x8F(), reader);
            return obj;
        }
        private static void Write(global::game.net.data.StoC.SCDebugUnlockAllSystems_0x8A obj, ProtoWriter writer) {
            if(obj.GetType() != typeof(global::game.net.data.StoC.SCDebugUnlockAllSystems_0x8A)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDebugUnlockAllSystems_0x8A), obj.GetType());
            // The message has no declared fields, so its whole encoding is whatever extension data
            // it carries; with none, the body is zero bytes.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::game.net.data.StoC.SCDebugUnlockAllSystems_0x8A Read(global::game.net.data.StoC.SCDebugUnlockAllSystems_0x8A obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) { switch(field) {
            // With no known fields every header lands in default, so all incoming content is kept
            // as extension data.
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDebugUnlockAllSystems_0x8A(), reader);
                reader.AppendExtensionData(obj);
                break;
            } }
            if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDebugUnlockAllSystems_0x8A(), reader);
            return obj;
        }
        private static void Write(global::game.net.data.StoC.SCDebugUnlockStrategyCampaign_0x237 obj, ProtoWriter writer) {
            if(obj.GetType() != typeof(global::game.net.data.StoC.SCDebugUnlockStrategyCampaign_0x237)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDebugUnlockStrategyCampaign_0x237), obj.GetType());
            // result and idcampaign are both written unconditionally, field 1 then field 2, so a
            // zero value still costs one header byte plus a one-byte varint.
            uint val = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
            val = obj.idcampaign;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::game.net.data.StoC.SCDebugUnlockStrategyCampaign_0x237 Read(global::game.net.data.StoC.SCDebugUnlockStrategyCampaign_0x237 obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) { switch(field) {
            // Fields may arrive in any order and may repeat; a repeated scalar field simply
            // overwrites, so the last value on the wire wins.
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDebugUnlockStrategyCampaign_0x237(), reader);
                uint x1 = reader.ReadUInt32();
                obj.result = x1;
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDebugUnlockStrategyCampaign_0x237(), reader);
                uint x2 = reader.ReadUInt32();
                obj.idcampaign = x2;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDebugUnlockStrategyCampaign_0x237(), reader);
                reader.AppendExtensionData(obj);
                break;
            } }
            if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDebugUnlockStrategyCampaign_0x237(), reader);
            return obj;
        }
        private static void Write(global::game.net.data.StoC.SCDisassemblyCard_0x206 obj, ProtoWriter writer) {
            if(obj.GetType() != typeof(global::game.net.data.StoC.SCDisassemblyCard_0x206)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDisassemblyCard_0x206), obj.GetType());
            uint item = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(item, writer);
            { List<uint> list = obj.idcard; if (list != null) { List<uint> items = list; int i = 0, count = items.Count; while (i++ < count)
            {
                // Each id is written unpacked with its own field-2 header; i runs from 1 to count
                // and indexes i - 1, so three ids write items[0], items[1], items[2]. A null list
                // writes nothing, and the count is read once before the loop.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(items[i - 1], writer);
            }  } }
            // money follows the list so field numbers stay ascending on the wire: 1, then every 2,
            // then 3.
            item = obj.money;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(item, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::game.net.data.StoC.SCDisassemblyCard_0x206 Read(global::game.net.data.StoC.SCDisassemblyCard_0x206 obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) { switch(field) {
            case 1:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDisassemblyCard_0x206(), reader);
                    obj.result = reader.ReadUInt32();
                    break;
                }
            case 2:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDisassemblyCard_0x206(), reader);
                    // When obj.idcard already holds a list, new ids are appended to it, so reading
                    // into an existing instance accumulates entries rather than replacing them.
                    List<uint> list = obj.idcard;
                    if(list == null) list = new List<uint>();
                    // A length-delimited wire type on a scalar field means the sender used packed
                    // encoding: one header, a byte length, then back-to-back varints; ids 5 and 7
                    // arrive as 0x12 0x02 0x05 0x07.
                    if(reader.WireType == WireType.String)
                    {
                         var tok = ProtoReader.StartSubItem(reader);
                         while (ProtoReader.HasSubValue(WireType.Variant, reader)) list.Add(reader.ReadUInt32());
                         // Closes the length-limited region opened for the packed block, returning
                         // the reader to the enclosing message before the outer loop resumes.
                         ProtoReader.EndSubItem(tok, reader);
                    }
                    else {
                        // Unpacked form: after each value, TryReadFieldHeader consumes the next
                        // header only if it has this same field number, so a run of consecutive
                        // field-2 entries is read in one pass and any other header is left for the
                        // outer ReadFieldHeader.
                        int diff = field;
                        do { list.Add(reader.ReadUInt32()); }
                        while(reader.TryReadFieldHeader(diff));
                    }
                    break;
                }
            case 3:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDisassemblyCard_0x206(), reader);
                    obj.money = reader.ReadUInt32();
                    break;
                }
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDisassemblyCard_0x206(), reader);
                reader.AppendExtensionData(obj);
                break;
            } }
            if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDisassemblyCard_0x206(), reader);
            return obj;
        }
        private static void Write(global::game.net.data.StoC.SCDispatchBuySeat_0x23A obj, ProtoWriter writer) {
            if(obj.GetType() != typeof(global::game.net.data.StoC.SCDispatchBuySeat_0x23A)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDispatchBuySeat_0x23A), obj.GetType());
            uint result = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(result, writer);
            { global::game.net.data.StoC.db_character_dispatch value = obj.dispatch; if (value != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); var tok = ProtoWriter.StartSubItem(value, writer); Write(value, writer); ProtoWriter.EndSubItem(tok, writer); } }
            // The dispatch record above is written only when non-null, as a length-prefixed field
            // 2 whose body comes from the db_character_dispatch overload of Write; extension data
            // follows it.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::game.net.data.StoC.SCDispatchBuySeat_0x23A Read(global::game.net.data.StoC.SCDispatchBuySeat_0x23A obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) { switch(field) {
            case 1:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchBuySeat_0x23A(), reader);
                    obj.result = reader.ReadUInt32();
                    break;
                }
            case 2:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchBuySeat_0x23A(), reader);
                    // The existing dispatch instance, possibly null, is handed to the nested Read
                    // so a second field-2 occurrence merges into the same object; the field is
                    // reassigned only when the nested Read returns non-null.
                    global::game.net.data.StoC.db_character_dispatch value = obj.dispatch;
                    { var tok = ProtoReader.StartSubItem(reader); global::game.net.data.StoC.db_character_dispatch tmp = Read(value, reader); ProtoReader.EndSubItem(tok, reader); if(tmp != null) obj.dispatch = tmp; }
                    break;
                }
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchBuySeat_0x23A(), reader);
                reader.AppendExtensionData(obj);
                break;
            } }
            if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchBuySeat_0x23A(), reader);
            return obj;
        }
        private static void Write(global::game.net.data.StoC.SCDispatchResult_0x23C obj, ProtoWriter writer) {
            if(obj.GetType() != typeof(global::game.net.data.StoC.SCDispatchResult_0x23C)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDispatchResult_0x23C), obj.GetType());
            // Fields go out in ascending order 1 to 12; result, id, gold and isstop are always
            // written, strategy_exp and strategy_money only when non-zero, and the lists,
            // dispatch, battle_end and final_bonus only when non-null.
            uint item = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(item, writer);
            item = obj.id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(item, writer);
            { List<global::game.net.data.StoC.Treasure> list = obj.bonuses; if (list != null) { List<global::game.net.data.StoC.Treasure> items = list; int i = 0, count = items.Count; while (i++ < count)
            {
                // Each Treasure becomes its own length-prefixed field-3 entry; StartSubItem and
                // EndSubItem wrap the nested Write so the body's byte length precedes it on the
                // wire.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var tok = ProtoWriter.StartSubItem(items[i-1], writer);
                Write(items[i-1], writer);
                ProtoWriter.EndSubItem(tok, writer);
            }  } }
            item = obj.gold;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(item, writer);
            { List<global::game.net.data.StoC.CardUP> list = obj.cardups; if (list != null) { List<global::game.net.data.StoC.CardUP> items = list; int i = 0, count = items.Count; while (i++ < count)
            {
                // Same pattern as the bonuses loop, using field 5 and the CardUP overload of Write
                // for each entry.
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                var tok = ProtoWriter.StartSubItem(items[i-1], writer);
                Write(items[i-1], writer);
                ProtoWriter.EndSubItem(tok, writer);
            }  } }
            // isstop is written even when false, as the header byte 0x30 (field 6 shifted left 3)
            // followed by varint 0.
            bool val = obj.isstop;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val, writer);
            { global::game.net.data.StoC.db_character_dispatch value = obj.dispatch; if (value != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, writer); var tok = ProtoWriter.StartSubItem(value, writer); Write(value, writer); ProtoWriter.EndSubItem(tok, writer); } }
            { byte[] value = obj.battle_end; if (value != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, writer); ProtoWriter.WriteBytes(value, writer); } }
            // battle_end, written above as field 8, goes out as raw length-prefixed bytes with no
            // nested message structure.
            item = obj.strategy_exp;
            // Zero counts as absent here: with strategy_exp = 0 no field-9 header or value is
            // written at all.
            if(item != default(uint)) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer); ProtoWriter.WriteUInt32(item, writer); }
            item = obj.strategy_money;
            if(item != default(uint)) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer); ProtoWriter.WriteUInt32(item, writer); }
            { List<uint> list = obj.idcards; if (list != null) { List<uint> items = list; int i = 0, count = items.Count; while (i++ < count)
            {
                // idcards uses the unpacked form, one header byte 0x58 (field 11 shifted left 3)
                // before every id.
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(items[i-1], writer);
            }  } }
            { global::game.net.data.StoC.Treasures value = obj.final_bonus; if (value != null) { ProtoWriter.WriteFieldHeader(12, WireType.String, writer); var tok = ProtoWriter.StartSubItem(value, writer); Write(value, writer); ProtoWriter.EndSubItem(tok, writer); } }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::game.net.data.StoC.SCDispatchResult_0x23C Read(global::game.net.data.StoC.SCDispatchResult_0x23C obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) { switch(field) {
            case 1:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                    obj.result = reader.ReadUInt32();
                    break;
                }
            case 2:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                    obj.id = reader.ReadUInt32();
                    break;
                }
            case 3:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                    List<global::game.net.data.StoC.Treasure> list = obj.bonuses;
                    if(list == null) list = new List<global::game.net.data.StoC.Treasure>();
                    // Repeated Treasure entries are always length-delimited messages, so there is
                    // no packed branch; each pass opens a sub-item, reads a fresh Treasure
                    // starting from null, and appends it, while TryReadFieldHeader continues only
                    // for further field-3 headers.
                    int diff = field;
                    do { var tok = ProtoReader.StartSubItem(reader); global::game.net.data.StoC.Treasure tmp = Read((global::game.net.data.StoC.Treasure)null, reader); ProtoReader.EndSubItem(tok, reader); list.Add(tmp); }
                    while(reader.TryReadFieldHeader(diff));
                    break;
                }
            case 4:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                    obj.gold = reader.ReadUInt32();
                    break;
                }
            case 5:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                    List<global::game.net.data.StoC.CardUP> list = obj.cardups;
                    if(list == null) list = new List<global::game.net.data.StoC.CardUP>();
                    int diff = field;
                    // Same loop as field 3, but each entry is decoded by the CardUP overload of
                    // Read.
                    do { var tok = ProtoReader.StartSubItem(reader); global::game.net.data.StoC.CardUP tmp = Read((global::game.net.data.StoC.CardUP)null, reader); ProtoReader.EndSubItem(tok, reader); list.Add(tmp); }
                    while(reader.TryReadFieldHeader(diff));
                    break;
                }
            case 6:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                    obj.isstop = reader.ReadBoolean();
                    break;
                }
            case 7:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                    global::game.net.data.StoC.db_character_dispatch value = obj.dispatch;
                    { var tok = ProtoReader.StartSubItem(reader); global::game.net.data.StoC.db_character_dispatch tmp = Read(value, reader); ProtoReader.EndSubItem(tok, reader); if(tmp != null) obj.dispatch = tmp; }
                    break;
                }
            case 8:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                    // AppendBytes adds the incoming bytes after any existing battle_end content,
                    // so if field 8 appears twice the two chunks are concatenated rather than the
                    // second replacing the first.
                    byte[] tmp = ProtoReader.AppendBytes(obj.battle_end, reader); if(tmp != null) obj.battle_end = tmp;
                    break;
                }
            case 9:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                    obj.strategy_exp = reader.ReadUInt32();
                    break;
                }
            case 10:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                    obj.strategy_money = reader.ReadUInt32();
                    break;
                }
            case 11:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                    List<uint> list = obj.idcards;
                    if(list == null) list = new List<uint>();
                    // Accepts both the packed and the unpacked encodings of field 11, exactly as
                    // the idcard branch does for field 2.
                    if(reader.WireType == WireType.String)
                    {
                         var tok = ProtoReader.StartSubItem(reader);
                         while (ProtoReader.HasSubValue(WireType.Variant, reader)) list.Add(reader.ReadUInt32());
                         ProtoReader.EndSubItem(tok, reader);
                    }
                    else {
                        int diff = field;
                        do { list.Add(reader.ReadUInt32()); }
                        while(reader.TryReadFieldHeader(diff));
                    }
                    break;
                }
            case 12:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                    // final_bonus follows the same merge rule as dispatch: the existing Treasures
                    // object is reused, and the field is assigned only when the nested Read
                    // returns non-null.
                    global::game.net.data.StoC.Treasures value = obj.final_bonus;
                    { var tok = ProtoReader.StartSubItem(reader); global::game.net.data.StoC.Treasures tmp = Read(value, reader); ProtoReader.EndSubItem(tok, reader); if(tmp != null) obj.final_bonus = tmp; }
                    break;
                }
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
                reader.AppendExtensionData(obj);
                break;
            } }
            if(obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDispatchResult_0x23C(), reader);
            return obj;
        }
        private static void Write(global::game.net.data.StoC.SCDispatchStart_0x23B obj, ProtoWriter writer) {
            if(obj.GetType() != typeof(global::game.net.data.StoC.SCDispatchStart_0x23B)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDispatchStart_0x23B), obj.GetType());
            // result and idseat are written unconditionally, so both appear on the wire even when
            // zero.
            uint result = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(result, writer);
            uint val = obj.idseat;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
            { List<uint> list = obj.idcards; if (list != null) { List<uint> items = list; int i = 0, count = items.Count; while (i++ < count)
            {
                // Each seat card id gets its own field-3 header; a null list writes nothing.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(items[i - 1], writer);
            }  } }
            { global::game.net.data.StoC.db_character_dispatch value = obj.dispatch; if (value != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, writer); var tok = ProtoWriter.StartSubItem(value, writer); Write(value, writer); ProtoWriter.EndSubItem(tok, writer); } }
            uint item2 = obj.idactivity;
            // idactivity is optional on the wire: a zero value omits field 5 entirely.
            if(item2 != default(uint)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteUInt32(item2, writer); }
            bool item = obj.isStrategyCampaign;
            // isStrategyCampaign is written only when true, so false is expressed by the absence
            // of field 6, unlike rem_ap below, which is written even when zero.
            if(item) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteBoolean(item, writer); }
            item2 = obj.rem_ap;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(item2, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
