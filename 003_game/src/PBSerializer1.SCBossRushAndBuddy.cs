/*
 * Serializes and deserializes a set of message types with protobuf-net, one static Write and one
 * static Read per type, resolved as overloads by the static type of the instance argument. Each
 * Write rejects subclasses, emits known fields in ascending field-number order, and recurses into
 * the db_character_buddy overload inside a StartSubItem/EndSubItem pair for nested buddy messages.
 * It closes with the instance's stored extension data. Each Read loops over field headers until
 * the reader reports none left. It creates and registers the target object on first need, so it
 * never returns null. Fields with unrecognized numbers are kept as extension data rather than
 * dropped.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// Merges fields 1 to 5 into the given instance, or into a new one when instance is null.
	/// Fields not present on the wire keep whatever value the object already had.
	/// </summary>
	static global::game.net.data.StoC.SCBossRushRankList_0x172 Read(global::game.net.data.StoC.SCBossRushRankList_0x172 instance, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader yields zero or less once the current message or sub-item is exhausted,
		// which ends the loop. Field order on the wire does not matter because each header is
		// dispatched independently.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					// Lazy creation happens inside every case so that a null instance is only
					// replaced when a field actually arrives. NoteObject registers the new object
					// with the reader before any field is assigned to it.
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushRankList_0x172 obj = new global::game.net.data.StoC.SCBossRushRankList_0x172();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					// AppendBytes extends the existing array rather than replacing it. For
					// example, if data already holds 3 bytes and the field carries 2, the result
					// is 5 bytes. The assignment is skipped on a null result, so the old array
					// survives.
					byte[] array = ProtoReader.AppendBytes(instance.data, reader);
					if (array != null)
					{
						instance.data = array;
					}
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushRankList_0x172 obj = new global::game.net.data.StoC.SCBossRushRankList_0x172();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					// Unsigned fields are read as plain varints. A value above uint range on the
					// wire is handled by the reader, not here.
					uint num2 = reader.ReadUInt32();
					instance.rank = num2;
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushRankList_0x172 obj = new global::game.net.data.StoC.SCBossRushRankList_0x172();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					// The hint makes ReadInt32 decode zigzag encoding, so wire value 3 becomes -2
					// and 4 becomes 2. A writer that sends index as a plain varint would be
					// decoded wrongly here.
					reader.Hint(WireType.SignedVariant);
					int num3 = reader.ReadInt32();
					instance.index = num3;
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushRankList_0x172 obj = new global::game.net.data.StoC.SCBossRushRankList_0x172();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num2 = reader.ReadUInt32();
					instance.battle_time = num2;
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushRankList_0x172 obj = new global::game.net.data.StoC.SCBossRushRankList_0x172();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num2 = reader.ReadUInt32();
					instance.player_count = num2;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushRankList_0x172 obj = new global::game.net.data.StoC.SCBossRushRankList_0x172();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					// Any unmatched field number, such as 9, is stored on the instance. A later
					// Write can re-emit it through AppendExtensionData.
					reader.AppendExtensionData(instance);
					break;
				}
			}
		}
		// Reached when the message had no fields at all, so an empty payload still produces a
		// fresh, registered object with default values.
		if (instance == null)
		{
			global::game.net.data.StoC.SCBossRushRankList_0x172 obj = new global::game.net.data.StoC.SCBossRushRankList_0x172();
			ProtoReader.NoteObject(obj, reader);
			instance = obj;
		}
		return instance;
	}

	/// <summary>
	/// Fields 1 to 8 are written in order. result is always written, while level, hp, hp_max,
	/// record_iduser, record_name and record_time are skipped when zero, null or empty. help_users
	/// is written as repeated nested messages.
	/// </summary>
	static void Write(global::game.net.data.StoC.SCBossRushWantChallenge_0x170 instance, ProtoWriter writer)
	{
		// Only the exact declared type is accepted. A derived instance throws here because this
		// method knows only this type's fields.
		if (instance.GetType() != typeof(global::game.net.data.StoC.SCBossRushWantChallenge_0x170))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBossRushWantChallenge_0x170), instance.GetType());
		}
		// Written even when zero: a result of 0 still costs a header byte plus a zero byte. By
		// contrast, a level of 0 produces no bytes at all.
		uint result = instance.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(result, writer);
		uint level = instance.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(level, writer);
		}
		// Each buddy becomes its own field-3 entry with a length prefix rather than one packed
		// block. A null list and an empty list both emit nothing, so a reader cannot tell them
		// apart.
		global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy> help_users = instance.help_users;
		if (help_users != null)
		{
			global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy> list = help_users;
			global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::game.net.data.StoC.db_character_buddy current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// StartSubItem reserves room for the length prefix and EndSubItem fills it in
				// after the nested Write finishes. The two calls must stay paired, or every
				// following field is mis-framed.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		uint hp = instance.hp;
		if (hp != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(hp, writer);
		}
		uint hp_max = instance.hp_max;
		if (hp_max != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(hp_max, writer);
		}
		ulong record_iduser = instance.record_iduser;
		// Written as an unsigned 64-bit varint, so values above 32 bits survive. Zero is treated
		// as absent.
		if (record_iduser != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(record_iduser, writer);
		}
		string record_name = instance.record_name;
		// Both null and the empty string are omitted, so a reader receives no field 7 in either
		// case.
		if (record_name != null)
		{
			string text = record_name;
			if (!(text == ""))
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(text, writer);
			}
		}
		uint record_time = instance.record_time;
		if (record_time != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(record_time, writer);
		}
		// Unknown fields captured by an earlier Read are appended after all known fields. This
		// lets a round trip preserve data this code does not understand.
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads fields 1 to 8, matching the Write overload above, into the given instance or a new
	/// one. Field 3 may appear many times and is collected in batches.
	/// </summary>
	static global::game.net.data.StoC.SCBossRushWantChallenge_0x170 Read(global::game.net.data.StoC.SCBossRushWantChallenge_0x170 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushWantChallenge_0x170 obj = new global::game.net.data.StoC.SCBossRushWantChallenge_0x170();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num3 = reader.ReadUInt32();
					instance.result = num3;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushWantChallenge_0x170 obj = new global::game.net.data.StoC.SCBossRushWantChallenge_0x170();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num3 = reader.ReadUInt32();
					instance.level = num3;
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushWantChallenge_0x170 obj = new global::game.net.data.StoC.SCBossRushWantChallenge_0x170();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					// The list is taken from the instance when one exists, otherwise a new list is
					// created before elements are read.
					global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy> list = instance.help_users;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy>();
					}
					// Holds 3, the current field number, so the loop below can keep consuming
					// consecutive field-3 entries without returning to the outer switch.
					int fieldNumber = reader.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the buddy overload build a new object for every
						// element instead of merging successive entries into one.
						global::game.net.data.StoC.db_character_buddy parent = Read((global::game.net.data.StoC.db_character_buddy)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(parent);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushWantChallenge_0x170 obj = new global::game.net.data.StoC.SCBossRushWantChallenge_0x170();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num3 = reader.ReadUInt32();
					instance.hp = num3;
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushWantChallenge_0x170 obj = new global::game.net.data.StoC.SCBossRushWantChallenge_0x170();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num3 = reader.ReadUInt32();
					instance.hp_max = num3;
					break;
				}
				case 6:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushWantChallenge_0x170 obj = new global::game.net.data.StoC.SCBossRushWantChallenge_0x170();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					// Read as a 64-bit varint to match WriteUInt64 on the writing side. Reading it
					// as 32-bit would truncate large ids.
					ulong num2 = reader.ReadUInt64();
					instance.record_iduser = num2;
					break;
				}
				case 7:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushWantChallenge_0x170 obj = new global::game.net.data.StoC.SCBossRushWantChallenge_0x170();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					string text = reader.ReadString();
					// A null string leaves any existing record_name in place instead of clearing
					// it.
					if (text != null)
					{
						instance.record_name = text;
					}
					break;
				}
				case 8:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushWantChallenge_0x170 obj = new global::game.net.data.StoC.SCBossRushWantChallenge_0x170();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num3 = reader.ReadUInt32();
					instance.record_time = num3;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBossRushWantChallenge_0x170 obj = new global::game.net.data.StoC.SCBossRushWantChallenge_0x170();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					// As in the other Read overloads, unknown field numbers are kept on the
					// instance for a later Write.
					reader.AppendExtensionData(instance);
					break;
				}
			}
		}
		// Covers an input with no fields, so callers always receive a usable object.
		if (instance == null)
		{
			global::game.net.data.StoC.SCBossRushWantChallenge_0x170 obj = new global::game.net.data.StoC.SCBossRushWantChallenge_0x170();
			ProtoReader.NoteObject(obj, reader);
			instance = obj;
		}
		return instance;
	}

	/// <summary>
	/// result and idbuddy are written even when zero, while buddy is written only when set. The
	/// nested buddy goes out as a length-delimited field 3 through the db_character_buddy overload.
	/// </summary>
	static void Write(global::game.net.data.StoC.SCBuddyAccept_0x107 instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuddyAccept_0x107))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuddyAccept_0x107), instance.GetType());
		}
		uint result = instance.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(result, writer);
		ulong idbuddy = instance.idbuddy;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(idbuddy, writer);
		global::game.net.data.StoC.db_character_buddy buddy = instance.buddy;
		// A null buddy emits nothing, so the receiving side sees no field 3 and keeps its own
		// value.
		if (buddy != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(buddy, writer);
			Write(buddy, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads result, the 64-bit idbuddy and a nested buddy into the given instance or a new one.
	/// Unknown fields are kept as extension data.
	/// </summary>
	static global::game.net.data.StoC.SCBuddyAccept_0x107 Read(global::game.net.data.StoC.SCBuddyAccept_0x107 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyAccept_0x107 obj = new global::game.net.data.StoC.SCBuddyAccept_0x107();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num3 = reader.ReadUInt32();
					instance.result = num3;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyAccept_0x107 obj = new global::game.net.data.StoC.SCBuddyAccept_0x107();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					ulong num2 = reader.ReadUInt64();
					instance.idbuddy = num2;
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyAccept_0x107 obj = new global::game.net.data.StoC.SCBuddyAccept_0x107();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					// The current buddy is handed to the nested Read, so incoming fields are
					// merged into that existing object rather than replacing it wholesale.
					global::game.net.data.StoC.db_character_buddy buddy = instance.buddy;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::game.net.data.StoC.db_character_buddy db_character_buddy = Read(buddy, reader);
					ProtoReader.EndSubItem(token, reader);
					global::game.net.data.StoC.db_character_buddy db_character_buddy2 = db_character_buddy;
					// The nested result is assigned only when non-null, so an existing buddy is
					// not cleared by this step.
					if (db_character_buddy2 != null)
					{
						instance.buddy = db_character_buddy2;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyAccept_0x107 obj = new global::game.net.data.StoC.SCBuddyAccept_0x107();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					reader.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null)
		{
			global::game.net.data.StoC.SCBuddyAccept_0x107 obj = new global::game.net.data.StoC.SCBuddyAccept_0x107();
			ProtoReader.NoteObject(obj, reader);
			instance = obj;
		}
		return instance;
	}

	/// <summary>
	/// result is always written; idcard is written as field 2 only when it is non-zero.
	/// </summary>
	static void Write(global::game.net.data.StoC.SCBuddyCard_0x10A instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuddyCard_0x10A))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuddyCard_0x10A), instance.GetType());
		}
		uint result = instance.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(result, writer);
		uint idcard = instance.idcard;
		if (idcard != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idcard, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads result and idcard as unsigned varints into the given instance or a new one. An absent
	/// idcard keeps its prior value.
	/// </summary>
	static global::game.net.data.StoC.SCBuddyCard_0x10A Read(global::game.net.data.StoC.SCBuddyCard_0x10A instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyCard_0x10A obj = new global::game.net.data.StoC.SCBuddyCard_0x10A();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num2 = reader.ReadUInt32();
					instance.result = num2;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyCard_0x10A obj = new global::game.net.data.StoC.SCBuddyCard_0x10A();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num2 = reader.ReadUInt32();
					instance.idcard = num2;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyCard_0x10A obj = new global::game.net.data.StoC.SCBuddyCard_0x10A();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					reader.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null)
		{
			global::game.net.data.StoC.SCBuddyCard_0x10A obj = new global::game.net.data.StoC.SCBuddyCard_0x10A();
			ProtoReader.NoteObject(obj, reader);
			instance = obj;
		}
		return instance;
	}

	/// <summary>
	/// The only known field is the repeated buddys list. Each element becomes a separate
	/// length-delimited field-1 entry followed by extension data.
	/// </summary>
	static void Write(global::game.net.data.StoC.SCBuddyEnter_0x16A instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuddyEnter_0x16A))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuddyEnter_0x16A), instance.GetType());
		}
		global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy> buddys = instance.buddys;
		if (buddys != null)
		{
			global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy> list = buddys;
			global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::game.net.data.StoC.db_character_buddy current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Collects consecutive field-1 entries in one pass. Each entry is read as a fresh
	/// db_character_buddy and added to the list obtained from the instance or created here.
	/// </summary>
	static global::game.net.data.StoC.SCBuddyEnter_0x16A Read(global::game.net.data.StoC.SCBuddyEnter_0x16A instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyEnter_0x16A obj = new global::game.net.data.StoC.SCBuddyEnter_0x16A();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy> list = instance.buddys;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy>();
					}
					int fieldNumber = reader.FieldNumber;
					// TryReadFieldHeader continues the batch only while the next header is also
					// field 1. A different header falls back to the outer loop.
					do
					{
						global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::game.net.data.StoC.db_character_buddy parent = Read((global::game.net.data.StoC.db_character_buddy)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(parent);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyEnter_0x16A obj = new global::game.net.data.StoC.SCBuddyEnter_0x16A();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					reader.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null)
		{
			global::game.net.data.StoC.SCBuddyEnter_0x16A obj = new global::game.net.data.StoC.SCBuddyEnter_0x16A();
			ProtoReader.NoteObject(obj, reader);
			instance = obj;
		}
		return instance;
	}

	/// <summary>
	/// Both counters are written even when zero, unlike the zero-skipping fields elsewhere, so this
	/// message always carries at least four bytes of field data.
	/// </summary>
	static void Write(global::game.net.data.StoC.SCBuddyHelpBonus_0x10B instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuddyHelpBonus_0x10B))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuddyHelpBonus_0x10B), instance.GetType());
		}
		uint friend_point = instance.friend_point;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(friend_point, writer);
		uint help_count = instance.help_count;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(help_count, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads the two unsigned counters, friend_point and help_count, into the given instance or a
	/// new one.
	/// </summary>
	static global::game.net.data.StoC.SCBuddyHelpBonus_0x10B Read(global::game.net.data.StoC.SCBuddyHelpBonus_0x10B instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyHelpBonus_0x10B obj = new global::game.net.data.StoC.SCBuddyHelpBonus_0x10B();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num2 = reader.ReadUInt32();
					instance.friend_point = num2;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyHelpBonus_0x10B obj = new global::game.net.data.StoC.SCBuddyHelpBonus_0x10B();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num2 = reader.ReadUInt32();
					instance.help_count = num2;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyHelpBonus_0x10B obj = new global::game.net.data.StoC.SCBuddyHelpBonus_0x10B();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					reader.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null)
		{
			global::game.net.data.StoC.SCBuddyHelpBonus_0x10B obj = new global::game.net.data.StoC.SCBuddyHelpBonus_0x10B();
			ProtoReader.NoteObject(obj, reader);
			instance = obj;
		}
		return instance;
	}

	/// <summary>
	/// The type has no known fields, so only extension data captured by an earlier Read is written.
	/// A fresh instance therefore serializes to zero bytes.
	/// </summary>
	static void Write(global::game.net.data.StoC.SCBuddyHelpBonusNotice_0x10C instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuddyHelpBonusNotice_0x10C))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuddyHelpBonusNotice_0x10C), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// With no known fields there is no switch. Every header read is routed to extension data, and
	/// an empty payload yields a new default object.
	/// </summary>
	static global::game.net.data.StoC.SCBuddyHelpBonusNotice_0x10C Read(global::game.net.data.StoC.SCBuddyHelpBonusNotice_0x10C instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				global::game.net.data.StoC.SCBuddyHelpBonusNotice_0x10C obj = new global::game.net.data.StoC.SCBuddyHelpBonusNotice_0x10C();
				ProtoReader.NoteObject(obj, reader);
				instance = obj;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			global::game.net.data.StoC.SCBuddyHelpBonusNotice_0x10C obj = new global::game.net.data.StoC.SCBuddyHelpBonusNotice_0x10C();
			ProtoReader.NoteObject(obj, reader);
			instance = obj;
		}
		return instance;
	}

	/// <summary>
	/// idbuddy is written as a 64-bit varint and login_time as a 32-bit varint. Both are always
	/// written, even when zero.
	/// </summary>
	static void Write(global::game.net.data.StoC.SCBuddyLogin_0x109 instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuddyLogin_0x109))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuddyLogin_0x109), instance.GetType());
		}
		ulong idbuddy = instance.idbuddy;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(idbuddy, writer);
		uint login_time = instance.login_time;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(login_time, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Mirrors the Write above: field 1 is read as 64 bits and field 2 as 32 bits. Swapping the
	/// read widths would misread ids larger than 32 bits.
	/// </summary>
	static global::game.net.data.StoC.SCBuddyLogin_0x109 Read(global::game.net.data.StoC.SCBuddyLogin_0x109 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyLogin_0x109 obj = new global::game.net.data.StoC.SCBuddyLogin_0x109();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					ulong num2 = reader.ReadUInt64();
					instance.idbuddy = num2;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyLogin_0x109 obj = new global::game.net.data.StoC.SCBuddyLogin_0x109();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num3 = reader.ReadUInt32();
					instance.login_time = num3;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyLogin_0x109 obj = new global::game.net.data.StoC.SCBuddyLogin_0x109();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					reader.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null)
		{
			global::game.net.data.StoC.SCBuddyLogin_0x109 obj = new global::game.net.data.StoC.SCBuddyLogin_0x109();
			ProtoReader.NoteObject(obj, reader);
			instance = obj;
		}
		return instance;
	}

	/// <summary>
	/// result and idbuddy are always written, as fields 1 and 2, with no zero check. Extension data
	/// is added at the end.
	/// </summary>
	static void Write(global::game.net.data.StoC.SCBuddyRemove_0x108 instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuddyRemove_0x108))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuddyRemove_0x108), instance.GetType());
		}
		uint result = instance.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(result, writer);
		ulong idbuddy = instance.idbuddy;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(idbuddy, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads result as 32 bits and idbuddy as 64 bits into the given instance or a new one. Unknown
	/// fields go to extension data.
	/// </summary>
	static global::game.net.data.StoC.SCBuddyRemove_0x108 Read(global::game.net.data.StoC.SCBuddyRemove_0x108 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyRemove_0x108 obj = new global::game.net.data.StoC.SCBuddyRemove_0x108();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					uint num3 = reader.ReadUInt32();
					instance.result = num3;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyRemove_0x108 obj = new global::game.net.data.StoC.SCBuddyRemove_0x108();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					ulong num2 = reader.ReadUInt64();
					instance.idbuddy = num2;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::game.net.data.StoC.SCBuddyRemove_0x108 obj = new global::game.net.data.StoC.SCBuddyRemove_0x108();
						ProtoReader.NoteObject(obj, reader);
						instance = obj;
					}
					reader.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null)
		{
			global::game.net.data.StoC.SCBuddyRemove_0x108 obj = new global::game.net.data.StoC.SCBuddyRemove_0x108();
			ProtoReader.NoteObject(obj, reader);
			instance = obj;
		}
		return instance;
	}

	/// <summary>
	/// Same layout as the SCBuddyAccept_0x107 writer: result and idbuddy are always written, and
	/// the nested buddy is written only when non-null.
	/// </summary>
	static void Write(global::game.net.data.StoC.SCBuddyRequest_0x106 instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuddyRequest_0x106))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuddyRequest_0x106), instance.GetType());
		}
		uint result = instance.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(result, writer);
		ulong idbuddy = instance.idbuddy;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(idbuddy, writer);
		global::game.net.data.StoC.db_character_buddy buddy = instance.buddy;
		if (buddy != null)
		{
			// The nested message is framed by a sub-item token so its length prefix can be filled
			// in once the buddy's own fields have been written.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(buddy, writer);
			Write(buddy, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
}
