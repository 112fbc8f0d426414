public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rebuilds an SCPlayerBuddy_0x34 from the current message or sub-message. Field 1 holds
    /// repeated length-delimited db_character_buddy entries, and every other field number is kept
    /// as extension data. The instance is only created once a field arrives, so a non-null obj
    /// passed in is filled in rather than replaced.
    /// </summary>
    private static game.net.data.StoC.SCPlayerBuddy_0x34 Read(game.net.data.StoC.SCPlayerBuddy_0x34 obj, ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader returns 0 at the end of the enclosing message or sub-item, which ends
        // the loop. Positive results are field numbers.
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num != 1) {
                // An unrecognised field still needs an instance to hold it. One is created here
                // and registered with the reader through NoteObject before the raw field is
                // stored.
                if (obj == null) {
                    var objRef = new game.net.data.StoC.SCPlayerBuddy_0x34();
                    ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                    obj = objRef;
                }
                // The unknown field is kept through IExtensible so that a later Write can emit it
                // again after the known fields. This lets fields this code does not model survive
                // a read and write round trip.
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                continue;
            }

            if (obj == null) {
                var objRef = new game.net.data.StoC.SCPlayerBuddy_0x34();
                ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                obj = objRef;
            }

            var values = obj.buddys ?? new System.Collections.Generic.List<game.net.data.StoC.db_character_buddy>();
            // The field number is remembered so that TryReadFieldHeader consumes the next header
            // only if it repeats this same field. For three consecutive field-1 entries the do
            // loop runs three times; a different field number ends the loop and is handled by the
            // outer while.
            int fieldNumber = reader.FieldNumber;
            do {
                var value = values;
                // Each entry is length-delimited. StartSubItem limits reading to that length so
                // the nested Read stops at the entry's end, and EndSubItem must follow to check
                // the boundary and restore the outer limit.
                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Passing null makes the nested Read create a new db_character_buddy for each
                // entry, rather than filling in an existing one.
                var item = Read((game.net.data.StoC.db_character_buddy)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                value.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
        }

        // A message with no fields at all still returns a fresh, registered instance, so callers
        // never receive null.
        if (obj == null) {
            var objRef = new game.net.data.StoC.SCPlayerBuddy_0x34();
            ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
            obj = objRef;
        }
        return obj;
    }

    /// <summary>
    /// Writes an SCPlayerBuy_0x3C as a repeated field 1, with one length-prefixed sub-message for
    /// each entry of buys, followed by any extension data that was captured when the object was
    /// read.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerBuy_0x3C obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted. A subclass could carry members this writer does not
        // encode, so it is rejected through ThrowUnexpectedSubtype before any bytes are written.
        if (obj.GetType() != typeof(game.net.data.StoC.SCPlayerBuy_0x3C))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerBuy_0x3C), obj.GetType());

        var list = obj.buys;
        // A null list writes nothing for field 1, and so does an empty list. Reading those bytes
        // back gives an instance with no buy entries appended.
        if (list != null) {
            foreach (var item in list) {
                // Field 1 with wire type String gives the tag byte 0x0A, which is (1 << 3) | 2.
                // The header is written once per item, so the list goes out unpacked, and three
                // buys produce three tagged sub-messages.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem holds the place for the length prefix, and EndSubItem fills it in
                // after the nested Write has produced the item's bytes. These three calls must
                // stay in this order, or the length would not match the content.
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        // Extension data goes last, after the known fields. It re-emits the unknown fields that
        // the Read counterpart stored for field numbers other than 1.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Follows the same steps as the buddy reader, but for SCPlayerBuy_0x3C, whose field 1 entries
    /// are db_character_buy sub-messages.
    /// </summary>
    private static game.net.data.StoC.SCPlayerBuy_0x3C Read(game.net.data.StoC.SCPlayerBuy_0x3C obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            // Any field number other than 1 is stored as extension data instead of causing a
            // failure.
            if (num != 1) {
                if (obj == null) {
                    var objRef = new game.net.data.StoC.SCPlayerBuy_0x3C();
                    ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                    obj = objRef;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                continue;
            }

            if (obj == null) {
                var objRef = new game.net.data.StoC.SCPlayerBuy_0x3C();
                ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                obj = objRef;
            }

            var values = obj.buys ?? new System.Collections.Generic.List<game.net.data.StoC.db_character_buy>();
            // If runs of field-1 entries are separated by another field, this branch is entered
            // again for the later run. It then starts once more from obj.buys, or from a new list
            // if that is null.
            int fieldNumber = reader.FieldNumber;
            do {
                var value = values;
                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                var item = Read((game.net.data.StoC.db_character_buy)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                value.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
        }

        // The reader returns a non-null instance even when the stream held no fields.
        if (obj == null) {
            var objRef = new game.net.data.StoC.SCPlayerBuy_0x3C();
            ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
            obj = objRef;
        }
        return obj;
    }

    /// <summary>
    /// Writes SCPlayerCampaign_0x38 by turning each db_character_campaign in campaigns into its own
    /// length-prefixed sub-message under field 1.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerCampaign_0x38 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(game.net.data.StoC.SCPlayerCampaign_0x38))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerCampaign_0x38), obj.GetType());

        var list = obj.campaigns;
        if (list != null) {
            foreach (var item in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                // The nested Write overload is chosen by the item's static type,
                // db_character_campaign. That overload repeats the exact-type check for each
                // element.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        // Appending extension data after the list keeps the known field ahead of the preserved
        // unknown fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads SCPlayerCampaign_0x38. Field 1 entries become db_character_campaign items, and all
    /// other fields go to extension data.
    /// </summary>
    private static game.net.data.StoC.SCPlayerCampaign_0x38 Read(game.net.data.StoC.SCPlayerCampaign_0x38 obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (obj == null) {
                    var objRef = new game.net.data.StoC.SCPlayerCampaign_0x38();
                    ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                    obj = objRef;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                continue;
            }

            if (obj == null) {
                var objRef = new game.net.data.StoC.SCPlayerCampaign_0x38();
                ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                obj = objRef;
            }

            var values = obj.campaigns ?? new System.Collections.Generic.List<game.net.data.StoC.db_character_campaign>();
            // Consecutive field-1 headers are drained in one pass, so a list of ten campaigns
            // needs one trip through the outer loop, not ten.
            int fieldNumber = reader.FieldNumber;
            do
            {
                var value = values;
                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                var item = Read((game.net.data.StoC.db_character_campaign)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                value.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
        }

        // Guarantees a registered instance for an empty payload.
        if (obj == null) {
            var objRef = new game.net.data.StoC.SCPlayerCampaign_0x38();
            ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
            obj = objRef;
        }
        return obj;
    }

    /// <summary>
    /// Writes SCPlayerCard_0x31 as two independent repeated fields: field 1 carries one sub-message
    /// per card, and field 2 carries one varint per entry of isnews. Nothing on the wire ties a
    /// card to a flag; only the order within each list is kept.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerCard_0x31 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(game.net.data.StoC.SCPlayerCard_0x31))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerCard_0x31), obj.GetType());

        var cards = obj.cards;
        if (cards != null) {
            foreach (var item in cards) {
                // Every card gets its own 0x0A tag and length prefix, followed by the nested card
                // bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        var isnews = obj.isnews;
        if (isnews != null) {
            foreach (var item in isnews) {
                // Each bool is written unpacked with its own header. The tag 0x10, which is (2 <<
                // 3) | 0, is followed by 1 for true or 0 for false, so two flags take four bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(item, writer);
            }
        }

        // Extension data is appended after both known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads SCPlayerCard_0x31, which has two known fields: field 1 for cards and field 2 for
    /// isnews flags. Any other field number becomes extension data on the same instance.
    /// </summary>
    private static game.net.data.StoC.SCPlayerCard_0x31 Read(game.net.data.StoC.SCPlayerCard_0x31 obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    var objRef = new game.net.data.StoC.SCPlayerCard_0x31();
                    ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                    obj = objRef;
                }

                var cards = obj.cards ?? new System.Collections.Generic.List<game.net.data.StoC.db_character_card>();
                // Consecutive field-1 headers are taken in this inner loop, and the first header
                // with another number is left for the outer while.
                int fieldNumber = reader.FieldNumber;
                do {
                    var value = cards;
                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_character_card)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    value.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                // The continue skips the extension-data path below, which would otherwise treat
                // the field just consumed as unknown.
                continue;
            }

            if (num == 2) {
                if (obj == null) {
                    var objRef = new game.net.data.StoC.SCPlayerCard_0x31();
                    ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                    obj = objRef;
                }

                var isnews = obj.isnews ?? new System.Collections.Generic.List<bool>();
                // Field 2 is accepted both packed and unpacked. With wire type String the flags
                // share one length-delimited block; for example, the bytes 03 01 00 01 after the
                // header add true, false and true.
                if (reader.WireType == ProtoBuf.WireType.String) {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // HasSubValue reports whether the packed block still has bytes left, so this
                    // loop stops exactly at the block's end.
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        isnews.Add(reader.ReadBoolean());
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                } else {
                    // This is the unpacked form that Write produces: one header per flag.
                    // Consecutive field-2 headers are consumed here in a single pass.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        isnews.Add(reader.ReadBoolean());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                continue;
            }

            if (obj == null) {
                var objRef = new game.net.data.StoC.SCPlayerCard_0x31();
                ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                obj = objRef;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }

        // An empty payload still yields a registered instance.
        if (obj == null) {
            var objRef = new game.net.data.StoC.SCPlayerCard_0x31();
            ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
            obj = objRef;
        }
        return obj;
    }

    /// <summary>
    /// Writes SCPlayerChargeActivity_0x42 as two repeated sub-message fields: field 1 from
    /// activitys and field 2 from activity_items. Every field-1 entry is written before any field-2
    /// entry.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerChargeActivity_0x42 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(game.net.data.StoC.SCPlayerChargeActivity_0x42))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerChargeActivity_0x42), obj.GetType());

        var activitys = obj.activitys;
        if (activitys != null) {
            foreach (var item in activitys) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        var items = obj.activity_items;
        if (items != null) {
            foreach (var item in items) {
                // Field 2 with wire type String gives the tag byte 0x12, which is (2 << 3) | 2.
                // Each item gets its own length prefix, just as the field-1 items do.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        // Unknown fields captured on read are written back after both lists.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads SCPlayerChargeActivity_0x42. Fields 1 and 2 are repeated sub-messages of different
    /// element types, and each is read with the same loop over consecutive headers. Any other field
    /// goes to extension data.
    /// </summary>
    private static game.net.data.StoC.SCPlayerChargeActivity_0x42 Read(game.net.data.StoC.SCPlayerChargeActivity_0x42 obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    var objRef = new game.net.data.StoC.SCPlayerChargeActivity_0x42();
                    ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                    obj = objRef;
                }

                var activitys = obj.activitys ?? new System.Collections.Generic.List<game.net.data.StoC.db_character_charge_activity>();
                // The loop stops at the first header that is not field 1. If that header is field
                // 2, the outer loop then routes it to the branch below.
                int fieldNumber = reader.FieldNumber;
                do {
                    var value = activitys;
                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_character_charge_activity)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    value.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }

            if (num == 2) {
                if (obj == null) {
                    var objRef = new game.net.data.StoC.SCPlayerChargeActivity_0x42();
                    ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                    obj = objRef;
                }

                var items = obj.activity_items ?? new System.Collections.Generic.List<game.net.data.StoC.db_character_charge_activity_item>();
                // Field-2 entries are read as db_character_charge_activity_item through their own
                // nested Read overload.
                int fieldNumber = reader.FieldNumber;
                do {
                    var value = items;
                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_character_charge_activity_item)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    value.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }

            // Fields other than 1 and 2 reach this point and are kept rather than skipped.
            if (obj == null) {
                var objRef = new game.net.data.StoC.SCPlayerChargeActivity_0x42();
                ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                obj = objRef;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }

        // The reader never returns null, even for zero fields.
        if (obj == null) {
            var objRef = new game.net.data.StoC.SCPlayerChargeActivity_0x42();
            ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
            obj = objRef;
        }
        return obj;
    }

    /// <summary>
    /// Writes SCPlayerChargePackage_0x48, one field-1 sub-message per entry of items, then appends
    /// extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerChargePackage_0x48 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(game.net.data.StoC.SCPlayerChargePackage_0x48))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerChargePackage_0x48), obj.GetType());

        var list = obj.items;
        if (list != null) {
            foreach (var item in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads SCPlayerChargePackage_0x48, whose field-1 entries are
    /// db_character_charge_package_activity sub-messages. Other fields are preserved as extension
    /// data.
    /// </summary>
    private static game.net.data.StoC.SCPlayerChargePackage_0x48 Read(game.net.data.StoC.SCPlayerChargePackage_0x48 obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (obj == null) {
                    var objRef = new game.net.data.StoC.SCPlayerChargePackage_0x48();
                    ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                    obj = objRef;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                continue;
            }

            if (obj == null) {
                var objRef = new game.net.data.StoC.SCPlayerChargePackage_0x48();
                ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                obj = objRef;
            }

            var values = obj.items ?? new System.Collections.Generic.List<game.net.data.StoC.db_character_charge_package_activity>();
            // A run of repeated field-1 headers is read here without going back through
            // ReadFieldHeader.
            int fieldNumber = reader.FieldNumber;
            do {
                var value = values;
                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                var item = Read((game.net.data.StoC.db_character_charge_package_activity)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                value.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
        }

        // An empty stream still produces a registered instance.
        if (obj == null)
        {
            var objRef = new game.net.data.StoC.SCPlayerChargePackage_0x48();
            ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
            obj = objRef;
        }
        return obj;
    }

    /// <summary>
    /// Writes SCPlayerCity_0x37 by emitting each entry of citys as a field-1 sub-message.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerCity_0x37 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(game.net.data.StoC.SCPlayerCity_0x37))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerCity_0x37), obj.GetType());

        var list = obj.citys;
        if (list != null) {
            foreach (var item in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads SCPlayerCity_0x37. Field 1 yields db_character_city entries, and everything else is
    /// kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCPlayerCity_0x37 Read(game.net.data.StoC.SCPlayerCity_0x37 obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (obj == null) {
                    var objRef = new game.net.data.StoC.SCPlayerCity_0x37();
                    ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                    obj = objRef;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                continue;
            }

            if (obj == null) {
                var objRef = new game.net.data.StoC.SCPlayerCity_0x37();
                ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                obj = objRef;
            }

            var values = obj.citys ?? new System.Collections.Generic.List<game.net.data.StoC.db_character_city>();
            // The same field number must repeat for the inner loop to continue.
            int fieldNumber = reader.FieldNumber;
            do {
                var value = values;
                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                var item = Read((game.net.data.StoC.db_character_city)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                value.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
        }

        if (obj == null) {
            var objRef = new game.net.data.StoC.SCPlayerCity_0x37();
            ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
            obj = objRef;
        }
        return obj;
    }

    /// <summary>
    /// Writes SCPlayerCollection_0x3D by emitting each entry of collections as a field-1
    /// sub-message, then any preserved unknown fields.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerCollection_0x3D obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(game.net.data.StoC.SCPlayerCollection_0x3D))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerCollection_0x3D), obj.GetType());

        var list = obj.collections;
        if (list != null) {
            foreach (var item in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads SCPlayerCollection_0x3D, turning field-1 sub-messages into db_character_collection
    /// entries and keeping other fields as extension data.
    /// </summary>
    private static game.net.data.StoC.SCPlayerCollection_0x3D Read(game.net.data.StoC.SCPlayerCollection_0x3D obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (obj == null) {
                    var objRef = new game.net.data.StoC.SCPlayerCollection_0x3D();
                    ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                    obj = objRef;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                continue;
            }

            if (obj == null) {
                var objRef = new game.net.data.StoC.SCPlayerCollection_0x3D();
                ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                obj = objRef;
            }

            var values = obj.collections ?? new System.Collections.Generic.List<game.net.data.StoC.db_character_collection>();
            int fieldNumber = reader.FieldNumber;
            do {
                var value = values;
                // The token from StartSubItem must be handed to EndSubItem, which then checks that
                // the nested Read consumed exactly the entry's declared length.
                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                var item = Read((game.net.data.StoC.db_character_collection)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                value.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
        }

        // The reader returns an instance even when nothing was read.
        if (obj == null) {
            var objRef = new game.net.data.StoC.SCPlayerCollection_0x3D();
            ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
            obj = objRef;
        }
        return obj;
    }

    /// <summary>
    /// Writes SCPlayerEventBoss_0x41, with an optional boss sub-message as field 1 and
    /// activity_coin as field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerEventBoss_0x41 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(game.net.data.StoC.SCPlayerEventBoss_0x41))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerEventBoss_0x41), obj.GetType());

        var boss = obj.boss;
        // A null boss leaves field 1 out. Read then leaves boss untouched, which is null for a
        // newly created instance.
        if (boss != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            var token = ProtoBuf.ProtoWriter.StartSubItem((object)boss, writer);
            Write(boss, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        var activityCoin = obj.activity_coin;
        // activity_coin is written on every call, zero included, as a zigzag varint. Under zigzag,
        // 0 becomes 0, -1 becomes 1, 1 becomes 2 and 150 becomes 300, so small negative values
        // stay short.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(activityCoin, writer);

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads SCPlayerEventBoss_0x41 field by field. Field 1 holds a nested boss message, field 2
    /// holds a zigzag-encoded coin count, and anything else is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCPlayerEventBoss_0x41 Read(game.net.data.StoC.SCPlayerEventBoss_0x41 obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    var objRef = new game.net.data.StoC.SCPlayerEventBoss_0x41();
                    ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                    obj = objRef;
                }

                var token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The current obj.boss is passed in, so a repeated field 1 fills in the existing
                // boss object instead of starting a new one. The result is assigned only when it
                // is non-null.
                var item1 = Read(obj.boss, reader);
                ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                var boss = item1;
                if (boss != null) {
                    obj.boss = boss;
                }
                continue;
            }

            if (num == 2) {
                if (obj == null) {
                    var objRef = new game.net.data.StoC.SCPlayerEventBoss_0x41();
                    ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                    obj = objRef;
                }

                // Hint tells the reader that a plain varint for this field is zigzag-encoded,
                // matching SignedVariant on the write side. As a result, 1 on the wire reads back
                // as -1.
                reader.Hint(ProtoBuf.WireType.SignedVariant);
                var item2 = reader.ReadInt32();
                // If field 2 appears more than once, each later value overwrites the earlier one,
                // so the last value wins.
                obj.activity_coin = item2;
                continue;
            }

            if (obj == null) {
                var objRef = new game.net.data.StoC.SCPlayerEventBoss_0x41();
                ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
                obj = objRef;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }

        // A payload with neither field still returns a registered instance.
        if (obj == null) {
            var objRef = new game.net.data.StoC.SCPlayerEventBoss_0x41();
            ProtoBuf.ProtoReader.NoteObject((object)objRef, reader);
            obj = objRef;
        }
        return obj;
    }

    /// <summary>
    /// Writes SCPlayerGem_0x49, emitting each entry of gems as a length-prefixed field-1
    /// sub-message before the extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerGem_0x49 obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(game.net.data.StoC.SCPlayerGem_0x49))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerGem_0x49), obj.GetType());

        var gems = obj.gems;
        if (gems != null) {
            foreach (var item in gems) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                // The nested Write for the gem's own type fills the span that StartSubItem opened.
                // EndSubItem then writes that span's length.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
}
