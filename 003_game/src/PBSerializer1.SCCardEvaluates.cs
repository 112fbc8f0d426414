public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Rebuilds an SCCardDrawSureOrRegret_0x239 from the reader's current message, field by field.
    /// A caller may pass an existing instance to fill, or null to have one created on the first
    /// field read. Fields missing from the input keep whatever value the instance already holds.
    /// Fields that appear more than once are handled per field: scalar fields are overwritten, so
    /// the last occurrence wins, while repeated fields are read element by element.
    /// </summary>
    private static game.net.data.StoC.SCCardDrawSureOrRegret_0x239 Read(game.net.data.StoC.SCCardDrawSureOrRegret_0x239 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item. That 0
        // is the only way out of the loop. Inside a nested message, therefore, the loop stops at
        // the nested length boundary and not at the end of the whole buffer.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Dispatch is on the field number only, not the wire type. Each case reads with the
            // wire type the matching Write emits. Field 7 is the exception: it checks the wire
            // type itself and accepts both the packed and unpacked forms.
            switch (num)
            {
            case 1:
            {
                // Every case repeats this lazy creation, so obj is non-null before any member is
                // assigned. NoteObject registers the new instance with the reader before its
                // fields are filled. It must run before any nested Read so that reference tracking
                // sees the parent first.
                if (obj == null)
                {
                    game.net.data.StoC.SCCardDrawSureOrRegret_0x239 local = new game.net.data.StoC.SCCardDrawSureOrRegret_0x239();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                // Fields 1, 2, 3, 4, 6 and 8 are varint-encoded unsigned values. A wire value of
                // 300 arrives as the two bytes 0xAC 0x02, and ReadUInt32 returns 300. A later
                // duplicate of the same field simply overwrites the earlier value.
                uint local2 = source.ReadUInt32();
                obj.result = local2;
                continue;
            }
            case 2:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardDrawSureOrRegret_0x239 local = new game.net.data.StoC.SCCardDrawSureOrRegret_0x239();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.idpackage = local2;
                continue;
            }
            case 3:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardDrawSureOrRegret_0x239 local = new game.net.data.StoC.SCCardDrawSureOrRegret_0x239();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.type = local2;
                continue;
            }
            case 4:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardDrawSureOrRegret_0x239 local = new game.net.data.StoC.SCCardDrawSureOrRegret_0x239();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.cost = local2;
                continue;
            }
            case 5:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardDrawSureOrRegret_0x239 local = new game.net.data.StoC.SCCardDrawSureOrRegret_0x239();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                // Field 5 is a repeated nested message. Each element sits in its own
                // length-delimited block under header byte 0x2A, which is (5 << 3) | 2.
                System.Collections.Generic.List<game.net.data.StoC.db_character_card> local2 = obj.card;
                if (local2 == null)
                {
                    local2 = new System.Collections.Generic.List<game.net.data.StoC.db_character_card>();
                }
                // The current field number is captured so the do/while can keep consuming
                // consecutive entries of the same field. TryReadFieldHeader advances only when the
                // next header is also field 5. Any other header is left in place for the outer
                // loop. Three back-to-back field-5 blocks are therefore read in a single pass
                // through this case.
                int local3 = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<game.net.data.StoC.db_character_card> list = local2;
                    // StartSubItem limits the reader to the element's length prefix. Read with a
                    // null target then builds a fresh db_character_card. EndSubItem checks that
                    // the reader stopped exactly at that boundary before control returns here.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_card local4 = Read((game.net.data.StoC.db_character_card)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(local4);
                }
                while (source.TryReadFieldHeader(local3));
                continue;
            }
            case 6:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardDrawSureOrRegret_0x239 local = new game.net.data.StoC.SCCardDrawSureOrRegret_0x239();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.card_shard = local2;
                continue;
            }
            case 7:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardDrawSureOrRegret_0x239 local = new game.net.data.StoC.SCCardDrawSureOrRegret_0x239();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                // Field 7 holds booleans. It may arrive as individual varints under header 0x38,
                // which is (7 << 3) | 0, or as one packed block under header 0x3A, which is (7 <<
                // 3) | 2.
                System.Collections.Generic.List<bool> local2 = obj.is_newcard;
                if (local2 == null)
                {
                    local2 = new System.Collections.Generic.List<bool>();
                }
                // Any wire type other than String is treated as the unpacked form. Each header
                // carries one 0 or 1 byte, and TryReadFieldHeader gathers the following entries
                // with the same number.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    int local3 = source.FieldNumber;
                    do
                    {
                        local2.Add(source.ReadBoolean());
                    }
                    while (source.TryReadFieldHeader(local3));
                }
                else
                {
                    // In the packed form, a single length prefix covers all the values. For
                    // example, 0x3A 0x03 0x01 0x00 0x01 yields three booleans: true, false, true.
                    // HasSubValue keeps the loop going until those three bytes are used up.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        local2.Add(source.ReadBoolean());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            case 8:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardDrawSureOrRegret_0x239 local = new game.net.data.StoC.SCCardDrawSureOrRegret_0x239();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.draw_times = local2;
                continue;
            }
            // An unrecognised field number is not dropped. It is stored in the object's extension
            // data, which is why the type must implement IExtensible, and the matching Write can
            // replay it.
            default:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardDrawSureOrRegret_0x239 local = new game.net.data.StoC.SCCardDrawSureOrRegret_0x239();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                continue;
            }
            }
        }
        // When the input holds no fields at all, the loop never runs and obj may still be null.
        // Creating the instance here means the caller always receives a non-null result, even for
        // an empty message.
        if (obj == null)
        {
            game.net.data.StoC.SCCardDrawSureOrRegret_0x239 local = new game.net.data.StoC.SCCardDrawSureOrRegret_0x239();
            ProtoBuf.ProtoReader.NoteObject(local, source);
            obj = local;
        }
        return obj;
    }

    /// <summary>
    /// Serialises SCCardEquipGem_0x23E as five varint fields in ascending field order, then any
    /// retained extension data. The exact type check throws when obj is a subclass, because this
    /// writer knows only the base layout and would silently lose a subclass's extra members.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCardEquipGem_0x23E obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCCardEquipGem_0x23E))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardEquipGem_0x23E), ((object)obj).GetType());
        }
        // The fields are written without any default check, so a zero result still costs two bytes
        // on the wire: 0x08 0x00. Readers therefore always see all five fields present.
        uint local = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local, dest);
        uint local2 = obj.card_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local2, dest);
        uint local3 = obj.gem_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local3, dest);
        uint local4 = obj.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local4, dest);
        bool local5 = obj.is_equip;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        // The boolean is sent as a varint of 0 or 1 under header 0x28, which is (5 << 3) | 0. On
        // the read side, ReadBoolean turns it back into false or true.
        ProtoBuf.ProtoWriter.WriteBoolean(local5, dest);
        // Unknown fields kept by a previous Read are appended last, after the known fields. An
        // object that was read and then written again keeps fields this code does not model.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reverse of the Write above. Fields are matched by number, not by position, so they may
    /// arrive in any order. A repeated scalar field leaves the last value it carried.
    /// </summary>
    private static game.net.data.StoC.SCCardEquipGem_0x23E Read(game.net.data.StoC.SCCardEquipGem_0x23E obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEquipGem_0x23E local = new game.net.data.StoC.SCCardEquipGem_0x23E();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.result = local2;
                continue;
            }
            case 2:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEquipGem_0x23E local = new game.net.data.StoC.SCCardEquipGem_0x23E();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.card_id = local2;
                continue;
            }
            case 3:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEquipGem_0x23E local = new game.net.data.StoC.SCCardEquipGem_0x23E();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.gem_id = local2;
                continue;
            }
            case 4:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEquipGem_0x23E local = new game.net.data.StoC.SCCardEquipGem_0x23E();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.money = local2;
                continue;
            }
            case 5:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEquipGem_0x23E local = new game.net.data.StoC.SCCardEquipGem_0x23E();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                // Field 5 maps to is_equip. Any nonzero varint reads as true, and 0 reads as
                // false.
                bool local2 = source.ReadBoolean();
                obj.is_equip = local2;
                continue;
            }
            default:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEquipGem_0x23E local = new game.net.data.StoC.SCCardEquipGem_0x23E();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                // As in every Read here, unknown fields go into extension data rather than causing
                // an error. Adding fields on the sending side does not break this reader.
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                continue;
            }
            }
        }
        // Ensures a non-null result even when the input contained no fields.
        if (obj == null)
        {
            game.net.data.StoC.SCCardEquipGem_0x23E local = new game.net.data.StoC.SCCardEquipGem_0x23E();
            ProtoBuf.ProtoReader.NoteObject(local, source);
            obj = local;
        }
        return obj;
    }

    /// <summary>
    /// Writes SCCardEquipHonor_0x240 in the same always-present style as the gem message, but with
    /// four fields. Field 3 is honor_id, and the boolean is field 4, with header byte 0x20.
    /// Subclasses are refused for the same reason as above.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCardEquipHonor_0x240 obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCCardEquipHonor_0x240))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardEquipHonor_0x240), ((object)obj).GetType());
        }
        uint local = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local, dest);
        uint local2 = obj.card_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local2, dest);
        uint local3 = obj.honor_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local3, dest);
        bool local4 = obj.is_equip;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(local4, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Mirror of the honor Write. The instance is created lazily on the first field, every field is
    /// a single varint, and unknown fields are kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCCardEquipHonor_0x240 Read(game.net.data.StoC.SCCardEquipHonor_0x240 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEquipHonor_0x240 local = new game.net.data.StoC.SCCardEquipHonor_0x240();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.result = local2;
                continue;
            }
            case 2:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEquipHonor_0x240 local = new game.net.data.StoC.SCCardEquipHonor_0x240();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.card_id = local2;
                continue;
            }
            case 3:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEquipHonor_0x240 local = new game.net.data.StoC.SCCardEquipHonor_0x240();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.honor_id = local2;
                continue;
            }
            case 4:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEquipHonor_0x240 local = new game.net.data.StoC.SCCardEquipHonor_0x240();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                // Boolean in field 4, decoded from a 0 or 1 varint.
                bool local2 = source.ReadBoolean();
                obj.is_equip = local2;
                continue;
            }
            default:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEquipHonor_0x240 local = new game.net.data.StoC.SCCardEquipHonor_0x240();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                continue;
            }
            }
        }
        // With no fields in the input, a default instance is still returned.
        if (obj == null)
        {
            game.net.data.StoC.SCCardEquipHonor_0x240 local = new game.net.data.StoC.SCCardEquipHonor_0x240();
            ProtoBuf.ProtoReader.NoteObject(local, source);
            obj = local;
        }
        return obj;
    }

    /// <summary>
    /// Serialises SCCardEvaluates_0x228, the largest message in this file. It combines two repeated
    /// nested lists, six counts that are always written, and several optional scalars that are
    /// skipped at their default. It also carries a byte blob and trailing extension data. The field
    /// order on the wire follows the order of the code.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCardEvaluates_0x228 obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCCardEvaluates_0x228))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardEvaluates_0x228), ((object)obj).GetType());
        }
        // A null list writes nothing, and so does an empty one. Either way, the reader on the
        // other side sees no field 1 at all.
        System.Collections.Generic.List<game.net.data.StoC.db_card_evaluate> local = obj.card_evaluate_time;
        if (local != null)
        {
            System.Collections.Generic.List<game.net.data.StoC.db_card_evaluate>.Enumerator enumerator;
            using (enumerator = local.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.db_card_evaluate current = enumerator.Current;
                    // Repeated messages are not packed. Every element gets its own header, 0x0A
                    // for field 1, followed by its own length-prefixed body. A list of three
                    // entries therefore emits three separate blocks.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // StartSubItem reserves the length prefix for the element. The nested Write
                    // then fills the body. EndSubItem back-fills the actual length, which is why
                    // the three calls must stay paired and in this order.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // The second list uses the same scheme under field 2, with header 0x12. It is written
        // after the whole of field 1, so the two lists never interleave on the wire.
        System.Collections.Generic.List<game.net.data.StoC.db_card_evaluate> local2 = obj.card_evaluate_recommend;
        if (local2 != null)
        {
            System.Collections.Generic.List<game.net.data.StoC.db_card_evaluate>.Enumerator enumerator2;
            using (enumerator2 = local2.GetEnumerator())
            {
                while (enumerator2.MoveNext())
                {
                    game.net.data.StoC.db_card_evaluate current2 = enumerator2.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem((object)current2, dest);
                    Write(current2, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
                }
            }
        }
        // The star_count field and the five per-star counts, fields 3 to 8, are emitted even when
        // zero. Six zero counts still add twelve bytes, each a header byte plus 0x00.
        uint local3 = obj.star_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local3, dest);
        uint local4 = obj.five_star_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local4, dest);
        uint local5 = obj.four_star_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local5, dest);
        uint local6 = obj.three_star_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local6, dest);
        uint local7 = obj.two_star_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local7, dest);
        uint local8 = obj.one_star_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local8, dest);
        // From field 9 onward, a zero value is omitted. A reader that does not receive the field
        // keeps its default, which for a freshly created object is 0. Sending 0 explicitly would
        // decode to the same value.
        uint local9 = obj.card_odds_count;
        if (local9 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(local9, dest);
        }
        uint local10 = obj.id_template;
        if (local10 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(local10, dest);
        }
        // is_recommend is written only when true. A false value leaves field 11 absent.
        bool local11 = obj.is_recommend;
        if (local11)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(local11, dest);
        }
        // The result code is field 12 here, not field 1 as in the other messages. Zero is omitted,
        // so a zero result never appears on the wire.
        uint local12 = obj.result;
        if (local12 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(local12, dest);
        }
        // Only a null array is skipped. An empty array still writes header 0x6A, which is (13 <<
        // 3) | 2, followed by a zero length byte, so "present but empty" survives a round trip.
        byte[] local13 = obj.card_evaluates;
        if (local13 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(local13, dest);
        }
        // start_idx, field 14, follows the same skip-when-zero rule. Its header byte is 0x70,
        // which is (14 << 3) | 0.
        uint local14 = obj.start_idx;
        if (local14 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(local14, dest);
        }
        // Extension data is appended after field 14, so replayed unknown fields always follow the
        // known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads SCCardEvaluates_0x228. The two repeated lists are read element by element through
    /// nested Read calls. The counts and optional scalars are plain varints, and field 13 is
    /// accumulated as raw bytes.
    /// </summary>
    private static game.net.data.StoC.SCCardEvaluates_0x228 Read(game.net.data.StoC.SCCardEvaluates_0x228 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                System.Collections.Generic.List<game.net.data.StoC.db_card_evaluate> local2 = obj.card_evaluate_time;
                if (local2 == null)
                {
                    local2 = new System.Collections.Generic.List<game.net.data.StoC.db_card_evaluate>();
                }
                // The same grouping loop as the sender's per-element headers. Consecutive field-1
                // blocks are read together, one nested db_card_evaluate per block.
                int local3 = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<game.net.data.StoC.db_card_evaluate> list = local2;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the nested Read create a new element for each block. No
                    // element object is ever reused across entries.
                    game.net.data.StoC.db_card_evaluate local4 = Read((game.net.data.StoC.db_card_evaluate)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(local4);
                }
                while (source.TryReadFieldHeader(local3));
                continue;
            }
            case 2:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                System.Collections.Generic.List<game.net.data.StoC.db_card_evaluate> local2 = obj.card_evaluate_recommend;
                if (local2 == null)
                {
                    local2 = new System.Collections.Generic.List<game.net.data.StoC.db_card_evaluate>();
                }
                // Field 2 elements are read the same way as field 1. Here the grouping loop stops
                // at the first header that is not field 2.
                int local3 = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<game.net.data.StoC.db_card_evaluate> list = local2;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_card_evaluate local4 = Read((game.net.data.StoC.db_card_evaluate)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(local4);
                }
                while (source.TryReadFieldHeader(local3));
                continue;
            }
            case 3:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.star_count = local2;
                continue;
            }
            case 4:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.five_star_count = local2;
                continue;
            }
            case 5:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.four_star_count = local2;
                continue;
            }
            case 6:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.three_star_count = local2;
                continue;
            }
            case 7:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.two_star_count = local2;
                continue;
            }
            case 8:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.one_star_count = local2;
                continue;
            }
            // Field 9 may be absent because the writer skips zero. In that case this case never
            // runs and card_odds_count keeps its previous value.
            case 9:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.card_odds_count = local2;
                continue;
            }
            case 10:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.id_template = local2;
                continue;
            }
            case 11:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                // Field 11 is present only when the writer had true. A missing field leaves
                // is_recommend at its current value.
                bool local2 = source.ReadBoolean();
                obj.is_recommend = local2;
                continue;
            }
            case 12:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.result = local2;
                continue;
            }
            case 13:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                // AppendBytes joins the incoming bytes onto the existing array. If field 13
                // arrives twice, with 3 and then 2 bytes, card_evaluates ends up as 5 bytes rather
                // than just the last chunk.
                byte[] local2 = ProtoBuf.ProtoReader.AppendBytes(obj.card_evaluates, source);
                // The member is replaced only when AppendBytes returned an array. A null return
                // leaves the existing card_evaluates untouched.
                if (local2 != null)
                {
                    obj.card_evaluates = local2;
                }
                continue;
            }
            case 14:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.start_idx = local2;
                continue;
            }
            default:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                // Unknown field numbers beyond 14 are stored as extension data, so the Write above
                // can re-emit them.
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                continue;
            }
            }
        }
        // An empty message yields a fresh default instance rather than null.
        if (obj == null)
        {
            game.net.data.StoC.SCCardEvaluates_0x228 local = new game.net.data.StoC.SCCardEvaluates_0x228();
            ProtoBuf.ProtoReader.NoteObject(local, source);
            obj = local;
        }
        return obj;
    }

    /// <summary>
    /// Writes SCCardEvaluateStar_0x229 as three varint fields, always present even when zero, then
    /// any extension data. Field 2 is average_star, carried as an unsigned integer, so only whole
    /// values fit it.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCardEvaluateStar_0x229 obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCCardEvaluateStar_0x229))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardEvaluateStar_0x229), ((object)obj).GetType());
        }
        uint local = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local, dest);
        uint local2 = obj.average_star;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local2, dest);
        uint local3 = obj.star_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local3, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Mirror of the star Write, following the same lazy-create, read-by-field-number,
    /// keep-unknown-fields pattern as the other readers.
    /// </summary>
    private static game.net.data.StoC.SCCardEvaluateStar_0x229 Read(game.net.data.StoC.SCCardEvaluateStar_0x229 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluateStar_0x229 local = new game.net.data.StoC.SCCardEvaluateStar_0x229();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.result = local2;
                continue;
            }
            case 2:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluateStar_0x229 local = new game.net.data.StoC.SCCardEvaluateStar_0x229();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.average_star = local2;
                continue;
            }
            case 3:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluateStar_0x229 local = new game.net.data.StoC.SCCardEvaluateStar_0x229();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                uint local2 = source.ReadUInt32();
                obj.star_count = local2;
                continue;
            }
            default:
            {
                if (obj == null)
                {
                    game.net.data.StoC.SCCardEvaluateStar_0x229 local = new game.net.data.StoC.SCCardEvaluateStar_0x229();
                    ProtoBuf.ProtoReader.NoteObject(local, source);
                    obj = local;
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                continue;
            }
            }
        }
        // Ensures a non-null result when the input has no fields.
        if (obj == null)
        {
            game.net.data.StoC.SCCardEvaluateStar_0x229 local = new game.net.data.StoC.SCCardEvaluateStar_0x229();
            ProtoBuf.ProtoReader.NoteObject(local, source);
            obj = local;
        }
        return obj;
    }

    /// <summary>
    /// Writes SCCardFashionBuy_0x16C. It has two varint fields that are always written and two
    /// optional nested messages. A nested message is written only when it is non-null, and its
    /// absence is simply the lack of that field.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCardFashionBuy_0x16C obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCCardFashionBuy_0x16C))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardFashionBuy_0x16C), ((object)obj).GetType());
        }
        uint local = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local, dest);
        uint local2 = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(local2, dest);
        // consume is written as a length-delimited sub-message under header 0x1A, which is (3 <<
        // 3) | 2. Its body comes from the Write overload for Consume, chosen by the static type of
        // local3.
        game.net.data.StoC.Consume local3 = obj.consume;
        if (local3 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            // The token from StartSubItem must reach EndSubItem for the same sub-message. The
            // nested length is back-filled only once EndSubItem runs.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)local3, dest);
            Write(local3, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // bonus uses the same pattern under field 4, with header 0x22. It is written after
        // consume, so the two nested blocks never overlap.
        game.net.data.StoC.Treasure local4 = obj.bonus;
        if (local4 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)local4, dest);
            Write(local4, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Retained unknown fields are appended after both nested messages, at the end of this
        // message's body.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
}
