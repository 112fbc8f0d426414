public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Builds or fills an ArenaPlayer from the reader's current message. When instanceValue is
	/// null, the object is created lazily on the first field seen, or after the loop if no field
	/// arrived. Every case repeats that check because any field number may come first. Fields 6 and
	/// 7 are zigzag-decoded signed ints. The others are plain varints, a bool or a string.
	/// </summary>
	private static cross.ArenaPlayer Read(cross.ArenaPlayer instanceValue, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or 0 once the enclosing sub-item or the
		// stream is exhausted, and 0 ends the loop. Fields may come in any order. A field number
		// that repeats overwrites the value it set earlier.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// Field numbers other than 1 to 10 are not dropped. They are stored as extension data
			// on the instance, which is why the instance is cast to IExtensible here.
			default:
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayer)(obj = new cross.ArenaPlayer());
					// NoteObject registers the new instance with the reader straight after
					// creation, before any field value is assigned to it.
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue);
				break;
			case 1:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayer)(obj = new cross.ArenaPlayer());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// Field 1 is read as an unsigned 64-bit varint, so the whole ulong range of iduser
				// round-trips.
				ulong value6 = source.ReadUInt64();
				instanceValue.iduser = value6;
				break;
			}
			case 2:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayer)(obj = new cross.ArenaPlayer());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				string text = source.ReadString();
				// A null result leaves name as it was, so the constructor's value survives rather
				// than being replaced by null.
				if (text != null)
				{
					instanceValue.name = text;
				}
				break;
			}
			case 3:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayer)(obj = new cross.ArenaPlayer());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint value6 = source.ReadUInt32();
				instanceValue.level = value6;
				break;
			}
			case 4:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayer)(obj = new cross.ArenaPlayer());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint value6 = source.ReadUInt32();
				instanceValue.power = value6;
				break;
			}
			case 5:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayer)(obj = new cross.ArenaPlayer());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint value6 = source.ReadUInt32();
				instanceValue.rank = value6;
				break;
			}
			case 6:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayer)(obj = new cross.ArenaPlayer());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// Hint tells the reader that the varint for this field is zigzag-encoded. A wire
				// value of 5 then decodes to -3, and 4 decodes to 2. Without the hint, 5 would
				// come back as 5.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int value6 = source.ReadInt32();
				instanceValue.score = value6;
				break;
			}
			case 7:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayer)(obj = new cross.ArenaPlayer());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// index uses the same zigzag hint as score, so a writer must send field 7 with
				// SignedVariant for negative values to round-trip.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int value6 = source.ReadInt32();
				instanceValue.index = value6;
				break;
			}
			case 8:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayer)(obj = new cross.ArenaPlayer());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// ReadBoolean reads a varint, and a non-zero value gives true.
				bool value6 = source.ReadBoolean();
				instanceValue.killed = value6;
				break;
			}
			case 9:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayer)(obj = new cross.ArenaPlayer());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint value6 = source.ReadUInt32();
				instanceValue.id = value6;
				break;
			}
			case 10:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayer)(obj = new cross.ArenaPlayer());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint value6 = source.ReadUInt32();
				instanceValue.card_count = value6;
				break;
			}
			}
		}
		// If the message carried no fields at all, a fresh, noted ArenaPlayer is still created
		// here, so this method does not return null.
		if (instanceValue == null)
		{
			object obj;
			instanceValue = (cross.ArenaPlayer)(obj = new cross.ArenaPlayer());
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return instanceValue;
	}

	/// <summary>
	/// Serializes ArenaPlayers as one length-delimited ArenaPlayer sub-message per list entry, each
	/// under field 1, followed by any stored extension data.
	/// </summary>
	private static void Write(cross.ArenaPlayers instanceValue, global::ProtoBuf.ProtoWriter dest)
	{
		// This is an exact type check. An instance of a derived type is rejected through
		// ThrowUnexpectedSubtype instead of being written with only the base type's fields.
		if ((object)instanceValue.GetType() != typeof(cross.ArenaPlayers))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ArenaPlayers), instanceValue.GetType());
		}
		System.Collections.Generic.List<cross.ArenaPlayer> players = instanceValue.players;
		// A null list produces no bytes for field 1. An empty list also produces none, so the two
		// cases look the same on the wire.
		if (players != null)
		{
			System.Collections.Generic.List<cross.ArenaPlayer> collection = players;
			foreach (cross.ArenaPlayer current in collection)
			{
				// Each element gets its own header. For field 1 with wire type String, the header
				// byte is (1 << 3) | 2 = 0x0A. The elements are not packed, which matches the
				// per-element loop in the reader.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				// StartSubItem opens a length-prefixed block, and EndSubItem closes it using the
				// token, so the prefix covers exactly the bytes the nested Write emits. The two
				// calls must stay paired and in this order.
				global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		// Unknown fields captured by an earlier Read are written back after the known fields, so
		// they survive a read-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue, dest);
	}

	/// <summary>
	/// Reads ArenaPlayers. Each occurrence of field 1 is an embedded ArenaPlayer read by the
	/// overload above, and every other field number goes to extension data.
	/// </summary>
	private static cross.ArenaPlayers Read(cross.ArenaPlayers instanceValue, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayers)(obj = new cross.ArenaPlayers());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue);
				break;
			case 1:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaPlayers)(obj = new cross.ArenaPlayers());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// The loop below appends to this local list. It is the instance's existing players
				// list when there is one, and otherwise a newly created list.
				System.Collections.Generic.List<cross.ArenaPlayer> players = instanceValue.players;
				if (players == null)
				{
					players = new System.Collections.Generic.List<cross.ArenaPlayer>();
				}
				// The current field number is saved so that TryReadFieldHeader consumes the next
				// header only when it repeats that number. A run of consecutive elements is read
				// in one pass, and any other header is left for the outer while loop.
				int num2 = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<cross.ArenaPlayer> list = players;
					// StartSubItem reads the length prefix and confines reading to that span. The
					// inner Read therefore gets 0 from ReadFieldHeader at the element's end rather
					// than at the end of the outer message.
					global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null makes the inner Read create a new ArenaPlayer for each element
					// instead of merging into an existing object.
					cross.ArenaPlayer item = Read((cross.ArenaPlayer)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(num2));
				break;
			}
			}
		}
		if (instanceValue == null)
		{
			object obj;
			instanceValue = (cross.ArenaPlayers)(obj = new cross.ArenaPlayers());
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return instanceValue;
	}

	/// <summary>
	/// Writes ArenaRankItem fields 1 to 7 in number order. All numeric fields are written even when
	/// zero, and only a null name is skipped. score is a uint sent as a plain varint, while index
	/// is a zigzag-encoded int.
	/// </summary>
	private static void Write(cross.ArenaRankItem instanceValue, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)instanceValue.GetType() != typeof(cross.ArenaRankItem))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ArenaRankItem), instanceValue.GetType());
		}
		ulong iduser = instanceValue.iduser;
		// Worked example: iduser 300 is written as header 0x08 followed by the varint bytes 0xAC
		// 0x02, because 300 & 0x7F = 0x2C, which gets the continuation bit, and 300 >> 7 = 2.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt64(iduser, dest);
		string name = instanceValue.name;
		// A null name is omitted entirely. The reader then never reaches case 2 and keeps its own
		// default for name.
		if (name != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(name, dest);
		}
		uint rank = instanceValue.rank;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(rank, dest);
		uint level = instanceValue.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(level, dest);
		uint power = instanceValue.power;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(power, dest);
		// score is unsigned in this type, so it goes out as an ordinary varint. The matching
		// reader case 6 uses ReadUInt32 with no hint.
		uint score = instanceValue.score;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(score, dest);
		int index = instanceValue.index;
		// Zigzag maps -1 to 1 and 1 to 2, so small negative indexes stay one byte. The header for
		// field 7 with wire type 0 is (7 << 3) = 0x38.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(index, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue, dest);
	}

	/// <summary>
	/// Mirrors the writer above. Here field 3 is rank and field 4 is level, which is the reverse of
	/// ArenaPlayer, where 3 is level and 4 is rank. The two numberings must be kept apart when
	/// either type is edited.
	/// </summary>
	private static cross.ArenaRankItem Read(cross.ArenaRankItem instanceValue, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankItem)(obj = new cross.ArenaRankItem());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue);
				break;
			case 1:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankItem)(obj = new cross.ArenaRankItem());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				ulong value = source.ReadUInt64();
				instanceValue.iduser = value;
				break;
			}
			case 2:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankItem)(obj = new cross.ArenaRankItem());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// As in the other readers, a null string does not overwrite name.
				string text = source.ReadString();
				if (text != null)
				{
					instanceValue.name = text;
				}
				break;
			}
			case 3:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankItem)(obj = new cross.ArenaRankItem());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint value = source.ReadUInt32();
				instanceValue.rank = value;
				break;
			}
			case 4:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankItem)(obj = new cross.ArenaRankItem());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint value = source.ReadUInt32();
				instanceValue.level = value;
				break;
			}
			case 5:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankItem)(obj = new cross.ArenaRankItem());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint value = source.ReadUInt32();
				instanceValue.power = value;
				break;
			}
			case 6:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankItem)(obj = new cross.ArenaRankItem());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint value = source.ReadUInt32();
				instanceValue.score = value;
				break;
			}
			case 7:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankItem)(obj = new cross.ArenaRankItem());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// This hint matches the writer's SignedVariant for field 7. Without it, an index
				// of -1, sent as 1, would be read back as 1.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int value = source.ReadInt32();
				instanceValue.index = value;
				break;
			}
			}
		}
		// An empty sub-message still yields a noted default ArenaRankItem rather than null.
		if (instanceValue == null)
		{
			object obj;
			instanceValue = (cross.ArenaRankItem)(obj = new cross.ArenaRankItem());
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return instanceValue;
	}

	/// <summary>
	/// Writes ArenaRankItems: time is always written first as field 1, then each entry of items
	/// becomes its own length-delimited field-2 sub-message.
	/// </summary>
	private static void Write(cross.ArenaRankItems instanceValue, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)instanceValue.GetType() != typeof(cross.ArenaRankItems))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ArenaRankItems), instanceValue.GetType());
		}
		uint time = instanceValue.time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// time is written even when it is 0, so field 1 is present in every ArenaRankItems this
		// method emits.
		global::ProtoBuf.ProtoWriter.WriteUInt32(time, dest);
		System.Collections.Generic.List<cross.ArenaRankItem> items = instanceValue.items;
		if (items != null)
		{
			System.Collections.Generic.List<cross.ArenaRankItem> collection = items;
			foreach (cross.ArenaRankItem current in collection)
			{
				// For field 2 with wire type String, the header byte is (2 << 3) | 2 = 0x12, and
				// it is repeated before every item.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue, dest);
	}

	/// <summary>
	/// Reads ArenaRankItems. Field 1 sets time, each field-2 run adds ArenaRankItem entries, and
	/// anything else becomes extension data.
	/// </summary>
	private static cross.ArenaRankItems Read(cross.ArenaRankItems instanceValue, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankItems)(obj = new cross.ArenaRankItems());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue);
				break;
			case 1:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankItems)(obj = new cross.ArenaRankItems());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint value = source.ReadUInt32();
				instanceValue.time = value;
				break;
			}
			case 2:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankItems)(obj = new cross.ArenaRankItems());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// The loop below appends to this local list. It is the instance's items list when
				// that already exists, and otherwise a new list.
				System.Collections.Generic.List<cross.ArenaRankItem> items = instanceValue.items;
				if (items == null)
				{
					items = new System.Collections.Generic.List<cross.ArenaRankItem>();
				}
				// Consecutive field-2 headers are consumed inside the do/while. If a field-1
				// header interrupts the run, the outer loop handles it and a later field-2 header
				// starts a new run.
				int num2 = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<cross.ArenaRankItem> list = items;
					global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each item is read into a new ArenaRankItem, bounded by the sub-item span
					// that StartSubItem set up.
					cross.ArenaRankItem item = Read((cross.ArenaRankItem)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(num2));
				break;
			}
			}
		}
		if (instanceValue == null)
		{
			object obj;
			instanceValue = (cross.ArenaRankItems)(obj = new cross.ArenaRankItems());
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return instanceValue;
	}

	/// <summary>
	/// Writes ArenaRankSetting with id as an unsigned varint in field 1 and position as a zigzag
	/// int in field 2, both always written. For example, position -2 becomes header 0x10 followed
	/// by zigzag value 3.
	/// </summary>
	private static void Write(cross.ArenaRankSetting instanceValue, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)instanceValue.GetType() != typeof(cross.ArenaRankSetting))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ArenaRankSetting), instanceValue.GetType());
		}
		uint id = instanceValue.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
		int position = instanceValue.position;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(position, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue, dest);
	}

	/// <summary>
	/// Reads ArenaRankSetting. Fields 1 and 2 map to id and position, and any other number is kept
	/// as extension data on the instance.
	/// </summary>
	private static cross.ArenaRankSetting Read(cross.ArenaRankSetting instanceValue, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankSetting)(obj = new cross.ArenaRankSetting());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue);
				break;
			case 1:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankSetting)(obj = new cross.ArenaRankSetting());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint value = source.ReadUInt32();
				instanceValue.id = value;
				break;
			}
			case 2:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankSetting)(obj = new cross.ArenaRankSetting());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// position was written with SignedVariant, so the reader must zigzag-decode it
				// here. Otherwise a stored 3 would read as 3 instead of -2.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int value = source.ReadInt32();
				instanceValue.position = value;
				break;
			}
			}
		}
		if (instanceValue == null)
		{
			object obj;
			instanceValue = (cross.ArenaRankSetting)(obj = new cross.ArenaRankSetting());
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return instanceValue;
	}

	/// <summary>
	/// Writes each settings entry as a separate length-delimited field-1 sub-message. A null list
	/// writes nothing before the extension data.
	/// </summary>
	private static void Write(cross.ArenaRankSettings instanceValue, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)instanceValue.GetType() != typeof(cross.ArenaRankSettings))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ArenaRankSettings), instanceValue.GetType());
		}
		System.Collections.Generic.List<cross.ArenaRankSetting> settings = instanceValue.settings;
		if (settings != null)
		{
			System.Collections.Generic.List<cross.ArenaRankSetting> collection = settings;
			foreach (cross.ArenaRankSetting current in collection)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue, dest);
	}

	/// <summary>
	/// Reads ArenaRankSettings, collecting consecutive field-1 sub-messages into ArenaRankSetting
	/// objects through the reader above.
	/// </summary>
	private static cross.ArenaRankSettings Read(cross.ArenaRankSettings instanceValue, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankSettings)(obj = new cross.ArenaRankSettings());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue);
				break;
			case 1:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaRankSettings)(obj = new cross.ArenaRankSettings());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				System.Collections.Generic.List<cross.ArenaRankSetting> settings = instanceValue.settings;
				if (settings == null)
				{
					settings = new System.Collections.Generic.List<cross.ArenaRankSetting>();
				}
				// The field number is kept so that TryReadFieldHeader reads only further field-1
				// headers in this loop.
				int num2 = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<cross.ArenaRankSetting> list = settings;
					global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// A null argument makes the element reader allocate a new ArenaRankSetting for
					// every entry.
					cross.ArenaRankSetting item = Read((cross.ArenaRankSetting)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(num2));
				break;
			}
			}
		}
		if (instanceValue == null)
		{
			object obj;
			instanceValue = (cross.ArenaRankSettings)(obj = new cross.ArenaRankSettings());
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return instanceValue;
	}

	/// <summary>
	/// Writes ArenaReport fields 1 to 4 and 6 to 14; field number 5 is never emitted. Most fields
	/// are written unconditionally. Only name is skipped when null, revenge_battle is written only
	/// when true, and mypower only when non-zero.
	/// </summary>
	private static void Write(cross.ArenaReport instanceValue, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)instanceValue.GetType() != typeof(cross.ArenaReport))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ArenaReport), instanceValue.GetType());
		}
		ulong idreport = instanceValue.idreport;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt64(idreport, dest);
		ulong idopponent = instanceValue.idopponent;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt64(idopponent, dest);
		string name = instanceValue.name;
		if (name != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(name, dest);
		}
		uint level = instanceValue.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(level, dest);
		bool isattack = instanceValue.isattack;
		// Numbering jumps from 4 to 6 here. The reader has no case 5, so a field 5 from another
		// source ends up in extension data.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isattack, dest);
		bool iswin = instanceValue.iswin;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(iswin, dest);
		uint time = instanceValue.time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(time, dest);
		int score = instanceValue.score;
		// score and the two battle fields (11 and 12) are signed and zigzag-encoded. level, time
		// and power are unsigned plain varints.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(score, dest);
		uint power = instanceValue.power;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(power, dest);
		int battle_score = instanceValue.battle_score;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.SignedVariant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(battle_score, dest);
		int battle_coin = instanceValue.battle_coin;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.SignedVariant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(battle_coin, dest);
		bool revenge_battle = instanceValue.revenge_battle;
		// revenge_battle is written only when true; true becomes header (13 << 3) = 0x68 followed
		// by 0x01. A false value adds no bytes, and the reader then leaves the field at its
		// constructor value.
		if (revenge_battle)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(revenge_battle, dest);
		}
		uint mypower = instanceValue.mypower;
		// A mypower of zero is omitted. A mypower of 1500 becomes header (14 << 3) = 0x70 followed
		// by varint bytes 0xDC 0x0B, because 1500 & 0x7F = 0x5C plus the continuation bit, and
		// 1500 >> 7 = 11.
		if (mypower != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(mypower, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue, dest);
	}

	/// <summary>
	/// Reads ArenaReport. Cases 1 to 4 and 6 to 14 mirror the writer's field numbers and wire
	/// types, and any other number goes to extension data.
	/// </summary>
	private static cross.ArenaReport Read(cross.ArenaReport instanceValue, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue);
				break;
			case 1:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				ulong num2 = source.ReadUInt64();
				instanceValue.idreport = num2;
				break;
			}
			case 2:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				ulong num2 = source.ReadUInt64();
				instanceValue.idopponent = num2;
				break;
			}
			case 3:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					instanceValue.name = text;
				}
				break;
			}
			case 4:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint num3 = source.ReadUInt32();
				instanceValue.level = num3;
				break;
			}
			// Case 6 follows case 4 directly. This keeps the reader aligned with the writer, which
			// skips field 5.
			case 6:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				bool flag = source.ReadBoolean();
				instanceValue.isattack = flag;
				break;
			}
			case 7:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				bool flag = source.ReadBoolean();
				instanceValue.iswin = flag;
				break;
			}
			case 8:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint num3 = source.ReadUInt32();
				instanceValue.time = num3;
				break;
			}
			case 9:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// score, battle_score and battle_coin are each read with the SignedVariant hint,
				// matching how the writer emitted them.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int num4 = source.ReadInt32();
				instanceValue.score = num4;
				break;
			}
			case 10:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint num3 = source.ReadUInt32();
				instanceValue.power = num3;
				break;
			}
			case 11:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// battle_score may be negative. Its zigzag decoding relies on this hint, just as
				// score does.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int num4 = source.ReadInt32();
				instanceValue.battle_score = num4;
				break;
			}
			case 12:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// battle_coin is decoded the same way, so a wire value of 7 reads as -4.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int num4 = source.ReadInt32();
				instanceValue.battle_coin = num4;
				break;
			}
			case 13:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				bool flag = source.ReadBoolean();
				// If field 13 arrives, it holds whatever the sender encoded, including an explicit
				// false from a writer that does not skip it.
				instanceValue.revenge_battle = flag;
				break;
			}
			case 14:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// When field 14 is absent, mypower keeps the value the constructor gave it.
				uint num3 = source.ReadUInt32();
				instanceValue.mypower = num3;
				break;
			}
			}
		}
		// A report with no fields at all still produces a noted default ArenaReport.
		if (instanceValue == null)
		{
			object obj;
			instanceValue = (cross.ArenaReport)(obj = new cross.ArenaReport());
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return instanceValue;
	}

	/// <summary>
	/// Writes the reports list as repeated field-1 sub-messages, each wrapped in its own length
	/// prefix by the StartSubItem and EndSubItem pair.
	/// </summary>
	private static void Write(cross.ArenaReports instanceValue, global::ProtoBuf.ProtoWriter dest)
	{
		if ((object)instanceValue.GetType() != typeof(cross.ArenaReports))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(cross.ArenaReports), instanceValue.GetType());
		}
		System.Collections.Generic.List<cross.ArenaReport> reports = instanceValue.reports;
		if (reports != null)
		{
			System.Collections.Generic.List<cross.ArenaReport> collection = reports;
			foreach (cross.ArenaReport current in collection)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue, dest);
	}

	/// <summary>
	/// Reads ArenaReports by gathering runs of field-1 sub-messages into new ArenaReport objects.
	/// Other field numbers become extension data.
	/// </summary>
	private static cross.ArenaReports Read(cross.ArenaReports instanceValue, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReports)(obj = new cross.ArenaReports());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instanceValue);
				break;
			case 1:
			{
				if (instanceValue == null)
				{
					object obj;
					instanceValue = (cross.ArenaReports)(obj = new cross.ArenaReports());
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				System.Collections.Generic.List<cross.ArenaReport> reports = instanceValue.reports;
				if (reports == null)
				{
					reports = new System.Collections.Generic.List<cross.ArenaReport>();
				}
				// The saved field number lets TryReadFieldHeader keep consuming consecutive report
				// entries without returning to the outer switch.
				int num2 = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<cross.ArenaReport> list = reports;
					global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The reader is bounded by StartSubItem's span, so each ArenaReport stops at
					// its own length and does not read into the next entry.
					cross.ArenaReport item = Read((cross.ArenaReport)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(num2));
				break;
			}
			}
		}
		if (instanceValue == null)
		{
			object obj;
			instanceValue = (cross.ArenaReports)(obj = new cross.ArenaReports());
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return instanceValue;
	}
}
