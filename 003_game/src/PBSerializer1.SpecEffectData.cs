/*
 * Converts four battle skill data types to and from the protobuf wire format by hand, with one
 * Write and one Read overload per type, plus an enum writer for SpecEffectData.ACTIVE_TIME. Each
 * Write emits fields in ascending tag order and skips zero or false values, except
 * SpecEffectData.type, which is always written. It then re-emits any unknown fields kept from an
 * earlier read. Each Read loops over field headers until the reader reports 0, and creates its
 * object lazily on the first field it sees. Nested SpecEffectData.ConditionData entries are
 * delegated to that type's own Write and Read overloads inside length-prefixed sub-items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Battle;
using static Battle.Skill;
#pragma warning disable 1591, 0612, 3021

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Serializes a SubSkill into the current message of writer. Scalar fields go out as tags 1 to
    /// 6, and a field is omitted when it equals its default (0 or false), so a freshly constructed
    /// SubSkill writes nothing except any stored extension data.
    /// </summary>
    private static void Write(Battle.Skill.SubSkill obj, ProtoWriter writer)
    {
        // Exact-type check: a subclass instance is passed to ThrowUnexpectedSubtype instead of
        // being written with only the base fields handled here.
        if (obj.GetType() != typeof(global::Battle.Skill.SubSkill)) ThrowUnexpectedSubtype(typeof(global::Battle.Skill.SubSkill), obj.GetType());
        uint num;
        num = obj.idskill;
        if (num != (uint)0) {
            // Tag 1 uses a plain varint, so an unsigned id such as 300 becomes the two bytes 0xAC
            // 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)num, writer);
        }

        int num2;
        num2 = obj.hit_delay;
        if (num2 != (int)0) {
            // SignedVariant selects zigzag encoding. For example, -1 maps to 1 and 1 maps to 2, so
            // small negative delays stay one byte instead of the ten bytes a plain varint would
            // need for a negative int.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32((int)num2, writer);
        }

        int num3;
        num3 = obj.repeat_times;
        if (num3 != (int)0) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32((int)num3, writer);
        }

        bool flag;
        flag = obj.diff_target;
        // Booleans follow the same default rule: false is never written, and a reader that leaves
        // the field untouched gets false back.
        if (flag) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean((bool)flag, writer);
        }

        bool flag2;
        flag2 = obj.keep_hit_target;
        if (flag2) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean((bool)flag2, writer);
        }

        bool flag3;
        flag3 = obj.show_range;
        if (flag3) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean((bool)flag3, writer);
        }

        // Unknown fields captured by a previous Read are appended after the known tags, so data
        // from a newer schema survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes a SubSkill, filling obj if one is passed in and creating one otherwise. The
    /// loop ends when ReadFieldHeader returns 0 at the end of the message or sub-item. A field that
    /// appears twice leaves the last value, because each case simply assigns.
    /// </summary>
    private static global::Battle.Skill.SubSkill Read(global::Battle.Skill.SubSkill obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    // The object is created on the first field and registered with NoteObject
                    // before any value is assigned, so the reader can track the instance. The same
                    // guard repeats in every case because any tag may arrive first.
                    if (obj == null) { obj = new global::Battle.Skill.SubSkill(); ProtoReader.NoteObject(obj, reader); }
                    uint x;
                    x = reader.ReadUInt32();
                    obj.idskill = x;
                    continue;
                }
                case 2: {
                    if (obj == null) { obj = new global::Battle.Skill.SubSkill(); ProtoReader.NoteObject(obj, reader); }
                    int x2;
                    // The hint must come before ReadInt32 so the varint is zigzag-decoded. Without
                    // it, the value written for -1 (encoded 1) would come back as 1.
                    reader.Hint(WireType.SignedVariant);
                    x2 = reader.ReadInt32();
                    obj.hit_delay = x2;
                    continue;
                }
                case 3: {
                    if (obj == null) { obj = new global::Battle.Skill.SubSkill(); ProtoReader.NoteObject(obj, reader); }
                    int x3;
                    reader.Hint(WireType.SignedVariant);
                    x3 = reader.ReadInt32();
                    obj.repeat_times = x3;
                    continue;
                }
                case 4: {
                    if (obj == null) { obj = new global::Battle.Skill.SubSkill(); ProtoReader.NoteObject(obj, reader); }
                    bool x4;
                    x4 = reader.ReadBoolean();
                    obj.diff_target = x4;
                    continue;
                }
                case 5: {
                    if (obj == null) { obj = new global::Battle.Skill.SubSkill(); ProtoReader.NoteObject(obj, reader); }
                    bool x5;
                    x5 = reader.ReadBoolean();
                    obj.keep_hit_target = x5;
                    continue;
                }
                case 6: {
                    if (obj == null) { obj = new global::Battle.Skill.SubSkill(); ProtoReader.NoteObject(obj, reader); }
                    bool x6;
                    x6 = reader.ReadBoolean();
                    obj.show_range = x6;
                    continue;
                }
                // An unrecognised tag leaves the switch without consuming its value. Control then
                // falls through to AppendExtensionData below, which reads the value and stores it
                // on obj.
                default:
                    break;
            }
            if (obj == null) { obj = new global::Battle.Skill.SubSkill(); ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        // An empty message still yields a new, registered SubSkill instead of null, so callers
        // never receive null back when they pass null in.
        if (obj == null) { obj = new global::Battle.Skill.SubSkill(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Serializes a Summon as tags 1 to 4 with the same skip-on-default rule. level_offset is the
    /// only signed field and the only one sent zigzag-encoded.
    /// </summary>
    private static void Write(Battle.Skill.Summon obj, ProtoWriter writer)
    {
        // Exact-type check as in the other writers: derived Summon types are routed to
        // ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(global::Battle.Skill.Summon)) ThrowUnexpectedSubtype(typeof(global::Battle.Skill.Summon), obj.GetType());
        uint num;
        num = obj.type;
        if (num != (uint)0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)num, writer);
        }

        uint num2;
        num2 = obj.iddata;
        if (num2 != (uint)0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)num2, writer);
        }

        int num3;
        num3 = obj.level_offset;
        if (num3 != (int)0) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32((int)num3, writer);
        }

        bool flag;
        // on_empty_grid is written only when true. A false value and an absent tag read back the
        // same.
        flag = obj.on_empty_grid;
        if (flag) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean((bool)flag, writer);
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes a Summon. The tag-to-field mapping (1 type, 2 iddata, 3 level_offset, 4
    /// on_empty_grid) must stay in step with the writer above, or values land in the wrong members.
    /// </summary>
    private static global::Battle.Skill.Summon Read(global::Battle.Skill.Summon obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (obj == null) { obj = new global::Battle.Skill.Summon(); ProtoReader.NoteObject(obj, reader); }
                    uint x;
                    x = reader.ReadUInt32();
                    obj.type = x;
                    continue;
                }
                case 2: {
                    if (obj == null) { obj = new global::Battle.Skill.Summon(); ProtoReader.NoteObject(obj, reader); }
                    uint x2;
                    x2 = reader.ReadUInt32();
                    obj.iddata = x2;
                    continue;
                }
                case 3: {
                    if (obj == null) { obj = new global::Battle.Skill.Summon(); ProtoReader.NoteObject(obj, reader); }
                    int x3;
                    // Zigzag hint matches the SignedVariant header the writer uses for
                    // level_offset. A level_offset of -2 travels as 3 and decodes back to -2 here.
                    reader.Hint(WireType.SignedVariant);
                    x3 = reader.ReadInt32();
                    obj.level_offset = x3;
                    continue;
                }
                case 4: {
                    if (obj == null) { obj = new global::Battle.Skill.Summon(); ProtoReader.NoteObject(obj, reader); }
                    bool x4;
                    x4 = reader.ReadBoolean();
                    obj.on_empty_grid = x4;
                    continue;
                }
                default:
                    break;
            }
            // Unknown tags are kept as extension data on obj, which may force creation of the
            // object even if no known field was seen.
            if (obj == null) { obj = new global::Battle.Skill.Summon(); ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) { obj = new global::Battle.Skill.Summon(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Serializes a Targeting. The two scalars and target_type are skipped when 0, while each list
    /// element is written as its own tag 3 or tag 5 entry in unpacked form.
    /// </summary>
    private static void Write(Battle.Skill.Targeting obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Battle.Skill.Targeting)) ThrowUnexpectedSubtype(typeof(global::Battle.Skill.Targeting), obj.GetType());
        uint num;
        num = obj.direction;
        if (num != (uint)0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)num, writer);
        }

        uint num2;
        num2 = obj.range_type;
        if (num2 != (uint)0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)num2, writer);
        }

        List<int> m_range_param;
        m_range_param = obj.range_param;
        // A null list writes nothing, and so does an empty one. Both therefore read back with no
        // tag 3 entries.
        if (m_range_param != null) {
            List<int>.Enumerator enumerator;
            enumerator = m_range_param.GetEnumerator();
            try {
                int curr;
                // Each element gets its own header. For example, range_param [2, -1] becomes
                // header 3 with zigzag value 4, then header 3 with zigzag value 1.
                while (enumerator.MoveNext()) {
                    curr = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
                    ProtoWriter.WriteInt32((int)curr, writer);
                }
            }
            finally {
                ((IDisposable)enumerator).Dispose();
            }
        }

        uint num3;
        num3 = obj.target_type;
        if (num3 != (uint)0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)num3, writer);
        }

        List<int> m_target_param;
        m_target_param = obj.target_param;
        // target_param is handled like range_param but under tag 5. Elements keep list order on
        // the wire.
        if (m_target_param != null) {
            List<int>.Enumerator enumerator2;
            enumerator2 = m_target_param.GetEnumerator();
            try {
                int curr2;
                while (enumerator2.MoveNext()) {
                    curr2 = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                    ProtoWriter.WriteInt32((int)curr2, writer);
                }
            }
            finally {
                ((IDisposable)enumerator2).Dispose();
            }
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes a Targeting. The list tags accept both the packed and the unpacked encoding of
    /// repeated int fields, so data from either style of writer can be read.
    /// </summary>
    private static global::Battle.Skill.Targeting Read(global::Battle.Skill.Targeting obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (obj == null) { obj = new global::Battle.Skill.Targeting(); ProtoReader.NoteObject(obj, reader); }
                    uint x;
                    x = reader.ReadUInt32();
                    obj.direction = x;
                    continue;
                }
                case 2: {
                    if (obj == null) { obj = new global::Battle.Skill.Targeting(); ProtoReader.NoteObject(obj, reader); }
                    uint x2;
                    x2 = reader.ReadUInt32();
                    obj.range_type = x2;
                    continue;
                }
                case 3: {
                    if (obj == null) { obj = new global::Battle.Skill.Targeting(); ProtoReader.NoteObject(obj, reader); }
                    // Values are added to the list taken from obj.range_param. A new list is used
                    // only when that member is null.
                    List<int> x3 = obj.range_param;
                    if (x3 == null) x3 = new List<int>();
                    // A length-delimited wire type means a packed block. For example, a packed [2,
                    // -1] arrives as one tag 3 of length 2 holding zigzag values 4 and 1, and
                    // HasSubValue stops the loop at the end of that block.
                    if (reader.WireType == WireType.String) {
                        SubItemToken token;
                        token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.SignedVariant, reader)) {
                            reader.Hint(WireType.SignedVariant);
                            x3.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    } else {
                        // Unpacked form: after the first value, TryReadFieldHeader keeps consuming
                        // headers only while the next one is the same tag. Any later, non-adjacent
                        // tag 3 entries come back through the switch as a new run.
                        int field2 = reader.FieldNumber;
                        do {
                            reader.Hint(WireType.SignedVariant);
                            x3.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(field2));
                    }
                    continue;
                }
                case 4: {
                    if (obj == null) { obj = new global::Battle.Skill.Targeting(); ProtoReader.NoteObject(obj, reader); }
                    uint x4;
                    x4 = reader.ReadUInt32();
                    obj.target_type = x4;
                    continue;
                }
                case 5: {
                    if (obj == null) { obj = new global::Battle.Skill.Targeting(); ProtoReader.NoteObject(obj, reader); }
                    List<int> x5 = obj.target_param;
                    // target_param follows the same packed-or-unpacked handling under tag 5,
                    // adding to the list read from obj.target_param, or to a new one if that is
                    // null.
                    if (x5 == null) x5 = new List<int>();
                    if (reader.WireType == WireType.String) {
                        SubItemToken token2;
                        token2 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.SignedVariant, reader)) {
                            reader.Hint(WireType.SignedVariant);
                            x5.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token2, reader);
                    } else {
                        int field3 = reader.FieldNumber;
                        do {
                            reader.Hint(WireType.SignedVariant);
                            x5.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(field3));
                    }
                    continue;
                }
                default:
                    break;
            }
            // Unknown tags are stored as extension data so the Targeting writer can re-emit them
            // after the known fields.
            if (obj == null) { obj = new global::Battle.Skill.Targeting(); ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) { obj = new global::Battle.Skill.Targeting(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Serializes a SpecEffectData. Tag 5 is not used by either this writer or the reader below, so
    /// a tag 5 in the input survives only as extension data.
    /// </summary>
    private static void Write(SpecEffectData obj, ProtoWriter writer)
    {
        // Exact-type check: a runtime type other than SpecEffectData goes to
        // ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(global::Battle.SpecEffectData)) ThrowUnexpectedSubtype(typeof(global::Battle.SpecEffectData), obj.GetType());
        uint num;
        // Unlike every other scalar in these writers, type has no zero check. A type of 0 is still
        // emitted as tag 1 with value 0, so the field is present on the wire for every
        // SpecEffectData written here.
        num = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32((uint)num, writer);

        uint num2;
        num2 = obj.active_time;
        if (num2 != (uint)0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)num2, writer);
        }

        List<string> m_param;
        // Each string in param becomes its own tag 3 entry, in list order. A null list emits
        // nothing.
        m_param = obj.param;
        if (m_param != null) {
            List<string>.Enumerator enumerator;
            enumerator = m_param.GetEnumerator();
            try {
                string curr;
                while (enumerator.MoveNext()) {
                    curr = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(curr, writer);
                }
            }
            finally {
                ((IDisposable)enumerator).Dispose();
            }
        }

        List<global::Battle.SpecEffectData.ConditionData> m_condition;
        m_condition = obj.condition;
        if (m_condition != null) {
            List<global::Battle.SpecEffectData.ConditionData>.Enumerator enumerator2;
            enumerator2 = m_condition.GetEnumerator();
            try {
                global::Battle.SpecEffectData.ConditionData curr2;
                while (enumerator2.MoveNext()) {
                    curr2 = enumerator2.Current;
                    // Each condition is written as a length-delimited tag 4. StartSubItem and
                    // EndSubItem frame the nested message around the ConditionData overload of
                    // Write, and the calls must stay paired in that order.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token;
                    token = ProtoWriter.StartSubItem(curr2, writer);
                    Write(curr2, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                ((IDisposable)enumerator2).Dispose();
            }
        }

        uint num3;
        num3 = obj.range_type;
        if (num3 != (uint)0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)num3, writer);
        }

        float num4;
        num4 = obj.range_param;
        // The zero test uses float equality, so both 0.0 and -0.0 are skipped, while NaN compares
        // unequal to 0 and is written. Fixed32 always takes four bytes regardless of value.
        if (num4 != (float)0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle((float)num4, writer);
        }

        uint num5;
        num5 = obj.category;
        if (num5 != (uint)0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)num5, writer);
        }

        uint num6;
        num6 = obj.level;
        if (num6 != (uint)0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)num6, writer);
        }

        // Extension data is appended after tag 9, keeping unknown fields, including any tag 5,
        // across a round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes a SpecEffectData. Scalars are assigned directly, so a repeated tag keeps its
    /// last value, while tags 3 and 4 add to lists.
    /// </summary>
    private static global::Battle.SpecEffectData Read(global::Battle.SpecEffectData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (obj == null) { obj = new global::Battle.SpecEffectData(); ProtoReader.NoteObject(obj, reader); }
                    uint x;
                    x = reader.ReadUInt32();
                    obj.type = x;
                    continue;
                }
                case 2: {
                    if (obj == null) { obj = new global::Battle.SpecEffectData(); ProtoReader.NoteObject(obj, reader); }
                    uint x2;
                    x2 = reader.ReadUInt32();
                    obj.active_time = x2;
                    continue;
                }
                case 3: {
                    if (obj == null) { obj = new global::Battle.SpecEffectData(); ProtoReader.NoteObject(obj, reader); }
                    // Strings are added to the list taken from obj.param, or to a new list when
                    // that member is null. Strings are never packed, so only the repeated-header
                    // form is read here.
                    List<string> x3 = obj.param;
                    if (x3 == null) x3 = new List<string>();
                    int field2 = reader.FieldNumber;
                    do x3.Add(reader.ReadString()); while (reader.TryReadFieldHeader(field2));
                    continue;
                }
                case 4: {
                    if (obj == null) { obj = new global::Battle.SpecEffectData(); ProtoReader.NoteObject(obj, reader); }
                    // Conditions are added to the list taken from obj.condition, or to a new list
                    // when that member is null.
                    List<global::Battle.SpecEffectData.ConditionData> x4 = obj.condition;
                    if (x4 == null) x4 = new List<global::Battle.SpecEffectData.ConditionData>();
                    int field3 = reader.FieldNumber;
                    // Each element is read inside its own sub-item. The nested Read gets null so
                    // it creates a fresh ConditionData, and EndSubItem must run before the next
                    // header check so the reader is back at the outer message.
                    do {
                        SubItemToken token;
                        token = ProtoReader.StartSubItem(reader);
                        global::Battle.SpecEffectData.ConditionData y;
                        y = Read((global::Battle.SpecEffectData.ConditionData) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        x4.Add(y);
                    } while (reader.TryReadFieldHeader(field3));
                    continue;
                }
                case 6: {
                    if (obj == null) { obj = new global::Battle.SpecEffectData(); ProtoReader.NoteObject(obj, reader); }
                    uint x5;
                    x5 = reader.ReadUInt32();
                    obj.range_type = x5;
                    continue;
                }
                case 7: {
                    if (obj == null) { obj = new global::Battle.SpecEffectData(); ProtoReader.NoteObject(obj, reader); }
                    float x6;
                    // ReadSingle matches the Fixed32 encoding the writer uses for range_param (tag
                    // 7). A mismatch here would misread the four payload bytes.
                    x6 = reader.ReadSingle();
                    obj.range_param = x6;
                    continue;
                }
                case 8: {
                    if (obj == null) { obj = new global::Battle.SpecEffectData(); ProtoReader.NoteObject(obj, reader); }
                    uint x7;
                    x7 = reader.ReadUInt32();
                    obj.category = x7;
                    continue;
                }
                case 9: {
                    if (obj == null) { obj = new global::Battle.SpecEffectData(); ProtoReader.NoteObject(obj, reader); }
                    uint x8;
                    x8 = reader.ReadUInt32();
                    obj.level = x8;
                    continue;
                }
                default:
                    break;
            }
            // Any tag outside 1 to 4 and 6 to 9, including tag 5, is stored as extension data on
            // obj.
            if (obj == null) { obj = new global::Battle.SpecEffectData(); ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        // As with the other readers, input with no fields still returns a new, registered
        // SpecEffectData rather than null.
        if (obj == null) { obj = new global::Battle.SpecEffectData(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes an ACTIVE_TIME enum value as tag 1 varint. The switch maps each accepted value to the
    /// identical integer.
    /// </summary>
    private static void Write(global::Battle.SpecEffectData.ACTIVE_TIME obj, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Only the values 1 to 42 are accepted. For example, 7 is written as 7, while 0, a
        // negative value, or 43 reaches the default branch and is passed to ThrowEnumException
        // instead of being written.
        switch ((int) obj)
        {
            case 1:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case 2:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case 3:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case 4:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case 5:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case 6:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case 7:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case 8:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case 9:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case 10:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case 11:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case 12:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case 13:
                ProtoWriter.WriteInt32(13, writer);
                break;
            case 14:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case 15:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case 16:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case 17:
                ProtoWriter.WriteInt32(17, writer);
                break;
            case 18:
                ProtoWriter.WriteInt32(18, writer);
                break;
            case 19:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case 20:
                ProtoWriter.WriteInt32(20, writer);
                break;
            case 21:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case 22:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case 23:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case 24:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case 25:
                ProtoWriter.WriteInt32(25, writer);
                break;
            case 26:
                ProtoWriter.WriteInt32(26, writer);
                break;
            case 27:
                ProtoWriter.WriteInt32(27, writer);
                break;
            case 28:
                ProtoWriter.WriteInt32(28, writer);
                break;
            case 29:
                ProtoWriter.WriteInt32(29, writer);
                break;
            case 30:
                ProtoWriter.WriteInt32(30, writer);
                break;
            case 31:
                ProtoWriter.WriteInt32(31, writer);
                break;
            case 32:
                ProtoWriter.WriteInt32(32, writer);
                break;
            case 33:
                ProtoWriter.WriteInt32(33, writer);
                break;
            case 34:
                ProtoWriter.WriteInt32(34, writer);
                break;
            case 35:
                ProtoWriter.WriteInt32(35, writer);
                break;
            case 36:
                ProtoWriter.WriteInt32(36, writer);
                break;
            case 37:
                ProtoWriter.WriteInt32(37, writer);
                break;
            case 38:
                ProtoWriter.WriteInt32(38, writer);
                break;
            case 39:
                ProtoWriter.WriteInt32(39, writer);
                break;
            case 40:
                ProtoWriter.WriteInt32(40, writer);
                break;
            case 41:
                ProtoWriter.WriteInt32(41, writer);
                break;
            case 42:
                ProtoWriter.WriteInt32(42, writer);
                break;
            default:
                // The field header has already been written at this point, so a failure here
                // leaves writer holding a header without a value.
                ProtoWriter.ThrowEnumException(writer, obj);
                break;
        }
    }
}
