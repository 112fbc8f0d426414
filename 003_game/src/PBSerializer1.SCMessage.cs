/*
 * Encodes and decodes a set of server-to-client message types in the protobuf wire format as pairs
 * of static Write and Read overloads on a partial protobuf-net TypeModel, with overload resolution
 * on the value's type picking the routine. Each Write rejects derived instances, emits its known
 * fields in ascending field-number order, and ends by appending any captured extension data.
 * Nested messages go through the matching overload for their type, wrapped between StartSubItem
 * and EndSubItem so the writer can frame their length. Each Read loops over field headers until
 * the reader reports none left, creates the target object on the first field it meets, and
 * dispatches on the field number. Unknown fields are kept as extension data so they survive a
 * later Write.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a mail-list message as field 1 (time) and two repeated sub-message fields, 2 and 3.
    /// The exact-type check throws for a subclass instance, because only this type's fields would
    /// be written and the subclass's data would be dropped.
    /// </summary>
    private static void Write(game.net.data.StoC.SCMailEnter_0x130 obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCMailEnter_0x130))
		    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMailEnter_0x130), obj.GetType());
		// Scalar fields are written even when zero, so a time of 0 still produces a field-1 header
		// followed by a single 0 varint byte.
		uint val = obj.time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        System.Collections.Generic.List<game.net.data.StoC.db_character_mail> list = obj.mails;
        // A null list writes nothing for field 2. An empty list also writes nothing, so the two
        // cases look the same on the wire.
        if (list != null)
        {
            System.Collections.Generic.List<game.net.data.StoC.db_character_mail>.Enumerator en = list.GetEnumerator();
            while(en.MoveNext())
            {
				game.net.data.StoC.db_character_mail item = en.Current;
				// Each element gets its own field-2 header with the length-delimited wire type, so
				// the list goes out as separate records in list order rather than as one packed
				// block.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// The token from StartSubItem must go back to EndSubItem once the nested Write
				// returns; the writer uses this pair to frame the element's length.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The attachments list follows the same pattern under field number 3, after all field-2
        // records have been written.
        System.Collections.Generic.List<game.net.data.StoC.db_character_mail_attachment> list_1 = obj.attachments;
        if (list_1 != null)
        {
            System.Collections.Generic.List<game.net.data.StoC.db_character_mail_attachment>.Enumerator en = list_1.GetEnumerator();
            while(en.MoveNext())
            {
				game.net.data.StoC.db_character_mail_attachment item = en.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
		// Any unknown fields kept on the object from an earlier Read are written back last, after
		// the known fields, so data from a newer schema round-trips.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
	/// <summary>
	/// obj may be null, in which case a new instance is built, or an existing instance that
	/// incoming fields are merged into. The reader returns 0 from ReadFieldHeader at the end of the
	/// message or sub-message, which ends the loop.
	/// </summary>
	private static game.net.data.StoC.SCMailEnter_0x130 Read(game.net.data.StoC.SCMailEnter_0x130 obj, ProtoBuf.ProtoReader source)
	{
		int tag;
		while((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag) {
			case 1:
				// The instance is created lazily on the first field seen and registered with the
				// reader through NoteObject. Every case repeats this check because any field
				// number can arrive first.
				if(obj == null) {
					obj = new game.net.data.StoC.SCMailEnter_0x130();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint val = source.ReadUInt32();
				obj.time = val;
				break;
			case 2:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMailEnter_0x130();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				System.Collections.Generic.List<game.net.data.StoC.db_character_mail> list = obj.mails;
				if (list == null) list = new System.Collections.Generic.List<game.net.data.StoC.db_character_mail>();
				// num holds the current field number, 2. The do/while consumes consecutive field-2
				// records: TryReadFieldHeader reads the next header only when it matches num. For
				// the sequence 2, 2, 3 it reads two mails, then finds 3 and returns false, leaving
				// that header for the outer loop.
				int num = source.FieldNumber;
				do {
					System.Collections.Generic.List<game.net.data.StoC.db_character_mail> obj2 = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null makes the element Read build a fresh instance for each record
					// instead of merging into an earlier one.
					game.net.data.StoC.db_character_mail item = Read((game.net.data.StoC.db_character_mail)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					obj2.Add(item);
				} while (source.TryReadFieldHeader(num));
				break;
			case 3:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMailEnter_0x130();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				System.Collections.Generic.List<game.net.data.StoC.db_character_mail_attachment> list_1 = obj.attachments;
				if (list_1 == null) list_1 = new System.Collections.Generic.List<game.net.data.StoC.db_character_mail_attachment>();
				// Attachments are read by the same run-of-equal-headers loop under field 3.
				int num_1 = source.FieldNumber;
				do {
					System.Collections.Generic.List<game.net.data.StoC.db_character_mail_attachment> obj2 = list_1;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					game.net.data.StoC.db_character_mail_attachment item = Read((game.net.data.StoC.db_character_mail_attachment)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					obj2.Add(item);
				} while (source.TryReadFieldHeader(num_1));
				break;
			default:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMailEnter_0x130();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// Field numbers this type does not know, such as a field 4, are stored as
				// extension data rather than dropped; the Write method's AppendExtensionData call
				// emits them again.
				source.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message ends the loop at once, yet the method still returns a new instance. The
		// result is therefore never null: either the caller's object or a freshly created one.
		if(obj == null) {
			obj = new game.net.data.StoC.SCMailEnter_0x130();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

    /// <summary>
    /// Single-field message: idmail goes out as field 1, a varint, always written.
    /// </summary>
    private static void Write(game.net.data.StoC.SCMailRead_0x131 obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCMailRead_0x131))
		    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMailRead_0x131), obj.GetType());
		uint val = obj.idmail;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
	/// <summary>
	/// Reads idmail from field 1; any other field number becomes extension data. Last value wins if
	/// field 1 appears more than once.
	/// </summary>
	private static game.net.data.StoC.SCMailRead_0x131 Read(game.net.data.StoC.SCMailRead_0x131 obj, ProtoBuf.ProtoReader source)
	{
		int tag;
		while((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag) {
			case 1:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMailRead_0x131();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint val = source.ReadUInt32();
				obj.idmail = val;
				break;
			default:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMailRead_0x131();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.SCMailRead_0x131();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

    /// <summary>
    /// The type field is written as a plain uint in field 1, not through the TYPE enum overload
    /// below. Its value is not range-checked here.
    /// </summary>
    private static void Write(game.net.data.StoC.SCMessage_0x02 obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCMessage_0x02))
		    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMessage_0x02), obj.GetType());
		uint val = obj.type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		string val_1 = obj.title;
		// title and content are written only when non-null. An empty string is non-null, so it is
		// sent as a zero-length field, unlike null, which sends nothing.
		if (val_1 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val_1, writer);
		}
		string val_2 = obj.content;
		if (val_2 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val_2, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
	/// <summary>
	/// Reads type, title and content by field number. A field missing from the input leaves the
	/// object's current value in place.
	/// </summary>
	private static game.net.data.StoC.SCMessage_0x02 Read(game.net.data.StoC.SCMessage_0x02 obj, ProtoBuf.ProtoReader source)
	{
		int tag;
		while((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag) {
			case 1:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMessage_0x02();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint val = source.ReadUInt32();
				obj.type = val;
				break;
			case 2:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMessage_0x02();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				string val_1 = source.ReadString();
				// Only non-null results are assigned, so an existing title is never replaced with
				// null.
				if (val_1 != null)
				    obj.title = val_1;
				break;
			case 3:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMessage_0x02();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				string val_2 = source.ReadString();
				if (val_2 != null)
				    obj.content = val_2;
				break;
			default:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMessage_0x02();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.SCMessage_0x02();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
		
	/// <summary>
	/// Writes a TYPE value as field 1 with the varint wire type. Only the numeric values 1 and 2
	/// are accepted; any other value, for example 3, reaches ThrowEnumException and throws.
	/// </summary>
	private static void Write(game.net.data.StoC.SCMessage_0x02.TYPE value, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch((int)value) {
		case 1: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
		case 2: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
		default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
		}
	}
	/// <summary>
	/// Reads a raw int32 and accepts only 1 or 2, casting it straight to TYPE. A raw 0 or 5 throws
	/// through ThrowEnumException, so the incoming value parameter is returned only in that path's
	/// place, never silently kept for a bad input.
	/// </summary>
	private static game.net.data.StoC.SCMessage_0x02.TYPE Read(game.net.data.StoC.SCMessage_0x02.TYPE value, ProtoBuf.ProtoReader source)
	{
		int raw = source.ReadInt32();
		switch(raw) {
		case 1: value = (game.net.data.StoC.SCMessage_0x02.TYPE)raw; break;
		case 2: value = (game.net.data.StoC.SCMessage_0x02.TYPE)raw; break;
		default: source.ThrowEnumException(typeof(game.net.data.StoC.SCMessage_0x02.TYPE), raw); break;
		}
		return value;
	}
    /// <summary>
    /// Single-field message: msg_index as a varint in field 1.
    /// </summary>
    private static void Write(game.net.data.StoC.SCMessageIndex_0x06 obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCMessageIndex_0x06))
		    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMessageIndex_0x06), obj.GetType());
		uint val = obj.msg_index;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
	/// <summary>
	/// Reads msg_index from field 1; other fields go to extension data.
	/// </summary>
	private static game.net.data.StoC.SCMessageIndex_0x06 Read(game.net.data.StoC.SCMessageIndex_0x06 obj, ProtoBuf.ProtoReader source)
	{
		int tag;
		while((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag) {
			case 1:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMessageIndex_0x06();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint val = source.ReadUInt32();
				obj.msg_index = val;
				break;
			default:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMessageIndex_0x06();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.SCMessageIndex_0x06();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

    /// <summary>
    /// Single-field message: vip_time as a varint in field 1, written even when 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCMonthCard_0x0A obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCMonthCard_0x0A))
		    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMonthCard_0x0A), obj.GetType());
		uint val = obj.vip_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
	/// <summary>
	/// Reads vip_time from field 1, with the same lazy creation and never-null result as the other
	/// Read overloads.
	/// </summary>
	private static game.net.data.StoC.SCMonthCard_0x0A Read(game.net.data.StoC.SCMonthCard_0x0A obj, ProtoBuf.ProtoReader source)
	{
		int tag;
		while((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag) {
			case 1:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMonthCard_0x0A();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint val = source.ReadUInt32();
				obj.vip_time = val;
				break;
			default:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMonthCard_0x0A();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.SCMonthCard_0x0A();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

    /// <summary>
    /// Writes result (field 1) and isdaily (field 2) unconditionally; false is written as varint 0.
    /// bonus (field 3) is written as a nested Treasure message only when non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCMonthCardBonus_0x14D obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCMonthCardBonus_0x14D))
		    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMonthCardBonus_0x14D), obj.GetType());
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		// The bool uses the varint wire type, so true and false each take one byte after the
		// header.
		bool val_1 = obj.isdaily;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(val_1, writer);
		game.net.data.StoC.Treasure val_2 = obj.bonus;
		if (val_2 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val_2, writer);
			Write(val_2, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
	/// <summary>
	/// Reads result, isdaily and an optional nested Treasure, keeping unknown fields as extension
	/// data.
	/// </summary>
	private static game.net.data.StoC.SCMonthCardBonus_0x14D Read(game.net.data.StoC.SCMonthCardBonus_0x14D obj, ProtoBuf.ProtoReader source)
	{
		int tag;
		while((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag) {
			case 1:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMonthCardBonus_0x14D();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint val = source.ReadUInt32();
				obj.result = val;
				break;
			case 2:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMonthCardBonus_0x14D();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				bool val_1 = source.ReadBoolean();
				obj.isdaily = val_1;
				break;
			case 3:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMonthCardBonus_0x14D();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// The existing bonus is passed into the Treasure Read, so a second field-3 record
				// merges into the same instance instead of replacing it.
				game.net.data.StoC.Treasure val_2 = obj.bonus;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				val_2 = Read(val_2, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				// The result is assigned only when non-null, so an existing bonus is kept rather
				// than cleared.
				if (val_2 != null)
				    obj.bonus = val_2;
				break;
			default:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMonthCardBonus_0x14D();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.SCMonthCardBonus_0x14D();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

    /// <summary>
    /// Single-field message: result as a varint in field 1.
    /// </summary>
    private static void Write(game.net.data.StoC.SCMonthCardPrepare_0x14C obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCMonthCardPrepare_0x14C))
		    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMonthCardPrepare_0x14C), obj.GetType());
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
	/// <summary>
	/// Reads result from field 1; other fields go to extension data.
	/// </summary>
	private static game.net.data.StoC.SCMonthCardPrepare_0x14C Read(game.net.data.StoC.SCMonthCardPrepare_0x14C obj, ProtoBuf.ProtoReader source)
	{
		int tag;
		while((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag) {
			case 1:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMonthCardPrepare_0x14C();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint val = source.ReadUInt32();
				obj.result = val;
				break;
			default:
				if(obj == null) {
					obj = new game.net.data.StoC.SCMonthCardPrepare_0x14C();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.SCMonthCardPrepare_0x14C();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
    /// <summary>
    /// Writes result (field 1), then each strategy book as its own length-delimited field-2 record.
    /// A null or empty list contributes no bytes.
    /// </summary>
    private static void Write(game.net.data.StoC.SCNewStrategySystem_0x706 obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCNewStrategySystem_0x706))
		    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCNewStrategySystem_0x706), obj.GetType());
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book> list = obj.strategy_books;
        if (list != null)
        {
            System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book>.Enumerator en = list.GetEnumerator();
            while(en.MoveNext())
            {
				game.net.data.StoC.db_character_strategy_book item = en.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
	/// <summary>
	/// Reads result and the repeated strategy-book records, following the same run-of-equal-headers
	/// pattern as the mail lists.
	/// </summary>
	private static game.net.data.StoC.SCNewStrategySystem_0x706 Read(game.net.data.StoC.SCNewStrategySystem_0x706 obj, ProtoBuf.ProtoReader source)
	{
		int tag;
		while((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag) {
			case 1:
				if(obj == null) {
					obj = new game.net.data.StoC.SCNewStrategySystem_0x706();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint val = source.ReadUInt32();
				obj.result = val;
				break;
			case 2:
				if(obj == null) {
					obj = new game.net.data.StoC.SCNewStrategySystem_0x706();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book> list = obj.strategy_books;
				if (list == null) list = new System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book>();
				// A run of consecutive field-2 headers is consumed here; a header with a different
				// number ends the run and goes back to the outer switch.
				int num = source.FieldNumber;
				do {
					System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book> obj2 = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Each book is read into a new instance because null is passed rather than an
					// earlier element.
					game.net.data.StoC.db_character_strategy_book item = Read((game.net.data.StoC.db_character_strategy_book)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					obj2.Add(item);
				} while (source.TryReadFieldHeader(num));
				break;
			default:
				if(obj == null) {
					obj = new game.net.data.StoC.SCNewStrategySystem_0x706();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.SCNewStrategySystem_0x706();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

    /// <summary>
    /// Single-field message: timestamp as a uint32 varint in field 1. A value of 0 is still
    /// written.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPing_0x00 obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCPing_0x00))
		    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPing_0x00), obj.GetType());
		uint val = obj.timestamp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
	/// <summary>
	/// Reads timestamp from field 1. An empty input still yields an instance, with its timestamp
	/// left at whatever the constructor set.
	/// </summary>
	private static game.net.data.StoC.SCPing_0x00 Read(game.net.data.StoC.SCPing_0x00 obj, ProtoBuf.ProtoReader source)
	{
		int tag;
		while((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag) {
			case 1:
				if(obj == null) {
					obj = new game.net.data.StoC.SCPing_0x00();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				uint val = source.ReadUInt32();
				obj.timestamp = val;
				break;
			default:
				if(obj == null) {
					obj = new game.net.data.StoC.SCPing_0x00();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.SCPing_0x00();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

    /// <summary>
    /// The only known field is the repeated achievements list under field 1. With a null or empty
    /// list, the encoded body holds just any extension data, possibly zero bytes.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerAchievement_0x35 obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCPlayerAchievement_0x35))
		    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerAchievement_0x35), obj.GetType());
        System.Collections.Generic.List<game.net.data.StoC.db_character_achievement> list = obj.achievements;
        if (list != null)
        {
            System.Collections.Generic.List<game.net.data.StoC.db_character_achievement>.Enumerator en = list.GetEnumerator();
            while(en.MoveNext())
            {
				game.net.data.StoC.db_character_achievement item = en.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
	/// <summary>
	/// Reads achievements from consecutive field-1 records; unknown fields become extension data.
	/// </summary>
	private static game.net.data.StoC.SCPlayerAchievement_0x35 Read(game.net.data.StoC.SCPlayerAchievement_0x35 obj, ProtoBuf.ProtoReader source)
	{
		int tag;
		while((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag) {
			case 1:
				if(obj == null) {
					obj = new game.net.data.StoC.SCPlayerAchievement_0x35();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				System.Collections.Generic.List<game.net.data.StoC.db_character_achievement> list = obj.achievements;
				if (list == null) list = new System.Collections.Generic.List<game.net.data.StoC.db_character_achievement>();
				// Here the repeated field is number 1, so num is 1 and the inner loop continues
				// only while the next header is also 1.
				int num = source.FieldNumber;
				do {
					System.Collections.Generic.List<game.net.data.StoC.db_character_achievement> obj2 = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					game.net.data.StoC.db_character_achievement item = Read((game.net.data.StoC.db_character_achievement)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					obj2.Add(item);
				} while (source.TryReadFieldHeader(num));
				break;
			default:
				if(obj == null) {
					obj = new game.net.data.StoC.SCPlayerAchievement_0x35();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.SCPlayerAchievement_0x35();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

    /// <summary>
    /// Writes the buddys list as repeated length-delimited field-1 records, one per element in list
    /// order, followed by any extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerBuddy_0x34 obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCPlayerBuddy_0x34))
		    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerBuddy_0x34), obj.GetType());
        System.Collections.Generic.List<game.net.data.StoC.db_character_buddy> list = obj.buddys;
        if (list != null)
        {
            System.Collections.Generic.List<game.net.data.StoC.db_character_buddy>.Enumerator en = list.GetEnumerator();
            while(en.MoveNext())
            {
				game.net.data.StoC.db_character_buddy item = en.Current;
				// Each buddy is framed as its own sub-message; StartSubItem and EndSubItem must
				// pair around the nested Write for the length prefix to be correct.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
