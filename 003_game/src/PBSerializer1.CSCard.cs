/*
 * Converts client-to-server card request messages to and from the protocol buffer wire format
 * through protobuf-net's ProtoReader and ProtoWriter. Each Write first rejects any object whose
 * runtime type is not exactly the declared message type. It then emits scalar fields as varints
 * under fixed field numbers, nested Consume messages as length-delimited sub-items, and uint lists
 * as one header per element, and finishes with any stored extension data. Each Read loops over
 * field headers until the reader reports the end of the message. It creates the target object only
 * when a field arrives, or at the end if none did, so the result is never null. Unknown fields are
 * kept as extension data, so a Read followed by a Write carries them through.
 */
using System;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills obj, or a new instance when obj is null, from the current message. Fields 1 to 6 are
    /// uint varints mapped to idpackage, type, cost, draw_times, ticket_id and
    /// ticket_card_template_id. Each value is assigned as it is read, so a field that appears twice
    /// keeps its last value, and fields missing from the input keep whatever obj already held.
    /// </summary>
    private static game.net.data.CtoS.CSCardDraw_0x200 Read(game.net.data.CtoS.CSCardDraw_0x200 obj, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop; fields may arrive in any order because each one is dispatched by its
        // number alone.
        while ((num = source.ReadFieldHeader()) > 0) {
            uint num4;
            // num4 is scratch storage shared by every case; each case assigns it before use, so no
            // value leaks from one field to the next.
            switch (num) {
                case 1: {
                    // The instance is created only once a field arrives, so an obj passed in by
                    // the caller is merged into rather than replaced. NoteObject registers the new
                    // instance with the reader before any field is stored on it.
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDraw_0x200 rv = new game.net.data.CtoS.CSCardDraw_0x200();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    // The varint is decoded straight into uint and stored with no range check, so
                    // a zero on the wire sets the field to zero like any other value.
                    num4 = source.ReadUInt32();
                    obj.idpackage = num4;
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDraw_0x200 rv = new game.net.data.CtoS.CSCardDraw_0x200();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.type = num4;
                    continue;
                }
                case 3: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDraw_0x200 rv = new game.net.data.CtoS.CSCardDraw_0x200();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.cost = num4;
                    continue;
                }
                case 4: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDraw_0x200 rv = new game.net.data.CtoS.CSCardDraw_0x200();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.draw_times = num4;
                    continue;
                }
                case 5: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDraw_0x200 rv = new game.net.data.CtoS.CSCardDraw_0x200();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.ticket_id = num4;
                    continue;
                }
                case 6: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDraw_0x200 rv = new game.net.data.CtoS.CSCardDraw_0x200();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.ticket_card_template_id = num4;
                    continue;
                }
                // Field numbers with no case here are not dropped: AppendExtensionData keeps their
                // raw bytes on obj, so the matching Write can emit them again.
                default: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDraw_0x200 rv = new game.net.data.CtoS.CSCardDraw_0x200();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // Input with no fields at all never enters the loop body, so this is where an empty
        // message still produces a fresh, registered instance instead of a null return.
        if (object.ReferenceEquals(obj, null)) {
            game.net.data.CtoS.CSCardDraw_0x200 rv = new game.net.data.CtoS.CSCardDraw_0x200();
            ProtoBuf.ProtoReader.NoteObject(rv, source);
            obj = rv;
        }
        return obj;
    }
    /// <summary>
    /// Writes all five fields unconditionally, including zeros and false, so every message carries
    /// every field. Example: idpackage = 300 is written as header byte 0x08 (field 1 shifted left
    /// three bits, wire type 0), then varint bytes 0xAC 0x02.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCardDrawSureOrRegret_0x239 obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted; an instance of a derived class throws here instead of
        // being written with just the base fields.
        if (obj.GetType() != typeof(game.net.data.CtoS.CSCardDrawSureOrRegret_0x239)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardDrawSureOrRegret_0x239), obj.GetType());
        uint num1 = obj.idpackage;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        uint num2 = obj.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = obj.cost;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        uint num4 = obj.draw_times;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        // A bool is sent as a varint of 0 or 1 under header 0x28, which is field 5 shifted left
        // three bits with wire type 0.
        bool num5 = obj.regret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(num5, dest);
        // Extension data captured by an earlier Read is written after the known fields. The
        // unknown fields therefore survive, but their original position in the stream is not kept.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the Write above field for field. Fields 1 to 4 are uint and field 5 is a bool, so a
    /// message written by that method reads back with the same values.
    /// </summary>
    private static game.net.data.CtoS.CSCardDrawSureOrRegret_0x239 Read(game.net.data.CtoS.CSCardDrawSureOrRegret_0x239 obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            uint num4;
            // b5 holds the bool for field 5, and num4 holds the uint fields.
            bool b5;
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDrawSureOrRegret_0x239 rv = new game.net.data.CtoS.CSCardDrawSureOrRegret_0x239();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.idpackage = num4;
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDrawSureOrRegret_0x239 rv = new game.net.data.CtoS.CSCardDrawSureOrRegret_0x239();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.type = num4;
                    continue;
                }
                case 3: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDrawSureOrRegret_0x239 rv = new game.net.data.CtoS.CSCardDrawSureOrRegret_0x239();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.cost = num4;
                    continue;
                }
                case 4: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDrawSureOrRegret_0x239 rv = new game.net.data.CtoS.CSCardDrawSureOrRegret_0x239();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.draw_times = num4;
                    continue;
                }
                case 5: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDrawSureOrRegret_0x239 rv = new game.net.data.CtoS.CSCardDrawSureOrRegret_0x239();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    // The varint under field 5 is decoded as a bool and stored in regret.
                    b5 = source.ReadBoolean();
                    obj.regret = b5;
                    continue;
                }
                default: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardDrawSureOrRegret_0x239 rv = new game.net.data.CtoS.CSCardDrawSureOrRegret_0x239();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    // Unknown fields are stored on obj before the loop continues, so later known
                    // fields in the same message are still read normally.
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if (object.ReferenceEquals(obj, null)) {
            game.net.data.CtoS.CSCardDrawSureOrRegret_0x239 rv = new game.net.data.CtoS.CSCardDrawSureOrRegret_0x239();
            ProtoBuf.ProtoReader.NoteObject(rv, source);
            obj = rv;
        }
        return obj;
    }
    /// <summary>
    /// Writes card_id, gem_id and money as varints under fields 1 to 3, and is_equip as a 0 or 1
    /// varint under field 4. Every field is written even when it is zero or false.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCardEquipGem_0x23E obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSCardEquipGem_0x23E)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardEquipGem_0x23E), obj.GetType());
        uint num1 = obj.card_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        uint num2 = obj.gem_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = obj.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        bool num4 = obj.is_equip;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(num4, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the same four fields back. A message holding only field 4 yields an object with
    /// is_equip set and the three ids left at the values obj already had, or at their defaults for
    /// a new instance.
    /// </summary>
    private static game.net.data.CtoS.CSCardEquipGem_0x23E Read(game.net.data.CtoS.CSCardEquipGem_0x23E obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            uint num4;
            bool b5;
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardEquipGem_0x23E rv = new game.net.data.CtoS.CSCardEquipGem_0x23E();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.card_id = num4;
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardEquipGem_0x23E rv = new game.net.data.CtoS.CSCardEquipGem_0x23E();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.gem_id = num4;
                    continue;
                }
                case 3: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardEquipGem_0x23E rv = new game.net.data.CtoS.CSCardEquipGem_0x23E();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.money = num4;
                    continue;
                }
                case 4: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardEquipGem_0x23E rv = new game.net.data.CtoS.CSCardEquipGem_0x23E();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    // Field number 4 holds a bool in this message but the uint draw_times in the
                    // draw messages above. Field numbers only have meaning within one message
                    // type, so the overload chosen by the parameter type decides how each field is
                    // decoded.
                    b5 = source.ReadBoolean();
                    obj.is_equip = b5;
                    continue;
                }
                default: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardEquipGem_0x23E rv = new game.net.data.CtoS.CSCardEquipGem_0x23E();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if (object.ReferenceEquals(obj, null)) {
            game.net.data.CtoS.CSCardEquipGem_0x23E rv = new game.net.data.CtoS.CSCardEquipGem_0x23E();
            ProtoBuf.ProtoReader.NoteObject(rv, source);
            obj = rv;
        }
        return obj;
    }
    /// <summary>
    /// Writes card_id under field 1, honor_id under field 2, and is_equip as a bool under field 3,
    /// whose header byte is 0x18.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCardEquipHonor_0x240 obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSCardEquipHonor_0x240)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardEquipHonor_0x240), obj.GetType());
        uint num1 = obj.card_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        uint num2 = obj.honor_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        bool num3 = obj.is_equip;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(num3, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Same lazy creation and field dispatch as the other readers, with field 3 decoded as a bool
    /// into is_equip.
    /// </summary>
    private static game.net.data.CtoS.CSCardEquipHonor_0x240 Read(game.net.data.CtoS.CSCardEquipHonor_0x240 obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            uint num4;
            bool b3;
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardEquipHonor_0x240 rv = new game.net.data.CtoS.CSCardEquipHonor_0x240();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.card_id = num4;
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardEquipHonor_0x240 rv = new game.net.data.CtoS.CSCardEquipHonor_0x240();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.honor_id = num4;
                    continue;
                }
                case 3: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardEquipHonor_0x240 rv = new game.net.data.CtoS.CSCardEquipHonor_0x240();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    // b3 is reused only within this case, so its value never reaches another
                    // field.
                    b3 = source.ReadBoolean();
                    obj.is_equip = b3;
                    continue;
                }
                default: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardEquipHonor_0x240 rv = new game.net.data.CtoS.CSCardEquipHonor_0x240();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if (object.ReferenceEquals(obj, null)) {
            game.net.data.CtoS.CSCardEquipHonor_0x240 rv = new game.net.data.CtoS.CSCardEquipHonor_0x240();
            ProtoBuf.ProtoReader.NoteObject(rv, source);
            obj = rv;
        }
        return obj;
    }
    /// <summary>
    /// A two-field message: id_template under field 1 and star_count under field 2, both uint
    /// varints, followed by any extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCardEvaluateStar_0x229 obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSCardEvaluateStar_0x229)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardEvaluateStar_0x229), obj.GetType());
        uint num1 = obj.id_template;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        uint num2 = obj.star_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads id_template and star_count. Example: bytes 0x08 0x0A 0x10 0x03 give id_template = 10
    /// and star_count = 3, after which ReadFieldHeader returns 0 and the loop ends.
    /// </summary>
    private static game.net.data.CtoS.CSCardEvaluateStar_0x229 Read(game.net.data.CtoS.CSCardEvaluateStar_0x229 obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            uint num4;
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardEvaluateStar_0x229 rv = new game.net.data.CtoS.CSCardEvaluateStar_0x229();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.id_template = num4;
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardEvaluateStar_0x229 rv = new game.net.data.CtoS.CSCardEvaluateStar_0x229();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.star_count = num4;
                    continue;
                }
                default: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardEvaluateStar_0x229 rv = new game.net.data.CtoS.CSCardEvaluateStar_0x229();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if (object.ReferenceEquals(obj, null)) {
            game.net.data.CtoS.CSCardEvaluateStar_0x229 rv = new game.net.data.CtoS.CSCardEvaluateStar_0x229();
            ProtoBuf.ProtoReader.NoteObject(rv, source);
            obj = rv;
        }
        return obj;
    }
    /// <summary>
    /// Writes id under field 1 and the nested consume message under field 2. The nested body is
    /// produced by the Consume overload of Write.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCardFashionBuy_0x16C obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSCardFashionBuy_0x16C)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardFashionBuy_0x16C), obj.GetType());
        uint num1 = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        game.net.data.CtoS.Consume val = obj.consume;
        // A null consume writes nothing for field 2, not even a header. A reader of the message
        // then leaves its own consume untouched.
        if (val != null) {
            // WireType.String marks a length-delimited field. StartSubItem returns a token, and
            // the same token must be passed to EndSubItem after the nested Write so the writer can
            // frame the nested bytes with their length.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            // The static type of val is Consume, so this call resolves to the Consume overload of
            // Write and not to this method.
            Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 is a plain uint. Field 2 is a length-delimited Consume message read through the
    /// Consume overload, and other numbers go to extension data.
    /// </summary>
    private static game.net.data.CtoS.CSCardFashionBuy_0x16C Read(game.net.data.CtoS.CSCardFashionBuy_0x16C obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardFashionBuy_0x16C rv = new game.net.data.CtoS.CSCardFashionBuy_0x16C();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    uint num4 = source.ReadUInt32();
                    obj.id = num4;
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardFashionBuy_0x16C rv = new game.net.data.CtoS.CSCardFashionBuy_0x16C();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    {
                        // The current consume is handed to the nested Read, so if field 2 appears
                        // more than once, later occurrences are merged into the same object
                        // instead of replacing it.
                        game.net.data.CtoS.Consume val = obj.consume;
                        // StartSubItem confines the reader to the length-prefixed bytes, so the
                        // nested Read's header loop stops at the end of the Consume message
                        // instead of consuming the outer message's remaining fields. EndSubItem
                        // must follow with the same token.
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.CtoS.Consume val4 = Read(val, source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        val = val4;
                        // consume is only assigned when the nested Read gives back a non-null
                        // object, so a null result leaves the previous value in place.
                        if (val != null) {
                            obj.consume = val;
                        }
                    }
                    continue;
                }
                default: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardFashionBuy_0x16C rv = new game.net.data.CtoS.CSCardFashionBuy_0x16C();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if (object.ReferenceEquals(obj, null)) {
            game.net.data.CtoS.CSCardFashionBuy_0x16C rv = new game.net.data.CtoS.CSCardFashionBuy_0x16C();
            ProtoBuf.ProtoReader.NoteObject(rv, source);
            obj = rv;
        }
        return obj;
    }
    /// <summary>
    /// Writes idcard_template under field 1 and idcard_fashion under field 2, both uint varints,
    /// then any extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCardFashionUse_0x16B obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSCardFashionUse_0x16B)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardFashionUse_0x16B), obj.GetType());
        uint num1 = obj.idcard_template;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        uint num2 = obj.idcard_fashion;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads idcard_template and idcard_fashion. As in the other readers, a repeated field
    /// overwrites the earlier value.
    /// </summary>
    private static game.net.data.CtoS.CSCardFashionUse_0x16B Read(game.net.data.CtoS.CSCardFashionUse_0x16B obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            uint num4;
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardFashionUse_0x16B rv = new game.net.data.CtoS.CSCardFashionUse_0x16B();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.idcard_template = num4;
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardFashionUse_0x16B rv = new game.net.data.CtoS.CSCardFashionUse_0x16B();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.idcard_fashion = num4;
                    continue;
                }
                default: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardFashionUse_0x16B rv = new game.net.data.CtoS.CSCardFashionUse_0x16B();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if (object.ReferenceEquals(obj, null)) {
            game.net.data.CtoS.CSCardFashionUse_0x16B rv = new game.net.data.CtoS.CSCardFashionUse_0x16B();
            ProtoBuf.ProtoReader.NoteObject(rv, source);
            obj = rv;
        }
        return obj;
    }
    /// <summary>
    /// Writes money and intensifyRole as varints under fields 1 and 2, then each element of
    /// dogFoodID under field 3.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCardIntensify_0x202 obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSCardIntensify_0x202)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardIntensify_0x202), obj.GetType());
        uint num = obj.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = obj.intensifyRole;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        // A null list and an empty list both write nothing for field 3, so a reader cannot tell
        // the two apart.
        System.Collections.Generic.List<uint> list = obj.dogFoodID;
        if (list != null) {
            // The explicit enumerator with try/finally behaves like a foreach. If the list is
            // changed while it is being written, MoveNext throws InvalidOperationException.
            global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
            try {
                for(; enumerator.MoveNext(); ) {
                    uint rv = enumerator.Current;
                    // Unpacked encoding gives every element its own header. Example: dogFoodID =
                    // [5, 7] is written as 0x18 0x05 0x18 0x07.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(rv, dest);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads money and intensifyRole as single varints, and field 3 as a uint list that may arrive
    /// either packed or unpacked.
    /// </summary>
    private static game.net.data.CtoS.CSCardIntensify_0x202 Read(game.net.data.CtoS.CSCardIntensify_0x202 obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            uint num4;
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardIntensify_0x202 rv = new game.net.data.CtoS.CSCardIntensify_0x202();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.money = num4;
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardIntensify_0x202 rv = new game.net.data.CtoS.CSCardIntensify_0x202();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    num4 = source.ReadUInt32();
                    obj.intensifyRole = num4;
                    continue;
                }
                case 3: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardIntensify_0x202 rv = new game.net.data.CtoS.CSCardIntensify_0x202();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    {
                        // Decoded values are added after the items already in dogFoodID, so
                        // reading into an object whose list is populated adds to it instead of
                        // replacing it.
                        System.Collections.Generic.List<uint> list = obj.dogFoodID;
                        if (list == null) {
                            list = new System.Collections.Generic.List<uint>();
                        }
                        // Both encodings of a repeated varint are accepted: Variant means one
                        // header per element, and String means a packed, length-delimited block of
                        // varints.
                        if (source.WireType != ProtoBuf.WireType.String) {
                            // TryReadFieldHeader consumes the next header only if it carries the
                            // same field number, so a run of consecutive elements is read in one
                            // pass. Example: 0x18 0x05 0x18 0x07 0x20 reads 5 and 7, then leaves
                            // the field 4 header for the outer loop, whose default case keeps it
                            // as extension data.
                            int num7 = source.FieldNumber;
                            do {
                                list.Add(source.ReadUInt32());
                            } while (source.TryReadFieldHeader(num7));
                        }
                        else {
                            // Packed example: 0x1A 0x02 0x05 0x07 is field 3 with wire type 2, a
                            // length of 2, then the values 5 and 7. HasSubValue stays true only
                            // while bytes remain inside that length.
                            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                                list.Add(source.ReadUInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        }
                    }
                    continue;
                }
                default: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardIntensify_0x202 rv = new game.net.data.CtoS.CSCardIntensify_0x202();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if (object.ReferenceEquals(obj, null)) {
            game.net.data.CtoS.CSCardIntensify_0x202 rv = new game.net.data.CtoS.CSCardIntensify_0x202();
            ProtoBuf.ProtoReader.NoteObject(rv, source);
            obj = rv;
        }
        return obj;
    }
    /// <summary>
    /// The only known field is consume under field 1, as a length-delimited sub-item. A null
    /// consume leaves just the extension data, which can mean an empty message.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCardMaxBuy_0x137 obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSCardMaxBuy_0x137)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardMaxBuy_0x137), obj.GetType());
        game.net.data.CtoS.Consume val = obj.consume;
        if (val != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 as a nested Consume message, using the same sub-item framing and
    /// merge-into-existing behaviour as CSCardFashionBuy_0x16C.
    /// </summary>
    private static game.net.data.CtoS.CSCardMaxBuy_0x137 Read(game.net.data.CtoS.CSCardMaxBuy_0x137 obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardMaxBuy_0x137 rv = new game.net.data.CtoS.CSCardMaxBuy_0x137();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    {
                        // The existing consume is passed in so that repeated occurrences of field
                        // 1 merge into one Consume object.
                        game.net.data.CtoS.Consume val = obj.consume;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.CtoS.Consume val4 = Read(val, source);
                        // EndSubItem must run with the same token so the reader steps back out to
                        // the outer message's remaining bytes.
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        val = val4;
                        if (val != null) {
                            obj.consume = val;
                        }
                    }
                    continue;
                }
                default: {
                    if (object.ReferenceEquals(obj, null)) {
                        game.net.data.CtoS.CSCardMaxBuy_0x137 rv = new game.net.data.CtoS.CSCardMaxBuy_0x137();
                        ProtoBuf.ProtoReader.NoteObject(rv, source);
                        obj = rv;
                    }
                    // Anything other than field 1 is kept as extension data on obj.
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if (object.ReferenceEquals(obj, null)) {
            game.net.data.CtoS.CSCardMaxBuy_0x137 rv = new game.net.data.CtoS.CSCardMaxBuy_0x137();
            ProtoBuf.ProtoReader.NoteObject(rv, source);
            obj = rv;
        }
        return obj;
    }
    /// <summary>
    /// dog_food_id is the only known field. Each element is written unpacked under field 1, so [5,
    /// 7] becomes 0x08 0x05 0x08 0x07, and a null or empty list writes no field 1 at all.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCardOneKeyStarUpAndRecycle_0x23D obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSCardOneKeyStarUpAndRecycle_0x23D)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardOneKeyStarUpAndRecycle_0x23D), obj.GetType());
        System.Collections.Generic.List<uint> list = obj.dog_food_id;
        if (list != null) {
            global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
            try {
                for(; enumerator.MoveNext(); ) {
                    uint rv = enumerator.Current;
                    // The header is repeated before every element, not written once with a packed
                    // length, which keeps the output readable by readers that accept only unpacked
                    // repeated fields.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(rv, dest);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Extension data follows the list, so any unknown fields captured earlier are written
        // after the last dog_food_id entry.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
