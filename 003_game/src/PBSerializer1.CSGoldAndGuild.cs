/*
 * Converts client-to-server game messages to and from the protobuf wire format by hand, with one
 * static Write and one static Read per message type inside the partial TypeModel. Each Write first
 * rejects subclasses, then emits the message's known fields in ascending field-number order, and
 * finally replays any unknown fields saved on the object. A message that is read and then written
 * again therefore keeps fields this code does not model. Each Read loops over field headers until
 * the reader reports the end, creates its instance lazily and registers it with NoteObject, and
 * merges into the instance passed in when there is one. Nested Treasure values and packed lists
 * depend on each StartSubItem token being paired with its EndSubItem.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.CtoS;

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Fills a CSGift_0x30 from the reader. Field 1 goes to code, field 2 goes to friend_name, and
    /// every other field number is kept as extension data.
    /// </summary>
    private static CSGift_0x30 Read(CSGift_0x30 value, ProtoReader source)
    {
        // ReadFieldHeader returns 0 once the current message or sub-message is exhausted, which
        // ends the loop. A positive return value is the field number of the next entry.
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        // The instance is created only when a field actually arrives and value is
                        // still null. NoteObject registers the new object with the reader before
                        // any of its fields are filled in.
                        if (value == null) { CSGift_0x30 created = new CSGift_0x30(); ProtoReader.NoteObject(created, source); value = created; }
                        string code = source.ReadString();
                        // A null result leaves the earlier code untouched, so a merge into an
                        // existing object never clears that string.
                        if (code != null) value.code = code;
                    }
                    break;
                case 2:
                    {
                        if (value == null) { CSGift_0x30 created = new CSGift_0x30(); ProtoReader.NoteObject(created, source); value = created; }
                        string friendName = source.ReadString();
                        if (friendName != null) value.friend_name = friendName;
                    }
                    break;
                // An unrecognised field number is stored on the object rather than skipped. The
                // matching Write methods call AppendExtensionData to send those stored fields back
                // out unchanged.
                default:
                    if (value == null) { CSGift_0x30 created = new CSGift_0x30(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // When the input holds no fields at all and no instance was passed in, a fresh default
        // instance is returned, so the caller never receives null.
        if (value == null) { CSGift_0x30 created = new CSGift_0x30(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }

    private static void Write(CSGlobalEvents_0x07 value, ProtoWriter dest)
    {
        // The check compares the exact runtime type. A subclass instance therefore throws here
        // instead of being written with only the base fields.
        if (value.GetType() != typeof(CSGlobalEvents_0x07))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSGlobalEvents_0x07), value.GetType());
        }
        // This message has no fields of its own, so only saved extension data is written. An
        // instance with no extension data serialises to zero bytes.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static CSGlobalEvents_0x07 Read(CSGlobalEvents_0x07 value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                // With no known field numbers, every incoming field falls to this branch and is
                // stored as extension data.
                default:
                    if (value == null) { CSGlobalEvents_0x07 created = new CSGlobalEvents_0x07(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { CSGlobalEvents_0x07 created = new CSGlobalEvents_0x07(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }

    /// <summary>
    /// Writes gold as field 1 and item_id as field 2, in that order. Both values are written even
    /// when they are zero.
    /// </summary>
    private static void Write(CSGoldBuy_0x14B value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(CSGoldBuy_0x14B))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSGoldBuy_0x14B), value.GetType());
        }
        int gold = value.gold;
        // SignedVariant uses zigzag encoding, which keeps small negative numbers short. For
        // example, gold = -3 maps to 5 and takes one byte, whereas a plain varint for a negative
        // int32 needs ten bytes. The header byte is (1 << 3) | 0, which is 0x08.
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(gold, dest);
        uint itemId = value.item_id;
        // The header for field 2 with wire type Variant is the byte 0x10. When item_id is 0 the
        // field costs two bytes, 0x10 followed by 0x00.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(itemId, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static CSGoldBuy_0x14B Read(CSGoldBuy_0x14B value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (value == null) { CSGoldBuy_0x14B created = new CSGoldBuy_0x14B(); ProtoReader.NoteObject(created, source); value = created; }
                    // The hint must come before ReadInt32 so that the zigzag value is decoded.
                    // Without it, the encoded 5 from the example above would come back as 5
                    // instead of -3.
                    source.Hint(WireType.SignedVariant);
                    value.gold = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) { CSGoldBuy_0x14B created = new CSGoldBuy_0x14B(); ProtoReader.NoteObject(created, source); value = created; }
                    value.item_id = source.ReadUInt32();
                    break;
                default:
                    if (value == null) { CSGoldBuy_0x14B created = new CSGoldBuy_0x14B(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { CSGoldBuy_0x14B created = new CSGoldBuy_0x14B(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }

    /// <summary>
    /// Writes item and cost as nested Treasure sub-messages in fields 1 and 2, then itemid in field
    /// 3.
    /// </summary>
    private static void Write(CSGoldMysteryShopBuy_0x713 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(CSGoldMysteryShopBuy_0x713))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSGoldMysteryShopBuy_0x713), value.GetType());
        }
        {
            Treasure item = value.item;
            // A null Treasure writes nothing for this field. On Read the field is then absent, and
            // value.item keeps whatever the constructor gave it.
            if (item != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem begins a length-delimited block for the nested Treasure, and
                // EndSubItem closes it. The Treasure overload of Write must run between these two
                // calls so that its bytes fall inside the block.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            Treasure cost = value.cost;
            if (cost != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(cost, dest);
                Write(cost, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        uint itemId = value.itemid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(itemId, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static CSGoldMysteryShopBuy_0x713 Read(CSGoldMysteryShopBuy_0x713 value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (value == null) { CSGoldMysteryShopBuy_0x713 created = new CSGoldMysteryShopBuy_0x713(); ProtoReader.NoteObject(created, source); value = created; }
                    {
                        // The current Treasure is passed to Read so that a repeated field 1 merges
                        // into the same object rather than replacing it.
                        Treasure existing = value.item;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Treasure item = Read(existing, source);
                        ProtoReader.EndSubItem(token, source);
                        // The result is assigned only when it is not null, so an existing item is
                        // never cleared by this case.
                        if (item != null) value.item = item;
                    }
                    break;
                case 2:
                    if (value == null) { CSGoldMysteryShopBuy_0x713 created = new CSGoldMysteryShopBuy_0x713(); ProtoReader.NoteObject(created, source); value = created; }
                    {
                        Treasure existing = value.cost;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Treasure cost = Read(existing, source);
                        ProtoReader.EndSubItem(token, source);
                        if (cost != null) value.cost = cost;
                    }
                    break;
                case 3:
                    if (value == null) { CSGoldMysteryShopBuy_0x713 created = new CSGoldMysteryShopBuy_0x713(); ProtoReader.NoteObject(created, source); value = created; }
                    value.itemid = source.ReadUInt32();
                    break;
                default:
                    if (value == null) { CSGoldMysteryShopBuy_0x713 created = new CSGoldMysteryShopBuy_0x713(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { CSGoldMysteryShopBuy_0x713 created = new CSGoldMysteryShopBuy_0x713(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }

    private static void Write(CSGoldMysteryShopEnter_0x711 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(CSGoldMysteryShopEnter_0x711))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSGoldMysteryShopEnter_0x711), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static CSGoldMysteryShopEnter_0x711 Read(CSGoldMysteryShopEnter_0x711 value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                default:
                    if (value == null) { CSGoldMysteryShopEnter_0x711 created = new CSGoldMysteryShopEnter_0x711(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { CSGoldMysteryShopEnter_0x711 created = new CSGoldMysteryShopEnter_0x711(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }

    private static void Write(CSGoldMysteryShopRefresh_0x712 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(CSGoldMysteryShopRefresh_0x712))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSGoldMysteryShopRefresh_0x712), value.GetType());
        }
        // All three flags are written on every call, with false encoded as a single 0 byte. Each
        // flag therefore costs two bytes whatever its value.
        bool useRefreshItem = value.use_refresh_item;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(useRefreshItem, dest);
        bool useMoney = value.use_money;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(useMoney, dest);
        bool isAuto = value.is_auto;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isAuto, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static CSGoldMysteryShopRefresh_0x712 Read(CSGoldMysteryShopRefresh_0x712 value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (value == null) { CSGoldMysteryShopRefresh_0x712 created = new CSGoldMysteryShopRefresh_0x712(); ProtoReader.NoteObject(created, source); value = created; }
                    // A repeated field 1 overwrites the flag, so the last occurrence in the stream
                    // wins.
                    value.use_refresh_item = source.ReadBoolean();
                    break;
                case 2:
                    if (value == null) { CSGoldMysteryShopRefresh_0x712 created = new CSGoldMysteryShopRefresh_0x712(); ProtoReader.NoteObject(created, source); value = created; }
                    value.use_money = source.ReadBoolean();
                    break;
                case 3:
                    if (value == null) { CSGoldMysteryShopRefresh_0x712 created = new CSGoldMysteryShopRefresh_0x712(); ProtoReader.NoteObject(created, source); value = created; }
                    value.is_auto = source.ReadBoolean();
                    break;
                default:
                    if (value == null) { CSGoldMysteryShopRefresh_0x712 created = new CSGoldMysteryShopRefresh_0x712(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { CSGoldMysteryShopRefresh_0x712 created = new CSGoldMysteryShopRefresh_0x712(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }

    private static void Write(CSGuildCommand_0x1B2 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(CSGuildCommand_0x1B2))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSGuildCommand_0x1B2), value.GetType());
        }
        uint command = value.command;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(command, dest);
        {
            byte[] cmdMsg = value.cmd_msg;
            // A null cmd_msg omits field 2 entirely. An empty array is still written, as the
            // header followed by a length of 0.
            if (cmdMsg != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteBytes(cmdMsg, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static CSGuildCommand_0x1B2 Read(CSGuildCommand_0x1B2 value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (value == null) { CSGuildCommand_0x1B2 created = new CSGuildCommand_0x1B2(); ProtoReader.NoteObject(created, source); value = created; }
                    value.command = source.ReadUInt32();
                    break;
                case 2:
                    if (value == null) { CSGuildCommand_0x1B2 created = new CSGuildCommand_0x1B2(); ProtoReader.NoteObject(created, source); value = created; }
                    {
                        // AppendBytes is given the current array along with the reader. A non-null
                        // result then replaces cmd_msg.
                        byte[] cmdMsg = ProtoReader.AppendBytes(value.cmd_msg, source);
                        if (cmdMsg != null) value.cmd_msg = cmdMsg;
                    }
                    break;
                default:
                    if (value == null) { CSGuildCommand_0x1B2 created = new CSGuildCommand_0x1B2(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { CSGuildCommand_0x1B2 created = new CSGuildCommand_0x1B2(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }

    private static void Write(CSGuildInfo_0x1B1 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(CSGuildInfo_0x1B1))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSGuildInfo_0x1B1), value.GetType());
        }
        // The five uint fields are written in the order 1 to 5, each with a header even when its
        // value is 0.
        uint time = value.time;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(time, dest);
        uint techTime = value.tech_time;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(techTime, dest);
        uint requestTime = value.request_time;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(requestTime, dest);
        uint memberTime = value.member_time;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(memberTime, dest);
        uint msgId = value.msg_id;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(msgId, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static CSGuildInfo_0x1B1 Read(CSGuildInfo_0x1B1 value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (value == null) { CSGuildInfo_0x1B1 created = new CSGuildInfo_0x1B1(); ProtoReader.NoteObject(created, source); value = created; }
                    value.time = source.ReadUInt32();
                    break;
                case 2:
                    if (value == null) { CSGuildInfo_0x1B1 created = new CSGuildInfo_0x1B1(); ProtoReader.NoteObject(created, source); value = created; }
                    value.tech_time = source.ReadUInt32();
                    break;
                case 3:
                    if (value == null) { CSGuildInfo_0x1B1 created = new CSGuildInfo_0x1B1(); ProtoReader.NoteObject(created, source); value = created; }
                    value.request_time = source.ReadUInt32();
                    break;
                case 4:
                    if (value == null) { CSGuildInfo_0x1B1 created = new CSGuildInfo_0x1B1(); ProtoReader.NoteObject(created, source); value = created; }
                    value.member_time = source.ReadUInt32();
                    break;
                case 5:
                    if (value == null) { CSGuildInfo_0x1B1 created = new CSGuildInfo_0x1B1(); ProtoReader.NoteObject(created, source); value = created; }
                    value.msg_id = source.ReadUInt32();
                    break;
                default:
                    if (value == null) { CSGuildInfo_0x1B1 created = new CSGuildInfo_0x1B1(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { CSGuildInfo_0x1B1 created = new CSGuildInfo_0x1B1(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }

    private static void Write(CSGuildList_0x1B0 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(CSGuildList_0x1B0))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSGuildList_0x1B0), value.GetType());
        }
        {
            List<uint> guildIds = value.guild_ids;
            if (guildIds != null)
            {
                // Writes the list unpacked, with one header per element. For ids [5, 300] the
                // bytes are 08 05 08 AC 02, because 300 as a varint is AC 02. A null list writes
                // nothing.
                List<uint>.Enumerator en = guildIds.GetEnumerator();
                while (en.MoveNext())
                {
                    uint guildId = en.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(guildId, dest);
                }
            }
        }
        {
            string findName = value.find_name;
            if (findName != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(findName, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static CSGuildList_0x1B0 Read(CSGuildList_0x1B0 value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (value == null) { CSGuildList_0x1B0 created = new CSGuildList_0x1B0(); ProtoReader.NoteObject(created, source); value = created; }
                    {
                        List<uint> guildIds = value.guild_ids;
                        if (guildIds == null) { guildIds = new List<uint>(); }
                        // Field 1 is accepted in both encodings. A non-String wire type means
                        // single varints, while the String wire type means a packed,
                        // length-delimited block.
                        if (source.WireType != WireType.String)
                        {
                            // The field number is saved because TryReadFieldHeader consumes the
                            // next header only when it repeats that number. A run such as 08 05 08
                            // AC 02 is therefore taken in one pass. Any other field ends the loop
                            // and is handled by the outer while.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                guildIds.Add(source.ReadUInt32());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // For the packed form, the same ids [5, 300] arrive as 0A 03 05 AC 02,
                            // which is one header, a length of 3 and then the raw varints.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // HasSubValue stays true until the sub-item's declared length is used
                            // up. A length of 0 adds nothing and goes straight to EndSubItem.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                guildIds.Add(source.ReadUInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                    }
                    break;
                case 2:
                    if (value == null) { CSGuildList_0x1B0 created = new CSGuildList_0x1B0(); ProtoReader.NoteObject(created, source); value = created; }
                    {
                        string findName = source.ReadString();
                        // A null string leaves find_name as it was. An empty string is not null
                        // and is stored.
                        if (findName != null) value.find_name = findName;
                    }
                    break;
                default:
                    if (value == null) { CSGuildList_0x1B0 created = new CSGuildList_0x1B0(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { CSGuildList_0x1B0 created = new CSGuildList_0x1B0(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }

    private static void Write(CSGuildStatus_0x1B4 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(CSGuildStatus_0x1B4))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSGuildStatus_0x1B4), value.GetType());
        }
        // The flag is always written, so a false isenter is sent explicitly as 08 00 rather than
        // being left out.
        bool isEnter = value.isenter;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isEnter, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static CSGuildStatus_0x1B4 Read(CSGuildStatus_0x1B4 value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (value == null) { CSGuildStatus_0x1B4 created = new CSGuildStatus_0x1B4(); ProtoReader.NoteObject(created, source); value = created; }
                    value.isenter = source.ReadBoolean();
                    break;
                default:
                    if (value == null) { CSGuildStatus_0x1B4 created = new CSGuildStatus_0x1B4(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { CSGuildStatus_0x1B4 created = new CSGuildStatus_0x1B4(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }

    private static void Write(CSHaveSubmitOdds_0x22B value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(CSHaveSubmitOdds_0x22B))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSHaveSubmitOdds_0x22B), value.GetType());
        }
        // is_star is field 1 and id_template is field 2. The Read case numbers must keep matching
        // these for a round trip to return the same values.
        bool isStar = value.is_star;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isStar, dest);
        uint idTemplate = value.id_template;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idTemplate, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static CSHaveSubmitOdds_0x22B Read(CSHaveSubmitOdds_0x22B value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (value == null) { CSHaveSubmitOdds_0x22B created = new CSHaveSubmitOdds_0x22B(); ProtoReader.NoteObject(created, source); value = created; }
                    value.is_star = source.ReadBoolean();
                    break;
                case 2:
                    if (value == null) { CSHaveSubmitOdds_0x22B created = new CSHaveSubmitOdds_0x22B(); ProtoReader.NoteObject(created, source); value = created; }
                    value.id_template = source.ReadUInt32();
                    break;
                default:
                    if (value == null) { CSHaveSubmitOdds_0x22B created = new CSHaveSubmitOdds_0x22B(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { CSHaveSubmitOdds_0x22B created = new CSHaveSubmitOdds_0x22B(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }

    private static void Write(CSHonorAdvanced_0x241 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(CSHonorAdvanced_0x241))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSHonorAdvanced_0x241), value.GetType());
        }
        // honor_id is written as field 1 and honor_stive as field 2, both as unsigned varints.
        // Extension data follows them.
        uint honorId = value.honor_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(honorId, dest);
        uint honorStive = value.honor_stive;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(honorStive, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
