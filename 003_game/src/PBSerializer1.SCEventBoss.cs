public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes an AP-buy reply in ascending field order. Field 1 is always written. Fields 2–4
    /// are written only when they differ from their default (null or zero), so an absent field on
    /// the wire means "not set" rather than an explicit zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEventBossApBuy_0x144 value, ProtoBuf.ProtoWriter writer) {
        // Matches the exact runtime type, not assignability. An instance of any subclass throws
        // here instead of being silently written with only these base fields.
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCEventBossApBuy_0x144))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEventBossApBuy_0x144), ((object)value).GetType());
        // Field 1 has no default check, so a zero result still costs two bytes. The tag is (1 <<
        // 3) | 0 = 8, followed by the varint 0.
        uint result = value.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        if (value.consume != null) {
            game.net.data.StoC.Consume consume = value.consume;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // StartSubItem reserves room for the nested message's length prefix, and EndSubItem
            // with the same token fills it in. The Consume overload of Write must run between the
            // two calls, and the pair must not be interleaved with another sub-item.
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)consume, writer);
            Write(consume, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        // A zero boss_ap is skipped entirely. On read, the field is then left at whatever the
        // target object already held, which is zero only for a freshly created object.
        if (0 != value.boss_ap) {
            int bossAp = value.boss_ap;
            // SignedVariant uses zigzag encoding, mapping 0→0, -1→1, 1→2, -2→3, so small negatives
            // stay one byte. The reader must apply the matching Hint (see the Read below) or it
            // will misinterpret the value.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(bossAp, writer);
        }
        if (0U != value.boss_ap_time) {
            uint bossApTime = value.boss_ap_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(bossApTime, writer);
        }
        // Unknown fields captured by the reader's default branch are re-emitted after all known
        // fields, so a round trip preserves fields this model does not know.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads one AP-buy message, merging into value when the caller passes an existing instance. It
    /// loops until ReadFieldHeader returns 0, which marks the end of the message or the current
    /// sub-item. Fields may arrive in any order, and a repeated scalar field overwrites the earlier
    /// one, so the last occurrence wins.
    /// </summary>
    private static game.net.data.StoC.SCEventBossApBuy_0x144 Read(game.net.data.StoC.SCEventBossApBuy_0x144 value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    // Every branch creates the instance lazily on the first field and registers it
                    // with NoteObject before filling it. This keeps the reader's object tracking
                    // pointing at the same instance that is returned.
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossApBuy_0x144();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    uint result = reader.ReadUInt32();
                    value.result = result;
                    continue;
                case 2:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossApBuy_0x144();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // StartSubItem consumes the length prefix and limits the reader to that many
                    // bytes. As a result, the nested Read's loop stops at the sub-message's end,
                    // and EndSubItem restores the outer limit.
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing the existing value.consume makes the nested Read merge into it
                    // instead of replacing it. When value.consume is null, the nested Read builds
                    // a new object.
                    game.net.data.StoC.Consume consume = PBSerializer1.Read(value.consume, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    // The nested Read returns a non-null object even for an empty sub-message, so
                    // in practice this assignment always happens.
                    if ((object)consume != null)
                        value.consume = consume;
                    continue;
                case 3:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossApBuy_0x144();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // The Hint switches a plain Variant wire type to zigzag decoding before
                    // ReadInt32, so a wire value of 1 becomes -1, matching how Write encoded
                    // boss_ap.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int bossAp = reader.ReadInt32();
                    value.boss_ap = bossAp;
                    continue;
                case 4:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossApBuy_0x144();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    uint bossApTime = reader.ReadUInt32();
                    value.boss_ap_time = bossApTime;
                    continue;
                // Field numbers not listed above are not dropped. They are stored as extension
                // data on the object so that Write's AppendExtensionData can emit them again.
                default:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossApBuy_0x144();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        // When the message has no fields at all, the loop never runs. This fallback ensures the
        // method returns an object, never null, and that the object is still noted with the
        // reader.
        if (value == null) {
            value = new game.net.data.StoC.SCEventBossApBuy_0x144();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Both fields of the assist message are written unconditionally, so a zero idbuddy or level is
    /// still sent explicitly. No field here is left out as a default.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEventBossAssist_0x142 value, ProtoBuf.ProtoWriter writer) {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCEventBossAssist_0x142))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEventBossAssist_0x142), ((object)value).GetType());
        // idbuddy is a 64-bit unsigned varint, using seven bits per byte. For example, 300 encodes
        // as 0xAC 0x02, and the full ulong range takes up to ten bytes.
        ulong idbuddy = value.idbuddy;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt64(idbuddy, writer);
        uint level = value.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Follows the same lazy-create, field-switch, extension-fallback pattern as the other Read
    /// overloads. Only fields 1 and 2 are known here.
    /// </summary>
    private static game.net.data.StoC.SCEventBossAssist_0x142 Read(game.net.data.StoC.SCEventBossAssist_0x142 value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossAssist_0x142();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Field 1 is read as UInt64 to mirror WriteUInt64. The unhinted Variant wire
                    // type means no zigzag decoding is applied.
                    ulong idbuddy = reader.ReadUInt64();
                    value.idbuddy = idbuddy;
                    continue;
                case 2:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossAssist_0x142();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    uint level = reader.ReadUInt32();
                    value.level = level;
                    continue;
                default:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossAssist_0x142();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null) {
            value = new game.net.data.StoC.SCEventBossAssist_0x142();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Serializes a bonus reply. result is always written, while the nested bonuses and a non-zero
    /// score are optional, so an empty reply is just the result field.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEventBossBonus_0x143 value, ProtoBuf.ProtoWriter writer) {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCEventBossBonus_0x143))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEventBossBonus_0x143), ((object)value).GetType());
        uint result = value.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        // When bonuses is null, field 2 is omitted. A reader merging into an existing object then
        // keeps that object's old bonuses untouched.
        if (value.bonuses != null) {
            game.net.data.StoC.Treasures treasures = value.bonuses;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)treasures, writer);
            Write(treasures, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        // A zero score is never sent, so the receiver cannot tell "score 0" apart from "no score"
        // except through its own default.
        if (0U != value.score) {
            uint score = value.score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(score, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads a bonus reply with merge semantics like the other Read overloads. The nested Treasures
    /// is read inside its own sub-item bounds.
    /// </summary>
    private static game.net.data.StoC.SCEventBossBonus_0x143 Read(game.net.data.StoC.SCEventBossBonus_0x143 value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossBonus_0x143();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    uint result = reader.ReadUInt32();
                    value.result = result;
                    continue;
                case 2:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossBonus_0x143();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The existing bonuses instance, if any, is merged into rather than replaced.
                    // Treasure entries it already held therefore stay alongside the ones read
                    // here, depending on how the Treasures overload merges.
                    game.net.data.StoC.Treasures treasures = PBSerializer1.Read(value.bonuses, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    if ((object)treasures != null)
                        value.bonuses = treasures;
                    continue;
                case 3:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossBonus_0x143();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    uint score = reader.ReadUInt32();
                    value.score = score;
                    continue;
                default:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossBonus_0x143();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null) {
            value = new game.net.data.StoC.SCEventBossBonus_0x143();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Serializes a buy-item reply. result and id are always written. The two nested messages,
    /// consume and bonus, are each wrapped in their own length-delimited sub-item.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEventBossBuyItem_0x148 value, ProtoBuf.ProtoWriter writer) {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCEventBossBuyItem_0x148))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEventBossBuyItem_0x148), ((object)value).GetType());
        uint result = value.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        uint id = value.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        // consume and bonus are independent. Either, both or neither may be present, and each null
        // one simply leaves its field number out of the output.
        if (value.consume != null) {
            game.net.data.StoC.Consume consume = value.consume;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)consume, writer);
            Write(consume, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        // This is a second, separate StartSubItem/EndSubItem pair. It opens only after the consume
        // sub-item has been closed, which keeps the length prefixes correctly nested.
        if (value.bonus != null) {
            game.net.data.StoC.Treasure treasure = value.bonus;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)treasure, writer);
            Write(treasure, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads a buy-item reply. Fields 3 and 4 each open their own sub-item scope, so the two nested
    /// reads cannot run past their own byte ranges.
    /// </summary>
    private static game.net.data.StoC.SCEventBossBuyItem_0x148 Read(game.net.data.StoC.SCEventBossBuyItem_0x148 value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossBuyItem_0x148();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    uint result = reader.ReadUInt32();
                    value.result = result;
                    continue;
                case 2:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossBuyItem_0x148();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    uint id = reader.ReadUInt32();
                    value.id = id;
                    continue;
                case 3:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossBuyItem_0x148();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // The token is named per field only because two sub-item branches share one
                    // switch scope. Each token must be ended exactly once, by its own EndSubItem.
                    global::ProtoBuf.SubItemToken consumeToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Consume consume = PBSerializer1.Read(value.consume, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(consumeToken, reader);
                    if ((object)consume != null)
                        value.consume = consume;
                    continue;
                case 4:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossBuyItem_0x148();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Like consume, the existing bonus instance is passed in, so a repeated field
                    // 4 merges into the same Treasure object instead of replacing it.
                    global::ProtoBuf.SubItemToken bonusToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Treasure treasure = PBSerializer1.Read(value.bonus, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(bonusToken, reader);
                    if ((object)treasure != null)
                        value.bonus = treasure;
                    continue;
                default:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossBuyItem_0x148();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null) {
            value = new game.net.data.StoC.SCEventBossBuyItem_0x148();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Serializes a challenge reply. result is always written. The opponent id and level are
    /// skipped when zero, and data is sent as a raw length-prefixed byte blob.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEventBossChallenge_0x141 value, ProtoBuf.ProtoWriter writer) {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCEventBossChallenge_0x141))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEventBossChallenge_0x141), ((object)value).GetType());
        uint result = value.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        if (0UL != value.idopponent) {
            ulong idopponent = value.idopponent;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(idopponent, writer);
        }
        if (0U != value.level) {
            uint level = value.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
        }
        // Only null is skipped here. An empty array is still written as tag (4 << 3) | 2 = 0x22
        // followed by length 0.
        if (value.data != null) {
            byte[] data = value.data;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteBytes(data, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads a challenge reply. Scalars overwrite, but the byte field in branch 4 accumulates
    /// rather than replaces.
    /// </summary>
    private static game.net.data.StoC.SCEventBossChallenge_0x141 Read(game.net.data.StoC.SCEventBossChallenge_0x141 value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChallenge_0x141();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    uint result = reader.ReadUInt32();
                    value.result = result;
                    continue;
                case 2:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChallenge_0x141();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    ulong idopponent = reader.ReadUInt64();
                    value.idopponent = idopponent;
                    continue;
                case 3:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChallenge_0x141();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    uint level = reader.ReadUInt32();
                    value.level = level;
                    continue;
                case 4:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChallenge_0x141();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // AppendBytes appends the incoming bytes to value.data rather than replacing
                    // them. Merging {3} into an existing {1, 2} yields {1, 2, 3}, while a fresh
                    // object gets just the incoming bytes.
                    byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes(value.data, reader);
                    if (bytes != null)
                        value.data = bytes;
                    continue;
                default:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChallenge_0x141();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null) {
            value = new game.net.data.StoC.SCEventBossChallenge_0x141();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Serializes a boss state change. idbuddy is always written, and every other field is written
    /// only when non-default: a non-zero number, true, or a non-empty string.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEventBossChange_0x146 value, ProtoBuf.ProtoWriter writer) {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCEventBossChange_0x146))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEventBossChange_0x146), ((object)value).GetType());
        ulong idbuddy = value.idbuddy;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt64(idbuddy, writer);
        // level, boss_hp and boss_hp_max are zigzag-encoded signed ints, so each has a matching
        // SignedVariant Hint on the read side.
        if (0 != value.level) {
            int level = value.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
        if (0 != value.boss_hp) {
            int bossHp = value.boss_hp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(bossHp, writer);
        }
        // A false killed is never written. A merging reader therefore cannot clear a previously
        // true flag from a message built here.
        if (value.killed) {
            bool killed = value.killed;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(killed, writer);
        }
        // Null and empty are treated the same way: neither puts field 5 on the wire, so the
        // receiver sees no kill_player in both cases.
        if (value.kill_player != null && !(value.kill_player == "")) {
            string killPlayer = value.kill_player;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(killPlayer, writer);
        }
        if (0 != value.boss_hp_max) {
            int bossHpMax = value.boss_hp_max;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(bossHpMax, writer);
        }
        if (0U != value.boss_time) {
            uint bossTime = value.boss_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(bossTime, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads a boss state change. Fields 2, 3 and 6 are hinted as SignedVariant to undo the zigzag
    /// encoding, while fields 1, 4 and 7 use plain varints.
    /// </summary>
    private static game.net.data.StoC.SCEventBossChange_0x146 Read(game.net.data.StoC.SCEventBossChange_0x146 value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChange_0x146();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    ulong idbuddy = reader.ReadUInt64();
                    value.idbuddy = idbuddy;
                    continue;
                case 2:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChange_0x146();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int level = reader.ReadInt32();
                    value.level = level;
                    continue;
                case 3:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChange_0x146();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int bossHp = reader.ReadInt32();
                    value.boss_hp = bossHp;
                    continue;
                case 4:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChange_0x146();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // A bool is read from a single varint, where any non-zero value decodes as
                    // true.
                    bool killed = reader.ReadBoolean();
                    value.killed = killed;
                    continue;
                case 5:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChange_0x146();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // The null check keeps an existing kill_player when the reader yields null.
                    // Any string that is read, including an empty one, replaces the old value.
                    string killPlayer = reader.ReadString();
                    if (killPlayer != null)
                        value.kill_player = killPlayer;
                    continue;
                case 6:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChange_0x146();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int bossHpMax = reader.ReadInt32();
                    value.boss_hp_max = bossHpMax;
                    continue;
                case 7:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChange_0x146();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // boss_time is unsigned and unhinted, matching its plain Variant write.
                    uint bossTime = reader.ReadUInt32();
                    value.boss_time = bossTime;
                    continue;
                default:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossChange_0x146();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null) {
            value = new game.net.data.StoC.SCEventBossChange_0x146();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Serializes a refresh reply. It has the same field layout as the AP-buy reply except that
    /// field 2 carries a nested CharacterEventBoss instead of a Consume.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEventBossRefresh_0x140 value, ProtoBuf.ProtoWriter writer) {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCEventBossRefresh_0x140))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEventBossRefresh_0x140), ((object)value).GetType());
        uint result = value.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        if (value.event_boss != null) {
            game.net.data.StoC.CharacterEventBoss characterEventBoss = value.event_boss;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // The nested CharacterEventBoss is written through its own Write overload inside a
            // sub-item. Its byte length is known only after that call, when EndSubItem fills in
            // the prefix.
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)characterEventBoss, writer);
            Write(characterEventBoss, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        if (0 != value.boss_ap) {
            int bossAp = value.boss_ap;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(bossAp, writer);
        }
        if (0U != value.boss_ap_time) {
            uint bossApTime = value.boss_ap_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(bossApTime, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads a refresh reply, merging the nested event_boss into any existing instance and
    /// zigzag-decoding boss_ap through the Hint in branch 3.
    /// </summary>
    private static game.net.data.StoC.SCEventBossRefresh_0x140 Read(game.net.data.StoC.SCEventBossRefresh_0x140 value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossRefresh_0x140();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    uint result = reader.ReadUInt32();
                    value.result = result;
                    continue;
                case 2:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossRefresh_0x140();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.CharacterEventBoss characterEventBoss = PBSerializer1.Read(value.event_boss, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    if ((object)characterEventBoss != null)
                        value.event_boss = characterEventBoss;
                    continue;
                case 3:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossRefresh_0x140();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int bossAp = reader.ReadInt32();
                    value.boss_ap = bossAp;
                    continue;
                case 4:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossRefresh_0x140();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // A missing field 4 leaves boss_ap_time at its prior value, since Write omits
                    // it when zero.
                    uint bossApTime = reader.ReadUInt32();
                    value.boss_ap_time = bossApTime;
                    continue;
                default:
                    if (value == null) {
                        value = new game.net.data.StoC.SCEventBossRefresh_0x140();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null) {
            value = new game.net.data.StoC.SCEventBossRefresh_0x140();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Serializes a score-bonus reply. result is always written, scores is a repeated field, and
    /// bonuses is an optional nested message.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEventBossScoreBonus_0x147 value, ProtoBuf.ProtoWriter writer) {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCEventBossScoreBonus_0x147))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEventBossScoreBonus_0x147), ((object)value).GetType());
        uint result = value.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        if (value.scores != null) {
            // scores is written unpacked, with a separate header for each element. The list {5, 7}
            // becomes 0x10 0x05 0x10 0x07, where 0x10 = (2 << 3) | 0, and a null or empty list
            // writes nothing.
            foreach (uint score in value.scores) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(score, writer);
            }
        }
        // bonuses comes after all score entries. Each element and the sub-item carry their own
        // field number, so a reader does not depend on this order.
        if (value.bonuses != null) {
            game.net.data.StoC.Treasures treasures = value.bonuses;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)treasures, writer);
            Write(treasures, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        // Extension data is appended last, as in every Write overload here, so unknown fields
        // follow all known ones in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
}
