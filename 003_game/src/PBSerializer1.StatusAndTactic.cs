/*
 * Converts battle statistics, wave and unit status, strategies and tactics to and from the
 * protobuf wire format, using protobuf-net's ProtoReader and ProtoWriter directly. Each Write
 * overload checks the exact runtime type and emits scalar fields under fixed field numbers. It
 * writes nested objects by calling the overload for their type inside a length-prefixed sub-item,
 * then re-emits any stored extension data. Each Read overload loops over field headers, creates
 * its object lazily on the first field, and dispatches by the same field numbers the writer uses.
 * It keeps fields with unknown numbers as extension data. The private static overloads are picked
 * by the static argument type, so field numbers and wire types must match between a type's Write
 * and Read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
public sealed partial class PBSerializer1 : TypeModel {
    /// <summary>
    /// Reads a StatisticsData whose two fields are both repeated sub-messages: field 1 holds
    /// Statistics entries and field 2 holds DamageSlice entries. A caller-supplied obj is merged
    /// into rather than replaced.
    /// </summary>
    private static global::Battle.StatisticsData Read(global::Battle.StatisticsData obj, global::ProtoBuf.ProtoReader source) {
        int num;
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive value is the next field number.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                // The object is created inside each case, not before the loop, so a non-null obj
                // passed by the caller is filled in place. NoteObject registers a newly built
                // instance with the reader as soon as it exists.
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.StatisticsData(), source); }
                List<global::Battle.Statistics> actor_statis_list = obj.actor_statis_list;
                if (actor_statis_list == null) {
                    actor_statis_list = new List<global::Battle.Statistics>();
                }
                // The current field number is kept so TryReadFieldHeader below consumes the next
                // header only when it repeats this field. Any other header stays pending for the
                // outer while loop.
                fieldNumber = source.FieldNumber;
                // Example: three field 1 entries in a row are all read in one pass of this
                // do/while. If a field 2 entry sits between them, the later field 1 entries come
                // back through this case on a later turn of the outer loop.
                do {
                    List<global::Battle.Statistics> list = actor_statis_list;
                    // StartSubItem reads the element's length prefix and limits the reader to
                    // those bytes. EndSubItem, given the same token, checks the element was
                    // consumed to that limit and restores the outer bounds.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Null is passed because each element is a new entry, not a merge into an
                    // existing one.
                    global::Battle.Statistics subItem = Read((global::Battle.Statistics)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(subItem);
                } while (source.TryReadFieldHeader(fieldNumber));
                break;
            case 2:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.StatisticsData(), source); }
                List<global::Battle.DamageSlice> damage_slice_list = obj.damage_slice_list;
                if (damage_slice_list == null) {
                    damage_slice_list = new List<global::Battle.DamageSlice>();
                }
                fieldNumber = source.FieldNumber;
                // Same run-reading pattern as field 1, applied to DamageSlice elements.
                do {
                    List<global::Battle.DamageSlice> list2 = damage_slice_list;
                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Battle.DamageSlice subItem2 = Read((global::Battle.DamageSlice)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    list2.Add(subItem2);
                } while (source.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.StatisticsData(), source); }
                // Unknown field numbers are stored on obj through AppendExtensionData, which is
                // why obj has to exist first. The Write overloads in this file end by re-emitting
                // such data, so unknown fields survive a read and write round trip.
                source.AppendExtensionData(obj);
                break;
            }
        }
        // An empty message has no fields, so no case ran. This line still returns a new instance
        // instead of null.
        if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.StatisticsData(), source); }
        return obj;
    }
    /// <summary>
    /// Serialises a Status. The four unsigned scalars are written only when nonzero, so a zero
    /// value leaves its field off the wire and Read keeps whatever the new instance holds. The wave
    /// list goes out as repeated sub-messages under field 4.
    /// </summary>
    private static void Write(global::Battle.Status obj, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact Status type is accepted. A derived object could carry data this overload
        // does not write, so ThrowUnexpectedSubtype is called instead.
        if (obj.GetType() != typeof(global::Battle.Status))
            ThrowUnexpectedSubtype(typeof(global::Battle.Status), obj.GetType());
        uint wave_index = obj.wave_index;
        if (wave_index != 0) {
            // WireType.Variant stores the uint as a base-128 varint: 5 takes one byte, and 300
            // takes two (0xAC 0x02).
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(wave_index, dest);
        }
        uint current_msec = obj.current_msec;
        if (current_msec != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(current_msec, dest);
        }
        uint total_msec = obj.total_msec;
        if (total_msec != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(total_msec, dest);
        }
        if (obj.wave_unit_status != null) {
            // Each WaveStatus gets its own field 4 header because the list is not packed. A null
            // list and an empty list both write nothing for field 4.
            foreach (global::Battle.Status.WaveStatus wave_unit_status in obj.wave_unit_status) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested message so its byte length can be
                // written as the prefix that WireType.String requires. The token ties the two
                // calls together, and the calls must nest in this order.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(wave_unit_status, dest);
                Write(wave_unit_status, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        uint survive_score = obj.survive_score;
        if (survive_score != 0) {
            // survive_score is written after the list. Read handles fields in any order, so the
            // order on the wire only has to stay consistent for byte-identical output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(survive_score, dest);
        }
        // Extension data captured by a Read default case is appended after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a Status: fields 1, 2, 3 and 5 are plain varints, and field 4 is the repeated
    /// WaveStatus run. A field that appears twice keeps the last value read.
    /// </summary>
    private static global::Battle.Status Read(global::Battle.Status obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status(), source); }
                // No hint is needed here because the value was written as an unsigned varint with
                // WireType.Variant.
                obj.wave_index = source.ReadUInt32();
                break;
            case 2:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status(), source); }
                obj.current_msec = source.ReadUInt32();
                break;
            case 3:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status(), source); }
                obj.total_msec = source.ReadUInt32();
                break;
            case 4:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status(), source); }
                List<global::Battle.Status.WaveStatus> wave_unit_status = obj.wave_unit_status;
                if (wave_unit_status == null) {
                    wave_unit_status = new List<global::Battle.Status.WaveStatus>();
                }
                // Consecutive field 4 headers are consumed by TryReadFieldHeader. Each element is
                // read by Read(WaveStatus) within its own sub-item bounds.
                int fieldNumber = source.FieldNumber;
                do {
                    List<global::Battle.Status.WaveStatus> list = wave_unit_status;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Battle.Status.WaveStatus subItem = Read((global::Battle.Status.WaveStatus)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(subItem);
                } while (source.TryReadFieldHeader(fieldNumber));
                break;
            case 5:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status(), source); }
                obj.survive_score = source.ReadUInt32();
                break;
            default:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status(), source); }
                source.AppendExtensionData(obj);
                break;
            }
        }
        // A Status with no fields on the wire still comes back as a non-null object.
        if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status(), source); }
        return obj;
    }
    /// <summary>
    /// Serialises one unit's position, hp and spawn_time. x and y are signed and use zigzag
    /// encoding, hp and spawn_time are unsigned varints, and any zero value is skipped.
    /// </summary>
    private static void Write(global::Battle.Status.UnitStatus obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::Battle.Status.UnitStatus))
            ThrowUnexpectedSubtype(typeof(global::Battle.Status.UnitStatus), obj.GetType());
        int x = obj.x;
        if (x != 0) {
            // SignedVariant is zigzag: 0, -1, 1, -2, 2 map to 0, 1, 2, 3, 4. So x = -3 becomes 5
            // and fits in one byte, where a plain varint of a negative int32 would take ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(x, dest);
        }
        int y = obj.y;
        if (y != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(y, dest);
        }
        uint hp = obj.hp;
        if (hp != 0) {
            // hp is unsigned, so it uses the plain Variant form with no zigzag step.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(hp, dest);
        }
        uint spawn_time = obj.spawn_time;
        if (spawn_time != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(spawn_time, dest);
        }
        // Unknown fields kept from an earlier Read are appended after the four known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads one UnitStatus. Each case matches the field number and wire type used by
    /// Write(UnitStatus).
    /// </summary>
    private static global::Battle.Status.UnitStatus Read(global::Battle.Status.UnitStatus obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status.UnitStatus(), source); }
                // The hint tells the reader that the varint is zigzag encoded, so ReadInt32 turns
                // 5 back into -3. Without it, a value from Write(UnitStatus) would come back as
                // the raw zigzag number.
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                obj.x = source.ReadInt32();
                break;
            case 2:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status.UnitStatus(), source); }
                // y needs the same SignedVariant hint as x, because Write(UnitStatus) encodes both
                // with zigzag.
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                obj.y = source.ReadInt32();
                break;
            case 3:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status.UnitStatus(), source); }
                // hp and spawn_time were written as plain varints, so they are read without a
                // hint.
                obj.hp = source.ReadUInt32();
                break;
            case 4:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status.UnitStatus(), source); }
                obj.spawn_time = source.ReadUInt32();
                break;
            default:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status.UnitStatus(), source); }
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status.UnitStatus(), source); }
        return obj;
    }
    /// <summary>
    /// Serialises one wave as three lists of UnitStatus under fields 1, 2 and 3. Each element
    /// becomes a length-prefixed sub-message through Write(UnitStatus).
    /// </summary>
    private static void Write(global::Battle.Status.WaveStatus obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::Battle.Status.WaveStatus))
            ThrowUnexpectedSubtype(typeof(global::Battle.Status.WaveStatus), obj.GetType());
        // Elements go out in list order, one header each. A null list and an empty list both
        // produce no field 1 bytes.
        if (obj.enemy_status != null) {
            foreach (global::Battle.Status.UnitStatus enemy_status in obj.enemy_status) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(enemy_status, dest);
                Write(enemy_status, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        if (obj.ally_status != null) {
            foreach (global::Battle.Status.UnitStatus ally_status in obj.ally_status) {
                // Ally units use field 2 with the same per-element framing as the enemy list.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(ally_status, dest);
                Write(ally_status, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
        }
        if (obj.neutral_status != null) {
            foreach (global::Battle.Status.UnitStatus neutral_status in obj.neutral_status) {
                // Neutral units use field 3. The reader tells the three lists apart only by these
                // field numbers, so swapping them would swap the sides on read.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(neutral_status, dest);
                Write(neutral_status, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
            }
        }
        // Unknown fields stored on the WaveStatus are re-emitted last.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a WaveStatus using the repeated sub-message pattern for each of fields 1, 2 and 3. One
    /// fieldNumber local serves all three cases, because only one run is being read at any time.
    /// </summary>
    private static global::Battle.Status.WaveStatus Read(global::Battle.Status.WaveStatus obj, global::ProtoBuf.ProtoReader source) {
        int num;
        int fieldNumber;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status.WaveStatus(), source); }
                List<global::Battle.Status.UnitStatus> enemy_status = obj.enemy_status;
                if (enemy_status == null) {
                    enemy_status = new List<global::Battle.Status.UnitStatus>();
                }
                // Captured before the do/while so that a run stops as soon as the next header
                // belongs to a different list.
                fieldNumber = source.FieldNumber;
                do {
                    List<global::Battle.Status.UnitStatus> list = enemy_status;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each unit is read by Read(UnitStatus) with null, inside its own
                    // StartSubItem/EndSubItem bounds, so one unit's fields cannot run into the
                    // next.
                    global::Battle.Status.UnitStatus subItem = Read((global::Battle.Status.UnitStatus)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(subItem);
                } while (source.TryReadFieldHeader(fieldNumber));
                break;
            case 2:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status.WaveStatus(), source); }
                List<global::Battle.Status.UnitStatus> ally_status = obj.ally_status;
                if (ally_status == null) {
                    ally_status = new List<global::Battle.Status.UnitStatus>();
                }
                fieldNumber = source.FieldNumber;
                do {
                    List<global::Battle.Status.UnitStatus> list2 = ally_status;
                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Ally entries are read exactly like enemy entries. Only the field number
                    // decides which run they belong to.
                    global::Battle.Status.UnitStatus subItem2 = Read((global::Battle.Status.UnitStatus)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    list2.Add(subItem2);
                } while (source.TryReadFieldHeader(fieldNumber));
                break;
            case 3:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status.WaveStatus(), source); }
                List<global::Battle.Status.UnitStatus> neutral_status = obj.neutral_status;
                if (neutral_status == null) {
                    neutral_status = new List<global::Battle.Status.UnitStatus>();
                }
                fieldNumber = source.FieldNumber;
                do {
                    List<global::Battle.Status.UnitStatus> list3 = neutral_status;
                    global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Battle.Status.UnitStatus subItem3 = Read((global::Battle.Status.UnitStatus)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    list3.Add(subItem3);
                } while (source.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status.WaveStatus(), source); }
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Status.WaveStatus(), source); }
        return obj;
    }
    /// <summary>
    /// Serialises a Strategy. Unlike most scalars in this file, id is written even when zero, so
    /// field 1 is always present in the output. The steps follow as repeated field 2 sub-messages.
    /// </summary>
    private static void Write(global::Battle.Strategy obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::Battle.Strategy))
            ThrowUnexpectedSubtype(typeof(global::Battle.Strategy), obj.GetType());
        uint id = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        if (obj.step != null) {
            // Each Step is framed as its own sub-item, so step boundaries are kept on the wire in
            // list order.
            foreach (global::Battle.Strategy.Step steps in obj.step) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(steps, dest);
                Write(steps, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a Strategy. Field 1 is not required: if it is absent, id keeps the value the instance
    /// already had.
    /// </summary>
    private static global::Battle.Strategy Read(global::Battle.Strategy obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Strategy(), source); }
                obj.id = source.ReadUInt32();
                break;
            case 2:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Strategy(), source); }
                List<global::Battle.Strategy.Step> steps = obj.step;
                if (steps == null) {
                    steps = new List<global::Battle.Strategy.Step>();
                }
                // Steps arriving as consecutive field 2 entries are read in one run. Steps split
                // by other fields re-enter this case.
                int fieldNumber = source.FieldNumber;
                do {
                    List<global::Battle.Strategy.Step> list = steps;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each step comes from Read(Step), which starts a new Step because null is
                    // passed.
                    global::Battle.Strategy.Step subItem = Read((global::Battle.Strategy.Step)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(subItem);
                } while (source.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Strategy(), source); }
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Strategy(), source); }
        return obj;
    }
    /// <summary>
    /// Serialises one Step. id_tactic is always written, even when zero, while duration_msec is
    /// skipped when zero and escape_mode is written only when true.
    /// </summary>
    private static void Write(global::Battle.Strategy.Step obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::Battle.Strategy.Step))
            ThrowUnexpectedSubtype(typeof(global::Battle.Strategy.Step), obj.GetType());
        int id_tactic = obj.id_tactic;
        // id_tactic is a signed int written with zigzag, so -1 is encoded as 1.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(id_tactic, dest);
        int duration_msec = obj.duration_msec;
        // duration_msec is signed, so a negative value such as -2 is still written, as zigzag 3.
        if (duration_msec != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(duration_msec, dest);
        }
        bool escape_mode = obj.escape_mode;
        // A false escape_mode produces no bytes. A true one writes field 3 followed by a one-byte
        // varint 1.
        if (escape_mode) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(escape_mode, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads one Step, mirroring Write(Step) field by field.
    /// </summary>
    private static global::Battle.Strategy.Step Read(global::Battle.Strategy.Step obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Strategy.Step(), source); }
                // Both signed fields need the SignedVariant hint to undo the zigzag mapping from
                // Write(Step). Without it, a stored 3 would be read as 3 instead of -2.
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                obj.id_tactic = source.ReadInt32();
                break;
            case 2:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Strategy.Step(), source); }
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                obj.duration_msec = source.ReadInt32();
                break;
            case 3:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Strategy.Step(), source); }
                // Field 3 only appears in output from Write(Step) when the flag was true. A
                // missing field leaves escape_mode at its current value.
                obj.escape_mode = source.ReadBoolean();
                break;
            default:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Strategy.Step(), source); }
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Strategy.Step(), source); }
        return obj;
    }
    /// <summary>
    /// Serialises a Tactic: id is always written, a single Targeting sub-message follows only if
    /// one is set, and spatial_func goes out as repeated field 3 sub-messages.
    /// </summary>
    private static void Write(global::Battle.Tactic obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::Battle.Tactic))
            ThrowUnexpectedSubtype(typeof(global::Battle.Tactic), obj.GetType());
        uint id = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        global::Battle.Tactic.Targeting targeting = obj.targeting;
        // targeting is one nested object, not a list. When it is null, field 2 is left out
        // entirely.
        if ((object)targeting != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(targeting, dest);
            Write(targeting, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (obj.spatial_func != null) {
            // Each SpatialOperation gets its own field 3 header and length prefix.
            foreach (global::Battle.Tactic.SpatialOperation spatial_func in obj.spatial_func) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(spatial_func, dest);
                Write(spatial_func, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a Tactic. Field 2 is merged into any existing Targeting, while field 3 elements are
    /// read fresh.
    /// </summary>
    private static global::Battle.Tactic Read(global::Battle.Tactic obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Tactic(), source); }
                obj.id = source.ReadUInt32();
                break;
            case 2:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Tactic(), source); }
                // The current targeting is passed to Read, so if field 2 appears twice the second
                // occurrence is merged into the first. This follows the protobuf rule for a
                // singular message field.
                global::Battle.Tactic.Targeting obj2 = obj.targeting;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::Battle.Tactic.Targeting obj3 = Read(obj2, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                global::Battle.Tactic.Targeting targeting = obj3;
                // The field is assigned only when the result is non-null, so an existing targeting
                // is not overwritten with null here.
                if ((object)targeting != null) {
                    obj.targeting = targeting;
                }
                break;
            case 3:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Tactic(), source); }
                List<global::Battle.Tactic.SpatialOperation> spatial_func = obj.spatial_func;
                if (spatial_func == null) {
                    spatial_func = new List<global::Battle.Tactic.SpatialOperation>();
                }
                // Field 3 runs are gathered with the same TryReadFieldHeader loop used for the
                // other repeated sub-messages.
                int fieldNumber = source.FieldNumber;
                do {
                    List<global::Battle.Tactic.SpatialOperation> list = spatial_func;
                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Battle.Tactic.SpatialOperation subItem = Read((global::Battle.Tactic.SpatialOperation)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    list.Add(subItem);
                } while (source.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Tactic(), source); }
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Tactic(), source); }
        return obj;
    }
    /// <summary>
    /// Serialises a SpatialOperation: op_code is skipped when zero, and each param string is
    /// written under its own field 2 header.
    /// </summary>
    private static void Write(global::Battle.Tactic.SpatialOperation obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::Battle.Tactic.SpatialOperation))
            ThrowUnexpectedSubtype(typeof(global::Battle.Tactic.SpatialOperation), obj.GetType());
        uint op_code = obj.op_code;
        if (op_code != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(op_code, dest);
        }
        if (obj.param != null) {
            foreach (string param in obj.param) {
                // WireType.String here carries the string's own length-prefixed UTF-8 bytes, so no
                // sub-item is needed. A list of three strings writes three field 2 entries.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(param, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a SpatialOperation: field 1 is a plain varint and field 2 is a run of strings.
    /// </summary>
    private static global::Battle.Tactic.SpatialOperation Read(global::Battle.Tactic.SpatialOperation obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Tactic.SpatialOperation(), source); }
                obj.op_code = source.ReadUInt32();
                break;
            case 2:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Tactic.SpatialOperation(), source); }
                List<string> param = obj.param;
                if (param == null) {
                    param = new List<string>();
                }
                // Strings are read directly with ReadString inside the run. No StartSubItem is
                // needed because the length prefix belongs to the string itself.
                int fieldNumber = source.FieldNumber;
                do {
                    param.Add(source.ReadString());
                } while (source.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Tactic.SpatialOperation(), source); }
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battle.Tactic.SpatialOperation(), source); }
        return obj;
    }
    /// <summary>
    /// Serialises a Targeting: two unsigned varints that are skipped when zero, a list of signed
    /// ints, and a list of AdditionalTargeting sub-messages.
    /// </summary>
    private static void Write(global::Battle.Tactic.Targeting obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::Battle.Tactic.Targeting))
            ThrowUnexpectedSubtype(typeof(global::Battle.Tactic.Targeting), obj.GetType());
        uint target_side = obj.target_side;
        // target_side and target_type are unsigned and written as plain varints only when nonzero.
        if (target_side != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(target_side, dest);
        }
        uint target_type = obj.target_type;
        if (target_type != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(target_type, dest);
        }
        if (obj.target_param != null) {
            // Each int in target_param gets its own field 3 header with zigzag encoding. The list
            // is not packed, so a list of n values writes n headers: for example, values 4 and -1
            // give two entries carrying 8 and 1.
            foreach (int target_param in obj.target_param) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(target_param, dest);
            }
        }
        if (obj.additional_target != null) {
            // Elements are Battle.Skill.AdditionalTargeting and are written by that type's Write
            // overload as field 4 sub-messages, each with its own length prefix.
            foreach (global::Battle.Skill.AdditionalTargeting additional_target in obj.additional_target) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(additional_target, dest);
                Write(additional_target, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Unknown fields held on the Targeting are written last, after field 4.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
