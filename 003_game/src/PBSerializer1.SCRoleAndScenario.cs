/*
 * Converts several server-to-client message types to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter, as static overloads on one serializer model. Each
 * Write rejects anything but the exact message type. It then writes fields in ascending tag order,
 * always writing required values and writing optional ones only when they differ from their
 * default or null, with nested messages framed as length-prefixed sub-items, and finally replays
 * any stored unknown fields. Each Read loops over field headers, picks the field by tag through
 * nested comparisons, creates the instance on first need, merges nested messages through other
 * Read overloads, and keeps unknown tags. The methods share no state of their own. All position
 * and framing lives in the reader or writer, so every StartSubItem must be matched by its
 * EndSubItem before the next field is touched.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

    /// <summary>
    /// PBSerializer1
    /// </summary>
    public sealed partial class PBSerializer1 : TypeModel
    {
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of this message or
        /// sub-item. When a tag appears more than once, a later value overwrites an earlier scalar,
        /// while sub-messages merge. The instance is created lazily on first use and noted with the
        /// reader so reference tracking sees it before its fields are filled.
        /// </summary>
        private static global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D Read(global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D instance, ProtoReader source)
        {
            // Holds the field number decoded from the current header. The wire type from that
            // header stays inside the reader and decides how the next Read call decodes the
            // payload.
            int num;
            // Fields may arrive in any order, so a stream with tag 7 before tag 1 is handled the
            // same as one in ascending order. Each pass must consume exactly one field's payload,
            // or the next header read starts in the middle of data.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The tests run from tag 1 upward and each mismatch drops one level deeper, so tag
                // 8 is reached after seven failed comparisons and anything past it falls through
                // to the innermost branch.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (num != 7)
                                        {
                                            if (num != 8)
                                            {
                                                // Any tag other than 1 to 8 goes into extension data
                                                // instead of being dropped. This lets newer fields
                                                // pass through this message.
                                                if (instance == null)
                                                {
                                                    // When the caller passed a non-null instance, this
                                                    // block is skipped and no NoteObject call happens,
                                                    // so every field read below lands on the caller's
                                                    // own object and its other values are kept.
                                                    global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D created = new global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D();
                                                    // Registers the new object with the reader before
                                                    // any field is assigned, so references tracked
                                                    // during the read resolve to this instance.
                                                    ProtoReader.NoteObject(created, source);
                                                    instance = created;
                                                }
                                                // Besides storing the field, this call consumes its
                                                // bytes. Without it, the payload of the unknown
                                                // field would be read as the next header and the
                                                // rest of the message would be misparsed.
                                                source.AppendExtensionData(instance);
                                            }
                                            else
                                            {
                                                // Tag 8 holds the nested
                                                // db_character_recycle_coin_shop message, framed by
                                                // its own length prefix.
                                                if (instance == null)
                                                {
                                                    global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D created = new global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D();
                                                    ProtoReader.NoteObject(created, source);
                                                    instance = created;
                                                }
                                                // Passes the current value so its fields are merged,
                                                // not replaced. If the value is null, the nested
                                                // Read creates one.
                                                global::game.net.data.StoC.db_character_recycle_coin_shop current = instance.recycle_coin_shop;
                                                // The start and end sub-item calls bound the nested
                                                // read to this field's length prefix. Unbalanced
                                                // calls would desynchronise the stream.
                                                SubItemToken token = ProtoReader.StartSubItem(source);
                                                // The nested Read may return the same object it was
                                                // given or a new one when current was null. Either
                                                // way, the assignment below stores whichever object
                                                // now holds the merged fields.
                                                global::game.net.data.StoC.db_character_recycle_coin_shop db_character_recycle_coin_shop = PBSerializer1.Read(current, source);
                                                // After this call the reader is positioned back in
                                                // this message, so the loop's next ReadFieldHeader
                                                // sees the field that follows the sub-message.
                                                ProtoReader.EndSubItem(token, source);
                                                // A null result leaves the existing property
                                                // untouched.
                                                if (db_character_recycle_coin_shop != null)
                                                {
                                                    instance.recycle_coin_shop = db_character_recycle_coin_shop;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Tag 7 is a bool carried as a varint.
                                            if (instance == null)
                                            {
                                                global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D created = new global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D();
                                                ProtoReader.NoteObject(created, source);
                                                instance = created;
                                            }
                                            // ReadBoolean maps the varint 0 to false and 1 to
                                            // true. If tag 7 appears twice, only the second value
                                            // is kept.
                                            instance.is_got = source.ReadBoolean();
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D created = new global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D();
                                            ProtoReader.NoteObject(created, source);
                                            instance = created;
                                        }
                                        // Decoded as an unsigned varint, so the bytes AC 02 give
                                        // 300 and a single 00 gives 0.
                                        instance.itemid = source.ReadUInt32();
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D created = new global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D();
                                        ProtoReader.NoteObject(created, source);
                                        instance = created;
                                    }
                                    // Tag 5 is the second bool of this message and is read the
                                    // same way as tag 7.
                                    instance.is_newcard = source.ReadBoolean();
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D created = new global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // Like the tag 8 branch, this merges into the existing card value.
                                // If tag 4 appears twice, the second sub-message's fields are laid
                                // over those from the first instead of starting from a blank
                                // object.
                                global::game.net.data.StoC.db_character_card current = instance.card;
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                global::game.net.data.StoC.db_character_card db_character_card = PBSerializer1.Read(current, source);
                                ProtoReader.EndSubItem(token, source);
                                if (db_character_card != null)
                                {
                                    instance.card = db_character_card;
                                }
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D created = new global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D();
                                ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // Tag 3 and tag 2 both carry a Treasure, but each merges only into its
                            // own property, so cost and bonuse never share data.
                            global::game.net.data.StoC.Treasure current = instance.cost;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::game.net.data.StoC.Treasure treasure = PBSerializer1.Read(current, source);
                            ProtoReader.EndSubItem(token, source);
                            if (treasure != null)
                            {
                                instance.cost = treasure;
                            }
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D created = new global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // The property is named bonuse, distinct from the bonuses property of
                        // SCSellItem_0x216 further down.
                        global::game.net.data.StoC.Treasure current = instance.bonuse;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::game.net.data.StoC.Treasure treasure2 = PBSerializer1.Read(current, source);
                        ProtoReader.EndSubItem(token, source);
                        if (treasure2 != null)
                        {
                            instance.bonuse = treasure2;
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D created = new global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Tag 1 sets result. A repeated tag 1 carrying 5 and then 7 leaves result at
                    // 7, because each read simply assigns.
                    instance.result = source.ReadUInt32();
                }
            }
            // An empty payload, with no fields at all, still returns a new default instance
            // instead of null.
            if (instance == null)
            {
                global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D created = new global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Nothing checks that required tags were present. A field missing from the stream
            // keeps whatever value the instance already had, whether from its constructor or from
            // the caller's object.
            return instance;
        }

        /// <summary>
        /// Write emits fields in ascending tag order, then appends any stored extension data.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCRename_0x215 instance, ProtoWriter writer)
        {
            // GetType is called on instance without a null test, so a null instance throws before
            // anything is written. Callers must pass a non-null message.
            Type type = instance.GetType();
            // Only the exact type is accepted. A subclass would carry members this serializer does
            // not know, so it throws instead of silently losing them.
            if (type != typeof(global::game.net.data.StoC.SCRename_0x215))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCRename_0x215), type);
            }
            // The header for tag 1 as a varint is the single byte 08, so a zero result still costs
            // two bytes: 08 00.
            uint result = instance.result;
            // Required, so it is written unconditionally, even when it is 0.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(result, writer);
            string real_name = instance.real_name;
            // Null is treated as "absent" and no header is written. An empty string is still
            // written.
            if (real_name != null)
            {
                // The header byte is 12, followed by the UTF-8 byte length and then the bytes, so
                // a value of "abc" becomes 12 03 61 62 63.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(real_name, writer);
            }
            // Re-emits unknown fields captured on read, after the known ones.
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Same lazy-create, merge and unknown-tag handling as the other Read methods.
        /// </summary>
        private static global::game.net.data.StoC.SCRename_0x215 Read(global::game.net.data.StoC.SCRename_0x215 instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Only two known tags, so the chain is two comparisons deep, and every other
                // number reaches the extension branch.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (instance == null)
                        {
                            global::game.net.data.StoC.SCRename_0x215 created = new global::game.net.data.StoC.SCRename_0x215();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Unknown tags are preserved rather than skipped.
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        if (instance == null)
                        {
                            global::game.net.data.StoC.SCRename_0x215 created = new global::game.net.data.StoC.SCRename_0x215();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // ReadString decodes the length prefix and then that many UTF-8 bytes,
                        // leaving the reader at the next header.
                        string text = source.ReadString();
                        // Guards against overwriting the current value with null.
                        if (text != null)
                        {
                            instance.real_name = text;
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCRename_0x215 created = new global::game.net.data.StoC.SCRename_0x215();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Last occurrence of tag 1 wins, as with every scalar here.
                    instance.result = source.ReadUInt32();
                }
            }
            // A message with no fields yields a default instance.
            if (instance == null)
            {
                global::game.net.data.StoC.SCRename_0x215 created = new global::game.net.data.StoC.SCRename_0x215();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // A caller-supplied instance comes back as the same reference, with fields absent from
            // the stream left untouched.
            return instance;
        }

        /// <summary>
        /// All three fields are required, so the output always contains tags 1, 2 and 3, even when
        /// they are zero.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCReplaceLiuBei_0x22C instance, ProtoWriter writer)
        {
            Type type = instance.GetType();
            if (type != typeof(global::game.net.data.StoC.SCReplaceLiuBei_0x22C))
            {
                // Rejects subclasses so no derived-type data is silently dropped.
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCReplaceLiuBei_0x22C), type);
            }
            // With result 0, cardid 5 and card_level 1, the three fields come out as 08 00 10 05
            // 18 01, using header bytes 08, 10 and 18 for tags 1, 2 and 3.
            uint result = instance.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(result, writer);
            // cardid is written even when 0, so the reader always receives tag 2 from this writer.
            uint cardid = instance.cardid;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(cardid, writer);
            uint card_level = instance.card_level;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(card_level, writer);
            // Unknown fields read earlier are written back after tag 3.
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Tags 1 to 3 map to result, cardid and card_level. Anything else goes to extension data.
        /// </summary>
        private static global::game.net.data.StoC.SCReplaceLiuBei_0x22C Read(global::game.net.data.StoC.SCReplaceLiuBei_0x22C instance, ProtoReader source)
        {
            // Reads tags in any order. A repeated tag keeps its last value, and missing tags leave
            // the instance's existing values in place.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (instance == null)
                            {
                                global::game.net.data.StoC.SCReplaceLiuBei_0x22C created = new global::game.net.data.StoC.SCReplaceLiuBei_0x22C();
                                ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // Consumes and keeps the unknown field so that the following header is
                            // read from the correct position.
                            source.AppendExtensionData(instance);
                        }
                        else
                        {
                            if (instance == null)
                            {
                                global::game.net.data.StoC.SCReplaceLiuBei_0x22C created = new global::game.net.data.StoC.SCReplaceLiuBei_0x22C();
                                ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // Tag 3 fills card_level. It is written last by Write but can be read
                            // at any point in the loop.
                            instance.card_level = source.ReadUInt32();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            global::game.net.data.StoC.SCReplaceLiuBei_0x22C created = new global::game.net.data.StoC.SCReplaceLiuBei_0x22C();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.cardid = source.ReadUInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCReplaceLiuBei_0x22C created = new global::game.net.data.StoC.SCReplaceLiuBei_0x22C();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.result = source.ReadUInt32();
                }
            }
            // No fields read still produces an instance, never null.
            if (instance == null)
            {
                global::game.net.data.StoC.SCReplaceLiuBei_0x22C created = new global::game.net.data.StoC.SCReplaceLiuBei_0x22C();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Returns the caller's instance when one was given, otherwise the one created during
            // the loop.
            return instance;
        }

        /// <summary>
        /// Optional uints are skipped when 0, so the smallest message holds only tags 1, 2 and 7.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F instance, ProtoWriter writer)
        {
            Type type = instance.GetType();
            if (type != typeof(global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F), type);
            }
            // With only star set to 3 and everything else at its default, the output is 08 00 10
            // 00 20 03 38 00: tags 1 and 2 as zeros, tag 4 with header 20, and tag 7 with header
            // 38 holding false.
            uint result = instance.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(result, writer);
            // editor_card_id is required, so unlike dog_food_id it is written as tag 2 even when
            // it is 0.
            uint editor_card_id = instance.editor_card_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(editor_card_id, writer);
            // One local is reused for each optional uint. It is reassigned before every test.
            uint num = instance.dog_food_id;
            // 0 matches the declared default, so omitting it is lossless. The reader's field
            // initialiser restores 0.
            if (num != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num, writer);
            }
            // The same skip-on-zero rule applies to tags 4, 5 and 6 below. Each is tested
            // separately, so any mix of them may appear.
            num = instance.star;
            if (num != default(uint))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num, writer);
            }
            num = instance.advanced;
            if (num != default(uint))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num, writer);
            }
            // advanced_percent is tag 6. Like the other optional fields, a value of 0 produces no
            // bytes at all.
            num = instance.advanced_percent;
            if (num != default(uint))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num, writer);
            }
            // Required bool, always written, including false.
            bool is_advanced = instance.is_advanced;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(is_advanced, writer);
            // cost is tag 8 and is written after the required bool at tag 7, which keeps the
            // ascending tag order.
            num = instance.cost;
            if (num != default(uint))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num, writer);
            }
            // Extension data goes last, after tag 8.
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Eight known tags, read in any order. Other tags are preserved as extension data.
        /// </summary>
        private static global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F Read(global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F instance, ProtoReader source)
        {
            // Reads into the given instance. Optional fields absent from the stream, which Write
            // leaves out when they are 0, keep the instance's current values rather than being
            // reset.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (num != 7)
                                        {
                                            if (num != 8)
                                            {
                                                if (instance == null)
                                                {
                                                    global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F created = new global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F();
                                                    ProtoReader.NoteObject(created, source);
                                                    instance = created;
                                                }
                                                source.AppendExtensionData(instance);
                                            }
                                            else
                                            {
                                                if (instance == null)
                                                {
                                                    global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F created = new global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F();
                                                    ProtoReader.NoteObject(created, source);
                                                    instance = created;
                                                }
                                                // Tag 8, cost, is the deepest branch, so it passes
                                                // seven failed comparisons before being read.
                                                instance.cost = source.ReadUInt32();
                                            }
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F created = new global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F();
                                                ProtoReader.NoteObject(created, source);
                                                instance = created;
                                            }
                                            // Tag 7 is the only bool here. A varint 0 is false and
                                            // 1 is true.
                                            instance.is_advanced = source.ReadBoolean();
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F created = new global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F();
                                            ProtoReader.NoteObject(created, source);
                                            instance = created;
                                        }
                                        instance.advanced_percent = source.ReadUInt32();
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F created = new global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F();
                                        ProtoReader.NoteObject(created, source);
                                        instance = created;
                                    }
                                    instance.advanced = source.ReadUInt32();
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F created = new global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.star = source.ReadUInt32();
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F created = new global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F();
                                ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // Tag 3, dog_food_id, is assigned only when present, because Write
                            // omits it when it is 0.
                            instance.dog_food_id = source.ReadUInt32();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F created = new global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.editor_card_id = source.ReadUInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F created = new global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // result is tag 1 and is matched by the first comparison.
                    instance.result = source.ReadUInt32();
                }
            }
            // Empty input yields a default instance.
            if (instance == null)
            {
                global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F created = new global::game.net.data.StoC.SCRoleAdvancedAndStarUp_0x22F();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Returns the filled instance, or a new one when the caller passed null and no field
            // arrived.
            return instance;
        }

        /// <summary>
        /// Writes the single required id, then any stored extension data.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCScenarioFinish_0x116 instance, ProtoWriter writer)
        {
            Type type = instance.GetType();
            // Exact-type check. A derived type throws.
            if (type != typeof(global::game.net.data.StoC.SCScenarioFinish_0x116))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCScenarioFinish_0x116), type);
            }
            // The id is required and always written. For example, 42 gives 08 2A, the tag 1 varint
            // header followed by one value byte.
            uint idscenario = instance.idscenario;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idscenario, writer);
            // Runs after tag 1, so any unknown fields kept from an earlier read follow the id in
            // the output.
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Only tag 1 is known. Every other tag is kept as extension data.
        /// </summary>
        private static global::game.net.data.StoC.SCScenarioFinish_0x116 Read(global::game.net.data.StoC.SCScenarioFinish_0x116 instance, ProtoReader source)
        {
            // The same loop shape as the larger Read methods, reduced to a single known tag.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCScenarioFinish_0x116 created = new global::game.net.data.StoC.SCScenarioFinish_0x116();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCScenarioFinish_0x116 created = new global::game.net.data.StoC.SCScenarioFinish_0x116();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // If tag 1 arrives twice, the second id replaces the first.
                    instance.idscenario = source.ReadUInt32();
                }
            }
            // Empty input yields a default instance.
            if (instance == null)
            {
                global::game.net.data.StoC.SCScenarioFinish_0x116 created = new global::game.net.data.StoC.SCScenarioFinish_0x116();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // When the caller passed an instance, the same reference comes back, with its id
            // unchanged if tag 1 never appeared.
            return instance;
        }

        /// <summary>
        /// Writes the single required id, then any stored extension data.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCScenarioUnlock_0x115 instance, ProtoWriter writer)
        {
            Type type = instance.GetType();
            // Exact-type check. A derived type throws.
            if (type != typeof(global::game.net.data.StoC.SCScenarioUnlock_0x115))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCScenarioUnlock_0x115), type);
            }
            // The layout is the same as SCScenarioFinish_0x116: a single tag 1 varint holding
            // idscenario.
            uint idscenario = instance.idscenario;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idscenario, writer);
            // Replays unknown fields captured on read, so tags outside 1 survive a read followed
            // by a write.
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Only tag 1 is known. Every other tag is kept as extension data.
        /// </summary>
        private static global::game.net.data.StoC.SCScenarioUnlock_0x115 Read(global::game.net.data.StoC.SCScenarioUnlock_0x115 instance, ProtoReader source)
        {
            // Reads a single known tag. All other tags are routed to extension data so the stream
            // position stays correct.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCScenarioUnlock_0x115 created = new global::game.net.data.StoC.SCScenarioUnlock_0x115();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCScenarioUnlock_0x115 created = new global::game.net.data.StoC.SCScenarioUnlock_0x115();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Assigns idscenario on each occurrence, so the last one wins.
                    instance.idscenario = source.ReadUInt32();
                }
            }
            // Empty input yields a default instance.
            if (instance == null)
            {
                global::game.net.data.StoC.SCScenarioUnlock_0x115 created = new global::game.net.data.StoC.SCScenarioUnlock_0x115();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Always returns a non-null instance.
            return instance;
        }

        /// <summary>
        /// The result is always written. The intro is written only when it carries content.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCSelfIntroduction_0x11C instance, ProtoWriter writer)
        {
            Type type = instance.GetType();
            if (type != typeof(global::game.net.data.StoC.SCSelfIntroduction_0x11C))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCSelfIntroduction_0x11C), type);
            }
            // result is required and written even when 0.
            uint result = instance.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(result, writer);
            string intro = instance.intro;
            // Both null and the declared default are skipped. On read, the absent field leaves the
            // initial value in place, so the round trip keeps it unchanged.
            if (intro != null && intro != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(intro, writer);
            }
            // Extension data follows tag 2, or follows tag 1 when the intro was skipped.
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads result from tag 1 and intro from tag 2 in any order, keeps other tags as extension
        /// data, and creates the instance only when first needed or at the end.
        /// </summary>
        private static global::game.net.data.StoC.SCSelfIntroduction_0x11C Read(global::game.net.data.StoC.SCSelfIntroduction_0x11C instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (instance == null)
                        {
                            global::game.net.data.StoC.SCSelfIntroduction_0x11C created = new global::game.net.data.StoC.SCSelfIntroduction_0x11C();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Consumes the unknown field so the next header is aligned.
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        if (instance == null)
                        {
                            global::game.net.data.StoC.SCSelfIntroduction_0x11C created = new global::game.net.data.StoC.SCSelfIntroduction_0x11C();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        string text = source.ReadString();
                        // A null read keeps the current intro instead of replacing it.
                        if (text != null)
                        {
                            instance.intro = text;
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCSelfIntroduction_0x11C created = new global::game.net.data.StoC.SCSelfIntroduction_0x11C();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // A repeated tag 1 keeps the last value read.
                    instance.result = source.ReadUInt32();
                }
            }
            // Empty input yields a default instance.
            if (instance == null)
            {
                global::game.net.data.StoC.SCSelfIntroduction_0x11C created = new global::game.net.data.StoC.SCSelfIntroduction_0x11C();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // An intro absent from the stream leaves the instance's existing intro unchanged.
            return instance;
        }

        /// <summary>
        /// Required result and money, then optional bonuses as a length-prefixed sub-message.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCSellItem_0x216 instance, ProtoWriter writer)
        {
            Type type = instance.GetType();
            if (type != typeof(global::game.net.data.StoC.SCSellItem_0x216))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCSellItem_0x216), type);
            }
            // result and money are both required, so the two varints are always written, even as
            // 08 00 10 00 when both are 0.
            uint result = instance.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(result, writer);
            uint money = instance.money;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(money, writer);
            global::game.net.data.StoC.Treasure bonuses = instance.bonuses;
            // A null bonuses writes nothing for tag 3, and a later read leaves the receiving
            // instance's bonuses as it was.
            if (bonuses != null)
            {
                // Sub-messages use the length-delimited wire type.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // The token records where the length prefix goes. EndSubItem must run after the
                // nested write to fill it in.
                SubItemToken token = ProtoWriter.StartSubItem(bonuses, writer);
                // Calls the Treasure overload, which applies its own exact-type check.
                PBSerializer1.Write(bonuses, writer);
                // EndSubItem writes the finished length in the place StartSubItem reserved. If
                // this call were skipped, the sub-message would have no valid length and the outer
                // message would be corrupt.
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads result and money as varints and bonuses as a nested Treasure merged into any
        /// existing value. Any other tag is kept as extension data.
        /// </summary>
        private static global::game.net.data.StoC.SCSellItem_0x216 Read(global::game.net.data.StoC.SCSellItem_0x216 instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (instance == null)
                            {
                                global::game.net.data.StoC.SCSellItem_0x216 created = new global::game.net.data.StoC.SCSellItem_0x216();
                                ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // Consumes the unknown field so the next header lines up with the
                            // stream.
                            source.AppendExtensionData(instance);
                        }
                        else
                        {
                            if (instance == null)
                            {
                                global::game.net.data.StoC.SCSellItem_0x216 created = new global::game.net.data.StoC.SCSellItem_0x216();
                                ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // Merges into any existing bonuses value. A second occurrence of tag 3
                            // therefore combines with the first instead of replacing it.
                            global::game.net.data.StoC.Treasure current = instance.bonuses;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::game.net.data.StoC.Treasure treasure = PBSerializer1.Read(current, source);
                            ProtoReader.EndSubItem(token, source);
                            // A null result leaves bonuses unchanged.
                            if (treasure != null)
                            {
                                instance.bonuses = treasure;
                            }
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            global::game.net.data.StoC.SCSellItem_0x216 created = new global::game.net.data.StoC.SCSellItem_0x216();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // money is tag 2, and its last occurrence wins.
                        instance.money = source.ReadUInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCSellItem_0x216 created = new global::game.net.data.StoC.SCSellItem_0x216();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // result is tag 1, assigned each time it appears.
                    instance.result = source.ReadUInt32();
                }
            }
            // Empty input yields a default instance.
            if (instance == null)
            {
                global::game.net.data.StoC.SCSellItem_0x216 created = new global::game.net.data.StoC.SCSellItem_0x216();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Returns a non-null instance. Required fields missing from the stream are not
            // reported.
            return instance;
        }

        /// <summary>
        /// The index is always written. The hash is written only when it is not null.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCServerHash_0x0C instance, ProtoWriter writer)
        {
            Type type = instance.GetType();
            if (type != typeof(global::game.net.data.StoC.SCServerHash_0x0C))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCServerHash_0x0C), type);
            }
            // server_msg_index is always written. The largest uint takes a five-byte varint.
            uint server_msg_index = instance.server_msg_index;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(server_msg_index, writer);
            string server_hash = instance.server_hash;
            // Null is treated as absent. An empty string is still sent with a header.
            if (server_hash != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(server_hash, writer);
            }
            // Unknown fields from an earlier read follow tag 2, or follow tag 1 when the hash is
            // null.
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads the index from tag 1 and the hash string from tag 2, stores other tags as
        /// extension data, and merges into the given instance when it is not null.
        /// </summary>
        private static global::game.net.data.StoC.SCServerHash_0x0C Read(global::game.net.data.StoC.SCServerHash_0x0C instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (instance == null)
                        {
                            global::game.net.data.StoC.SCServerHash_0x0C created = new global::game.net.data.StoC.SCServerHash_0x0C();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Consumes and keeps the unknown field so that reading stays aligned.
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        if (instance == null)
                        {
                            global::game.net.data.StoC.SCServerHash_0x0C created = new global::game.net.data.StoC.SCServerHash_0x0C();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        string text = source.ReadString();
                        // Keeps the previous hash if the read returns null.
                        if (text != null)
                        {
                            instance.server_hash = text;
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCServerHash_0x0C created = new global::game.net.data.StoC.SCServerHash_0x0C();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // A repeated tag 1 leaves the last index read.
                    instance.server_msg_index = source.ReadUInt32();
                }
            }
            // Empty input yields a default instance.
            if (instance == null)
            {
                global::game.net.data.StoC.SCServerHash_0x0C created = new global::game.net.data.StoC.SCServerHash_0x0C();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Returns the caller's instance or a fresh one, never null.
            return instance;
        }

        /// <summary>
        /// server_time uses a plain varint. Both int fields use ZigZag (SignedVariant).
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCServerTime_0x01 instance, ProtoWriter writer)
        {
            Type type = instance.GetType();
            if (type != typeof(global::game.net.data.StoC.SCServerTime_0x01))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCServerTime_0x01), type);
            }
            // server_time is unsigned and written as a plain varint, so values up to the uint
            // maximum fit in at most five bytes.
            uint server_time = instance.server_time;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(server_time, writer);
            int time_zone = instance.time_zone;
            // SignedVariant must pair with ZigZag on read. Decoding this field as a plain varint
            // would turn -1 into 1.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            // WriteInt32 applies ZigZag because of the header above. For example, a time_zone of 8
            // goes on the wire as 16 and -1 as 1, each in one byte.
            ProtoWriter.WriteInt32(time_zone, writer);
            int offset_time = instance.offset_time;
            // ZigZag keeps negative offsets short. For example, -3600 maps to 7199, which takes
            // two bytes, 9F 38, where a plain varint of a negative int takes ten.
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(offset_time, writer);
            // Unknown fields from an earlier read are appended last.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
