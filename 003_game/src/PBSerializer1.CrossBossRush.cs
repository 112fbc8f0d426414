/*
 * Hand-written protobuf-net serialization for the cross boss-rush and buddy messages, in a
 * Write/Read overload pair per message or enum type, all on the partial TypeModel class. Each
 * Write emits fields in ascending field-number order. Each list element is framed as a
 * length-prefixed sub-item, and the writer then recurses into that element type's own Write. Each
 * Read loops over field headers until the current message or sub-item ends, dispatching on field
 * number, so it accepts fields in any order. Unknown fields are kept as extension data on read and
 * written back at the end of Write, so data this code does not know about survives a round trip.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// Writes every scalar field unconditionally, zeros included. So idbattle = 0 still costs two
	/// bytes (0x08 0x00), and idbattle = 300 becomes header 0x08 followed by the varint bytes 0xAC
	/// 0x02.
	/// </summary>
	private static void Write(cross.BattleInfoRandom value, ProtoWriter writer)
	{
		// The check is an exact type comparison, so an instance of a class derived from
		// BattleInfoRandom is handed to ThrowUnexpectedSubtype instead of being written as the
		// base message.
		if (value.GetType() != typeof(cross.BattleInfoRandom))
		{
			ThrowUnexpectedSubtype(typeof(cross.BattleInfoRandom), value.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.idbattle, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.idfield_type, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.idfield_effect, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.idbuff_before, writer);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.idbuff_before_count, writer);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.idbuff_after, writer);
		// Field 7 is repeated. Each unit gets its own header, so three units produce three field-7
		// entries. A null list writes nothing for field 7, and so does an empty list.
		List<cross.BattleRandomUnit> randomUnits = value.random_units;
		if (randomUnits != null)
		{
			foreach (cross.BattleRandomUnit unit in randomUnits)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested Write so the writer can
				// length-prefix the unit's bytes. The token must be passed back unchanged, and the
				// calls must stay paired around exactly one element.
				SubItemToken token = ProtoWriter.StartSubItem(unit, writer);
				Write(unit, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.iduint_template, writer);
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.idbuff_enemy_after, writer);
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.idbuff_enemy_after_count, writer);
		// Re-emits any unknown fields captured by Read, after the known fields.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads until ReadFieldHeader returns 0, which happens at the end of the stream or of the
	/// enclosing sub-item. Passing null for instance lets the reader construct the object. A
	/// non-null instance has the incoming fields applied on top of its current values.
	/// </summary>
	private static cross.BattleInfoRandom Read(cross.BattleInfoRandom instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The object is created on the first header. It is registered with NoteObject before
			// any field is assigned, so the reader knows about it while nested reads are still
			// running.
			if (instance == null)
			{
				instance = new cross.BattleInfoRandom();
				ProtoReader.NoteObject(instance, reader);
			}
			switch (field)
			{
				case 1:
					instance.idbattle = reader.ReadUInt32();
					break;
				case 2:
					instance.idfield_type = reader.ReadUInt32();
					break;
				case 3:
					instance.idfield_effect = reader.ReadUInt32();
					break;
				case 4:
					instance.idbuff_before = reader.ReadUInt32();
					break;
				case 5:
					instance.idbuff_before_count = reader.ReadUInt32();
					break;
				case 6:
					instance.idbuff_after = reader.ReadUInt32();
					break;
				case 7:
				{
					// Consecutive field-7 entries are read in one pass. The first header was
					// already consumed by the outer loop, and TryReadFieldHeader below takes the
					// next header only when it repeats the same field number. Anything else is
					// left for the outer loop to read.
					List<cross.BattleRandomUnit> units = instance.random_units ?? new List<cross.BattleRandomUnit>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// default(...) is null, so the nested Read builds a fresh BattleRandomUnit
						// for each element instead of merging into an existing one.
						cross.BattleRandomUnit unit = Read(default(cross.BattleRandomUnit), reader);
						ProtoReader.EndSubItem(token, reader);
						units.Add(unit);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 8:
					instance.iduint_template = reader.ReadUInt32();
					break;
				case 9:
					instance.idbuff_enemy_after = reader.ReadUInt32();
					break;
				case 10:
					instance.idbuff_enemy_after_count = reader.ReadUInt32();
					break;
				// Field numbers outside 1 to 10 are stored as extension data rather than dropped,
				// and Write appends them back out.
				default:
					reader.AppendExtensionData(instance);
					break;
			}
		}
		// An empty message, or an empty sub-item, has no headers, so the loop body never ran. This
		// still produces a registered default instance, so callers never get null back.
		if (instance == null)
		{
			instance = new cross.BattleInfoRandom();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Same scheme as BattleInfoRandom with two variant fields: id is field 1 and idunit is field
	/// 2.
	/// </summary>
	private static void Write(cross.BattleRandomUnit value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(cross.BattleRandomUnit))
		{
			ThrowUnexpectedSubtype(typeof(cross.BattleRandomUnit), value.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.id, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.idunit, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Used for each list element of BattleInfoRandom.random_units. It reads only up to the end of
	/// the sub-item opened by the caller.
	/// </summary>
	private static cross.BattleRandomUnit Read(cross.BattleRandomUnit instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new cross.BattleRandomUnit();
				ProtoReader.NoteObject(instance, reader);
			}
			switch (field)
			{
				case 1:
					instance.id = reader.ReadUInt32();
					break;
				case 2:
					instance.idunit = reader.ReadUInt32();
					break;
				default:
					reader.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null)
		{
			instance = new cross.BattleRandomUnit();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// BossRush has no known fields, so only previously captured extension data is written.
	/// </summary>
	private static void Write(cross.BossRush value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(cross.BossRush))
		{
			ThrowUnexpectedSubtype(typeof(cross.BossRush), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// With no known fields, every header read here goes into extension data. A message with
	/// content is therefore preserved opaquely, and an empty one still yields a new instance.
	/// </summary>
	private static cross.BossRush Read(cross.BossRush instance, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new cross.BossRush();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new cross.BossRush();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Unlike the message writers, this enum writer emits its own field header 1 before the value.
	/// The values are fixed numbers, not the enum's underlying values: STARTED is written as 1 and
	/// SENT_FAILED as 4. Any other value reaches ThrowEnumException.
	/// </summary>
	private static void Write(cross.BossRush.STATUS value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
			case cross.BossRush.STATUS.STARTED:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case cross.BossRush.STATUS.COMPLETED:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case cross.BossRush.STATUS.SENT:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case cross.BossRush.STATUS.SENT_FAILED:
				ProtoWriter.WriteInt32(4, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}

	/// <summary>
	/// The value parameter is not consulted. The result depends only on the wire number, so 3 maps
	/// to SENT, while 0 or 5 go to ThrowEnumException.
	/// </summary>
	private static cross.BossRush.STATUS Read(cross.BossRush.STATUS value, ProtoReader reader)
	{
		int number = reader.ReadInt32();
		switch (number)
		{
			case 1:
				return cross.BossRush.STATUS.STARTED;
			case 2:
				return cross.BossRush.STATUS.COMPLETED;
			case 3:
				return cross.BossRush.STATUS.SENT;
			case 4:
				return cross.BossRush.STATUS.SENT_FAILED;
			default:
				reader.ThrowEnumException(typeof(cross.BossRush.STATUS), number);
				return default(cross.BossRush.STATUS);
		}
	}

	/// <summary>
	/// Field 2 is written as an unsigned 64-bit varint, so a large iduser can take up to ten bytes.
	/// The other numeric fields are 32-bit.
	/// </summary>
	private static void Write(cross.BossRushLevel value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(cross.BossRushLevel))
		{
			ThrowUnexpectedSubtype(typeof(cross.BossRushLevel), value.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.level, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(value.iduser, writer);
		// A null name writes no field 3 at all, so on read the name keeps whatever value the
		// instance already had.
		string name = value.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.player_level, writer);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.battle_time, writer);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.power, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes fields 1 to 6 in the same shapes Write emits: iduser as a 64-bit varint and name as
	/// a length-delimited string.
	/// </summary>
	private static cross.BossRushLevel Read(cross.BossRushLevel instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new cross.BossRushLevel();
				ProtoReader.NoteObject(instance, reader);
			}
			switch (field)
			{
				case 1:
					instance.level = reader.ReadUInt32();
					break;
				case 2:
					instance.iduser = reader.ReadUInt64();
					break;
				case 3:
				{
					// The name is assigned only when the read produced a non-null string.
					string name = reader.ReadString();
					if (name != null)
					{
						instance.name = name;
					}
					break;
				}
				case 4:
					instance.player_level = reader.ReadUInt32();
					break;
				case 5:
					instance.battle_time = reader.ReadUInt32();
					break;
				case 6:
					instance.power = reader.ReadUInt32();
					break;
				default:
					reader.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null)
		{
			instance = new cross.BossRushLevel();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Each level is written as a separate length-prefixed field-1 entry. A null or empty list
	/// yields only extension data.
	/// </summary>
	private static void Write(cross.BossRushLevels value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(cross.BossRushLevels))
		{
			ThrowUnexpectedSubtype(typeof(cross.BossRushLevels), value.GetType());
		}
		List<cross.BossRushLevel> levels = value.levels;
		if (levels != null)
		{
			foreach (cross.BossRushLevel level in levels)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(level, writer);
				Write(level, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// BossRushLevels has a single known field, so an if/else replaces the switch. Field 1 collects
	/// levels, and every other number becomes extension data.
	/// </summary>
	private static cross.BossRushLevels Read(cross.BossRushLevels instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new cross.BossRushLevels();
				ProtoReader.NoteObject(instance, reader);
			}
			if (field == 1)
			{
				List<cross.BossRushLevel> levels = instance.levels ?? new List<cross.BossRushLevel>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element starts from null, so every level is a new BossRushLevel read
					// within its own sub-item bounds.
					cross.BossRushLevel level = Read(default(cross.BossRushLevel), reader);
					ProtoReader.EndSubItem(token, reader);
					levels.Add(level);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new cross.BossRushLevels();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Like BossRushLevel, but without a separate player level, and with rank, a signed index and
	/// battle time added.
	/// </summary>
	private static void Write(cross.BossRushPlayer value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(cross.BossRushPlayer))
		{
			ThrowUnexpectedSubtype(typeof(cross.BossRushPlayer), value.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(value.iduser, writer);
		string name = value.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.level, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.power, writer);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.rank, writer);
		// index is the only signed field in these messages, and it is written zigzag-encoded. For
		// example, -1 goes out as varint 1 and 1 goes out as 2, so small negatives stay one byte
		// instead of ten.
		ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(value.index, writer);
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.battle_time, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Mirrors the BossRushPlayer writer field by field, with one special case for index.
	/// </summary>
	private static cross.BossRushPlayer Read(cross.BossRushPlayer instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new cross.BossRushPlayer();
				ProtoReader.NoteObject(instance, reader);
			}
			switch (field)
			{
				case 1:
					instance.iduser = reader.ReadUInt64();
					break;
				case 2:
				{
					string name = reader.ReadString();
					if (name != null)
					{
						instance.name = name;
					}
					break;
				}
				case 3:
					instance.level = reader.ReadUInt32();
					break;
				case 4:
					instance.power = reader.ReadUInt32();
					break;
				case 5:
					instance.rank = reader.ReadUInt32();
					break;
				case 6:
					// The hint makes the reader undo the zigzag encoding. Without it a written -1
					// would be read back as 1's raw varint meaning, and every index value would be
					// decoded wrongly.
					reader.Hint(WireType.SignedVariant);
					instance.index = reader.ReadInt32();
					break;
				case 7:
					instance.battle_time = reader.ReadUInt32();
					break;
				default:
					reader.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null)
		{
			instance = new cross.BossRushPlayer();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Structure is identical to BossRushLevels: repeated field 1, one length-prefixed sub-item per
	/// player.
	/// </summary>
	private static void Write(cross.BossRushPlayers value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(cross.BossRushPlayers))
		{
			ThrowUnexpectedSubtype(typeof(cross.BossRushPlayers), value.GetType());
		}
		List<cross.BossRushPlayer> players = value.players;
		if (players != null)
		{
			foreach (cross.BossRushPlayer player in players)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(player, writer);
				Write(player, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Players arrive as a run of field-1 sub-items. The do/while keeps reading while the next
	/// header is still field 1, and any other field breaks back to the outer loop.
	/// </summary>
	private static cross.BossRushPlayers Read(cross.BossRushPlayers instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new cross.BossRushPlayers();
				ProtoReader.NoteObject(instance, reader);
			}
			if (field == 1)
			{
				List<cross.BossRushPlayer> players = instance.players ?? new List<cross.BossRushPlayer>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					cross.BossRushPlayer player = Read(default(cross.BossRushPlayer), reader);
					ProtoReader.EndSubItem(token, reader);
					players.Add(player);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new cross.BossRushPlayers();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Buddy carries no known fields itself; only extension data is written.
	/// </summary>
	private static void Write(cross.Buddy value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(cross.Buddy))
		{
			ThrowUnexpectedSubtype(typeof(cross.Buddy), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Every header is routed to extension data, and an empty message still returns a registered
	/// instance.
	/// </summary>
	private static cross.Buddy Read(cross.Buddy instance, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new cross.Buddy();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new cross.Buddy();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	private static void Write(cross.Buddy.COMMAND value, ProtoWriter writer)
	{
		// Same scheme as the status enum. BOSS_ASSIST_REQUEST goes out as 1, not 0, so a zero on the wire is
		// rejected on read.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
			case cross.Buddy.COMMAND.BOSS_ASSIST_REQUEST:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case cross.Buddy.COMMAND.BOSS_ASSIST_BATTLE:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case cross.Buddy.COMMAND.BOSS_ASSIST_WANT:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case cross.Buddy.COMMAND.BOSS_ASSIST_RESULT:
				ProtoWriter.WriteInt32(4, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}

	/// <summary>
	/// Reverses the COMMAND writer's table: 1 to 4 map back to the four commands, and any other
	/// number, including 0, goes to ThrowEnumException.
	/// </summary>
	private static cross.Buddy.COMMAND Read(cross.Buddy.COMMAND value, ProtoReader reader)
	{
		int number = reader.ReadInt32();
		switch (number)
		{
			case 1:
				return cross.Buddy.COMMAND.BOSS_ASSIST_REQUEST;
			case 2:
				return cross.Buddy.COMMAND.BOSS_ASSIST_BATTLE;
			case 3:
				return cross.Buddy.COMMAND.BOSS_ASSIST_WANT;
			case 4:
				return cross.Buddy.COMMAND.BOSS_ASSIST_RESULT;
			default:
				reader.ThrowEnumException(typeof(cross.Buddy.COMMAND), number);
				return default(cross.Buddy.COMMAND);
		}
	}

	/// <summary>
	/// Two unsigned varint fields: idspec is field 1 and level is field 2, followed by any captured
	/// extension data.
	/// </summary>
	private static void Write(cross.BuddyAwaken value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(cross.BuddyAwaken))
		{
			ThrowUnexpectedSubtype(typeof(cross.BuddyAwaken), value.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.idspec, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.level, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Read mirrors Write. Fields 1 and 2 fill idspec and level, and the last header assigned wins
	/// if a field number repeats.
	/// </summary>
	private static cross.BuddyAwaken Read(cross.BuddyAwaken instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new cross.BuddyAwaken();
				ProtoReader.NoteObject(instance, reader);
			}
			switch (field)
			{
				case 1:
					instance.idspec = reader.ReadUInt32();
					break;
				case 2:
					instance.level = reader.ReadUInt32();
					break;
				default:
					reader.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null)
		{
			instance = new cross.BuddyAwaken();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
}
