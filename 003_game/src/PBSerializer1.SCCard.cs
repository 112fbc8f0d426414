#pragma warning disable CS1591, CS0612, CS3021, IDE1006, SA1312, SA1116, SA1025

public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Builds a SCCardFashionBuy_0x16C from the reader, or merges into one. If obj is null, an
    /// instance is created when the first field arrives, or after the loop for an empty message, so
    /// the result is never null. Fields already set on a passed-in obj keep their values unless the
    /// stream carries that field again.
    /// </summary>
    private static game.net.data.StoC.SCCardFashionBuy_0x16C Read(game.net.data.StoC.SCCardFashionBuy_0x16C obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the current
        // length-limited sub-item, which ends the loop. A header packs field number and wire type
        // together; for example, byte 0x08 is field 1 as a varint (1 << 3 | 0).
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // This create-and-NoteObject block repeats in every case so that the instance
                    // is registered with the reader before any field is stored in it. Only the
                    // first field seen takes this path.
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardFashionBuy_0x16C();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Reads a varint into a uint. A later duplicate of field 1 overwrites the
                    // earlier value, so the last occurrence wins.
                    obj.result = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardFashionBuy_0x16C();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.id = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardFashionBuy_0x16C();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        // The current consume value is passed to the Read overload for its static
                        // type, so a second occurrence of field 3 merges into it rather than
                        // starting over. StartSubItem limits the reader to the length-prefixed
                        // bytes of the nested message, and the returned token must be handed back
                        // to EndSubItem to restore the outer limit.
                        var subobj = obj.consume;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var newsub = Read(subobj, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Only a non-null nested result replaces the field, so an existing consume
                        // object is kept when the nested read returns nothing.
                        if (newsub != null) obj.consume = newsub;
                    }
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardFashionBuy_0x16C();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        var subobj = obj.bonus;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var newsub = Read(subobj, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (newsub != null) obj.bonus = newsub;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardFashionBuy_0x16C();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Unknown field numbers are stored as raw data on obj by AppendExtensionData
                    // instead of being dropped. A later Write of the same object emits them again,
                    // and a message carrying fields with no case here still reads without error.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A zero-length message or sub-message never enters the loop body, so the default instance
        // is created here. Callers therefore always get a non-null object.
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCCardFashionBuy_0x16C();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a SCCardFashionUse_0x16B. obj must be non-null because GetType is called on it first.
    /// Any enclosing length prefix is written by the caller, as the nested writes elsewhere in this
    /// class show.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCardFashionUse_0x16B obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a subclass instance is rejected through
        // ThrowUnexpectedSubtype rather than encoded as its base type.
        if (obj.GetType() != typeof(game.net.data.StoC.SCCardFashionUse_0x16B)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardFashionUse_0x16B), obj.GetType());
        var x_result = obj.result;
        // All three fields are written unconditionally, even when zero. Each zero field still
        // costs two bytes (result 0 becomes 08 00), and because the value is always sent, a reader
        // merging into an existing object is always reset to it.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_result, dest);
        var x_idcard_template = obj.idcard_template;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_idcard_template, dest);
        var x_idcard_fashion = obj.idcard_fashion;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_idcard_fashion, dest);
        // Emits any unknown fields captured by a previous Read into this object, after the known
        // fields, so a read-then-write round trip keeps them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the three varint fields of SCCardFashionUse_0x16B with the same lazy creation and
    /// last-value-wins rule as the other Read overloads. Unknown fields go to extension data.
    /// </summary>
    private static game.net.data.StoC.SCCardFashionUse_0x16B Read(game.net.data.StoC.SCCardFashionUse_0x16B obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardFashionUse_0x16B();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.result = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardFashionUse_0x16B();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.idcard_template = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardFashionUse_0x16B();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.idcard_fashion = source.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardFashionUse_0x16B();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCCardFashionUse_0x16B();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes SCCardIntensify_0x202. Fields 1, 2 and 6 are always written, fields 3, 4 and 7 are
    /// left out when zero, and field 5 is repeated.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCardIntensify_0x202 obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCCardIntensify_0x202)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardIntensify_0x202), obj.GetType());
        var x_result = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_result, dest);
        var x_idcard = obj.idcard;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_idcard, dest);
        var x_card_level = obj.card_level;
        // Zero is skipped. On a fresh object the reader leaves the field at its default 0, so
        // nothing is lost. But when a reader merges into an existing object whose card_level is 5,
        // sending 0 writes nothing and the 5 stays in place.
        if (x_card_level != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x_card_level, dest);
        }
        var x_card_excess_exp = obj.card_excess_exp;
        if (x_card_excess_exp != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x_card_excess_exp, dest);
        }
        var x_dogFoodID = obj.dogFoodID;
        // A null or empty list writes nothing. Otherwise each item gets its own header (the
        // unpacked form), so ids 7 and 9 become 28 07 28 09.
        if (x_dogFoodID != null)
        {
            foreach (var item in x_dogFoodID)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
            }
        }
        // Unlike its neighbours, sub_money is always emitted, so a zero amount still reaches the
        // reader explicitly.
        var x_sub_money = obj.sub_money;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_sub_money, dest);
        var x_card_advanced = obj.card_advanced;
        if (x_card_advanced != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x_card_advanced, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads SCCardIntensify_0x202. Field 5 is accepted in both packed and unpacked form, whichever
    /// the sender used.
    /// </summary>
    private static game.net.data.StoC.SCCardIntensify_0x202 Read(game.net.data.StoC.SCCardIntensify_0x202 obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardIntensify_0x202();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.result = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardIntensify_0x202();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.idcard = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardIntensify_0x202();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.card_level = source.ReadUInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardIntensify_0x202();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.card_excess_exp = source.ReadUInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardIntensify_0x202();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        var field = obj.dogFoodID ?? new global::System.Collections.Generic.List<uint>();
                        // Wire type String on a uint field means the packed form: one header 2A, a
                        // byte length, then the varints back to back. For example, 2A 02 07 09
                        // carries ids 7 and 9, and HasSubValue keeps returning true until those
                        // two length bytes are used up.
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) field.Add(source.ReadUInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // This is the unpacked form: the first value follows the header
                            // already read. TryReadFieldHeader(5) consumes a further header only
                            // when the next one is again field 5, so a run of adjacent items is
                            // read in one pass. A later, non-adjacent field 5 comes back through
                            // the switch into this case.
                            do
                                field.Add(source.ReadUInt32());
                            while (source.TryReadFieldHeader(5));
                        }
                    }
                    break;
                case 6:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardIntensify_0x202();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.sub_money = source.ReadUInt32();
                    break;
                case 7:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardIntensify_0x202();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.card_advanced = source.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardIntensify_0x202();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCCardIntensify_0x202();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes SCCardMaxBuy_0x137, including a nested Consume message under field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCardMaxBuy_0x137 obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCCardMaxBuy_0x137)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardMaxBuy_0x137), obj.GetType());
        var x_result = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_result, dest);
        game.net.data.StoC.Consume x_consume;
        // A null consume is omitted entirely, so a reader merging into an existing object keeps
        // whatever consume that object already had.
        if ((x_consume = obj.consume) != null)
        {
            // Nested messages use the length-delimited wire type: header 12 for field 2, then the
            // length of the encoded Consume, then its bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem bracket the inner Write so the writer can fill in the
            // length prefix once the nested bytes are known. The token pairs the two calls and
            // must reach EndSubItem exactly once.
            var token_consume = global::ProtoBuf.ProtoWriter.StartSubItem(x_consume, dest);
            Write(x_consume, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_consume, dest);
        }
        var x_card_max = obj.card_max;
        if (x_card_max != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x_card_max, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads SCCardMaxBuy_0x137. Field 2 is merged into any existing consume through the Consume
    /// overload, the same way as in SCCardFashionBuy_0x16C.
    /// </summary>
    private static game.net.data.StoC.SCCardMaxBuy_0x137 Read(game.net.data.StoC.SCCardMaxBuy_0x137 obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardMaxBuy_0x137();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.result = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardMaxBuy_0x137();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        var subobj = obj.consume;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var newsub = Read(subobj, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (newsub != null) obj.consume = newsub;
                    }
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardMaxBuy_0x137();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.card_max = source.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardMaxBuy_0x137();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCCardMaxBuy_0x137();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes SCCardOneKeyStarUpAndRecycle_0x23D: a list of nested card messages, a coin count that
    /// is left out when zero, and a repeated uint list.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D), obj.GetType());
        var x_result = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_result, dest);
        var x_cards = obj.cards;
        if (x_cards != null)
        {
            // Each card is written as its own length-delimited field-2 entry in list order, each
            // with its own StartSubItem token. A null or empty list writes no field 2 at all.
            foreach (var item in x_cards)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                var token_item = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_item, dest);
            }
        }
        var x_recycle_coin_count = obj.recycle_coin_count;
        if (x_recycle_coin_count != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x_recycle_coin_count, dest);
        }
        // The ids are written unpacked, one header 20 (field 4, varint) per id, which the unpacked
        // branch of the reader consumes.
        var x_dog_food_id = obj.dog_food_id;
        if (x_dog_food_id != null)
        {
            foreach (var item in x_dog_food_id)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads SCCardOneKeyStarUpAndRecycle_0x23D. Field 2 yields nested card objects, and field 4
    /// yields uints in packed or unpacked form.
    /// </summary>
    private static game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D Read(game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.result = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        var field = obj.cards ?? new global::System.Collections.Generic.List<game.net.data.StoC.db_character_card>();
                        // Each card is read with a null target, so no earlier list entry is merged
                        // into. The do/while keeps going while the next header is again field 2;
                        // for example, three adjacent card entries are added in a single pass.
                        do
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The cast on null picks the db_character_card overload of Read at
                            // compile time, since a bare null would be ambiguous across the
                            // overloads.
                            var subitem = Read((game.net.data.StoC.db_character_card)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            field.Add(subitem);
                        }
                        while (source.TryReadFieldHeader(2));
                    }
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.recycle_coin_count = source.ReadUInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        var field = obj.dog_food_id ?? new global::System.Collections.Generic.List<uint>();
                        // Same packed-or-unpacked handling as dogFoodID in SCCardIntensify_0x202,
                        // keyed on field 4: a packed run starts with header 22, while unpacked
                        // items each start with 20.
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) field.Add(source.ReadUInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            do
                                field.Add(source.ReadUInt32());
                            while (source.TryReadFieldHeader(4));
                        }
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCCardOneKeyStarUpAndRecycle_0x23D();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes SCCardRankUp_0x204. Fields 1 to 4 are always written, replace_card_id only when it is
    /// non-zero, and materials only when it is present.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCardRankUp_0x204 obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCCardRankUp_0x204)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardRankUp_0x204), obj.GetType());
        var x_result = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_result, dest);
        var x_idcard = obj.idcard;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_idcard, dest);
        var x_rankuplevel = obj.rankuplevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_rankuplevel, dest);
        var x_sub_money = obj.sub_money;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_sub_money, dest);
        var x_replace_card_id = obj.replace_card_id;
        // A replace_card_id of 0 is left out, so the reader cannot tell zero from absent; with a
        // fresh target, both read back as 0.
        if (x_replace_card_id != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x_replace_card_id, dest);
        }
        game.net.data.StoC.Materials x_materials;
        // materials is written as length-delimited field 6 (header 32) through the Materials
        // overload; a null materials writes nothing.
        if ((x_materials = obj.materials) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            var token_materials = global::ProtoBuf.ProtoWriter.StartSubItem(x_materials, dest);
            Write(x_materials, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_materials, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads SCCardRankUp_0x204. Fields 1 to 5 are last-value-wins varints, and field 6 merges into
    /// the existing materials.
    /// </summary>
    private static game.net.data.StoC.SCCardRankUp_0x204 Read(game.net.data.StoC.SCCardRankUp_0x204 obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardRankUp_0x204();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.result = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardRankUp_0x204();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.idcard = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardRankUp_0x204();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.rankuplevel = source.ReadUInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardRankUp_0x204();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.sub_money = source.ReadUInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardRankUp_0x204();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.replace_card_id = source.ReadUInt32();
                    break;
                case 6:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardRankUp_0x204();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        var subobj = obj.materials;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var newsub = Read(subobj, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // As with consume, only a non-null nested result replaces materials.
                        if (newsub != null) obj.materials = newsub;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardRankUp_0x204();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCCardRankUp_0x204();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes SCCardStrategyExtraSpecUnlock_0x705, which has only the result code. A result of 0
    /// still produces the two bytes 08 00, followed by any stored unknown fields.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCardStrategyExtraSpecUnlock_0x705 obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCCardStrategyExtraSpecUnlock_0x705)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardStrategyExtraSpecUnlock_0x705), obj.GetType());
        var x_result = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x_result, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads SCCardStrategyExtraSpecUnlock_0x705; every field number other than 1 goes to extension
    /// data.
    /// </summary>
    private static game.net.data.StoC.SCCardStrategyExtraSpecUnlock_0x705 Read(game.net.data.StoC.SCCardStrategyExtraSpecUnlock_0x705 obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardStrategyExtraSpecUnlock_0x705();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.result = source.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCCardStrategyExtraSpecUnlock_0x705();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // With zero bytes of input the loop never runs, and result stays at its default 0 on the
        // instance created here.
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCCardStrategyExtraSpecUnlock_0x705();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006, SA1312, SA1116, SA1025
