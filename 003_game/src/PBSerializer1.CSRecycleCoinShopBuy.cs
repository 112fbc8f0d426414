/*
 * Converts client-to-server message objects to and from protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader. Each Write first rejects any subclass, then emits the type's known
 * fields under fixed field numbers, then appends any stored extension data. Each Read loops over
 * field headers until ReadFieldHeader returns 0, creates the object when the first field arrives,
 * assigns the known fields and sends unknown field numbers to AppendExtensionData. Unknown fields
 * are kept in the object's extension slot and written back at the end of Write, so a message that
 * is read and then rewritten keeps fields these methods do not recognise. Read never returns null,
 * and the Treasure fields go through Treasure's own Write and Read overloads inside
 * length-delimited sub-items.
 */
using System;
using game.net.data.CtoS;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Merges fields into the given value, or into a new instance when value is null. Fields 1 and
    /// 2 are plain varints, so a field number that appears twice simply overwrites the earlier
    /// value.
    /// </summary>
    private static CSQuestReportGet_0x11A Read(CSQuestReportGet_0x11A value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created only once a field arrives, so a caller can pass an existing
            // instance to merge into. NoteObject registers the new instance with the reader before
            // any field is assigned.
            if (value == null)
            {
                value = new CSQuestReportGet_0x11A();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.idquest_sub = reader.ReadUInt32();
                    break;
                case 2:
                    value.time = reader.ReadUInt32();
                    break;
                // Unknown field numbers are copied into the message's extension object instead of
                // being dropped, so a later Write emits them again.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Reached only when the message had no fields, for example a zero-length payload. The
        // caller still gets a non-null default object.
        if (value == null)
        {
            value = new CSQuestReportGet_0x11A();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes fields 1 and 2 as nested Treasure sub-messages and field 3 as a varint.
    /// </summary>
    private static void Write(CSRecycleCoinShopBuy_0x70D value, ProtoWriter writer)
    {
        // The type must match exactly. A subclass instance is passed to ThrowUnexpectedSubtype
        // rather than written with only this type's fields.
        if (value.GetType() != typeof(CSRecycleCoinShopBuy_0x70D))
        {
            ThrowUnexpectedSubtype(typeof(CSRecycleCoinShopBuy_0x70D), value.GetType());
        }
        Treasure item = value.item;
        // A null Treasure writes nothing for that field. On read, the target field then keeps
        // whatever it already held.
        if (item != null)
        {
            // The length-delimited header comes first, then StartSubItem, the nested Write and
            // EndSubItem. EndSubItem closes the length-prefixed block that StartSubItem opened, so
            // these calls must stay paired and in this order.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        Treasure cost = value.cost;
        if (cost != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(cost, writer);
            Write(cost, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // itemid has no zero check, so it is written even when 0. That costs two bytes: the
        // field-3 varint tag (24) and one byte for the value.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.itemid, writer);
        // Extension data comes after the known fields and replays whatever unknown fields an
        // earlier Read stored on this object.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads fields 1 and 2 as nested Treasure sub-messages and field 3 as a varint. Any other
    /// field number goes to extension data.
    /// </summary>
    private static CSRecycleCoinShopBuy_0x70D Read(CSRecycleCoinShopBuy_0x70D value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSRecycleCoinShopBuy_0x70D();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                {
                    // The current item is handed to the Treasure Read. If field 1 appears twice,
                    // the second occurrence receives the object built by the first.
                    Treasure existing = value.item;
                    // StartSubItem limits the reader to the sub-message's length prefix, so the
                    // nested Read stops at its end. EndSubItem must follow before the outer loop
                    // reads the next header.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Treasure item = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A null result leaves value.item unchanged.
                    if (item != null)
                    {
                        value.item = item;
                    }
                    break;
                }
                case 2:
                {
                    // This is the same nested pattern as field 1, applied to cost.
                    Treasure existing = value.cost;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Treasure cost = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (cost != null)
                    {
                        value.cost = cost;
                    }
                    break;
                }
                case 3:
                    value.itemid = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CSRecycleCoinShopBuy_0x70D();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes real_name as field 1 and old_name as field 2, both as length-delimited strings, but
    /// with different empty-value rules.
    /// </summary>
    private static void Write(CSRename_0x215 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSRename_0x215))
        {
            ThrowUnexpectedSubtype(typeof(CSRename_0x215), value.GetType());
        }
        string realName = value.real_name;
        // real_name is written whenever it is non-null. An empty string goes on the wire as field
        // 1 with length 0 and reads back as "".
        if (realName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(realName, writer);
        }
        string oldName = value.old_name;
        // old_name is skipped when it is null or empty. An empty old_name therefore reads back as
        // the field's prior value, which is null on a fresh object, not as "".
        if (oldName != null && oldName != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(oldName, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads field 1 into real_name and field 2 into old_name. Any other field number goes to
    /// extension data.
    /// </summary>
    private static CSRename_0x215 Read(CSRename_0x215 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSRename_0x215();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                {
                    string realName = reader.ReadString();
                    // The string is assigned only when ReadString returns non-null, so the
                    // existing value is never replaced by null.
                    if (realName != null)
                    {
                        value.real_name = realName;
                    }
                    break;
                }
                case 2:
                {
                    string oldName = reader.ReadString();
                    if (oldName != null)
                    {
                        value.old_name = oldName;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CSRename_0x215();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// The type has no known fields, so only extension data is written. An instance with nothing
    /// stored produces an empty payload.
    /// </summary>
    private static void Write(CSReplaceLiuBei_0x22C value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSReplaceLiuBei_0x22C))
        {
            ThrowUnexpectedSubtype(typeof(CSReplaceLiuBei_0x22C), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a message with no known fields.
    /// </summary>
    private static CSReplaceLiuBei_0x22C Read(CSReplaceLiuBei_0x22C value, ProtoReader reader)
    {
        // No field number is known to this type, so every field read goes to extension data.
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new CSReplaceLiuBei_0x22C();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new CSReplaceLiuBei_0x22C();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// is_advanced and editor_card_id are always written, even when false or 0. dog_food_id is
    /// written only when it is non-zero.
    /// </summary>
    private static void Write(CSRoleAdvancedAndStarUp_0x22F value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSRoleAdvancedAndStarUp_0x22F))
        {
            ThrowUnexpectedSubtype(typeof(CSRoleAdvancedAndStarUp_0x22F), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.is_advanced, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.editor_card_id, writer);
        uint dogFoodId = value.dog_food_id;
        // A zero dog_food_id is left off the wire. On read, the field then keeps its existing
        // value, which is 0 for a new instance.
        if (dogFoodId != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(dogFoodId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads field 1 as a boolean and fields 2 and 3 as unsigned varints.
    /// </summary>
    private static CSRoleAdvancedAndStarUp_0x22F Read(CSRoleAdvancedAndStarUp_0x22F value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSRoleAdvancedAndStarUp_0x22F();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.is_advanced = reader.ReadBoolean();
                    break;
                case 2:
                    value.editor_card_id = reader.ReadUInt32();
                    break;
                case 3:
                    value.dog_food_id = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CSRoleAdvancedAndStarUp_0x22F();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes idscenario as varint field 1 every time, including 0.
    /// </summary>
    private static void Write(CSScenarioFinish_0x116 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSScenarioFinish_0x116))
        {
            ThrowUnexpectedSubtype(typeof(CSScenarioFinish_0x116), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.idscenario, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads idscenario from field 1 and sends any other field number to extension data.
    /// </summary>
    private static CSScenarioFinish_0x116 Read(CSScenarioFinish_0x116 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSScenarioFinish_0x116();
                ProtoReader.NoteObject(value, reader);
            }
            // With only one known field, an if takes the place of the switch used by the other
            // Read methods.
            if (field == 1)
            {
                value.idscenario = reader.ReadUInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CSScenarioFinish_0x116();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// This has the same layout as the CSScenarioFinish_0x116 Write: idscenario as varint field 1,
    /// always written.
    /// </summary>
    private static void Write(CSScenarioUnlock_0x115 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSScenarioUnlock_0x115))
        {
            ThrowUnexpectedSubtype(typeof(CSScenarioUnlock_0x115), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.idscenario, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads idscenario from field 1. Every other field number goes to extension data.
    /// </summary>
    private static CSScenarioUnlock_0x115 Read(CSScenarioUnlock_0x115 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSScenarioUnlock_0x115();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                value.idscenario = reader.ReadUInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CSScenarioUnlock_0x115();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// intro is written whenever it is non-null, so an empty string is still sent as field 1 with
    /// length 0.
    /// </summary>
    private static void Write(CSSelfIntroduction_0x11C value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSSelfIntroduction_0x11C))
        {
            ThrowUnexpectedSubtype(typeof(CSSelfIntroduction_0x11C), value.GetType());
        }
        string intro = value.intro;
        if (intro != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(intro, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads intro from field 1 as a string. Any other field number goes to extension data.
    /// </summary>
    private static CSSelfIntroduction_0x11C Read(CSSelfIntroduction_0x11C value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSSelfIntroduction_0x11C();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                string intro = reader.ReadString();
                // A null result from ReadString leaves intro unchanged.
                if (intro != null)
                {
                    value.intro = intro;
                }
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CSSelfIntroduction_0x11C();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// All five fields are written even when zero. Fields 2 and 3 use SignedVariant (zigzag)
    /// encoding so that negative values stay short: -1 encodes as 1 and -2 as 3, one byte each,
    /// whereas a plain varint of a negative int32 takes ten bytes.
    /// </summary>
    private static void Write(CSSellItem_0x216 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSSellItem_0x216))
        {
            ThrowUnexpectedSubtype(typeof(CSSellItem_0x216), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.treasure_type, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.param0, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.count, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.index, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.money, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads fields 1, 4 and 5 as unsigned varints and fields 2 and 3 as zigzag-encoded ints.
    /// </summary>
    private static CSSellItem_0x216 Read(CSSellItem_0x216 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSSellItem_0x216();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.treasure_type = reader.ReadUInt32();
                    break;
                case 2:
                    // The Hint tells the reader that field 2 is zigzag-encoded, so ReadInt32
                    // decodes a wire value of 3 back to -2. Without the Hint, it would come out as
                    // 3.
                    reader.Hint(WireType.SignedVariant);
                    value.param0 = reader.ReadInt32();
                    break;
                case 3:
                    // Field 3 needs the same Hint, because Write encodes count with SignedVariant
                    // too.
                    reader.Hint(WireType.SignedVariant);
                    value.count = reader.ReadInt32();
                    break;
                case 4:
                    value.index = reader.ReadUInt32();
                    break;
                case 5:
                    value.money = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CSSellItem_0x216();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes channel_id as varint field 1 every time, including 0.
    /// </summary>
    private static void Write(CSServerList_0xF010 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSServerList_0xF010))
        {
            ThrowUnexpectedSubtype(typeof(CSServerList_0xF010), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.channel_id, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads channel_id from field 1. Any other field number goes to extension data.
    /// </summary>
    private static CSServerList_0xF010 Read(CSServerList_0xF010 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSServerList_0xF010();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                value.channel_id = reader.ReadUInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CSServerList_0xF010();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes idgem as varint field 1 and is_lock as a boolean varint in field 2. Both are written
    /// even when 0 or false.
    /// </summary>
    private static void Write(CSSetGemLock_0x243 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSSetGemLock_0x243))
        {
            ThrowUnexpectedSubtype(typeof(CSSetGemLock_0x243), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.idgem, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.is_lock, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads idgem from field 1 and is_lock from field 2. Any other field number goes to extension
    /// data.
    /// </summary>
    private static CSSetGemLock_0x243 Read(CSSetGemLock_0x243 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSSetGemLock_0x243();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.idgem = reader.ReadUInt32();
                    break;
                case 2:
                    value.is_lock = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CSSetGemLock_0x243();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes idcard as varint field 1 and is_lock as a boolean varint in field 2. Both are always
    /// written.
    /// </summary>
    private static void Write(CSSetLock_0x211 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSSetLock_0x211))
        {
            ThrowUnexpectedSubtype(typeof(CSSetLock_0x211), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.idcard, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.is_lock, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads idcard from field 1 and is_lock from field 2. Any other field number goes to extension
    /// data.
    /// </summary>
    private static CSSetLock_0x211 Read(CSSetLock_0x211 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSSetLock_0x211();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.idcard = reader.ReadUInt32();
                    break;
                case 2:
                    value.is_lock = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CSSetLock_0x211();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// The type has no known fields, so only stored extension data reaches the writer.
    /// </summary>
    private static void Write(CSSevenDayBonus_0x192 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSSevenDayBonus_0x192))
        {
            ThrowUnexpectedSubtype(typeof(CSSevenDayBonus_0x192), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
