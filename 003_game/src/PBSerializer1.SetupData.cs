public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one battle-start acknowledgement as protobuf fields 1 to 7, then any unknown
    /// fields kept from an earlier read. The caller has already opened the enclosing message. A
    /// null obj fails at the GetType call before anything is written.
    /// </summary>
    private static void Write(global::Battle.SCBattleStartAck_0x11 obj, global::ProtoBuf.ProtoWriter writer)
    {
        // An exact type match is required. A subclass instance is rejected rather than written,
        // because this method emits only the fields it names. Any extra data on a derived type
        // would otherwise be silently lost.
        if (((object)(obj)).GetType() != typeof(global::Battle.SCBattleStartAck_0x11))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.SCBattleStartAck_0x11), ((object)(obj)).GetType());
        }
        // Fields 1 to 3 are written with no default check, so result, iduser and id are on the
        // wire even when they are zero. For example, result = 0 still emits header 1 followed by a
        // single 0x00 varint byte.
        uint val1 = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
        ulong val2 = obj.iduser;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt64(val2, writer);
        uint val3 = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
        // The byte array goes out as a length-delimited field. Only null is skipped: an empty
        // array still writes header 4 with a length of 0.
        byte[] val4 = obj.data;
        if (val4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteBytes(val4, writer);
        }
        // From here on, each scalar is written only when it differs from its default (0 or false).
        // A reader that never sees the field keeps whatever value the freshly created object
        // already had.
        uint val5 = obj.run_time;
        if (val5 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val5, writer);
        }
        ulong val6 = obj.param0;
        if (val6 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(val6, writer);
        }
        // For a bool, only true is emitted, as varint 1. false is left off the wire entirely.
        bool val7 = obj.isauto;
        if (val7 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val7, writer);
        }
        // Re-emits fields that Read stored through its default branch. Unknown field numbers from
        // a newer sender therefore survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges the fields of one message into obj, or into a new instance when obj is null. It
    /// returns that instance. The reader must already be positioned inside the message, with its
    /// length boundary set by the caller's StartSubItem.
    /// </summary>
    private static global::Battle.SCBattleStartAck_0x11 Read(global::Battle.SCBattleStartAck_0x11 obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item. That ends the
        // loop, and each non-zero field number is dispatched to one case.
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                {
                    // The instance is created lazily on the first field seen. NoteObject registers
                    // it with the reader straight after construction, before any member is filled
                    // in. Every case repeats this check because any field may arrive first.
                    if (obj == null) { obj = new global::Battle.SCBattleStartAck_0x11(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    uint val = reader.ReadUInt32();
                    obj.result = val;
                    break;
                }
            case 2:
                {
                    if (obj == null) { obj = new global::Battle.SCBattleStartAck_0x11(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    ulong val = reader.ReadUInt64();
                    obj.iduser = val;
                    break;
                }
            case 3:
                {
                    if (obj == null) { obj = new global::Battle.SCBattleStartAck_0x11(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    uint val = reader.ReadUInt32();
                    obj.id = val;
                    break;
                }
            case 4:
                {
                    if (obj == null) { obj = new global::Battle.SCBattleStartAck_0x11(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // The current array is handed to the library's AppendBytes rather than
                    // replaced outright. That way a repeated field 4, or an existing obj.data, is
                    // passed through the library's append handling. The result is stored only when
                    // non-null.
                    byte[] val = ProtoBuf.ProtoReader.AppendBytes(obj.data, reader);
                    if (val != null)
                    {
                        obj.data = val;
                    }
                    break;
                }
            case 5:
                {
                    if (obj == null) { obj = new global::Battle.SCBattleStartAck_0x11(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    uint val = reader.ReadUInt32();
                    obj.run_time = val;
                    break;
                }
            case 6:
                {
                    if (obj == null) { obj = new global::Battle.SCBattleStartAck_0x11(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    ulong val = reader.ReadUInt64();
                    obj.param0 = val;
                    break;
                }
            case 7:
                {
                    if (obj == null) { obj = new global::Battle.SCBattleStartAck_0x11(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    bool val = reader.ReadBoolean();
                    obj.isauto = val;
                    break;
                }
            // Unrecognised field numbers are not discarded. They are stored on obj as extension
            // data, which the Write above replays through AppendExtensionData.
            default:
                {
                    if (obj == null) { obj = new global::Battle.SCBattleStartAck_0x11(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                }
        }
        // An empty message yields no headers at all, so obj is created here instead. The method
        // therefore never returns null, even for a zero-length sub-item.
        if (obj == null) { obj = new global::Battle.SCBattleStartAck_0x11(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Serializes the battle setup message. It writes scalar fields, one nested Field, a repeated
    /// list of WaveData and one BattleLegion. Each nested object goes through its own Write
    /// overload, wrapped in a length-prefixed sub-item. Field numbers 5 and 8 are not used here.
    /// </summary>
    private static void Write(global::Battle.SetupData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(global::Battle.SetupData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.SetupData), ((object)(obj)).GetType());
        }
        // idbattle is written unconditionally, like the acknowledgement's first three fields. A
        // zero battle id is therefore still present in the output.
        uint val1 = obj.idbattle;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
        // StartSubItem and EndSubItem must bracket the nested Write with the same token. The
        // writer uses that pair to fix up the length prefix of the embedded message. Leaving out
        // EndSubItem, or nesting tokens out of order, corrupts every byte that follows.
        object val2 = obj.@field;
        if (val2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token_Battle_Field = global::ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
            Write((global::Battle.Field)val2, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_Battle_Field, writer);
        }
        // The list is written unpacked. Each element gets its own header 3 and its own
        // length-prefixed body, so three waves produce three separate field-3 entries. An empty
        // list writes nothing, which reads back the same as a null list.
        object val3 = obj.wave;
        if (val3 != null)
        {
            var arr_Battle_WaveData = (global::System.Collections.Generic.List<global::Battle.WaveData>)val3;
            foreach (var val in arr_Battle_WaveData)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_Battle_WaveData = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write((global::Battle.WaveData)val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_Battle_WaveData, writer);
            }
        }
        object val4 = obj.legion;
        if (val4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token_Battle_BattleLegion = global::ProtoBuf.ProtoWriter.StartSubItem(val4, writer);
            Write((global::Battle.BattleLegion)val4, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_Battle_BattleLegion, writer);
        }
        // The field number jumps from 4 to 6 here. A field 5 arriving on the read side falls into
        // Read's default branch and is kept as extension data.
        uint val5 = obj.scenario_start;
        if (val5 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val5, writer);
        }
        // Signed ints use the zigzag encoding (SignedVariant), so small negative numbers stay
        // short. For example, -1 encodes as 1 and 1 as 2, one byte each, instead of the ten bytes
        // a plain negative varint takes. Read must apply the matching Hint for these fields.
        int val6 = obj.field_time;
        if (val6 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val6, writer);
        }
        bool val7 = obj.block_enemy;
        if (val7 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val7, writer);
        }
        bool val8 = obj.time_attack;
        if (val8 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val8, writer);
        }
        int val9 = obj.msec_wave_refresh_delay;
        if (val9 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val9, writer);
        }
        int val10 = obj.msec_tick_interval;
        if (val10 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val10, writer);
        }
        uint val11 = obj.battle_type;
        if (val11 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val11, writer);
        }
        // Both null and the empty string are skipped. Whether cond_info was "" or null, a round
        // trip gives back whatever default a new SetupData holds.
        string val12 = obj.cond_info;
        if (val12 is object)
        {
            if (val12 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val12, writer);
            }
        }
        uint val13 = obj.rand_seed;
        if (val13 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val13, writer);
        }
        uint val14 = obj.survive_score;
        if (val14 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val14, writer);
        }
        // The default tested here is 1, not 0. mode == 1 is never written, while mode == 0 is
        // written explicitly. After a round trip, a value of 1 comes back only if a freshly
        // created SetupData already holds 1, since Read never receives field 17 in that case.
        uint val15 = obj.mode;
        if (val15 != 1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val15, writer);
        }
        bool val16 = obj.as_pvp;
        if (val16 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val16, writer);
        }
        // Unknown fields captured during Read are appended after all the known ones. The stream is
        // therefore not strictly ordered by field number when extensions are present.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a SetupData by merging into obj when it is given. The nested Field and BattleLegion
    /// are read recursively through their own overloads, each inside a StartSubItem/EndSubItem
    /// pair. That pair confines the inner loop to the embedded message's length.
    /// </summary>
    private static global::Battle.SetupData Read(global::Battle.SetupData obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        uint val = reader.ReadUInt32();
                        obj.idbattle = val;
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The existing Field instance is passed down, so its members are updated
                        // in place rather than replaced. The returned reference is assigned back
                        // only when non-null.
                        var current = obj.@field;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var val = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                        {
                            obj.@field = val;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Consecutive field-3 entries are collected in one pass. When obj.wave
                        // already holds items, the new ones are appended after them and the
                        // existing ones are not cleared.
                        var arr_Battle_WaveData = obj.wave;
                        if (arr_Battle_WaveData == null)
                        {
                            arr_Battle_WaveData = new global::System.Collections.Generic.List<global::Battle.WaveData>();
                        }

                        // The first field-3 header was already consumed by the outer
                        // ReadFieldHeader, so the do body reads an item before any header check.
                        // TryReadFieldHeader then consumes the next header only when it is also
                        // field 3. Otherwise it leaves that header for the outer while.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each element starts from null, so every WaveData is a new instance
                            // produced by its own Read overload. It is never merged into a
                            // previous element.
                            var item = Read((global::Battle.WaveData)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            arr_Battle_WaveData.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 4:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        var current = obj.legion;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var val = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                        {
                            obj.legion = val;
                        }
                        break;
                    }
                // There are no cases for 5 or 8. Those numbers, like any other unknown field,
                // reach the default branch.
                case 6:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        uint val = reader.ReadUInt32();
                        obj.scenario_start = val;
                        break;
                    }
                case 7:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Hint switches the decoder to zigzag for this field. The header on the
                        // wire only says varint, and without the hint a written -1 would read back
                        // as 1. Fields 11 and 12 use the same hint because Write sends them as
                        // SignedVariant.
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        int val = reader.ReadInt32();
                        obj.field_time = val;
                        break;
                    }
                case 9:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        bool val = reader.ReadBoolean();
                        obj.block_enemy = val;
                        break;
                    }
                case 10:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        bool val = reader.ReadBoolean();
                        obj.time_attack = val;
                        break;
                    }
                case 11:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        int val = reader.ReadInt32();
                        obj.msec_wave_refresh_delay = val;
                        break;
                    }
                case 12:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        int val = reader.ReadInt32();
                        obj.msec_tick_interval = val;
                        break;
                    }
                case 13:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        uint val = reader.ReadUInt32();
                        obj.battle_type = val;
                        break;
                    }
                case 14:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // A null from ReadString leaves the current cond_info in place. Any
                        // non-null string, including "", overwrites it.
                        string val = reader.ReadString();
                        if (val is object)
                        {
                            obj.cond_info = val;
                        }

                        break;
                    }
                case 15:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        uint val = reader.ReadUInt32();
                        obj.rand_seed = val;
                        break;
                    }
                case 16:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        uint val = reader.ReadUInt32();
                        obj.survive_score = val;
                        break;
                    }
                // mode is set only when field 17 is present. Because Write omits the value 1, an
                // absent field 17 leaves whatever the instance already holds.
                case 17:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        uint val = reader.ReadUInt32();
                        obj.mode = val;
                        break;
                    }
                case 18:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        bool val = reader.ReadBoolean();
                        obj.as_pvp = val;
                        break;
                    }
                // Unknown fields, including 5 and 8, are stored as extension data on obj. They are
                // not skipped, so Write can emit them again.
                default:
                    {
                        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null) { obj = new global::Battle.SetupData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Serializes a skill definition. It writes scalar settings, single nested objects (targeting,
    /// projectile, knock_back, common_hit_param, summon) and several repeated lists. Each nested
    /// object goes through its own Write overload inside a length-prefixed sub-item. Field 26 is
    /// not used, so the numbers jump from 25 to 27.
    /// </summary>
    private static void Write(global::Battle.Skill obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(global::Battle.Skill))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.Skill), ((object)(obj)).GetType());
        }
        // The skill id is the only field written unconditionally. A zero id still produces header
        // 1 and a 0x00 byte.
        uint val1 = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
        // As with cond_info, a null or empty name is left out of the stream.
        string val2 = obj.name;
        if (val2 is object)
        {
            if (val2 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
            }
        }
        // type, color and hit_type share a default of 1, so each is omitted when it equals 1 and
        // written when it is 0. target_side, just below, uses the usual default of 0.
        uint val3 = obj.type;
        if (val3 != 1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
        }
        uint val4 = obj.color;
        if (val4 != 1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val4, writer);
        }
        uint val5 = obj.hit_type;
        if (val5 != 1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val5, writer);
        }
        uint val6 = obj.target_side;
        if (val6 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val6, writer);
        }
        bool val7 = obj.other_side_target;
        if (val7 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val7, writer);
        }
        // Each single nested object is written only when non-null. It is framed by its own token,
        // so its length prefix covers exactly what its Write overload emits.
        object val8 = obj.targeting;
        if (val8 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token_Battle_Skill_Targeting = global::ProtoBuf.ProtoWriter.StartSubItem(val8, writer);
            Write((global::Battle.Skill.Targeting)val8, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_Battle_Skill_Targeting, writer);
        }
        // additional_target is written as an unpacked repeated field 9, with one header and one
        // length-prefixed body per element, in list order. An empty list writes nothing.
        object val9 = obj.additional_target;
        if (val9 != null)
        {
            var arr_Battle_Skill_AdditionalTargeting = (global::System.Collections.Generic.List<global::Battle.Skill.AdditionalTargeting>)val9;
            foreach (var val in arr_Battle_Skill_AdditionalTargeting)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_Battle_Skill_AdditionalTargeting = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write((global::Battle.Skill.AdditionalTargeting)val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_Battle_Skill_AdditionalTargeting, writer);
            }
        }
        bool val10 = obj.target_ground;
        if (val10 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val10, writer);
        }
        object val11 = obj.projectile;
        if (val11 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token_Battle_Skill_Projectile = global::ProtoBuf.ProtoWriter.StartSubItem(val11, writer);
            Write((global::Battle.Skill.Projectile)val11, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_Battle_Skill_Projectile, writer);
        }
        // The timing and count fields from 12 to 28 that are declared int go out zigzag-encoded
        // under SignedVariant. A reading side must decode them with the SignedVariant hint, or
        // negative values come back as large positive ones.
        int val12 = obj.attack_speed;
        if (val12 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val12, writer);
        }
        bool val13 = obj.change_face_direction;
        if (val13 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val13, writer);
        }
        object val14 = obj.knock_back;
        if (val14 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token_Battle_Skill_Knockback = global::ProtoBuf.ProtoWriter.StartSubItem(val14, writer);
            Write((global::Battle.Skill.Knockback)val14, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_Battle_Skill_Knockback, writer);
        }
        int val15 = obj.cast_length;
        if (val15 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val15, writer);
        }
        int val16 = obj.hit_delay;
        if (val16 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val16, writer);
        }
        int val17 = obj.attack_length;
        if (val17 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val17, writer);
        }
        int val18 = obj.channel_times;
        if (val18 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val18, writer);
        }
        int val19 = obj.channel_interval;
        if (val19 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val19, writer);
        }
        int val20 = obj.skill_point;
        if (val20 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val20, writer);
        }
        object val21 = obj.common_hit_param;
        if (val21 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token_Battle_Skill_HitParam = global::ProtoBuf.ProtoWriter.StartSubItem(val21, writer);
            Write((global::Battle.Skill.HitParam)val21, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_Battle_Skill_HitParam, writer);
        }
        object val22 = obj.element_hit_param;
        if (val22 != null)
        {
            var arr_Battle_Skill_HitParam = (global::System.Collections.Generic.List<global::Battle.Skill.HitParam>)val22;
            foreach (var val in arr_Battle_Skill_HitParam)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_Battle_Skill_HitParam = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write((global::Battle.Skill.HitParam)val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_Battle_Skill_HitParam, writer);
            }
        }
        // The float goes out as four fixed bytes under Fixed32, not as a varint. Because -0.0F ==
        // 0F in C#, a negative zero is also treated as the default and omitted.
        float val23 = obj.fixed_damage_factor;
        if (val23 != 0F)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val23, writer);
        }
        uint val24 = obj.idbuff;
        if (val24 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val24, writer);
        }
        int val25 = obj.buff_hitrate;
        if (val25 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val25, writer);
        }
        // This field is numbered 27; 26 is not used in this method.
        uint val26 = obj.idskill_animation;
        if (val26 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val26, writer);
        }
        int val27 = obj.skill_point_limit;
        if (val27 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val27, writer);
        }
        uint val28 = obj.idspec;
        if (val28 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val28, writer);
        }
        // skill_spread and skill_addon are both lists of SubSkill, told apart only by field number
        // (30 and 31). Swapping the numbers would move elements from one list to the other on
        // read.
        object val29 = obj.skill_spread;
        if (val29 != null)
        {
            var arr_Battle_Skill_SubSkill = (global::System.Collections.Generic.List<global::Battle.Skill.SubSkill>)val29;
            foreach (var val in arr_Battle_Skill_SubSkill)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_Battle_Skill_SubSkill = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write((global::Battle.Skill.SubSkill)val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_Battle_Skill_SubSkill, writer);
            }
        }
        // Same element type and same unpacked layout as field 30, written under 31. Each element
        // gets its own header and token.
        object val30 = obj.skill_addon;
        if (val30 != null)
        {
            var arr_Battle_Skill_SubSkill = (global::System.Collections.Generic.List<global::Battle.Skill.SubSkill>)val30;
            foreach (var val in arr_Battle_Skill_SubSkill)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_Battle_Skill_SubSkill = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write((global::Battle.Skill.SubSkill)val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_Battle_Skill_SubSkill, writer);
            }
        }
        uint val31 = obj.idskill_follow;
        if (val31 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val31, writer);
        }
        bool val32 = obj.channel_movable;
        if (val32 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val32, writer);
        }
        uint val33 = obj.self_target_type;
        if (val33 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val33, writer);
        }
        // summon is written as field 35 only when non-null, framed like the other single nested
        // objects.
        object val34 = obj.summon;
        if (val34 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token_Battle_Skill_Summon = global::ProtoBuf.ProtoWriter.StartSubItem(val34, writer);
            Write((global::Battle.Skill.Summon)val34, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_Battle_Skill_Summon, writer);
        }
        uint val35 = obj.distance_type;
        if (val35 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val35, writer);
        }
        uint val36 = obj.amount_type;
        if (val36 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val36, writer);
        }
        uint val37 = obj.ai_search_range;
        if (val37 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val37, writer);
        }
        uint val38 = obj.ai_search_skill;
        if (val38 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val38, writer);
        }
        bool val39 = obj.attack_lock_direction;
        if (val39 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val39, writer);
        }
        // Extension data kept from an earlier read is appended last, after field 40.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
