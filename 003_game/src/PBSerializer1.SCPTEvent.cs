/*
 * Converts several server-to-client message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with static Write and Read overloads per type in
 * this part of a partial TypeModel. Each Write rejects derived runtime types, emits the known
 * fields by number, recurses into another Write overload for nested messages inside a
 * length-prefixed sub-item, and ends by appending stored extension data. Each Read loops over
 * field headers until none remain, creates its target lazily and registers it with NoteObject,
 * dispatches by field number, and keeps unknown fields as extension data. Nested and repeated
 * fields are handed to other Read overloads between StartSubItem and EndSubItem, which bound the
 * reader to that sub-message's bytes.
 */
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes an SCPlayerTeam_0x39 body from source, filling the supplied value or building a new
    /// instance when value is null. Field 1 is a repeated nested message whose entries are each
    /// decoded by the db_character_team Read overload, and every other field number is kept as
    /// extension data. The method never returns null, even for an empty body.
    /// </summary>
    private static game.net.data.StoC.SCPlayerTeam_0x39 Read(game.net.data.StoC.SCPlayerTeam_0x39 value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; any positive result is a field number to dispatch on, and the wire type that came
        // with it decides how the value is read.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    // The target is created only when the first field arrives, and NoteObject
                    // records it with the reader so that reference tracking sees the same instance
                    // that is finally returned.
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPlayerTeam_0x39();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    // Elements are added to the list already held in teams when there is one, so
                    // reading into an existing object adds to its entries rather than clearing
                    // them first.
                    List<game.net.data.StoC.db_character_team> values = value.teams;
                    if (values == null)
                    {
                        values = new List<game.net.data.StoC.db_character_team>();
                    }
                    // The current field number is remembered so the loop below keeps consuming
                    // entries while the next header repeats it; for example, three consecutive
                    // field-1 entries produce three Add calls, and the first header with a
                    // different number is left to the outer while.
                    var oldRead = source.FieldNumber;
                    do
                    {
                        // Each element is a length-delimited sub-message; StartSubItem limits the
                        // reader to that element's bytes, and its token must be passed to
                        // EndSubItem before the next header is read, or the reader's position and
                        // limits go out of step.
                        var subValue = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read build a fresh element for every entry
                        // instead of merging several entries into one object.
                        var builder = Read((game.net.data.StoC.db_character_team)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subValue, source);
                        values.Add(builder);
                    } while (source.TryReadFieldHeader(oldRead));
                    continue;
                // Any field number not known to this overload lands here, including numbers added
                // by a newer sender.
                default:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPlayerTeam_0x39();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    // Unknown fields are stored on the object instead of being dropped, so that a
                    // later Write can append them back out through
                    // ProtoWriter.AppendExtensionData.
                    source.AppendExtensionData(value);
                    // break leaves only the switch; the while then reads the next header exactly
                    // as the continue statements do.
                    break;
            }
        // An empty body yields no field headers, so this branch makes sure a non-null,
        // default-initialised instance is still returned and registered.
        if (value == null)
        {
            var tmp34 = new game.net.data.StoC.SCPlayerTeam_0x39();
            global::ProtoBuf.ProtoReader.NoteObject(tmp34, source);
            value = tmp34;
        }
        return value;
    }

    /// <summary>
    /// Encodes an SCPlayerTournament_0x3E: its one nested tournament message goes out as field 1
    /// when present, followed by any extension data carried on value.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerTournament_0x3E value, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact declared type is accepted; a derived runtime type makes
        // ThrowUnexpectedSubtype throw, since this overload writes only the members listed here.
        if ((object)value.GetType() != (object)typeof(game.net.data.StoC.SCPlayerTournament_0x3E)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerTournament_0x3E), value.GetType());
        game.net.data.StoC.db_character_tournament keyedValue;
        // A null tournament writes nothing for field 1, so a reader decoding into an existing
        // object keeps whatever tournament it already had.
        if ((keyedValue = value.tournament) != null)
        {
            // WireType.String is the length-delimited wire type used for nested messages; for
            // field 1 the header is the single byte (1 << 3) | 2 = 0x0A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem sets up the length prefix and EndSubItem completes it once the nested
            // Write has emitted its bytes, so these three calls must stay in this order.
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(keyedValue, dest);
            // Overload resolution selects the db_character_tournament Write, another method of
            // this class, to emit the nested message's own fields.
            Write(keyedValue, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Appends any unknown fields stored on value by an earlier Read, after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Decodes an SCPlayerTournament_0x3E, merging a field-1 payload into the tournament object
    /// already on value when there is one, and keeping unknown fields as extension data.
    /// </summary>
    private static game.net.data.StoC.SCPlayerTournament_0x3E Read(game.net.data.StoC.SCPlayerTournament_0x3E value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPlayerTournament_0x3E();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    // The existing tournament is passed down so the nested Read merges the new
                    // bytes into it; when it is null, the nested Read builds its own instance.
                    var oldToken = value.tournament;
                    // The token from StartSubItem marks where the nested message ends and must be
                    // handed back to EndSubItem after the nested Read returns.
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newToken = Read(oldToken, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    var finalToken = newToken;
                    // Only a non-null result is stored, so the current tournament stays in place
                    // otherwise.
                    if (finalToken != null)
                    {
                        value.tournament = finalToken;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPlayerTournament_0x3E();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        if (value == null)
        {
            var tmp21 = new game.net.data.StoC.SCPlayerTournament_0x3E();
            global::ProtoBuf.ProtoReader.NoteObject(tmp21, source);
            value = tmp21;
        }
        return value;
    }

    /// <summary>
    /// Encodes an SCPlayerTournamentReport_0x3F the same way as the tournament message: the nested
    /// report goes out as field 1 inside a length-prefixed sub-item when it is not null, then
    /// extension data is appended.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerTournamentReport_0x3F value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)value.GetType() != (object)typeof(game.net.data.StoC.SCPlayerTournamentReport_0x3F)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerTournamentReport_0x3F), value.GetType());
        game.net.data.StoC.db_character_tournament_report keyedValue;
        // A null report emits no field 1 at all, which Read treats as leaving report unchanged.
        if ((keyedValue = value.report) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // Framing the nested report as a sub-item lets a reader skip or bound it by length
            // without knowing its fields.
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(keyedValue, dest);
            Write(keyedValue, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Decodes an SCPlayerTournamentReport_0x3F; a field-1 report is merged into any report already
    /// on value and replaces it only when the nested Read returns non-null.
    /// </summary>
    private static game.net.data.StoC.SCPlayerTournamentReport_0x3F Read(game.net.data.StoC.SCPlayerTournamentReport_0x3F value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPlayerTournamentReport_0x3F();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    // Passing the current report down means several field-1 entries in one stream
                    // are merged into the same object rather than the last one replacing the
                    // others.
                    var oldToken = value.report;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newToken = Read(oldToken, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    var finalToken = newToken;
                    if (finalToken != null)
                    {
                        value.report = finalToken;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPlayerTournamentReport_0x3F();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        if (value == null)
        {
            var tmp21 = new game.net.data.StoC.SCPlayerTournamentReport_0x3F();
            global::ProtoBuf.ProtoReader.NoteObject(tmp21, source);
            value = tmp21;
        }
        return value;
    }

    /// <summary>
    /// Encodes an SCPlayerWeapon_0x32 by writing every element of weapons as its own field-1 entry
    /// rather than one packed block, so a list of n weapons produces n headers and n
    /// length-prefixed sub-items.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerWeapon_0x32 value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)value.GetType() != (object)typeof(game.net.data.StoC.SCPlayerWeapon_0x32)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerWeapon_0x32), value.GetType());
        System.Collections.Generic.List<game.net.data.StoC.db_character_weapon> values;
        // A null list and an empty list both produce no field-1 entries, so a reader cannot tell
        // the two apart.
        if ((values = value.weapons) != null)
        {
            // The list's enumerator is used directly; changing weapons while this loop runs makes
            // MoveNext throw InvalidOperationException.
            System.Collections.Generic.List<game.net.data.StoC.db_character_weapon>.Enumerator en = values.GetEnumerator();
            while (en.MoveNext())
            {
                var keyedValue = en.Current;
                // The header is written again for each element, which is how repeated non-packed
                // message fields appear on the wire.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // Each element gets its own sub-item token, so its length prefix covers that
                // element only.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(keyedValue, dest);
                Write(keyedValue, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Decodes an SCPlayerWeapon_0x32; runs of consecutive field-1 entries are gathered by the
    /// inner do/while, each entry decoded through the db_character_weapon Read, and other fields
    /// are kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCPlayerWeapon_0x32 Read(game.net.data.StoC.SCPlayerWeapon_0x32 value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPlayerWeapon_0x32();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    // Entries are added to any list already present on weapons, so decoding into
                    // an existing object extends it.
                    List<game.net.data.StoC.db_character_weapon> values = value.weapons;
                    if (values == null)
                    {
                        values = new List<game.net.data.StoC.db_character_weapon>();
                    }
                    // Remembering the field number lets the do/while keep reading while the next
                    // header is also field 1; a run of two weapons, for example, gives two Read
                    // calls and two Add calls in one pass.
                    var oldRead = source.FieldNumber;
                    do
                    {
                        var subValue = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null gives every entry its own new db_character_weapon instead
                        // of merging entries together.
                        var builder = Read((game.net.data.StoC.db_character_weapon)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subValue, source);
                        values.Add(builder);
                    } while (source.TryReadFieldHeader(oldRead));
                    continue;
                default:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPlayerWeapon_0x32();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        if (value == null)
        {
            var tmp34 = new game.net.data.StoC.SCPlayerWeapon_0x32();
            global::ProtoBuf.ProtoReader.NoteObject(tmp34, source);
            value = tmp34;
        }
        return value;
    }

    /// <summary>
    /// Encodes an SCPlayerWeaponEnchant_0x33 with the same repeated pattern: each element of
    /// weapon_enchants is its own field-1 sub-item, written in list order.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerWeaponEnchant_0x33 value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)value.GetType() != (object)typeof(game.net.data.StoC.SCPlayerWeaponEnchant_0x33)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerWeaponEnchant_0x33), value.GetType());
        System.Collections.Generic.List<game.net.data.StoC.db_character_weapon_enchant> values;
        // Null and empty lists both write no field-1 entries; only extension data, if any,
        // follows.
        if ((values = value.weapon_enchants) != null)
        {
            System.Collections.Generic.List<game.net.data.StoC.db_character_weapon_enchant>.Enumerator en = values.GetEnumerator();
            while (en.MoveNext())
            {
                var keyedValue = en.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // Each enchant is bracketed by its own StartSubItem and EndSubItem so its length
                // prefix is correct.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(keyedValue, dest);
                Write(keyedValue, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Decodes an SCPlayerWeaponEnchant_0x33, collecting consecutive field-1 entries into a list of
    /// db_character_weapon_enchant elements and keeping unknown fields as extension data.
    /// </summary>
    private static game.net.data.StoC.SCPlayerWeaponEnchant_0x33 Read(game.net.data.StoC.SCPlayerWeaponEnchant_0x33 value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPlayerWeaponEnchant_0x33();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    List<game.net.data.StoC.db_character_weapon_enchant> values = value.weapon_enchants;
                    if (values == null)
                    {
                        values = new List<game.net.data.StoC.db_character_weapon_enchant>();
                    }
                    // As in the weapon reader, the remembered field number drives the inner loop,
                    // so entries are read until a header with a different number appears.
                    var oldRead = source.FieldNumber;
                    do
                    {
                        var subValue = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null target makes each nested Read create a fresh enchant element.
                        var builder = Read((game.net.data.StoC.db_character_weapon_enchant)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subValue, source);
                        values.Add(builder);
                    } while (source.TryReadFieldHeader(oldRead));
                    continue;
                default:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPlayerWeaponEnchant_0x33();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        if (value == null)
        {
            var tmp34 = new game.net.data.StoC.SCPlayerWeaponEnchant_0x33();
            global::ProtoBuf.ProtoReader.NoteObject(tmp34, source);
            value = tmp34;
        }
        return value;
    }

    /// <summary>
    /// Encodes an SCPTEvent_0x22. Fields 1 (result) and 2 (time) are always written, while fields 3
    /// to 11 are omitted when they hold their default: 0 for the uint fields, and null or "" for
    /// the strings.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPTEvent_0x22 value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)value.GetType() != (object)typeof(game.net.data.StoC.SCPTEvent_0x22)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPTEvent_0x22), value.GetType());
        uint keyedValue = value.result;
        // Variant means varint encoding: the header here is the byte 0x08, and a result of 300,
        // for example, follows as the two bytes 0xAC 0x02, while a result of 0 still costs one
        // byte.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(keyedValue, dest);
        uint keyedValue1 = value.time;
        // time is also written without a zero check, so a receiver always finds fields 1 and 2
        // present in output from this method.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(keyedValue1, dest);
        uint keyedValue2;
        // For example, a start_time of 0 writes nothing for field 3, and Read then leaves
        // start_time at whatever the target already held, which for a fresh instance is its
        // default.
        if ((keyedValue2 = value.start_time) != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(keyedValue2, dest);
        }
        uint keyedValue3;
        if ((keyedValue3 = value.end_time) != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(keyedValue3, dest);
        }
        uint keyedValue4;
        if ((keyedValue4 = value.my_pt) != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(keyedValue4, dest);
        }
        uint keyedValue5;
        if ((keyedValue5 = value.other_pt) != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(keyedValue5, dest);
        }
        string keyedValue6;
        // An empty name is skipped as well as a null one, so both arrive as an absent field; the
        // purchase messages below write empty strings.
        if ((keyedValue6 = value.name) != null && keyedValue6 != "")
        {
            // Strings use the length-delimited wire type, so field 7 gets the header (7 << 3) | 2
            // = 0x3A, followed by the UTF-8 byte length and the bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(keyedValue6, dest);
        }
        string keyedValue7;
        if ((keyedValue7 = value.help) != null && keyedValue7 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(keyedValue7, dest);
        }
        string keyedValue8;
        if ((keyedValue8 = value.url) != null && keyedValue8 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(keyedValue8, dest);
        }
        uint keyedValue9;
        // Field numbers above 15 would need two header bytes; field 10 still fits in one, (10 <<
        // 3) | 0 = 0x50.
        if ((keyedValue9 = value.idactivity) != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(keyedValue9, dest);
        }
        uint keyedValue10;
        if ((keyedValue10 = value.version) != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(keyedValue10, dest);
        }
        // Extension data comes last, after field 11, so unknown fields are appended after the
        // known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Decodes an SCPTEvent_0x22 by assigning each known field as its header appears; fields may
    /// arrive in any order, and a field number seen twice leaves the later value in place.
    /// </summary>
    private static game.net.data.StoC.SCPTEvent_0x22 Read(game.net.data.StoC.SCPTEvent_0x22 value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPTEvent_0x22();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    // ReadUInt32 decodes the varint that WriteUInt32 produced, so 0xAC 0x02 reads
                    // back as 300.
                    uint newValue = source.ReadUInt32();
                    value.result = newValue;
                    continue;
                case 2:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPTEvent_0x22();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    uint newValue1 = source.ReadUInt32();
                    value.time = newValue1;
                    continue;
                case 3:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPTEvent_0x22();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    uint newValue2 = source.ReadUInt32();
                    value.start_time = newValue2;
                    // A missing field 3 never reaches this case, which is why start_time keeps its
                    // prior value when the sender wrote 0.
                    continue;
                case 4:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPTEvent_0x22();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    uint newValue3 = source.ReadUInt32();
                    value.end_time = newValue3;
                    continue;
                case 5:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPTEvent_0x22();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    uint newValue4 = source.ReadUInt32();
                    value.my_pt = newValue4;
                    continue;
                case 6:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPTEvent_0x22();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    uint newValue5 = source.ReadUInt32();
                    value.other_pt = newValue5;
                    continue;
                case 7:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPTEvent_0x22();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    string newValue6 = source.ReadString();
                    // A null result leaves name as it was; otherwise the decoded string replaces
                    // it.
                    if (newValue6 != null)
                    {
                        value.name = newValue6;
                    }
                    continue;
                case 8:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPTEvent_0x22();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    string newValue7 = source.ReadString();
                    if (newValue7 != null)
                    {
                        value.help = newValue7;
                    }
                    continue;
                case 9:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPTEvent_0x22();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    string newValue8 = source.ReadString();
                    if (newValue8 != null)
                    {
                        value.url = newValue8;
                    }
                    continue;
                case 10:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPTEvent_0x22();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    uint newValue9 = source.ReadUInt32();
                    value.idactivity = newValue9;
                    continue;
                case 11:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPTEvent_0x22();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    uint newValue10 = source.ReadUInt32();
                    value.version = newValue10;
                    continue;
                // Unknown field numbers, including any beyond 11, are stored as extension data so
                // they can be written back out.
                default:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPTEvent_0x22();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        // When the body has no fields at all, a new instance is still created and registered so
        // the caller never receives null.
        if (value == null)
        {
            var tmp106 = new game.net.data.StoC.SCPTEvent_0x22();
            global::ProtoBuf.ProtoReader.NoteObject(tmp106, source);
            value = tmp106;
        }
        return value;
    }

    /// <summary>
    /// Encodes an SCPurchaseNotice_0x0E. Its two strings are written whenever they are not null,
    /// even when empty, while the uint fields time and extra_param are skipped when 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPurchaseNotice_0x0E value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)value.GetType() != (object)typeof(game.net.data.StoC.SCPurchaseNotice_0x0E)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPurchaseNotice_0x0E), value.GetType());
        string keyedValue;
        // Only null is tested here, so a type of "" still goes out as the header 0x0A followed by
        // a length byte of 0.
        if ((keyedValue = value.type) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(keyedValue, dest);
        }
        string keyedValue1;
        if ((keyedValue1 = value.content) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(keyedValue1, dest);
        }
        uint keyedValue2;
        // A time of 0 is omitted, and Read then leaves time at the target's existing value.
        if ((keyedValue2 = value.time) != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(keyedValue2, dest);
        }
        uint keyedValue3;
        if ((keyedValue3 = value.extra_param) != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(keyedValue3, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Decodes an SCPurchaseNotice_0x0E, assigning type and content from non-null strings, time and
    /// extra_param from varints, and keeping unknown fields as extension data.
    /// </summary>
    private static game.net.data.StoC.SCPurchaseNotice_0x0E Read(game.net.data.StoC.SCPurchaseNotice_0x0E value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPurchaseNotice_0x0E();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    string newValue = source.ReadString();
                    // A null result leaves type unchanged.
                    if (newValue != null)
                    {
                        value.type = newValue;
                    }
                    continue;
                case 2:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPurchaseNotice_0x0E();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    string newValue1 = source.ReadString();
                    if (newValue1 != null)
                    {
                        value.content = newValue1;
                    }
                    continue;
                case 3:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPurchaseNotice_0x0E();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    uint newValue2 = source.ReadUInt32();
                    value.time = newValue2;
                    continue;
                case 4:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPurchaseNotice_0x0E();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    uint newValue3 = source.ReadUInt32();
                    value.extra_param = newValue3;
                    continue;
                default:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPurchaseNotice_0x0E();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        if (value == null)
        {
            var tmp48 = new game.net.data.StoC.SCPurchaseNotice_0x0E();
            global::ProtoBuf.ProtoReader.NoteObject(tmp48, source);
            value = tmp48;
        }
        return value;
    }

    /// <summary>
    /// Encodes an SCPurchasePrepare_0x157. result is always written, so a result of 0 still goes
    /// out as field 1 (bytes 0x08 0x00); type is written whenever not null, and extra_param only
    /// when non-zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPurchasePrepare_0x157 value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)value.GetType() != (object)typeof(game.net.data.StoC.SCPurchasePrepare_0x157)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPurchasePrepare_0x157), value.GetType());
        uint keyedValue = value.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(keyedValue, dest);
        string keyedValue1;
        // As with the purchase notice, only null suppresses field 2, so an empty type is still
        // sent.
        if ((keyedValue1 = value.type) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(keyedValue1, dest);
        }
        uint keyedValue2;
        // An extra_param of 0 writes no field 3, and the reader keeps its existing value.
        if ((keyedValue2 = value.extra_param) != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(keyedValue2, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Decodes an SCPurchasePrepare_0x157, assigning result, type and extra_param as their fields
    /// arrive and keeping any other field numbers as extension data.
    /// </summary>
    private static game.net.data.StoC.SCPurchasePrepare_0x157 Read(game.net.data.StoC.SCPurchasePrepare_0x157 value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPurchasePrepare_0x157();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    uint newValue = source.ReadUInt32();
                    value.result = newValue;
                    continue;
                case 2:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPurchasePrepare_0x157();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    string newValue1 = source.ReadString();
                    // A null string leaves type unchanged on the target.
                    if (newValue1 != null)
                    {
                        value.type = newValue1;
                    }
                    continue;
                case 3:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPurchasePrepare_0x157();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    uint newValue2 = source.ReadUInt32();
                    value.extra_param = newValue2;
                    continue;
                default:
                    if (value == null)
                    {
                        var tmp = new game.net.data.StoC.SCPurchasePrepare_0x157();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        value = tmp;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        // A body with no fields still produces a registered, default-initialised instance.
        if (value == null)
        {
            var tmp48 = new game.net.data.StoC.SCPurchasePrepare_0x157();
            global::ProtoBuf.ProtoReader.NoteObject(tmp48, source);
            value = tmp48;
        }
        return value;
    }
}
