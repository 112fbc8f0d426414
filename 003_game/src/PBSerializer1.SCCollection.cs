public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills an SCCollectionEnter_0x119 from the reader, looping until ReadFieldHeader
    /// returns 0 at the end of the current message or sub-item. A caller may pass an existing
    /// instance to merge into. When it is null, the object is created on the first field, and the
    /// final check returns a non-null result even for an empty message, so callers never get null
    /// back.
    /// </summary>
    private static global::game.net.data.StoC.SCCollectionEnter_0x119 Read(global::game.net.data.StoC.SCCollectionEnter_0x119 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader gives the field number of the next key, or 0 when the message or
        // sub-item ends. Each case ends with continue, so the loop runs until that 0.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The object is created inside each case, not before the loop, so an instance
                    // passed in by the caller is kept. NoteObject registers a new object with the
                    // reader before any nested item is read.
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionEnter_0x119(), source);
                    }

                    var __list = instance.accomplishs ?? new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_accomplish>();

                    // The field number is saved because TryReadFieldHeader below only consumes the
                    // next key if it carries this same number.
                    int __fieldNumber1 = source.FieldNumber;
                    // Repeated sub-messages are not packed: each element arrives as its own
                    // length-delimited field 1. This loop keeps reading while the next key is
                    // field 1 again, so three consecutive field 1 entries yield three items in one
                    // pass through the case. If a different field number follows, its key is left
                    // for the outer loop.
                    do
                    {
                        // StartSubItem reads the length prefix and limits the reader to this
                        // element's bytes. EndSubItem with the same token must follow, so the
                        // reader checks it stopped exactly at that boundary and restores the outer
                        // limit.
                        var __token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Items from field 1 go into __list, which is the existing accomplishs
                        // list when there is one, so merging two messages adds items instead of
                        // replacing them.
                        global::game.net.data.StoC.db_character_accomplish __item = Read(default(global::game.net.data.StoC.db_character_accomplish), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__token0, source);

                        __list.Add(__item);

                    } while (source.TryReadFieldHeader(__fieldNumber1));
                }
                    continue;
                case 2:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionEnter_0x119(), source);
                    }

                    // Hint turns a plain Variant wire type into SignedVariant, so ReadInt32 undoes
                    // zigzag encoding: a raw varint 1 becomes -1 and 2 becomes 1. This matches the
                    // signed int fields written in this class with WireType.SignedVariant.
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);

                    int __value = source.ReadInt32();
                    instance.point = __value;
                }
                    continue;
                case 3:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionEnter_0x119(), source);
                    }

                    source.Hint(global::ProtoBuf.WireType.SignedVariant);

                    int __value = source.ReadInt32();
                    instance.card_count = __value;
                }
                    continue;
                // An unknown field number is not dropped but stored in the instance's extension
                // data. The matching Write emits it again through AppendExtensionData, so unknown
                // fields survive a read-write round trip.
                default:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionEnter_0x119(), source);
                    }

                    source.AppendExtensionData(instance);
                }
                    continue;
            }
        }

        // This is reached with a null instance only when the message had no fields at all; an
        // empty object is still created, registered and returned.
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionEnter_0x119(), source);
        }

        return instance;
    }
    /// <summary>
    /// Serializes an SCCollectionFinish_0x118 in ascending field order. The instance must be
    /// non-null, because GetType is called on it first.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCollectionFinish_0x118 instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass could carry fields this method does not
        // know, so ThrowUnexpectedSubtype is raised instead of writing a partial message.
        if (((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCollectionFinish_0x118)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCollectionFinish_0x118), ((object)instance).GetType());
        }

        // result and idcollection are written on every call, even when zero, so a reader always
        // sees fields 1 and 2. The key byte for field 1 with wire type Variant (0) is (1 << 3) | 0
        // = 8.
        uint __value = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);

        uint __value1 = instance.idcollection;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(__value1, dest);

        // A null bonus omits field 3 entirely. Otherwise bonus is written as a length-delimited
        // sub-message (wire type String), whose key byte is (3 << 3) | 2 = 26.
        if (instance.bonus != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        global::game.net.data.StoC.Treasure __value2 = instance.bonus;
            // StartSubItem reserves the length prefix for the nested message, and EndSubItem with
            // the same token fills it in once Write has emitted the Treasure fields. The two calls
            // must stay paired around the nested Write.
            var __token5 = global::ProtoBuf.ProtoWriter.StartSubItem(__value2, dest);
            Write(__value2, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__token5, dest);
        }
        // Re-emits any unknown fields captured during Read, after the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the Write above: fields 1 and 2 are read as unsigned varints and field 3 as a nested
    /// Treasure. Fields may arrive in any order because each key is dispatched on its own, and a
    /// repeated scalar key overwrites the earlier value.
    /// </summary>
    private static global::game.net.data.StoC.SCCollectionFinish_0x118 Read(global::game.net.data.StoC.SCCollectionFinish_0x118 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionFinish_0x118(), source);
                    }

                    // No Hint is needed here because result is written as a plain Variant;
                    // unsigned values are read without zigzag decoding.
                    uint __value = source.ReadUInt32();
                    instance.result = __value;
                }
                    continue;
                case 2:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionFinish_0x118(), source);
                    }

                    uint __value = source.ReadUInt32();
                    instance.idcollection = __value;
                }
                    continue;
                case 3:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionFinish_0x118(), source);
                    }

                    var __token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The current bonus is passed in, so a repeated field 3, or a bonus the caller
                    // already set, receives the new fields as a merge instead of being replaced.
                    global::game.net.data.StoC.Treasure __value = Read(instance.bonus, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(__token0, source);

                    // Only a non-null result is stored, so this case never clears an existing
                    // bonus.
                    if (__value != null) { instance.bonus = __value; }
                }
                    continue;
                default:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionFinish_0x118(), source);
                    }

                    source.AppendExtensionData(instance);
                }
                    continue;
            }
        }

        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionFinish_0x118(), source);
        }

        return instance;
    }
    /// <summary>
    /// Writes a rank list: two unsigned scalars, then each user as its own field 3 sub-message, the
    /// optional me entry as field 4, and rank_users as raw bytes in field 5.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCollectionRanklist_0x151 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCollectionRanklist_0x151)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCollectionRanklist_0x151), ((object)instance).GetType());
        }

        uint __value = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);

        uint __value1 = instance.time;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(__value1, dest);

        // A null users list and an empty list both write nothing for field 3, so a reader cannot
        // tell the two apart.
        if (instance.users != null)
        {
            foreach (var __item in instance.users)
            {
                // The header is repeated for every element because the elements are not packed.
                // Three users produce three separate field 3 entries, which the matching Read
                // gathers with its TryReadFieldHeader loop.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                var __token0 = global::ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                Write(__item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__token0, dest);
            }
        }

        // me is written once as field 4 when it is set; a null me omits the field.
        if (instance.me != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser __value3 = instance.me;
            var __token7 = global::ProtoBuf.ProtoWriter.StartSubItem(__value3, dest);
            Write(__value3, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__token7, dest);
        }

        // rank_users is a length-delimited byte field, written as-is and not interpreted here. A
        // zero-length array still writes the field; only null omits it.
        if (instance.rank_users != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        byte[] __value4 = instance.rank_users;
            global::ProtoBuf.ProtoWriter.WriteBytes(__value4, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the rank list. users are collected with the same repeated-field loop as the enter
    /// message, while me and rank_users merge into whatever the instance already holds.
    /// </summary>
    private static global::game.net.data.StoC.SCCollectionRanklist_0x151 Read(global::game.net.data.StoC.SCCollectionRanklist_0x151 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151(), source);
                    }

                    uint __value = source.ReadUInt32();
                    instance.result = __value;
                }
                    continue;
                case 2:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151(), source);
                    }

                    uint __value = source.ReadUInt32();
                    instance.time = __value;
                }
                    continue;
                case 3:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151(), source);
                    }

                    // Elements are appended to the existing users list when one is present.
                    var __list = instance.users ?? new global::System.Collections.Generic.List<global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser>();

                    int __fieldNumber1 = source.FieldNumber;
                    do
                    {
                        // Each user element is bounded by its own StartSubItem/EndSubItem pair, so
                        // the nested Read stops at the element's end and does not consume the next
                        // field 3 key.
                        var __token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser __item = Read(default(global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__token0, source);

                        __list.Add(__item);

                    } while (source.TryReadFieldHeader(__fieldNumber1));
                }
                    continue;
                case 4:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151(), source);
                    }

                    var __token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing instance.me lets a second field 4 merge into the first
                    // CollectionUser rather than creating another one.
                    global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser __value = Read(instance.me, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(__token0, source);

                    if (__value != null) { instance.me = __value; }
                }
                    continue;
                case 5:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151(), source);
                    }

                    // AppendBytes joins the incoming bytes onto the current rank_users array. If
                    // field 5 occurs twice, the chunks are joined in order: 3 bytes then 2 bytes
                    // give a 5-byte array.
                    byte[] __value = global::ProtoBuf.ProtoReader.AppendBytes(instance.rank_users, source);

                    if (__value != null) { instance.rank_users = __value; }
                }
                    continue;
                default:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151(), source);
                    }

                    source.AppendExtensionData(instance);
                }
                    continue;
            }
        }

        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151(), source);
        }

        return instance;
    }
    /// <summary>
    /// Writes one ranked user. id, level, point, index and card_count are written on every call,
    /// even when zero; only name is skipped, and only when it is null.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser), ((object)instance).GetType());
        }

        // id is a 64-bit unsigned value written as a plain varint, so large ids take up to ten
        // bytes.
        ulong __value = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(__value, dest);

        if (instance.name != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        string __value1 = instance.name;
            global::ProtoBuf.ProtoWriter.WriteString(__value1, dest);
        }

        int __value2 = instance.level;
        // The int fields use SignedVariant, meaning zigzag encoding: -1 is sent as 1 and 1 as 2.
        // Small negative values therefore stay one byte instead of the ten a plain varint would
        // need. The Read counterpart must call Hint to decode them the same way.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__value2, dest);

        int __value3 = instance.point;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__value3, dest);

        int __value4 = instance.index;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__value4, dest);

        int __value5 = instance.card_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__value5, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads one ranked user. Each known field overwrites its value, and the result is non-null
    /// even for an empty sub-message.
    /// </summary>
    private static global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser Read(global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser(), source);
                    }

                    ulong __value = source.ReadUInt64();
                    instance.id = __value;
                }
                    continue;
                case 2:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser(), source);
                    }

                    // The string is stored only when ReadString returns non-null, so an existing
                    // name is never overwritten with null.
                    string __value = source.ReadString();

                    if (__value != null) { instance.name = __value; }
                }
                    continue;
                case 3:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser(), source);
                    }

                    // Without this Hint, the zigzag-encoded value would be read as a plain varint,
                    // turning -1 into 1.
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);

                    int __value = source.ReadInt32();
                    instance.level = __value;
                }
                    continue;
                case 4:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser(), source);
                    }

                    source.Hint(global::ProtoBuf.WireType.SignedVariant);

                    int __value = source.ReadInt32();
                    instance.point = __value;
                }
                    continue;
                case 5:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser(), source);
                    }

                    source.Hint(global::ProtoBuf.WireType.SignedVariant);

                    int __value = source.ReadInt32();
                    instance.index = __value;
                }
                    continue;
                case 6:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser(), source);
                    }

                    source.Hint(global::ProtoBuf.WireType.SignedVariant);

                    int __value = source.ReadInt32();
                    instance.card_count = __value;
                }
                    continue;
                default:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser(), source);
                    }

                    source.AppendExtensionData(instance);
                }
                    continue;
            }
        }

        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser(), source);
        }

        return instance;
    }
    /// <summary>
    /// This message carries no known fields, so writing it only re-emits the captured extension
    /// data; an instance with none produces an empty message.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCompleteBattleTeaching_0x223 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCompleteBattleTeaching_0x223)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCompleteBattleTeaching_0x223), ((object)instance).GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field read here is unknown and goes straight to extension data. The instance is
    /// created on the first field or after the loop, so a non-null object is always returned.
    /// </summary>
    private static global::game.net.data.StoC.SCCompleteBattleTeaching_0x223 Read(global::game.net.data.StoC.SCCompleteBattleTeaching_0x223 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCompleteBattleTeaching_0x223(), source);
            }

            // With no switch, the key just read by ReadFieldHeader is handed to
            // AppendExtensionData, which takes in that field's value and stores it on the instance
            // so the loop can move past it.
            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCompleteBattleTeaching_0x223(), source);
        }

        return instance;
    }
    /// <summary>
    /// Writes the single id_teaching field, present even when zero, followed by any extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCompleteTeaching_0x222 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCompleteTeaching_0x222)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCompleteTeaching_0x222), ((object)instance).GetType());
        }

        uint __value = instance.id_teaching;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads id_teaching from field 1; any other field number is kept in extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCCompleteTeaching_0x222 Read(global::game.net.data.StoC.SCCompleteTeaching_0x222 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCompleteTeaching_0x222(), source);
                    }

                    uint __value = source.ReadUInt32();
                    instance.id_teaching = __value;
                }
                    continue;
                default:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCompleteTeaching_0x222(), source);
                    }

                    source.AppendExtensionData(instance);
                }
                    continue;
            }
        }

        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCompleteTeaching_0x222(), source);
        }

        return instance;
    }
    /// <summary>
    /// Writes a contest challenge result. Fields 1 and 2 are always written. idreport and run_time
    /// are skipped when zero, and the three byte arrays when null, so a reader finds those fields
    /// absent.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCContestChallenge_0x182 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::game.net.data.StoC.SCContestChallenge_0x182)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCContestChallenge_0x182), ((object)instance).GetType());
        }

        uint __value = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);

        ulong __value1 = instance.idopponent;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(__value1, dest);

        // A zero idreport writes no field 3. Reading then leaves idreport at whatever the instance
        // already holds.
        if (instance.idreport != 0UL)
        {
            ulong __value2 = instance.idreport;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(__value2, dest);
        }

        // setup_data, report and battle_end are byte payloads passed through unchanged as
        // length-delimited fields 4, 5 and 6.
        if (instance.setup_data != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        byte[] __value3 = instance.setup_data;
            global::ProtoBuf.ProtoWriter.WriteBytes(__value3, dest);
        }

        if (instance.report != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        byte[] __value4 = instance.report;
            global::ProtoBuf.ProtoWriter.WriteBytes(__value4, dest);
        }

        if (instance.battle_end != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
        byte[] __value5 = instance.battle_end;
            global::ProtoBuf.ProtoWriter.WriteBytes(__value5, dest);
        }

        if (instance.run_time != 0U)
        {
            uint __value6 = instance.run_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__value6, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the challenge result. Scalar fields overwrite their values, while the three byte
    /// fields are appended to any bytes already on the instance.
    /// </summary>
    private static global::game.net.data.StoC.SCContestChallenge_0x182 Read(global::game.net.data.StoC.SCContestChallenge_0x182 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCContestChallenge_0x182(), source);
                    }

                    uint __value = source.ReadUInt32();
                    instance.result = __value;
                }
                    continue;
                case 2:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCContestChallenge_0x182(), source);
                    }

                    ulong __value = source.ReadUInt64();
                    instance.idopponent = __value;
                }
                    continue;
                case 3:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCContestChallenge_0x182(), source);
                    }

                    ulong __value = source.ReadUInt64();
                    instance.idreport = __value;
                }
                    continue;
                case 4:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCContestChallenge_0x182(), source);
                    }

                    // AppendBytes joins these bytes onto the existing setup_data. When setup_data
                    // is null, the result is just the incoming bytes.
                    byte[] __value = global::ProtoBuf.ProtoReader.AppendBytes(instance.setup_data, source);

                    if (__value != null) { instance.setup_data = __value; }
                }
                    continue;
                case 5:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCContestChallenge_0x182(), source);
                    }

                    byte[] __value = global::ProtoBuf.ProtoReader.AppendBytes(instance.report, source);

                    if (__value != null) { instance.report = __value; }
                }
                    continue;
                case 6:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCContestChallenge_0x182(), source);
                    }

                    byte[] __value = global::ProtoBuf.ProtoReader.AppendBytes(instance.battle_end, source);

                    if (__value != null) { instance.battle_end = __value; }
                }
                    continue;
                case 7:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCContestChallenge_0x182(), source);
                    }

                    // This case runs only when field 7 is present. If the writer skipped run_time
                    // because it was zero, the instance keeps its current value.
                    uint __value = source.ReadUInt32();
                    instance.run_time = __value;
                }
                    continue;
                default:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCContestChallenge_0x182(), source);
                    }

                    source.AppendExtensionData(instance);
                }
                    continue;
            }
        }

        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCContestChallenge_0x182(), source);
        }

        return instance;
    }
}
