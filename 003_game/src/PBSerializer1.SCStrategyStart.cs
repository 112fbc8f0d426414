/*
 * Serializes and deserializes several server-to-client messages by hand with protobuf-net's
 * low-level ProtoReader and ProtoWriter, as part of a TypeModel subclass. Each Write method checks
 * the exact runtime type and emits the known fields in field-number order. It nests child messages
 * between StartSubItem and EndSubItem by calling the matching Write overload, then appends any
 * stored extension data. Each Read method loops over field headers until the reader reports 0. It
 * creates the target lazily on the first field and registers it with NoteObject, or merges into an
 * instance passed in. Unknown field numbers are kept as extension data, and nested messages are
 * handed to other Read overloads chosen by argument type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// Merges the fields of one encoded message into value, creating an instance when value is
	/// null, and never returns null. Because every field is dispatched by its header, field order
	/// on the wire does not matter. When a scalar field appears twice, the last occurrence wins.
	/// </summary>
	private static game.net.data.StoC.SCStrategyQuestStart_0x231 Read(game.net.data.StoC.SCStrategyQuestStart_0x231 value, ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields the protobuf field number of the next field, or 0 at the end of
		// the current message or sub-item, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The object is created only when the first field arrives and is registered with
				// the reader through NoteObject before any field is stored on it; every case
				// repeats this guard because any field may come first.
				if (value == null)
				{
					game.net.data.StoC.SCStrategyQuestStart_0x231 obj = new game.net.data.StoC.SCStrategyQuestStart_0x231();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				uint result = source.ReadUInt32();
				value.result = result;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStrategyQuestStart_0x231 obj2 = new game.net.data.StoC.SCStrategyQuestStart_0x231();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				uint idquest = source.ReadUInt32();
				value.idquest = idquest;
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStrategyQuestStart_0x231 obj3 = new game.net.data.StoC.SCStrategyQuestStart_0x231();
					ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				uint progress = source.ReadUInt32();
				value.progress = progress;
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStrategyQuestStart_0x231 obj4 = new game.net.data.StoC.SCStrategyQuestStart_0x231();
					ProtoReader.NoteObject(obj4, source);
					value = obj4;
				}
				// AppendBytes joins the new bytes onto any existing value.data, so two field-4
				// occurrences concatenate rather than replace; a null result leaves the current
				// array in place.
				byte[] array = ProtoReader.AppendBytes(value.data, source);
				if (array != null)
				{
					value.data = array;
				}
				continue;
			}
			case 5:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStrategyQuestStart_0x231 obj5 = new game.net.data.StoC.SCStrategyQuestStart_0x231();
					ProtoReader.NoteObject(obj5, source);
					value = obj5;
				}
				uint idstrategy = source.ReadUInt32();
				value.idstrategy = idstrategy;
				continue;
			}
			case 6:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStrategyQuestStart_0x231 obj6 = new game.net.data.StoC.SCStrategyQuestStart_0x231();
					ProtoReader.NoteObject(obj6, source);
					value = obj6;
				}
				bool issweep = source.ReadBoolean();
				value.issweep = issweep;
				continue;
			}
			case 7:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStrategyQuestStart_0x231 obj7 = new game.net.data.StoC.SCStrategyQuestStart_0x231();
					ProtoReader.NoteObject(obj7, source);
					value = obj7;
				}
				// The existing sweep_consume is passed into Read so a repeated field 7 merges into
				// the same object; the StartSubItem token bounds that nested read to the
				// length-prefixed payload.
				game.net.data.StoC.Consume value3 = value.sweep_consume;
				SubItemToken token12 = ProtoReader.StartSubItem(source);
				game.net.data.StoC.Consume value2 = Read(value3, source);
				// EndSubItem must receive the same token before the outer loop reads its next
				// header, or the reader's position and limits would be out of step.
				ProtoReader.EndSubItem(token12, source);
				// The existing reference is kept unless the nested Read returned an object.
				if (value2 != null)
				{
					value.sweep_consume = value2;
				}
				continue;
			}
			case 8:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStrategyQuestStart_0x231 obj8 = new game.net.data.StoC.SCStrategyQuestStart_0x231();
					ProtoReader.NoteObject(obj8, source);
					value = obj8;
				}
				game.net.data.StoC.SCBattleEnd_0x103 value5 = value.battle_end;
				SubItemToken token11 = ProtoReader.StartSubItem(source);
				game.net.data.StoC.SCBattleEnd_0x103 value4 = Read(value5, source);
				ProtoReader.EndSubItem(token11, source);
				if (value4 != null)
				{
					value.battle_end = value4;
				}
				continue;
			}
			}
			// Reached only for field numbers no case handles, since every handled case ends in
			// continue.
			if (value == null)
			{
				game.net.data.StoC.SCStrategyQuestStart_0x231 obj9 = new game.net.data.StoC.SCStrategyQuestStart_0x231();
				ProtoReader.NoteObject(obj9, source);
				value = obj9;
			}
			// The raw unknown field is stored on value so a later Write can emit it again through
			// AppendExtensionData; value must exist first.
			source.AppendExtensionData(value);
		}
		// An empty payload, with no fields at all, still yields a fresh instance rather than null.
		if (value == null)
		{
			game.net.data.StoC.SCStrategyQuestStart_0x231 obj10 = new game.net.data.StoC.SCStrategyQuestStart_0x231();
			ProtoReader.NoteObject(obj10, source);
			value = obj10;
		}
		return value;
	}

	/// <summary>
	/// Writes both fields unconditionally, zeros included; for example, result 0 and idstrategy 5
	/// give a field-1 varint 0 followed by a field-2 varint 5. The argument must be non-null, since
	/// GetType on null throws NullReferenceException.
	/// </summary>
	private static void Write(game.net.data.StoC.SCStrategyStart_0x233 level1ValueReference1, ProtoWriter dest)
	{
		// Only the exact type is accepted; a subclass instance is rejected through
		// ThrowUnexpectedSubtype instead of being written with missing fields.
		if (level1ValueReference1.GetType() != typeof(game.net.data.StoC.SCStrategyStart_0x233))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCStrategyStart_0x233), level1ValueReference1.GetType());
		}
		uint num = level1ValueReference1.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(num, dest);
		uint num2 = level1ValueReference1.idstrategy;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(num2, dest);
		// Extension fields captured by an earlier Read are written last, after the known fields.
		ProtoWriter.AppendExtensionData(level1ValueReference1, dest);
	}

	/// <summary>
	/// Mirrors the Write above: field 1 goes to result and field 2 to idstrategy, and any other
	/// field is kept as extension data.
	/// </summary>
	private static game.net.data.StoC.SCStrategyStart_0x233 Read(game.net.data.StoC.SCStrategyStart_0x233 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStrategyStart_0x233 obj = new game.net.data.StoC.SCStrategyStart_0x233();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				uint result = source.ReadUInt32();
				value.result = result;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStrategyStart_0x233 obj2 = new game.net.data.StoC.SCStrategyStart_0x233();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				uint idstrategy = source.ReadUInt32();
				value.idstrategy = idstrategy;
				continue;
			}
			}
			if (value == null)
			{
				game.net.data.StoC.SCStrategyStart_0x233 obj3 = new game.net.data.StoC.SCStrategyStart_0x233();
				ProtoReader.NoteObject(obj3, source);
				value = obj3;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			game.net.data.StoC.SCStrategyStart_0x233 obj4 = new game.net.data.StoC.SCStrategyStart_0x233();
			ProtoReader.NoteObject(obj4, source);
			value = obj4;
		}
		return value;
	}

	/// <summary>
	/// Field 2 is a repeated message written unpacked, with one length-delimited header per
	/// element. A null or empty list writes nothing for field 2, and a null strategy omits field 3.
	/// </summary>
	private static void Write(game.net.data.StoC.SCStrategyUnlock_0x701 level1ValueReference1, ProtoWriter dest)
	{
		if (level1ValueReference1.GetType() != typeof(game.net.data.StoC.SCStrategyUnlock_0x701))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCStrategyUnlock_0x701), level1ValueReference1.GetType());
		}
		uint num = level1ValueReference1.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(num, dest);
		System.Collections.Generic.List<game.net.data.StoC.Consume> consumes = level1ValueReference1.consumes;
		if (consumes != null)
		{
			System.Collections.Generic.List<game.net.data.StoC.Consume>.Enumerator enumerator = consumes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				game.net.data.StoC.Consume current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// StartSubItem opens a length-delimited block for the element; the nested Write
				// fills it, and EndSubItem closes it so the length prefix matches what was
				// written.
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		game.net.data.StoC.db_character_strategy strategy = level1ValueReference1.strategy;
		if (strategy != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(strategy, dest);
			Write(strategy, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		ProtoWriter.AppendExtensionData(level1ValueReference1, dest);
	}

	/// <summary>
	/// Reads field 1 as a uint, field 2 as a run of Consume elements, and field 3 as a nested
	/// message merged into any existing strategy.
	/// </summary>
	private static game.net.data.StoC.SCStrategyUnlock_0x701 Read(game.net.data.StoC.SCStrategyUnlock_0x701 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStrategyUnlock_0x701 obj = new game.net.data.StoC.SCStrategyUnlock_0x701();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				uint result = source.ReadUInt32();
				value.result = result;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStrategyUnlock_0x701 obj2 = new game.net.data.StoC.SCStrategyUnlock_0x701();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				// Elements are added to the existing consumes list when one is already present, so
				// merging into a populated message extends the list rather than replacing it.
				System.Collections.Generic.List<game.net.data.StoC.Consume> list = value.consumes ?? new System.Collections.Generic.List<game.net.data.StoC.Consume>();
				// The header for the first element has already been read, so the do-while reads it
				// at once. TryReadFieldHeader then consumes the next header only when it is the
				// same field number, leaving any other field for the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.Consume> list2 = list;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					// Each element is read from null, so every element is a fresh Consume and
					// never merges into an earlier one.
					game.net.data.StoC.Consume item = Read((game.net.data.StoC.Consume)null, source);
					ProtoReader.EndSubItem(token2, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStrategyUnlock_0x701 obj3 = new game.net.data.StoC.SCStrategyUnlock_0x701();
					ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				// A repeated field 3 merges into the strategy object already held, following the
				// same token pattern as the other nested reads.
				game.net.data.StoC.db_character_strategy value3 = value.strategy;
				SubItemToken token = ProtoReader.StartSubItem(source);
				game.net.data.StoC.db_character_strategy value2 = Read(value3, source);
				ProtoReader.EndSubItem(token, source);
				if (value2 != null)
				{
					value.strategy = value2;
				}
				continue;
			}
			}
			if (value == null)
			{
				game.net.data.StoC.SCStrategyUnlock_0x701 obj4 = new game.net.data.StoC.SCStrategyUnlock_0x701();
				ProtoReader.NoteObject(obj4, source);
				value = obj4;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			game.net.data.StoC.SCStrategyUnlock_0x701 obj5 = new game.net.data.StoC.SCStrategyUnlock_0x701();
			ProtoReader.NoteObject(obj5, source);
			value = obj5;
		}
		return value;
	}

	/// <summary>
	/// Fields 1, 3 and 6 are always written. Fields 2 and 5 are written only when non-null, fields
	/// 7 and 8 only when nonzero, and field 9 only when true. For example, material_id 0,
	/// material_count 3 and is_exchange false emit field 8 and omit fields 7 and 9.
	/// </summary>
	private static void Write(game.net.data.StoC.SCStuffAdvanced_0x205 level1ValueReference1, ProtoWriter dest)
	{
		if (level1ValueReference1.GetType() != typeof(game.net.data.StoC.SCStuffAdvanced_0x205))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCStuffAdvanced_0x205), level1ValueReference1.GetType());
		}
		uint num = level1ValueReference1.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(num, dest);
		game.net.data.StoC.db_character_card id_product = level1ValueReference1.id_product;
		if (id_product != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(id_product, dest);
			Write(id_product, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		uint num2 = level1ValueReference1.sub_money;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(num2, dest);
		// remove_idcard is written unpacked, one field-4 varint header per value; the list [7, 9]
		// becomes header 4, 7, header 4, 9.
		System.Collections.Generic.List<uint> remove_idcard = level1ValueReference1.remove_idcard;
		if (remove_idcard != null)
		{
			System.Collections.Generic.List<uint>.Enumerator enumerator = remove_idcard.GetEnumerator();
			while (enumerator.MoveNext())
			{
				uint current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(current, dest);
			}
		}
		game.net.data.StoC.Materials materials = level1ValueReference1.materials;
		if (materials != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(materials, dest);
			Write(materials, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		bool flag = level1ValueReference1.is_need_newcard;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(flag, dest);
		uint num3 = level1ValueReference1.material_id;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num3, dest);
		}
		uint num4 = level1ValueReference1.material_count;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num4, dest);
		}
		bool flag2 = level1ValueReference1.is_exchange;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag2, dest);
		}
		ProtoWriter.AppendExtensionData(level1ValueReference1, dest);
	}

	/// <summary>
	/// Accepts the fields of the Write above in any order; repeated scalar fields keep the last
	/// value, and nested messages merge into objects already present.
	/// </summary>
	private static game.net.data.StoC.SCStuffAdvanced_0x205 Read(game.net.data.StoC.SCStuffAdvanced_0x205 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStuffAdvanced_0x205 obj = new game.net.data.StoC.SCStuffAdvanced_0x205();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				uint result = source.ReadUInt32();
				value.result = result;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStuffAdvanced_0x205 obj2 = new game.net.data.StoC.SCStuffAdvanced_0x205();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				game.net.data.StoC.db_character_card value3 = value.id_product;
				SubItemToken token = ProtoReader.StartSubItem(source);
				game.net.data.StoC.db_character_card value2 = Read(value3, source);
				ProtoReader.EndSubItem(token, source);
				if (value2 != null)
				{
					value.id_product = value2;
				}
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStuffAdvanced_0x205 obj3 = new game.net.data.StoC.SCStuffAdvanced_0x205();
					ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				uint sub_money = source.ReadUInt32();
				value.sub_money = sub_money;
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStuffAdvanced_0x205 obj4 = new game.net.data.StoC.SCStuffAdvanced_0x205();
					ProtoReader.NoteObject(obj4, source);
					value = obj4;
				}
				// Values are added to the existing remove_idcard list when one is present.
				System.Collections.Generic.List<uint> list2 = value.remove_idcard ?? new System.Collections.Generic.List<uint>();
				// Both repeated encodings are accepted. A length-delimited wire type means a
				// packed block of varints, read until HasSubValue reports the block is exhausted;
				// otherwise each value carries its own header. The Write above produces the
				// unpacked form.
				if (source.WireType == WireType.String)
				{
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list2.Add(source.ReadUInt32());
					}
					ProtoReader.EndSubItem(token3, source);
				}
				else
				{
					// As with the message list, TryReadFieldHeader continues only while the
					// following headers are field 4, so the loop stops cleanly at the first other
					// field.
					int fieldNumber = source.FieldNumber;
					do
					{
						list2.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				continue;
			}
			case 5:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStuffAdvanced_0x205 obj5 = new game.net.data.StoC.SCStuffAdvanced_0x205();
					ProtoReader.NoteObject(obj5, source);
					value = obj5;
				}
				// The existing materials object is passed in, so a second field-5 occurrence
				// merges into the first instead of replacing it.
				game.net.data.StoC.Materials value5 = value.materials;
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				game.net.data.StoC.Materials value4 = Read(value5, source);
				ProtoReader.EndSubItem(token2, source);
				if (value4 != null)
				{
					value.materials = value4;
				}
				continue;
			}
			case 6:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStuffAdvanced_0x205 obj6 = new game.net.data.StoC.SCStuffAdvanced_0x205();
					ProtoReader.NoteObject(obj6, source);
					value = obj6;
				}
				bool is_need_newcard = source.ReadBoolean();
				value.is_need_newcard = is_need_newcard;
				continue;
			}
			case 7:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStuffAdvanced_0x205 obj7 = new game.net.data.StoC.SCStuffAdvanced_0x205();
					ProtoReader.NoteObject(obj7, source);
					value = obj7;
				}
				uint material_id = source.ReadUInt32();
				value.material_id = material_id;
				continue;
			}
			case 8:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStuffAdvanced_0x205 obj8 = new game.net.data.StoC.SCStuffAdvanced_0x205();
					ProtoReader.NoteObject(obj8, source);
					value = obj8;
				}
				uint material_count = source.ReadUInt32();
				value.material_count = material_count;
				continue;
			}
			case 9:
			{
				if (value == null)
				{
					game.net.data.StoC.SCStuffAdvanced_0x205 obj9 = new game.net.data.StoC.SCStuffAdvanced_0x205();
					ProtoReader.NoteObject(obj9, source);
					value = obj9;
				}
				bool is_exchange = source.ReadBoolean();
				value.is_exchange = is_exchange;
				continue;
			}
			}
			if (value == null)
			{
				game.net.data.StoC.SCStuffAdvanced_0x205 obj10 = new game.net.data.StoC.SCStuffAdvanced_0x205();
				ProtoReader.NoteObject(obj10, source);
				value = obj10;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			game.net.data.StoC.SCStuffAdvanced_0x205 obj11 = new game.net.data.StoC.SCStuffAdvanced_0x205();
			ProtoReader.NoteObject(obj11, source);
			value = obj11;
		}
		return value;
	}

	/// <summary>
	/// The result field is always written; card_evaluate_random is written as nested field 2 only
	/// when non-null, and nothing is written for it otherwise.
	/// </summary>
	private static void Write(game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226 level1ValueReference1, ProtoWriter dest)
	{
		if (level1ValueReference1.GetType() != typeof(game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226), level1ValueReference1.GetType());
		}
		uint num = level1ValueReference1.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(num, dest);
		game.net.data.StoC.db_card_evaluate card_evaluate_random = level1ValueReference1.card_evaluate_random;
		if (card_evaluate_random != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(card_evaluate_random, dest);
			Write(card_evaluate_random, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(level1ValueReference1, dest);
	}

	/// <summary>
	/// Field 2 merges into any existing card_evaluate_random, so reading into a populated instance
	/// updates that object instead of swapping in a new one.
	/// </summary>
	private static game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226 Read(game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226 obj = new game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				uint result = source.ReadUInt32();
				value.result = result;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226 obj2 = new game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				game.net.data.StoC.db_card_evaluate value3 = value.card_evaluate_random;
				SubItemToken token = ProtoReader.StartSubItem(source);
				game.net.data.StoC.db_card_evaluate value2 = Read(value3, source);
				ProtoReader.EndSubItem(token, source);
				if (value2 != null)
				{
					value.card_evaluate_random = value2;
				}
				continue;
			}
			}
			if (value == null)
			{
				game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226 obj3 = new game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226();
				ProtoReader.NoteObject(obj3, source);
				value = obj3;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226 obj4 = new game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226();
			ProtoReader.NoteObject(obj4, source);
			value = obj4;
		}
		return value;
	}

	/// <summary>
	/// count is signed and written with WireType.SignedVariant, a zigzag encoding that keeps small
	/// negatives short: -1 is stored as 1, 1 as 2, and -2 as 3. The Read below must use the same
	/// encoding. bonus is written only when non-null and idtalent_item only when nonzero.
	/// </summary>
	private static void Write(game.net.data.StoC.SCTalentUse_0x110 level1ValueReference1, ProtoWriter dest)
	{
		if (level1ValueReference1.GetType() != typeof(game.net.data.StoC.SCTalentUse_0x110))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTalentUse_0x110), level1ValueReference1.GetType());
		}
		uint num = level1ValueReference1.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(num, dest);
		uint num2 = level1ValueReference1.id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(num2, dest);
		int count = level1ValueReference1.count;
		ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
		ProtoWriter.WriteInt32(count, dest);
		game.net.data.StoC.Treasure bonus = level1ValueReference1.bonus;
		if (bonus != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(bonus, dest);
			Write(bonus, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		uint num3 = level1ValueReference1.idtalent_item;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num3, dest);
		}
		ProtoWriter.AppendExtensionData(level1ValueReference1, dest);
	}

	/// <summary>
	/// Reads fields 1 to 5 into their members; field 3 needs the zigzag hint below to decode signed
	/// values correctly.
	/// </summary>
	private static game.net.data.StoC.SCTalentUse_0x110 Read(game.net.data.StoC.SCTalentUse_0x110 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					game.net.data.StoC.SCTalentUse_0x110 obj = new game.net.data.StoC.SCTalentUse_0x110();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				uint result = source.ReadUInt32();
				value.result = result;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					game.net.data.StoC.SCTalentUse_0x110 obj2 = new game.net.data.StoC.SCTalentUse_0x110();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				uint id = source.ReadUInt32();
				value.id = id;
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					game.net.data.StoC.SCTalentUse_0x110 obj3 = new game.net.data.StoC.SCTalentUse_0x110();
					ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				// The hint tells the reader that field 3 is zigzag-encoded, so ReadInt32 turns a
				// stored 1 back into -1; without it the same bytes would read as 1.
				source.Hint(WireType.SignedVariant);
				int count = source.ReadInt32();
				value.count = count;
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					game.net.data.StoC.SCTalentUse_0x110 obj4 = new game.net.data.StoC.SCTalentUse_0x110();
					ProtoReader.NoteObject(obj4, source);
					value = obj4;
				}
				// The existing bonus is passed into the nested Read, so fields of a repeated field
				// 4 merge into one Treasure.
				game.net.data.StoC.Treasure value3 = value.bonus;
				SubItemToken token = ProtoReader.StartSubItem(source);
				game.net.data.StoC.Treasure value2 = Read(value3, source);
				ProtoReader.EndSubItem(token, source);
				if (value2 != null)
				{
					value.bonus = value2;
				}
				continue;
			}
			case 5:
			{
				if (value == null)
				{
					game.net.data.StoC.SCTalentUse_0x110 obj5 = new game.net.data.StoC.SCTalentUse_0x110();
					ProtoReader.NoteObject(obj5, source);
					value = obj5;
				}
				uint idtalent_item = source.ReadUInt32();
				value.idtalent_item = idtalent_item;
				continue;
			}
			}
			if (value == null)
			{
				game.net.data.StoC.SCTalentUse_0x110 obj6 = new game.net.data.StoC.SCTalentUse_0x110();
				ProtoReader.NoteObject(obj6, source);
				value = obj6;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			game.net.data.StoC.SCTalentUse_0x110 obj7 = new game.net.data.StoC.SCTalentUse_0x110();
			ProtoReader.NoteObject(obj7, source);
			value = obj7;
		}
		return value;
	}

	/// <summary>
	/// Both fields are always written, even when result is 0 or is_strategy_team is false; the bool
	/// goes out as a varint 0 or 1.
	/// </summary>
	private static void Write(game.net.data.StoC.SCTeamSave_0x101 level1ValueReference1, ProtoWriter dest)
	{
		if (level1ValueReference1.GetType() != typeof(game.net.data.StoC.SCTeamSave_0x101))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTeamSave_0x101), level1ValueReference1.GetType());
		}
		uint num = level1ValueReference1.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(num, dest);
		bool flag = level1ValueReference1.is_strategy_team;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(flag, dest);
		ProtoWriter.AppendExtensionData(level1ValueReference1, dest);
	}

	/// <summary>
	/// Reads result from field 1 and is_strategy_team from field 2, with the bool decoded from its
	/// varint; any other field is kept as extension data.
	/// </summary>
	private static game.net.data.StoC.SCTeamSave_0x101 Read(game.net.data.StoC.SCTeamSave_0x101 value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					game.net.data.StoC.SCTeamSave_0x101 obj = new game.net.data.StoC.SCTeamSave_0x101();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				uint result = source.ReadUInt32();
				value.result = result;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					game.net.data.StoC.SCTeamSave_0x101 obj2 = new game.net.data.StoC.SCTeamSave_0x101();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				bool is_strategy_team = source.ReadBoolean();
				value.is_strategy_team = is_strategy_team;
				continue;
			}
			}
			if (value == null)
			{
				game.net.data.StoC.SCTeamSave_0x101 obj3 = new game.net.data.StoC.SCTeamSave_0x101();
				ProtoReader.NoteObject(obj3, source);
				value = obj3;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			game.net.data.StoC.SCTeamSave_0x101 obj4 = new game.net.data.StoC.SCTeamSave_0x101();
			ProtoReader.NoteObject(obj4, source);
			value = obj4;
		}
		return value;
	}
}
