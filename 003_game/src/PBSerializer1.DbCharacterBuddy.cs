/*
 * Reads and writes protobuf wire data for several server-to-client record types (a boss-rush level
 * record, a buddy record, a buddy command, a buddy help record) and two nested enums, as
 * hand-built members of a protobuf-net TypeModel. Each Write method emits a field header and value
 * for every member that differs from its zero, false, null or empty value, then appends any
 * retained extension data. Each Read method loops over incoming field headers, creates the target
 * object lazily on the first field and registers it with the reader, and routes unrecognised field
 * numbers into the object's extension data. The enum pairs translate between enum members and
 * fixed wire numbers starting at 1 and throw on anything outside that set.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// Decodes a boss-rush level record, merging into the passed instance when one is given: fields
	/// present on the wire overwrite members, and absent fields are left untouched, so the
	/// instance's existing values survive.
	/// </summary>
	private static game.net.data.StoC.db_character_boss_rush_level Read(game.net.data.StoC.db_character_boss_rush_level instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 once the current message ends, so the loop stops there; a
		// repeated field number simply runs its case again and the last value wins.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
			case 1:
			// The object is created only when a field actually arrives, and every case repeats the
			// same check so that the first field of any number triggers creation.
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_boss_rush_level();
					// NoteObject registers the new object with the reader straight after
					// construction, before any member is read, which is the point protobuf-net's
					// reference tracking expects it.
					ProtoReader.NoteObject(instance, source);
				}
				instance.idboss_rush = source.ReadUInt32();
			break;
			case 2:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_boss_rush_level();
					ProtoReader.NoteObject(instance, source);
				}
				instance.match = source.ReadUInt32();
			break;
			case 3:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_boss_rush_level();
					ProtoReader.NoteObject(instance, source);
				}
				instance.level = source.ReadUInt32();
			break;
			case 4:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_boss_rush_level();
					ProtoReader.NoteObject(instance, source);
				}
				instance.battle_time = source.ReadUInt32();
			break;
			case 5:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_boss_rush_level();
					ProtoReader.NoteObject(instance, source);
				}
				// The hint makes the reader zigzag-decode the varint, matching a writer that used
				// WireType.SignedVariant; for example, the wire value 1 decodes to -1 and 2
				// decodes to 1, whereas reading it plainly would give 1 and 2.
				source.Hint(WireType.SignedVariant);
				instance.hp = source.ReadInt32();
			break;
			case 6:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_boss_rush_level();
					ProtoReader.NoteObject(instance, source);
				}
				source.Hint(WireType.SignedVariant);
				instance.hp_max = source.ReadInt32();
			break;
			case 7:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_boss_rush_level();
					ProtoReader.NoteObject(instance, source);
				}
				instance.attacked = source.ReadBoolean();
			break;
			case 8:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_boss_rush_level();
					ProtoReader.NoteObject(instance, source);
				}
				instance.killed = source.ReadBoolean();
			break;
			case 9:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_boss_rush_level();
					ProtoReader.NoteObject(instance, source);
				}
				string hp_str = source.ReadString();
				// Only a non-null result replaces the member, so a null from the reader never
				// overwrites a string the instance already holds.
				if (hp_str!=null) instance.hp_str = hp_str;
			break;
			case 10:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_boss_rush_level();
					ProtoReader.NoteObject(instance, source);
				}
				instance.finish_time = source.ReadUInt32();
			break;
			case 11:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_boss_rush_level();
					ProtoReader.NoteObject(instance, source);
				}
				instance.attack_count = source.ReadUInt32();
			break;
			default:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_boss_rush_level();
					ProtoReader.NoteObject(instance, source);
				}
				// Any field number not listed above, including gaps in the numbering, is kept as
				// extension data on the instance instead of being dropped, so it can be written
				// back out later.
				source.AppendExtensionData(instance);
			break;
			}
		// An empty message reaches this point with no field read and still yields a new,
		// registered object, so callers never receive null from this method.
		if(instance == null)
		{
			instance = new game.net.data.StoC.db_character_boss_rush_level();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Encodes a buddy record field by field in ascending field-number order; numbers 3, 6, 11, 13
	/// and 14 are never written by this method.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_buddy instance, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact class is accepted: an instance of a derived type throws here before
		// anything is written, because this writer knows only the base members.
		if(instance.GetType() != typeof(game.net.data.StoC.db_character_buddy)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_buddy), instance.GetType());
		ulong idbuddy = instance.idbuddy;
		// Zero-valued members are skipped entirely, so a reader that sees no field 1 gets whatever
		// the target already held, which the Read counterpart leaves unassigned.
		if(idbuddy != (ulong)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(idbuddy, dest);
		}
		string name = instance.name;
		// Both null and empty strings are omitted; an empty name therefore does not survive a
		// round trip as a distinct value from an unset one.
		if(name != null && name != (string)"")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		uint level = instance.level;
		if(level != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(level, dest);
		}
		uint login_time = instance.login_time;
		if(login_time != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(login_time, dest);
		}
		uint help_time = instance.help_time;
		if(help_time != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(help_time, dest);
		}
		uint help_count = instance.help_count;
		if(help_count != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(help_count, dest);
		}
		uint help_point = instance.help_point;
		if(help_point != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(help_point, dest);
		}
		bool isbuddy = instance.isbuddy;
		// A false boolean is the default and is not written; only true produces field 10 on the
		// wire.
		if(isbuddy)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isbuddy, dest);
		}
		int status = instance.status;
		if(status != 0)
		{
			// Signed members use zigzag encoding, so a status of -1 takes one byte instead of the
			// ten a plain varint would need for a negative int.
			ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(status, dest);
		}
		uint status_time = instance.status_time;
		if(status_time != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(status_time, dest);
		}
		int boss_hp = instance.boss_hp;
		if(boss_hp != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(boss_hp, dest);
		}
		int boss_hp_max = instance.boss_hp_max;
		if(boss_hp_max != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(boss_hp_max, dest);
		}
		uint boss_level = instance.boss_level;
		if(boss_level != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(boss_level, dest);
		}
		uint boss_time = instance.boss_time;
		if(boss_time != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(boss_time, dest);
		}
		byte[] legion = instance.legion;
		// Unlike the strings, the byte array is omitted only when null; an empty array is still
		// written as a zero-length field 20.
		if(legion != null)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
			ProtoWriter.WriteBytes(legion, dest);
		}
		string intro = instance.intro;
		if(intro != null && intro != (string)"")
		{
			ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
			ProtoWriter.WriteString(intro, dest);
		}
		// Extension data gathered by Read from unrecognised fields is appended last, after all
		// known fields, which lets unknown data pass through a read-write cycle.
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}
	/// <summary>
	/// Decodes a buddy record, following the same lazy-creation and merge rules as the other Read
	/// methods; cases exist only for the field numbers the matching Write emits.
	/// </summary>
	private static game.net.data.StoC.db_character_buddy Read(game.net.data.StoC.db_character_buddy instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
			case 1:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				// The 64-bit id is read with ReadUInt64 to match the WriteUInt64 used on the write
				// side; reading it as 32-bit would lose the upper bits.
				instance.idbuddy = source.ReadUInt64();
			break;
			case 2:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				string name = source.ReadString();
				if (name!=null) instance.name = name;
			break;
			case 4:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				instance.level = source.ReadUInt32();
			break;
			case 5:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				instance.login_time = source.ReadUInt32();
			break;
			case 7:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				instance.help_time = source.ReadUInt32();
			break;
			case 8:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				instance.help_count = source.ReadUInt32();
			break;
			case 9:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				instance.help_point = source.ReadUInt32();
			break;
			case 10:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				instance.isbuddy = source.ReadBoolean();
			break;
			case 12:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				// Hinting is required for each signed field on its own; status, boss_hp and
				// boss_hp_max all rely on it to undo the zigzag encoding.
				source.Hint(WireType.SignedVariant);
				instance.status = source.ReadInt32();
			break;
			case 15:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				instance.status_time = source.ReadUInt32();
			break;
			case 16:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				source.Hint(WireType.SignedVariant);
				instance.boss_hp = source.ReadInt32();
			break;
			case 17:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				source.Hint(WireType.SignedVariant);
				instance.boss_hp_max = source.ReadInt32();
			break;
			case 18:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				instance.boss_level = source.ReadUInt32();
			break;
			case 19:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				instance.boss_time = source.ReadUInt32();
			break;
			case 20:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				// AppendBytes adds the incoming bytes onto the existing array rather than
				// replacing it, so a second field 20, or a merge into an instance that already had
				// legion bytes, yields the concatenation.
				byte[] legion = ProtoReader.AppendBytes(instance.legion, source);
				if (legion!=null) instance.legion = legion;
			break;
			case 21:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				string intro = source.ReadString();
				if (intro!=null) instance.intro = intro;
			break;
			default:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy();
					ProtoReader.NoteObject(instance, source);
				}
				// Numbers such as 3, 6 and 11, which have no case here, land in extension data
				// along with any other unknown field.
				source.AppendExtensionData(instance);
			break;
			}
		if(instance == null)
		{
			instance = new game.net.data.StoC.db_character_buddy();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Encodes a buddy command with seven fields numbered 1 through 7, using zigzag encoding for
	/// the three signed members and skipping every member equal to its default.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_buddy_command instance, ProtoBuf.ProtoWriter dest)
	{
		// The same exact-type check as the other writers rejects derived instances before any
		// bytes are emitted.
		if(instance.GetType() != typeof(game.net.data.StoC.db_character_buddy_command)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_buddy_command), instance.GetType());
		ulong idbuddy = instance.idbuddy;
		if(idbuddy != (ulong)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(idbuddy, dest);
		}
		uint id = instance.id;
		if(id != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		uint command = instance.command;
		if(command != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(command, dest);
		}
		string content = instance.content;
		// Null and empty content are both left off the wire.
		if(content != null && content != (string)"")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(content, dest);
		}
		int status = instance.status;
		if(status != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(status, dest);
		}
		int param0 = instance.param0;
		if(param0 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(param0, dest);
		}
		int param1 = instance.param1;
		if(param1 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(param1, dest);
		}
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}
	/// <summary>
	/// Decodes a buddy command, merging into an existing instance if one is supplied and creating
	/// one only on demand.
	/// </summary>
	private static game.net.data.StoC.db_character_buddy_command Read(game.net.data.StoC.db_character_buddy_command instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
			case 1:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_command();
					ProtoReader.NoteObject(instance, source);
				}
				instance.idbuddy = source.ReadUInt64();
			break;
			case 2:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_command();
					ProtoReader.NoteObject(instance, source);
				}
				instance.id = source.ReadUInt32();
			break;
			case 3:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_command();
					ProtoReader.NoteObject(instance, source);
				}
				instance.command = source.ReadUInt32();
			break;
			case 4:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_command();
					ProtoReader.NoteObject(instance, source);
				}
				string content = source.ReadString();
				if (content!=null) instance.content = content;
			break;
			case 5:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_command();
					ProtoReader.NoteObject(instance, source);
				}
				// Fields 5, 6 and 7 were written as signed varints, so each needs the hint before
				// ReadInt32.
				source.Hint(WireType.SignedVariant);
				instance.status = source.ReadInt32();
			break;
			case 6:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_command();
					ProtoReader.NoteObject(instance, source);
				}
				source.Hint(WireType.SignedVariant);
				instance.param0 = source.ReadInt32();
			break;
			case 7:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_command();
					ProtoReader.NoteObject(instance, source);
				}
				source.Hint(WireType.SignedVariant);
				instance.param1 = source.ReadInt32();
			break;
			default:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_command();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			break;
			}
		if(instance == null)
		{
			instance = new game.net.data.StoC.db_character_buddy_command();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes the command status enum as field 1 with a plain varint holding its wire number, not
	/// the enum's underlying numeric value.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_buddy_command.STATUS instance, ProtoBuf.ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Each member maps to a fixed wire number counting from 1; for example, HANDLED is written
		// as 2 and STATUS_NUMBER as 4.
		if(instance == game.net.data.StoC.db_character_buddy_command.STATUS.NONE) ProtoWriter.WriteInt32(1, dest);
		else if(instance == game.net.data.StoC.db_character_buddy_command.STATUS.HANDLED) ProtoWriter.WriteInt32(2, dest);
		else if(instance == game.net.data.StoC.db_character_buddy_command.STATUS.FINISHED) ProtoWriter.WriteInt32(3, dest);
		else if(instance == game.net.data.StoC.db_character_buddy_command.STATUS.STATUS_NUMBER) ProtoWriter.WriteInt32(4, dest);
		else ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
	}
	/// <summary>
	/// Reads the status enum by translating the wire number back to its member; the incoming
	/// instance argument is not consulted.
	/// </summary>
	private static game.net.data.StoC.db_character_buddy_command.STATUS Read(game.net.data.StoC.db_character_buddy_command.STATUS instance, ProtoBuf.ProtoReader source)
	{
		game.net.data.StoC.db_character_buddy_command.STATUS result = default(game.net.data.StoC.db_character_buddy_command.STATUS);
		// The value is read directly with no field-header call here, so the reader must already be
		// positioned on the enum's value.
		int fieldNumber = source.ReadInt32();
		if(fieldNumber == 1) result = game.net.data.StoC.db_character_buddy_command.STATUS.NONE;
		else if(fieldNumber == 2) result = game.net.data.StoC.db_character_buddy_command.STATUS.HANDLED;
		else if(fieldNumber == 3) result = game.net.data.StoC.db_character_buddy_command.STATUS.FINISHED;
		else if(fieldNumber == 4) result = game.net.data.StoC.db_character_buddy_command.STATUS.STATUS_NUMBER;
		else source.ThrowEnumException(typeof(game.net.data.StoC.db_character_buddy_command.STATUS), fieldNumber);
		return result;
	}
	/// <summary>
	/// Encodes a buddy help record with five fields; point is the only signed member and is
	/// zigzag-encoded, while the two booleans appear only when true.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_buddy_help instance, ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(game.net.data.StoC.db_character_buddy_help)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_buddy_help), instance.GetType());
		ulong idbuddy = instance.idbuddy;
		if(idbuddy != (ulong)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(idbuddy, dest);
		}
		uint help_time = instance.help_time;
		if(help_time != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(help_time, dest);
		}
		int point = instance.point;
		if(point != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(point, dest);
		}
		// Both flags are independent: got and trash may each be written or omitted regardless of
		// the other.
		bool got = instance.got;
		if(got)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(got, dest);
		}
		bool trash = instance.trash;
		if(trash)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(trash, dest);
		}
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}
	/// <summary>
	/// Decodes a buddy help record, with unknown field numbers above 5 or below 1 going to
	/// extension data.
	/// </summary>
	private static game.net.data.StoC.db_character_buddy_help Read(game.net.data.StoC.db_character_buddy_help instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
			case 1:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_help();
					ProtoReader.NoteObject(instance, source);
				}
				instance.idbuddy = source.ReadUInt64();
			break;
			case 2:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_help();
					ProtoReader.NoteObject(instance, source);
				}
				instance.help_time = source.ReadUInt32();
			break;
			case 3:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_help();
					ProtoReader.NoteObject(instance, source);
				}
				// Point was written as a signed varint, so the hint is needed to zigzag-decode it
				// correctly.
				source.Hint(WireType.SignedVariant);
				instance.point = source.ReadInt32();
			break;
			case 4:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_help();
					ProtoReader.NoteObject(instance, source);
				}
				instance.got = source.ReadBoolean();
			break;
			case 5:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_help();
					ProtoReader.NoteObject(instance, source);
				}
				instance.trash = source.ReadBoolean();
			break;
			default:
			if(instance == null)
				{
					instance = new game.net.data.StoC.db_character_buddy_help();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			break;
			}
		if(instance == null)
		{
			instance = new game.net.data.StoC.db_character_buddy_help();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes the buddy-got enum as field 1 with wire numbers 1 through 5; for example, GOT is
	/// written as 3 and TRASH as 4.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_buddy.BUDDY_GOT instance, ProtoBuf.ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if(instance == game.net.data.StoC.db_character_buddy.BUDDY_GOT.NONE) ProtoWriter.WriteInt32(1, dest);
		else if(instance == game.net.data.StoC.db_character_buddy.BUDDY_GOT.GETTING) ProtoWriter.WriteInt32(2, dest);
		else if(instance == game.net.data.StoC.db_character_buddy.BUDDY_GOT.GOT) ProtoWriter.WriteInt32(3, dest);
		else if(instance == game.net.data.StoC.db_character_buddy.BUDDY_GOT.TRASH) ProtoWriter.WriteInt32(4, dest);
		else if(instance == game.net.data.StoC.db_character_buddy.BUDDY_GOT.BUDDY_GOT_NUMBER) ProtoWriter.WriteInt32(5, dest);
		else ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
	}
	/// <summary>
	/// Maps a wire number back to a buddy-got member, reading the raw value without a field header
	/// in the same way as the status reader.
	/// </summary>
	private static game.net.data.StoC.db_character_buddy.BUDDY_GOT Read(game.net.data.StoC.db_character_buddy.BUDDY_GOT instance, ProtoBuf.ProtoReader source)
	{
		game.net.data.StoC.db_character_buddy.BUDDY_GOT result = default(game.net.data.StoC.db_character_buddy.BUDDY_GOT);
		int fieldNumber = source.ReadInt32();
		if(fieldNumber == 1) result = game.net.data.StoC.db_character_buddy.BUDDY_GOT.NONE;
		else if(fieldNumber == 2) result = game.net.data.StoC.db_character_buddy.BUDDY_GOT.GETTING;
		else if(fieldNumber == 3) result = game.net.data.StoC.db_character_buddy.BUDDY_GOT.GOT;
		else if(fieldNumber == 4) result = game.net.data.StoC.db_character_buddy.BUDDY_GOT.TRASH;
		else if(fieldNumber == 5) result = game.net.data.StoC.db_character_buddy.BUDDY_GOT.BUDDY_GOT_NUMBER;
		else source.ThrowEnumException(typeof(game.net.data.StoC.db_character_buddy.BUDDY_GOT), fieldNumber);
		return result;
	}
}
