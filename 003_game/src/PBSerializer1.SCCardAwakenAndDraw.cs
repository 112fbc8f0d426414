	/*
	 * Converts four card-awakening and card-draw message types between objects and the protobuf
	 * wire format, using ProtoReader and ProtoWriter directly. Each Write first rejects a runtime
	 * subtype, then emits field headers and values in field-number order, wraps nested messages in
	 * StartSubItem/EndSubItem and appends stored unknown fields last. Each Read loops over field
	 * headers until none remain, creates the message lazily on the first field, merges nested
	 * messages into instances already held, and keeps unknown field numbers as extension data.
	 * Nested message fields delegate to the Read or Write overload of this class that matches the
	 * nested type.
	 */
	using ProtoBuf;
	using ProtoBuf.Meta;

    #pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class PBSerializer1 : TypeModel
    {
        #region SCCardAwakenRankup_0x70B

        /// <summary>
        /// Reads one SCCardAwakenRankup_0x70B from the current reader position, merging into
        /// message when one is passed or creating one when it is null. Fields 1, 2 and 4 to 8 are
        /// single varints that overwrite their property, so a field that appears twice keeps its
        /// last value. Field 3 merges into materials. The result is never null, even for empty
        /// input.
        /// </summary>
        private static global::game.net.data.StoC.SCCardAwakenRankup_0x70B Read(global::game.net.data.StoC.SCCardAwakenRankup_0x70B message, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 once the input, or the enclosing length-prefixed block, is
            // used up, which ends the loop; for the bytes 08 05 10 07 it runs twice, setting
            // result to 5 and idcard to 7.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // The same guard opens every case because any field may be the first one
                        // seen; NoteObject registers the new instance with the reader before any
                        // of its fields are filled in.
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenRankup_0x70B();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // The local and the (uint) cast add nothing; the varint is copied as read,
                        // with DataFormat.TwosComplement meaning a plain unsigned varint.
                        uint result = reader.ReadUInt32();
                        message.result = (uint)result;
                        break;
                    case 2:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenRankup_0x70B();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint idcard = reader.ReadUInt32();
                        message.idcard = (uint)idcard;
                        break;
                    case 3:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenRankup_0x70B();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // Passing the current materials lets a second field-3 block merge into the
                        // instance already held instead of replacing it.
                        var materials = message.materials;
                        // The token limits the nested Read to the block's length prefix; it must
                        // be handed back to EndSubItem before the outer loop reads its next
                        // header, or the outer fields would be read from inside the block.
                        var materialsToken = ProtoReader.StartSubItem(reader);
                        var materialsRead = Read(materials, reader);
                        ProtoReader.EndSubItem(materialsToken, reader);
                        // A null result leaves the existing materials untouched rather than
                        // clearing it.
                        if (materialsRead != null)
                            message.materials = materialsRead;
                        break;
                    case 4:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenRankup_0x70B();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint gold = reader.ReadUInt32();
                        message.gold = (uint)gold;
                        break;
                    case 5:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenRankup_0x70B();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint specId = reader.ReadUInt32();
                        message.spec_id = (uint)specId;
                        break;
                    case 6:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenRankup_0x70B();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint specRank = reader.ReadUInt32();
                        message.spec_rank = (uint)specRank;
                        break;
                    case 7:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenRankup_0x70B();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint specLevel = reader.ReadUInt32();
                        message.spec_level = (uint)specLevel;
                        break;
                    case 8:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenRankup_0x70B();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint cardAwakenSpecId = reader.ReadUInt32();
                        message.card_awaken_spec_id = (uint)cardAwakenSpecId;
                        break;
                    // Field numbers this reader does not know are not dropped: AppendExtensionData
                    // stores them in the message's extension object so a later write can emit them
                    // again.
                    default:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenRankup_0x70B();
                            ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // With no fields at all, for example a zero-length block, the loop never runs, so an
            // empty message is built here and callers need no null check.
            if (((object)message) == null)
            {
                message = new global::game.net.data.StoC.SCCardAwakenRankup_0x70B();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        #endregion

        #region SCCardAwakenUnlock_0x70A

        /// <summary>
        /// Writes an SCCardAwakenUnlock_0x70A; message must not be null because GetType is called
        /// on it first. Fields 1, 2, 4 and 5 are written every time, even when zero, while field 3
        /// is written only when materials is set.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCCardAwakenUnlock_0x70A message, ProtoWriter writer)
        {
            // Only the exact type is accepted; a derived instance throws through
            // ThrowUnexpectedSubtype instead of being written with this layout.
            if (((object)message).GetType() != typeof(global::game.net.data.StoC.SCCardAwakenUnlock_0x70A))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCardAwakenUnlock_0x70A), ((object)message).GetType());
            var result = message.result;
            // A varint header is (field << 3) | 0, so field 1 gives the byte 08, and a result of
            // 300 follows as the two bytes AC 02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)result, writer);
            var idcardTemplate = message.idcard_template;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)idcardTemplate, writer);
            if (message.materials != null)
            {
                var materials = message.materials;
                // WireType.String marks a length-prefixed block; StartSubItem and EndSubItem
                // around the nested Write make the length prefix cover exactly the bytes it
                // writes, so the two calls must stay paired.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var materialsToken = ProtoWriter.StartSubItem((object)materials, writer);
                Write(materials, writer);
                ProtoWriter.EndSubItem(materialsToken, writer);
            }
            var gold = message.gold;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)gold, writer);
            var rank = message.rank;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)rank, writer);
            // Unknown fields kept from an earlier read are written after all known fields.
            ProtoWriter.AppendExtensionData((IExtensible)message, writer);
        }

        /// <summary>
        /// Reads an SCCardAwakenUnlock_0x70A with the same scheme as the rankup reader: fields 1,
        /// 2, 4 and 5 overwrite their varint property, field 3 merges into materials, unknown
        /// numbers go to extension data, and an empty input yields an empty message.
        /// </summary>
        private static global::game.net.data.StoC.SCCardAwakenUnlock_0x70A Read(global::game.net.data.StoC.SCCardAwakenUnlock_0x70A message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenUnlock_0x70A();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint result = reader.ReadUInt32();
                        message.result = (uint)result;
                        break;
                    case 2:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenUnlock_0x70A();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint idcardTemplate = reader.ReadUInt32();
                        message.idcard_template = (uint)idcardTemplate;
                        break;
                    case 3:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenUnlock_0x70A();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // The existing materials is passed in so repeated field-3 blocks merge;
                        // the property is replaced only when the nested Read returns non-null.
                        var materials = message.materials;
                        var materialsToken = ProtoReader.StartSubItem(reader);
                        var materialsRead = Read(materials, reader);
                        ProtoReader.EndSubItem(materialsToken, reader);
                        if (materialsRead != null)
                            message.materials = materialsRead;
                        break;
                    case 4:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenUnlock_0x70A();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint gold = reader.ReadUInt32();
                        message.gold = (uint)gold;
                        break;
                    case 5:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenUnlock_0x70A();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint rank = reader.ReadUInt32();
                        message.rank = (uint)rank;
                        break;
                    default:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardAwakenUnlock_0x70A();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // Keeps unknown fields on the message so they are written again by
                        // AppendExtensionData in Write.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // Reached with message still null only when the loop saw no field at all.
            if (((object)message) == null)
            {
                message = new global::game.net.data.StoC.SCCardAwakenUnlock_0x70A();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        #endregion

        #region SCCardDraw_0x200

        /// <summary>
        /// Writes an SCCardDraw_0x200. Fields 1 to 5, 11, 12, 19 and 20 are written every time;
        /// fields 7, 9, 10, 13, 14, 15 and 17 are skipped when zero or false, and field 16 when
        /// null, so a reader of the output gets the default for them anyway. The lists in fields 6,
        /// 8 and 18 emit one header per element and nothing when empty.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCCardDraw_0x200 message, ProtoWriter writer)
        {
            if (((object)message).GetType() != typeof(global::game.net.data.StoC.SCCardDraw_0x200))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCardDraw_0x200), ((object)message).GetType());
            var result = message.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)result, writer);
            var idpackage = message.idpackage;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)idpackage, writer);
            var type = message.type;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)type, writer);
            var cost = message.cost;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)cost, writer);
            var drawTimes = message.draw_times;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)drawTimes, writer);
            // Each card gets its own field-6 header and its own length-prefixed block; a null list
            // and an empty list both write nothing.
            var cards = message.card;
            if (cards != null)
                foreach (var card in cards)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    var cardToken = ProtoWriter.StartSubItem((object)card, writer);
                    Write(card, writer);
                    ProtoWriter.EndSubItem(cardToken, writer);
                }
            var reputationScore = message.reputation_score;
            // Skipped at zero; a reader then leaves reputation_score at its default 0, so the
            // value still comes back unchanged.
            if (reputationScore != default(uint))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)reputationScore, writer);
            }
            // Flags are written unpacked, a header and a value per element: [true, false] becomes
            // 40 01 40 00.
            var newcards = message.is_newcard;
            if (newcards != null)
                foreach (var isNew in newcards)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                    ProtoWriter.WriteBoolean((bool)isNew, writer);
                }
            var cardShard = message.card_shard;
            if (cardShard != default(uint))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)cardShard, writer);
            }
            var idcardHelp = message.idcard_help;
            if (idcardHelp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)idcardHelp, writer);
            }
            // Unlike reputation_got below, the two first-draw flags are written even when false.
            var firstDraw = message.first_draw;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteBoolean((bool)firstDraw, writer);
            var firstDrawTen = message.first_draw_ten;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteBoolean((bool)firstDrawTen, writer);
            var reputationGot = message.reputation_got;
            if (reputationGot != default(bool))
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteBoolean((bool)reputationGot, writer);
            }
            var multistep = message.multistep;
            if (multistep != default(uint))
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)multistep, writer);
            }
            var samsaraCount = message.samsara_count;
            if (samsaraCount != default(uint))
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)samsaraCount, writer);
            }
            // Field 16 is above 15, so its header (16 << 3) | 2 = 130 takes two varint bytes, 82
            // 01, before the length prefix.
            if (message.ticket_card != null)
            {
                var ticketCard = message.ticket_card;
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                var ticketToken = ProtoWriter.StartSubItem((object)ticketCard, writer);
                Write(ticketCard, writer);
                ProtoWriter.EndSubItem(ticketToken, writer);
            }
            var ticketId = message.ticket_id;
            if (ticketId != default(uint))
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)ticketId, writer);
            }
            // For the ids [5, 9] this emits 90 01 05 90 01 09, each field-18 header taking two
            // bytes.
            var loopCards = message.loop_card_idtemplate;
            if (loopCards != null)
                foreach (var loopCard in loopCards)
                {
                    ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32((uint)loopCard, writer);
                }
            var firstWeaponDraw = message.first_weapon_draw;
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteBoolean((bool)firstWeaponDraw, writer);
            var firstWeaponDrawTen = message.first_weapon_draw_ten;
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
            ProtoWriter.WriteBoolean((bool)firstWeaponDrawTen, writer);
            // Extension data goes last, after field 20.
            ProtoWriter.AppendExtensionData((IExtensible)message, writer);
        }

        /// <summary>
        /// Reads an SCCardDraw_0x200, merging into message when one is passed. Scalar fields
        /// overwrite their property, repeated fields append to the lists the message already holds,
        /// and field 16 merges into ticket_card.
        /// </summary>
        private static global::game.net.data.StoC.SCCardDraw_0x200 Read(global::game.net.data.StoC.SCCardDraw_0x200 message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint result = reader.ReadUInt32();
                        message.result = (uint)result;
                        break;
                    case 2:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint idpackage = reader.ReadUInt32();
                        message.idpackage = (uint)idpackage;
                        break;
                    case 3:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint type = reader.ReadUInt32();
                        message.type = (uint)type;
                        break;
                    case 4:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint cost = reader.ReadUInt32();
                        message.cost = (uint)cost;
                        break;
                    case 5:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint drawTimes = reader.ReadUInt32();
                        message.draw_times = (uint)drawTimes;
                        break;
                    case 6:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        var cards = message.card;
                        if (cards == null)
                            cards = new global::System.Collections.Generic.List<game.net.data.StoC.db_character_card>();
                        // reader.FieldNumber holds the header just read, 6 here;
                        // TryReadFieldHeader consumes the next header only when it carries that
                        // same number, so a run of consecutive cards is read in one pass. A field
                        // 6 that comes back after other fields re-enters this case and appends
                        // again.
                        int cardField = (int)reader.FieldNumber;
                        do
                        {
                            var target = cards;
                            var cardToken = ProtoReader.StartSubItem(reader);
                            // Each card is read into a fresh instance by passing null, so two
                            // cards never merge, unlike the single ticket_card in field 16.
                            var card = Read((global::game.net.data.StoC.db_character_card)null, reader);
                            ProtoReader.EndSubItem(cardToken, reader);
                            target.Add(card);
                        }
                        while (reader.TryReadFieldHeader(cardField));
                        break;
                    case 7:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint reputationScore = reader.ReadUInt32();
                        message.reputation_score = (uint)reputationScore;
                        break;
                    case 8:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        var newcards = message.is_newcard;
                        if (newcards == null)
                            newcards = new global::System.Collections.Generic.List<bool>();
                        // Field 8 is accepted either unpacked, one varint per header, or packed as
                        // one length-prefixed block; the header's wire type decides which branch
                        // runs.
                        if (reader.WireType != WireType.String)
                        {
                            int newcardField = (int)reader.FieldNumber;
                            do
                            {
                                newcards.Add(reader.ReadBoolean());
                            }
                            while (reader.TryReadFieldHeader(newcardField));
                        }
                        else
                        {
                            var newcardToken = ProtoReader.StartSubItem(reader);
                            // HasSubValue stays true while bytes remain in the packed block, so 42
                            // 03 01 00 01 adds true, false and true.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                newcards.Add(reader.ReadBoolean());
                            ProtoReader.EndSubItem(newcardToken, reader);
                        }
                        break;
                    case 9:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint cardShard = reader.ReadUInt32();
                        message.card_shard = (uint)cardShard;
                        break;
                    case 10:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint idcardHelp = reader.ReadUInt32();
                        message.idcard_help = (uint)idcardHelp;
                        break;
                    case 11:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        bool firstDraw = reader.ReadBoolean();
                        message.first_draw = (bool)firstDraw;
                        break;
                    case 12:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        bool firstDrawTen = reader.ReadBoolean();
                        message.first_draw_ten = (bool)firstDrawTen;
                        break;
                    case 13:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        bool reputationGot = reader.ReadBoolean();
                        message.reputation_got = (bool)reputationGot;
                        break;
                    case 14:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint multistep = reader.ReadUInt32();
                        message.multistep = (uint)multistep;
                        break;
                    case 15:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint samsaraCount = reader.ReadUInt32();
                        message.samsara_count = (uint)samsaraCount;
                        break;
                    case 16:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // The current ticket_card is passed in so repeated field-16 blocks merge
                        // into one instance; a null result keeps the old value.
                        var ticketCard = message.ticket_card;
                        var ticketToken = ProtoReader.StartSubItem(reader);
                        var ticketRead = Read(ticketCard, reader);
                        ProtoReader.EndSubItem(ticketToken, reader);
                        if (ticketRead != null)
                            message.ticket_card = ticketRead;
                        break;
                    case 17:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        uint ticketId = reader.ReadUInt32();
                        message.ticket_id = (uint)ticketId;
                        break;
                    case 18:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        var loopCards = message.loop_card_idtemplate;
                        if (loopCards == null)
                            loopCards = new global::System.Collections.Generic.List<uint>();
                        // Same packed-or-unpacked choice as field 8, for uint ids.
                        if (reader.WireType != WireType.String)
                        {
                            int loopField = (int)reader.FieldNumber;
                            do
                            {
                                loopCards.Add(reader.ReadUInt32());
                            }
                            while (reader.TryReadFieldHeader(loopField));
                        }
                        else
                        {
                            var loopToken = ProtoReader.StartSubItem(reader);
                            // A packed block 92 01 02 05 09 adds 5 and 9: the two-byte header, a
                            // length of 2, then one varint per id.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                loopCards.Add(reader.ReadUInt32());
                            ProtoReader.EndSubItem(loopToken, reader);
                        }
                        break;
                    case 19:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        bool firstWeaponDraw = reader.ReadBoolean();
                        message.first_weapon_draw = (bool)firstWeaponDraw;
                        break;
                    case 20:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        bool firstWeaponDrawTen = reader.ReadBoolean();
                        message.first_weapon_draw_ten = (bool)firstWeaponDrawTen;
                        break;
                    default:
                        if (((object)message) == null)
                        {
                            message = new global::game.net.data.StoC.SCCardDraw_0x200();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // Unknown field numbers are kept in extension data, and Write appends them
                        // after field 20.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // Only an input with no fields reaches here with message still null; an empty message
            // is returned instead of null.
            if (((object)message) == null)
            {
                message = new global::game.net.data.StoC.SCCardDraw_0x200();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        #endregion

        #region SCCardDrawSureOrRegret_0x239

        /// <summary>
        /// Writes an SCCardDrawSureOrRegret_0x239 with its own field numbering, which differs from
        /// SCCardDraw_0x200: cards are field 5, card_shard is 6, is_newcard is 7 and draw_times is
        /// 8. Fields 1 to 4 and 8 are written every time, card_shard only when nonzero.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCCardDrawSureOrRegret_0x239 message, ProtoWriter writer)
        {
            if (((object)message).GetType() != typeof(global::game.net.data.StoC.SCCardDrawSureOrRegret_0x239))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCardDrawSureOrRegret_0x239), ((object)message).GetType());
            var result = message.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)result, writer);
            var idpackage = message.idpackage;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)idpackage, writer);
            var type = message.type;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)type, writer);
            var cost = message.cost;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)cost, writer);
            var cards = message.card;
            if (cards != null)
                foreach (var card in cards)
                {
                    // One field-5 header and one length-prefixed block per card; nothing is
                    // written for an empty list.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    var cardToken = ProtoWriter.StartSubItem((object)card, writer);
                    Write(card, writer);
                    ProtoWriter.EndSubItem(cardToken, writer);
                }
            var cardShard = message.card_shard;
            if (cardShard != default(uint))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32((uint)cardShard, writer);
            }
            var newcards = message.is_newcard;
            if (newcards != null)
                foreach (var isNew in newcards)
                {
                    // Flags are written unpacked: [true] becomes 38 01, the field-7 header
                    // followed by the value.
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                    ProtoWriter.WriteBoolean((bool)isNew, writer);
                }
            var drawTimes = message.draw_times;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32((uint)drawTimes, writer);
            // Unknown fields kept from an earlier read are written last.
            ProtoWriter.AppendExtensionData((IExtensible)message, writer);
        }

        #endregion
	}

    #pragma warning restore CS1591, CS0612, CS3021, IDE1006
