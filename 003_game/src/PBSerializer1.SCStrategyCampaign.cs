public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Builds or fills a SCShopItemBuy_0x196 from the current message region. Each field header
	/// picks one of five known fields, and the object is created lazily on the first header seen.
	/// Any other field number is kept as extension data. When the caller passes an existing
	/// instance, fields present on the wire overwrite it and absent ones keep their values, so the
	/// method merges rather than replaces.
	/// </summary>
	private static game.net.data.StoC.SCShopItemBuy_0x196 Read(game.net.data.StoC.SCShopItemBuy_0x196 instance, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields 0 once the enclosing sub-item or the stream is exhausted, which
		// ends the loop. A positive value is the protobuf field number; for example, tag byte 0x18
		// is (3 << 3) | 0 and gives 3.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// Each branch repeats this lazy creation so the instance exists before its first
				// field is stored. NoteObject registers the new object with the reader right after
				// construction, before any field is filled.
				if (instance == null)
				{
					game.net.data.StoC.SCShopItemBuy_0x196 _ = (instance = new game.net.data.StoC.SCShopItemBuy_0x196());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				// Wire fields 1 to 3 are varints read as uint; a value such as 300 arrives as the
				// bytes 0xAC 0x02.
				uint result = source.ReadUInt32();
				instance.result = result;
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCShopItemBuy_0x196 _ = (instance = new game.net.data.StoC.SCShopItemBuy_0x196());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				uint idshop = source.ReadUInt32();
				instance.idshop = idshop;
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCShopItemBuy_0x196 _ = (instance = new game.net.data.StoC.SCShopItemBuy_0x196());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				uint iD = source.ReadUInt32();
				instance.id = iD;
				continue;
			}
			if (num == 4)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCShopItemBuy_0x196 _ = (instance = new game.net.data.StoC.SCShopItemBuy_0x196());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				// The current consume object is handed to the nested Read, so a sub-message
				// arriving for an instance that already holds one merges into it instead of
				// replacing it.
				game.net.data.StoC.Consume obj = instance.consume;
				// StartSubItem reads the length prefix and confines the reader to that many bytes,
				// so the nested Read's header loop stops at the boundary. EndSubItem then restores
				// the outer limit, which means the pair must stay balanced around every nested
				// call.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.Consume consume = Read(obj, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				// Assigning only a non-null result keeps any previous consume when the nested read
				// yields nothing.
				if (consume != null)
				{
					instance.consume = consume;
				}
				continue;
			}
			if (num == 5)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCShopItemBuy_0x196 _ = (instance = new game.net.data.StoC.SCShopItemBuy_0x196());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				// Field 5 follows the same merge pattern as field 4, with a Treasure sub-message
				// stored in bonus.
				game.net.data.StoC.Treasure obj2 = instance.bonus;
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.Treasure treasure = Read(obj2, source);
				ProtoBuf.ProtoReader.EndSubItem(token2, source);
				if (treasure != null)
				{
					instance.bonus = treasure;
				}
				continue;
			}
			// This is reached only for field numbers without a branch. The instance is still
			// created so the unknown field has somewhere to be stored.
			if (instance == null)
			{
				game.net.data.StoC.SCShopItemBuy_0x196 _ = (instance = new game.net.data.StoC.SCShopItemBuy_0x196());
				ProtoBuf.ProtoReader.NoteObject(_, source);
			}
			// AppendExtensionData copies the unread field into the instance's extension storage,
			// so a later Write of the same type can emit it again through
			// ProtoWriter.AppendExtensionData.
			source.AppendExtensionData(instance);
		}
		// An empty region with no headers at all still produces a fresh object here, so the method
		// returns a non-null instance on every path.
		if (instance == null)
		{
			game.net.data.StoC.SCShopItemBuy_0x196 _ = (instance = new game.net.data.StoC.SCShopItemBuy_0x196());
			ProtoBuf.ProtoReader.NoteObject(_, source);
		}
		return instance;
	}

	/// <summary>
	/// Serializes SCShowCard_0x11B as up to two varint fields followed by any retained unknown
	/// fields. It must agree with the Read below on field numbers and wire types, or round trips
	/// break.
	/// </summary>
	private static void Write(game.net.data.StoC.SCShowCard_0x11B instance, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. Any other runtime type is passed to
		// ThrowUnexpectedSubtype instead of being written as this type with its extra members
		// silently dropped.
		if (instance.GetType() != typeof(game.net.data.StoC.SCShowCard_0x11B))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCShowCard_0x11B), instance.GetType());
		}
		uint result = instance.result;
		// result is written even when it is 0, so field 1 is always present. With result 5 the
		// output starts 0x08 0x05: the tag (1 << 3) | 0, then the varint.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		uint idcard = instance.idcard;
		// An idcard of 0 is left off the wire. The reader then never touches idcard, so it stays
		// at whatever the fresh object holds.
		if (idcard != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(idcard, dest);
		}
		// Unknown fields captured by an earlier Read go last, after all known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirror of the Write above: fields 1 and 2 fill result and idcard, other numbers go to
	/// extension data, and an empty region still returns a new object.
	/// </summary>
	private static game.net.data.StoC.SCShowCard_0x11B Read(game.net.data.StoC.SCShowCard_0x11B instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCShowCard_0x11B _ = (instance = new game.net.data.StoC.SCShowCard_0x11B());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				uint result = source.ReadUInt32();
				instance.result = result;
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCShowCard_0x11B _ = (instance = new game.net.data.StoC.SCShowCard_0x11B());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				uint idcard = source.ReadUInt32();
				instance.idcard = idcard;
				continue;
			}
			if (instance == null)
			{
				game.net.data.StoC.SCShowCard_0x11B _ = (instance = new game.net.data.StoC.SCShowCard_0x11B());
				ProtoBuf.ProtoReader.NoteObject(_, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.StoC.SCShowCard_0x11B _ = (instance = new game.net.data.StoC.SCShowCard_0x11B());
			ProtoBuf.ProtoReader.NoteObject(_, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a tier rank-up reply: result as field 1, each consume as its own length-delimited
	/// field 2 entry, the strategy book as field 3, then any retained unknown fields.
	/// </summary>
	private static void Write(game.net.data.StoC.SCStrategyBookTierRankUp_0x703 instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.SCStrategyBookTierRankUp_0x703))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCStrategyBookTierRankUp_0x703), instance.GetType());
		}
		uint result = instance.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		System.Collections.Generic.List<game.net.data.StoC.Consume> consumes = instance.consumes;
		// A null list writes nothing, and so does an empty list, so the reader cannot tell the two
		// apart.
		if (consumes != null)
		{
			foreach (game.net.data.StoC.Consume current in consumes)
			{
				// Every element gets its own header, which is the unpacked repeated form. Tag 0x12
				// is (2 << 3) | 2, the length-delimited wire type named String here.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				// StartSubItem sets up the length prefix, and EndSubItem completes it once
				// Write(current) has emitted the element's fields.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		game.net.data.StoC.db_character_strategy_book strategy_book = instance.strategy_book;
		// strategy_book is optional on the wire: a null reference leaves field 3 out entirely.
		if (strategy_book != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(strategy_book, dest);
			Write(strategy_book, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the rank-up reply. Field 2 repeats, so it is handled by an inner loop that drains
	/// consecutive entries, while field 3 merges into any existing strategy_book.
	/// </summary>
	private static game.net.data.StoC.SCStrategyBookTierRankUp_0x703 Read(game.net.data.StoC.SCStrategyBookTierRankUp_0x703 instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyBookTierRankUp_0x703 _ = (instance = new game.net.data.StoC.SCStrategyBookTierRankUp_0x703());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				uint result = source.ReadUInt32();
				instance.result = result;
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyBookTierRankUp_0x703 _ = (instance = new game.net.data.StoC.SCStrategyBookTierRankUp_0x703());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				// Elements are appended to the list the instance already holds, so reading into a
				// reused instance adds to its earlier consumes rather than replacing them.
				System.Collections.Generic.List<game.net.data.StoC.Consume> list = instance.consumes;
				if (list == null)
				{
					list = new System.Collections.Generic.List<game.net.data.StoC.Consume>();
				}
				// The current field number is captured so the inner loop can recognize further
				// entries of the same repeated field.
				int fieldNumber = source.FieldNumber;
				// The do-while runs once for the header already read, then continues while
				// TryReadFieldHeader finds the same field number next. A different number is left
				// unconsumed so the outer loop can dispatch it; three back-to-back field 2 entries
				// make this loop run three times.
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Each element is read with a null target, so every entry becomes a new
					// Consume rather than a merge into an older one.
					game.net.data.StoC.Consume obj = Read((game.net.data.StoC.Consume)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(obj);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyBookTierRankUp_0x703 _ = (instance = new game.net.data.StoC.SCStrategyBookTierRankUp_0x703());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				game.net.data.StoC.db_character_strategy_book obj3 = instance.strategy_book;
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.db_character_strategy_book dB_character_strategy_book = Read(obj3, source);
				ProtoBuf.ProtoReader.EndSubItem(token3, source);
				// As with the other sub-messages, a null result from the nested Read leaves the
				// previous strategy_book in place.
				if (dB_character_strategy_book != null)
				{
					instance.strategy_book = dB_character_strategy_book;
				}
				continue;
			}
			if (instance == null)
			{
				game.net.data.StoC.SCStrategyBookTierRankUp_0x703 _ = (instance = new game.net.data.StoC.SCStrategyBookTierRankUp_0x703());
				ProtoBuf.ProtoReader.NoteObject(_, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.StoC.SCStrategyBookTierRankUp_0x703 _ = (instance = new game.net.data.StoC.SCStrategyBookTierRankUp_0x703());
			ProtoBuf.ProtoReader.NoteObject(_, source);
		}
		return instance;
	}

	/// <summary>
	/// Uses the same layout as the rank-up writer: result, repeated consume entries as field 2, an
	/// optional strategy book as field 3, then extension data. The two types share field numbers
	/// but remain separate message types with separate readers.
	/// </summary>
	private static void Write(game.net.data.StoC.SCStrategyBookTierUnlock_0x702 instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.SCStrategyBookTierUnlock_0x702))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCStrategyBookTierUnlock_0x702), instance.GetType());
		}
		uint result = instance.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		System.Collections.Generic.List<game.net.data.StoC.Consume> consumes = instance.consumes;
		if (consumes != null)
		{
			foreach (game.net.data.StoC.Consume current in consumes)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		game.net.data.StoC.db_character_strategy_book strategy_book = instance.strategy_book;
		if (strategy_book != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(strategy_book, dest);
			Write(strategy_book, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reader paired with the tier-unlock Write above, following the rank-up reader's scheme: lazy
	/// creation, an inner loop for repeated field 2 and a merge for field 3.
	/// </summary>
	private static game.net.data.StoC.SCStrategyBookTierUnlock_0x702 Read(game.net.data.StoC.SCStrategyBookTierUnlock_0x702 instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyBookTierUnlock_0x702 _ = (instance = new game.net.data.StoC.SCStrategyBookTierUnlock_0x702());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				uint result = source.ReadUInt32();
				instance.result = result;
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyBookTierUnlock_0x702 _ = (instance = new game.net.data.StoC.SCStrategyBookTierUnlock_0x702());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				System.Collections.Generic.List<game.net.data.StoC.Consume> list = instance.consumes;
				if (list == null)
				{
					list = new System.Collections.Generic.List<game.net.data.StoC.Consume>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// A null target again makes each consume entry a separate new object appended
					// in wire order.
					game.net.data.StoC.Consume obj = Read((game.net.data.StoC.Consume)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(obj);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyBookTierUnlock_0x702 _ = (instance = new game.net.data.StoC.SCStrategyBookTierUnlock_0x702());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				game.net.data.StoC.db_character_strategy_book obj3 = instance.strategy_book;
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.db_character_strategy_book dB_character_strategy_book = Read(obj3, source);
				ProtoBuf.ProtoReader.EndSubItem(token3, source);
				if (dB_character_strategy_book != null)
				{
					instance.strategy_book = dB_character_strategy_book;
				}
				continue;
			}
			if (instance == null)
			{
				game.net.data.StoC.SCStrategyBookTierUnlock_0x702 _ = (instance = new game.net.data.StoC.SCStrategyBookTierUnlock_0x702());
				ProtoBuf.ProtoReader.NoteObject(_, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.StoC.SCStrategyBookTierUnlock_0x702 _ = (instance = new game.net.data.StoC.SCStrategyBookTierUnlock_0x702());
			ProtoBuf.ProtoReader.NoteObject(_, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes the campaign-enter reply with eight fields in ascending number order. Scalar fields
	/// 1, 2, 4 and 6 and the bool in field 8 are written unconditionally, while the repeated city
	/// list and the two sub-messages in fields 5 and 7 are skipped when null.
	/// </summary>
	private static void Write(game.net.data.StoC.SCStrategyCampaignEnter_0x230 instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.SCStrategyCampaignEnter_0x230))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCStrategyCampaignEnter_0x230), instance.GetType());
		}
		uint result = instance.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		uint idstrategy = instance.idstrategy;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(idstrategy, dest);
		System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_city> strategy_citys = instance.strategy_citys;
		if (strategy_citys != null)
		{
			// Each city becomes a separate field 3 entry, tag 0x1A = (3 << 3) | 2, with its own
			// length prefix.
			foreach (game.net.data.StoC.db_character_strategy_city current in strategy_citys)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// team_limit comes after the repeated cities because fields are written in number order.
		// The reader does not depend on this order, since it dispatches on each header.
		uint team_limit = instance.team_limit;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(team_limit, dest);
		game.net.data.StoC.Treasure treasure = instance.treasure;
		if (treasure != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(treasure, dest);
			Write(treasure, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		}
		uint strategy_challenge = instance.strategy_challenge;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(strategy_challenge, dest);
		// The member is spelled stratgy_setting; field 7 carries it only when it is non-null.
		game.net.data.StoC.db_character_strategy_setting stratgy_setting = instance.stratgy_setting;
		if (stratgy_setting != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(stratgy_setting, dest);
			Write(stratgy_setting, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
		}
		bool is_key = instance.is_key;
		// The bool goes out as a one-byte varint, 0 or 1, after tag 0x40 = (8 << 3) | 0. It is
		// written even when false.
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(is_key, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads all eight campaign-enter fields by number. Scalars overwrite existing values, the city
	/// list accumulates through an inner loop, and the treasure and strategy setting sub-messages
	/// merge into existing values.
	/// </summary>
	private static game.net.data.StoC.SCStrategyCampaignEnter_0x230 Read(game.net.data.StoC.SCStrategyCampaignEnter_0x230 instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyCampaignEnter_0x230 _ = (instance = new game.net.data.StoC.SCStrategyCampaignEnter_0x230());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				uint result = source.ReadUInt32();
				instance.result = result;
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyCampaignEnter_0x230 _ = (instance = new game.net.data.StoC.SCStrategyCampaignEnter_0x230());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				uint idstrategy = source.ReadUInt32();
				instance.idstrategy = idstrategy;
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyCampaignEnter_0x230 _ = (instance = new game.net.data.StoC.SCStrategyCampaignEnter_0x230());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_city> list = instance.strategy_citys;
				if (list == null)
				{
					list = new System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_city>();
				}
				// Uses the same repeated-field scheme as the consume lists: consecutive field 3
				// entries are drained here, and each city is read into a new object.
				int fieldNumber = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					game.net.data.StoC.db_character_strategy_city obj = Read((game.net.data.StoC.db_character_strategy_city)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(obj);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (num == 4)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyCampaignEnter_0x230 _ = (instance = new game.net.data.StoC.SCStrategyCampaignEnter_0x230());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				uint team_limit = source.ReadUInt32();
				instance.team_limit = team_limit;
				continue;
			}
			if (num == 5)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyCampaignEnter_0x230 _ = (instance = new game.net.data.StoC.SCStrategyCampaignEnter_0x230());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				// The treasure sub-message goes through the same Start/End pairing as the others.
				// The balance matters, because a skipped EndSubItem would leave the reader
				// confined to the nested length.
				game.net.data.StoC.Treasure obj3 = instance.treasure;
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.Treasure treasure5 = Read(obj3, source);
				ProtoBuf.ProtoReader.EndSubItem(token3, source);
				if (treasure5 != null)
				{
					instance.treasure = treasure5;
				}
				continue;
			}
			if (num == 6)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyCampaignEnter_0x230 _ = (instance = new game.net.data.StoC.SCStrategyCampaignEnter_0x230());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				uint strategy_challenge = source.ReadUInt32();
				instance.strategy_challenge = strategy_challenge;
				continue;
			}
			if (num == 7)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyCampaignEnter_0x230 _ = (instance = new game.net.data.StoC.SCStrategyCampaignEnter_0x230());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				game.net.data.StoC.db_character_strategy_setting obj4 = instance.stratgy_setting;
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.db_character_strategy_setting dB_character_strategy_setting = Read(obj4, source);
				ProtoBuf.ProtoReader.EndSubItem(token4, source);
				if (dB_character_strategy_setting != null)
				{
					instance.stratgy_setting = dB_character_strategy_setting;
				}
				continue;
			}
			if (num == 8)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyCampaignEnter_0x230 _ = (instance = new game.net.data.StoC.SCStrategyCampaignEnter_0x230());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				// ReadBoolean decodes the varint; the paired Write only ever emits 0 or 1 here.
				bool is_key = source.ReadBoolean();
				instance.is_key = is_key;
				continue;
			}
			if (instance == null)
			{
				game.net.data.StoC.SCStrategyCampaignEnter_0x230 _ = (instance = new game.net.data.StoC.SCStrategyCampaignEnter_0x230());
				ProtoBuf.ProtoReader.NoteObject(_, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.StoC.SCStrategyCampaignEnter_0x230 _ = (instance = new game.net.data.StoC.SCStrategyCampaignEnter_0x230());
			ProtoBuf.ProtoReader.NoteObject(_, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes the give-up reply: result and idstrategy are always emitted, even when 0, followed by
	/// any retained unknown fields.
	/// </summary>
	private static void Write(game.net.data.StoC.SCStrategyGiveUp_0x232 instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.SCStrategyGiveUp_0x232))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCStrategyGiveUp_0x232), instance.GetType());
		}
		uint result = instance.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		uint idstrategy = instance.idstrategy;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(idstrategy, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Two-field reader paired with the give-up Write. If idstrategy is absent, the property keeps
	/// its constructed value, and unknown fields are retained for re-serialization.
	/// </summary>
	private static game.net.data.StoC.SCStrategyGiveUp_0x232 Read(game.net.data.StoC.SCStrategyGiveUp_0x232 instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyGiveUp_0x232 _ = (instance = new game.net.data.StoC.SCStrategyGiveUp_0x232());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				uint result = source.ReadUInt32();
				instance.result = result;
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					game.net.data.StoC.SCStrategyGiveUp_0x232 _ = (instance = new game.net.data.StoC.SCStrategyGiveUp_0x232());
					ProtoBuf.ProtoReader.NoteObject(_, source);
				}
				uint idstrategy = source.ReadUInt32();
				instance.idstrategy = idstrategy;
				continue;
			}
			if (instance == null)
			{
				game.net.data.StoC.SCStrategyGiveUp_0x232 _ = (instance = new game.net.data.StoC.SCStrategyGiveUp_0x232());
				ProtoBuf.ProtoReader.NoteObject(_, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.StoC.SCStrategyGiveUp_0x232 _ = (instance = new game.net.data.StoC.SCStrategyGiveUp_0x232());
			ProtoBuf.ProtoReader.NoteObject(_, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes the quest-start reply. result, idquest, progress and idstrategy always go out as
	/// varints, while data, issweep, sweep_consume and battle_end are written only when present or
	/// true.
	/// </summary>
	private static void Write(game.net.data.StoC.SCStrategyQuestStart_0x231 instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.SCStrategyQuestStart_0x231))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCStrategyQuestStart_0x231), instance.GetType());
		}
		uint result = instance.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
		uint idquest = instance.idquest;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(idquest, dest);
		uint progress = instance.progress;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(progress, dest);
		byte[] data = instance.data;
		// A null array omits field 4, but an empty non-null array is still written as a header
		// with length 0, so the two cases differ on the wire.
		if (data != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			// WriteBytes emits the length prefix itself, which is why raw bytes need no
			// StartSubItem.
			ProtoBuf.ProtoWriter.WriteBytes(data, dest);
		}
		uint idstrategy = instance.idstrategy;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(idstrategy, dest);
		bool issweep = instance.issweep;
		// A false issweep is left off the wire, unlike is_key in the campaign-enter writer, which
		// is always written.
		if (issweep)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(issweep, dest);
		}
		game.net.data.StoC.Consume sweep_consume = instance.sweep_consume;
		if (sweep_consume != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(sweep_consume, dest);
			Write(sweep_consume, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// battle_end nests a whole message as field 8. Its own Write runs inside the
		// length-delimited wrapper, so every field it emits counts toward the prefix that
		// EndSubItem completes.
		game.net.data.StoC.SCBattleEnd_0x103 battle_end = instance.battle_end;
		if (battle_end != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(battle_end, dest);
			Write(battle_end, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		}
		// Retained unknown fields again go last, after field 8.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
