/*
 * Converts several center message types to and from the protobuf wire format with the protobuf-net
 * reader and writer: CardEvaluate, its COMMAND enum, CardEvaluates, CollectionRankUsers and
 * CollectionRankUser are read and written, and Guild is written. Each Read loops over field
 * headers, creates its target object the first time a field arrives, and passes unrecognised field
 * numbers to extension data. Each Write emits fields in ascending field-number order, some every
 * time and some only when non-default, then appends stored extension data. Nested messages are
 * framed by StartSubItem/EndSubItem tokens and handled by the Read or Write overload chosen by the
 * element's static type.
 */
#pragma warning disable CS1591
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS8073
#pragma warning disable CS8625
using System.Collections.Generic;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Fills obj from the current message, or builds a new CardEvaluate when obj is null, and
    /// returns it. The result is never null, even for a message with no fields.
    /// </summary>
    private static global::center.CardEvaluate Read(global::center.CardEvaluate obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; any positive value is a field number to dispatch on.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            uint num2;
            ulong num3;
            string value;
            int num4;
            switch (num)
            {
                // Every case first makes sure obj exists, so the instance is created lazily on the
                // first field, whichever field that is.
                case 1:
                    if (obj == null)
                    {
                        global::center.CardEvaluate cardEvaluate = new global::center.CardEvaluate();
                        // The new instance is registered with the reader before any field is
                        // assigned, so the reader can track it as the object currently being
                        // built.
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluate, reader);
                        obj = cardEvaluate;
                    }

                    // A field number that appears twice simply overwrites the property, so the
                    // last value on the wire wins.
                    num2 = reader.ReadUInt32();
                    obj.idcard_template = num2;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        global::center.CardEvaluate cardEvaluate2 = new global::center.CardEvaluate();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluate2, reader);
                        obj = cardEvaluate2;
                    }

                    num2 = reader.ReadUInt32();
                    obj.id = num2;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        global::center.CardEvaluate cardEvaluate3 = new global::center.CardEvaluate();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluate3, reader);
                        obj = cardEvaluate3;
                    }

                    // iduser is the only 64-bit field here and is read as an unsigned varint into
                    // a ulong.
                    num3 = reader.ReadUInt64();
                    obj.iduser = num3;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        global::center.CardEvaluate cardEvaluate4 = new global::center.CardEvaluate();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluate4, reader);
                        obj = cardEvaluate4;
                    }

                    value = reader.ReadString();
                    // The property is assigned only when a string comes back; on null, name keeps
                    // whatever value obj already had.
                    if (value != null)
                    {
                        obj.name = value;
                    }

                    continue;
                case 5:
                    if (obj == null)
                    {
                        global::center.CardEvaluate cardEvaluate5 = new global::center.CardEvaluate();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluate5, reader);
                        obj = cardEvaluate5;
                    }

                    num2 = reader.ReadUInt32();
                    obj.level = num2;
                    continue;
                case 6:
                    if (obj == null)
                    {
                        global::center.CardEvaluate cardEvaluate6 = new global::center.CardEvaluate();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluate6, reader);
                        obj = cardEvaluate6;
                    }

                    value = reader.ReadString();
                    if (value != null)
                    {
                        obj.text = value;
                    }

                    continue;
                case 7:
                    if (obj == null)
                    {
                        global::center.CardEvaluate cardEvaluate7 = new global::center.CardEvaluate();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluate7, reader);
                        obj = cardEvaluate7;
                    }

                    // The hint makes the following ReadInt32 decode a zigzag varint: wire 0 gives
                    // 0, 1 gives -1, 2 gives 1 and 3 gives -2. Without it, a negative flower would
                    // be decoded wrongly.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    num4 = reader.ReadInt32();
                    obj.flower = num4;
                    continue;
                case 8:
                    if (obj == null)
                    {
                        global::center.CardEvaluate cardEvaluate8 = new global::center.CardEvaluate();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluate8, reader);
                        obj = cardEvaluate8;
                    }

                    // egg is zigzag-encoded like flower and needs the same hint before each read,
                    // because the hint affects only the next value.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    num4 = reader.ReadInt32();
                    obj.egg = num4;
                    continue;
                case 9:
                    if (obj == null)
                    {
                        global::center.CardEvaluate cardEvaluate9 = new global::center.CardEvaluate();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluate9, reader);
                        obj = cardEvaluate9;
                    }

                    num2 = reader.ReadUInt32();
                    obj.uploading_time = num2;
                    continue;
                case 10:
                    if (obj == null)
                    {
                        global::center.CardEvaluate cardEvaluate10 = new global::center.CardEvaluate();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluate10, reader);
                        obj = cardEvaluate10;
                    }

                    num2 = reader.ReadUInt32();
                    obj.send_star_count = num2;
                    continue;
            }

            // Control reaches this point only for a field number not matched above, since every
            // matched case ends in continue.
            if (obj == null)
            {
                global::center.CardEvaluate cardEvaluate11 = new global::center.CardEvaluate();
                ProtoBuf.ProtoReader.NoteObject(cardEvaluate11, reader);
                obj = cardEvaluate11;
            }

            // The unknown field is kept as extension data on obj rather than dropped. This is why
            // obj has to exist first, and the Write methods append it again so it survives a
            // read–write round trip.
            reader.AppendExtensionData(obj);
        }

        // An empty message never enters the loop body, so a fresh default instance is created here
        // and the caller never receives null.
        if (obj == null)
        {
            global::center.CardEvaluate cardEvaluate12 = new global::center.CardEvaluate();
            ProtoBuf.ProtoReader.NoteObject(cardEvaluate12, reader);
            obj = cardEvaluate12;
        }

        return obj;
    }

    /// <summary>
    /// Writes the enum as field 1 with its wire number: ITEM_READ→1, USER_READ→2, DATABASE_READ→3,
    /// RECOMMAND_WRITE→4.
    /// </summary>
    private static void Write(global::center.CardEvaluate.COMMAND obj, ProtoBuf.ProtoWriter writer)
    {
        // The field header is written before the value is checked, so an unmapped value throws
        // after the header is already in the output.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch (obj)
        {
            // The wire numbers come from this switch and not from the enum's underlying values, so
            // reordering or renumbering the enum members does not change the output.
            case global::center.CardEvaluate.COMMAND.ITEM_READ:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case global::center.CardEvaluate.COMMAND.USER_READ:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case global::center.CardEvaluate.COMMAND.DATABASE_READ:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case global::center.CardEvaluate.COMMAND.RECOMMAND_WRITE:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            // Any enum value outside the four named members, such as a cast integer, is rejected
            // through ThrowEnumException.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                break;
        }
    }

    /// <summary>
    /// Reverses the mapping in the matching Write: for example, a wire value of 3 yields
    /// DATABASE_READ. The obj argument is not consulted; it only selects this overload.
    /// </summary>
    private static global::center.CardEvaluate.COMMAND Read(global::center.CardEvaluate.COMMAND obj, ProtoBuf.ProtoReader reader)
    {
        int num = reader.ReadInt32();
        // result has a default value here only so that it is definitely assigned on the throwing
        // path.
        global::center.CardEvaluate.COMMAND result = default(global::center.CardEvaluate.COMMAND);
        switch (num)
        {
            case 1:
                result = global::center.CardEvaluate.COMMAND.ITEM_READ;
                break;
            case 2:
                result = global::center.CardEvaluate.COMMAND.USER_READ;
                break;
            case 3:
                result = global::center.CardEvaluate.COMMAND.DATABASE_READ;
                break;
            case 4:
                result = global::center.CardEvaluate.COMMAND.RECOMMAND_WRITE;
                break;
            // Values outside 1 to 4 are not mapped to a default member; they are reported through
            // ThrowEnumException.
            default:
                reader.ThrowEnumException(typeof(global::center.CardEvaluate.COMMAND), num);
                break;
        }

        return result;
    }

    /// <summary>
    /// Writes a CardEvaluates message: a template id, two repeated nested CardEvaluate lists, star
    /// statistics and a flag.
    /// </summary>
    private static void Write(global::center.CardEvaluates obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact CardEvaluates type is accepted; an instance of a derived class throws,
        // because this writer knows only the base type's fields.
        if ((object)obj.GetType() != typeof(global::center.CardEvaluates))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::center.CardEvaluates), obj.GetType());
        }

        // Field 1 is always written, even when it is 0, unlike the counters further down.
        uint num = obj.idcard_template;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
        List<global::center.CardEvaluate> list = obj.card_evaluates_time;
        List<global::center.CardEvaluate> list2;
        // A null list writes nothing, and so does an empty one, because the loop has no items to
        // emit. A reader therefore sees the same bytes for null and for empty.
        if (list != null)
        {
            list2 = list;
            // Each element becomes its own field-2 entry with a length-delimited header, not one
            // packed block. With three items, the output holds three separate field-2 records.
            foreach (global::center.CardEvaluate item in list2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // The token returned by StartSubItem marks where the nested message begins.
                // EndSubItem must be given the same token after the nested Write so the sub-item
                // is closed and its length is recorded.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        // The recommend list uses the same per-element framing under field 3, and its elements are
        // written after all of the field-2 elements.
        List<global::center.CardEvaluate> list3 = obj.card_evaluates_recommend;
        if (list3 != null)
        {
            list2 = list3;
            foreach (global::center.CardEvaluate item2 in list2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item2, writer);
                Write(item2, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
            }
        }

        // The star counters from field 4 to field 11 are written only when non-zero. A zero is
        // left off the wire, and the reader leaves the property at its default.
        uint num2 = obj.five_star_count;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
        }

        uint num3 = obj.four_star_count;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
        }

        uint num4 = obj.three_star_count;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, writer);
        }

        uint num5 = obj.two_star_count;
        if (num5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num5, writer);
        }

        uint num6 = obj.one_star_count;
        if (num6 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num6, writer);
        }

        uint num7 = obj.evaluate_count;
        if (num7 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num7, writer);
        }

        // average_star is an unsigned integer, so any fractional average has to be scaled or
        // rounded before it reaches this field.
        uint num8 = obj.average_star;
        if (num8 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num8, writer);
        }

        uint num9 = obj.my_star;
        if (num9 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num9, writer);
        }

        // The flag is written only when true. false is expressed by leaving field 12 out.
        bool has_evaluate = obj.has_evaluate;
        if (has_evaluate)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(has_evaluate, writer);
        }

        // Unknown fields saved by the reader are written back last, after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Builds or fills a CardEvaluates. Repeated nested messages in fields 2 and 3 are read in
    /// runs, and every other field follows the lazy-create pattern.
    /// </summary>
    private static global::center.CardEvaluates Read(global::center.CardEvaluates obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            uint num2;
            List<global::center.CardEvaluate> list;
            int fieldNumber;
            ProtoBuf.SubItemToken token;
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::center.CardEvaluates cardEvaluates = new global::center.CardEvaluates();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluates, reader);
                        obj = cardEvaluates;
                    }

                    num2 = reader.ReadUInt32();
                    obj.idcard_template = num2;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        global::center.CardEvaluates cardEvaluates2 = new global::center.CardEvaluates();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluates2, reader);
                        obj = cardEvaluates2;
                    }

                    list = obj.card_evaluates_time;
                    if (list == null)
                    {
                        list = new List<global::center.CardEvaluate>();
                    }

                    // The current field number is captured so that the loop below keeps consuming
                    // entries only while the next header carries the same number.
                    fieldNumber = reader.FieldNumber;
                    // Each pass reads one length-delimited CardEvaluate. TryReadFieldHeader
                    // consumes the next header only when it matches fieldNumber, so a run such as
                    // 2,2,2,4 adds three items and leaves field 4 for the outer loop.
                    do
                    {
                        List<global::center.CardEvaluate> list2 = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read create a new CardEvaluate for each
                        // entry. That Read always returns an instance, so nothing null is added to
                        // the list.
                        global::center.CardEvaluate cardEvaluate = Read((global::center.CardEvaluate)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list2.Add(cardEvaluate);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    continue;
                case 3:
                    if (obj == null)
                    {
                        global::center.CardEvaluates cardEvaluates3 = new global::center.CardEvaluates();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluates3, reader);
                        obj = cardEvaluates3;
                    }

                    list = obj.card_evaluates_recommend;
                    if (list == null)
                    {
                        list = new List<global::center.CardEvaluate>();
                    }

                    // Field 3 is consumed the same way as field 2. If entries of one field are
                    // split by other fields, each run is handled on its own pass of the outer
                    // loop.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<global::center.CardEvaluate> list3 = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::center.CardEvaluate cardEvaluate2 = Read((global::center.CardEvaluate)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list3.Add(cardEvaluate2);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    continue;
                case 4:
                    if (obj == null)
                    {
                        global::center.CardEvaluates cardEvaluates4 = new global::center.CardEvaluates();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluates4, reader);
                        obj = cardEvaluates4;
                    }

                    num2 = reader.ReadUInt32();
                    obj.five_star_count = num2;
                    continue;
                case 5:
                    if (obj == null)
                    {
                        global::center.CardEvaluates cardEvaluates5 = new global::center.CardEvaluates();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluates5, reader);
                        obj = cardEvaluates5;
                    }

                    num2 = reader.ReadUInt32();
                    obj.four_star_count = num2;
                    continue;
                case 6:
                    if (obj == null)
                    {
                        global::center.CardEvaluates cardEvaluates6 = new global::center.CardEvaluates();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluates6, reader);
                        obj = cardEvaluates6;
                    }

                    num2 = reader.ReadUInt32();
                    obj.three_star_count = num2;
                    continue;
                case 7:
                    if (obj == null)
                    {
                        global::center.CardEvaluates cardEvaluates7 = new global::center.CardEvaluates();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluates7, reader);
                        obj = cardEvaluates7;
                    }

                    num2 = reader.ReadUInt32();
                    obj.two_star_count = num2;
                    continue;
                case 8:
                    if (obj == null)
                    {
                        global::center.CardEvaluates cardEvaluates8 = new global::center.CardEvaluates();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluates8, reader);
                        obj = cardEvaluates8;
                    }

                    num2 = reader.ReadUInt32();
                    obj.one_star_count = num2;
                    continue;
                case 9:
                    if (obj == null)
                    {
                        global::center.CardEvaluates cardEvaluates9 = new global::center.CardEvaluates();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluates9, reader);
                        obj = cardEvaluates9;
                    }

                    num2 = reader.ReadUInt32();
                    obj.evaluate_count = num2;
                    continue;
                case 10:
                    if (obj == null)
                    {
                        global::center.CardEvaluates cardEvaluates10 = new global::center.CardEvaluates();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluates10, reader);
                        obj = cardEvaluates10;
                    }

                    num2 = reader.ReadUInt32();
                    obj.average_star = num2;
                    continue;
                case 11:
                    if (obj == null)
                    {
                        global::center.CardEvaluates cardEvaluates11 = new global::center.CardEvaluates();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluates11, reader);
                        obj = cardEvaluates11;
                    }

                    num2 = reader.ReadUInt32();
                    obj.my_star = num2;
                    continue;
                case 12:
                    if (obj == null)
                    {
                        global::center.CardEvaluates cardEvaluates12 = new global::center.CardEvaluates();
                        ProtoBuf.ProtoReader.NoteObject(cardEvaluates12, reader);
                        obj = cardEvaluates12;
                    }

                    // Field 12 is read as a varint boolean; the written side emits it only when
                    // true, so a message without it leaves the default value.
                    bool has_evaluate = reader.ReadBoolean();
                    obj.has_evaluate = has_evaluate;
                    continue;
            }

            // Unmatched field numbers are stored as extension data, as in the CardEvaluate reader.
            if (obj == null)
            {
                global::center.CardEvaluates cardEvaluates13 = new global::center.CardEvaluates();
                ProtoBuf.ProtoReader.NoteObject(cardEvaluates13, reader);
                obj = cardEvaluates13;
            }

            reader.AppendExtensionData(obj);
        }

        // A message with no fields still produces a new, empty CardEvaluates.
        if (obj == null)
        {
            global::center.CardEvaluates cardEvaluates14 = new global::center.CardEvaluates();
            ProtoBuf.ProtoReader.NoteObject(cardEvaluates14, reader);
            obj = cardEvaluates14;
        }

        return obj;
    }

    /// <summary>
    /// Writes two repeated nested lists and nothing else: rank entries under field 1 and groups
    /// under field 2.
    /// </summary>
    private static void Write(global::center.CollectionRankUsers obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(global::center.CollectionRankUsers))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::center.CollectionRankUsers), obj.GetType());
        }

        // Each CollectionRankUser becomes its own length-delimited field-1 record, written through
        // the CollectionRankUser overload between a sub-item start and end.
        List<global::center.CollectionRankUser> list = obj.rank_users;
        List<global::center.CollectionRankUser> list2;
        if (list != null)
        {
            list2 = list;
            foreach (global::center.CollectionRankUser item in list2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        // Groups are emitted after all rank users, each as a field-2 record handed to the Write
        // overload for RankUserGroup.
        List<global::center.RankUserGroup> list3 = obj.rank_groups;
        if (list3 != null)
        {
            List<global::center.RankUserGroup> list4 = list3;
            foreach (global::center.RankUserGroup item2 in list4)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item2, writer);
                Write(item2, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads runs of field-1 rank users and field-2 groups. Each element is decoded into a new
    /// instance by passing null to the matching nested Read.
    /// </summary>
    private static global::center.CollectionRankUsers Read(global::center.CollectionRankUsers obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            List<global::center.CollectionRankUser> list;
            int fieldNumber;
            ProtoBuf.SubItemToken token;
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::center.CollectionRankUsers collectionRankUsers = new global::center.CollectionRankUsers();
                        ProtoBuf.ProtoReader.NoteObject(collectionRankUsers, reader);
                        obj = collectionRankUsers;
                    }

                    list = obj.rank_users;
                    if (list == null)
                    {
                        list = new List<global::center.CollectionRankUser>();
                    }

                    // The run continues while the next header repeats field 1; any other number
                    // goes back to the outer loop.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<global::center.CollectionRankUser> list2 = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::center.CollectionRankUser collectionRankUser = Read((global::center.CollectionRankUser)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list2.Add(collectionRankUser);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    continue;
                case 2:
                    if (obj == null)
                    {
                        global::center.CollectionRankUsers collectionRankUsers2 = new global::center.CollectionRankUsers();
                        ProtoBuf.ProtoReader.NoteObject(collectionRankUsers2, reader);
                        obj = collectionRankUsers2;
                    }

                    List<global::center.RankUserGroup> list3 = obj.rank_groups;
                    if (list3 == null)
                    {
                        list3 = new List<global::center.RankUserGroup>();
                    }

                    // Groups are collected the same way under field 2, one sub-item per entry.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<global::center.RankUserGroup> list4 = list3;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::center.RankUserGroup rankUserGroup = Read((global::center.RankUserGroup)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list4.Add(rankUserGroup);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    continue;
            }

            // Any other field number is kept as extension data on the lazily created instance.
            if (obj == null)
            {
                global::center.CollectionRankUsers collectionRankUsers3 = new global::center.CollectionRankUsers();
                ProtoBuf.ProtoReader.NoteObject(collectionRankUsers3, reader);
                obj = collectionRankUsers3;
            }

            reader.AppendExtensionData(obj);
        }

        // An empty message yields a new, empty CollectionRankUsers rather than null.
        if (obj == null)
        {
            global::center.CollectionRankUsers collectionRankUsers4 = new global::center.CollectionRankUsers();
            ProtoBuf.ProtoReader.NoteObject(collectionRankUsers4, reader);
            obj = collectionRankUsers4;
        }

        return obj;
    }

    /// <summary>
    /// Writes one ranking entry. Unlike the counters in CardEvaluates, rank, iduser, level, point
    /// and card_count are written even when they are zero.
    /// </summary>
    private static void Write(global::center.CollectionRankUser obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(global::center.CollectionRankUser))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::center.CollectionRankUser), obj.GetType());
        }

        // Writing rank unconditionally means a zero rank is sent explicitly instead of being
        // implied by absence.
        uint num = obj.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
        // iduser is sent as an unsigned 64-bit varint under field 2.
        ulong num2 = obj.iduser;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt64(num2, writer);
        string name = obj.name;
        // Only a null name is left out. An empty string is still written as a zero-length field 3.
        if (name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }

        uint num3 = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
        uint num4 = obj.point;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num4, writer);
        uint num5 = obj.card_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num5, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a ranking entry field by field. A repeated field overwrites the earlier value, and a
    /// missing field leaves the property's default.
    /// </summary>
    private static global::center.CollectionRankUser Read(global::center.CollectionRankUser obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            uint num2;
            ulong num3;
            string value;
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::center.CollectionRankUser collectionRankUser = new global::center.CollectionRankUser();
                        ProtoBuf.ProtoReader.NoteObject(collectionRankUser, reader);
                        obj = collectionRankUser;
                    }

                    num2 = reader.ReadUInt32();
                    obj.rank = num2;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        global::center.CollectionRankUser collectionRankUser2 = new global::center.CollectionRankUser();
                        ProtoBuf.ProtoReader.NoteObject(collectionRankUser2, reader);
                        obj = collectionRankUser2;
                    }

                    num3 = reader.ReadUInt64();
                    obj.iduser = num3;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        global::center.CollectionRankUser collectionRankUser3 = new global::center.CollectionRankUser();
                        ProtoBuf.ProtoReader.NoteObject(collectionRankUser3, reader);
                        obj = collectionRankUser3;
                    }

                    value = reader.ReadString();
                    // On null, the name already on obj is kept.
                    if (value != null)
                    {
                        obj.name = value;
                    }

                    continue;
                case 4:
                    if (obj == null)
                    {
                        global::center.CollectionRankUser collectionRankUser4 = new global::center.CollectionRankUser();
                        ProtoBuf.ProtoReader.NoteObject(collectionRankUser4, reader);
                        obj = collectionRankUser4;
                    }

                    num2 = reader.ReadUInt32();
                    obj.level = num2;
                    continue;
                case 5:
                    if (obj == null)
                    {
                        global::center.CollectionRankUser collectionRankUser5 = new global::center.CollectionRankUser();
                        ProtoBuf.ProtoReader.NoteObject(collectionRankUser5, reader);
                        obj = collectionRankUser5;
                    }

                    num2 = reader.ReadUInt32();
                    obj.point = num2;
                    continue;
                case 6:
                    if (obj == null)
                    {
                        global::center.CollectionRankUser collectionRankUser6 = new global::center.CollectionRankUser();
                        ProtoBuf.ProtoReader.NoteObject(collectionRankUser6, reader);
                        obj = collectionRankUser6;
                    }

                    num2 = reader.ReadUInt32();
                    obj.card_count = num2;
                    continue;
            }

            // Unknown fields go to extension data, so Write can emit them again after card_count.
            if (obj == null)
            {
                global::center.CollectionRankUser collectionRankUser7 = new global::center.CollectionRankUser();
                ProtoBuf.ProtoReader.NoteObject(collectionRankUser7, reader);
                obj = collectionRankUser7;
            }

            reader.AppendExtensionData(obj);
        }

        // A sub-item with no fields still gives a new CollectionRankUser, so the list reader
        // always receives an instance.
        if (obj == null)
        {
            global::center.CollectionRankUser collectionRankUser8 = new global::center.CollectionRankUser();
            ProtoBuf.ProtoReader.NoteObject(collectionRankUser8, reader);
            obj = collectionRankUser8;
        }

        return obj;
    }

    /// <summary>
    /// Writes a Guild. Fields 1 to 10 are written whenever they exist (strings only when non-null),
    /// and fields 11 to 16 only when they differ from their defaults.
    /// </summary>
    private static void Write(global::center.Guild obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(global::center.Guild))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::center.Guild), obj.GetType());
        }

        uint num = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
        // name and desc are skipped only when null; empty strings are still emitted as zero-length
        // fields.
        string name = obj.name;
        if (name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }

        string desc = obj.desc;
        if (desc != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(desc, writer);
        }

        uint num2 = obj.badge;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
        uint num3 = obj.badge_frame;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
        uint num4 = obj.tag;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num4, writer);
        uint num5 = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num5, writer);
        uint num6 = obj.require_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num6, writer);
        // auto_approve is always written, so false appears on the wire as an explicit field 9 with
        // value 0.
        bool auto_approve = obj.auto_approve;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(auto_approve, writer);
        uint num7 = obj.member_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num7, writer);
        string notice = obj.notice;
        // notice is treated more strictly than name: both null and "" are left out, so a reader
        // cannot tell an empty notice from a missing one.
        if (notice != null && notice != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(notice, writer);
        }

        // exp is written only when non-zero; a zero-experience guild carries no field 12.
        uint num8 = obj.exp;
        if (num8 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num8, writer);
        }

        // research_point is written as a zigzag varint, so a negative value stays short: -5
        // encodes as 9 in one byte instead of a ten-byte plain varint. The reader must decode it
        // as signed.
        int num9 = obj.research_point;
        if (num9 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
        }

        // material uses the same zigzag encoding under field 14 and is omitted when zero.
        int num10 = obj.material;
        if (num10 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
        }

        // request_time is an unsigned 32-bit value and is omitted when zero.
        uint num11 = obj.request_time;
        if (num11 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num11, writer);
        }

        // idowner is the only 64-bit field in Guild, written as an unsigned varint and omitted
        // when zero.
        ulong num12 = obj.idowner;
        if (num12 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(num12, writer);
        }

        // Extension data kept from an earlier read is appended after field 16.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

}
#pragma warning restore CS1591
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning restore CS8073
#pragma warning restore CS8625
