public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    private static void Write(game.net.data.StoC.Character_BackData obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted: a subclass instance could carry fields this method does
        // not know, so it throws rather than silently dropping them. obj must be non-null, because
        // GetType is called on it before anything is written.
        if (obj.GetType() != typeof(game.net.data.StoC.Character_BackData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Character_BackData), obj.GetType());

        // char_data is optional. When it is null, field 1 is left out entirely, and a reader
        // leaves its own char_data as it was.
        var __fld_char_data = obj.char_data;
        if (__fld_char_data != null)
        {
            // Wire type String marks a length-delimited payload. The header for field 1 with that
            // wire type is the single byte (1 << 3) | 2 = 0x0A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested Write so the writer can place the
            // nested message's byte length ahead of its bytes. The token must go back to the
            // matching EndSubItem, and the calls must nest in this order.
            var __tok = ProtoBuf.ProtoWriter.StartSubItem(__fld_char_data, writer);
            // Overload resolution picks the Write for db_character, the declared type of
            // char_data, so nested messages recurse through the per-type methods of this class.
            Write(__fld_char_data, writer);
            ProtoBuf.ProtoWriter.EndSubItem(__tok, writer);
        }

        // A null list and an empty list produce the same bytes, which is nothing at all for field
        // 2.
        var __fld_char_cards = obj.char_cards;
        if (__fld_char_cards != null)
        {
            var __fld_char_cards_arr = __fld_char_cards;
            // Elements are written one entry at a time, each with its own field-2 header and not
            // packed. For three cards this emits header 0x12 three times, each followed by that
            // card's length and bytes. A null element is not skipped here.
            foreach (var __fld_char_cards_item in __fld_char_cards_arr)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var __tok = ProtoBuf.ProtoWriter.StartSubItem(__fld_char_cards_item, writer);
                Write(__fld_char_cards_item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(__tok, writer);
            }
        }

        // Same repeated layout as char_cards, under field 3, in list order.
        var __fld_char_weapons = obj.char_weapons;
        if (__fld_char_weapons != null)
        {
            var __fld_char_weapons_arr = __fld_char_weapons;
            foreach (var __fld_char_weapons_item in __fld_char_weapons_arr)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var __tok = ProtoBuf.ProtoWriter.StartSubItem(__fld_char_weapons_item, writer);
                Write(__fld_char_weapons_item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(__tok, writer);
            }
        }

        // Same repeated layout again, under field 4; the headers come out as 0x22 for each
        // material.
        var __fld_char_rankup_materials = obj.char_rankup_materials;
        if (__fld_char_rankup_materials != null)
        {
            var __fld_char_rankup_materials_arr = __fld_char_rankup_materials;
            foreach (var __fld_char_rankup_materials_item in __fld_char_rankup_materials_arr)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                var __tok = ProtoBuf.ProtoWriter.StartSubItem(__fld_char_rankup_materials_item, writer);
                Write(__fld_char_rankup_materials_item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(__tok, writer);
            }
        }
        // Extension data goes out after all known fields, so fields captured by Read's default
        // branch are written back at the end of the message.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Deserializes into obj or merges into it, applying fields in the order they arrive. obj may
    /// be null: an instance is created at the first field, or at the end if none came, so the
    /// result is never null.
    /// </summary>
    private static game.net.data.StoC.Character_BackData Read(game.net.data.StoC.Character_BackData obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
        // is exhausted, which ends the loop. Fields may arrive in any order, and any of them may
        // repeat.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // NoteObject registers the new instance with the reader before its fields
                        // are filled. Every case repeats this lazy creation, so whichever field
                        // arrives first creates the object.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Character_BackData(), reader);
                        // The current char_data is handed to the nested Read instead of null, so
                        // the nested Read receives the existing instance to fill rather than
                        // starting from nothing.
                        game.net.data.StoC.db_character __fld_char_data = obj.char_data;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested Read's loop stops at the end of the embedded
                        // message. EndSubItem then restores the outer limit.
                        var __tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var read__fld_char_data = Read(__fld_char_data, reader);
                        ProtoBuf.ProtoReader.EndSubItem(__tok, reader);
                        var __val = read__fld_char_data;
                        // char_data is overwritten only with a non-null result, so an existing
                        // value is kept if the nested Read gives back null.
                        if (__val != null)
                        {
                            obj.char_data = (game.net.data.StoC.db_character)__val;
                        }
                    }
                    break;
                case 2:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Character_BackData(), reader);
                        var __fld_char_cards = obj.char_cards;
                        if (__fld_char_cards == null) __fld_char_cards = new System.Collections.Generic.List<game.net.data.StoC.db_character_card>();
                        // The field number is remembered so the loop below can keep consuming
                        // entries while the next header carries the same number.
                        var __start4fld_char_cards = reader.FieldNumber;

                        // The first pass reads the entry whose header ReadFieldHeader already
                        // consumed. TryReadFieldHeader then consumes the next header only if it is
                        // field 2 again, and otherwise leaves it for the outer loop. Three
                        // adjacent cards are therefore read in one visit to this case. Cards
                        // separated by another field arrive in separate visits, each appending to
                        // __dest.
                        do
                        {
                            {
                                System.Collections.Generic.List<game.net.data.StoC.db_character_card> __dest = __fld_char_cards;
                                var __tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each element starts from null, so every entry becomes a new
                                // db_character_card and never merges into an earlier one.
                                var read__fld_char_cards = Read((game.net.data.StoC.db_character_card)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(__tok, reader);
                                // Elements are appended in wire order. Entries already present in
                                // __dest stay, so reading into an object with a populated list
                                // adds to that list.
                                __dest.Add((game.net.data.StoC.db_character_card)read__fld_char_cards);
                            }
                        } while (reader.TryReadFieldHeader(__start4fld_char_cards));
                    }
                    break;
                case 3:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Character_BackData(), reader);
                        var __fld_char_weapons = obj.char_weapons;
                        if (__fld_char_weapons == null) __fld_char_weapons = new System.Collections.Generic.List<game.net.data.StoC.db_character_weapon>();
                        // Same adjacent-entry loop as for cards, keyed on field 3.
                        var __start4fld_char_weapons = reader.FieldNumber;

                        do
                        {
                            {
                                System.Collections.Generic.List<game.net.data.StoC.db_character_weapon> __dest = __fld_char_weapons;
                                var __tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each weapon is read into a fresh instance, since null is passed.
                                var read__fld_char_weapons = Read((game.net.data.StoC.db_character_weapon)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(__tok, reader);
                                __dest.Add((game.net.data.StoC.db_character_weapon)read__fld_char_weapons);
                            }
                        } while (reader.TryReadFieldHeader(__start4fld_char_weapons));
                    }
                    break;
                case 4:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Character_BackData(), reader);
                        var __fld_char_rankup_materials = obj.char_rankup_materials;
                        if (__fld_char_rankup_materials == null) __fld_char_rankup_materials = new System.Collections.Generic.List<game.net.data.StoC.db_character_rankup_material>();
                        // Same adjacent-entry loop, keyed on field 4.
                        var __start4fld_char_rankup_materials = reader.FieldNumber;

                        do
                        {
                            {
                                System.Collections.Generic.List<game.net.data.StoC.db_character_rankup_material> __dest = __fld_char_rankup_materials;
                                var __tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each material is read into a fresh instance, since null is
                                // passed.
                                var read__fld_char_rankup_materials = Read((game.net.data.StoC.db_character_rankup_material)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(__tok, reader);
                                __dest.Add((game.net.data.StoC.db_character_rankup_material)read__fld_char_rankup_materials);
                            }
                        } while (reader.TryReadFieldHeader(__start4fld_char_rankup_materials));
                    }
                    break;
                default:
                    // An unknown field number is not an error. The raw field is kept as extension
                    // data on obj, and Write appends that data again, so fields this code does not
                    // model can survive a read followed by a write.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Character_BackData(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // obj is still null here only when no field header was seen at all, as with a zero-length
        // sub-item. An empty instance is returned rather than null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Character_BackData(), reader);
        return obj;
    }
    /// <summary>
    /// Serializes the wrapper as repeated field 1, with each Character_BackData nested through the
    /// Write above.
    /// </summary>
    private static void Write(game.net.data.StoC.Character_BackDatas obj, ProtoBuf.ProtoWriter writer)
    {
        // Same exact-type guard as above; a null obj throws at GetType.
        if (obj.GetType() != typeof(game.net.data.StoC.Character_BackDatas)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Character_BackDatas), obj.GetType());

        var __fld_datas = obj.datas;
        if (__fld_datas != null)
        {
            var __fld_datas_arr = __fld_datas;
            // When datas is null or empty, only extension data is written, so the whole message
            // can be zero bytes long.
            foreach (var __fld_datas_item in __fld_datas_arr)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var __tok = ProtoBuf.ProtoWriter.StartSubItem(__fld_datas_item, writer);
                Write(__fld_datas_item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(__tok, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same lazy-create-and-merge reader pattern as Character_BackData, with one known field.
    /// </summary>
    private static game.net.data.StoC.Character_BackDatas Read(game.net.data.StoC.Character_BackDatas obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Character_BackDatas(), reader);
                        var __fld_datas = obj.datas;
                        if (__fld_datas == null) __fld_datas = new System.Collections.Generic.List<game.net.data.StoC.Character_BackData>();
                        var __start4fld_datas = reader.FieldNumber;

                        // Adjacent field-1 entries are consumed in one pass. Each one is read into
                        // a new Character_BackData by the Read above, which never returns null, so
                        // every element added is non-null.
                        do
                        {
                            {
                                System.Collections.Generic.List<game.net.data.StoC.Character_BackData> __dest = __fld_datas;
                                var __tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                                var read__fld_datas = Read((game.net.data.StoC.Character_BackData)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(__tok, reader);
                                __dest.Add((game.net.data.StoC.Character_BackData)read__fld_datas);
                            }
                        } while (reader.TryReadFieldHeader(__start4fld_datas));
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Character_BackDatas(), reader);
                    // Unknown fields are kept as extension data, as in the other readers.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Character_BackDatas(), reader);
        return obj;
    }
    /// <summary>
    /// Same shape as Character_BackData: an optional nested boss under field 1, then levels as
    /// repeated field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.CharacterBossRush obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.CharacterBossRush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CharacterBossRush), obj.GetType());

        var __fld_boss = obj.boss;
        if (__fld_boss != null)
        {
            // boss is written only when non-null, as one length-delimited sub-item with header
            // 0x0A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var __tok = ProtoBuf.ProtoWriter.StartSubItem(__fld_boss, writer);
            Write(__fld_boss, writer);
            ProtoBuf.ProtoWriter.EndSubItem(__tok, writer);
        }

        var __fld_levels = obj.levels;
        if (__fld_levels != null)
        {
            var __fld_levels_arr = __fld_levels;
            // Each level gets its own field-2 header and sub-item, in list order. A null or empty
            // levels list writes nothing.
            foreach (var __fld_levels_item in __fld_levels_arr)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var __tok = ProtoBuf.ProtoWriter.StartSubItem(__fld_levels_item, writer);
                Write(__fld_levels_item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(__tok, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merging reader for CharacterBossRush. A null obj is created lazily, so an empty input still
    /// yields an instance.
    /// </summary>
    private static game.net.data.StoC.CharacterBossRush Read(game.net.data.StoC.CharacterBossRush obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.CharacterBossRush(), reader);
                        // The existing boss is passed in so a repeated field 1 is read into the
                        // same instance instead of starting from null.
                        game.net.data.StoC.db_character_boss_rush __fld_boss = obj.boss;
                        var __tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var read__fld_boss = Read(__fld_boss, reader);
                        ProtoBuf.ProtoReader.EndSubItem(__tok, reader);
                        var __val = read__fld_boss;
                        // boss is replaced only by a non-null result from the nested Read.
                        if (__val != null)
                        {
                            obj.boss = (game.net.data.StoC.db_character_boss_rush)__val;
                        }
                    }
                    break;
                case 2:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.CharacterBossRush(), reader);
                        var __fld_levels = obj.levels;
                        if (__fld_levels == null) __fld_levels = new System.Collections.Generic.List<game.net.data.StoC.db_character_boss_rush_level>();
                        // Remembered so that only consecutive field-2 headers are taken by the
                        // loop below.
                        var __start4fld_levels = reader.FieldNumber;

                        do
                        {
                            {
                                System.Collections.Generic.List<game.net.data.StoC.db_character_boss_rush_level> __dest = __fld_levels;
                                var __tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each level is read into a fresh instance and appended in wire
                                // order.
                                var read__fld_levels = Read((game.net.data.StoC.db_character_boss_rush_level)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(__tok, reader);
                                __dest.Add((game.net.data.StoC.db_character_boss_rush_level)read__fld_levels);
                            }
                        } while (reader.TryReadFieldHeader(__start4fld_levels));
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.CharacterBossRush(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.CharacterBossRush(), reader);
        return obj;
    }
    /// <summary>
    /// Mirrors CharacterBossRush: an optional nested boss under field 1, then bonuses as repeated
    /// field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.CharacterEventBoss obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.CharacterEventBoss)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CharacterEventBoss), obj.GetType());

        var __fld_boss = obj.boss;
        if (__fld_boss != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var __tok = ProtoBuf.ProtoWriter.StartSubItem(__fld_boss, writer);
            Write(__fld_boss, writer);
            ProtoBuf.ProtoWriter.EndSubItem(__tok, writer);
        }

        // A null or empty bonuses list adds no bytes.
        var __fld_bonuses = obj.bonuses;
        if (__fld_bonuses != null)
        {
            var __fld_bonuses_arr = __fld_bonuses;
            foreach (var __fld_bonuses_item in __fld_bonuses_arr)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var __tok = ProtoBuf.ProtoWriter.StartSubItem(__fld_bonuses_item, writer);
                Write(__fld_bonuses_item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(__tok, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merging reader for CharacterEventBoss. A null obj is created at the first field or at the
    /// end.
    /// </summary>
    private static game.net.data.StoC.CharacterEventBoss Read(game.net.data.StoC.CharacterEventBoss obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.CharacterEventBoss(), reader);
                        // The current boss is handed to the nested Read instead of null, so a
                        // second field-1 entry is read into the same instance.
                        game.net.data.StoC.db_character_event_boss __fld_boss = obj.boss;
                        var __tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var read__fld_boss = Read(__fld_boss, reader);
                        ProtoBuf.ProtoReader.EndSubItem(__tok, reader);
                        var __val = read__fld_boss;
                        if (__val != null)
                        {
                            obj.boss = (game.net.data.StoC.db_character_event_boss)__val;
                        }
                    }
                    break;
                case 2:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.CharacterEventBoss(), reader);
                        var __fld_bonuses = obj.bonuses;
                        if (__fld_bonuses == null) __fld_bonuses = new System.Collections.Generic.List<game.net.data.StoC.db_character_event_boss_bonus>();
                        // Remembered so the loop takes adjacent bonus entries under field 2 in one
                        // pass.
                        var __start4fld_bonuses = reader.FieldNumber;

                        do
                        {
                            {
                                System.Collections.Generic.List<game.net.data.StoC.db_character_event_boss_bonus> __dest = __fld_bonuses;
                                var __tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Every bonus starts from null and becomes a new element appended
                                // after any existing ones.
                                var read__fld_bonuses = Read((game.net.data.StoC.db_character_event_boss_bonus)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(__tok, reader);
                                __dest.Add((game.net.data.StoC.db_character_event_boss_bonus)read__fld_bonuses);
                            }
                        } while (reader.TryReadFieldHeader(__start4fld_bonuses));
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.CharacterEventBoss(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.CharacterEventBoss(), reader);
        return obj;
    }
    /// <summary>
    /// Unlike the db_ messages, type, count and have_count are written even when zero, so their
    /// three headers always appear. Only param0 is dropped when it is 0, and a reader cannot tell
    /// an omitted param0 from one that was 0.
    /// </summary>
    private static void Write(game.net.data.StoC.Consume obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.Consume)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Consume), obj.GetType());

        var __fld_type = obj.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // A uint goes out as a plain varint, so type = 300 takes two bytes after the header.
        ProtoBuf.ProtoWriter.WriteUInt32(__fld_type, writer);

        var __fld_count = obj.count;
        // SignedVariant applies zigzag encoding, so small negative values stay short: -1 becomes
        // 1, 1 becomes 2 and -3 becomes 5. The header is (2 << 3) | 0 = 0x10, because zigzag
        // values still use varint wire type 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__fld_count, writer);

        var __fld_have_count = obj.have_count;
        // have_count uses the same zigzag encoding, with header 0x18.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__fld_have_count, writer);

        var __fld_param0 = obj.param0;
        // param0 is the one optional field of Consume. A value of 0 leaves out both its header and
        // its value.
        if (__fld_param0 != (default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(__fld_param0, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields missing from the input leave obj's values untouched. When merging into an existing
    /// Consume, an omitted param0 keeps its earlier value instead of resetting to 0.
    /// </summary>
    private static game.net.data.StoC.Consume Read(game.net.data.StoC.Consume obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Consume(), reader);
                        // Field 1 is a plain varint, so it needs no Hint, unlike the signed fields
                        // below.
                        uint __read__fld_type = reader.ReadUInt32();
                        obj.type = __read__fld_type;
                    }
                    break;
                case 2:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Consume(), reader);
                        // Hint must come before ReadInt32, because it tells the reader the varint
                        // is zigzag-encoded. Without it, a count of -3 written as 5 would read
                        // back as 5.
                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                        int __read__fld_count = reader.ReadInt32();
                        obj.count = __read__fld_count;
                    }
                    break;
                case 3:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Consume(), reader);
                        // Same zigzag hint for have_count, matching its SignedVariant header in
                        // Write.
                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                        int __read__fld_have_count = reader.ReadInt32();
                        obj.have_count = __read__fld_have_count;
                    }
                    break;
                case 4:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Consume(), reader);
                        // Same zigzag hint for param0. A repeated field 4 simply overwrites, so
                        // the last value wins.
                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                        int __read__fld_param0 = reader.ReadInt32();
                        obj.param0 = __read__fld_param0;
                    }
                    break;
                default:
                    // Unknown fields are kept on obj as extension data.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Consume(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty input still produces a Consume, holding whatever the constructor sets.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.Consume(), reader);
        return obj;
    }
    /// <summary>
    /// Serializes a list of contest reports as repeated field 1, one length-delimited sub-item per
    /// report.
    /// </summary>
    private static void Write(game.net.data.StoC.ContestReports obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.ContestReports)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.ContestReports), obj.GetType());

        var __fld_reports = obj.reports;
        if (__fld_reports != null)
        {
            var __fld_reports_arr = __fld_reports;
            // Each report gets its own header; a null or empty reports list contributes nothing.
            foreach (var __fld_reports_item in __fld_reports_arr)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var __tok = ProtoBuf.ProtoWriter.StartSubItem(__fld_reports_item, writer);
                Write(__fld_reports_item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(__tok, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merging reader for ContestReports, built on the same pattern as Character_BackDatas.
    /// </summary>
    private static game.net.data.StoC.ContestReports Read(game.net.data.StoC.ContestReports obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.ContestReports(), reader);
                        var __fld_reports = obj.reports;
                        if (__fld_reports == null) __fld_reports = new System.Collections.Generic.List<game.net.data.StoC.db_character_contest_report>();
                        // Remembered so the do-while stops at the first header with a different
                        // field number.
                        var __start4fld_reports = reader.FieldNumber;

                        do
                        {
                            {
                                System.Collections.Generic.List<game.net.data.StoC.db_character_contest_report> __dest = __fld_reports;
                                var __tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each report is read from null into a new instance and then
                                // appended.
                                var read__fld_reports = Read((game.net.data.StoC.db_character_contest_report)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(__tok, reader);
                                __dest.Add((game.net.data.StoC.db_character_contest_report)read__fld_reports);
                            }
                        } while (reader.TryReadFieldHeader(__start4fld_reports));
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.ContestReports(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.ContestReports(), reader);
        return obj;
    }
    /// <summary>
    /// Every field of db_activity is optional on the wire, written only when it differs from its
    /// default. An all-default db_activity therefore serializes to no field bytes, and reading that
    /// back leaves the defaults in place.
    /// </summary>
    private static void Write(game.net.data.StoC.db_activity obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_activity)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_activity), obj.GetType());

        var __fld_id = obj.id;
        // An id of 0 is indistinguishable from an absent id once serialized.
        if (__fld_id != (default(uint)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(__fld_id, writer);
        }

        var __fld_start_time = obj.start_time;
        // start_time and end_time are plain uint varints and are skipped when 0.
        if (__fld_start_time != (default(uint)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(__fld_start_time, writer);
        }

        var __fld_end_time = obj.end_time;
        if (__fld_end_time != (default(uint)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(__fld_end_time, writer);
        }

        var __fld_limit_count = obj.limit_count;
        // limit_count is zigzag-encoded like Consume's counts, so -1 costs a single byte; 0 is
        // omitted.
        if (__fld_limit_count != (default(int)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(__fld_limit_count, writer);
        }

        var __fld_icon = obj.icon;
        // icon is omitted both when null and when empty. Neither case sets icon on read, so both
        // come back as whatever value icon already had.
        if (__fld_icon != null)
        {
            if (__fld_icon != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                // Written as a length-delimited UTF-8 string under header 0x2A.
                ProtoBuf.ProtoWriter.WriteString(__fld_icon, writer);
            }
        }

        var __fld_isopen = obj.isopen;
        // Only true is written, as a varint 1 under header 0x30. false is never sent and is never
        // set on read.
        if (__fld_isopen != (default(bool)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(__fld_isopen, writer);
        }

        var __fld_force_refresh_version = obj.force_refresh_version;
        // force_refresh_version follows the same skip-when-0 rule as the other uint fields.
        if (__fld_force_refresh_version != (default(uint)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(__fld_force_refresh_version, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merging reader for db_activity. Each field overwrites its property when present, so a
    /// repeated field number leaves the last value.
    /// </summary>
    private static game.net.data.StoC.db_activity Read(game.net.data.StoC.db_activity obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_activity(), reader);
                        // Plain varint read; it matches the Variant wire type used by Write for
                        // field 1.
                        uint __read__fld_id = reader.ReadUInt32();
                        obj.id = __read__fld_id;
                    }
                    break;
                case 2:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_activity(), reader);
                        uint __read__fld_start_time = reader.ReadUInt32();
                        obj.start_time = __read__fld_start_time;
                    }
                    break;
                case 3:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_activity(), reader);
                        uint __read__fld_end_time = reader.ReadUInt32();
                        obj.end_time = __read__fld_end_time;
                    }
                    break;
                case 4:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_activity(), reader);
                        // Zigzag hint matching the SignedVariant header that Write uses for
                        // limit_count.
                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                        int __read__fld_limit_count = reader.ReadInt32();
                        obj.limit_count = __read__fld_limit_count;
                    }
                    break;
                case 5:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_activity(), reader);
                        // ReadString decodes the length-delimited bytes as text. The null check
                        // keeps icon unchanged when null is returned.
                        string __read__fld_icon = reader.ReadString();
                        var __val = __read__fld_icon;
                        if (__val != null)
                        {
                            obj.icon = (string)__val;
                        }
                    }
                    break;
                case 6:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_activity(), reader);
                        // ReadBoolean reads the varint that Write emits for true.
                        bool __read__fld_isopen = reader.ReadBoolean();
                        obj.isopen = __read__fld_isopen;
                    }
                    break;
                case 7:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_activity(), reader);
                        // Plain varint read for field 7.
                        uint __read__fld_force_refresh_version = reader.ReadUInt32();
                        obj.force_refresh_version = __read__fld_force_refresh_version;
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_activity(), reader);
                    // Unknown field numbers are kept as extension data on obj.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // With no fields at all, a default db_activity is returned rather than null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_activity(), reader);
        return obj;
    }
    /// <summary>
    /// Writes up to five uint fields as plain varints under fields 1 to 5, each only when nonzero.
    /// For example, status = 3 with the rest 0 yields just header 0x28 followed by 0x03.
    /// </summary>
    private static void Write(game.net.data.StoC.db_arena obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_arena)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena), obj.GetType());

        var __fld_idarena = obj.idarena;
        // idarena is left out when 0.
        if (__fld_idarena != (default(uint)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(__fld_idarena, writer);
        }

        var __fld_match = obj.match;
        // match is left out when 0, like the other uint fields here.
        if (__fld_match != (default(uint)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(__fld_match, writer);
        }

        var __fld_start_time = obj.start_time;
        if (__fld_start_time != (default(uint)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(__fld_start_time, writer);
        }

        var __fld_next_daily_time = obj.next_daily_time;
        // next_daily_time follows the same skip-when-0 rule, with header 0x20 when it is present.
        if (__fld_next_daily_time != (default(uint)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(__fld_next_daily_time, writer);
        }

        var __fld_status = obj.status;
        // status is written last among the known fields, under field 5.
        if (__fld_status != (default(uint)))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(__fld_status, writer);
        }
        // Any stored extension data follows the five known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
