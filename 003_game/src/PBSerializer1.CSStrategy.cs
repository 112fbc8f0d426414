/*
 * Converts client-to-server message objects to and from the protobuf wire format through static
 * Write and Read overloads on PBSerializer1, a protobuf-net TypeModel. Each Write rejects
 * subclasses, writes each field as a tag plus a varint (or a length-prefixed sub-message for
 * Consume values), then writes out any unknown fields stored on the object. Each Read loops over
 * field headers until the message ends. It creates the target object only when it is first needed,
 * registers it with the reader, assigns the known field numbers and stores the rest as extension
 * data, so a later Write carries them forward. Read returns a non-null object even for empty
 * input, and nested Consume values go through the Consume overloads of Read and Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using KeyValuePair=System.Collections.Generic.KeyValuePair<string,object>;

public sealed partial class PBSerializer1 : TypeModel
{
/// <summary>
/// Reads CSSevenDayBonus_0x192, which has no known field numbers here, so every field header met
/// goes through AppendExtensionData. The caller can pass an existing object to merge into, or null
/// to get a new instance.
/// </summary>
private static global::game.net.data.CtoS.CSSevenDayBonus_0x192 Read(global::game.net.data.CtoS.CSSevenDayBonus_0x192 obj, ProtoReader reader)
{
    int fieldnumber;
    // ReadFieldHeader gives the next field number, or a value of zero or less at the end of the
    // current message or sub-item, which ends the loop.
    while ((fieldnumber = reader.ReadFieldHeader()) > 0)
    {
        // The object is created only when the first field arrives, so an instance supplied by the
        // caller is reused and not replaced. Every construction in these methods is followed at
        // once by NoteObject, which records the new instance with the reader before any field is
        // stored on it.
        if(obj == null)
        {
            obj = new global::game.net.data.CtoS.CSSevenDayBonus_0x192();
            ProtoReader.NoteObject(obj, reader);
        }
        // AppendExtensionData reads the unknown field's payload and keeps it on obj, which moves
        // the reader past that payload, so the next ReadFieldHeader starts at a real header.
        reader.AppendExtensionData(obj);
    }

    // Reached only when the stream held no fields and the caller passed null, for example a
    // zero-length sub-item. Creating an instance here means Read never returns null.
    if(obj == null) 
    {
        obj = new global::game.net.data.CtoS.CSSevenDayBonus_0x192();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

/// <summary>
/// Writes CSSevenTargetBonus_0x198. obj must not be null, because GetType is called on it straight
/// away.
/// </summary>
private static void Write(global::game.net.data.CtoS.CSSevenTargetBonus_0x198 obj, ProtoWriter writer)
{
    // An exact type comparison, not an "is" test, so a subclass instance is rejected with an
    // exception instead of being written with only this type's fields.
    if (((object)obj).GetType() != typeof(global::game.net.data.CtoS.CSSevenTargetBonus_0x198))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSSevenTargetBonus_0x198), ((object)obj).GetType());
    }
    // Fields go out in ascending field-number order and are always written, even when zero. For
    // example, type=3 and id=300 encode as 08 03 10 AC 02: tag 1 with varint 3, then tag 2 with
    // 300 split into 7-bit groups (0x2C with the continuation bit set gives AC, then 02).
    global::System.UInt32 val0 = obj.type;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val0, writer);
    global::System.UInt32 val1 = obj.id;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val1, writer);
    // Comes after the known fields and writes out whatever a previous Read stored as extension
    // data, so unknown fields survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads into obj with merge behaviour: a field present in the stream overwrites the value, an
/// absent field keeps whatever the supplied object held, and a repeated field number leaves the
/// last value read.
/// </summary>
private static global::game.net.data.CtoS.CSSevenTargetBonus_0x198 Read(global::game.net.data.CtoS.CSSevenTargetBonus_0x198 obj, ProtoReader reader)
{
    int fieldnumber;
    while ((fieldnumber = reader.ReadFieldHeader()) > 0)
    {
        // Known field numbers end with continue, which skips the extension-data path below. Any
        // other number, such as 3, leaves the switch.
        switch (fieldnumber)
        {
        case 1: 
            {
                // Each case repeats the lazy creation because the wire format does not fix field
                // order, so any field can be the first one seen.
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSSevenTargetBonus_0x198();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSSevenTargetBonus_0x198)obj).type = reader.ReadUInt32();
                continue;
            }
        case 2: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSSevenTargetBonus_0x198();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSSevenTargetBonus_0x198)obj).id = reader.ReadUInt32();
                continue;
            }
        }
        // Handles field numbers the switch did not match. The object is created here too, so an
        // unknown-only message still produces an instance that holds the extension data.
        if(obj == null)
        {
            obj = new global::game.net.data.CtoS.CSSevenTargetBonus_0x198();
            ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData(obj);
    }

    // Covers an empty message when the caller passed null, so the result is never null.
    if(obj == null) 
    {
        obj = new global::game.net.data.CtoS.CSSevenTargetBonus_0x198();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

/// <summary>
/// Writes CSSevenTargetEnter_0x197, which has no known fields. The only output is whatever
/// extension data the object carries, so the message body consists of nothing else.
/// </summary>
private static void Write(global::game.net.data.CtoS.CSSevenTargetEnter_0x197 obj, ProtoWriter writer)
{
    // Same exact-type guard as the other Write overloads. A derived instance throws instead of
    // being written.
    if (((object)obj).GetType() != typeof(global::game.net.data.CtoS.CSSevenTargetEnter_0x197))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSSevenTargetEnter_0x197), ((object)obj).GetType());
    }
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads CSSevenTargetEnter_0x197. With no cases to match, every field in the stream is kept as
/// extension data on the returned object.
/// </summary>
private static global::game.net.data.CtoS.CSSevenTargetEnter_0x197 Read(global::game.net.data.CtoS.CSSevenTargetEnter_0x197 obj, ProtoReader reader)
{
    int fieldnumber;
    while ((fieldnumber = reader.ReadFieldHeader()) > 0)
    {
        if(obj == null)
        {
            obj = new global::game.net.data.CtoS.CSSevenTargetEnter_0x197();
            ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData(obj);
    }

    // An empty stream with a null argument still yields a fresh, registered instance.
    if(obj == null) 
    {
        obj = new global::game.net.data.CtoS.CSSevenTargetEnter_0x197();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

/// <summary>
/// Writes CSShareToFinishAchievement_0x236 as one varint field. For example, type=1 encodes as 08
/// 01.
/// </summary>
private static void Write(global::game.net.data.CtoS.CSShareToFinishAchievement_0x236 obj, ProtoWriter writer)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.CtoS.CSShareToFinishAchievement_0x236))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSShareToFinishAchievement_0x236), ((object)obj).GetType());
    }
    global::System.UInt32 val0 = obj.type;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val0, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads CSShareToFinishAchievement_0x236. Field 1 sets type, any other field becomes extension
/// data, and an empty input returns a default instance.
/// </summary>
private static global::game.net.data.CtoS.CSShareToFinishAchievement_0x236 Read(global::game.net.data.CtoS.CSShareToFinishAchievement_0x236 obj, ProtoReader reader)
{
    int fieldnumber;
    while ((fieldnumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldnumber)
        {
        case 1: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSShareToFinishAchievement_0x236();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSShareToFinishAchievement_0x236)obj).type = reader.ReadUInt32();
                continue;
            }
        }
        if(obj == null)
        {
            obj = new global::game.net.data.CtoS.CSShareToFinishAchievement_0x236();
            ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData(obj);
    }

    if(obj == null) 
    {
        obj = new global::game.net.data.CtoS.CSShareToFinishAchievement_0x236();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

/// <summary>
/// Writes CSShopItemBuy_0x196: two varint fields that are always present, then an optional nested
/// Consume message.
/// </summary>
private static void Write(global::game.net.data.CtoS.CSShopItemBuy_0x196 obj, ProtoWriter writer)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.CtoS.CSShopItemBuy_0x196))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSShopItemBuy_0x196), ((object)obj).GetType());
    }
    // idshop is field 1 and id is field 2, with tag bytes 08 and 10. Both are written even when
    // zero.
    global::System.UInt32 val0 = obj.idshop;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val0, writer);
    global::System.UInt32 val1 = obj.id;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val1, writer);
    // consume is written only when non-null, so a null value produces no field 3 at all. On read,
    // an absent field 3 leaves the existing consume untouched.
    global::game.net.data.CtoS.Consume val2 = obj.consume;
    if (val2 != null)
    {
        // Field 3 with wire type String (length-delimited) gives the tag byte 0x1A, that is (3 <<
        // 3) | 2.
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        // StartSubItem and EndSubItem bracket the nested Write so the writer can give the
        // sub-message its length prefix. The token from StartSubItem has to go back to the
        // matching EndSubItem, and the nested Write must happen between the two calls.
        SubItemToken token2 = ProtoWriter.StartSubItem(val2, writer);
        Write(val2, writer);
        ProtoWriter.EndSubItem(token2, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads CSShopItemBuy_0x196. Scalar fields follow last-wins rules, and field 3 goes through the
/// nested Consume Read.
/// </summary>
private static global::game.net.data.CtoS.CSShopItemBuy_0x196 Read(global::game.net.data.CtoS.CSShopItemBuy_0x196 obj, ProtoReader reader)
{
    int fieldnumber;
    while ((fieldnumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldnumber)
        {
        case 1: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSShopItemBuy_0x196();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSShopItemBuy_0x196)obj).idshop = reader.ReadUInt32();
                continue;
            }
        case 2: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSShopItemBuy_0x196();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSShopItemBuy_0x196)obj).id = reader.ReadUInt32();
                continue;
            }
        // Field 3 holds a length-delimited Consume sub-message.
        case 3: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSShopItemBuy_0x196();
                    ProtoReader.NoteObject(obj, reader);
                }
                // The current consume, possibly null, is passed into the nested Read, so a second
                // field 3 in the same stream merges into the same Consume object instead of
                // starting over.
                global::game.net.data.CtoS.Consume tmp5 = ((global::game.net.data.CtoS.CSShopItemBuy_0x196)obj).consume;
                // StartSubItem limits reading to the sub-message's length, so the nested Read's
                // header loop stops at its boundary. EndSubItem with the same token returns the
                // reader to the parent message.
                SubItemToken token5 = ProtoReader.StartSubItem(reader);
                global::game.net.data.CtoS.Consume tmp4 = Read(tmp5, reader);
                ProtoReader.EndSubItem(token5, reader);
                global::game.net.data.CtoS.Consume field4 = tmp4;
                // Assigns only a non-null result, so a null from the nested Read cannot clear an
                // existing consume.
                if(field4 != null)
                {
                    ((global::game.net.data.CtoS.CSShopItemBuy_0x196)obj).consume = field4;
                }
                continue;
            }
        }
        // Unmatched field numbers are stored as extension data on the created or supplied object.
        if(obj == null)
        {
            obj = new global::game.net.data.CtoS.CSShopItemBuy_0x196();
            ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData(obj);
    }

    // Guarantees a non-null result for an empty stream.
    if(obj == null) 
    {
        obj = new global::game.net.data.CtoS.CSShopItemBuy_0x196();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

/// <summary>
/// Writes CSShowCard_0x11B as one varint field, idcard, under tag 08, always present.
/// </summary>
private static void Write(global::game.net.data.CtoS.CSShowCard_0x11B obj, ProtoWriter writer)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.CtoS.CSShowCard_0x11B))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSShowCard_0x11B), ((object)obj).GetType());
    }
    global::System.UInt32 val0 = obj.idcard;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val0, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads CSShowCard_0x11B. Only field 1 is recognised, and repeated occurrences leave the last
/// idcard read.
/// </summary>
private static global::game.net.data.CtoS.CSShowCard_0x11B Read(global::game.net.data.CtoS.CSShowCard_0x11B obj, ProtoReader reader)
{
    int fieldnumber;
    while ((fieldnumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldnumber)
        {
        case 1: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSShowCard_0x11B();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSShowCard_0x11B)obj).idcard = reader.ReadUInt32();
                continue;
            }
        }
        if(obj == null)
        {
            obj = new global::game.net.data.CtoS.CSShowCard_0x11B();
            ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData(obj);
    }

    if(obj == null) 
    {
        obj = new global::game.net.data.CtoS.CSShowCard_0x11B();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

/// <summary>
/// Writes CSStrategyBookTierRankUp_0x703: bookid as field 1 and tierid as field 2, both uint32
/// varints. The layout is the same as CSStrategyBookTierUnlock_0x702, so the bytes alone do not
/// tell the two apart, and the type is fixed by which overload the caller picks.
/// </summary>
private static void Write(global::game.net.data.CtoS.CSStrategyBookTierRankUp_0x703 obj, ProtoWriter writer)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.CtoS.CSStrategyBookTierRankUp_0x703))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSStrategyBookTierRankUp_0x703), ((object)obj).GetType());
    }
    global::System.UInt32 val0 = obj.bookid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val0, writer);
    global::System.UInt32 val1 = obj.tierid;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val1, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads CSStrategyBookTierRankUp_0x703, merging bookid and tierid into obj and keeping unknown
/// fields as extension data.
/// </summary>
private static global::game.net.data.CtoS.CSStrategyBookTierRankUp_0x703 Read(global::game.net.data.CtoS.CSStrategyBookTierRankUp_0x703 obj, ProtoReader reader)
{
    int fieldnumber;
    while ((fieldnumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldnumber)
        {
        case 1: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyBookTierRankUp_0x703();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyBookTierRankUp_0x703)obj).bookid = reader.ReadUInt32();
                continue;
            }
        case 2: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyBookTierRankUp_0x703();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyBookTierRankUp_0x703)obj).tierid = reader.ReadUInt32();
                continue;
            }
        }
        if(obj == null)
        {
            obj = new global::game.net.data.CtoS.CSStrategyBookTierRankUp_0x703();
            ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData(obj);
    }

    // A null argument with no fields still returns a registered default instance.
    if(obj == null) 
    {
        obj = new global::game.net.data.CtoS.CSStrategyBookTierRankUp_0x703();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

/// <summary>
/// Writes CSStrategyBookTierUnlock_0x702 with the same two-field varint layout as the rank-up
/// message. For example, bookid=2 and tierid=5 give 08 02 10 05.
/// </summary>
private static void Write(global::game.net.data.CtoS.CSStrategyBookTierUnlock_0x702 obj, ProtoWriter writer)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.CtoS.CSStrategyBookTierUnlock_0x702))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSStrategyBookTierUnlock_0x702), ((object)obj).GetType());
    }
    global::System.UInt32 val0 = obj.bookid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val0, writer);
    global::System.UInt32 val1 = obj.tierid;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val1, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads CSStrategyBookTierUnlock_0x702. Fields 1 and 2 map to bookid and tierid, and any other
/// field is kept as extension data.
/// </summary>
private static global::game.net.data.CtoS.CSStrategyBookTierUnlock_0x702 Read(global::game.net.data.CtoS.CSStrategyBookTierUnlock_0x702 obj, ProtoReader reader)
{
    int fieldnumber;
    while ((fieldnumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldnumber)
        {
        case 1: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyBookTierUnlock_0x702();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyBookTierUnlock_0x702)obj).bookid = reader.ReadUInt32();
                continue;
            }
        case 2: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyBookTierUnlock_0x702();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyBookTierUnlock_0x702)obj).tierid = reader.ReadUInt32();
                continue;
            }
        }
        if(obj == null)
        {
            obj = new global::game.net.data.CtoS.CSStrategyBookTierUnlock_0x702();
            ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData(obj);
    }

    if(obj == null) 
    {
        obj = new global::game.net.data.CtoS.CSStrategyBookTierUnlock_0x702();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

/// <summary>
/// Writes CSStrategyCampaignEnter_0x230: idstrategy as field 1, then the boolean is_key as field 2.
/// </summary>
private static void Write(global::game.net.data.CtoS.CSStrategyCampaignEnter_0x230 obj, ProtoWriter writer)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.CtoS.CSStrategyCampaignEnter_0x230))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSStrategyCampaignEnter_0x230), ((object)obj).GetType());
    }
    global::System.UInt32 val0 = obj.idstrategy;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val0, writer);
    // is_key is written even when false, unlike the optional booleans in
    // CSStrategyQuestStart_0x231. True encodes as 10 01 and false as 10 00.
    global::System.Boolean val1 = obj.is_key;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(val1, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads CSStrategyCampaignEnter_0x230. Field 2 is decoded with ReadBoolean, matching the boolean
/// written by Write.
/// </summary>
private static global::game.net.data.CtoS.CSStrategyCampaignEnter_0x230 Read(global::game.net.data.CtoS.CSStrategyCampaignEnter_0x230 obj, ProtoReader reader)
{
    int fieldnumber;
    while ((fieldnumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldnumber)
        {
        case 1: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyCampaignEnter_0x230();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyCampaignEnter_0x230)obj).idstrategy = reader.ReadUInt32();
                continue;
            }
        case 2: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyCampaignEnter_0x230();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyCampaignEnter_0x230)obj).is_key = reader.ReadBoolean();
                continue;
            }
        }
        if(obj == null)
        {
            obj = new global::game.net.data.CtoS.CSStrategyCampaignEnter_0x230();
            ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData(obj);
    }

    if(obj == null) 
    {
        obj = new global::game.net.data.CtoS.CSStrategyCampaignEnter_0x230();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

/// <summary>
/// Writes CSStrategyGiveUp_0x232 as a single always-present varint, idstrategy, under field 1.
/// </summary>
private static void Write(global::game.net.data.CtoS.CSStrategyGiveUp_0x232 obj, ProtoWriter writer)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.CtoS.CSStrategyGiveUp_0x232))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSStrategyGiveUp_0x232), ((object)obj).GetType());
    }
    global::System.UInt32 val0 = obj.idstrategy;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val0, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads CSStrategyGiveUp_0x232. Field 1 sets idstrategy, and other fields are stored as extension
/// data.
/// </summary>
private static global::game.net.data.CtoS.CSStrategyGiveUp_0x232 Read(global::game.net.data.CtoS.CSStrategyGiveUp_0x232 obj, ProtoReader reader)
{
    int fieldnumber;
    while ((fieldnumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldnumber)
        {
        case 1: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyGiveUp_0x232();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyGiveUp_0x232)obj).idstrategy = reader.ReadUInt32();
                continue;
            }
        }
        if(obj == null)
        {
            obj = new global::game.net.data.CtoS.CSStrategyGiveUp_0x232();
            ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData(obj);
    }

    if(obj == null) 
    {
        obj = new global::game.net.data.CtoS.CSStrategyGiveUp_0x232();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

/// <summary>
/// Writes CSStrategyQuestStart_0x231: five always-present integers in field order 1 to 5, two
/// booleans written only when true, and an optional nested Consume as field 8.
/// </summary>
private static void Write(global::game.net.data.CtoS.CSStrategyQuestStart_0x231 obj, ProtoWriter writer)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.CtoS.CSStrategyQuestStart_0x231))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSStrategyQuestStart_0x231), ((object)obj).GetType());
    }
    global::System.UInt32 val0 = obj.idquest;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val0, writer);
    global::System.UInt32 val1 = obj.progress;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val1, writer);
    global::System.UInt32 val2 = obj.idteam;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val2, writer);
    // idhelper is a UInt64 written as a varint, so values above the 32-bit range still fit in
    // field 4, taking up to ten bytes on the wire.
    global::System.UInt64 val3 = obj.idhelper;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteUInt64(val3, writer);
    global::System.UInt32 val4 = obj.idstrategy;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val4, writer);
    // isdebug is written only when true, so false adds no bytes. A Read into an existing object
    // then keeps that object's isdebug value, because field 6 is absent.
    global::System.Boolean val5 = obj.isdebug;
    if(val5) {
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(val5, writer);
    }
    // issweep follows the same rule as isdebug: it is written as field 7 only when true.
    global::System.Boolean val6 = obj.issweep;
    if(val6) {
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(val6, writer);
    }
    // sweep_consume is written only when non-null, as length-delimited field 8, tag byte 0x42,
    // that is (8 << 3) | 2, with its length handled by the surrounding sub-item calls.
    global::game.net.data.CtoS.Consume val7 = obj.sweep_consume;
    if (val7 != null)
    {
        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        SubItemToken token7 = ProtoWriter.StartSubItem(val7, writer);
        Write(val7, writer);
        ProtoWriter.EndSubItem(token7, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads CSStrategyQuestStart_0x231. Each of the eight known field numbers is read with the reader
/// method that matches its Write, and any other field becomes extension data.
/// </summary>
private static global::game.net.data.CtoS.CSStrategyQuestStart_0x231 Read(global::game.net.data.CtoS.CSStrategyQuestStart_0x231 obj, ProtoReader reader)
{
    int fieldnumber;
    while ((fieldnumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldnumber)
        {
        case 1: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyQuestStart_0x231();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyQuestStart_0x231)obj).idquest = reader.ReadUInt32();
                continue;
            }
        case 2: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyQuestStart_0x231();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyQuestStart_0x231)obj).progress = reader.ReadUInt32();
                continue;
            }
        case 3: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyQuestStart_0x231();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyQuestStart_0x231)obj).idteam = reader.ReadUInt32();
                continue;
            }
        // Field 4 uses ReadUInt64 to match the 64-bit idhelper written by Write. A 32-bit read
        // here would mis-handle values above the 32-bit range.
        case 4: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyQuestStart_0x231();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyQuestStart_0x231)obj).idhelper = reader.ReadUInt64();
                continue;
            }
        case 5: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyQuestStart_0x231();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyQuestStart_0x231)obj).idstrategy = reader.ReadUInt32();
                continue;
            }
        // Fields 6 and 7 arrive only when the writer's value was true, but any boolean read is
        // stored as received.
        case 6: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyQuestStart_0x231();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyQuestStart_0x231)obj).isdebug = reader.ReadBoolean();
                continue;
            }
        case 7: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyQuestStart_0x231();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyQuestStart_0x231)obj).issweep = reader.ReadBoolean();
                continue;
            }
        // Field 8 merges into the existing sweep_consume the same way field 3 does in
        // CSShopItemBuy_0x196.
        case 8: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyQuestStart_0x231();
                    ProtoReader.NoteObject(obj, reader);
                }
                // Passing the current sweep_consume lets repeated occurrences of field 8 merge
                // into one Consume object. The sub-item token pairs StartSubItem with EndSubItem
                // around the nested Read.
                global::game.net.data.CtoS.Consume tmp11 = ((global::game.net.data.CtoS.CSStrategyQuestStart_0x231)obj).sweep_consume;
                SubItemToken token11 = ProtoReader.StartSubItem(reader);
                global::game.net.data.CtoS.Consume tmp10 = Read(tmp11, reader);
                ProtoReader.EndSubItem(token11, reader);
                global::game.net.data.CtoS.Consume field8 = tmp10;
                // A null result from the nested Read leaves any existing sweep_consume in place.
                if(field8 != null)
                {
                    ((global::game.net.data.CtoS.CSStrategyQuestStart_0x231)obj).sweep_consume = field8;
                }
                continue;
            }
        }
        if(obj == null)
        {
            obj = new global::game.net.data.CtoS.CSStrategyQuestStart_0x231();
            ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData(obj);
    }

    // An empty stream with a null argument still returns a registered default instance.
    if(obj == null) 
    {
        obj = new global::game.net.data.CtoS.CSStrategyQuestStart_0x231();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

/// <summary>
/// Writes CSStrategyStart_0x233 as one always-present varint, idstrategy, under field 1. For
/// example, idstrategy=130 encodes as 08 82 01.
/// </summary>
private static void Write(global::game.net.data.CtoS.CSStrategyStart_0x233 obj, ProtoWriter writer)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.CtoS.CSStrategyStart_0x233))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSStrategyStart_0x233), ((object)obj).GetType());
    }
    global::System.UInt32 val0 = obj.idstrategy;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(val0, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads CSStrategyStart_0x233. Field 1 sets idstrategy with last-wins behaviour, and any other
/// field number is kept as extension data for a later Write.
/// </summary>
private static global::game.net.data.CtoS.CSStrategyStart_0x233 Read(global::game.net.data.CtoS.CSStrategyStart_0x233 obj, ProtoReader reader)
{
    int fieldnumber;
    while ((fieldnumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldnumber)
        {
        case 1: 
            {
                if(obj == null)
                {
                    obj = new global::game.net.data.CtoS.CSStrategyStart_0x233();
                    ProtoReader.NoteObject(obj, reader);
                }
                ((global::game.net.data.CtoS.CSStrategyStart_0x233)obj).idstrategy = reader.ReadUInt32();
                continue;
            }
        }
        if(obj == null)
        {
            obj = new global::game.net.data.CtoS.CSStrategyStart_0x233();
            ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData(obj);
    }

    // Ensures a non-null result when the input contained no fields.
    if(obj == null) 
    {
        obj = new global::game.net.data.CtoS.CSStrategyStart_0x233();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

}
