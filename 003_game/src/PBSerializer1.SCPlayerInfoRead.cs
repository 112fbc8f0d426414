public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Deserializes one SCPlayerInfo_0x100 message from source and returns it. Pass an existing
    /// instance to merge the incoming fields into it, or null to have one created when it is first
    /// needed. Each nested message is decoded by recursing into the Read overload for its type,
    /// with each recursive call wrapped in StartSubItem/EndSubItem so that overload sees only its
    /// own bytes. Field numbers with no case, including the gaps 18, 44 and 71, are kept as
    /// extension data. The method never returns null unless the reader throws.
    /// </summary>
    private static game.net.data.StoC.SCPlayerInfo_0x100 Read(game.net.data.StoC.SCPlayerInfo_0x100 instance, ProtoBuf.ProtoReader source) {
        // Holds the field number from the latest header. The switch dispatches on it, and each
        // case reads exactly that field's payload before the next header is read.
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message ends. That is either the end of the
        // stream or, when this call is nested inside a parent's StartSubItem, the end of that
        // sub-item's bounds. So the loop stops without reading into a sibling field of the parent.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            // One token variable is shared by every case. Each case assigns it from StartSubItem
            // and hands that same value to EndSubItem before the next header is read, so a token
            // never outlives its own sub-item.
            ProtoBuf.SubItemToken protoToken;
            // Cases exist for 1 to 17, 19 to 43, 45 to 70 and 72 to 74. Numbers 18, 44 and 71, and
            // anything above 74, fall through to default.
            switch (fieldNumber) {
                // Field 1 is a single nested db_character held in playerInfo. A repeated
                // occurrence merges into the object already there instead of starting over.
                case 1: {
                    // The instance is created lazily, inside whichever case runs first. A caller
                    // that passes an object therefore has it filled in place, and a caller that
                    // passes null gets a fresh one only once there is a field to store.
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        // Registers the new object with the reader right after construction,
                        // before any of its members are read. Any reference tracking the reader
                        // does can then resolve to this object while its fields are still being
                        // filled.
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    {
                        // The current value is passed down so the nested Read can merge into it.
                        // When playerInfo is null, the nested overload receives null and decides
                        // for itself whether to build a new object.
                        game.net.data.StoC.db_character prevalue = instance.playerInfo;
                        // Opens the bounds of the nested message. While the bounds are open,
                        // ReadFieldHeader inside the recursive Read returns 0 at the end of this
                        // sub-item rather than at the end of the whole stream.
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Calls the overload selected by the static type of prevalue,
                        // db_character. It consumes fields only up to the bound set by
                        // StartSubItem.
                        game.net.data.StoC.db_character result = Read(prevalue, source);
                        // Must run after the nested Read and before the outer loop reads another
                        // header. It closes the bounds opened by StartSubItem and moves the reader
                        // back to the parent message.
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        game.net.data.StoC.db_character value = result;
                        // Only a non-null result replaces the field. A null from the nested Read
                        // leaves playerInfo as it was, including a previously set object.
                        if ((object)value != null) {
                            instance.playerInfo = value;
                        }
                        // The break sits inside the inner block. It still exits the switch,
                        // because a block does not form a new switch section.
                        break;
                    }
                    }
                // Field 2 is repeated db_character_campaign. Worked example: the tag for field 2
                // with length-prefixed wire type is (2<<3)|2 = 18. Take the stream 0x12 a, 0x12 b,
                // 0x1A c. This case reads a, TryReadFieldHeader(2) consumes the second 0x12 and b
                // is read, then 0x1A does not match, so the do-while exits. The outer loop then
                // gets field 3 for c.
                case 2: {
                    // Field 2 can be the first field in the stream, so this case also creates the
                    // instance on demand, the same way case 1 does.
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // When instance.campaigns already holds a list, tmp is that same list, so the
                    // elements read below are appended after any items it already had.
                    System.Collections.Generic.List<game.net.data.StoC.db_character_campaign> tmp = instance.campaigns;
                    // This covers the case where no list is present yet: tmp gets an empty list to
                    // collect the elements read in this pass.
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_campaign>();
                    }
                    // Captures the number of the field being processed, which equals fieldNumber
                    // here. It lets TryReadFieldHeader accept only more occurrences of this same
                    // field.
                    int readFieldNumber = source.FieldNumber;
                    // A do-while is needed because the first element's header has already been
                    // consumed by the outer loop. At least one element must be read before peeking
                    // for the next.
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_campaign> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The null cast only selects the db_character_campaign overload. Passing
                        // null means every element is decoded from scratch and never merges into
                        // an earlier element.
                        game.net.data.StoC.db_character_campaign item = Read((game.net.data.StoC.db_character_campaign)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        // The element is added as returned, with no null or duplicate check. Two
                        // identical entries in the stream therefore give two list entries, kept in
                        // stream order.
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 3 is repeated db_character_card and uses the same batching loop as field
                // 2. Its length-prefixed tag is (3<<3)|2 = 26 (0x1A). Runs of 0x1A headers are
                // drained by the do-while, and a run broken by another field re-enters this case
                // later.
                case 3: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // If cards already holds items, new ones go after them. Reading into a reused
                    // instance therefore grows the list instead of replacing it.
                    System.Collections.Generic.List<game.net.data.StoC.db_character_card> tmp = instance.cards;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_card>();
                    }
                    // TryReadFieldHeader peeks at the next header. It consumes the header only
                    // when its number matches; otherwise it leaves the header in place for
                    // ReadFieldHeader in the outer loop.
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_card> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each card element is bounded by its own StartSubItem/EndSubItem pair. A
                        // zero-length element still yields an item from the nested Read instead of
                        // being skipped here.
                        game.net.data.StoC.db_character_card item = Read((game.net.data.StoC.db_character_card)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 4 is repeated db_character_city, read into the list held in citys, or into
                // a new list when that is null.
                case 4: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_city> tmp = instance.citys;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_city>();
                    }
                    // For field 4 this is 4. A following header with number 4 continues the loop,
                    // and any other number ends it.
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_city> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each city element starts from null, so no state carries over from the
                        // previous element in the same batch.
                        game.net.data.StoC.db_character_city item = Read((game.net.data.StoC.db_character_city)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 5 is repeated Quest, read with the Quest overload. Ordering in tmp follows
                // the order of occurrences in the stream, across batches as well as within one.
                case 5: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // Picks up quests so further occurrences of field 5 append to it whenever it
                    // is already set.
                    System.Collections.Generic.List<game.net.data.StoC.Quest> tmp = instance.quests;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.Quest>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.Quest> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The recursive Read for Quest is confined to this element's bytes by the
                        // surrounding sub-item calls. Reading too little or too much would leave
                        // the reader positioned inside the element when EndSubItem runs.
                        game.net.data.StoC.Quest item = Read((game.net.data.StoC.Quest)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 6 is repeated db_character_weapon. Like every list case, it creates the
                // outer instance first if this is the first field seen.
                case 6: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_weapon> tmp = instance.weapons;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_weapon>();
                    }
                    // Stays fixed for the whole do-while even as headers are consumed, so the loop
                    // condition always compares against 6.
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_weapon> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_weapon item = Read((game.net.data.StoC.db_character_weapon)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 7 is repeated db_character_team and follows the same append-per-element
                // loop.
                case 7: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_team> tmp = instance.teams;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_team>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_team> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Every team element is a fresh object from the db_character_team
                        // overload, never a merge into an existing team.
                        game.net.data.StoC.db_character_team item = Read((game.net.data.StoC.db_character_team)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 8 is repeated db_character_card_package. A run of several consecutive
                // field-8 entries is consumed in one entry into this case.
                case 8: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_card_package> tmp = instance.card_packages;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_card_package>();
                    }
                    // Field 8's number is kept so that a field-21 header, which also carries
                    // card-package data, is not swallowed by this loop.
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_card_package> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_card_package item = Read((game.net.data.StoC.db_character_card_package)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 9 is repeated db_character_campaign_category. It is independent of field 2
                // even though both concern campaigns; each has its own list and loop.
                case 9: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // The existing campaign_categorys list, if any, receives the elements from
                    // this batch.
                    System.Collections.Generic.List<game.net.data.StoC.db_character_campaign_category> tmp = instance.campaign_categorys;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_campaign_category>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_campaign_category> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_campaign_category item
                         = Read((game.net.data.StoC.db_character_campaign_category)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 10 is a single nested db_character_signin, merged into instance.signin the
                // same way field 1 merges playerInfo.
                case 10: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    {
                        // The existing signin object is handed to the nested Read, so a second
                        // field-10 occurrence updates it in place rather than discarding what the
                        // first one set.
                        game.net.data.StoC.db_character_signin prevalue = instance.signin;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_signin result = Read(prevalue, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        game.net.data.StoC.db_character_signin value = result;
                        // A null result keeps the previous signin value. A non-null result, which
                        // may be the same object that was passed in, is written back.
                        if ((object)value != null) {
                            instance.signin = value;
                        }
                        break;
                    }
                    }
                // Field 11 is repeated db_character_buddy, appended element by element through the
                // db_character_buddy overload.
                case 11: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_buddy> tmp = instance.buddys;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_buddy>();
                    }
                    // Only a header with number 11 keeps this loop running.
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_buddy> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_buddy item = Read((game.net.data.StoC.db_character_buddy)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 12 is repeated db_character_rankup_material, read with the batching loop
                // used for all list fields.
                case 12: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_rankup_material> tmp = instance.rankup_materials;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_rankup_material>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_rankup_material> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each rankup material element gets its own bounded sub-item, and the
                        // nested overload decides how an empty one is represented.
                        game.net.data.StoC.db_character_rankup_material item
                         = Read((game.net.data.StoC.db_character_rankup_material)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 13 is repeated db_character_training. Field 23 carries
                // db_character_training_seat separately with its own case.
                case 13: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_training> tmp = instance.trainings;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_training>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_training> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_training item
                         = Read((game.net.data.StoC.db_character_training)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 14 is repeated db_character_talent. Entries accumulate across every
                // occurrence of field 14 in the message.
                case 14: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_talent> tmp = instance.talents;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_talent>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_talent> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_talent item = Read((game.net.data.StoC.db_character_talent)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 15 is repeated db_character_weapon_enchant, separate from the weapon
                // entries in field 6.
                case 15: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_weapon_enchant> tmp = instance.weapon_enchants;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_weapon_enchant>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_weapon_enchant> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null prevalue for every enchant element means no element is ever
                        // merged with a neighbour that happens to share its contents.
                        game.net.data.StoC.db_character_weapon_enchant item
                         = Read((game.net.data.StoC.db_character_weapon_enchant)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 16 is repeated db_character_achievement, read in runs of consecutive
                // headers.
                case 16: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_achievement> tmp = instance.achievements;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_achievement>();
                    }
                    // With 16 captured here, a run like 16, 16, 17 reads two achievements and then
                    // returns, leaving the field-17 header for the outer loop.
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_achievement> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_achievement item
                         = Read((game.net.data.StoC.db_character_achievement)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 17 is repeated db_character_system. The next numbered case is 19, so a
                // field-18 header goes to default instead of here.
                case 17: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_system> tmp = instance.systems;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_system>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_system> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_system item
                         = Read((game.net.data.StoC.db_character_system)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 19 is repeated db_character_advanced_formula, read into advanced_formulas
                // or a new list.
                case 19: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_advanced_formula> tmp = instance.advanced_formulas;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_advanced_formula>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_advanced_formula> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_advanced_formula item
                         = Read((game.net.data.StoC.db_character_advanced_formula)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 20 is repeated db_character_card_specs, stored through the list in
                // card_specss.
                case 20: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_card_specs> tmp = instance.card_specss;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_card_specs>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_card_specs> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_card_specs item
                         = Read((game.net.data.StoC.db_character_card_specs)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 21 is repeated db_character_card_package_item, independent of the field-8
                // packages.
                case 21: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_card_package_item> tmp = instance.card_package_items;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_card_package_item>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_card_package_item> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_card_package_item item
                         = Read((game.net.data.StoC.db_character_card_package_item)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 22 is repeated db_character_activity. Fields 36 and 37 hold other
                // activity-related lists with their own element types.
                case 22: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_activity> tmp = instance.activitys;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_activity>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_activity> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_activity item
                         = Read((game.net.data.StoC.db_character_activity)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 23 is repeated db_character_training_seat, appended through the same loop
                // pattern as field 13.
                case 23: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_training_seat> tmp = instance.training_seats;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_training_seat>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_training_seat> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_training_seat item
                         = Read((game.net.data.StoC.db_character_training_seat)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 24 is repeated db_character_scenario, decoded with the
                // db_character_scenario overload.
                case 24: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_scenario> tmp = instance.scenarios;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_scenario>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_scenario> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_scenario item
                         = Read((game.net.data.StoC.db_character_scenario)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 25 is a scalar stored directly on the instance, not a sub-message, so no
                // StartSubItem/EndSubItem pair is needed.
                case 25: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // Decodes the payload as an unsigned 32-bit value. If field 25 appears twice,
                    // the later value overwrites the earlier one. As a varint, the field-25 tag is
                    // (25<<3)|0 = 200, written as the two bytes 0xC8 0x01.
                    instance.mail_count = source.ReadUInt32();
                    break;
                }
                // Field 26 is a scalar boolean. When it is absent, is_battling keeps whatever the
                // instance already held.
                case 26: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // ReadBoolean reads the payload as a boolean value, and the last occurrence of
                    // field 26 wins.
                    instance.is_battling = source.ReadBoolean();
                    break;
                }
                // Field 27 is repeated db_character_teaching, read with the batching loop.
                case 27: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_teaching> tmp = instance.teachings;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_teaching>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_teaching> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_teaching item
                         = Read((game.net.data.StoC.db_character_teaching)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 28 is repeated db_character_arena_shop. Each element is a separate
                // sub-item.
                case 28: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_arena_shop> tmp = instance.arena_shops;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_arena_shop>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_arena_shop> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_arena_shop item
                         = Read((game.net.data.StoC.db_character_arena_shop)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 29 is repeated db_character_mystery_shop, appended into mystery_shops when
                // that list already exists.
                case 29: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_mystery_shop> tmp = instance.mystery_shops;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_mystery_shop>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_mystery_shop> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_mystery_shop item
                         = Read((game.net.data.StoC.db_character_mystery_shop)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 30 is an unsigned 32-bit scalar written straight into server_version.
                case 30: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // Overwrites any value already on a reused instance, so merging a message that
                    // carries field 30 replaces server_version rather than combining it.
                    instance.server_version = source.ReadUInt32();
                    break;
                }
                // Field 31 is repeated CharacterEventBoss, read through the CharacterEventBoss
                // overload.
                case 31: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.CharacterEventBoss> tmp = instance.event_bosss;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.CharacterEventBoss>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.CharacterEventBoss> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.CharacterEventBoss item
                         = Read((game.net.data.StoC.CharacterEventBoss)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 32 is repeated db_character_buy, one element per sub-item.
                case 32: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_buy> tmp = instance.buys;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_buy>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_buy> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_buy item
                         = Read((game.net.data.StoC.db_character_buy)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 33 is repeated db_character_collection, appended in stream order.
                case 33: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_collection> tmp = instance.collections;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_collection>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_collection> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_collection item
                         = Read((game.net.data.StoC.db_character_collection)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 34 is repeated db_character_weapon_advanced_material, read with the same
                // null-prevalue element reads.
                case 34: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_weapon_advanced_material> tmp = instance.weapon_advanced_materials;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_weapon_advanced_material>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_weapon_advanced_material> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_weapon_advanced_material item
                         = Read((game.net.data.StoC.db_character_weapon_advanced_material)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 35 is a boolean scalar assigned to tournament_red, with later occurrences
                // taking precedence.
                case 35: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.tournament_red = source.ReadBoolean();
                    break;
                }
                // Field 36 is repeated db_character_activity_award, kept in the list named
                // activity_award.
                case 36: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_activity_award> tmp = instance.activity_award;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_activity_award>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_activity_award> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_activity_award item
                         = Read((game.net.data.StoC.db_character_activity_award)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 37 is repeated db_character_activity_weapon, kept in the list named
                // activity_weapon.
                case 37: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_activity_weapon> tmp = instance.activity_weapon;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_activity_weapon>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_activity_weapon> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_activity_weapon item
                         = Read((game.net.data.StoC.db_character_activity_weapon)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 38 is an unsigned 32-bit scalar assigned to arena_open.
                case 38: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.arena_open = source.ReadUInt32();
                    break;
                }
                // Field 39 is repeated db_character_treasure, read in runs of consecutive field-39
                // headers.
                case 39: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_treasure> tmp = instance.treasures;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_treasure>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_treasure> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_treasure item
                         = Read((game.net.data.StoC.db_character_treasure)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 40 is a single nested db_character_fate_encounter, merged into the
                // existing fate_encounter object when one is present.
                case 40: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    {
                        game.net.data.StoC.db_character_fate_encounter prevalue = instance.fate_encounter;
                        // The bounds opened here restrict the nested Read to the fate_encounter
                        // payload, so its own field numbers cannot collide with this message's
                        // numbers.
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_fate_encounter result = Read(prevalue, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        game.net.data.StoC.db_character_fate_encounter value = result;
                        // The existing fate_encounter is replaced only by a non-null result.
                        if ((object)value != null) {
                            instance.fate_encounter = value;
                        }
                        break;
                    }
                    }
                // Field 41 is repeated db_character_accomplish, held in quest_accomplishs.
                case 41: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_accomplish> tmp = instance.quest_accomplishs;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_accomplish>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_accomplish> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_accomplish item
                         = Read((game.net.data.StoC.db_character_accomplish)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 42 is an unsigned 32-bit scalar assigned to asset_version.
                case 42: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.asset_version = source.ReadUInt32();
                    break;
                }
                // Field 43 is an unsigned 32-bit scalar assigned to notice_version. The next case
                // is 45, so field 44 goes to default.
                case 43: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.notice_version = source.ReadUInt32();
                    break;
                }
                // Field 45 is repeated db_character_strategy_city. Fields 45 to 51 each hold a
                // separate strategy-related list, and each has its own loop.
                case 45: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_city> tmp = instance.strategy_citys;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_city>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_city> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_strategy_city item
                         = Read((game.net.data.StoC.db_character_strategy_city)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 46 is repeated db_character_strategy_team, appended in the order the
                // elements arrive.
                case 46: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_team> tmp = instance.strategy_teams;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_team>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_team> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_strategy_team item
                         = Read((game.net.data.StoC.db_character_strategy_team)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 47 is repeated db_character_strategy_special, one element per sub-item.
                case 47: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_special> tmp = instance.strategy_specials;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_special>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_special> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_strategy_special item
                         = Read((game.net.data.StoC.db_character_strategy_special)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 48 is repeated db_character_strategy_setting, kept in the list named
                // stratgy_settings.
                case 48: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_setting> tmp = instance.stratgy_settings;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_setting>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_setting> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_strategy_setting item
                         = Read((game.net.data.StoC.db_character_strategy_setting)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 49 is repeated db_character_strategy, read through the
                // db_character_strategy overload.
                case 49: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_strategy> tmp = instance.strategys;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_strategy>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_strategy> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_strategy item
                         = Read((game.net.data.StoC.db_character_strategy)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 50 is repeated db_character_strategy_book, appended through the batching
                // loop.
                case 50: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book> tmp = instance.strategy_books;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_strategy_book> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_strategy_book item
                         = Read((game.net.data.StoC.db_character_strategy_book)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 51 is repeated db_character_card_strategy, decoded element by element.
                case 51: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_card_strategy> tmp = instance.card_strategys;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_card_strategy>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_card_strategy> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_card_strategy item
                         = Read((game.net.data.StoC.db_character_card_strategy)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 52 is a boolean scalar assigned to is_strategy_battling, separate from
                // field 26.
                case 52: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.is_strategy_battling = source.ReadBoolean();
                    break;
                }
                // Field 53 is repeated db_character_card_fashion, appended into card_fashions when
                // that list is already set.
                case 53: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_card_fashion> tmp = instance.card_fashions;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_card_fashion>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_card_fashion> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_card_fashion item
                         = Read((game.net.data.StoC.db_character_card_fashion)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 54 is an unsigned 32-bit scalar assigned to card_max.
                case 54: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.card_max = source.ReadUInt32();
                    break;
                }
                // Field 55 is repeated db_character_card_voice, one element per sub-item.
                case 55: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_card_voice> tmp = instance.card_voices;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_card_voice>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_card_voice> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_card_voice item
                         = Read((game.net.data.StoC.db_character_card_voice)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 56 is a single nested CharacterBossRush, merged into boss_rush with the
                // prevalue pattern used by fields 1, 10, 40 and 74.
                case 56: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    {
                        game.net.data.StoC.CharacterBossRush prevalue = instance.boss_rush;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing the current boss_rush lets a second field-56 occurrence update
                        // the same object instead of creating a new one.
                        game.net.data.StoC.CharacterBossRush result = Read(prevalue, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        game.net.data.StoC.CharacterBossRush value = result;
                        if ((object)value != null) {
                            instance.boss_rush = value;
                        }
                        break;
                    }
                    }
                // Field 57 is repeated db_character_card_package_ticket, read with the batching
                // loop.
                case 57: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_card_package_ticket> tmp = instance.card_package_tickets;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_card_package_ticket>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_card_package_ticket> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_card_package_ticket item
                         = Read((game.net.data.StoC.db_character_card_package_ticket)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 58 is repeated db_character_event_shop, appended in stream order.
                case 58: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_event_shop> tmp = instance.event_shops;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_event_shop>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_event_shop> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_event_shop item
                         = Read((game.net.data.StoC.db_character_event_shop)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 59 is repeated db_character_card_weapon_slot, each element decoded from
                // null.
                case 59: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_card_weapon_slot> tmp = instance.card_weapon_slots;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_card_weapon_slot>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_card_weapon_slot> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_card_weapon_slot item
                         = Read((game.net.data.StoC.db_character_card_weapon_slot)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 60 is repeated db_character_card_awaken. Fields 61 and 62 carry related
                // awaken data in separate lists.
                case 60: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_card_awaken> tmp = instance.card_awakens;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_card_awaken>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_card_awaken> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_card_awaken item
                         = Read((game.net.data.StoC.db_character_card_awaken)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 61 is repeated db_character_card_awaken_spec, held in card_awaken_specs.
                case 61: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_card_awaken_spec> tmp = instance.card_awaken_specs;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_card_awaken_spec>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_card_awaken_spec> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_card_awaken_spec item
                         = Read((game.net.data.StoC.db_character_card_awaken_spec)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 62 is repeated db_character_awaken_material, held in awaken_materials.
                case 62: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_awaken_material> tmp = instance.awaken_materials;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_awaken_material>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_awaken_material> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_awaken_material item
                         = Read((game.net.data.StoC.db_character_awaken_material)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 63 is repeated db_character_dispatch, read in runs of consecutive field-63
                // headers.
                case 63: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_dispatch> tmp = instance.dispatchs;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_dispatch>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_dispatch> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_dispatch item
                         = Read((game.net.data.StoC.db_character_dispatch)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 64 is an unsigned 32-bit scalar assigned to arena_method.
                case 64: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.arena_method = source.ReadUInt32();
                    break;
                }
                // Field 65 is repeated db_character_poster_promotion, one element per sub-item.
                case 65: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_poster_promotion> tmp = instance.poster_promotions;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_poster_promotion>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_poster_promotion> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_poster_promotion item
                         = Read((game.net.data.StoC.db_character_poster_promotion)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 66 is an unsigned 32-bit scalar assigned to fund_count, with the last
                // occurrence winning.
                case 66: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.fund_count = source.ReadUInt32();
                    break;
                }
                // Field 67 is an unsigned 32-bit scalar assigned to gold_ticket_card_package_id.
                case 67: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.gold_ticket_card_package_id = source.ReadUInt32();
                    break;
                }
                // Field 68 is a boolean scalar assigned to ten_draw_card_daily_rebate.
                case 68: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.ten_draw_card_daily_rebate = source.ReadBoolean();
                    break;
                }
                // Field 69 is repeated db_character_gem, appended through the batching loop.
                case 69: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_gem> tmp = instance.gems;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_gem>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_gem> list = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_gem item
                         = Read((game.net.data.StoC.db_character_gem)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 70 is repeated db_character_honor_crown. The next case is 72, so field 71
                // goes to default.
                case 70: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_honor_crown> tmp = instance.honor_crowns;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.db_character_honor_crown>();
                    }
                    int readFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.db_character_honor_crown> list
                         = tmp;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_honor_crown item
                         = Read((game.net.data.StoC.db_character_honor_crown)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(readFieldNumber));
                    break;
                }
                // Field 72 is an unsigned 32-bit scalar assigned to duel_reputation_max.
                case 72: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.duel_reputation_max = source.ReadUInt32();
                    break;
                }
                // Field 73 is an unsigned 32-bit scalar assigned to duel_rank.
                case 73: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.duel_rank = source.ReadUInt32();
                    break;
                }
                // Field 74, the highest handled number, is a single nested db_character_guild
                // merged into guild. Its length-prefixed tag, (74<<3)|2 = 594, takes two varint
                // bytes, 0xD2 0x04.
                case 74: {
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    {
                        game.net.data.StoC.db_character_guild prevalue = instance.guild;
                        protoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The nested guild Read receives the current guild object, so repeated
                        // field-74 occurrences merge rather than replace.
                        game.net.data.StoC.db_character_guild result = Read(prevalue, source);
                        ProtoBuf.ProtoReader.EndSubItem(protoToken, source);
                        game.net.data.StoC.db_character_guild value = result;
                        if ((object)value != null) {
                            instance.guild = value;
                        }
                        break;
                    }
                    }
                // Catches every field number without a case, such as 18, 44, 71 or anything above
                // 74. Such a field is neither dropped nor an error.
                default: {
                    // An unknown field can be the first one in the stream, so the instance must
                    // exist before extension data can be attached to it.
                    if ((object)instance == null) {
                        game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // Moves the unrecognised field, header and payload, into the instance's
                    // extension storage so a later write can emit it again. The cast requires
                    // SCPlayerInfo_0x100 to implement ProtoBuf.IExtensible; otherwise it throws
                    // InvalidCastException.
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        }
        // Runs when the loop saw no fields at all and the caller passed null. For example, a
        // zero-length sub-item makes ReadFieldHeader return 0 at once. Creating the instance here
        // guarantees that an empty message still yields an object rather than null.
        if ((object)instance == null) {
            game.net.data.StoC.SCPlayerInfo_0x100 local = new game.net.data.StoC.SCPlayerInfo_0x100();
            // Registered with the reader like every other newly created instance, so an empty
            // message is tracked the same way as a populated one.
            ProtoBuf.ProtoReader.NoteObject(local, source);
            instance = local;
        }
        // Returns either the caller's object, now merged with the stream's fields, or the instance
        // created during this call. Parent Read methods store this result directly.
        return instance;
    }
}
