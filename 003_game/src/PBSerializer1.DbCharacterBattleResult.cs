/*
 * Converts game record objects and two nested enums to and from the protocol buffers wire format
 * through protobuf-net's ProtoWriter and ProtoReader, as part of a TypeModel subclass. Each record
 * Write method emits its fields in ascending field-number order, skips any field holding its
 * default value, and ends by replaying stored unknown fields. Each record Read method loops over
 * field headers, creates the target object on the first header it sees, dispatches on the field
 * number, and keeps unrecognised fields as extension data. For a given type, the field numbers and
 * wire types in Write must match those in Read, or a round trip misreads values. The enum routines
 * map each member to a fixed wire number and throw on anything outside that mapping.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;
public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Serializes one db_character_battle_result into dest as up to sixteen tagged fields followed
    /// by any extension data. The object must be non-null, because GetType is called on it first
    /// and a null reference throws there.
    /// </summary>
    private static void Write(db_character_battle_result obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. This method writes only the members listed below, so a
        // derived instance is rejected rather than written without its extra state.
        if (obj.GetType() != typeof(db_character_battle_result)) ThrowUnexpectedSubtype(typeof(db_character_battle_result),obj.GetType());
        uint val = obj.id;
        // Zero is the default, so it is not written at all. A reader then leaves the member at its
        // existing or constructed value. Example: id = 5 is written as tag byte 0x08 (field 1
        // shifted left by three, wire type 0) followed by 0x05.
        if (val != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }

        int val2 = obj.type;
        if (val2 != (int)0)
        {
            // SignedVariant makes the writer zigzag-encode the value, so small negative numbers
            // stay short. Example: type = -1 becomes 1 and is written as 0x10 0x01. A plain varint
            // would spend ten bytes on any negative int32. Read must apply the matching Hint for
            // this field.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val2, dest);
        }

        uint val3 = obj.idactivity;
        if (val3 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val3, dest);
        }

        uint val4 = obj.idquest;
        if (val4 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val4, dest);
        }

        uint val5 = obj.progress;
        if (val5 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val5, dest);
        }

        int val6 = obj.status;
        if (val6 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val6, dest);
        }

        // A 64-bit unsigned varint can take up to ten bytes. Zero is omitted as with the 32-bit
        // fields.
        ulong val7 = obj.idhelper;
        if (val7 != (ulong)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(val7, dest);
        }

        ulong val8 = obj.idopponent;
        if (val8 != (ulong)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(val8, dest);
        }

        int val9 = obj.level;
        if (val9 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val9, dest);
        }

        uint val10 = obj.time;
        if (val10 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val10, dest);
        }

        uint val11 = obj.boss_ap;
        if (val11 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val11, dest);
        }

        int val12 = obj.param0;
        if (val12 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val12, dest);
        }

        int val13 = obj.param1;
        if (val13 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val13, dest);
        }

        byte[] val14 = obj.data;
        // Only null is skipped. An empty array is still written as a field with length zero,
        // unlike the string field of the boss rush level record, which is skipped when empty.
        if (val14 != null)
        {
            // Length-delimited wire type. Field 14 gives tag byte 114 ((14 << 3) | 2), then the
            // array length as a varint, then the raw bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
            ProtoWriter.WriteBytes(val14, dest);
        }

        byte[] val15 = obj.unit_status;
        if (val15 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
            ProtoWriter.WriteBytes(val15, dest);
        }

        bool val16 = obj.issweep;
        // Only true is written. False costs nothing on the wire and reads back as the default.
        if (val16)
        {
            // Field numbers of 16 and above no longer fit a one-byte tag: (16 << 3) | 0 = 128,
            // which is encoded as the two bytes 0x80 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val16, dest);
        }

        // Writes back the fields that Read kept because it did not recognise them, so data this
        // code has no member for survives a read-then-write cycle.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes fields from source into obj, or into a new instance if obj is null, and returns
    /// that object. If an existing instance is passed in, fields present on the wire overwrite its
    /// members and absent fields keep their current values, so the call merges rather than
    /// replaces.
    /// </summary>
    private static db_character_battle_result Read(db_character_battle_result obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero when the current message ends, which stops the loop. Each
        // branch consumes its field's payload and then continues to the next header.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if(fieldNumber == 1)
            {
                // The object is created lazily in every branch because any field may be the first
                // one read. NoteObject registers the new instance with the reader before its
                // members are set.
                if(obj == null)
                {
                    db_character_battle_result obj2 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                // No Hint is given, so the value is read as a plain varint, which matches the
                // Variant wire type used by Write for this field.
                uint temp = source.ReadUInt32();
                obj.id = temp;
                continue;
            }
            if(fieldNumber == 2)
            {
                if(obj == null)
                {
                    db_character_battle_result obj3 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                // The hint switches decoding to zigzag to match SignedVariant in Write. Without
                // it, the -1 written as 0x01 would be read back as 1.
                source.Hint(WireType.SignedVariant);
                int temp2 = source.ReadInt32();
                obj.type = temp2;
                continue;
            }
            if(fieldNumber == 3)
            {
                if(obj == null)
                {
                    db_character_battle_result obj4 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj4, source);
                    obj = obj4;
                }
                uint temp3 = source.ReadUInt32();
                obj.idactivity = temp3;
                continue;
            }
            if(fieldNumber == 4)
            {
                if(obj == null)
                {
                    db_character_battle_result obj5 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj5, source);
                    obj = obj5;
                }
                uint temp4 = source.ReadUInt32();
                obj.idquest = temp4;
                continue;
            }
            if(fieldNumber == 5)
            {
                if(obj == null)
                {
                    db_character_battle_result obj6 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj6, source);
                    obj = obj6;
                }
                uint temp5 = source.ReadUInt32();
                obj.progress = temp5;
                continue;
            }
            if(fieldNumber == 6)
            {
                if(obj == null)
                {
                    db_character_battle_result obj7 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj7, source);
                    obj = obj7;
                }
                source.Hint(WireType.SignedVariant);
                int temp6 = source.ReadInt32();
                obj.status = temp6;
                continue;
            }
            if(fieldNumber == 7)
            {
                if(obj == null)
                {
                    db_character_battle_result obj8 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj8, source);
                    obj = obj8;
                }
                // Reads the 64-bit varint written for field 7 without zigzag, matching the
                // unsigned encoding.
                ulong temp7 = source.ReadUInt64();
                obj.idhelper = temp7;
                continue;
            }
            if(fieldNumber == 8)
            {
                if(obj == null)
                {
                    db_character_battle_result obj9 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj9, source);
                    obj = obj9;
                }
                ulong temp8 = source.ReadUInt64();
                obj.idopponent = temp8;
                continue;
            }
            if(fieldNumber == 9)
            {
                if(obj == null)
                {
                    db_character_battle_result obj10 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj10, source);
                    obj = obj10;
                }
                source.Hint(WireType.SignedVariant);
                int temp9 = source.ReadInt32();
                obj.level = temp9;
                continue;
            }
            if(fieldNumber == 10)
            {
                if(obj == null)
                {
                    db_character_battle_result obj11 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj11, source);
                    obj = obj11;
                }
                uint temp10 = source.ReadUInt32();
                obj.time = temp10;
                continue;
            }
            if(fieldNumber == 11)
            {
                if(obj == null)
                {
                    db_character_battle_result obj12 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj12, source);
                    obj = obj12;
                }
                uint temp11 = source.ReadUInt32();
                obj.boss_ap = temp11;
                continue;
            }
            if(fieldNumber == 12)
            {
                if(obj == null)
                {
                    db_character_battle_result obj13 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj13, source);
                    obj = obj13;
                }
                source.Hint(WireType.SignedVariant);
                int temp12 = source.ReadInt32();
                obj.param0 = temp12;
                continue;
            }
            if(fieldNumber == 13)
            {
                if(obj == null)
                {
                    db_character_battle_result obj14 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj14, source);
                    obj = obj14;
                }
                source.Hint(WireType.SignedVariant);
                int temp13 = source.ReadInt32();
                obj.param1 = temp13;
                continue;
            }
            if(fieldNumber == 14)
            {
                if(obj == null)
                {
                    db_character_battle_result obj15 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj15, source);
                    obj = obj15;
                }
                // AppendBytes joins the incoming payload onto the array already held rather than
                // replacing it. If obj already has 2 bytes in data and the field carries 3, the
                // result has 5. A repeated field 14 is concatenated the same way.
                byte[] oldValue = obj.data;
                byte[] temp14 = ProtoReader.AppendBytes(oldValue, source);
                if(temp14 != null)
                {
                    obj.data = temp14;
                }
                continue;
            }
            if(fieldNumber == 15)
            {
                if(obj == null)
                {
                    db_character_battle_result obj16 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj16, source);
                    obj = obj16;
                }
                byte[] oldValue2 = obj.unit_status;
                byte[] temp15 = ProtoReader.AppendBytes(oldValue2, source);
                if(temp15 != null)
                {
                    obj.unit_status = temp15;
                }
                continue;
            }
            if(fieldNumber == 16)
            {
                if(obj == null)
                {
                    db_character_battle_result obj17 = new db_character_battle_result();
                    ProtoReader.NoteObject(obj17, source);
                    obj = obj17;
                }
                // A nonzero varint reads as true. Because Write omits false, an absent field 16
                // leaves issweep unchanged.
                bool temp16 = source.ReadBoolean();
                obj.issweep = temp16;
                continue;
            }
            // An unrecognised field number still needs an object to hold it, so one is created
            // here too. AppendExtensionData consumes the field's payload; without that, the next
            // ReadFieldHeader would start inside the unread bytes.
            if(obj == null)
            {
                db_character_battle_result obj18 = new db_character_battle_result();
                ProtoReader.NoteObject(obj18, source);
                obj = obj18;
            }
            source.AppendExtensionData(obj);
        }
        // Empty input produces a default instance instead of null, so when obj starts as null the
        // caller always gets an object back.
        if(obj == null)
        {
            db_character_battle_result obj19 = new db_character_battle_result();
            ProtoReader.NoteObject(obj19, source);
            obj = obj19;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a STATUS value as field 1 with the varint wire type, then the member's fixed wire
    /// number from 1 to 4. Example: BATTLING gives the bytes 0x08 0x02. A value that matches no
    /// member reaches ThrowEnumException. Any new member needs an entry here and in the matching
    /// Read, or it throws on one side.
    /// </summary>
    private static void Write(db_character_battle_result.STATUS value, ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if(value == db_character_battle_result.STATUS.NONE) ProtoWriter.WriteInt32((int)1, dest);
        else if(value == db_character_battle_result.STATUS.BATTLING) ProtoWriter.WriteInt32((int)2, dest);
        else if(value == db_character_battle_result.STATUS.FINISHED) ProtoWriter.WriteInt32((int)3, dest);
        else if(value == db_character_battle_result.STATUS.STATUS_NUMBER) ProtoWriter.WriteInt32((int)4, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    /// <summary>
    /// Reads only the varint value, not a field header, and maps wire numbers 1 to 4 back to
    /// members. Example: 3 returns FINISHED, while 0 or 5 reaches the default branch and throws.
    /// </summary>
    private static db_character_battle_result.STATUS Read(db_character_battle_result.STATUS value, ProtoReader source)
    {
        int wireValue = source.ReadInt32();
        switch(wireValue)
            {
            case 1: return db_character_battle_result.STATUS.NONE;
            case 2: return db_character_battle_result.STATUS.BATTLING;
            case 3: return db_character_battle_result.STATUS.FINISHED;
            case 4: return db_character_battle_result.STATUS.STATUS_NUMBER;
            // ThrowEnumException throws. The return after it exists only because the compiler
            // requires every path to return a value.
            default: source.ThrowEnumException(typeof(db_character_battle_result.STATUS), wireValue); return default(db_character_battle_result.STATUS);
        }
    
    }
    /// <summary>
    /// Encodes a TYPE value the same way as STATUS, with fourteen members mapped in order to wire
    /// numbers 1 through 14. Example: DUEL is written as 13, giving the bytes 0x08 0x0D. An
    /// unmapped value throws.
    /// </summary>
    private static void Write(db_character_battle_result.TYPE value, ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if(value == db_character_battle_result.TYPE.QUEST) ProtoWriter.WriteInt32((int)1, dest);
        else if(value == db_character_battle_result.TYPE.ACTIVITY) ProtoWriter.WriteInt32((int)2, dest);
        else if(value == db_character_battle_result.TYPE.ARENA) ProtoWriter.WriteInt32((int)3, dest);
        else if(value == db_character_battle_result.TYPE.ROLE_QUEST) ProtoWriter.WriteInt32((int)4, dest);
        else if(value == db_character_battle_result.TYPE.BOSS) ProtoWriter.WriteInt32((int)5, dest);
        else if(value == db_character_battle_result.TYPE.TOURNAMENT) ProtoWriter.WriteInt32((int)6, dest);
        else if(value == db_character_battle_result.TYPE.STRATEGY) ProtoWriter.WriteInt32((int)7, dest);
        else if(value == db_character_battle_result.TYPE.BOSS_RUSH) ProtoWriter.WriteInt32((int)8, dest);
        else if(value == db_character_battle_result.TYPE.CONTEST) ProtoWriter.WriteInt32((int)9, dest);
        else if(value == db_character_battle_result.TYPE.AUTO_TEST) ProtoWriter.WriteInt32((int)10, dest);
        else if(value == db_character_battle_result.TYPE.DEBUG_REPORT) ProtoWriter.WriteInt32((int)11, dest);
        else if(value == db_character_battle_result.TYPE.CHECK_REPORT) ProtoWriter.WriteInt32((int)12, dest);
        else if(value == db_character_battle_result.TYPE.DUEL) ProtoWriter.WriteInt32((int)13, dest);
        else if(value == db_character_battle_result.TYPE.TYPE_NUMBER) ProtoWriter.WriteInt32((int)14, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    /// <summary>
    /// Inverse of the TYPE writer. Wire numbers 1 to 14 map back to the same members, so 8 returns
    /// BOSS_RUSH, and anything outside that range throws.
    /// </summary>
    private static db_character_battle_result.TYPE Read(db_character_battle_result.TYPE value, ProtoReader source)
    {
        int wireValue = source.ReadInt32();
        switch(wireValue)
            {
            case 1: return db_character_battle_result.TYPE.QUEST;
            case 2: return db_character_battle_result.TYPE.ACTIVITY;
            case 3: return db_character_battle_result.TYPE.ARENA;
            case 4: return db_character_battle_result.TYPE.ROLE_QUEST;
            case 5: return db_character_battle_result.TYPE.BOSS;
            case 6: return db_character_battle_result.TYPE.TOURNAMENT;
            case 7: return db_character_battle_result.TYPE.STRATEGY;
            case 8: return db_character_battle_result.TYPE.BOSS_RUSH;
            case 9: return db_character_battle_result.TYPE.CONTEST;
            case 10: return db_character_battle_result.TYPE.AUTO_TEST;
            case 11: return db_character_battle_result.TYPE.DEBUG_REPORT;
            case 12: return db_character_battle_result.TYPE.CHECK_REPORT;
            case 13: return db_character_battle_result.TYPE.DUEL;
            case 14: return db_character_battle_result.TYPE.TYPE_NUMBER;
            default: source.ThrowEnumException(typeof(db_character_battle_result.TYPE), wireValue); return default(db_character_battle_result.TYPE);
        }
    
    }
    /// <summary>
    /// Serializes one db_character_boss_rush. All eight fields are unsigned integers or booleans,
    /// so every field uses the plain Variant wire type and no zigzag encoding is involved. The same
    /// exact-type check and default-skipping rules apply as for the battle result.
    /// </summary>
    private static void Write(db_character_boss_rush obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(db_character_boss_rush)) ThrowUnexpectedSubtype(typeof(db_character_boss_rush),obj.GetType());
        uint val = obj.idboss_rush;
        if (val != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }

        uint val2 = obj.match;
        if (val2 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val2, dest);
        }

        uint val3 = obj.level;
        if (val3 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val3, dest);
        }

        bool val4 = obj.finished;
        // Both booleans in this record are written only when true. An object with finished and
        // uploaded both false produces no bytes for fields 4 and 5.
        if (val4)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val4, dest);
        }

        bool val5 = obj.uploaded;
        if (val5)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val5, dest);
        }

        uint val6 = obj.index;
        if (val6 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val6, dest);
        }

        uint val7 = obj.rank;
        if (val7 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val7, dest);
        }

        uint val8 = obj.finish_time;
        if (val8 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val8, dest);
        }

        // Writes back unknown fields kept by the Read for this type, after all known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes a boss rush record with the same merge semantics as the battle result reader:
    /// it creates the object lazily, overwrites only the fields present, and stores unknown fields.
    /// No Hint calls are needed, because the writer uses no SignedVariant fields for this type.
    /// </summary>
    private static db_character_boss_rush Read(db_character_boss_rush obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if(fieldNumber == 1)
            {
                if(obj == null)
                {
                    db_character_boss_rush obj2 = new db_character_boss_rush();
                    ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                uint temp = source.ReadUInt32();
                obj.idboss_rush = temp;
                continue;
            }
            if(fieldNumber == 2)
            {
                if(obj == null)
                {
                    db_character_boss_rush obj3 = new db_character_boss_rush();
                    ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                uint temp2 = source.ReadUInt32();
                obj.match = temp2;
                continue;
            }
            if(fieldNumber == 3)
            {
                if(obj == null)
                {
                    db_character_boss_rush obj4 = new db_character_boss_rush();
                    ProtoReader.NoteObject(obj4, source);
                    obj = obj4;
                }
                uint temp3 = source.ReadUInt32();
                obj.level = temp3;
                continue;
            }
            if(fieldNumber == 4)
            {
                if(obj == null)
                {
                    db_character_boss_rush obj5 = new db_character_boss_rush();
                    ProtoReader.NoteObject(obj5, source);
                    obj = obj5;
                }
                // Reads the boolean for field 4. Since false is never written, finished only
                // changes when true arrives or when a peer sends an explicit zero.
                bool temp4 = source.ReadBoolean();
                obj.finished = temp4;
                continue;
            }
            if(fieldNumber == 5)
            {
                if(obj == null)
                {
                    db_character_boss_rush obj6 = new db_character_boss_rush();
                    ProtoReader.NoteObject(obj6, source);
                    obj = obj6;
                }
                bool temp5 = source.ReadBoolean();
                obj.uploaded = temp5;
                continue;
            }
            if(fieldNumber == 6)
            {
                if(obj == null)
                {
                    db_character_boss_rush obj7 = new db_character_boss_rush();
                    ProtoReader.NoteObject(obj7, source);
                    obj = obj7;
                }
                uint temp6 = source.ReadUInt32();
                obj.index = temp6;
                continue;
            }
            if(fieldNumber == 7)
            {
                if(obj == null)
                {
                    db_character_boss_rush obj8 = new db_character_boss_rush();
                    ProtoReader.NoteObject(obj8, source);
                    obj = obj8;
                }
                uint temp7 = source.ReadUInt32();
                obj.rank = temp7;
                continue;
            }
            if(fieldNumber == 8)
            {
                if(obj == null)
                {
                    db_character_boss_rush obj9 = new db_character_boss_rush();
                    ProtoReader.NoteObject(obj9, source);
                    obj = obj9;
                }
                uint temp8 = source.ReadUInt32();
                obj.finish_time = temp8;
                continue;
            }
            // Unknown field numbers are kept as extension data, so the matching Write can emit
            // them again.
            if(obj == null)
            {
                db_character_boss_rush obj10 = new db_character_boss_rush();
                ProtoReader.NoteObject(obj10, source);
                obj = obj10;
            }
            source.AppendExtensionData(obj);
        }
        // Creates a default object when the message had no fields, so the method does not return
        // null for an empty payload.
        if(obj == null)
        {
            db_character_boss_rush obj11 = new db_character_boss_rush();
            ProtoReader.NoteObject(obj11, source);
            obj = obj11;
        }
        return obj;
    }
    /// <summary>
    /// Serializes one db_character_boss_rush_level. It mixes unsigned varints, zigzag-encoded
    /// signed fields for hp and hp_max, two booleans written only when true, and one string,
    /// followed by any extension data.
    /// </summary>
    private static void Write(db_character_boss_rush_level obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(db_character_boss_rush_level)) ThrowUnexpectedSubtype(typeof(db_character_boss_rush_level),obj.GetType());
        uint val = obj.idboss_rush;
        if (val != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }

        uint val2 = obj.match;
        if (val2 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val2, dest);
        }

        uint val3 = obj.level;
        if (val3 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val3, dest);
        }

        uint val4 = obj.battle_time;
        if (val4 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val4, dest);
        }

        int val5 = obj.hp;
        if (val5 != (int)0)
        {
            // hp is signed, so it is zigzag-encoded. Example: hp = -10 maps to 19, written after
            // tag byte 0x28. A reader must hint SignedVariant for field 5 to recover -10.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val5, dest);
        }

        int val6 = obj.hp_max;
        if (val6 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val6, dest);
        }

        bool val7 = obj.attacked;
        if (val7)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val7, dest);
        }

        bool val8 = obj.killed;
        if (val8)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val8, dest);
        }

        string val9 = obj.hp_str;
        // Both null and the empty string are skipped, so a reader cannot tell them apart. Either
        // one leaves hp_str at its existing or constructed value.
        if (val9 != null && val9 != "")
        {
            // The string goes out length-delimited under tag byte 74 ((9 << 3) | 2), as a length
            // prefix followed by the encoded characters.
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(val9, dest);
        }

        uint val10 = obj.finish_time;
        if (val10 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val10, dest);
        }

        // An attack count of zero is omitted like the other unsigned fields. Any positive count is
        // written as a varint under field 11.
        uint val11 = obj.attack_count;
        if (val11 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val11, dest);
        }

        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
