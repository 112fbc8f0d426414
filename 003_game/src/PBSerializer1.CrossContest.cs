/*
 * Serializes and deserializes the cross-contest message types with protobuf-net's ProtoWriter and
 * ProtoReader, using static Write and Read overloads chosen by parameter type. Writers emit known
 * fields in ascending field-number order, then append any extension data held on the object, so
 * unknown fields survive a read-write round trip. Readers loop over field headers until a
 * non-positive header. They create the target lazily on the first field, register it with
 * NoteObject and route unrecognised fields into extension data. List-bearing types frame each
 * element as a length-delimited sub-item and delegate to the single-item overload. Enum overloads
 * map members to fixed wire numbers and throw on anything outside that mapping.
 */
using System;
using System.Collections.Generic;
using cross;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// Writes the enum as field 1 with Variant wire type. Each member maps to a fixed wire number
	/// from 1 to 14 by explicit case rather than by cast, so the wire value does not depend on the
	/// enum's underlying numbers; for example CROSS_BOX_REQ is written as 7.
	/// </summary>
	private static void Write(ContestCommand.COMMAND a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case ContestCommand.COMMAND.CROSS_REQ:
			ProtoWriter.WriteInt32(1, b);
			break;
		case ContestCommand.COMMAND.CROSS_RES:
			ProtoWriter.WriteInt32(2, b);
			break;
		case ContestCommand.COMMAND.CROSS_JOIN_REQ:
			ProtoWriter.WriteInt32(3, b);
			break;
		case ContestCommand.COMMAND.CROSS_JOIN_RES:
			ProtoWriter.WriteInt32(4, b);
			break;
		case ContestCommand.COMMAND.CROSS_ATTACK_RES:
			ProtoWriter.WriteInt32(5, b);
			break;
		case ContestCommand.COMMAND.CROSS_RANK_RES:
			ProtoWriter.WriteInt32(6, b);
			break;
		case ContestCommand.COMMAND.CROSS_BOX_REQ:
			ProtoWriter.WriteInt32(7, b);
			break;
		case ContestCommand.COMMAND.CROSS_BOX_RES:
			ProtoWriter.WriteInt32(8, b);
			break;
		case ContestCommand.COMMAND.CROSS_FORMATION_REQ:
			ProtoWriter.WriteInt32(9, b);
			break;
		case ContestCommand.COMMAND.CROSS_FORMATION_RES:
			ProtoWriter.WriteInt32(10, b);
			break;
		case ContestCommand.COMMAND.CROSS_REPORT_REQ:
			ProtoWriter.WriteInt32(11, b);
			break;
		case ContestCommand.COMMAND.CROSS_REPORT_RES:
			ProtoWriter.WriteInt32(12, b);
			break;
		case ContestCommand.COMMAND.CROSS_INSPIRE_REQ:
			ProtoWriter.WriteInt32(13, b);
			break;
		case ContestCommand.COMMAND.CROSS_INSPIRE_RES:
			ProtoWriter.WriteInt32(14, b);
			break;
		// A value with no case, such as an arbitrary number cast to the enum, makes
		// ThrowEnumException fail the write instead of sending an unmapped number.
		default:
			ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}

	/// <summary>
	/// Inverse of the enum writer: reads only the value, with no field header read here, and maps 1
	/// to 14 back to members; the incoming a is not used. For example, wire value 12 yields
	/// CROSS_REPORT_RES.
	/// </summary>
	private static ContestCommand.COMMAND Read(ContestCommand.COMMAND a, ProtoReader b)
	{
		ContestCommand.COMMAND result = default(ContestCommand.COMMAND);
		int num = b.ReadInt32();
		switch (num)
		{
		case 1:
			result = ContestCommand.COMMAND.CROSS_REQ;
			break;
		case 2:
			result = ContestCommand.COMMAND.CROSS_RES;
			break;
		case 3:
			result = ContestCommand.COMMAND.CROSS_JOIN_REQ;
			break;
		case 4:
			result = ContestCommand.COMMAND.CROSS_JOIN_RES;
			break;
		case 5:
			result = ContestCommand.COMMAND.CROSS_ATTACK_RES;
			break;
		case 6:
			result = ContestCommand.COMMAND.CROSS_RANK_RES;
			break;
		case 7:
			result = ContestCommand.COMMAND.CROSS_BOX_REQ;
			break;
		case 8:
			result = ContestCommand.COMMAND.CROSS_BOX_RES;
			break;
		case 9:
			result = ContestCommand.COMMAND.CROSS_FORMATION_REQ;
			break;
		case 10:
			result = ContestCommand.COMMAND.CROSS_FORMATION_RES;
			break;
		case 11:
			result = ContestCommand.COMMAND.CROSS_REPORT_REQ;
			break;
		case 12:
			result = ContestCommand.COMMAND.CROSS_REPORT_RES;
			break;
		case 13:
			result = ContestCommand.COMMAND.CROSS_INSPIRE_REQ;
			break;
		case 14:
			result = ContestCommand.COMMAND.CROSS_INSPIRE_RES;
			break;
		// An unknown wire number, for example 0 or 15, throws rather than returning the default
		// member held in result.
		default:
			b.ThrowEnumException(typeof(ContestCommand.COMMAND), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// ContestDeal has no declared fields, so writing it only checks the exact type and re-emits
	/// any extension data captured while reading.
	/// </summary>
	private static void Write(ContestDeal a, ProtoWriter b)
	{
		// Exact-type check: a subclass instance is rejected because this overload knows only the
		// base type's fields and would lose whatever the subclass adds.
		if (a.GetType() != typeof(ContestDeal))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ContestDeal), a.GetType());
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Every incoming field is unknown to this reader, so each one is stored as extension data. The
	/// loop ends when ReadFieldHeader returns zero or less, at the end of the message or sub-item.
	/// </summary>
	private static ContestDeal Read(ContestDeal a, ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			// The instance is created only when the first field arrives, and it is registered with
			// NoteObject before its contents are read.
			if (a == null)
			{
				ContestDeal value = new ContestDeal();
				ProtoReader.NoteObject(value, b);
				a = value;
			}
			b.AppendExtensionData(a);
		}
		// With an empty payload the loop never runs, so a fresh instance is created here; a null
		// input therefore never yields a null result.
		if (a == null)
		{
			ContestDeal value2 = new ContestDeal();
			ProtoReader.NoteObject(value2, b);
			a = value2;
		}
		return a;
	}

	/// <summary>
	/// Same scheme as the command enum, with three members: NONE is 1, CROSS_ME is 2 and FOR_ME is
	/// 3, so no member goes out as 0.
	/// </summary>
	private static void Write(ContestDeal.TYPE a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case ContestDeal.TYPE.NONE:
			ProtoWriter.WriteInt32(1, b);
			break;
		case ContestDeal.TYPE.CROSS_ME:
			ProtoWriter.WriteInt32(2, b);
			break;
		case ContestDeal.TYPE.FOR_ME:
			ProtoWriter.WriteInt32(3, b);
			break;
		default:
			ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}

	/// <summary>
	/// Reads only the value and maps 1 to 3 back; for example 2 becomes CROSS_ME, while 0 or 4
	/// throw.
	/// </summary>
	private static ContestDeal.TYPE Read(ContestDeal.TYPE a, ProtoReader b)
	{
		ContestDeal.TYPE result = default(ContestDeal.TYPE);
		int num = b.ReadInt32();
		switch (num)
		{
		case 1:
			result = ContestDeal.TYPE.NONE;
			break;
		case 2:
			result = ContestDeal.TYPE.CROSS_ME;
			break;
		case 3:
			result = ContestDeal.TYPE.FOR_ME;
			break;
		default:
			b.ThrowEnumException(typeof(ContestDeal.TYPE), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes ContestPlayer fields 1 to 11 in order. Numeric and boolean fields are written even
	/// when zero or false. The only exceptions are name, skipped when null, and card_count, skipped
	/// when zero.
	/// </summary>
	private static void Write(ContestPlayer a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ContestPlayer))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ContestPlayer), a.GetType());
		}
		// iduser goes out as a 64-bit unsigned varint; the other numeric fields are 32-bit.
		ulong iduser = a.iduser;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(iduser, b);
		string name = a.name;
		// A null name produces no field 2, so the reader never assigns name; an empty string is
		// still written.
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		uint level = a.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteUInt32(level, b);
		uint power = a.power;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteUInt32(power, b);
		uint score = a.score;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteUInt32(score, b);
		bool killed = a.killed;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteBoolean(killed, b);
		bool attacked = a.attacked;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteBoolean(attacked, b);
		uint id = a.id;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteUInt32(id, b);
		uint idcard_template = a.idcard_template;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
		ProtoWriter.WriteUInt32(idcard_template, b);
		uint cardFashionActive = a.card_fashion_active;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
		ProtoWriter.WriteUInt32(cardFashionActive, b);
		uint cardCount = a.card_count;
		// Unlike the other numbers, card_count is omitted at zero, so a zero count costs no bytes
		// and the reader simply never assigns card_count.
		if (cardCount != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteUInt32(cardCount, b);
		}
		// Fields captured as extension data on an earlier read are appended after the known ones,
		// so they survive a round trip.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Dispatches on the field number: 1 and 2 are tested first and 3 to 11 go through the switch.
	/// Each handler lazily creates the instance, assigns one member and continues with the next
	/// header. Fields may arrive in any order, and a repeated field overwrites the earlier value.
	/// </summary>
	private static ContestPlayer Read(ContestPlayer a, ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				// Every branch repeats this lazy creation because whichever field is read first
				// finds the instance still null.
				if (a == null)
				{
					ContestPlayer value = new ContestPlayer();
					ProtoReader.NoteObject(value, b);
					a = value;
				}
				ulong num = b.ReadUInt64();
				a.iduser = num;
				continue;
			}
			if (field != 2)
			{
			}
			else
			{
				if (a == null)
				{
					ContestPlayer value2 = new ContestPlayer();
					ProtoReader.NoteObject(value2, b);
					a = value2;
				}
				string text = b.ReadString();
				// A null string is not assigned, so a name already present on a passed-in instance
				// is kept.
				if (text != null)
				{
					a.name = text;
				}
				continue;
			}
			switch (field)
			{
			case 3:
			{
				if (a == null)
				{
					ContestPlayer value3 = new ContestPlayer();
					ProtoReader.NoteObject(value3, b);
					a = value3;
				}
				uint num2 = b.ReadUInt32();
				a.level = num2;
				continue;
			}
			case 4:
			{
				if (a == null)
				{
					ContestPlayer value4 = new ContestPlayer();
					ProtoReader.NoteObject(value4, b);
					a = value4;
				}
				uint num2 = b.ReadUInt32();
				a.power = num2;
				continue;
			}
			case 5:
			{
				if (a == null)
				{
					ContestPlayer value5 = new ContestPlayer();
					ProtoReader.NoteObject(value5, b);
					a = value5;
				}
				uint num2 = b.ReadUInt32();
				a.score = num2;
				continue;
			}
			case 6:
			{
				if (a == null)
				{
					ContestPlayer value6 = new ContestPlayer();
					ProtoReader.NoteObject(value6, b);
					a = value6;
				}
				bool flag = b.ReadBoolean();
				a.killed = flag;
				continue;
			}
			case 7:
			{
				if (a == null)
				{
					ContestPlayer value7 = new ContestPlayer();
					ProtoReader.NoteObject(value7, b);
					a = value7;
				}
				bool flag = b.ReadBoolean();
				a.attacked = flag;
				continue;
			}
			case 8:
			{
				if (a == null)
				{
					ContestPlayer value8 = new ContestPlayer();
					ProtoReader.NoteObject(value8, b);
					a = value8;
				}
				uint num2 = b.ReadUInt32();
				a.id = num2;
				continue;
			}
			case 9:
			{
				if (a == null)
				{
					ContestPlayer value9 = new ContestPlayer();
					ProtoReader.NoteObject(value9, b);
					a = value9;
				}
				uint num2 = b.ReadUInt32();
				a.idcard_template = num2;
				continue;
			}
			case 10:
			{
				if (a == null)
				{
					ContestPlayer value10 = new ContestPlayer();
					ProtoReader.NoteObject(value10, b);
					a = value10;
				}
				uint num2 = b.ReadUInt32();
				a.card_fashion_active = num2;
				continue;
			}
			case 11:
			{
				if (a == null)
				{
					ContestPlayer value11 = new ContestPlayer();
					ProtoReader.NoteObject(value11, b);
					a = value11;
				}
				uint num2 = b.ReadUInt32();
				a.card_count = num2;
				continue;
			}
			}
			// Any field number not handled above, for example 12, reaches here and is stored as
			// extension data rather than dropped, so Write can emit it again.
			if (a == null)
			{
				ContestPlayer value12 = new ContestPlayer();
				ProtoReader.NoteObject(value12, b);
				a = value12;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			ContestPlayer value13 = new ContestPlayer();
			ProtoReader.NoteObject(value13, b);
			a = value13;
		}
		return a;
	}

	/// <summary>
	/// Each player is written as its own field 1 with String wire type, forming a repeated embedded
	/// message. A null list and an empty list both write nothing, so a reader cannot tell them
	/// apart.
	/// </summary>
	private static void Write(ContestPlayers a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ContestPlayers))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ContestPlayers), a.GetType());
		}
		List<ContestPlayer> players = a.players;
		if (players != null)
		{
			List<ContestPlayer> list = players;
			foreach (ContestPlayer value in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				// StartSubItem opens a length-delimited scope and EndSubItem closes it with the
				// token it returned; the two calls must stay paired around the nested Write.
				SubItemToken token = ProtoWriter.StartSubItem(value, b);
				Write(value, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads repeated field 1 as a run. After the first header, the do-while keeps reading player
	/// sub-items while TryReadFieldHeader finds the same field number next. For example, three
	/// consecutive field-1 entries become three list items in one pass.
	/// </summary>
	private static ContestPlayers Read(ContestPlayers a, ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (a == null)
				{
					ContestPlayers value = new ContestPlayers();
					ProtoReader.NoteObject(value, b);
					a = value;
				}
				List<ContestPlayer> list = a.players;
				if (list == null)
				{
					list = new List<ContestPlayer>();
				}
				// The field number is captured before the loop because TryReadFieldHeader compares
				// against it. The run stops at the first different header, which the outer loop
				// then handles.
				int fieldNumber = b.FieldNumber;
				do
				{
					List<ContestPlayer> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Passing null makes each element a new ContestPlayer. The sub-item scope
					// limits the nested reader to the element's bytes, so its field loop ends at
					// the element boundary.
					ContestPlayer value2 = Read((ContestPlayer)null, b);
					ProtoReader.EndSubItem(token, b);
					list2.Add(value2);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (a == null)
			{
				ContestPlayers value3 = new ContestPlayers();
				ProtoReader.NoteObject(value3, b);
				a = value3;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			ContestPlayers value4 = new ContestPlayers();
			ProtoReader.NoteObject(value4, b);
			a = value4;
		}
		return a;
	}

	/// <summary>
	/// Writes ContestReport fields 1 to 11 in order. Only name is conditional, skipped when null;
	/// every other value is written, including zeros and false.
	/// </summary>
	private static void Write(ContestReport a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ContestReport))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ContestReport), a.GetType());
		}
		ulong idreport = a.idreport;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(idreport, b);
		ulong idopponent = a.idopponent;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt64(idopponent, b);
		string name = a.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		uint level = a.level;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteUInt32(level, b);
		bool isattack = a.isattack;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteBoolean(isattack, b);
		bool iswin = a.iswin;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteBoolean(iswin, b);
		uint time = a.time;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteUInt32(time, b);
		uint power = a.power;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteUInt32(power, b);
		// battle_score and battle_coin are signed and use SignedVariant (zigzag), so small
		// negatives stay short. For example, -1 encodes as 1 and -2 as 3, instead of the ten-byte
		// varint a negative plain Int32 needs.
		int battleScore = a.battle_score;
		ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(battleScore, b);
		int battleCoin = a.battle_coin;
		ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(battleCoin, b);
		uint mypower = a.mypower;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
		ProtoWriter.WriteUInt32(mypower, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Same dispatch as the player reader: fields 1 and 2 are tested first, then 3 to 11 through
	/// the switch, each assigning one member after lazy creation.
	/// </summary>
	private static ContestReport Read(ContestReport a, ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (a == null)
				{
					ContestReport value = new ContestReport();
					ProtoReader.NoteObject(value, b);
					a = value;
				}
				ulong num = b.ReadUInt64();
				a.idreport = num;
				continue;
			}
			if (field != 2)
			{
			}
			else
			{
				if (a == null)
				{
					ContestReport value2 = new ContestReport();
					ProtoReader.NoteObject(value2, b);
					a = value2;
				}
				ulong num = b.ReadUInt64();
				a.idopponent = num;
				continue;
			}
			switch (field)
			{
			case 3:
			{
				if (a == null)
				{
					ContestReport value3 = new ContestReport();
					ProtoReader.NoteObject(value3, b);
					a = value3;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.name = text;
				}
				continue;
			}
			case 4:
			{
				if (a == null)
				{
					ContestReport value4 = new ContestReport();
					ProtoReader.NoteObject(value4, b);
					a = value4;
				}
				uint num2 = b.ReadUInt32();
				a.level = num2;
				continue;
			}
			case 5:
			{
				if (a == null)
				{
					ContestReport value5 = new ContestReport();
					ProtoReader.NoteObject(value5, b);
					a = value5;
				}
				bool flag = b.ReadBoolean();
				a.isattack = flag;
				continue;
			}
			case 6:
			{
				if (a == null)
				{
					ContestReport value6 = new ContestReport();
					ProtoReader.NoteObject(value6, b);
					a = value6;
				}
				bool flag = b.ReadBoolean();
				a.iswin = flag;
				continue;
			}
			case 7:
			{
				if (a == null)
				{
					ContestReport value7 = new ContestReport();
					ProtoReader.NoteObject(value7, b);
					a = value7;
				}
				uint num2 = b.ReadUInt32();
				a.time = num2;
				continue;
			}
			case 8:
			{
				if (a == null)
				{
					ContestReport value8 = new ContestReport();
					ProtoReader.NoteObject(value8, b);
					a = value8;
				}
				uint num2 = b.ReadUInt32();
				a.power = num2;
				continue;
			}
			case 9:
			{
				if (a == null)
				{
					ContestReport value9 = new ContestReport();
					ProtoReader.NoteObject(value9, b);
					a = value9;
				}
				// The hint must come before ReadInt32 so the zigzag value is decoded and matches
				// the SignedVariant header written by Write. Without it, the stored 1 for -1 would
				// be read back as 1.
				b.Hint(WireType.SignedVariant);
				int num3 = b.ReadInt32();
				a.battle_score = num3;
				continue;
			}
			case 10:
			{
				if (a == null)
				{
					ContestReport value10 = new ContestReport();
					ProtoReader.NoteObject(value10, b);
					a = value10;
				}
				b.Hint(WireType.SignedVariant);
				int num3 = b.ReadInt32();
				a.battle_coin = num3;
				continue;
			}
			case 11:
			{
				if (a == null)
				{
					ContestReport value11 = new ContestReport();
					ProtoReader.NoteObject(value11, b);
					a = value11;
				}
				uint num2 = b.ReadUInt32();
				a.mypower = num2;
				continue;
			}
			}
			// Unmatched fields, such as 12, are kept as extension data for re-emission on write.
			if (a == null)
			{
				ContestReport value12 = new ContestReport();
				ProtoReader.NoteObject(value12, b);
				a = value12;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			ContestReport value13 = new ContestReport();
			ProtoReader.NoteObject(value13, b);
			a = value13;
		}
		return a;
	}

	/// <summary>
	/// Same repeated sub-item layout as ContestPlayers, with each report written as its own field
	/// 1.
	/// </summary>
	private static void Write(ContestReports a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ContestReports))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ContestReports), a.GetType());
		}
		List<ContestReport> reports = a.reports;
		if (reports != null)
		{
			List<ContestReport> list = reports;
			foreach (ContestReport value in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(value, b);
				Write(value, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Mirrors the ContestPlayers reader: consecutive field-1 entries are read as a run. Each one
	/// goes through Read(ContestReport) with a null target, so every element is a new object.
	/// </summary>
	private static ContestReports Read(ContestReports a, ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (a == null)
				{
					ContestReports value = new ContestReports();
					ProtoReader.NoteObject(value, b);
					a = value;
				}
				List<ContestReport> list = a.reports;
				if (list == null)
				{
					list = new List<ContestReport>();
				}
				int fieldNumber = b.FieldNumber;
				do
				{
					List<ContestReport> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(b);
					ContestReport value2 = Read((ContestReport)null, b);
					ProtoReader.EndSubItem(token, b);
					list2.Add(value2);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (a == null)
			{
				ContestReports value3 = new ContestReports();
				ProtoReader.NoteObject(value3, b);
				a = value3;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			ContestReports value4 = new ContestReports();
			ProtoReader.NoteObject(value4, b);
			a = value4;
		}
		return a;
	}

	/// <summary>
	/// Writes ContestScoreItem fields 1 to 6 in order; only a null name is omitted.
	/// </summary>
	private static void Write(ContestScoreItem a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ContestScoreItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ContestScoreItem), a.GetType());
		}
		ulong iduser = a.iduser;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(iduser, b);
		string name = a.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		uint level = a.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteUInt32(level, b);
		uint power = a.power;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteUInt32(power, b);
		uint score = a.score;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteUInt32(score, b);
		// index is signed and zigzag-encoded, so for example -1 costs one byte; the reader hints
		// SignedVariant to match.
		int index = a.index;
		ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(index, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fields 1 and 2 are handled first and 3 to 6 in the switch. index is read after a
	/// SignedVariant hint, so negative values come back intact.
	/// </summary>
	private static ContestScoreItem Read(ContestScoreItem a, ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (a == null)
				{
					ContestScoreItem value = new ContestScoreItem();
					ProtoReader.NoteObject(value, b);
					a = value;
				}
				ulong num = b.ReadUInt64();
				a.iduser = num;
				continue;
			}
			if (field != 2)
			{
			}
			else
			{
				if (a == null)
				{
					ContestScoreItem value2 = new ContestScoreItem();
					ProtoReader.NoteObject(value2, b);
					a = value2;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.name = text;
				}
				continue;
			}
			switch (field)
			{
			case 3:
			{
				if (a == null)
				{
					ContestScoreItem value3 = new ContestScoreItem();
					ProtoReader.NoteObject(value3, b);
					a = value3;
				}
				uint num2 = b.ReadUInt32();
				a.level = num2;
				continue;
			}
			case 4:
			{
				if (a == null)
				{
					ContestScoreItem value4 = new ContestScoreItem();
					ProtoReader.NoteObject(value4, b);
					a = value4;
				}
				uint num2 = b.ReadUInt32();
				a.power = num2;
				continue;
			}
			case 5:
			{
				if (a == null)
				{
					ContestScoreItem value5 = new ContestScoreItem();
					ProtoReader.NoteObject(value5, b);
					a = value5;
				}
				uint num2 = b.ReadUInt32();
				a.score = num2;
				continue;
			}
			case 6:
			{
				if (a == null)
				{
					ContestScoreItem value6 = new ContestScoreItem();
					ProtoReader.NoteObject(value6, b);
					a = value6;
				}
				b.Hint(WireType.SignedVariant);
				int num3 = b.ReadInt32();
				a.index = num3;
				continue;
			}
			}
			// Any other field number, for example 7, is kept as extension data.
			if (a == null)
			{
				ContestScoreItem value7 = new ContestScoreItem();
				ProtoReader.NoteObject(value7, b);
				a = value7;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			ContestScoreItem value8 = new ContestScoreItem();
			ProtoReader.NoteObject(value8, b);
			a = value8;
		}
		return a;
	}

	/// <summary>
	/// Writes time as field 1, then each entry of items as a repeated field 2 sub-item, then
	/// item_me as a single field 3 sub-item. Both message fields reuse the ContestScoreItem writer.
	/// </summary>
	private static void Write(ContestScoreItems a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ContestScoreItems))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ContestScoreItems), a.GetType());
		}
		uint time = a.time;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(time, b);
		List<ContestScoreItem> items = a.items;
		// list and token are declared at method scope because both the items loop and the item_me
		// block use token.
		List<ContestScoreItem> list;
		SubItemToken token;
		if (items != null)
		{
			list = items;
			foreach (ContestScoreItem value in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				token = ProtoWriter.StartSubItem(value, b);
				Write(value, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		ContestScoreItem itemMe = a.item_me;
		// A null item_me writes no field 3. Otherwise it is framed exactly like one list element,
		// but under a different field number, so it stays distinct from items on the wire.
		if (itemMe != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			token = ProtoWriter.StartSubItem(itemMe, b);
			Write(itemMe, b);
			ProtoWriter.EndSubItem(token, b);
		}
		// Extension data goes last, after all known fields.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
