/*
 * Reads and writes several battle message types in the protobuf wire format for the PBSerializer1
 * type model. Each Write checks the exact runtime type, sends every known field as a header plus
 * value, nests child messages as length-delimited sub-items, and ends by appending stored unknown
 * fields. Each Read loops over field headers until the reader returns zero, creates its target
 * lazily on the first header, dispatches on the field number, and keeps unrecognised fields as
 * extension data so a later Write sends them again. Nested and repeated messages call the matching
 * Read or Write overload between a StartSubItem and EndSubItem pair sharing one token.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using scg = global::System.Collections.Generic;

public sealed partial class PBSerializer1 : TypeModel {
    /// <summary>
    /// Reads a Battle.Field message, merging into value when one is passed and otherwise building a
    /// new one. Even with null passed in and no fields present it returns an empty Field rather
    /// than null. The loop stops when ReadFieldHeader returns 0, at the end of the stream or at the
    /// end of the sub-item the caller opened, so a nested call cannot read past its own message.
    /// </summary>
    private static Battle.Field Read(Battle.Field value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        // The instance is made on the first field seen and registered with the
                        // reader through NoteObject before any value is stored; this creation
                        // guard is repeated in every case because any field number may come first.
                        if(value==null) { var __t = new Battle.Field(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // The null check keeps an asset_name already on a merged instance when the
                        // read yields null.
                        string x = source.ReadString();
                        if (x != null) value.asset_name = x;
                        continue;
                    }
                case 2:
                    {
                        if(value==null) { var __t = new Battle.Field(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Width and height are unsigned varints; if the same field number appears
                        // twice, the later value overwrites the earlier one.
                        value.width = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if(value==null) { var __t = new Battle.Field(); ProtoReader.NoteObject(__t, source); value =__t; }

                        value.height = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if(value==null) { var __t = new Battle.Field(); ProtoReader.NoteObject(__t, source); value =__t; }
                        // The current field_effect is handed to the overload for its declared
                        // type, so its fields are merged into the existing object; when it is null
                        // that nested Read decides what to build.
                        var sub = value.field_effect;
                        // StartSubItem reads the length prefix and limits the reader to this child
                        // message; EndSubItem with the same token must follow so the outer loop
                        // resumes at the next field of Field.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        var item = Read(sub, source);
                        ProtoReader.EndSubItem(token, source);
                        // Only a non-null result replaces the stored reference.
                        if (item != null) value.field_effect = item;
                        continue;
                    }
                case 5:
                    {
                        if(value==null) { var __t = new Battle.Field(); ProtoReader.NoteObject(__t, source); value =__t; }
                        // weather_effect goes through the same merge-in-place sub-item steps as
                        // field_effect.
                        var sub = value.weather_effect;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        var item = Read(sub, source);
                        ProtoReader.EndSubItem(token, source);
                        if (item != null) value.weather_effect = item;
                        continue;
                    }
                case 6:
                    {
                        if(value==null) { var __t = new Battle.Field(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // The three id_spec values are plain unsigned varints, stored with no
                        // range check.
                        value.id_spec_player = source.ReadUInt32();
                        continue;
                    }
                case 7:
                    {
                        if(value==null) { var __t = new Battle.Field(); ProtoReader.NoteObject(__t, source); value =__t; }

                        value.id_spec_enemy = source.ReadUInt32();
                        continue;
                    }
                case 8:
                    {
                        if(value==null) { var __t = new Battle.Field(); ProtoReader.NoteObject(__t, source); value =__t; }

                        value.id_spec_neutral = source.ReadUInt32();
                        continue;
                    }
                case 9:
                    {
                        if(value==null) { var __t = new Battle.Field(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Repeated strings: the first value belongs to the header already
                        // consumed, then TryReadFieldHeader consumes the next header only if it
                        // carries the same field number, so a run of headers 9, 9, 9 is gathered
                        // in one pass and any other number falls back to the outer switch.
                        var field = value.effect_asset_name ?? new List<string>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            field.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;

                    }
                default:
                    {
                        // Unknown field numbers are stored as extension data on the instance
                        // instead of being skipped, so Write overloads that call
                        // AppendExtensionData can send them again.
                        if(value==null) { var __t = new Battle.Field(); ProtoReader.NoteObject(__t, source); value =__t; }

                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        // Reached with null only when the message had no fields at all; a fresh registered
        // instance is returned so callers still get a Field for an empty sub-item.
        if(value==null) { var __t = new Battle.Field(); ProtoReader.NoteObject(__t, source); value =__t; }
        return value;
    }
    /// <summary>
    /// Writes all three fields unconditionally, so zero coordinates still appear on the wire,
    /// unlike the FieldEffect writer which leaves out zero ids. A subclass of SpecialGrid is
    /// rejected by ThrowUnexpectedSubtype before anything is written.
    /// </summary>
    private static void Write(Battle.Field.SpecialGrid value, ProtoWriter dest)
    {
        if(value.GetType()!=typeof(Battle.Field.SpecialGrid)) TypeModel.ThrowUnexpectedSubtype(typeof(Battle.Field.SpecialGrid), value.GetType());
        // x and y go out as signed Int32 varints; under standard protobuf encoding a negative
        // value such as -1 is sign-extended and takes ten bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.x, dest);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.y, dest);

        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(value.idconjuration, dest);
        // Extension data kept from an earlier Read is appended after the three known fields.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a SpecialGrid with the same steps as the Field reader: lazy creation on the first
    /// header, merging into a passed instance, and a non-null empty result for a message with no
    /// fields.
    /// </summary>
    private static Battle.Field.SpecialGrid Read(Battle.Field.SpecialGrid value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if(value==null)
                        {
                            var val = new Battle.Field.SpecialGrid();
                            ProtoReader.NoteObject(val, source);
                            value = val;
                        }

                        // ReadInt32 pairs with the WriteInt32 used for x and y, so negative
                        // coordinates come back unchanged.
                        value.x = source.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if(value==null)
                        {
                            var val = new Battle.Field.SpecialGrid();
                            ProtoReader.NoteObject(val, source);
                            value = val;
                        }

                        value.y = source.ReadInt32();
                        continue;
                    }
                case 3:
                    {
                        if(value==null)
                        {
                            var val = new Battle.Field.SpecialGrid();
                            ProtoReader.NoteObject(val, source);
                            value = val;
                        }

                        // idconjuration is read unsigned to match field 3 written with
                        // WriteUInt32.
                        value.idconjuration = source.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if(value==null)
                        {
                            var val = new Battle.Field.SpecialGrid();
                            ProtoReader.NoteObject(val, source);
                            value = val;
                        }

                        // Unrecognised field numbers are kept as extension data rather than
                        // dropped.
                        source.AppendExtensionData(value);

                        continue;
                    }
            }
        // An empty SpecialGrid message still yields a registered instance.
        if(value==null)
        {
            var val = new Battle.Field.SpecialGrid();
            ProtoReader.NoteObject(val, source);
            value = val;
        }
        return value;
    }

    /// <summary>
    /// Each of the four ids is written only when nonzero. Because a zero id is never sent, reading
    /// the bytes back into an existing object leaves that object's current value for the field in
    /// place instead of setting it to 0; a FieldEffect with all ids at 0 sends only its extension
    /// data.
    /// </summary>
    private static void Write(Battle.FieldEffect value, ProtoWriter dest)
    {
        if(value.GetType()!=typeof(Battle.FieldEffect)) TypeModel.ThrowUnexpectedSubtype(typeof(Battle.FieldEffect), value.GetType());
        if(value.id_type!=0U)
        { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteUInt32(value.id_type, dest);  }
        if (value.id_enemy_buff != 0U)
        { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteUInt32(value.id_enemy_buff, dest); }
        if (value.id_player_buff != 0U)
        { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteUInt32(value.id_player_buff, dest); }
        if (value.id_category != 0U)
        { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteUInt32(value.id_category, dest); }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the unsigned ids on field numbers 1 to 4; a field absent from the stream leaves the
    /// target's current value as it was.
    /// </summary>
    private static Battle.FieldEffect Read(Battle.FieldEffect value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        // Same lazy creation and NoteObject registration as the other readers,
                        // repeated per case.
                        if(value==null) { var __t = new Battle.FieldEffect(); ProtoReader.NoteObject(__t, source); value =__t; }

                        value.id_type = source.ReadUInt32();

                        continue;
                    }
                case 2:
                    {
                        if(value==null) { var __t = new Battle.FieldEffect(); ProtoReader.NoteObject(__t, source); value =__t; }

                        value.id_enemy_buff = source.ReadUInt32();

                        continue;
                    }
                case 3:
                    {
                        if(value==null) { var __t = new Battle.FieldEffect(); ProtoReader.NoteObject(__t, source); value =__t; }

                        value.id_player_buff = source.ReadUInt32();

                        continue;
                    }
                case 4:
                    {
                        if(value==null) { var __t = new Battle.FieldEffect(); ProtoReader.NoteObject(__t, source); value =__t; }

                        value.id_category = source.ReadUInt32();

                        continue;
                    }
                default:
                    {
                        if(value==null) { var __t = new Battle.FieldEffect(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Unknown fields are stored as extension data so the FieldEffect Write can
                        // send them again.
                        source.AppendExtensionData(value);

                        continue;
                    }
            }
        // An empty FieldEffect message yields a new instance rather than null.
        if(value==null) { var __t = new Battle.FieldEffect(); ProtoReader.NoteObject(__t, source); value =__t; }
        return value;
    }
    /// <summary>
    /// Each entry of full_action is written as its own field-1 sub-item, in list order; a null or
    /// empty list writes no field 1 at all, leaving only extension data.
    /// </summary>
    private static void Write(Battle.FullReport value, ProtoWriter dest)
    {
        if(value.GetType()!=typeof(Battle.FullReport)) TypeModel.ThrowUnexpectedSubtype(typeof(Battle.FullReport), value.GetType());
        var list = value.full_action;
        if (list == null)
        {
        }
        else
        {
            foreach(var writer in list)
            {
                // WireType.String marks a length-delimited value; StartSubItem opens the frame and
                // EndSubItem closes it with the token, so the nested Write must run between the
                // two calls.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(writer, dest);
                // Resolves to the Write overload for the element type of full_action.
                Write(writer, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a FullReport whose only known field is the repeated field 1; every other number is
    /// kept as extension data.
    /// </summary>
    private static Battle.FullReport Read(Battle.FullReport value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if(value==null) { var __t = new Battle.FullReport(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Elements go into the list held by full_action, or into a new list when
                        // it is null; the do-while then keeps consuming field-1 headers that
                        // follow directly.
                        var field = value.full_action ?? new List<Battle.Report.Action>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The cast selects the Battle.Report.Action overload, and passing null
                            // makes the nested Read create each element, so entries are fresh
                            // objects rather than merges into existing ones.
                            var u = Read((Battle.Report.Action)null, source);
                            ProtoReader.EndSubItem(token, source);
                            // Each decoded element is appended, so reading into an instance whose
                            // list already has entries grows that list instead of replacing it.
                            field.Add(u);
                        } while (source.TryReadFieldHeader(fieldNumber));

                        continue;
                    }
                default:
                    {
                        if(value==null) { var __t = new Battle.FullReport(); ProtoReader.NoteObject(__t, source); value =__t; }

                        source.AppendExtensionData(value);

                        continue;
                    }
            }
        if(value==null) { var __t = new Battle.FullReport(); ProtoReader.NoteObject(__t, source); value =__t; }
        return value;
    }
    /// <summary>
    /// Writes nine repeated child-message fields in field-number order 1 to 9, each element as its
    /// own length-delimited sub-item; a null list at any position is skipped without affecting the
    /// others. The field numbers must match the cases in the LegionData Read.
    /// </summary>
    private static void Write(Battle.LegionData value, ProtoWriter dest)
    {
        if(value.GetType()!=typeof(Battle.LegionData)) TypeModel.ThrowUnexpectedSubtype(typeof(Battle.LegionData), value.GetType());
        List<Battle.Unit> units = value.used_unit;
        // The empty branch means a null list contributes no bytes.
        if (units == null)
        {
        }
        else
        {
            foreach(var writer in units)
            {
                // One header per element: a list of three units yields three field-1 headers, each
                // followed by its own length-prefixed unit message.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(writer, dest);
                // Resolves to the Write overload for the element type of used_unit.
                Write(writer, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        var skills = value.used_skill;
        if(skills==null)
        {}
        else
        {
            foreach(var skill in skills)
            {
                // Skills use field 2 with the same per-element framing as units.
                ProtoWriter.WriteFieldHeader(2,WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(skill, dest);
                Write(skill, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        var items = value.used_speciality;
        if(items==null)
        {}
        else
        {
            foreach (var speciality in items)
            {
                // Specialities use field 3.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(speciality, dest);
                Write(speciality, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        var buff = value.used_buff;
        if(buff==null)
        {}
        else
        {
            foreach(var b in buff)
            {
                // Buffs use field 4.
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(b, dest);
                Write(b, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        var tactics = value.used_tactic;
        if(tactics==null)
        {}
        else
        {
            foreach (var tactic in tactics)
            {
                // Tactics use field 5.
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tactic, dest);
                Write(tactic, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        var treasures = value.used_treasures;
        if(treasures==null)
        {}
        else
        {
            foreach (var treasure in treasures)
            {
                // Treasures use field 6.
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(treasure, dest);
                Write(treasure, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        var conjurations = value.used_conjurations;
        if (conjurations == null)
        { }
        else
        {

            foreach (var conjuration in conjurations)
            {
                // Conjurations use field 7.
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(conjuration, dest);
                Write(conjuration, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        var list8 = value.used_strategy;
        if(list8==null)
        {}
        else
        {
            foreach(var strategy in list8)
            {
                // Strategies use field 8.
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(strategy, dest);
                Write(strategy, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        var res = value.spec_override;
        if(res==null)
        {}
        else
        {
            foreach (var spec_override in res)
            {
                // spec_override is field 9, the last known field; only extension data follows.
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(spec_override, dest);
                Write(spec_override, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Unknown fields kept by an earlier Read are sent after field 9.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the nine repeated child lists of a LegionData, dispatching on field numbers 1 to 9 to
    /// mirror the Write overload. Fields may arrive in any order, and a field number that reappears
    /// after other fields runs its case again.
    /// </summary>
    private static Battle.LegionData Read(Battle.LegionData value, ProtoReader source)
    {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0)
            switch (num1)
            {
                case 1:
                    {
                        if(value==null) { var __t = new Battle.LegionData(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Same repeated-message steps as FullReport: each element is read from
                        // null inside its own StartSubItem and EndSubItem pair, and the do-while
                        // keeps going while the next header is still field 1.
                        var field = value.used_unit ?? new List<Battle.Unit>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The cast selects the Battle.Unit overload.
                            var unit = Read((Battle.Unit)null, source);
                            ProtoReader.EndSubItem(token,source);
                            field.Add(unit);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 2:
                    {
                        if(value==null) { var __t = new Battle.LegionData(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Field 2 collects Battle.Skill elements the same way.
                        var field = value.used_skill ?? new List<Battle.Skill>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            var skill = Read((Battle.Skill)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field.Add(skill);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 3:
                    {
                        if(value==null) { var __t = new Battle.LegionData(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Field 3 collects Battle.SpecialityData elements.
                        var field = value.used_speciality ?? new List<Battle.SpecialityData>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            var sd = Read((Battle.SpecialityData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field.Add(sd);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 4:
                    {
                        if(value==null) { var __t = new Battle.LegionData(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Field 4 collects Battle.BuffData elements.
                        var field = value.used_buff ?? new List<Battle.BuffData>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            var bd = Read((Battle.BuffData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field.Add(bd);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 5:
                    {
                        if(value==null) { var __t = new Battle.LegionData(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Field 5 collects Battle.Tactic elements.
                        var field = value.used_tactic ?? new List<Battle.Tactic>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            var tactic = Read((Battle.Tactic)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field.Add(tactic);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 6:
                    {
                        if(value==null) { var __t = new Battle.LegionData(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Field 6 collects Battle.Treasure elements.
                        var field = value.used_treasures ?? new List<Battle.Treasure>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            var tre = Read((Battle.Treasure)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field.Add(tre);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 7:
                    {
                        if(value==null) { var __t = new Battle.LegionData(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Field 7 collects Battle.Conjuration elements.
                        var field = value.used_conjurations ?? new List<Battle.Conjuration>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            var con = Read((Battle.Conjuration)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field.Add(con);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 8:
                    {
                        if(value==null) { var __t = new Battle.LegionData(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Field 8 collects Battle.Strategy elements.
                        var field = value.used_strategy ?? new List<Battle.Strategy>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            var str = Read((Battle.Strategy)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field.Add(str);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 9:
                    {
                        if(value==null) { var __t = new Battle.LegionData(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Field 9 collects Battle.SpecialityOverride elements, the last known
                        // field.
                        var field = value.spec_override ?? new List<Battle.SpecialityOverride>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            var so = Read((Battle.SpecialityOverride)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field.Add(so);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    {
                        if(value==null) { var __t = new Battle.LegionData(); ProtoReader.NoteObject(__t, source); value =__t; }

                        // Any other field number is kept as extension data for the LegionData
                        // Write to send again.
                        source.AppendExtensionData(value);

                        continue;
                    }
            }
        // A LegionData message with no fields still returns a new registered instance.
        if(value==null) { var __t = new Battle.LegionData(); ProtoReader.NoteObject(__t, source); value =__t; }
        return value;
    }
}
