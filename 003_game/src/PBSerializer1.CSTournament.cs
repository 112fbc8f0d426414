/*
 * Protocol Buffers encoding and decoding for a set of client-to-server messages, built on
 * protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write overload and a Read
 * overload. Write emits each field as a header followed by its value, in ascending field-number
 * order, and then appends any stored extension data. Read loops over field headers until the
 * reader returns zero or less, creating the instance when it first needs one. Nested messages
 * (Material, Team, consume) are framed by a StartSubItem/EndSubItem token pair around a recursive
 * Write or Read call. Field numbers a Read does not recognise are kept as extension data on the
 * instance, and the matching Write emits them again.
 */
using game.net.data.CtoS;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer1 : TypeModel
{
	private static void Write(CSStrategyUnlock_0x701 a, ProtoWriter b)
	{
		// Compares the exact runtime type, so a derived instance throws instead of being written
		// with only this type's fields.
		if (a.GetType() != typeof(CSStrategyUnlock_0x701))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSStrategyUnlock_0x701), a.GetType());
		}
		var    uint1 = a.strategyid;
		// Written even when zero, so a strategyid of 0 still costs two bytes on the wire: the
		// header (1 << 3 | 0 = 0x08), then 0x00.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(uint1, b);
		// Unknown fields captured by a previous Read are emitted after the known ones.
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static CSStrategyUnlock_0x701 Read(CSStrategyUnlock_0x701 a, ProtoReader b)
	{
		// ReadFieldHeader yields 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop.
		for (int i; (i = b.ReadFieldHeader()) > 0; )
		{
			switch (i)
			{
			case 1:
				// The instance is created only when the first field arrives, so a non-null a
				// passed in by the caller is filled in place rather than replaced.
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSStrategyUnlock_0x701(), b);
				}
				var    num    = b.ReadUInt32();
				a.strategyid = num;
				break;
			default:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSStrategyUnlock_0x701(), b);
				}
				b.AppendExtensionData((IExtensible)a);
				break;
			}
		}
		// Input with no fields still returns a fresh, registered instance, never null.
		if (a == null)
		{
			ProtoReader.NoteObject(a = new CSStrategyUnlock_0x701(), b);
		}
		return a;
	}

	private static void Write(CSStuffAdvanced_0x205 a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CSStuffAdvanced_0x205))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSStuffAdvanced_0x205), a.GetType());
		}
		var    uint1 = a.idformula;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(uint1, b);
		var    uint2 = a.money;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(uint2, b);
		// Repeated field 3 is written unpacked, with one header per element. For [5, 7] the bytes
		// are 0x18 0x05 0x18 0x07, where 0x18 = 3 << 3 | 0. A null or empty list writes nothing.
		List<uint> uints = a.dog_food_id;
		if (uints != null)
		{
			List<uint> list = uints;
			using (List<uint>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					var num = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
					ProtoWriter.WriteUInt32(num, b);
				}
			}
		}
		List<Material> materials = a.materials;
		if (materials != null)
		{
			List<Material> list2 = materials;
			using (List<Material>.Enumerator enumerator2 = list2.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					var material = enumerator2.Current;
					// Each Material becomes its own length-delimited field 4. The token from
					// StartSubItem must reach EndSubItem so the length prefix covers exactly what
					// the nested Write emitted.
					ProtoWriter.WriteFieldHeader(4, WireType.String, b);
					var subItemToken = ProtoWriter.StartSubItem(material, b);
					Write(material, b);
					ProtoWriter.EndSubItem(subItemToken, b);
				}
			}
		}
		var    uint3 = a.advanced_type;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteUInt32(uint3, b);
		var    bool1 = a.isformula;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteBoolean(bool1, b);
		var    uint4 = a.idcard;
		// Unlike the other scalars here, idcard is omitted when 0, so on read a zero and an absent
		// field look the same and the property keeps its default.
		if (uint4 != 0U)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteUInt32(uint4, b);
		}
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static CSStuffAdvanced_0x205 Read(CSStuffAdvanced_0x205 a, ProtoReader b)
	{
		for (int i; (i = b.ReadFieldHeader()) > 0; )
		{
			switch (i)
			{
			case 1:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSStuffAdvanced_0x205(), b);
				}
				var    num    = b.ReadUInt32();
				a.idformula = num;
				// Inside this for loop, continue and break behave the same: both return to
				// ReadFieldHeader.
				continue;
			case 2:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSStuffAdvanced_0x205(), b);
				}
				var    num2  = b.ReadUInt32();
				a.money = num2;
				continue;
			case 3:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSStuffAdvanced_0x205(), b);
				}
				var list = a.dog_food_id;
				if (list == null)
				{
					list = new List<uint>();
				}
				// Both encodings of field 3 are accepted. A Variant wire type means unpacked, so
				// one value is read and reading goes on while the next header carries the same
				// field number. A String wire type means packed, so varints are read from one
				// length-delimited block until HasSubValue reports its end. For example, 0x1A 0x02
				// 0x05 0x07 yields 5 then 7.
				if (b.WireType != WireType.String)
				{
					var    fieldNumber = b.FieldNumber;
					do
					{
						list.Add(b.ReadUInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					var    subItemToken = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list.Add(b.ReadUInt32());
					}
					ProtoReader.EndSubItem(subItemToken, b);
				}
				continue;
			case 4:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSStuffAdvanced_0x205(), b);
				}
				var list2 = a.materials;
				if (list2 == null)
				{
					list2 = new List<Material>();
				}
				// The current field number is captured so TryReadFieldHeader consumes the next
				// header only when it repeats field 4. Any other header is left for the outer
				// loop.
				var     fieldNumber2  = b.FieldNumber;
				do
				{
					var    list3 = list2;
					var    subItemToken2  = ProtoReader.StartSubItem(b);
					// Passing null makes the Material Read create a new object for each element.
					var    material    = Read((Material)null, b);
					ProtoReader.EndSubItem(subItemToken2, b);
					list3.Add(material);
				}
				while (b.TryReadFieldHeader(fieldNumber2));
				break;
			case 5:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSStuffAdvanced_0x205(), b);
				}
				var    num3    = b.ReadUInt32();
				a.advanced_type = num3;
				break;
			case 6:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSStuffAdvanced_0x205(), b);
				}
				var    flag    = b.ReadBoolean();
				a.isformula = flag;
				break;
			case 7:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSStuffAdvanced_0x205(), b);
				}
				var    num4  = b.ReadUInt32();
				a.idcard = num4;
				break;
			default:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSStuffAdvanced_0x205(), b);
				}
				b.AppendExtensionData((IExtensible)a);
				break;
			}
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new CSStuffAdvanced_0x205(), b);
		}
		return a;
	}

	private static void Write(CSSubmitCardTemplateEvaluate_0x226 a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CSSubmitCardTemplateEvaluate_0x226))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSSubmitCardTemplateEvaluate_0x226), a.GetType());
		}
		var    uint1 = a.id_template;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(uint1, b);
		var    text = a.text;
		// A null text is skipped entirely. An empty string is still written, as a header and a
		// zero length.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static CSSubmitCardTemplateEvaluate_0x226 Read(CSSubmitCardTemplateEvaluate_0x226 a, ProtoReader b)
	{
		for (int i; (i = b.ReadFieldHeader()) > 0; )
		{
			switch (i)
			{
			case 1:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSSubmitCardTemplateEvaluate_0x226(), b);
				}
				var    num    = b.ReadUInt32();
				a.id_template = num;
				break;
			case 2:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSSubmitCardTemplateEvaluate_0x226(), b);
				}
				var    text    = b.ReadString();
				// The null check keeps an existing text value when ReadString gives null.
				if (text != null)
				{
					a.text = text;
				}
				break;
			default:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSSubmitCardTemplateEvaluate_0x226(), b);
				}
				b.AppendExtensionData((IExtensible)a);
				break;
			}
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new CSSubmitCardTemplateEvaluate_0x226(), b);
		}
		return a;
	}

	private static void Write(CSTalentUse_0x110 a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CSTalentUse_0x110))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSTalentUse_0x110), a.GetType());
		}
		var    uint1 = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(uint1, b);
		var    int1 = a.count;
		// SignedVariant uses zigzag encoding: -1 goes out as 1 and 1 as 2, so small negative
		// counts take one byte instead of ten.
		ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(int1, b);
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static CSTalentUse_0x110 Read(CSTalentUse_0x110 a, ProtoReader b)
	{
		for (int i; (i = b.ReadFieldHeader()) > 0; )
		{
			switch (i)
			{
			case 1:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTalentUse_0x110(), b);
				}
				var    num    = b.ReadUInt32();
				a.id = num;
				break;
			case 2:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTalentUse_0x110(), b);
				}
				// Hint makes the reader zigzag-decode this field. Without it, a wire value of 1
				// would read as 1 instead of -1.
				b.Hint(WireType.SignedVariant);
				var    num2 = b.ReadInt32();
				a.count = num2;
				break;
			default:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTalentUse_0x110(), b);
				}
				b.AppendExtensionData((IExtensible)a);
				break;
			}
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new CSTalentUse_0x110(), b);
		}
		return a;
	}

	private static void Write(CSTeamSave_0x101 a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CSTeamSave_0x101))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSTeamSave_0x101), a.GetType());
		}
		// Each Team is written as a separate length-delimited field 1, in list order. A null list
		// writes none.
		List<game.net.data.CtoS.Team> teams = a.teams;
		if (teams != null)
		{
			var    list = teams;
			using (var enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					var    team    = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					var    subItemToken = ProtoWriter.StartSubItem(team, b);
					Write(team, b);
					ProtoWriter.EndSubItem(subItemToken, b);
				}
			}
		}
		var    uint1 = a.cur_team;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(uint1, b);
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static CSTeamSave_0x101 Read(CSTeamSave_0x101 a, ProtoReader b)
	{
		for (int i; (i = b.ReadFieldHeader()) > 0; )
		{
			switch (i)
			{
			case 1:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTeamSave_0x101(), b);
				}
				var list = a.teams;
				if (list == null)
				{
					list = new List<game.net.data.CtoS.Team>();
				}
				// Consecutive field 1 entries are read in one pass. A field 1 that appears again
				// after another field re-enters this case.
				var    fieldNumber = b.FieldNumber;
				do
				{
					var    list2       = list;
					var    subItemToken = ProtoReader.StartSubItem(b);
					// Each element is decoded into a new Team because null is passed.
					var    team    = Read((game.net.data.CtoS.Team)null, b);
					ProtoReader.EndSubItem(subItemToken, b);
					list2.Add(team);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				break;
			case 2:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTeamSave_0x101(), b);
				}
				var    num    = b.ReadUInt32();
				a.cur_team = num;
				break;
			default:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTeamSave_0x101(), b);
				}
				b.AppendExtensionData((IExtensible)a);
				break;
			}
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new CSTeamSave_0x101(), b);
		}
		return a;
	}

	private static void Write(CSTournamentBonus_0x166 a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CSTournamentBonus_0x166))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSTournamentBonus_0x166), a.GetType());
		}
		var    uint1 = a.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(uint1, b);
		var    uint2 = a.id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(uint2, b);
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static CSTournamentBonus_0x166 Read(CSTournamentBonus_0x166 a, ProtoReader b)
	{
		for (int i; (i = b.ReadFieldHeader()) > 0; )
		{
			switch (i)
			{
			case 1:
			{
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTournamentBonus_0x166(), b);
				}
				var    num    = b.ReadUInt32();
				a.type = num;
				break;
			}
			case 2:
			{
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTournamentBonus_0x166(), b);
				}
				var    num2  = b.ReadUInt32();
				a.id = num2;
				break;
			}
			default:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTournamentBonus_0x166(), b);
				}
				b.AppendExtensionData((IExtensible)a);
				break;
			}
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new CSTournamentBonus_0x166(), b);
		}
		return a;
	}

	private static void Write(CSTournamentChallenge_0x162 a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CSTournamentChallenge_0x162))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSTournamentChallenge_0x162), a.GetType());
		}
		var    uint1 = a.idopponent;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// The opponent id is a 64-bit varint, so values above uint range keep their full width.
		ProtoWriter.WriteUInt64(uint1, b);
		var    consume = a.consume;
		if (consume != null)
		{
			// consume is a nested message, written only when non-null, between idopponent and
			// position.
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			var    subItemToken = ProtoWriter.StartSubItem(consume, b);
			Write(consume, b);
			ProtoWriter.EndSubItem(subItemToken, b);
		}
		var    int1 = a.position;
		// position is zigzag-encoded like count, and Read must give the same Hint to decode it.
		ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(int1, b);
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static CSTournamentChallenge_0x162 Read(CSTournamentChallenge_0x162 a, ProtoReader b)
	{
		for (int i; (i = b.ReadFieldHeader()) > 0; )
		{
			switch (i)
			{
			case 1:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTournamentChallenge_0x162(), b);
				}
				var    num    = b.ReadUInt64();
				a.idopponent = num;
				break;
			case 2:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTournamentChallenge_0x162(), b);
				}
				// The current consume is passed to Read, so a repeated field 2 merges into the
				// same object rather than replacing it.
				var    consume    = a.consume;
				var    subItemToken = ProtoReader.StartSubItem(b);
				var    consume2    = Read(consume, b);
				ProtoReader.EndSubItem(subItemToken, b);
				var    consume3    = consume2;
				// consume is assigned only when Read returns an object, so a null result keeps the
				// previous value.
				if (consume3 != null)
				{
					a.consume = consume3;
				}
				break;
			case 3:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTournamentChallenge_0x162(), b);
				}
				b.Hint(WireType.SignedVariant);
				var    num2    = b.ReadInt32();
				a.position = num2;
				break;
			default:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTournamentChallenge_0x162(), b);
				}
				b.AppendExtensionData((IExtensible)a);
				break;
			}
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new CSTournamentChallenge_0x162(), b);
		}
		return a;
	}

	private static void Write(CSTournamentClearCD_0x167 a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CSTournamentClearCD_0x167))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSTournamentClearCD_0x167), a.GetType());
		}
		// A null consume produces a message with no known fields, only extension data.
		var    consume = a.consume;
		if (consume != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			var    subItemToken = ProtoWriter.StartSubItem(consume, b);
			Write(consume, b);
			ProtoWriter.EndSubItem(subItemToken, b);
		}
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static CSTournamentClearCD_0x167 Read(CSTournamentClearCD_0x167 a, ProtoReader b)
	{
		for (int i; (i = b.ReadFieldHeader()) > 0; )
		{
			switch (i)
			{
			case 1:
			{
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTournamentClearCD_0x167(), b);
				}
				// As in the challenge message, the existing consume is passed in so repeated
				// occurrences merge.
				var    consume    = a.consume;
				var    subItemToken = ProtoReader.StartSubItem(b);
				var    consume2    = Read(consume, b);
				ProtoReader.EndSubItem(subItemToken, b);
				var    consume3    = consume2;
				if (consume3 != null)
				{
					a.consume = consume3;
				}
				break;
			}
			default:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTournamentClearCD_0x167(), b);
				}
				b.AppendExtensionData((IExtensible)a);
				break;
			}
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new CSTournamentClearCD_0x167(), b);
		}
		return a;
	}

	private static void Write(CSTournamentEnter_0x160 a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CSTournamentEnter_0x160))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSTournamentEnter_0x160), a.GetType());
		}
		var    bool1 = a.first_enter;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// The flag is always written, as a varint 0 or 1, even when false.
		ProtoWriter.WriteBoolean(bool1, b);
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static CSTournamentEnter_0x160 Read(CSTournamentEnter_0x160 a, ProtoReader b)
	{
		for (int i; (i = b.ReadFieldHeader()) > 0; )
		{
			switch (i)
			{
			case 1:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTournamentEnter_0x160(), b);
				}
				var    flag    = b.ReadBoolean();
				a.first_enter = flag;
				break;
			default:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new CSTournamentEnter_0x160(), b);
				}
				b.AppendExtensionData((IExtensible)a);
				break;
			}
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new CSTournamentEnter_0x160(), b);
		}
		return a;
	}

	private static void Write(CSTournamentRankList_0x164 a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CSTournamentRankList_0x164))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSTournamentRankList_0x164), a.GetType());
		}
		// This message declares no fields, so only captured extension data reaches the wire.
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static CSTournamentRankList_0x164 Read(CSTournamentRankList_0x164 a, ProtoReader b)
	{
		// With no known fields, every header read here goes to extension data. The loop stops only
		// when ReadFieldHeader returns zero or less.
		for (;;)
		{
			var num = b.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (a == null)
			{
				ProtoReader.NoteObject(a = new CSTournamentRankList_0x164(), b);
			}
			// AppendExtensionData consumes the value belonging to the header just read, which lets
			// the next ReadFieldHeader start at a new field.
			b.AppendExtensionData((IExtensible)a);
		}
		// An empty payload, the usual case for a fieldless request, still returns a registered
		// instance.
		if (a == null)
		{
			ProtoReader.NoteObject(a = new CSTournamentRankList_0x164(), b);
		}
		return a;
	}

	private static void Write(CSTournamentRefreshOpponents_0x161 a, ProtoWriter b)
	{
		// As with the other writers, a subtype is rejected before anything is written.
		if (a.GetType() != typeof(CSTournamentRefreshOpponents_0x161))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSTournamentRefreshOpponents_0x161), a.GetType());
		}
		// The message has no declared fields, so its body is only whatever extension data it
		// carries.
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}
}
