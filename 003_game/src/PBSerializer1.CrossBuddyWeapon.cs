/*
 * Encodes and decodes six message types and one enum from the cross namespace to and from the
 * protobuf wire format, with one static Write and one static Read overload per type inside the
 * partial TypeModel class. Each message Write rejects derived types, emits its known fields in
 * ascending field-number order, and then re-emits any unknown fields kept from an earlier read.
 * Each message Read loops over field headers until the current message or sub-item ends, creates
 * the target object lazily on the first field and registers it with the reader, and stores
 * unrecognised fields as extension data. Nested messages are written and read between paired
 * StartSubItem and EndSubItem calls, and ContestCommand and ContestCoinItems reach the other
 * overloads through these nested calls.
 */
using System;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// The GetType check accepts only the exact type, so an instance of a derived class is rejected
    /// through ThrowUnexpectedSubtype rather than being written as if it were the base type.
    /// </summary>
    static void Write(cross.BuddySpecialityEffect obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(cross.BuddySpecialityEffect))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.BuddySpecialityEffect), obj.GetType());

        {
            // type is written whatever its value, so a value of 0 still produces field 1 on the
            // wire, costing one header byte plus one zero byte.
            uint val = obj.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            string val = obj.param0;
            // Each param string is emitted only when it is both non-null and non-empty, so null
            // and "" give identical output: no field at all. A reader starting from a new object
            // then leaves that member as the new object has it.
            if (val != null && val != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            string val = obj.param1;
            if (val != null && val != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            string val = obj.param2;
            if (val != null && val != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            string val = obj.param3;
            if (val != null && val != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            string val = obj.param4;
            if (val != null && val != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            string val = obj.param5;
            if (val != null && val != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        // Fields that Read's default branch captured as extension data are appended after the
        // known fields, so numbers this code does not recognise survive a read-then-write round
        // trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Pass null to get a new object, or pass an existing instance to merge into it: each field
    /// present overwrites its member, and members whose field is absent keep their current values.
    /// The loop ends when ReadFieldHeader returns 0, which marks the end of the enclosing sub-item
    /// or of the input.
    /// </summary>
    static  cross.BuddySpecialityEffect Read(cross.BuddySpecialityEffect obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // Every case repeats this lazy creation because any field may arrive first.
                    // The object is registered through NoteObject before its members are filled.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddySpecialityEffect(), reader);
                    {
                        uint val = reader.ReadUInt32();
                        obj.type = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddySpecialityEffect(), reader);
                    {
                        string val = reader.ReadString();
                        // A null result from ReadString leaves param0 as it was. A zero-length
                        // string on the wire is stored as read, even though Write never emits one.
                        if (val != null)
                            obj.param0 = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddySpecialityEffect(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.param1 = val;
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddySpecialityEffect(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.param2 = val;
                    }
                    break;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddySpecialityEffect(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.param3 = val;
                    }
                    break;
                case 6:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddySpecialityEffect(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.param4 = val;
                    }
                    break;
                case 7:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddySpecialityEffect(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.param5 = val;
                    }
                    break;
                // Any field number outside 1 to 7 is kept as raw extension data on the object, so
                // Write can emit it again unchanged.
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddySpecialityEffect(), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // When the message has no fields at all and no object was passed in, a new default
        // instance is still returned, so callers never receive null from this method.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddySpecialityEffect(), reader);
        return obj;
    }
    /// <summary>
    /// All thirteen fields are written whatever their values. Because every field number here fits
    /// in a one-byte header and each varint takes at least one byte, the message always takes at
    /// least 26 bytes. Six int members use signed zigzag encoding, and idweapon_template and spec1
    /// to spec6 use plain unsigned varints.
    /// </summary>
    static void Write(cross.BuddyWeapon obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(cross.BuddyWeapon))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.BuddyWeapon), obj.GetType());

        {
            uint val = obj.idweapon_template;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            int val = obj.attack;
            // SignedVariant zigzag-encodes the int, so small negative values stay short. For
            // example, attack = -1 is written as 1 and attack = 1 as 2, instead of the ten-byte
            // varint a negative int32 takes under plain encoding.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.defence;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.nirvana;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.protection;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.hp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            uint val = obj.spec1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.spec2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.spec3;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.spec4;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.spec5;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.spec6;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            int val = obj.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Fields may arrive in any order and may repeat. The last occurrence of a field wins, and
    /// absent fields keep whatever the passed-in object already held.
    /// </summary>
    static  cross.BuddyWeapon Read(cross.BuddyWeapon obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    {
                        uint val = reader.ReadUInt32();
                        obj.idweapon_template = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    // Hint must come before ReadInt32 so that the reader undoes the zigzag step.
                    // Without it, the wire value 1 written for attack = -1 would be read back as
                    // 1. The same pairing holds for fields 3 to 6 and 13.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    {
                        int val = reader.ReadInt32();
                        obj.attack = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    {
                        int val = reader.ReadInt32();
                        obj.defence = val;
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    {
                        int val = reader.ReadInt32();
                        obj.nirvana = val;
                    }
                    break;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    {
                        int val = reader.ReadInt32();
                        obj.protection = val;
                    }
                    break;
                case 6:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    {
                        int val = reader.ReadInt32();
                        obj.hp = val;
                    }
                    break;
                case 7:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    {
                        // The spec fields are read as plain unsigned varints with no Hint,
                        // matching the Variant wire type that Write uses for fields 7 to 12.
                        uint val = reader.ReadUInt32();
                        obj.spec1 = val;
                    }
                    break;
                case 8:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    {
                        uint val = reader.ReadUInt32();
                        obj.spec2 = val;
                    }
                    break;
                case 9:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    {
                        uint val = reader.ReadUInt32();
                        obj.spec3 = val;
                    }
                    break;
                case 10:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    {
                        uint val = reader.ReadUInt32();
                        obj.spec4 = val;
                    }
                    break;
                case 11:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    {
                        uint val = reader.ReadUInt32();
                        obj.spec5 = val;
                    }
                    break;
                case 12:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    {
                        uint val = reader.ReadUInt32();
                        obj.spec6 = val;
                    }
                    break;
                case 13:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    {
                        int val = reader.ReadInt32();
                        obj.level = val;
                    }
                    break;
                // Field numbers outside 1 to 13 are kept as extension data rather than skipped, so
                // they are preserved for the next Write.
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new cross.BuddyWeapon(), reader);
        return obj;
    }
    /// <summary>
    /// No known fields are written for Contest, so its output is only the extension data it holds.
    /// An instance with no extension data produces an empty message body.
    /// </summary>
    static void Write(cross.Contest obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(cross.Contest))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.Contest), obj.GetType());

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Every field number goes through the default branch into extension data, so a Contest's
    /// content passes through a read-then-write round trip untouched.
    /// </summary>
    static  cross.Contest Read(cross.Contest obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.Contest(), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new cross.Contest(), reader);
        return obj;
    }
    /// <summary>
    /// Each member is mapped to a fixed wire value: _0 is written as 1, _1 as 2, _2 as 3 and _3 as
    /// 4. Any other value, such as an integer cast to STATUS that matches none of the four members,
    /// reaches ThrowEnumException. The field header for field 1 is written before the value is
    /// checked.
    /// </summary>
    static void Write(cross.Contest.STATUS obj, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        if (obj == cross.Contest.STATUS._0)
            ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        else if (obj == cross.Contest.STATUS._1)
            ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        else if (obj == cross.Contest.STATUS._2)
            ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        else if (obj == cross.Contest.STATUS._3)
            ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        else
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
    }
    /// <summary>
    /// This is the reverse of the Write mapping: wire 3 returns _2, and wire 1 returns _0. Only the
    /// value is read here, with no field-header loop. A wire value of 0, a negative value or
    /// anything above 4 reaches ThrowEnumException. The final return exists only because C#
    /// requires every path to return a value.
    /// </summary>
    static  cross.Contest.STATUS Read(cross.Contest.STATUS obj, ProtoBuf.ProtoReader source) {
        int num = source.ReadInt32();
        if (num == 1)
            return cross.Contest.STATUS._0;
        else if (num == 2)
            return cross.Contest.STATUS._1;
        else if (num == 3)
            return cross.Contest.STATUS._2;
        else if (num == 4)
            return cross.Contest.STATUS._3;
        source.ThrowEnumException(typeof(cross.Contest.STATUS), num);
        return default(cross.Contest.STATUS);
    }
    /// <summary>
    /// name is skipped only when it is null, unlike the param strings of BuddySpecialityEffect. An
    /// empty name is therefore still written as field 2 with length 0. All numeric fields are
    /// written even when zero.
    /// </summary>
    static void Write(cross.ContestCoinItem obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(cross.ContestCoinItem))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ContestCoinItem), obj.GetType());

        {
            ulong val = obj.iduser;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
        }
        {
            string val = obj.name;
            if (val != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            uint val = obj.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.power;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            uint val = obj.coin;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            // index is zigzag-encoded, so -1 costs a single byte. The reader's case 6 must Hint
            // SignedVariant to decode it back to -1.
            int val = obj.index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// This follows the same merge-or-create pattern as the other Read overloads: a passed-in
    /// object is updated in place, null yields a new one, and unknown fields become extension data.
    /// </summary>
    static  cross.ContestCoinItem Read(cross.ContestCoinItem obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItem(), reader);
                    {
                        ulong val = reader.ReadUInt64();
                        obj.iduser = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItem(), reader);
                    {
                        string val = reader.ReadString();
                        if (val != null)
                            obj.name = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItem(), reader);
                    {
                        uint val = reader.ReadUInt32();
                        obj.level = val;
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItem(), reader);
                    {
                        uint val = reader.ReadUInt32();
                        obj.power = val;
                    }
                    break;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItem(), reader);
                    {
                        uint val = reader.ReadUInt32();
                        obj.coin = val;
                    }
                    break;
                case 6:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItem(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    {
                        int val = reader.ReadInt32();
                        obj.index = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItem(), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItem(), reader);
        return obj;
    }
    /// <summary>
    /// Fields are written in the order time, items, then item_me. time is always written, even when
    /// it is 0.
    /// </summary>
    static void Write(cross.ContestCoinItems obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(cross.ContestCoinItems))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ContestCoinItems), obj.GetType());

        {
            uint val = obj.time;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
        {
            // Each list element becomes a separate field-2 entry with its own length-prefixed
            // body, a repeated rather than packed layout, and elements are written in list order.
            // A null list and an empty list both emit nothing.
            System.Collections.Generic.List<cross.ContestCoinItem> list = obj.items;
            if (list != null) {
                System.Collections.Generic.List<cross.ContestCoinItem>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext()) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested Write so the element's body
                    // is framed with its length. Each started token must be ended before the next
                    // element begins.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)en.Current, writer);
                    {
                        Write(en.Current, writer);
                    }
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        {
            // item_me is emitted as a nested field-3 message only when it is non-null. It is
            // written through the same ContestCoinItem overload that handles list elements.
            cross.ContestCoinItem val = obj.item_me;
            if (val != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)val, writer);
                {
                    Write(val, writer);
                }
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// The cases below handle a scalar, a repeated nested message and a single nested message. Each
    /// shows one of the three patterns that the Read overloads in this class use.
    /// </summary>
    static  cross.ContestCoinItems Read(cross.ContestCoinItems obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItems(), reader);
                    {
                        uint val = reader.ReadUInt32();
                        obj.time = val;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItems(), reader);
                    {
                        System.Collections.Generic.List<cross.ContestCoinItem> list = obj.items;
                        if (list == null)
                            list = new System.Collections.Generic.List<cross.ContestCoinItem>();

                        // The do-while reads a run of consecutive field-2 entries in one pass.
                        // TryReadFieldHeader moves on only when the next header carries the same
                        // field number; otherwise the header is left for the outer loop. Three
                        // adjacent items run the body three times, and a separate later run of
                        // field 2 enters this case again.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes each element a new ContestCoinItem rather than
                            // merging into an earlier one. EndSubItem then checks that the nested
                            // read stopped exactly at the element's boundary.
                            cross.ContestCoinItem item = Read((cross.ContestCoinItem)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItems(), reader);
                    {
                        // The existing item_me is passed into Read, so the nested data merges into
                        // it. If field 3 appears twice, the second occurrence overwrites only the
                        // members it carries.
                        cross.ContestCoinItem oldVal = obj.item_me;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        cross.ContestCoinItem val = Read(oldVal, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.item_me = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItems(), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCoinItems(), reader);
        return obj;
    }
    /// <summary>
    /// Field numbers start at 2, and nothing is ever written as field 1. Each nested message is
    /// written only when its reference is non-null, through the Write overload of this class that
    /// matches its type. Null members leave no trace in the output.
    /// </summary>
    static void Write(cross.ContestCommand obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(cross.ContestCommand))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ContestCommand), obj.GetType());

        {
            cross.ContestPlayers val = obj.opponents;
            if (val != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)val, writer);
                {
                    Write(val, writer);
                }
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            cross.ContestReports val = obj.reports;
            if (val != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)val, writer);
                {
                    Write(val, writer);
                }
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            cross.ContestScoreItems val = obj.score_items;
            if (val != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)val, writer);
                {
                    Write(val, writer);
                }
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            cross.ContestCoinItems val = obj.coin_items;
            if (val != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)val, writer);
                {
                    Write(val, writer);
                }
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// A field 1 on the wire has no case here and lands in extension data through the default
    /// branch. Each nested case passes the current member to Read, so repeated occurrences merge
    /// into one object instead of replacing it.
    /// </summary>
    static  cross.ContestCommand Read(cross.ContestCommand obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCommand(), reader);
                    {
                        cross.ContestPlayers oldVal = obj.opponents;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        cross.ContestPlayers val = Read(oldVal, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Because the old value is passed in and merged, the assignment below
                        // changes the reference only when opponents was null before. The same
                        // holds for reports, score_items and coin_items.
                        if (val != null)
                            obj.opponents = val;
                    }
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCommand(), reader);
                    {
                        cross.ContestReports oldVal = obj.reports;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        cross.ContestReports val = Read(oldVal, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.reports = val;
                    }
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCommand(), reader);
                    {
                        cross.ContestScoreItems oldVal = obj.score_items;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        cross.ContestScoreItems val = Read(oldVal, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.score_items = val;
                    }
                    break;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCommand(), reader);
                    {
                        cross.ContestCoinItems oldVal = obj.coin_items;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        cross.ContestCoinItems val = Read(oldVal, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                            obj.coin_items = val;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCommand(), reader);
                    // Any field number other than 2 to 5 is kept as extension data, so
                    // ContestCommand's Write emits it again after the four nested messages.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new cross.ContestCommand(), reader);
        return obj;
    }
}
