/*
 * Serializes and deserializes seven server-to-client message types for protobuf-net, as pairs of
 * static Write and Read overloads on this partial type model. Each Write emits its fields in
 * field-number order. It nests message-typed fields as length-prefixed sub-items by calling the
 * matching Write overload between StartSubItem and EndSubItem, then appends any stored extension
 * data. Each Read loops over field headers until the reader reports the end, creating the target
 * instance lazily and registering it with NoteObject. Unknown field numbers are kept as extension
 * data, so they survive a later Write. Repeated uint fields are written one header per element,
 * but Read accepts both that form and the packed form.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer1 : TypeModel
{
    
    /// <summary>
    /// Fields 1 and 2 are written with no default check, so a zero result or template id still
    /// costs a header and a one-byte varint. Field 3 is written once per list element, and fields 4
    /// and 5 are nested messages that are left out entirely when null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGetActivityAward_0x22D message, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. ThrowUnexpectedSubtype throws for a derived instance
        // because this writer knows only this type's fields and would otherwise drop the subclass
        // data silently.
        if (message.GetType() != typeof (game.net.data.StoC.SCGetActivityAward_0x22D))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGetActivityAward_0x22D), message.GetType());
        uint result = message.result;
        // A Variant header for field 1 is the key byte (1 << 3) | 0 = 8, followed by the value as
        // a varint. For example, a result of 300 becomes 08 AC 02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        uint activityTemplateId = message.id_activity_template;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(activityTemplateId, writer);
        List<uint> progress = message.progress;
        if (progress != null)
        {
            List<uint> progressList = progress;
            // The list is written unpacked, with a fresh field-3 header before every element. For
            // example, progress [3, 7] becomes 18 03 18 07. An empty list and a null list both
            // produce no bytes, so a reader cannot tell them apart.
            foreach (uint value in progressList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }
        Treasures bonuses = message.bonuses;
        List<db_character_card> cards;
        if (bonuses != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            // The token from StartSubItem must be handed back to EndSubItem on the same writer.
            // The length prefix of a WireType.String field is only settled once the nested body
            // has been written. The nested Write must therefore finish all of its own sub-items
            // before control returns here.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(bonuses, writer);
            PBSerializer1.Write(bonuses, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        cards = message.card;
        if (cards != null)
        {
            List<db_character_card> cardList = cards;
            // Each card becomes its own field-5 entry with its own length prefix, in list order.
            // The Read side rebuilds them in the same order by consuming consecutive field-5
            // headers.
            foreach (db_character_card card in cardList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(card, writer);
                PBSerializer1.Write(card, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unknown fields that Read stored through AppendExtensionData are re-emitted after the
        // known ones. A message read and written back therefore keeps fields this code does not
        // handle.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// The message argument may be null or an existing instance to merge into. Fields are applied
    /// as they arrive, in any order, and a repeated scalar field overwrites the earlier value. The
    /// loop stops when ReadFieldHeader returns 0, which happens at the end of the input or of the
    /// enclosing sub-item.
    /// </summary>
    private static game.net.data.StoC.SCGetActivityAward_0x22D Read(game.net.data.StoC.SCGetActivityAward_0x22D message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            uint value;
            if (field == 1)
            {
                if (message == null)
                {
                    SCGetActivityAward_0x22D created;
                    // The instance is created only when a first field arrives and is registered
                    // with the reader through NoteObject before any field is assigned. The same
                    // lazy-create block repeats in every branch, because any field number may come
                    // first.
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetActivityAward_0x22D(), reader);
                    message = created;
                }
                value = reader.ReadUInt32();
                message.result = value;
            }
            else if (field == 2)
            {
                if (message == null)
                {
                    SCGetActivityAward_0x22D created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetActivityAward_0x22D(), reader);
                    message = created;
                }
                value = reader.ReadUInt32();
                message.id_activity_template = value;
            }
            else if (field == 3)
            {
                if (message == null)
                {
                    SCGetActivityAward_0x22D created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetActivityAward_0x22D(), reader);
                    message = created;
                }
                List<uint> progress;
                if ((progress = message.progress) == null)
                    progress = new List<uint>();
                // The wire type decides the encoding. Variant means this header carries one
                // element, and TryReadFieldHeader keeps consuming further headers while they carry
                // the same field number. String means a packed block, where varints are read until
                // the sub-item is exhausted. For example, 1A 02 03 07 yields 3 and then 7.
                if (reader.WireType != WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                        progress.Add(reader.ReadUInt32());
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader))
                        progress.Add(reader.ReadUInt32());
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
            }
            else if (field == 4)
            {
                if (message == null)
                {
                    SCGetActivityAward_0x22D created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetActivityAward_0x22D(), reader);
                    message = created;
                }
                Treasures existing = message.bonuses;
                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The existing bonuses object is passed in, so a second field-4 occurrence merges
                // into what was read earlier instead of replacing it. A null result leaves the
                // current value in place.
                Treasures read = PBSerializer1.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                Treasures bonuses = read;
                if (bonuses != null)
                    message.bonuses = bonuses;
            }
            else if (field == 5)
            {
                if (message == null)
                {
                    SCGetActivityAward_0x22D created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetActivityAward_0x22D(), reader);
                    message = created;
                }
                List<db_character_card> cards;
                if ((cards = message.card) == null)
                    cards = new List<db_character_card>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<db_character_card> target = cards;
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the nested Read create a new card for each entry, so list
                    // elements never share an instance. The do/while loop only consumes adjacent
                    // field-5 entries. If another field comes between them, the outer loop handles
                    // it, and a later field 5 enters this branch again.
                    db_character_card card = PBSerializer1.Read((db_character_card) null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(card);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (message == null)
                {
                    SCGetActivityAward_0x22D created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetActivityAward_0x22D(), reader);
                    message = created;
                }
                // Any field number other than 1 to 5 is captured whole into the message's
                // extension data instead of being skipped. The Write method above then re-emits
                // it.
                reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            }
        }
        // An empty body with no fields at all still produces a new instance here, so callers get a
        // non-null message even for zero-length input.
        if (message == null)
        {
            SCGetActivityAward_0x22D created;
            ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetActivityAward_0x22D(), reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Result and recycle_coin_count are written with no default check, so both appear on the wire
    /// even when zero. The card id list sits between them as field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGetRecycleCoin_0x238 message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof (game.net.data.StoC.SCGetRecycleCoin_0x238))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGetRecycleCoin_0x238), message.GetType());
        uint result = message.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        List<uint> cardIds = message.idcard;
        if (cardIds != null)
        {
            List<uint> cardIdList = cardIds;
            // Each card id gets its own field-2 Variant header. For example, ids [5, 9] become 10
            // 05 10 09, and an empty or null list writes nothing.
            foreach (uint cardId in cardIdList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(cardId, writer);
            }
        }
        uint coinCount = message.recycle_coin_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(coinCount, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// The structure matches the other Read methods. Scalars overwrite on repeat, the id list
    /// accepts both wire forms, and unrecognised numbers go to extension data.
    /// </summary>
    private static game.net.data.StoC.SCGetRecycleCoin_0x238 Read(game.net.data.StoC.SCGetRecycleCoin_0x238 message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            uint value;
            if (field == 1)
            {
                if (message == null)
                {
                    SCGetRecycleCoin_0x238 created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetRecycleCoin_0x238(), reader);
                    message = created;
                }
                value = reader.ReadUInt32();
                message.result = value;
            }
            else if (field == 2)
            {
                if (message == null)
                {
                    SCGetRecycleCoin_0x238 created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetRecycleCoin_0x238(), reader);
                    message = created;
                }
                List<uint> cardIds;
                if ((cardIds = message.idcard) == null)
                    cardIds = new List<uint>();
                // This is the same dual handling as the activity progress list. An unpacked run is
                // followed through TryReadFieldHeader, while a WireType.String entry is a packed
                // block of varints read until HasSubValue reports the block is exhausted.
                if (reader.WireType != WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                        cardIds.Add(reader.ReadUInt32());
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader))
                        cardIds.Add(reader.ReadUInt32());
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
            }
            else if (field == 3)
            {
                if (message == null)
                {
                    SCGetRecycleCoin_0x238 created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetRecycleCoin_0x238(), reader);
                    message = created;
                }
                value = reader.ReadUInt32();
                message.recycle_coin_count = value;
            }
            else
            {
                if (message == null)
                {
                    SCGetRecycleCoin_0x238 created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetRecycleCoin_0x238(), reader);
                    message = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            }
        }
        if (message == null)
        {
            SCGetRecycleCoin_0x238 created;
            ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetRecycleCoin_0x238(), reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// The card is a single nested message at field 3, omitted when null. Result and card package
    /// id are written even when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGetReputationCard_0x209 message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof (game.net.data.StoC.SCGetReputationCard_0x209))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGetReputationCard_0x209), message.GetType());
        uint result = message.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        uint cardPackageId = message.idcardpackage;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(cardPackageId, writer);
        db_character_card card = message.card;
        if (card != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(card, writer);
            PBSerializer1.Write(card, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    private static game.net.data.StoC.SCGetReputationCard_0x209 Read(game.net.data.StoC.SCGetReputationCard_0x209 message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            uint value;
            if (field == 1)
            {
                if (message == null)
                {
                    SCGetReputationCard_0x209 created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetReputationCard_0x209(), reader);
                    message = created;
                }
                value = reader.ReadUInt32();
                message.result = value;
            }
            else if (field == 2)
            {
                if (message == null)
                {
                    SCGetReputationCard_0x209 created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetReputationCard_0x209(), reader);
                    message = created;
                }
                value = reader.ReadUInt32();
                message.idcardpackage = value;
            }
            else if (field == 3)
            {
                if (message == null)
                {
                    SCGetReputationCard_0x209 created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetReputationCard_0x209(), reader);
                    message = created;
                }
                db_character_card existing = message.card;
                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The card already on the message is passed in so the nested Read merges into it.
                // This lets a field-3 entry split across several occurrences combine into one
                // object.
                db_character_card read = PBSerializer1.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                db_character_card card = read;
                if (card != null)
                    message.card = card;
            }
            else
            {
                if (message == null)
                {
                    SCGetReputationCard_0x209 created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetReputationCard_0x209(), reader);
                    message = created;
                }
                // Fields other than 1, 2 and 3 go to extension data.
                reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            }
        }
        if (message == null)
        {
            SCGetReputationCard_0x209 created;
            ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetReputationCard_0x209(), reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Unlike the scalar fields of the other messages, the two strings and the flag here are
    /// skipped when they hold their default value. Only result is written in every case.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGift_0x30 message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof (game.net.data.StoC.SCGift_0x30))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGift_0x30), message.GetType());
        uint result = message.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        string giftName = message.gift_name;
        // Null and "" are both left out, so after a round trip the reader never assigns gift_name
        // for them and the field keeps whatever the new instance holds.
        if (giftName != null && !(giftName == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(giftName, writer);
        }
        bool newbieGift = message.newbie_gift;
        // False is not written, only true. Field 3 is therefore absent on the wire whenever
        // newbie_gift is false.
        if (newbieGift)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(newbieGift, writer);
        }
        string conditionDesc = message.condition_desc;
        if (conditionDesc != null && !(conditionDesc == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(conditionDesc, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Field branches are nested one level deeper than in the other Read methods, but the logic is
    /// the same. Each known number assigns its property, and anything else is stored as extension
    /// data.
    /// </summary>
    private static game.net.data.StoC.SCGift_0x30 Read(game.net.data.StoC.SCGift_0x30 message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            uint value;
            if (field == 1)
            {
                if (message == null)
                {
                    SCGift_0x30 created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGift_0x30(), reader);
                    message = created;
                }
                value = reader.ReadUInt32();
                message.result = value;
            }
            else
            {
                string text;
                if (field == 2)
                {
                    if (message == null)
                    {
                        SCGift_0x30 created;
                        ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGift_0x30(), reader);
                        message = created;
                    }
                    text = reader.ReadString();
                    // The null check means a read that yields no string leaves the earlier
                    // gift_name in place instead of clearing it.
                    if (text != null)
                        message.gift_name = text;
                }
                else if (field == 3)
                {
                    if (message == null)
                    {
                        SCGift_0x30 created;
                        ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGift_0x30(), reader);
                        message = created;
                    }
                    bool newbieGift = reader.ReadBoolean();
                    message.newbie_gift = newbieGift;
                }
                else if (field == 4)
                {
                    if (message == null)
                    {
                        SCGift_0x30 created;
                        ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGift_0x30(), reader);
                        message = created;
                    }
                    text = reader.ReadString();
                    // Same rule as gift_name. Condition_desc is only replaced by a non-null string
                    // read from field 4.
                    if (text != null)
                        message.condition_desc = text;
                }
                else
                {
                    if (message == null)
                    {
                        SCGift_0x30 created;
                        ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGift_0x30(), reader);
                        message = created;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                }
            }
        }
        if (message == null)
        {
            SCGift_0x30 created;
            ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGift_0x30(), reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// The message carries only the repeated field 1. With a null or empty list, the body holds
    /// nothing but any appended extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGlobalEvents_0x07 message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof (game.net.data.StoC.SCGlobalEvents_0x07))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGlobalEvents_0x07), message.GetType());
        List<db_global_event> events = message.global_events;
        if (events != null)
        {
            List<db_global_event> eventList = events;
            foreach (db_global_event globalEvent in eventList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(globalEvent, writer);
                // Each event is written as its own length-prefixed field-1 entry through the
                // matching Write overload, and its sub-item is closed before the next begins.
                PBSerializer1.Write(globalEvent, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    private static game.net.data.StoC.SCGlobalEvents_0x07 Read(game.net.data.StoC.SCGlobalEvents_0x07 message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    SCGlobalEvents_0x07 created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGlobalEvents_0x07(), reader);
                    message = created;
                }
                List<db_global_event> events;
                if ((events = message.global_events) == null)
                    events = new List<db_global_event>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<db_global_event> target = events;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // A null seed makes each event a new object. Consecutive field-1 entries are
                    // consumed by the do/while, and a field-1 run interrupted by another number
                    // re-enters this branch later.
                    db_global_event globalEvent = PBSerializer1.Read((db_global_event) null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(globalEvent);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (message == null)
                {
                    SCGlobalEvents_0x07 created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGlobalEvents_0x07(), reader);
                    message = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            }
        }
        if (message == null)
        {
            SCGlobalEvents_0x07 created;
            ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGlobalEvents_0x07(), reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Gold is a signed int written with WireType.SignedVariant, so the writer zigzag-encodes it.
    /// For example, -1 becomes 1, 1 becomes 2 and -3 becomes 5, which keeps small negatives to one
    /// byte instead of the ten a plain negative varint needs.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGoldBuy_0x14B message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof (game.net.data.StoC.SCGoldBuy_0x14B))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGoldBuy_0x14B), message.GetType());
        uint result = message.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        int gold = message.gold;
        // The field header and the encoding must agree. The header declares SignedVariant, and the
        // Read side relies on that by hinting the same wire type before decoding.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
        Treasures bonuses = message.bonuses;
        if (bonuses != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(bonuses, writer);
            PBSerializer1.Write(bonuses, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    private static game.net.data.StoC.SCGoldBuy_0x14B Read(game.net.data.StoC.SCGoldBuy_0x14B message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    SCGoldBuy_0x14B created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldBuy_0x14B(), reader);
                    message = created;
                }
                uint result = reader.ReadUInt32();
                message.result = result;
            }
            else if (field == 2)
            {
                if (message == null)
                {
                    SCGoldBuy_0x14B created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldBuy_0x14B(), reader);
                    message = created;
                }
                // Hint switches a Variant field to zigzag decoding before ReadInt32. Without it,
                // the bytes 10 01 would read as gold 1 instead of -1.
                reader.Hint(WireType.SignedVariant);
                int gold = reader.ReadInt32();
                message.gold = gold;
            }
            else if (field == 3)
            {
                if (message == null)
                {
                    SCGoldBuy_0x14B created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldBuy_0x14B(), reader);
                    message = created;
                }
                Treasures existing = message.bonuses;
                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The existing bonuses object is merged into rather than replaced. A nested Read
                // returning null leaves message.bonuses unchanged.
                Treasures read = PBSerializer1.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                Treasures bonuses = read;
                if (bonuses != null)
                    message.bonuses = bonuses;
            }
            else
            {
                if (message == null)
                {
                    SCGoldBuy_0x14B created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldBuy_0x14B(), reader);
                    message = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            }
        }
        if (message == null)
        {
            SCGoldBuy_0x14B created;
            ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldBuy_0x14B(), reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Bonuse and cost share the Treasure type and its Write overload, at fields 2 and 3. The card
    /// follows as field 4, and each nested value is omitted when null. Is_newcard is written only
    /// when true.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGoldMysteryShopBuy_0x713 message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof (game.net.data.StoC.SCGoldMysteryShopBuy_0x713))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGoldMysteryShopBuy_0x713), message.GetType());
        uint result = message.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        Treasure bonus = message.bonuse;
        // One token variable serves all three nested writes. This works only because each
        // StartSubItem is closed by its EndSubItem before the next one opens.
        SubItemToken token;
        if (bonus != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(bonus, writer);
            PBSerializer1.Write(bonus, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        Treasure cost = message.cost;
        if (cost != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(cost, writer);
            PBSerializer1.Write(cost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        db_character_card card = message.card;
        if (card != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(card, writer);
            PBSerializer1.Write(card, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        bool isNewCard = message.is_newcard;
        // A false is_newcard writes nothing. On read, the property is then only ever assigned when
        // field 5 is present.
        if (isNewCard)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isNewCard, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Fields 2 and 3 both decode a Treasure but target different properties. Each passes its own
    /// current value as the merge seed, so a bonus entry can never overwrite the cost or the
    /// reverse.
    /// </summary>
    private static game.net.data.StoC.SCGoldMysteryShopBuy_0x713 Read(game.net.data.StoC.SCGoldMysteryShopBuy_0x713 message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            uint value;
            if (field == 1)
            {
                if (message == null)
                {
                    SCGoldMysteryShopBuy_0x713 created;
                    ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldMysteryShopBuy_0x713(), reader);
                    message = created;
                }
                value = reader.ReadUInt32();
                message.result = value;
            }
            else
            {
                ProtoBuf.SubItemToken token;
                Treasure treasure;
                if (field == 2)
                {
                    if (message == null)
                    {
                        SCGoldMysteryShopBuy_0x713 created;
                        ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldMysteryShopBuy_0x713(), reader);
                        message = created;
                    }
                    Treasure existing = message.bonuse;
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The current bonuse is the merge target, and the result is stored back only
                    // when the nested Read returns non-null.
                    Treasure read = PBSerializer1.Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    treasure = read;
                    if (treasure != null)
                        message.bonuse = treasure;
                }
                else if (field == 3)
                {
                    if (message == null)
                    {
                        SCGoldMysteryShopBuy_0x713 created;
                        ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldMysteryShopBuy_0x713(), reader);
                        message = created;
                    }
                    Treasure existing = message.cost;
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The same pattern applies to cost, seeded from message.cost rather than from
                    // the bonus read just before.
                    Treasure read = PBSerializer1.Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    treasure = read;
                    if (treasure != null)
                        message.cost = treasure;
                }
                else if (field == 4)
                {
                    if (message == null)
                    {
                        SCGoldMysteryShopBuy_0x713 created;
                        ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldMysteryShopBuy_0x713(), reader);
                        message = created;
                    }
                    db_character_card existing = message.card;
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The current card is merged the same way as in the reputation-card message. A
                    // null result keeps the old card.
                    db_character_card read = PBSerializer1.Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    db_character_card card = read;
                    if (card != null)
                        message.card = card;
                }
                else if (field == 5)
                {
                    if (message == null)
                    {
                        SCGoldMysteryShopBuy_0x713 created;
                        ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldMysteryShopBuy_0x713(), reader);
                        message = created;
                    }
                    bool isNewCard = reader.ReadBoolean();
                    message.is_newcard = isNewCard;
                }
                else
                {
                    if (message == null)
                    {
                        SCGoldMysteryShopBuy_0x713 created;
                        ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldMysteryShopBuy_0x713(), reader);
                        message = created;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                }
            }
        }
        // The fallback creation guarantees a non-null return even when the input held no fields at
        // all.
        if (message == null)
        {
            SCGoldMysteryShopBuy_0x713 created;
            ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldMysteryShopBuy_0x713(), reader);
            message = created;
        }
        return message;
    }
}
