/*
 * Serializes and deserializes four server-to-client arena and battle messages with protobuf-net's
 * ProtoWriter and ProtoReader, using one static Write and Read pair per message type. Each Write
 * checks the exact runtime type and emits the known fields in ascending field-number order. Apart
 * from result, it skips fields that are null or zero, then appends stored extension data. Each
 * Read loops over field headers, creates its target lazily on the first field, and registers that
 * target with NoteObject. Unknown field numbers go into extension data, and nested messages go to
 * other overloads of this partial class inside sub-item tokens.
 */
using System;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
	private static void Write(global::game.net.data.StoC.SCArenaRefreshOpponents_0x121 a, global::ProtoBuf.ProtoWriter b)
	{
		// Only the exact message type is accepted; a subclass instance reaches
		// ThrowUnexpectedSubtype, since this writer knows only the declared fields. A null
		// argument fails here on GetType.
		bool flag = object.ReferenceEquals(a.GetType(), typeof(global::game.net.data.StoC.SCArenaRefreshOpponents_0x121));
		if (!flag)
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCArenaRefreshOpponents_0x121), a.GetType());
		}
		// Field 1 is written even when zero, unlike fields 4 to 6, so a result of 0 still appears
		// on the wire as a header plus a single zero byte.
		uint result = a.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteUInt32(result, b);
		global::game.net.data.StoC.Consume consume = a.consume;
		bool flag2 = consume != null;
		if (flag2)
		{
			// The nested Consume is length-delimited, and StartSubItem and EndSubItem bracket its
			// body so the writer can record its length; the token from StartSubItem must be handed
			// back to EndSubItem.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(consume, b);
			global::PBSerializer1.Write(consume, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(value, b);
		}
		byte[] opponents_data = a.opponents_data;
		if (opponents_data != null)
		{
			// Only null is skipped here: an empty, non-null array is still written as a
			// zero-length field.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteBytes(opponents_data, b);
		}
		uint num = a.battle_rank;
		// A zero rank is omitted, so a reader that never sees field 4 leaves battle_rank at
		// whatever the target already held.
		if (num != 0U)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteUInt32(num, b);
		}
		int num2 = a.battle_score;
		if (num2 != 0)
		{
			// SignedVariant uses zigzag encoding: -1 goes out as 1 and 1 as 2, so small negative
			// scores stay short. Read must hint the same wire type for field 5.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
		}
		uint num3 = a.last_refresh_time;
		if (num3 != 0U)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteUInt32(num3, b);
		}
		// Unknown fields captured by Read are written back after the known fields, so a
		// read-then-write round trip keeps them.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static global::game.net.data.StoC.SCArenaRefreshOpponents_0x121 Read(global::game.net.data.StoC.SCArenaRefreshOpponents_0x121 a, global::ProtoBuf.ProtoReader b)
	{
		int num;
		// ReadFieldHeader returns zero at the end of the message or current sub-item, which ends
		// the loop.
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				bool flag2 = a == null;
				if (flag2)
				{
					// The target is created only when the first field arrives and is registered
					// with the reader right away.
					a = new global::game.net.data.StoC.SCArenaRefreshOpponents_0x121();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.result = b.ReadUInt32();
				continue;
			}
			case 2:
			{
				bool flag3 = a == null;
				if (flag3)
				{
					a = new global::game.net.data.StoC.SCArenaRefreshOpponents_0x121();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// The existing Consume is passed in so that a repeated field 2 merges into it; a
				// null return leaves the current value in place.
				global::game.net.data.StoC.Consume previous = a.consume;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				global::game.net.data.StoC.Consume consume = global::PBSerializer1.Read(previous, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				bool flag4 = consume != null;
				if (flag4)
				{
					a.consume = consume;
				}
				continue;
			}
			case 3:
			{
				bool flag5 = a == null;
				if (flag5)
				{
					a = new global::game.net.data.StoC.SCArenaRefreshOpponents_0x121();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// AppendBytes joins new bytes onto the existing array, so field 3 sent twice with
				// 2 and then 3 bytes yields 5 bytes.
				byte[] opponents_data = global::ProtoBuf.ProtoReader.AppendBytes(a.opponents_data, b);
				if (opponents_data != null)
				{
					a.opponents_data = opponents_data;
				}
				continue;
			}
			case 4:
			{
				bool flag6 = a == null;
				if (flag6)
				{
					a = new global::game.net.data.StoC.SCArenaRefreshOpponents_0x121();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.battle_rank = b.ReadUInt32();
				continue;
			}
			case 5:
			{
				bool flag7 = a == null;
				if (flag7)
				{
					a = new global::game.net.data.StoC.SCArenaRefreshOpponents_0x121();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// Without this hint, a zigzag value would be read as plain varint: wire value 1
				// must decode to -1, not 1, to match Write.
				b.Hint(global::ProtoBuf.WireType.SignedVariant);
				a.battle_score = b.ReadInt32();
				continue;
			}
			case 6:
			{
				bool flag8 = a == null;
				if (flag8)
				{
					a = new global::game.net.data.StoC.SCArenaRefreshOpponents_0x121();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.last_refresh_time = b.ReadUInt32();
				continue;
			}
			}
			// Any field number not matched above falls out of the switch without continue and is
			// kept as extension data.
			bool flag = a == null;
			if (flag)
			{
				a = new global::game.net.data.StoC.SCArenaRefreshOpponents_0x121();
				global::ProtoBuf.ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		// Empty input still produces a fresh, registered object, so Read never returns null.
		bool flag9 = a == null;
		if (flag9)
		{
			a = new global::game.net.data.StoC.SCArenaRefreshOpponents_0x121();
			global::ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	private static void Write(global::game.net.data.StoC.SCArenaReports_0x123 a, global::ProtoBuf.ProtoWriter b)
	{
		// The same exact-type rule applies as in the other writers.
		bool flag = object.ReferenceEquals(a.GetType(), typeof(global::game.net.data.StoC.SCArenaReports_0x123));
		if (!flag)
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCArenaReports_0x123), a.GetType());
		}
		// This message has a single known field, the nested reports, which is omitted entirely
		// when null.
		global::game.net.data.StoC.ArenaReports reports = a.reports;
		if (reports != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(reports, b);
			global::PBSerializer1.Write(reports, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(value, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static global::game.net.data.StoC.SCArenaReports_0x123 Read(global::game.net.data.StoC.SCArenaReports_0x123 a, global::ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			// With only field 1 known, an if/else takes the place of a switch; every other number
			// becomes extension data.
			bool flag = num != 1;
			if (flag)
			{
				bool flag2 = a == null;
				if (flag2)
				{
					a = new global::game.net.data.StoC.SCArenaReports_0x123();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			else
			{
				bool flag3 = a == null;
				if (flag3)
				{
					a = new global::game.net.data.StoC.SCArenaReports_0x123();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// The current reports value is passed in so that repeated occurrences of field 1
				// merge, and a null result keeps the old value.
				global::game.net.data.StoC.ArenaReports previous = a.reports;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				global::game.net.data.StoC.ArenaReports reports = global::PBSerializer1.Read(previous, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				bool flag4 = reports != null;
				if (flag4)
				{
					a.reports = reports;
				}
			}
		}
		bool flag5 = a == null;
		if (flag5)
		{
			a = new global::game.net.data.StoC.SCArenaReports_0x123();
			global::ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	private static void Write(global::game.net.data.StoC.SCArenaWantRevenge_0x125 a, global::ProtoBuf.ProtoWriter b)
	{
		bool flag = object.ReferenceEquals(a.GetType(), typeof(global::game.net.data.StoC.SCArenaWantRevenge_0x125));
		if (!flag)
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCArenaWantRevenge_0x125), a.GetType());
		}
		// result is always written here too, while idreport is written only when nonzero.
		uint result = a.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteUInt32(result, b);
		ulong idreport = a.idreport;
		bool flag2 = idreport > 0UL;
		if (flag2)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteUInt64(idreport, b);
		}
		byte[] opponents_data = a.opponents_data;
		// Only null skips field 3; the reader appends these bytes onto any existing array.
		bool flag3 = opponents_data != null;
		if (flag3)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteBytes(opponents_data, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static global::game.net.data.StoC.SCArenaWantRevenge_0x125 Read(global::game.net.data.StoC.SCArenaWantRevenge_0x125 a, global::ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				bool flag2 = a == null;
				if (flag2)
				{
					a = new global::game.net.data.StoC.SCArenaWantRevenge_0x125();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.result = b.ReadUInt32();
				continue;
			}
			case 2:
			{
				bool flag3 = a == null;
				if (flag3)
				{
					a = new global::game.net.data.StoC.SCArenaWantRevenge_0x125();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// Field 2 is a plain 64-bit varint with no zigzag hint, matching WriteUInt64 in
				// Write.
				a.idreport = b.ReadUInt64();
				continue;
			}
			case 3:
			{
				bool flag4 = a == null;
				if (flag4)
				{
					a = new global::game.net.data.StoC.SCArenaWantRevenge_0x125();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// The same append-and-keep-if-null rule as in the other readers applies to
				// opponents_data.
				byte[] opponents_data = global::ProtoBuf.ProtoReader.AppendBytes(a.opponents_data, b);
				if (opponents_data != null)
				{
					a.opponents_data = opponents_data;
				}
				continue;
			}
			}
			bool flag = a == null;
			if (flag)
			{
				a = new global::game.net.data.StoC.SCArenaWantRevenge_0x125();
				global::ProtoBuf.ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		bool flag5 = a == null;
		if (flag5)
		{
			a = new global::game.net.data.StoC.SCArenaWantRevenge_0x125();
			global::ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	private static void Write(global::game.net.data.StoC.SCBattleAutoTest_0x187 a, global::ProtoBuf.ProtoWriter b)
	{
		bool flag = object.ReferenceEquals(a.GetType(), typeof(global::game.net.data.StoC.SCBattleAutoTest_0x187));
		if (!flag)
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBattleAutoTest_0x187), a.GetType());
		}
		// Field 1 is unconditional; fields 2 to 4 are separate byte arrays, each written only when
		// non-null.
		uint result = a.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteUInt32(result, b);
		byte[] setup_data = a.setup_data;
		bool flag2 = setup_data != null;
		if (flag2)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteBytes(setup_data, b);
		}
		byte[] report = a.report;
		bool flag3 = report != null;
		if (flag3)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteBytes(report, b);
		}
		byte[] full_report = a.full_report;
		bool flag4 = full_report != null;
		if (flag4)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteBytes(full_report, b);
		}
		uint type = a.type;
		// type is omitted when zero, so a reader sees no field 5 and keeps its current value.
		bool flag5 = type > 0U;
		if (flag5)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteUInt32(type, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static global::game.net.data.StoC.SCBattleAutoTest_0x187 Read(global::game.net.data.StoC.SCBattleAutoTest_0x187 a, global::ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			// One buffer variable is shared by cases 2 to 4; each case assigns it before use, so
			// no value carries over between fields.
			byte[] bytes;
			switch (num)
			{
			case 1:
			{
				bool flag2 = a == null;
				if (flag2)
				{
					a = new global::game.net.data.StoC.SCBattleAutoTest_0x187();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.result = b.ReadUInt32();
				continue;
			}
			case 2:
			{
				bool flag3 = a == null;
				if (flag3)
				{
					a = new global::game.net.data.StoC.SCBattleAutoTest_0x187();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// Each byte field appends to its own existing array, so repeats of field 2, 3 or 4
				// concatenate per field and never mix.
				bytes = global::ProtoBuf.ProtoReader.AppendBytes(a.setup_data, b);
				if (bytes != null)
				{
					a.setup_data = bytes;
				}
				continue;
			}
			case 3:
			{
				bool flag4 = a == null;
				if (flag4)
				{
					a = new global::game.net.data.StoC.SCBattleAutoTest_0x187();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				bytes = global::ProtoBuf.ProtoReader.AppendBytes(a.report, b);
				if (bytes != null)
				{
					a.report = bytes;
				}
				continue;
			}
			case 4:
			{
				bool flag5 = a == null;
				if (flag5)
				{
					a = new global::game.net.data.StoC.SCBattleAutoTest_0x187();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				bytes = global::ProtoBuf.ProtoReader.AppendBytes(a.full_report, b);
				if (bytes != null)
				{
					a.full_report = bytes;
				}
				continue;
			}
			case 5:
			{
				bool flag6 = a == null;
				if (flag6)
				{
					a = new global::game.net.data.StoC.SCBattleAutoTest_0x187();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.type = b.ReadUInt32();
				continue;
			}
			}
			bool flag = a == null;
			if (flag)
			{
				a = new global::game.net.data.StoC.SCBattleAutoTest_0x187();
				global::ProtoBuf.ProtoReader.NoteObject(a, b);
			}
			// Unknown field numbers in this message are preserved as extension data, the same as
			// in the other readers.
			b.AppendExtensionData(a);
		}
		// As in the other readers, a message with no fields still returns a new, registered
		// instance.
		bool flag7 = a == null;
		if (flag7)
		{
			a = new global::game.net.data.StoC.SCBattleAutoTest_0x187();
			global::ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}
}
