/*
 * Serializes two battle speciality messages and a speciality-type enum to and from protobuf with
 * ProtoWriter and ProtoReader. Each Write overload emits field headers and values in field-number
 * order, skips optional fields that hold their defaults, and finishes by appending stored
 * extension data. Each Read overload loops over field headers until the reader returns zero or
 * less, creates the target object only when it is first needed and registers it with NoteObject,
 * and keeps unrecognised fields as extension data. Nested effect entries and the enum go through
 * the matching Write and Read overloads.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel {
    /// <summary>
    /// Accepts 1 through 48, the even values 50 to 58, and 68 through 77. For example, 52 passes,
    /// while 49, 51 and 60 fail.
    /// </summary>
    static bool IsKnownSpecType(int number) {
        return (number >= 1 && number <= 48)
            || (number >= 50 && number <= 58 && number % 2 == 0)
            || (number >= 68 && number <= 77);
    }
    /// <summary>
    /// The header for field 1 goes out before the value is checked, so a rejected value throws only
    /// after that header has already been written.
    /// </summary>
    static void Write(Battle.SpecEffectData.SPEC_TYPE value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int number = (int)value;
        if (IsKnownSpecType(number))
            ProtoWriter.WriteInt32(number, writer);
        else
            ProtoWriter.ThrowEnumException(writer, (object)value);
    }
    /// <summary>
    /// The incoming value argument is ignored. The result comes only from the decoded integer, and
    /// an integer outside the accepted set throws instead of being cast.
    /// </summary>
    static Battle.SpecEffectData.SPEC_TYPE Read(Battle.SpecEffectData.SPEC_TYPE value, ProtoReader reader) {
        Battle.SpecEffectData.SPEC_TYPE result = default(Battle.SpecEffectData.SPEC_TYPE);
        int num = reader.ReadInt32();
        if (IsKnownSpecType(num))
            result = (Battle.SpecEffectData.SPEC_TYPE)num;
        else
            reader.ThrowEnumException(typeof(Battle.SpecEffectData.SPEC_TYPE), num);
        return result;
    }
    /// <summary>
    /// The exact-type check rejects subclasses, so a derived object fails rather than being written
    /// with only the base fields.
    /// </summary>
    static void Write(Battle.SpecialityData data, ProtoWriter writer) {
        if(((object)data).GetType() != typeof(Battle.SpecialityData))
            TypeModel.ThrowUnexpectedSubtype(typeof(Battle.SpecialityData), ((object)data).GetType());
        // Field 1 is written even when id is 0, unlike fields 5 and 6, which are left out at 0.
        uint num = data.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
        string text = data.name;
        // A null name and an empty name produce the same output: field 2 is absent.
        if (text != null && text != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        string text2 = data.desc;
        if (text2 != null && text2 != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(text2, writer);
        }
        // Each effect becomes its own length-delimited field 4 entry. The sub-item token wraps the
        // nested write so its length prefix is filled in, and a null list writes nothing.
        List<Battle.SpecEffectData> list = data.effect;
        if (list != null)
            foreach (Battle.SpecEffectData obj in list) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)obj, writer);
                Write(obj, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        uint num2 = data.adviser_type;
        if (num2 != 0U) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num2, writer);
        }
        uint num3 = data.id_visual_effect;
        if (num3 != 0U) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num3, writer);
        }
        // Called last, so any unknown fields kept from an earlier read follow the known fields.
        ProtoWriter.AppendExtensionData((IExtensible)data, writer);
    }
    /// <summary>
    /// Passing null asks for a new object. Passing an existing instance makes the decoded fields
    /// overwrite its values in place.
    /// </summary>
    static Battle.SpecialityData Read(Battle.SpecialityData data, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                // This lazy-creation block is repeated in every branch so that the object exists,
                // and is noted for reference tracking, before its first field is assigned.
                if (data == null) {
                    Battle.SpecialityData specialityData = new Battle.SpecialityData();
                    ProtoReader.NoteObject((object)specialityData, reader);
                    data = specialityData;
                }
                uint num2 = reader.ReadUInt32();
                data.id = num2;
                continue;
            }
            if (num == 2) {
                if (data == null) {
                    Battle.SpecialityData specialityData2 = new Battle.SpecialityData();
                    ProtoReader.NoteObject((object)specialityData2, reader);
                    data = specialityData2;
                }
                string text = reader.ReadString();
                // A null string leaves the current name unchanged.
                if (text != null)
                    data.name = text;
                continue;
            }
            if (num == 3) {
                if (data == null) {
                    Battle.SpecialityData specialityData3 = new Battle.SpecialityData();
                    ProtoReader.NoteObject((object)specialityData3, reader);
                    data = specialityData3;
                }
                string text2 = reader.ReadString();
                if (text2 != null)
                    data.desc = text2;
                continue;
            }
            if (num == 4) {
                if (data == null) {
                    Battle.SpecialityData specialityData4 = new Battle.SpecialityData();
                    ProtoReader.NoteObject((object)specialityData4, reader);
                    data = specialityData4;
                }
                List<Battle.SpecEffectData> list = data.effect;
                if (list == null)
                    list = new List<Battle.SpecEffectData>();
                // Consecutive field 4 headers are read in one pass. TryReadFieldHeader consumes
                // the next header only when it matches the same field number, so three effects in
                // a row need one trip through the outer loop.
                int fieldNumber = reader.FieldNumber;
                do {
                    List<Battle.SpecEffectData> list2 = list;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                    // Null is passed so each nested effect is built as a new object rather than
                    // reusing an earlier one.
                    Battle.SpecEffectData specEffectData = Read((Battle.SpecEffectData)null, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    list2.Add(specEffectData);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (num == 5) {
                if (data == null) {
                    Battle.SpecialityData specialityData5 = new Battle.SpecialityData();
                    ProtoReader.NoteObject((object)specialityData5, reader);
                    data = specialityData5;
                }
                uint num3 = reader.ReadUInt32();
                data.adviser_type = num3;
                continue;
            }
            if (num == 6) {
                if (data == null) {
                    Battle.SpecialityData specialityData6 = new Battle.SpecialityData();
                    ProtoReader.NoteObject((object)specialityData6, reader);
                    data = specialityData6;
                }
                uint num4 = reader.ReadUInt32();
                data.id_visual_effect = num4;
                continue;
            }
            // Any other field number is not rejected. It is stored as extension data, which the
            // matching Write later appends again.
            if (data == null) {
                Battle.SpecialityData specialityData7 = new Battle.SpecialityData();
                ProtoReader.NoteObject((object)specialityData7, reader);
                data = specialityData7;
            }
            reader.AppendExtensionData((IExtensible)data);
        }
        // A message with no fields still yields a new registered object instead of null.
        if (data == null) {
            Battle.SpecialityData specialityData8 = new Battle.SpecialityData();
            ProtoReader.NoteObject((object)specialityData8, reader);
            data = specialityData8;
        }
        return data;
    }
    static void Write(Battle.SpecialityOverride data, ProtoWriter writer) {
        if(((object)data).GetType() != typeof(Battle.SpecialityOverride))
            TypeModel.ThrowUnexpectedSubtype(typeof(Battle.SpecialityOverride), ((object)data).GetType());
        // Ids are written unpacked, one field 1 header per value, so an empty or null list writes
        // no field 1 at all.
        List<uint> list = data.idspec;
        if (list != null)
            foreach (uint num in list) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num, writer);
            }
        ProtoWriter.AppendExtensionData((IExtensible)data, writer);
    }
    static Battle.SpecialityOverride Read(Battle.SpecialityOverride data, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (data == null) {
                    Battle.SpecialityOverride specialityOverride = new Battle.SpecialityOverride();
                    ProtoReader.NoteObject((object)specialityOverride, reader);
                    data = specialityOverride;
                }
                List<uint> list = data.idspec;
                if (list == null)
                    list = new List<uint>();
                // Both encodings of the repeated field are accepted. A varint wire type means
                // unpacked values, each with its own header. The String wire type means a packed
                // block, read until the sub-item has no varint left.
                if (reader.WireType != WireType.String) {
                    int fieldNumber = reader.FieldNumber;
                    do
                        list.Add(reader.ReadUInt32());
                    while (reader.TryReadFieldHeader(fieldNumber));
                } else {
                    SubItemToken subToken = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        list.Add(reader.ReadUInt32());
                    ProtoReader.EndSubItem(subToken, reader);
                }
                continue;
            }
            if (data == null) {
                Battle.SpecialityOverride specialityOverride2 = new Battle.SpecialityOverride();
                ProtoReader.NoteObject((object)specialityOverride2, reader);
                data = specialityOverride2;
            }
            // Unknown fields are kept here as well, so a round trip through this pair keeps them.
            reader.AppendExtensionData((IExtensible)data);
        }
        if (data == null) {
            Battle.SpecialityOverride specialityOverride3 = new Battle.SpecialityOverride();
            ProtoReader.NoteObject((object)specialityOverride3, reader);
            data = specialityOverride3;
        }
        return data;
    }
}
