/*
 * Converts a set of cross-game and client-to-server message types to and from the protobuf wire
 * format by hand. It does this through static Read and Write overloads on a protobuf-net
 * TypeModel. Each message Write rejects subclasses, emits its known fields as numbered headers
 * followed by values, and then re-emits any unknown fields it stored earlier. Each message Read
 * loops over field headers, creates the target on the first field, fills in the known fields and
 * keeps the unknown ones as extension data, so a later Write can send them out again. Nested
 * messages pass through the matching overload inside a StartSubItem/EndSubItem pair, and the
 * RESULT enum is translated through explicit wire numbers in both directions.
 */
using System;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a DuelReports message, merging into instance when one is passed and creating one
    /// otherwise. The loop ends when ReadFieldHeader returns 0, which marks the end of the current
    /// message or sub-item. The fallback after the loop means the result is never null.
    /// </summary>
    private static cross.DuelReports Read(cross.DuelReports instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // Field 1 is a repeated message. Each element arrives as its own length-delimited
                // field 1 entry, and consecutive entries are consumed here in one pass.
                case 1:
                    {
                        // The instance is created only when the first field arrives. NoteObject
                        // registers it with the reader at once, so the reader's reference tracking
                        // can resolve it before any child objects are read.
                        if (instance == null) { instance = new cross.DuelReports(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::System.Collections.Generic.List<cross.DuelReport> reports = instance.reports;
                        if (reports == null) { reports = new global::System.Collections.Generic.List<cross.DuelReport>(); }
                        // Keeps the field number so the do/while below reads only while the next
                        // header repeats it. A different header ends the batch and returns control
                        // to the outer loop.
                        int num = source.FieldNumber;
                        do
                        {
                            // StartSubItem reads the length prefix and limits the reader to this
                            // element's bytes, so the element reader sees the end of its own data
                            // as header 0. EndSubItem then checks that limit and restores the
                            // outer position, which is why every element read sits between this
                            // pair.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the element overload produce a fresh object for
                            // each entry, so entries never merge into one another.
                            cross.DuelReport report = Read((cross.DuelReport)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            reports.Add(report);
                        } while (source.TryReadFieldHeader(num));
                        break;
                    }
                // Unknown field numbers are not dropped. AppendExtensionData stores their raw
                // bytes on the instance, and a later Write emits them again.
                default:
                    {
                        if (instance == null) { instance = new cross.DuelReports(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        // An empty message still yields a new, registered object, for example zero bytes inside a
        // sub-item. Callers never get null back.
        if (instance == null) { instance = new cross.DuelReports(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a Game message, which has no known fields here, so its bytes are only whatever
    /// extension data a previous Read stored. instance must be non-null because GetType is called
    /// on it.
    /// </summary>
    private static void Write(cross.Game instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        // The exact-type check refuses derived classes. This method writes only the base layout
        // and would drop anything a subclass adds, so ThrowUnexpectedSubtype stops the write
        // before any bytes go out.
        if (type != typeof(cross.Game))
        {
            ThrowUnexpectedSubtype(typeof(cross.Game), type);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field of a Game message lands in the default branch, so the entire payload is kept as
    /// extension data. An empty payload still returns a new object.
    /// </summary>
    private static cross.Game Read(cross.Game instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (instance == null) { instance = new cross.Game(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null) { instance = new cross.Game(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a RESULT value as field 1 with the varint wire type. The number sent comes from this
    /// switch rather than from the enum's underlying integer, so the wire numbers are fixed by this
    /// table alone; for example, NOCOST goes out as 4.
    /// </summary>
    private static void Write(cross.Game.RESULT value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case cross.Game.RESULT.SUCCESS:
                ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case cross.Game.RESULT.FAILED:
                ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case cross.Game.RESULT.NOCOST:
                ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case cross.Game.RESULT.NOCOUNT:
                ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case cross.Game.RESULT.NOT_TIME:
                ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case cross.Game.RESULT.ERR_COST:
                ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            case cross.Game.RESULT.CLOSED:
                ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                break;
            case cross.Game.RESULT.GOT:
                ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case cross.Game.RESULT.FULL:
                ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            case cross.Game.RESULT.NOTEMPLATE:
                ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                break;
            case cross.Game.RESULT.NODATA:
                ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                break;
            case cross.Game.RESULT.NOCARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                break;
            case cross.Game.RESULT.CARD_BUSY:
                ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                break;
            case cross.Game.RESULT.NOCONDITION:
                ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                break;
            case cross.Game.RESULT.NOTPLAYING:
                ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                break;
            case cross.Game.RESULT.NOREFRESH:
                ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                break;
            case cross.Game.RESULT.NOGOLD:
                ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                break;
            case cross.Game.RESULT.NOTCONNECT:
                ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                break;
            case cross.Game.RESULT.NOPLAYER:
                ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                break;
            case cross.Game.RESULT.NOOPPONENT:
                ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                break;
            case cross.Game.RESULT.NOBUDDY:
                ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                break;
            case cross.Game.RESULT.REQUEST_FULL:
                ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                break;
            case cross.Game.RESULT.BUDDY_FULL:
                ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
                break;
            case cross.Game.RESULT.BATTLING:
                ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
                break;
            case cross.Game.RESULT.PLAYING:
                ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
                break;
            case cross.Game.RESULT.KILLED:
                ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
                break;
            case cross.Game.RESULT.OVERTIME:
                ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
                break;
            case cross.Game.RESULT.ABUSEWORD:
                ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
                break;
            case cross.Game.RESULT.EGG:
                ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
                break;
            case cross.Game.RESULT.FLOWER:
                ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
                break;
            case cross.Game.RESULT.STARCOUNT:
                ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
                break;
            case cross.Game.RESULT.SAME:
                ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
                break;
            case cross.Game.RESULT.USED:
                ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
                break;
            case cross.Game.RESULT.EXPIRED:
                ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
                break;
            case cross.Game.RESULT.INVALID_BR:
                ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
                break;
            case cross.Game.RESULT.CHANGED:
                ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
                break;
            case cross.Game.RESULT.SYSTEMNOTAVAILABLE:
                ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
                break;
            case cross.Game.RESULT.NOSTRATEGY:
                ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
                break;
            case cross.Game.RESULT.FULLCOST:
                ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
                break;
            case cross.Game.RESULT.MAINWEAPONLOCKED:
                ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
                break;
            case cross.Game.RESULT.WAITBATTLE:
                ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
                break;
            case cross.Game.RESULT.NOSERVER:
                ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
                break;
            case cross.Game.RESULT.FULLCARDPACKAGE:
                ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
                break;
            case cross.Game.RESULT.INGUILD:
                ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
                break;
            case cross.Game.RESULT.NOPERMISSION:
                ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
                break;
            // A value with no case here, such as an integer cast into the enum that matches no
            // named member, is not written as a number. It goes to ThrowEnumException on the
            // writer instead.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Decodes a RESULT from a bare varint, and the incoming value is overwritten first, so nothing
    /// is merged from it. Only the number is read, not a field header, so the caller must already
    /// have consumed the header.
    /// </summary>
    private static cross.Game.RESULT Read(cross.Game.RESULT value, ProtoBuf.ProtoReader source)
    {
        value = default(cross.Game.RESULT);
        int number = source.ReadInt32();
        // The mapping mirrors the Write switch exactly: 1 gives SUCCESS, 4 gives NOCOST and 46
        // gives NOPERMISSION.
        switch (number)
        {
            case 1:
                value = cross.Game.RESULT.SUCCESS;
                break;
            case 2:
                value = cross.Game.RESULT.FAILED;
                break;
            case 4:
                value = cross.Game.RESULT.NOCOST;
                break;
            case 5:
                value = cross.Game.RESULT.NOCOUNT;
                break;
            case 6:
                value = cross.Game.RESULT.NOT_TIME;
                break;
            case 7:
                value = cross.Game.RESULT.ERR_COST;
                break;
            case 8:
                value = cross.Game.RESULT.CLOSED;
                break;
            case 9:
                value = cross.Game.RESULT.GOT;
                break;
            case 10:
                value = cross.Game.RESULT.FULL;
                break;
            case 11:
                value = cross.Game.RESULT.NOTEMPLATE;
                break;
            case 12:
                value = cross.Game.RESULT.NODATA;
                break;
            case 13:
                value = cross.Game.RESULT.NOCARD;
                break;
            case 14:
                value = cross.Game.RESULT.CARD_BUSY;
                break;
            case 15:
                value = cross.Game.RESULT.NOCONDITION;
                break;
            case 16:
                value = cross.Game.RESULT.NOTPLAYING;
                break;
            case 17:
                value = cross.Game.RESULT.NOREFRESH;
                break;
            case 18:
                value = cross.Game.RESULT.NOGOLD;
                break;
            case 19:
                value = cross.Game.RESULT.NOTCONNECT;
                break;
            case 20:
                value = cross.Game.RESULT.NOPLAYER;
                break;
            case 21:
                value = cross.Game.RESULT.NOOPPONENT;
                break;
            case 22:
                value = cross.Game.RESULT.NOBUDDY;
                break;
            case 23:
                value = cross.Game.RESULT.REQUEST_FULL;
                break;
            case 24:
                value = cross.Game.RESULT.BUDDY_FULL;
                break;
            case 25:
                value = cross.Game.RESULT.BATTLING;
                break;
            case 26:
                value = cross.Game.RESULT.PLAYING;
                break;
            case 27:
                value = cross.Game.RESULT.KILLED;
                break;
            case 28:
                value = cross.Game.RESULT.OVERTIME;
                break;
            case 29:
                value = cross.Game.RESULT.ABUSEWORD;
                break;
            case 30:
                value = cross.Game.RESULT.EGG;
                break;
            case 31:
                value = cross.Game.RESULT.FLOWER;
                break;
            case 32:
                value = cross.Game.RESULT.STARCOUNT;
                break;
            case 33:
                value = cross.Game.RESULT.SAME;
                break;
            case 34:
                value = cross.Game.RESULT.USED;
                break;
            case 35:
                value = cross.Game.RESULT.EXPIRED;
                break;
            case 36:
                value = cross.Game.RESULT.INVALID_BR;
                break;
            case 37:
                value = cross.Game.RESULT.CHANGED;
                break;
            case 38:
                value = cross.Game.RESULT.SYSTEMNOTAVAILABLE;
                break;
            case 39:
                value = cross.Game.RESULT.NOSTRATEGY;
                break;
            case 40:
                value = cross.Game.RESULT.FULLCOST;
                break;
            case 41:
                value = cross.Game.RESULT.MAINWEAPONLOCKED;
                break;
            case 42:
                value = cross.Game.RESULT.WAITBATTLE;
                break;
            case 43:
                value = cross.Game.RESULT.NOSERVER;
                break;
            case 44:
                value = cross.Game.RESULT.FULLCARDPACKAGE;
                break;
            case 45:
                value = cross.Game.RESULT.INGUILD;
                break;
            case 46:
                value = cross.Game.RESULT.NOPERMISSION;
                break;
            // Any number outside the mapped set goes to ThrowEnumException along with the enum
            // type and the raw number. That includes 0, 3, negative values and anything above 46.
            default:
                source.ThrowEnumException(typeof(cross.Game.RESULT), number);
                break;
        }
        return value;
    }
    /// <summary>
    /// Writes a Consume message. Fields 1 to 3 always go out, even when they are zero, while field
    /// 4 is left out when it holds 0; stored extension data comes last.
    /// </summary>
    private static void Write(game.net.data.CtoS.Consume instance, ProtoBuf.ProtoWriter dest)
    {
        // As in the other message writers, the exact type must match before anything is written,
        // so a failed check adds nothing to dest.
        Type type = instance.GetType();
        if (type != typeof(game.net.data.CtoS.Consume))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.Consume), type);
        }
        // type is unsigned and uses plain varint encoding, so a type of 5 goes out as the single
        // byte 5 after its header.
        uint field1 = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(field1, dest);
        int field2 = instance.count;
        // SignedVariant means zigzag encoding, which keeps small negative numbers short: a count
        // of -1 is sent as 1, 1 as 2 and 3 as 6. Read must decode the same way, which is why it
        // hints SignedVariant for fields 2 to 4.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field2, dest);
        int field3 = instance.have_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field3, dest);
        int field4 = instance.param0;
        // Only param0 treats 0 as absent. A reader that sees no field 4 leaves param0 as the
        // target already holds it.
        if (field4 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field4, dest);
        }
        // Extension data goes after the known fields, so fields this code does not recognise
        // survive a read followed by a write.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Consume, merging into instance when one is passed, as the nested-message readers do,
    /// or creating one on the first field. A field missing from the input keeps the target's
    /// existing value.
    /// </summary>
    private static game.net.data.CtoS.Consume Read(game.net.data.CtoS.Consume instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.Consume(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Field 1 is read as unsigned, matching the plain varint the writer uses.
                        // No Hint is needed because plain varint is the default decoding.
                        instance.type = (uint)source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.Consume(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Hint switches the pending varint to zigzag decoding, so a value written
                        // with SignedVariant comes back with its sign: wire 1 becomes -1 and wire
                        // 6 becomes 3. Without it, -1 would come back as 1.
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        instance.count = (int)source.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.Consume(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        instance.have_count = (int)source.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.Consume(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // param0 is set whenever field 4 is present, including an explicit 0 from
                        // a writer that does not skip defaults.
                        instance.param0 = (int)source.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.Consume(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null) { instance = new game.net.data.CtoS.Consume(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the single id field as a varint under field 1, always, even when it is 0, followed by
    /// any stored extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSAchievementGetAward_0x203 instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.CtoS.CSAchievementGetAward_0x203))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAchievementGetAward_0x203), type);
        }
        uint field1 = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(field1, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 fills id and everything else becomes extension data. If field 1 appears twice, each
    /// read overwrites the last, so the final occurrence wins.
    /// </summary>
    private static game.net.data.CtoS.CSAchievementGetAward_0x203 Read(game.net.data.CtoS.CSAchievementGetAward_0x203 instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.CSAchievementGetAward_0x203(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.id = (uint)source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.CSAchievementGetAward_0x203(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null) { instance = new game.net.data.CtoS.CSAchievementGetAward_0x203(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Has the same shape as the 0x203 writer, with time as the only field; it is written whether
    /// or not it is zero.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSAchievementRanklist_0x150 instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.CtoS.CSAchievementRanklist_0x150))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAchievementRanklist_0x150), type);
        }
        uint field1 = instance.time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(field1, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Follows the same pattern as the 0x203 reader. An input without field 1 leaves time as the
    /// target already holds it.
    /// </summary>
    private static game.net.data.CtoS.CSAchievementRanklist_0x150 Read(game.net.data.CtoS.CSAchievementRanklist_0x150 instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.CSAchievementRanklist_0x150(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.time = (uint)source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.CSAchievementRanklist_0x150(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null) { instance = new game.net.data.CtoS.CSAchievementRanklist_0x150(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes CSActivityBuy_0x13A: idactivity as a varint under field 1, then the Consume as a
    /// nested message under field 2 when it is not null.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSActivityBuy_0x13A instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.CtoS.CSActivityBuy_0x13A))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSActivityBuy_0x13A), type);
        }
        uint field1 = instance.idactivity;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(field1, dest);
        game.net.data.CtoS.Consume field2 = instance.consume;
        // A null consume writes nothing for field 2, so a reader merging into an existing object
        // keeps the consume that object already has.
        if (field2 != null)
        {
            // Wire type String marks a length-delimited payload. StartSubItem and EndSubItem wrap
            // the Consume bytes with their length prefix, so the three calls must stay paired and
            // in this order.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(field2, dest);
            Write(field2, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads CSActivityBuy_0x13A. Field 2 is decoded as a nested Consume bounded by its own length
    /// prefix.
    /// </summary>
    private static game.net.data.CtoS.CSActivityBuy_0x13A Read(game.net.data.CtoS.CSActivityBuy_0x13A instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.CSActivityBuy_0x13A(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.idactivity = (uint)source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.CSActivityBuy_0x13A(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The existing consume is passed in, so repeated field 2 entries merge
                        // into one object instead of replacing it. When it is null, the Consume
                        // reader creates a new one.
                        game.net.data.CtoS.Consume consume = instance.consume;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        consume = Read(consume, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Every return path of the Consume reader above yields an object, so this
                        // assignment takes place each time field 2 is read.
                        if (consume != null) instance.consume = consume;
                        break;
                    }
                default:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.CSActivityBuy_0x13A(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null) { instance = new game.net.data.CtoS.CSActivityBuy_0x13A(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the single idactivity field as a varint under field 1, whether or not it is zero,
    /// then any extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSActivityRefresh_0x139 instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.CtoS.CSActivityRefresh_0x139))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSActivityRefresh_0x139), type);
        }
        uint field1 = instance.idactivity;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(field1, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 fills idactivity and any other field is kept as extension data. A missing field 1
    /// leaves the target's value unchanged.
    /// </summary>
    private static game.net.data.CtoS.CSActivityRefresh_0x139 Read(game.net.data.CtoS.CSActivityRefresh_0x139 instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.CSActivityRefresh_0x139(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.idactivity = (uint)source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.CSActivityRefresh_0x139(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null) { instance = new game.net.data.CtoS.CSActivityRefresh_0x139(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// This message has no known fields, so only stored extension data is written after the type
    /// check.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSActivityRefreshAll_0x138 instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.CtoS.CSActivityRefreshAll_0x138))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSActivityRefreshAll_0x138), type);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field goes to extension data, as in the Game reader, and an empty payload still
    /// returns a new registered object.
    /// </summary>
    private static game.net.data.CtoS.CSActivityRefreshAll_0x138 Read(game.net.data.CtoS.CSActivityRefreshAll_0x138 instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.CSActivityRefreshAll_0x138(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null) { instance = new game.net.data.CtoS.CSActivityRefreshAll_0x138(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes CSAPBuy_0x136, whose only known field is a nested Consume under field 1. When consume
    /// is null, the message carries only extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSAPBuy_0x136 instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.CtoS.CSAPBuy_0x136))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAPBuy_0x136), type);
        }
        game.net.data.CtoS.Consume field1 = instance.consume;
        if (field1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(field1, dest);
            Write(field1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 as a nested Consume and merges it into the existing one. A Write followed by
    /// this Read therefore brings back type, count and have_count, and param0 too unless it was 0
    /// and so left off the wire.
    /// </summary>
    private static game.net.data.CtoS.CSAPBuy_0x136 Read(game.net.data.CtoS.CSAPBuy_0x136 instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.CSAPBuy_0x136(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        game.net.data.CtoS.Consume consume = instance.consume;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        consume = Read(consume, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (consume != null) instance.consume = consume;
                        break;
                    }
                default:
                    {
                        if (instance == null) { instance = new game.net.data.CtoS.CSAPBuy_0x136(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null) { instance = new game.net.data.CtoS.CSAPBuy_0x136(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes CSAPEat_0x135, which has no known fields, so after the exact-type check only stored
    /// extension data is emitted.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSAPEat_0x135 instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.CtoS.CSAPEat_0x135))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAPEat_0x135), type);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
}
