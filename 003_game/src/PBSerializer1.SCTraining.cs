/*
 * Encodes and decodes protobuf wire data for a tower-ranking user entry and for the training
 * refresh and training result messages, including the result's nested Phase and PhaseCard types,
 * as part of a protobuf-net TypeModel. Each Read pulls field headers until the reader reports the
 * end of the current message. It creates the target object on the first field, dispatches each
 * field number to a member, and stores unrecognised fields as extension data. Each Write rejects
 * subclasses, emits its fields in ascending field-number order with nested messages framed as
 * sub-items, and then appends any stored extension data, so unknown fields survive a read followed
 * by a write. Nested types are handled by calling the overload for the element's static type, so
 * SCTrainingResult_0x10F recurses into Phase and then into PhaseCard.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class PBSerializer1:TypeModel {
    /// <summary>
    /// Decodes one TowerUser, merging into the instance passed in or creating one when it is null.
    /// Fields 1 and 7 are unsigned varints, field 2 is a string, and fields 3 to 6 are
    /// zigzag-encoded signed ints. Fields present on the wire overwrite the instance's members,
    /// while members with no field on the wire keep whatever value they already had.
    /// </summary>
    private static game.net.data.StoC.SCTowerRanklist_0x177.TowerUser Read(game.net.data.StoC.SCTowerRanklist_0x177.TowerUser instance, ProtoReader source) {
        int num;
        // ReadFieldHeader returns the next field number and returns 0 at the end of the current
        // message or sub-item, which is what ends this loop; nested reads stop at their own
        // sub-item boundary in the same way.
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
            case 1:
                // The object is created on the first field rather than up front, so callers can
                // pass null and still get an instance. NoteObject registers the new object with
                // the reader before any member is set, and every case below repeats this step.
                if (instance == null) {
                    game.net.data.StoC.SCTowerRanklist_0x177.TowerUser towerUser = new game.net.data.StoC.SCTowerRanklist_0x177.TowerUser();
                    ProtoReader.NoteObject(towerUser, source);
                    instance = towerUser;
                }
                // The id is decoded as an unsigned 64-bit varint, so it can hold values above the
                // 32-bit range used by the other numeric fields.
                ulong id = source.ReadUInt64();
                instance.id = id;
                break;
            case 2:
                if (instance == null) {
                    game.net.data.StoC.SCTowerRanklist_0x177.TowerUser towerUser2 = new game.net.data.StoC.SCTowerRanklist_0x177.TowerUser();
                    ProtoReader.NoteObject(towerUser2, source);
                    instance = towerUser2;
                }
                string name = source.ReadString();
                // Only a non-null string replaces name, so a name already on a merged instance is
                // kept if the reader yields null.
                if (name != null) {
                    instance.name = name;
                }
                break;
            case 3:
                if (instance == null) {
                    game.net.data.StoC.SCTowerRanklist_0x177.TowerUser towerUser3 = new game.net.data.StoC.SCTowerRanklist_0x177.TowerUser();
                    ProtoReader.NoteObject(towerUser3, source);
                    instance = towerUser3;
                }
                // The hint makes the reader zigzag-decode the varint that follows. For example,
                // wire value 3 becomes -2 and wire value 4 becomes 2, and without the hint those
                // values would be read as plain 3 and 4.
                source.Hint(WireType.SignedVariant);
                int value = source.ReadInt32();
                instance.level = value;
                break;
            case 4:
                if (instance == null) {
                    game.net.data.StoC.SCTowerRanklist_0x177.TowerUser towerUser4 = new game.net.data.StoC.SCTowerRanklist_0x177.TowerUser();
                    ProtoReader.NoteObject(towerUser4, source);
                    instance = towerUser4;
                }
                // The hint applies to the field being read, so it is repeated before each signed
                // read, here for point and below for index and floor.
                source.Hint(WireType.SignedVariant);
                value = source.ReadInt32();
                instance.point = value;
                break;
            case 5:
                if (instance == null) {
                    game.net.data.StoC.SCTowerRanklist_0x177.TowerUser towerUser5 = new game.net.data.StoC.SCTowerRanklist_0x177.TowerUser();
                    ProtoReader.NoteObject(towerUser5, source);
                    instance = towerUser5;
                }
                source.Hint(WireType.SignedVariant);
                value = source.ReadInt32();
                instance.index = value;
                break;
            case 6:
                if (instance == null) {
                    game.net.data.StoC.SCTowerRanklist_0x177.TowerUser towerUser6 = new game.net.data.StoC.SCTowerRanklist_0x177.TowerUser();
                    ProtoReader.NoteObject(towerUser6, source);
                    instance = towerUser6;
                }
                source.Hint(WireType.SignedVariant);
                value = source.ReadInt32();
                instance.floor = value;
                break;
            case 7:
                if (instance == null) {
                    game.net.data.StoC.SCTowerRanklist_0x177.TowerUser towerUser7 = new game.net.data.StoC.SCTowerRanklist_0x177.TowerUser();
                    ProtoReader.NoteObject(towerUser7, source);
                    instance = towerUser7;
                }
                // time has no hint and is read as a plain unsigned 32-bit varint, unlike the
                // signed fields above it.
                uint time = source.ReadUInt32();
                instance.time = time;
                break;
            // Any field number not listed above lands here, whatever its wire type.
            default:
                if (instance == null) {
                    game.net.data.StoC.SCTowerRanklist_0x177.TowerUser towerUser8 = new game.net.data.StoC.SCTowerRanklist_0x177.TowerUser();
                    ProtoReader.NoteObject(towerUser8, source);
                    instance = towerUser8;
                }
                // The raw bytes of the unknown field are kept on the instance, so a later write
                // through ProtoWriter.AppendExtensionData can emit them again.
                source.AppendExtensionData(instance);
                break;
            }
        }
        // A message with no fields at all, such as an empty sub-item, still produces a registered
        // instance, so a call made with null does not return null.
        if (instance == null) {
            game.net.data.StoC.SCTowerRanklist_0x177.TowerUser towerUser9 = new game.net.data.StoC.SCTowerRanklist_0x177.TowerUser();
            ProtoReader.NoteObject(towerUser9, source);
            instance = towerUser9;
        }
        return instance;
    }
    /// <summary>
    /// Encodes SCTrainingRefresh_0x10D as result (1), each training seat (2), refresh_free (3) and
    /// consume (4), in that order. Scalars are written even when they are zero, while a null list
    /// or a null consume is left out.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTrainingRefresh_0x10D instance, ProtoWriter dest) {
        // Rejects any subclass, because this method only knows the members of this exact type and
        // would silently drop anything a derived type adds.
        if (instance.GetType() != typeof(game.net.data.StoC.SCTrainingRefresh_0x10D)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTrainingRefresh_0x10D), instance.GetType());
        }
        uint result = instance.result;
        // Field 1 goes out as an unsigned varint, which matches the ReadUInt32 in the Read
        // overload for this type.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(result, dest);
        // A null list writes nothing, and an empty list also writes nothing, so a reader cannot
        // tell the two apart.
        List<game.net.data.StoC.db_character_training_seat> training_seats = instance.training_seats;
        if (training_seats != null) {
            List<game.net.data.StoC.db_character_training_seat>.Enumerator enumerator = training_seats.GetEnumerator();
            while (enumerator.MoveNext()) {
                game.net.data.StoC.db_character_training_seat current = enumerator.Current;
                // Each seat gets its own field-2 header with the length-delimited wire type. This
                // is the unpacked form of a repeated message field.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested write so the seat is framed as
                // one length-delimited value. Each token must go back to its own EndSubItem, in
                // the same nesting order as the calls.
                SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                // Overload resolution on the element's static type picks the
                // db_character_training_seat writer.
                Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        uint refresh_free = instance.refresh_free;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(refresh_free, dest);
        // consume is optional. It is written as a single nested message under field 4 only when it
        // is set.
        game.net.data.StoC.Consume consume = instance.consume;
        if (consume != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(consume, dest);
            Write(consume, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        // Extension data is appended after all known fields, so unknown fields kept by a previous
        // read are written out again.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes SCTrainingRefresh_0x10D using the same field numbers and wire types as the Write
    /// overload above, merging into the given instance when one is passed.
    /// </summary>
    private static game.net.data.StoC.SCTrainingRefresh_0x10D Read(game.net.data.StoC.SCTrainingRefresh_0x10D instance, ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
            case 1:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingRefresh_0x10D sCTrainingRefresh_0x10D = new game.net.data.StoC.SCTrainingRefresh_0x10D();
                    ProtoReader.NoteObject(sCTrainingRefresh_0x10D, source);
                    instance = sCTrainingRefresh_0x10D;
                }
                uint result = source.ReadUInt32();
                instance.result = result;
                break;
            case 2:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingRefresh_0x10D sCTrainingRefresh_0x10D2 = new game.net.data.StoC.SCTrainingRefresh_0x10D();
                    ProtoReader.NoteObject(sCTrainingRefresh_0x10D2, source);
                    instance = sCTrainingRefresh_0x10D2;
                }
                // When the instance already holds a seat list, decoded seats are appended to that
                // list rather than replacing it.
                List<game.net.data.StoC.db_character_training_seat> list = instance.training_seats;
                if (list == null) {
                    list = new List<game.net.data.StoC.db_character_training_seat>();
                }
                // The current field number is remembered so that the do/while can consume a run of
                // consecutive field-2 entries in one pass. TryReadFieldHeader only advances when
                // the next header has the same number; otherwise it leaves the header for the
                // outer loop. For example, with headers 2, 2, 2, 3, three seats are read here and
                // field 3 is handled by the outer switch.
                int fieldNumber = source.FieldNumber;
                do {
                    List<game.net.data.StoC.db_character_training_seat> seats = list;
                    // Each element is its own length-delimited sub-item. The token limits the
                    // nested Read to that element's bytes, and EndSubItem moves the reader past
                    // them.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // null is passed so that each element is decoded into a fresh object rather
                    // than merged into an earlier one.
                    game.net.data.StoC.db_character_training_seat item = PBSerializer1.Read((game.net.data.StoC.db_character_training_seat)null, source);
                    ProtoReader.EndSubItem(token, source);
                    seats.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                break;
            case 3:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingRefresh_0x10D sCTrainingRefresh_0x10D3 = new game.net.data.StoC.SCTrainingRefresh_0x10D();
                    ProtoReader.NoteObject(sCTrainingRefresh_0x10D3, source);
                    instance = sCTrainingRefresh_0x10D3;
                }
                uint refresh_free = source.ReadUInt32();
                instance.refresh_free = refresh_free;
                break;
            case 4:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingRefresh_0x10D sCTrainingRefresh_0x10D4 = new game.net.data.StoC.SCTrainingRefresh_0x10D();
                    ProtoReader.NoteObject(sCTrainingRefresh_0x10D4, source);
                    instance = sCTrainingRefresh_0x10D4;
                }
                // The existing consume is passed into the nested Read, so a second field-4
                // occurrence merges into the object from the first, following protobuf's rule for
                // repeated singular messages.
                game.net.data.StoC.Consume consume = instance.consume;
                SubItemToken token2 = ProtoReader.StartSubItem(source);
                game.net.data.StoC.Consume readConsume = PBSerializer1.Read(consume, source);
                ProtoReader.EndSubItem(token2, source);
                game.net.data.StoC.Consume consume2 = readConsume;
                // Only a non-null result is stored, so an existing consume is not cleared by this
                // step.
                if (consume2 != null) {
                    instance.consume = consume2;
                }
                break;
            default:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingRefresh_0x10D sCTrainingRefresh_0x10D5 = new game.net.data.StoC.SCTrainingRefresh_0x10D();
                    ProtoReader.NoteObject(sCTrainingRefresh_0x10D5, source);
                    instance = sCTrainingRefresh_0x10D5;
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // An empty message still yields a registered instance instead of null.
        if (instance == null) {
            game.net.data.StoC.SCTrainingRefresh_0x10D sCTrainingRefresh_0x10D6 = new game.net.data.StoC.SCTrainingRefresh_0x10D();
            ProtoReader.NoteObject(sCTrainingRefresh_0x10D6, source);
            instance = sCTrainingRefresh_0x10D6;
        }
        return instance;
    }
    /// <summary>
    /// Encodes SCTrainingResult_0x10F as result (1), id (2), phases (3), bonuses (4), idcards (5),
    /// consume (6), special_bonuss (7) and cardups (8). Lists and optional messages are skipped
    /// when they are null, while the two scalars are always written.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTrainingResult_0x10F instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.StoC.SCTrainingResult_0x10F)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTrainingResult_0x10F), instance.GetType());
        }
        uint result = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(result, dest);
        uint id = instance.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(id, dest);
        // Each Phase is written under its own field-3 header. Its body is produced by the Phase
        // overload, which in turn writes its PhaseCard entries.
        List<game.net.data.StoC.SCTrainingResult_0x10F.Phase> phases = instance.phases;
        if (phases != null) {
            List<game.net.data.StoC.SCTrainingResult_0x10F.Phase>.Enumerator enumerator = phases.GetEnumerator();
            while (enumerator.MoveNext()) {
                game.net.data.StoC.SCTrainingResult_0x10F.Phase current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                PBSerializer1.Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // bonuses follows the same per-element framing as phases, with field 4 and the Treasure
        // writer.
        List<game.net.data.StoC.Treasure> bonuses = instance.bonuses;
        if (bonuses != null) {
            List<game.net.data.StoC.Treasure>.Enumerator enumerator2 = bonuses.GetEnumerator();
            while (enumerator2.MoveNext()) {
                game.net.data.StoC.Treasure current2 = enumerator2.Current;
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
                PBSerializer1.Write(current2, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
        }
        // idcards is written unpacked, with one header and one varint for each element. For
        // example, [7, 300] becomes header 0x28 then 0x07, followed by header 0x28 then 0xAC 0x02,
        // where 0x28 is field 5 shifted left by 3 with wire type 0.
        List<uint> idcards = instance.idcards;
        if (idcards != null) {
            List<uint>.Enumerator enumerator3 = idcards.GetEnumerator();
            while (enumerator3.MoveNext()) {
                uint current3 = enumerator3.Current;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(current3, dest);
            }
        }
        // consume and special_bonuss are single optional messages, each written at most once.
        game.net.data.StoC.Consume consume = instance.consume;
        if (consume != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token3 = ProtoWriter.StartSubItem(consume, dest);
            PBSerializer1.Write(consume, dest);
            ProtoWriter.EndSubItem(token3, dest);
        }
        // special_bonuss is one Treasures message, not a list, unlike bonuses under field 4.
        game.net.data.StoC.Treasures special_bonuss = instance.special_bonuss;
        if (special_bonuss != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            SubItemToken token4 = ProtoWriter.StartSubItem(special_bonuss, dest);
            PBSerializer1.Write(special_bonuss, dest);
            ProtoWriter.EndSubItem(token4, dest);
        }
        // cardups is the last repeated field, with each CardUP framed under field 8.
        List<game.net.data.StoC.CardUP> cardups = instance.cardups;
        if (cardups != null) {
            List<game.net.data.StoC.CardUP>.Enumerator enumerator4 = cardups.GetEnumerator();
            while (enumerator4.MoveNext()) {
                game.net.data.StoC.CardUP current4 = enumerator4.Current;
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                SubItemToken token5 = ProtoWriter.StartSubItem(current4, dest);
                PBSerializer1.Write(current4, dest);
                ProtoWriter.EndSubItem(token5, dest);
            }
        }
        // Unknown fields kept from a previous read are written after field 8.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes SCTrainingResult_0x10F, handling the same eight fields as the Write overload above
    /// and merging into the given instance when one is passed.
    /// </summary>
    private static game.net.data.StoC.SCTrainingResult_0x10F Read(game.net.data.StoC.SCTrainingResult_0x10F instance, ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
            case 1:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F sCTrainingResult_0x10F = new game.net.data.StoC.SCTrainingResult_0x10F();
                    ProtoReader.NoteObject(sCTrainingResult_0x10F, source);
                    instance = sCTrainingResult_0x10F;
                }
                uint result = source.ReadUInt32();
                instance.result = result;
                break;
            case 2:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F sCTrainingResult_0x10F2 = new game.net.data.StoC.SCTrainingResult_0x10F();
                    ProtoReader.NoteObject(sCTrainingResult_0x10F2, source);
                    instance = sCTrainingResult_0x10F2;
                }
                uint id = source.ReadUInt32();
                instance.id = id;
                break;
            case 3:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F sCTrainingResult_0x10F3 = new game.net.data.StoC.SCTrainingResult_0x10F();
                    ProtoReader.NoteObject(sCTrainingResult_0x10F3, source);
                    instance = sCTrainingResult_0x10F3;
                }
                // An existing phases list on the instance is appended to rather than replaced.
                List<game.net.data.StoC.SCTrainingResult_0x10F.Phase> list = instance.phases;
                if (list == null) {
                    list = new List<game.net.data.StoC.SCTrainingResult_0x10F.Phase>();
                }
                // As with the seats, consecutive field-3 headers are read in this inner loop. A
                // different field number is left for the outer switch.
                int fieldNumber = source.FieldNumber;
                do {
                    List<game.net.data.StoC.SCTrainingResult_0x10F.Phase> phases = list;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.SCTrainingResult_0x10F.Phase item = PBSerializer1.Read((game.net.data.StoC.SCTrainingResult_0x10F.Phase)null, source);
                    ProtoReader.EndSubItem(token, source);
                    phases.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                break;
            case 4:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F sCTrainingResult_0x10F4 = new game.net.data.StoC.SCTrainingResult_0x10F();
                    ProtoReader.NoteObject(sCTrainingResult_0x10F4, source);
                    instance = sCTrainingResult_0x10F4;
                }
                // bonuses uses the same run-reading pattern, with field number 4 and the Treasure
                // reader.
                List<game.net.data.StoC.Treasure> list2 = instance.bonuses;
                if (list2 == null) {
                    list2 = new List<game.net.data.StoC.Treasure>();
                }
                int fieldNumber2 = source.FieldNumber;
                do {
                    List<game.net.data.StoC.Treasure> bonuses = list2;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.Treasure item2 = PBSerializer1.Read((game.net.data.StoC.Treasure)null, source);
                    ProtoReader.EndSubItem(token2, source);
                    bonuses.Add(item2);
                }
                while (source.TryReadFieldHeader(fieldNumber2));
                break;
            case 5:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F sCTrainingResult_0x10F5 = new game.net.data.StoC.SCTrainingResult_0x10F();
                    ProtoReader.NoteObject(sCTrainingResult_0x10F5, source);
                    instance = sCTrainingResult_0x10F5;
                }
                // An existing idcards list is appended to rather than replaced.
                List<uint> list3 = instance.idcards;
                if (list3 == null) {
                    list3 = new List<uint>();
                }
                // Both repeated-scalar encodings are accepted here. A varint wire type means one
                // value per header, read in a run like the message lists. The length-delimited
                // wire type means a packed block, which is handled in the else branch.
                if (source.WireType != WireType.String) {
                    int fieldNumber3 = source.FieldNumber;
                    do {
                        list3.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber3));
                } else {
                    // The packed block is opened as a sub-item so that reading stops at its
                    // length. For example, a block holding bytes 07 AC 02 yields the values 7 and
                    // 300.
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    // HasSubValue stays true while unread bytes remain inside the block, so each
                    // pass decodes exactly one varint.
                    while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                        list3.Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token3, source);
                }
                break;
            case 6:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F sCTrainingResult_0x10F6 = new game.net.data.StoC.SCTrainingResult_0x10F();
                    ProtoReader.NoteObject(sCTrainingResult_0x10F6, source);
                    instance = sCTrainingResult_0x10F6;
                }
                // An existing consume is passed in so that repeated occurrences of field 6 merge
                // into it.
                game.net.data.StoC.Consume consume = instance.consume;
                SubItemToken token4 = ProtoReader.StartSubItem(source);
                game.net.data.StoC.Consume readConsume = PBSerializer1.Read(consume, source);
                ProtoReader.EndSubItem(token4, source);
                game.net.data.StoC.Consume consume2 = readConsume;
                if (consume2 != null) {
                    instance.consume = consume2;
                }
                break;
            case 7:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F sCTrainingResult_0x10F7 = new game.net.data.StoC.SCTrainingResult_0x10F();
                    ProtoReader.NoteObject(sCTrainingResult_0x10F7, source);
                    instance = sCTrainingResult_0x10F7;
                }
                game.net.data.StoC.Treasures special_bonuss = instance.special_bonuss;
                SubItemToken token5 = ProtoReader.StartSubItem(source);
                // special_bonuss is merged the same way, and is only replaced when the nested Read
                // returns a non-null value.
                game.net.data.StoC.Treasures readTreasures = PBSerializer1.Read(special_bonuss, source);
                ProtoReader.EndSubItem(token5, source);
                game.net.data.StoC.Treasures treasures = readTreasures;
                if (treasures != null) {
                    instance.special_bonuss = treasures;
                }
                break;
            case 8:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F sCTrainingResult_0x10F8 = new game.net.data.StoC.SCTrainingResult_0x10F();
                    ProtoReader.NoteObject(sCTrainingResult_0x10F8, source);
                    instance = sCTrainingResult_0x10F8;
                }
                // An existing cardups list is appended to rather than replaced.
                List<game.net.data.StoC.CardUP> list4 = instance.cardups;
                if (list4 == null) {
                    list4 = new List<game.net.data.StoC.CardUP>();
                }
                // Consecutive field-8 entries are consumed together, and each one is read into a
                // fresh CardUP.
                int fieldNumber4 = source.FieldNumber;
                do {
                    List<game.net.data.StoC.CardUP> cardups = list4;
                    SubItemToken token6 = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.CardUP item3 = PBSerializer1.Read((game.net.data.StoC.CardUP)null, source);
                    ProtoReader.EndSubItem(token6, source);
                    cardups.Add(item3);
                }
                while (source.TryReadFieldHeader(fieldNumber4));
                break;
            default:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F sCTrainingResult_0x10F9 = new game.net.data.StoC.SCTrainingResult_0x10F();
                    ProtoReader.NoteObject(sCTrainingResult_0x10F9, source);
                    instance = sCTrainingResult_0x10F9;
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // An empty message still yields a registered instance.
        if (instance == null) {
            game.net.data.StoC.SCTrainingResult_0x10F sCTrainingResult_0x10F10 = new game.net.data.StoC.SCTrainingResult_0x10F();
            ProtoReader.NoteObject(sCTrainingResult_0x10F10, source);
            instance = sCTrainingResult_0x10F10;
        }
        return instance;
    }
    /// <summary>
    /// Encodes one Phase as phase (1) and score (2), both always written, followed by each
    /// PhaseCard under field 3 when cards is set.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTrainingResult_0x10F.Phase instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.StoC.SCTrainingResult_0x10F.Phase)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTrainingResult_0x10F.Phase), instance.GetType());
        }
        uint phase = instance.phase;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(phase, dest);
        uint score = instance.score;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(score, dest);
        // Each card is framed as its own sub-item, and the PhaseCard overload writes its body.
        List<game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard> cards = instance.cards;
        if (cards != null) {
            List<game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard>.Enumerator enumerator = cards.GetEnumerator();
            while (enumerator.MoveNext()) {
                game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                PBSerializer1.Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Unknown Phase fields kept by a previous read are written after the cards.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes one Phase, mirroring the Write overload above and merging into the given instance
    /// when one is passed.
    /// </summary>
    private static game.net.data.StoC.SCTrainingResult_0x10F.Phase Read(game.net.data.StoC.SCTrainingResult_0x10F.Phase instance, ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
            case 1:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F.Phase phase = new game.net.data.StoC.SCTrainingResult_0x10F.Phase();
                    ProtoReader.NoteObject(phase, source);
                    instance = phase;
                }
                uint phase2 = source.ReadUInt32();
                instance.phase = phase2;
                break;
            case 2:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F.Phase phase3 = new game.net.data.StoC.SCTrainingResult_0x10F.Phase();
                    ProtoReader.NoteObject(phase3, source);
                    instance = phase3;
                }
                uint score = source.ReadUInt32();
                instance.score = score;
                break;
            case 3:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F.Phase phase4 = new game.net.data.StoC.SCTrainingResult_0x10F.Phase();
                    ProtoReader.NoteObject(phase4, source);
                    instance = phase4;
                }
                // An existing cards list is appended to rather than replaced.
                List<game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard> list = instance.cards;
                if (list == null) {
                    list = new List<game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard>();
                }
                // Consecutive field-3 headers are consumed in one run, and each card is read into
                // a fresh object.
                int fieldNumber = source.FieldNumber;
                do {
                    List<game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard> cards = list;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard item = PBSerializer1.Read((game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard)null, source);
                    ProtoReader.EndSubItem(token, source);
                    cards.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F.Phase phase5 = new game.net.data.StoC.SCTrainingResult_0x10F.Phase();
                    ProtoReader.NoteObject(phase5, source);
                    instance = phase5;
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // An empty Phase sub-item still produces a registered instance, so the list in the parent
        // gets a non-null element.
        if (instance == null) {
            game.net.data.StoC.SCTrainingResult_0x10F.Phase phase6 = new game.net.data.StoC.SCTrainingResult_0x10F.Phase();
            ProtoReader.NoteObject(phase6, source);
            instance = phase6;
        }
        return instance;
    }
    /// <summary>
    /// Encodes one PhaseCard as id (1), base_score (2), each specs_score value (3), each specs
    /// value (4) and is_success (5). The two uint lists are written unpacked, one header per value.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard), instance.GetType());
        }
        uint id = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(id, dest);
        uint base_score = instance.base_score;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(base_score, dest);
        // A null specs_score list writes nothing. A list of N values writes N separate field-3
        // entries.
        List<uint> specs_score = instance.specs_score;
        if (specs_score != null) {
            List<uint>.Enumerator enumerator = specs_score.GetEnumerator();
            while (enumerator.MoveNext()) {
                uint current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(current, dest);
            }
        }
        List<uint> specs = instance.specs;
        if (specs != null) {
            List<uint>.Enumerator enumerator2 = specs.GetEnumerator();
            while (enumerator2.MoveNext()) {
                uint current2 = enumerator2.Current;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(current2, dest);
            }
        }
        // is_success is always written, as a varint 0 for false or 1 for true.
        bool is_success = instance.is_success;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(is_success, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes one PhaseCard, mirroring the Write overload above and merging into the given
    /// instance when one is passed.
    /// </summary>
    private static game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard Read(game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard instance, ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
            case 1:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard phaseCard = new game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard();
                    ProtoReader.NoteObject(phaseCard, source);
                    instance = phaseCard;
                }
                uint id = source.ReadUInt32();
                instance.id = id;
                break;
            case 2:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard phaseCard2 = new game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard();
                    ProtoReader.NoteObject(phaseCard2, source);
                    instance = phaseCard2;
                }
                uint base_score = source.ReadUInt32();
                instance.base_score = base_score;
                break;
            case 3:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard phaseCard3 = new game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard();
                    ProtoReader.NoteObject(phaseCard3, source);
                    instance = phaseCard3;
                }
                // An existing specs_score list is appended to rather than replaced.
                List<uint> list = instance.specs_score;
                if (list == null) {
                    list = new List<uint>();
                }
                // Both packed and unpacked encodings of specs_score are accepted, using the same
                // split on wire type as idcards.
                if (source.WireType != WireType.String) {
                    int fieldNumber = source.FieldNumber;
                    do {
                        list.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                } else {
                    // The packed block is read until its length is used up, one varint per value.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                        list.Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                break;
            case 4:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard phaseCard4 = new game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard();
                    ProtoReader.NoteObject(phaseCard4, source);
                    instance = phaseCard4;
                }
                // An existing specs list is appended to rather than replaced.
                List<uint> list2 = instance.specs;
                if (list2 == null) {
                    list2 = new List<uint>();
                }
                // specs follows the same packed or unpacked handling as specs_score, under field
                // 4.
                if (source.WireType != WireType.String) {
                    int fieldNumber2 = source.FieldNumber;
                    do {
                        list2.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber2));
                } else {
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                        list2.Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token2, source);
                }
                break;
            case 5:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard phaseCard5 = new game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard();
                    ProtoReader.NoteObject(phaseCard5, source);
                    instance = phaseCard5;
                }
                // is_success is decoded from a varint, and any non-zero value counts as true.
                bool is_success = source.ReadBoolean();
                instance.is_success = is_success;
                break;
            default:
                if (instance == null) {
                    game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard phaseCard6 = new game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard();
                    ProtoReader.NoteObject(phaseCard6, source);
                    instance = phaseCard6;
                }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // An empty PhaseCard sub-item still produces a registered instance.
        if (instance == null) {
            game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard phaseCard7 = new game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard();
            ProtoReader.NoteObject(phaseCard7, source);
            instance = phaseCard7;
        }
        return instance;
    }
}
