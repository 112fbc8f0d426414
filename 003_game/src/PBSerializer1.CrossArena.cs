/*
 * Serializes center and cross game messages with protobuf-net, one static Write and one Read
 * overload per message or enum type. Write emits fields by number and wire type. Read loops over
 * field headers until ReadFieldHeader returns 0 at the end of the message or sub-item. Nested
 * messages are framed with StartSubItem/EndSubItem tokens, so UserInfos and ArenaCommand call the
 * matching overloads recursively inside those brackets. Enum overloads translate between members
 * and fixed wire integers starting at 1. Message Reads accept a null target, create and register
 * the instance lazily, and keep unrecognised fields as extension data that the paired Write
 * appends back after the known fields.
 */
#pragma warning disable CS1591, CS0612, CS3021
using System;
using ProtoBuf;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Decodes a Treasure: field 1 is an unsigned varint, and fields 2 and 3 are zigzag-encoded
	/// signed ints. The instance is created when the first field arrives, or after the loop if the
	/// message is empty, so a caller passing null still gets a non-null result.
	/// </summary>
	private static center.Treasure Read(center.Treasure obj, ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// NoteObject registers the new instance with the reader before any field is
				// assigned. The same create-and-register block repeats in each branch because any
				// field may be the first one seen.
				if (obj == null)
				{
					center.Treasure treasure = new center.Treasure();
					ProtoReader.NoteObject(treasure, source);
					obj = treasure;
				}
				uint value = source.ReadUInt32();
				obj.type = value;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					center.Treasure treasure2 = new center.Treasure();
					ProtoReader.NoteObject(treasure2, source);
					obj = treasure2;
				}
				// The hint makes ReadInt32 undo zigzag encoding, matching the SignedVariant form.
				// For example, wire value 3 decodes to -2, whereas without the hint it would read
				// as 3.
				source.Hint(WireType.SignedVariant);
				int value2 = source.ReadInt32();
				obj.param0 = value2;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					center.Treasure treasure3 = new center.Treasure();
					ProtoReader.NoteObject(treasure3, source);
					obj = treasure3;
				}
				source.Hint(WireType.SignedVariant);
				int value3 = source.ReadInt32();
				obj.param1 = value3;
				continue;
			}
			}
			// Reached only for field numbers not matched above. The raw field is stored as
			// extension data so it can be written back unchanged.
			if (obj == null)
			{
				center.Treasure treasure4 = new center.Treasure();
				ProtoReader.NoteObject(treasure4, source);
				obj = treasure4;
			}
			source.AppendExtensionData(obj);
		}
		// An input with no fields at all still produces a fresh, registered instance here.
		if (obj == null)
		{
			center.Treasure treasure5 = new center.Treasure();
			ProtoReader.NoteObject(treasure5, source);
			obj = treasure5;
		}
		return obj;
	}

	/// <summary>
	/// Writes iduser unconditionally, so zero is emitted too, while name is skipped when null. The
	/// exact-type check throws for any subclass, because only this type's field layout is encoded
	/// here.
	/// </summary>
	private static void Write(center.UserInfo obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(center.UserInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(center.UserInfo), obj.GetType());
		}
		ulong iduser = obj.iduser;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt64(iduser, dest);
		string name = obj.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		// Re-emits any unknown fields captured by Read, after the known fields.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static center.UserInfo Read(center.UserInfo obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					center.UserInfo userInfo = new center.UserInfo();
					ProtoReader.NoteObject(userInfo, source);
					obj = userInfo;
				}
				ulong value = source.ReadUInt64();
				obj.iduser = value;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					center.UserInfo userInfo2 = new center.UserInfo();
					ProtoReader.NoteObject(userInfo2, source);
					obj = userInfo2;
				}
				string text = source.ReadString();
				// A null string leaves whatever name the object already held.
				if (text != null)
				{
					obj.name = text;
				}
				continue;
			}
			}
			if (obj == null)
			{
				center.UserInfo userInfo3 = new center.UserInfo();
				ProtoReader.NoteObject(userInfo3, source);
				obj = userInfo3;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			center.UserInfo userInfo4 = new center.UserInfo();
			ProtoReader.NoteObject(userInfo4, source);
			obj = userInfo4;
		}
		return obj;
	}

	/// <summary>
	/// Each list element is written as its own length-delimited field 1 rather than as a packed
	/// block. Its sub-item token lets the length prefix be completed at EndSubItem. A null list
	/// writes nothing for field 1.
	/// </summary>
	private static void Write(center.UserInfos obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(center.UserInfos))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(center.UserInfos), obj.GetType());
		}
		System.Collections.Generic.List<center.UserInfo> user_infos = obj.user_infos;
		if (user_infos != null)
		{
			System.Collections.Generic.List<center.UserInfo> list = user_infos;
			foreach (center.UserInfo item in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Each run of field 1 entries is read into the list obj.user_infos held, or into a new list
	/// when that was null.
	/// </summary>
	private static center.UserInfos Read(center.UserInfos obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					center.UserInfos userInfos = new center.UserInfos();
					ProtoReader.NoteObject(userInfos, source);
					obj = userInfos;
				}
				System.Collections.Generic.List<center.UserInfo> list = obj.user_infos;
				if (list == null)
				{
					list = new System.Collections.Generic.List<center.UserInfo>();
				}
				// Keeps the field number so the do/while can consume consecutive repeats of field
				// 1 in one pass. TryReadFieldHeader advances only when the next header has this
				// number; otherwise the outer loop reads it.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<center.UserInfo> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passes null so every element becomes a new UserInfo instead of merging into
					// an earlier one.
					center.UserInfo item = Read((center.UserInfo)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			if (obj == null)
			{
				center.UserInfos userInfos2 = new center.UserInfos();
				ProtoReader.NoteObject(userInfos2, source);
				obj = userInfos2;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			center.UserInfos userInfos3 = new center.UserInfos();
			ProtoReader.NoteObject(userInfos3, source);
			obj = userInfos3;
		}
		return obj;
	}

	/// <summary>
	/// No fields of Arena are encoded here; only extension data retained by an earlier Read is
	/// written.
	/// </summary>
	private static void Write(cross.Arena obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(cross.Arena))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.Arena), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Every field is treated as unknown and kept as extension data. The result is a non-null Arena
	/// even for empty input.
	/// </summary>
	private static cross.Arena Read(cross.Arena obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				cross.Arena arena = new cross.Arena();
				ProtoReader.NoteObject(arena, source);
				obj = arena;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			cross.Arena arena2 = new cross.Arena();
			ProtoReader.NoteObject(arena2, source);
			obj = arena2;
		}
		return obj;
	}

	/// <summary>
	/// Writes field 1 as a varint holding 1 to 4 for CLOSE, PLAYING, RESULT and END. Any other
	/// value, such as an integer cast to STATUS, goes to ThrowEnumException instead of being
	/// written.
	/// </summary>
	private static void Write(cross.Arena.STATUS value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case cross.Arena.STATUS.CLOSE:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case cross.Arena.STATUS.PLAYING:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case cross.Arena.STATUS.RESULT:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case cross.Arena.STATUS.END:
			ProtoWriter.WriteInt32(4, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Reads only the integer value, with no field header, and reverses the Write mapping: 1 gives
	/// CLOSE and 4 gives END. Numbers outside 1 to 4, including 0, go to ThrowEnumException rather
	/// than to a member.
	/// </summary>
	private static cross.Arena.STATUS Read(cross.Arena.STATUS value, ProtoReader source)
	{
		cross.Arena.STATUS result = default(cross.Arena.STATUS);
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			result = cross.Arena.STATUS.CLOSE;
			break;
		case 2:
			result = cross.Arena.STATUS.PLAYING;
			break;
		case 3:
			result = cross.Arena.STATUS.RESULT;
			break;
		case 4:
			result = cross.Arena.STATUS.END;
			break;
		default:
			source.ThrowEnumException(typeof(cross.Arena.STATUS), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes each nested message only when it is non-null, in field order 1 to 4. Each one is
	/// length-delimited inside its own sub-item bracket and serialized by the matching Write
	/// overload.
	/// </summary>
	private static void Write(cross.ArenaCommand obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(cross.ArenaCommand))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ArenaCommand), obj.GetType());
		}
		cross.ArenaMe me = obj.me;
		if (me != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(me, dest);
			Write(me, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		cross.ArenaPlayers opponents = obj.opponents;
		if (opponents != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(opponents, dest);
			Write(opponents, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		cross.ArenaReports reports = obj.reports;
		if (reports != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token3 = ProtoWriter.StartSubItem(reports, dest);
			Write(reports, dest);
			ProtoWriter.EndSubItem(token3, dest);
		}
		cross.ArenaRankItems rank_items = obj.rank_items;
		if (rank_items != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken token4 = ProtoWriter.StartSubItem(rank_items, dest);
			Write(rank_items, dest);
			ProtoWriter.EndSubItem(token4, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Each of the four fields holds a nested message. Its Read receives the object already stored,
	/// so repeated occurrences of a field merge into one instance instead of replacing it.
	/// </summary>
	private static cross.ArenaCommand Read(cross.ArenaCommand obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					cross.ArenaCommand arenaCommand = new cross.ArenaCommand();
					ProtoReader.NoteObject(arenaCommand, source);
					obj = arenaCommand;
				}
				// Passing the current value lets the nested Read fill it in place; when it is
				// null, that Read creates a new instance.
				cross.ArenaMe arenaMe = obj.me;
				SubItemToken token = ProtoReader.StartSubItem(source);
				cross.ArenaMe arenaMe2 = Read(arenaMe, source);
				ProtoReader.EndSubItem(token, source);
				cross.ArenaMe arenaMe3 = arenaMe2;
				// The nested Read returns the object it filled, which is stored back. This matters
				// when obj.me was null before the call.
				if (arenaMe3 != null)
				{
					obj.me = arenaMe3;
				}
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					cross.ArenaCommand arenaCommand2 = new cross.ArenaCommand();
					ProtoReader.NoteObject(arenaCommand2, source);
					obj = arenaCommand2;
				}
				cross.ArenaPlayers arenaPlayers = obj.opponents;
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				cross.ArenaPlayers arenaPlayers2 = Read(arenaPlayers, source);
				ProtoReader.EndSubItem(token2, source);
				cross.ArenaPlayers arenaPlayers3 = arenaPlayers2;
				if (arenaPlayers3 != null)
				{
					obj.opponents = arenaPlayers3;
				}
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					cross.ArenaCommand arenaCommand3 = new cross.ArenaCommand();
					ProtoReader.NoteObject(arenaCommand3, source);
					obj = arenaCommand3;
				}
				cross.ArenaReports arenaReports = obj.reports;
				SubItemToken token3 = ProtoReader.StartSubItem(source);
				cross.ArenaReports arenaReports2 = Read(arenaReports, source);
				ProtoReader.EndSubItem(token3, source);
				cross.ArenaReports arenaReports3 = arenaReports2;
				if (arenaReports3 != null)
				{
					obj.reports = arenaReports3;
				}
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					cross.ArenaCommand arenaCommand4 = new cross.ArenaCommand();
					ProtoReader.NoteObject(arenaCommand4, source);
					obj = arenaCommand4;
				}
				cross.ArenaRankItems arenaRankItems = obj.rank_items;
				SubItemToken token4 = ProtoReader.StartSubItem(source);
				cross.ArenaRankItems arenaRankItems2 = Read(arenaRankItems, source);
				ProtoReader.EndSubItem(token4, source);
				cross.ArenaRankItems arenaRankItems3 = arenaRankItems2;
				if (arenaRankItems3 != null)
				{
					obj.rank_items = arenaRankItems3;
				}
				continue;
			}
			}
			if (obj == null)
			{
				cross.ArenaCommand arenaCommand5 = new cross.ArenaCommand();
				ProtoReader.NoteObject(arenaCommand5, source);
				obj = arenaCommand5;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			cross.ArenaCommand arenaCommand6 = new cross.ArenaCommand();
			ProtoReader.NoteObject(arenaCommand6, source);
			obj = arenaCommand6;
		}
		return obj;
	}

	/// <summary>
	/// Same scheme as STATUS: the fourteen members listed below map to 1 through 14 in the order
	/// shown, under field 1. Any other value raises an enum exception.
	/// </summary>
	private static void Write(cross.ArenaCommand.COMMAND value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case cross.ArenaCommand.COMMAND.QUIT:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case cross.ArenaCommand.COMMAND.ENTER:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case cross.ArenaCommand.COMMAND.REFRESH:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case cross.ArenaCommand.COMMAND.ADD_CARD:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case cross.ArenaCommand.COMMAND.REMOVE_CARD:
			ProtoWriter.WriteInt32(5, dest);
			break;
		case cross.ArenaCommand.COMMAND.READY:
			ProtoWriter.WriteInt32(6, dest);
			break;
		case cross.ArenaCommand.COMMAND.START:
			ProtoWriter.WriteInt32(7, dest);
			break;
		case cross.ArenaCommand.COMMAND.END:
			ProtoWriter.WriteInt32(8, dest);
			break;
		case cross.ArenaCommand.COMMAND.DATE:
			ProtoWriter.WriteInt32(9, dest);
			break;
		case cross.ArenaCommand.COMMAND.DEAL:
			ProtoWriter.WriteInt32(10, dest);
			break;
		case cross.ArenaCommand.COMMAND.CHALLENGE:
			ProtoWriter.WriteInt32(11, dest);
			break;
		case cross.ArenaCommand.COMMAND.ARENA:
			ProtoWriter.WriteInt32(12, dest);
			break;
		case cross.ArenaCommand.COMMAND.CLEAR:
			ProtoWriter.WriteInt32(13, dest);
			break;
		case cross.ArenaCommand.COMMAND.OUT:
			ProtoWriter.WriteInt32(14, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Inverse of the COMMAND Write mapping. For example, wire value 11 yields CHALLENGE, and any
	/// number outside 1 to 14 is passed to ThrowEnumException.
	/// </summary>
	private static cross.ArenaCommand.COMMAND Read(cross.ArenaCommand.COMMAND value, ProtoReader source)
	{
		cross.ArenaCommand.COMMAND result = default(cross.ArenaCommand.COMMAND);
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			result = cross.ArenaCommand.COMMAND.QUIT;
			break;
		case 2:
			result = cross.ArenaCommand.COMMAND.ENTER;
			break;
		case 3:
			result = cross.ArenaCommand.COMMAND.REFRESH;
			break;
		case 4:
			result = cross.ArenaCommand.COMMAND.ADD_CARD;
			break;
		case 5:
			result = cross.ArenaCommand.COMMAND.REMOVE_CARD;
			break;
		case 6:
			result = cross.ArenaCommand.COMMAND.READY;
			break;
		case 7:
			result = cross.ArenaCommand.COMMAND.START;
			break;
		case 8:
			result = cross.ArenaCommand.COMMAND.END;
			break;
		case 9:
			result = cross.ArenaCommand.COMMAND.DATE;
			break;
		case 10:
			result = cross.ArenaCommand.COMMAND.DEAL;
			break;
		case 11:
			result = cross.ArenaCommand.COMMAND.CHALLENGE;
			break;
		case 12:
			result = cross.ArenaCommand.COMMAND.ARENA;
			break;
		case 13:
			result = cross.ArenaCommand.COMMAND.CLEAR;
			break;
		case 14:
			result = cross.ArenaCommand.COMMAND.OUT;
			break;
		default:
			source.ThrowEnumException(typeof(cross.ArenaCommand.COMMAND), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// As with Arena, only retained extension data is written for ArenaDeal.
	/// </summary>
	private static void Write(cross.ArenaDeal obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(cross.ArenaDeal))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ArenaDeal), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// All incoming fields become extension data. A fresh ArenaDeal is returned when obj is null,
	/// whether or not any field was read.
	/// </summary>
	private static cross.ArenaDeal Read(cross.ArenaDeal obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				cross.ArenaDeal arenaDeal = new cross.ArenaDeal();
				ProtoReader.NoteObject(arenaDeal, source);
				obj = arenaDeal;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			cross.ArenaDeal arenaDeal2 = new cross.ArenaDeal();
			ProtoReader.NoteObject(arenaDeal2, source);
			obj = arenaDeal2;
		}
		return obj;
	}

	/// <summary>
	/// PREPARE, SKILL, MANA and BATTLE go out as 1 to 4 under field 1. Unlisted values throw
	/// instead of writing.
	/// </summary>
	private static void Write(cross.ArenaDeal.TYPE value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case cross.ArenaDeal.TYPE.PREPARE:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case cross.ArenaDeal.TYPE.SKILL:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case cross.ArenaDeal.TYPE.MANA:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case cross.ArenaDeal.TYPE.BATTLE:
			ProtoWriter.WriteInt32(4, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Reverses the TYPE mapping; for example, 3 becomes MANA, and 0 or 5 reach ThrowEnumException.
	/// </summary>
	private static cross.ArenaDeal.TYPE Read(cross.ArenaDeal.TYPE value, ProtoReader source)
	{
		cross.ArenaDeal.TYPE result = default(cross.ArenaDeal.TYPE);
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			result = cross.ArenaDeal.TYPE.PREPARE;
			break;
		case 2:
			result = cross.ArenaDeal.TYPE.SKILL;
			break;
		case 3:
			result = cross.ArenaDeal.TYPE.MANA;
			break;
		case 4:
			result = cross.ArenaDeal.TYPE.BATTLE;
			break;
		default:
			source.ThrowEnumException(typeof(cross.ArenaDeal.TYPE), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// All six fields are written every time, zeros included. Only index uses SignedVariant, so a
	/// negative index zigzags to a short varint instead of the ten-byte form a negative plain
	/// varint takes.
	/// </summary>
	private static void Write(cross.ArenaMe obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(cross.ArenaMe))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ArenaMe), obj.GetType());
		}
		uint rank = obj.rank;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(rank, dest);
		uint score = obj.score;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(score, dest);
		int index = obj.index;
		ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
		ProtoWriter.WriteInt32(index, dest);
		uint power = obj.power;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(power, dest);
		uint battle_rank = obj.battle_rank;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(battle_rank, dest);
		uint battle_score = obj.battle_score;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(battle_score, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Field 3 must be read with the SignedVariant hint to match the writer. The other five fields
	/// are plain unsigned varints, and unknown numbers become extension data.
	/// </summary>
	private static cross.ArenaMe Read(cross.ArenaMe obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Shared by the five unsigned fields; index uses its own signed local.
			uint value;
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					cross.ArenaMe arenaMe = new cross.ArenaMe();
					ProtoReader.NoteObject(arenaMe, source);
					obj = arenaMe;
				}
				value = source.ReadUInt32();
				obj.rank = value;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					cross.ArenaMe arenaMe2 = new cross.ArenaMe();
					ProtoReader.NoteObject(arenaMe2, source);
					obj = arenaMe2;
				}
				value = source.ReadUInt32();
				obj.score = value;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					cross.ArenaMe arenaMe3 = new cross.ArenaMe();
					ProtoReader.NoteObject(arenaMe3, source);
					obj = arenaMe3;
				}
				// Required to decode the zigzag form written for field 3; for example, wire value
				// 1 becomes -1.
				source.Hint(WireType.SignedVariant);
				int value2 = source.ReadInt32();
				obj.index = value2;
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					cross.ArenaMe arenaMe4 = new cross.ArenaMe();
					ProtoReader.NoteObject(arenaMe4, source);
					obj = arenaMe4;
				}
				value = source.ReadUInt32();
				obj.power = value;
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					cross.ArenaMe arenaMe5 = new cross.ArenaMe();
					ProtoReader.NoteObject(arenaMe5, source);
					obj = arenaMe5;
				}
				value = source.ReadUInt32();
				obj.battle_rank = value;
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					cross.ArenaMe arenaMe6 = new cross.ArenaMe();
					ProtoReader.NoteObject(arenaMe6, source);
					obj = arenaMe6;
				}
				value = source.ReadUInt32();
				obj.battle_score = value;
				continue;
			}
			}
			if (obj == null)
			{
				cross.ArenaMe arenaMe7 = new cross.ArenaMe();
				ProtoReader.NoteObject(arenaMe7, source);
				obj = arenaMe7;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			cross.ArenaMe arenaMe8 = new cross.ArenaMe();
			ProtoReader.NoteObject(arenaMe8, source);
			obj = arenaMe8;
		}
		return obj;
	}

	/// <summary>
	/// Fields 1 and 3 to 9 are always written. score and index are zigzag-encoded signed ints, and
	/// killed goes out as a varint 0 or 1.
	/// </summary>
	private static void Write(cross.ArenaPlayer obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(cross.ArenaPlayer))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ArenaPlayer), obj.GetType());
		}
		ulong iduser = obj.iduser;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt64(iduser, dest);
		string name = obj.name;
		// A null name is omitted entirely, so no field 2 appears on the wire.
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		uint level = obj.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(level, dest);
		uint power = obj.power;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(power, dest);
		uint rank = obj.rank;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(rank, dest);
		int score = obj.score;
		ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
		ProtoWriter.WriteInt32(score, dest);
		int index = obj.index;
		ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
		ProtoWriter.WriteInt32(index, dest);
		bool killed = obj.killed;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(killed, dest);
		uint id = obj.id;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(id, dest);
		uint card_count = obj.card_count;
		// Unlike the other numeric fields, a zero card_count is left out, so an absent field 10
		// stands for zero.
		if (card_count != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(card_count, dest);
		}
		// Extension data follows the known fields, so unrecognised fields from an earlier Read
		// appear after field 10.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
