public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a PlayerArmy from the current protobuf message and returns it. The loop
    /// reads one field header at a time until ReadFieldHeader returns 0, which happens at the end
    /// of the message or of the enclosing sub-item, and dispatches on the field number. Fields
    /// absent from the input keep whatever value the passed-in instance already had, so passing an
    /// existing object merges into it rather than replacing it.
    /// </summary>
    private static global::Battle.PlayerArmy Read(global::Battle.PlayerArmy instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded STATUS for field 3. It is declared outside the loop, but it is only
        // assigned from wire values 1 or 2, because any other value throws before the assignment.
        global::Battle.PlayerArmy.STATUS enum_status = default;
        int field;
        // Each pass consumes exactly one field, or one run of repeated fields, so the reader is
        // positioned at the next header when the loop condition runs again.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // The object is created only when its first field arrives. It is
                        // registered with NoteObject before any field is stored, so the reader's
                        // object tracking refers to the same instance that gets filled. Every case
                        // repeats this guard because any field number may come first on the wire.
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj1 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj1, source);
                            instance = newLateObj1;
                        }
                        // The SignedVariant hint makes ReadInt32 zigzag-decode a varint. For
                        // example, wire value 5 becomes -3 and wire value 6 becomes 3. Without the
                        // hint, small negative numbers would be read as large positive ones.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        int num1 = source.ReadInt32();
                        instance.x = num1;
                        break;
                    }
                case 2:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj2 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj2, source);
                            instance = newLateObj2;
                        }
                        // Uses the same zigzag hint as field 1, so y is decoded with the same
                        // signed rule as x.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        int num2 = source.ReadInt32();
                        instance.y = num2;
                        break;
                    }
                case 3:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj3 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj3, source);
                            instance = newLateObj3;
                        }
                        // The value is read as a plain int32 and mapped by hand: 1 gives ACTIVE
                        // and 2 gives BACKUP. Any other number, including 0, goes to
                        // ThrowEnumException, so an unknown status aborts the whole read instead
                        // of storing an undefined enum value.
                        int num11 = source.ReadInt32();
                        switch (num11)
                        {
                            case 1: enum_status = global::Battle.PlayerArmy.STATUS.ACTIVE; break;
                            case 2: enum_status = global::Battle.PlayerArmy.STATUS.BACKUP; break;
                            default: source.ThrowEnumException(typeof(global::Battle.PlayerArmy.STATUS), num11); break;
                        }
                        global::Battle.PlayerArmy.STATUS enum_status2 = enum_status;
                        instance.status = enum_status2;
                        break;
                    }
                case 4:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj4 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj4, source);
                            instance = newLateObj4;
                        }
                        // Field 4 is a nested length-delimited message. The current unit is passed
                        // in, so a second field 4 in the same stream merges into the same Unit
                        // object. StartSubItem limits the reader to the sub-message's length, and
                        // EndSubItem must follow to restore the outer limit; skipping it would
                        // leave the outer loop reading inside the wrong boundary.
                        global::Battle.Unit object1 = instance.unit;
                        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Battle.Unit object1_x = PBSerializer1.Read(object1, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        object1 = object1_x;
                        // The unit is overwritten only when the nested Read returned an object;
                        // otherwise the existing reference is kept.
                        if ((object)object1 != null)
                        {
                            instance.unit = object1;
                        }
                        break;
                    }
                case 5:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj5 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj5, source);
                            instance = newLateObj5;
                        }
                        // Unsigned fields are plain varints with no zigzag step. For example, wire
                        // bytes 96 01 give 150.
                        uint uint1 = source.ReadUInt32();
                        instance.idcard_template = uint1;
                        break;
                    }
                case 6:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj6 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj6, source);
                            instance = newLateObj6;
                        }
                        bool bool2 = source.ReadBoolean();
                        instance.is_helper = bool2;
                        break;
                    }
                case 7:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj7 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj7, source);
                            instance = newLateObj7;
                        }
                        bool bool3 = source.ReadBoolean();
                        instance.is_npc = bool3;
                        break;
                    }
                case 8:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj8 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj8, source);
                            instance = newLateObj8;
                        }
                        uint uint2 = source.ReadUInt32();
                        instance.idcard = uint2;
                        break;
                    }
                case 9:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj9 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj9, source);
                            instance = newLateObj9;
                        }
                        uint uint3 = source.ReadUInt32();
                        instance.idstrategy = uint3;
                        break;
                    }
                case 10:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj10 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj10, source);
                            instance = newLateObj10;
                        }
                        bool bool4 = source.ReadBoolean();
                        instance.is_reinforcement = bool4;
                        break;
                    }
                case 11:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj11 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj11, source);
                            instance = newLateObj11;
                        }
                        // Field 11 is a repeated uint that accepts both the packed and the
                        // unpacked encoding. The sender chooses the encoding, and the wire type of
                        // the header just read tells which one arrived. The elements go into the
                        // list already held in bubbles, or into a new list when that field is
                        // null.
                        global::System.Collections.Generic.List<uint> obj1 = instance.bubbles;
                        if (obj1 == null)
                        {
                            obj1 = new global::System.Collections.Generic.List<uint>();
                        }
                        // Unpacked form: every element has its own header. For example, bytes 58
                        // 01 58 02 carry two entries with tag (11<<3)|0 = 0x58. The do-while reads
                        // the current value, and TryReadFieldHeader consumes the next header only
                        // if it is field 11 again. A different field number is left for the outer
                        // loop.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            int field_num1 = source.FieldNumber;
                            do
                            {
                                obj1.Add(source.ReadUInt32());
                            }
                            while (source.TryReadFieldHeader(field_num1));
                        }
                        else
                        {
                            // Packed form: one header with tag (11<<3)|2 = 0x5A, a byte length,
                            // then back-to-back varints. For example, 5A 03 01 02 03 adds 1, 2 and
                            // 3. HasSubValue stays true while bytes remain inside the sub-item.
                            // EndSubItem then checks that the declared length was consumed.
                            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                obj1.Add(source.ReadUInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        }
                        break;
                    }
                case 12:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj12 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj12, source);
                            instance = newLateObj12;
                        }
                        global::Battle.Attributes object2 = instance.attributes;
                        global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Battle.Attributes object2_x = PBSerializer1.Read(object2, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        object2 = object2_x;
                        if ((object)object2 != null)
                        {
                            instance.attributes = object2;
                        }
                        break;
                    }
                case 13:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj13 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj13, source);
                            instance = newLateObj13;
                        }
                        // Field 13 is a repeated NpcArmy message. Message elements can only arrive
                        // unpacked, so there is no packed branch; each element carries its own
                        // header and length prefix.
                        global::System.Collections.Generic.List<global::Battle.NpcArmy> obj = instance.summon_army;
                        if (obj == null)
                        {
                            obj = new global::System.Collections.Generic.List<global::Battle.NpcArmy>();
                        }
                        int field_num2 = source.FieldNumber;
                        do
                        {
                            // Each element starts from default, which is null, so the nested Read
                            // builds a fresh NpcArmy. Elements are never merged into a previously
                            // read one.
                            global::Battle.NpcArmy token4 = default;
                            global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The nested Read runs inside the StartSubItem/EndSubItem pair, so it
                            // sees only this element's bytes. Its own loop ends when it reaches
                            // this element's length.
                            global::Battle.NpcArmy token4_x = PBSerializer1.Read(token4, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
                            token4 = token4_x;
                            obj.Add(token4);
                        }
                        while (source.TryReadFieldHeader(field_num2));
                        break;
                    }
                case 14:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj14 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj14, source);
                            instance = newLateObj14;
                        }
                        // Like the other uint fields, field 14 has no range check; any 32-bit
                        // unsigned varint is accepted.
                        uint uint4 = source.ReadUInt32();
                        instance.idcard_fashion = uint4;
                        break;
                    }
                case 15:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.PlayerArmy newLateObj15 = new global::Battle.PlayerArmy();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj15, source);
                            instance = newLateObj15;
                        }
                        uint uint5 = source.ReadUInt32();
                        instance.duel_rank = uint5;
                        break;
                    }
                // Field numbers not known here still force the object into existence.
                // AppendExtensionData then stores the unknown field's raw bytes on the instance
                // instead of discarding them, so the matching Write can emit them again.
                default:
                    if ((object)instance == null)
                    {
                        global::Battle.PlayerArmy newLateObj16 = new global::Battle.PlayerArmy();
                        global::ProtoBuf.ProtoReader.NoteObject(newLateObj16, source);
                        instance = newLateObj16;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // This guard covers an input with no fields at all, such as a zero-length sub-item. The
        // method therefore returns a new, registered PlayerArmy in that case rather than null.
        if ((object)instance == null)
        {
            global::Battle.PlayerArmy newLateObj17 = new global::Battle.PlayerArmy();
            global::ProtoBuf.ProtoReader.NoteObject(newLateObj17, source);
            instance = newLateObj17;
        }
        return instance;
    }

    /// <summary>
    /// Writes a STATUS as field 1 of a wrapper message. ACTIVE becomes 1 and BACKUP becomes 2, so
    /// BACKUP produces the bytes 08 02. Any other enum value reaches ThrowEnumException.
    /// </summary>
    private static void Write(global::Battle.PlayerArmy.STATUS obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case global::Battle.PlayerArmy.STATUS.ACTIVE:
                // Writes the explicit wire number from the mapping rather than the enum's
                // underlying CLR value. This is why the Read below must use the same table.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::Battle.PlayerArmy.STATUS.BACKUP:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Reads a STATUS from the int32 at the reader's current position; the caller has already
    /// consumed the field header. It mirrors the Write table, so 2 gives BACKUP, while 0 or 3 throw
    /// through ThrowEnumException.
    /// </summary>
    private static global::Battle.PlayerArmy.STATUS Read(global::Battle.PlayerArmy.STATUS obj, global::ProtoBuf.ProtoReader source)
    {
        global::Battle.PlayerArmy.STATUS enum_status = default;
        int num = source.ReadInt32();
        switch (num)
        {
            case 1: enum_status = global::Battle.PlayerArmy.STATUS.ACTIVE; break;
            case 2: enum_status = global::Battle.PlayerArmy.STATUS.BACKUP; break;
            default: source.ThrowEnumException(typeof(global::Battle.PlayerArmy.STATUS), num); break;
        }
        return enum_status;
    }
    /// <summary>
    /// Writes a Report's fields in ascending field-number order. Each scalar is skipped when it
    /// holds its default (0, false, null or empty string), so a reader leaves those fields
    /// untouched.
    /// </summary>
    private static void Write(global::Battle.Report instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only an exact Report is accepted; a subclass instance throws through
        // ThrowUnexpectedSubtype. GetType is called on the argument, so a null Report cannot be
        // passed here.
        if (((object)instance).GetType() != typeof(global::Battle.Report)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.Report), ((object)instance).GetType());
        uint val1 = instance.result;
        // A result of 0 writes nothing. A result of 1 writes 08 01, where 08 is tag (1<<3)|0 for a
        // varint field 1.
        if (val1 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        }
        uint val2 = instance.last_tick;
        if (val2 != (uint)(uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        }
        // Each action element gets its own field 3 header with wire type String, because elements
        // are written unpacked as length-prefixed sub-messages. A null list and an empty list both
        // write nothing.
        global::System.Collections.Generic.List<global::Battle.Report.Action> val3 = instance.action;
        if (val3 != null)
        {
            global::System.Collections.Generic.List<global::Battle.Report.Action>.Enumerator enumerator1 = val3.GetEnumerator();
            // This is the same enumerator-and-dispose pattern a foreach produces. If the list is
            // changed while writing, List's enumerator throws on the next MoveNext.
            try
            {
                while (enumerator1.MoveNext())
                {
                    global::Battle.Report.Action current = enumerator1.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed region. The nested Write fills its
                    // body, and EndSubItem records the final length, so every Start needs its
                    // matching End.
                    global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    PBSerializer1.Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                }
            }
            finally { enumerator1.Dispose(); }
        }
        bool val4 = instance.record_ai_action;
        // Only true is written. A false flag and an absent field read back the same way.
        if (val4)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val4, dest);
        }
        string val5 = instance.md5_checksum;
        // Null and empty strings are both skipped. A checksum set to "" therefore serializes
        // exactly like one left null.
        if (val5 != null)
        {
            if (val5 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val5, dest);
            }
        }
        uint val6 = instance.version;
        // Version 0 is treated as absent, just like the other uint fields.
        if (val6 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
        }
        // Unknown fields kept by Read's default branch are appended after the known ones, so they
        // survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fills or creates a Report from the current message, using the same loop as the PlayerArmy
    /// reader. Each field is read as the raw type the matching Write used; result and version are
    /// plain uints, not enums.
    /// </summary>
    private static global::Battle.Report Read(global::Battle.Report instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report newLateObj1 = new global::Battle.Report();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj1, source);
                            instance = newLateObj1;
                        }
                        uint uint1 = source.ReadUInt32();
                        instance.result = uint1;
                        break;
                    }
                case 2:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report newLateObj2 = new global::Battle.Report();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj2, source);
                            instance = newLateObj2;
                        }
                        uint uint2 = source.ReadUInt32();
                        instance.last_tick = uint2;
                        break;
                    }
                case 3:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report newLateObj3 = new global::Battle.Report();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj3, source);
                            instance = newLateObj3;
                        }
                        // Field 3 collects Report.Action sub-messages into the list already held
                        // in action, or into a new list when that field is null.
                        global::System.Collections.Generic.List<global::Battle.Report.Action> obj = instance.action;
                        if (obj == null)
                        {
                            obj = new global::System.Collections.Generic.List<global::Battle.Report.Action>();
                        }
                        int field_num1 = source.FieldNumber;
                        do
                        {
                            // Each element starts from null, so every Action is read into a new
                            // object.
                            global::Battle.Report.Action token1 = default;
                            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Battle.Report.Action token1_x = PBSerializer1.Read(token1, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            token1 = token1_x;
                            obj.Add(token1);
                        }
                        while (source.TryReadFieldHeader(field_num1));
                        break;
                    }
                case 4:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report newLateObj4 = new global::Battle.Report();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj4, source);
                            instance = newLateObj4;
                        }
                        bool bool2 = source.ReadBoolean();
                        instance.record_ai_action = bool2;
                        break;
                    }
                case 5:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report newLateObj5 = new global::Battle.Report();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj5, source);
                            instance = newLateObj5;
                        }
                        // A string is stored only when the reader returned one. Otherwise
                        // md5_checksum keeps its existing value.
                        string string1 = source.ReadString();
                        if (string1 != null)
                        {
                            instance.md5_checksum = string1;
                        }
                        break;
                    }
                case 6:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report newLateObj6 = new global::Battle.Report();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj6, source);
                            instance = newLateObj6;
                        }
                        uint uint3 = source.ReadUInt32();
                        instance.version = uint3;
                        break;
                    }
                default:
                    if ((object)instance == null)
                    {
                        global::Battle.Report newLateObj7 = new global::Battle.Report();
                        global::ProtoBuf.ProtoReader.NoteObject(newLateObj7, source);
                        instance = newLateObj7;
                    }
                    // Unknown field numbers are saved as extension data on the Report, which the
                    // Write above appends back.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An input with no fields still yields a new, registered Report instead of null.
        if ((object)instance == null)
        {
            global::Battle.Report newLateObj8 = new global::Battle.Report();
            global::ProtoBuf.ProtoReader.NoteObject(newLateObj8, source);
            instance = newLateObj8;
        }
        return instance;
    }
    /// <summary>
    /// Writes an Action's fields in order 1 to 11. Unlike every other field here, tick is written
    /// unconditionally, so even tick 0 produces 08 00. The remaining scalars are skipped when 0 or
    /// false, and the lists and nested message are skipped when null.
    /// </summary>
    private static void Write(global::Battle.Report.Action instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Exact-type check as in the Report writer; the argument must be non-null and not a
        // subclass.
        if (((object)instance).GetType() != typeof(global::Battle.Report.Action)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.Report.Action), ((object)instance).GetType());
        uint val1 = instance.tick;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        uint val2 = instance.side;
        if (val2 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        }
        uint val3 = instance.actor_index;
        if (val3 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
        }
        // The op field is a raw uint. Its value is written without being checked against the
        // OP_TYPE table further down.
        uint val4 = instance.op;
        if (val4 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
        }
        // Field 5 holds repeated Vec2 sub-messages, one header and one length prefix per element,
        // in list order.
        global::System.Collections.Generic.List<global::Battle.Report.Action.Vec2> val5 = instance.steps;
        if (val5 != null)
        {
            global::System.Collections.Generic.List<global::Battle.Report.Action.Vec2>.Enumerator enumerator1 = val5.GetEnumerator();
            try
            {
                while (enumerator1.MoveNext())
                {
                    global::Battle.Report.Action.Vec2 current = enumerator1.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    PBSerializer1.Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                }
            }
            finally { enumerator1.Dispose(); }
        }
        uint val6 = instance.finisher_index;
        if (val6 != (uint)(uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
        }
        global::Battle.Report.Action.Vec2 val7 = instance.backup_pos;
        // backup_pos is written only when present. The null check has to come first because the
        // nested Write calls GetType on its argument.
        if (val7 != null)
        {
            // A single Vec2 uses the same header and length-prefix framing as one element of
            // steps, but under field 7.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(val7, dest);
            PBSerializer1.Write(val7, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        bool val8 = instance.enable_flag;
        // Only true is written for enable_flag, matching the skip-default rule.
        if (val8)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val8, dest);
        }
        uint val9 = instance.direction_index;
        if (val9 != (uint)(uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);
        }
        uint val10 = instance.target_side;
        if (val10 != (uint)(uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val10, dest);
        }
        uint val11 = instance.target_actor_index;
        if (val11 != (uint)(uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val11, dest);
        }
        // Unknown fields saved by the Action reader are re-emitted last.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fills or creates an Action from the current message. Scalars are copied straight from
    /// varints, while steps and backup_pos are decoded through the Vec2 reader inside sub-item
    /// bounds.
    /// </summary>
    private static global::Battle.Report.Action Read(global::Battle.Report.Action instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action newLateObj1 = new global::Battle.Report.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj1, source);
                            instance = newLateObj1;
                        }
                        uint uint1 = source.ReadUInt32();
                        instance.tick = uint1;
                        break;
                    }
                case 2:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action newLateObj2 = new global::Battle.Report.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj2, source);
                            instance = newLateObj2;
                        }
                        uint uint2 = source.ReadUInt32();
                        instance.side = uint2;
                        break;
                    }
                case 3:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action newLateObj3 = new global::Battle.Report.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj3, source);
                            instance = newLateObj3;
                        }
                        uint uint3 = source.ReadUInt32();
                        instance.actor_index = uint3;
                        break;
                    }
                case 4:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action newLateObj4 = new global::Battle.Report.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj4, source);
                            instance = newLateObj4;
                        }
                        uint uint4 = source.ReadUInt32();
                        instance.op = uint4;
                        break;
                    }
                case 5:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action newLateObj5 = new global::Battle.Report.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj5, source);
                            instance = newLateObj5;
                        }
                        // Field 5 entries are appended to the list already held in steps, or to a
                        // new list when that field is null. Each entry is decoded as a fresh Vec2.
                        global::System.Collections.Generic.List<global::Battle.Report.Action.Vec2> obj = instance.steps;
                        if (obj == null)
                        {
                            obj = new global::System.Collections.Generic.List<global::Battle.Report.Action.Vec2>();
                        }
                        int field_num1 = source.FieldNumber;
                        do
                        {
                            global::Battle.Report.Action.Vec2 token1 = default;
                            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Battle.Report.Action.Vec2 token1_x = PBSerializer1.Read(token1, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            token1 = token1_x;
                            obj.Add(token1);
                        }
                        while (source.TryReadFieldHeader(field_num1));
                        break;
                    }
                case 6:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action newLateObj6 = new global::Battle.Report.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj6, source);
                            instance = newLateObj6;
                        }
                        uint uint5 = source.ReadUInt32();
                        instance.finisher_index = uint5;
                        break;
                    }
                case 7:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action newLateObj7 = new global::Battle.Report.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj7, source);
                            instance = newLateObj7;
                        }
                        // The current backup_pos is passed in, so a repeated field 7 merges into
                        // the same Vec2. The Vec2 reader returns its argument when that is
                        // non-null, and otherwise returns a new object.
                        global::Battle.Report.Action.Vec2 object2 = instance.backup_pos;
                        global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Battle.Report.Action.Vec2 object2_x = PBSerializer1.Read(object2, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        object2 = object2_x;
                        // The Vec2 reader always returns an object, so this branch always stores
                        // the result. When backup_pos was already set, it stores the same
                        // reference back.
                        if ((object)object2 != null)
                        {
                            instance.backup_pos = object2;
                        }
                        break;
                    }
                case 8:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action newLateObj8 = new global::Battle.Report.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj8, source);
                            instance = newLateObj8;
                        }
                        bool bool1 = source.ReadBoolean();
                        instance.enable_flag = bool1;
                        break;
                    }
                case 9:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action newLateObj9 = new global::Battle.Report.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj9, source);
                            instance = newLateObj9;
                        }
                        uint uint6 = source.ReadUInt32();
                        instance.direction_index = uint6;
                        break;
                    }
                case 10:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action newLateObj10 = new global::Battle.Report.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj10, source);
                            instance = newLateObj10;
                        }
                        uint uint7 = source.ReadUInt32();
                        instance.target_side = uint7;
                        break;
                    }
                case 11:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action newLateObj11 = new global::Battle.Report.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj11, source);
                            instance = newLateObj11;
                        }
                        uint uint8 = source.ReadUInt32();
                        instance.target_actor_index = uint8;
                        break;
                    }
                default:
                    if ((object)instance == null)
                    {
                        global::Battle.Report.Action newLateObj12 = new global::Battle.Report.Action();
                        global::ProtoBuf.ProtoReader.NoteObject(newLateObj12, source);
                        instance = newLateObj12;
                    }
                    // Unknown field numbers in an Action are kept as extension data for the Write
                    // above.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty Action message still produces a new, registered Action.
        if ((object)instance == null)
        {
            global::Battle.Report.Action newLateObj13 = new global::Battle.Report.Action();
            global::ProtoBuf.ProtoReader.NoteObject(newLateObj13, source);
            instance = newLateObj13;
        }
        return instance;
    }
    /// <summary>
    /// Writes an OP_TYPE as field 1 using an explicit table. ACTION_MOVE through
    /// ACTION_MANUAL_FINISHER map to 1 through 8, so ACTION_MANUAL_TARGET gives 08 06. Any other
    /// value throws through ThrowEnumException.
    /// </summary>
    private static void Write(global::Battle.Report.Action.OP_TYPE obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case global::Battle.Report.Action.OP_TYPE.ACTION_MOVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::Battle.Report.Action.OP_TYPE.ACTION_FINISHER:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::Battle.Report.Action.OP_TYPE.ACTION_BACKUP:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::Battle.Report.Action.OP_TYPE.ACTION_AI_ENABLE:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case global::Battle.Report.Action.OP_TYPE.ACTION_AUTO_FINISHER:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case global::Battle.Report.Action.OP_TYPE.ACTION_MANUAL_TARGET:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case global::Battle.Report.Action.OP_TYPE.ACTION_MANUAL_MOVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case global::Battle.Report.Action.OP_TYPE.ACTION_MANUAL_FINISHER:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Reverses the OP_TYPE table; for example, wire value 7 gives ACTION_MANUAL_MOVE. The value 0
    /// and anything above 8 throw, since no case matches them.
    /// </summary>
    private static global::Battle.Report.Action.OP_TYPE Read(global::Battle.Report.Action.OP_TYPE obj, global::ProtoBuf.ProtoReader source)
    {
        global::Battle.Report.Action.OP_TYPE enum_op_type = default;
        int num = source.ReadInt32();
        switch (num)
        {
            case 1: enum_op_type = global::Battle.Report.Action.OP_TYPE.ACTION_MOVE; break;
            case 2: enum_op_type = global::Battle.Report.Action.OP_TYPE.ACTION_FINISHER; break;
            case 3: enum_op_type = global::Battle.Report.Action.OP_TYPE.ACTION_BACKUP; break;
            case 4: enum_op_type = global::Battle.Report.Action.OP_TYPE.ACTION_AI_ENABLE; break;
            case 5: enum_op_type = global::Battle.Report.Action.OP_TYPE.ACTION_AUTO_FINISHER; break;
            case 6: enum_op_type = global::Battle.Report.Action.OP_TYPE.ACTION_MANUAL_TARGET; break;
            case 7: enum_op_type = global::Battle.Report.Action.OP_TYPE.ACTION_MANUAL_MOVE; break;
            case 8: enum_op_type = global::Battle.Report.Action.OP_TYPE.ACTION_MANUAL_FINISHER; break;
            default: source.ThrowEnumException(typeof(global::Battle.Report.Action.OP_TYPE), num); break;
        }
        return enum_op_type;
    }
    /// <summary>
    /// Writes both x and y on every call, even when they are 0. They are plain int32 varints with
    /// no zigzag step, so a negative value such as -1 is sign-extended and takes ten bytes on the
    /// wire.
    /// </summary>
    private static void Write(global::Battle.Report.Action.Vec2 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::Battle.Report.Action.Vec2)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.Report.Action.Vec2), ((object)instance).GetType());
        int val1 = instance.x;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // WriteInt32 with a Variant header writes the two's-complement value. This is why the Vec2
        // reader below reads x without the SignedVariant hint that the PlayerArmy reader uses.
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
        int val2 = instance.y;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        // Unknown fields kept by the Vec2 reader follow x and y.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fills or creates a Vec2 from fields 1 and 2 with plain ReadInt32, matching the non-zigzag
    /// encoding of the Write above. A missing field leaves that member at its existing value.
    /// </summary>
    private static global::Battle.Report.Action.Vec2 Read(global::Battle.Report.Action.Vec2 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action.Vec2 newLateObj1 = new global::Battle.Report.Action.Vec2();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj1, source);
                            instance = newLateObj1;
                        }
                        int int1 = source.ReadInt32();
                        instance.x = int1;
                        break;
                    }
                case 2:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.Report.Action.Vec2 newLateObj2 = new global::Battle.Report.Action.Vec2();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj2, source);
                            instance = newLateObj2;
                        }
                        int int2 = source.ReadInt32();
                        instance.y = int2;
                        break;
                    }
                default:
                    if ((object)instance == null)
                    {
                        global::Battle.Report.Action.Vec2 newLateObj3 = new global::Battle.Report.Action.Vec2();
                        global::ProtoBuf.ProtoReader.NoteObject(newLateObj3, source);
                        instance = newLateObj3;
                    }
                    // Any other field number is preserved as extension data rather than failing
                    // the read.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // A zero-length Vec2 sub-message still returns a new object. The Action reader relies on
        // this when it stores backup_pos without a null check that could fail.
        if ((object)instance == null)
        {
            global::Battle.Report.Action.Vec2 newLateObj4 = new global::Battle.Report.Action.Vec2();
            global::ProtoBuf.ProtoReader.NoteObject(newLateObj4, source);
            instance = newLateObj4;
        }
        return instance;
    }
    /// <summary>
    /// Writes a RESULT as field 1 through an explicit table: WIN 1, FAILED 2, SURRENDER 3,
    /// REPORT_ERROR 4. Any other value throws through ThrowEnumException.
    /// </summary>
    private static void Write(global::Battle.Report.RESULT obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case global::Battle.Report.RESULT.WIN:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::Battle.Report.RESULT.FAILED:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::Battle.Report.RESULT.SURRENDER:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::Battle.Report.RESULT.REPORT_ERROR:
                // REPORT_ERROR is written as 4, which produces the bytes 08 04.
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Reverses the RESULT table. Report.result is a plain uint that the Report reader copies
    /// without this mapping, so values stored there are not checked against this enum.
    /// </summary>
    private static global::Battle.Report.RESULT Read(global::Battle.Report.RESULT obj, global::ProtoBuf.ProtoReader source)
    {
        global::Battle.Report.RESULT enum_result = default;
        int num = source.ReadInt32();
        switch (num)
        {
            case 1: enum_result = global::Battle.Report.RESULT.WIN; break;
            case 2: enum_result = global::Battle.Report.RESULT.FAILED; break;
            case 3: enum_result = global::Battle.Report.RESULT.SURRENDER; break;
            case 4: enum_result = global::Battle.Report.RESULT.REPORT_ERROR; break;
            // Wire value 0 has no case, so it throws here even though 0 is the default of the enum
            // field.
            default: source.ThrowEnumException(typeof(global::Battle.Report.RESULT), num); break;
        }
        return enum_result;
    }
    /// <summary>
    /// Writes the login acknowledgement with result always present. A result of 0 still produces 08
    /// 00 instead of an empty message.
    /// </summary>
    private static void Write(global::Battle.SCBattleLoginAck_0x02 instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Exact-type check, as for the other messages; subclasses and null cannot be written.
        if (((object)instance).GetType() != typeof(global::Battle.SCBattleLoginAck_0x02)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.SCBattleLoginAck_0x02), ((object)instance).GetType());
        uint val1 = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        // Unknown fields saved by the reader below are appended after field 1.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fills or creates the acknowledgement from field 1. Any other field number is stored as
    /// extension data.
    /// </summary>
    private static global::Battle.SCBattleLoginAck_0x02 Read(global::Battle.SCBattleLoginAck_0x02 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if ((object)instance == null)
                        {
                            global::Battle.SCBattleLoginAck_0x02 newLateObj1 = new global::Battle.SCBattleLoginAck_0x02();
                            global::ProtoBuf.ProtoReader.NoteObject(newLateObj1, source);
                            instance = newLateObj1;
                        }
                        // The result is copied as a raw uint with no range check.
                        uint uint1 = source.ReadUInt32();
                        instance.result = uint1;
                        break;
                    }
                default:
                    if ((object)instance == null)
                    {
                        global::Battle.SCBattleLoginAck_0x02 newLateObj2 = new global::Battle.SCBattleLoginAck_0x02();
                        global::ProtoBuf.ProtoReader.NoteObject(newLateObj2, source);
                        instance = newLateObj2;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An input with no fields yields a new acknowledgement whose result keeps its constructed
        // value.
        if ((object)instance == null)
        {
            global::Battle.SCBattleLoginAck_0x02 newLateObj3 = new global::Battle.SCBattleLoginAck_0x02();
            global::ProtoBuf.ProtoReader.NoteObject(newLateObj3, source);
            instance = newLateObj3;
        }
        return instance;
    }
}
