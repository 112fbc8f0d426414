/*
 * Converts several arena server-to-client messages to and from the protobuf wire format using
 * protobuf-net's ProtoReader and ProtoWriter. Each Read method loops over field headers and fills
 * members by field number. It creates the target object only when the first field arrives, keeps
 * unrecognised fields as extension data, and returns a new empty object when the payload holds no
 * fields. Each Write method rejects subclasses, emits fields in ascending number order (skipping
 * null references and, for most scalars, zero values), and ends by re-emitting stored extension
 * data. Nested messages recurse into the overload for their own type between StartSubItem and
 * EndSubItem, so a type's Read and Write must agree on field numbers and wire types.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Fills an existing SCArenaChallenge_0x122 or builds a new one from the current message in
    /// source. If the caller passes null, the object is created on the first field, so the return
    /// value is never null. If the caller passes an existing instance, fields present in the stream
    /// overwrite or merge into it, and absent fields keep their prior values.
    /// </summary>
    private static game.net.data.StoC.SCArenaChallenge_0x122 Read(global::game.net.data.StoC.SCArenaChallenge_0x122 __pbn__instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A positive value is the field number, and the wire type is kept inside the reader
        // for the following Read call.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The same lazy creation is repeated in every branch, so whichever field comes
                // first allocates the object. An input that never reaches any branch falls through
                // to the creation after the loop.
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaChallenge_0x122();
                    // NoteObject records the freshly created instance with the reader. It must run
                    // right after construction and before any nested reads that could refer back
                    // to it.
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Scalars simply overwrite, so if field 1 appears twice, the later value wins.
                __pbn__instance.result = source.ReadUInt32();
                continue;
            }
            else if (num == 2)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaChallenge_0x122();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // A nested Consume is read into the current value, so repeated occurrences of
                // field 2 merge into one object rather than replacing it. The sub-item token
                // bounds the inner read to the length-prefixed bytes.
                global::game.net.data.StoC.Consume consume;
                { var __pbn__773 = __pbn__instance.consume; SubItemToken token = ProtoReader.StartSubItem(source); var __pbn__r0 = Read(__pbn__773, source); ProtoReader.EndSubItem(token, source); consume = __pbn__r0; }
                // The existing reference is only replaced when the nested read produced an object,
                // so the member is never reset to null here.
                if (consume is not null)
                {
                    __pbn__instance.consume = consume;
                }
                
                continue;
            }
            else if (num == 3)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaChallenge_0x122();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.idopponent = source.ReadUInt64();
                continue;
            }
            else if (num == 4)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaChallenge_0x122();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // AppendBytes concatenates onto any existing array. If field 4 arrives twice with
                // 3 and 2 bytes, data ends up holding all 5 bytes in stream order.
                var data = ProtoReader.AppendBytes(__pbn__instance.data, source);
                if (data is not null)
                {
                    __pbn__instance.data = data;
                }
                
                continue;
            }
            else if (num == 5)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaChallenge_0x122();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.idreport = source.ReadUInt64();
                continue;
            }
            else if (num == 6)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaChallenge_0x122();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Same concatenating rule as data, applied to field 6.
                var report = ProtoReader.AppendBytes(__pbn__instance.report, source);
                if (report is not null)
                {
                    __pbn__instance.report = report;
                }
                
                continue;
            }
            else if (num == 7)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaChallenge_0x122();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Same concatenating rule for field 7.
                var battle_end = ProtoReader.AppendBytes(__pbn__instance.battle_end, source);
                if (battle_end is not null)
                {
                    __pbn__instance.battle_end = battle_end;
                }
                
                continue;
            }
            else if (num == 8)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaChallenge_0x122();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Last numbered field of this message. Any higher or other number falls through to
                // the extension-data path below.
                __pbn__instance.run_time = source.ReadUInt32();
                continue;
            }
            
            // Reached only for field numbers with no matching branch. The object is still created
            // so that the unknown field has somewhere to be stored.
            if (__pbn__instance == null)
            {
                __pbn__instance = new game.net.data.StoC.SCArenaChallenge_0x122();
                ProtoReader.NoteObject(__pbn__instance, source);
            }
            // The unknown field's raw bytes are kept on the instance instead of being discarded,
            // so a later Write can emit them again unchanged.
            source.AppendExtensionData(__pbn__instance);
        }
        // Covers an empty payload or an empty sub-item, where the loop body never ran. The caller
        // still receives a valid default object instead of null.
        if (__pbn__instance is null)
        {
            
            __pbn__instance = new game.net.data.StoC.SCArenaChallenge_0x122();
            ProtoReader.NoteObject(__pbn__instance, source);
        }
        
        return __pbn__instance;
    }
    /// <summary>
    /// Serializes SCArenaChallengeBuy_0x128: result always, consume when present, then any retained
    /// unknown fields.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArenaChallengeBuy_0x128 obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass would carry members this method knows
        // nothing about, so ThrowUnexpectedSubtype stops serialization instead of silently
        // dropping them.
        if (!ReferenceEquals(obj.GetType(), typeof(global::game.net.data.StoC.SCArenaChallengeBuy_0x128)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCArenaChallengeBuy_0x128), obj.GetType());
        }
        
        // result is written even when it is 0. The stream therefore always contains field 1,
        // unlike the default-skipping scalars in the Enter and Refresh writers.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(obj.result, dest);
        // The pattern match both tests for null and binds a typed local. A null consume produces
        // no field 2 at all.
        if (obj.consume is global::game.net.data.StoC.Consume __pbn__consume)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem and EndSubItem wrap the nested write so the writer can emit the correct
            // length prefix for the embedded message. The two calls must pair with the same token.
            SubItemToken __pbn__token_consume = ProtoWriter.StartSubItem(__pbn__consume, dest);
            Write(__pbn__consume, dest);
            ProtoWriter.EndSubItem(__pbn__token_consume, dest);
        }
        
        // Unknown fields captured by Read are appended after the known ones, so they are carried
        // through when a message is read and written again.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the Read for the challenge message, with only result and consume known. Any other
    /// field number is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCArenaChallengeBuy_0x128 Read(global::game.net.data.StoC.SCArenaChallengeBuy_0x128 __pbn__instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaChallengeBuy_0x128();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.result = source.ReadUInt32();
                continue;
            }
            else if (num == 2)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaChallengeBuy_0x128();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Passing the current consume into Read lets repeated field 2 occurrences merge
                // into one object.
                global::game.net.data.StoC.Consume consume;
                { var __pbn__1050 = __pbn__instance.consume; SubItemToken token = ProtoReader.StartSubItem(source); var __pbn__r0 = Read(__pbn__1050, source); ProtoReader.EndSubItem(token, source); consume = __pbn__r0; }
                if (consume is not null)
                {
                    __pbn__instance.consume = consume;
                }
                
                continue;
            }
            
            if (__pbn__instance == null)
            {
                __pbn__instance = new game.net.data.StoC.SCArenaChallengeBuy_0x128();
                ProtoReader.NoteObject(__pbn__instance, source);
            }
            // Unknown numbers, including any beyond 2, are stored here rather than rejected.
            source.AppendExtensionData(__pbn__instance);
        }
        // An empty buy payload still yields a default instance with result 0 and consume null.
        if (__pbn__instance is null)
        {
            
            __pbn__instance = new game.net.data.StoC.SCArenaChallengeBuy_0x128();
            ProtoReader.NoteObject(__pbn__instance, source);
        }
        
        return __pbn__instance;
    }
    /// <summary>
    /// Serializes SCArenaEnter_0x120. result is written unconditionally, while every other scalar
    /// is skipped at its default. Byte arrays and nested messages are skipped only when null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArenaEnter_0x120 obj, ProtoWriter dest)
    {
        if (!ReferenceEquals(obj.GetType(), typeof(global::game.net.data.StoC.SCArenaEnter_0x120)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCArenaEnter_0x120), obj.GetType());
        }
        
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(obj.result, dest);
        // arena is nested with its own overload, and the whole field is omitted when the reference
        // is null.
        if (obj.arena is global::game.net.data.StoC.db_character_arena __pbn__arena)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken __pbn__token_arena = ProtoWriter.StartSubItem(__pbn__arena, dest);
            Write(__pbn__arena, dest);
            ProtoWriter.EndSubItem(__pbn__token_arena, dest);
        }
        
        // The member is read once into a local, so the null test and the write use the same array.
        // A non-null empty array is still written as a zero-length field.
        var opponents_data = obj.opponents_data;
        if (opponents_data is not null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteBytes(opponents_data, dest);
        }
        
        // reports follows the same nested, null-skipping pattern as arena.
        if (obj.reports is global::game.net.data.StoC.ArenaReports __pbn__reports)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken __pbn__token_reports = ProtoWriter.StartSubItem(__pbn__reports, dest);
            Write(__pbn__reports, dest);
            ProtoWriter.EndSubItem(__pbn__token_reports, dest);
        }
        
        // Zero is not written. A reader starting from a new object sees 0 anyway, but a reader
        // merging into an existing object keeps that object's old rank.
        if (obj.rank != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.rank, dest);
        }
        
        if (obj.score != default(int))
        {
            // Signed fields use zigzag encoding through SignedVariant. A score of -3 becomes 5 and
            // takes one byte, where a plain varint for a negative Int32 would take ten. Read must
            // apply the matching Hint.
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.score, dest);
        }
        
        if (obj.index != default(int))
        {
            // index shares the zigzag encoding with score, and Read hints field 7 the same way.
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.index, dest);
        }
        
        if (obj.power != default(uint))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.power, dest);
        }
        
        if (obj.battle_rank != default(uint))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.battle_rank, dest);
        }
        
        if (obj.battle_score != default(int))
        {
            // battle_score is the third zigzag-encoded field. All other numeric fields in this
            // message are unsigned plain varints.
            ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.battle_score, dest);
        }
        
        // start_time and next_daily_time are stored as unsigned 32-bit values, and each is omitted
        // when 0.
        if (obj.start_time != default(uint))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.start_time, dest);
        }
        
        if (obj.next_daily_time != default(uint))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.next_daily_time, dest);
        }
        
        var rank_settings_data = obj.rank_settings_data;
        // Same null-only test as opponents_data, so an empty rank_settings_data array is still
        // emitted.
        if (rank_settings_data is not null)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
            ProtoWriter.WriteBytes(rank_settings_data, dest);
        }
        
        // The display info type is shared with the Refresh message, which writes it under field 3
        // instead of 14.
        if (obj.field_display is global::game.net.data.StoC.BattleFieldDisplayInfo __pbn__field_display)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
            SubItemToken __pbn__token_field_display = ProtoWriter.StartSubItem(__pbn__field_display, dest);
            Write(__pbn__field_display, dest);
            ProtoWriter.EndSubItem(__pbn__token_field_display, dest);
        }
        
        // Fields 15 to 18 are the same four ids the Refresh writer sends as fields 4 to 7. Each is
        // omitted when 0.
        if (obj.idfield != default(uint))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.idfield, dest);
        }
        
        if (obj.idweather != default(uint))
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.idweather, dest);
        }
        
        if (obj.idfield_next != default(uint))
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.idfield_next, dest);
        }
        
        if (obj.idweather_next != default(uint))
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.idweather_next, dest);
        }
        
        // Appended last, after field 18, so re-emitted unknown fields follow all known ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes SCArenaEnter_0x120 with one branch per field 1 to 18. Nested messages merge into
    /// existing values, byte fields concatenate, and scalars take the last value seen.
    /// </summary>
    private static game.net.data.StoC.SCArenaEnter_0x120 Read(global::game.net.data.StoC.SCArenaEnter_0x120 __pbn__instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.result = source.ReadUInt32();
                continue;
            }
            else if (num == 2)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // The existing arena is handed to the nested Read, so it is filled in place when
                // already set and created when null.
                global::game.net.data.StoC.db_character_arena arena;
                { var __pbn__3698 = __pbn__instance.arena; SubItemToken token = ProtoReader.StartSubItem(source); var __pbn__r0 = Read(__pbn__3698, source); ProtoReader.EndSubItem(token, source); arena = __pbn__r0; }
                if (arena is not null)
                {
                    __pbn__instance.arena = arena;
                }
                
                continue;
            }
            else if (num == 3)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Repeated field 3 segments are joined into one array by AppendBytes.
                var opponents_data = ProtoReader.AppendBytes(__pbn__instance.opponents_data, source);
                if (opponents_data is not null)
                {
                    __pbn__instance.opponents_data = opponents_data;
                }
                
                continue;
            }
            else if (num == 4)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // reports merges the same way as arena.
                global::game.net.data.StoC.ArenaReports reports;
                { var __pbn__3917 = __pbn__instance.reports; SubItemToken token = ProtoReader.StartSubItem(source); var __pbn__r0 = Read(__pbn__3917, source); ProtoReader.EndSubItem(token, source); reports = __pbn__r0; }
                if (reports is not null)
                {
                    __pbn__instance.reports = reports;
                }
                
                continue;
            }
            else if (num == 5)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.rank = source.ReadUInt32();
                continue;
            }
            else if (num == 6)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Hint switches a plain varint wire type to zigzag decoding. The stored 5 then
                // reads back as -3, matching the SignedVariant header Write emits for field 6.
                source.Hint(WireType.SignedVariant);
                __pbn__instance.score = source.ReadInt32();
                continue;
            }
            else if (num == 7)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Same zigzag hint for field 7. Omitting it would turn every negative index into a
                // large positive or garbled value.
                source.Hint(WireType.SignedVariant);
                __pbn__instance.index = source.ReadInt32();
                continue;
            }
            else if (num == 8)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.power = source.ReadUInt32();
                continue;
            }
            else if (num == 9)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.battle_rank = source.ReadUInt32();
                continue;
            }
            else if (num == 10)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Field 10 needs the same hint as score, because Write encodes battle_score with
                // SignedVariant.
                source.Hint(WireType.SignedVariant);
                __pbn__instance.battle_score = source.ReadInt32();
                continue;
            }
            else if (num == 11)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.start_time = source.ReadUInt32();
                continue;
            }
            else if (num == 12)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.next_daily_time = source.ReadUInt32();
                continue;
            }
            else if (num == 13)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // rank_settings_data concatenates across repeats just like opponents_data.
                var rank_settings_data = ProtoReader.AppendBytes(__pbn__instance.rank_settings_data, source);
                if (rank_settings_data is not null)
                {
                    __pbn__instance.rank_settings_data = rank_settings_data;
                }
                
                continue;
            }
            else if (num == 14)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // field_display merges into an existing BattleFieldDisplayInfo when one is already
                // present.
                global::game.net.data.StoC.BattleFieldDisplayInfo field_display;
                { var __pbn__4571 = __pbn__instance.field_display; SubItemToken token = ProtoReader.StartSubItem(source); var __pbn__r0 = Read(__pbn__4571, source); ProtoReader.EndSubItem(token, source); field_display = __pbn__r0; }
                if (field_display is not null)
                {
                    __pbn__instance.field_display = field_display;
                }
                
                continue;
            }
            else if (num == 15)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Fields 15 to 18 are plain unsigned reads. Without a Hint, their wire type is
                // used as it arrives.
                __pbn__instance.idfield = source.ReadUInt32();
                continue;
            }
            else if (num == 16)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.idweather = source.ReadUInt32();
                continue;
            }
            else if (num == 17)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.idfield_next = source.ReadUInt32();
                continue;
            }
            else if (num == 18)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.idweather_next = source.ReadUInt32();
                continue;
            }
            
            if (__pbn__instance == null)
            {
                __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
                ProtoReader.NoteObject(__pbn__instance, source);
            }
            // Any field number outside 1 to 18 is preserved here, so a newer sender's extra fields
            // survive a read-write round trip.
            source.AppendExtensionData(__pbn__instance);
        }
        // Guarantees a non-null result for an empty enter payload, with all scalars 0 and all
        // references null.
        if (__pbn__instance is null)
        {
            
            __pbn__instance = new game.net.data.StoC.SCArenaEnter_0x120();
            ProtoReader.NoteObject(__pbn__instance, source);
        }
        
        return __pbn__instance;
    }
    /// <summary>
    /// Serializes SCArenaRankList_0x124. command and next_daily_time are written even when 0, and
    /// data only when the array is not null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArenaRankList_0x124 obj, ProtoWriter dest)
    {
        if (!ReferenceEquals(obj.GetType(), typeof(global::game.net.data.StoC.SCArenaRankList_0x124)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCArenaRankList_0x124), obj.GetType());
        }
        
        // No default check here, so field 1 is always present in the output.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(obj.command, dest);
        // data is copied to a local before the null test, so the test and the write see the same
        // array. An empty array still produces a zero-length field 2.
        var data = obj.data;
        if (data is not null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteBytes(data, dest);
        }
        
        // next_daily_time is written unconditionally here, unlike in the Enter and Refresh
        // writers, which skip it at 0.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(obj.next_daily_time, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads command, data and next_daily_time by field number, and keeps everything else as
    /// extension data.
    /// </summary>
    private static game.net.data.StoC.SCArenaRankList_0x124 Read(global::game.net.data.StoC.SCArenaRankList_0x124 __pbn__instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaRankList_0x124();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.command = source.ReadUInt32();
                continue;
            }
            else if (num == 2)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaRankList_0x124();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Repeated field 2 chunks are concatenated onto data in arrival order.
                var data = ProtoReader.AppendBytes(__pbn__instance.data, source);
                if (data is not null)
                {
                    __pbn__instance.data = data;
                }
                
                continue;
            }
            else if (num == 3)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaRankList_0x124();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // A repeated field 3 keeps only its final value.
                __pbn__instance.next_daily_time = source.ReadUInt32();
                continue;
            }
            
            if (__pbn__instance == null)
            {
                __pbn__instance = new game.net.data.StoC.SCArenaRankList_0x124();
                ProtoReader.NoteObject(__pbn__instance, source);
            }
            // Unrecognised numbers are stored on the instance for later re-emission by Write.
            source.AppendExtensionData(__pbn__instance);
        }
        // An empty rank list payload gives a default object rather than null.
        if (__pbn__instance is null)
        {
            
            __pbn__instance = new game.net.data.StoC.SCArenaRankList_0x124();
            ProtoReader.NoteObject(__pbn__instance, source);
        }
        
        return __pbn__instance;
    }
    /// <summary>
    /// Serializes SCArenaRefresh_0x127. result is always written, nested field_display only when
    /// non-null, and the remaining uint fields only when non-zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArenaRefresh_0x127 obj, ProtoWriter dest)
    {
        if (!ReferenceEquals(obj.GetType(), typeof(global::game.net.data.StoC.SCArenaRefresh_0x127)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCArenaRefresh_0x127), obj.GetType());
        }
        
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(obj.result, dest);
        // A zero next_daily_time produces no field 2 at all.
        if (obj.next_daily_time != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.next_daily_time, dest);
        }
        
        // Written inside a sub-item so the nested message carries its own length prefix.
        if (obj.field_display is global::game.net.data.StoC.BattleFieldDisplayInfo __pbn__field_display)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken __pbn__token_field_display = ProtoWriter.StartSubItem(__pbn__field_display, dest);
            Write(__pbn__field_display, dest);
            ProtoWriter.EndSubItem(__pbn__token_field_display, dest);
        }
        
        // Fields 4 to 7 carry the same four ids as fields 15 to 18 of the enter message, each
        // skipped when 0.
        if (obj.idfield != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.idfield, dest);
        }
        
        if (obj.idweather != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.idweather, dest);
        }
        
        if (obj.idfield_next != default(uint))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.idfield_next, dest);
        }
        
        if (obj.idweather_next != default(uint))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.idweather_next, dest);
        }
        
        // Retained unknown fields are written after field 7.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes SCArenaRefresh_0x127 with branches for fields 1 to 7. It follows the same lazy
    /// creation, merge and extension-data rules as the other readers.
    /// </summary>
    private static game.net.data.StoC.SCArenaRefresh_0x127 Read(global::game.net.data.StoC.SCArenaRefresh_0x127 __pbn__instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaRefresh_0x127();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // A repeated field 1 keeps the last result read.
                __pbn__instance.result = source.ReadUInt32();
                continue;
            }
            else if (num == 2)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaRefresh_0x127();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Plain unsigned read, matching the Variant header that Write uses for field 2.
                __pbn__instance.next_daily_time = source.ReadUInt32();
                continue;
            }
            else if (num == 3)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaRefresh_0x127();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // The nested read merges into any existing field_display, and the sub-item token
                // confines it to that field's bytes.
                global::game.net.data.StoC.BattleFieldDisplayInfo field_display;
                { var __pbn__5687 = __pbn__instance.field_display; SubItemToken token = ProtoReader.StartSubItem(source); var __pbn__r0 = Read(__pbn__5687, source); ProtoReader.EndSubItem(token, source); field_display = __pbn__r0; }
                if (field_display is not null)
                {
                    __pbn__instance.field_display = field_display;
                }
                
                continue;
            }
            else if (num == 4)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaRefresh_0x127();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Field 4 here corresponds to idfield, which the enter message carries as field
                // 15. Decoding relies only on this number.
                __pbn__instance.idfield = source.ReadUInt32();
                continue;
            }
            else if (num == 5)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaRefresh_0x127();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.idweather = source.ReadUInt32();
                continue;
            }
            else if (num == 6)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaRefresh_0x127();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                __pbn__instance.idfield_next = source.ReadUInt32();
                continue;
            }
            else if (num == 7)
            {
                if (__pbn__instance == null)
                {
                    __pbn__instance = new game.net.data.StoC.SCArenaRefresh_0x127();
                    ProtoReader.NoteObject(__pbn__instance, source);
                }
                // Last known field. Anything after it goes through the extension-data path.
                __pbn__instance.idweather_next = source.ReadUInt32();
                continue;
            }
            
            if (__pbn__instance == null)
            {
                __pbn__instance = new game.net.data.StoC.SCArenaRefresh_0x127();
                ProtoReader.NoteObject(__pbn__instance, source);
            }
            // Preserves unrecognised fields instead of failing the read.
            source.AppendExtensionData(__pbn__instance);
        }
        // An empty refresh payload still yields a default instance.
        if (__pbn__instance is null)
        {
            
            __pbn__instance = new game.net.data.StoC.SCArenaRefresh_0x127();
            ProtoReader.NoteObject(__pbn__instance, source);
        }
        
        // The result is either the caller's instance updated in place or the one created during
        // this read.
        return __pbn__instance;
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
