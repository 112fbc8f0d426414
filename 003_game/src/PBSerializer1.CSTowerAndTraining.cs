/*
 * Converts messages in the game.net.data.CtoS namespace to and from the protobuf wire format, as
 * one part of a TypeModel subclass. Each message has a Write overload that rejects subclasses,
 * writes its known fields in field-number order and then replays unknown fields kept from an
 * earlier read. Each message also has a Read overload that loops over field headers until the
 * reader returns zero at the end of the message or sub-item. Read takes an existing instance or
 * null, creates the object when the first field arrives, registers it with the reader through
 * NoteObject, and returns a new empty instance when the input holds no fields. Fields that Read
 * does not recognise are stored as extension data, so a later Write passes them on unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// This message has no known fields, so every header that arrives is kept as extension data. An
	/// empty input skips the loop and falls through to the final allocation.
	/// </summary>
	private static game.net.data.CtoS.CSTournamentRefreshOpponents_0x161 Read(game.net.data.CtoS.CSTournamentRefreshOpponents_0x161 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// The object is created when the first header arrives, so a caller that passed null
			// still gets an instance to hold the extension data.
			if (value == null)
			{
				game.net.data.CtoS.CSTournamentRefreshOpponents_0x161 result = new game.net.data.CtoS.CSTournamentRefreshOpponents_0x161();
				// NoteObject registers the new instance with the reader before any content is
				// stored, which lets reference tracking in the library resolve it while it is
				// still being filled.
				ProtoReader.NoteObject(result, source);
				value = result;
			}
			source.AppendExtensionData(value);
		}
		if (value != null)
		{
			return value;
		}
		// This line is reached only when no header was read and the caller passed null, so Read
		// never returns null.
		game.net.data.CtoS.CSTournamentRefreshOpponents_0x161 result2 = new game.net.data.CtoS.CSTournamentRefreshOpponents_0x161();
		ProtoReader.NoteObject(result2, source);
		return result2;
	}

	/// <summary>
	/// This message has no known fields of its own, so Write only checks the type and re-emits any
	/// unknown fields captured by Read.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSTournamentReports_0x163 value, ProtoWriter dest)
	{
		// Write requires the exact type, because this overload knows only this type's fields. A
		// derived instance makes ThrowUnexpectedSubtype raise an error instead of being written.
		if (value.GetType() != typeof(game.net.data.CtoS.CSTournamentReports_0x163))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTournamentReports_0x163), value.GetType());
		}
		// This writes back the raw bytes that Read stored through AppendExtensionData, so fields
		// this code does not know survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Uses the same pattern as the field-less Read above: each header is stored as extension data,
	/// and an empty input yields a new instance.
	/// </summary>
	private static game.net.data.CtoS.CSTournamentReports_0x163 Read(game.net.data.CtoS.CSTournamentReports_0x163 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				game.net.data.CtoS.CSTournamentReports_0x163 result = new game.net.data.CtoS.CSTournamentReports_0x163();
				ProtoReader.NoteObject(result, source);
				value = result;
			}
			source.AppendExtensionData(value);
		}
		if (value != null)
		{
			return value;
		}
		game.net.data.CtoS.CSTournamentReports_0x163 result2 = new game.net.data.CtoS.CSTournamentReports_0x163();
		ProtoReader.NoteObject(result2, source);
		return result2;
	}

	/// <summary>
	/// Writes the repeated ulong field unpacked, with a separate field-1 header before every
	/// element. For example, [5, 300] becomes 08 05 08 AC 02.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSTournamentReportsNew_0x165 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSTournamentReportsNew_0x165))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTournamentReportsNew_0x165), value.GetType());
		}
		// A null list and an empty list both produce no bytes for field 1.
		if (value.idreports != null)
		{
			List<ulong> idreports = value.idreports;
			for (int i = 0; i < idreports.Count; i++)
			{
				ulong value2 = idreports[i];
				// The header is (1 << 3) | 0 for Variant, which is the byte 0x08.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// The value is written as a base-128 varint, so 300 takes two bytes, AC 02, while
				// any value below 128 takes one.
				ProtoWriter.WriteUInt64(value2, dest);
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads field 1 in both the unpacked form and the packed form, because a protobuf reader must
	/// accept either encoding for a repeated scalar.
	/// </summary>
	private static game.net.data.CtoS.CSTournamentReportsNew_0x165 Read(game.net.data.CtoS.CSTournamentReportsNew_0x165 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			List<ulong> list;
			switch (num)
			{
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSTournamentReportsNew_0x165 result = new game.net.data.CtoS.CSTournamentReportsNew_0x165();
					ProtoReader.NoteObject(result, source);
					value = result;
				}
				// Appends to the list the message already holds, so repeated occurrences of field
				// 1 add entries instead of replacing them.
				list = value.idreports;
				if (list == null)
				{
					list = new List<ulong>();
				}
				// Any wire type other than String means the unpacked form, where each element
				// carries its own header.
				if (source.WireType != WireType.String)
				{
					// The current field number is saved so that TryReadFieldHeader consumes a
					// following header only when it matches this field.
					int field = source.FieldNumber;
					// Reads one element per pass. Given 08 05 08 AC 02, the first header is taken
					// by the outer loop, and this loop then adds 5 and 300; any header with
					// another number is left for the outer loop.
					do
					{
						list.Add(source.ReadUInt64());
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
				else
				{
					// The String wire type means packed: one length-delimited block of varints.
					// For example, 0A 03 05 AC 02 yields 5 and 300.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// HasSubValue stays true while bytes remain inside the block that StartSubItem
					// opened.
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadUInt64());
					}
					// EndSubItem returns the reader to the enclosing message after the block has
					// been consumed.
					ProtoReader.EndSubItem(token, source);
					continue;
				}
			}
			// Only unknown field numbers reach this point, because case 1 always continues the
			// loop.
			if (value == null)
			{
				game.net.data.CtoS.CSTournamentReportsNew_0x165 result2 = new game.net.data.CtoS.CSTournamentReportsNew_0x165();
				ProtoReader.NoteObject(result2, source);
				value = result2;
			}
			source.AppendExtensionData(value);
		}
		if (value != null)
		{
			return value;
		}
		game.net.data.CtoS.CSTournamentReportsNew_0x165 result3 = new game.net.data.CtoS.CSTournamentReportsNew_0x165();
		ProtoReader.NoteObject(result3, source);
		return result3;
	}

	/// <summary>
	/// idopponent is written on every call, even when it is zero, so the output always carries
	/// field 1; a value of 0 becomes 08 00.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSTournamentWantChallenge_0x168 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSTournamentWantChallenge_0x168))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTournamentWantChallenge_0x168), value.GetType());
		}
		ulong value2 = value.idopponent;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt64(value2, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// If field 1 appears more than once, each read overwrites idopponent, so the last value wins.
	/// </summary>
	private static game.net.data.CtoS.CSTournamentWantChallenge_0x168 Read(game.net.data.CtoS.CSTournamentWantChallenge_0x168 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSTournamentWantChallenge_0x168 result = new game.net.data.CtoS.CSTournamentWantChallenge_0x168();
					ProtoReader.NoteObject(result, source);
					value = result;
				}
				{
					ulong idopponent = source.ReadUInt64();
					value.idopponent = idopponent;
					break;
				}
			// Any field number other than 1 is kept as extension data, so Write can re-emit it.
			default:
				if (value == null)
				{
					game.net.data.CtoS.CSTournamentWantChallenge_0x168 result2 = new game.net.data.CtoS.CSTournamentWantChallenge_0x168();
					ProtoReader.NoteObject(result2, source);
					value = result2;
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value != null)
		{
			return value;
		}
		game.net.data.CtoS.CSTournamentWantChallenge_0x168 result3 = new game.net.data.CtoS.CSTournamentWantChallenge_0x168();
		ProtoReader.NoteObject(result3, source);
		return result3;
	}

	/// <summary>
	/// Uses the same unpacked layout as the ulong list above, but with uint elements. [1, 2]
	/// becomes 08 01 08 02.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSTowerBonusGet_0x176 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSTowerBonusGet_0x176))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTowerBonusGet_0x176), value.GetType());
		}
		if (value.id != null)
		{
			List<uint> id = value.id;
			for (int i = 0; i < id.Count; i++)
			{
				uint value2 = id[i];
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value2, dest);
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Accepts both the unpacked and the packed form of field 1 and appends each element to the
	/// message's existing list.
	/// </summary>
	private static game.net.data.CtoS.CSTowerBonusGet_0x176 Read(game.net.data.CtoS.CSTowerBonusGet_0x176 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			List<uint> list;
			switch (num)
			{
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSTowerBonusGet_0x176 result = new game.net.data.CtoS.CSTowerBonusGet_0x176();
					ProtoReader.NoteObject(result, source);
					value = result;
				}
				list = value.id;
				if (list == null)
				{
					list = new List<uint>();
				}
				// A non-String wire type means each element has its own header. TryReadFieldHeader
				// keeps the loop reading while the next header is also field 1.
				if (source.WireType != WireType.String)
				{
					int field = source.FieldNumber;
					do
					{
						list.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
				else
				{
					// The packed form is read as a single length-delimited run of varints until
					// the sub-item is exhausted.
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadUInt32());
					}
					ProtoReader.EndSubItem(token, source);
					continue;
				}
			}
			// Only unknown field numbers reach this point, because case 1 always continues the
			// loop.
			if (value == null)
			{
				game.net.data.CtoS.CSTowerBonusGet_0x176 result2 = new game.net.data.CtoS.CSTowerBonusGet_0x176();
				ProtoReader.NoteObject(result2, source);
				value = result2;
			}
			source.AppendExtensionData(value);
		}
		if (value != null)
		{
			return value;
		}
		game.net.data.CtoS.CSTowerBonusGet_0x176 result3 = new game.net.data.CtoS.CSTowerBonusGet_0x176();
		ProtoReader.NoteObject(result3, source);
		return result3;
	}

	/// <summary>
	/// This message carries no known fields, so only extension data is written.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSTowerEnter_0x175 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSTowerEnter_0x175))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTowerEnter_0x175), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Every header is treated as unknown and stored as extension data. An input with no headers
	/// returns a new instance.
	/// </summary>
	private static game.net.data.CtoS.CSTowerEnter_0x175 Read(game.net.data.CtoS.CSTowerEnter_0x175 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				game.net.data.CtoS.CSTowerEnter_0x175 result = new game.net.data.CtoS.CSTowerEnter_0x175();
				ProtoReader.NoteObject(result, source);
				value = result;
			}
			source.AppendExtensionData(value);
		}
		if (value != null)
		{
			return value;
		}
		game.net.data.CtoS.CSTowerEnter_0x175 result2 = new game.net.data.CtoS.CSTowerEnter_0x175();
		ProtoReader.NoteObject(result2, source);
		return result2;
	}

	/// <summary>
	/// time is always written as field 1, including when it is zero.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSTowerRanklist_0x177 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSTowerRanklist_0x177))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTowerRanklist_0x177), value.GetType());
		}
		uint value2 = value.time;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value2, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// A repeated field 1 overwrites time, so the last value wins. Other fields go to extension
	/// data.
	/// </summary>
	private static game.net.data.CtoS.CSTowerRanklist_0x177 Read(game.net.data.CtoS.CSTowerRanklist_0x177 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSTowerRanklist_0x177 result = new game.net.data.CtoS.CSTowerRanklist_0x177();
					ProtoReader.NoteObject(result, source);
					value = result;
				}
				{
					uint time = source.ReadUInt32();
					value.time = time;
					break;
				}
			default:
				if (value == null)
				{
					game.net.data.CtoS.CSTowerRanklist_0x177 result2 = new game.net.data.CtoS.CSTowerRanklist_0x177();
					ProtoReader.NoteObject(result2, source);
					value = result2;
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value != null)
		{
			return value;
		}
		game.net.data.CtoS.CSTowerRanklist_0x177 result3 = new game.net.data.CtoS.CSTowerRanklist_0x177();
		ProtoReader.NoteObject(result3, source);
		return result3;
	}

	/// <summary>
	/// Field 1 holds a nested Consume message, written length-delimited with the header byte 0x0A.
	/// The header, StartSubItem, the nested Write and EndSubItem must run in that order so that the
	/// length prefix covers exactly the nested bytes.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSTrainingRefresh_0x10D value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSTrainingRefresh_0x10D))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTrainingRefresh_0x10D), value.GetType());
		}
		if (value.consume != null)
		{
			game.net.data.CtoS.Consume consume = value.consume;
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// StartSubItem opens the length-delimited region, and EndSubItem completes its length
			// once the nested Write has emitted the Consume fields.
			SubItemToken token = ProtoWriter.StartSubItem(consume, dest);
			Write(consume, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// is_teching is always written, as the varint 0 or 1, under header 0x10. True becomes 10
		// 01.
		bool value2 = value.is_teching;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(value2, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the nested Consume from field 1 and the flag from field 2. Any other field is kept as
	/// extension data.
	/// </summary>
	private static game.net.data.CtoS.CSTrainingRefresh_0x10D Read(game.net.data.CtoS.CSTrainingRefresh_0x10D value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			game.net.data.CtoS.Consume consume;
			switch (num)
			{
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSTrainingRefresh_0x10D result = new game.net.data.CtoS.CSTrainingRefresh_0x10D();
					ProtoReader.NoteObject(result, source);
					value = result;
				}
				// The current consume value, which may be null, is handed to the Consume overload
				// of Read so that it can fill an existing object or create one.
				consume = value.consume;
				{
					// StartSubItem limits the reader to the length-delimited bytes of field 1, so
					// the nested Read stops at the end of the Consume data rather than the end of
					// the outer message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					game.net.data.CtoS.Consume consume2 = Read(consume, source);
					ProtoReader.EndSubItem(token, source);
					// value.consume is replaced only when the nested Read returns an object; a
					// null result leaves the previous value in place.
					if (consume2 != null)
					{
						value.consume = consume2;
						break;
					}
					break;
				}
			case 2:
				if (value == null)
				{
					game.net.data.CtoS.CSTrainingRefresh_0x10D result2 = new game.net.data.CtoS.CSTrainingRefresh_0x10D();
					ProtoReader.NoteObject(result2, source);
					value = result2;
				}
				{
					// ReadBoolean reads a varint, and a repeated field 2 overwrites the flag.
					bool is_teching = source.ReadBoolean();
					value.is_teching = is_teching;
					break;
				}
			default:
				if (value == null)
				{
					game.net.data.CtoS.CSTrainingRefresh_0x10D result3 = new game.net.data.CtoS.CSTrainingRefresh_0x10D();
					ProtoReader.NoteObject(result3, source);
					value = result3;
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value != null)
		{
			return value;
		}
		game.net.data.CtoS.CSTrainingRefresh_0x10D result4 = new game.net.data.CtoS.CSTrainingRefresh_0x10D();
		ProtoReader.NoteObject(result4, source);
		return result4;
	}

	/// <summary>
	/// Writes id as field 1, then the optional Consume as field 2 only when it is not null, then
	/// isstop as field 3. With id 7, no consume and isstop false, the output is 08 07 18 00.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSTrainingResult_0x10F value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSTrainingResult_0x10F))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTrainingResult_0x10F), value.GetType());
		}
		uint value2 = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value2, dest);
		if (value.consume != null)
		{
			game.net.data.CtoS.Consume consume = value.consume;
			// Field 2 with the String wire type gives the header byte 0x12, which is followed by
			// the length of the nested Consume bytes.
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(consume, dest);
			Write(consume, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		bool value3 = value.isstop;
		// The header for field 3 with the Variant wire type is 0x18, and the flag always follows
		// as one byte.
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(value3, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Each known case ends with continue, so only unknown field numbers fall through to the
	/// extension-data handling after the switch.
	/// </summary>
	private static game.net.data.CtoS.CSTrainingResult_0x10F Read(game.net.data.CtoS.CSTrainingResult_0x10F value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSTrainingResult_0x10F result = new game.net.data.CtoS.CSTrainingResult_0x10F();
					ProtoReader.NoteObject(result, source);
					value = result;
				}
				{
					uint id = source.ReadUInt32();
					value.id = id;
					continue;
				}
			case 2:
			{
				if (value == null)
				{
					game.net.data.CtoS.CSTrainingResult_0x10F result2 = new game.net.data.CtoS.CSTrainingResult_0x10F();
					ProtoReader.NoteObject(result2, source);
					value = result2;
				}
				// The existing consume, which may be null, is passed in so that the nested Read
				// can work on it within the limits set by StartSubItem.
				game.net.data.CtoS.Consume consume = value.consume;
				SubItemToken token = ProtoReader.StartSubItem(source);
				game.net.data.CtoS.Consume consume2 = Read(consume, source);
				ProtoReader.EndSubItem(token, source);
				// value.consume is kept unless the nested Read returns a non-null object.
				if (consume2 != null)
				{
					value.consume = consume2;
				}
				continue;
			}
			case 3:
				if (value == null)
				{
					game.net.data.CtoS.CSTrainingResult_0x10F result3 = new game.net.data.CtoS.CSTrainingResult_0x10F();
					ProtoReader.NoteObject(result3, source);
					value = result3;
				}
				{
					bool isstop = source.ReadBoolean();
					value.isstop = isstop;
					continue;
				}
			}
			// Only unknown field numbers reach this point, and their bytes are kept for the next
			// Write.
			if (value == null)
			{
				game.net.data.CtoS.CSTrainingResult_0x10F result4 = new game.net.data.CtoS.CSTrainingResult_0x10F();
				ProtoReader.NoteObject(result4, source);
				value = result4;
			}
			source.AppendExtensionData(value);
		}
		if (value != null)
		{
			return value;
		}
		game.net.data.CtoS.CSTrainingResult_0x10F result5 = new game.net.data.CtoS.CSTrainingResult_0x10F();
		ProtoReader.NoteObject(result5, source);
		return result5;
	}

	/// <summary>
	/// idseat and idtraining are always written as fields 1 and 2. The idcards list follows as
	/// unpacked field 3, with header byte 0x18 before every element.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSTrainingStart_0x10E value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSTrainingStart_0x10E))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTrainingStart_0x10E), value.GetType());
		}
		uint value2 = value.idseat;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value2, dest);
		uint value3 = value.idtraining;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value3, dest);
		// A null or empty idcards list adds nothing after field 2.
		if (value.idcards != null)
		{
			List<uint> idcards = value.idcards;
			for (int i = 0; i < idcards.Count; i++)
			{
				uint value4 = idcards[i];
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value4, dest);
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the two scalar fields, where the last occurrence of each wins, and the repeated field
	/// 3 in either the packed or unpacked form.
	/// </summary>
	private static game.net.data.CtoS.CSTrainingStart_0x10E Read(game.net.data.CtoS.CSTrainingStart_0x10E value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			uint idseat;
			switch (num)
			{
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSTrainingStart_0x10E result = new game.net.data.CtoS.CSTrainingStart_0x10E();
					ProtoReader.NoteObject(result, source);
					value = result;
				}
				idseat = source.ReadUInt32();
				value.idseat = idseat;
				continue;
			case 2:
				if (value == null)
				{
					game.net.data.CtoS.CSTrainingStart_0x10E result2 = new game.net.data.CtoS.CSTrainingStart_0x10E();
					ProtoReader.NoteObject(result2, source);
					value = result2;
				}
				// The local named idseat also carries the field-2 value, which is stored in
				// idtraining.
				idseat = source.ReadUInt32();
				value.idtraining = idseat;
				continue;
			case 3:
			{
				if (value == null)
				{
					game.net.data.CtoS.CSTrainingStart_0x10E result3 = new game.net.data.CtoS.CSTrainingStart_0x10E();
					ProtoReader.NoteObject(result3, source);
					value = result3;
				}
				List<uint> list = value.idcards;
				if (list == null)
				{
					list = new List<uint>();
				}
				// A non-String wire type means the unpacked form: elements of field 3 are read
				// while consecutive headers carry the same field number.
				if (source.WireType != WireType.String)
				{
					int field = source.FieldNumber;
					do
					{
						list.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
				// The String wire type means a packed block of varints for field 3, read until the
				// sub-item ends.
				SubItemToken token = ProtoReader.StartSubItem(source);
				while (ProtoReader.HasSubValue(WireType.Variant, source))
				{
					list.Add(source.ReadUInt32());
				}
				ProtoReader.EndSubItem(token, source);
				continue;
			}
			}
			// Only unknown field numbers reach this point, because cases 1, 2 and 3 always
			// continue the loop.
			if (value == null)
			{
				game.net.data.CtoS.CSTrainingStart_0x10E result4 = new game.net.data.CtoS.CSTrainingStart_0x10E();
				ProtoReader.NoteObject(result4, source);
				value = result4;
			}
			source.AppendExtensionData(value);
		}
		if (value != null)
		{
			return value;
		}
		game.net.data.CtoS.CSTrainingStart_0x10E result5 = new game.net.data.CtoS.CSTrainingStart_0x10E();
		ProtoReader.NoteObject(result5, source);
		return result5;
	}

	/// <summary>
	/// Writes ids as unpacked field 1 and then time as field 2, which is always present. For ids
	/// [4] and time 0, the output is 08 04 10 00.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSUnlockAchievements_0x111 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSUnlockAchievements_0x111))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSUnlockAchievements_0x111), value.GetType());
		}
		if (value.ids != null)
		{
			List<uint> ids = value.ids;
			for (int i = 0; i < ids.Count; i++)
			{
				uint value2 = ids[i];
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value2, dest);
			}
		}
		// time is written even when ids is null, so the output always contains field 2.
		uint value3 = value.time;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value3, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Field 1 may be packed or unpacked and appends to the existing ids list; field 2 overwrites
	/// time.
	/// </summary>
	private static game.net.data.CtoS.CSUnlockAchievements_0x111 Read(game.net.data.CtoS.CSUnlockAchievements_0x111 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			List<uint> list;
			switch (num)
			{
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSUnlockAchievements_0x111 result = new game.net.data.CtoS.CSUnlockAchievements_0x111();
					ProtoReader.NoteObject(result, source);
					value = result;
				}
				list = value.ids;
				if (list == null)
				{
					list = new List<uint>();
				}
				// A non-String wire type means one header per element, and TryReadFieldHeader
				// keeps reading while the next header is also field 1.
				if (source.WireType != WireType.String)
				{
					int field = source.FieldNumber;
					do
					{
						list.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
				else
				{
					// The packed block is consumed varint by varint until HasSubValue reports that
					// the sub-item has ended.
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadUInt32());
					}
					ProtoReader.EndSubItem(token, source);
					continue;
				}
			case 2:
			{
				if (value == null)
				{
					game.net.data.CtoS.CSUnlockAchievements_0x111 result2 = new game.net.data.CtoS.CSUnlockAchievements_0x111();
					ProtoReader.NoteObject(result2, source);
					value = result2;
				}
				// A repeated field 2 overwrites time, so the last value wins.
				uint time = source.ReadUInt32();
				value.time = time;
				continue;
			}
			}
			// Only unknown field numbers reach this point, and they are stored as extension data.
			if (value == null)
			{
				game.net.data.CtoS.CSUnlockAchievements_0x111 result3 = new game.net.data.CtoS.CSUnlockAchievements_0x111();
				ProtoReader.NoteObject(result3, source);
				value = result3;
			}
			source.AppendExtensionData(value);
		}
		if (value != null)
		{
			return value;
		}
		game.net.data.CtoS.CSUnlockAchievements_0x111 result4 = new game.net.data.CtoS.CSUnlockAchievements_0x111();
		ProtoReader.NoteObject(result4, source);
		return result4;
	}

	/// <summary>
	/// Each string field is written only when it is not null, and an empty string still produces a
	/// header with a zero length. time is written unconditionally as field 2.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSUserBind_0x0D value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSUserBind_0x0D))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSUserBind_0x0D), value.GetType());
		}
		if (value.accname != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// WriteString emits the UTF-8 byte length as a varint, followed by the bytes.
			ProtoWriter.WriteString(value.accname, dest);
		}
		uint value2 = value.time;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value2, dest);
		// randnum uses field 3, whose header byte is 0x1A; hash below uses field 4, whose header
		// byte is 0x22.
		if (value.randnum != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(value.randnum, dest);
		}
		if (value.hash != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(value.hash, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the three string fields and time. A repeated field overwrites the earlier value, and
	/// unknown fields go to extension data.
	/// </summary>
	private static game.net.data.CtoS.CSUserBind_0x0D Read(game.net.data.CtoS.CSUserBind_0x0D value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			string text;
			switch (num)
			{
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSUserBind_0x0D result = new game.net.data.CtoS.CSUserBind_0x0D();
					ProtoReader.NoteObject(result, source);
					value = result;
				}
				// A string field is assigned only when ReadString returns a non-null value, so an
				// existing string is never replaced with null.
				text = source.ReadString();
				if (text != null)
				{
					value.accname = text;
				}
				continue;
			case 2:
			{
				if (value == null)
				{
					game.net.data.CtoS.CSUserBind_0x0D result2 = new game.net.data.CtoS.CSUserBind_0x0D();
					ProtoReader.NoteObject(result2, source);
					value = result2;
				}
				// time is read as a varint and overwrites any earlier value of field 2.
				uint time = source.ReadUInt32();
				value.time = time;
				continue;
			}
			case 3:
				if (value == null)
				{
					game.net.data.CtoS.CSUserBind_0x0D result3 = new game.net.data.CtoS.CSUserBind_0x0D();
					ProtoReader.NoteObject(result3, source);
					value = result3;
				}
				text = source.ReadString();
				if (text != null)
				{
					value.randnum = text;
				}
				continue;
			case 4:
				if (value == null)
				{
					game.net.data.CtoS.CSUserBind_0x0D result4 = new game.net.data.CtoS.CSUserBind_0x0D();
					ProtoReader.NoteObject(result4, source);
					value = result4;
				}
				text = source.ReadString();
				if (text != null)
				{
					value.hash = text;
				}
				continue;
			}
			// Only unknown field numbers reach this point, because every known case continues the
			// loop.
			if (value == null)
			{
				game.net.data.CtoS.CSUserBind_0x0D result5 = new game.net.data.CtoS.CSUserBind_0x0D();
				ProtoReader.NoteObject(result5, source);
				value = result5;
			}
			source.AppendExtensionData(value);
		}
		if (value != null)
		{
			return value;
		}
		// This instance is returned only when the input held no headers and the caller passed
		// null, so the result is always non-null.
		game.net.data.CtoS.CSUserBind_0x0D result6 = new game.net.data.CtoS.CSUserBind_0x0D();
		ProtoReader.NoteObject(result6, source);
		return result6;
	}
}
