public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one db_arena_rank_item as protobuf fields 1 to 11 in ascending number order, then
    /// appends any unknown fields kept from an earlier read. A field whose value equals its type's
    /// default is not written at all, so the reader sees it as absent rather than as an explicit
    /// zero.
    /// </summary>
    static void Write(game.net.data.StoC.db_arena_rank_item obj, ProtoBuf.ProtoWriter dest)
    {
        // The type check requires an exact match, so a subclass instance throws here before
        // anything is written. Derived fields would otherwise be silently dropped, because this
        // method only knows the base type's members.
        if((object) obj.GetType() != (object)typeof(game.net.data.StoC.db_arena_rank_item)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena_rank_item), obj.GetType());

        uint tmp18 = obj.idarena;
        // Zero is the default for uint and is skipped. An object whose every field is zero and
        // which holds no extension data therefore produces an empty message, and Read turns that
        // back into a fresh instance with the same zero values.
        if (tmp18 != default(uint))
        {
            // The header packs the field number and wire type as (number << 3) | type. For field 1
            // with Variant (0) that is the single byte 8; the value then follows as a base-128
            // varint.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp18, dest);
        }
        uint tmp22 = obj.match;
        if (tmp22 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp22, dest);
        }
        uint tmp26 = obj.id;
        if (tmp26 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp26, dest);
        }
        uint tmp30 = obj.time;
        if (tmp30 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp30, dest);
        }
        ulong tmp34 = obj.iduser;
        // iduser is a 64-bit value and is written with WriteUInt64. Read must use ReadUInt64 for
        // field 5 so that values above uint.MaxValue survive the round trip.
        if (tmp34 != default(ulong))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(tmp34, dest);
        }
        string tmp38 = obj.name;
        // Both null and the empty string are skipped, so the two cannot be told apart after a
        // round trip. When the field is absent, Read leaves name at whatever the target object
        // already holds.
        if ((object) tmp38 != null && tmp38 != "")
        {
            // String fields use length-delimited wire type 2. The header for field 6 is (6 << 3) |
            // 2 = 50, followed by the UTF-8 byte length and then the bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp38, dest);
        }
        uint tmp42 = obj.rank;
        if (tmp42 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp42, dest);
        }
        uint tmp46 = obj.level;
        if (tmp46 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp46, dest);
        }
        uint tmp50 = obj.power;
        if (tmp50 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp50, dest);
        }
        int tmp54 = obj.score;
        // score is a signed int, and the only field here that can be negative.
        if (tmp54 != default(int))
        {
            // SignedVariant writes zigzag-encoded varints, which map n to (n << 1) ^ (n >> 31).
            // For example -3 becomes 5 and 2 becomes 4, so small negative numbers stay one byte
            // instead of the ten bytes a plain varint needs for a negative int. Read must apply
            // the same Hint for field 10 or it will decode the wrong number.
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp54, dest);
        }
        uint tmp58 = obj.index;
        if (tmp58 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp58, dest);
        }
        // Unknown fields captured when the object was read are written back after the known ones.
        // This lets data with extra field numbers pass through a read-write cycle without losing
        // them.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills obj from the stream, or creates one when obj is null. Passing an existing instance
    /// merges into it: fields absent from the stream keep their current values, and repeated field
    /// numbers overwrite, so the last occurrence wins.
    /// </summary>
    static game.net.data.StoC.db_arena_rank_item Read(game.net.data.StoC.db_arena_rank_item obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 or less at the end of the message.
        // The loop therefore ends at the message boundary, and fields may arrive in any order.
        while ((num = source.ReadFieldHeader()) > 0)
            if (num == 1)
            {
                // The instance is created lazily on the first field and passed to NoteObject,
                // which registers it with the reader. Every branch repeats this check because any
                // field number may come first.
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
                obj.idarena = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
                obj.match = source.ReadUInt32();
            }
            else if (num == 3)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
                obj.id = source.ReadUInt32();
            }
            else if (num == 4)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
                obj.time = source.ReadUInt32();
            }
            else if (num == 5)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
                obj.iduser = source.ReadUInt64();
            }
            else if (num == 6)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
                // The string is read into a local first so that a null result does not overwrite
                // an existing name.
                string tmp36 = source.ReadString();
                if ((object) tmp36 != null) obj.name = tmp36;
            }
            else if (num == 7)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
                obj.rank = source.ReadUInt32();
            }
            else if (num == 8)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
                obj.level = source.ReadUInt32();
            }
            else if (num == 9)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
                obj.power = source.ReadUInt32();
            }
            else if (num == 10)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
                // Hint switches the reader to zigzag decoding for this field, matching the
                // writer's SignedVariant. An encoded 5 then reads back as -3.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                obj.score = source.ReadInt32();
            }
            else if (num == 11)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
                obj.index = source.ReadUInt32();
            }
            else
            {
                // A field number not listed above is not discarded. It is stored on obj so that
                // the matching Write can append it again.
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
                source.AppendExtensionData(obj);
            }
        // Reached with obj still null only when a null obj was passed and the message had no
        // fields. Creating the instance here means the method always returns a non-null object.
        if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_item(), source);
        return obj;
    }
    /// <summary>
    /// Serializes db_arena_rank_setting as four fields: three unsigned varints and one
    /// zigzag-encoded int. Zero values are skipped as in the other writers.
    /// </summary>
    static void Write(game.net.data.StoC.db_arena_rank_setting obj, ProtoBuf.ProtoWriter dest)
    {
        // As with the other types, only the exact runtime type is accepted.
        if((object) obj.GetType() != (object)typeof(game.net.data.StoC.db_arena_rank_setting)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena_rank_setting), obj.GetType());

        uint tmp18 = obj.idarena;
        if (tmp18 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp18, dest);
        }
        uint tmp22 = obj.match;
        if (tmp22 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp22, dest);
        }
        uint tmp26 = obj.id;
        if (tmp26 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp26, dest);
        }
        int tmp30 = obj.position;
        // position is signed. A value of -1 is sent as zigzag 1 in one byte, while 0 is omitted
        // entirely.
        if (tmp30 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp30, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the same four field numbers the writer emits. Numbers 1 to 3 hold the same kinds of
    /// values as in db_arena_rank_item and db_arena_server, but each type is read by its own
    /// method.
    /// </summary>
    static game.net.data.StoC.db_arena_rank_setting Read(game.net.data.StoC.db_arena_rank_setting obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            if (num == 1)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_setting(), source);
                obj.idarena = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_setting(), source);
                obj.match = source.ReadUInt32();
            }
            else if (num == 3)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_setting(), source);
                obj.id = source.ReadUInt32();
            }
            else if (num == 4)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_setting(), source);
                // The zigzag hint is needed only for field 4, the only signed field in this
                // message.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                obj.position = source.ReadInt32();
            }
            else
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_setting(), source);
                source.AppendExtensionData(obj);
            }
        // An empty message still yields a new db_arena_rank_setting with all fields zero.
        if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_rank_setting(), source);
        return obj;
    }
    /// <summary>
    /// Serializes db_arena_report: two 64-bit ids, a time, three flags, two signed amounts and two
    /// unsigned power values, in field order 1 to 10.
    /// </summary>
    static void Write(game.net.data.StoC.db_arena_report obj, ProtoBuf.ProtoWriter dest)
    {
        if((object) obj.GetType() != (object)typeof(game.net.data.StoC.db_arena_report)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena_report), obj.GetType());

        ulong tmp18 = obj.idreport;
        // idreport and idopponent are ulong values, so both use the 64-bit writer and reader.
        if (tmp18 != default(ulong))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(tmp18, dest);
        }
        ulong tmp22 = obj.idopponent;
        if (tmp22 != default(ulong))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(tmp22, dest);
        }
        uint tmp26 = obj.time;
        if (tmp26 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp26, dest);
        }
        bool tmp30 = obj.isattack;
        // A bool is written only when true, as a Variant of value 1. A false flag produces no
        // bytes, and Read leaves the target's existing value in place.
        if (tmp30)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp30, dest);
        }
        bool tmp34 = obj.iswin;
        if (tmp34)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp34, dest);
        }
        int tmp38 = obj.score;
        // score and coin (fields 6 and 7) are signed and zigzag-encoded. A coin of -100 is sent as
        // 199, which is two varint bytes.
        if (tmp38 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp38, dest);
        }
        int tmp42 = obj.coin;
        if (tmp42 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp42, dest);
        }
        bool tmp46 = obj.revenge_battle;
        // revenge_battle follows the same rule as the other flags: present on the wire only when
        // set.
        if (tmp46)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp46, dest);
        }
        uint tmp50 = obj.power;
        if (tmp50 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp50, dest);
        }
        // power and mypower are separate fields 9 and 10, both unsigned.
        uint tmp54 = obj.mypower;
        if (tmp54 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp54, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// The read side mirrors the writer field by field. Each number maps to one member, and numbers
    /// outside 1 to 10 go to extension data.
    /// </summary>
    static game.net.data.StoC.db_arena_report Read(game.net.data.StoC.db_arena_report obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            if (num == 1)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_report(), source);
                obj.idreport = source.ReadUInt64();
            }
            else if (num == 2)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_report(), source);
                obj.idopponent = source.ReadUInt64();
            }
            else if (num == 3)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_report(), source);
                obj.time = source.ReadUInt32();
            }
            else if (num == 4)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_report(), source);
                // ReadBoolean accepts the varint the writer produced for true.
                obj.isattack = source.ReadBoolean();
            }
            else if (num == 5)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_report(), source);
                obj.iswin = source.ReadBoolean();
            }
            else if (num == 6)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_report(), source);
                // Fields 6 and 7 each need their own Hint call, because the hint applies to the
                // value read immediately after it.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                obj.score = source.ReadInt32();
            }
            else if (num == 7)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_report(), source);
                source.Hint(ProtoBuf.WireType.SignedVariant);
                obj.coin = source.ReadInt32();
            }
            else if (num == 8)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_report(), source);
                obj.revenge_battle = source.ReadBoolean();
            }
            else if (num == 9)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_report(), source);
                obj.power = source.ReadUInt32();
            }
            else if (num == 10)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_report(), source);
                obj.mypower = source.ReadUInt32();
            }
            else
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_report(), source);
                source.AppendExtensionData(obj);
            }
        // With no fields present, the result is a new report in which every number is zero and
        // every flag is false.
        if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_report(), source);
        return obj;
    }
    /// <summary>
    /// Serializes db_arena_server, which holds only the three shared fields idarena, match and id
    /// as unsigned varints.
    /// </summary>
    static void Write(game.net.data.StoC.db_arena_server obj, ProtoBuf.ProtoWriter dest)
    {
        if((object) obj.GetType() != (object)typeof(game.net.data.StoC.db_arena_server)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena_server), obj.GetType());

        uint tmp18 = obj.idarena;
        if (tmp18 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp18, dest);
        }
        uint tmp22 = obj.match;
        if (tmp22 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp22, dest);
        }
        uint tmp26 = obj.id;
        if (tmp26 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp26, dest);
        }
        // Even this small type carries extension data, so unknown fields read into it are written
        // back here.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields 1 to 3 and stores anything else as extension data on the object.
    /// </summary>
    static game.net.data.StoC.db_arena_server Read(game.net.data.StoC.db_arena_server obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            if (num == 1)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_server(), source);
                obj.idarena = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_server(), source);
                obj.match = source.ReadUInt32();
            }
            else if (num == 3)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_server(), source);
                obj.id = source.ReadUInt32();
            }
            else
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_server(), source);
                source.AppendExtensionData(obj);
            }
        // An empty message yields an instance with all three ids equal to zero.
        if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_server(), source);
        return obj;
    }
    /// <summary>
    /// Serializes db_boss_rush_local as five unsigned varint fields, omitting any that are zero.
    /// </summary>
    static void Write(game.net.data.StoC.db_boss_rush_local obj, ProtoBuf.ProtoWriter dest)
    {
        if((object) obj.GetType() != (object)typeof(game.net.data.StoC.db_boss_rush_local)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_boss_rush_local), obj.GetType());

        uint tmp18 = obj.idboss_rush;
        if (tmp18 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp18, dest);
        }
        uint tmp22 = obj.match;
        if (tmp22 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp22, dest);
        }
        // start_time is a uint; a value of 0 is never sent.
        uint tmp26 = obj.start_time;
        if (tmp26 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp26, dest);
        }
        uint tmp30 = obj.status;
        // A status of 0 cannot be distinguished from an absent status after a round trip.
        if (tmp30 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp30, dest);
        }
        uint tmp34 = obj.idcross;
        if (tmp34 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp34, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the five fields into a new or existing instance. When merging, absent fields such as a
    /// zero status keep the object's prior values.
    /// </summary>
    static game.net.data.StoC.db_boss_rush_local Read(game.net.data.StoC.db_boss_rush_local obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            if (num == 1)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_boss_rush_local(), source);
                obj.idboss_rush = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_boss_rush_local(), source);
                obj.match = source.ReadUInt32();
            }
            else if (num == 3)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_boss_rush_local(), source);
                obj.start_time = source.ReadUInt32();
            }
            else if (num == 4)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_boss_rush_local(), source);
                obj.status = source.ReadUInt32();
            }
            else if (num == 5)
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_boss_rush_local(), source);
                // idcross is field 5. Any higher number falls through to the extension branch
                // below.
                obj.idcross = source.ReadUInt32();
            }
            else
            {
                if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_boss_rush_local(), source);
                source.AppendExtensionData(obj);
            }
        // Reached only for a null input with no fields read; it guarantees a non-null return.
        if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_boss_rush_local(), source);
        return obj;
    }
    /// <summary>
    /// Serializes db_card_evaluate as eleven fields. It mixes unsigned ids and times, a 64-bit user
    /// id, two strings and two signed counters.
    /// </summary>
    static void Write(game.net.data.StoC.db_card_evaluate obj, ProtoBuf.ProtoWriter dest)
    {
        if((object) obj.GetType() != (object)typeof(game.net.data.StoC.db_card_evaluate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_card_evaluate), obj.GetType());

        uint tmp4 = obj.idtemplate;
        if (tmp4 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp4, dest);
        }
        uint tmp8 = obj.id;
        if (tmp8 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp8, dest);
        }
        // iduser is a ulong at field 3, so it uses the 64-bit writer.
        ulong tmp12 = obj.iduser;
        if (tmp12 != default(ulong))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(tmp12, dest);
        }
        string tmp16 = obj.name;
        // The name and text strings (fields 4 and 6) are each omitted when null or empty, with the
        // same rule as in db_arena_rank_item.
        if ((object) tmp16 != null && tmp16 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp16, dest);
        }
        uint tmp20 = obj.level;
        if (tmp20 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp20, dest);
        }
        string tmp24 = obj.text;
        if ((object) tmp24 != null && tmp24 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp24, dest);
        }
        int tmp28 = obj.flower;
        // flower and egg are signed and zigzag-encoded. A flower of -1 is written as 1 and a
        // flower of 0 is omitted.
        if (tmp28 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp28, dest);
        }
        int tmp32 = obj.egg;
        if (tmp32 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp32, dest);
        }
        uint tmp36 = obj.uploading_time;
        // uploading_time and flower_time are unsigned varints; a zero time is not sent.
        if (tmp36 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp36, dest);
        }
        uint tmp40 = obj.flower_time;
        if (tmp40 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp40, dest);
        }
        uint tmp44 = obj.send_star_count;
        // send_star_count is the last known field, number 11.
        if (tmp44 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp44, dest);
        }
        // Stored unknown fields are appended after field 11, as with every type in this class.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
