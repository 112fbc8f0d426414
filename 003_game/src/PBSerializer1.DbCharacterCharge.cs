sealed public partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a db_character_card_strategy from the reader. When the caller passes an existing
    /// object, the input is merged into it. Field 1 fills idcard, field 2 fills idslot, and any
    /// other field number goes to extension data. Reading stops when ReadFieldHeader returns zero,
    /// which marks the end of the current message.
    /// </summary>
    static game.net.data.StoC.db_character_card_strategy Read(game.net.data.StoC.db_character_card_strategy value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop runs until ReadFieldHeader yields 0. Every case ends with continue, so control
        // only leaves through the loop condition. If a field number appears twice in the input,
        // the later value overwrites the earlier one.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                // The object is created lazily, on the first field seen. NoteObject registers it
                // with the reader right after construction, before any member is filled, so the
                // reader can track it for reference handling. Each case repeats this guard because
                // any field may be the first one.
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_card_strategy();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // ReadUInt32 decodes a plain varint of seven bits per byte, so 300 arrives as the
                // two bytes AC 02 and is stored unchanged.
                uint idcard = source.ReadUInt32();
                value.idcard = idcard;
                continue;

            case 2:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_card_strategy();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint idslot = source.ReadUInt32();
                value.idslot = idslot;
                continue;

            // Unknown field numbers are not dropped. AppendExtensionData copies the raw field into
            // the object's extension store, and the matching Write emits it again, so fields this
            // code does not know survive a read-write round trip.
            default:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_card_strategy();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                continue;
        }
        // An empty message yields no field headers and so never enters a case. Without this
        // fallback the method would return null; here it returns a new, registered object whose
        // members keep their defaults.
        if (value == null)
        {
            value = new game.net.data.StoC.db_character_card_strategy();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Encodes a db_character_card_voice. Fields 1 and 2 are written as unsigned varints and field
    /// 3 as a boolean, and each is written only when it differs from its default.
    /// </summary>
    static void Write(global::game.net.data.StoC.db_character_card_voice obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype throw
        // rather than quietly losing the subtype's members. obj must be non-null, because GetType
        // on null throws NullReferenceException.
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_card_voice)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_card_voice), obj.GetType());
        uint val1 = obj.idcard_template;
        // Zero is the implicit default and is skipped, so a field holding 0 costs no bytes. The
        // reader then leaves that member untouched: it is 0 on a new object but keeps its old
        // value when merging into an existing one.
        if (val1 != default(uint))
        {
            // The header packs the field number and wire type as (field << 3) | type, so field 1
            // as Variant is the single byte 0x08, followed by the varint value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        }
        uint val2 = obj.idcard_voice_language;
        if (val2 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        }
        bool val3 = obj.use_special;
        // A false flag is omitted just like a zero number; only true produces field 3, encoded as
        // varint 1.
        if (val3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val3, dest);
        }
        // Extension data captured by Read is written after the known fields, so unknown fields
        // from the input end up at the end of the output regardless of where they first appeared.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the writer above field for field. Field 3 goes through ReadBoolean, and when field 3
    /// is absent use_special stays false on a fresh object.
    /// </summary>
    static game.net.data.StoC.db_character_card_voice Read(game.net.data.StoC.db_character_card_voice value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_card_voice();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint idcard_template = source.ReadUInt32();
                value.idcard_template = idcard_template;
                continue;

            case 2:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_card_voice();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint idcard_voice_language = source.ReadUInt32();
                value.idcard_voice_language = idcard_voice_language;
                continue;

            case 3:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_card_voice();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // Any nonzero varint reads as true, which matches the writer's single encoded
                // value of 1.
                bool use_special = source.ReadBoolean();
                value.use_special = use_special;
                continue;

            default:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_card_voice();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                continue;
        }
        if (value == null)
        {
            value = new game.net.data.StoC.db_character_card_voice();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Encodes db_character_card_weapon_slot with idcard, idweapon_slot_template and idweapon as
    /// fields 1 to 3. Each is written only when non-zero, followed by any extension data.
    /// </summary>
    static void Write(global::game.net.data.StoC.db_character_card_weapon_slot obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_card_weapon_slot)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_card_weapon_slot), obj.GetType());
        uint val1 = obj.idcard;
        if (val1 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        }
        uint val2 = obj.idweapon_slot_template;
        if (val2 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        }
        uint val3 = obj.idweapon;
        if (val3 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes db_character_card_weapon_slot with the same lazy creation and merge behaviour. The
    /// case numbers must stay in step with the writer above, because a swapped number would put a
    /// value in the wrong member without raising any error.
    /// </summary>
    static game.net.data.StoC.db_character_card_weapon_slot Read(game.net.data.StoC.db_character_card_weapon_slot value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_card_weapon_slot();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint idcard = source.ReadUInt32();
                value.idcard = idcard;
                continue;

            case 2:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_card_weapon_slot();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint idweapon_slot_template = source.ReadUInt32();
                value.idweapon_slot_template = idweapon_slot_template;
                continue;

            case 3:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_card_weapon_slot();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint idweapon = source.ReadUInt32();
                value.idweapon = idweapon;
                continue;

            default:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_card_weapon_slot();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                continue;
        }
        if (value == null)
        {
            value = new game.net.data.StoC.db_character_card_weapon_slot();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Encodes db_character_charge_activity. The unsigned members use plain varints, while the two
    /// int members, charge_gold and charge_gold_weekly, use SignedVariant, which is zigzag
    /// encoding.
    /// </summary>
    static void Write(global::game.net.data.StoC.db_character_charge_activity obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_charge_activity)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_charge_activity), obj.GetType());
        uint val1 = obj.idcharge_activity;
        if (val1 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        }
        uint val2 = obj.day;
        if (val2 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        }
        int val3 = obj.charge_gold;
        if (val3 != default(int))
        {
            // Zigzag maps 0, -1, 1, -2, 2 to 0, 1, 2, 3, 4. A negative amount therefore stays
            // short: -3 becomes 5 and takes one byte, where a plain varint of a negative int32
            // takes ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        }
        uint val4 = obj.last_charge_time;
        if (val4 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
        }
        uint val5 = obj.last_refresh_time;
        if (val5 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
        }
        // The same zigzag rule as field 3 applies here. The reader below must hint SignedVariant
        // for field 6 too, or the values come back wrong.
        int val6 = obj.charge_gold_weekly;
        if (val6 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
        }
        // No relation between start_time and end_time is checked; each is written on its own and
        // omitted only when zero.
        uint val7 = obj.start_time;
        if (val7 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
        }
        uint val8 = obj.end_time;
        if (val8 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val8, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes db_character_charge_activity. Cases 3 and 6 differ from the rest because the writer
    /// zigzag-encoded their values.
    /// </summary>
    static game.net.data.StoC.db_character_charge_activity Read(game.net.data.StoC.db_character_charge_activity value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint idcharge_activity = source.ReadUInt32();
                value.idcharge_activity = idcharge_activity;
                continue;

            case 2:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint day = source.ReadUInt32();
                value.day = day;
                continue;

            case 3:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // The wire header only says varint, so Hint tells the reader to undo zigzag for
                // this one value. Without it, a charge_gold written as -3 (sent as 5) would read
                // back as 5, and 3 (sent as 6) would read back as 6.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                int charge_gold = source.ReadInt32();
                value.charge_gold = charge_gold;
                continue;

            case 4:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint last_charge_time = source.ReadUInt32();
                value.last_charge_time = last_charge_time;
                continue;

            case 5:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint last_refresh_time = source.ReadUInt32();
                value.last_refresh_time = last_refresh_time;
                continue;

            case 6:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // For the same reason as field 3, charge_gold_weekly was written with
                // SignedVariant and must be decoded the same way.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                int charge_gold_weekly = source.ReadInt32();
                value.charge_gold_weekly = charge_gold_weekly;
                continue;

            case 7:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint start_time = source.ReadUInt32();
                value.start_time = start_time;
                continue;

            case 8:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint end_time = source.ReadUInt32();
                value.end_time = end_time;
                continue;

            default:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                continue;
        }
        if (value == null)
        {
            value = new game.net.data.StoC.db_character_charge_activity();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Encodes db_character_charge_activity_item. The two unsigned ids go out as fields 1 and 2,
    /// and the two flags, finished and got, as fields 3 and 4, with false flags omitted.
    /// </summary>
    static void Write(global::game.net.data.StoC.db_character_charge_activity_item obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_charge_activity_item)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_charge_activity_item), obj.GetType());
        uint val1 = obj.idcharge_activity;
        if (val1 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        }
        uint val2 = obj.idcharge_activity_item;
        if (val2 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        }
        bool val3 = obj.finished;
        if (val3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val3, dest);
        }
        bool val4 = obj.got;
        if (val4)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val4, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes db_character_charge_activity_item. The writer never sends false flags, so finished
    /// and got are only set when a field carries them. Merging into an object that already holds
    /// true keeps true when the input lacks the field.
    /// </summary>
    static game.net.data.StoC.db_character_charge_activity_item Read(game.net.data.StoC.db_character_charge_activity_item value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity_item();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint idcharge_activity = source.ReadUInt32();
                value.idcharge_activity = idcharge_activity;
                continue;

            case 2:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity_item();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint idcharge_activity_item = source.ReadUInt32();
                value.idcharge_activity_item = idcharge_activity_item;
                continue;

            case 3:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity_item();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                bool finished = source.ReadBoolean();
                value.finished = finished;
                continue;

            case 4:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity_item();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // got is read independently of finished; nothing here ties one flag to the other,
                // so any combination of the two is accepted.
                bool got = source.ReadBoolean();
                value.got = got;
                continue;

            default:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_activity_item();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                continue;
        }
        if (value == null)
        {
            value = new game.net.data.StoC.db_character_charge_activity_item();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Encodes db_character_charge_package_activity, whose only known member is field 1. An object
    /// with idcharge_package_activity equal to 0 and no extension data contributes no bytes of its
    /// own.
    /// </summary>
    static void Write(global::game.net.data.StoC.db_character_charge_package_activity obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_charge_package_activity)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_charge_package_activity), obj.GetType());
        uint val1 = obj.idcharge_package_activity;
        if (val1 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes db_character_charge_package_activity. Zero bytes of input still yield a new object
    /// with idcharge_package_activity 0, through the fallback after the loop.
    /// </summary>
    static game.net.data.StoC.db_character_charge_package_activity Read(game.net.data.StoC.db_character_charge_package_activity value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_package_activity();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint idcharge_package_activity = source.ReadUInt32();
                value.idcharge_package_activity = idcharge_package_activity;
                continue;

            default:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_charge_package_activity();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                continue;
        }
        if (value == null)
        {
            value = new game.net.data.StoC.db_character_charge_package_activity();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Encodes db_character_city as idcity and status, fields 1 and 2, both plain varints.
    /// </summary>
    static void Write(global::game.net.data.StoC.db_character_city obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_city)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_city), obj.GetType());
        uint val1 = obj.idcity;
        if (val1 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        }
        uint val2 = obj.status;
        if (val2 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes db_character_city. A status of 0 cannot be told apart from an absent field, because
    /// the writer never emits 0.
    /// </summary>
    static game.net.data.StoC.db_character_city Read(game.net.data.StoC.db_character_city value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_city();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint idcity = source.ReadUInt32();
                value.idcity = idcity;
                continue;

            case 2:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_city();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint status = source.ReadUInt32();
                value.status = status;
                continue;

            default:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_city();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                continue;
        }
        if (value == null)
        {
            value = new game.net.data.StoC.db_character_city();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Encodes db_character_collection, with the id as field 1 and the finished flag as field 2.
    /// </summary>
    static void Write(global::game.net.data.StoC.db_character_collection obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_collection)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_collection), obj.GetType());
        uint val1 = obj.id;
        if (val1 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        }
        bool val2 = obj.finished;
        if (val2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes db_character_collection with the same lazy creation, merge and extension handling as
    /// the other readers here.
    /// </summary>
    static game.net.data.StoC.db_character_collection Read(game.net.data.StoC.db_character_collection value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_collection();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                uint id = source.ReadUInt32();
                value.id = id;
                continue;

            case 2:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_collection();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                bool finished = source.ReadBoolean();
                value.finished = finished;
                continue;

            default:
                if (value == null)
                {
                    value = new game.net.data.StoC.db_character_collection();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                continue;
        }
        if (value == null)
        {
            value = new game.net.data.StoC.db_character_collection();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Encodes db_character_contest, the widest message here, with twenty fields that mix zigzag
    /// ints, 32- and 64-bit unsigned varints, a string and a byte array. Each field is skipped at
    /// its default, except the byte array, which is skipped only when null.
    /// </summary>
    static void Write(global::game.net.data.StoC.db_character_contest obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_contest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_contest), obj.GetType());
        // The counts, scores and coin amounts are int and use SignedVariant. Any reader of this
        // message must therefore hint zigzag for fields 1, 3 to 6, 13 to 15 and 19.
        int val1 = obj.challenge_count;
        if (val1 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
        }
        uint val2 = obj.last_challenge_time;
        if (val2 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        }
        int val3 = obj.lastweek_score;
        if (val3 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        }
        int val4 = obj.lastweek_index_score;
        if (val4 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        }
        int val5 = obj.lastweek_coin;
        if (val5 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
        }
        int val6 = obj.lastweek_index_coin;
        if (val6 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
        }
        uint val7 = obj.last_refresh_time;
        if (val7 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
        }
        uint val8 = obj.battle_id;
        if (val8 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val8, dest);
        }
        // WriteUInt64 covers the full 64-bit range. A varint carries 7 bits per byte, so a value
        // of 2^35 or more takes more than five bytes, and up to ten in total.
        ulong val9 = obj.battle_opponent;
        if (val9 != default(ulong))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(val9, dest);
        }
        string val10 = obj.battle_opponent_name;
        // Both null and the empty string are skipped, so a reader cannot tell them apart. An
        // omitted name leaves the member as it was before reading.
        if (val10 != null && val10 != "")
        {
            // The String wire type is length-delimited. Field 10 gives the header byte (10 << 3) |
            // 2 = 0x52, followed by the UTF-8 byte count and then the bytes themselves.
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val10, dest);
        }
        uint val11 = obj.battle_time;
        if (val11 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val11, dest);
        }
        bool val12 = obj.battle_iswin;
        if (val12)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val12, dest);
        }
        int val13 = obj.battle_status;
        if (val13 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val13, dest);
        }
        int val14 = obj.battle_score;
        if (val14 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val14, dest);
        }
        int val15 = obj.battle_opponent_score;
        if (val15 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val15, dest);
        }
        ulong val16 = obj.battle_idreport;
        if (val16 != default(ulong))
        {
            // From field 16 on, field << 3 no longer fits in 7 bits, so each header takes two
            // bytes. Field 16 as Variant is 128, encoded as 80 01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(val16, dest);
        }
        bool val17 = obj.wait_battle_end;
        if (val17)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val17, dest);
        }
        uint val18 = obj.battle_opponent_power;
        if (val18 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val18, dest);
        }
        int val19 = obj.battle_coin;
        if (val19 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val19, dest);
        }
        byte[] val20 = obj.battle_report;
        // Unlike the string above, an empty array is still written, as a header plus a zero
        // length; only null omits field 20. Field 20's header, (20 << 3) | 2 = 162, also needs two
        // bytes, A2 01.
        if (val20 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(val20, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
