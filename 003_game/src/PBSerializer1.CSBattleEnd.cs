/*
 * Encodes and decodes four client-to-server battle messages, plus one nested enum, in the protobuf
 * wire format using protobuf-net's ProtoWriter and ProtoReader. Each message has a static Write
 * and Read pair on this partial class. Write rejects subclasses, emits known fields in ascending
 * field-number order, and finishes by re-emitting any unknown fields kept from an earlier read.
 * Read loops over field headers until the reader reports none left. It creates the target object
 * when the first field arrives and sends unrecognised field numbers into extension data. Nested
 * Treasure and Consume messages go through sibling Write/Read overloads inside length-delimited
 * sub-items.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
using System.Collections.Generic;
using Serializer = ProtoBuf.Meta.TypeModel;

#pragma warning disable 168

public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes a battle-end message. Fields 1 to 4 are written on every call, even when zero.
	/// Fields 5 and above appear only when non-null, non-zero or true. Field numbers run 1 to 21
	/// and then 23 to 25; this pair never writes or reads field 22.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBattleEnd_0x103 instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance reaches ThrowUnexpectedSubtype
		// instead of being written, so any members the subclass adds cannot be dropped without
		// notice.
		if ((object)instance.GetType() != typeof(game.net.data.CtoS.CSBattleEnd_0x103))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBattleEnd_0x103), instance.GetType());
		}
		// Because fields 1 to 4 are unconditional, a zero still reaches the wire. For example,
		// type = 0 becomes header byte 0x08 (field 1 << 3 | varint wire type 0) followed by 0x00.
		uint value = instance.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
		uint value2 = instance.idquest;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(value2, dest);
		uint value3 = instance.progress;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(value3, dest);
		uint value4 = instance.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(value4, dest);
		// A null report leaves field 5 out entirely. A non-null empty array is still written, as a
		// header with a zero-length payload.
		byte[] value5 = instance.report;
		if (value5 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteBytes(value5, dest);
		}
		// Each Treasure is written as its own field-6 entry rather than one packed block. An empty
		// list therefore produces no bytes, exactly as a null list does.
		List<game.net.data.CtoS.Treasure> chest_bonus = instance.chest_bonus;
		if (chest_bonus != null)
		{
			// The struct enumerator is disposed in finally so the loop releases it even when a
			// nested Write throws.
			List<game.net.data.CtoS.Treasure>.Enumerator enumerator = chest_bonus.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					game.net.data.CtoS.Treasure instance2 = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
					// StartSubItem reserves a length prefix, and EndSubItem fills it in once the
					// Treasure's bytes are known. The pair must stay balanced around the nested
					// Write.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
					PBSerializer1.Write(instance2, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		// Same repeated, length-prefixed layout as chest_bonus, under field 7.
		List<game.net.data.CtoS.Treasure> debris_bonus = instance.debris_bonus;
		if (debris_bonus != null)
		{
			List<game.net.data.CtoS.Treasure>.Enumerator enumerator2 = debris_bonus.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					game.net.data.CtoS.Treasure instance3 = enumerator2.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(instance3, dest);
					PBSerializer1.Write(instance3, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator2).Dispose();
			}
		}
		// From field 8 on, scalar fields are skipped when they hold zero or false, so these values
		// cost no bytes in the common default case.
		uint star = instance.star;
		if (star != 0u)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(star, dest);
		}
		uint idactivity = instance.idactivity;
		if (idactivity != 0u)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(idactivity, dest);
		}
		ulong idopponent = instance.idopponent;
		if (idopponent != 0uL)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt64(idopponent, dest);
		}
		ulong idreport = instance.idreport;
		if (idreport != 0uL)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt64(idreport, dest);
		}
		bool time_out = instance.time_out;
		if (time_out)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(time_out, dest);
		}
		// The boss HP fields use zigzag (SignedVariant) encoding, so small negative numbers stay
		// short. For example, -1 encodes as 1 and 1 as 2, each one byte, where a plain varint of
		// -1 takes ten bytes. The header for field 13 is 13 << 3 = 0x68.
		int boss_hp = instance.boss_hp;
		if (boss_hp != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.SignedVariant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(boss_hp, dest);
		}
		int boss_hp_max = instance.boss_hp_max;
		if (boss_hp_max != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.SignedVariant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(boss_hp_max, dest);
		}
		int boss_hp_damage = instance.boss_hp_damage;
		if (boss_hp_damage != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.SignedVariant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(boss_hp_damage, dest);
		}
		uint revive_count = instance.revive_count;
		if (revive_count != 0u)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(revive_count, dest);
		}
		byte[] statistics = instance.statistics;
		if (statistics != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteBytes(statistics, dest);
		}
		bool isdebug = instance.isdebug;
		if (isdebug)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isdebug, dest);
		}
		// The damages list is written unpacked: one field-19 header per element. For example, [5,
		// -3] becomes header, 10, header, 5 after zigzag. A null or empty list writes nothing.
		List<int> boss_hp_damages = instance.boss_hp_damages;
		if (boss_hp_damages != null)
		{
			List<int>.Enumerator enumerator3 = boss_hp_damages.GetEnumerator();
			try
			{
				while (enumerator3.MoveNext())
				{
					int value6 = enumerator3.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.SignedVariant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(value6, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator3).Dispose();
			}
		}
		uint battle_time = instance.battle_time;
		if (battle_time != 0u)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(battle_time, dest);
		}
		bool auto_battle = instance.auto_battle;
		if (auto_battle)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(auto_battle, dest);
		}
		// full_report uses field 23; no field 22 follows field 21 in this message.
		byte[] full_report = instance.full_report;
		if (full_report != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteBytes(full_report, dest);
		}
		uint dead_count = instance.dead_count;
		if (dead_count != 0u)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(dead_count, dest);
		}
		uint finisher_count = instance.finisher_count;
		if (finisher_count != 0u)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(finisher_count, dest);
		}
		// Appended last, after the known fields. It replays whatever unknown fields Read stored on
		// the instance, so they survive a decode and re-encode.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a battle-end message into instance, or into a new object when instance is null. The
	/// result is returned either way. Fields already set on a passed-in instance stay in place
	/// unless the stream overwrites them. Byte fields are appended to rather than replaced.
	/// </summary>
	private static game.net.data.CtoS.CSBattleEnd_0x103 Read(game.net.data.CtoS.CSBattleEnd_0x103 instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
		// the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// Each case creates the object on the first field it sees. NoteObject records the
				// new object with the reader before any value is assigned to it.
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t, source);
					instance = t;
				}
				// A scalar field that appears more than once simply takes the last value read.
				uint num2 = source.ReadUInt32();
				instance.type = num2;
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t2 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t2, source);
					instance = t2;
				}
				uint num3 = source.ReadUInt32();
				instance.idquest = num3;
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t3 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t3, source);
					instance = t3;
				}
				uint num4 = source.ReadUInt32();
				instance.progress = num4;
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t4 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t4, source);
					instance = t4;
				}
				uint num5 = source.ReadUInt32();
				instance.result = num5;
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t5 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t5, source);
					instance = t5;
				}
				// AppendBytes concatenates onto the existing array when there is one. A second
				// field-5 occurrence, or a merge into a populated instance, therefore grows report
				// instead of replacing it.
				byte[] array = global::ProtoBuf.ProtoReader.AppendBytes(instance.report, source);
				if (array != null)
				{
					instance.report = array;
				}
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t6 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t6, source);
					instance = t6;
				}
				List<game.net.data.CtoS.Treasure> list = instance.chest_bonus;
				if (list == null)
				{
					list = new List<game.net.data.CtoS.Treasure>();
				}
				// The current field number is kept so TryReadFieldHeader can swallow the following
				// header only when it repeats field 6. Consecutive entries are read in one pass,
				// and any other header is left for the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<game.net.data.CtoS.Treasure> list2 = list;
					// StartSubItem consumes the length prefix and bounds the nested Read to that
					// many bytes. Passing null makes Read build a fresh Treasure for each entry.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					game.net.data.CtoS.Treasure item = PBSerializer1.Read((game.net.data.CtoS.Treasure)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t7 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t7, source);
					instance = t7;
				}
				List<game.net.data.CtoS.Treasure> list3 = instance.debris_bonus;
				if (list3 == null)
				{
					list3 = new List<game.net.data.CtoS.Treasure>();
				}
				// Same consecutive-entry loop as field 6, for the debris entries under field 7.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<game.net.data.CtoS.Treasure> list4 = list3;
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					game.net.data.CtoS.Treasure item2 = PBSerializer1.Read((game.net.data.CtoS.Treasure)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
					list4.Add(item2);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 8:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t8 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t8, source);
					instance = t8;
				}
				uint num6 = source.ReadUInt32();
				instance.star = num6;
				continue;
			}
			case 9:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t9 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t9, source);
					instance = t9;
				}
				uint num7 = source.ReadUInt32();
				instance.idactivity = num7;
				continue;
			}
			case 10:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t10 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t10, source);
					instance = t10;
				}
				ulong num8 = source.ReadUInt64();
				instance.idopponent = num8;
				continue;
			}
			case 11:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t11 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t11, source);
					instance = t11;
				}
				ulong num9 = source.ReadUInt64();
				instance.idreport = num9;
				continue;
			}
			case 12:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t12 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t12, source);
					instance = t12;
				}
				bool flag = source.ReadBoolean();
				instance.time_out = flag;
				continue;
			}
			case 13:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t13 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t13, source);
					instance = t13;
				}
				// The hint switches a plain varint to zigzag decoding to match how Write encodes
				// these fields. Without it, a wire value of 1 would come back as 1 rather than -1.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int num10 = source.ReadInt32();
				instance.boss_hp = num10;
				continue;
			}
			case 14:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t14 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t14, source);
					instance = t14;
				}
				// Same zigzag hint as field 13, for the maximum HP value.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int num10 = source.ReadInt32();
				instance.boss_hp_max = num10;
				continue;
			}
			case 15:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t15 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t15, source);
					instance = t15;
				}
				// Same zigzag hint as field 13, for the damage value.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int num10 = source.ReadInt32();
				instance.boss_hp_damage = num10;
				continue;
			}
			case 16:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t16 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t16, source);
					instance = t16;
				}
				uint num11 = source.ReadUInt32();
				instance.revive_count = num11;
				continue;
			}
			case 17:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t17 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t17, source);
					instance = t17;
				}
				// Byte payloads for statistics are appended onto any existing array, like report.
				byte[] array2 = global::ProtoBuf.ProtoReader.AppendBytes(instance.statistics, source);
				if (array2 != null)
				{
					instance.statistics = array2;
				}
				continue;
			}
			case 18:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t18 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t18, source);
					instance = t18;
				}
				bool flag2 = source.ReadBoolean();
				instance.isdebug = flag2;
				continue;
			}
			case 19:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t19 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t19, source);
					instance = t19;
				}
				List<int> list5 = instance.boss_hp_damages;
				if (list5 == null)
				{
					list5 = new List<int>();
				}
				// Field 19 accepts both encodings. A length-delimited (String) wire type means a
				// packed block of zigzag varints. Any other wire type means one value per header.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// HasSubValue stays true while bytes remain inside the packed block. For
					// example, payload bytes 0x0A 0x05 give 5 and then -3.
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.SignedVariant, source))
					{
						List<int> list6 = list5;
						source.Hint(global::ProtoBuf.WireType.SignedVariant);
						list6.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
				}
				else
				{
					// In the unpacked form, consecutive field-19 headers are read in a single
					// pass, as with the Treasure lists.
					int fieldNumber2 = source.FieldNumber;
					do
					{
						List<int> list7 = list5;
						source.Hint(global::ProtoBuf.WireType.SignedVariant);
						list7.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				continue;
			}
			case 20:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t20 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t20, source);
					instance = t20;
				}
				uint num12 = source.ReadUInt32();
				instance.battle_time = num12;
				continue;
			}
			case 21:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t21 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t21, source);
					instance = t21;
				}
				bool flag3 = source.ReadBoolean();
				instance.auto_battle = flag3;
				continue;
			}
			case 23:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t22 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t22, source);
					instance = t22;
				}
				// full_report follows the same append-on-repeat rule as the other byte fields.
				byte[] array3 = global::ProtoBuf.ProtoReader.AppendBytes(instance.full_report, source);
				if (array3 != null)
				{
					instance.full_report = array3;
				}
				continue;
			}
			case 24:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t23 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t23, source);
					instance = t23;
				}
				uint num13 = source.ReadUInt32();
				instance.dead_count = num13;
				continue;
			}
			case 25:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleEnd_0x103 t24 = new game.net.data.CtoS.CSBattleEnd_0x103();
					global::ProtoBuf.ProtoReader.NoteObject(t24, source);
					instance = t24;
				}
				uint num14 = source.ReadUInt32();
				instance.finisher_count = num14;
				continue;
			}
			}
			// Reached for any number without a case, including 22 and anything above 25. The
			// object is created first so the unknown field has an instance to be stored on.
			if (instance == null)
			{
				game.net.data.CtoS.CSBattleEnd_0x103 t25 = new game.net.data.CtoS.CSBattleEnd_0x103();
				global::ProtoBuf.ProtoReader.NoteObject(t25, source);
				instance = t25;
			}
			source.AppendExtensionData(instance);
		}
		// An empty stream or sub-item still yields a new object rather than null.
		if (instance == null)
		{
			game.net.data.CtoS.CSBattleEnd_0x103 t26 = new game.net.data.CtoS.CSBattleEnd_0x103();
			global::ProtoBuf.ProtoReader.NoteObject(t26, source);
			instance = t26;
		}
		return instance;
	}

	/// <summary>
	/// The restart message has no known fields, so Write only replays stored extension data. A new
	/// instance encodes to zero bytes.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBattleRestart_0x104 instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != typeof(game.net.data.CtoS.CSBattleRestart_0x104))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBattleRestart_0x104), instance.GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every field number is unknown to this message, so each field read is kept as extension data.
	/// The result is never null.
	/// </summary>
	private static game.net.data.CtoS.CSBattleRestart_0x104 Read(game.net.data.CtoS.CSBattleRestart_0x104 instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				game.net.data.CtoS.CSBattleRestart_0x104 t = new game.net.data.CtoS.CSBattleRestart_0x104();
				global::ProtoBuf.ProtoReader.NoteObject(t, source);
				instance = t;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSBattleRestart_0x104 t2 = new game.net.data.CtoS.CSBattleRestart_0x104();
			global::ProtoBuf.ProtoReader.NoteObject(t2, source);
			instance = t2;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a revive message. Field 1 is always written. Field 2 is written only when
	/// non-zero, fields 3 and 4 only when their arrays are non-null, and field 5 only when a
	/// Consume is present.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBattleRevive_0x149 instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != typeof(game.net.data.CtoS.CSBattleRevive_0x149))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBattleRevive_0x149), instance.GetType());
		}
		uint value = instance.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
		ulong idopponent = instance.idopponent;
		if (idopponent != 0uL)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt64(idopponent, dest);
		}
		byte[] status = instance.status;
		if (status != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteBytes(status, dest);
		}
		byte[] report = instance.report;
		if (report != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteBytes(report, dest);
		}
		// The Consume is written as a length-prefixed sub-item through its own Write overload.
		game.net.data.CtoS.Consume consume = instance.consume;
		if (consume != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(consume, dest);
			PBSerializer1.Write(consume, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a revive message, merging into instance when one is supplied. Unknown fields go to
	/// extension data, and an empty stream still returns a new object.
	/// </summary>
	private static game.net.data.CtoS.CSBattleRevive_0x149 Read(game.net.data.CtoS.CSBattleRevive_0x149 instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleRevive_0x149 t = new game.net.data.CtoS.CSBattleRevive_0x149();
					global::ProtoBuf.ProtoReader.NoteObject(t, source);
					instance = t;
				}
				uint num2 = source.ReadUInt32();
				instance.type = num2;
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleRevive_0x149 t2 = new game.net.data.CtoS.CSBattleRevive_0x149();
					global::ProtoBuf.ProtoReader.NoteObject(t2, source);
					instance = t2;
				}
				ulong num3 = source.ReadUInt64();
				instance.idopponent = num3;
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleRevive_0x149 t3 = new game.net.data.CtoS.CSBattleRevive_0x149();
					global::ProtoBuf.ProtoReader.NoteObject(t3, source);
					instance = t3;
				}
				// status and report use the same append-on-repeat rule for byte arrays as the
				// battle-end message.
				byte[] array = global::ProtoBuf.ProtoReader.AppendBytes(instance.status, source);
				if (array != null)
				{
					instance.status = array;
				}
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleRevive_0x149 t4 = new game.net.data.CtoS.CSBattleRevive_0x149();
					global::ProtoBuf.ProtoReader.NoteObject(t4, source);
					instance = t4;
				}
				byte[] array2 = global::ProtoBuf.ProtoReader.AppendBytes(instance.report, source);
				if (array2 != null)
				{
					instance.report = array2;
				}
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleRevive_0x149 t5 = new game.net.data.CtoS.CSBattleRevive_0x149();
					global::ProtoBuf.ProtoReader.NoteObject(t5, source);
					instance = t5;
				}
				// The existing Consume is handed to its Read, so a repeated field 5 or a merge
				// updates that object rather than starting over. The property is reassigned only
				// when Read returns non-null.
				game.net.data.CtoS.Consume consume = instance.consume;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.CtoS.Consume consume2 = PBSerializer1.Read(consume, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				game.net.data.CtoS.Consume consume3 = consume2;
				if (consume3 != null)
				{
					instance.consume = consume3;
				}
				continue;
			}
			}
			if (instance == null)
			{
				game.net.data.CtoS.CSBattleRevive_0x149 t6 = new game.net.data.CtoS.CSBattleRevive_0x149();
				global::ProtoBuf.ProtoReader.NoteObject(t6, source);
				instance = t6;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSBattleRevive_0x149 t7 = new game.net.data.CtoS.CSBattleRevive_0x149();
			global::ProtoBuf.ProtoReader.NoteObject(t7, source);
			instance = t7;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a test-result message. reason is a uint here, not the REASON enum. Field 1 is
	/// always written, reason only when non-zero, and check_ok only when true.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBattleTestResult_0x188 instance, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != typeof(game.net.data.CtoS.CSBattleTestResult_0x188))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBattleTestResult_0x188), instance.GetType());
		}
		uint value = instance.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
		uint reason = instance.reason;
		if (reason != 0u)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(reason, dest);
		}
		bool check_ok = instance.check_ok;
		if (check_ok)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(check_ok, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a test-result message. Fields 1 to 3 are read as scalars, with the last occurrence
	/// winning. Everything else goes to extension data.
	/// </summary>
	private static game.net.data.CtoS.CSBattleTestResult_0x188 Read(game.net.data.CtoS.CSBattleTestResult_0x188 instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleTestResult_0x188 t = new game.net.data.CtoS.CSBattleTestResult_0x188();
					global::ProtoBuf.ProtoReader.NoteObject(t, source);
					instance = t;
				}
				uint num2 = source.ReadUInt32();
				instance.type = num2;
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleTestResult_0x188 t2 = new game.net.data.CtoS.CSBattleTestResult_0x188();
					global::ProtoBuf.ProtoReader.NoteObject(t2, source);
					instance = t2;
				}
				uint num3 = source.ReadUInt32();
				instance.reason = num3;
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSBattleTestResult_0x188 t3 = new game.net.data.CtoS.CSBattleTestResult_0x188();
					global::ProtoBuf.ProtoReader.NoteObject(t3, source);
					instance = t3;
				}
				bool flag = source.ReadBoolean();
				instance.check_ok = flag;
				continue;
			}
			}
			if (instance == null)
			{
				game.net.data.CtoS.CSBattleTestResult_0x188 t4 = new game.net.data.CtoS.CSBattleTestResult_0x188();
				global::ProtoBuf.ProtoReader.NoteObject(t4, source);
				instance = t4;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSBattleTestResult_0x188 t5 = new game.net.data.CtoS.CSBattleTestResult_0x188();
			global::ProtoBuf.ProtoReader.NoteObject(t5, source);
			instance = t5;
		}
		return instance;
	}

	/// <summary>
	/// Maps each of the three REASON members to wire values 1, 2 and 3 under field 1. Any other
	/// enum value goes to ThrowEnumException. The field header has already been written at that
	/// point.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBattleTestResult_0x188.REASON value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		switch (value)
		{
		case game.net.data.CtoS.CSBattleTestResult_0x188.REASON.REASON_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			return;
		case game.net.data.CtoS.CSBattleTestResult_0x188.REASON.CLIENT_OTHER:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			return;
		case game.net.data.CtoS.CSBattleTestResult_0x188.REASON.RESULT_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			return;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			return;
		}
	}

	/// <summary>
	/// Turns wire values 1, 2 and 3 back into REASON members. For example, 2 gives CLIENT_OTHER.
	/// Any other number, such as 0 or 4, is passed to ThrowEnumException along with the enum type.
	/// </summary>
	private static game.net.data.CtoS.CSBattleTestResult_0x188.REASON Read(game.net.data.CtoS.CSBattleTestResult_0x188.REASON value, global::ProtoBuf.ProtoReader source)
	{
		game.net.data.CtoS.CSBattleTestResult_0x188.REASON result = default(game.net.data.CtoS.CSBattleTestResult_0x188.REASON);
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			result = game.net.data.CtoS.CSBattleTestResult_0x188.REASON.REASON_ERROR;
			break;
		case 2:
			result = game.net.data.CtoS.CSBattleTestResult_0x188.REASON.CLIENT_OTHER;
			break;
		case 3:
			result = game.net.data.CtoS.CSBattleTestResult_0x188.REASON.RESULT_ERROR;
			break;
		default:
			source.ThrowEnumException(typeof(game.net.data.CtoS.CSBattleTestResult_0x188.REASON), num);
			break;
		}
		return result;
	}
}
