/*
 * Serializes and deserializes a set of character record types with protobuf-net, as static
 * Read/Write pairs on a partial TypeModel. Each Write rejects subclasses, emits only fields that
 * differ from their default under fixed field numbers and wire types, then re-emits any stored
 * unknown fields. Each Read loops over field headers until none remain, creating the target lazily
 * and registering it with the reader. Known numbers go to their members and unknown numbers are
 * kept as extension data. A Write and its Read must agree on every field number and wire type, or
 * values are misread or land in extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// Reads one db_character_scenario message; obj is either null (a fresh instance is built) or
	/// an existing instance whose members are overwritten by the fields present in the stream, with
	/// absent fields left untouched.
	/// </summary>
	private static game.net.data.StoC.db_character_scenario Read(game.net.data.StoC.db_character_scenario obj, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader yields the next field number, or zero when the current message ends,
		// which ends the loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					// The instance is created on the first field rather than up front, so a
					// caller-supplied obj is reused; NoteObject registers the new instance with
					// the reader before any member is assigned.
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_scenario();
						ProtoReader.NoteObject(obj, source);
					}
					// Field 1 is an unsigned varint, matching the Variant wire type used for uint
					// members by the Write routines here.
					obj.id = source.ReadUInt32();
					continue;
				case 2:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_scenario();
						ProtoReader.NoteObject(obj, source);
					}
					// A boolean arrives as a varint where any nonzero value reads as true.
					obj.unlocked = source.ReadBoolean();
					continue;
				case 3:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_scenario();
						ProtoReader.NoteObject(obj, source);
					}
					obj.finished = source.ReadBoolean();
					continue;
			}
			// Reached only for a field number no case handled; each known case ends in continue
			// and skips this code.
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_character_scenario();
				ProtoReader.NoteObject(obj, source);
			}
			// Stores the unrecognised field on obj so a later Write of the same object can emit it
			// again instead of dropping it.
			source.AppendExtensionData(obj);
		}
		// An empty message (no headers at all) still yields a default-constructed object, so this
		// method does not return null.
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_character_scenario();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_seven_target as fields 1 to 4; the order of the checks fixes the order
	/// of fields in the output.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_seven_target obj, ProtoWriter writer)
	{
		// Only the exact type is accepted; a subclass instance throws instead of being written
		// without its extra members.
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_seven_target))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_seven_target), obj.GetType());
		uint __idseven_target = obj.idseven_target;
		// Zero and false are skipped, so they cost no bytes and read back as the constructor's
		// value. Example: idseven_target 5, start_time 0, finished true, got false gives header
		// 0x08 then 0x05, and header 0x18 then 0x01.
		if(__idseven_target != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__idseven_target, writer);
		}
		uint __start_time = obj.start_time;
		if(__start_time != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__start_time, writer);
		}
		bool __finished = obj.finished;
		if(__finished != default(bool))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(__finished, writer);
		}
		bool __got = obj.got;
		if(__got != default(bool))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(__got, writer);
		}
		// Unknown fields captured by Read are appended after the known ones, keeping them through
		// a read and write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Mirrors the Write above field for field: 1 idseven_target, 2 start_time, 3 finished, 4 got.
	/// </summary>
	private static game.net.data.StoC.db_character_seven_target Read(game.net.data.StoC.db_character_seven_target obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_seven_target();
						ProtoReader.NoteObject(obj, source);
					}
					// Repeated occurrences of the same field number simply overwrite; the last
					// value in the stream wins.
					obj.idseven_target = source.ReadUInt32();
					continue;
				case 2:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_seven_target();
						ProtoReader.NoteObject(obj, source);
					}
					obj.start_time = source.ReadUInt32();
					continue;
				case 3:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_seven_target();
						ProtoReader.NoteObject(obj, source);
					}
					obj.finished = source.ReadBoolean();
					continue;
				case 4:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_seven_target();
						ProtoReader.NoteObject(obj, source);
					}
					obj.got = source.ReadBoolean();
					continue;
			}
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_character_seven_target();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_character_seven_target();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_seven_target_item; note that finished is field 2 and got is field 3
	/// here, one lower than in db_character_seven_target.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_seven_target_item obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_seven_target_item))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_seven_target_item), obj.GetType());
		uint __idseven_target_item = obj.idseven_target_item;
		if(__idseven_target_item != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__idseven_target_item, writer);
		}
		bool __finished = obj.finished;
		if(__finished != default(bool))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(__finished, writer);
		}
		bool __got = obj.got;
		if(__got != default(bool))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(__got, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads fields 1 idseven_target_item, 2 finished, 3 got, the same numbering as the Write
	/// above.
	/// </summary>
	private static game.net.data.StoC.db_character_seven_target_item Read(game.net.data.StoC.db_character_seven_target_item obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_seven_target_item();
						ProtoReader.NoteObject(obj, source);
					}
					obj.idseven_target_item = source.ReadUInt32();
					continue;
				case 2:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_seven_target_item();
						ProtoReader.NoteObject(obj, source);
					}
					obj.finished = source.ReadBoolean();
					continue;
				case 3:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_seven_target_item();
						ProtoReader.NoteObject(obj, source);
					}
					obj.got = source.ReadBoolean();
					continue;
			}
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_character_seven_target_item();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_character_seven_target_item();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_shard_shop; the three ids are plain unsigned varints while got_count
	/// is signed.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_shard_shop obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_shard_shop))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_shard_shop), obj.GetType());
		uint __id = obj.id;
		if(__id != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__id, writer);
		}
		uint __shop_id = obj.shop_id;
		if(__shop_id != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__shop_id, writer);
		}
		uint __delivery_id = obj.delivery_id;
		if(__delivery_id != default(uint))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__delivery_id, writer);
		}
		int __got_count = obj.got_count;
		if(__got_count != default(int))
		{
			// got_count uses the zigzag SignedVariant encoding, so small negatives stay short: -1
			// is sent as 1, 1 as 2, -2 as 3, rather than as a ten-byte varint.
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(__got_count, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_character_shard_shop; fields 1 to 3 are unsigned ids, field 4 is the
	/// zigzag-encoded got_count.
	/// </summary>
	private static game.net.data.StoC.db_character_shard_shop Read(game.net.data.StoC.db_character_shard_shop obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_shard_shop();
						ProtoReader.NoteObject(obj, source);
					}
					obj.id = source.ReadUInt32();
					continue;
				case 2:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_shard_shop();
						ProtoReader.NoteObject(obj, source);
					}
					obj.shop_id = source.ReadUInt32();
					continue;
				case 3:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_shard_shop();
						ProtoReader.NoteObject(obj, source);
					}
					obj.delivery_id = source.ReadUInt32();
					continue;
				case 4:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_shard_shop();
						ProtoReader.NoteObject(obj, source);
					}
					// The header says Variant, which cannot tell zigzag from plain; Hint switches
					// decoding to SignedVariant so a wire value of 1 reads back as -1 rather than
					// 1.
					source.Hint(WireType.SignedVariant);
					obj.got_count = source.ReadInt32();
					continue;
			}
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_character_shard_shop();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_character_shard_shop();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_shop_item: id and idshop unsigned, buy_count zigzag-signed as field 3.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_shop_item obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_shop_item))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_shop_item), obj.GetType());
		uint __id = obj.id;
		if(__id != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__id, writer);
		}
		uint __idshop = obj.idshop;
		if(__idshop != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__idshop, writer);
		}
		int __buy_count = obj.buy_count;
		if(__buy_count != default(int))
		{
			// Same zigzag rule as got_count; a buy_count of 0 is omitted entirely by the check
			// above.
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(__buy_count, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_character_shop_item, expecting the field numbers written above.
	/// </summary>
	private static game.net.data.StoC.db_character_shop_item Read(game.net.data.StoC.db_character_shop_item obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_shop_item();
						ProtoReader.NoteObject(obj, source);
					}
					obj.id = source.ReadUInt32();
					continue;
				case 2:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_shop_item();
						ProtoReader.NoteObject(obj, source);
					}
					obj.idshop = source.ReadUInt32();
					continue;
				case 3:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_shop_item();
						ProtoReader.NoteObject(obj, source);
					}
					// Needed because Write sent buy_count as SignedVariant; without it a stored -3
					// (wire 5) would read as 5.
					source.Hint(WireType.SignedVariant);
					obj.buy_count = source.ReadInt32();
					continue;
			}
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_character_shop_item();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_character_shop_item();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_signin with iddays as field 1 and time as field 2, both unsigned
	/// varints; a record with both zero produces only its extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_signin obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_signin))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_signin), obj.GetType());
		uint __iddays = obj.iddays;
		if(__iddays != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__iddays, writer);
		}
		uint __time = obj.time;
		if(__time != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__time, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_character_signin; both known fields are plain uint assignments.
	/// </summary>
	private static game.net.data.StoC.db_character_signin Read(game.net.data.StoC.db_character_signin obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_signin();
						ProtoReader.NoteObject(obj, source);
					}
					obj.iddays = source.ReadUInt32();
					continue;
				case 2:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_signin();
						ProtoReader.NoteObject(obj, source);
					}
					obj.time = source.ReadUInt32();
					continue;
			}
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_character_signin();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_character_signin();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_special_subsection_log; card_package_id is a signed int between two
	/// unsigned fields, so field 2 alone uses zigzag.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_special_subsection_log obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_special_subsection_log))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_special_subsection_log), obj.GetType());
		uint __id = obj.id;
		if(__id != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__id, writer);
		}
		int __card_package_id = obj.card_package_id;
		if(__card_package_id != default(int))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(__card_package_id, writer);
		}
		uint __special_subsection_id = obj.special_subsection_id;
		if(__special_subsection_id != default(uint))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__special_subsection_id, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_character_special_subsection_log, fields 1 id, 2 card_package_id, 3
	/// special_subsection_id.
	/// </summary>
	private static game.net.data.StoC.db_character_special_subsection_log Read(game.net.data.StoC.db_character_special_subsection_log obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_special_subsection_log();
						ProtoReader.NoteObject(obj, source);
					}
					obj.id = source.ReadUInt32();
					continue;
				case 2:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_special_subsection_log();
						ProtoReader.NoteObject(obj, source);
					}
					// Matches the SignedVariant written for field 2; only this field of the
					// message needs the hint.
					source.Hint(WireType.SignedVariant);
					obj.card_package_id = source.ReadInt32();
					continue;
				case 3:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_special_subsection_log();
						ProtoReader.NoteObject(obj, source);
					}
					obj.special_subsection_id = source.ReadUInt32();
					continue;
			}
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_character_special_subsection_log();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_character_special_subsection_log();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_strategy, whose only known field is idstrategy; an id of 0 produces an
	/// empty message apart from extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_strategy obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_strategy))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_strategy), obj.GetType());
		uint __idstrategy = obj.idstrategy;
		if(__idstrategy != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__idstrategy, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_character_strategy; every field number other than 1 goes to extension data.
	/// </summary>
	private static game.net.data.StoC.db_character_strategy Read(game.net.data.StoC.db_character_strategy obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_strategy();
						ProtoReader.NoteObject(obj, source);
					}
					obj.idstrategy = source.ReadUInt32();
					continue;
			}
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_character_strategy();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_character_strategy();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_strategy_book as three unsigned varints: idbook, idtier and rank.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_strategy_book obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_strategy_book))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_strategy_book), obj.GetType());
		uint __idbook = obj.idbook;
		if(__idbook != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__idbook, writer);
		}
		uint __idtier = obj.idtier;
		if(__idtier != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__idtier, writer);
		}
		uint __rank = obj.rank;
		if(__rank != default(uint))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__rank, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_character_strategy_book; a rank of 0 is indistinguishable from an absent rank
	/// since Write omits zeros.
	/// </summary>
	private static game.net.data.StoC.db_character_strategy_book Read(game.net.data.StoC.db_character_strategy_book obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_strategy_book();
						ProtoReader.NoteObject(obj, source);
					}
					obj.idbook = source.ReadUInt32();
					continue;
				case 2:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_strategy_book();
						ProtoReader.NoteObject(obj, source);
					}
					obj.idtier = source.ReadUInt32();
					continue;
				case 3:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_strategy_book();
						ProtoReader.NoteObject(obj, source);
					}
					obj.rank = source.ReadUInt32();
					continue;
			}
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_character_strategy_book();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_character_strategy_book();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_strategy_city: four unsigned varints plus a string (field 4) and a
	/// byte array (field 6), both length-delimited.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_strategy_city obj, ProtoWriter writer)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_strategy_city))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_strategy_city), obj.GetType());
		uint __idcity = obj.idcity;
		if(__idcity != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__idcity, writer);
		}
		uint __field_effect = obj.field_effect;
		if(__field_effect != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__field_effect, writer);
		}
		uint __field_type = obj.field_type;
		if(__field_type != default(uint))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__field_type, writer);
		}
		string __tex_icon = obj.tex_icon;
		// Both null and "" are omitted, so an empty tex_icon reads back as whatever the
		// constructor sets.
		if (__tex_icon != null && __tex_icon != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(__tex_icon, writer);
		}
		uint __status = obj.status;
		if(__status != default(uint))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__status, writer);
		}
		byte[] __data = obj.data;
		// Only null is skipped here; an empty array is still written as field 6 with length zero,
		// unlike the string check above.
		if (__data != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteBytes(__data, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_character_strategy_city; fields 4 and 6 are length-prefixed and handled
	/// differently from the varint fields.
	/// </summary>
	private static game.net.data.StoC.db_character_strategy_city Read(game.net.data.StoC.db_character_strategy_city obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_strategy_city();
						ProtoReader.NoteObject(obj, source);
					}
					obj.idcity = source.ReadUInt32();
					continue;
				case 2:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_strategy_city();
						ProtoReader.NoteObject(obj, source);
					}
					obj.field_effect = source.ReadUInt32();
					continue;
				case 3:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_strategy_city();
						ProtoReader.NoteObject(obj, source);
					}
					obj.field_type = source.ReadUInt32();
					continue;
				case 4:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_strategy_city();
						ProtoReader.NoteObject(obj, source);
					}
					// A null result is not assigned, so the member keeps its prior value in that
					// case.
					string tex_icon = source.ReadString();
					if(tex_icon != null) obj.tex_icon = tex_icon;
					continue;
				case 5:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_strategy_city();
						ProtoReader.NoteObject(obj, source);
					}
					obj.status = source.ReadUInt32();
					continue;
				case 6:
					if(obj == null)
					{
						obj = new game.net.data.StoC.db_character_strategy_city();
						ProtoReader.NoteObject(obj, source);
					}
					// AppendBytes joins the new bytes onto obj.data, so if field 6 appears twice,
					// or obj arrived already holding data, the result is the concatenation rather
					// than the last chunk.
					byte[] data = ProtoReader.AppendBytes(obj.data, source);
					if(data != null) obj.data = data;
					continue;
			}
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_character_strategy_city();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		// As in every Read here, an empty message still returns a registered, default-constructed
		// instance.
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_character_strategy_city();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
