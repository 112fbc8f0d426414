/*
 * Converts special-effect condition data and two enums between objects and the protocol buffers
 * wire format, using static helpers on the serializer. A ConditionData is written as field 1 (its
 * uint type), then one field 2 record per param string, then any extension fields kept from an
 * earlier read. Reading reverses this and merges into an instance when one is supplied. Each enum
 * reader accepts only the wire numbers it lists and reports any other number through the reader.
 * The COND_TYPE writer and reader switches form one table that must stay in step. The methods
 * share no state and work only on the objects passed in.
 */
using Battle;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer1 : TypeModel {
    /// <summary>
    /// Turns the wire number of an ACTIVE_TIME into the enum. Only 1 to 42 are accepted, and each
    /// is cast straight across, so the wire number and the enum's numeric value must stay equal. A
    /// 0 on the wire is rejected like any other unknown value.
    /// </summary>
    private static global::Battle.SpecEffectData.ACTIVE_TIME Read(global::Battle.SpecEffectData.ACTIVE_TIME _, global::ProtoBuf.ProtoReader reader) {
        // result is declared without a value because every listed case returns at once, so only
        // the default branch ever reaches the final return. The ACTIVE_TIME value passed in as the
        // first argument is never read, so the result depends only on the stream.
        global::Battle.SpecEffectData.ACTIVE_TIME result;
        // The value is read as a signed varint, so negative numbers reach the default branch and
        // are rejected rather than wrapping.
        int value = reader.ReadInt32();
        // Worked example: a varint of 42 lands in the last accepted case and returns that enum
        // value, while a varint of 43 matches no case and goes to the default branch.
        switch (value) {
            // Each case casts the number instead of naming a member, so the result is whatever the
            // enum defines at that numeric value. If the enum had no member at one of these
            // numbers, the cast would still succeed and yield an unnamed value.
            case 1: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)1;
                    return result;
                }
            case 2: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)2;
                    return result;
                }
            case 3: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)3;
                    return result;
                }
            case 4: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)4;
                    return result;
                }
            case 5: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)5;
                    return result;
                }
            case 6: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)6;
                    return result;
                }
            case 7: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)7;
                    return result;
                }
            case 8: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)8;
                    return result;
                }
            case 9: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)9;
                    return result;
                }
            case 10: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)10;
                    return result;
                }
            case 11: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)11;
                    return result;
                }
            case 12: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)12;
                    return result;
                }
            case 13: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)13;
                    return result;
                }
            case 14: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)14;
                    return result;
                }
            case 15: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)15;
                    return result;
                }
            case 16: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)16;
                    return result;
                }
            case 17: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)17;
                    return result;
                }
            case 18: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)18;
                    return result;
                }
            case 19: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)19;
                    return result;
                }
            case 20: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)20;
                    return result;
                }
            case 21: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)21;
                    return result;
                }
            case 22: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)22;
                    return result;
                }
            case 23: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)23;
                    return result;
                }
            case 24: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)24;
                    return result;
                }
            case 25: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)25;
                    return result;
                }
            case 26: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)26;
                    return result;
                }
            case 27: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)27;
                    return result;
                }
            case 28: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)28;
                    return result;
                }
            case 29: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)29;
                    return result;
                }
            case 30: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)30;
                    return result;
                }
            case 31: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)31;
                    return result;
                }
            case 32: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)32;
                    return result;
                }
            case 33: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)33;
                    return result;
                }
            case 34: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)34;
                    return result;
                }
            case 35: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)35;
                    return result;
                }
            case 36: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)36;
                    return result;
                }
            case 37: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)37;
                    return result;
                }
            case 38: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)38;
                    return result;
                }
            case 39: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)39;
                    return result;
                }
            case 40: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)40;
                    return result;
                }
            case 41: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)41;
                    return result;
                }
            // 42 is the highest number accepted. Giving ACTIVE_TIME a higher value also needs a
            // new case here, or stored data carrying that value is rejected by the default branch.
            case 42: {
                    result = (global::Battle.SpecEffectData.ACTIVE_TIME)42;
                    return result;
                }
            // Any value outside 1 to 42 is reported through the reader, so a stream never yields
            // an ACTIVE_TIME this code does not list.
            default: {
                    // The helper is given both the enum type and the raw number, so the reported
                    // problem can carry which type was being read and which value failed, for
                    // example ACTIVE_TIME with 0 or with 43.
                    reader.ThrowEnumException(typeof(global::Battle.SpecEffectData.ACTIVE_TIME), value);
                    // The compiler cannot tell that the throw helper never returns, so result
                    // still needs a definite assignment here.
                    result = 0;
                    // If the helper did return, control would break out to the final return and
                    // hand back ACTIVE_TIME value 0, which no case in this switch produces.
                    break;
                }
        }
        // Reached only from the default branch, because every accepted value has already returned
        // inside its own case.
        return result;
    }

    /// <summary>
    /// Writes a ConditionData as field 1 (type, varint) followed by field 2 (param, one string per
    /// entry).
    /// </summary>
    private static void Write(global::Battle.SpecEffectData.ConditionData data, ProtoWriter writer) {
        // Only the exact ConditionData type is allowed, because a subclass would carry members
        // this writer does not know how to encode.
        if(data.GetType() != typeof(global::Battle.SpecEffectData.ConditionData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.SpecEffectData.ConditionData), data.GetType());
        // type is encoded as an unsigned varint, so its size on the wire depends on its value. For
        // example, 5 takes one byte, and 300 takes two bytes, 0xAC then 0x02, because each byte
        // carries seven bits.
        uint num = data.type;
        // Field 1 is always written, even when type is 0, so a reader always sees an explicit
        // type.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Together with the header above, a type of 5 becomes the two bytes 0x08 0x05, where the
        // header byte is (1 << 3) | 0 for field 1 and the varint wire type.
        ProtoWriter.WriteUInt32(num, writer);
        // A null list and an empty list both produce no field 2 at all, so a reader cannot tell
        // the two apart.
        List<string> list = data.param;
        if(!(list is null)) {
            // The List<T> enumerator is a struct used directly, so the walk does not box it. As
            // with any List<T> enumerator, changing the list while it is being written makes
            // MoveNext throw.
            global::System.Collections.Generic.List<string>.Enumerator enumerator = list.GetEnumerator();
            while(enumerator.MoveNext()) {
                string current = enumerator.Current;
                // Each entry gets its own field 2 header. Strings cannot be packed, so three
                // params such as "a", "b", "c" become three separate field 2 records in list
                // order.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The length-delimited header for field 2 is the byte (2 << 3) | 2 = 18. The
                // string "ab" is therefore written as 18, then the length 2, then its two UTF-8
                // bytes.
                ProtoWriter.WriteString(current, writer);
            }
        }
        // Fields that were read earlier but are unknown to this type are written back last, so
        // they survive a read and write round trip.
        ProtoWriter.AppendExtensionData(data, writer);
    }

    /// <summary>
    /// Reads a ConditionData and merges it into result when one is passed in. When result is null,
    /// a new instance is created only at the first field or at the end.
    /// </summary>
    private static global::Battle.SpecEffectData.ConditionData Read(global::Battle.SpecEffectData.ConditionData result, ProtoReader reader) {
        // num holds the field number of the header read most recently, and it alone chooses which
        // branch consumes that field's value.
        int num;
        // Fields may arrive in any order, and the loop ends at the end of the message, where the
        // header reads as 0.
        while((num = reader.ReadFieldHeader()) > 0) {
            // Field 1 is handled in the else branch at the bottom, and field 2 in the first nested
            // branch. Every other number, including any that this type might use later, is sent to
            // extension data.
            if(num != 1) {
                // Field 2 may arrive in several separate runs, for example in the order 2, 1, 2.
                // Each run re-enters this branch, so the strings from the second run are added
                // after those from the first.
                if(num == 2) {
                    // The new object is registered with the reader before it is filled, so
                    // reference tracking sees it in the same order the writer produced it.
                    if(result == null) ProtoReader.NoteObject(result = new global::Battle.SpecEffectData.ConditionData(), reader);
                    // Strings are added to the param list the instance already holds. When merging
                    // into an existing result, entries already present therefore stay, and the new
                    // ones follow: reading "x" into a list holding "a" gives "a", "x".
                    List<string> list = result.param;
                    if(list is null) list = new List<string>();
                    // Consecutive field 2 records are read in one go. Later, non-adjacent field 2
                    // records return to this branch.
                    int fieldNumber = reader.FieldNumber;
                    // The do-while always reads one string for the header that led into this
                    // branch. After that, TryReadFieldHeader consumes the next header only if it
                    // carries the same field number, so a following field 1 is left for the outer
                    // loop.
                    do {
                        list.Add(reader.ReadString());
                    } while(reader.TryReadFieldHeader(fieldNumber));
                } else {
                    // Field numbers other than 1 and 2 are kept as extension data instead of being
                    // dropped, so the writer can emit them again.
                    if(result == null) ProtoReader.NoteObject(result = new global::Battle.SpecEffectData.ConditionData(), reader);
                    // The current field goes into the instance's extension data, which Write emits
                    // only after fields 1 and 2. Unknown fields therefore move to the end of the
                    // message on a round trip, whatever position they arrived in.
                    reader.AppendExtensionData(result);
                }
            } else {
                // Each branch creates the instance on demand, so the first field to arrive decides
                // when the object is created and noted. Fields read later then update that same
                // object.
                if(result == null) ProtoReader.NoteObject(result = new global::Battle.SpecEffectData.ConditionData(), reader);
                // If field 1 appears more than once, the last value wins.
                uint num2 = reader.ReadUInt32();
                // The uint is stored in type with no range check, so any 32-bit unsigned value is
                // accepted, unlike the enum readers in this class, which reject unlisted numbers.
                result.type = num2;
            }
        }
        // An empty message still yields an instance, so callers never get null back from this
        // method.
        if(result == null) ProtoReader.NoteObject(result = new global::Battle.SpecEffectData.ConditionData(), reader);
        // When a result was passed in, that same instance is returned with the merged fields.
        // Otherwise the instance created during the loop, or by the empty-message check just
        // above, is returned.
        return result;
    }

    /// <summary>
    /// Writes a COND_TYPE by member name, not by its numeric value. The members map in order to
    /// wire numbers 1 to 65, so reordering the enum is harmless, but changing any number here
    /// breaks existing data.
    /// </summary>
    private static void Write(global::Battle.SpecEffectData.ConditionData.COND_TYPE data, ProtoWriter writer) {
        // The header is written before the value is known, because every listed member writes a
        // varint after it.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The switch names members rather than numbers. Two members sharing one underlying value
        // would therefore be a compile error here, and each listed member maps to exactly one wire
        // number.
        switch(data) {
            // Worked example: SKILL_TYPE produces header byte 8 then value 1, two bytes in all.
            // Every number up to 65 stays below 128, so each value fits in a single varint byte.
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SKILL_TYPE: {
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                }
            // Members whose names begin with OBSOLETE_ still keep their numbers (2, 4, 6, 7 and
            // 8), so data that uses them is still written here and read back by the reader.
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.OBSOLETE_FINISHER_ATTACK_COUNT: {
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.EVERY_ATTACK_COUNT: {
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.OBSOLETE_ATTACKED_COUNT: {
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.EVERY_SECONDS: {
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.OBSOLETE_STAND_SECONDS: {
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.OBSOLETE_NO_ATTACK_SECONDS: {
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.OBSOLETE_NOT_ATTACKED_SECONDS: {
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_FUNCTION: {
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_PROFESSION: {
                    ProtoWriter.WriteInt32(10, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_PROFESSION_CATEGORY: {
                    ProtoWriter.WriteInt32(11, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_FACTION: {
                    ProtoWriter.WriteInt32(12, writer);
                    break;
                }
            // WAVE_TRIGGER_LIMIT is 13 while WAVE_TRIGGER_LIMIT_NOEXPIRE is 62. The numbers follow
            // the order of this list, not any grouping by name, so a new member is not placed next
            // to its relatives.
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.WAVE_TRIGGER_LIMIT: {
                    ProtoWriter.WriteInt32(13, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.BATTLE_TRIGGER_LIMIT: {
                    ProtoWriter.WriteInt32(14, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SKILL_HIT_TYPE: {
                    ProtoWriter.WriteInt32(15, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SKILL_ELEMENT_TYPE: {
                    ProtoWriter.WriteInt32(16, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_FUNCTION: {
                    ProtoWriter.WriteInt32(17, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_PROFESSION: {
                    ProtoWriter.WriteInt32(18, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_PROFESSION_CATEGORY: {
                    ProtoWriter.WriteInt32(19, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_FACTION: {
                    ProtoWriter.WriteInt32(20, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.BOSS_WAVE: {
                    ProtoWriter.WriteInt32(21, writer);
                    break;
                }
            // HP_RANGE (22) and HP_ENTER_RANGE (23) sit next to each other, as do the energy
            // members at 43 to 46. Because each member has its own number, swapping two case
            // bodies would quietly swap their meanings in stored data.
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.HP_RANGE: {
                    ProtoWriter.WriteInt32(22, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.HP_ENTER_RANGE: {
                    ProtoWriter.WriteInt32(23, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.DEAD_COUNT: {
                    ProtoWriter.WriteInt32(24, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.EVERY_DEAD_COUNT: {
                    ProtoWriter.WriteInt32(25, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.NAMED_DEAD: {
                    ProtoWriter.WriteInt32(26, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_UNITTYPE: {
                    ProtoWriter.WriteInt32(27, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_HP_RANGE: {
                    ProtoWriter.WriteInt32(28, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_HP_ENTER_RANGE: {
                    ProtoWriter.WriteInt32(29, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_HAS_BUFF: {
                    ProtoWriter.WriteInt32(30, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_HAS_BUFF_EFFECT: {
                    ProtoWriter.WriteInt32(31, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_HAS_BUFF_STATUS: {
                    ProtoWriter.WriteInt32(32, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_IS_SAME_SIDE: {
                    ProtoWriter.WriteInt32(33, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.BATTLE_FIELD_TYPE: {
                    ProtoWriter.WriteInt32(34, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.BATTLE_WEATHER_TYPE: {
                    ProtoWriter.WriteInt32(35, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.RANDOM_PERCENT: {
                    ProtoWriter.WriteInt32(36, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_IS_SELF: {
                    ProtoWriter.WriteInt32(37, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_HAS_BUFF: {
                    ProtoWriter.WriteInt32(38, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_HAS_BUFF_EFFECT: {
                    ProtoWriter.WriteInt32(39, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_HAS_BUFF_STATUS: {
                    ProtoWriter.WriteInt32(40, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_ROUGH_DIRECTION: {
                    ProtoWriter.WriteInt32(41, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_IN_TARGET_ROUGH_DIRECTION: {
                    ProtoWriter.WriteInt32(42, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.ENERGY_RANGE: {
                    ProtoWriter.WriteInt32(43, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.ENERGY_ENTER_RANGE: {
                    ProtoWriter.WriteInt32(44, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_ENERGY_RANGE: {
                    ProtoWriter.WriteInt32(45, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_ENERGY_ENTER_RANGE: {
                    ProtoWriter.WriteInt32(46, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TEAM_HAS_NAME: {
                    ProtoWriter.WriteInt32(47, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_NAME: {
                    ProtoWriter.WriteInt32(48, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_NAME: {
                    ProtoWriter.WriteInt32(49, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SKILL_DISTANCE_TYPE: {
                    ProtoWriter.WriteInt32(50, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SKILL_TARGET_AMOUNT_TYPE: {
                    ProtoWriter.WriteInt32(51, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.SKILL_CRITICAL_HIT: {
                    ProtoWriter.WriteInt32(52, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.CURRENT_BUFF: {
                    ProtoWriter.WriteInt32(53, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.CURRENT_BUFF_EFFECT: {
                    ProtoWriter.WriteInt32(54, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.CURRENT_BUFF_STATUS: {
                    ProtoWriter.WriteInt32(55, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.IS_DOT_HOT: {
                    ProtoWriter.WriteInt32(56, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TEAM_HAS_PROFESSION: {
                    ProtoWriter.WriteInt32(57, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TEAM_HAS_FUNCTION: {
                    ProtoWriter.WriteInt32(58, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.TEAM_HAS_PROFESSION_CATEGORY: {
                    ProtoWriter.WriteInt32(59, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.UNIT_NUM_IN_DIAMOND: {
                    ProtoWriter.WriteInt32(60, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.BUFF_DISPELL: {
                    ProtoWriter.WriteInt32(61, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.WAVE_TRIGGER_LIMIT_NOEXPIRE: {
                    ProtoWriter.WriteInt32(62, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.BATTLE_TRIGGER_LIMIT_NOEXPIRE: {
                    ProtoWriter.WriteInt32(63, writer);
                    break;
                }
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.BATTLE_TIME: {
                    ProtoWriter.WriteInt32(64, writer);
                    break;
                }
            // DUEL_RANK at 65 is the highest number. A new member needs a new case here and a
            // matching case in the reader, or writing it reaches the default branch.
            case global::Battle.SpecEffectData.ConditionData.COND_TYPE.DUEL_RANK: {
                    ProtoWriter.WriteInt32(65, writer);
                    break;
                }
            // A value with no listed member, such as a cast integer, is reported through the
            // writer instead of being written.
            default: {
                    // By this point the field 1 header has already been written, so a failure here
                    // leaves a header in the writer's output with no value after it.
                    ProtoWriter.ThrowEnumException(writer, data);
                    // The break runs only if the helper returns. Nothing follows the switch, so
                    // the method would then end with only the header written.
                    break;
                }
        }
    }

    /// <summary>
    /// The inverse of the COND_TYPE writer: wire numbers 1 to 65 map back to the same members. Both
    /// switches must be changed together, or the data will not survive a round trip.
    /// </summary>
    private static global::Battle.SpecEffectData.ConditionData.COND_TYPE Read(global::Battle.SpecEffectData.ConditionData.COND_TYPE _, ProtoReader reader) {
        // result is assigned only in the default branch before the final return, because every
        // valid number returns from inside its own case.
        global::Battle.SpecEffectData.ConditionData.COND_TYPE result;
        // The value is read as a signed varint, so negative numbers and anything above 65 fall
        // through to the default branch.
        int value = reader.ReadInt32();
        // Worked example: a wire value of 22 selects HP_RANGE and 65 selects DUEL_RANK, mirroring
        // the writer's cases, while 0 matches no case and goes to the default branch.
        switch(value) {
            // Case for case, these numbers match the writer above, so SKILL_TYPE written as 1
            // reads back as SKILL_TYPE.
            case 1: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SKILL_TYPE;
                    return result;
                }
            case 2: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.OBSOLETE_FINISHER_ATTACK_COUNT;
                    return result;
                }
            case 3: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.EVERY_ATTACK_COUNT;
                    return result;
                }
            case 4: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.OBSOLETE_ATTACKED_COUNT;
                    return result;
                }
            case 5: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.EVERY_SECONDS;
                    return result;
                }
            case 6: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.OBSOLETE_STAND_SECONDS;
                    return result;
                }
            case 7: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.OBSOLETE_NO_ATTACK_SECONDS;
                    return result;
                }
            case 8: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.OBSOLETE_NOT_ATTACKED_SECONDS;
                    return result;
                }
            case 9: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_FUNCTION;
                    return result;
                }
            case 10: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_PROFESSION;
                    return result;
                }
            case 11: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_PROFESSION_CATEGORY;
                    return result;
                }
            case 12: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_FACTION;
                    return result;
                }
            case 13: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.WAVE_TRIGGER_LIMIT;
                    return result;
                }
            case 14: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.BATTLE_TRIGGER_LIMIT;
                    return result;
                }
            case 15: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SKILL_HIT_TYPE;
                    return result;
                }
            case 16: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SKILL_ELEMENT_TYPE;
                    return result;
                }
            case 17: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_FUNCTION;
                    return result;
                }
            case 18: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_PROFESSION;
                    return result;
                }
            case 19: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_PROFESSION_CATEGORY;
                    return result;
                }
            case 20: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_FACTION;
                    return result;
                }
            case 21: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.BOSS_WAVE;
                    return result;
                }
            // 22 maps back to HP_RANGE, the same pairing the writer uses. If only one side
            // changed, a stored 22 would come back as a different member without any error being
            // raised.
            case 22: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.HP_RANGE;
                    return result;
                }
            case 23: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.HP_ENTER_RANGE;
                    return result;
                }
            case 24: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.DEAD_COUNT;
                    return result;
                }
            case 25: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.EVERY_DEAD_COUNT;
                    return result;
                }
            case 26: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.NAMED_DEAD;
                    return result;
                }
            case 27: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_UNITTYPE;
                    return result;
                }
            case 28: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_HP_RANGE;
                    return result;
                }
            case 29: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_HP_ENTER_RANGE;
                    return result;
                }
            case 30: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_HAS_BUFF;
                    return result;
                }
            case 31: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_HAS_BUFF_EFFECT;
                    return result;
                }
            case 32: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_HAS_BUFF_STATUS;
                    return result;
                }
            case 33: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_IS_SAME_SIDE;
                    return result;
                }
            case 34: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.BATTLE_FIELD_TYPE;
                    return result;
                }
            case 35: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.BATTLE_WEATHER_TYPE;
                    return result;
                }
            case 36: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.RANDOM_PERCENT;
                    return result;
                }
            case 37: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_IS_SELF;
                    return result;
                }
            case 38: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_HAS_BUFF;
                    return result;
                }
            case 39: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_HAS_BUFF_EFFECT;
                    return result;
                }
            case 40: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_HAS_BUFF_STATUS;
                    return result;
                }
            case 41: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_ROUGH_DIRECTION;
                    return result;
                }
            case 42: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_IN_TARGET_ROUGH_DIRECTION;
                    return result;
                }
            case 43: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.ENERGY_RANGE;
                    return result;
                }
            case 44: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.ENERGY_ENTER_RANGE;
                    return result;
                }
            case 45: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_ENERGY_RANGE;
                    return result;
                }
            case 46: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_ENERGY_ENTER_RANGE;
                    return result;
                }
            case 47: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TEAM_HAS_NAME;
                    return result;
                }
            case 48: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TARGET_NAME;
                    return result;
                }
            case 49: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SELF_NAME;
                    return result;
                }
            case 50: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SKILL_DISTANCE_TYPE;
                    return result;
                }
            case 51: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SKILL_TARGET_AMOUNT_TYPE;
                    return result;
                }
            case 52: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.SKILL_CRITICAL_HIT;
                    return result;
                }
            case 53: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.CURRENT_BUFF;
                    return result;
                }
            case 54: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.CURRENT_BUFF_EFFECT;
                    return result;
                }
            case 55: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.CURRENT_BUFF_STATUS;
                    return result;
                }
            case 56: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.IS_DOT_HOT;
                    return result;
                }
            case 57: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TEAM_HAS_PROFESSION;
                    return result;
                }
            case 58: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TEAM_HAS_FUNCTION;
                    return result;
                }
            case 59: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.TEAM_HAS_PROFESSION_CATEGORY;
                    return result;
                }
            case 60: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.UNIT_NUM_IN_DIAMOND;
                    return result;
                }
            case 61: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.BUFF_DISPELL;
                    return result;
                }
            case 62: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.WAVE_TRIGGER_LIMIT_NOEXPIRE;
                    return result;
                }
            case 63: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.BATTLE_TRIGGER_LIMIT_NOEXPIRE;
                    return result;
                }
            case 64: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.BATTLE_TIME;
                    return result;
                }
            // As in the writer, 65 is the top number. DUEL_RANK survives a round trip only while
            // both switches keep this exact pairing.
            case 65: {
                    result = global::Battle.SpecEffectData.ConditionData.COND_TYPE.DUEL_RANK;
                    return result;
                }
            // Unknown wire numbers are rejected, so data written with a larger COND_TYPE list
            // cannot be read here.
            default: {
                    // The raw signed int is what is passed on, so a wire value that decodes to -1
                    // is handed over as -1 rather than as a wrapped unsigned number.
                    reader.ThrowEnumException(typeof(global::Battle.SpecEffectData.ConditionData.COND_TYPE), value);
                    // This assignment exists only to satisfy definite assignment, because the
                    // throw helper above is not known to the compiler as non-returning.
                    result = 0;
                    // If the helper did return, the method would hand back COND_TYPE value 0,
                    // which no wire number in this switch maps to.
                    break;
                }
        }
        // Only the default branch reaches this return, because every accepted number has already
        // returned inside its case.
        return result;
    }
}
