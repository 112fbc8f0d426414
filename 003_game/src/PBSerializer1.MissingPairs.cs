/*
 * Serialises and parses protobuf messages by field number through protobuf-net's ProtoWriter and
 * ProtoReader, with one overload per class or enum. Each Write rejects subclasses, emits
 * non-default fields as a header plus a value, and wraps nested messages in
 * StartSubItem/EndSubItem blocks filled by the matching Write overload. It finishes by replaying
 * stored unknown fields. Each Read builds the object when handed null, loops over headers until
 * the reader returns zero, dispatches by number, and keeps unrecognised fields as extension data.
 * Overloads are picked by the static type of the first argument, so a typed null selects which
 * message to parse.
 */
using ProtoBuf;
using ProtoBuf.Meta;

// Write/Read pairs that the Serialize/Deserialize switches and the other pieces call but no piece holds;
// each follows the ProtoMember numbers and formats of its class.
public sealed partial class PBSerializer1 : TypeModel
{
	/// <summary>
	/// Both offsets are ZigZag encoded and skipped at zero, so a default GridOccupation writes only
	/// its extension data. An offset_x of -3 becomes header 0x08 ((1 &lt;&lt; 3) with varint type
	/// 0) followed by the single byte 5.
	/// </summary>
	private static void Write(global::Battle.Unit.GridOccupation obj, ProtoWriter writer)
	{
		// Only the exact type is accepted: a derived instance could carry members this routine
		// cannot see and would silently drop, so it throws instead.
		if (obj.GetType() != typeof(global::Battle.Unit.GridOccupation))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.Unit.GridOccupation), obj.GetType());
		if (obj.offset_x != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.offset_x, writer);
		}
		if (obj.offset_y != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.offset_y, writer);
		}
		// Called last so that fields kept by the default branch of Read are re-emitted after the
		// known ones and survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges into obj when one is passed, otherwise creates a fresh instance. Fields absent from
	/// the stream keep their current values, which for a new object are whatever its constructor
	/// set.
	/// </summary>
	private static global::Battle.Unit.GridOccupation Read(global::Battle.Unit.GridOccupation obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::Battle.Unit.GridOccupation();
			// Registers the instance the reader just created before any field is parsed, so
			// protobuf-net's object tracking sees it ahead of any nested content.
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		// ReadFieldHeader returns 0 at the end of the input or of the enclosing length-limited
		// sub-item, which ends the loop. Fields may come in any order, and a repeated scalar field
		// overwrites the earlier value.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// The hint makes ReadInt32 undo ZigZag to match the writer. Without it, a wire
				// value of 5 would come back as 5 rather than -3.
				reader.Hint(WireType.SignedVariant);
				obj.offset_x = reader.ReadInt32();
				break;
			case 2:
				reader.Hint(WireType.SignedVariant);
				obj.offset_y = reader.ReadInt32();
				break;
			default:
				// Unknown field numbers are copied verbatim into obj's extension data instead of
				// being skipped, so AppendExtensionData in the matching Write can replay them.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Same wire layout as GridOccupation, with ZigZag ints at fields 1 and 2, but filling x and y.
	/// A Grid at 0, 0 arrives as an empty message and leaves both at their defaults.
	/// </summary>
	private static global::Battle.Unit.FinisherSkill.Grid Read(global::Battle.Unit.FinisherSkill.Grid obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::Battle.Unit.FinisherSkill.Grid();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				reader.Hint(WireType.SignedVariant);
				obj.x = reader.ReadInt32();
				break;
			case 2:
				reader.Hint(WireType.SignedVariant);
				obj.y = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Writes up to fifteen fields in number order. Repeated ones (1, 8, 9, 14, 15) go out
	/// unpacked, one header per element, so a null list and an empty list both emit no bytes and
	/// read back alike.
	/// </summary>
	private static void Write(global::Battle.WaveData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Battle.WaveData))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.WaveData), obj.GetType());
		if (obj.enemy != null)
			foreach (var item in obj.enemy)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem opens a length-prefixed block, the NpcArmy overload writes the
				// body, and EndSubItem closes the block and settles its length. The token pairs
				// the two calls, so every nested message needs its own.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		// is_boss is sent only when true, as a varint 1 under header 0x10 ((2 << 3) with varint
		// type 0).
		if (obj.is_boss != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.is_boss, writer);
		}
		// Both null and the empty string are skipped, so when read back field_name keeps the
		// instance's initial value instead of receiving an empty string.
		if (obj.field_name != null && obj.field_name != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(obj.field_name, writer);
		}
		if (obj.fade_method != 0U)
		{
			// fade_method and the two scenario fields use Fixed32, which is always four bytes.
			// Field 4 gets header 0x25 ((4 << 3) | 5), then the value little-endian, so 1 is sent
			// as 01 00 00 00.
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
			ProtoWriter.WriteUInt32(obj.fade_method, writer);
		}
		if (obj.scenario_start != 0U)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
			ProtoWriter.WriteUInt32(obj.scenario_start, writer);
		}
		if (obj.scenario_end != 0U)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
			ProtoWriter.WriteUInt32(obj.scenario_end, writer);
		}
		if (obj.bgm_name != null && obj.bgm_name != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(obj.bgm_name, writer);
		}
		// ally and neutral reuse the NpcArmy writer under fields 8 and 9. Only the field number
		// tells the reader which list an army belongs to, so these numbers must stay distinct from
		// field 1.
		if (obj.ally != null)
			foreach (var item in obj.ally)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		if (obj.neutral != null)
			foreach (var item in obj.neutral)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		if (obj.enemy_field_unit != null)
		{
			// Single nested messages at fields 10 to 13 are written only when set, each through
			// its own type's Write overload inside a length-prefixed block.
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.enemy_field_unit, writer);
			Write(obj.enemy_field_unit, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.player_field_unit != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.player_field_unit, writer);
			Write(obj.player_field_unit, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.field_effect != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.field_effect, writer);
			Write(obj.field_effect, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.weather_effect != null)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.weather_effect, writer);
			Write(obj.weather_effect, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.special_grid != null)
			foreach (var item in obj.special_grid)
			{
				// special_grid elements are nested messages, whereas effect_asset_name below
				// writes bare strings with no sub-item.
				ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		if (obj.effect_asset_name != null)
			foreach (var item in obj.effect_asset_name)
			{
				// Each name becomes its own field-15 record with header byte 122 ((15 << 3) | 2)
				// and a length prefix, preserving list order.
				ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
				ProtoWriter.WriteString(item, writer);
			}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Repeated fields append to the lists obj already holds, so merging into an existing WaveData
	/// extends enemy, ally, neutral, special_grid and effect_asset_name instead of replacing them.
	/// Add is called without a null check, so those lists must already exist on the instance.
	/// </summary>
	private static global::Battle.WaveData Read(global::Battle.WaveData obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::Battle.WaveData();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					// StartSubItem confines the reader to this army's length prefix, and
					// EndSubItem returns to the outer message. The typed null selects the NpcArmy
					// overload and yields a new element for every field-1 record.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.enemy.Add(Read((global::Battle.NpcArmy)null, reader));
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 2:
				// is_boss is a plain varint, so no hint is needed. Likewise the strings in fields
				// 3 and 7 have only one encoding.
				obj.is_boss = reader.ReadBoolean();
				break;
			case 3:
				obj.field_name = reader.ReadString();
				break;
			case 4:
				// ReadUInt32 follows the wire type of the header just read, so the Fixed32 values
				// of fields 4 to 6 decode without a hint.
				obj.fade_method = reader.ReadUInt32();
				break;
			case 5:
				obj.scenario_start = reader.ReadUInt32();
				break;
			case 6:
				obj.scenario_end = reader.ReadUInt32();
				break;
			case 7:
				obj.bgm_name = reader.ReadString();
				break;
			case 8:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.ally.Add(Read((global::Battle.NpcArmy)null, reader));
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 9:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.neutral.Add(Read((global::Battle.NpcArmy)null, reader));
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 10:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing the current enemy_field_unit merges a second field-10 record into
					// the same object instead of discarding what the first one set. Fields 11 to
					// 13 follow the same rule.
					obj.enemy_field_unit = Read(obj.enemy_field_unit, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 11:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.player_field_unit = Read(obj.player_field_unit, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 12:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.field_effect = Read(obj.field_effect, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 13:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.weather_effect = Read(obj.weather_effect, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 14:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// special_grid entries are parsed with the SpecialGrid overload, creating one
					// new object per field-14 record.
					obj.special_grid.Add(Read((global::Battle.Field.SpecialGrid)null, reader));
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 15:
				// Read straight from the field with no sub-item, matching the bare WriteString
				// used for field 15. Each record adds one name.
				obj.effect_asset_name.Add(reader.ReadString());
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// No field is written by number. The type check guards against subclasses, and the rest of the
	/// output is whatever unknown fields an earlier Read stored, so a freshly built instance writes
	/// nothing.
	/// </summary>
	private static void Write(global::center.AchievementRankUser obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::center.AchievementRankUser))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::center.AchievementRankUser), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::center.AchievementRankUser Read(global::center.AchievementRankUser obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::center.AchievementRankUser();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			// Every field number lands here, so the entire message is kept as extension data for
			// the Write above to replay unchanged.
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Same pass-through shape as AchievementRankUser: apart from the subtype check, the output is
	/// only stored extension data.
	/// </summary>
	private static void Write(global::center.AchievementRankUsers obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::center.AchievementRankUsers))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::center.AchievementRankUsers), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Like the AchievementRankUser reader, keeps every incoming field as extension data, whatever
	/// its number or wire type.
	/// </summary>
	private static global::center.AchievementRankUsers Read(global::center.AchievementRankUsers obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::center.AchievementRankUsers();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Writes ten optional fields. iduser is a 64-bit plain varint, flower and egg are
	/// ZigZag-signed, and the rest are unsigned varints, each skipped at zero.
	/// </summary>
	private static void Write(global::center.CardEvaluate obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::center.CardEvaluate))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::center.CardEvaluate), obj.GetType());
		if (obj.idcard_template != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.idcard_template, writer);
		}
		if (obj.id != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.id, writer);
		}
		if (obj.iduser != 0UL)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(obj.iduser, writer);
		}
		// name and text are checked only for null, so an empty string is still emitted as a header
		// plus a zero length byte. WaveData's string fields, by contrast, skip it.
		if (obj.name != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(obj.name, writer);
		}
		if (obj.level != 0U)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.level, writer);
		}
		if (obj.text != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(obj.text, writer);
		}
		if (obj.flower != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.flower, writer);
		}
		if (obj.egg != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.egg, writer);
		}
		if (obj.uploading_time != 0U)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.uploading_time, writer);
		}
		if (obj.send_star_count != 0U)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.send_star_count, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Writes the enum as field 1 holding a plain varint of its numeric value. Only named members
	/// pass; an integer cast to CLIENTTYPE that matches no member goes to ThrowEnumException.
	/// CLIENTTYPE_NUMBER is accepted like any other member.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character.CLIENTTYPE value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::game.net.data.StoC.db_character.CLIENTTYPE.UNKNOWN:
		case global::game.net.data.StoC.db_character.CLIENTTYPE.WEB:
		case global::game.net.data.StoC.db_character.CLIENTTYPE.PC:
		case global::game.net.data.StoC.db_character.CLIENTTYPE.IPAD:
		case global::game.net.data.StoC.db_character.CLIENTTYPE.APAD:
		case global::game.net.data.StoC.db_character.CLIENTTYPE.IPHONE:
		case global::game.net.data.StoC.db_character.CLIENTTYPE.APHONE:
		case global::game.net.data.StoC.db_character.CLIENTTYPE.DMM:
		case global::game.net.data.StoC.db_character.CLIENTTYPE.CLIENTTYPE_NUMBER:
			ProtoWriter.WriteInt32((int)value, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}
	/// <summary>
	/// Reads only the value, so the caller must already have consumed the field header. Wire
	/// numbers 1 to 9 map to members in the order listed, while Write sends (int)value. Values
	/// therefore survive a round trip only while UNKNOWN through CLIENTTYPE_NUMBER equal 1 to 9;
	/// WEB, for example, must be 2.
	/// </summary>
	private static global::game.net.data.StoC.db_character.CLIENTTYPE Read(global::game.net.data.StoC.db_character.CLIENTTYPE value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1: return global::game.net.data.StoC.db_character.CLIENTTYPE.UNKNOWN;
		case 2: return global::game.net.data.StoC.db_character.CLIENTTYPE.WEB;
		case 3: return global::game.net.data.StoC.db_character.CLIENTTYPE.PC;
		case 4: return global::game.net.data.StoC.db_character.CLIENTTYPE.IPAD;
		case 5: return global::game.net.data.StoC.db_character.CLIENTTYPE.APAD;
		case 6: return global::game.net.data.StoC.db_character.CLIENTTYPE.IPHONE;
		case 7: return global::game.net.data.StoC.db_character.CLIENTTYPE.APHONE;
		case 8: return global::game.net.data.StoC.db_character.CLIENTTYPE.DMM;
		case 9: return global::game.net.data.StoC.db_character.CLIENTTYPE.CLIENTTYPE_NUMBER;
		// Any unlisted number, 0 included, goes to ThrowEnumException. value, the caller's current
		// enum, is returned only if that call comes back.
		default: reader.ThrowEnumException(typeof(global::game.net.data.StoC.db_character.CLIENTTYPE), num); return value;
		}
	}
	/// <summary>
	/// Two unsigned varints, each skipped at zero. An instance with idcard_template 5 and rank 0
	/// writes just 0x08 0x05 plus any stored unknown fields.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_card_awaken obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_character_card_awaken))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_card_awaken), obj.GetType());
		if (obj.idcard_template != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.idcard_template, writer);
		}
		if (obj.rank != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.rank, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// No hints are needed because both fields are unsigned plain varints. A missing rank leaves
	/// the existing value in place when merging.
	/// </summary>
	private static global::game.net.data.StoC.db_character_card_awaken Read(global::game.net.data.StoC.db_character_card_awaken obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_character_card_awaken();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.idcard_template = reader.ReadUInt32();
				break;
			case 2:
				obj.rank = reader.ReadUInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Three unsigned varints at fields 1 to 3, each omitted when zero.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_card_awaken_spec obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_character_card_awaken_spec))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_card_awaken_spec), obj.GetType());
		if (obj.awaken_spec_id != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.awaken_spec_id, writer);
		}
		if (obj.idcard_template != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.idcard_template, writer);
		}
		if (obj.level != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.level, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.db_character_card_awaken_spec Read(global::game.net.data.StoC.db_character_card_awaken_spec obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_character_card_awaken_spec();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The switch dispatches by number, so a stream with field 3 before field 1 still fills
			// level and awaken_spec_id correctly.
			switch (field)
			{
			case 1:
				obj.awaken_spec_id = reader.ReadUInt32();
				break;
			case 2:
				obj.idcard_template = reader.ReadUInt32();
				break;
			case 3:
				obj.level = reader.ReadUInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// behavior is a signed int written with ZigZag, so 3 goes out as 6 and -1 as 1. The two ids
	/// are plain unsigned varints.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_card_evaluate_record obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_character_card_evaluate_record))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_card_evaluate_record), obj.GetType());
		if (obj.card_template_id != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.card_template_id, writer);
		}
		if (obj.card_evaluate_id != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.card_evaluate_id, writer);
		}
		if (obj.behavior != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.behavior, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.db_character_card_evaluate_record Read(global::game.net.data.StoC.db_character_card_evaluate_record obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_character_card_evaluate_record();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.card_template_id = reader.ReadUInt32();
				break;
			case 2:
				obj.card_evaluate_id = reader.ReadUInt32();
				break;
			case 3:
				// The hint must match the writer's SignedVariant; otherwise a stored 3 arriving as
				// wire value 6 would be read as 6.
				reader.Hint(WireType.SignedVariant);
				obj.behavior = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Same scheme as the CLIENTTYPE writer: field 1 holds a plain varint of (int)value, and only
	/// named members pass, including BEHAVIOR_NUMBER.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR.FLOWER:
		case global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR.EGG:
		case global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR.BOTH:
		case global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR.BEHAVIOR_NUMBER:
			ProtoWriter.WriteInt32((int)value, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}
	/// <summary>
	/// Wire values 1 to 4 become FLOWER, EGG, BOTH and BEHAVIOR_NUMBER. Since the writer sends
	/// (int)value, those members must be numbered 1 to 4 for a round trip. A 0 or 5 ends in
	/// ThrowEnumException.
	/// </summary>
	private static global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR Read(global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1: return global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR.FLOWER;
		case 2: return global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR.EGG;
		case 3: return global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR.BOTH;
		case 4: return global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR.BEHAVIOR_NUMBER;
		default: reader.ThrowEnumException(typeof(global::game.net.data.StoC.db_character_card_evaluate_record.BEHAVIOR), num); return value;
		}
	}
	/// <summary>
	/// in_use is written only when true, so a false flag and an absent one look the same to a
	/// reader.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_card_fashion obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_character_card_fashion))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_card_fashion), obj.GetType());
		if (obj.id != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.id, writer);
		}
		if (obj.in_use != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.in_use, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.db_character_card_fashion Read(global::game.net.data.StoC.db_character_card_fashion obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_character_card_fashion();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.id = reader.ReadUInt32();
				break;
			case 2:
				obj.in_use = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Writes eleven optional fields. The two miss counters are ZigZag-signed ints and everything
	/// else is an unsigned varint. Each is skipped at its default, so a card_package_id of 0 cannot
	/// be told apart from a missing one.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_card_package obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_character_card_package))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_card_package), obj.GetType());
		if (obj.card_package_id != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.card_package_id, writer);
		}
		if (obj.reputation != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.reputation, writer);
		}
		if (obj.got != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.got, writer);
		}
		if (obj.miss_special_subsection_count != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.miss_special_subsection_count, writer);
		}
		if (obj.miss_five_star_count != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.miss_five_star_count, writer);
		}
		if (obj.start_time != 0U)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.start_time, writer);
		}
		if (obj.end_time != 0U)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.end_time, writer);
		}
		if (obj.version != 0U)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.version, writer);
		}
		if (obj.samsara_count != 0U)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.samsara_count, writer);
		}
		if (obj.multistep != 0U)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.multistep, writer);
		}
		if (obj.draw_count != 0U)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.draw_count, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Cases 4 and 5 hint SignedVariant to match the writer. The other numeric fields are plain
	/// varints and need no hint.
	/// </summary>
	private static global::game.net.data.StoC.db_character_card_package Read(global::game.net.data.StoC.db_character_card_package obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_character_card_package();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.card_package_id = reader.ReadUInt32();
				break;
			case 2:
				obj.reputation = reader.ReadUInt32();
				break;
			case 3:
				obj.got = reader.ReadBoolean();
				break;
			case 4:
				reader.Hint(WireType.SignedVariant);
				obj.miss_special_subsection_count = reader.ReadInt32();
				break;
			case 5:
				reader.Hint(WireType.SignedVariant);
				obj.miss_five_star_count = reader.ReadInt32();
				break;
			case 6:
				obj.start_time = reader.ReadUInt32();
				break;
			case 7:
				obj.end_time = reader.ReadUInt32();
				break;
			case 8:
				obj.version = reader.ReadUInt32();
				break;
			case 9:
				obj.samsara_count = reader.ReadUInt32();
				break;
			case 10:
				obj.multistep = reader.ReadUInt32();
				break;
			case 11:
				obj.draw_count = reader.ReadUInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Two unsigned ids at fields 1 and 2, each omitted at zero, followed by any stored unknown
	/// fields.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_card_package_item obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_character_card_package_item))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_card_package_item), obj.GetType());
		if (obj.card_package_id != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.card_package_id, writer);
		}
		if (obj.card_template_id != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.card_template_id, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.db_character_card_package_item Read(global::game.net.data.StoC.db_character_card_package_item obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_character_card_package_item();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.card_package_id = reader.ReadUInt32();
				break;
			case 2:
				obj.card_template_id = reader.ReadUInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// count is ZigZag-signed, so a negative count such as -1 costs one byte (wire value 1). id
	/// stays a plain varint.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_card_package_ticket obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_character_card_package_ticket))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_card_package_ticket), obj.GetType());
		if (obj.id != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.id, writer);
		}
		if (obj.count != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.count, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.db_character_card_package_ticket Read(global::game.net.data.StoC.db_character_card_package_ticket obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_character_card_package_ticket();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.id = reader.ReadUInt32();
				break;
			case 2:
				// The hint matches the writer's SignedVariant for count; without it, a count of -1
				// sent as wire value 1 would read back as 1.
				reader.Hint(WireType.SignedVariant);
				obj.count = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Two unsigned varints, idcard_template and specs, each left out at zero.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_card_specs obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_character_card_specs))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_card_specs), obj.GetType());
		if (obj.idcard_template != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.idcard_template, writer);
		}
		if (obj.specs != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.specs, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.db_character_card_specs Read(global::game.net.data.StoC.db_character_card_specs obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_character_card_specs();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.idcard_template = reader.ReadUInt32();
				break;
			case 2:
				obj.specs = reader.ReadUInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Writes idcard and idslot as fields 1 and 2, both omitted at zero, followed by any stored
	/// unknown fields.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_card_strategy obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_character_card_strategy))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_card_strategy), obj.GetType());
		if (obj.idcard != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.idcard, writer);
		}
		if (obj.idslot != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.idslot, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Five unsigned varints. A zero status or time is never written, so in that case the reader
	/// leaves the instance's value untouched.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_contest obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_contest))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_contest), obj.GetType());
		if (obj.idcontest != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.idcontest, writer);
		}
		if (obj.match != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.match, writer);
		}
		if (obj.start_time != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.start_time, writer);
		}
		if (obj.next_daily_time != 0U)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.next_daily_time, writer);
		}
		if (obj.status != 0U)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.status, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.db_contest Read(global::game.net.data.StoC.db_contest obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_contest();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.idcontest = reader.ReadUInt32();
				break;
			case 2:
				obj.match = reader.ReadUInt32();
				break;
			case 3:
				obj.start_time = reader.ReadUInt32();
				break;
			case 4:
				obj.next_daily_time = reader.ReadUInt32();
				break;
			case 5:
				obj.status = reader.ReadUInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Three unsigned ids at fields 1 to 3; the reader below accepts them in any order.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_contest_channel obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_contest_channel))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_contest_channel), obj.GetType());
		if (obj.idcontest != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.idcontest, writer);
		}
		if (obj.match != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.match, writer);
		}
		if (obj.id != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.id, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.db_contest_channel Read(global::game.net.data.StoC.db_contest_channel obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_contest_channel();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.idcontest = reader.ReadUInt32();
				break;
			case 2:
				obj.match = reader.ReadUInt32();
				break;
			case 3:
				obj.id = reader.ReadUInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Field numbers run to 21, and from 16 upward the header no longer fits in one byte. For
	/// example, field 16 as a varint is (16 &lt;&lt; 3) = 128, sent as the two bytes 0x80 0x01.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_contest_character obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_contest_character))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_contest_character), obj.GetType());
		if (obj.iduser != 0UL)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(obj.iduser, writer);
		}
		if (obj.idcontest != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.idcontest, writer);
		}
		if (obj.match != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.match, writer);
		}
		if (obj.idserver != 0U)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.idserver, writer);
		}
		// name skips both null and empty, unlike the coin item and CardEvaluate writers, which
		// check only for null.
		if (obj.name != null && obj.name != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(obj.name, writer);
		}
		// level, score, coin and battle_score are signed and ZigZag encoded, and the reader hints
		// each of them.
		if (obj.level != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.level, writer);
		}
		if (obj.power != 0U)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.power, writer);
		}
		if (obj.score != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.score, writer);
		}
		if (obj.coin != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.coin, writer);
		}
		if (obj.defence_count != 0U)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.defence_count, writer);
		}
		if (obj.issign != false)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.issign, writer);
		}
		// legion is raw bytes sent length-prefixed. A null array is skipped, but an empty one
		// still writes its header and a zero length.
		if (obj.legion != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			ProtoWriter.WriteBytes(obj.legion, writer);
		}
		if (obj.last_legion_time != 0U)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.last_legion_time, writer);
		}
		if (obj.battle_id != 0U)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.battle_id, writer);
		}
		if (obj.battle_score != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.battle_score, writer);
		}
		if (obj.battle_time != 0U)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.battle_time, writer);
		}
		if (obj.isdummy != false)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.isdummy, writer);
		}
		if (obj.idcard_template != 0U)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.idcard_template, writer);
		}
		if (obj.card_fashion_active != 0U)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.card_fashion_active, writer);
		}
		if (obj.card_count != 0U)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.card_count, writer);
		}
		if (obj.battle_power != 0U)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.battle_power, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.db_contest_character Read(global::game.net.data.StoC.db_contest_character obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_contest_character();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// iduser is read with ReadUInt64 to match the writer's 64-bit varint.
				obj.iduser = reader.ReadUInt64();
				break;
			case 2:
				obj.idcontest = reader.ReadUInt32();
				break;
			case 3:
				obj.match = reader.ReadUInt32();
				break;
			case 4:
				obj.idserver = reader.ReadUInt32();
				break;
			case 5:
				obj.name = reader.ReadString();
				break;
			case 6:
				reader.Hint(WireType.SignedVariant);
				// Cases 6, 8, 9 and 15 hint SignedVariant, mirroring the writer. Dropping one
				// would turn a level of 1 (wire value 2) into 2.
				obj.level = reader.ReadInt32();
				break;
			case 7:
				obj.power = reader.ReadUInt32();
				break;
			case 8:
				reader.Hint(WireType.SignedVariant);
				obj.score = reader.ReadInt32();
				break;
			case 9:
				reader.Hint(WireType.SignedVariant);
				obj.coin = reader.ReadInt32();
				break;
			case 10:
				obj.defence_count = reader.ReadUInt32();
				break;
			case 11:
				obj.issign = reader.ReadBoolean();
				break;
			case 12:
				// AppendBytes joins the new bytes onto the current legion array. So several
				// field-12 records in one message, or merging into an object that already holds
				// bytes, give their concatenation rather than just the last record.
				obj.legion = ProtoReader.AppendBytes(obj.legion, reader);
				break;
			case 13:
				obj.last_legion_time = reader.ReadUInt32();
				break;
			case 14:
				obj.battle_id = reader.ReadUInt32();
				break;
			case 15:
				reader.Hint(WireType.SignedVariant);
				obj.battle_score = reader.ReadInt32();
				break;
			case 16:
				obj.battle_time = reader.ReadUInt32();
				break;
			case 17:
				obj.isdummy = reader.ReadBoolean();
				break;
			case 18:
				obj.idcard_template = reader.ReadUInt32();
				break;
			case 19:
				obj.card_fashion_active = reader.ReadUInt32();
				break;
			case 20:
				obj.card_count = reader.ReadUInt32();
				break;
			case 21:
				obj.battle_power = reader.ReadUInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Writes ten optional fields. iduser is a 64-bit varint, coin is the only ZigZag-signed one,
	/// and name is skipped only when null.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_contest_coin_item obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_contest_coin_item))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_contest_coin_item), obj.GetType());
		if (obj.idcontest != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.idcontest, writer);
		}
		if (obj.match != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.match, writer);
		}
		if (obj.id != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.id, writer);
		}
		if (obj.time != 0U)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.time, writer);
		}
		if (obj.iduser != 0UL)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(obj.iduser, writer);
		}
		if (obj.name != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(obj.name, writer);
		}
		if (obj.level != 0U)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.level, writer);
		}
		if (obj.power != 0U)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.power, writer);
		}
		if (obj.coin != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.coin, writer);
		}
		if (obj.index != 0U)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.index, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// result, extraSpecUnlocked and strategy_extra_specs are written even when zero or false, so
	/// those three fields are always present. consumes and strategy appear only when set.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCCardStrategyUnlock_0x704 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCCardStrategyUnlock_0x704))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCardStrategyUnlock_0x704), obj.GetType());
		// result has no zero check, so a result of 0 still costs two bytes, 0x08 0x00.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.result, writer);
		if (obj.consumes != null)
			foreach (var item in obj.consumes)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		if (obj.strategy != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.strategy, writer);
			Write(obj.strategy, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(obj.extraSpecUnlocked, writer);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.strategy_extra_specs, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCCardStrategyUnlock_0x704 Read(global::game.net.data.StoC.SCCardStrategyUnlock_0x704 obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCCardStrategyUnlock_0x704();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.result = reader.ReadUInt32();
				break;
			case 2:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each field-2 record is parsed with the Consume overload into a new object
					// and appended after any already in consumes.
					obj.consumes.Add(Read((global::game.net.data.StoC.Consume)null, reader));
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 3:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// strategy is read through the overload matching its declared type and merges
					// into the existing object when one is already set.
					obj.strategy = Read(obj.strategy, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 4:
				obj.extraSpecUnlocked = reader.ReadBoolean();
				break;
			case 5:
				obj.strategy_extra_specs = reader.ReadUInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Both fields are written unconditionally, so even card_id 0 and cost 0 produce four bytes:
	/// 0x08 0x00 0x10 0x00.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCCardUpdateCost_0x719 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCCardUpdateCost_0x719))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCardUpdateCost_0x719), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.card_id, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.cost, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCCardUpdateCost_0x719 Read(global::game.net.data.StoC.SCCardUpdateCost_0x719 obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCCardUpdateCost_0x719();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.card_id = reader.ReadUInt32();
				break;
			case 2:
				obj.cost = reader.ReadUInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// All four fields are unconditional; use_special goes out as a varint 0 or 1 under header
	/// 0x20.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCCardVoice_0x16D obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCCardVoice_0x16D))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCardVoice_0x16D), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.result, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.idcard_template, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.idcard_voice_language, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(obj.use_special, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCCardVoice_0x16D Read(global::game.net.data.StoC.SCCardVoice_0x16D obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCCardVoice_0x16D();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.result = reader.ReadUInt32();
				break;
			case 2:
				obj.idcard_template = reader.ReadUInt32();
				break;
			case 3:
				obj.idcard_voice_language = reader.ReadUInt32();
				break;
			case 4:
				obj.use_special = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Four unsigned fields, all written even when zero, so every instance encodes to at least
	/// eight bytes.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCCardWeaponSlotEquip_0x718 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCCardWeaponSlotEquip_0x718))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCardWeaponSlotEquip_0x718), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.result, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.cardid, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.weapon_slot_id, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.weaponid, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCCardWeaponSlotEquip_0x718 Read(global::game.net.data.StoC.SCCardWeaponSlotEquip_0x718 obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCCardWeaponSlotEquip_0x718();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.result = reader.ReadUInt32();
				break;
			case 2:
				obj.cardid = reader.ReadUInt32();
				break;
			case 3:
				obj.weapon_slot_id = reader.ReadUInt32();
				break;
			case 4:
				obj.weaponid = reader.ReadUInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// result is always written, while consumes and card_weapon_slot are written only when present.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCCardWeaponSlotUnlock_0x717 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCCardWeaponSlotUnlock_0x717))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCardWeaponSlotUnlock_0x717), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.result, writer);
		if (obj.consumes != null)
			foreach (var item in obj.consumes)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		if (obj.card_weapon_slot != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.card_weapon_slot, writer);
			Write(obj.card_weapon_slot, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCCardWeaponSlotUnlock_0x717 Read(global::game.net.data.StoC.SCCardWeaponSlotUnlock_0x717 obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCCardWeaponSlotUnlock_0x717();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.result = reader.ReadUInt32();
				break;
			case 2:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.consumes.Add(Read((global::game.net.data.StoC.Consume)null, reader));
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 3:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.card_weapon_slot = Read(obj.card_weapon_slot, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// gold and bonus are unsigned lists written unpacked, with a header per element. A gold list
	/// of 100 and 300 becomes 0x08 0x64 0x08 0xAC 0x02.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCChannelChargeBonusList_0x0F obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCChannelChargeBonusList_0x0F))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCChannelChargeBonusList_0x0F), obj.GetType());
		if (obj.gold != null)
			foreach (var item in obj.gold)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(item, writer);
			}
		if (obj.bonus != null)
			foreach (var item in obj.bonus)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(item, writer);
			}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCChannelChargeBonusList_0x0F Read(global::game.net.data.StoC.SCChannelChargeBonusList_0x0F obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCChannelChargeBonusList_0x0F();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// Each field-1 record appends one value, so the order within gold is kept, but how
				// gold and bonus records were interleaved is not.
				obj.gold.Add(reader.ReadUInt32());
				break;
			case 2:
				obj.bonus.Add(reader.ReadUInt32());
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// gold, gold_bind, charge_first and pay are always written, with the signed ones ZigZag
	/// encoded; a gold of -5 goes out as 9. bonus and gold_dmm appear only when set.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCCharge_0x09 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCCharge_0x09))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCharge_0x09), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(obj.gold, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(obj.gold_bind, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.charge_first, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(obj.pay, writer);
		if (obj.bonus != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.bonus, writer);
			Write(obj.bonus, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.gold_dmm != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(obj.gold_dmm, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCCharge_0x09 Read(global::game.net.data.StoC.SCCharge_0x09 obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCCharge_0x09();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// gold, gold_bind, pay and gold_dmm all take the SignedVariant hint to reverse the
				// writer's ZigZag; charge_first is a plain varint.
				reader.Hint(WireType.SignedVariant);
				obj.gold = reader.ReadInt32();
				break;
			case 2:
				reader.Hint(WireType.SignedVariant);
				obj.gold_bind = reader.ReadInt32();
				break;
			case 3:
				obj.charge_first = reader.ReadUInt32();
				break;
			case 4:
				reader.Hint(WireType.SignedVariant);
				obj.pay = reader.ReadInt32();
				break;
			case 5:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.bonus = Read(obj.bonus, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 6:
				reader.Hint(WireType.SignedVariant);
				obj.gold_dmm = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Fills result, appends a new ShopItem for every field-2 record, and sets is_new. Any absent
	/// field leaves the instance's current value in place.
	/// </summary>
	private static global::game.net.data.StoC.SCPlayerRefreshRecycleCoinShop_0x70C Read(global::game.net.data.StoC.SCPlayerRefreshRecycleCoinShop_0x70C obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCPlayerRefreshRecycleCoinShop_0x70C();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.result = reader.ReadUInt32();
				break;
			case 2:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.recycle_coin_shops.Add(Read((global::game.net.data.StoC.ShopItem)null, reader));
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 3:
				obj.is_new = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// shop_id, next_refresh_time and is_new are unconditional, while delivery_id, the treasure
	/// entries and shop_sign_treasure appear only when set.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCPlayerRefreshShardShop_0x220 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCPlayerRefreshShardShop_0x220))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPlayerRefreshShardShop_0x220), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.shop_id, writer);
		// delivery_id skips only null, so an empty string is still sent as header 0x12 and length
		// 0.
		if (obj.delivery_id != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(obj.delivery_id, writer);
		}
		if (obj.treasure != null)
			foreach (var item in obj.treasure)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		// next_refresh_time sits between optional fields yet is always written, so a zero time
		// still produces header 0x20 followed by 0x00.
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.next_refresh_time, writer);
		if (obj.shop_sign_treasure != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.shop_sign_treasure, writer);
			Write(obj.shop_sign_treasure, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(obj.is_new, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCPlayerRefreshShardShop_0x220 Read(global::game.net.data.StoC.SCPlayerRefreshShardShop_0x220 obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCPlayerRefreshShardShop_0x220();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.shop_id = reader.ReadUInt32();
				break;
			case 2:
				obj.delivery_id = reader.ReadString();
				break;
			case 3:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.treasure.Add(Read((global::game.net.data.StoC.ShopItem)null, reader));
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 4:
				obj.next_refresh_time = reader.ReadUInt32();
				break;
			case 5:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// shop_sign_treasure is read through the overload matching the property's
					// declared type and merges into it when already set.
					obj.shop_sign_treasure = Read(obj.shop_sign_treasure, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 6:
				obj.is_new = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Writes only idshop, always, even when zero, followed by any stored unknown fields.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCPlayerRefreshShop_0x43 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCPlayerRefreshShop_0x43))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPlayerRefreshShop_0x43), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.idshop, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCPlayerRefreshShop_0x43 Read(global::game.net.data.StoC.SCPlayerRefreshShop_0x43 obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCPlayerRefreshShop_0x43();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.idshop = reader.ReadUInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// result and is_new are unconditional, and each tournament_shops element is a nested field-2
	/// message.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCPlayerRefreshTournamentShop_0x22A obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCPlayerRefreshTournamentShop_0x22A))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPlayerRefreshTournamentShop_0x22A), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.result, writer);
		if (obj.tournament_shops != null)
			foreach (var item in obj.tournament_shops)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(obj.is_new, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCPlayerRefreshTournamentShop_0x22A Read(global::game.net.data.StoC.SCPlayerRefreshTournamentShop_0x22A obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCPlayerRefreshTournamentShop_0x22A();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.result = reader.ReadUInt32();
				break;
			case 2:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.tournament_shops.Add(Read((global::game.net.data.StoC.ShopItem)null, reader));
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 3:
				obj.is_new = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// A single repeated field of nested items. An empty or null list writes nothing except stored
	/// unknown fields.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCPlayerShopItems_0x44 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCPlayerShopItems_0x44))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPlayerShopItems_0x44), obj.GetType());
		if (obj.items != null)
			foreach (var item in obj.items)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCPlayerShopItems_0x44 Read(global::game.net.data.StoC.SCPlayerShopItems_0x44 obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCPlayerShopItems_0x44();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Appends one new db_character_shop_item per record, so merging into an
					// instance that already has items extends the list.
					obj.items.Add(Read((global::game.net.data.StoC.db_character_shop_item)null, reader));
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// result is always written. days and time are skipped at zero, and is_new is written only when
	/// true, so a false is_new reads back as the instance's initial value.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCPlayerSignIn_0x201 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCPlayerSignIn_0x201))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPlayerSignIn_0x201), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.result, writer);
		if (obj.treasure != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.treasure, writer);
			Write(obj.treasure, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.days != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.days, writer);
		}
		if (obj.time != 0U)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.time, writer);
		}
		if (obj.card != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.card, writer);
			Write(obj.card, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.is_new != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.is_new, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCPlayerSignIn_0x201 Read(global::game.net.data.StoC.SCPlayerSignIn_0x201 obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCPlayerSignIn_0x201();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.result = reader.ReadUInt32();
				break;
			case 2:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// treasure and card each merge into an existing object on repeated records,
					// using the overloads matched by their declared types.
					obj.treasure = Read(obj.treasure, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 3:
				obj.days = reader.ReadUInt32();
				break;
			case 4:
				obj.time = reader.ReadUInt32();
				break;
			case 5:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					obj.card = Read(obj.card, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 6:
				obj.is_new = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// title and content skip only null, and take_bonuses is a single nested message written
	/// through its own overload.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCPlayerTakeOff_0x40 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCPlayerTakeOff_0x40))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPlayerTakeOff_0x40), obj.GetType());
		if (obj.title != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(obj.title, writer);
		}
		if (obj.content != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(obj.content, writer);
		}
		if (obj.take_bonuses != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.take_bonuses, writer);
			Write(obj.take_bonuses, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::game.net.data.StoC.SCPlayerTakeOff_0x40 Read(global::game.net.data.StoC.SCPlayerTakeOff_0x40 obj, ProtoReader reader)
	{
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.SCPlayerTakeOff_0x40();
			ProtoReader.NoteObject(obj, reader);
		}
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				obj.title = reader.ReadString();
				break;
			case 2:
				obj.content = reader.ReadString();
				break;
			case 3:
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// take_bonuses is read through the overload matching its declared type,
					// confined to the length-limited block.
					obj.take_bonuses = Read(obj.take_bonuses, reader);
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Writes each team as its own field-1 nested message; a null teams list is handled the same as
	/// an empty one.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCPlayerTeam_0x39 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCPlayerTeam_0x39))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPlayerTeam_0x39), obj.GetType());
		if (obj.teams != null)
			foreach (var item in obj.teams)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
