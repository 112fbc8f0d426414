/*
 * Converts client-to-server game messages to and from protobuf bytes using protobuf-net's
 * low-level reader and writer, with hand-written static Write and Read methods per message type on
 * a partial TypeModel. Each Write first rejects subclasses, then emits every field as a field
 * header followed by its value, and finally replays any unknown fields kept on the object. Each
 * Read loops over field headers until the reader reports the end of the message. It creates the
 * message only when it is first needed, stores the fields it knows, and keeps unknown ones as
 * extension data so they survive a round trip. Repeated unsigned fields are written one element
 * per header, but Read accepts both that layout and the packed layout.
 */
#pragma warning disable CS1591, CS0612
using game.net.data.CtoS;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// This message has no known fields, so every field header found in the stream takes the
    /// unknown-field path and is kept as extension data.
    /// </summary>
    private static CSDebugReloadTemplate_0x81 Read(CSDebugReloadTemplate_0x81 obj, ProtoBuf.ProtoReader reader) {
        // ReadFieldHeader returns the next field number, or 0 once the current message or stream
        // is exhausted, which ends the loop.
        while (reader.ReadFieldHeader() > 0) {
            // The instance is made inside the loop, so a caller-supplied obj is reused (merged
            // into) and a new one is created only when obj is null.
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugReloadTemplate_0x81(), reader);
            reader.AppendExtensionData(obj);
        }
        // Covers an empty payload: zero fields still yields a non-null, registered instance
        // instead of null.
        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugReloadTemplate_0x81(), reader);
        return obj;
    }

    /// <summary>
    /// Writes the single challenge field as field 1.
    /// </summary>
    private static void Write(CSDebugSetStrategyChallenge_0x234 obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted; an instance of a derived class throws rather than being
        // written with this layout, which would drop its extra members.
        if (obj.GetType() != typeof(CSDebugSetStrategyChallenge_0x234)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugSetStrategyChallenge_0x234), obj.GetType());
        }
        global::System.UInt32 challenge = obj.challenge;
        // Variant is a plain base-128 varint; the value is written even when it is 0, costing one
        // header byte plus one value byte.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(challenge, writer);
        // Unknown fields captured by an earlier Read are appended after the known ones, so a
        // message read and then written keeps fields this code does not recognise.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 fills challenge; any other field number goes to extension data. If field 1 appears
    /// twice, the later value wins because the assignment simply overwrites.
    /// </summary>
    private static CSDebugSetStrategyChallenge_0x234 Read(CSDebugSetStrategyChallenge_0x234 obj, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            switch (reader.FieldNumber) {
                case 1:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugSetStrategyChallenge_0x234(), reader);
                    global::System.UInt32 challenge = reader.ReadUInt32();
                    obj.challenge = challenge;
                    break;
                // Unknown field numbers are not skipped but handed to the object's extension data,
                // which is what the matching Write replays.
                default:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugSetStrategyChallenge_0x234(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugSetStrategyChallenge_0x234(), reader);
        return obj;
    }

    /// <summary>
    /// The message has no known fields, so writing it emits only the extension data the object
    /// carries.
    /// </summary>
    private static void Write(CSDebugStrategyBookMaxRank_0x709 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(CSDebugStrategyBookMaxRank_0x709)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugStrategyBookMaxRank_0x709), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same shape as the other field-less readers: every header is treated as unknown and an empty
    /// stream still returns an instance.
    /// </summary>
    private static CSDebugStrategyBookMaxRank_0x709 Read(CSDebugStrategyBookMaxRank_0x709 obj, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugStrategyBookMaxRank_0x709(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugStrategyBookMaxRank_0x709(), reader);
        return obj;
    }

    /// <summary>
    /// The message has no known fields; after the exact-type check only extension data is written.
    /// </summary>
    private static void Write(CSDebugStrategyClearAll_0x708 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(CSDebugStrategyClearAll_0x708)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugStrategyClearAll_0x708), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every header is stored as extension data; a missing or empty payload still produces an
    /// instance.
    /// </summary>
    private static CSDebugStrategyClearAll_0x708 Read(CSDebugStrategyClearAll_0x708 obj, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugStrategyClearAll_0x708(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugStrategyClearAll_0x708(), reader);
        return obj;
    }

    /// <summary>
    /// The message has no known fields; the exact-type check guards the layout and only extension
    /// data follows.
    /// </summary>
    private static void Write(CSDebugStrategyUnlockAll_0x707 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(CSDebugStrategyUnlockAll_0x707)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugStrategyUnlockAll_0x707), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a field-less message: all incoming fields become extension data.
    /// </summary>
    private static CSDebugStrategyUnlockAll_0x707 Read(CSDebugStrategyUnlockAll_0x707 obj, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugStrategyUnlockAll_0x707(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugStrategyUnlockAll_0x707(), reader);
        return obj;
    }

    /// <summary>
    /// Writes three fields in order: treasure_type as an unsigned varint, then param0 and param1 as
    /// zigzag-encoded signed values.
    /// </summary>
    private static void Write(CSDebugTreasureAdd_0x84 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(CSDebugTreasureAdd_0x84)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugTreasureAdd_0x84), obj.GetType());
        }
        global::System.UInt32 treasureType = obj.treasure_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(treasureType, writer);
        global::System.Int32 param0 = obj.param0;
        // SignedVariant applies zigzag encoding so small negatives stay short: -1 becomes 1, 1
        // becomes 2, -2 becomes 3, each a single varint byte instead of ten for a plain negative
        // int.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(param0, writer);
        global::System.Int32 param1 = obj.param1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(param1, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields 1 to 3 map to treasure_type, param0 and param1; others become extension data. The
    /// wire encoding on both sides must agree, since the decoder decides how to interpret each
    /// value.
    /// </summary>
    private static CSDebugTreasureAdd_0x84 Read(CSDebugTreasureAdd_0x84 obj, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            switch (reader.FieldNumber) {
                case 1:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugTreasureAdd_0x84(), reader);
                    global::System.UInt32 treasureType = reader.ReadUInt32();
                    obj.treasure_type = treasureType;
                    break;
                case 2:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugTreasureAdd_0x84(), reader);
                    // The hint tells the reader the varint is zigzag-encoded; without it ReadInt32
                    // would decode a written -1 (stored as 1) as plain 1.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    global::System.Int32 param0 = reader.ReadInt32();
                    obj.param0 = param0;
                    break;
                case 3:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugTreasureAdd_0x84(), reader);
                    // Same zigzag hint for param1; reading 4 on the wire gives 2 and reading 3
                    // gives -2.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    global::System.Int32 param1 = reader.ReadInt32();
                    obj.param1 = param1;
                    break;
                default:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugTreasureAdd_0x84(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugTreasureAdd_0x84(), reader);
        return obj;
    }

    /// <summary>
    /// Writes idteaching as field 1, an unsigned varint that is emitted even when 0.
    /// </summary>
    private static void Write(CSDebugUnFinishTeaching_0x8F obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(CSDebugUnFinishTeaching_0x8F)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugUnFinishTeaching_0x8F), obj.GetType());
        }
        global::System.UInt32 idteaching = obj.idteaching;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idteaching, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 sets idteaching; any other field number is kept as extension data.
    /// </summary>
    private static CSDebugUnFinishTeaching_0x8F Read(CSDebugUnFinishTeaching_0x8F obj, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            switch (reader.FieldNumber) {
                case 1:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugUnFinishTeaching_0x8F(), reader);
                    global::System.UInt32 idteaching = reader.ReadUInt32();
                    obj.idteaching = idteaching;
                    break;
                default:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugUnFinishTeaching_0x8F(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugUnFinishTeaching_0x8F(), reader);
        return obj;
    }

    /// <summary>
    /// The message has no known fields; only extension data is written after the exact-type check.
    /// </summary>
    private static void Write(CSDebugUnlockAllSystems_0x8A obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(CSDebugUnlockAllSystems_0x8A)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugUnlockAllSystems_0x8A), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every header read is unknown here and goes to extension data.
    /// </summary>
    private static CSDebugUnlockAllSystems_0x8A Read(CSDebugUnlockAllSystems_0x8A obj, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugUnlockAllSystems_0x8A(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugUnlockAllSystems_0x8A(), reader);
        return obj;
    }

    /// <summary>
    /// Writes idcampaign as field 1, an unsigned varint.
    /// </summary>
    private static void Write(CSDebugUnlockStrategyCampaign_0x237 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(CSDebugUnlockStrategyCampaign_0x237)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugUnlockStrategyCampaign_0x237), obj.GetType());
        }
        global::System.UInt32 idcampaign = obj.idcampaign;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idcampaign, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 sets idcampaign; other field numbers are stored as extension data.
    /// </summary>
    private static CSDebugUnlockStrategyCampaign_0x237 Read(CSDebugUnlockStrategyCampaign_0x237 obj, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            switch (reader.FieldNumber) {
                case 1:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugUnlockStrategyCampaign_0x237(), reader);
                    global::System.UInt32 idcampaign = reader.ReadUInt32();
                    obj.idcampaign = idcampaign;
                    break;
                default:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugUnlockStrategyCampaign_0x237(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDebugUnlockStrategyCampaign_0x237(), reader);
        return obj;
    }

    /// <summary>
    /// Writes the repeated idcard values as field 1 in the unpacked layout, one header per element,
    /// then money as field 2.
    /// </summary>
    private static void Write(CSDisassemblyCard_0x206 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(CSDisassemblyCard_0x206)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDisassemblyCard_0x206), obj.GetType());
        }
        var idcardList = obj.idcard;
        // A null list writes nothing for field 1, and so does an empty one; readers see both as no
        // elements.
        if (idcardList != null) {
            foreach (var item in idcardList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
            }
        }
        global::System.UInt32 money = obj.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(money, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 may arrive unpacked (one header per value) or packed (one length-delimited block);
    /// both are handled, and field 2 sets money.
    /// </summary>
    private static CSDisassemblyCard_0x206 Read(CSDisassemblyCard_0x206 obj, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            switch (reader.FieldNumber) {
                case 1:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDisassemblyCard_0x206(), reader);
                    // The existing list is reused when present, so values read here are added
                    // after any elements already in it.
                    var idcardList = obj.idcard ?? new System.Collections.Generic.List<global::System.UInt32>();
                    // A length-delimited wire type on a repeated scalar means packed encoding; any
                    // other wire type means a single unpacked element.
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        var field = reader.FieldNumber;
                        // After each value, TryReadFieldHeader consumes the next header only if it
                        // carries the same field number, so consecutive elements are collected in
                        // one pass and a different field is left for the outer loop.
                        do {
                            idcardList.Add(reader.ReadUInt32());
                        } while (reader.TryReadFieldHeader(field));
                    }
                    else {
                        // Packed example: the values 3 and 300 arrive as a length of 3 followed by
                        // the bytes 0x03, 0xAC, 0x02. StartSubItem limits reading to those 3 bytes
                        // and HasSubValue loops until they are used up.
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            idcardList.Add(reader.ReadUInt32());
                        }
                        // EndSubItem closes the block opened by StartSubItem using its token; the
                        // calls must pair or the reader's position is left inside the block.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 2:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDisassemblyCard_0x206(), reader);
                    global::System.UInt32 money = reader.ReadUInt32();
                    obj.money = money;
                    break;
                default:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDisassemblyCard_0x206(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDisassemblyCard_0x206(), reader);
        return obj;
    }

    /// <summary>
    /// The message has no known fields, so only extension data is written.
    /// </summary>
    private static void Write(CSDispatchBuySeat_0x23A obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(CSDispatchBuySeat_0x23A)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDispatchBuySeat_0x23A), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every incoming field is stored as extension data; an empty stream still yields an instance.
    /// </summary>
    private static CSDispatchBuySeat_0x23A Read(CSDispatchBuySeat_0x23A obj, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDispatchBuySeat_0x23A(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDispatchBuySeat_0x23A(), reader);
        return obj;
    }

    /// <summary>
    /// Writes fields 1 to 5 in order: id, gold, the isstop flag, then the roles and advisers lists
    /// unpacked, one header per element.
    /// </summary>
    private static void Write(CSDispatchResult_0x23C obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(CSDispatchResult_0x23C)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDispatchResult_0x23C), obj.GetType());
        }
        global::System.UInt32 id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        global::System.UInt32 gold = obj.gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(gold, writer);
        // A boolean is a varint carrying 0 or 1 and is written even when false.
        global::System.Boolean isstop = obj.isstop;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(isstop, writer);
        var rolesList = obj.roles;
        // A null or empty roles list emits no field-4 entries.
        if (rolesList != null) {
            foreach (var item in rolesList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
            }
        }
        var advisersList = obj.advisers;
        if (advisersList != null) {
            foreach (var item in advisersList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Handles fields 1 to 5; the two repeated fields each accept packed or unpacked encoding, and
    /// anything else becomes extension data.
    /// </summary>
    private static CSDispatchResult_0x23C Read(CSDispatchResult_0x23C obj, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            switch (reader.FieldNumber) {
                case 1:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDispatchResult_0x23C(), reader);
                    global::System.UInt32 id = reader.ReadUInt32();
                    obj.id = id;
                    break;
                case 2:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDispatchResult_0x23C(), reader);
                    global::System.UInt32 gold = reader.ReadUInt32();
                    obj.gold = gold;
                    break;
                case 3:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDispatchResult_0x23C(), reader);
                    // ReadBoolean decodes the varint written for field 3 back to a bool.
                    global::System.Boolean isstop = reader.ReadBoolean();
                    obj.isstop = isstop;
                    break;
                case 4:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDispatchResult_0x23C(), reader);
                    // As with idcard, an existing roles list receives the new elements at its end.
                    var rolesList = obj.roles ?? new System.Collections.Generic.List<global::System.UInt32>();
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        // The field number is captured so TryReadFieldHeader only continues while
                        // headers for field 4 keep coming.
                        var field = reader.FieldNumber;
                        do {
                            rolesList.Add(reader.ReadUInt32());
                        } while (reader.TryReadFieldHeader(field));
                    }
                    else {
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            rolesList.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 5:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDispatchResult_0x23C(), reader);
                    // The advisers list follows the same packed-or-unpacked logic as roles, keyed
                    // on field 5.
                    var advisersList = obj.advisers ?? new System.Collections.Generic.List<global::System.UInt32>();
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        var field = reader.FieldNumber;
                        do {
                            advisersList.Add(reader.ReadUInt32());
                        } while (reader.TryReadFieldHeader(field));
                    }
                    else {
                        // A packed advisers block is read to its declared length, and EndSubItem
                        // then restores the outer message scope.
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            advisersList.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                default:
                    if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDispatchResult_0x23C(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new CSDispatchResult_0x23C(), reader);
        return obj;
    }

    /// <summary>
    /// Writes id and type as fields 1 and 2, then roles and advisers as unpacked repeated fields 3
    /// and 4, and id_dispatch last as field 5; a reader matches fields by number, so this order is
    /// not required for decoding.
    /// </summary>
    private static void Write(CSDispatchStart_0x23B obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(CSDispatchStart_0x23B)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDispatchStart_0x23B), obj.GetType());
        }
        global::System.UInt32 id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        global::System.UInt32 type = obj.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(type, writer);
        var rolesList = obj.roles;
        // Each non-null list writes one header and varint per element; a null list contributes no
        // bytes.
        if (rolesList != null) {
            foreach (var item in rolesList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
            }
        }
        var advisersList = obj.advisers;
        if (advisersList != null) {
            foreach (var item in advisersList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
            }
        }
        // id_dispatch is written even when 0, so field 5 is always present in the output.
        global::System.UInt32 idDispatch = obj.id_dispatch;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idDispatch, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
