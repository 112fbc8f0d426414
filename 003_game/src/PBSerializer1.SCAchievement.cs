/*
 * Reads and writes a group of server-to-client protobuf messages (materials, preset team units,
 * quests, achievement awards, achievement rank lists, activity purchases) as static Read/Write
 * pairs on a TypeModel subclass. Each Read loops over field headers until ReadFieldHeader returns
 * 0, creates the target object on the first field it sees, and registers it with the reader
 * through NoteObject. Nested messages and repeated entries are framed by StartSubItem/EndSubItem
 * and handled by calling the matching Read or Write overload recursively. Unknown field numbers
 * are kept as extension data on read and appended again on write, so they survive a round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Fills or creates a Material from the reader. The caller passes null when each list element
    /// needs a fresh instance; a non-null obj has its fields overwritten in place.
    /// </summary>
    private static game.net.data.StoC.Material Read(game.net.data.StoC.Material obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which is the
        // only way this loop ends normally.
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                // The object is built only once a field arrives, and NoteObject registers it with
                // the reader before any of its fields are assigned.
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.Material(), reader);
                {

                    // The id is a plain unsigned varint, so a value of 300 arrives as the two
                    // bytes 0xAC 0x02.
                    var value = reader.ReadUInt32();
                    obj.id =  value;

                }
                break;
            case 2:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.Material(), reader);
                {
                    // The hint makes the next ReadInt32 decode zigzag, so wire value 1 becomes -1
                    // and wire value 4 becomes 2; without it a negative count would decode
                    // wrongly.
                    reader.Hint(WireType.SignedVariant);
                    var value = reader.ReadInt32();
                    obj.count =  value;

                }
                break;
            default:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.Material(), reader);
                // Unrecognised fields are stored on the object rather than skipped, so the writer
                // can emit them again later.
                reader.AppendExtensionData(obj);
                break;
        }
        // A message with no fields at all still yields a new, registered, all-default object
        // instead of null.
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.Material(), reader);
        return obj;
    }
    /// <summary>
    /// Writes every element of the material list as a repeated field 1, one length-delimited
    /// sub-message per element; a null list writes nothing for that field.
    /// </summary>
    private static void Write(game.net.data.StoC.Materials obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance throws here, because this writer
        // knows only the base type's fields.
        if (obj.GetType() != typeof(game.net.data.StoC.Materials))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Materials), obj.GetType());
        }
        {
            System.Collections.Generic.List<game.net.data.StoC.Material> items = obj.material;
            if (items != null)
                foreach (var item in items)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem reserves space for the length prefix that EndSubItem fills in,
                    // so the two calls must stay paired around the nested Write.
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
        }
        // Extension data captured by an earlier Read is emitted after the known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a Materials message; field 1 may occur several times, and each occurrence is one
    /// length-delimited Material.
    /// </summary>
    private static game.net.data.StoC.Materials Read(game.net.data.StoC.Materials obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.Materials(), reader);
                {
                    var list = obj.material;
                    if (list == null) list = new System.Collections.Generic.List<game.net.data.StoC.Material>();
                    // The current field number is captured so the inner loop can keep consuming
                    // entries with the same number back to back.
                    int field = reader.FieldNumber;
                    // The do/while handles a run of consecutive entries without returning to the
                    // outer switch; TryReadFieldHeader consumes the next header only when it
                    // matches field, otherwise it leaves it for the outer loop.
                    do
                    {
                        var token = ProtoReader.StartSubItem(reader);
                        // Passing a typed null selects the Material overload and makes it create a
                        // new instance for every element.
                        var value = Read((game.net.data.StoC.Material) null, reader);
                        
                        ProtoReader.EndSubItem(token, reader); list.Add(value);
                    } while(reader.TryReadFieldHeader(field));
                }
                break;
            default:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.Materials(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.Materials(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a PresetTeamUnit, leaving out each field that holds its default so that an
    /// all-default unit encodes to nothing but its extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.PresetTeamUnit obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.PresetTeamUnit))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.PresetTeamUnit), obj.GetType());
        }
        {
            var value = obj.idcard_template;
            // A zero template id or level is not written; a reader then sees the field as absent
            // and keeps whatever value the new object starts with.
            if (value != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)value, writer);
            }
        }
        {
            var value = obj.level;
            if (value != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)value, writer);
            }
        }
        {
            var value = obj.status;
            // For status the skipped value is 1 rather than 0, so status 1 is never put on the
            // wire and only 2 is written explicitly.
            if (value != (game.net.data.StoC.PresetTeamUnit.STATUS)1)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                var tmp = value;
// Only the two known enum values are mapped to their numbers; any other value reaches
// ThrowEnumException instead of being written as a raw integer.
switch (tmp)
	{
		case (game.net.data.StoC.PresetTeamUnit.STATUS)1:
			ProtoWriter.WriteInt32((int)1, writer);
			break;
		case (game.net.data.StoC.PresetTeamUnit.STATUS)2:
			ProtoWriter.WriteInt32((int)2, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
	}

            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a PresetTeamUnit; template id and level are plain unsigned varints, and status is
    /// checked against the known enum values.
    /// </summary>
    private static game.net.data.StoC.PresetTeamUnit Read(game.net.data.StoC.PresetTeamUnit obj, ProtoReader reader)
    {
        // The decoded status passes through this local, so an unknown number on the wire raises an
        // error through ThrowEnumException instead of reaching obj.status.
        game.net.data.StoC.PresetTeamUnit.STATUS faist = default;
        
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.PresetTeamUnit(), reader);
                {

                    var value = reader.ReadUInt32();
                    obj.idcard_template =  value;

                }
                break;
            case 2:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.PresetTeamUnit(), reader);
                {

                    var value = reader.ReadUInt32();
                    obj.level =  value;

                }
                break;
            case 3:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.PresetTeamUnit(), reader);
                {

                    // Status is read as a plain int32 with no zigzag hint, matching the WriteInt32
                    // under the Variant header on the write side.
                    var value = reader.ReadInt32();
                    switch (value)
                    {
                        case 1:
                            faist = (game.net.data.StoC.PresetTeamUnit.STATUS)1;
                            break;
                        case 2:
                            faist = (game.net.data.StoC.PresetTeamUnit.STATUS)2;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(game.net.data.StoC.PresetTeamUnit.STATUS), value);
                            break;
                    }
                    var value0 = faist;
                    obj.status =  value0;

                }
                break;
            default:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.PresetTeamUnit(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.PresetTeamUnit(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a STATUS value on its own under field 1 as a plain varint, accepting only the values
    /// 1 and 2.
    /// </summary>
    private static void Write(game.net.data.StoC.PresetTeamUnit.STATUS obj, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        var tmp = obj;
        switch (tmp)
        	{
        		case (game.net.data.StoC.PresetTeamUnit.STATUS)1:
        			ProtoWriter.WriteInt32((int)1, writer);
        			break;
        		case (game.net.data.StoC.PresetTeamUnit.STATUS)2:
        			ProtoWriter.WriteInt32((int)2, writer);
        			break;
        		default:
        			ProtoWriter.ThrowEnumException(writer, obj);
        			break;
        	}
    }
    /// <summary>
    /// Reads one int32 from the current position with no field loop and no header, and maps it to
    /// STATUS; 1 and 2 are accepted and any other number goes to ThrowEnumException.
    /// </summary>
    private static game.net.data.StoC.PresetTeamUnit.STATUS Read(game.net.data.StoC.PresetTeamUnit.STATUS obj, ProtoReader reader)
    {
        game.net.data.StoC.PresetTeamUnit.STATUS faist = default;
        
        
            {

			var value = reader.ReadInt32();
			switch (value)
			{
				case 1:
					faist = (game.net.data.StoC.PresetTeamUnit.STATUS)1;
					break;
				case 2:
					faist = (game.net.data.StoC.PresetTeamUnit.STATUS)2;
					break;
				default:
					reader.ThrowEnumException(typeof(game.net.data.StoC.PresetTeamUnit.STATUS), value);
					break;
			}

            }

        return faist;
    }
    /// <summary>
    /// Writes a Quest: the main quest record as sub-message field 1 when present, then each entry
    /// of subs as repeated sub-message field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.Quest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.Quest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Quest), obj.GetType());
        }
        {
            var value = obj.quest;
            if (value != null)
            {
                // The header for field 1 with the String wire type is the single byte 0x0A, and
                // the nested Write then fills the length-prefixed body.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // A null subs list and an empty one both write nothing, so the reader cannot tell them
            // apart.
            System.Collections.Generic.List<game.net.data.StoC.db_character_quest_sub> items = obj.subs;
            if (items != null)
                foreach (var item in items)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a Quest; the nested quest record is merged into any existing instance, and subs
    /// entries are read as consecutive field 2 sub-messages.
    /// </summary>
    private static game.net.data.StoC.Quest Read(game.net.data.StoC.Quest obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.Quest(), reader);
                {
                    // The existing quest object is handed to the nested Read so that a second
                    // occurrence of field 1 merges into the same instance instead of replacing it.
                    var tmp = obj.quest;
				var token = ProtoReader.StartSubItem(reader);
				var value = Read(tmp, reader);
				ProtoReader.EndSubItem(token, reader);
				// The assignment is guarded so that a null result never clears an existing value.
				if (value != null) obj.quest = value;
                }
                break;
            case 2:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.Quest(), reader);
                {
                    var list = obj.subs;
                    if (list == null) list = new System.Collections.Generic.List<game.net.data.StoC.db_character_quest_sub>();
                    // As with the other repeated fields, consecutive field 2 entries are drained
                    // here, each read into a fresh instance.
                    int field = reader.FieldNumber;
                    do
                    {
                        var token = ProtoReader.StartSubItem(reader);
                        var value = Read((game.net.data.StoC.db_character_quest_sub) null, reader);
                        
                        ProtoReader.EndSubItem(token, reader); list.Add(value);
                    } while(reader.TryReadFieldHeader(field));
                }
                break;
            default:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.Quest(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.Quest(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the award response: result and achievement id always, then the treasure sub-message
    /// only when it is non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCAchievementGetAward_0x203 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCAchievementGetAward_0x203))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCAchievementGetAward_0x203), obj.GetType());
        }
        {
            var value = obj.result;
            
                // Unlike PresetTeamUnit, result and idachievement have no default check, so a zero
                // is still written, e.g. result 0 costs the two bytes 0x08 0x00.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)value, writer);
            
        }
        {
            var value = obj.idachievement;
            
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)value, writer);
            
        }
        {
            // treasure goes through the Write overload chosen by its field type, framed as a
            // length-delimited sub-message under field 3.
            var value = obj.treasure;
            if (value != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the award response; result and achievement id are unsigned varints, and treasure is
    /// merged into any instance already present.
    /// </summary>
    private static game.net.data.StoC.SCAchievementGetAward_0x203 Read(game.net.data.StoC.SCAchievementGetAward_0x203 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementGetAward_0x203(), reader);
                {

                    var value = reader.ReadUInt32();
                    obj.result =  value;

                }
                break;
            case 2:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementGetAward_0x203(), reader);
                {

                    var value = reader.ReadUInt32();
                    obj.idachievement =  value;

                }
                break;
            case 3:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementGetAward_0x203(), reader);
                {
                    // The current treasure is passed in so that repeated field 3 data merges into
                    // it, and a non-null result is stored back.
                    var tmp = obj.treasure;
				var token = ProtoReader.StartSubItem(reader);
				var value = Read(tmp, reader);
				ProtoReader.EndSubItem(token, reader);
				if (value != null) obj.treasure = value;
                }
                break;
            default:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementGetAward_0x203(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementGetAward_0x203(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a rank list: result and time always, the user entries as repeated field 3, the
    /// caller's own index and points only when non-zero, and the raw rank_users bytes when present.
    /// </summary>
    private static void Write(game.net.data.StoC.SCAchievementRanklist_0x150 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCAchievementRanklist_0x150))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCAchievementRanklist_0x150), obj.GetType());
        }
        {
            var value = obj.result;
            
                // result and time are written even when zero, giving the reader an explicit value
                // every time.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)value, writer);
            
        }
        {
            var value = obj.time;
            
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)value, writer);
            
        }
        {
            System.Collections.Generic.List<game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser> items = obj.users;
            if (items != null)
                foreach (var item in items)
                {
                    // Each user becomes its own length-delimited entry under field 3, written in
                    // list order.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
        }
        {
            var value = obj.my_index;
            // my_index and my_point are zigzag-encoded, so -3 is written as 5 and 3 as 6; zero is
            // skipped and comes back as the object's initial value.
            if (value != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32((int)value, writer);
            }
        }
        {
            var value = obj.my_point;
            if (value != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32((int)value, writer);
            }
        }
        {
            // The byte array is written as it is, with a length prefix under field 6; the header
            // byte is (6 << 3) | 2 = 0x32.
            var value = obj.rank_users;
            if (value != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteBytes(value, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a rank list; signed fields need the zigzag hint, and byte field 6 is accumulated
    /// rather than replaced.
    /// </summary>
    private static game.net.data.StoC.SCAchievementRanklist_0x150 Read(game.net.data.StoC.SCAchievementRanklist_0x150 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150(), reader);
                {

                    var value = reader.ReadUInt32();
                    obj.result =  value;

                }
                break;
            case 2:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150(), reader);
                {

                    var value = reader.ReadUInt32();
                    obj.time =  value;

                }
                break;
            case 3:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150(), reader);
                {
                    var list = obj.users;
                    if (list == null) list = new System.Collections.Generic.List<game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser>();
                    // The repeated user entries are drained with the same consecutive-field loop
                    // used for the other lists.
                    int field = reader.FieldNumber;
                    do
                    {
                        var token = ProtoReader.StartSubItem(reader);
                        var value = Read((game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser) null, reader);
                        
                        ProtoReader.EndSubItem(token, reader); list.Add(value);
                    } while(reader.TryReadFieldHeader(field));
                }
                break;
            case 4:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150(), reader);
                {
                    // Field 4 was written with SignedVariant, so the hint is needed for ReadInt32
                    // to undo the zigzag; without it 5 would come back as 5 rather than -3.
                    reader.Hint(WireType.SignedVariant);
                    var value = reader.ReadInt32();
                    obj.my_index =  value;

                }
                break;
            case 5:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150(), reader);
                {
                    reader.Hint(WireType.SignedVariant);
                    var value = reader.ReadInt32();
                    obj.my_point =  value;

                }
                break;
            case 6:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150(), reader);
                {
                    // AppendBytes adds the newly read bytes to the existing array, so two
                    // occurrences of field 6 are concatenated; the result is stored only when
                    // non-null.
                    var token = ProtoReader.AppendBytes(obj.rank_users, reader);
                    if (token != null) obj.rank_users = token;
                }
                break;
            default:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150(), reader);
        return obj;
    }
    /// <summary>
    /// Writes one ranked user: id as an unsigned 64-bit varint, the name when non-null, then point,
    /// index and level as zigzag int32s.
    /// </summary>
    private static void Write(game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser), obj.GetType());
        }
        {
            var value = obj.id;
            
                // The id is written even when zero, and as a 64-bit varint it can take up to ten
                // bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64((ulong)value, writer);
            
        }
        {
            var value = obj.name;
            if (value != null)
            {
                // A null name is left out entirely, while an empty string is written as a
                // zero-length field.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(value, writer);
            }
        }
        {
            var value = obj.point;
            
                // point, index and level are always written, zero included, each with zigzag
                // encoding so that negative values stay short.
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32((int)value, writer);
            
        }
        {
            var value = obj.index;
            
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32((int)value, writer);
            
        }
        {
            var value = obj.level;
            
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32((int)value, writer);
            
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads one ranked user; the three int fields need the signed hint to match the zigzag
    /// encoding used by the writer.
    /// </summary>
    private static game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser Read(game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser(), reader);
                {

                    var value = reader.ReadUInt64();
                    obj.id =  value;

                }
                break;
            case 2:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser(), reader);
                {

                    var value = reader.ReadString();
                    // The name is assigned only when the read returned a string, so the field
                    // keeps its earlier value otherwise.
                    if (value != null) obj.name = value;

                }
                break;
            case 3:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser(), reader);
                {
                    reader.Hint(WireType.SignedVariant);
                    var value = reader.ReadInt32();
                    obj.point =  value;

                }
                break;
            case 4:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser(), reader);
                {
                    // Each signed field sets its own hint just before its read, one hint per
                    // ReadInt32 call.
                    reader.Hint(WireType.SignedVariant);
                    var value = reader.ReadInt32();
                    obj.index =  value;

                }
                break;
            case 5:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser(), reader);
                {
                    reader.Hint(WireType.SignedVariant);
                    var value = reader.ReadInt32();
                    obj.level =  value;

                }
                break;
            default:
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAchievementRanklist_0x150.AchievementUser(), reader);
        return obj;
    }
    /// <summary>
    /// Writes an activity purchase response: result and activity id always, the consume sub-message
    /// when present, then count and buy_count as zigzag values only when non-zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCActivityBuy_0x13A obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCActivityBuy_0x13A))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCActivityBuy_0x13A), obj.GetType());
        }
        {
            var value = obj.result;
            
                // result and idactivity are unsigned varints written without a default check, so
                // zero values still appear.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)value, writer);
            
        }
        {
            var value = obj.idactivity;
            
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)value, writer);
            
        }
        {
            var value = obj.consume;
            if (value != null)
            {
                // consume is framed as a length-delimited sub-message under field 3, and the
                // overload used for its body is picked by its declared type.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            var value = obj.count;
            // A zero count or buy_count is skipped; a non-zero value such as -2 goes on the wire
            // as zigzag 3.
            if (value != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32((int)value, writer);
            }
        }
        {
            var value = obj.buy_count;
            if (value != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32((int)value, writer);
            }
        }
        // Any extension fields held on the object are appended last, after the five known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
