public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one db_quest_report as fields 1 to 8 of the current message. A field is written
    /// only when it differs from its default: the uint idquest_sub is skipped when 0, and each
    /// string is skipped when null or empty. A reader therefore cannot tell an empty string from an
    /// absent one. In both cases the receiving property keeps whatever value the instance already
    /// had. obj must not be null, because the type check below dereferences it before anything
    /// else.
    /// </summary>
    private static void Write(game.net.data.StoC.db_quest_report obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Exact-type check: any runtime type other than db_quest_report, including a subclass
        // whose extra members this method never writes, goes to ThrowUnexpectedSubtype instead of
        // being serialized.
        if (obj.GetType() != typeof(game.net.data.StoC.db_quest_report))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_quest_report), obj.GetType());
        }

        {
            var val = obj.idquest_sub;
            // Zero is the default and is omitted entirely. For example, idquest_sub = 0 produces
            // no bytes, while 300 produces header byte 8 ((1 << 3) | 0) followed by the varint
            // bytes 0xAC 0x02.
            if (val != default)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            var val = obj.report_min_time;
            // Null and "" are treated alike and skipped. A present string is written
            // length-delimited after header byte 18 ((2 << 3) | 2).
            if (val is not null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            var val = obj.report_min_power;
            if (val is not null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            var val = obj.report_min_time_star3;
            if (val is not null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            var val = obj.report_min_power_star3;
            if (val is not null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            var val = obj.report_last1;
            if (val is not null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            var val = obj.report_last2;
            if (val is not null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            var val = obj.report_last3;
            if (val is not null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }

        // Emits any extension data held by obj after the known fields, such as unknown fields that
        // Read stored through its default branch.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0 at the end of the message, accepting
    /// fields in any order. When obj is null, a new instance is created on the first field and
    /// registered with NoteObject. When obj is given, fields are merged into it, and properties
    /// absent from the stream keep their current values. The method never returns null.
    /// </summary>
    private static game.net.data.StoC.db_quest_report Read(game.net.data.StoC.db_quest_report obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // A field number that appears twice overwrites the earlier value, so the last occurrence
        // wins.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The same lazy-creation guard is repeated in every case, so the instance
                    // exists before any property is set, whichever field arrives first.
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_quest_report();
                        // NoteObject registers the newly built instance with the reader right
                        // after construction, before any of its fields are filled.
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var tmpidquest_sub = reader.ReadUInt32();
                    // ReadUInt32 decodes an unsigned varint, and the value replaces any earlier
                    // idquest_sub.
                    obj.idquest_sub = tmpidquest_sub;
                    break;
                case 2:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_quest_report();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var tmpreport_min_time = reader.ReadString();
                    // Assigns only a non-null result, so a null from ReadString leaves the
                    // property at its prior value.
                    if (tmpreport_min_time is not null) { obj.report_min_time = tmpreport_min_time; }
                    break;
                case 3:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_quest_report();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var tmpreport_min_power = reader.ReadString();
                    if (tmpreport_min_power is not null) { obj.report_min_power = tmpreport_min_power; }
                    break;
                case 4:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_quest_report();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var tmpreport_min_time_star3 = reader.ReadString();
                    if (tmpreport_min_time_star3 is not null) { obj.report_min_time_star3 = tmpreport_min_time_star3; }
                    break;
                case 5:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_quest_report();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var tmpreport_min_power_star3 = reader.ReadString();
                    if (tmpreport_min_power_star3 is not null) { obj.report_min_power_star3 = tmpreport_min_power_star3; }
                    break;
                case 6:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_quest_report();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var tmpreport_last1 = reader.ReadString();
                    if (tmpreport_last1 is not null) { obj.report_last1 = tmpreport_last1; }
                    break;
                case 7:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_quest_report();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var tmpreport_last2 = reader.ReadString();
                    if (tmpreport_last2 is not null) { obj.report_last2 = tmpreport_last2; }
                    break;
                case 8:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_quest_report();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var tmpreport_last3 = reader.ReadString();
                    if (tmpreport_last3 is not null) { obj.report_last3 = tmpreport_last3; }
                    break;
                // Unknown field numbers are not discarded: the matching AppendExtensionData call
                // in Write can emit the data that reader.AppendExtensionData stores here.
                default:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_quest_report();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Covers an empty message, which never enters the switch, so the caller still gets a fresh
        // default instance instead of null.
        if (obj is null)
        {
            obj = new game.net.data.StoC.db_quest_report();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Uses the same omit-if-default scheme with two uint fields: id as field 1 and version as
    /// field 2, each a plain varint. For example, id = 5 and version = 0 yield just the two bytes
    /// 8, 5.
    /// </summary>
    private static void Write(game.net.data.StoC.db_server_version obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_server_version))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_server_version), obj.GetType());
        }

        {
            var val = obj.id;
            if (val != default)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            var val = obj.version;
            // version is a uint here, so 0 is both the default and the value that leaves field 2
            // off the wire.
            if (val != default)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads id and version as unsigned varints. The merge, last-wins and lazy-creation rules are
    /// the same as for db_quest_report.
    /// </summary>
    private static game.net.data.StoC.db_server_version Read(game.net.data.StoC.db_server_version obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_server_version();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // A wire value of 0 is still assigned when it is sent explicitly, even though
                    // Write never sends one.
                    var typedId = reader.ReadUInt32();
                    obj.id = typedId;
                    break;
                case 2:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_server_version();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var typedVersion = reader.ReadUInt32();
                    obj.version = typedVersion;
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_server_version();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new game.net.data.StoC.db_server_version();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Unlike db_server_version, version here is a string in field 2, written length-delimited and
    /// skipped when null or empty. id stays an unsigned varint in field 1 and is skipped when 0.
    /// </summary>
    private static void Write(game.net.data.StoC.db_sqlversion obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_sqlversion))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_sqlversion), obj.GetType());
        }

        {
            var val = obj.id;
            if (val != default)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            var val = obj.version;
            if (val is not null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 2 is read as a string to match Write, and a null ReadString result leaves version
    /// unchanged.
    /// </summary>
    private static game.net.data.StoC.db_sqlversion Read(game.net.data.StoC.db_sqlversion obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_sqlversion();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var typedId = reader.ReadUInt32();
                    obj.id = typedId;
                    break;
                case 2:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_sqlversion();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var tmpversion = reader.ReadString();
                    if (tmpversion is not null) { obj.version = tmpversion; }
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_sqlversion();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new game.net.data.StoC.db_sqlversion();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes id (field 1) and timestamp (field 4) as unsigned varints, and title (2), content (3)
    /// and ht_bonus_id (5) as strings. Zeros and null or empty strings are left out. Each value is
    /// identified by its field number, not its position, so Read accepts the fields in any order.
    /// </summary>
    private static void Write(game.net.data.StoC.db_system_mail obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_system_mail))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_system_mail), obj.GetType());
        }

        {
            var val = obj.id;
            if (val != default)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            var val = obj.title;
            if (val is not null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            var val = obj.content;
            if (val is not null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            var val = obj.timestamp;
            // timestamp is a uint32 ranging from 0 to 4294967295, and 0 cannot be told apart from
            // an absent field on the wire.
            if (val != default)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            var val = obj.ht_bonus_id;
            // ht_bonus_id is carried as a string, not a number, so it follows the null-or-empty
            // skip rule like title and content.
            if (val is not null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills a db_system_mail from fields 1 to 5. The numeric fields are read as unsigned varints
    /// and the text fields as strings, each string assigned only when non-null.
    /// </summary>
    private static game.net.data.StoC.db_system_mail Read(game.net.data.StoC.db_system_mail obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_system_mail();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var typedId = reader.ReadUInt32();
                    obj.id = typedId;
                    break;
                case 2:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_system_mail();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var tmptitle = reader.ReadString();
                    if (tmptitle is not null) { obj.title = tmptitle; }
                    break;
                case 3:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_system_mail();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var tmpcontent = reader.ReadString();
                    if (tmpcontent is not null) { obj.content = tmpcontent; }
                    break;
                case 4:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_system_mail();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var typedTimestamp = reader.ReadUInt32();
                    obj.timestamp = typedTimestamp;
                    break;
                case 5:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_system_mail();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var tmpht_bonus_id = reader.ReadString();
                    if (tmpht_bonus_id is not null) { obj.ht_bonus_id = tmpht_bonus_id; }
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_system_mail();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new game.net.data.StoC.db_system_mail();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Mixes unsigned and signed fields. idmail and treasure_type use plain varints, while param0
    /// and param1 use SignedVariant, protobuf-net's zigzag form, which keeps small negative numbers
    /// short. On the wire the zigzag form is still an ordinary varint.
    /// </summary>
    private static void Write(game.net.data.StoC.db_system_mail_attachment obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_system_mail_attachment))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_system_mail_attachment), obj.GetType());
        }

        {
            var val = obj.idmail;
            if (val != default)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            var val = obj.treasure_type;
            if (val != default)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            var val = obj.param0;
            if (val != default)
            {
                // Zigzag maps 0, -1, 1, -2 to 0, 1, 2, 3. So param0 = -1 becomes header 24 ((3 <<
                // 3) | 0) plus the single byte 1, instead of the ten bytes a plain negative varint
                // takes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            var val = obj.param1;
            if (val != default)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the attachment's four fields. The two signed ones need a zigzag hint before each read,
    /// or their values come back changed.
    /// </summary>
    private static game.net.data.StoC.db_system_mail_attachment Read(game.net.data.StoC.db_system_mail_attachment obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_system_mail_attachment();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var typedIdmail = reader.ReadUInt32();
                    obj.idmail = typedIdmail;
                    break;
                case 2:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_system_mail_attachment();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var typedTreasure_type = reader.ReadUInt32();
                    obj.treasure_type = typedTreasure_type;
                    break;
                case 3:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_system_mail_attachment();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The hint must precede ReadInt32 so the varint is zigzag-decoded the same way
                    // Write encoded it. Without it, a written -1 (byte 1) would read back as 1.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    var typedParam0 = reader.ReadInt32();
                    obj.param0 = typedParam0;
                    break;
                case 4:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_system_mail_attachment();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    var typedParam1 = reader.ReadInt32();
                    obj.param1 = typedParam1;
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.db_system_mail_attachment();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new game.net.data.StoC.db_system_mail_attachment();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes each element of reports as its own field-1 entry, a length-prefixed sub-message, in
    /// list order. A null or empty list writes no field 1 at all.
    /// </summary>
    private static void Write(game.net.data.StoC.DuelReports obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.DuelReports))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.DuelReports), obj.GetType());
        }

        if (obj.reports is not null)
        {
            global::System.Collections.Generic.List<game.net.data.StoC.db_character_duel_report> list = obj.reports;
            foreach (var item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can produce
                // the length prefix for this entry. The token from StartSubItem must be the one
                // passed to EndSubItem.
                var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks the Write for db_character_duel_report from the
                // element's static type.
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok0, writer);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Collects repeated field-1 sub-messages into a list of db_character_duel_report. Any other
    /// field number is kept as extension data. Lazy creation and the never-null result work as in
    /// the other readers.
    /// </summary>
    private static game.net.data.StoC.DuelReports Read(game.net.data.StoC.DuelReports obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.DuelReports();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // When obj already holds a reports list, parsed entries are appended to it, so
                    // entries present before the read are kept.
                    global::System.Collections.Generic.List<game.net.data.StoC.db_character_duel_report> tmpvalue = obj.reports;
                    if (tmpvalue is null)
                    {
                        tmpvalue = new global::System.Collections.Generic.List<game.net.data.StoC.db_character_duel_report>();
                    }
                    // Captures the current field number so the loop below can keep consuming
                    // consecutive entries of that field without returning to the outer switch.
                    var fieldNumber0 = reader.FieldNumber;
                    do
                    {
                        // StartSubItem confines the nested Read to this entry's length-delimited
                        // bytes. EndSubItem then checks that those bytes were consumed and
                        // restores the outer limit.
                        var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Casting null selects the db_character_duel_report overload and passes no
                        // existing instance, so each entry is parsed as a separate object.
                        var parsed0 = Read((game.net.data.StoC.db_character_duel_report)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok0, reader);
                        tmpvalue.Add(parsed0);
                    } while (reader.TryReadFieldHeader(fieldNumber0));
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.DuelReports();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new game.net.data.StoC.DuelReports();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Unlike the db_ writers, every field is written even when it is zero, so the output always
    /// holds fields 1, 2, 3 and 4 in that order. For example, score = 0 still costs the two bytes 8
    /// and 0, and a reader sees field 1 as present.
    /// </summary>
    private static void Write(game.net.data.StoC.EventBossBonus obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.EventBossBonus))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.EventBossBonus), obj.GetType());
        }

        {
            var val = obj.score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            var val = obj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            var val = obj.param0;
            // param0 is zigzag-encoded, so 2 is sent as 4 and -2 as 3, each a single byte after
            // header 24.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            var val = obj.param1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }

        // Extension data follows the four fixed fields, so the known fields always come first in
        // this message's output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads score and type as unsigned varints and param0 and param1 as zigzag varints. Because
    /// Write always sends all four fields, each of them normally gets assigned.
    /// </summary>
    private static game.net.data.StoC.EventBossBonus Read(game.net.data.StoC.EventBossBonus obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.EventBossBonus();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var typedScore = reader.ReadUInt32();
                    obj.score = typedScore;
                    break;
                case 2:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.EventBossBonus();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var typedType = reader.ReadUInt32();
                    obj.type = typedType;
                    break;
                case 3:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.EventBossBonus();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Matches the SignedVariant used by Write for field 3. Dropping the hint would
                    // make negative values read back as odd positive numbers.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    var typedParam0 = reader.ReadInt32();
                    obj.param0 = typedParam0;
                    break;
                case 4:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.EventBossBonus();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    var typedParam1 = reader.ReadInt32();
                    obj.param1 = typedParam1;
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.EventBossBonus();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new game.net.data.StoC.EventBossBonus();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes all five fields unconditionally. type (1) and id (5) are unsigned varints, while
    /// param0 (2), param1 (3) and cost (4) are zigzag-encoded, so a negative cost such as -3
    /// becomes the single varint 5. The field numbers, not the order, tie each value to its
    /// property.
    /// </summary>
    private static void Write(game.net.data.StoC.EventBossItem obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.EventBossItem))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.EventBossItem), obj.GetType());
        }

        {
            var val = obj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            var val = obj.param0;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            var val = obj.param1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            var val = obj.cost;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            var val = obj.id;
            // id is the last field number here even though other messages put id first, so Read
            // relies on case 5 to map it back.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the five EventBossItem fields. Each of the three signed values gets its own zigzag
    /// hint right before its ReadInt32.
    /// </summary>
    private static game.net.data.StoC.EventBossItem Read(game.net.data.StoC.EventBossItem obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.EventBossItem();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var typedType = reader.ReadUInt32();
                    obj.type = typedType;
                    break;
                case 2:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.EventBossItem();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    var typedParam0 = reader.ReadInt32();
                    obj.param0 = typedParam0;
                    break;
                case 3:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.EventBossItem();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    var typedParam1 = reader.ReadInt32();
                    obj.param1 = typedParam1;
                    break;
                case 4:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.EventBossItem();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // cost has to be hinted like param0 and param1 because Write encodes it with
                    // SignedVariant as well.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    var typedCost = reader.ReadInt32();
                    obj.cost = typedCost;
                    break;
                case 5:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.EventBossItem();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var typedId = reader.ReadUInt32();
                    obj.id = typedId;
                    break;
                default:
                    if (obj is null)
                    {
                        obj = new game.net.data.StoC.EventBossItem();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj is null)
        {
            obj = new game.net.data.StoC.EventBossItem();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Always writes id as an unsigned varint in field 1 and count as a zigzag varint in field 2,
    /// followed by any extension data. count = 2 is sent as 4 and count = -2 as 3.
    /// </summary>
    private static void Write(game.net.data.StoC.Material obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.Material))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Material), obj.GetType());
        }

        {
            var val = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            // count is a signed int, so a negative value stays short on the wire thanks to
            // SignedVariant.
            var val = obj.count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }

        // Extension data comes after both fixed fields, so they keep their place at the start of
        // the message.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
