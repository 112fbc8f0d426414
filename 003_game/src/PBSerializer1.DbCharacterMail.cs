public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel {
    private static void Write(game.net.data.StoC.db_character_fund_item a, ProtoBuf.ProtoWriter b) {
        // Requires an exact type match, so an instance of a derived type is rejected by
        // ThrowUnexpectedSubtype before any bytes reach the writer, and no fields of a derived
        // class are silently dropped. Every Write in this class starts with the same guard.
        if (a.GetType() != typeof(game.net.data.StoC.db_character_fund_item)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_fund_item), a.GetType());
        }
        uint c = a.id;
        // Zero is treated as the default and omitted. A reader that sees no field 1 leaves id as
        // the target object already had it, so on the wire a zero id is indistinguishable from an
        // absent one.
        if (c != 0u) {
            // The tag is (field number << 3) | wire type, so field 1 as Variant is the single byte
            // 0x08. The value follows as a base-128 varint, for example id 300 becomes 0xAC 0x02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(c, b);
        }
        // Emits the unknown fields that Read stored on this object through AppendExtensionData,
        // after all known fields, so data from field numbers this code does not handle survives a
        // read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Merges into a when it is non-null: only fields present in the stream overwrite its members,
    /// and others keep their current values. When a is null, a new instance is built instead, and
    /// the method never returns null.
    /// </summary>
    private static game.net.data.StoC.db_character_fund_item Read(game.net.data.StoC.db_character_fund_item a, ProtoBuf.ProtoReader b) {
        int c;
        // ReadFieldHeader returns the next field number and returns zero or less at the end of the
        // message, which ends the loop. Fields may arrive in any order, and a repeated field
        // number simply assigns again, so the last value wins.
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
            case 1:
                // The target is created lazily on the first field that arrives, which is why every
                // case repeats this block. NoteObject records the new instance with the reader
                // before any member is assigned.
                if (a == null) {
                    game.net.data.StoC.db_character_fund_item d = new game.net.data.StoC.db_character_fund_item();
                    ProtoBuf.ProtoReader.NoteObject(d, b);
                    a = d;
                }
                uint e = b.ReadUInt32();
                a.id = e;
                break;
            // Field numbers without a case are not discarded. AppendExtensionData keeps the raw
            // field on the object so the matching Write can emit it again unchanged.
            default:
                if (a == null) {
                    game.net.data.StoC.db_character_fund_item f = new game.net.data.StoC.db_character_fund_item();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                b.AppendExtensionData(a);
                break;
            }
        }
        // An empty message never enters the loop body, so the instance is created here. A null
        // target with zero bytes of input therefore still yields a fresh empty object rather than
        // null.
        if (a == null) {
            game.net.data.StoC.db_character_fund_item g = new game.net.data.StoC.db_character_fund_item();
            ProtoBuf.ProtoReader.NoteObject(g, b);
            a = g;
        }
        return a;
    }
    /// <summary>
    /// Writes four fields in order 1 to 4, mixing unsigned, zigzag-signed and boolean encodings,
    /// and skips each one whose value is 0 or false.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_gem a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(game.net.data.StoC.db_character_gem)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_gem), a.GetType());
        }
        uint c = a.id;
        if (c != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(c, b);
        }
        // gem_id is signed and written as SignedVariant, that is zigzag encoding: 0 maps to 0, -1
        // to 1, 1 to 2 and -3 to 5. Small negative values therefore stay one byte, instead of the
        // ten bytes a negative plain varint would take.
        int d = a.gem_id;
        if (d != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, b);
            ProtoBuf.ProtoWriter.WriteInt32(d, b);
        }
        bool e = a.locked;
        // Booleans are sent only when true, as one varint byte with value 1. False is omitted, so
        // after a read, false and absent look the same and the target keeps its previous value.
        if (e) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(e, b);
        }
        uint f = a.card_id;
        if (f != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(f, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Same merge and lazy-creation pattern as the fund item reader, with four known field numbers.
    /// Field 2 must be decoded with the same zigzag scheme that Write used.
    /// </summary>
    private static game.net.data.StoC.db_character_gem Read(game.net.data.StoC.db_character_gem a, ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
            case 1:
                if (a == null) {
                    game.net.data.StoC.db_character_gem d = new game.net.data.StoC.db_character_gem();
                    ProtoBuf.ProtoReader.NoteObject(d, b);
                    a = d;
                }
                uint e = b.ReadUInt32();
                a.id = e;
                break;
            case 2:
                if (a == null) {
                    game.net.data.StoC.db_character_gem d2 = new game.net.data.StoC.db_character_gem();
                    ProtoBuf.ProtoReader.NoteObject(d2, b);
                    a = d2;
                }
                // The Hint has to come before ReadInt32 so that the varint is zigzag-decoded.
                // Without it, a gem_id of -3 written as wire value 5 would be read back as 5.
                b.Hint(ProtoBuf.WireType.SignedVariant);
                int e2 = b.ReadInt32();
                a.gem_id = e2;
                break;
            case 3:
                if (a == null) {
                    game.net.data.StoC.db_character_gem f = new game.net.data.StoC.db_character_gem();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                // Any nonzero varint on the wire reads as true. Since Write only emits true
                // values, this case normally sees 1.
                bool g = b.ReadBoolean();
                a.locked = g;
                break;
            case 4:
                if (a == null) {
                    game.net.data.StoC.db_character_gem h = new game.net.data.StoC.db_character_gem();
                    ProtoBuf.ProtoReader.NoteObject(h, b);
                    a = h;
                }
                uint e3 = b.ReadUInt32();
                a.card_id = e3;
                break;
            default:
                if (a == null) {
                    game.net.data.StoC.db_character_gem i = new game.net.data.StoC.db_character_gem();
                    ProtoBuf.ProtoReader.NoteObject(i, b);
                    a = i;
                }
                // Unknown fields are kept on the gem object here, and the next Write of that
                // object appends them after field 4.
                b.AppendExtensionData(a);
                break;
            }
        }
        // Guarantees a non-null gem even when the stream held no fields at all.
        if (a == null) {
            game.net.data.StoC.db_character_gem j = new game.net.data.StoC.db_character_gem();
            ProtoBuf.ProtoReader.NoteObject(j, b);
            a = j;
        }
        return a;
    }
    /// <summary>
    /// Writes a string field and two unsigned ids. The string is length-delimited, and the ids are
    /// skipped at zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_gift a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(game.net.data.StoC.db_character_gift)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_gift), a.GetType());
        }
        string c = a.code;
        // Both null and empty strings are left out. After a read, code therefore keeps whatever
        // value the target already held, and the two cases cannot be told apart on the wire.
        if (c != null && c != "") {
            // The String wire type is 2, so the tag for field 1 is (1 << 3) | 2 = 0x0A. It is
            // followed by the UTF-8 byte length as a varint and then the bytes themselves.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(c, b);
        }
        uint d = a.idgift_template;
        if (d != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(d, b);
        }
        uint e = a.idgift_queue;
        if (e != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(e, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads a gift record, merging into a when given. Field 1 is a string and fields 2 and 3 are
    /// unsigned varints.
    /// </summary>
    private static game.net.data.StoC.db_character_gift Read(game.net.data.StoC.db_character_gift a, ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
            case 1:
                if (a == null) {
                    game.net.data.StoC.db_character_gift d = new game.net.data.StoC.db_character_gift();
                    ProtoBuf.ProtoReader.NoteObject(d, b);
                    a = d;
                }
                string e = b.ReadString();
                // If ReadString yields null, the existing code is kept rather than overwritten
                // with null.
                if (e != null) {
                    a.code = e;
                }
                break;
            case 2:
                if (a == null) {
                    game.net.data.StoC.db_character_gift f = new game.net.data.StoC.db_character_gift();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                uint g = b.ReadUInt32();
                a.idgift_template = g;
                break;
            case 3:
                if (a == null) {
                    game.net.data.StoC.db_character_gift h = new game.net.data.StoC.db_character_gift();
                    ProtoBuf.ProtoReader.NoteObject(h, b);
                    a = h;
                }
                // idgift_queue is field 3 and idgift_template is field 2. Swapping the two case
                // numbers would silently exchange their values without any error.
                uint g2 = b.ReadUInt32();
                a.idgift_queue = g2;
                break;
            default:
                if (a == null) {
                    game.net.data.StoC.db_character_gift i = new game.net.data.StoC.db_character_gift();
                    ProtoBuf.ProtoReader.NoteObject(i, b);
                    a = i;
                }
                // Stores any other field on the gift object for later re-emission by Write.
                b.AppendExtensionData(a);
                break;
            }
        }
        if (a == null) {
            game.net.data.StoC.db_character_gift j = new game.net.data.StoC.db_character_gift();
            ProtoBuf.ProtoReader.NoteObject(j, b);
            a = j;
        }
        return a;
    }
    /// <summary>
    /// Only count is signed. It uses SignedVariant, while event_id and charge_id are plain unsigned
    /// varints, and all three are skipped at zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_gold_event_bonus a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(game.net.data.StoC.db_character_gold_event_bonus)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_gold_event_bonus), a.GetType());
        }
        uint c = a.event_id;
        if (c != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(c, b);
        }
        uint d = a.charge_id;
        if (d != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(d, b);
        }
        int e = a.count;
        if (e != 0) {
            // A count of -1 is written as zigzag value 1, and a count of 2 as 4. The reader has to
            // hint SignedVariant for field 3 to undo this.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, b);
            ProtoBuf.ProtoWriter.WriteInt32(e, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads the event bonus record. Field 3 is the only one that needs the zigzag hint, and the
    /// rest read as unsigned.
    /// </summary>
    private static game.net.data.StoC.db_character_gold_event_bonus Read(game.net.data.StoC.db_character_gold_event_bonus a, ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
            case 1:
                if (a == null) {
                    game.net.data.StoC.db_character_gold_event_bonus d = new game.net.data.StoC.db_character_gold_event_bonus();
                    ProtoBuf.ProtoReader.NoteObject(d, b);
                    a = d;
                }
                uint e = b.ReadUInt32();
                a.event_id = e;
                break;
            case 2:
                if (a == null) {
                    game.net.data.StoC.db_character_gold_event_bonus d2 = new game.net.data.StoC.db_character_gold_event_bonus();
                    ProtoBuf.ProtoReader.NoteObject(d2, b);
                    a = d2;
                }
                uint e2 = b.ReadUInt32();
                a.charge_id = e2;
                break;
            case 3:
                if (a == null) {
                    game.net.data.StoC.db_character_gold_event_bonus f = new game.net.data.StoC.db_character_gold_event_bonus();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                // Matches the SignedVariant encoding used by Write for count. A plain ReadInt32
                // here would return the zigzag form, for example 4 instead of 2.
                b.Hint(ProtoBuf.WireType.SignedVariant);
                int g = b.ReadInt32();
                a.count = g;
                break;
            default:
                if (a == null) {
                    game.net.data.StoC.db_character_gold_event_bonus h = new game.net.data.StoC.db_character_gold_event_bonus();
                    ProtoBuf.ProtoReader.NoteObject(h, b);
                    a = h;
                }
                // Unknown fields are preserved on the bonus object.
                b.AppendExtensionData(a);
                break;
            }
        }
        // Returns an empty bonus record for an empty message instead of null.
        if (a == null) {
            game.net.data.StoC.db_character_gold_event_bonus i = new game.net.data.StoC.db_character_gold_event_bonus();
            ProtoBuf.ProtoReader.NoteObject(i, b);
            a = i;
        }
        return a;
    }
    /// <summary>
    /// Writes two unsigned ids and a flag. The flag got is only written when true.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_gold_mystery_shop a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(game.net.data.StoC.db_character_gold_mystery_shop)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_gold_mystery_shop), a.GetType());
        }
        uint c = a.id;
        if (c != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(c, b);
        }
        uint d = a.item_id;
        if (d != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(d, b);
        }
        bool e = a.got;
        if (e) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(e, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads the mystery shop entry with the same lazy creation and merge behaviour. A got value of
    /// false is never present on the wire, so it is only set to true here.
    /// </summary>
    private static game.net.data.StoC.db_character_gold_mystery_shop Read(game.net.data.StoC.db_character_gold_mystery_shop a, ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
            case 1:
                if (a == null) {
                    game.net.data.StoC.db_character_gold_mystery_shop d = new game.net.data.StoC.db_character_gold_mystery_shop();
                    ProtoBuf.ProtoReader.NoteObject(d, b);
                    a = d;
                }
                uint e = b.ReadUInt32();
                a.id = e;
                break;
            case 2:
                if (a == null) {
                    game.net.data.StoC.db_character_gold_mystery_shop d2 = new game.net.data.StoC.db_character_gold_mystery_shop();
                    ProtoBuf.ProtoReader.NoteObject(d2, b);
                    a = d2;
                }
                uint e2 = b.ReadUInt32();
                a.item_id = e2;
                break;
            case 3:
                if (a == null) {
                    game.net.data.StoC.db_character_gold_mystery_shop f = new game.net.data.StoC.db_character_gold_mystery_shop();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                // A nonzero varint becomes true. An absent field 3 leaves got unchanged on an
                // existing target.
                bool g = b.ReadBoolean();
                a.got = g;
                break;
            default:
                if (a == null) {
                    game.net.data.StoC.db_character_gold_mystery_shop h = new game.net.data.StoC.db_character_gold_mystery_shop();
                    ProtoBuf.ProtoReader.NoteObject(h, b);
                    a = h;
                }
                // Keeps unrecognised fields on the shop entry so they are written out again.
                b.AppendExtensionData(a);
                break;
            }
        }
        if (a == null) {
            game.net.data.StoC.db_character_gold_mystery_shop i = new game.net.data.StoC.db_character_gold_mystery_shop();
            ProtoBuf.ProtoReader.NoteObject(i, b);
            a = i;
        }
        return a;
    }
    /// <summary>
    /// Single-field record: idguild is sent as field 1 only when nonzero, followed by preserved
    /// unknown fields.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_guild a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(game.net.data.StoC.db_character_guild)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_guild), a.GetType());
        }
        uint c = a.idguild;
        if (c != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(c, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads the guild record. A zero idguild is never present in the stream, so a merged target
    /// keeps its previous value in that case.
    /// </summary>
    private static game.net.data.StoC.db_character_guild Read(game.net.data.StoC.db_character_guild a, ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
            case 1:
                if (a == null) {
                    game.net.data.StoC.db_character_guild d = new game.net.data.StoC.db_character_guild();
                    ProtoBuf.ProtoReader.NoteObject(d, b);
                    a = d;
                }
                uint e = b.ReadUInt32();
                a.idguild = e;
                break;
            default:
                if (a == null) {
                    game.net.data.StoC.db_character_guild f = new game.net.data.StoC.db_character_guild();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                // Any field other than 1 is stored on the object rather than skipped.
                b.AppendExtensionData(a);
                break;
            }
        }
        if (a == null) {
            game.net.data.StoC.db_character_guild g = new game.net.data.StoC.db_character_guild();
            ProtoBuf.ProtoReader.NoteObject(g, b);
            a = g;
        }
        return a;
    }
    /// <summary>
    /// Same layout as the guild record: one unsigned id in field 1, omitted at zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_guild_deal a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(game.net.data.StoC.db_character_guild_deal)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_guild_deal), a.GetType());
        }
        uint c = a.id;
        if (c != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(c, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads the deal record. An empty stream still produces a new instance through the check after
    /// the loop.
    /// </summary>
    private static game.net.data.StoC.db_character_guild_deal Read(game.net.data.StoC.db_character_guild_deal a, ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
            case 1:
                if (a == null) {
                    game.net.data.StoC.db_character_guild_deal d = new game.net.data.StoC.db_character_guild_deal();
                    ProtoBuf.ProtoReader.NoteObject(d, b);
                    a = d;
                }
                uint e = b.ReadUInt32();
                a.id = e;
                break;
            default:
                if (a == null) {
                    game.net.data.StoC.db_character_guild_deal f = new game.net.data.StoC.db_character_guild_deal();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                // Unknown field numbers are retained for round-tripping.
                b.AppendExtensionData(a);
                break;
            }
        }
        if (a == null) {
            game.net.data.StoC.db_character_guild_deal g = new game.net.data.StoC.db_character_guild_deal();
            ProtoBuf.ProtoReader.NoteObject(g, b);
            a = g;
        }
        return a;
    }
    /// <summary>
    /// Four unsigned varint fields, 1 through 4, each omitted at zero. None uses zigzag, so all
    /// four are read back with plain unsigned reads.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_honor_crown a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(game.net.data.StoC.db_character_honor_crown)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_honor_crown), a.GetType());
        }
        uint c = a.id;
        if (c != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(c, b);
        }
        uint d = a.honor_crown_id;
        if (d != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(d, b);
        }
        uint e = a.level;
        if (e != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(e, b);
        }
        uint f = a.card_id;
        if (f != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(f, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads the crown record. Each case assigns one unsigned member, and a repeated field
    /// overwrites the earlier value.
    /// </summary>
    private static game.net.data.StoC.db_character_honor_crown Read(game.net.data.StoC.db_character_honor_crown a, ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
            case 1:
                if (a == null) {
                    game.net.data.StoC.db_character_honor_crown d = new game.net.data.StoC.db_character_honor_crown();
                    ProtoBuf.ProtoReader.NoteObject(d, b);
                    a = d;
                }
                uint e = b.ReadUInt32();
                a.id = e;
                break;
            case 2:
                if (a == null) {
                    game.net.data.StoC.db_character_honor_crown d2 = new game.net.data.StoC.db_character_honor_crown();
                    ProtoBuf.ProtoReader.NoteObject(d2, b);
                    a = d2;
                }
                uint e2 = b.ReadUInt32();
                a.honor_crown_id = e2;
                break;
            case 3:
                if (a == null) {
                    game.net.data.StoC.db_character_honor_crown f = new game.net.data.StoC.db_character_honor_crown();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                uint g = b.ReadUInt32();
                // level arrives as field 3. A level of 0 is never written, so it only changes here
                // when a nonzero value was sent.
                a.level = g;
                break;
            case 4:
                if (a == null) {
                    game.net.data.StoC.db_character_honor_crown h = new game.net.data.StoC.db_character_honor_crown();
                    ProtoBuf.ProtoReader.NoteObject(h, b);
                    a = h;
                }
                uint g2 = b.ReadUInt32();
                a.card_id = g2;
                break;
            default:
                if (a == null) {
                    game.net.data.StoC.db_character_honor_crown i = new game.net.data.StoC.db_character_honor_crown();
                    ProtoBuf.ProtoReader.NoteObject(i, b);
                    a = i;
                }
                // Extra fields are kept on the crown object.
                b.AppendExtensionData(a);
                break;
            }
        }
        if (a == null) {
            game.net.data.StoC.db_character_honor_crown j = new game.net.data.StoC.db_character_honor_crown();
            ProtoBuf.ProtoReader.NoteObject(j, b);
            a = j;
        }
        return a;
    }
    /// <summary>
    /// Serializes a mail record as up to twelve fields in ascending field order, each omitted when
    /// it holds its default value, with any preserved unknown fields appended at the end.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_mail a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(game.net.data.StoC.db_character_mail)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_mail), a.GetType());
        }
        uint c = a.idmail;
        // idmail uses field 1 as an unsigned varint, tag 0x08.
        if (c != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(c, b);
        }
        // type is signed and zigzag-encoded, so a type of -2 goes out as wire value 3.
        int d = a.type;
        if (d != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, b);
            ProtoBuf.ProtoWriter.WriteInt32(d, b);
        }
        // idsender is 64-bit, and comparing it with 0u widens the literal, so only an exact zero
        // is skipped. WriteUInt64 can take up to ten varint bytes for values of 2^63 or more.
        ulong e = a.idsender;
        if (e != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt64(e, b);
        }
        string f = a.title;
        // title and content follow the same null-or-empty omission rule. Field 4 as a String has
        // tag (4 << 3) | 2 = 34.
        if (f != null && f != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(f, b);
        }
        string g = a.content;
        if (g != null && g != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(g, b);
        }
        // timestamp is written as an unsigned 32-bit varint and omitted when zero.
        uint h = a.timestamp;
        if (h != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(h, b);
        }
        // Fields 7 to 10 are four independent flags, each written only when true. A mail with all
        // four false sends none of them.
        bool i = a.read;
        if (i) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(i, b);
        }
        bool j = a.trash;
        if (j) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(j, b);
        }
        bool k = a.taken;
        if (k) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(k, b);
        }
        bool l = a.attach;
        if (l) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(l, b);
        }
        string m = a.ht_bonus_id;
        // ht_bonus_id is field 11, with tag (11 << 3) | 2 = 90. It is still a single byte because
        // field numbers up to 15 fit in one tag byte.
        if (m != null && m != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(m, b);
        }
        // Field 12 as Variant has tag 12 << 3 = 96. Adding a field numbered 16 or higher would
        // need a two-byte tag.
        uint n = a.idsystem_mail;
        if (n != 0u) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(n, b);
        }
        // Unknown fields kept from an earlier read of this mail go out last, after field 12.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads a mail record, merging into a when it is non-null. Cases cover fields 1 to 12, with
    /// zigzag decoding for type and null-preserving assignment for the three strings.
    /// </summary>
    private static game.net.data.StoC.db_character_mail Read(game.net.data.StoC.db_character_mail a, ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
            case 1:
                if (a == null) {
                    game.net.data.StoC.db_character_mail d = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(d, b);
                    a = d;
                }
                uint e = b.ReadUInt32();
                a.idmail = e;
                break;
            case 2:
                if (a == null) {
                    game.net.data.StoC.db_character_mail d2 = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(d2, b);
                    a = d2;
                }
                // Pairs with the SignedVariant write of type. Dropping the Hint would turn a
                // written -2 (wire value 3) into 3.
                b.Hint(ProtoBuf.WireType.SignedVariant);
                int e2 = b.ReadInt32();
                a.type = e2;
                break;
            case 3:
                if (a == null) {
                    game.net.data.StoC.db_character_mail f = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                // idsender is read as a 64-bit unsigned varint, matching WriteUInt64 on the writer
                // side.
                ulong g = b.ReadUInt64();
                a.idsender = g;
                break;
            case 4:
                if (a == null) {
                    game.net.data.StoC.db_character_mail h = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(h, b);
                    a = h;
                }
                string i = b.ReadString();
                // A null from ReadString keeps the current title. The same guard is applied to
                // content and ht_bonus_id.
                if (i != null) {
                    a.title = i;
                }
                break;
            case 5:
                if (a == null) {
                    game.net.data.StoC.db_character_mail j = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(j, b);
                    a = j;
                }
                string i2 = b.ReadString();
                if (i2 != null) {
                    a.content = i2;
                }
                break;
            case 6:
                if (a == null) {
                    game.net.data.StoC.db_character_mail k = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(k, b);
                    a = k;
                }
                uint e3 = b.ReadUInt32();
                a.timestamp = e3;
                break;
            case 7:
                if (a == null) {
                    game.net.data.StoC.db_character_mail l = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(l, b);
                    a = l;
                }
                // read, trash, taken and attach each become true for any nonzero varint. Absent
                // flags keep their prior values on a merged target.
                bool m = b.ReadBoolean();
                a.read = m;
                break;
            case 8:
                if (a == null) {
                    game.net.data.StoC.db_character_mail n = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(n, b);
                    a = n;
                }
                bool m2 = b.ReadBoolean();
                a.trash = m2;
                break;
            case 9:
                if (a == null) {
                    game.net.data.StoC.db_character_mail o = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(o, b);
                    a = o;
                }
                bool m3 = b.ReadBoolean();
                a.taken = m3;
                break;
            case 10:
                if (a == null) {
                    game.net.data.StoC.db_character_mail p = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(p, b);
                    a = p;
                }
                bool m4 = b.ReadBoolean();
                a.attach = m4;
                break;
            case 11:
                if (a == null) {
                    game.net.data.StoC.db_character_mail q = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(q, b);
                    a = q;
                }
                string i3 = b.ReadString();
                if (i3 != null) {
                    a.ht_bonus_id = i3;
                }
                break;
            case 12:
                if (a == null) {
                    game.net.data.StoC.db_character_mail r = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(r, b);
                    a = r;
                }
                // idsystem_mail is read as an unsigned 32-bit value from field 12.
                uint e4 = b.ReadUInt32();
                a.idsystem_mail = e4;
                break;
            default:
                if (a == null) {
                    game.net.data.StoC.db_character_mail s = new game.net.data.StoC.db_character_mail();
                    ProtoBuf.ProtoReader.NoteObject(s, b);
                    a = s;
                }
                // Fields beyond 12, or numbers this reader does not handle, are stored on the mail
                // object and re-emitted by Write.
                b.AppendExtensionData(a);
                break;
            }
        }
        // Ensures even an empty mail message returns a usable, non-null object that has been
        // registered through NoteObject.
        if (a == null) {
            game.net.data.StoC.db_character_mail t = new game.net.data.StoC.db_character_mail();
            ProtoBuf.ProtoReader.NoteObject(t, b);
            a = t;
        }
        return a;
    }
}
