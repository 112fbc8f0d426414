/*
 * Serializes battle message types to and from protocol buffers through protobuf-net's ProtoWriter
 * and ProtoReader. Each Write overload first rejects subclasses, then emits fields in field-number
 * order, skipping most optional fields when they hold their default, and finally re-emits any
 * unknown fields kept from an earlier read. Each Read overload loops over field headers, creates
 * the target object on the first field it sees, and merges values into it. Unknown fields go to
 * extension data, and an empty message still yields a fresh object. Nested messages are wrapped in
 * StartSubItem/EndSubItem pairs and handed to the Write or Read overload for the nested type.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// Writes the enum as field 1 varint, accepting only 1 through 7. For example, 0 or 8 reaches
	/// ThrowEnumException instead of being written. The field header is emitted before the range
	/// check.
	/// </summary>
	private static void Write(Battle.BuffData.DURATION_TYPE value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		int number = (int)value;
		if (number >= 1 && number <= 7)
		{
			ProtoWriter.WriteInt32(number, writer);
		}
		else
		{
			ProtoWriter.ThrowEnumException(writer, value);
		}
	}

	/// <summary>
	/// The incoming value is not used; the result comes only from the wire. Out-of-range numbers
	/// such as 0 go to ThrowEnumException, and the default return is reached only if that call
	/// returns.
	/// </summary>
	private static Battle.BuffData.DURATION_TYPE Read(Battle.BuffData.DURATION_TYPE value, ProtoReader reader)
	{
		int number = reader.ReadInt32();
		if (number < 1 || number > 7)
		{
			reader.ThrowEnumException(typeof(Battle.BuffData.DURATION_TYPE), number);
			return default(Battle.BuffData.DURATION_TYPE);
		}
		return (Battle.BuffData.DURATION_TYPE)number;
	}

	private static void Write(Battle.BuffData.DurationData value, ProtoWriter writer)
	{
		// Requires the exact type, so a subclass is rejected rather than silently losing its extra
		// members on the wire.
		if (value.GetType() != typeof(Battle.BuffData.DurationData))
		{
			ThrowUnexpectedSubtype(typeof(Battle.BuffData.DurationData), value.GetType());
		}
		// Field 1 is written unconditionally, even when type is 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.type, writer);
		List<int> parameters = value.param;
		if (parameters != null)
		{
			// Each parameter goes out as its own unpacked field 2 entry. A null or empty list
			// writes nothing.
			foreach (int parameter in parameters)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(parameter, writer);
			}
		}
		// Re-emits unknown fields captured by AppendExtensionData during a read, so they survive a
		// decode and re-encode round trip.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static Battle.BuffData.DurationData Read(Battle.BuffData.DurationData value, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which
		// ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The object is created on the first field, so a caller-supplied instance is merged
			// into rather than replaced. NoteObject registers the new object with the reader.
			if (value == null)
			{
				value = new Battle.BuffData.DurationData();
				ProtoReader.NoteObject(value, reader);
			}
			switch (field)
			{
				case 1:
					value.type = reader.ReadUInt32();
					break;
				case 2:
					// An existing list is appended to, so several occurrences of field 2
					// accumulate rather than overwrite each other.
					List<int> parameters = value.param;
					if (parameters == null)
					{
						parameters = new List<int>();
					}
					// Handles both encodings. Unpacked entries each carry a header, and
					// TryReadFieldHeader consumes any directly following header with the same
					// number. A packed block is length-delimited, and its varints are read until
					// the sub-item is exhausted.
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							parameters.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							parameters.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		// Reached when the message had no fields, so Read returns a non-null object even for empty
		// input.
		if (value == null)
		{
			value = new Battle.BuffData.DurationData();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(Battle.Conjuration value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Battle.Conjuration))
		{
			ThrowUnexpectedSubtype(typeof(Battle.Conjuration), value.GetType());
		}
		// id is always written. The remaining fields are omitted at their default, and for side
		// and type that default is 1, not 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.id, writer);
		string model = value.model;
		if (!string.IsNullOrEmpty(model))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(model, writer);
		}
		uint skill = value.skill;
		if (skill != 0u)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(skill, writer);
		}
		uint finisherSkill = value.finisher_skill;
		if (finisherSkill != 0u)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(finisherSkill, writer);
		}
		int duration = value.duration;
		if (duration != 0)
		{
			// SignedVariant uses zigzag encoding, so a negative duration stays short. For example,
			// -1 encodes as the single varint 1 instead of ten bytes.
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(duration, writer);
		}
		uint side = value.side;
		// A side of 1 is not written. A decoded object then keeps whatever side it held before
		// reading.
		if (side != 1u)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(side, writer);
		}
		uint buff = value.buff;
		if (buff != 0u)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(buff, writer);
		}
		uint type = value.type;
		if (type != 1u)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(type, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static Battle.Conjuration Read(Battle.Conjuration value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new Battle.Conjuration();
				ProtoReader.NoteObject(value, reader);
			}
			switch (field)
			{
				case 1:
					value.id = reader.ReadUInt32();
					break;
				case 2:
					string model = reader.ReadString();
					// A null result leaves the current model untouched.
					if (model != null)
					{
						value.model = model;
					}
					break;
				case 3:
					value.skill = reader.ReadUInt32();
					break;
				case 4:
					value.finisher_skill = reader.ReadUInt32();
					break;
				case 5:
					// The hint makes ReadInt32 decode field 5 as zigzag, matching how Write
					// encodes it.
					reader.Hint(WireType.SignedVariant);
					value.duration = reader.ReadInt32();
					break;
				case 6:
					value.side = reader.ReadUInt32();
					break;
				case 7:
					value.buff = reader.ReadUInt32();
					break;
				case 8:
					value.type = reader.ReadUInt32();
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		if (value == null)
		{
			value = new Battle.Conjuration();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(Battle.CSBattleLogin_0x01 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Battle.CSBattleLogin_0x01))
		{
			ThrowUnexpectedSubtype(typeof(Battle.CSBattleLogin_0x01), value.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.server_id, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static Battle.CSBattleLogin_0x01 Read(Battle.CSBattleLogin_0x01 value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new Battle.CSBattleLogin_0x01();
				ProtoReader.NoteObject(value, reader);
			}
			// Only field 1 is known; everything else is kept as extension data.
			if (field == 1)
			{
				value.server_id = reader.ReadUInt32();
			}
			else
			{
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new Battle.CSBattleLogin_0x01();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(Battle.CSBattleStart_0x10 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Battle.CSBattleStart_0x10))
		{
			ThrowUnexpectedSubtype(typeof(Battle.CSBattleStart_0x10), value.GetType());
		}
		// iduser and id are always written, even when zero.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(value.iduser, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.id, writer);
		byte[] data = value.data;
		// Only null arrays are skipped. An empty array is still written as a zero-length field.
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteBytes(data, writer);
		}
		byte[] report = value.report;
		if (report != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteBytes(report, writer);
		}
		bool returnFullReport = value.return_full_report;
		// False is the default and is not written.
		if (returnFullReport)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(returnFullReport, writer);
		}
		ulong param0 = value.param0;
		if (param0 != 0ul)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(param0, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static Battle.CSBattleStart_0x10 Read(Battle.CSBattleStart_0x10 value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new Battle.CSBattleStart_0x10();
				ProtoReader.NoteObject(value, reader);
			}
			byte[] bytes;
			switch (field)
			{
				case 1:
					value.iduser = reader.ReadUInt64();
					break;
				case 2:
					value.id = reader.ReadUInt32();
					break;
				case 3:
					// AppendBytes appends the incoming bytes to the existing array. Repeated
					// occurrences of field 3 therefore concatenate instead of replacing each
					// other.
					bytes = ProtoReader.AppendBytes(value.data, reader);
					if (bytes != null)
					{
						value.data = bytes;
					}
					break;
				case 4:
					bytes = ProtoReader.AppendBytes(value.report, reader);
					if (bytes != null)
					{
						value.report = bytes;
					}
					break;
				case 5:
					value.return_full_report = reader.ReadBoolean();
					break;
				case 6:
					value.param0 = reader.ReadUInt64();
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		if (value == null)
		{
			value = new Battle.CSBattleStart_0x10();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(Battle.DamageSlice value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Battle.DamageSlice))
		{
			ThrowUnexpectedSubtype(typeof(Battle.DamageSlice), value.GetType());
		}
		// hit_point uses zigzag encoding and is skipped when 0. killed is skipped when false.
		int hitPoint = value.hit_point;
		if (hitPoint != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(hitPoint, writer);
		}
		bool killed = value.killed;
		if (killed)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(killed, writer);
		}
		// For each nested message, a String-typed header is written and StartSubItem reserves the
		// length prefix. The nested Write fills in the body, and EndSubItem completes the prefix.
		// One token variable serves all four sub-items because each is closed before the next
		// opens.
		SubItemToken token;
		Battle.Statistics.ActorId attacker = value.attacker;
		if (attacker != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			token = ProtoWriter.StartSubItem(attacker, writer);
			Write(attacker, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		Battle.Statistics.StatSlice attackerStat = value.attacker_stat;
		if (attackerStat != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			token = ProtoWriter.StartSubItem(attackerStat, writer);
			Write(attackerStat, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		Battle.Statistics.ActorId target = value.target;
		if (target != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			token = ProtoWriter.StartSubItem(target, writer);
			Write(target, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		Battle.Statistics.StatSlice targetStat = value.target_stat;
		if (targetStat != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			token = ProtoWriter.StartSubItem(targetStat, writer);
			Write(targetStat, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// A skill id of 0 is not written.
		uint idSkill = value.idskill;
		if (idSkill != 0u)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idSkill, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static Battle.DamageSlice Read(Battle.DamageSlice value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new Battle.DamageSlice();
				ProtoReader.NoteObject(value, reader);
			}
			SubItemToken token;
			Battle.Statistics.ActorId actor;
			Battle.Statistics.StatSlice stat;
			switch (field)
			{
				case 1:
					reader.Hint(WireType.SignedVariant);
					value.hit_point = reader.ReadInt32();
					break;
				case 2:
					value.killed = reader.ReadBoolean();
					break;
				case 3:
					// The current attacker is passed to the nested Read, so repeated field 3
					// entries merge into one ActorId. The token limits that read to the sub-item's
					// length.
					actor = value.attacker;
					token = ProtoReader.StartSubItem(reader);
					actor = Read(actor, reader);
					ProtoReader.EndSubItem(token, reader);
					// If the nested read yields null, the existing attacker stays in place.
					if (actor != null)
					{
						value.attacker = actor;
					}
					break;
				case 4:
					// Field 4 follows the same merge pattern as field 3, but for a StatSlice.
					stat = value.attacker_stat;
					token = ProtoReader.StartSubItem(reader);
					stat = Read(stat, reader);
					ProtoReader.EndSubItem(token, reader);
					if (stat != null)
					{
						value.attacker_stat = stat;
					}
					break;
				case 5:
					// Field 5 merges into target the same way field 3 merges into attacker.
					actor = value.target;
					token = ProtoReader.StartSubItem(reader);
					actor = Read(actor, reader);
					ProtoReader.EndSubItem(token, reader);
					if (actor != null)
					{
						value.target = actor;
					}
					break;
				case 6:
					// Field 6 merges into target_stat, mirroring field 4.
					stat = value.target_stat;
					token = ProtoReader.StartSubItem(reader);
					stat = Read(stat, reader);
					ProtoReader.EndSubItem(token, reader);
					if (stat != null)
					{
						value.target_stat = stat;
					}
					break;
				case 7:
					value.idskill = reader.ReadUInt32();
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		if (value == null)
		{
			value = new Battle.DamageSlice();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(Battle.Field value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Battle.Field))
		{
			ThrowUnexpectedSubtype(typeof(Battle.Field), value.GetType());
		}
		// asset_name is skipped when null or empty. width and height are always written.
		string assetName = value.asset_name;
		if (!string.IsNullOrEmpty(assetName))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(assetName, writer);
		}
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.width, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(value.height, writer);
		SubItemToken token;
		// The field and weather effects are optional nested FieldEffect messages, written with the
		// same sub-item framing as in the DamageSlice writer.
		Battle.FieldEffect fieldEffect = value.field_effect;
		if (fieldEffect != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			token = ProtoWriter.StartSubItem(fieldEffect, writer);
			Write(fieldEffect, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		Battle.FieldEffect weatherEffect = value.weather_effect;
		if (weatherEffect != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			token = ProtoWriter.StartSubItem(weatherEffect, writer);
			Write(weatherEffect, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// The three spec ids, fields 6 through 8, are each omitted when 0.
		uint specPlayer = value.id_spec_player;
		if (specPlayer != 0u)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(specPlayer, writer);
		}
		uint specEnemy = value.id_spec_enemy;
		if (specEnemy != 0u)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(specEnemy, writer);
		}
		uint specNeutral = value.id_spec_neutral;
		if (specNeutral != 0u)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(specNeutral, writer);
		}
		List<string> effectAssetNames = value.effect_asset_name;
		if (effectAssetNames != null)
		{
			// Each name is written as a separate field 9 entry; strings are never packed.
			foreach (string effectAssetName in effectAssetNames)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				ProtoWriter.WriteString(effectAssetName, writer);
			}
		}
		// Unknown fields kept from an earlier read are written last, after every known field.
		ProtoWriter.AppendExtensionData(value, writer);
	}
}
