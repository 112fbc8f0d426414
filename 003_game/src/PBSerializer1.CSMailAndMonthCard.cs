/*
 * Converts a set of client-to-server messages to and from the protobuf wire format through private
 * static Write and Read overloads, one pair per message type where both are present. Each Write
 * rejects subclasses, emits the known fields in ascending field-number order, and then appends any
 * extension data held by the message. Each Read loops over field headers until the reader reports
 * none left. It creates the message only when the caller passed null, registers the new instance
 * with the reader, stores recognised fields, and keeps unrecognised ones as extension data.
 * Repeated uint fields are read in both unpacked and packed form but always written unpacked.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.CtoS;

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Merges field 1 into honor_id and field 2 into honor_stive. A non-null message passed in is
    /// filled in place, so fields absent from the stream keep their earlier values and fields
    /// present overwrite them. When the stream holds the same field more than once, the last
    /// occurrence wins.
    /// </summary>
    private static CSHonorAdvanced_0x241 Read(CSHonorAdvanced_0x241 message, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero when the current message or stream has no further fields,
        // so a positive result always carries a field number to dispatch on.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily inside the loop so that a caller-supplied message is
            // reused. A fresh one is built only on the first field that actually arrives.
            if (message == null)
            {
                message = new CSHonorAdvanced_0x241();
                // Registers the freshly built instance with the reader before any field is stored
                // into it, matching the same step taken after the loop.
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.honor_id = reader.ReadUInt32();
                    break;
                case 2:
                    message.honor_stive = reader.ReadUInt32();
                    break;
                default:
                    // Unknown field numbers are kept instead of being skipped. A later Write of
                    // the same object replays them through AppendExtensionData, so fields this
                    // code does not model survive a read-write round trip.
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // Covers a payload with zero fields, where the loop body never ran. The caller still gets
        // a new, registered instance with default values rather than null.
        if (message == null)
        {
            message = new CSHonorAdvanced_0x241();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes isdaily as field 1 on every call, even when it is false, so the encoding always
    /// starts with header byte 0x08 followed by 0x00 or 0x01.
    /// </summary>
    private static void Write(CSLifeCardBonus_0x153 message, ProtoWriter writer)
    {
        // Only the exact type is accepted, because this writer knows only the base type's fields
        // and would silently drop whatever a derived type adds.
        if (message.GetType() != typeof(CSLifeCardBonus_0x153))
        {
            ThrowUnexpectedSubtype(typeof(CSLifeCardBonus_0x153), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(message.isdaily, writer);
        // Extension data goes after the known field, so any unrecognised fields captured by Read
        // are re-emitted at the end of the message.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 is decoded as a boolean varint. Every other field number, including a second wire
    /// type used for field 1's number by a different schema, is not matched here and goes to
    /// extension data.
    /// </summary>
    private static CSLifeCardBonus_0x153 Read(CSLifeCardBonus_0x153 message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new CSLifeCardBonus_0x153();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                message.isdaily = reader.ReadBoolean();
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new CSLifeCardBonus_0x153();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// The message has no modelled fields. An instance without extension data therefore encodes to
    /// zero bytes, and the only content ever written is what a previous Read preserved.
    /// </summary>
    private static void Write(CSLifeCardPrepare_0x152 message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CSLifeCardPrepare_0x152))
        {
            ThrowUnexpectedSubtype(typeof(CSLifeCardPrepare_0x152), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Every field encountered, whatever its number, goes into extension data. Decoding an empty
    /// buffer yields a new default instance through the check after the loop.
    /// </summary>
    private static CSLifeCardPrepare_0x152 Read(CSLifeCardPrepare_0x152 message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                message = new CSLifeCardPrepare_0x152();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new CSLifeCardPrepare_0x152();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Field 1 carries id and is written even when it is zero. For example, id 5 encodes as 08 05.
    /// </summary>
    private static void Write(CSLoadSuspectedBattle_0x189 message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CSLoadSuspectedBattle_0x189))
        {
            ThrowUnexpectedSubtype(typeof(CSLoadSuspectedBattle_0x189), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.id, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads id from field 1 and keeps anything else as extension data. A repeated field 1 leaves
    /// the last value in id.
    /// </summary>
    private static CSLoadSuspectedBattle_0x189 Read(CSLoadSuspectedBattle_0x189 message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new CSLoadSuspectedBattle_0x189();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                message.id = reader.ReadUInt32();
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new CSLoadSuspectedBattle_0x189();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes day as field 1 unconditionally, so day 0 still produces the two bytes 08 00.
    /// </summary>
    private static void Write(CSLoginBonus_0x14F message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CSLoginBonus_0x14F))
        {
            ThrowUnexpectedSubtype(typeof(CSLoginBonus_0x14F), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.day, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Decodes day from field 1 and preserves any other field for round-tripping.
    /// </summary>
    private static CSLoginBonus_0x14F Read(CSLoginBonus_0x14F message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new CSLoginBonus_0x14F();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                message.day = reader.ReadUInt32();
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new CSLoginBonus_0x14F();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Each id becomes its own field-1 record rather than one packed block. A null or empty list
    /// writes nothing for field 1. For example, idmails [7, 300] encodes as 08 07 08 AC 02, because
    /// 300 needs a two-byte varint.
    /// </summary>
    private static void Write(CSMailAttachmentsGet_0x133 message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CSMailAttachmentsGet_0x133))
        {
            ThrowUnexpectedSubtype(typeof(CSMailAttachmentsGet_0x133), message.GetType());
        }
        List<uint> idmails = message.idmails;
        if (idmails != null)
        {
            foreach (uint idmail in idmails)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(idmail, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Accepts both encodings a sender may use for a repeated uint field: a sequence of separate
    /// varint records, or a single length-delimited packed block. Both forms may be mixed within
    /// one message.
    /// </summary>
    private static CSMailAttachmentsGet_0x133 Read(CSMailAttachmentsGet_0x133 message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new CSMailAttachmentsGet_0x133();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                // When message.idmails is already set, decoded ids are appended after its current
                // entries rather than replacing them.
                List<uint> idmails = message.idmails ?? new List<uint>();
                // A length-delimited wire type on field 1 signals the packed form. Any other wire
                // type is treated as a single unpacked varint.
                if (reader.WireType != WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it repeats the same
                    // field number. Consecutive unpacked records are therefore drained in one
                    // pass, and a different field is left for the outer loop to dispatch.
                    do
                    {
                        idmails.Add(reader.ReadUInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // StartSubItem limits reading to the block's length prefix, and HasSubValue
                    // turns false at its end. For example, 0A 03 07 AC 02 declares three bytes
                    // holding 7 and 300. EndSubItem must run afterwards to restore the outer
                    // message's bounds.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        idmails.Add(reader.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new CSMailAttachmentsGet_0x133();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Uses the same unpacked repeated encoding as the attachment request. A null list and an empty
    /// list both produce no field-1 records.
    /// </summary>
    private static void Write(CSMailDelete_0x132 message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CSMailDelete_0x132))
        {
            ThrowUnexpectedSubtype(typeof(CSMailDelete_0x132), message.GetType());
        }
        List<uint> idmails = message.idmails;
        if (idmails != null)
        {
            foreach (uint idmail in idmails)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(idmail, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Mirrors the attachment-request reader, accepting either packed or unpacked ids and appending
    /// them to any list already on the message.
    /// </summary>
    private static CSMailDelete_0x132 Read(CSMailDelete_0x132 message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new CSMailDelete_0x132();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                List<uint> idmails = message.idmails ?? new List<uint>();
                if (reader.WireType != WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        idmails.Add(reader.ReadUInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        idmails.Add(reader.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new CSMailDelete_0x132();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes time as field 1 on every call, including zero, followed by any preserved extension
    /// data.
    /// </summary>
    private static void Write(CSMailEnter_0x130 message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CSMailEnter_0x130))
        {
            ThrowUnexpectedSubtype(typeof(CSMailEnter_0x130), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.time, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Stores field 1 in time. Other fields are preserved, and an empty payload yields a default
    /// instance.
    /// </summary>
    private static CSMailEnter_0x130 Read(CSMailEnter_0x130 message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new CSMailEnter_0x130();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                message.time = reader.ReadUInt32();
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new CSMailEnter_0x130();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Unlike the delete and attachment requests, this message carries a single scalar idmail,
    /// written as field 1 even when it is zero.
    /// </summary>
    private static void Write(CSMailRead_0x131 message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CSMailRead_0x131))
        {
            ThrowUnexpectedSubtype(typeof(CSMailRead_0x131), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.idmail, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Decodes the single idmail from field 1. A repeated field 1 leaves only the last value.
    /// </summary>
    private static CSMailRead_0x131 Read(CSMailRead_0x131 message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new CSMailRead_0x131();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                message.idmail = reader.ReadUInt32();
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new CSMailRead_0x131();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Encodes isdaily as field 1 in the same shape as the life card bonus, always present, so
    /// false is written as 08 00 rather than omitted.
    /// </summary>
    private static void Write(CSMonthCardBonus_0x14D message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CSMonthCardBonus_0x14D))
        {
            ThrowUnexpectedSubtype(typeof(CSMonthCardBonus_0x14D), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(message.isdaily, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads isdaily from field 1 as a boolean varint and routes every other field to extension
    /// data.
    /// </summary>
    private static CSMonthCardBonus_0x14D Read(CSMonthCardBonus_0x14D message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new CSMonthCardBonus_0x14D();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                message.isdaily = reader.ReadBoolean();
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new CSMonthCardBonus_0x14D();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// The message has no modelled fields, so only extension data captured by an earlier Read is
    /// written.
    /// </summary>
    private static void Write(CSMonthCardPrepare_0x14C message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CSMonthCardPrepare_0x14C))
        {
            ThrowUnexpectedSubtype(typeof(CSMonthCardPrepare_0x14C), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Every field seen is kept as extension data. An empty buffer produces a default instance
    /// registered with the reader.
    /// </summary>
    private static CSMonthCardPrepare_0x14C Read(CSMonthCardPrepare_0x14C message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                message = new CSMonthCardPrepare_0x14C();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new CSMonthCardPrepare_0x14C();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Field 1 carries timestamp as a uint32 varint and is written even when it is zero.
    /// </summary>
    private static void Write(CSPing_0x00 message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CSPing_0x00))
        {
            ThrowUnexpectedSubtype(typeof(CSPing_0x00), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.timestamp, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Decodes timestamp from field 1 and keeps any other field as extension data for
    /// round-tripping.
    /// </summary>
    private static CSPing_0x00 Read(CSPing_0x00 message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new CSPing_0x00();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                message.timestamp = reader.ReadUInt32();
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new CSPing_0x00();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Fields 1 to 5 are always written, even when zero. Fields 6 and 7 are written whenever
    /// non-null. Fields 8 to 16 are written only when non-zero or non-empty, and field 17 is a
    /// repeated unpacked list. userid is the only 64-bit value and may need up to ten varint bytes.
    /// </summary>
    private static void Write(CSPlayerAutoReconnect_0xF006 message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CSPlayerAutoReconnect_0xF006))
        {
            ThrowUnexpectedSubtype(typeof(CSPlayerAutoReconnect_0xF006), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(message.userid, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.zoneid, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.serverid, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.timestamp, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.randnum, writer);

        // The null check alone means an empty hash is still written, as header 0x32 followed by
        // length 0x00. The later string fields use IsNullOrEmpty and drop empty values entirely.
        string hash = message.hash;
        if (hash != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(hash, writer);
        }
        string clientType = message.client_type;
        if (clientType != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(clientType, writer);
        }
        // Zero values are left out. A reader that defaults absent uint32 fields to zero recovers
        // the same value, at the cost of two or more fewer bytes on the wire.
        uint channelId = message.channel_id;
        if (channelId != 0u)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(channelId, writer);
        }
        uint clientVersion = message.client_version;
        if (clientVersion != 0u)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(clientVersion, writer);
        }
        // Null and empty are treated alike here, so a reader cannot tell an empty tempid from one
        // that was never set.
        string tempId = message.tempid;
        if (!string.IsNullOrEmpty(tempId))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(tempId, writer);
        }
        uint msgIndex = message.msg_index;
        if (msgIndex != 0u)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(msgIndex, writer);
        }
        uint serverVersion = message.server_version;
        if (serverVersion != 0u)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(serverVersion, writer);
        }
        // Follows the same zero-suppression rule as the other optional uint fields, so a zero
        // ip_addr is not sent at all.
        uint ipAddr = message.ip_addr;
        if (ipAddr != 0u)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(ipAddr, writer);
        }
        string appName = message.app_name;
        if (!string.IsNullOrEmpty(appName))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(appName, writer);
        }
        string appVersion = message.app_version;
        if (!string.IsNullOrEmpty(appVersion))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(appVersion, writer);
        }
        string serverHash = message.server_hash;
        if (!string.IsNullOrEmpty(serverHash))
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(serverHash, writer);
        }
        // Each index is its own field-17 record. The header value (17 << 3) | 0 = 136 exceeds 127,
        // so every header takes two bytes, 88 01. An index of 3 therefore costs three bytes in
        // total.
        List<uint> serverMsgIndexs = message.server_msg_indexs;
        if (serverMsgIndexs != null)
        {
            foreach (uint index in serverMsgIndexs)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(index, writer);
            }
        }
        // Preserved unknown fields go after field 17, which keeps all known fields in ascending
        // order ahead of them.
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
