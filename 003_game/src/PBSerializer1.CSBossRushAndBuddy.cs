/*
 * Converts a set of client-to-server messages and one nested enum to and from the protobuf wire
 * format, using protobuf-net's low-level ProtoWriter and ProtoReader inside the partial
 * PBSerializer1 model. Each Write rejects subclasses, emits the fields in ascending field-number
 * order and then re-emits any unknown fields kept on the message. Each Read loops over field
 * headers until the reader reports none left, creating the message on the first field or at the
 * end. Unknown field numbers are stored as extension data rather than dropped, so a
 * read-then-write round trip keeps them. CSBossRushApBuy_0x173 delegates its nested Consume to the
 * Consume overloads of the same class, wrapped in a length-prefixed sub-item.
 */
using System;
using game.net.data.CtoS;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// Accepts only the enum values 1, 2 and 3; value 2, for example, goes out as tag byte 0x08
	/// (field 1, varint) followed by 0x02, while 0 or 4 throws.
	/// </summary>
	private static void Write(CSBattleTestResult_0x188.TYPE value, ProtoWriter writer)
	{
		// The header is written here rather than by the caller, so callers must not write their
		// own header for field 1 before calling this.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != (CSBattleTestResult_0x188.TYPE)1)
		{
			if (value != (CSBattleTestResult_0x188.TYPE)2)
			{
				if (value != (CSBattleTestResult_0x188.TYPE)3)
				{
					// Any value outside 1 to 3 reaches this call, which stops serialization
					// instead of writing an undefined number.
					ProtoWriter.ThrowEnumException(writer, value);
				}
				else
				{
					ProtoWriter.WriteInt32(3, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	/// <summary>
	/// The incoming value is ignored and the caller must already have consumed the field header;
	/// the result comes only from the varint that follows, mapped back to 1, 2 or 3.
	/// </summary>
	private static CSBattleTestResult_0x188.TYPE Read(CSBattleTestResult_0x188.TYPE value, ProtoReader reader)
	{
		int fieldNumber = reader.ReadInt32();
		CSBattleTestResult_0x188.TYPE result;
		if (fieldNumber != 1)
		{
			if (fieldNumber != 2)
			{
				if (fieldNumber != 3)
				{
					// A wire number such as 5 or 0 is rejected here, so a message carrying an
					// unexpected enum value fails to read.
					reader.ThrowEnumException(typeof(CSBattleTestResult_0x188.TYPE), fieldNumber);
					result = default(CSBattleTestResult_0x188.TYPE);
				}
				else
				{
					result = (CSBattleTestResult_0x188.TYPE)3;
				}
			}
			else
			{
				result = (CSBattleTestResult_0x188.TYPE)2;
			}
		}
		else
		{
			result = (CSBattleTestResult_0x188.TYPE)1;
		}
		return result;
	}

	/// <summary>
	/// Field 1 is always written, even when idreport is 0, so the reader always sees it.
	/// </summary>
	private static void Write(CSBattleView_0x21 message, ProtoWriter writer)
	{
		// Only the exact type is serialized; a derived instance would carry fields this method
		// does not know, so it throws instead.
		if (message.GetType() != typeof(CSBattleView_0x21))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBattleView_0x21), message.GetType());
		}
		ulong idreport = message.idreport;
		// Field 1 with varint wire type gives the single tag byte 0x08, followed by the value in
		// 7-bit groups (300 becomes 0xAC 0x02).
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(idreport, writer);
		// Writes back any fields that an earlier Read could not map, keeping them intact across a
		// round trip.
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// A non-null message passed in is updated in place, so repeated fields overwrite earlier
	/// values; a null message is created on demand.
	/// </summary>
	private static CSBattleView_0x21 Read(CSBattleView_0x21 message, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				// Creating and noting the object before its first field lets protobuf-net's
				// reference tracking see it before any nested content is read.
				if (message == null)
				{
					message = new CSBattleView_0x21();
					ProtoReader.NoteObject(message, reader);
				}
				// Field numbers other than 1 are kept as extension data for the write path to
				// re-emit.
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					message = new CSBattleView_0x21();
					ProtoReader.NoteObject(message, reader);
				}
				message.idreport = reader.ReadUInt64();
			}
		}
		// Input with no fields still yields a fresh default instance instead of null.
		if (message == null)
		{
			message = new CSBattleView_0x21();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// The consume field is optional: a null Consume writes nothing, so the reader leaves the field
	/// unset.
	/// </summary>
	private static void Write(CSBossRushApBuy_0x173 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBossRushApBuy_0x173))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBossRushApBuy_0x173), message.GetType());
		}
		Consume consume = message.consume;
		if (consume != null)
		{
			// String wire type here means length-delimited; field 1 gives tag byte 0x0A, followed
			// by the length of the nested Consume bytes.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// The token from StartSubItem must be passed to EndSubItem after the nested write,
			// which is where the length prefix is settled.
			SubItemToken token = ProtoWriter.StartSubItem(consume, writer);
			PBSerializer1.Write(consume, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reading merges into whatever Consume the message already holds rather than always allocating
	/// a new one.
	/// </summary>
	private static CSBossRushApBuy_0x173 Read(CSBossRushApBuy_0x173 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					message = new CSBossRushApBuy_0x173();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					message = new CSBossRushApBuy_0x173();
					ProtoReader.NoteObject(message, reader);
				}
				Consume consume = message.consume;
				// StartSubItem limits the reader to the nested length, so the inner Read loop
				// stops at the end of Consume, not at the end of the outer message.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				Consume consume2 = PBSerializer1.Read(consume, reader);
				ProtoReader.EndSubItem(token, reader);
				consume = consume2;
				// A null result leaves any existing consume untouched instead of clearing it.
				if (consume != null)
				{
					message.consume = consume;
				}
			}
		}
		if (message == null)
		{
			message = new CSBossRushApBuy_0x173();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// idboss, level and idhelper are always written, including zeros, while the two flags are
	/// written only when true.
	/// </summary>
	private static void Write(CSBossRushChallenge_0x171 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBossRushChallenge_0x171))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBossRushChallenge_0x171), message.GetType());
		}
		uint idboss = message.idboss;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idboss, writer);
		uint level = message.level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(level, writer);
		ulong idhelper = message.idhelper;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(idhelper, writer);
		bool isdebug = message.isdebug;
		// A false flag is omitted, so on read false and absent look the same and both leave the
		// default false.
		if (isdebug)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isdebug, writer);
		}
		bool isrestart = message.isrestart;
		if (isrestart)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isrestart, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Each of fields 1 to 5 maps to its own member; a field repeated on the wire keeps the last
	/// value read.
	/// </summary>
	private static CSBossRushChallenge_0x171 Read(CSBossRushChallenge_0x171 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (message == null)
								{
									message = new CSBossRushChallenge_0x171();
									ProtoReader.NoteObject(message, reader);
								}
								reader.AppendExtensionData(message);
							}
							else
							{
								if (message == null)
								{
									message = new CSBossRushChallenge_0x171();
									ProtoReader.NoteObject(message, reader);
								}
								// Booleans arrive as varints; protobuf-net treats any non-zero
								// value as true.
								message.isrestart = reader.ReadBoolean();
							}
						}
						else
						{
							if (message == null)
							{
								message = new CSBossRushChallenge_0x171();
								ProtoReader.NoteObject(message, reader);
							}
							message.isdebug = reader.ReadBoolean();
						}
					}
					else
					{
						if (message == null)
						{
							message = new CSBossRushChallenge_0x171();
							ProtoReader.NoteObject(message, reader);
						}
						message.idhelper = reader.ReadUInt64();
					}
				}
				else
				{
					if (message == null)
					{
						message = new CSBossRushChallenge_0x171();
						ProtoReader.NoteObject(message, reader);
					}
					message.level = reader.ReadUInt32();
				}
			}
			else
			{
				if (message == null)
				{
					message = new CSBossRushChallenge_0x171();
					ProtoReader.NoteObject(message, reader);
				}
				message.idboss = reader.ReadUInt32();
			}
		}
		// A message with no fields at all still comes back as a new instance with every member at
		// its default.
		if (message == null)
		{
			message = new CSBossRushChallenge_0x171();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// The message has no mapped fields, so its body consists only of any preserved extension data.
	/// </summary>
	private static void Write(CSBossRushEnter_0x174 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBossRushEnter_0x174))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBossRushEnter_0x174), message.GetType());
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Every field header is unknown to this type, so every field read goes to extension data.
	/// </summary>
	private static CSBossRushEnter_0x174 Read(CSBossRushEnter_0x174 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null)
			{
				message = new CSBossRushEnter_0x174();
				ProtoReader.NoteObject(message, reader);
			}
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			message = new CSBossRushEnter_0x174();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// Like the other field-less messages, only extension data is written.
	/// </summary>
	private static void Write(CSBossRushRankList_0x172 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBossRushRankList_0x172))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBossRushRankList_0x172), message.GetType());
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Any field present is stored as extension data; with none, an empty instance is returned.
	/// </summary>
	private static CSBossRushRankList_0x172 Read(CSBossRushRankList_0x172 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null)
			{
				message = new CSBossRushRankList_0x172();
				ProtoReader.NoteObject(message, reader);
			}
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			message = new CSBossRushRankList_0x172();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// Same layout as CSBossRushChallenge_0x171 without idhelper: idboss and level are always
	/// written, and isdebug moves to field 3 and is written only when true.
	/// </summary>
	private static void Write(CSBossRushWantChallenge_0x170 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBossRushWantChallenge_0x170))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBossRushWantChallenge_0x170), message.GetType());
		}
		uint idboss = message.idboss;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idboss, writer);
		uint level = message.level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(level, writer);
		bool isdebug = message.isdebug;
		if (isdebug)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isdebug, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Field 3 here holds isdebug, unlike CSBossRushChallenge_0x171 where field 3 is the 64-bit
	/// idhelper.
	/// </summary>
	private static CSBossRushWantChallenge_0x170 Read(CSBossRushWantChallenge_0x170 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (message == null)
						{
							message = new CSBossRushWantChallenge_0x170();
							ProtoReader.NoteObject(message, reader);
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							message = new CSBossRushWantChallenge_0x170();
							ProtoReader.NoteObject(message, reader);
						}
						message.isdebug = reader.ReadBoolean();
					}
				}
				else
				{
					if (message == null)
					{
						message = new CSBossRushWantChallenge_0x170();
						ProtoReader.NoteObject(message, reader);
					}
					message.level = reader.ReadUInt32();
				}
			}
			else
			{
				if (message == null)
				{
					message = new CSBossRushWantChallenge_0x170();
					ProtoReader.NoteObject(message, reader);
				}
				message.idboss = reader.ReadUInt32();
			}
		}
		if (message == null)
		{
			message = new CSBossRushWantChallenge_0x170();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// idbuddy is always written as a 64-bit varint, even when 0.
	/// </summary>
	private static void Write(CSBuddyAccept_0x107 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBuddyAccept_0x107))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBuddyAccept_0x107), message.GetType());
		}
		ulong idbuddy = message.idbuddy;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(idbuddy, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Only field 1 is mapped; any other field number becomes extension data.
	/// </summary>
	private static CSBuddyAccept_0x107 Read(CSBuddyAccept_0x107 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					message = new CSBuddyAccept_0x107();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					message = new CSBuddyAccept_0x107();
					ProtoReader.NoteObject(message, reader);
				}
				message.idbuddy = reader.ReadUInt64();
			}
		}
		if (message == null)
		{
			message = new CSBuddyAccept_0x107();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// idcard is a 32-bit unsigned varint in field 1, written even when 0.
	/// </summary>
	private static void Write(CSBuddyCard_0x10A message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBuddyCard_0x10A))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBuddyCard_0x10A), message.GetType());
		}
		uint idcard = message.idcard;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idcard, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// A value wider than 32 bits in field 1 goes through ReadUInt32, which rejects values that do
	/// not fit.
	/// </summary>
	private static CSBuddyCard_0x10A Read(CSBuddyCard_0x10A message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					message = new CSBuddyCard_0x10A();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					message = new CSBuddyCard_0x10A();
					ProtoReader.NoteObject(message, reader);
				}
				message.idcard = reader.ReadUInt32();
			}
		}
		if (message == null)
		{
			message = new CSBuddyCard_0x10A();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// No mapped fields; only extension data is emitted.
	/// </summary>
	private static void Write(CSBuddyEnter_0x16A message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBuddyEnter_0x16A))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBuddyEnter_0x16A), message.GetType());
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Everything on the wire goes to extension data, and an empty input gives a new instance.
	/// </summary>
	private static CSBuddyEnter_0x16A Read(CSBuddyEnter_0x16A message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null)
			{
				message = new CSBuddyEnter_0x16A();
				ProtoReader.NoteObject(message, reader);
			}
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			message = new CSBuddyEnter_0x16A();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// Serializes as an empty body apart from preserved extension data.
	/// </summary>
	private static void Write(CSBuddyHelpBonus_0x10B message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBuddyHelpBonus_0x10B))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBuddyHelpBonus_0x10B), message.GetType());
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	private static CSBuddyHelpBonus_0x10B Read(CSBuddyHelpBonus_0x10B message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null)
			{
				message = new CSBuddyHelpBonus_0x10B();
				ProtoReader.NoteObject(message, reader);
			}
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			message = new CSBuddyHelpBonus_0x10B();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// Same single-field layout as CSBuddyAccept_0x107: idbuddy in field 1 as a varint.
	/// </summary>
	private static void Write(CSBuddyRemove_0x108 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBuddyRemove_0x108))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBuddyRemove_0x108), message.GetType());
		}
		ulong idbuddy = message.idbuddy;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(idbuddy, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}

	private static CSBuddyRemove_0x108 Read(CSBuddyRemove_0x108 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					message = new CSBuddyRemove_0x108();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					message = new CSBuddyRemove_0x108();
					ProtoReader.NoteObject(message, reader);
				}
				message.idbuddy = reader.ReadUInt64();
			}
		}
		if (message == null)
		{
			message = new CSBuddyRemove_0x108();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// Writes idbuddy in field 1 unconditionally, then any preserved unknown fields.
	/// </summary>
	private static void Write(CSBuddyRequest_0x106 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBuddyRequest_0x106))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBuddyRequest_0x106), message.GetType());
		}
		ulong idbuddy = message.idbuddy;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(idbuddy, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}

	private static CSBuddyRequest_0x106 Read(CSBuddyRequest_0x106 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					message = new CSBuddyRequest_0x106();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					message = new CSBuddyRequest_0x106();
					ProtoReader.NoteObject(message, reader);
				}
				message.idbuddy = reader.ReadUInt64();
			}
		}
		if (message == null)
		{
			message = new CSBuddyRequest_0x106();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// Field-less message: the output is only extension data.
	/// </summary>
	private static void Write(CSBuddyWantUpdate_0x113 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBuddyWantUpdate_0x113))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBuddyWantUpdate_0x113), message.GetType());
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	private static CSBuddyWantUpdate_0x113 Read(CSBuddyWantUpdate_0x113 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null)
			{
				message = new CSBuddyWantUpdate_0x113();
				ProtoReader.NoteObject(message, reader);
			}
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			message = new CSBuddyWantUpdate_0x113();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// Mixes unsigned varints for treasure_type and treasure_id with zigzag-encoded signed fields
	/// for param0, count and price, writing all five fields even when zero.
	/// </summary>
	private static void Write(CSBuyMysteryShopItem_0x219 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(CSBuyMysteryShopItem_0x219))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSBuyMysteryShopItem_0x219), message.GetType());
		}
		uint treasure_type = message.treasure_type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(treasure_type, writer);
		int param = message.param0;
		// SignedVariant applies zigzag encoding, so small negatives stay short: -1 is written as
		// 1, 1 as 2, -2 as 3; a reader must decode field 2 the same way.
		ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(param, writer);
		int count = message.count;
		// Field 3 also uses zigzag encoding, so a count of 0 writes the single value byte 0x00
		// after tag byte 0x18.
		ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(count, writer);
		int price = message.price;
		// Field 4 price is zigzag-encoded like param0 and count, so a negative price does not
		// expand to the ten-byte form a plain varint would use.
		ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(price, writer);
		uint treasure_id = message.treasure_id;
		// treasure_id goes out as an ordinary unsigned varint in field 5, tag byte 0x28.
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(treasure_id, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}
}
