/*
 * Converts duel-related StoC messages to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, as static overloads on the serializer model. Each Write method
 * first checks that the runtime type matches exactly. It then emits every field holding a
 * non-default value as a field header followed by its payload, in ascending field-number order,
 * and ends by replaying any unknown fields kept from an earlier read. Each Read method loops over
 * field headers until the reader reports zero and dispatches on the field number. It creates and
 * registers the target object on first need and passes unrecognised fields to extension storage,
 * so it never returns null and merges into any instance it is given.
 */
using System;

#pragma warning disable CS0612, CS0618, CS1591, CS3021

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a db_duel_card message into value, or into a new instance when value is null. Fields
    /// absent from the stream keep whatever value already had, so passing an existing object merges
    /// the incoming fields over it.
    /// </summary>
    private static game.net.data.StoC.db_duel_card Read(game.net.data.StoC.db_duel_card value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the field number of the next field and 0 when the message or its
        // length-limited section is exhausted, which ends the loop. Fields may arrive in any order
        // and each case handles one number.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                // The object is created only when the first field arrives. NoteObject registers it
                // with the reader before any member is set, which protobuf-net uses for reference
                // tracking, so a caller-supplied instance is never replaced.
                if (value == null)
                {
                    game.net.data.StoC.db_duel_card newObj = new game.net.data.StoC.db_duel_card();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    value = newObj;
                }
                // The payload is an unsigned varint. If field 1 appears more than once, each
                // occurrence overwrites the previous one, so the last value wins.
                uint num2 = source.ReadUInt32();
                value.idduel = num2;
                continue;
            }
            case 2:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_card newObj2 = new game.net.data.StoC.db_duel_card();
                    ProtoBuf.ProtoReader.NoteObject(newObj2, source);
                    value = newObj2;
                }
                uint num3 = source.ReadUInt32();
                value.match = num3;
                continue;
            }
            case 3:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_card newObj3 = new game.net.data.StoC.db_duel_card();
                    ProtoBuf.ProtoReader.NoteObject(newObj3, source);
                    value = newObj3;
                }
                uint num4 = source.ReadUInt32();
                value.idcard_template = num4;
                continue;
            }
            case 4:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_card newObj4 = new game.net.data.StoC.db_duel_card();
                    ProtoBuf.ProtoReader.NoteObject(newObj4, source);
                    value = newObj4;
                }
                // Field 4 was written zigzag-encoded, and the hint tells the reader to undo that.
                // For example, a stored varint of 5 decodes to -3; without the hint the same bytes
                // would read back as 5.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                int num5 = source.ReadInt32();
                value.count = num5;
                continue;
            }
            }
            // This point is reached only for field numbers no case matched, because every case
            // ends in continue. The object still has to exist to hold the unknown data.
            if (value == null)
            {
                game.net.data.StoC.db_duel_card newObj5 = new game.net.data.StoC.db_duel_card();
                ProtoBuf.ProtoReader.NoteObject(newObj5, source);
                value = newObj5;
            }
            // AppendExtensionData consumes the unknown field's payload and stores it on the
            // object. If the payload were not consumed, the next ReadFieldHeader would start in
            // the middle of that payload and misread the stream.
            source.AppendExtensionData(value);
        }
        // An empty message, or an empty embedded section, never enters the loop body. This
        // fallback makes sure the caller still gets a fresh, registered instance instead of null.
        if (value == null)
        {
            game.net.data.StoC.db_duel_card newObj6 = new game.net.data.StoC.db_duel_card();
            ProtoBuf.ProtoReader.NoteObject(newObj6, source);
            value = newObj6;
        }
        return value;
    }
    /// <summary>
    /// Writes a db_duel_channel as three optional unsigned varint fields (idduel, match, id)
    /// followed by any retained extension data. value must not be null, because GetType is called
    /// on it first.
    /// </summary>
    private static void Write(game.net.data.StoC.db_duel_channel value, ProtoBuf.ProtoWriter dest)
    {
        // The runtime type must be exactly db_duel_channel. A derived instance throws before any
        // bytes are written, so nothing partial ever reaches dest.
        if (value.GetType() != typeof(game.net.data.StoC.db_duel_channel)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_duel_channel), value.GetType());
        uint num = value.idduel;
        // A zero value is skipped entirely, and Read leaves an absent field at its default, so
        // zero round-trips without costing any bytes. For example, idduel = 300 is written as
        // header byte 0x08 (field 1, varint) followed by 0xAC 0x02.
        if (num != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        uint num2 = value.match;
        if (num2 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = value.id;
        if (num3 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        // Unknown fields kept by an earlier Read are written after the known fields. This lets a
        // message pass through with fields this model does not know still intact.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a db_duel_channel using the same lazy-create and merge scheme as the card reader.
    /// Fields 1 to 3 map to idduel, match and id, and any other field number goes to extension
    /// storage.
    /// </summary>
    private static game.net.data.StoC.db_duel_channel Read(game.net.data.StoC.db_duel_channel value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_channel newObj = new game.net.data.StoC.db_duel_channel();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    value = newObj;
                }
                // Each occurrence of field 1 overwrites idduel, so the last duplicate wins.
                uint num2 = source.ReadUInt32();
                value.idduel = num2;
                continue;
            }
            case 2:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_channel newObj2 = new game.net.data.StoC.db_duel_channel();
                    ProtoBuf.ProtoReader.NoteObject(newObj2, source);
                    value = newObj2;
                }
                uint num3 = source.ReadUInt32();
                value.match = num3;
                continue;
            }
            case 3:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_channel newObj3 = new game.net.data.StoC.db_duel_channel();
                    ProtoBuf.ProtoReader.NoteObject(newObj3, source);
                    value = newObj3;
                }
                uint num4 = source.ReadUInt32();
                value.id = num4;
                continue;
            }
            }
            // Only unmatched field numbers reach here, and the object is created first so the
            // extension data has an owner.
            if (value == null)
            {
                game.net.data.StoC.db_duel_channel newObj4 = new game.net.data.StoC.db_duel_channel();
                ProtoBuf.ProtoReader.NoteObject(newObj4, source);
                value = newObj4;
            }
            // The payload of the unknown field is consumed here, which keeps the reader aligned on
            // the next header.
            source.AppendExtensionData(value);
        }
        // A stream with no fields still produces a registered, empty instance.
        if (value == null)
        {
            game.net.data.StoC.db_duel_channel newObj5 = new game.net.data.StoC.db_duel_channel();
            ProtoBuf.ProtoReader.NoteObject(newObj5, source);
            value = newObj5;
        }
        return value;
    }
    /// <summary>
    /// Writes a db_duel_character as up to 21 fields plus extension data. Unsigned numbers use
    /// plain varints, the int fields level, score and battle_score use zigzag varints, and string
    /// and byte-array fields are length-prefixed. value must not be null.
    /// </summary>
    private static void Write(game.net.data.StoC.db_duel_character value, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check runs before the first write, so a subclass is rejected with no
        // partial output.
        if (value.GetType() != typeof(game.net.data.StoC.db_duel_character)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_duel_character), value.GetType());
        // iduser is 64-bit and uses WriteUInt64. A varint payload grows by one byte for every 7
        // bits used, so an iduser of 2^40 takes 6 bytes.
        ulong num = value.iduser;
        if (num != 0uL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(num, dest);
        }
        uint num2 = value.idduel;
        if (num2 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = value.match;
        if (num3 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = value.idserver;
        if (num4 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }
        string text = value.name;
        // Both null and the empty string are omitted, so after a round trip an empty name comes
        // back as whatever name defaults to in a new object, not necessarily "".
        if (text != null && text != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        int num5 = value.level;
        if (num5 != 0)
        {
            // SignedVariant zigzag-encodes the value, so small negative numbers stay short. level
            // = -1 becomes payload 0x01 and level = 1 becomes 0x02, while a plain varint would
            // spend 10 bytes on -1. Read must apply the matching hint.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        uint num6 = value.power;
        if (num6 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
        }
        int num7 = value.score;
        if (num7 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        }
        uint num8 = value.last_chest_time;
        if (num8 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num8, dest);
        }
        uint num9 = value.defence_count;
        if (num9 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num9, dest);
        }
        // Booleans are written only when true. A false issign is simply absent, and Read leaves it
        // at its default.
        bool flag1 = value.issign;
        if (flag1)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag1, dest);
        }
        byte[] bytes = value.legion;
        // Only null is skipped. A non-null empty array is still written as a field 12 header with
        // length 0, so empty and null are distinct on the wire.
        if (bytes != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(bytes, dest);
        }
        uint num10 = value.last_legion_time;
        if (num10 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num10, dest);
        }
        // Field numbers up to 15 fit in a one-byte header. From field 16 on, the header needs two
        // bytes: for example, field 16 as a varint is header value 128, written as 0x80 0x01.
        uint num11 = value.battle_id;
        if (num11 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num11, dest);
        }
        uint num12 = value.battle_rank;
        if (num12 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num12, dest);
        }
        int num13 = value.battle_score;
        if (num13 != 0)
        {
            // battle_score is zigzag-encoded like level and score. For example, -2 is written as
            // payload 3.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
        }
        uint num14 = value.battle_time;
        if (num14 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num14, dest);
        }
        bool flag2 = value.isdummy;
        if (flag2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
        }
        uint num15 = value.card_count;
        if (num15 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num15, dest);
        }
        // Field 20 is a 64-bit varint. Its header value 160 is written as 0xA0 0x01.
        ulong num16 = value.prev_opponent;
        if (num16 != 0uL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(num16, dest);
        }
        byte[] bytes2 = value.card_data;
        // card_data follows the same rule as legion: null is omitted, but an empty array is
        // written with length 0.
        if (bytes2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(bytes2, dest);
        }
        // Extension data is always written last, after field 21.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a db_duel_character and merges the fields into value, or into a lazily created
    /// instance. The decoding for each field number must match what Write emits: zigzag for fields
    /// 6, 8 and 16, 64-bit reads for fields 1 and 20, and length-prefixed reads for fields 5, 12
    /// and 21.
    /// </summary>
    private static game.net.data.StoC.db_duel_character Read(game.net.data.StoC.db_duel_character value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    value = newObj;
                }
                // iduser is read as a 64-bit varint to match WriteUInt64. Reading it as 32 bits
                // would cut off large ids.
                ulong num2 = source.ReadUInt64();
                value.iduser = num2;
                continue;
            }
            case 2:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj2 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj2, source);
                    value = newObj2;
                }
                uint num3 = source.ReadUInt32();
                value.idduel = num3;
                continue;
            }
            case 3:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj3 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj3, source);
                    value = newObj3;
                }
                uint num4 = source.ReadUInt32();
                value.match = num4;
                continue;
            }
            case 4:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj4 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj4, source);
                    value = newObj4;
                }
                uint num5 = source.ReadUInt32();
                value.idserver = num5;
                continue;
            }
            case 5:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj5 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj5, source);
                    value = newObj5;
                }
                // The null check means that, if ReadString ever returns null, a name already on a
                // merged-into instance is kept instead of being cleared.
                string text = source.ReadString();
                if (text != null)
                {
                    value.name = text;
                }
                continue;
            }
            case 6:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj6 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj6, source);
                    value = newObj6;
                }
                // This hint must stay in step with the SignedVariant used for field 6 in Write.
                // Without it, a level of -1 stored as 0x01 would read back as 1.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                int num6 = source.ReadInt32();
                value.level = num6;
                continue;
            }
            case 7:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj7 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj7, source);
                    value = newObj7;
                }
                uint num7 = source.ReadUInt32();
                value.power = num7;
                continue;
            }
            case 8:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj8 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj8, source);
                    value = newObj8;
                }
                // Field 8 (score) is zigzag-encoded, so the same hint is needed here.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                int num8 = source.ReadInt32();
                value.score = num8;
                continue;
            }
            case 9:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj9 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj9, source);
                    value = newObj9;
                }
                uint num9 = source.ReadUInt32();
                value.last_chest_time = num9;
                continue;
            }
            case 10:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj10 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj10, source);
                    value = newObj10;
                }
                uint num10 = source.ReadUInt32();
                value.defence_count = num10;
                continue;
            }
            case 11:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj11 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj11, source);
                    value = newObj11;
                }
                // ReadBoolean treats any nonzero varint as true. A repeated field 11 keeps its
                // last value.
                bool flag1 = source.ReadBoolean();
                value.issign = flag1;
                continue;
            }
            case 12:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj12 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj12, source);
                    value = newObj12;
                }
                // AppendBytes concatenates the incoming bytes onto the existing legion array
                // instead of replacing it. For example, a merged-into instance holding 3 bytes
                // that reads a 2-byte field 12 ends with 5 bytes, and a repeated field 12
                // accumulates the same way.
                byte[] array2 = ProtoBuf.ProtoReader.AppendBytes(value.legion, source);
                if (array2 != null)
                {
                    value.legion = array2;
                }
                continue;
            }
            case 13:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj13 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj13, source);
                    value = newObj13;
                }
                uint num11 = source.ReadUInt32();
                value.last_legion_time = num11;
                continue;
            }
            case 14:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj14 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj14, source);
                    value = newObj14;
                }
                uint num12 = source.ReadUInt32();
                value.battle_id = num12;
                continue;
            }
            case 15:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj15 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj15, source);
                    value = newObj15;
                }
                uint num13 = source.ReadUInt32();
                value.battle_rank = num13;
                continue;
            }
            case 16:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj16 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj16, source);
                    value = newObj16;
                }
                // battle_score (field 16) is read with the zigzag hint to match how Write encodes
                // it.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                int num14 = source.ReadInt32();
                value.battle_score = num14;
                continue;
            }
            case 17:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj17 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj17, source);
                    value = newObj17;
                }
                uint num15 = source.ReadUInt32();
                value.battle_time = num15;
                continue;
            }
            case 18:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj18 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj18, source);
                    value = newObj18;
                }
                bool flag2 = source.ReadBoolean();
                value.isdummy = flag2;
                continue;
            }
            case 19:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj19 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj19, source);
                    value = newObj19;
                }
                uint num16 = source.ReadUInt32();
                value.card_count = num16;
                continue;
            }
            case 20:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj20 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj20, source);
                    value = newObj20;
                }
                // prev_opponent uses a 64-bit read, matching the WriteUInt64 for field 20.
                ulong num17 = source.ReadUInt64();
                value.prev_opponent = num17;
                continue;
            }
            case 21:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_character newObj21 = new game.net.data.StoC.db_duel_character();
                    ProtoBuf.ProtoReader.NoteObject(newObj21, source);
                    value = newObj21;
                }
                // card_data accumulates in the same way as legion. Repeated occurrences, or an
                // existing array on a supplied instance, are concatenated instead of overwritten.
                byte[] array3 = ProtoBuf.ProtoReader.AppendBytes(value.card_data, source);
                if (array3 != null)
                {
                    value.card_data = array3;
                }
                continue;
            }
            }
            // Any field number outside 1 to 21 lands here. The object is created if needed before
            // the unknown data is stored on it.
            if (value == null)
            {
                game.net.data.StoC.db_duel_character newObj22 = new game.net.data.StoC.db_duel_character();
                ProtoBuf.ProtoReader.NoteObject(newObj22, source);
                value = newObj22;
            }
            // This consumes and retains the unknown field, so Write can emit it again through
            // AppendExtensionData.
            source.AppendExtensionData(value);
        }
        // A character message with no fields still yields a non-null, registered instance.
        if (value == null)
        {
            game.net.data.StoC.db_duel_character newObj23 = new game.net.data.StoC.db_duel_character();
            ProtoBuf.ProtoReader.NoteObject(newObj23, source);
            value = newObj23;
        }
        return value;
    }
    /// <summary>
    /// Writes a db_duel_deal as id, type, content and finished (fields 1 to 4), followed by
    /// extension data. value must be non-null and of exactly this type.
    /// </summary>
    private static void Write(game.net.data.StoC.db_duel_deal value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_duel_deal)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_duel_deal), value.GetType());
        uint num = value.id;
        if (num != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        uint num2 = value.type;
        if (num2 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        string text = value.content;
        // content is omitted when it is null or "", following the same rule as other strings here.
        if (text != null && text != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // finished is written only when true, as the varint 1 under header 0x20 (field 4, varint).
        bool flag = value.finished;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a db_duel_deal using the same lazy-create scheme. Field 3 is a length-prefixed string
    /// and field 4 is a boolean varint.
    /// </summary>
    private static game.net.data.StoC.db_duel_deal Read(game.net.data.StoC.db_duel_deal value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_deal newObj = new game.net.data.StoC.db_duel_deal();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    value = newObj;
                }
                uint num2 = source.ReadUInt32();
                value.id = num2;
                continue;
            }
            case 2:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_deal newObj2 = new game.net.data.StoC.db_duel_deal();
                    ProtoBuf.ProtoReader.NoteObject(newObj2, source);
                    value = newObj2;
                }
                uint num3 = source.ReadUInt32();
                value.type = num3;
                continue;
            }
            case 3:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_deal newObj3 = new game.net.data.StoC.db_duel_deal();
                    ProtoBuf.ProtoReader.NoteObject(newObj3, source);
                    value = newObj3;
                }
                // A non-null string replaces content, so for a repeated field 3 the last
                // occurrence wins.
                string text = source.ReadString();
                if (text != null)
                {
                    value.content = text;
                }
                continue;
            }
            case 4:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_deal newObj4 = new game.net.data.StoC.db_duel_deal();
                    ProtoBuf.ProtoReader.NoteObject(newObj4, source);
                    value = newObj4;
                }
                // Any nonzero varint reads as true.
                bool flag = source.ReadBoolean();
                value.finished = flag;
                continue;
            }
            }
            // Only unmatched field numbers reach here.
            if (value == null)
            {
                game.net.data.StoC.db_duel_deal newObj5 = new game.net.data.StoC.db_duel_deal();
                ProtoBuf.ProtoReader.NoteObject(newObj5, source);
                value = newObj5;
            }
            source.AppendExtensionData(value);
        }
        // An empty deal message returns a new, registered instance.
        if (value == null)
        {
            game.net.data.StoC.db_duel_deal newObj6 = new game.net.data.StoC.db_duel_deal();
            ProtoBuf.ProtoReader.NoteObject(newObj6, source);
            value = newObj6;
        }
        return value;
    }
    /// <summary>
    /// Writes a db_duel_local, whose seven fields are all unsigned varints. Here issign is a uint
    /// rather than a bool, so its full numeric value is carried, not just 0 or 1.
    /// </summary>
    private static void Write(game.net.data.StoC.db_duel_local value, ProtoBuf.ProtoWriter dest)
    {
        // A subclass instance is rejected before any output is written.
        if (value.GetType() != typeof(game.net.data.StoC.db_duel_local)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_duel_local), value.GetType());
        uint num = value.idduel;
        if (num != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        uint num2 = value.match;
        if (num2 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = value.idcross;
        if (num3 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = value.start_time;
        if (num4 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }
        // next_daily_time, like every field in this message, is skipped when it is zero.
        uint num5 = value.next_daily_time;
        if (num5 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
        }
        uint num6 = value.status;
        if (num6 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
        }
        // issign is written with WriteUInt32, so a value of 2 goes out as payload 0x02 under
        // header 0x38 (field 7, varint).
        uint num7 = value.issign;
        if (num7 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num7, dest);
        }
        // Retained unknown fields are written after field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a db_duel_local, with fields 1 to 7 each read as an unsigned 32-bit varint. A repeated
    /// field overwrites its earlier value.
    /// </summary>
    private static game.net.data.StoC.db_duel_local Read(game.net.data.StoC.db_duel_local value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_local newObj = new game.net.data.StoC.db_duel_local();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    value = newObj;
                }
                uint num2 = source.ReadUInt32();
                value.idduel = num2;
                continue;
            }
            case 2:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_local newObj2 = new game.net.data.StoC.db_duel_local();
                    ProtoBuf.ProtoReader.NoteObject(newObj2, source);
                    value = newObj2;
                }
                uint num3 = source.ReadUInt32();
                value.match = num3;
                continue;
            }
            case 3:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_local newObj3 = new game.net.data.StoC.db_duel_local();
                    ProtoBuf.ProtoReader.NoteObject(newObj3, source);
                    value = newObj3;
                }
                uint num4 = source.ReadUInt32();
                value.idcross = num4;
                continue;
            }
            case 4:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_local newObj4 = new game.net.data.StoC.db_duel_local();
                    ProtoBuf.ProtoReader.NoteObject(newObj4, source);
                    value = newObj4;
                }
                uint num5 = source.ReadUInt32();
                value.start_time = num5;
                continue;
            }
            case 5:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_local newObj5 = new game.net.data.StoC.db_duel_local();
                    ProtoBuf.ProtoReader.NoteObject(newObj5, source);
                    value = newObj5;
                }
                uint num6 = source.ReadUInt32();
                value.next_daily_time = num6;
                continue;
            }
            case 6:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_local newObj6 = new game.net.data.StoC.db_duel_local();
                    ProtoBuf.ProtoReader.NoteObject(newObj6, source);
                    value = newObj6;
                }
                uint num7 = source.ReadUInt32();
                value.status = num7;
                continue;
            }
            case 7:
            {
                if (value == null)
                {
                    game.net.data.StoC.db_duel_local newObj7 = new game.net.data.StoC.db_duel_local();
                    ProtoBuf.ProtoReader.NoteObject(newObj7, source);
                    value = newObj7;
                }
                uint num8 = source.ReadUInt32();
                // Because this issign is a uint, it is read with ReadUInt32 and keeps any value,
                // unlike the boolean issign on db_duel_character.
                value.issign = num8;
                continue;
            }
            }
            // Unknown field numbers are stored as extension data on the object, which is created
            // on demand.
            if (value == null)
            {
                game.net.data.StoC.db_duel_local newObj8 = new game.net.data.StoC.db_duel_local();
                ProtoBuf.ProtoReader.NoteObject(newObj8, source);
                value = newObj8;
            }
            source.AppendExtensionData(value);
        }
        // An empty local message still produces a registered instance.
        if (value == null)
        {
            game.net.data.StoC.db_duel_local newObj9 = new game.net.data.StoC.db_duel_local();
            ProtoBuf.ProtoReader.NoteObject(newObj9, source);
            value = newObj9;
        }
        return value;
    }
    /// <summary>
    /// Writes a db_duel_rank_item as up to eleven fields plus extension data. Most fields are
    /// unsigned varints, iduser is 64-bit, name is a length-prefixed string, and score is the only
    /// zigzag-encoded field.
    /// </summary>
    private static void Write(game.net.data.StoC.db_duel_rank_item value, ProtoBuf.ProtoWriter dest)
    {
        // The exact runtime type is required, and value must be non-null because GetType is called
        // on it.
        if (value.GetType() != typeof(game.net.data.StoC.db_duel_rank_item)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_duel_rank_item), value.GetType());
        uint num = value.idduel;
        if (num != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        uint num2 = value.match;
        if (num2 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = value.id;
        if (num3 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = value.time;
        if (num4 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }
        // iduser is field 5 here, not field 1 as in db_duel_character, so the same member name
        // carries a different field number in each message.
        ulong num5 = value.iduser;
        if (num5 != 0uL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(num5, dest);
        }
        string text = value.name;
        // name is omitted when it is null or empty.
        if (text != null && text != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        uint num6 = value.rank;
        if (num6 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
        }
        // level is unsigned here (uint, plain varint), while db_duel_character stores level as a
        // zigzag-encoded int.
        uint num7 = value.level;
        if (num7 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num7, dest);
        }
        uint num8 = value.power;
        if (num8 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num8, dest);
        }
        int num9 = value.score;
        if (num9 != 0)
        {
            // score is zigzag-encoded. For example, -2 becomes payload 3 and 2 becomes 4, and the
            // reader must apply the matching SignedVariant hint to recover the sign.
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
        }
        uint num10 = value.index;
        if (num10 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num10, dest);
        }
        // Retained unknown fields are appended after index (field 11), so they survive a
        // read-then-write pass.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
