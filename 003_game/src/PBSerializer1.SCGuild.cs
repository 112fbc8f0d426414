public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes one enter-shop message as protobuf fields 1 to 5 in ascending order. It then
	/// appends any extension data kept from an earlier read, so unknown fields survive a read-write
	/// round trip. Scalars are written even when zero, so every scalar field appears on the wire.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGoldMysteryShopEnter_0x711 obj, ProtoBuf.ProtoWriter writer)
	{
		// The type must match exactly, so a subclass instance throws rather than being written
		// with only the base fields.
		if (obj.GetType() != typeof(game.net.data.StoC.SCGoldMysteryShopEnter_0x711))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGoldMysteryShopEnter_0x711), obj.GetType());
		}
		uint val = obj.result;
		// The field header for field 1 as a varint is the single byte 0x08, that is (1 << 3) | 0.
		// A result of 300 then follows as the two bytes 0xAC 0x02.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		System.Collections.Generic.List<game.net.data.StoC.ShopItem> list = obj.shop_items;
		// A null list writes nothing for field 2, and an empty list writes nothing too, so a
		// reader cannot tell the two apart.
		if (list != null)
		{
			System.Collections.Generic.List<game.net.data.StoC.ShopItem> list2 = list;
			for (int i = 0; i < list2.Count; i++)
			{
				game.net.data.StoC.ShopItem val2 = list2[i];
				// Each item gets its own field 2 header with the length-delimited wire type
				// (header byte 0x12), so the list is a repeated, unpacked field. Three items
				// produce three separate headers.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// StartSubItem reserves room for the length prefix and EndSubItem fills it in
				// after the nested write. The two calls must bracket the nested Write and share
				// the same token.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
				// Overload resolution picks the ShopItem writer of this partial class.
				Write(val2, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		uint val3 = obj.refresh_count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
		uint val4 = obj.refresh_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val4, writer);
		bool val5 = obj.is_refreshed;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		// A bool goes out as varint 1 or 0.
		ProtoBuf.ProtoWriter.WriteBoolean(val5, writer);
		// This call must come last so stored unknown fields follow the known ones.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0 at the end of the current message or sub-item,
	/// merging into obj when one is passed in. When obj is null it is created on the first field,
	/// or at the end if no fields arrive, so the result is never null.
	/// </summary>
	private static game.net.data.StoC.SCGoldMysteryShopEnter_0x711 Read(game.net.data.StoC.SCGoldMysteryShopEnter_0x711 obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		// Field order on the wire does not matter, because each header is dispatched by its
		// number. A scalar field seen twice keeps the later value.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					// The object is created lazily and registered with NoteObject at once, so the
					// reader's reference tracking sees it before any nested reads.
					game.net.data.StoC.SCGoldMysteryShopEnter_0x711 obj3 = (obj = new game.net.data.StoC.SCGoldMysteryShopEnter_0x711());
					ProtoBuf.ProtoReader.NoteObject((object)obj3, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.result = num3;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGoldMysteryShopEnter_0x711 obj4 = (obj = new game.net.data.StoC.SCGoldMysteryShopEnter_0x711());
					ProtoBuf.ProtoReader.NoteObject((object)obj4, reader);
				}
				// Items already in obj.shop_items are kept and new ones are appended, matching
				// protobuf merge behaviour for repeated fields.
				System.Collections.Generic.List<game.net.data.StoC.ShopItem> list = obj.shop_items ?? new System.Collections.Generic.List<game.net.data.StoC.ShopItem>();
				// The current field number is kept so the loop can consume consecutive field 2
				// entries without going back through the switch.
				int fieldNumber = reader.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.ShopItem> obj2 = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Null is passed so every element is a fresh ShopItem, never merged into an
					// earlier one.
					game.net.data.StoC.ShopItem item = Read((game.net.data.StoC.ShopItem)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					obj2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGoldMysteryShopEnter_0x711 obj5 = (obj = new game.net.data.StoC.SCGoldMysteryShopEnter_0x711());
					ProtoBuf.ProtoReader.NoteObject((object)obj5, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.refresh_count = num3;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGoldMysteryShopEnter_0x711 obj6 = (obj = new game.net.data.StoC.SCGoldMysteryShopEnter_0x711());
					ProtoBuf.ProtoReader.NoteObject((object)obj6, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.refresh_time = num3;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGoldMysteryShopEnter_0x711 obj7 = (obj = new game.net.data.StoC.SCGoldMysteryShopEnter_0x711());
					ProtoBuf.ProtoReader.NoteObject((object)obj7, reader);
				}
				bool flag = reader.ReadBoolean();
				obj.is_refreshed = flag;
				break;
			}
			// Unknown field numbers are stored as extension data on obj instead of dropped. The
			// Write method replays them through AppendExtensionData.
			default:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGoldMysteryShopEnter_0x711 obj2 = (obj = new game.net.data.StoC.SCGoldMysteryShopEnter_0x711());
					ProtoBuf.ProtoReader.NoteObject((object)obj2, reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty message with no headers at all still yields a new, registered instance with
		// default field values.
		object obj8 = obj;
		if (obj8 == null)
		{
			game.net.data.StoC.SCGoldMysteryShopEnter_0x711 obj9 = new game.net.data.StoC.SCGoldMysteryShopEnter_0x711();
			ProtoBuf.ProtoReader.NoteObject((object)obj9, reader);
			obj8 = (obj = obj9);
		}
		return (game.net.data.StoC.SCGoldMysteryShopEnter_0x711)obj8;
	}

	/// <summary>
	/// Writes the refresh reply as fields 1 to 6, using the same per-item repeated layout for
	/// shop_items as the enter message. Fields 4 and 5 carry cost values the enter message lacks,
	/// and refresh_time moves to field 6, so the numbers must follow this layout, not the enter
	/// message's.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGoldMysteryShopRefresh_0x712 obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCGoldMysteryShopRefresh_0x712))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGoldMysteryShopRefresh_0x712), obj.GetType());
		}
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		System.Collections.Generic.List<game.net.data.StoC.ShopItem> list = obj.shop_items;
		if (list != null)
		{
			System.Collections.Generic.List<game.net.data.StoC.ShopItem> list2 = list;
			for (int i = 0; i < list2.Count; i++)
			{
				game.net.data.StoC.ShopItem val2 = list2[i];
				// Each ShopItem is written as its own length-delimited field 2 entry.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
				Write(val2, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		uint val3 = obj.refresh_count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
		// Field 4 here is cost_refresh_item, whereas field 4 in the enter message is refresh_time,
		// so the two messages are not interchangeable on the wire.
		uint val4 = obj.cost_refresh_item;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val4, writer);
		uint val5 = obj.cost_money;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val5, writer);
		uint val6 = obj.refresh_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val6, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the refresh writer: fields 1 to 6 map to result, shop_items, refresh_count,
	/// cost_refresh_item, cost_money and refresh_time. Unknown numbers are kept as extension data.
	/// </summary>
	private static game.net.data.StoC.SCGoldMysteryShopRefresh_0x712 Read(game.net.data.StoC.SCGoldMysteryShopRefresh_0x712 obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGoldMysteryShopRefresh_0x712 obj4 = (obj = new game.net.data.StoC.SCGoldMysteryShopRefresh_0x712());
					ProtoBuf.ProtoReader.NoteObject((object)obj4, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.result = num3;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGoldMysteryShopRefresh_0x712 obj5 = (obj = new game.net.data.StoC.SCGoldMysteryShopRefresh_0x712());
					ProtoBuf.ProtoReader.NoteObject((object)obj5, reader);
				}
				// New items are appended after any already held in obj.shop_items.
				System.Collections.Generic.List<game.net.data.StoC.ShopItem> list = obj.shop_items ?? new System.Collections.Generic.List<game.net.data.StoC.ShopItem>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.ShopItem> obj3 = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					game.net.data.StoC.ShopItem item = Read((game.net.data.StoC.ShopItem)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					obj3.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGoldMysteryShopRefresh_0x712 obj6 = (obj = new game.net.data.StoC.SCGoldMysteryShopRefresh_0x712());
					ProtoBuf.ProtoReader.NoteObject((object)obj6, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.refresh_count = num3;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGoldMysteryShopRefresh_0x712 obj7 = (obj = new game.net.data.StoC.SCGoldMysteryShopRefresh_0x712());
					ProtoBuf.ProtoReader.NoteObject((object)obj7, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.cost_refresh_item = num3;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGoldMysteryShopRefresh_0x712 obj8 = (obj = new game.net.data.StoC.SCGoldMysteryShopRefresh_0x712());
					ProtoBuf.ProtoReader.NoteObject((object)obj8, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.cost_money = num3;
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGoldMysteryShopRefresh_0x712 obj9 = (obj = new game.net.data.StoC.SCGoldMysteryShopRefresh_0x712());
					ProtoBuf.ProtoReader.NoteObject((object)obj9, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.refresh_time = num3;
				break;
			}
			default:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGoldMysteryShopRefresh_0x712 obj2 = (obj = new game.net.data.StoC.SCGoldMysteryShopRefresh_0x712());
					ProtoBuf.ProtoReader.NoteObject((object)obj2, reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// When no fields were read, the method still returns a new instance rather than null.
		object obj10 = obj;
		if (obj10 == null)
		{
			game.net.data.StoC.SCGoldMysteryShopRefresh_0x712 obj11 = new game.net.data.StoC.SCGoldMysteryShopRefresh_0x712();
			ProtoBuf.ProtoReader.NoteObject((object)obj11, reader);
			obj10 = (obj = obj11);
		}
		return (game.net.data.StoC.SCGoldMysteryShopRefresh_0x712)obj10;
	}

	/// <summary>
	/// Writes result and command as varints, then cmd_msg as raw bytes and bonus as a nested
	/// message. The two reference fields are skipped when null, so absent and null look the same on
	/// the wire.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGuildCommand_0x1B2 obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCGuildCommand_0x1B2))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildCommand_0x1B2), obj.GetType());
		}
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		uint val2 = obj.command;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
		// cmd_msg is written as opaque length-delimited bytes, and its contents are not
		// interpreted here.
		byte[] val3 = obj.cmd_msg;
		if (val3 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(val3, writer);
		}
		game.net.data.StoC.Treasure val4 = obj.bonus;
		if (val4 != null)
		{
			// bonus is a single nested message, so there is one header and one sub-item bracket,
			// not a loop.
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val4, writer);
			Write(val4, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a guild command reply. Nested bonus data merges into any existing bonus object, and
	/// cmd_msg bytes accumulate if field 3 repeats.
	/// </summary>
	private static game.net.data.StoC.SCGuildCommand_0x1B2 Read(game.net.data.StoC.SCGuildCommand_0x1B2 obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildCommand_0x1B2 obj4 = (obj = new game.net.data.StoC.SCGuildCommand_0x1B2());
					ProtoBuf.ProtoReader.NoteObject((object)obj4, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.result = num3;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildCommand_0x1B2 obj5 = (obj = new game.net.data.StoC.SCGuildCommand_0x1B2());
					ProtoBuf.ProtoReader.NoteObject((object)obj5, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.command = num3;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildCommand_0x1B2 obj2 = (obj = new game.net.data.StoC.SCGuildCommand_0x1B2());
					ProtoBuf.ProtoReader.NoteObject((object)obj2, reader);
				}
				// AppendBytes adds the newly read bytes to the end of any existing cmd_msg array,
				// so a repeated field 3 concatenates rather than replaces.
				byte[] array = ProtoBuf.ProtoReader.AppendBytes(obj.cmd_msg, reader);
				// The null check leaves the existing array unchanged if nothing comes back.
				if (array != null)
				{
					obj.cmd_msg = array;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildCommand_0x1B2 obj6 = (obj = new game.net.data.StoC.SCGuildCommand_0x1B2());
					ProtoBuf.ProtoReader.NoteObject((object)obj6, reader);
				}
				// The existing bonus is passed to Read so that a second field 4 merges into the
				// same Treasure object instead of replacing it.
				game.net.data.StoC.Treasure val = obj.bonus;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				game.net.data.StoC.Treasure val2 = Read(val, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				game.net.data.StoC.Treasure val3 = val2;
				// Only a non-null result replaces obj.bonus.
				if (val3 != null)
				{
					obj.bonus = val3;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildCommand_0x1B2 obj3 = (obj = new game.net.data.StoC.SCGuildCommand_0x1B2());
					ProtoBuf.ProtoReader.NoteObject((object)obj3, reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		object obj7 = obj;
		if (obj7 == null)
		{
			game.net.data.StoC.SCGuildCommand_0x1B2 obj8 = new game.net.data.StoC.SCGuildCommand_0x1B2();
			ProtoBuf.ProtoReader.NoteObject((object)obj8, reader);
			obj7 = (obj = obj8);
		}
		return (game.net.data.StoC.SCGuildCommand_0x1B2)obj7;
	}

	/// <summary>
	/// Uses the same layout as the guild command reply but without field 4. A bonus sent under
	/// field 4 is therefore kept as extension data when read.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGuildCommandBroadcast_0x1B3 obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCGuildCommandBroadcast_0x1B3))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildCommandBroadcast_0x1B3), obj.GetType());
		}
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		uint val2 = obj.command;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
		byte[] val3 = obj.cmd_msg;
		if (val3 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(val3, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields 1 to 3 into result, command and cmd_msg. Any other number, including 4, goes to
	/// extension data.
	/// </summary>
	private static game.net.data.StoC.SCGuildCommandBroadcast_0x1B3 Read(game.net.data.StoC.SCGuildCommandBroadcast_0x1B3 obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildCommandBroadcast_0x1B3 obj5 = (obj = new game.net.data.StoC.SCGuildCommandBroadcast_0x1B3());
					ProtoBuf.ProtoReader.NoteObject((object)obj5, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.result = num3;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildCommandBroadcast_0x1B3 obj4 = (obj = new game.net.data.StoC.SCGuildCommandBroadcast_0x1B3());
					ProtoBuf.ProtoReader.NoteObject((object)obj4, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.command = num3;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildCommandBroadcast_0x1B3 obj2 = (obj = new game.net.data.StoC.SCGuildCommandBroadcast_0x1B3());
					ProtoBuf.ProtoReader.NoteObject((object)obj2, reader);
				}
				// Repeated field 3 payloads are concatenated onto cmd_msg.
				byte[] array = ProtoBuf.ProtoReader.AppendBytes(obj.cmd_msg, reader);
				if (array != null)
				{
					obj.cmd_msg = array;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildCommandBroadcast_0x1B3 obj3 = (obj = new game.net.data.StoC.SCGuildCommandBroadcast_0x1B3());
					ProtoBuf.ProtoReader.NoteObject((object)obj3, reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		object obj6 = obj;
		if (obj6 == null)
		{
			game.net.data.StoC.SCGuildCommandBroadcast_0x1B3 obj7 = new game.net.data.StoC.SCGuildCommandBroadcast_0x1B3();
			ProtoBuf.ProtoReader.NoteObject((object)obj7, reader);
			obj6 = (obj = obj7);
		}
		return (game.net.data.StoC.SCGuildCommandBroadcast_0x1B3)obj6;
	}

	/// <summary>
	/// Writes result followed by two independent byte blobs: guild_list in field 2 and cmd_msg in
	/// field 3. Each is omitted when null.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGuildInfo_0x1B1 obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCGuildInfo_0x1B1))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildInfo_0x1B1), obj.GetType());
		}
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		byte[] val2 = obj.guild_list;
		if (val2 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(val2, writer);
		}
		byte[] val3 = obj.cmd_msg;
		if (val3 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(val3, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads result and the two byte fields. Either byte field arriving more than once is
	/// concatenated onto the existing array.
	/// </summary>
	private static game.net.data.StoC.SCGuildInfo_0x1B1 Read(game.net.data.StoC.SCGuildInfo_0x1B1 obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildInfo_0x1B1 obj4 = (obj = new game.net.data.StoC.SCGuildInfo_0x1B1());
					ProtoBuf.ProtoReader.NoteObject((object)obj4, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.result = num3;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildInfo_0x1B1 obj5 = (obj = new game.net.data.StoC.SCGuildInfo_0x1B1());
					ProtoBuf.ProtoReader.NoteObject((object)obj5, reader);
				}
				// A second field 2 extends guild_list rather than replacing it.
				byte[] array2 = ProtoBuf.ProtoReader.AppendBytes(obj.guild_list, reader);
				if (array2 != null)
				{
					obj.guild_list = array2;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildInfo_0x1B1 obj2 = (obj = new game.net.data.StoC.SCGuildInfo_0x1B1());
					ProtoBuf.ProtoReader.NoteObject((object)obj2, reader);
				}
				byte[] array2 = ProtoBuf.ProtoReader.AppendBytes(obj.cmd_msg, reader);
				if (array2 != null)
				{
					obj.cmd_msg = array2;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildInfo_0x1B1 obj3 = (obj = new game.net.data.StoC.SCGuildInfo_0x1B1());
					ProtoBuf.ProtoReader.NoteObject((object)obj3, reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		object obj6 = obj;
		if (obj6 == null)
		{
			game.net.data.StoC.SCGuildInfo_0x1B1 obj7 = new game.net.data.StoC.SCGuildInfo_0x1B1();
			ProtoBuf.ProtoReader.NoteObject((object)obj7, reader);
			obj6 = (obj = obj7);
		}
		return (game.net.data.StoC.SCGuildInfo_0x1B1)obj6;
	}

	/// <summary>
	/// A two-field message: result as a varint and data as raw bytes, with data left out when null.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGuildList_0x1B0 obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCGuildList_0x1B0))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildList_0x1B0), obj.GetType());
		}
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		byte[] val2 = obj.data;
		if (val2 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(val2, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads result and data. Repeats of field 2 are concatenated onto data, and other numbers are
	/// kept as extension data.
	/// </summary>
	private static game.net.data.StoC.SCGuildList_0x1B0 Read(game.net.data.StoC.SCGuildList_0x1B0 obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildList_0x1B0 obj3 = (obj = new game.net.data.StoC.SCGuildList_0x1B0());
					ProtoBuf.ProtoReader.NoteObject((object)obj3, reader);
				}
				uint num3 = reader.ReadUInt32();
				obj.result = num3;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildList_0x1B0 obj4 = (obj = new game.net.data.StoC.SCGuildList_0x1B0());
					ProtoBuf.ProtoReader.NoteObject((object)obj4, reader);
				}
				// With a null starting array, AppendBytes yields just the bytes read.
				byte[] array2 = ProtoBuf.ProtoReader.AppendBytes(obj.data, reader);
				if (array2 != null)
				{
					obj.data = array2;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					game.net.data.StoC.SCGuildList_0x1B0 obj2 = (obj = new game.net.data.StoC.SCGuildList_0x1B0());
					ProtoBuf.ProtoReader.NoteObject((object)obj2, reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		object obj5 = obj;
		if (obj5 == null)
		{
			game.net.data.StoC.SCGuildList_0x1B0 obj6 = new game.net.data.StoC.SCGuildList_0x1B0();
			ProtoBuf.ProtoReader.NoteObject((object)obj6, reader);
			obj5 = (obj = obj6);
		}
		return (game.net.data.StoC.SCGuildList_0x1B0)obj5;
	}

	/// <summary>
	/// This message has no declared fields, so only extension data is written. An instance with
	/// none stored produces an empty message of zero bytes.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGuildQuit_0x1B5 obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCGuildQuit_0x1B5))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildQuit_0x1B5), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With no declared fields, every header read is stored as extension data. An empty stream
	/// returns a fresh instance.
	/// </summary>
	private static game.net.data.StoC.SCGuildQuit_0x1B5 Read(game.net.data.StoC.SCGuildQuit_0x1B5 obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created on the first header, before that field is stored.
			object obj2 = obj;
			if (obj2 == null)
			{
				game.net.data.StoC.SCGuildQuit_0x1B5 obj3 = new game.net.data.StoC.SCGuildQuit_0x1B5();
				ProtoBuf.ProtoReader.NoteObject((object)obj3, reader);
				obj2 = (obj = obj3);
			}
			// The field number in num is not checked; AppendExtensionData copies the current field
			// whatever its number.
			reader.AppendExtensionData(obj);
		}
		object obj4 = obj;
		if (obj4 == null)
		{
			game.net.data.StoC.SCGuildQuit_0x1B5 obj5 = new game.net.data.StoC.SCGuildQuit_0x1B5();
			ProtoBuf.ProtoReader.NoteObject((object)obj5, reader);
			obj4 = (obj = obj5);
		}
		return (game.net.data.StoC.SCGuildQuit_0x1B5)obj4;
	}

	/// <summary>
	/// Like the quit message, this type has no declared fields and writes only its stored extension
	/// data.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGuildStatus_0x1B4 obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCGuildStatus_0x1B4))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildStatus_0x1B4), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field in the stream is kept as extension data. With no fields, the method returns a
	/// new instance.
	/// </summary>
	private static game.net.data.StoC.SCGuildStatus_0x1B4 Read(game.net.data.StoC.SCGuildStatus_0x1B4 obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			object obj2 = obj;
			if (obj2 == null)
			{
				game.net.data.StoC.SCGuildStatus_0x1B4 obj3 = new game.net.data.StoC.SCGuildStatus_0x1B4();
				ProtoBuf.ProtoReader.NoteObject((object)obj3, reader);
				obj2 = (obj = obj3);
			}
			reader.AppendExtensionData(obj);
		}
		// This runs after the loop and covers the zero-field case, so null is never returned.
		object obj4 = obj;
		if (obj4 == null)
		{
			game.net.data.StoC.SCGuildStatus_0x1B4 obj5 = new game.net.data.StoC.SCGuildStatus_0x1B4();
			ProtoBuf.ProtoReader.NoteObject((object)obj5, reader);
			obj4 = (obj = obj5);
		}
		return (game.net.data.StoC.SCGuildStatus_0x1B4)obj4;
	}

	/// <summary>
	/// Writes the star count, the evaluation flag and a template id as varints in fields 1, 2 and
	/// 3, then the stored extension data. Each field is included even when it is zero or false.
	/// </summary>
	private static void Write(game.net.data.StoC.SCHaveSubmitOdds_0x22B obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCHaveSubmitOdds_0x22B))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCHaveSubmitOdds_0x22B), obj.GetType());
		}
		uint val = obj.star_count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		// The flag is written as 1 or 0 after header byte 0x10, that is (2 << 3) | 0.
		bool val2 = obj.have_submit_card_evaluate;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(val2, writer);
		uint val3 = obj.id_template;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
