/*
 * Converts several message types between objects and the protocol buffers wire format, with static
 * Read and Write overloads inside a partial TypeModel class. Each Write first insists on the exact
 * declared type, then emits its fields in ascending field-number order, then appends stored
 * extension data. Each Read loops over field headers until the reader reports 0, creates its
 * target object lazily on the first field, and routes unrecognised field numbers into extension
 * data. Lists of messages are handled by the container's method calling the element type's
 * overload between StartSubItem and EndSubItem, so element overloads must stay in step with the
 * containers that call them.
 */
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// Fills a GCPlayerMsgIndex_0xF007 from the reader, merging into instance when one is passed:
	/// fields absent from the stream keep their current values, and a field that appears twice
	/// keeps the last value read. With instance null and a stream holding field 1 = 5 and field 3 =
	/// 2, the result has msg_index 5, msg_index_old 2, and msg_op as the constructor left it.
	/// </summary>
	private static global::game.net.data.GtoC.GCPlayerMsgIndex_0xF007 Read(global::game.net.data.GtoC.GCPlayerMsgIndex_0xF007 instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; any positive value is the field number of the next key, and the wire type from
		// that key governs the following Read call.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The object is built only when the first field arrives, so a caller-supplied
				// instance is reused and never replaced; NoteObject registers the new object with
				// the reader before any field is assigned to it.
				if (instance == null)
				{
					global::game.net.data.GtoC.GCPlayerMsgIndex_0xF007 rv = new global::game.net.data.GtoC.GCPlayerMsgIndex_0xF007();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				// For a varint field, ReadUInt32 decodes the bytes 0xAC 0x02 to 300.
				uint x = source.ReadUInt32();
				instance.msg_index = x;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCPlayerMsgIndex_0xF007 rv = new global::game.net.data.GtoC.GCPlayerMsgIndex_0xF007();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.msg_op = x;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCPlayerMsgIndex_0xF007 rv = new global::game.net.data.GtoC.GCPlayerMsgIndex_0xF007();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.msg_index_old = x;
				break;
			}
			// A field number outside 1 to 3 is not dropped: AppendExtensionData copies it into the
			// instance's extension data, so it can be emitted again on a later write.
			default:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCPlayerMsgIndex_0xF007 rv = new global::game.net.data.GtoC.GCPlayerMsgIndex_0xF007();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		// Reached only when the stream held no fields at all; an empty object is still created and
		// noted, so callers never receive null.
		if (instance == null)
		{
			global::game.net.data.GtoC.GCPlayerMsgIndex_0xF007 rv = new global::game.net.data.GtoC.GCPlayerMsgIndex_0xF007();
			global::ProtoBuf.ProtoReader.NoteObject(rv, source);
			return rv;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a GCServerList_0xF010; instance must be non-null, because GetType is called on it
	/// before anything is written.
	/// </summary>
	private static void Write(global::game.net.data.GtoC.GCServerList_0xF010 instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted; ThrowUnexpectedSubtype aborts for a derived instance
		// rather than writing just the fields known here.
		if (!(instance.GetType() == typeof(global::game.net.data.GtoC.GCServerList_0xF010)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.GtoC.GCServerList_0xF010), instance.GetType());
		}
		// result is skipped only when null; an empty string is still written, as header byte 0x0A
		// followed by length 0.
		if (instance.result != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(instance.result, dest);
		}
		// Re-emits any unknown fields captured by an earlier Read, after all the known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the single string field of a GCServerList_0xF010 using the same lazy-create and merge
	/// scheme as the other Read overloads.
	/// </summary>
	private static global::game.net.data.GtoC.GCServerList_0xF010 Read(global::game.net.data.GtoC.GCServerList_0xF010 instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCServerList_0xF010 rv = new global::game.net.data.GtoC.GCServerList_0xF010();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				string x = source.ReadString();
				// Only a non-null string replaces result, so an existing value is never
				// overwritten with null.
				if (x != null)
				{
					instance.result = x;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCServerList_0xF010 rv = new global::game.net.data.GtoC.GCServerList_0xF010();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			global::game.net.data.GtoC.GCServerList_0xF010 rv = new global::game.net.data.GtoC.GCServerList_0xF010();
			global::ProtoBuf.ProtoReader.NoteObject(rv, source);
			return rv;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a GCUserLoaded_0xF003 as one varint field followed by extension data.
	/// </summary>
	private static void Write(global::game.net.data.GtoC.GCUserLoaded_0xF003 instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (!(instance.GetType() == typeof(global::game.net.data.GtoC.GCUserLoaded_0xF003)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.GtoC.GCUserLoaded_0xF003), instance.GetType());
		}
		// result is written unconditionally, so field 1 is always present: a result of 0 still
		// costs the two bytes 0x08 0x00.
		uint val = instance.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the Write above: field 1 goes into result as a varint, everything else into
	/// extension data; an empty stream yields a new object whose result is whatever the constructor
	/// set.
	/// </summary>
	private static global::game.net.data.GtoC.GCUserLoaded_0xF003 Read(global::game.net.data.GtoC.GCUserLoaded_0xF003 instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCUserLoaded_0xF003 rv = new global::game.net.data.GtoC.GCUserLoaded_0xF003();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.result = x;
				break;
			}
			default:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCUserLoaded_0xF003 rv = new global::game.net.data.GtoC.GCUserLoaded_0xF003();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			global::game.net.data.GtoC.GCUserLoaded_0xF003 rv = new global::game.net.data.GtoC.GCUserLoaded_0xF003();
			global::ProtoBuf.ProtoReader.NoteObject(rv, source);
			return rv;
		}
		return instance;
	}

	/// <summary>
	/// Writes result, then every entry of names, then server_hash, keeping field-number order 1, 2,
	/// 3.
	/// </summary>
	private static void Write(global::game.net.data.GtoC.GCUserLogin_0xF002 instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (!(instance.GetType() == typeof(global::game.net.data.GtoC.GCUserLogin_0xF002)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.GtoC.GCUserLogin_0xF002), instance.GetType());
		}
		uint val = instance.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		// names is written unpacked: each element gets its own field-2 header, so ["a", "b"]
		// becomes 0x12 0x01 'a' 0x12 0x01 'b'; a null or empty list writes nothing for field 2.
		if (instance.names != null)
		{
			System.Collections.Generic.List<string> names = instance.names;
			foreach (string val2 in names)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
			}
		}
		// Unlike result, server_hash is omitted both when null and when empty, so a reader
		// receives no field 3 in either case and keeps its own value.
		if (instance.server_hash != null && !(instance.server_hash == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(instance.server_hash, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the three fields of a GCUserLogin_0xF002; repeated field-2 entries are appended one
	/// string at a time, and field 3 follows the non-null rule used for other string fields.
	/// </summary>
	private static global::game.net.data.GtoC.GCUserLogin_0xF002 Read(global::game.net.data.GtoC.GCUserLogin_0xF002 instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCUserLogin_0xF002 rv = new global::game.net.data.GtoC.GCUserLogin_0xF002();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.result = x;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCUserLogin_0xF002 rv = new global::game.net.data.GtoC.GCUserLogin_0xF002();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				// When instance.names already exists, new entries are appended to it rather than
				// replacing it: reading ["c"] into an instance whose names is ["a", "b"] leaves
				// ["a", "b", "c"].
				System.Collections.Generic.List<string> names = instance.names;
				if (names == null)
				{
					names = new System.Collections.Generic.List<string>();
				}
				// The current field number is kept so TryReadFieldHeader consumes the next header
				// only when it matches; back-to-back entries are read in this single pass, and
				// entries separated by other fields re-enter this case later.
				int num = source.FieldNumber;
				do
				{
					// Each entry is one length-delimited string; a zero-length entry adds an empty
					// string to the list.
					names.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(num));
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCUserLogin_0xF002 rv = new global::game.net.data.GtoC.GCUserLogin_0xF002();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				string x = source.ReadString();
				if (x != null)
				{
					// As with the other string fields, only a non-null value is stored.
					instance.server_hash = x;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCUserLogin_0xF002 rv = new global::game.net.data.GtoC.GCUserLogin_0xF002();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			global::game.net.data.GtoC.GCUserLogin_0xF002 rv = new global::game.net.data.GtoC.GCUserLogin_0xF002();
			global::ProtoBuf.ProtoReader.NoteObject(rv, source);
			return rv;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a GCUserToken_0xF011 the same way as GCServerList_0xF010: the string result goes
	/// out as field 1 whenever it is non-null, including when empty.
	/// </summary>
	private static void Write(global::game.net.data.GtoC.GCUserToken_0xF011 instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (!(instance.GetType() == typeof(global::game.net.data.GtoC.GCUserToken_0xF011)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.GtoC.GCUserToken_0xF011), instance.GetType());
		}
		if (instance.result != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(instance.result, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads GCUserToken_0xF011 with one string field; unknown fields go to extension data and an
	/// empty stream still yields a new object.
	/// </summary>
	private static global::game.net.data.GtoC.GCUserToken_0xF011 Read(global::game.net.data.GtoC.GCUserToken_0xF011 instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCUserToken_0xF011 rv = new global::game.net.data.GtoC.GCUserToken_0xF011();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				string x = source.ReadString();
				if (x != null)
				{
					instance.result = x;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					global::game.net.data.GtoC.GCUserToken_0xF011 rv = new global::game.net.data.GtoC.GCUserToken_0xF011();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			global::game.net.data.GtoC.GCUserToken_0xF011 rv = new global::game.net.data.GtoC.GCUserToken_0xF011();
			global::ProtoBuf.ProtoReader.NoteObject(rv, source);
			return rv;
		}
		return instance;
	}

	/// <summary>
	/// Writes each report as a length-delimited sub-message under field 1, leaving the report's own
	/// fields to the db_character_arena_report Write overload.
	/// </summary>
	private static void Write(global::game.net.data.StoC.ArenaReports instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (!(instance.GetType() == typeof(global::game.net.data.StoC.ArenaReports)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.ArenaReports), instance.GetType());
		}
		if (instance.reports != null)
		{
			System.Collections.Generic.List<global::game.net.data.StoC.db_character_arena_report> reports = instance.reports;
			foreach (global::game.net.data.StoC.db_character_arena_report current in reports)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				// StartSubItem reserves room for the length prefix and returns a token; EndSubItem
				// with that same token, after the nested Write, fills in the length of the bytes
				// written in between. Each element must be non-null, since the nested Write calls
				// GetType on it.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads repeated field-1 sub-messages into reports, building each element with the
	/// db_character_arena_report Read overload.
	/// </summary>
	private static global::game.net.data.StoC.ArenaReports Read(global::game.net.data.StoC.ArenaReports instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.ArenaReports rv = new global::game.net.data.StoC.ArenaReports();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				// Existing entries are kept and new ones appended when instance.reports is already
				// set, so reading into a populated object grows the list.
				System.Collections.Generic.List<global::game.net.data.StoC.db_character_arena_report> reports = instance.reports;
				if (reports == null)
				{
					reports = new System.Collections.Generic.List<global::game.net.data.StoC.db_character_arena_report>();
				}
				int num = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<global::game.net.data.StoC.db_character_arena_report> list = reports;
					// StartSubItem limits the reader to this element's length prefix, so the
					// nested Read sees its 0 header at the element's end rather than the
					// container's; passing null makes every element a fresh object.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::game.net.data.StoC.db_character_arena_report item = Read((global::game.net.data.StoC.db_character_arena_report)null, source);
					// Must pair with the token from StartSubItem; it restores the enclosing
					// message's bounds before the next header is tried.
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				break;
			}
			default:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.ArenaReports rv = new global::game.net.data.StoC.ArenaReports();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			global::game.net.data.StoC.ArenaReports rv = new global::game.net.data.StoC.ArenaReports();
			global::ProtoBuf.ProtoReader.NoteObject(rv, source);
			return rv;
		}
		return instance;
	}

	/// <summary>
	/// Writes asset_name as field 1, each effect_asset_name entry as its own field 2, and each
	/// DisplayUnit as a nested sub-message under field 3.
	/// </summary>
	private static void Write(global::game.net.data.StoC.BattleFieldDisplayInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (!(instance.GetType() == typeof(global::game.net.data.StoC.BattleFieldDisplayInfo)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.BattleFieldDisplayInfo), instance.GetType());
		}
		// asset_name is omitted when null or empty, so neither case produces a field 1 on the
		// wire.
		if (instance.asset_name != null && !(instance.asset_name == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(instance.asset_name, dest);
		}
		if (instance.effect_asset_name != null)
		{
			System.Collections.Generic.List<string> effectAssetNames = instance.effect_asset_name;
			foreach (string text in effectAssetNames)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
		}
		// Each unit is framed by its own StartSubItem/EndSubItem pair, and the DisplayUnit
		// overload writes its fields; a null list writes nothing for field 3.
		if (instance.unit != null)
		{
			System.Collections.Generic.List<global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit> units = instance.unit;
			foreach (global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit current in units)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the three BattleFieldDisplayInfo fields: one string, a repeated string field and a
	/// repeated sub-message field, with unknown fields going to extension data.
	/// </summary>
	private static global::game.net.data.StoC.BattleFieldDisplayInfo Read(global::game.net.data.StoC.BattleFieldDisplayInfo instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo rv = new global::game.net.data.StoC.BattleFieldDisplayInfo();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				string x = source.ReadString();
				if (x != null)
				{
					instance.asset_name = x;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo rv = new global::game.net.data.StoC.BattleFieldDisplayInfo();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				// Strings are appended to instance.effect_asset_name when that list already
				// exists, one entry per field-2 record.
				System.Collections.Generic.List<string> effectAssetNames = instance.effect_asset_name;
				if (effectAssetNames == null)
				{
					effectAssetNames = new System.Collections.Generic.List<string>();
				}
				int num = source.FieldNumber;
				do
				{
					effectAssetNames.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(num));
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo rv = new global::game.net.data.StoC.BattleFieldDisplayInfo();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				// Units are appended to instance.unit when that list already exists; each element
				// is decoded inside its own sub-item bounds by the DisplayUnit Read overload
				// below.
				System.Collections.Generic.List<global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit> units = instance.unit;
				if (units == null)
				{
					units = new System.Collections.Generic.List<global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit>();
				}
				int num = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit> list = units;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit item = Read((global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				break;
			}
			default:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo rv = new global::game.net.data.StoC.BattleFieldDisplayInfo();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			global::game.net.data.StoC.BattleFieldDisplayInfo rv = new global::game.net.data.StoC.BattleFieldDisplayInfo();
			global::ProtoBuf.ProtoReader.NoteObject(rv, source);
			return rv;
		}
		return instance;
	}

	/// <summary>
	/// Writes x and y always, the four id-like fields only when non-zero, and the two flags only
	/// when true; a unit with x = 3, y = 4 and everything else zero or false encodes as 0x08 0x03
	/// 0x10 0x04.
	/// </summary>
	private static void Write(global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (!(instance.GetType() == typeof(global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit), instance.GetType());
		}
		uint val = instance.x;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		uint val2 = instance.y;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
		uint val3 = instance.side;
		// Because zero is skipped, a reader merging into an existing DisplayUnit keeps its
		// previous side instead of receiving 0; the same holds for idmodel, idweapon and
		// idanimation below.
		if (val3 != 0u)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
		}
		uint val4 = instance.idmodel;
		if (val4 != 0u)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
		}
		uint val5 = instance.idweapon;
		if (val5 != 0u)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
		}
		uint val6 = instance.idanimation;
		if (val6 != 0u)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
		}
		// A false flag is never written, so the reader's value stays as it was rather than being
		// set to false.
		bool val7 = instance.attack_by_player;
		if (val7)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(val7, dest);
		}
		bool val8 = instance.attack_by_enemy;
		if (val8)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(val8, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes up to eight DisplayUnit fields: six varint uints and two booleans; any other field
	/// number is kept as extension data.
	/// </summary>
	private static global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit Read(global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit rv = new global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.x = x;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit rv = new global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.y = x;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit rv = new global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.side = x;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit rv = new global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.idmodel = x;
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit rv = new global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.idweapon = x;
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit rv = new global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.idanimation = x;
				break;
			}
			case 7:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit rv = new global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				// ReadBoolean turns a varint into a bool, so a value of 1 on field 7 sets
				// attack_by_player to true.
				bool x = source.ReadBoolean();
				instance.attack_by_player = x;
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit rv = new global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				bool x = source.ReadBoolean();
				instance.attack_by_enemy = x;
				break;
			}
			default:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit rv = new global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit rv = new global::game.net.data.StoC.BattleFieldDisplayInfo.DisplayUnit();
			global::ProtoBuf.ProtoReader.NoteObject(rv, source);
			return rv;
		}
		return instance;
	}

	/// <summary>
	/// Writes all six uint fields of a CardUP unconditionally, zeros included, so every encoded
	/// CardUP carries fields 1 through 6, each at least two bytes.
	/// </summary>
	private static void Write(global::game.net.data.StoC.CardUP instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (!(instance.GetType() == typeof(global::game.net.data.StoC.CardUP)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.CardUP), instance.GetType());
		}
		uint val = instance.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		uint val2 = instance.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
		uint val3 = instance.exp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
		uint val4 = instance.next_level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
		uint val5 = instance.next_exp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
		uint val6 = instance.add_exp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the six CardUP varint fields by number into their matching members; since Write always
	/// emits all six, a stream from that Write overwrites every one of them.
	/// </summary>
	private static global::game.net.data.StoC.CardUP Read(global::game.net.data.StoC.CardUP instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.CardUP rv = new global::game.net.data.StoC.CardUP();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.id = x;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.CardUP rv = new global::game.net.data.StoC.CardUP();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.level = x;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.CardUP rv = new global::game.net.data.StoC.CardUP();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.exp = x;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.CardUP rv = new global::game.net.data.StoC.CardUP();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.next_level = x;
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.CardUP rv = new global::game.net.data.StoC.CardUP();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.next_exp = x;
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.CardUP rv = new global::game.net.data.StoC.CardUP();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				uint x = source.ReadUInt32();
				instance.add_exp = x;
				break;
			}
			default:
			{
				if (instance == null)
				{
					global::game.net.data.StoC.CardUP rv = new global::game.net.data.StoC.CardUP();
					global::ProtoBuf.ProtoReader.NoteObject(rv, source);
					instance = rv;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		// Only an input with no fields reaches this branch; the empty CardUP returned keeps its
		// constructed values.
		if (instance == null)
		{
			global::game.net.data.StoC.CardUP rv = new global::game.net.data.StoC.CardUP();
			global::ProtoBuf.ProtoReader.NoteObject(rv, source);
			return rv;
		}
		return instance;
	}
}
