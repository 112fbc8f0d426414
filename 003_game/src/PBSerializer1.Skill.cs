/*
 * Decodes the battle Skill message, and both encodes and decodes four of its nested messages, in
 * the protocol buffer wire format as static members of a partial serializer model. The Skill
 * reader walks the stream one field header at a time and hands each nested message to the matching
 * Read overload between StartSubItem and EndSubItem, so each nested reader sees only its own
 * bytes. Every reader creates its object lazily, either on the first field or at the end,
 * registers it with NoteObject, and stores unknown field numbers as the object's extension data.
 * The writers skip zero, false and null values, except HitParam's element_type, and finish by
 * appending the stored extension data, so unknown fields survive a read and write round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills instance from the fields of one Skill message, or builds a new Skill when instance is
	/// null. Callers can pass an existing object to merge into, because fields absent from the
	/// stream leave its current values untouched. When instance is null and the message has no
	/// fields, the result is a new default Skill, not null.
	/// </summary>
	private static Battle.Skill Read(Battle.Skill instance, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item limit,
		// which ends the loop. Each branch must consume its field's value fully before continuing,
		// or the next header read would start in the middle of a value.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// Every branch repeats this guard, so whichever field arrives first creates the
				// object and later fields reuse it. NoteObject registers the new object with the
				// reader before any of its fields are filled.
				if (instance == null)
				{
					Battle.Skill obj = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				// A repeated field 1 simply overwrites the earlier value, so the last occurrence
				// in the stream wins. The same holds for every scalar field below.
				instance.id = source.ReadUInt32();
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					Battle.Skill obj2 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					instance = obj2;
				}
				// The name is assigned only when ReadString returns non-null, so a null result
				// keeps any name already set on a merged instance.
				string text = source.ReadString();
				if (text != null)
				{
					instance.name = text;
				}
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					Battle.Skill obj3 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					instance = obj3;
				}
				instance.type = source.ReadUInt32();
				continue;
			}
			if (num == 4)
			{
				if (instance == null)
				{
					Battle.Skill obj4 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj4, source);
					instance = obj4;
				}
				instance.color = source.ReadUInt32();
				continue;
			}
			if (num == 5)
			{
				if (instance == null)
				{
					Battle.Skill obj5 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj5, source);
					instance = obj5;
				}
				instance.hit_type = source.ReadUInt32();
				continue;
			}
			if (num == 6)
			{
				if (instance == null)
				{
					Battle.Skill obj6 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj6, source);
					instance = obj6;
				}
				instance.target_side = source.ReadUInt32();
				continue;
			}
			if (num == 7)
			{
				if (instance == null)
				{
					Battle.Skill obj7 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj7, source);
					instance = obj7;
				}
				instance.other_side_target = source.ReadBoolean();
				continue;
			}
			if (num == 8)
			{
				if (instance == null)
				{
					Battle.Skill obj8 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj8, source);
					instance = obj8;
				}
				// Nested message: the current targeting object is handed to the Targeting reader,
				// so a second field 8 in the stream merges into the first instead of replacing it.
				Battle.Skill.Targeting targeting = instance.targeting;
				// StartSubItem reads the length prefix and limits the reader to that many bytes,
				// so the nested Read loop stops at the sub-message boundary. EndSubItem then
				// checks the position and restores the outer limit. The two calls must stay paired
				// around exactly one nested Read.
				SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battle.Skill.Targeting targeting2 = PBSerializer1.Read(targeting, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				Battle.Skill.Targeting targeting3 = targeting2;
				if (targeting3 != null)
				{
					instance.targeting = targeting3;
				}
				continue;
			}
			if (num == 9)
			{
				if (instance == null)
				{
					Battle.Skill obj9 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj9, source);
					instance = obj9;
				}
				// Repeated nested message: each entry is its own length-prefixed sub-item. It is
				// read into a fresh object, because null is passed, and then appended in stream
				// order.
				List<Battle.Skill.AdditionalTargeting> list = instance.additional_target;
				if (list == null)
				{
					list = new List<Battle.Skill.AdditionalTargeting>();
				}
				// FieldNumber is captured so that TryReadFieldHeader consumes the next header only
				// when it repeats this same field. For example, three adjacent field 9 entries
				// followed by field 10 give three Add calls here, and field 10 is left for the
				// outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Battle.Skill.AdditionalTargeting> list2 = list;
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					Battle.Skill.AdditionalTargeting additionalTargeting = PBSerializer1.Read((Battle.Skill.AdditionalTargeting)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					list2.Add(additionalTargeting);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (num == 10)
			{
				if (instance == null)
				{
					Battle.Skill obj10 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj10, source);
					instance = obj10;
				}
				instance.target_ground = source.ReadBoolean();
				continue;
			}
			if (num == 11)
			{
				if (instance == null)
				{
					Battle.Skill obj11 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj11, source);
					instance = obj11;
				}
				Battle.Skill.Projectile projectile = instance.projectile;
				SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battle.Skill.Projectile projectile2 = PBSerializer1.Read(projectile, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				Battle.Skill.Projectile projectile3 = projectile2;
				if (projectile3 != null)
				{
					instance.projectile = projectile3;
				}
				continue;
			}
			if (num == 12)
			{
				if (instance == null)
				{
					Battle.Skill obj12 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj12, source);
					instance = obj12;
				}
				// The hint tells the reader that the varint is ZigZag-encoded, so small negative
				// numbers stay short: a wire value of 5 decodes to -3, and 6 decodes to 3. Fields
				// 12, 15 to 20, 25 and 28 of Skill all take this hint.
				source.Hint(WireType.SignedVariant);
				instance.attack_speed = source.ReadInt32();
				continue;
			}
			if (num == 13)
			{
				if (instance == null)
				{
					Battle.Skill obj13 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj13, source);
					instance = obj13;
				}
				instance.change_face_direction = source.ReadBoolean();
				continue;
			}
			if (num == 14)
			{
				if (instance == null)
				{
					Battle.Skill obj14 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj14, source);
					instance = obj14;
				}
				Battle.Skill.Knockback knockback = instance.knock_back;
				SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battle.Skill.Knockback knockback2 = PBSerializer1.Read(knockback, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				Battle.Skill.Knockback knockback3 = knockback2;
				if (knockback3 != null)
				{
					instance.knock_back = knockback3;
				}
				continue;
			}
			if (num == 15)
			{
				if (instance == null)
				{
					Battle.Skill obj15 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj15, source);
					instance = obj15;
				}
				source.Hint(WireType.SignedVariant);
				instance.cast_length = source.ReadInt32();
				continue;
			}
			if (num == 16)
			{
				if (instance == null)
				{
					Battle.Skill obj16 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj16, source);
					instance = obj16;
				}
				source.Hint(WireType.SignedVariant);
				instance.hit_delay = source.ReadInt32();
				continue;
			}
			if (num == 17)
			{
				if (instance == null)
				{
					Battle.Skill obj17 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj17, source);
					instance = obj17;
				}
				source.Hint(WireType.SignedVariant);
				instance.attack_length = source.ReadInt32();
				continue;
			}
			if (num == 18)
			{
				if (instance == null)
				{
					Battle.Skill obj18 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj18, source);
					instance = obj18;
				}
				source.Hint(WireType.SignedVariant);
				instance.channel_times = source.ReadInt32();
				continue;
			}
			if (num == 19)
			{
				if (instance == null)
				{
					Battle.Skill obj19 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj19, source);
					instance = obj19;
				}
				source.Hint(WireType.SignedVariant);
				instance.channel_interval = source.ReadInt32();
				continue;
			}
			if (num == 20)
			{
				if (instance == null)
				{
					Battle.Skill obj20 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj20, source);
					instance = obj20;
				}
				source.Hint(WireType.SignedVariant);
				instance.skill_point = source.ReadInt32();
				continue;
			}
			if (num == 21)
			{
				if (instance == null)
				{
					Battle.Skill obj21 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj21, source);
					instance = obj21;
				}
				// Like fields 8, 11, 14 and 35, the existing object is passed in so a repeated
				// field 21 merges its values rather than resetting them.
				Battle.Skill.HitParam hitParam = instance.common_hit_param;
				SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battle.Skill.HitParam hitParam2 = PBSerializer1.Read(hitParam, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				Battle.Skill.HitParam hitParam3 = hitParam2;
				if (hitParam3 != null)
				{
					instance.common_hit_param = hitParam3;
				}
				continue;
			}
			if (num == 22)
			{
				if (instance == null)
				{
					Battle.Skill obj22 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj22, source);
					instance = obj22;
				}
				// This follows the same repeated pattern as field 9. Each adjacent field 22 entry
				// is read as a new HitParam by the HitParam reader further down and appended in
				// order.
				List<Battle.Skill.HitParam> list2 = instance.element_hit_param;
				if (list2 == null)
				{
					list2 = new List<Battle.Skill.HitParam>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					List<Battle.Skill.HitParam> list3 = list2;
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					Battle.Skill.HitParam hitParam4 = PBSerializer1.Read((Battle.Skill.HitParam)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					list3.Add(hitParam4);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			if (num == 23)
			{
				if (instance == null)
				{
					Battle.Skill obj23 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj23, source);
					instance = obj23;
				}
				// Field 23 is a 32-bit float read from four fixed bytes rather than a varint.
				instance.fixed_damage_factor = source.ReadSingle();
				continue;
			}
			if (num == 24)
			{
				if (instance == null)
				{
					Battle.Skill obj24 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj24, source);
					instance = obj24;
				}
				instance.idbuff = source.ReadUInt32();
				continue;
			}
			if (num == 25)
			{
				if (instance == null)
				{
					Battle.Skill obj25 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj25, source);
					instance = obj25;
				}
				source.Hint(WireType.SignedVariant);
				instance.buff_hitrate = source.ReadInt32();
				continue;
			}
			// Field 26 has no case here, so it reaches the fallback at the end of the loop and is
			// kept as extension data, like any other unknown number.
			if (num == 27)
			{
				if (instance == null)
				{
					Battle.Skill obj26 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj26, source);
					instance = obj26;
				}
				instance.idskill_animation = source.ReadUInt32();
				continue;
			}
			if (num == 28)
			{
				if (instance == null)
				{
					Battle.Skill obj27 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj27, source);
					instance = obj27;
				}
				source.Hint(WireType.SignedVariant);
				instance.skill_point_limit = source.ReadInt32();
				continue;
			}
			if (num == 29)
			{
				if (instance == null)
				{
					Battle.Skill obj28 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj28, source);
					instance = obj28;
				}
				instance.idspec = source.ReadUInt32();
				continue;
			}
			if (num == 30)
			{
				if (instance == null)
				{
					Battle.Skill obj29 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj29, source);
					instance = obj29;
				}
				// Fields 30 and 31 hold separate lists of the same SubSkill type. Each list is
				// filled by its own loop keyed on its own field number, so entries never cross
				// between skill_spread and skill_addon.
				List<Battle.Skill.SubSkill> list4 = instance.skill_spread;
				if (list4 == null)
				{
					list4 = new List<Battle.Skill.SubSkill>();
				}
				int fieldNumber3 = source.FieldNumber;
				do
				{
					List<Battle.Skill.SubSkill> list5 = list4;
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					Battle.Skill.SubSkill subSkill = PBSerializer1.Read((Battle.Skill.SubSkill)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					list5.Add(subSkill);
				}
				while (source.TryReadFieldHeader(fieldNumber3));
				continue;
			}
			if (num == 31)
			{
				if (instance == null)
				{
					Battle.Skill obj30 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj30, source);
					instance = obj30;
				}
				List<Battle.Skill.SubSkill> list6 = instance.skill_addon;
				if (list6 == null)
				{
					list6 = new List<Battle.Skill.SubSkill>();
				}
				int fieldNumber4 = source.FieldNumber;
				do
				{
					List<Battle.Skill.SubSkill> list7 = list6;
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					Battle.Skill.SubSkill subSkill2 = PBSerializer1.Read((Battle.Skill.SubSkill)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					list7.Add(subSkill2);
				}
				while (source.TryReadFieldHeader(fieldNumber4));
				continue;
			}
			if (num == 32)
			{
				if (instance == null)
				{
					Battle.Skill obj31 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj31, source);
					instance = obj31;
				}
				instance.idskill_follow = source.ReadUInt32();
				continue;
			}
			if (num == 33)
			{
				if (instance == null)
				{
					Battle.Skill obj32 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj32, source);
					instance = obj32;
				}
				instance.channel_movable = source.ReadBoolean();
				continue;
			}
			if (num == 34)
			{
				if (instance == null)
				{
					Battle.Skill obj33 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj33, source);
					instance = obj33;
				}
				instance.self_target_type = source.ReadUInt32();
				continue;
			}
			if (num == 35)
			{
				if (instance == null)
				{
					Battle.Skill obj34 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj34, source);
					instance = obj34;
				}
				Battle.Skill.Summon summon = instance.summon;
				SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battle.Skill.Summon summon2 = PBSerializer1.Read(summon, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				Battle.Skill.Summon summon3 = summon2;
				if (summon3 != null)
				{
					instance.summon = summon3;
				}
				continue;
			}
			if (num == 36)
			{
				if (instance == null)
				{
					Battle.Skill obj35 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj35, source);
					instance = obj35;
				}
				instance.distance_type = source.ReadUInt32();
				continue;
			}
			if (num == 37)
			{
				if (instance == null)
				{
					Battle.Skill obj36 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj36, source);
					instance = obj36;
				}
				instance.amount_type = source.ReadUInt32();
				continue;
			}
			if (num == 38)
			{
				if (instance == null)
				{
					Battle.Skill obj37 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj37, source);
					instance = obj37;
				}
				instance.ai_search_range = source.ReadUInt32();
				continue;
			}
			if (num == 39)
			{
				if (instance == null)
				{
					Battle.Skill obj38 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj38, source);
					instance = obj38;
				}
				instance.ai_search_skill = source.ReadUInt32();
				continue;
			}
			if (num == 40)
			{
				if (instance == null)
				{
					Battle.Skill obj39 = new Battle.Skill();
					ProtoBuf.ProtoReader.NoteObject(obj39, source);
					instance = obj39;
				}
				instance.attack_lock_direction = source.ReadBoolean();
				continue;
			}
			// Any field number without a case lands here. The object is still created so there is
			// somewhere to store the raw field.
			if (instance == null)
			{
				Battle.Skill obj40 = new Battle.Skill();
				ProtoBuf.ProtoReader.NoteObject(obj40, source);
				instance = obj40;
			}
			// The raw field is copied into the instance's extension storage, so a writer's
			// AppendExtensionData can emit it again unchanged.
			source.AppendExtensionData(instance);
		}
		// This is reached only when the message carried no fields at all, such as an empty
		// sub-item. The caller then gets a default Skill rather than null.
		if (instance == null)
		{
			Battle.Skill obj41 = new Battle.Skill();
			ProtoBuf.ProtoReader.NoteObject(obj41, source);
			instance = obj41;
		}
		return instance;
	}

	/// <summary>
	/// Encodes an AdditionalTargeting as field 1 (mode) and repeated field 2 (param). When every
	/// value is skipped, only the extension data is written.
	/// </summary>
	private static void Write(Battle.Skill.AdditionalTargeting instance, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance would carry members this writer does
		// not encode, so it throws before writing anything.
		if (instance.GetType() != typeof(Battle.Skill.AdditionalTargeting))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battle.Skill.AdditionalTargeting), instance.GetType());
		}
		uint num = instance.mode;
		// Zero is not written. When the field is absent, the reader leaves mode as the constructor
		// set it.
		if (num != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
		}
		List<int> param = instance.param;
		if (param != null)
		{
			// Written unpacked: each element gets its own field 2 header with ZigZag encoding, so
			// [3, -1] becomes tag 0x10, 6, tag 0x10, 1. A null or empty list writes nothing.
			List<int>.Enumerator enumerator = param.GetEnumerator();
			while (enumerator.MoveNext())
			{
				int current = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(current, dest);
			}
		}
		// Emits the fields that the reader's fallback captured, after the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Uses the same lazy-create, merge and extension pattern as the Skill reader, plus one
	/// repeated integer field that accepts both wire layouts.
	/// </summary>
	private static Battle.Skill.AdditionalTargeting Read(Battle.Skill.AdditionalTargeting instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					Battle.Skill.AdditionalTargeting obj = new Battle.Skill.AdditionalTargeting();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				instance.mode = source.ReadUInt32();
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					Battle.Skill.AdditionalTargeting obj2 = new Battle.Skill.AdditionalTargeting();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					instance = obj2;
				}
				List<int> list = instance.param;
				if (list == null)
				{
					list = new List<int>();
				}
				// WireType.String on a repeated integer field means the packed form: one
				// length-prefixed block of ZigZag varints. HasSubValue keeps reading until the
				// block is used up, so a block holding bytes 06 01 yields 3 and then -1.
				if (source.WireType == WireType.String)
				{
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					while (ProtoBuf.ProtoReader.HasSubValue(WireType.SignedVariant, source))
					{
						List<int> list2 = list;
						source.Hint(WireType.SignedVariant);
						list2.Add(source.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// This is the unpacked form the writer above produces: one value per header,
					// with adjacent field 2 headers consumed by TryReadFieldHeader. Both forms
					// append to the same list, so mixed encodings in one stream combine.
					int fieldNumber = source.FieldNumber;
					do
					{
						List<int> list3 = list;
						source.Hint(WireType.SignedVariant);
						list3.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				continue;
			}
			if (instance == null)
			{
				Battle.Skill.AdditionalTargeting obj3 = new Battle.Skill.AdditionalTargeting();
				ProtoBuf.ProtoReader.NoteObject(obj3, source);
				instance = obj3;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			Battle.Skill.AdditionalTargeting obj4 = new Battle.Skill.AdditionalTargeting();
			ProtoBuf.ProtoReader.NoteObject(obj4, source);
			instance = obj4;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a HitParam as element_type, base_hit_point and two float factors.
	/// </summary>
	private static void Write(Battle.Skill.HitParam instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Battle.Skill.HitParam))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battle.Skill.HitParam), instance.GetType());
		}
		uint element_type = instance.element_type;
		// Unlike every other field in these writers, element_type is written even when it is zero,
		// so every encoded HitParam carries field 1.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(element_type, dest);
		int num = instance.base_hit_point;
		if (num != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		// The factors use Fixed32, which is four bytes after tag 0x1D for field 3. A value equal
		// to 0f is skipped, and this includes negative zero, since -0f compares equal to 0f. NaN
		// compares unequal, so it is written.
		float num2 = instance.normal_factor;
		if (num2 != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
		}
		float num3 = instance.finisher_factor;
		if (num3 != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(num3, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// This is the counterpart of the HitParam writer. It reads base_hit_point with the ZigZag hint
	/// and both factors as fixed 32-bit floats, matching the wire types written above.
	/// </summary>
	private static Battle.Skill.HitParam Read(Battle.Skill.HitParam instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					Battle.Skill.HitParam obj = new Battle.Skill.HitParam();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				instance.element_type = source.ReadUInt32();
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					Battle.Skill.HitParam obj2 = new Battle.Skill.HitParam();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					instance = obj2;
				}
				source.Hint(WireType.SignedVariant);
				instance.base_hit_point = source.ReadInt32();
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					Battle.Skill.HitParam obj3 = new Battle.Skill.HitParam();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					instance = obj3;
				}
				instance.normal_factor = source.ReadSingle();
				continue;
			}
			if (num == 4)
			{
				if (instance == null)
				{
					Battle.Skill.HitParam obj4 = new Battle.Skill.HitParam();
					ProtoBuf.ProtoReader.NoteObject(obj4, source);
					instance = obj4;
				}
				instance.finisher_factor = source.ReadSingle();
				continue;
			}
			if (instance == null)
			{
				Battle.Skill.HitParam obj5 = new Battle.Skill.HitParam();
				ProtoBuf.ProtoReader.NoteObject(obj5, source);
				instance = obj5;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			Battle.Skill.HitParam obj6 = new Battle.Skill.HitParam();
			ProtoBuf.ProtoReader.NoteObject(obj6, source);
			instance = obj6;
		}
		return instance;
	}

	/// <summary>
	/// Writes grid_num and msec ZigZag-encoded, with_dir only when it is true, and height as a
	/// Fixed32 float. Each field is skipped at its zero or false value.
	/// </summary>
	private static void Write(Battle.Skill.Knockback instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Battle.Skill.Knockback))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battle.Skill.Knockback), instance.GetType());
		}
		int num = instance.grid_num;
		if (num != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		bool flag = instance.with_dir;
		if (flag)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
		}
		int num2 = instance.msec;
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		float num3 = instance.height;
		if (num3 != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(num3, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the four Knockback fields with the encodings the writer above uses. Unknown numbers go
	/// to extension data, as in the other readers.
	/// </summary>
	private static Battle.Skill.Knockback Read(Battle.Skill.Knockback instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					Battle.Skill.Knockback obj = new Battle.Skill.Knockback();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.Hint(WireType.SignedVariant);
				instance.grid_num = source.ReadInt32();
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					Battle.Skill.Knockback obj2 = new Battle.Skill.Knockback();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					instance = obj2;
				}
				instance.with_dir = source.ReadBoolean();
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					Battle.Skill.Knockback obj3 = new Battle.Skill.Knockback();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					instance = obj3;
				}
				source.Hint(WireType.SignedVariant);
				instance.msec = source.ReadInt32();
				continue;
			}
			if (num == 4)
			{
				if (instance == null)
				{
					Battle.Skill.Knockback obj4 = new Battle.Skill.Knockback();
					ProtoBuf.ProtoReader.NoteObject(obj4, source);
					instance = obj4;
				}
				instance.height = source.ReadSingle();
				continue;
			}
			if (instance == null)
			{
				Battle.Skill.Knockback obj5 = new Battle.Skill.Knockback();
				ProtoBuf.ProtoReader.NoteObject(obj5, source);
				instance = obj5;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			Battle.Skill.Knockback obj6 = new Battle.Skill.Knockback();
			ProtoBuf.ProtoReader.NoteObject(obj6, source);
			instance = obj6;
		}
		return instance;
	}

	/// <summary>
	/// param is repeated field 2, written unpacked and ZigZag-encoded as in AdditionalTargeting.
	/// hit_count_limit is written as a plain Variant with no ZigZag step.
	/// </summary>
	private static void Write(Battle.Skill.Projectile instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Battle.Skill.Projectile))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battle.Skill.Projectile), instance.GetType());
		}
		uint num = instance.type;
		if (num != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
		}
		List<int> param = instance.param;
		if (param != null)
		{
			List<int>.Enumerator enumerator = param.GetEnumerator();
			while (enumerator.MoveNext())
			{
				int current = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(current, dest);
			}
		}
		int num2 = instance.hit_count_limit;
		if (num2 != 0)
		{
			// With a plain Variant, a negative hit_count_limit is sign-extended and takes ten
			// bytes on the wire: -1 becomes ten bytes, while 5 is the single byte 05.
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads type, the param list and hit_count_limit with the same lazy creation and merge
	/// behaviour as the readers above.
	/// </summary>
	private static Battle.Skill.Projectile Read(Battle.Skill.Projectile instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					Battle.Skill.Projectile obj = new Battle.Skill.Projectile();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				instance.type = source.ReadUInt32();
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					Battle.Skill.Projectile obj2 = new Battle.Skill.Projectile();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					instance = obj2;
				}
				List<int> list = instance.param;
				if (list == null)
				{
					list = new List<int>();
				}
				// Accepts both the packed and the unpacked forms of param, exactly as in the
				// AdditionalTargeting reader.
				if (source.WireType == WireType.String)
				{
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					while (ProtoBuf.ProtoReader.HasSubValue(WireType.SignedVariant, source))
					{
						List<int> list2 = list;
						source.Hint(WireType.SignedVariant);
						list2.Add(source.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						List<int> list3 = list;
						source.Hint(WireType.SignedVariant);
						list3.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					Battle.Skill.Projectile obj3 = new Battle.Skill.Projectile();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					instance = obj3;
				}
				// There is no hint here, matching the plain Variant the writer uses for field 3. A
				// ZigZag hint on only one side would change the value: a plain 5 would read back
				// as -3.
				instance.hit_count_limit = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				Battle.Skill.Projectile obj4 = new Battle.Skill.Projectile();
				ProtoBuf.ProtoReader.NoteObject(obj4, source);
				instance = obj4;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			Battle.Skill.Projectile obj5 = new Battle.Skill.Projectile();
			ProtoBuf.ProtoReader.NoteObject(obj5, source);
			instance = obj5;
		}
		return instance;
	}
}
