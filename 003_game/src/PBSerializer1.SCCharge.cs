/*
 * Serializers for server-to-client charge, chat and collection messages, built on protobuf-net's
 * ProtoWriter and ProtoReader. Each Write checks that the object is exactly the expected type,
 * writes its fields in field-number order, each behind a header that carries the field number and
 * wire type, and then re-emits any unknown fields kept on the object. Each Read loops over field
 * headers until the reader reports the end of the message. It creates its result only when the
 * first field arrives, registers it with NoteObject, and stores unknown field numbers as extension
 * data. Nested messages are written and read between StartSubItem and EndSubItem calls, with the
 * work handed to the overload that matches the nested type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// Fields 1 to 3 are written even when they are zero, so a reader always sees them on the wire;
	/// bonuses is written only when non-null.
	/// </summary>
	private static void Write(SCChargeActivityBonus_0x191 a, global::ProtoBuf.ProtoWriter proto)
	{
		// The argument must be non-null, because GetType on null throws. A subclass is rejected
		// rather than written, since its extra members would otherwise be dropped without notice.
		if (a.GetType() != typeof(SCChargeActivityBonus_0x191))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCChargeActivityBonus_0x191), a.GetType());
		}
		uint result = a.result;
		// Variant means varint encoding. With field 1 and result 300, the header byte is (1 << 3)
		// | 0 = 0x08, followed by 0xAC 0x02.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, proto);
		global::ProtoBuf.ProtoWriter.WriteUInt32(result, proto);
		uint idcharge_activity = a.idcharge_activity;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, proto);
		global::ProtoBuf.ProtoWriter.WriteUInt32(idcharge_activity, proto);
		uint idcharge_activity_item = a.idcharge_activity_item;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, proto);
		global::ProtoBuf.ProtoWriter.WriteUInt32(idcharge_activity_item, proto);
		Treasures bonuses = a.bonuses;
		if (bonuses != null)
		{
			// WireType.String marks a length-delimited value here, not text. StartSubItem reserves
			// the length prefix and EndSubItem fills it in once the nested bytes are known, so the
			// token must be passed back in that order.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, proto);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(bonuses, proto);
			Write(bonuses, proto);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, proto);
		}
		// Unknown fields captured by Read on this object are written back here, so a
		// read-then-write round trip keeps them.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, proto);
	}
	/// <summary>
	/// The object passed in is either an existing one to merge into or null. The loop ends when
	/// ReadFieldHeader returns 0 at the end of the message or sub-item, and the result is never
	/// null.
	/// </summary>
	private static SCChargeActivityBonus_0x191 Read(SCChargeActivityBonus_0x191 a, global::ProtoBuf.ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The object is created only when its first field arrives, and it is registered
				// with the reader before any field is stored on it. The same guard is repeated in
				// every case because fields may arrive in any order.
				if (a == null)
				{
					SCChargeActivityBonus_0x191 sCChargeActivityBonus_0x191 = new SCChargeActivityBonus_0x191();
					global::ProtoBuf.ProtoReader.NoteObject(sCChargeActivityBonus_0x191, proto);
					a = sCChargeActivityBonus_0x191;
				}
				// If field 1 appears more than once, the later value overwrites the earlier one,
				// so the last value wins.
				uint num = proto.ReadUInt32();
				a.result = num;
				continue;
			}
			case 2:
			{
				if (a == null)
				{
					SCChargeActivityBonus_0x191 sCChargeActivityBonus_0x192 = new SCChargeActivityBonus_0x191();
					global::ProtoBuf.ProtoReader.NoteObject(sCChargeActivityBonus_0x192, proto);
					a = sCChargeActivityBonus_0x192;
				}
				uint num = proto.ReadUInt32();
				a.idcharge_activity = num;
				continue;
			}
			case 3:
			{
				if (a == null)
				{
					SCChargeActivityBonus_0x191 sCChargeActivityBonus_0x193 = new SCChargeActivityBonus_0x191();
					global::ProtoBuf.ProtoReader.NoteObject(sCChargeActivityBonus_0x193, proto);
					a = sCChargeActivityBonus_0x193;
				}
				uint num = proto.ReadUInt32();
				a.idcharge_activity_item = num;
				continue;
			}
			case 4:
			{
				if (a == null)
				{
					SCChargeActivityBonus_0x191 sCChargeActivityBonus_0x194 = new SCChargeActivityBonus_0x191();
					global::ProtoBuf.ProtoReader.NoteObject(sCChargeActivityBonus_0x194, proto);
					a = sCChargeActivityBonus_0x194;
				}
				// The current bonuses object is passed to Read, so a second field-4 entry merges
				// into it instead of starting fresh. A null result leaves the existing value as it
				// is.
				Treasures bonuses = a.bonuses;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(proto);
				Treasures a2 = Read(bonuses, proto);
				global::ProtoBuf.ProtoReader.EndSubItem(token, proto);
				Treasures treasures = a2;
				if (treasures != null)
				{
					a.bonuses = treasures;
				}
				continue;
			}
			}
			// Field numbers not handled above fall out of the switch and are kept as extension
			// data for the matching Write to re-emit.
			if (a == null)
			{
				SCChargeActivityBonus_0x191 sCChargeActivityBonus_0x195 = new SCChargeActivityBonus_0x191();
				global::ProtoBuf.ProtoReader.NoteObject(sCChargeActivityBonus_0x195, proto);
				a = sCChargeActivityBonus_0x195;
			}
			proto.AppendExtensionData(a);
		}
		// A message with no fields at all still produces a new, registered instance, so callers
		// never receive null.
		if (a == null)
		{
			SCChargeActivityBonus_0x191 sCChargeActivityBonus_0x196 = new SCChargeActivityBonus_0x191();
			global::ProtoBuf.ProtoReader.NoteObject(sCChargeActivityBonus_0x196, proto);
			a = sCChargeActivityBonus_0x196;
		}
		return a;
	}

	/// <summary>
	/// Each gold_event element gets its own field-3 header and length-delimited block rather than
	/// one packed block. For example, two events produce two field-3 entries, and a null or empty
	/// list produces none.
	/// </summary>
	private static void Write(SCChargeEnter_0x158 a, global::ProtoBuf.ProtoWriter proto)
	{
		if (a.GetType() != typeof(SCChargeEnter_0x158))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCChargeEnter_0x158), a.GetType());
		}
		uint result = a.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, proto);
		global::ProtoBuf.ProtoWriter.WriteUInt32(result, proto);
		uint charge_version = a.charge_version;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, proto);
		global::ProtoBuf.ProtoWriter.WriteUInt32(charge_version, proto);
		List<SCChargeEnter_0x158.DBGoldEvent> gold_event = a.gold_event;
		if (gold_event != null)
		{
			List<SCChargeEnter_0x158.DBGoldEvent> list = gold_event;
			for (int i = 0; i < list.Count; i++)
			{
				SCChargeEnter_0x158.DBGoldEvent dbGoldEvent = list[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, proto);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(dbGoldEvent, proto);
				Write(dbGoldEvent, proto);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, proto);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, proto);
	}
	/// <summary>
	/// The Read for SCChargeEnter_0x158 follows the same lazy-create loop, with a repeated field 3
	/// that holds DBGoldEvent sub-messages.
	/// </summary>
	private static SCChargeEnter_0x158 Read(SCChargeEnter_0x158 a, global::ProtoBuf.ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (a == null)
				{
					SCChargeEnter_0x158 sCChargeEnter_0x158 = new SCChargeEnter_0x158();
					global::ProtoBuf.ProtoReader.NoteObject(sCChargeEnter_0x158, proto);
					a = sCChargeEnter_0x158;
				}
				uint num = proto.ReadUInt32();
				a.result = num;
				continue;
			}
			case 2:
			{
				if (a == null)
				{
					SCChargeEnter_0x158 sCChargeEnter_0x158 = new SCChargeEnter_0x158();
					global::ProtoBuf.ProtoReader.NoteObject(sCChargeEnter_0x158, proto);
					a = sCChargeEnter_0x158;
				}
				uint num = proto.ReadUInt32();
				a.charge_version = num;
				continue;
			}
			case 3:
			{
				if (a == null)
				{
					SCChargeEnter_0x158 sCChargeEnter_0x158 = new SCChargeEnter_0x158();
					global::ProtoBuf.ProtoReader.NoteObject(sCChargeEnter_0x158, proto);
					a = sCChargeEnter_0x158;
				}
				List<SCChargeEnter_0x158.DBGoldEvent> list = a.gold_event;
				if (list == null)
				{
					List<SCChargeEnter_0x158.DBGoldEvent> list2 = new List<SCChargeEnter_0x158.DBGoldEvent>();
					list = list2;
				}
				// The current field number is remembered. TryReadFieldHeader consumes the next
				// header only when it carries that same number, so a run of consecutive field-3
				// entries is read in one pass. Any other header is left for the outer loop.
				int fieldNumber2 = proto.FieldNumber;
				do
				{
					List<SCChargeEnter_0x158.DBGoldEvent> list3 = list;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(proto);
					// Null is passed, so each element is read into a new object and elements never
					// merge into one another.
					SCChargeEnter_0x158.DBGoldEvent a2 = Read((SCChargeEnter_0x158.DBGoldEvent)null, proto);
					global::ProtoBuf.ProtoReader.EndSubItem(token, proto);
					// Elements are added to the list in the order they appear on the wire.
					list3.Add(a2);
				}
				while (proto.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			}
			if (a == null)
			{
				SCChargeEnter_0x158 sCChargeEnter_0x158 = new SCChargeEnter_0x158();
				global::ProtoBuf.ProtoReader.NoteObject(sCChargeEnter_0x158, proto);
				a = sCChargeEnter_0x158;
			}
			proto.AppendExtensionData(a);
		}
		if (a == null)
		{
			SCChargeEnter_0x158 sCChargeEnter_0x158 = new SCChargeEnter_0x158();
			global::ProtoBuf.ProtoReader.NoteObject(sCChargeEnter_0x158, proto);
			a = sCChargeEnter_0x158;
		}
		return a;
	}

	/// <summary>
	/// Unlike the outer messages, scalar fields here are written only when non-zero. A zero id,
	/// start_time or end_time therefore leaves no bytes in the output.
	/// </summary>
	private static void Write(SCChargeEnter_0x158.DBGoldEvent a, global::ProtoBuf.ProtoWriter proto)
	{
		if (a.GetType() != typeof(SCChargeEnter_0x158.DBGoldEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCChargeEnter_0x158.DBGoldEvent), a.GetType());
		}
		uint id = a.id;
		if (id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, proto);
			global::ProtoBuf.ProtoWriter.WriteUInt32(id, proto);
		}
		string name = a.name;
		// Both a null and an empty name are omitted. In SCChat_0x20, by contrast, an empty content
		// string is still written.
		if (name != null && name != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, proto);
			global::ProtoBuf.ProtoWriter.WriteString(name, proto);
		}
		uint start_time = a.start_time;
		if (start_time != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, proto);
			global::ProtoBuf.ProtoWriter.WriteUInt32(start_time, proto);
		}
		uint end_time = a.end_time;
		if (end_time != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, proto);
			global::ProtoBuf.ProtoWriter.WriteUInt32(end_time, proto);
		}
		List<SCChargeEnter_0x158.DBGoldEventBonus> bonus = a.bonus;
		if (bonus != null)
		{
			List<SCChargeEnter_0x158.DBGoldEventBonus> list = bonus;
			for (int i = 0; i < list.Count; i++)
			{
				SCChargeEnter_0x158.DBGoldEventBonus dbGoldEventBonus = list[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, proto);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(dbGoldEventBonus, proto);
				Write(dbGoldEventBonus, proto);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, proto);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, proto);
	}
	/// <summary>
	/// Fields 1 to 4 are single values where the last one wins. Field 5 is a repeated
	/// DBGoldEventBonus, read in the same consecutive-run pattern as gold_event.
	/// </summary>
	private static SCChargeEnter_0x158.DBGoldEvent Read(SCChargeEnter_0x158.DBGoldEvent a, global::ProtoBuf.ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (a == null)
				{
					SCChargeEnter_0x158.DBGoldEvent dBGoldEvent = new SCChargeEnter_0x158.DBGoldEvent();
					global::ProtoBuf.ProtoReader.NoteObject(dBGoldEvent, proto);
					a = dBGoldEvent;
				}
				uint num = proto.ReadUInt32();
				a.id = num;
				continue;
			}
			case 2:
			{
				if (a == null)
				{
					SCChargeEnter_0x158.DBGoldEvent dBGoldEvent = new SCChargeEnter_0x158.DBGoldEvent();
					global::ProtoBuf.ProtoReader.NoteObject(dBGoldEvent, proto);
					a = dBGoldEvent;
				}
				// A null result from ReadString leaves the current name unchanged.
				string text = proto.ReadString();
				if (text != null)
				{
					a.name = text;
				}
				continue;
			}
			case 3:
			{
				if (a == null)
				{
					SCChargeEnter_0x158.DBGoldEvent dBGoldEvent = new SCChargeEnter_0x158.DBGoldEvent();
					global::ProtoBuf.ProtoReader.NoteObject(dBGoldEvent, proto);
					a = dBGoldEvent;
				}
				uint num = proto.ReadUInt32();
				a.start_time = num;
				continue;
			}
			case 4:
			{
				if (a == null)
				{
					SCChargeEnter_0x158.DBGoldEvent dBGoldEvent = new SCChargeEnter_0x158.DBGoldEvent();
					global::ProtoBuf.ProtoReader.NoteObject(dBGoldEvent, proto);
					a = dBGoldEvent;
				}
				uint num = proto.ReadUInt32();
				a.end_time = num;
				continue;
			}
			case 5:
			{
				if (a == null)
				{
					SCChargeEnter_0x158.DBGoldEvent dBGoldEvent = new SCChargeEnter_0x158.DBGoldEvent();
					global::ProtoBuf.ProtoReader.NoteObject(dBGoldEvent, proto);
					a = dBGoldEvent;
				}
				List<SCChargeEnter_0x158.DBGoldEventBonus> list = a.bonus;
				if (list == null)
				{
					List<SCChargeEnter_0x158.DBGoldEventBonus> list2 = new List<SCChargeEnter_0x158.DBGoldEventBonus>();
					list = list2;
				}
				// Consecutive field-5 headers are consumed here by TryReadFieldHeader. A field-5
				// entry that comes after some other field is handled when the outer loop reaches
				// it again.
				int fieldNumber2 = proto.FieldNumber;
				do
				{
					List<SCChargeEnter_0x158.DBGoldEventBonus> list3 = list;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(proto);
					SCChargeEnter_0x158.DBGoldEventBonus a2 = Read((SCChargeEnter_0x158.DBGoldEventBonus)null, proto);
					global::ProtoBuf.ProtoReader.EndSubItem(token, proto);
					list3.Add(a2);
				}
				while (proto.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			}
			if (a == null)
			{
				SCChargeEnter_0x158.DBGoldEvent dBGoldEvent = new SCChargeEnter_0x158.DBGoldEvent();
				global::ProtoBuf.ProtoReader.NoteObject(dBGoldEvent, proto);
				a = dBGoldEvent;
			}
			proto.AppendExtensionData(a);
		}
		if (a == null)
		{
			SCChargeEnter_0x158.DBGoldEvent dBGoldEvent = new SCChargeEnter_0x158.DBGoldEvent();
			global::ProtoBuf.ProtoReader.NoteObject(dBGoldEvent, proto);
			a = dBGoldEvent;
		}
		return a;
	}

	/// <summary>
	/// The int fields use SignedVariant, which is zigzag encoding: (n &lt;&lt; 1) ^ (n &gt;&gt;
	/// 31). So -3 becomes 5 and 1 becomes 2, which keeps small negative numbers to one byte instead
	/// of ten.
	/// </summary>
	private static void Write(SCChargeEnter_0x158.DBGoldEventBonus a, global::ProtoBuf.ProtoWriter proto)
	{
		if (a.GetType() != typeof(SCChargeEnter_0x158.DBGoldEventBonus))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCChargeEnter_0x158.DBGoldEventBonus), a.GetType());
		}
		uint charge_id = a.charge_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, proto);
		global::ProtoBuf.ProtoWriter.WriteUInt32(charge_id, proto);
		int gold_bonus = a.gold_bonus;
		// This wire type must stay in step with the Hint calls in the matching Read. If the two
		// disagree, negative values are decoded wrongly.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, proto);
		global::ProtoBuf.ProtoWriter.WriteInt32(gold_bonus, proto);
		int limit_count = a.limit_count;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, proto);
		global::ProtoBuf.ProtoWriter.WriteInt32(limit_count, proto);
		int count = a.count;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, proto);
		global::ProtoBuf.ProtoWriter.WriteInt32(count, proto);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, proto);
	}
	private static SCChargeEnter_0x158.DBGoldEventBonus Read(SCChargeEnter_0x158.DBGoldEventBonus a, global::ProtoBuf.ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (a == null)
				{
					SCChargeEnter_0x158.DBGoldEventBonus dBGoldEventBonus = new SCChargeEnter_0x158.DBGoldEventBonus();
					global::ProtoBuf.ProtoReader.NoteObject(dBGoldEventBonus, proto);
					a = dBGoldEventBonus;
				}
				uint num = proto.ReadUInt32();
				a.charge_id = num;
				continue;
			}
			case 2:
			{
				if (a == null)
				{
					SCChargeEnter_0x158.DBGoldEventBonus dBGoldEventBonus = new SCChargeEnter_0x158.DBGoldEventBonus();
					global::ProtoBuf.ProtoReader.NoteObject(dBGoldEventBonus, proto);
					a = dBGoldEventBonus;
				}
				// Hint switches a plain varint header to zigzag decoding for this field. It must
				// come before ReadInt32; without it, a gold_bonus written as -3 would read back as
				// 5.
				proto.Hint(global::ProtoBuf.WireType.SignedVariant);
				int num = proto.ReadInt32();
				a.gold_bonus = num;
				continue;
			}
			case 3:
			{
				if (a == null)
				{
					SCChargeEnter_0x158.DBGoldEventBonus dBGoldEventBonus = new SCChargeEnter_0x158.DBGoldEventBonus();
					global::ProtoBuf.ProtoReader.NoteObject(dBGoldEventBonus, proto);
					a = dBGoldEventBonus;
				}
				// limit_count uses the same zigzag decoding as gold_bonus.
				proto.Hint(global::ProtoBuf.WireType.SignedVariant);
				int num = proto.ReadInt32();
				a.limit_count = num;
				continue;
			}
			case 4:
			{
				if (a == null)
				{
					SCChargeEnter_0x158.DBGoldEventBonus dBGoldEventBonus = new SCChargeEnter_0x158.DBGoldEventBonus();
					global::ProtoBuf.ProtoReader.NoteObject(dBGoldEventBonus, proto);
					a = dBGoldEventBonus;
				}
				proto.Hint(global::ProtoBuf.WireType.SignedVariant);
				// count uses the same zigzag decoding; a count of 0 takes a single byte.
				int num = proto.ReadInt32();
				a.count = num;
				continue;
			}
			}
			if (a == null)
			{
				SCChargeEnter_0x158.DBGoldEventBonus dBGoldEventBonus = new SCChargeEnter_0x158.DBGoldEventBonus();
				global::ProtoBuf.ProtoReader.NoteObject(dBGoldEventBonus, proto);
				a = dBGoldEventBonus;
			}
			proto.AppendExtensionData(a);
		}
		if (a == null)
		{
			SCChargeEnter_0x158.DBGoldEventBonus dBGoldEventBonus = new SCChargeEnter_0x158.DBGoldEventBonus();
			global::ProtoBuf.ProtoReader.NoteObject(dBGoldEventBonus, proto);
			a = dBGoldEventBonus;
		}
		return a;
	}

	/// <summary>
	/// result is always written as field 1. bonuses is written as a length-delimited field 2 only
	/// when it is non-null.
	/// </summary>
	private static void Write(SCChargeFirstBonus_0x14E a, global::ProtoBuf.ProtoWriter proto)
	{
		if (a.GetType() != typeof(SCChargeFirstBonus_0x14E))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCChargeFirstBonus_0x14E), a.GetType());
		}
		uint result = a.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, proto);
		global::ProtoBuf.ProtoWriter.WriteUInt32(result, proto);
		Treasures bonuses = a.bonuses;
		if (bonuses != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, proto);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(bonuses, proto);
			Write(bonuses, proto);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, proto);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, proto);
	}
	/// <summary>
	/// Same loop as the activity bonus Read, with Treasures at field 2 instead of field 4.
	/// </summary>
	private static SCChargeFirstBonus_0x14E Read(SCChargeFirstBonus_0x14E a, global::ProtoBuf.ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (a == null)
				{
					SCChargeFirstBonus_0x14E sCChargeFirstBonus_0x14E = new SCChargeFirstBonus_0x14E();
					global::ProtoBuf.ProtoReader.NoteObject(sCChargeFirstBonus_0x14E, proto);
					a = sCChargeFirstBonus_0x14E;
				}
				uint num = proto.ReadUInt32();
				a.result = num;
				continue;
			}
			case 2:
			{
				if (a == null)
				{
					SCChargeFirstBonus_0x14E sCChargeFirstBonus_0x14F = new SCChargeFirstBonus_0x14E();
					global::ProtoBuf.ProtoReader.NoteObject(sCChargeFirstBonus_0x14F, proto);
					a = sCChargeFirstBonus_0x14F;
				}
				// A repeated field 2 merges into the Treasures object already held, and only a
				// non-null result replaces it.
				Treasures bonuses = a.bonuses;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(proto);
				Treasures a2 = Read(bonuses, proto);
				global::ProtoBuf.ProtoReader.EndSubItem(token, proto);
				Treasures treasures = a2;
				if (treasures != null)
				{
					a.bonuses = treasures;
				}
				continue;
			}
			}
			if (a == null)
			{
				SCChargeFirstBonus_0x14E sCChargeFirstBonus_0x14E = new SCChargeFirstBonus_0x14E();
				global::ProtoBuf.ProtoReader.NoteObject(sCChargeFirstBonus_0x14E, proto);
				a = sCChargeFirstBonus_0x14E;
			}
			proto.AppendExtensionData(a);
		}
		if (a == null)
		{
			SCChargeFirstBonus_0x14E sCChargeFirstBonus_0x14E = new SCChargeFirstBonus_0x14E();
			global::ProtoBuf.ProtoReader.NoteObject(sCChargeFirstBonus_0x14E, proto);
			a = sCChargeFirstBonus_0x14E;
		}
		return a;
	}

	/// <summary>
	/// All three uint fields are written unconditionally, so even a zero count costs a header byte
	/// plus one value byte.
	/// </summary>
	private static void Write(SCChargePrepare_0x14A a, global::ProtoBuf.ProtoWriter proto)
	{
		if (a.GetType() != typeof(SCChargePrepare_0x14A))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCChargePrepare_0x14A), a.GetType());
		}
		uint result = a.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, proto);
		global::ProtoBuf.ProtoWriter.WriteUInt32(result, proto);
		uint id = a.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, proto);
		global::ProtoBuf.ProtoWriter.WriteUInt32(id, proto);
		uint count = a.count;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, proto);
		global::ProtoBuf.ProtoWriter.WriteUInt32(count, proto);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, proto);
	}
	/// <summary>
	/// Reads result, id and count as plain varints, keeping the last value of any repeated field
	/// and storing every other field number as extension data.
	/// </summary>
	private static SCChargePrepare_0x14A Read(SCChargePrepare_0x14A a, global::ProtoBuf.ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (a == null)
				{
					SCChargePrepare_0x14A cCChargePrepare_0x14A = new SCChargePrepare_0x14A();
					global::ProtoBuf.ProtoReader.NoteObject(cCChargePrepare_0x14A, proto);
					a = cCChargePrepare_0x14A;
				}
				uint num = proto.ReadUInt32();
				a.result = num;
				continue;
			}
			case 2:
			{
				if (a == null)
				{
					SCChargePrepare_0x14A cCChargePrepare_0x14A = new SCChargePrepare_0x14A();
					global::ProtoBuf.ProtoReader.NoteObject(cCChargePrepare_0x14A, proto);
					a = cCChargePrepare_0x14A;
				}
				uint num = proto.ReadUInt32();
				a.id = num;
				continue;
			}
			case 3:
			{
				if (a == null)
				{
					SCChargePrepare_0x14A cCChargePrepare_0x14A = new SCChargePrepare_0x14A();
					global::ProtoBuf.ProtoReader.NoteObject(cCChargePrepare_0x14A, proto);
					a = cCChargePrepare_0x14A;
				}
				uint num = proto.ReadUInt32();
				a.count = num;
				continue;
			}
			}
			if (a == null)
			{
				SCChargePrepare_0x14A cCChargePrepare_0x14A = new SCChargePrepare_0x14A();
				global::ProtoBuf.ProtoReader.NoteObject(cCChargePrepare_0x14A, proto);
				a = cCChargePrepare_0x14A;
			}
			proto.AppendExtensionData(a);
		}
		if (a == null)
		{
			SCChargePrepare_0x14A complex = new SCChargePrepare_0x14A();
			global::ProtoBuf.ProtoReader.NoteObject(complex, proto);
			a = complex;
		}
		return a;
	}

	/// <summary>
	/// channel is always written. content is written whenever it is non-null, even when empty,
	/// while sender, sender_id and sender_cardid are skipped when empty or zero.
	/// </summary>
	private static void Write(SCChat_0x20 a, global::ProtoBuf.ProtoWriter proto)
	{
		if (a.GetType() != typeof(SCChat_0x20))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCChat_0x20), a.GetType());
		}
		uint channel = a.channel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, proto);
		global::ProtoBuf.ProtoWriter.WriteUInt32(channel, proto);
		string content = a.content;
		// Only null suppresses content, so an empty string still produces field 2 with a zero
		// length byte.
		if (content != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, proto);
			global::ProtoBuf.ProtoWriter.WriteString(content, proto);
		}
		string sender = a.sender;
		if (sender != null && sender != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, proto);
			global::ProtoBuf.ProtoWriter.WriteString(sender, proto);
		}
		// sender_id is a 64-bit varint, so a value near the top of the ulong range takes ten
		// bytes.
		ulong sender_id = a.sender_id;
		if (sender_id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, proto);
			global::ProtoBuf.ProtoWriter.WriteUInt64(sender_id, proto);
		}
		uint sender_cardid = a.sender_cardid;
		if (sender_cardid != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, proto);
			global::ProtoBuf.ProtoWriter.WriteUInt32(sender_cardid, proto);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, proto);
	}
	/// <summary>
	/// Reads the five chat fields by number. The two string fields keep their previous value when
	/// ReadString returns null.
	/// </summary>
	private static SCChat_0x20 Read(SCChat_0x20 a, global::ProtoBuf.ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (a == null)
				{
					SCChat_0x20 sCChat_0x = new SCChat_0x20();
					global::ProtoBuf.ProtoReader.NoteObject(sCChat_0x, proto);
					a = sCChat_0x;
				}
				uint num = proto.ReadUInt32();
				a.channel = num;
				continue;
			}
			case 2:
			{
				if (a == null)
				{
					SCChat_0x20 sCChat_0x = new SCChat_0x20();
					global::ProtoBuf.ProtoReader.NoteObject(sCChat_0x, proto);
					a = sCChat_0x;
				}
				string text = proto.ReadString();
				if (text != null)
				{
					a.content = text;
				}
				continue;
			}
			case 3:
			{
				if (a == null)
				{
					SCChat_0x20 sCChat_0x = new SCChat_0x20();
					global::ProtoBuf.ProtoReader.NoteObject(sCChat_0x, proto);
					a = sCChat_0x;
				}
				string text = proto.ReadString();
				if (text != null)
				{
					a.sender = text;
				}
				continue;
			}
			case 4:
			{
				if (a == null)
				{
					SCChat_0x20 sCChat_0x = new SCChat_0x20();
					global::ProtoBuf.ProtoReader.NoteObject(sCChat_0x, proto);
					a = sCChat_0x;
				}
				// ReadUInt64 matches the 64-bit write of field 4, so sender_id values above the
				// uint range are preserved.
				ulong num = proto.ReadUInt64();
				a.sender_id = num;
				continue;
			}
			case 5:
			{
				if (a == null)
				{
					SCChat_0x20 sCChat_0x = new SCChat_0x20();
					global::ProtoBuf.ProtoReader.NoteObject(sCChat_0x, proto);
					a = sCChat_0x;
				}
				uint num = proto.ReadUInt32();
				a.sender_cardid = num;
				continue;
			}
			}
			if (a == null)
			{
				SCChat_0x20 sCChat_0x = new SCChat_0x20();
				global::ProtoBuf.ProtoReader.NoteObject(sCChat_0x, proto);
				a = sCChat_0x;
			}
			proto.AppendExtensionData(a);
		}
		if (a == null)
		{
			SCChat_0x20 sCChat_0x = new SCChat_0x20();
			global::ProtoBuf.ProtoReader.NoteObject(sCChat_0x, proto);
			a = sCChat_0x;
		}
		return a;
	}

	/// <summary>
	/// accomplishs is written first as repeated field 1, one length-delimited block per element and
	/// nothing for a null list. point and card_count follow as zigzag ints that are always written.
	/// </summary>
	private static void Write(SCCollectionEnter_0x119 a, global::ProtoBuf.ProtoWriter proto)
	{
		if (a.GetType() != typeof(SCCollectionEnter_0x119))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCCollectionEnter_0x119), a.GetType());
		}
		List<db_character_accomplish> accomplishs = a.accomplishs;
		if (accomplishs != null)
		{
			List<db_character_accomplish> list = accomplishs;
			for (int i = 0; i < list.Count; i++)
			{
				db_character_accomplish db_character_accomplish = list[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, proto);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(db_character_accomplish, proto);
				Write(db_character_accomplish, proto);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, proto);
			}
		}
		// SignedVariant here means the reading side must also decode these fields as zigzag, just
		// as the Hint calls do for DBGoldEventBonus.
		int point = a.point;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, proto);
		global::ProtoBuf.ProtoWriter.WriteInt32(point, proto);
		int card_count = a.card_count;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, proto);
		global::ProtoBuf.ProtoWriter.WriteInt32(card_count, proto);
		// Extension data goes last, after the three known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, proto);
	}
}
