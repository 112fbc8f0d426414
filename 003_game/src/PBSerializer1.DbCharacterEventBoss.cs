/*
 * Converts several game records to and from the protocol buffers wire format through
 * protobuf-net's ProtoReader and ProtoWriter, with Read and Write overloads chosen by the
 * parameter's type. The message writers check the exact runtime type. They emit only fields that
 * hold a non-default value, in ascending field number, and then re-emit any unknown fields that an
 * earlier Read kept. The message readers loop over field headers until the reader reports the end
 * of the message, create the target object on demand, and store unrecognized fields as extension
 * data. The battle status pair accepts only the numbers 1 through 4. No state is shared beyond the
 * reader or writer passed in.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using game.net.data.StoC;

public sealed partial class PBSerializer1 : TypeModel {

    /// <summary>
    /// Merges one duel report message into x, or into a new instance when x is null, and returns
    /// it. Fields 1 and 3 are 64-bit unsigned values, fields 5 and 11 to 13 are zigzag signed ints,
    /// fields 7 to 9 are booleans, field 4 is a string, and the remaining fields are 32-bit
    /// unsigned values.
    /// </summary>
    private static game.net.data.StoC.db_character_duel_report Read(game.net.data.StoC.db_character_duel_report x, ProtoReader source) {
        int num;
        // ReadFieldHeader returns the next field number, or 0 when the current message or stream
        // ends, which stops the loop. For example, the header byte 0x22 decodes as field 4 with
        // wire type 2 (length-delimited), which is the name string.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The object is created only when the first field arrives, so an x passed in
                    // is updated in place rather than replaced, and fields absent from the stream
                    // keep whatever value they already held.
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        // The new instance is registered with the reader before any of its fields
                        // are filled in, so the reader can resolve later references to this same
                        // object.
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    // Unsigned fields are plain varints with no zigzag step. A value of 300, for
                    // instance, arrives as the two bytes 0xAC 0x02.
                    ulong val = source.ReadUInt64();
                    x.idreport = val;
                    break;
                }
                case 2: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.idcross = val;
                    break;
                }
                case 3: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    ulong val = source.ReadUInt64();
                    x.idopponent = val;
                    break;
                }
                case 4: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    string val = source.ReadString();
                    // A null result from the reader leaves any existing name untouched instead of
                    // clearing it. An empty string is still assigned.
                    if (val != null) x.name = val;
                    break;
                }
                case 5: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    // The hint tells the reader that the varint for this field is zigzag encoded,
                    // matching the signed writers. Without it, a level of -1, stored as 1, would
                    // be read back as 1.
                    source.Hint(WireType.SignedVariant);
                    int val = source.ReadInt32();
                    x.level = val;
                    break;
                }
                case 6: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.time = val;
                    break;
                }
                case 7: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    bool val = source.ReadBoolean();
                    x.isattack = val;
                    break;
                }
                case 8: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    bool val = source.ReadBoolean();
                    x.iswin = val;
                    break;
                }
                case 9: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    bool val = source.ReadBoolean();
                    x.isnew = val;
                    break;
                }
                case 10: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.power = val;
                    break;
                }
                case 11: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    // Score uses the same zigzag hint as level. A stored varint 5 therefore
                    // decodes as -3, not 5.
                    source.Hint(WireType.SignedVariant);
                    int val = source.ReadInt32();
                    x.score = val;
                    break;
                }
                case 12: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    // battle_score and battle_coin are also zigzag signed values, so each of them
                    // needs its own hint before ReadInt32.
                    source.Hint(WireType.SignedVariant);
                    int val = source.ReadInt32();
                    x.battle_score = val;
                    break;
                }
                case 13: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    source.Hint(WireType.SignedVariant);
                    int val = source.ReadInt32();
                    x.battle_coin = val;
                    break;
                }
                case 14: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.mypower = val;
                    break;
                }
                // Any field number not listed above, for example 15, reaches this branch. The
                // object is still created first, because the extension data must attach to an
                // instance.
                default: {
                    if (x == null) {
                        game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    // The unknown field's payload is consumed whatever its wire type, so the loop
                    // stays aligned on the next header, and the bytes are kept on the object for a
                    // later Write. The cast requires the type to implement IExtensible.
                    source.AppendExtensionData((IExtensible)x);
                    break;
                }
            }
        }
        // When the message has no fields, the loop body never runs and this block creates an empty
        // instance. A caller passing null therefore never receives null back.
        if (x == null) {
            game.net.data.StoC.db_character_duel_report obj = new game.net.data.StoC.db_character_duel_report();
            ProtoReader.NoteObject(obj, source);
            x = obj;
        }
        return x;
    }
    /// <summary>
    /// Writes a battle status as field 1, holding the enum's numeric value. Only the values 1
    /// through 4 are accepted.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_duel.BATTLE_STATUS value, ProtoWriter dest) {
        // The header is written before the value is checked. For a status outside 1 to 4, the
        // header byte 0x08 is already in the output when the exception is raised.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value) {
            // Each accepted value is written as the same number, so status 3 becomes header 0x08
            // followed by the byte 0x03.
            case (game.net.data.StoC.db_character_duel.BATTLE_STATUS)1:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case (game.net.data.StoC.db_character_duel.BATTLE_STATUS)2:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case (game.net.data.StoC.db_character_duel.BATTLE_STATUS)3:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case (game.net.data.StoC.db_character_duel.BATTLE_STATUS)4:
                ProtoWriter.WriteInt32(4, dest);
                break;
            default:
                // Any other numeric value, including 0, goes to ThrowEnumException and is not
                // written.
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Decodes a single varint as a battle status. The reader must already be positioned just after
    /// this field's header.
    /// </summary>
    private static game.net.data.StoC.db_character_duel.BATTLE_STATUS Read(game.net.data.StoC.db_character_duel.BATTLE_STATUS x, ProtoReader source) {
        // The value is read as a plain int32, so a negative number on the wire decodes to a
        // negative int and falls to the default branch.
        int val = source.ReadInt32();
        switch (val) {
            case 1: return (game.net.data.StoC.db_character_duel.BATTLE_STATUS)1;
            case 2: return (game.net.data.StoC.db_character_duel.BATTLE_STATUS)2;
            case 3: return (game.net.data.StoC.db_character_duel.BATTLE_STATUS)3;
            case 4: return (game.net.data.StoC.db_character_duel.BATTLE_STATUS)4;
            default:
                // Any number other than 1 to 4, for example 0 or 7, raises an enum exception that
                // names the enum type and the value read.
                source.ThrowEnumException(typeof(game.net.data.StoC.db_character_duel.BATTLE_STATUS), val);
                break;
        }
        // C# needs a return value on every path. This line is reached only if ThrowEnumException
        // returns without throwing, and it then yields the value 0.
        return (game.net.data.StoC.db_character_duel.BATTLE_STATUS)0;
    }
    /// <summary>
    /// Writes a boss event record as fields 1 to 14 in ascending order. value must be non-null,
    /// because GetType is called on it first.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_event_boss value, ProtoWriter dest) {
        // An instance of a derived type is rejected here instead of being written with only the
        // fields listed in this method.
        if (value.GetType() != typeof(game.net.data.StoC.db_character_event_boss)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_event_boss), value.GetType()); }
        {
            uint val = value.idboss;
            // Zero is omitted to keep the message short. When the message is read, a missing field
            // leaves the new object's initial value in place. For example, idboss 5 produces the
            // bytes 0x08 0x05.
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            int val = value.level;
            if (val != (int)0) {
                // Signed fields are written with zigzag encoding, on the wire as an ordinary
                // varint. Level -2 becomes header 0x10 followed by 0x03, and level 2 becomes 0x10
                // followed by 0x04, so small negative values stay one byte instead of the ten a
                // plain negative varint takes.
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = value.hp;
            if (val != (int)0) {
                // hp may be negative. For example, hp -3 produces header 0x18 followed by zigzag
                // 0x05, and the reader must apply the same signed hint to field 3 to get -3 back.
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = value.hp_max;
            if (val != (int)0) {
                // hp_max uses the same zigzag form as hp. A zero maximum is omitted like any other
                // zero value.
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            uint val = value.start_time;
            if (val != (uint)0) {
                // start_time is an unsigned varint. Larger values simply take more bytes, for
                // example 300 takes two.
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            bool val = value.attacked;
            // Booleans are written only when true, as the varint 1. A false value is never
            // emitted, so the reader sees the field as absent.
            if (val) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            bool val = value.killed;
            if (val) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            bool val = value.assist;
            if (val) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            bool val = value.finished;
            if (val) {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            uint val = value.score;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = value.boss_time;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            string val = value.kill_player;
            // Null and empty strings are both treated as absent, so the reader cannot tell them
            // apart. For a three-character ASCII name, the output is header 0x62, length 0x03, and
            // then the three UTF-8 bytes.
            if (val != null && val != "") {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            bool val = value.unlocked;
            if (val) {
                // unlocked follows the same rule as the other flags. Header 0x68 is field 13 with
                // wire type 0.
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            string val = value.hp_str;
            // Field 14 takes the header byte 0x72, which is 14 shifted left by three, plus wire
            // type 2. Field numbers up to 15 fit in a one-byte header.
            if (val != null && val != "") {
                ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        // Re-emits, after all known fields, any fields that a previous Read stored as extension
        // data. This lets unknown fields survive a read, modify and write cycle.
        ProtoWriter.AppendExtensionData(value, dest);

    }
    /// <summary>
    /// Merges one boss event message into x, or into a new instance, and returns it. The field
    /// numbers and encodings must mirror the Write above: fields 2 to 4 are zigzag ints, and fields
    /// 12 and 14 are strings.
    /// </summary>
    private static game.net.data.StoC.db_character_event_boss Read(game.net.data.StoC.db_character_event_boss x, ProtoReader source) {
        int num;
        // Fields may arrive in any order and may repeat. A repeated scalar overwrites the earlier
        // one, so the last value on the wire wins.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.idboss = val;
                    break;
                }
                case 2: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    // This mirrors the SignedVariant header that Write uses for field 2. With the
                    // hint, the bytes 0x10 0x03 read back as level -2.
                    source.Hint(WireType.SignedVariant);
                    int val = source.ReadInt32();
                    x.level = val;
                    break;
                }
                case 3: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    source.Hint(WireType.SignedVariant);
                    // hp needs the signed hint too. Dropping it would turn a stored -3 into 5.
                    int val = source.ReadInt32();
                    x.hp = val;
                    break;
                }
                case 4: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    // hp_max is decoded the same way as hp, so the two values stay comparable
                    // after a round trip.
                    source.Hint(WireType.SignedVariant);
                    int val = source.ReadInt32();
                    x.hp_max = val;
                    break;
                }
                case 5: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.start_time = val;
                    break;
                }
                case 6: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    // A boolean field present on the wire is almost always true, because Write
                    // never emits false. A sender that does include false is still read correctly.
                    bool val = source.ReadBoolean();
                    x.attacked = val;
                    break;
                }
                case 7: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    bool val = source.ReadBoolean();
                    x.killed = val;
                    break;
                }
                case 8: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    bool val = source.ReadBoolean();
                    x.assist = val;
                    break;
                }
                case 9: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    bool val = source.ReadBoolean();
                    x.finished = val;
                    break;
                }
                case 10: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.score = val;
                    break;
                }
                case 11: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.boss_time = val;
                    break;
                }
                case 12: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    string val = source.ReadString();
                    // A null result keeps any earlier kill_player. A repeated field 12 replaces
                    // the string instead of appending to it.
                    if (val != null) x.kill_player = val;
                    break;
                }
                case 13: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    bool val = source.ReadBoolean();
                    x.unlocked = val;
                    break;
                }
                case 14: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    string val = source.ReadString();
                    // hp_str is read as a separate string and is not derived from hp or hp_max.
                    if (val != null) x.hp_str = val;
                    break;
                }
                default: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    // Unknown field numbers are stored on the object, and the Write above re-emits
                    // them through AppendExtensionData.
                    source.AppendExtensionData((IExtensible)x);
                    break;
                }
            }
        }
        // An empty message, such as a zero-length sub-message, yields a default-constructed boss
        // record rather than null.
        if (x == null) {
            game.net.data.StoC.db_character_event_boss obj = new game.net.data.StoC.db_character_event_boss();
            ProtoReader.NoteObject(obj, source);
            x = obj;
        }
        return x;
    }
    /// <summary>
    /// Writes the two unsigned bonus fields. A bonus with idboss 0 and score 0 produces no bytes
    /// apart from any stored extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_event_boss_bonus value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_event_boss_bonus)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_event_boss_bonus), value.GetType()); }
        {
            uint val = value.idboss;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = value.score;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        // Unknown fields kept from an earlier Read are appended after fields 1 and 2.
        ProtoWriter.AppendExtensionData(value, dest);

    }
    /// <summary>
    /// Reads idboss and score as plain varints. For example, the bytes 0x08 0x07 0x10 0x64 give
    /// idboss 7 and score 100.
    /// </summary>
    private static game.net.data.StoC.db_character_event_boss_bonus Read(game.net.data.StoC.db_character_event_boss_bonus x, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss_bonus obj = new game.net.data.StoC.db_character_event_boss_bonus();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.idboss = val;
                    break;
                }
                case 2: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss_bonus obj = new game.net.data.StoC.db_character_event_boss_bonus();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.score = val;
                    break;
                }
                default: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_boss_bonus obj = new game.net.data.StoC.db_character_event_boss_bonus();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    // Any field number other than 1 or 2 is preserved on the bonus object rather
                    // than dropped.
                    source.AppendExtensionData((IExtensible)x);
                    break;
                }
            }
        }
        // A bonus message with no fields still returns an instance, with both values left at their
        // initial state.
        if (x == null) {
            game.net.data.StoC.db_character_event_boss_bonus obj = new game.net.data.StoC.db_character_event_boss_bonus();
            ProtoReader.NoteObject(obj, source);
            x = obj;
        }
        return x;
    }
    /// <summary>
    /// Writes four unsigned shop fields in order. For example, buy_count 300 becomes header 0x20
    /// followed by 0xAC 0x02.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_event_shop value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_event_shop)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_event_shop), value.GetType()); }
        {
            uint val = value.oldid;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = value.event_shop_template_id;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = value.item_id;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = value.buy_count;
            // A buy_count of zero is not written, so after a read it is indistinguishable from a
            // count that was never set.
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        // Extension data held by the shop object is appended last.
        ProtoWriter.AppendExtensionData(value, dest);

    }
    /// <summary>
    /// Merges a shop message into x or a new instance. All four known fields are plain unsigned
    /// varints, and every other field goes to extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_event_shop Read(game.net.data.StoC.db_character_event_shop x, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_shop obj = new game.net.data.StoC.db_character_event_shop();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.oldid = val;
                    break;
                }
                case 2: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_shop obj = new game.net.data.StoC.db_character_event_shop();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.event_shop_template_id = val;
                    break;
                }
                case 3: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_shop obj = new game.net.data.StoC.db_character_event_shop();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.item_id = val;
                    break;
                }
                case 4: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_shop obj = new game.net.data.StoC.db_character_event_shop();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    // The count read from the wire is stored as is, without any limit or range
                    // check.
                    x.buy_count = val;
                    break;
                }
                default: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_shop obj = new game.net.data.StoC.db_character_event_shop();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    source.AppendExtensionData((IExtensible)x);
                    break;
                }
            }
        }
        // An empty shop message produces a new instance, so the caller never has to handle null.
        if (x == null) {
            game.net.data.StoC.db_character_event_shop obj = new game.net.data.StoC.db_character_event_shop();
            ProtoReader.NoteObject(obj, source);
            x = obj;
        }
        return x;
    }
    /// <summary>
    /// Writes a special shop entry as four unsigned fields and one flag. start_time and end_time
    /// are written independently, and no ordering between them is checked.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_event_shop_special value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_event_shop_special)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_event_shop_special), value.GetType()); }
        {
            uint val = value.id;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = value.arise_count;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = value.start_time;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = value.end_time;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            bool val = value.isshow;
            // isshow is written only when true, so a hidden entry carries no field 5 at all.
            if (val) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        // Stored unknown fields follow field 5.
        ProtoWriter.AppendExtensionData(value, dest);

    }
    /// <summary>
    /// Merges a special shop message into x or a new instance. The fields mirror the Write above,
    /// with 1 to 4 as unsigned varints and 5 as a boolean.
    /// </summary>
    private static game.net.data.StoC.db_character_event_shop_special Read(game.net.data.StoC.db_character_event_shop_special x, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_shop_special obj = new game.net.data.StoC.db_character_event_shop_special();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.id = val;
                    break;
                }
                case 2: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_shop_special obj = new game.net.data.StoC.db_character_event_shop_special();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.arise_count = val;
                    break;
                }
                case 3: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_shop_special obj = new game.net.data.StoC.db_character_event_shop_special();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.start_time = val;
                    break;
                }
                case 4: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_shop_special obj = new game.net.data.StoC.db_character_event_shop_special();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    // end_time is accepted even when it is earlier than start_time. Any validation
                    // happens outside this reader.
                    x.end_time = val;
                    break;
                }
                case 5: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_shop_special obj = new game.net.data.StoC.db_character_event_shop_special();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    bool val = source.ReadBoolean();
                    x.isshow = val;
                    break;
                }
                default: {
                    if (x == null) {
                        game.net.data.StoC.db_character_event_shop_special obj = new game.net.data.StoC.db_character_event_shop_special();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    // Field numbers beyond 5 are kept on the object for re-emission.
                    source.AppendExtensionData((IExtensible)x);
                    break;
                }
            }
        }
        // With no fields present, the reader returns an empty special shop entry.
        if (x == null) {
            game.net.data.StoC.db_character_event_shop_special obj = new game.net.data.StoC.db_character_event_shop_special();
            ProtoReader.NoteObject(obj, source);
            x = obj;
        }
        return x;
    }
    /// <summary>
    /// Writes the three unsigned encounter fields in ascending order. For example,
    /// fate_encounter_id 2 becomes header 0x18 followed by 0x02.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_fate_encounter value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_fate_encounter)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_fate_encounter), value.GetType()); }
        {
            uint val = value.login_bonus;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = value.login_bonus_time;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = value.fate_encounter_id;
            if (val != (uint)0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        // Appends any unknown fields captured by an earlier Read of this object.
        ProtoWriter.AppendExtensionData(value, dest);

    }
    /// <summary>
    /// Merges a fate encounter message into x or a new instance. Fields 1 to 3 are plain unsigned
    /// varints, and every other field goes to extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_fate_encounter Read(game.net.data.StoC.db_character_fate_encounter x, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (x == null) {
                        game.net.data.StoC.db_character_fate_encounter obj = new game.net.data.StoC.db_character_fate_encounter();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.login_bonus = val;
                    break;
                }
                case 2: {
                    if (x == null) {
                        game.net.data.StoC.db_character_fate_encounter obj = new game.net.data.StoC.db_character_fate_encounter();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    // login_bonus_time is stored as read, independent of login_bonus. Either one
                    // can be present without the other.
                    x.login_bonus_time = val;
                    break;
                }
                case 3: {
                    if (x == null) {
                        game.net.data.StoC.db_character_fate_encounter obj = new game.net.data.StoC.db_character_fate_encounter();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    uint val = source.ReadUInt32();
                    x.fate_encounter_id = val;
                    break;
                }
                default: {
                    if (x == null) {
                        game.net.data.StoC.db_character_fate_encounter obj = new game.net.data.StoC.db_character_fate_encounter();
                        ProtoReader.NoteObject(obj, source);
                        x = obj;
                    }
                    source.AppendExtensionData((IExtensible)x);
                    break;
                }
            }
        }
        // A message with no fields yields a default fate encounter object instead of null.
        if (x == null) {
            game.net.data.StoC.db_character_fate_encounter obj = new game.net.data.StoC.db_character_fate_encounter();
            ProtoReader.NoteObject(obj, source);
            x = obj;
        }
        return x;
    }
}
