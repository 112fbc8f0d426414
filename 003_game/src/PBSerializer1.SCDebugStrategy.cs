/*
 * Serializes and deserializes a group of server-to-client debug reply messages with protobuf-net.
 * Each message type has a static Write overload and a static Read overload, and overload
 * resolution on the message type picks between them. Write emits the known fields in ascending
 * field-number order and then appends any extension data kept from an earlier read. Read loops
 * over field headers until the message ends, filling an object it creates only when first needed.
 * Nested messages and list entries are handled by placing a call to another Write or Read overload
 * of this class between StartSubItem and EndSubItem, so each length-prefixed sub-message is
 * bounded. The aliases shorten type names, with TF standing for UInt32.
 */
using TM = ProtoBuf.Meta.TypeModel; using TP = System.Type; using TB = System.Boolean; using TF = System.UInt32; using SI = ProtoBuf.SubItemToken; public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads the card message's eight unsigned fields, numbered 1 to 8, into obj. If obj is passed
	/// in non-null, incoming fields overwrite its matching members and leave the other members as
	/// they were.
	/// </summary>
	private static game.net.data.StoC.SCDebugCardSet_0x91 Read(game.net.data.StoC.SCDebugCardSet_0x91 obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which
		// stops the loop. Fields may arrive in any order, and if a number repeats, the later value
		// overwrites the earlier one because each case is a plain assignment.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				// The null check is repeated in every case so the object is built only when a
				// field actually arrives. NoteObject registers the new instance with the reader
				// before any member is assigned. Field 1 lands in result even though its local is
				// named nres.
				case 1: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardSet_0x91(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF nres; nres = source.ReadUInt32(); obj.result = nres; break;
				case 2: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardSet_0x91(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF id; id = source.ReadUInt32(); obj.id = id; break;
				case 3: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardSet_0x91(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF level; level = source.ReadUInt32(); obj.level = level; break;
				case 4: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardSet_0x91(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF advanced; advanced = source.ReadUInt32(); obj.advanced = advanced; break;
				case 5: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardSet_0x91(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF rank; rank = source.ReadUInt32(); obj.rank = rank; break;
				case 6: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardSet_0x91(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF star; star = source.ReadUInt32(); obj.star = star; break;
				case 7: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardSet_0x91(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF cost; cost = source.ReadUInt32(); obj.cost = cost; break;
				case 8: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardSet_0x91(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF specs; specs = source.ReadUInt32(); obj.specs = specs; break;
				default:
					// Field numbers with no case, for example a 9 here, are not dropped.
					// AppendExtensionData keeps them on obj so that a later Write of the same type
					// can emit them again.
					if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardSet_0x91(); ProtoBuf.ProtoReader.NoteObject(obj, source); } source.AppendExtensionData(obj);
					break;
			}
		// An empty payload never enters the loop, so this fallback makes the method return a fresh
		// default object and never null.
		if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardSet_0x91(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void Write(game.net.data.StoC.SCDebugCardStrategyClear_0x710 obj, ProtoBuf.ProtoWriter dest)
	{
		// The exact-type check throws for derived types, because this method writes only the
		// fields declared on this type. result is written even when it is zero, so field 1 is
		// always present in the output.
		if (((object)(obj.GetType())) != typeof(game.net.data.StoC.SCDebugCardStrategyClear_0x710)) TM.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDebugCardStrategyClear_0x710), obj.GetType()); TF result = obj.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		// Extension data is written after the known fields, re-emitting whatever unknown fields
		// Read stored on this object.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

	private static game.net.data.StoC.SCDebugCardStrategyClear_0x710 Read(game.net.data.StoC.SCDebugCardStrategyClear_0x710 obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				// Only field 1 is recognized here. Anything else goes through the default branch
				// into extension data.
				case 1: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardStrategyClear_0x710(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF result; result = source.ReadUInt32(); obj.result = result; break;
				default:
					if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardStrategyClear_0x710(); ProtoBuf.ProtoReader.NoteObject(obj, source); } source.AppendExtensionData(obj);
					break;
			}
		if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCardStrategyClear_0x710(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void Write(game.net.data.StoC.SCDebugCityReset_0x8B obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)(obj.GetType())) != typeof(game.net.data.StoC.SCDebugCityReset_0x8B)) TM.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDebugCityReset_0x8B), obj.GetType()); TF result = obj.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		// Unlike result, idcampaign and idcity are skipped when they are zero. For example, with
		// result 0, idcampaign 0 and idcity 7, the output holds field 1 and field 3 only. Read
		// then never touches idcampaign, which keeps the value a new object starts with.
		TF idcampaign = obj.idcampaign; if (idcampaign != 0) {ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(idcampaign, dest);}
		TF idcity = obj.idcity; if (idcity != 0) {ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(idcity, dest);}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

	private static game.net.data.StoC.SCDebugCityReset_0x8B Read(game.net.data.StoC.SCDebugCityReset_0x8B obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				// Each of the three fields is assigned independently. A message carrying only
				// field 3 still returns an object whose result and idcampaign are untouched.
				case 1: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCityReset_0x8B(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF result; result = source.ReadUInt32(); obj.result = result; break;
				case 2: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCityReset_0x8B(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF idcampaign; idcampaign = source.ReadUInt32(); obj.idcampaign = idcampaign; break;
				case 3: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCityReset_0x8B(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF idcity; idcity = source.ReadUInt32(); obj.idcity = idcity; break;
				default:
					if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCityReset_0x8B(); ProtoBuf.ProtoReader.NoteObject(obj, source); } source.AppendExtensionData(obj);
					break;
			}
		if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugCityReset_0x8B(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void Write(game.net.data.StoC.SCDebugReloadGame_0x82 obj, ProtoBuf.ProtoWriter dest)
	{
		// Only result and extension data are written. An object with result 0 still yields a
		// two-byte field-1 entry: header byte 0x08, computed as field 1 shifted left three bits
		// with wire type 0, followed by the value byte 0x00.
		if (((object)(obj.GetType())) != typeof(game.net.data.StoC.SCDebugReloadGame_0x82)) TM.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDebugReloadGame_0x82), obj.GetType()); TF result = obj.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

	private static game.net.data.StoC.SCDebugReloadGame_0x82 Read(game.net.data.StoC.SCDebugReloadGame_0x82 obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				// The reader accepts field 1 as a varint. Every other field number is kept as
				// extension data rather than rejected.
				case 1: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugReloadGame_0x82(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF result; result = source.ReadUInt32(); obj.result = result; break;
				default:
					if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugReloadGame_0x82(); ProtoBuf.ProtoReader.NoteObject(obj, source); } source.AppendExtensionData(obj);
					break;
			}
		if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugReloadGame_0x82(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void Write(game.net.data.StoC.SCDebugReloadTemplate_0x81 obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)(obj.GetType())) != typeof(game.net.data.StoC.SCDebugReloadTemplate_0x81)) TM.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDebugReloadTemplate_0x81), obj.GetType()); TF result = obj.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

	private static game.net.data.StoC.SCDebugReloadTemplate_0x81 Read(game.net.data.StoC.SCDebugReloadTemplate_0x81 obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugReloadTemplate_0x81(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF result; result = source.ReadUInt32(); obj.result = result; break;
				default:
					if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugReloadTemplate_0x81(); ProtoBuf.ProtoReader.NoteObject(obj, source); } source.AppendExtensionData(obj);
					break;
			}
		if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugReloadTemplate_0x81(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void Write(game.net.data.StoC.SCDebugSetStrategyChallenge_0x234 obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)(obj.GetType())) != typeof(game.net.data.StoC.SCDebugSetStrategyChallenge_0x234)) TM.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDebugSetStrategyChallenge_0x234), obj.GetType()); TF result = obj.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		// challenge is written unconditionally, like result, so a zero challenge still produces a
		// field-2 header and a one-byte varint.
		TF challenge = obj.challenge; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(challenge, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

	private static game.net.data.StoC.SCDebugSetStrategyChallenge_0x234 Read(game.net.data.StoC.SCDebugSetStrategyChallenge_0x234 obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugSetStrategyChallenge_0x234(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF result; result = source.ReadUInt32(); obj.result = result; break;
				// If field 2 is missing from the input, challenge is not assigned and keeps the
				// object's starting value.
				case 2: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugSetStrategyChallenge_0x234(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF challenge; challenge = source.ReadUInt32(); obj.challenge = challenge; break;
				default:
					if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugSetStrategyChallenge_0x234(); ProtoBuf.ProtoReader.NoteObject(obj, source); } source.AppendExtensionData(obj);
					break;
			}
		if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugSetStrategyChallenge_0x234(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void Write(game.net.data.StoC.SCDebugStrategyBookMaxRank_0x709 obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)(obj.GetType())) != typeof(game.net.data.StoC.SCDebugStrategyBookMaxRank_0x709)) TM.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDebugStrategyBookMaxRank_0x709), obj.GetType()); TF result = obj.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		// Each list element becomes its own field-2 entry with the length-delimited wire type.
		// StartSubItem and EndSubItem wrap the nested Write so the length prefix covers only that
		// element. A null list writes nothing, and so does an empty list, so the two cannot be
		// told apart in the output.
		System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book> strategy_books = obj.strategy_books; if (strategy_books != null){ foreach (game.net.data.StoC.db_character_strategy_book elem in strategy_books){ ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); SI token43 = ProtoBuf.ProtoWriter.StartSubItem(elem, dest); Write(elem, dest); ProtoBuf.ProtoWriter.EndSubItem(token43, dest);}}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

	private static game.net.data.StoC.SCDebugStrategyBookMaxRank_0x709 Read(game.net.data.StoC.SCDebugStrategyBookMaxRank_0x709 obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyBookMaxRank_0x709(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF result; result = source.ReadUInt32(); obj.result = result; break;
				// After the first field-2 header, the do-while reads that element as a sub-item.
				// TryReadFieldHeader then consumes the next header only if it also carries field
				// number 2, so three back-to-back entries are read in one pass through this case.
				// A header with a different number is left for ReadFieldHeader in the outer loop.
				// Passing a typed null to the element Read makes it build a fresh element each
				// time. When obj.strategy_books already holds a list, new elements are added after
				// its existing entries.
				case 2: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyBookMaxRank_0x709(); ProtoBuf.ProtoReader.NoteObject(obj, source); } System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book> newlist43 = obj.strategy_books; if (newlist43==null) newlist43 = new System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book>(); int num43 = source.FieldNumber; do { System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book> coll43 = newlist43; SI token43 = ProtoBuf.ProtoReader.StartSubItem(source); var tmp43 = Read((game.net.data.StoC.db_character_strategy_book)null, source); ProtoBuf.ProtoReader.EndSubItem(token43, source); coll43.Add(tmp43);} while (source.TryReadFieldHeader(num43)); break;
				default:
					if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyBookMaxRank_0x709(); ProtoBuf.ProtoReader.NoteObject(obj, source); } source.AppendExtensionData(obj);
					break;
			}
		if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyBookMaxRank_0x709(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void Write(game.net.data.StoC.SCDebugStrategyClearAll_0x708 obj, ProtoBuf.ProtoWriter dest)
	{
		// The clear-all reply carries result only, written with the same always-present field 1 as
		// the other single-field replies.
		if (((object)(obj.GetType())) != typeof(game.net.data.StoC.SCDebugStrategyClearAll_0x708)) TM.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDebugStrategyClearAll_0x708), obj.GetType()); TF result = obj.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

	private static game.net.data.StoC.SCDebugStrategyClearAll_0x708 Read(game.net.data.StoC.SCDebugStrategyClearAll_0x708 obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyClearAll_0x708(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF result; result = source.ReadUInt32(); obj.result = result; break;
				default:
					if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyClearAll_0x708(); ProtoBuf.ProtoReader.NoteObject(obj, source); } source.AppendExtensionData(obj);
					break;
			}
		if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyClearAll_0x708(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void Write(game.net.data.StoC.SCDebugStrategyUnlockAll_0x707 obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)(obj.GetType())) != typeof(game.net.data.StoC.SCDebugStrategyUnlockAll_0x707)) TM.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDebugStrategyUnlockAll_0x707), obj.GetType()); TF result = obj.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		// The three lists go out as fields 2, 3 and 4 in that order, each written element by
		// element as sub-items. A null list is skipped without affecting the others, so any
		// combination of the three may appear.
		System.Collections.Generic.List<game.net.data.StoC.db_character_strategy> strategys = obj.strategys; if (strategys != null){ foreach (game.net.data.StoC.db_character_strategy elem in strategys){ ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); SI token64 = ProtoBuf.ProtoWriter.StartSubItem(elem, dest); Write(elem, dest); ProtoBuf.ProtoWriter.EndSubItem(token64, dest);}}
		System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book> strategy_books = obj.strategy_books; if (strategy_books != null){ foreach (game.net.data.StoC.db_character_strategy_book elem in strategy_books){ ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); SI token65 = ProtoBuf.ProtoWriter.StartSubItem(elem, dest); Write(elem, dest); ProtoBuf.ProtoWriter.EndSubItem(token65, dest);}}
		System.Collections.Generic.List<game.net.data.StoC.db_character_card_strategy> card_strategys = obj.card_strategys; if (card_strategys != null){ foreach (game.net.data.StoC.db_character_card_strategy elem in card_strategys){ ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); SI token66 = ProtoBuf.ProtoWriter.StartSubItem(elem, dest); Write(elem, dest); ProtoBuf.ProtoWriter.EndSubItem(token66, dest);}}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

	private static game.net.data.StoC.SCDebugStrategyUnlockAll_0x707 Read(game.net.data.StoC.SCDebugStrategyUnlockAll_0x707 obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyUnlockAll_0x707(); ProtoBuf.ProtoReader.NoteObject(obj, source); } TF result; result = source.ReadUInt32(); obj.result = result; break;
				// Cases 2 to 4 use the same batching loop, each with its own list and its own
				// element Read overload. The numeric suffixes on the list, token and counter names
				// keep them from clashing, since C# gives all switch sections one shared scope.
				case 2: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyUnlockAll_0x707(); ProtoBuf.ProtoReader.NoteObject(obj, source); } System.Collections.Generic.List<game.net.data.StoC.db_character_strategy> newlist64 = obj.strategys; if (newlist64==null) newlist64 = new System.Collections.Generic.List<game.net.data.StoC.db_character_strategy>(); int num64 = source.FieldNumber; do { System.Collections.Generic.List<game.net.data.StoC.db_character_strategy> coll64 = newlist64; SI token64 = ProtoBuf.ProtoReader.StartSubItem(source); var tmp64 = Read((game.net.data.StoC.db_character_strategy)null, source); ProtoBuf.ProtoReader.EndSubItem(token64, source); coll64.Add(tmp64);} while (source.TryReadFieldHeader(num64)); break;
				// Field 3 entries are read with the strategy book element Read. If they arrive
				// interleaved with field 2 entries rather than grouped, this case is entered once
				// for each run of consecutive field-3 headers.
				case 3: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyUnlockAll_0x707(); ProtoBuf.ProtoReader.NoteObject(obj, source); } System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book> newlist65 = obj.strategy_books; if (newlist65==null) newlist65 = new System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book>(); int num65 = source.FieldNumber; do { System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book> coll65 = newlist65; SI token65 = ProtoBuf.ProtoReader.StartSubItem(source); var tmp65 = Read((game.net.data.StoC.db_character_strategy_book)null, source); ProtoBuf.ProtoReader.EndSubItem(token65, source); coll65.Add(tmp65);} while (source.TryReadFieldHeader(num65)); break;
				// Field 4 entries follow the same pattern with the card strategy element type.
				// TryReadFieldHeader(num66) ends the run as soon as the next header differs.
				case 4: if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyUnlockAll_0x707(); ProtoBuf.ProtoReader.NoteObject(obj, source); } System.Collections.Generic.List<game.net.data.StoC.db_character_card_strategy> newlist66 = obj.card_strategys; if (newlist66==null) newlist66 = new System.Collections.Generic.List<game.net.data.StoC.db_character_card_strategy>(); int num66 = source.FieldNumber; do { System.Collections.Generic.List<game.net.data.StoC.db_character_card_strategy> coll66 = newlist66; SI token66 = ProtoBuf.ProtoReader.StartSubItem(source); var tmp66 = Read((game.net.data.StoC.db_character_card_strategy)null, source); ProtoBuf.ProtoReader.EndSubItem(token66, source); coll66.Add(tmp66);} while (source.TryReadFieldHeader(num66)); break;
				default:
					if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyUnlockAll_0x707(); ProtoBuf.ProtoReader.NoteObject(obj, source); } source.AppendExtensionData(obj);
					break;
			}
		if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugStrategyUnlockAll_0x707(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void Write(game.net.data.StoC.SCDebugTreasureAdd_0x84 obj, ProtoBuf.ProtoWriter dest)
	{
		// The treasure is optional. When it is null, field 1 is omitted entirely. When present, it
		// is written as a length-delimited sub-message through the Treasure Write overload, with
		// token105 marking where its length prefix belongs.
		if (((object)(obj.GetType())) != typeof(game.net.data.StoC.SCDebugTreasureAdd_0x84)) TM.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDebugTreasureAdd_0x84), obj.GetType()); game.net.data.StoC.Treasure treasure = obj.treasure; if (treasure != null){ ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); SI token105 = ProtoBuf.ProtoWriter.StartSubItem(treasure, dest); Write(treasure, dest); ProtoBuf.ProtoWriter.EndSubItem(token105, dest);}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}

	private static game.net.data.StoC.SCDebugTreasureAdd_0x84 Read(game.net.data.StoC.SCDebugTreasureAdd_0x84 obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				// The current obj.treasure is passed to the nested Read, so incoming fields merge
				// into an existing Treasure instead of replacing it. The result is stored only
				// when it is non-null. The braces give this case its own scope for its locals.
				case 1: { if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugTreasureAdd_0x84(); ProtoBuf.ProtoReader.NoteObject(obj, source); } game.net.data.StoC.Treasure newtreasure = obj.treasure; SI token105 = ProtoBuf.ProtoReader.StartSubItem(source); game.net.data.StoC.Treasure subvalue105 = Read(newtreasure, source); ProtoBuf.ProtoReader.EndSubItem(token105, source); game.net.data.StoC.Treasure finaltreasure = subvalue105; if (((object)(finaltreasure)) != null){ obj.treasure = finaltreasure; } break; }
				default:
					if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugTreasureAdd_0x84(); ProtoBuf.ProtoReader.NoteObject(obj, source); } source.AppendExtensionData(obj);
					break;
			}
		// A message with no treasure field still returns a new object, in which treasure keeps its
		// starting value.
		if (((object)(obj)) == null) { obj = new game.net.data.StoC.SCDebugTreasureAdd_0x84(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

}
