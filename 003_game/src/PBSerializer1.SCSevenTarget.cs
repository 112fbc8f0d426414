public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills an SCServerTime_0x01 from the reader and returns it. If obj is non-null, decoded
    /// fields overwrite its values and fields absent from the input keep their old values. If obj
    /// is null, an instance is created the first time it is needed. Each field header is handled in
    /// one pass, so a field that repeats in the input ends up with its last value.
    /// </summary>
    private static game.net.data.StoC.SCServerTime_0x01 Read(
        game.net.data.StoC.SCServerTime_0x01 obj,
        ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns the next field number, or 0 at the end of the current message or
        // sub-item. The loop therefore stops at the boundary a caller's StartSubItem set, and does
        // not run on into the enclosing message's bytes.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // The instance is created only when a field is actually seen. NoteObject registers
                // it with the reader before any value is stored. Every branch below repeats this
                // guard, so the value is assigned to a non-null obj whichever field comes first.
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCServerTime_0x01 instance2 =
                        new game.net.data.StoC.SCServerTime_0x01();
                    ProtoBuf.ProtoReader.NoteObject(instance2, source);
                    obj = instance2;
                }
                // server_time is an unsigned plain varint. The wire value maps directly onto the
                // uint with no sign handling.
                uint server_time = source.ReadUInt32();
                obj.server_time = server_time;
                continue;
            }
            if (field == 2)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCServerTime_0x01 instance3 =
                        new game.net.data.StoC.SCServerTime_0x01();
                    ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    obj = instance3;
                }
                // The SignedVariant hint makes ReadInt32 zigzag-decode the varint: wire 0→0, 1→-1,
                // 2→1, 3→-2, 4→2. The sender must zigzag-encode time_zone. A plain-encoded 3 would
                // otherwise arrive here as -2.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                int time_zone = source.ReadInt32();
                obj.time_zone = time_zone;
                continue;
            }
            if (field == 3)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCServerTime_0x01 instance4 =
                        new game.net.data.StoC.SCServerTime_0x01();
                    ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    obj = instance4;
                }
                // offset_time uses the same zigzag decoding as time_zone. A negative offset such
                // as -1 travels as wire value 1, which takes one byte instead of ten.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                int offset_time = source.ReadInt32();
                obj.offset_time = offset_time;
                continue;
            }

            // Any field number other than 1–3 reaches this point. The instance is still created
            // first, because the unknown field's raw bytes are attached to obj rather than
            // skipped.
            if ((object)obj == null)
            {
                game.net.data.StoC.SCServerTime_0x01 instance5 =
                    new game.net.data.StoC.SCServerTime_0x01();
                ProtoBuf.ProtoReader.NoteObject(instance5, source);
                obj = instance5;
            }
            // AppendExtensionData stores the unrecognised field on obj. A Write that calls
            // ProtoWriter.AppendExtensionData can then emit it again, so extra fields survive a
            // read and write round trip.
            source.AppendExtensionData(obj);
        }

        // When the input has no fields at all, the loop never runs and obj may still be null. A
        // fresh default instance is returned in that case, so a caller that passes null always
        // gets an object back.
        if ((object)obj == null)
        {
            game.net.data.StoC.SCServerTime_0x01 instance6 =
                new game.net.data.StoC.SCServerTime_0x01();
            ProtoBuf.ProtoReader.NoteObject(instance6, source);
            obj = instance6;
        }
        return obj;
    }

    /// <summary>
    /// Serialises SCSetGemLock_0x243. The exact-type check rejects any subclass instance with
    /// ThrowUnexpectedSubtype rather than writing only the base fields. obj must be non-null, since
    /// GetType on null throws NullReferenceException.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSetGemLock_0x243 obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCSetGemLock_0x243))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                typeof(game.net.data.StoC.SCSetGemLock_0x243),
                ((object)obj).GetType());
        }
        // Fields are written unconditionally in ascending order 1, 2, 3, even when result or idgem
        // is 0 or is_lock is false. A reader therefore sees all three headers every time.
        uint result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
        uint idgem = obj.idgem;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(idgem, dest);
        bool is_lock = obj.is_lock;
        // The bool is sent as a Variant, meaning one varint byte of 0 or 1. The matching Read
        // decodes it with ReadBoolean.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(is_lock, dest);
        // Extension data captured by a previous Read of this object is appended after the known
        // fields. This keeps unknown fields in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCSetGemLock_0x243 using the same field numbers as the Write above: 1 result, 2
    /// idgem, 3 is_lock. Changing a number in only one of the two breaks round trips and
    /// compatibility with the other side of the connection.
    /// </summary>
    private static game.net.data.StoC.SCSetGemLock_0x243 Read(
        game.net.data.StoC.SCSetGemLock_0x243 obj,
        ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSetGemLock_0x243 instance3 =
                        new game.net.data.StoC.SCSetGemLock_0x243();
                    ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    obj = instance3;
                }
                uint result = source.ReadUInt32();
                obj.result = result;
                continue;
            }
            if (field == 2)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSetGemLock_0x243 instance4 =
                        new game.net.data.StoC.SCSetGemLock_0x243();
                    ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    obj = instance4;
                }
                uint idgem = source.ReadUInt32();
                obj.idgem = idgem;
                continue;
            }
            if (field == 3)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSetGemLock_0x243 instance5 =
                        new game.net.data.StoC.SCSetGemLock_0x243();
                    ProtoBuf.ProtoReader.NoteObject(instance5, source);
                    obj = instance5;
                }
                // ReadBoolean consumes the varint written by WriteBoolean. A missing field 3
                // leaves is_lock at whatever obj already held, which is the type's default for a
                // newly created instance.
                bool is_lock = source.ReadBoolean();
                obj.is_lock = is_lock;
                continue;
            }

            if ((object)obj == null)
            {
                game.net.data.StoC.SCSetGemLock_0x243 instance6 =
                    new game.net.data.StoC.SCSetGemLock_0x243();
                ProtoBuf.ProtoReader.NoteObject(instance6, source);
                obj = instance6;
            }
            // Unknown fields are kept on obj, mirroring the ServerTime reader, so they can be
            // written back later.
            source.AppendExtensionData(obj);
        }

        // Empty input yields a new default instance instead of null.
        if ((object)obj == null)
        {
            game.net.data.StoC.SCSetGemLock_0x243 instance7 =
                new game.net.data.StoC.SCSetGemLock_0x243();
            ProtoBuf.ProtoReader.NoteObject(instance7, source);
            obj = instance7;
        }
        return obj;
    }

    /// <summary>
    /// Serialises SCSetLock_0x211. Its layout matches SCSetGemLock_0x243 field for field (uint 1,
    /// uint 2, bool 3), differing only in field 2 being idcard. The bytes of one message would
    /// therefore parse without error as the other, so only the surrounding message selection
    /// separates them.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSetLock_0x211 obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCSetLock_0x211))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                typeof(game.net.data.StoC.SCSetLock_0x211),
                ((object)obj).GetType());
        }
        uint result = obj.result;
        // All three fields are always emitted, in order, regardless of their values.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
        uint idcard = obj.idcard;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(idcard, dest);
        bool is_lock = obj.is_lock;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(is_lock, dest);
        // Preserved unknown fields go last, after field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCSetLock_0x211 with the same 1/2/3 numbering as its Write. It merges into obj when
    /// obj is given and creates an instance only on demand.
    /// </summary>
    private static game.net.data.StoC.SCSetLock_0x211 Read(
        game.net.data.StoC.SCSetLock_0x211 obj,
        ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSetLock_0x211 instance3 =
                        new game.net.data.StoC.SCSetLock_0x211();
                    ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    obj = instance3;
                }
                uint result = source.ReadUInt32();
                obj.result = result;
                continue;
            }
            if (field == 2)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSetLock_0x211 instance4 =
                        new game.net.data.StoC.SCSetLock_0x211();
                    ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    obj = instance4;
                }
                uint idcard = source.ReadUInt32();
                obj.idcard = idcard;
                continue;
            }
            if (field == 3)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSetLock_0x211 instance5 =
                        new game.net.data.StoC.SCSetLock_0x211();
                    ProtoBuf.ProtoReader.NoteObject(instance5, source);
                    obj = instance5;
                }
                // is_lock is read as a varint boolean, matching the Variant wire type used when
                // writing.
                bool is_lock = source.ReadBoolean();
                obj.is_lock = is_lock;
                continue;
            }

            if ((object)obj == null)
            {
                game.net.data.StoC.SCSetLock_0x211 instance6 =
                    new game.net.data.StoC.SCSetLock_0x211();
                ProtoBuf.ProtoReader.NoteObject(instance6, source);
                obj = instance6;
            }
            // Unrecognised field numbers are stored as extension data on obj.
            source.AppendExtensionData(obj);
        }

        // An input with no fields still produces a non-null result.
        if ((object)obj == null)
        {
            game.net.data.StoC.SCSetLock_0x211 instance7 =
                new game.net.data.StoC.SCSetLock_0x211();
            ProtoBuf.ProtoReader.NoteObject(instance7, source);
            obj = instance7;
        }
        return obj;
    }

    /// <summary>
    /// Serialises SCSevenDayBonus_0x192. It has two always-written uint fields and an optional
    /// nested Treasures message as field 3.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSevenDayBonus_0x192 obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCSevenDayBonus_0x192))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                typeof(game.net.data.StoC.SCSevenDayBonus_0x192),
                ((object)obj).GetType());
        }
        uint result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
        uint sevenday_bonus = obj.sevenday_bonus;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(sevenday_bonus, dest);
        // When bonuses is null, field 3 is omitted entirely, and a reader merging into an existing
        // object then keeps that object's current bonuses. Only non-null values produce bytes.
        game.net.data.StoC.Treasures treasures = obj.bonuses;
        if (treasures != null)
        {
            // WireType.String marks a length-delimited field. StartSubItem opens the nested
            // message and returns a token, and EndSubItem with that same token closes it and fixes
            // up the length prefix. Every StartSubItem must be paired with its EndSubItem in
            // nesting order.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(treasures, dest);
            // Overload resolution on the static type Treasures selects the Treasures writer, so
            // the nested message's own fields are written inside the sub-item.
            Write(treasures, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCSevenDayBonus_0x192. Fields 1 and 2 are plain uints, and field 3 is a nested
    /// Treasures read within a sub-item boundary.
    /// </summary>
    private static game.net.data.StoC.SCSevenDayBonus_0x192 Read(
        game.net.data.StoC.SCSevenDayBonus_0x192 obj,
        ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenDayBonus_0x192 instance3 =
                        new game.net.data.StoC.SCSevenDayBonus_0x192();
                    ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    obj = instance3;
                }
                uint result = source.ReadUInt32();
                obj.result = result;
                continue;
            }
            if (field == 2)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenDayBonus_0x192 instance4 =
                        new game.net.data.StoC.SCSevenDayBonus_0x192();
                    ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    obj = instance4;
                }
                // sevenday_bonus is read as an unsigned varint, matching the Variant written for
                // field 2.
                uint sevenday_bonus = source.ReadUInt32();
                obj.sevenday_bonus = sevenday_bonus;
                continue;
            }
            if (field == 3)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenDayBonus_0x192 instance5 =
                        new game.net.data.StoC.SCSevenDayBonus_0x192();
                    ProtoBuf.ProtoReader.NoteObject(instance5, source);
                    obj = instance5;
                }

                // The current bonuses is handed to the nested Read, so a second field 3 in the
                // same input, or a pre-filled obj, is merged into the existing Treasures rather
                // than replaced by a new one.
                game.net.data.StoC.Treasures existing = obj.bonuses;
                // StartSubItem reads the length prefix and limits the reader to it. The nested
                // Read's ReadFieldHeader then returns 0 at the end of the Treasures bytes, and
                // EndSubItem restores the outer message's position. Dropping either call would
                // misalign every later field.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                game.net.data.StoC.Treasures read = Read(existing, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                game.net.data.StoC.Treasures bonuses = read;
                // The property is assigned only when the nested Read produced a non-null value. A
                // null result leaves the previous bonuses in place.
                if (bonuses != null)
                {
                    obj.bonuses = bonuses;
                }
                continue;
            }

            if ((object)obj == null)
            {
                game.net.data.StoC.SCSevenDayBonus_0x192 instance6 =
                    new game.net.data.StoC.SCSevenDayBonus_0x192();
                ProtoBuf.ProtoReader.NoteObject(instance6, source);
                obj = instance6;
            }
            // Unknown fields, including any with numbers above 3, are kept as extension data.
            source.AppendExtensionData(obj);
        }

        // With no fields in the input, a new default instance is returned.
        if ((object)obj == null)
        {
            game.net.data.StoC.SCSevenDayBonus_0x192 instance7 =
                new game.net.data.StoC.SCSevenDayBonus_0x192();
            ProtoBuf.ProtoReader.NoteObject(instance7, source);
            obj = instance7;
        }
        return obj;
    }

    /// <summary>
    /// Serialises SCSevenTargetBonus_0x198. It writes three always-present uints (result, type, id
    /// as fields 1–3) and, when bonus is non-null, a nested Treasure as field 4.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSevenTargetBonus_0x198 obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(
                game.net.data.StoC.SCSevenTargetBonus_0x198))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                typeof(game.net.data.StoC.SCSevenTargetBonus_0x198),
                ((object)obj).GetType());
        }
        uint result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
        uint type = obj.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(type, dest);
        uint id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        // A null bonus is skipped, so field 4 appears only when there is something to write.
        game.net.data.StoC.Treasure bonus = obj.bonus;
        if (bonus != null)
        {
            // Field 4 is length-delimited. The token from StartSubItem must be passed back to
            // EndSubItem after the Treasure overload of Write has emitted the nested fields.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(bonus, dest);
            Write(bonus, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data follows the nested message, at the end of the payload.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCSevenTargetBonus_0x198. Field 4 is merged into any existing bonus through a
    /// bounded sub-item read.
    /// </summary>
    private static game.net.data.StoC.SCSevenTargetBonus_0x198 Read(
        game.net.data.StoC.SCSevenTargetBonus_0x198 obj,
        ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenTargetBonus_0x198 instance3 =
                        new game.net.data.StoC.SCSevenTargetBonus_0x198();
                    ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    obj = instance3;
                }
                uint result = source.ReadUInt32();
                obj.result = result;
                continue;
            }
            if (field == 2)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenTargetBonus_0x198 instance4 =
                        new game.net.data.StoC.SCSevenTargetBonus_0x198();
                    ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    obj = instance4;
                }
                // type is a plain uint field here. The local name only mirrors the property and
                // has no special meaning to the reader.
                uint type = source.ReadUInt32();
                obj.type = type;
                continue;
            }
            if (field == 3)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenTargetBonus_0x198 instance5 =
                        new game.net.data.StoC.SCSevenTargetBonus_0x198();
                    ProtoBuf.ProtoReader.NoteObject(instance5, source);
                    obj = instance5;
                }
                uint id = source.ReadUInt32();
                obj.id = id;
                continue;
            }
            if (field == 4)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenTargetBonus_0x198 instance6 =
                        new game.net.data.StoC.SCSevenTargetBonus_0x198();
                    ProtoBuf.ProtoReader.NoteObject(instance6, source);
                    obj = instance6;
                }

                // The existing bonus is passed in so repeated field 4 occurrences merge into one
                // Treasure instead of the last one replacing the others.
                game.net.data.StoC.Treasure existing = obj.bonus;
                // The sub-item window confines the nested Read to exactly the Treasure's bytes.
                // EndSubItem must follow before the outer loop reads its next header.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                game.net.data.StoC.Treasure read = Read(existing, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                game.net.data.StoC.Treasure bonus = read;
                // Only a non-null result from the nested Read replaces obj.bonus.
                if (bonus != null)
                {
                    obj.bonus = bonus;
                }
                continue;
            }

            if ((object)obj == null)
            {
                game.net.data.StoC.SCSevenTargetBonus_0x198 instance7 =
                    new game.net.data.StoC.SCSevenTargetBonus_0x198();
                ProtoBuf.ProtoReader.NoteObject(instance7, source);
                obj = instance7;
            }
            // Field numbers outside 1–4 are kept as extension data on obj.
            source.AppendExtensionData(obj);
        }

        // An empty input still returns an instance, never null.
        if ((object)obj == null)
        {
            game.net.data.StoC.SCSevenTargetBonus_0x198 instance8 =
                new game.net.data.StoC.SCSevenTargetBonus_0x198();
            ProtoBuf.ProtoReader.NoteObject(instance8, source);
            obj = instance8;
        }
        return obj;
    }

    /// <summary>
    /// Serialises SCSevenTargetEnter_0x197 using field numbers 1, 3, 4 and 5, with no field 2.
    /// Fields 3–5 are repeated nested messages, each written once per list element.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSevenTargetEnter_0x197 obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(
                game.net.data.StoC.SCSevenTargetEnter_0x197))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                typeof(game.net.data.StoC.SCSevenTargetEnter_0x197),
                ((object)obj).GetType());
        }
        uint result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(result, dest);

        // Repeated messages are not packed: every element gets its own field header and
        // length-delimited body. For example, two targets produce two separate field-3 entries,
        // one after the other. A null list and an empty list both write nothing, so a reader
        // cannot tell them apart.
        System.Collections.Generic.List<game.net.data.StoC.db_character_seven_target> targets = obj.targets;
        if (targets != null)
        {
            foreach (game.net.data.StoC.db_character_seven_target instance in targets)
            {
                // The header is written inside the loop rather than once before it. This is what
                // lets the reader's TryReadFieldHeader loop pick up each element as a new
                // occurrence of field 3.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance, dest);
                Write(instance, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        // target_items follows the same per-element pattern under field 4, after all the field-3
        // entries.
        System.Collections.Generic.List<game.net.data.StoC.db_character_seven_target_item> target_items =
            obj.target_items;
        if (target_items != null)
        {
            foreach (game.net.data.StoC.db_character_seven_target_item instance in target_items)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance, dest);
                Write(instance, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        // accomplishs is emitted last under field 5, again with one header and sub-item per
        // element.
        System.Collections.Generic.List<game.net.data.StoC.db_character_accomplish> accomplishs =
            obj.accomplishs;
        if (accomplishs != null)
        {
            foreach (game.net.data.StoC.db_character_accomplish instance in accomplishs)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance, dest);
                Write(instance, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        // Extension data is appended after all three repeated fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCSevenTargetEnter_0x197. Field 1 is a uint, and fields 3, 4 and 5 are runs of
    /// nested messages, each consumed in a tight inner loop.
    /// </summary>
    private static game.net.data.StoC.SCSevenTargetEnter_0x197 Read(
        game.net.data.StoC.SCSevenTargetEnter_0x197 obj,
        ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenTargetEnter_0x197 instance11 =
                        new game.net.data.StoC.SCSevenTargetEnter_0x197();
                    ProtoBuf.ProtoReader.NoteObject(instance11, source);
                    obj = instance11;
                }
                uint result = source.ReadUInt32();
                obj.result = result;
                continue;
            }

            // No branch handles field 2, so a field 2 in the input falls through to the
            // extension-data path at the bottom of the loop.
            if (field == 3)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenTargetEnter_0x197 instance12 =
                        new game.net.data.StoC.SCSevenTargetEnter_0x197();
                    ProtoBuf.ProtoReader.NoteObject(instance12, source);
                    obj = instance12;
                }

                // The list starts from obj.targets when one exists, or from a new list otherwise,
                // and elements read from this run are added to that list.
                System.Collections.Generic.List<game.net.data.StoC.db_character_seven_target> targets = obj.targets;
                if (targets == null)
                {
                    targets = new System.Collections.Generic.List<
                        game.net.data.StoC.db_character_seven_target>();
                }
                // fieldStart records the field number just read (3 here). TryReadFieldHeader
                // consumes the next header only when it has that same number, and otherwise leaves
                // it for the outer loop. For headers 3, 3, 4 the do-while runs twice, then field 4
                // is handled by the outer loop's next ReadFieldHeader.
                int fieldStart = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<game.net.data.StoC.db_character_seven_target> list =
                        targets;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element is decoded from null, so every entry is a new
                    // db_character_seven_target rather than a merge into an earlier one.
                    game.net.data.StoC.db_character_seven_target read =
                        Read((game.net.data.StoC.db_character_seven_target)null, source);
                    // EndSubItem closes this element's length window before the next header check.
                    // Without it, TryReadFieldHeader would be looking inside the element's bytes.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    game.net.data.StoC.db_character_seven_target item = read;
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldStart));
                continue;
            }

            if (field == 4)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenTargetEnter_0x197 instance13 =
                        new game.net.data.StoC.SCSevenTargetEnter_0x197();
                    ProtoBuf.ProtoReader.NoteObject(instance13, source);
                    obj = instance13;
                }

                System.Collections.Generic.List<game.net.data.StoC.db_character_seven_target_item> target_items =
                    obj.target_items;
                if (target_items == null)
                {
                    target_items = new System.Collections.Generic.List<
                        game.net.data.StoC.db_character_seven_target_item>();
                }
                // The same run-reading scheme applies to field 4: consecutive field-4 entries are
                // consumed here, and any other number ends the run.
                int fieldStart = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<game.net.data.StoC.db_character_seven_target_item> list =
                        target_items;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each target item is read into a new instance, as the null argument makes the
                    // nested Read create one.
                    game.net.data.StoC.db_character_seven_target_item read =
                        Read((game.net.data.StoC.db_character_seven_target_item)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    game.net.data.StoC.db_character_seven_target_item item = read;
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldStart));
                continue;
            }

            if (field == 5)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenTargetEnter_0x197 instance14 =
                        new game.net.data.StoC.SCSevenTargetEnter_0x197();
                    ProtoBuf.ProtoReader.NoteObject(instance14, source);
                    obj = instance14;
                }

                System.Collections.Generic.List<game.net.data.StoC.db_character_accomplish> accomplishs =
                    obj.accomplishs;
                if (accomplishs == null)
                {
                    accomplishs = new System.Collections.Generic.List<
                        game.net.data.StoC.db_character_accomplish>();
                }
                // Field 5 entries are collected the same way, one bounded sub-item per element,
                // until a header with a different number appears.
                int fieldStart = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<game.net.data.StoC.db_character_accomplish> list =
                        accomplishs;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // A null argument again gives a new db_character_accomplish for each element.
                    game.net.data.StoC.db_character_accomplish read =
                        Read(
                            (game.net.data.StoC.db_character_accomplish)null,
                            source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    game.net.data.StoC.db_character_accomplish item = read;
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldStart));
                continue;
            }

            // Unhandled numbers, such as 2 or anything above 5, are attached to obj as extension
            // data.
            if ((object)obj == null)
            {
                game.net.data.StoC.SCSevenTargetEnter_0x197 instance15 =
                    new game.net.data.StoC.SCSevenTargetEnter_0x197();
                ProtoBuf.ProtoReader.NoteObject(instance15, source);
                obj = instance15;
            }
            source.AppendExtensionData(obj);
        }

        // An input with no fields returns a new default instance.
        if ((object)obj == null)
        {
            game.net.data.StoC.SCSevenTargetEnter_0x197 instance16 =
                new game.net.data.StoC.SCSevenTargetEnter_0x197();
            ProtoBuf.ProtoReader.NoteObject(instance16, source);
            obj = instance16;
        }
        return obj;
    }

    /// <summary>
    /// Serialises SCSevenTargetInfo_0x47: two uint fields, bonus_count and start_time, always
    /// written as fields 1 and 2, followed by any extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSevenTargetInfo_0x47 obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(
                game.net.data.StoC.SCSevenTargetInfo_0x47))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                typeof(game.net.data.StoC.SCSevenTargetInfo_0x47),
                ((object)obj).GetType());
        }
        uint bonus_count = obj.bonus_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(bonus_count, dest);
        uint start_time = obj.start_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(start_time, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCSevenTargetInfo_0x47. It reads fields 1 and 2 as unsigned varints and leaves any
    /// other fields as extension data.
    /// </summary>
    private static game.net.data.StoC.SCSevenTargetInfo_0x47 Read(
        game.net.data.StoC.SCSevenTargetInfo_0x47 obj,
        ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenTargetInfo_0x47 instance3 =
                        new game.net.data.StoC.SCSevenTargetInfo_0x47();
                    ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    obj = instance3;
                }
                uint bonus_count = source.ReadUInt32();
                obj.bonus_count = bonus_count;
                continue;
            }
            if (field == 2)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCSevenTargetInfo_0x47 instance4 =
                        new game.net.data.StoC.SCSevenTargetInfo_0x47();
                    ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    obj = instance4;
                }
                // start_time is an unsigned varint, so a value written as 0 by the sender arrives
                // as 0 rather than being skipped.
                uint start_time = source.ReadUInt32();
                obj.start_time = start_time;
                continue;
            }

            if ((object)obj == null)
            {
                game.net.data.StoC.SCSevenTargetInfo_0x47 instance5 =
                    new game.net.data.StoC.SCSevenTargetInfo_0x47();
                ProtoBuf.ProtoReader.NoteObject(instance5, source);
                obj = instance5;
            }
            // Any field beyond 1 and 2 is kept as extension data on obj.
            source.AppendExtensionData(obj);
        }

        // An empty input yields a new default instance.
        if ((object)obj == null)
        {
            game.net.data.StoC.SCSevenTargetInfo_0x47 instance6 =
                new game.net.data.StoC.SCSevenTargetInfo_0x47();
            ProtoBuf.ProtoReader.NoteObject(instance6, source);
            obj = instance6;
        }
        return obj;
    }

    /// <summary>
    /// Serialises SCShareToFinishAchievement_0x236, whose only known field is result as field 1. It
    /// is always written, even when 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCShareToFinishAchievement_0x236 obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(
                game.net.data.StoC.SCShareToFinishAchievement_0x236))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                typeof(game.net.data.StoC.SCShareToFinishAchievement_0x236),
                ((object)obj).GetType());
        }
        uint result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
        // Preserved unknown fields follow field 1.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCShareToFinishAchievement_0x236. Field 1 sets result, and every other field is kept
    /// as extension data.
    /// </summary>
    private static game.net.data.StoC.SCShareToFinishAchievement_0x236 Read(
        game.net.data.StoC.SCShareToFinishAchievement_0x236 obj,
        ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if ((object)obj == null)
                {
                    game.net.data.StoC.SCShareToFinishAchievement_0x236 instance3 =
                        new game.net.data.StoC.SCShareToFinishAchievement_0x236();
                    ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    obj = instance3;
                }
                uint result = source.ReadUInt32();
                obj.result = result;
                continue;
            }

            if ((object)obj == null)
            {
                game.net.data.StoC.SCShareToFinishAchievement_0x236 instance4 =
                    new game.net.data.StoC.SCShareToFinishAchievement_0x236();
                ProtoBuf.ProtoReader.NoteObject(instance4, source);
                obj = instance4;
            }
            // Anything other than field 1 is attached to obj through AppendExtensionData.
            source.AppendExtensionData(obj);
        }

        // If no field was present, a new default instance is returned so the caller never receives
        // null.
        if ((object)obj == null)
        {
            game.net.data.StoC.SCShareToFinishAchievement_0x236 instance5 =
                new game.net.data.StoC.SCShareToFinishAchievement_0x236();
            ProtoBuf.ProtoReader.NoteObject(instance5, source);
            obj = instance5;
        }
        return obj;
    }

    /// <summary>
    /// Serialises SCShopItemBuy_0x196. It writes three always-present uints (result, idshop, id as
    /// fields 1–3), then optional nested messages for consume (field 4) and bonus (field 5).
    /// </summary>
    private static void Write(game.net.data.StoC.SCShopItemBuy_0x196 obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCShopItemBuy_0x196))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                typeof(game.net.data.StoC.SCShopItemBuy_0x196),
                ((object)obj).GetType());
        }
        uint result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
        uint idshop = obj.idshop;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(idshop, dest);
        // The id property travels as field 3 under the local name idres. The wire format depends
        // only on the number 3 and the Variant type, not on the name.
        uint idres = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(idres, dest);
        game.net.data.StoC.Consume consume = obj.consume;
        // A null consume is skipped entirely. When present, it is written as a length-delimited
        // sub-item through the Consume overload of Write.
        if (consume != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(consume, dest);
            Write(consume, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // bonus is handled independently of consume. Either, both or neither of fields 4 and 5 may
        // appear, and they always come in that order.
        game.net.data.StoC.Treasure bonus = obj.bonus;
        if (bonus != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(bonus, dest);
            Write(bonus, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // Extension data is written last, after the optional nested fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
