/*
 * Serialises and deserialises a set of message classes with protobuf-net, through static Read and
 * Write methods inside a TypeModel subclass. Each Read pulls field headers from a ProtoReader
 * until the message ends. It creates the target object lazily on the first header and registers it
 * with NoteObject, assigns the known field numbers, and hands unknown ones to the instance's
 * extension store. Each Write rejects subclasses, emits only members that differ from their
 * default (zero, false, null or empty string) in ascending field order, and ends by replaying
 * stored extension data. The field numbers and wire types in a Write must match the corresponding
 * Read, because signed integers rely on the zigzag hint on both sides.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// Fills in or creates a db_duel_rank_item from the current message. A non-null instance is
	/// merged into, so members absent from the stream keep their previous values. Fields 1 to 11
	/// map to named members: field 5 is 64-bit, field 6 is a string and field 10 is a
	/// zigzag-encoded signed integer.
	/// </summary>
	private static game.net.data.StoC.db_duel_rank_item Read(game.net.data.StoC.db_duel_rank_item instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, and returns 0 once the current message or
		// its enclosing length is exhausted, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// Creation is repeated in every case so that the object comes into being only when
				// a field is seen; NoteObject registers it with the reader immediately after
				// construction, before any member is assigned.
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_rank_item();
					ProtoReader.NoteObject(instance, source);
				}
				instance.idduel = source.ReadUInt32();
				continue;
			case 2:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_rank_item();
					ProtoReader.NoteObject(instance, source);
				}
				instance.match = source.ReadUInt32();
				continue;
			case 3:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_rank_item();
					ProtoReader.NoteObject(instance, source);
				}
				instance.id = source.ReadUInt32();
				continue;
			case 4:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_rank_item();
					ProtoReader.NoteObject(instance, source);
				}
				instance.time = source.ReadUInt32();
				continue;
			case 5:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_rank_item();
					ProtoReader.NoteObject(instance, source);
				}
				instance.iduser = source.ReadUInt64();
				continue;
			case 6:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_rank_item();
					ProtoReader.NoteObject(instance, source);
				}
				{
					// A null from ReadString leaves the current name untouched rather than
					// clearing it; an empty string on the wire is still assigned.
					string text = source.ReadString();
					if (text != null)
					{
						instance.name = text;
					}
				}
				continue;
			case 7:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_rank_item();
					ProtoReader.NoteObject(instance, source);
				}
				instance.rank = source.ReadUInt32();
				continue;
			case 8:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_rank_item();
					ProtoReader.NoteObject(instance, source);
				}
				instance.level = source.ReadUInt32();
				continue;
			case 9:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_rank_item();
					ProtoReader.NoteObject(instance, source);
				}
				instance.power = source.ReadUInt32();
				continue;
			case 10:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_rank_item();
					ProtoReader.NoteObject(instance, source);
				}
				// The hint makes ReadInt32 zigzag-decode a plain varint header, so a score of -3,
				// sent as 5, comes back as -3; without it the reader would return 5.
				source.Hint(WireType.SignedVariant);
				instance.score = source.ReadInt32();
				continue;
			case 11:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_rank_item();
					ProtoReader.NoteObject(instance, source);
				}
				instance.index = source.ReadUInt32();
				continue;
			}
			// Any field number outside 1 to 11 falls through the switch, and its raw bytes go to
			// the extension store so that a later Write can emit them again.
			if (instance == null)
			{
				instance = new game.net.data.StoC.db_duel_rank_item();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		// A message with no fields at all still yields a fresh, registered instance, so a caller
		// that passes null never gets null back.
		if (instance == null)
		{
			instance = new game.net.data.StoC.db_duel_rank_item();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a db_duel_report as fields 1 to 9. A report whose idreport is 42, with every other
	/// member zero or false, produces just tag byte 8 followed by the varint 42.
	/// </summary>
	private static void Write(game.net.data.StoC.db_duel_report instance, ProtoWriter dest)
	{
		// The runtime type is compared by reference, so only an exact match passes; any derived
		// class is rejected through ThrowUnexpectedSubtype before a byte is written.
		if (!object.ReferenceEquals(instance.GetType(), typeof(game.net.data.StoC.db_duel_report)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_duel_report), instance.GetType());
		}
		ulong num = instance.idreport;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(num, dest);
		}
		ulong num2 = instance.idopponent;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(num2, dest);
		}
		uint num3 = instance.time;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num3, dest);
		}
		// Booleans are written only when true, so false never appears on the wire, and a Read that
		// merges into an existing object cannot reset a true flag to false.
		bool isattack = instance.isattack;
		if (isattack)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isattack, dest);
		}
		bool iswin = instance.iswin;
		if (iswin)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(iswin, dest);
		}
		int score = instance.score;
		if (score != 0)
		{
			// SignedVariant applies zigzag encoding, so a small negative score takes one byte
			// instead of the ten a plain varint needs; the Read for field 6 must use the same hint
			// to decode it.
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(score, dest);
		}
		int coin = instance.coin;
		if (coin != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(coin, dest);
		}
		uint power = instance.power;
		if (power != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(power, dest);
		}
		uint mypower = instance.mypower;
		if (mypower != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(mypower, dest);
		}
		// Unknown fields captured by an earlier Read are appended after the known ones, so a round
		// trip through this class keeps them.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the Write above field for field: 64-bit ids in fields 1 and 2, flags in 4 and 5 read
	/// with ReadBoolean, and zigzag integers in 6 and 7. It follows the same lazy creation, merge
	/// and extension rules as the rank item reader.
	/// </summary>
	private static game.net.data.StoC.db_duel_report Read(game.net.data.StoC.db_duel_report instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_report();
					ProtoReader.NoteObject(instance, source);
				}
				instance.idreport = source.ReadUInt64();
				continue;
			case 2:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_report();
					ProtoReader.NoteObject(instance, source);
				}
				instance.idopponent = source.ReadUInt64();
				continue;
			case 3:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_report();
					ProtoReader.NoteObject(instance, source);
				}
				instance.time = source.ReadUInt32();
				continue;
			case 4:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_report();
					ProtoReader.NoteObject(instance, source);
				}
				instance.isattack = source.ReadBoolean();
				continue;
			case 5:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_report();
					ProtoReader.NoteObject(instance, source);
				}
				instance.iswin = source.ReadBoolean();
				continue;
			case 6:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_report();
					ProtoReader.NoteObject(instance, source);
				}
				source.Hint(WireType.SignedVariant);
				instance.score = source.ReadInt32();
				continue;
			case 7:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_report();
					ProtoReader.NoteObject(instance, source);
				}
				// Both signed fields need the hint before ReadInt32; without it here, a coin value
				// of -1, sent as 1, would be read as +1.
				source.Hint(WireType.SignedVariant);
				instance.coin = source.ReadInt32();
				continue;
			case 8:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_report();
					ProtoReader.NoteObject(instance, source);
				}
				instance.power = source.ReadUInt32();
				continue;
			case 9:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_report();
					ProtoReader.NoteObject(instance, source);
				}
				instance.mypower = source.ReadUInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new game.net.data.StoC.db_duel_report();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new game.net.data.StoC.db_duel_report();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes three unsigned fields. A db_duel_server with all three at zero writes nothing except
	/// any stored extension data, and reading that empty message back gives a default object.
	/// </summary>
	private static void Write(game.net.data.StoC.db_duel_server instance, ProtoWriter dest)
	{
		if (!object.ReferenceEquals(instance.GetType(), typeof(game.net.data.StoC.db_duel_server)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_duel_server), instance.GetType());
		}
		uint idduel = instance.idduel;
		if (idduel != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idduel, dest);
		}
		uint match = instance.match;
		if (match != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(match, dest);
		}
		uint id = instance.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fields 1 to 3 are plain unsigned varints read with no hint, and any other number goes to the
	/// extension store.
	/// </summary>
	private static game.net.data.StoC.db_duel_server Read(game.net.data.StoC.db_duel_server instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_server();
					ProtoReader.NoteObject(instance, source);
				}
				instance.idduel = source.ReadUInt32();
				continue;
			case 2:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_server();
					ProtoReader.NoteObject(instance, source);
				}
				instance.match = source.ReadUInt32();
				continue;
			case 3:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_duel_server();
					ProtoReader.NoteObject(instance, source);
				}
				instance.id = source.ReadUInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new game.net.data.StoC.db_duel_server();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new game.net.data.StoC.db_duel_server();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// start_time and end_time are written as independent unsigned varints, and a time of zero
	/// cannot be told apart on the wire from one that was never set.
	/// </summary>
	private static void Write(game.net.data.StoC.db_event_shop instance, ProtoWriter dest)
	{
		if (!object.ReferenceEquals(instance.GetType(), typeof(game.net.data.StoC.db_event_shop)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_event_shop), instance.GetType());
		}
		uint id = instance.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		uint start_time = instance.start_time;
		if (start_time != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(start_time, dest);
		}
		uint end_time = instance.end_time;
		if (end_time != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(end_time, dest);
		}
		// isopen follows the boolean rule: only true is sent.
		bool isopen = instance.isopen;
		if (isopen)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isopen, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads fields 1 to 4; isopen is decoded with ReadBoolean, which accepts the varint that
	/// WriteBoolean produced.
	/// </summary>
	private static game.net.data.StoC.db_event_shop Read(game.net.data.StoC.db_event_shop instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_event_shop();
					ProtoReader.NoteObject(instance, source);
				}
				instance.id = source.ReadUInt32();
				continue;
			case 2:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_event_shop();
					ProtoReader.NoteObject(instance, source);
				}
				instance.start_time = source.ReadUInt32();
				continue;
			case 3:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_event_shop();
					ProtoReader.NoteObject(instance, source);
				}
				instance.end_time = source.ReadUInt32();
				continue;
			case 4:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_event_shop();
					ProtoReader.NoteObject(instance, source);
				}
				instance.isopen = source.ReadBoolean();
				continue;
			}
			if (instance == null)
			{
				instance = new game.net.data.StoC.db_event_shop();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new game.net.data.StoC.db_event_shop();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Strings use the length-delimited wire type, so a seven-character ip is sent as tag byte 18,
	/// then length 7, then its UTF-8 bytes.
	/// </summary>
	private static void Write(game.net.data.StoC.db_gateinfo instance, ProtoWriter dest)
	{
		if (!object.ReferenceEquals(instance.GetType(), typeof(game.net.data.StoC.db_gateinfo)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_gateinfo), instance.GetType());
		}
		uint id = instance.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		string ip = instance.ip;
		// Null and empty strings are both skipped, so the reader cannot tell them apart and leaves
		// the member holding whatever it had.
		if (ip != null && ip != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(ip, dest);
		}
		int port = instance.port;
		if (port != 0)
		{
			// Ports are signed and zigzag-encoded, so port 80 is sent as the varint 160.
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(port, dest);
		}
		string ip_inner = instance.ip_inner;
		if (ip_inner != null && ip_inner != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(ip_inner, dest);
		}
		int port_inner = instance.port_inner;
		if (port_inner != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(port_inner, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fields 2 and 4 are strings guarded against null, and fields 3 and 5 need the SignedVariant
	/// hint to undo the zigzag encoding applied in the Write.
	/// </summary>
	private static game.net.data.StoC.db_gateinfo Read(game.net.data.StoC.db_gateinfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_gateinfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.id = source.ReadUInt32();
				continue;
			case 2:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_gateinfo();
					ProtoReader.NoteObject(instance, source);
				}
				{
					string text = source.ReadString();
					if (text != null)
					{
						instance.ip = text;
					}
				}
				continue;
			case 3:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_gateinfo();
					ProtoReader.NoteObject(instance, source);
				}
				source.Hint(WireType.SignedVariant);
				instance.port = source.ReadInt32();
				continue;
			case 4:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_gateinfo();
					ProtoReader.NoteObject(instance, source);
				}
				{
					string text = source.ReadString();
					if (text != null)
					{
						instance.ip_inner = text;
					}
				}
				continue;
			case 5:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_gateinfo();
					ProtoReader.NoteObject(instance, source);
				}
				source.Hint(WireType.SignedVariant);
				instance.port_inner = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new game.net.data.StoC.db_gateinfo();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new game.net.data.StoC.db_gateinfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Emits an id, two free-form strings and two refresh timestamps as unsigned 32-bit varints,
	/// skipping each one that holds its default.
	/// </summary>
	private static void Write(game.net.data.StoC.db_global_event instance, ProtoWriter dest)
	{
		if (!object.ReferenceEquals(instance.GetType(), typeof(game.net.data.StoC.db_global_event)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_global_event), instance.GetType());
		}
		uint idglobal_event = instance.idglobal_event;
		if (idglobal_event != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idglobal_event, dest);
		}
		string event_type = instance.event_type;
		if (event_type != null && event_type != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(event_type, dest);
		}
		string event_param = instance.event_param;
		if (event_param != null && event_param != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(event_param, dest);
		}
		uint last_refresh_time = instance.last_refresh_time;
		if (last_refresh_time != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(last_refresh_time, dest);
		}
		uint next_refresh_time = instance.next_refresh_time;
		if (next_refresh_time != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(next_refresh_time, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// The two string fields use separate locals but follow the same rule: a null read keeps the
	/// existing value, so merging cannot blank a string that the stream omits.
	/// </summary>
	private static game.net.data.StoC.db_global_event Read(game.net.data.StoC.db_global_event instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_global_event();
					ProtoReader.NoteObject(instance, source);
				}
				instance.idglobal_event = source.ReadUInt32();
				continue;
			case 2:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_global_event();
					ProtoReader.NoteObject(instance, source);
				}
				{
					string text2 = source.ReadString();
					if (text2 != null)
					{
						instance.event_type = text2;
					}
				}
				continue;
			case 3:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_global_event();
					ProtoReader.NoteObject(instance, source);
				}
				{
					string text = source.ReadString();
					if (text != null)
					{
						instance.event_param = text;
					}
				}
				continue;
			case 4:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_global_event();
					ProtoReader.NoteObject(instance, source);
				}
				instance.last_refresh_time = source.ReadUInt32();
				continue;
			case 5:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_global_event();
					ProtoReader.NoteObject(instance, source);
				}
				instance.next_refresh_time = source.ReadUInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new game.net.data.StoC.db_global_event();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new game.net.data.StoC.db_global_event();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// order_id is a string written first as field 1, followed by a 64-bit char_id. err_msg in
	/// field 5 appears only when non-empty, so an order with no error carries no field 5 at all.
	/// </summary>
	private static void Write(game.net.data.StoC.db_order instance, ProtoWriter dest)
	{
		if (!object.ReferenceEquals(instance.GetType(), typeof(game.net.data.StoC.db_order)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_order), instance.GetType());
		}
		string order_id = instance.order_id;
		if (order_id != null && order_id != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(order_id, dest);
		}
		ulong char_id = instance.char_id;
		if (char_id != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(char_id, dest);
		}
		uint gold = instance.gold;
		if (gold != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(gold, dest);
		}
		uint time = instance.time;
		if (time != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(time, dest);
		}
		string err_msg = instance.err_msg;
		if (err_msg != null && err_msg != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(err_msg, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Restores the five order fields. When merging into an existing order, an err_msg absent from
	/// the stream leaves any earlier message in place.
	/// </summary>
	private static game.net.data.StoC.db_order Read(game.net.data.StoC.db_order instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_order();
					ProtoReader.NoteObject(instance, source);
				}
				{
					string text = source.ReadString();
					if (text != null)
					{
						instance.order_id = text;
					}
				}
				continue;
			case 2:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_order();
					ProtoReader.NoteObject(instance, source);
				}
				instance.char_id = source.ReadUInt64();
				continue;
			case 3:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_order();
					ProtoReader.NoteObject(instance, source);
				}
				instance.gold = source.ReadUInt32();
				continue;
			case 4:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_order();
					ProtoReader.NoteObject(instance, source);
				}
				instance.time = source.ReadUInt32();
				continue;
			case 5:
				if (instance == null)
				{
					instance = new game.net.data.StoC.db_order();
					ProtoReader.NoteObject(instance, source);
				}
				{
					string text = source.ReadString();
					if (text != null)
					{
						instance.err_msg = text;
					}
				}
				continue;
			}
			if (instance == null)
			{
				instance = new game.net.data.StoC.db_order();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new game.net.data.StoC.db_order();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
