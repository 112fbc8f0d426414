/*
 * Converts a set of client-to-server and server-to-client message types to and from the protobuf
 * wire format, with one Write and one Read overload per type on a partial TypeModel. Each Write
 * emits a field header followed by its value, in field-number order, and ends by appending any
 * captured extension data. Each Read loops over field headers and creates the target object on the
 * first field it sees. Values are merged into an object that was passed in, and unknown fields are
 * kept as extension data. CSWeaponStarUp_0x244 nests Material entries: its Write and Read call the
 * Material overloads inside length-prefixed sub-items, and the overload is chosen by the static
 * argument type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.CtoS;
using game.net.data.GtoC;


public sealed partial class PBSerializer1 : TypeModel
{
    #region Write game.net.data.CtoS.CSWeaponStarUp_0x244
    /// <summary>
    /// card_id and money are written unconditionally, so a zero still costs a header and one byte.
    /// Each weapon_material entry becomes a nested field-3 message. Each dog_food_card_id becomes
    /// its own field-4 varint in unpacked form. A null list writes nothing.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSWeaponStarUp_0x244 obj, ProtoWriter writer)
    {
        // The type must match exactly, so an instance of a derived type goes to
        // ThrowUnexpectedSubtype instead of being written with this layout.
        if(obj.GetType() != typeof(game.net.data.CtoS.CSWeaponStarUp_0x244))ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSWeaponStarUp_0x244), obj.GetType());
        uint val_card_id = obj.card_id;
        // The header must come before its value. For field 1 with wire type Variant the header
        // byte is (1 << 3) | 0 = 0x08.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val_card_id, writer);
        uint val_money = obj.money;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val_money, writer);
        List<game.net.data.CtoS.Material> list_weapon_material = obj.weapon_material;
        if (list_weapon_material != null)
        {
            List<game.net.data.CtoS.Material>.Enumerator enumerator_weapon_material = list_weapon_material.GetEnumerator();
            while (enumerator_weapon_material.MoveNext())
            {
                game.net.data.CtoS.Material vals_weapon_material = enumerator_weapon_material.Current;
                // Nested messages use wire type String (length-delimited), so the field-3 header
                // byte is (3 << 3) | 2 = 0x1A.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem opens a length-prefixed region and returns a token. The token must
                // reach the matching EndSubItem after the nested Write, and sub-items must close
                // in the reverse order they were opened.
                SubItemToken token_weapon_material = ProtoWriter.StartSubItem(vals_weapon_material, writer);
                // This call resolves to the Material overload because of the element's static
                // type.
                Write(vals_weapon_material, writer);
                ProtoWriter.EndSubItem(token_weapon_material, writer);
            }
        }
        List<uint> list_dog_food_card_id = obj.dog_food_card_id;
        if (list_dog_food_card_id != null)
        {
            List<uint>.Enumerator enumerator_dog_food_card_id = list_dog_food_card_id.GetEnumerator();
            while (enumerator_dog_food_card_id.MoveNext())
            {
                uint vals_dog_food_card_id = enumerator_dog_food_card_id.Current;
                // Every element gets its own header. For example, [5, 7] is written as 0x20 0x05
                // 0x20 0x07 rather than as one packed block.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(vals_dog_food_card_id, writer);
            }
        }
        // Unknown fields captured by a previous Read are re-emitted after the known ones, so a
        // round trip keeps them.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    #endregion
    #region Read game.net.data.CtoS.CSWeaponStarUp_0x244
    /// <summary>
    /// When obj is null, an instance is created lazily on the first field. When obj is non-null,
    /// decoded fields overwrite its scalar members, and list items are appended to its existing
    /// lists. The method never returns null.
    /// </summary>
    private static game.net.data.CtoS.CSWeaponStarUp_0x244 Read(game.net.data.CtoS.CSWeaponStarUp_0x244 obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                // The same create-and-NoteObject step is repeated in every case, so whichever
                // field arrives first builds the object. It is registered with the reader at the
                // moment it is created.
                if(obj == null){obj = new game.net.data.CtoS.CSWeaponStarUp_0x244(); ProtoReader.NoteObject(obj, reader);}
                uint val_card_id = reader.ReadUInt32();
                obj.card_id = val_card_id;
                break;
            case 2:
                if(obj == null){obj = new game.net.data.CtoS.CSWeaponStarUp_0x244(); ProtoReader.NoteObject(obj, reader);}
                uint val_money = reader.ReadUInt32();
                obj.money = val_money;
                break;
            case 3:
                if(obj == null){obj = new game.net.data.CtoS.CSWeaponStarUp_0x244(); ProtoReader.NoteObject(obj, reader);}
                List<game.net.data.CtoS.Material> list_weapon_material = obj.weapon_material;
                if(list_weapon_material == null)
                    list_weapon_material = new List<game.net.data.CtoS.Material>();
                // The current field number is kept so the loop below can consume a run of
                // consecutive entries with the same number.
                int num_weapon_material = reader.FieldNumber;
// The first header was already read by the outer loop, so one entry is decoded unconditionally.
// TryReadFieldHeader consumes the next header only if it carries the same number. Otherwise it
// leaves that header for the outer ReadFieldHeader, so three back-to-back field-3 entries are
// handled in one visit to this case.
do
                {
                    game.net.data.CtoS.Material vals_weapon_material;
                    SubItemToken token_weapon_material = ProtoReader.StartSubItem(reader);
                    // Passing null makes the Material Read build a fresh element for each entry
                    // instead of merging into an earlier one.
                    vals_weapon_material = Read((game.net.data.CtoS.Material)null, reader);
                    ProtoReader.EndSubItem(token_weapon_material, reader);
                    list_weapon_material.Add(vals_weapon_material);
} while(reader.TryReadFieldHeader(num_weapon_material));
                break;
            case 4:
                if(obj == null){obj = new game.net.data.CtoS.CSWeaponStarUp_0x244(); ProtoReader.NoteObject(obj, reader);}
                List<uint> list_dog_food_card_id = obj.dog_food_card_id;
                if(list_dog_food_card_id == null)
                    list_dog_food_card_id = new List<uint>();
                // Repeated varints may arrive unpacked (one header per value) or packed (wire type
                // String), and both forms are accepted. For example, [5, 7] packed under field 4
                // is 0x22 0x02 0x05 0x07.
                if (reader.WireType != WireType.String)
                {
                    int num_dog_food_card_id = reader.FieldNumber;
do
                    {
                        uint vals_dog_food_card_id;
                        vals_dog_food_card_id = reader.ReadUInt32();
                        list_dog_food_card_id.Add(vals_dog_food_card_id);
} while(reader.TryReadFieldHeader(num_dog_food_card_id));
                }
                else
                {
                    // In packed form the length prefix bounds the block, and StartSubItem reads
                    // it.
                    SubItemToken token_dog_food_card_id = ProtoReader.StartSubItem(reader);
                    // HasSubValue stays true while bytes remain inside that length, so an empty
                    // packed block adds no items.
                    while(ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        uint vals_dog_food_card_id;
                        vals_dog_food_card_id = reader.ReadUInt32();
                        list_dog_food_card_id.Add(vals_dog_food_card_id);
                    }
                    // Closing the sub-item returns the reader to the enclosing message, and the
                    // outer loop can then read the next header.
                    ProtoReader.EndSubItem(token_dog_food_card_id, reader);
                }
                break;
            default:
                if(obj == null){obj = new game.net.data.CtoS.CSWeaponStarUp_0x244(); ProtoReader.NoteObject(obj, reader);}
                // Fields with unknown numbers are stored on the object instead of being dropped,
                // which lets the matching Write append them again.
                reader.AppendExtensionData(obj);
                break;
        }
        // An empty input has no headers, so without this step the result would be null. A new
        // empty instance is returned instead.
        if(obj == null){obj = new game.net.data.CtoS.CSWeaponStarUp_0x244(); ProtoReader.NoteObject(obj, reader);}
        return obj;
    }
    #endregion
    #region Write game.net.data.CtoS.Material
    /// <summary>
    /// id is written as a plain varint. count is written as a zigzag SignedVariant, which keeps
    /// small negative numbers short: -1 becomes 1, 1 becomes 2 and -2 becomes 3. A plain varint of
    /// a negative int32 would take ten bytes.
    /// </summary>
    private static void Write(game.net.data.CtoS.Material obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.CtoS.Material))ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.Material), obj.GetType());
        uint val_id = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val_id, writer);
        int val_count = obj.count;
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(val_count, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    #endregion
    #region Read game.net.data.CtoS.Material
    private static game.net.data.CtoS.Material Read(game.net.data.CtoS.Material obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null){obj = new game.net.data.CtoS.Material(); ProtoReader.NoteObject(obj, reader);}
                uint val_id = reader.ReadUInt32();
                obj.id = val_id;
                break;
            case 2:
                if(obj == null){obj = new game.net.data.CtoS.Material(); ProtoReader.NoteObject(obj, reader);}
                // The hint makes ReadInt32 undo the zigzag mapping. Without it, the wire value 1
                // would be read back as 1 instead of -1.
                reader.Hint(WireType.SignedVariant);
                int val_count = reader.ReadInt32();
                obj.count = val_count;
                break;
            default:
                if(obj == null){obj = new game.net.data.CtoS.Material(); ProtoReader.NoteObject(obj, reader);}
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null){obj = new game.net.data.CtoS.Material(); ProtoReader.NoteObject(obj, reader);}
        return obj;
    }
    #endregion
    #region Write game.net.data.CtoS.MaterialList
    /// <summary>
    /// idtemplate is always written, even when zero. Each remove_id entry follows as its own
    /// unpacked field-2 varint.
    /// </summary>
    private static void Write(game.net.data.CtoS.MaterialList obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.CtoS.MaterialList))ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.MaterialList), obj.GetType());
        uint val_idtemplate = obj.idtemplate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val_idtemplate, writer);
        List<uint> list_remove_id = obj.remove_id;
        if (list_remove_id != null)
        {
            List<uint>.Enumerator enumerator_remove_id = list_remove_id.GetEnumerator();
            while (enumerator_remove_id.MoveNext())
            {
                uint vals_remove_id = enumerator_remove_id.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(vals_remove_id, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    #endregion
    #region Read game.net.data.CtoS.MaterialList
    /// <summary>
    /// Merges into obj when one is given. Field 2 accepts both the unpacked and the packed
    /// encodings of remove_id.
    /// </summary>
    private static game.net.data.CtoS.MaterialList Read(game.net.data.CtoS.MaterialList obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null){obj = new game.net.data.CtoS.MaterialList(); ProtoReader.NoteObject(obj, reader);}
                uint val_idtemplate = reader.ReadUInt32();
                obj.idtemplate = val_idtemplate;
                break;
            case 2:
                if(obj == null){obj = new game.net.data.CtoS.MaterialList(); ProtoReader.NoteObject(obj, reader);}
                List<uint> list_remove_id = obj.remove_id;
                if(list_remove_id == null)
                    list_remove_id = new List<uint>();
                // A header with wire type String signals the packed form; any other wire type is
                // read as single varints.
                if (reader.WireType != WireType.String)
                {
                    int num_remove_id = reader.FieldNumber;
do
                    {
                        uint vals_remove_id;
                        vals_remove_id = reader.ReadUInt32();
                        list_remove_id.Add(vals_remove_id);
} while(reader.TryReadFieldHeader(num_remove_id));
                }
                else
                {
                    SubItemToken token_remove_id = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        uint vals_remove_id;
                        vals_remove_id = reader.ReadUInt32();
                        list_remove_id.Add(vals_remove_id);
                    }
                    ProtoReader.EndSubItem(token_remove_id, reader);
                }
                break;
            default:
                if(obj == null){obj = new game.net.data.CtoS.MaterialList(); ProtoReader.NoteObject(obj, reader);}
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null){obj = new game.net.data.CtoS.MaterialList(); ProtoReader.NoteObject(obj, reader);}
        return obj;
    }
    #endregion
    #region Write game.net.data.CtoS.Team
    /// <summary>
    /// roles, advisers and roles_pos are written as three independent repeated fields numbered 2, 3
    /// and 4. Their lengths are not checked against each other here, so any pairing between roles
    /// and roles_pos is not enforced by this code.
    /// </summary>
    private static void Write(game.net.data.CtoS.Team obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.CtoS.Team))ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.Team), obj.GetType());
        uint val_idteam = obj.idteam;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val_idteam, writer);
        List<uint> list_roles = obj.roles;
        if (list_roles != null)
        {
            List<uint>.Enumerator enumerator_roles = list_roles.GetEnumerator();
            while (enumerator_roles.MoveNext())
            {
                uint vals_roles = enumerator_roles.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(vals_roles, writer);
            }
        }
        List<uint> list_advisers = obj.advisers;
        if (list_advisers != null)
        {
            List<uint>.Enumerator enumerator_advisers = list_advisers.GetEnumerator();
            while (enumerator_advisers.MoveNext())
            {
                uint vals_advisers = enumerator_advisers.Current;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(vals_advisers, writer);
            }
        }
        List<uint> list_roles_pos = obj.roles_pos;
        if (list_roles_pos != null)
        {
            List<uint>.Enumerator enumerator_roles_pos = list_roles_pos.GetEnumerator();
            while (enumerator_roles_pos.MoveNext())
            {
                uint vals_roles_pos = enumerator_roles_pos.Current;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(vals_roles_pos, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    #endregion
    #region Read game.net.data.CtoS.Team
    /// <summary>
    /// Each of the three lists may arrive packed or unpacked, independently of the others. Entries
    /// for the same field that are split by other fields are appended on each later visit to the
    /// case.
    /// </summary>
    private static game.net.data.CtoS.Team Read(game.net.data.CtoS.Team obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null){obj = new game.net.data.CtoS.Team(); ProtoReader.NoteObject(obj, reader);}
                uint val_idteam = reader.ReadUInt32();
                obj.idteam = val_idteam;
                break;
            case 2:
                if(obj == null){obj = new game.net.data.CtoS.Team(); ProtoReader.NoteObject(obj, reader);}
                List<uint> list_roles = obj.roles;
                if(list_roles == null)
                    list_roles = new List<uint>();
                // The same packed-or-unpacked branch appears for each list field. A change to one
                // branch would need repeating in the others to keep the cases consistent.
                if (reader.WireType != WireType.String)
                {
                    int num_roles = reader.FieldNumber;
do
                    {
                        uint vals_roles;
                        vals_roles = reader.ReadUInt32();
                        list_roles.Add(vals_roles);
} while(reader.TryReadFieldHeader(num_roles));
                }
                else
                {
                    SubItemToken token_roles = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        uint vals_roles;
                        vals_roles = reader.ReadUInt32();
                        list_roles.Add(vals_roles);
                    }
                    ProtoReader.EndSubItem(token_roles, reader);
                }
                break;
            case 3:
                if(obj == null){obj = new game.net.data.CtoS.Team(); ProtoReader.NoteObject(obj, reader);}
                List<uint> list_advisers = obj.advisers;
                if(list_advisers == null)
                    list_advisers = new List<uint>();
                if (reader.WireType != WireType.String)
                {
                    int num_advisers = reader.FieldNumber;
do
                    {
                        uint vals_advisers;
                        vals_advisers = reader.ReadUInt32();
                        list_advisers.Add(vals_advisers);
} while(reader.TryReadFieldHeader(num_advisers));
                }
                else
                {
                    SubItemToken token_advisers = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        uint vals_advisers;
                        vals_advisers = reader.ReadUInt32();
                        list_advisers.Add(vals_advisers);
                    }
                    ProtoReader.EndSubItem(token_advisers, reader);
                }
                break;
            case 4:
                if(obj == null){obj = new game.net.data.CtoS.Team(); ProtoReader.NoteObject(obj, reader);}
                List<uint> list_roles_pos = obj.roles_pos;
                if(list_roles_pos == null)
                    list_roles_pos = new List<uint>();
                if (reader.WireType != WireType.String)
                {
                    int num_roles_pos = reader.FieldNumber;
do
                    {
                        uint vals_roles_pos;
                        vals_roles_pos = reader.ReadUInt32();
                        list_roles_pos.Add(vals_roles_pos);
} while(reader.TryReadFieldHeader(num_roles_pos));
                }
                else
                {
                    SubItemToken token_roles_pos = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        uint vals_roles_pos;
                        vals_roles_pos = reader.ReadUInt32();
                        list_roles_pos.Add(vals_roles_pos);
                    }
                    ProtoReader.EndSubItem(token_roles_pos, reader);
                }
                break;
            default:
                if(obj == null){obj = new game.net.data.CtoS.Team(); ProtoReader.NoteObject(obj, reader);}
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null){obj = new game.net.data.CtoS.Team(); ProtoReader.NoteObject(obj, reader);}
        return obj;
    }
    #endregion
    #region Write game.net.data.CtoS.Treasure
    /// <summary>
    /// type is written as a plain varint. param0, param1 and index use zigzag. All four are written
    /// even when zero, so a default Treasure still produces four headers.
    /// </summary>
    private static void Write(game.net.data.CtoS.Treasure obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.CtoS.Treasure))ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.Treasure), obj.GetType());
        uint val_type = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val_type, writer);
        int val_param0 = obj.param0;
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(val_param0, writer);
        int val_param1 = obj.param1;
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(val_param1, writer);
        int val_index = obj.index;
        ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(val_index, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    #endregion
    #region Read game.net.data.CtoS.Treasure
    /// <summary>
    /// Fields may arrive in any order, and a later duplicate of a field overwrites the earlier
    /// value.
    /// </summary>
    private static game.net.data.CtoS.Treasure Read(game.net.data.CtoS.Treasure obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null){obj = new game.net.data.CtoS.Treasure(); ProtoReader.NoteObject(obj, reader);}
                uint val_type = reader.ReadUInt32();
                obj.type = val_type;
                break;
            case 2:
                if(obj == null){obj = new game.net.data.CtoS.Treasure(); ProtoReader.NoteObject(obj, reader);}
                // Each zigzag field needs its own hint before ReadInt32, because the hint applies
                // to the value about to be read.
                reader.Hint(WireType.SignedVariant);
                int val_param0 = reader.ReadInt32();
                obj.param0 = val_param0;
                break;
            case 3:
                if(obj == null){obj = new game.net.data.CtoS.Treasure(); ProtoReader.NoteObject(obj, reader);}
                reader.Hint(WireType.SignedVariant);
                int val_param1 = reader.ReadInt32();
                obj.param1 = val_param1;
                break;
            case 4:
                if(obj == null){obj = new game.net.data.CtoS.Treasure(); ProtoReader.NoteObject(obj, reader);}
                reader.Hint(WireType.SignedVariant);
                int val_index = reader.ReadInt32();
                obj.index = val_index;
                break;
            default:
                if(obj == null){obj = new game.net.data.CtoS.Treasure(); ProtoReader.NoteObject(obj, reader);}
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null){obj = new game.net.data.CtoS.Treasure(); ProtoReader.NoteObject(obj, reader);}
        return obj;
    }
    #endregion
    #region Write game.net.data.GtoC.GCCreateRandomNickname_0xF012
    /// <summary>
    /// Each name is written as its own length-delimited field-1 or field-2 entry, and the two lists
    /// stay separate on the wire. A null list writes nothing.
    /// </summary>
    private static void Write(game.net.data.GtoC.GCCreateRandomNickname_0xF012 obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.GtoC.GCCreateRandomNickname_0xF012))ThrowUnexpectedSubtype(typeof(game.net.data.GtoC.GCCreateRandomNickname_0xF012), obj.GetType());
        List<string> list_nick_male = obj.nick_male;
        if (list_nick_male != null)
        {
            List<string>.Enumerator enumerator_nick_male = list_nick_male.GetEnumerator();
            while (enumerator_nick_male.MoveNext())
            {
                string vals_nick_male = enumerator_nick_male.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(vals_nick_male, writer);
            }
        }
        List<string> list_nick_female = obj.nick_female;
        if (list_nick_female != null)
        {
            List<string>.Enumerator enumerator_nick_female = list_nick_female.GetEnumerator();
            while (enumerator_nick_female.MoveNext())
            {
                string vals_nick_female = enumerator_nick_female.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(vals_nick_female, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    #endregion
    #region Read game.net.data.GtoC.GCCreateRandomNickname_0xF012
    /// <summary>
    /// Strings have no packed form, so unlike the varint lists there is no WireType.String branch.
    /// Every entry arrives with its own header.
    /// </summary>
    private static game.net.data.GtoC.GCCreateRandomNickname_0xF012 Read(game.net.data.GtoC.GCCreateRandomNickname_0xF012 obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null){obj = new game.net.data.GtoC.GCCreateRandomNickname_0xF012(); ProtoReader.NoteObject(obj, reader);}
                List<string> list_nick_male = obj.nick_male;
                if(list_nick_male == null)
                    list_nick_male = new List<string>();
                int num_nick_male = reader.FieldNumber;
do
                {
                    // ReadString consumes the length prefix and the UTF-8 bytes of one entry.
                    string vals_nick_male = reader.ReadString();
                    list_nick_male.Add(vals_nick_male);
} while(reader.TryReadFieldHeader(num_nick_male));
                break;
            case 2:
                if(obj == null){obj = new game.net.data.GtoC.GCCreateRandomNickname_0xF012(); ProtoReader.NoteObject(obj, reader);}
                List<string> list_nick_female = obj.nick_female;
                if(list_nick_female == null)
                    list_nick_female = new List<string>();
                int num_nick_female = reader.FieldNumber;
do
                {
                    string vals_nick_female = reader.ReadString();
                    list_nick_female.Add(vals_nick_female);
} while(reader.TryReadFieldHeader(num_nick_female));
                break;
            default:
                if(obj == null){obj = new game.net.data.GtoC.GCCreateRandomNickname_0xF012(); ProtoReader.NoteObject(obj, reader);}
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null){obj = new game.net.data.GtoC.GCCreateRandomNickname_0xF012(); ProtoReader.NoteObject(obj, reader);}
        return obj;
    }
    #endregion
    #region Write game.net.data.GtoC.GCPlayerAutoReconnect_0xF006
    /// <summary>
    /// result is always written. The other four fields are written only when they differ from zero
    /// or the empty string. For example, disconnect_timespan = 0 adds no bytes, and a reader then
    /// leaves that member as it was.
    /// </summary>
    private static void Write(game.net.data.GtoC.GCPlayerAutoReconnect_0xF006 obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.GtoC.GCPlayerAutoReconnect_0xF006))ThrowUnexpectedSubtype(typeof(game.net.data.GtoC.GCPlayerAutoReconnect_0xF006), obj.GetType());
        uint val_result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val_result, writer);
        uint val_disconnect_timespan = obj.disconnect_timespan;
        // Skipping zero keeps the message short. On decode, a missing field is indistinguishable
        // from zero only if the target member starts at zero.
        if (val_disconnect_timespan != (uint)0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val_disconnect_timespan, writer);
        }
        uint val_client_msg_index = obj.client_msg_index;
        if (val_client_msg_index != (uint)0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val_client_msg_index, writer);
        }
        uint val_server_msg_index = obj.server_msg_index;
        if (val_server_msg_index != (uint)0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val_server_msg_index, writer);
        }
        string val_server_hash = obj.server_hash;
        // Both null and "" are skipped, so neither value produces a field-5 entry.
        if (val_server_hash != null && val_server_hash != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(val_server_hash, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    #endregion
    #region Read game.net.data.GtoC.GCPlayerAutoReconnect_0xF006
    /// <summary>
    /// Omitted optional fields leave the corresponding members untouched, which matters when
    /// merging into an existing obj.
    /// </summary>
    private static game.net.data.GtoC.GCPlayerAutoReconnect_0xF006 Read(game.net.data.GtoC.GCPlayerAutoReconnect_0xF006 obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null){obj = new game.net.data.GtoC.GCPlayerAutoReconnect_0xF006(); ProtoReader.NoteObject(obj, reader);}
                uint val_result = reader.ReadUInt32();
                obj.result = val_result;
                break;
            case 2:
                if(obj == null){obj = new game.net.data.GtoC.GCPlayerAutoReconnect_0xF006(); ProtoReader.NoteObject(obj, reader);}
                uint val_disconnect_timespan = reader.ReadUInt32();
                obj.disconnect_timespan = val_disconnect_timespan;
                break;
            case 3:
                if(obj == null){obj = new game.net.data.GtoC.GCPlayerAutoReconnect_0xF006(); ProtoReader.NoteObject(obj, reader);}
                uint val_client_msg_index = reader.ReadUInt32();
                obj.client_msg_index = val_client_msg_index;
                break;
            case 4:
                if(obj == null){obj = new game.net.data.GtoC.GCPlayerAutoReconnect_0xF006(); ProtoReader.NoteObject(obj, reader);}
                uint val_server_msg_index = reader.ReadUInt32();
                obj.server_msg_index = val_server_msg_index;
                break;
            case 5:
                if(obj == null){obj = new game.net.data.GtoC.GCPlayerAutoReconnect_0xF006(); ProtoReader.NoteObject(obj, reader);}
                string val_server_hash = reader.ReadString();
                // server_hash is assigned only when ReadString returns a non-null value, so an
                // existing value is not replaced with null.
                if (val_server_hash != null) obj.server_hash = val_server_hash;
                break;
            default:
                if(obj == null){obj = new game.net.data.GtoC.GCPlayerAutoReconnect_0xF006(); ProtoReader.NoteObject(obj, reader);}
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null){obj = new game.net.data.GtoC.GCPlayerAutoReconnect_0xF006(); ProtoReader.NoteObject(obj, reader);}
        return obj;
    }
    #endregion
    #region Write game.net.data.GtoC.GCPlayerCreate_0xF004
    /// <summary>
    /// The message carries the single field result, which is always written, even when zero.
    /// </summary>
    private static void Write(game.net.data.GtoC.GCPlayerCreate_0xF004 obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.GtoC.GCPlayerCreate_0xF004))ThrowUnexpectedSubtype(typeof(game.net.data.GtoC.GCPlayerCreate_0xF004), obj.GetType());
        uint val_result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val_result, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    #endregion
    #region Read game.net.data.GtoC.GCPlayerCreate_0xF004
    /// <summary>
    /// An input with no fields still yields a new instance with result left at its initial value.
    /// </summary>
    private static game.net.data.GtoC.GCPlayerCreate_0xF004 Read(game.net.data.GtoC.GCPlayerCreate_0xF004 obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null){obj = new game.net.data.GtoC.GCPlayerCreate_0xF004(); ProtoReader.NoteObject(obj, reader);}
                uint val_result = reader.ReadUInt32();
                obj.result = val_result;
                break;
            default:
                if(obj == null){obj = new game.net.data.GtoC.GCPlayerCreate_0xF004(); ProtoReader.NoteObject(obj, reader);}
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null){obj = new game.net.data.GtoC.GCPlayerCreate_0xF004(); ProtoReader.NoteObject(obj, reader);}
        return obj;
    }
    #endregion
    #region Write game.net.data.GtoC.GCPlayerMsgIndex_0xF007
    /// <summary>
    /// msg_index is always written. msg_op and msg_index_old are written only when nonzero, so a
    /// message with only msg_index = 3 encodes as 0x08 0x03.
    /// </summary>
    private static void Write(game.net.data.GtoC.GCPlayerMsgIndex_0xF007 obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.GtoC.GCPlayerMsgIndex_0xF007))ThrowUnexpectedSubtype(typeof(game.net.data.GtoC.GCPlayerMsgIndex_0xF007), obj.GetType());
        uint val_msg_index = obj.msg_index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val_msg_index, writer);
        uint val_msg_op = obj.msg_op;
        if (val_msg_op != (uint)0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val_msg_op, writer);
        }
        // The same zero check as msg_op applies, so msg_index_old = 0 is indistinguishable on the
        // wire from an absent value.
        uint val_msg_index_old = obj.msg_index_old;
        if (val_msg_index_old != (uint)0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val_msg_index_old, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    #endregion
}
