/*
 * Converts a set of character record types to and from the protobuf wire format, with one Write
 * and one Read method per type plus a pair for the db_character_strategy_special.TYPE enum. Each
 * Write method first rejects any runtime subtype. It then emits a field only when its value
 * differs from the default and finally re-emits the unknown fields that were kept earlier. Each
 * Read method loops over field headers, creates the target on the first field, assigns the fields
 * it knows by number and stores the rest as extension data. The field numbers and wire types in a
 * Write method must match the cases in its Read method, or round trips will put values into the
 * wrong members.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer1 : TypeModel {
    /// <summary>
    /// A zero uint or a false bool writes nothing, so an all-default setting produces no bytes
    /// apart from any stored extension data.
    /// </summary>
    private static void Write(db_character_strategy_setting value, ProtoWriter writer) {
        // Only the exact type is handled here, so a derived instance throws instead of being
        // written as its base and silently losing its extra members.
        if (value.GetType() != typeof(db_character_strategy_setting)) {
            ThrowUnexpectedSubtype(typeof(db_character_strategy_setting), value.GetType());
        }
        uint idstrategy = value.idstrategy;
        if (idstrategy != 0u) {
            // An unsigned value uses a plain varint after a header that carries field number 1,
            // which is the number case 1 in Read expects.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idstrategy, writer);
        }
        uint locId = value.loc_id;
        if (locId != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(locId, writer);
        }
        uint prevLocId = value.prev_loc_id;
        if (prevLocId != 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(prevLocId, writer);
        }
        uint teamIdx = value.team_idx;
        if (teamIdx != 0u) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(teamIdx, writer);
        }
        bool teamIsReady = value.team_is_ready;
        // A bool is written only when true, and it goes out as the varint 1.
        if (teamIsReady) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(teamIsReady, writer);
        }
        // Re-emits the fields that an earlier Read kept under the default case, so data this code
        // does not model survives a read-write round trip.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// When value is non-null, the stream is merged into it: fields missing from the stream keep
    /// their current values and are not reset to zero.
    /// </summary>
    private static db_character_strategy_setting Read(db_character_strategy_setting value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 once the current message has no more fields, which ends the
        // loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created only when the first field arrives, so a caller can pass null
            // and still get a populated instance back.
            if (value == null) {
                value = new db_character_strategy_setting();
                // The new instance is registered with the reader before any of its fields are
                // assigned.
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.idstrategy = reader.ReadUInt32();
                    break;
                case 2:
                    value.loc_id = reader.ReadUInt32();
                    break;
                case 3:
                    value.prev_loc_id = reader.ReadUInt32();
                    break;
                case 4:
                    value.team_idx = reader.ReadUInt32();
                    break;
                case 5:
                    value.team_is_ready = reader.ReadBoolean();
                    break;
                // Unknown field numbers are stored as extension data on the object, and the Write
                // method appends them again later.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message read into a null value still yields a fresh default instance, so this
        // method does not return null.
        if (value == null) {
            value = new db_character_strategy_setting();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Same pattern as the strategy setting, but field 3 is a signed int, so it is encoded
    /// differently from the unsigned fields.
    /// </summary>
    private static void Write(db_character_strategy_special value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_strategy_special)) {
            ThrowUnexpectedSubtype(typeof(db_character_strategy_special), value.GetType());
        }
        uint idstrategy = value.idstrategy;
        if (idstrategy != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idstrategy, writer);
        }
        uint specialId = value.special_id;
        if (specialId != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(specialId, writer);
        }
        int type = value.type;
        if (type != 0) {
            // SignedVariant applies zigzag encoding, so small negative numbers stay short: -1
            // becomes 1, 1 becomes 2, and -3 becomes 5.
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        uint count = value.count;
        if (count != 0u) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(count, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static db_character_strategy_special Read(db_character_strategy_special value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_strategy_special();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.idstrategy = reader.ReadUInt32();
                    break;
                case 2:
                    value.special_id = reader.ReadUInt32();
                    break;
                case 3:
                    // The hint has to come before ReadInt32, because otherwise the zigzag byte 1
                    // would be read as 1 instead of -1.
                    reader.Hint(WireType.SignedVariant);
                    value.type = reader.ReadInt32();
                    break;
                case 4:
                    value.count = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new db_character_strategy_special();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The header is written first, and then only the values 1, 2 and 3 are accepted; any other
    /// value, including 0, goes to ThrowEnumException.
    /// </summary>
    private static void Write(db_character_strategy_special.TYPE value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch ((int)value) {
            case 1:
            case 2:
            case 3:
                // An accepted value goes out as a plain varint, not zigzag, unlike the int type
                // field of db_character_strategy_special, which is never range-checked here.
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// The incoming value parameter is not used: the result comes only from the raw int that is
    /// read next.
    /// </summary>
    private static db_character_strategy_special.TYPE Read(db_character_strategy_special.TYPE value, ProtoReader reader) {
        db_character_strategy_special.TYPE result = default(db_character_strategy_special.TYPE);
        int raw = reader.ReadInt32();
        // The raw value 2, for example, is cast to the enum member whose value is 2, while 0 or 4
        // go to the default branch.
        switch (raw) {
            case 1:
            case 2:
            case 3:
                result = (db_character_strategy_special.TYPE)raw;
                break;
            default:
                // An out-of-range raw number is reported with the enum's type and the number
                // itself.
                reader.ThrowEnumException(typeof(db_character_strategy_special.TYPE), raw);
                break;
        }
        return result;
    }
    /// <summary>
    /// is_use is a uint rather than a bool, so every nonzero value is written as it stands, not
    /// collapsed to 1.
    /// </summary>
    private static void Write(db_character_strategy_team value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_strategy_team)) {
            ThrowUnexpectedSubtype(typeof(db_character_strategy_team), value.GetType());
        }
        uint id = value.id;
        if (id != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint morale = value.morale;
        if (morale != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(morale, writer);
        }
        uint isUse = value.is_use;
        if (isUse != 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(isUse, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static db_character_strategy_team Read(db_character_strategy_team value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_strategy_team();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    value.morale = reader.ReadUInt32();
                    break;
                case 3:
                    value.is_use = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new db_character_strategy_team();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The two ids are 64-bit and go out as unsigned varints, so large ids take up to ten bytes.
    /// </summary>
    private static void Write(db_character_suspect_report value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_suspect_report)) {
            ThrowUnexpectedSubtype(typeof(db_character_suspect_report), value.GetType());
        }
        ulong idreport = value.idreport;
        if (idreport != 0ul) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(idreport, writer);
        }
        ulong idopponent = value.idopponent;
        if (idopponent != 0ul) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(idopponent, writer);
        }
        uint power = value.power;
        if (power != 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(power, writer);
        }
        uint opponentPower = value.opponent_power;
        if (opponentPower != 0u) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(opponentPower, writer);
        }
        uint time = value.time;
        if (time != 0u) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(time, writer);
        }
        byte[] statis = value.statis;
        // Only null skips the field: an empty array is still written as a zero-length field 6,
        // unlike zero numbers, which are left out.
        if (statis != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteBytes(statis, writer);
        }
        bool iswin = value.iswin;
        // The flag at field 7 follows the bytes at field 6, and this order is kept in Read's
        // cases.
        if (iswin) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(iswin, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static db_character_suspect_report Read(db_character_suspect_report value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_suspect_report();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.idreport = reader.ReadUInt64();
                    break;
                case 2:
                    value.idopponent = reader.ReadUInt64();
                    break;
                case 3:
                    value.power = reader.ReadUInt32();
                    break;
                case 4:
                    value.opponent_power = reader.ReadUInt32();
                    break;
                case 5:
                    value.time = reader.ReadUInt32();
                    break;
                case 6: {
                    // AppendBytes receives the current array, so the bytes just read are added to
                    // any array already held by value.statis.
                    byte[] statis = ProtoReader.AppendBytes(value.statis, reader);
                    // A null result leaves the existing array in place.
                    if (statis != null) {
                        value.statis = statis;
                    }
                    break;
                }
                case 7:
                    value.iswin = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new db_character_suspect_report();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// db_character_system and db_character_table_version share the layout id at field 1 and
    /// version at field 2, but each has its own methods and exact-type check.
    /// </summary>
    private static void Write(db_character_system value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_system)) {
            ThrowUnexpectedSubtype(typeof(db_character_system), value.GetType());
        }
        uint id = value.id;
        if (id != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint version = value.version;
        if (version != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(version, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads id and version into a new or existing instance, keeping unknown fields as extension
    /// data.
    /// </summary>
    private static db_character_system Read(db_character_system value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_system();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    value.version = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new db_character_system();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// A version of 0 is not written, so after a Read it looks the same as a missing version.
    /// </summary>
    private static void Write(db_character_table_version value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_table_version)) {
            ThrowUnexpectedSubtype(typeof(db_character_table_version), value.GetType());
        }
        uint id = value.id;
        if (id != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint version = value.version;
        if (version != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(version, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Merges id and version into value when it is non-null, keeping any fields the stream does not
    /// contain.
    /// </summary>
    private static db_character_table_version Read(db_character_table_version value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_table_version();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    value.version = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new db_character_table_version();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// count is a signed int sent with zigzag, so a negative count such as -3 is written as the
    /// varint 5.
    /// </summary>
    private static void Write(db_character_talent value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_talent)) {
            ThrowUnexpectedSubtype(typeof(db_character_talent), value.GetType());
        }
        uint id = value.id;
        if (id != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        int count = value.count;
        if (count != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(count, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static db_character_talent Read(db_character_talent value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_talent();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    // Without this hint, a zigzag-encoded count would be decoded as a plain varint
                    // and get the wrong sign and size.
                    reader.Hint(WireType.SignedVariant);
                    value.count = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new db_character_talent();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// finished is written only when true, so an unfinished entry with id 0 produces no field
    /// bytes.
    /// </summary>
    private static void Write(db_character_teaching value, ProtoWriter writer) {
        if (value.GetType() != typeof(db_character_teaching)) {
            ThrowUnexpectedSubtype(typeof(db_character_teaching), value.GetType());
        }
        uint idteaching = value.idteaching;
        if (idteaching != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idteaching, writer);
        }
        bool finished = value.finished;
        if (finished) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(finished, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fills idteaching and finished; a false finished in an existing instance stays false unless
    /// field 2 is read as true.
    /// </summary>
    private static db_character_teaching Read(db_character_teaching value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new db_character_teaching();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.idteaching = reader.ReadUInt32();
                    break;
                case 2:
                    value.finished = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // As in the other Read methods, an empty stream with a null value still returns a default
        // instance.
        if (value == null) {
            value = new db_character_teaching();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
