/*
 * Converts the battle data types to and from protocol-buffer wire format using protobuf-net's
 * ProtoWriter and ProtoReader, with one Write and one Read overload per type. Each Write checks
 * the exact runtime type and emits every field that differs from its default, using a fixed field
 * number and wire type. Child messages are nested as length-prefixed sub-items through the
 * matching Write, and unknown fields kept as extension data are re-emitted last. Each Read loops
 * over field headers until the reader reports the end of the current message, creates the target
 * object when the first field arrives, and sends unrecognised field numbers to extension data.
 * Nested Reads only stop at the right place when bracketed by StartSubItem and EndSubItem. The two
 * enum pairs map each named member to a fixed integer and throw on anything outside that map.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
    private static readonly Dictionary<Type, int> knownTypes;
    /// <summary>
    /// Needs a non-null instance, because a.GetType() on null throws NullReferenceException before
    /// anything is written. The exact-type check rejects derived classes, since only the fields
    /// listed here would be emitted for them.
    /// </summary>
    private static void Write(global::Battle.Attributes a, ProtoWriter b)
    {
        if (a.GetType() != typeof(global::Battle.Attributes))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.Attributes), a.GetType());
        // Fields 1 to 6 and 8 to 12 use SignedVariant, protobuf-net's zigzag encoding, so small
        // negative values stay short. For example, hp = -3 zigzags to 5 and is written as tag byte
        // 0x08 (field 1 << 3, wire type 0) followed by 0x05. A value of 0 is not written, and Read
        // assigns nothing for an absent field, so on the wire 0 and missing look the same.
        int num1 = a.hp;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(num1, b);
        }
        int num2 = a.max_hp;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        int num3 = a.attack;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(num3, b);
        }
        int num4 = a.defense;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(num4, b);
        }
        int num5 = a.finisher_attack;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(num5, b);
        }
        int num6 = a.finisher_defense;
        if (num6 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(num6, b);
        }
        // level is unsigned, so it uses plain Variant without zigzag: 300 becomes tag 0x38 (7 <<
        // 3) and then the varint bytes 0xAC 0x02. The matching Read case leaves out the
        // SignedVariant hint for the same reason.
        uint num7 = a.level;
        if (num7 != 0U)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteUInt32(num7, b);
        }
        int num8 = a.damage_addition_percent;
        if (num8 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(num8, b);
        }
        int num9 = a.damage_reduction_percent;
        if (num9 != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(num9, b);
        }
        int num10 = a.critical_damage_addition_percent;
        if (num10 != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(num10, b);
        }
        int num11 = a.critical_damage_reduction_percent;
        if (num11 != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(num11, b);
        }
        // Tag for field 12 is 12 << 3 = 0x60; every field number here stays at or below 15, so
        // each header fits in one byte.
        int num12 = a.critical_rate;
        if (num12 != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(num12, b);
        }
        // Appends the fields that an earlier Read stored through its default case, after all known
        // fields. This lets unrecognised data pass through a read-then-write round trip.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Merges into a when it is non-null and otherwise builds a new Attributes. The result is never
    /// null, because a message with no fields still gets a fresh instance at the end. Fields may
    /// come in any order, and a scalar field that appears twice is overwritten, so the last
    /// occurrence wins.
    /// </summary>
    private static global::Battle.Attributes Read(global::Battle.Attributes a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the data or at the end of the current sub-item,
        // which ends the loop. Inside a nested message, that boundary is the one set by the
        // caller's StartSubItem.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // The object is created only when its first field arrives. NoteObject registers it
                // with the reader before any field is assigned. Each case repeats this block
                // because any field number can be the first one read.
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                // Hint makes the reader decode the next varint as zigzag, matching the
                // SignedVariant used in Write. Without it, the byte 0x05 would come back as 5
                // instead of -3.
                b.Hint(WireType.SignedVariant);
                int num1 = b.ReadInt32();
                a.hp = num1;
                continue;
            case 2:
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                b.Hint(WireType.SignedVariant);
                int num2 = b.ReadInt32();
                a.max_hp = num2;
                continue;
            case 3:
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                b.Hint(WireType.SignedVariant);
                int num3 = b.ReadInt32();
                a.attack = num3;
                continue;
            case 4:
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                b.Hint(WireType.SignedVariant);
                int num4 = b.ReadInt32();
                a.defense = num4;
                continue;
            case 5:
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                b.Hint(WireType.SignedVariant);
                int num5 = b.ReadInt32();
                a.finisher_attack = num5;
                continue;
            case 6:
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                b.Hint(WireType.SignedVariant);
                int num6 = b.ReadInt32();
                a.finisher_defense = num6;
                continue;
            case 7:
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                // No hint here, because Write used plain Variant for level, so the varint is read
                // as an ordinary unsigned number.
                uint num7 = b.ReadUInt32();
                a.level = num7;
                continue;
            case 8:
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                b.Hint(WireType.SignedVariant);
                int num8 = b.ReadInt32();
                a.damage_addition_percent = num8;
                continue;
            case 9:
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                b.Hint(WireType.SignedVariant);
                int num9 = b.ReadInt32();
                a.damage_reduction_percent = num9;
                continue;
            case 10:
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                b.Hint(WireType.SignedVariant);
                int num10 = b.ReadInt32();
                a.critical_damage_addition_percent = num10;
                continue;
            case 11:
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                b.Hint(WireType.SignedVariant);
                int num11 = b.ReadInt32();
                a.critical_damage_reduction_percent = num11;
                continue;
            case 12:
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                b.Hint(WireType.SignedVariant);
                int num12 = b.ReadInt32();
                a.critical_rate = num12;
                continue;
            // Unknown field numbers, such as a field 13 produced by other code, are stored on the
            // object as extension data rather than skipped. Write puts them back through
            // AppendExtensionData.
            default:
                if (a == null)
                {
                    global::Battle.Attributes attributes = new global::Battle.Attributes();
                    ProtoReader.NoteObject(attributes, b);
                    a = attributes;
                }
                b.AppendExtensionData(a);
                continue;
            }
        }
        // Reached when the message contained no fields at all, for example when every value was 0
        // at write time. An all-default Attributes therefore still reads back as an object and not
        // as null.
        if (a == null)
        {
            global::Battle.Attributes attributes = new global::Battle.Attributes();
            ProtoReader.NoteObject(attributes, b);
            a = attributes;
        }
        return a;
    }
    /// <summary>
    /// Writes each element of player_army as its own field-1 entry and legion_data as field 2, each
    /// as a length-prefixed sub-item. A null list, an empty list and a null legion_data all produce
    /// no bytes.
    /// </summary>
    private static void Write(global::Battle.BattleLegion a, ProtoWriter b)
    {
        if (a.GetType() != typeof(global::Battle.BattleLegion))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.BattleLegion), a.GetType());
        List<global::Battle.PlayerArmy> playerArmyList = a.player_army;
        if (playerArmyList != null)
        {
            // Elements must be non-null, since the nested Write calls GetType on its argument.
            using (List<global::Battle.PlayerArmy>.Enumerator enumerator = playerArmyList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::Battle.PlayerArmy playerArmy = enumerator.Current;
                    // Tag 0x0A is field 1 << 3 with wire type 2. WireType.String is the
                    // length-delimited type used for nested messages. StartSubItem and EndSubItem
                    // must bracket the nested Write so the writer can record the child's length,
                    // and the token ties that pair together.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(playerArmy, b);
                    PBSerializer1.Write(playerArmy, b);
                    ProtoWriter.EndSubItem(subItemToken, b);
                }
            }
        }
        // Written after all player_army entries, so on the wire every field-1 item comes before
        // field 2. Read does not rely on that order.
        global::Battle.LegionData legionData = a.legion_data;
        if (legionData != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(legionData, b);
            PBSerializer1.Write(legionData, b);
            ProtoWriter.EndSubItem(subItemToken, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Same lazy-create and loop pattern as the Attributes Read, but with one repeated message
    /// field and one single message field.
    /// </summary>
    private static global::Battle.BattleLegion Read(global::Battle.BattleLegion a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (a == null)
                {
                    global::Battle.BattleLegion battleLegion = new global::Battle.BattleLegion();
                    ProtoReader.NoteObject(battleLegion, b);
                    a = battleLegion;
                }
                // When a already holds a list, new elements are added to the end of it, so reading
                // into an existing BattleLegion extends player_army rather than replacing it.
                List<global::Battle.PlayerArmy> playerArmyList = a.player_army;
                if (playerArmyList == null)
                    playerArmyList = new List<global::Battle.PlayerArmy>();
                // Consecutive entries of a repeated field are read in one pass. FieldNumber is
                // remembered, and TryReadFieldHeader consumes the next header only when it has the
                // same number. Three back-to-back field-1 entries give three Add calls here;
                // entries separated by other fields come back through this case again.
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<global::Battle.PlayerArmy> collection = playerArmyList;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                    // Passing null makes the nested Read create a new PlayerArmy for each element.
                    // An element with no fields still yields a non-null object.
                    global::Battle.PlayerArmy playerArmy = PBSerializer1.Read((global::Battle.PlayerArmy) null, b);
                    ProtoReader.EndSubItem(subItemToken, b);
                    collection.Add(playerArmy);
                }
                while (b.TryReadFieldHeader(fieldNumber));
                continue;
            case 2:
                if (a == null)
                {
                    global::Battle.BattleLegion battleLegion = new global::Battle.BattleLegion();
                    ProtoReader.NoteObject(battleLegion, b);
                    a = battleLegion;
                }
                // The token must be handed to EndSubItem after the nested Read, so the reader
                // resumes at the byte just past the child's length.
                SubItemToken subItemToken1 = ProtoReader.StartSubItem(b);
                // Passing the current legion_data merges the incoming fields into it instead of
                // starting a new object. Two field-2 entries in one stream therefore combine, with
                // later scalar values winning.
                global::Battle.LegionData legionData = PBSerializer1.Read(a.legion_data, b);
                ProtoReader.EndSubItem(subItemToken1, b);
                global::Battle.LegionData legionData1 = legionData;
                if (legionData1 != null)
                {
                    a.legion_data = legionData1;
                    continue;
                }
                continue;
            default:
                if (a == null)
                {
                    global::Battle.BattleLegion battleLegion = new global::Battle.BattleLegion();
                    ProtoReader.NoteObject(battleLegion, b);
                    a = battleLegion;
                }
                b.AppendExtensionData(a);
                continue;
            }
        }
        if (a == null)
        {
            global::Battle.BattleLegion battleLegion = new global::Battle.BattleLegion();
            ProtoReader.NoteObject(battleLegion, b);
            a = battleLegion;
        }
        return a;
    }
    /// <summary>
    /// Both fields are raw byte arrays written as length-delimited fields 1 and 2, and their
    /// contents are not parsed here. Only null is skipped: an empty array is still written as a
    /// header plus a zero length.
    /// </summary>
    private static void Write(global::Battle.BattleReport a, ProtoWriter b)
    {
        if (a.GetType() != typeof(global::Battle.BattleReport))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.BattleReport), a.GetType());
        byte[] numArray1 = a.setup_data;
        if (numArray1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteBytes(numArray1, b);
        }
        // Written after setup_data, but Read handles the two fields independently, so their order
        // on the wire does not matter.
        byte[] numArray2 = a.report;
        if (numArray2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteBytes(numArray2, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static global::Battle.BattleReport Read(global::Battle.BattleReport a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (a == null)
                {
                    global::Battle.BattleReport battleReport = new global::Battle.BattleReport();
                    ProtoReader.NoteObject(battleReport, b);
                    a = battleReport;
                }
                // AppendBytes joins the incoming bytes onto the current array, which may be null.
                // If field 1 appears twice, the result is both payloads in sequence. Reading into
                // an existing report extends setup_data rather than replacing it.
                byte[] buffer1 = ProtoReader.AppendBytes(a.setup_data, b);
                if (buffer1 != null)
                {
                    a.setup_data = buffer1;
                    continue;
                }
                continue;
            case 2:
                if (a == null)
                {
                    global::Battle.BattleReport battleReport = new global::Battle.BattleReport();
                    ProtoReader.NoteObject(battleReport, b);
                    a = battleReport;
                }
                // Same concatenation rule as field 1: a report already present on a is extended by
                // the bytes read.
                byte[] buffer2 = ProtoReader.AppendBytes(a.report, b);
                if (buffer2 != null)
                {
                    a.report = buffer2;
                    continue;
                }
                continue;
            default:
                if (a == null)
                {
                    global::Battle.BattleReport battleReport = new global::Battle.BattleReport();
                    ProtoReader.NoteObject(battleReport, b);
                    a = battleReport;
                }
                b.AppendExtensionData(a);
                continue;
            }
        }
        if (a == null)
        {
            global::Battle.BattleReport battleReport = new global::Battle.BattleReport();
            ProtoReader.NoteObject(battleReport, b);
            a = battleReport;
        }
        return a;
    }
    /// <summary>
    /// Fields 2 to 6 and 8 are skipped at their defaults, but id is written unconditionally. Even
    /// an id of 0 produces the bytes 0x08 0x00, so field 1 is always present in a BuffData message.
    /// </summary>
    private static void Write(global::Battle.BuffData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(global::Battle.BuffData))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.BuffData), a.GetType());
        uint num1 = a.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(num1, b);
        string str1 = a.name;
        // name is skipped when null or empty. Read therefore never receives an empty string from
        // this Write and keeps whatever name the target already had.
        if (str1 != null && str1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(str1, b);
        }
        uint num2 = a.idspeciality;
        if (num2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteUInt32(num2, b);
        }
        // type, effect_type and status are held as uint, so they are written as plain numbers.
        // They do not go through the BUFF_EFFECT or BUFF_STATUS methods below and are not checked
        // against those maps.
        uint num3 = a.type;
        if (num3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteUInt32(num3, b);
        }
        uint num4 = a.effect_type;
        if (num4 != 0U)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteUInt32(num4, b);
        }
        uint num5 = a.status;
        if (num5 != 0U)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteUInt32(num5, b);
        }
        // Each DurationData becomes a separate length-prefixed field-7 entry. Stack_limit, field
        // 8, is written after the whole list.
        List<global::Battle.BuffData.DurationData> durationDataList = a.duration;
        if (durationDataList != null)
        {
            using (List<global::Battle.BuffData.DurationData>.Enumerator enumerator = durationDataList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::Battle.BuffData.DurationData durationData = enumerator.Current;
                    // Tag 0x3A is field 7 << 3 with wire type 2. Each element must be non-null,
                    // because the nested Write calls GetType on it.
                    ProtoWriter.WriteFieldHeader(7, WireType.String, b);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(durationData, b);
                    PBSerializer1.Write(durationData, b);
                    ProtoWriter.EndSubItem(subItemToken, b);
                }
            }
        }
        uint num6 = a.stack_limit;
        if (num6 != 0U)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteUInt32(num6, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Mirrors Write: scalars overwrite, the duration list is extended, and unknown fields go to
    /// extension data. The result is never null.
    /// </summary>
    private static global::Battle.BuffData Read(global::Battle.BuffData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (a == null)
                {
                    global::Battle.BuffData buffData = new global::Battle.BuffData();
                    ProtoReader.NoteObject(buffData, b);
                    a = buffData;
                }
                // Field 1 is read like any other field, so a stream without it leaves id at
                // whatever the target already held.
                uint num1 = b.ReadUInt32();
                a.id = num1;
                continue;
            case 2:
                if (a == null)
                {
                    global::Battle.BuffData buffData = new global::Battle.BuffData();
                    ProtoReader.NoteObject(buffData, b);
                    a = buffData;
                }
                // The string is assigned only when non-null; otherwise name keeps its previous
                // value.
                string s = b.ReadString();
                if (s != null)
                {
                    a.name = s;
                    continue;
                }
                continue;
            case 3:
                if (a == null)
                {
                    global::Battle.BuffData buffData = new global::Battle.BuffData();
                    ProtoReader.NoteObject(buffData, b);
                    a = buffData;
                }
                uint num2 = b.ReadUInt32();
                a.idspeciality = num2;
                continue;
            case 4:
                if (a == null)
                {
                    global::Battle.BuffData buffData = new global::Battle.BuffData();
                    ProtoReader.NoteObject(buffData, b);
                    a = buffData;
                }
                uint num3 = b.ReadUInt32();
                a.type = num3;
                continue;
            case 5:
                if (a == null)
                {
                    global::Battle.BuffData buffData = new global::Battle.BuffData();
                    ProtoReader.NoteObject(buffData, b);
                    a = buffData;
                }
                uint num4 = b.ReadUInt32();
                a.effect_type = num4;
                continue;
            case 6:
                if (a == null)
                {
                    global::Battle.BuffData buffData = new global::Battle.BuffData();
                    ProtoReader.NoteObject(buffData, b);
                    a = buffData;
                }
                uint num5 = b.ReadUInt32();
                a.status = num5;
                continue;
            case 7:
                if (a == null)
                {
                    global::Battle.BuffData buffData = new global::Battle.BuffData();
                    ProtoReader.NoteObject(buffData, b);
                    a = buffData;
                }
                // New DurationData items are added to the end of the list already on a when there
                // is one, so reading into an existing BuffData extends duration.
                List<global::Battle.BuffData.DurationData> durationDataList = a.duration;
                if (durationDataList == null)
                    durationDataList = new List<global::Battle.BuffData.DurationData>();
                // Same batch read as player_army: consecutive field-7 entries are consumed by
                // TryReadFieldHeader in one pass.
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<global::Battle.BuffData.DurationData> collection = durationDataList;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                    // Each element starts from null, so the nested Read builds a fresh
                    // DurationData, even for an entry with no fields.
                    global::Battle.BuffData.DurationData durationData = PBSerializer1.Read((global::Battle.BuffData.DurationData) null, b);
                    ProtoReader.EndSubItem(subItemToken, b);
                    collection.Add(durationData);
                }
                while (b.TryReadFieldHeader(fieldNumber));
                continue;
            case 8:
                if (a == null)
                {
                    global::Battle.BuffData buffData = new global::Battle.BuffData();
                    ProtoReader.NoteObject(buffData, b);
                    a = buffData;
                }
                uint num6 = b.ReadUInt32();
                a.stack_limit = num6;
                continue;
            default:
                if (a == null)
                {
                    global::Battle.BuffData buffData = new global::Battle.BuffData();
                    ProtoReader.NoteObject(buffData, b);
                    a = buffData;
                }
                b.AppendExtensionData(a);
                continue;
            }
        }
        // An empty BuffData message still returns an object, with id and every other field at its
        // initial value.
        if (a == null)
        {
            global::Battle.BuffData buffData = new global::Battle.BuffData();
            ProtoReader.NoteObject(buffData, b);
            a = buffData;
        }
        return a;
    }
    /// <summary>
    /// Writes the enum's fixed wire number under its own field-1 header, so the encoding is a
    /// one-field message: EFF_SHIELD becomes 0x08 0x07. The wire numbers come from this switch, not
    /// from the enum's own underlying values.
    /// </summary>
    private static void Write(global::Battle.BuffData.BUFF_EFFECT a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        switch (a)
        {
        case global::Battle.BuffData.BUFF_EFFECT.EFF_HEAL:
            ProtoWriter.WriteInt32(1, b);
            break;
        case global::Battle.BuffData.BUFF_EFFECT.EFF_SPEED:
            ProtoWriter.WriteInt32(2, b);
            break;
        case global::Battle.BuffData.BUFF_EFFECT.EFF_CONTROL:
            ProtoWriter.WriteInt32(3, b);
            break;
        case global::Battle.BuffData.BUFF_EFFECT.EFF_DISPLACEMENT:
            ProtoWriter.WriteInt32(4, b);
            break;
        case global::Battle.BuffData.BUFF_EFFECT.EFF_ATTACK:
            ProtoWriter.WriteInt32(5, b);
            break;
        case global::Battle.BuffData.BUFF_EFFECT.EFF_DEFENSE:
            ProtoWriter.WriteInt32(6, b);
            break;
        case global::Battle.BuffData.BUFF_EFFECT.EFF_SHIELD:
            ProtoWriter.WriteInt32(7, b);
            break;
        case global::Battle.BuffData.BUFF_EFFECT.EFF_FORTIFY:
            ProtoWriter.WriteInt32(8, b);
            break;
        case global::Battle.BuffData.BUFF_EFFECT.EFF_FIELD:
            ProtoWriter.WriteInt32(9, b);
            break;
        default:
            // Any value not listed, such as an enum cast from an unlisted integer, is handed to
            // ThrowEnumException instead of being written.
            ProtoWriter.ThrowEnumException(b, a);
            break;
        }
    }
    /// <summary>
    /// Ignores a; the result depends only on the integer read. No field header is read here, so the
    /// reader must already be positioned on the value. 1 maps to EFF_HEAL and 9 to EFF_FIELD.
    /// </summary>
    private static global::Battle.BuffData.BUFF_EFFECT Read(global::Battle.BuffData.BUFF_EFFECT a, ProtoReader b)
    {
        global::Battle.BuffData.BUFF_EFFECT buffEffect = new global::Battle.BuffData.BUFF_EFFECT();
        int value = b.ReadInt32();
        switch (value)
        {
        case 1:
            buffEffect = global::Battle.BuffData.BUFF_EFFECT.EFF_HEAL;
            break;
        case 2:
            buffEffect = global::Battle.BuffData.BUFF_EFFECT.EFF_SPEED;
            break;
        case 3:
            buffEffect = global::Battle.BuffData.BUFF_EFFECT.EFF_CONTROL;
            break;
        case 4:
            buffEffect = global::Battle.BuffData.BUFF_EFFECT.EFF_DISPLACEMENT;
            break;
        case 5:
            buffEffect = global::Battle.BuffData.BUFF_EFFECT.EFF_ATTACK;
            break;
        case 6:
            buffEffect = global::Battle.BuffData.BUFF_EFFECT.EFF_DEFENSE;
            break;
        case 7:
            buffEffect = global::Battle.BuffData.BUFF_EFFECT.EFF_SHIELD;
            break;
        case 8:
            buffEffect = global::Battle.BuffData.BUFF_EFFECT.EFF_FORTIFY;
            break;
        case 9:
            buffEffect = global::Battle.BuffData.BUFF_EFFECT.EFF_FIELD;
            break;
        default:
            // Any number outside 1 to 9, including 0, is reported through the reader with the enum
            // type and the bad value.
            b.ThrowEnumException(typeof(global::Battle.BuffData.BUFF_EFFECT), value);
            break;
        }
        return buffEffect;
    }
    /// <summary>
    /// Same scheme as BUFF_EFFECT with 22 members numbered 1 to 22 in switch order. For example,
    /// BURNING is written as 0x08 0x16, which is field 1 followed by 22.
    /// </summary>
    private static void Write(global::Battle.BuffData.BUFF_STATUS a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        switch (a)
        {
        case global::Battle.BuffData.BUFF_STATUS.POISON:
            ProtoWriter.WriteInt32(1, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.CURSED:
            ProtoWriter.WriteInt32(2, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.COLD:
            ProtoWriter.WriteInt32(3, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.FROZEN:
            ProtoWriter.WriteInt32(4, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.PETRIFIED:
            ProtoWriter.WriteInt32(5, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.SLEEPING:
            ProtoWriter.WriteInt32(6, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.CHARMED:
            ProtoWriter.WriteInt32(7, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.SEAL_SKILLED:
            ProtoWriter.WriteInt32(8, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.TAUNTED:
            ProtoWriter.WriteInt32(9, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.SLOW:
            ProtoWriter.WriteInt32(10, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.FAST:
            ProtoWriter.WriteInt32(11, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.ATTACK_STRENTHEN:
            ProtoWriter.WriteInt32(12, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.ATTACK_WEAKEN:
            ProtoWriter.WriteInt32(13, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.DEFENCE_STRENTHEN:
            ProtoWriter.WriteInt32(14, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.DEFENCE_WEAKEN:
            ProtoWriter.WriteInt32(15, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.RENEWING:
            ProtoWriter.WriteInt32(16, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.TRIGGER_RENEW:
            ProtoWriter.WriteInt32(17, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.SHIELD:
            ProtoWriter.WriteInt32(18, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.STEALTH:
            ProtoWriter.WriteInt32(19, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.DAZED:
            ProtoWriter.WriteInt32(20, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.BLEEDING:
            ProtoWriter.WriteInt32(21, b);
            break;
        case global::Battle.BuffData.BUFF_STATUS.BURNING:
            ProtoWriter.WriteInt32(22, b);
            break;
        default:
            // Values with no case here, including the enum's zero value unless it names one of
            // these members, throw instead of being written.
            ProtoWriter.ThrowEnumException(b, a);
            break;
        }
    }
    /// <summary>
    /// Inverts the Write map: 1 is POISON and 22 is BURNING. As with BUFF_EFFECT, a is ignored and
    /// no field header is read.
    /// </summary>
    private static global::Battle.BuffData.BUFF_STATUS Read(global::Battle.BuffData.BUFF_STATUS a, ProtoReader b)
    {
        global::Battle.BuffData.BUFF_STATUS buffStatus = new global::Battle.BuffData.BUFF_STATUS();
        int value = b.ReadInt32();
        switch (value)
        {
        case 1:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.POISON;
            break;
        case 2:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.CURSED;
            break;
        case 3:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.COLD;
            break;
        case 4:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.FROZEN;
            break;
        case 5:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.PETRIFIED;
            break;
        case 6:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.SLEEPING;
            break;
        case 7:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.CHARMED;
            break;
        case 8:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.SEAL_SKILLED;
            break;
        case 9:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.TAUNTED;
            break;
        case 10:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.SLOW;
            break;
        case 11:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.FAST;
            break;
        case 12:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.ATTACK_STRENTHEN;
            break;
        case 13:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.ATTACK_WEAKEN;
            break;
        case 14:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.DEFENCE_STRENTHEN;
            break;
        case 15:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.DEFENCE_WEAKEN;
            break;
        case 16:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.RENEWING;
            break;
        case 17:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.TRIGGER_RENEW;
            break;
        case 18:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.SHIELD;
            break;
        case 19:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.STEALTH;
            break;
        case 20:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.DAZED;
            break;
        case 21:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.BLEEDING;
            break;
        case 22:
            buffStatus = global::Battle.BuffData.BUFF_STATUS.BURNING;
            break;
        default:
            // Numbers outside 1 to 22 throw, so an unknown status never reaches the caller as an
            // unnamed enum value.
            b.ThrowEnumException(typeof(global::Battle.BuffData.BUFF_STATUS), value);
            break;
        }
        return buffStatus;
    }
}
