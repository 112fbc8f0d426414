/*
 * Static Write/Read pairs that encode and decode several server-to-client message classes field by
 * field through protobuf-net's ProtoWriter and ProtoReader. Each Write rejects subclasses and
 * writes fields in ascending field-number order. Repeated nested fields go out as one
 * length-delimited sub-item per element, through the PBSerializer1 Write overload for that element
 * type, and any extension data comes last. Each Read loops over field headers and creates its
 * target on the first field, registering it with NoteObject. It dispatches by field number, keeps
 * unrecognised fields as extension data, and still returns a fresh instance when the stream is
 * empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// SCPlayerProgress_0x169 has no declared fields here, so its only output is extension data;
	/// re-serializing keeps whatever fields an earlier Read stored there.
	/// </summary>
	private static void Write(SCPlayerProgress_0x169 obj, ProtoWriter writer)
	{
		// The check is for the exact runtime type. A derived instance would otherwise be written
		// as the base type and lose its own members, so ThrowUnexpectedSubtype is called instead.
		if (obj.GetType() != typeof(SCPlayerProgress_0x169))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCPlayerProgress_0x169), obj.GetType());
		}
		// Unknown fields saved by Read are written back after the known fields, so data this model
		// does not understand survives a read-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field header in the stream goes to extension data, because this message has no field
	/// numbers of its own to match.
	/// </summary>
	private static SCPlayerProgress_0x169 Read(SCPlayerProgress_0x169 obj, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends
		// the loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new SCPlayerProgress_0x169();
				// The new instance is registered with the reader right after it is created and
				// before any content is read into it.
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		// If the message is empty and the caller passed null, no header was seen and obj is still
		// null, so an instance is created here; Read therefore never returns null.
		if (obj == null)
		{
			obj = new SCPlayerProgress_0x169();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Each quest is written as its own field 1 entry, not as a single packed block.
	/// </summary>
	private static void Write(SCPlayerQuest_0x36 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCPlayerQuest_0x36))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCPlayerQuest_0x36), obj.GetType());
		}
		List<db_character_quest> list = obj.quests;
		// A null list writes nothing, exactly like an empty list, so a reader cannot tell the two
		// apart.
		if (list != null)
		{
			List<db_character_quest> list2 = list;
			for (int i = 0; i < list2.Count; i++)
			{
				db_character_quest db_character_quest = list2[i];
				// WireType.String means length-delimited. StartSubItem reserves the length prefix
				// and EndSubItem fills it in, so every token must be closed in the order it was
				// opened.
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(db_character_quest, writer);
				// Overload resolution on the static element type picks the db_character_quest
				// serializer.
				PBSerializer1.Write(db_character_quest, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 is decoded into quest items. Every other field number is kept as extension data.
	/// </summary>
	private static SCPlayerQuest_0x36 Read(SCPlayerQuest_0x36 obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			// Any field other than 1 falls through the empty branch to the extension-data handling
			// below.
			if (field != 1)
			{
			}
			else
			{
				if (obj == null)
				{
					obj = new SCPlayerQuest_0x36();
					ProtoReader.NoteObject(obj, source);
				}
				List<db_character_quest> list = obj.quests;
				if (list == null)
				{
					list = new List<db_character_quest>();
				}
				// The current field number is saved so that the inner loop can consume every
				// consecutive repeat of the same field.
				int num = source.FieldNumber;
				do
				{
					List<db_character_quest> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing a typed null selects the element overload and makes it build a new
					// element for each entry.
					db_character_quest item = PBSerializer1.Read((db_character_quest)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				continue;
			}
			if (obj == null)
			{
				obj = new SCPlayerQuest_0x36();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new SCPlayerQuest_0x36();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Activities go out as repeated sub-items under field 1, followed by the mail count under
	/// field 2.
	/// </summary>
	private static void Write(SCPlayerReconnectInfo_0x3A obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCPlayerReconnectInfo_0x3A))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCPlayerReconnectInfo_0x3A), obj.GetType());
		}
		List<db_character_activity> list = obj.activitys;
		if (list != null)
		{
			List<db_character_activity> list2 = list;
			for (int i = 0; i < list2.Count; i++)
			{
				db_character_activity db_character_activity = list2[i];
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(db_character_activity, writer);
				PBSerializer1.Write(db_character_activity, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		uint num = obj.mail_new_count;
		// The count is written only when it is nonzero. A value of 0 omits field 2 entirely, and
		// Read then leaves the property at its default.
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes field 1 as repeated activity sub-items and field 2 as an unsigned varint. Other
	/// fields are kept as extension data.
	/// </summary>
	private static SCPlayerReconnectInfo_0x3A Read(SCPlayerReconnectInfo_0x3A obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					obj = new SCPlayerReconnectInfo_0x3A();
					ProtoReader.NoteObject(obj, source);
				}
				List<db_character_activity> list = obj.activitys;
				if (list == null)
				{
					list = new List<db_character_activity>();
				}
				int num2 = source.FieldNumber;
				do
				{
					List<db_character_activity> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					db_character_activity item = PBSerializer1.Read((db_character_activity)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num2));
				continue;
			}
			if (field == 2)
			{
				if (obj == null)
				{
					obj = new SCPlayerReconnectInfo_0x3A();
					ProtoReader.NoteObject(obj, source);
				}
				// ReadUInt32 decodes the plain varint that Write produced with WireType.Variant.
				uint num = source.ReadUInt32();
				obj.mail_new_count = num;
				continue;
			}
			if (obj == null)
			{
				obj = new SCPlayerReconnectInfo_0x3A();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new SCPlayerReconnectInfo_0x3A();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Fields 1, 4 and 5 are written even when zero, while fields 6, 7, 9 and 10 are skipped when
	/// zero. Example: training_refresh_free = 0 costs two bytes (header plus a 0 byte), but
	/// next_refresh_time = 0 costs nothing.
	/// </summary>
	private static void Write(SCPlayerRefresh_0x3B obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCPlayerRefresh_0x3B))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCPlayerRefresh_0x3B), obj.GetType());
		}
		uint num = obj.training_refresh_free;
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		List<db_character_buy> list = obj.buys;
		if (list != null)
		{
			List<db_character_buy> list2 = list;
			for (int i = 0; i < list2.Count; i++)
			{
				db_character_buy db_character_buy = list2[i];
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(db_character_buy, writer);
				PBSerializer1.Write(db_character_buy, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Activities use field 3 here, not field 1 as in the reconnect message, so the two layouts
		// are not interchangeable.
		List<db_character_activity> list3 = obj.activitys;
		if (list3 != null)
		{
			List<db_character_activity> list4 = list3;
			for (int j = 0; j < list4.Count; j++)
			{
				db_character_activity db_character_activity = list4[j];
				ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(db_character_activity, writer);
				PBSerializer1.Write(db_character_activity, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		uint num2 = obj.login_bonus;
		ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num2, writer);
		int num3 = obj.tournament_challenge;
		// SignedVariant applies zigzag encoding: -1 becomes 1, 1 becomes 2 and -2 becomes 3. Small
		// negative values therefore take one byte instead of the ten a plain negative varint
		// needs.
		ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(num3, writer);
		uint num4 = obj.next_refresh_time;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num4, writer);
		}
		uint num5 = obj.fate_login_bonus;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num5, writer);
		}
		// Event shop entries are written under field 8, between the scalar fields, which keeps the
		// output in field-number order.
		List<db_character_event_shop> list5 = obj.event_shops;
		if (list5 != null)
		{
			List<db_character_event_shop> list6 = list5;
			for (int k = 0; k < list6.Count; k++)
			{
				db_character_event_shop db_character_event_shop = list6[k];
				ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(db_character_event_shop, writer);
				PBSerializer1.Write(db_character_event_shop, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		uint num6 = obj.sevenday_bonus;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num6, writer);
		}
		uint num7 = obj.duel_rank;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num7, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Dispatches on each of the ten field numbers. Scalars are assigned directly, the three
	/// repeated fields are read through their element overloads, and anything else is kept as
	/// extension data.
	/// </summary>
	private static SCPlayerRefresh_0x3B Read(SCPlayerRefresh_0x3B obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefresh_0x3B();
					ProtoReader.NoteObject(obj, source);
				}
				// The local num is declared separately in each branch's scope, so reusing the name
				// does not share a value between fields.
				uint num = source.ReadUInt32();
				obj.training_refresh_free = num;
				continue;
			}
			if (field == 2)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefresh_0x3B();
					ProtoReader.NoteObject(obj, source);
				}
				List<db_character_buy> list5 = obj.buys;
				if (list5 == null)
				{
					list5 = new List<db_character_buy>();
				}
				int num2 = source.FieldNumber;
				do
				{
					List<db_character_buy> list6 = list5;
					SubItemToken token = ProtoReader.StartSubItem(source);
					db_character_buy item3 = PBSerializer1.Read((db_character_buy)null, source);
					ProtoReader.EndSubItem(token, source);
					list6.Add(item3);
				}
				while (source.TryReadFieldHeader(num2));
				continue;
			}
			if (field == 3)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefresh_0x3B();
					ProtoReader.NoteObject(obj, source);
				}
				List<db_character_activity> list3 = obj.activitys;
				if (list3 == null)
				{
					list3 = new List<db_character_activity>();
				}
				int num2 = source.FieldNumber;
				do
				{
					List<db_character_activity> list4 = list3;
					SubItemToken token = ProtoReader.StartSubItem(source);
					db_character_activity item2 = PBSerializer1.Read((db_character_activity)null, source);
					ProtoReader.EndSubItem(token, source);
					list4.Add(item2);
				}
				while (source.TryReadFieldHeader(num2));
				continue;
			}
			if (field == 4)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefresh_0x3B();
					ProtoReader.NoteObject(obj, source);
				}
				uint num = source.ReadUInt32();
				obj.login_bonus = num;
				continue;
			}
			if (field == 5)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefresh_0x3B();
					ProtoReader.NoteObject(obj, source);
				}
				// Hint tells the reader that field 5 is zigzag-encoded, matching Write. Without
				// it, ReadInt32 would return the raw varint, so an encoded 1 would read as 1
				// instead of -1.
				source.Hint(ProtoBuf.WireType.SignedVariant);
				// The zigzag-decoded value is assigned to tournament_challenge as a signed int.
				int num3 = source.ReadInt32();
				obj.tournament_challenge = num3;
				continue;
			}
			if (field == 6)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefresh_0x3B();
					ProtoReader.NoteObject(obj, source);
				}
				uint num = source.ReadUInt32();
				obj.next_refresh_time = num;
				continue;
			}
			if (field == 7)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefresh_0x3B();
					ProtoReader.NoteObject(obj, source);
				}
				uint num = source.ReadUInt32();
				obj.fate_login_bonus = num;
				continue;
			}
			if (field == 8)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefresh_0x3B();
					ProtoReader.NoteObject(obj, source);
				}
				List<db_character_event_shop> list = obj.event_shops;
				if (list == null)
				{
					list = new List<db_character_event_shop>();
				}
				int num2 = source.FieldNumber;
				do
				{
					List<db_character_event_shop> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					db_character_event_shop item = PBSerializer1.Read((db_character_event_shop)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num2));
				continue;
			}
			if (field == 9)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefresh_0x3B();
					ProtoReader.NoteObject(obj, source);
				}
				uint num = source.ReadUInt32();
				obj.sevenday_bonus = num;
				continue;
			}
			if (field == 10)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefresh_0x3B();
					ProtoReader.NoteObject(obj, source);
				}
				uint num = source.ReadUInt32();
				obj.duel_rank = num;
				continue;
			}
			// Any other field number, such as 11, lands here and is stored as extension data
			// rather than being discarded.
			if (obj == null)
			{
				obj = new SCPlayerRefresh_0x3B();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		// An empty message still yields an instance, with all scalars at their defaults.
		if (obj == null)
		{
			obj = new SCPlayerRefresh_0x3B();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// result and is_new are always written, even when zero or false. Shop items go out as repeated
	/// field 2 sub-items through the ShopItem overload.
	/// </summary>
	private static void Write(SCPlayerRefreshArenaShop_0x224 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCPlayerRefreshArenaShop_0x224))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCPlayerRefreshArenaShop_0x224), obj.GetType());
		}
		uint num = obj.result;
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		List<ShopItem> list = obj.arena_shops;
		if (list != null)
		{
			List<ShopItem> list2 = list;
			for (int i = 0; i < list2.Count; i++)
			{
				ShopItem shopItem = list2[i];
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(shopItem, writer);
				PBSerializer1.Write(shopItem, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		bool flag = obj.is_new;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		// WriteBoolean writes a varint of 0 or 1, so false still costs two bytes including the
		// header.
		ProtoWriter.WriteBoolean(flag, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 is read as result, field 2 as repeated ShopItem sub-items and field 3 as is_new. All
	/// other fields are kept as extension data.
	/// </summary>
	private static SCPlayerRefreshArenaShop_0x224 Read(SCPlayerRefreshArenaShop_0x224 obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefreshArenaShop_0x224();
					ProtoReader.NoteObject(obj, source);
				}
				uint num2 = source.ReadUInt32();
				obj.result = num2;
				continue;
			}
			if (field == 2)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefreshArenaShop_0x224();
					ProtoReader.NoteObject(obj, source);
				}
				List<ShopItem> list = obj.arena_shops;
				if (list == null)
				{
					list = new List<ShopItem>();
				}
				int num = source.FieldNumber;
				do
				{
					List<ShopItem> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each element is read into a new ShopItem, which is the same element type and
					// overload that the mystery and recycle-coin shops use.
					ShopItem item = PBSerializer1.Read((ShopItem)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				continue;
			}
			if (field == 3)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefreshArenaShop_0x224();
					ProtoReader.NoteObject(obj, source);
				}
				// ReadBoolean decodes the varint that WriteBoolean produced.
				bool flag = source.ReadBoolean();
				obj.is_new = flag;
				continue;
			}
			if (obj == null)
			{
				obj = new SCPlayerRefreshArenaShop_0x224();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new SCPlayerRefreshArenaShop_0x224();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Of the scalars, only money is left out when zero. refresh_count, result, refresh_time and
	/// both booleans are always written.
	/// </summary>
	private static void Write(SCPlayerRefreshMysteryShop_0x218 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCPlayerRefreshMysteryShop_0x218))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCPlayerRefreshMysteryShop_0x218), obj.GetType());
		}
		uint num = obj.refresh_count;
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		List<ShopItem> list = obj.mystery_shops;
		if (list != null)
		{
			List<ShopItem> list2 = list;
			for (int i = 0; i < list2.Count; i++)
			{
				ShopItem shopItem = list2[i];
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(shopItem, writer);
				PBSerializer1.Write(shopItem, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		bool flag = obj.is_refresh_item;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteBoolean(flag, writer);
		uint num2 = obj.money;
		// A money value of 0 omits field 4, so after Read the default 0 and an explicit 0 look the
		// same.
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num2, writer);
		}
		uint num3 = obj.result;
		ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num3, writer);
		uint num4 = obj.refresh_time;
		ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num4, writer);
		bool flag2 = obj.is_new;
		ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteBoolean(flag2, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the mystery-shop Write by decoding fields 1 through 7 one per branch, with
	/// unrecognised fields kept as extension data.
	/// </summary>
	private static SCPlayerRefreshMysteryShop_0x218 Read(SCPlayerRefreshMysteryShop_0x218 obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefreshMysteryShop_0x218();
					ProtoReader.NoteObject(obj, source);
				}
				uint num3 = source.ReadUInt32();
				obj.refresh_count = num3;
				continue;
			}
			if (field == 2)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefreshMysteryShop_0x218();
					ProtoReader.NoteObject(obj, source);
				}
				List<ShopItem> list = obj.mystery_shops;
				if (list == null)
				{
					list = new List<ShopItem>();
				}
				// Consecutive field 2 headers are all consumed here, so a run of shop items costs
				// one pass through the outer dispatch.
				int num2 = source.FieldNumber;
				do
				{
					List<ShopItem> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ShopItem item = PBSerializer1.Read((ShopItem)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num2));
				continue;
			}
			if (field == 3)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefreshMysteryShop_0x218();
					ProtoReader.NoteObject(obj, source);
				}
				// Field 3 sets is_refresh_item, while field 7 below sets is_new; both are read the
				// same way.
				bool flag = source.ReadBoolean();
				obj.is_refresh_item = flag;
				continue;
			}
			if (field == 4)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefreshMysteryShop_0x218();
					ProtoReader.NoteObject(obj, source);
				}
				uint num = source.ReadUInt32();
				obj.money = num;
				continue;
			}
			if (field == 5)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefreshMysteryShop_0x218();
					ProtoReader.NoteObject(obj, source);
				}
				uint num = source.ReadUInt32();
				obj.result = num;
				continue;
			}
			if (field == 6)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefreshMysteryShop_0x218();
					ProtoReader.NoteObject(obj, source);
				}
				uint num = source.ReadUInt32();
				obj.refresh_time = num;
				continue;
			}
			if (field == 7)
			{
				if (obj == null)
				{
					obj = new SCPlayerRefreshMysteryShop_0x218();
					ProtoReader.NoteObject(obj, source);
				}
				bool flag = source.ReadBoolean();
				obj.is_new = flag;
				continue;
			}
			if (obj == null)
			{
				obj = new SCPlayerRefreshMysteryShop_0x218();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		// If no header was read, a fresh message is returned with an empty state.
		if (obj == null)
		{
			obj = new SCPlayerRefreshMysteryShop_0x218();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Uses the same layout as the arena-shop message: result in field 1, ShopItem sub-items in
	/// field 2 and is_new in field 3, with the list taken from recycle_coin_shops.
	/// </summary>
	private static void Write(SCPlayerRefreshRecycleCoinShop_0x70C obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCPlayerRefreshRecycleCoinShop_0x70C))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCPlayerRefreshRecycleCoinShop_0x70C), obj.GetType());
		}
		uint num = obj.result;
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		List<ShopItem> list = obj.recycle_coin_shops;
		if (list != null)
		{
			List<ShopItem> list2 = list;
			for (int i = 0; i < list2.Count; i++)
			{
				ShopItem shopItem = list2[i];
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(shopItem, writer);
				PBSerializer1.Write(shopItem, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		bool flag = obj.is_new;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteBoolean(flag, writer);
		// Extension data is appended last, after field 3, as in every Write above.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
