public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges one db_character_arena message from the reader into value and returns it. Each field
    /// header is dispatched by its number. A null value is created on the first field that arrives,
    /// and the check after the loop covers a message with no fields, so the result is never null. A
    /// field that appears twice in the stream keeps its last value, except field 24, whose bytes
    /// are appended.
    /// </summary>
    private static game.net.data.StoC.db_character_arena Read(game.net.data.StoC.db_character_arena value, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero or less once the current message ends, which stops the
        // loop. A field number with no case goes to the default branch instead of failing.
        while ((field = reader.ReadFieldHeader()) > 0)
        switch (field)
        {
        case 1:
            // The null check is repeated in every case because whichever field arrives first must
            // create the instance. NoteObject registers the new object with the reader straight
            // after construction, before any field is assigned.
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            // Signed 32-bit fields are hinted as SignedVariant so that a Variant field is decoded
            // as zigzag. A wire value of 1 gives -1, 2 gives 1, and 5 gives -3. Without the hint
            // the same bytes would be read as plain varints and negative numbers would come out
            // wrong. Fields 5, 6, 8, 9, 17, 19 and 20 follow the same pattern.
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            value.challenge_count = reader.ReadInt32();
            break;
        case 2:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            // Unsigned fields take no hint and are read as plain varints, so this field and the
            // other uint and ulong fields must not be sent zigzag-encoded.
            value.last_challenge_time = reader.ReadUInt32();
            break;
        case 3:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.streaks_count = reader.ReadUInt32();
            break;
        case 4:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.lastday_rank = reader.ReadUInt32();
            break;
        case 5:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            value.lastday_score = reader.ReadInt32();
            break;
        case 6:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            value.lastday_index = reader.ReadInt32();
            break;
        case 7:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.lastweek_rank = reader.ReadUInt32();
            break;
        case 8:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            value.lastweek_score = reader.ReadInt32();
            break;
        case 9:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            value.lastweek_index = reader.ReadInt32();
            break;
        case 10:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.last_refresh_time = reader.ReadUInt32();
            break;
        case 11:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.last_buff_time = reader.ReadUInt32();
            break;
        case 12:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.battle_id = reader.ReadUInt32();
            break;
        case 13:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.battle_opponent = reader.ReadUInt64();
            break;
        case 14:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            // When the reader yields null, the name already on the instance is kept rather than
            // cleared, so merging into an existing object does not lose its earlier name.
            string text = reader.ReadString();
            if (text != null) value.battle_opponent_name = text;
            break;
        case 15:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.battle_time = reader.ReadUInt32();
            break;
        case 16:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.battle_iswin = reader.ReadBoolean();
            break;
        case 17:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            // battle_status is read here as a plain signed int, not through the BATTLE_STATUS
            // reader further down. Numbers outside that enum's four members are therefore stored
            // without an enum check.
            value.battle_status = reader.ReadInt32();
            break;
        case 18:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.battle_rank = reader.ReadUInt32();
            break;
        case 19:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            value.battle_score = reader.ReadInt32();
            break;
        case 20:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            value.battle_opponent_score = reader.ReadInt32();
            break;
        case 21:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.battle_idreport = reader.ReadUInt64();
            break;
        case 22:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.wait_battle_end = reader.ReadBoolean();
            break;
        case 23:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.battle_opponent_power = reader.ReadUInt32();
            break;
        case 24:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            // AppendBytes adds the incoming bytes after whatever battle_report already holds. Two
            // field-24 entries, or a merge into an instance that already has a report, give one
            // concatenated array: 3 existing bytes plus 5 read gives 8. The result is assigned
            // back only when it is non-null.
            byte[] bytes = ProtoBuf.ProtoReader.AppendBytes(value.battle_report, reader);
            if (bytes != null) value.battle_report = bytes;
            break;
        default:
            if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            // Unknown field numbers are kept on the object as extension data instead of being
            // skipped. A writer that appends extension data, as the ones below do, can then emit
            // them again.
            reader.AppendExtensionData(value);
            break;
        }
        // This is reached when the stream held no field at all; an empty message still yields a
        // new, registered instance rather than null.
        if (value == null) { value = new game.net.data.StoC.db_character_arena(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }
    /// <summary>
    /// Serializes db_character_arena_deal. After the exact-type check it writes id as field 1, only
    /// when nonzero, and then any extension data kept from an earlier read.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_arena_deal record, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws here rather than being
        // written with only these fields.
        if (record.GetType() != typeof(game.net.data.StoC.db_character_arena_deal))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_arena_deal), record.GetType());
        {
            uint number = record.id;
            // Zero is not written at all, and the reader then leaves id as the new instance has
            // it. On the wire, an id of 0 and an absent id are therefore the same.
            if(number != 0u)
            {
                // Field 1 uses Variant, so the uint goes out as an ordinary varint; for example,
                // id 300 becomes the two bytes 0xAC 0x02.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(number, writer);
            }
        }
        // Unknown fields captured by the matching Read are written after the known ones, so fields
        // this model does not list pass through a read and a write.
        ProtoBuf.ProtoWriter.AppendExtensionData(record, writer);
    }
    /// <summary>
    /// Uses the same lazy-create and merge pattern as the arena reader, with field 1 as the only
    /// known field; an empty message returns a new instance.
    /// </summary>
    private static game.net.data.StoC.db_character_arena_deal Read(game.net.data.StoC.db_character_arena_deal value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        switch (field)
        {
        case 1:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_deal(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.id = reader.ReadUInt32();
            break;
        default:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_deal(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.AppendExtensionData(value);
            break;
        }
        if (value == null) { value = new game.net.data.StoC.db_character_arena_deal(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }
    /// <summary>
    /// Writes the fifteen report fields in field-number order, skipping each one that holds its
    /// default (0, false, null or empty string), then appends extension data. Signed ints use
    /// SignedVariant and unsigned ones use Variant, matching the hints in the Read below.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_arena_report record, ProtoBuf.ProtoWriter writer)
    {
        if (record.GetType() != typeof(game.net.data.StoC.db_character_arena_report))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_arena_report), record.GetType());
        {
            // The 64-bit ids are compared with default(ulong), which is zero, so they follow the
            // same omit-when-zero rule as the 32-bit fields.
            ulong number = record.idreport;
            if(number != default(ulong))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(number, writer);
            }
        }
        {
            ulong number = record.idopponent;
            if(number != default(ulong))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(number, writer);
            }
        }
        {
            string text = record.name;
            // Null and empty names are both skipped, so the reader cannot tell them apart. On
            // read, a missing field 3 leaves name as the fresh instance has it.
            if(text != null && text != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }
        {
            int number = record.level;
            if(number != 0)
            {
                // SignedVariant makes WriteInt32 zigzag-encode, so level -1 is sent as 1 and level
                // 2 as 4, which keeps small negatives to one byte. Case 4 of the Read below hints
                // the same wire type, so both sides must change together.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
        }
        {
            uint number = record.time;
            if(number != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(number, writer);
            }
        }
        {
            bool flag = record.isattack;
            // A bool is written only when true and left out when false. A reader therefore sees no
            // difference between an explicit false and a missing field and keeps whatever the
            // instance already holds.
            if(flag)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
            }
        }
        {
            bool flag = record.iswin;
            if(flag)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
            }
        }
        {
            bool flag = record.isrevenge;
            if(flag)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
            }
        }
        {
            bool flag = record.isnew;
            if(flag)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
            }
        }
        {
            uint number = record.power;
            if(number != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(number, writer);
            }
        }
        {
            int number = record.score;
            if(number != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
        }
        {
            int number = record.battle_score;
            if(number != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.SignedVariant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
        }
        {
            int number = record.battle_coin;
            if(number != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
        }
        {
            bool flag = record.revenge_battle;
            if(flag)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
            }
        }
        {
            uint number = record.mypower;
            if(number != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(number, writer);
            }
        }
        // This comes last, after field 15, so retained unknown fields follow the known ones in the
        // output.
        ProtoBuf.ProtoWriter.AppendExtensionData(record, writer);
    }
    /// <summary>
    /// Mirrors the writer above field by field. The signed ints (fields 4, 11, 12 and 13) are
    /// hinted SignedVariant, the rest are read as plain varints, and field 3 keeps the existing
    /// name when the reader yields null.
    /// </summary>
    private static game.net.data.StoC.db_character_arena_report Read(game.net.data.StoC.db_character_arena_report value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        switch (field)
        {
        case 1:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.idreport = reader.ReadUInt64();
            break;
        case 2:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.idopponent = reader.ReadUInt64();
            break;
        case 3:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            string text = reader.ReadString();
            if (text != null) value.name = text;
            break;
        case 4:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            value.level = reader.ReadInt32();
            break;
        case 5:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.time = reader.ReadUInt32();
            break;
        case 6:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.isattack = reader.ReadBoolean();
            break;
        case 7:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.iswin = reader.ReadBoolean();
            break;
        case 8:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.isrevenge = reader.ReadBoolean();
            break;
        case 9:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.isnew = reader.ReadBoolean();
            break;
        case 10:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.power = reader.ReadUInt32();
            break;
        case 11:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            value.score = reader.ReadInt32();
            break;
        case 12:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            value.battle_score = reader.ReadInt32();
            break;
        case 13:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            value.battle_coin = reader.ReadInt32();
            break;
        case 14:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.revenge_battle = reader.ReadBoolean();
            break;
        case 15:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.mypower = reader.ReadUInt32();
            break;
        default:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.AppendExtensionData(value);
            break;
        }
        if (value == null) { value = new game.net.data.StoC.db_character_arena_report(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }
    /// <summary>
    /// Writes id, item_id and buy_count as fields 1 to 3, each only when nonzero. A shop entry with
    /// buy_count 0 goes out with no field 3 at all.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_arena_shop record, ProtoBuf.ProtoWriter writer)
    {
        if (record.GetType() != typeof(game.net.data.StoC.db_character_arena_shop))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_arena_shop), record.GetType());
        {
            uint number = record.id;
            if(number != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(number, writer);
            }
        }
        {
            uint number = record.item_id;
            if(number != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(number, writer);
            }
        }
        {
            uint number = record.buy_count;
            if(number != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(number, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(record, writer);
    }
    /// <summary>
    /// Reads fields 1 to 3 into the entry, creating and registering it on first use. A field
    /// repeated in the stream keeps its last value: buy_count sent as 2 and then 5 ends as 5.
    /// </summary>
    private static game.net.data.StoC.db_character_arena_shop Read(game.net.data.StoC.db_character_arena_shop value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        switch (field)
        {
        case 1:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_shop(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.id = reader.ReadUInt32();
            break;
        case 2:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_shop(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.item_id = reader.ReadUInt32();
            break;
        case 3:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_shop(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.buy_count = reader.ReadUInt32();
            break;
        default:
            if (value == null) { value = new game.net.data.StoC.db_character_arena_shop(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.AppendExtensionData(value);
            break;
        }
        if (value == null) { value = new game.net.data.StoC.db_character_arena_shop(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }
    /// <summary>
    /// Writes the enum as field 1 even when it holds CLOSE; unlike the record writers, no value is
    /// skipped here. Any value outside the four listed members throws instead of being sent.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_arena.BATTLE_STATUS value, ProtoBuf.ProtoWriter writer)
    {
        // The value goes out as its plain int under a Variant header with no zigzag. This matches
        // the unhinted ReadInt32 in the reader below.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
        case game.net.data.StoC.db_character_arena.BATTLE_STATUS.CLOSE: ProtoBuf.ProtoWriter.WriteInt32((int)value, writer); break;
        case game.net.data.StoC.db_character_arena.BATTLE_STATUS.PLAYING: ProtoBuf.ProtoWriter.WriteInt32((int)value, writer); break;
        case game.net.data.StoC.db_character_arena.BATTLE_STATUS.RESULT: ProtoBuf.ProtoWriter.WriteInt32((int)value, writer); break;
        case game.net.data.StoC.db_character_arena.BATTLE_STATUS.BATTLE_STATUS_NUMBER: ProtoBuf.ProtoWriter.WriteInt32((int)value, writer); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Reads only the value, not a field header, and ignores the incoming value parameter, so the
    /// number on the wire alone picks the member.
    /// </summary>
    private static game.net.data.StoC.db_character_arena.BATTLE_STATUS Read(game.net.data.StoC.db_character_arena.BATTLE_STATUS value, ProtoBuf.ProtoReader reader)
    {
        int number = reader.ReadInt32();
        // The mapping is fixed: 1 is CLOSE, 2 PLAYING, 3 RESULT and 4 BATTLE_STATUS_NUMBER. Any
        // other number, 0 included, goes to ThrowEnumException instead of being cast, so an
        // unknown status fails here.
        switch(number)
        {
        case 1: return game.net.data.StoC.db_character_arena.BATTLE_STATUS.CLOSE;
        case 2: return game.net.data.StoC.db_character_arena.BATTLE_STATUS.PLAYING;
        case 3: return game.net.data.StoC.db_character_arena.BATTLE_STATUS.RESULT;
        case 4: return game.net.data.StoC.db_character_arena.BATTLE_STATUS.BATTLE_STATUS_NUMBER;
        default: reader.ThrowEnumException(typeof(game.net.data.StoC.db_character_arena.BATTLE_STATUS), number); return default(game.net.data.StoC.db_character_arena.BATTLE_STATUS);
        }
    }
    /// <summary>
    /// Writes id as an unsigned varint and count as a zigzag-encoded signed varint, each only when
    /// nonzero. A count of -2 goes out as 3 on the wire, and a count of 0 is not sent.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_awaken_material record, ProtoBuf.ProtoWriter writer)
    {
        if (record.GetType() != typeof(game.net.data.StoC.db_character_awaken_material))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_awaken_material), record.GetType());
        {
            uint number = record.id;
            if(number != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(number, writer);
            }
        }
        {
            int number = record.count;
            if(number != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(record, writer);
    }
    /// <summary>
    /// Reads id and count, hinting count as SignedVariant to undo the writer's zigzag, so a wire
    /// value of 3 comes back as -2. Unknown fields are kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_awaken_material Read(game.net.data.StoC.db_character_awaken_material value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        switch (field)
        {
        case 1:
            if (value == null) { value = new game.net.data.StoC.db_character_awaken_material(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            value.id = reader.ReadUInt32();
            break;
        case 2:
            if (value == null) { value = new game.net.data.StoC.db_character_awaken_material(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            value.count = reader.ReadInt32();
            break;
        default:
            if (value == null) { value = new game.net.data.StoC.db_character_awaken_material(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
            reader.AppendExtensionData(value);
            break;
        }
        // Makes sure an empty message still returns a new instance, as each record reader here
        // does.
        if (value == null) { value = new game.net.data.StoC.db_character_awaken_material(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }
}
