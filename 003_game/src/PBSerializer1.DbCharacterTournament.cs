/*
 * Converts objects of four game.net.data.StoC message types to the protocol buffers wire format
 * through protobuf-net's ProtoWriter, and converts three of them back through ProtoReader. Each
 * Write method rejects subclasses, emits every non-default field in ascending field-number order,
 * and ends by replaying any unknown fields kept on the object. Each Read method loops over field
 * headers until the reader reports the end of the message. It creates the target object lazily
 * when none is passed in and stores unrecognised fields as extension data, so they survive a later
 * Write. Signed int fields use zigzag encoding on both sides, and unsigned fields use plain
 * varints.
 */
using System;
public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
	
	/// <summary>
	/// Writes the sixteen uint fields as plain varints under field numbers 1 to 16. Any field
	/// holding 0 is left off the wire entirely.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_team obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is encoded; anything else goes to ThrowUnexpectedSubtype. Without
		// this check, a derived object's own data would be dropped without notice.
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_team)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_team), obj.GetType());
		
			// A zero field is omitted. A freshly created object therefore reads back 0 for it, but
			// a Read that merges into an existing object keeps that object's old value.
			if (obj.id != (uint)0)
				{
				// The header packs the field number and wire type into one varint: (1 << 3) | 0 =
				// 8, which takes a single byte.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.id, writer);
				}
			if (obj.role1 != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.role1, writer);
				}
			if (obj.role2 != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.role2, writer);
				}
			if (obj.role3 != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.role3, writer);
				}
			if (obj.role4 != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.role4, writer);
				}
			if (obj.role5 != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.role5, writer);
				}
			if (obj.adviser1 != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.adviser1, writer);
				}
			if (obj.adviser2 != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.adviser2, writer);
				}
			if (obj.adviser3 != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.adviser3, writer);
				}
			if (obj.adviser4 != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.adviser4, writer);
				}
			if (obj.adviser5 != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.adviser5, writer);
				}
			if (obj.role1_pos != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.role1_pos, writer);
				}
			if (obj.role2_pos != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.role2_pos, writer);
				}
			if (obj.role3_pos != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.role3_pos, writer);
				}
			if (obj.role4_pos != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.role4_pos, writer);
				}
			if (obj.role5_pos != (uint)0)
				{
				// Field 16 is the first whose header no longer fits in one byte: (16 << 3) | 0 =
				// 128 needs two varint bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.role5_pos, writer);
				}
			// Unknown fields that Read stored on the object are written after the known ones. This
			// lets data from a newer schema pass through unchanged.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes fields into obj. When obj is null, a new instance is built on first use. When obj is
	/// non-null, fields present on the wire overwrite its values and absent fields keep their
	/// current values.
	/// </summary>
	private static game.net.data.StoC.db_character_team Read(game.net.data.StoC.db_character_team obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Headers come
		// in whatever order the sender used, so the switch handles each one independently.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					// The object is created only once a field arrives and is then registered with
					// the reader through NoteObject. The same guard repeats in every case because
					// any field may come first.
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// Uint fields are plain varints, so no Hint is needed before ReadUInt32.
					obj.id = reader.ReadUInt32();
					continue;
				case 2:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.role1 = reader.ReadUInt32();
					continue;
				case 3:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.role2 = reader.ReadUInt32();
					continue;
				case 4:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.role3 = reader.ReadUInt32();
					continue;
				case 5:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.role4 = reader.ReadUInt32();
					continue;
				case 6:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.role5 = reader.ReadUInt32();
					continue;
				case 7:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.adviser1 = reader.ReadUInt32();
					continue;
				case 8:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.adviser2 = reader.ReadUInt32();
					continue;
				case 9:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.adviser3 = reader.ReadUInt32();
					continue;
				case 10:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.adviser4 = reader.ReadUInt32();
					continue;
				case 11:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.adviser5 = reader.ReadUInt32();
					continue;
				case 12:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.role1_pos = reader.ReadUInt32();
					continue;
				case 13:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.role2_pos = reader.ReadUInt32();
					continue;
				case 14:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.role3_pos = reader.ReadUInt32();
					continue;
				case 15:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.role4_pos = reader.ReadUInt32();
					continue;
				case 16:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.role5_pos = reader.ReadUInt32();
					continue;
				// Field numbers this method does not know fall through to here.
				default:
					if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// Keeps the raw unknown field on obj for a later Write. The following break
					// leaves only the switch, so the while loop goes on to the next header.
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// An empty message never enters the switch. This line still returns a new, registered
		// object rather than null.
		if(obj == null) { obj = new game.net.data.StoC.db_character_team(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;

	}

	/// <summary>
	/// Mixes signed int fields, which are zigzag-encoded as SignedVariant, with uint and ulong
	/// fields written as plain varints. Zero values are skipped as before.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_tournament obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_tournament)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_tournament), obj.GetType());
		
			if (obj.position != 0)
				{
				// Zigzag maps small magnitudes of either sign to small varints: 3 becomes 6 and -1
				// becomes 1, each a single byte. A negative int sent as a plain varint takes ten
				// bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.position, writer);
				}
			if (obj.challenge_count != 0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.challenge_count, writer);
				}
			if (obj.next_challenge_time != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.next_challenge_time, writer);
				}
			if (obj.last_coin_time != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.last_coin_time, writer);
				}
			if (obj.time_coin != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.time_coin, writer);
				}
			if (obj.last_refresh_time != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.last_refresh_time, writer);
				}
			if (obj.weekly_challenge_count != 0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.weekly_challenge_count, writer);
				}
			if (obj.weekly_bonus != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.weekly_bonus, writer);
				}
			if (obj.daily_bonus != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.daily_bonus, writer);
				}
			// Both null and "" are left off the wire, so after a round trip into a new object the
			// reader cannot tell them apart.
			if (obj.opponent_ids != null && obj.opponent_ids != "")
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(obj.opponent_ids, writer);
				}
			if (obj.last_position != 0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.last_position, writer);
				}
			if (obj.career_position != 0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.SignedVariant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.career_position, writer);
				}
			// The 64-bit field goes through WriteUInt64. Calling WriteUInt32 here would cut off
			// the high bits.
			if (obj.career_bonus_got != (ulong)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(obj.career_bonus_got, writer);
				}
			if (obj.defence_coin != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.defence_coin, writer);
				}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Has the same merge and lazy-creation rules as the other Read methods. Field numbers must
	/// match the Write method above, because a mismatch silently puts values into the wrong
	/// members.
	/// </summary>
	private static game.net.data.StoC.db_character_tournament Read(game.net.data.StoC.db_character_tournament obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// Hint tells the reader that the varint is zigzag-encoded. Without it, a
					// position of 3, sent as 6, would come back as 6.
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					obj.position = reader.ReadInt32();
					continue;
				case 2:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					obj.challenge_count = reader.ReadInt32();
					continue;
				case 3:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// Time and coin fields were written unsigned, so no Hint is given and the
					// varint is taken as is.
					obj.next_challenge_time = reader.ReadUInt32();
					continue;
				case 4:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.last_coin_time = reader.ReadUInt32();
					continue;
				case 5:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.time_coin = reader.ReadUInt32();
					continue;
				case 6:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.last_refresh_time = reader.ReadUInt32();
					continue;
				case 7:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					obj.weekly_challenge_count = reader.ReadInt32();
					continue;
				case 8:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.weekly_bonus = reader.ReadUInt32();
					continue;
				case 9:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.daily_bonus = reader.ReadUInt32();
					continue;
				case 10:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// The string is read into a local first so that a null result can be filtered
					// out.
					string s8 = reader.ReadString();
					// A null result leaves the existing value in place instead of clearing it.
					if(s8 != null) obj.opponent_ids = s8;
					continue;
				case 11:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					obj.last_position = reader.ReadInt32();
					continue;
				case 12:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					obj.career_position = reader.ReadInt32();
					continue;
				case 13:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// Matches the 64-bit write of field 13, so ReadUInt64 is needed to keep values
					// above uint.MaxValue.
					obj.career_bonus_got = reader.ReadUInt64();
					continue;
				case 14:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.defence_coin = reader.ReadUInt32();
					continue;
				default:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null) { obj = new game.net.data.StoC.db_character_tournament(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;

	}

	/// <summary>
	/// Encodes the report with uint and ulong ids, two booleans, a string and four zigzag-encoded
	/// ints. Each default value is skipped.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_tournament_report obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_tournament_report)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_tournament_report), obj.GetType());
		
			if (obj.id != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.id, writer);
				}
			if (obj.idreport != (ulong)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(obj.idreport, writer);
				}
			if (obj.time != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.time, writer);
				}
			if (obj.opponent_id != (ulong)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(obj.opponent_id, writer);
				}
			// Only true is written, as the varint 1. False is omitted, so it reads back as false
			// on a new object.
			if (obj.isattack != default(bool))
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(obj.isattack, writer);
				}
			if (obj.iswin != default(bool))
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(obj.iswin, writer);
				}
			// Follows the same null-or-empty rule as opponent_ids: neither case puts anything on
			// the wire.
			if (obj.name != null && obj.name != "")
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(obj.name, writer);
				}
			if (obj.level != 0)
				{
				// Level, battle_score and both positions use SignedVariant. Their Read cases must
				// therefore call Hint before ReadInt32.
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
				}
			if (obj.battle_score != 0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.battle_score, writer);
				}
			if (obj.position != 0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.SignedVariant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.position, writer);
				}
			if (obj.my_position != 0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(obj.my_position, writer);
				}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the report Write method field for field. The two booleans and the two 64-bit ids
	/// need no Hint because they use plain varints.
	/// </summary>
	private static game.net.data.StoC.db_character_tournament_report Read(game.net.data.StoC.db_character_tournament_report obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.id = reader.ReadUInt32();
					continue;
				case 2:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.idreport = reader.ReadUInt64();
					continue;
				case 3:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.time = reader.ReadUInt32();
					continue;
				case 4:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.opponent_id = reader.ReadUInt64();
					continue;
				case 5:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					// ReadBoolean decodes the varint written by WriteBoolean, so the 1 written for
					// true reads back as true.
					obj.isattack = reader.ReadBoolean();
					continue;
				case 6:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					obj.iswin = reader.ReadBoolean();
					continue;
				case 7:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					string s6 = reader.ReadString();
					if(s6 != null) obj.name = s6;
					continue;
				case 8:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					obj.level = reader.ReadInt32();
					continue;
				case 9:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					obj.battle_score = reader.ReadInt32();
					continue;
				case 10:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					obj.position = reader.ReadInt32();
					continue;
				case 11:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					obj.my_position = reader.ReadInt32();
					continue;
				default:
					if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// An empty report still yields a non-null, registered object with every field at its
		// default.
		if(obj == null) { obj = new game.net.data.StoC.db_character_tournament_report(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;

	}

	/// <summary>
	/// Writes three uint fields as plain varints under field numbers 1 to 3 and skips any that are
	/// zero.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_tournament_shop obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_tournament_shop)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_tournament_shop), obj.GetType());
		
			if (obj.id != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.id, writer);
				}
			if (obj.item_id != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.item_id, writer);
				}
			if (obj.buy_count != (uint)0)
				{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.buy_count, writer);
				}
			// As in the other writers, preserved unknown fields follow the known ones so they are
			// passed on unchanged.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

  }
