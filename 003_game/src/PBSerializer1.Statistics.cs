public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one Statistics message field by field in ascending field-number order (1 to 13), then
    /// appends any retained unknown fields. Scalar and enum fields equal to their default are
    /// omitted, and null sub-messages are omitted, so a freshly constructed Statistics with nothing
    /// set produces no field bytes from this method. Nested messages are written as
    /// length-delimited blocks through the matching Write overload in this class.
    /// </summary>
    private static void Write(Battle.Statistics instance, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact Statistics type is accepted; a subclass instance raises an exception here
        // instead of being written as its base type and silently dropping the subclass's extra
        // state.
        if((object)instance.GetType() != (object)typeof(Battle.Statistics)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battle.Statistics), instance.GetType());
        {
            Battle.Statistics.ActorId val = instance.id;
            // A null id produces no bytes at all for field 1, so on reading, the id is left as
            // whatever the target instance already holds.
            if (val != null)
            {
                // Sub-messages use the length-delimited wire type (WireType.String), so the header
                // is followed by a byte length and then the nested fields.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem reserves the length prefix, and EndSubItem fills it in once the
                // nested bytes are known. The token ties the two calls together, so they must stay
                // paired around exactly one nested Write.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Overload resolution picks the ActorId writer, which emits fields side,
                // wave_index and actor_index inside this block.
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            uint val = instance.idcard_template;
            // A zero value is skipped, following the proto3 implicit-default rule. Reading an
            // absent field leaves the property untouched, so on a new instance a skipped 0 reads
            // back as 0. For example, idcard_template 0 writes nothing, and 17 writes header 2
            // followed by the varint 17.
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            // Fields 3 to 8 repeat the same rule: unsigned counters written as plain varints only
            // when nonzero. For example, a total_damage of 300 takes two varint bytes after the
            // header.
            uint val = instance.total_damage;
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = instance.total_heal;
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = instance.total_damage_taken;
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = instance.highest_single_damage;
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = instance.kill_count;
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = instance.finisher_count;
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
         Battle.Statistics.EndStatus val = instance.end_status;
            // DEAD is treated as the default for end_status and is never written. A reader that
            // sees no field 9 keeps the target's current end_status, so DEAD round-trips only if
            // the target already holds DEAD.
            if (val != Battle.Statistics.EndStatus.DEAD)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                // Each named member is written as a fixed wire number: DEAD 1, RETREAT 2, CONTINUE
                // 3. The DEAD branch cannot run here because of the check above, but the switch is
                // shared in form with the standalone EndStatus writer.
                switch (val)
                {
                    case Battle.Statistics.EndStatus.DEAD: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                    case Battle.Statistics.EndStatus.RETREAT: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                    case Battle.Statistics.EndStatus.CONTINUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;

                    // Any value outside the three named members, such as an integer cast into the
                    // enum, stops serialization with an enum exception instead of writing an
                    // unknown number.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
                }
            }
        }
        {
            Battle.Statistics.CauseOfDeath val = instance.cause_of_death;
            // cause_of_death is optional. When it is null, field 10 is absent and nothing about
            // the killer or damage type is stored.
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Dispatches to the CauseOfDeath writer, which may in turn nest an ActorId for the
                // killer, giving two levels of length-delimited blocks.
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            uint val = instance.idcard;
            // idcard (field 11) and idcard_fashion (field 12) follow the same nonzero-only varint
            // rule as the counters.
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = instance.idcard_fashion;
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            Battle.Statistics.StatSlice val = instance.start_stat;
            // start_stat is written last among the known fields as field 13. Its nested StatSlice
            // may itself contain repeated ActorId entries.
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unknown fields captured when this object was read are written back after the known
        // fields, so data from a newer schema survives a read-then-write cycle.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads fields until the current message or sub-message ends, filling the given instance or a
    /// new one if null is passed. Fields may arrive in any order, and a repeated field number
    /// overwrites the earlier value for scalars and merges into the existing object for
    /// sub-messages. The result is never null, because the instance is created on the first field
    /// or at the end.
    /// </summary>
    private static Battle.Statistics Read(Battle.Statistics instance, global::ProtoBuf.ProtoReader reader)
    {
        // This holds the decoded end status across the inner switch. It is assigned only when the
        // wire number matches a named member, otherwise the enum exception ends the read.
        Battle.Statistics.EndStatus __pbn__end_status = default(Battle.Statistics.EndStatus);
        int num;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the enclosing
        // length-delimited block, which is what ends the loop for nested calls.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The instance is created lazily on the first field and registered with the
                    // reader through NoteObject, so that object tracking in the reader sees it
                    // before any nested content is read.
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // The current id is passed into the nested Read, so an existing ActorId is
                    // updated in place field by field rather than replaced. If it is null, the
                    // nested Read creates one.
                    Battle.Statistics.ActorId __pbn__id = instance.id;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, which is what makes the nested loop stop at the end of the ActorId.
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var __pbn__end = Read(__pbn__id, reader);
                    // EndSubItem closes the nested block and returns the reader to the outer
                    // message. It must follow the nested Read before the next outer field header
                    // is read.
                    global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
                    Battle.Statistics.ActorId val_1 = __pbn__end;
                    // The nested Read always returns an instance, so this assigns the merged or
                    // new ActorId back onto the Statistics object.
                    if (val_1 != null) instance.id = val_1;
                    continue;
                }
                case 2:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // Counters are read as unsigned varints. If the same field number appears
                    // twice, the later value wins because each occurrence reassigns the property.
                    var __pbn__idcard_template = reader.ReadUInt32();
                    instance.idcard_template = (uint)__pbn__idcard_template;
                    continue;
                }
                case 3:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__total_damage = reader.ReadUInt32();
                    instance.total_damage = (uint)__pbn__total_damage;
                    continue;
                }
                case 4:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__total_heal = reader.ReadUInt32();
                    instance.total_heal = (uint)__pbn__total_heal;
                    continue;
                }
                case 5:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__total_damage_taken = reader.ReadUInt32();
                    instance.total_damage_taken = (uint)__pbn__total_damage_taken;
                    continue;
                }
                case 6:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__highest_single_damage = reader.ReadUInt32();
                    instance.highest_single_damage = (uint)__pbn__highest_single_damage;
                    continue;
                }
                case 7:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__kill_count = reader.ReadUInt32();
                    instance.kill_count = (uint)__pbn__kill_count;
                    continue;
                }
                case 8:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__finisher_count = reader.ReadUInt32();
                    instance.finisher_count = (uint)__pbn__finisher_count;
                    continue;
                }
                case 9:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // The raw integer is read first and only accepted if it equals the underlying
                    // value of a named EndStatus member.
                    int passthru = reader.ReadInt32();
                    // Matching is done against the enum's own integer values, while the writer
                    // emits the fixed numbers 1, 2 and 3.
                    switch (passthru)
                    {
                        case (int)Battle.Statistics.EndStatus.DEAD: __pbn__end_status = Battle.Statistics.EndStatus.DEAD;
                            break;
                        case (int)Battle.Statistics.EndStatus.RETREAT: __pbn__end_status = Battle.Statistics.EndStatus.RETREAT;
                            break;
                        case (int)Battle.Statistics.EndStatus.CONTINUE: __pbn__end_status = Battle.Statistics.EndStatus.CONTINUE;
                            break;

                        // An unrecognised number is reported through ThrowEnumException rather
                        // than stored, so no unnamed value reaches end_status through this path.
                        default: reader.ThrowEnumException(typeof(Battle.Statistics.EndStatus), passthru);
                            break;
                    }
                    // end_status is set whenever field 9 is present. When the field is absent, the
                    // loop never reaches here and the property keeps its prior value.
                    instance.end_status = __pbn__end_status;
                    continue;
                }
                case 10:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // cause_of_death follows the same merge pattern as id: the existing object, or
                    // null, is handed to the nested CauseOfDeath reader inside a length-limited
                    // block.
                    Battle.Statistics.CauseOfDeath __pbn__cause_of_death = instance.cause_of_death;
                    global::ProtoBuf.SubItemToken val_38 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var __pbn__end_9 = Read(__pbn__cause_of_death, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(val_38, reader);
                    Battle.Statistics.CauseOfDeath val_39 = __pbn__end_9;
                    if (val_39 != null) instance.cause_of_death = val_39;
                    continue;
                }
                case 11:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__idcard = reader.ReadUInt32();
                    instance.idcard = (uint)__pbn__idcard;
                    continue;
                }
                case 12:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__idcard_fashion = reader.ReadUInt32();
                    instance.idcard_fashion = (uint)__pbn__idcard_fashion;
                    continue;
                }
                case 13:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // start_stat merges the same way. A StatSlice already present has its scalars
                    // overwritten and its lists handled by the StatSlice reader.
                    Battle.Statistics.StatSlice __pbn__start_stat = instance.start_stat;
                    global::ProtoBuf.SubItemToken val_45 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var __pbn__end_10 = Read(__pbn__start_stat, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(val_45, reader);
                    Battle.Statistics.StatSlice val_46 = __pbn__end_10;
                    if (val_46 != null) instance.start_stat = val_46;
                    continue;
                }
                default:
                {
                    if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // Any field number not listed above, including ones added by a newer schema,
                    // is kept as extension data on the instance so the Write method can emit it
                    // again.
                    reader.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        // Empty input, such as a zero-length sub-message, still yields a new registered
        // Statistics, so callers never receive null.
        if (instance == null) { instance = new global::Battle.Statistics(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }
    /// <summary>
    /// Writes an actor identity with the same default-skipping rules: zero side, wave_index or
    /// actor_index produce no bytes. An all-zero ActorId therefore encodes as an empty block, and a
    /// reader gets back a new ActorId with zeros.
    /// </summary>
    private static void Write(Battle.Statistics.ActorId instance, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)instance.GetType() != (object)typeof(Battle.Statistics.ActorId)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battle.Statistics.ActorId), instance.GetType());
        {
            uint val = instance.side;
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            int val = instance.wave_index;
            // wave_index is signed and uses zigzag encoding (SignedVariant), which keeps small
            // negatives short. For example, -1 becomes 1, 1 becomes 2 and -3 becomes 5, each one
            // byte, while a plain varint of -1 would take ten bytes.
            if (val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            uint val = instance.actor_index;
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        // Unknown fields retained from an earlier read of this ActorId are appended after side,
        // wave_index and actor_index.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads side, wave_index and actor_index into the given ActorId, or into a new one. A block
    /// with no fields still returns a fresh instance.
    /// </summary>
    private static Battle.Statistics.ActorId Read(Battle.Statistics.ActorId instance, global::ProtoBuf.ProtoReader reader) 
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == null) { instance = new global::Battle.Statistics.ActorId(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__side = reader.ReadUInt32();
                    instance.side = (uint)__pbn__side;
                    continue;
                }
                case 2:
                {
                    if(instance == null) { instance = new global::Battle.Statistics.ActorId(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // The header carries only the Variant wire type, so the hint tells the reader
                    // to undo the zigzag mapping the writer applied for wave_index. Without it, 5
                    // would read as 5 instead of -3.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    var __pbn__wave_index = reader.ReadInt32();
                    instance.wave_index = (int)__pbn__wave_index;
                    continue;
                }
                case 3:
                {
                    if(instance == null) { instance = new global::Battle.Statistics.ActorId(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__actor_index = reader.ReadUInt32();
                    instance.actor_index = (uint)__pbn__actor_index;
                    continue;
                }
                default:
                {
                    if(instance == null) { instance = new global::Battle.Statistics.ActorId(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // Unknown fields on an ActorId are kept the same way as on Statistics, so they
                    // round-trip through Write.
                    reader.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if(instance == null) { instance = new global::Battle.Statistics.ActorId(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }
    /// <summary>
    /// Writes the killer identity, the cause type, and three unsigned descriptors, each omitted
    /// when null or at its default.
    /// </summary>
    private static void Write(Battle.Statistics.CauseOfDeath instance, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)instance.GetType() != (object)typeof(Battle.Statistics.CauseOfDeath)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battle.Statistics.CauseOfDeath), instance.GetType());
        {
            Battle.Statistics.ActorId val = instance.idkiller;
            // A missing killer means field 1 is absent, and reading leaves idkiller as it was on
            // the target.
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            Battle.Statistics.CauseOfDeath.CAUSE_TYPE val = instance.type;
            // GENERAL is the default cause type and is never written, so a reader that sees no
            // field 2 keeps the target's existing type.
            if (val != Battle.Statistics.CauseOfDeath.CAUSE_TYPE.GENERAL)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                switch (val)
                {
                    // The wire numbers follow the same scheme as EndStatus: GENERAL 1, LOST_HP 2,
                    // DIRECTED 3.
                    case Battle.Statistics.CauseOfDeath.CAUSE_TYPE.GENERAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                    case Battle.Statistics.CauseOfDeath.CAUSE_TYPE.LOST_HP: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                    case Battle.Statistics.CauseOfDeath.CAUSE_TYPE.DIRECTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;

                    // Values outside the three named members abort the write with an enum
                    // exception.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
                }
            }
        }
        {
            // idskill_or_spec, hit_type and element_type are opaque unsigned numbers here, written
            // only when nonzero as fields 3, 4 and 5.
            uint val = instance.idskill_or_spec;
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = instance.hit_type;
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = instance.element_type;
            if (val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a CauseOfDeath, merging into an existing instance when one is given, and returns a
    /// non-null result.
    /// </summary>
    private static Battle.Statistics.CauseOfDeath Read(Battle.Statistics.CauseOfDeath instance, global::ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded cause type. It is written to the instance only after a successful
        // match in the switch below.
        Battle.Statistics.CauseOfDeath.CAUSE_TYPE __pbn__type = default(Battle.Statistics.CauseOfDeath.CAUSE_TYPE);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null) { instance = new global::Battle.Statistics.CauseOfDeath(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // The killer's ActorId is merged in place when present, using the same
                    // length-limited nested read as Statistics.id.
                    Battle.Statistics.ActorId __pbn__idkiller = instance.idkiller;
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var __pbn__end = Read(__pbn__idkiller, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
                    Battle.Statistics.ActorId val_1 = __pbn__end;
                    if (val_1 != null) instance.idkiller = val_1;
                    continue;
                }
                case 2:
                {
                    if (instance == null) { instance = new global::Battle.Statistics.CauseOfDeath(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // The cause type is accepted only if the integer equals the underlying value
                    // of GENERAL, LOST_HP or DIRECTED. Any other number goes to the enum
                    // exception.
                    int passthru = reader.ReadInt32();
                    switch (passthru)
                    {
                        case (int)Battle.Statistics.CauseOfDeath.CAUSE_TYPE.GENERAL: __pbn__type = Battle.Statistics.CauseOfDeath.CAUSE_TYPE.GENERAL; break;
                        case (int)Battle.Statistics.CauseOfDeath.CAUSE_TYPE.LOST_HP: __pbn__type = Battle.Statistics.CauseOfDeath.CAUSE_TYPE.LOST_HP; break;
                        case (int)Battle.Statistics.CauseOfDeath.CAUSE_TYPE.DIRECTED: __pbn__type = Battle.Statistics.CauseOfDeath.CAUSE_TYPE.DIRECTED; break;

                        default: reader.ThrowEnumException(typeof(Battle.Statistics.CauseOfDeath.CAUSE_TYPE), passthru); break;
                    }
                    // When field 2 appears more than once, the last valid occurrence decides the
                    // stored type.
                    instance.type = __pbn__type;
                    continue;
                }
                case 3:
                {
                    if (instance == null) { instance = new global::Battle.Statistics.CauseOfDeath(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__idskill_or_spec = reader.ReadUInt32();
                    instance.idskill_or_spec = (uint)__pbn__idskill_or_spec;
                    continue;
                }
                case 4:
                {
                    if (instance == null) { instance = new global::Battle.Statistics.CauseOfDeath(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__hit_type = reader.ReadUInt32();
                    instance.hit_type = (uint)__pbn__hit_type;
                    continue;
                }
                case 5:
                {
                    if (instance == null) { instance = new global::Battle.Statistics.CauseOfDeath(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var __pbn__element_type = reader.ReadUInt32();
                    instance.element_type = (uint)__pbn__element_type;
                    continue;
                }
                default:
                {
                    if (instance == null) { instance = new global::Battle.Statistics.CauseOfDeath(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // Unrecognised field numbers inside a CauseOfDeath are preserved as extension
                    // data on that object.
                    reader.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null) { instance = new global::Battle.Statistics.CauseOfDeath(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }
    /// <summary>
    /// Writes a bare CAUSE_TYPE as field 1 with the same 1, 2, 3 numbering. Unlike the member-level
    /// writer, there is no default skip, so GENERAL is written too.
    /// </summary>
    private static void Write(Battle.Statistics.CauseOfDeath.CAUSE_TYPE instance, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (instance)
        {
            case Battle.Statistics.CauseOfDeath.CAUSE_TYPE.GENERAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
            case Battle.Statistics.CauseOfDeath.CAUSE_TYPE.LOST_HP: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
            case Battle.Statistics.CauseOfDeath.CAUSE_TYPE.DIRECTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;

            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance); break;
        }
    }
    /// <summary>
    /// Reads a single CAUSE_TYPE value. No field header is read here, so the reader must already be
    /// positioned on the value, and the instance argument is not used.
    /// </summary>
    private static Battle.Statistics.CauseOfDeath.CAUSE_TYPE Read(Battle.Statistics.CauseOfDeath.CAUSE_TYPE instance, global::ProtoBuf.ProtoReader reader)
    {
        // The starting value is the enum's zero default. It is returned only if the integer
        // matches a named member, because any other value goes through the enum exception.
        Battle.Statistics.CauseOfDeath.CAUSE_TYPE __pbn__legalvalue = default(Battle.Statistics.CauseOfDeath.CAUSE_TYPE);
        int passthru = reader.ReadInt32();
        switch (passthru)
        {
            case (int)Battle.Statistics.CauseOfDeath.CAUSE_TYPE.GENERAL: __pbn__legalvalue = Battle.Statistics.CauseOfDeath.CAUSE_TYPE.GENERAL; break;
            case (int)Battle.Statistics.CauseOfDeath.CAUSE_TYPE.LOST_HP: __pbn__legalvalue = Battle.Statistics.CauseOfDeath.CAUSE_TYPE.LOST_HP; break;
            case (int)Battle.Statistics.CauseOfDeath.CAUSE_TYPE.DIRECTED: __pbn__legalvalue = Battle.Statistics.CauseOfDeath.CAUSE_TYPE.DIRECTED; break;

            default: reader.ThrowEnumException(typeof(Battle.Statistics.CauseOfDeath.CAUSE_TYPE), passthru); break;
        }
        return __pbn__legalvalue;
    }
    /// <summary>
    /// Writes a bare EndStatus as field 1, always including DEAD, with DEAD 1, RETREAT 2 and
    /// CONTINUE 3 on the wire.
    /// </summary>
    private static void Write(Battle.Statistics.EndStatus instance, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (instance)
        {
            case Battle.Statistics.EndStatus.DEAD: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
            case Battle.Statistics.EndStatus.RETREAT: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
            case Battle.Statistics.EndStatus.CONTINUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;

            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance); break;
        }
    }
    /// <summary>
    /// Reads a bare EndStatus by comparing the integer with the underlying value of each member. As
    /// with CAUSE_TYPE, no header is consumed and the incoming instance is ignored.
    /// </summary>
    private static Battle.Statistics.EndStatus Read(Battle.Statistics.EndStatus instance, global::ProtoBuf.ProtoReader reader)
    {
        Battle.Statistics.EndStatus __pbn__legalvalue = default(Battle.Statistics.EndStatus);
        int passthru = reader.ReadInt32();
        switch (passthru)
        {
            case (int)Battle.Statistics.EndStatus.DEAD: __pbn__legalvalue = Battle.Statistics.EndStatus.DEAD; break;
            case (int)Battle.Statistics.EndStatus.RETREAT: __pbn__legalvalue = Battle.Statistics.EndStatus.RETREAT; break;
            case (int)Battle.Statistics.EndStatus.CONTINUE: __pbn__legalvalue = Battle.Statistics.EndStatus.CONTINUE; break;

            default: reader.ThrowEnumException(typeof(Battle.Statistics.EndStatus), passthru); break;
        }
        return __pbn__legalvalue;
    }
    
    
    /// <summary>
    /// Writes a snapshot of hp, shield and three parallel-looking lists. Lists are emitted
    /// unpacked, with one header per element, and a null list emits nothing.
    /// </summary>
    private static void Write(Battle.Statistics.StatSlice instance, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)instance.GetType() != (object)typeof(Battle.Statistics.StatSlice)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battle.Statistics.StatSlice), instance.GetType());
        {
            int val = instance.hp;
            // hp and shield are signed, so they use zigzag varints. An hp of -10 becomes 19 on the
            // wire, and zero is skipped.
            if (val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = instance.shield;
            if (val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            // Each buff id gets its own header (field 3, Variant) rather than one packed block.
            // For example, [5, 7] writes header 3, 5, header 3, 7. An empty list and a null list
            // both produce no bytes.
            System.Collections.Generic.List<uint> val = instance.buff_list;
            if (val != null)
            {
                var __pbn__buff_list = val;
                { System.Collections.Generic.List<uint>.Enumerator enum_0 = __pbn__buff_list.GetEnumerator();
                    while(enum_0.MoveNext())
                    {
                        uint __pbn__buff_list_1 = (uint)enum_0.Current;
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                            global::ProtoBuf.ProtoWriter.WriteUInt32(__pbn__buff_list_1, writer);
                        }
                    }
                }
            }
        }
        {
            // Each caster is a nested ActorId in its own length-delimited field 4 entry, so list
            // order is kept by the order of entries in the stream.
            System.Collections.Generic.List<Battle.Statistics.ActorId> val = instance.caster_list;
            if (val != null)
            {
                var __pbn__caster_list = val;
                { System.Collections.Generic.List<Battle.Statistics.ActorId>.Enumerator enum_1 = __pbn__caster_list.GetEnumerator();
                    while(enum_1.MoveNext())
                    {
                        Battle.Statistics.ActorId __pbn__caster_list_2 = (Battle.Statistics.ActorId)enum_1.Current;
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                            // A null element in caster_list would reach the ActorId writer, which
                            // starts with instance.GetType(), so the list is expected to hold no
                            // nulls.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__caster_list_2, writer);
                            Write(__pbn__caster_list_2, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                    }
                }
            }
        }
        {
            System.Collections.Generic.List<bool> val = instance.use_origin_attr;
            if (val != null)
            {
                var __pbn__use_origin_attr = val;
                { System.Collections.Generic.List<bool>.Enumerator enum_2 = __pbn__use_origin_attr.GetEnumerator();
                    while(enum_2.MoveNext())
                    {
                        var __pbn__use_origin_attr_4 = enum_2.Current;
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                            // Booleans are written as one-byte varints, 0 or 1, each under its own
                            // field 5 header.
                            global::ProtoBuf.ProtoWriter.WriteBoolean((bool)__pbn__use_origin_attr_4, writer);
                        }
                    }
                }
            }
        }
        // Unknown fields retained on this StatSlice are appended after the three lists.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads hp and shield, and gathers the repeated fields 3, 4 and 5. The scalar and
    /// unknown-field cases follow the same lazy-creation and extension-data rules as the other
    /// readers.
    /// </summary>
    private static Battle.Statistics.StatSlice Read(Battle.Statistics.StatSlice instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null) { instance = new global::Battle.Statistics.StatSlice(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // The zigzag hint is needed for both hp and shield, otherwise negative values
                    // would decode as large positive ones.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    var __pbn__hp = reader.ReadInt32();
                    instance.hp = (int)__pbn__hp;
                    continue;
                }
                case 2:
                {
                    if (instance == null) { instance = new global::Battle.Statistics.StatSlice(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    var __pbn__shield = reader.ReadInt32();
                    instance.shield = (int)__pbn__shield;
                    continue;
                }
                case 3:
                {
                    if (instance == null) { instance = new global::Battle.Statistics.StatSlice(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    System.Collections.Generic.List<uint> __pbn__from_items = instance.buff_list;
                    // The existing buff_list is used when present, otherwise a new list is made to
                    // collect the values read in this case.
                    if (__pbn__from_items == null) __pbn__from_items = new System.Collections.Generic.List<uint>();
                    // Repeated varints may arrive packed in one length-delimited block or as
                    // separate entries, so both forms are handled. The wire type of the current
                    // header decides which.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        // Unpacked form: the field number is remembered so that TryReadFieldHeader
                        // consumes the next header only if it is the same field. Consecutive
                        // entries are read in one pass, and a different field ends the loop
                        // without being consumed.
                        int child = (int)reader.FieldNumber;
                        do
                        {
                            var __pbn__from_items_1 = reader.ReadUInt32();
                            __pbn__from_items.Add((uint)__pbn__from_items_1);
                        } while (reader.TryReadFieldHeader((int)child));
                    }
                    else
                    {
                        // Packed form: one length prefix covers all values, and HasSubValue keeps
                        // returning true until that length is used up. For example, the bytes 03
                        // 05 07 under a single field 3 header yield [5, 7].
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            var __pbn__from_items_1 = reader.ReadUInt32();
                            __pbn__from_items.Add((uint)__pbn__from_items_1);
                        }
                        // EndSubItem closes the packed block before the outer loop reads the next
                        // field header.
                        global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
                    }
                    continue;
                }
                case 4:
                {
                    if (instance == null) { instance = new global::Battle.Statistics.StatSlice(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    System.Collections.Generic.List<Battle.Statistics.ActorId> __pbn__from_items = instance.caster_list;
                    if (__pbn__from_items == null) __pbn__from_items = new System.Collections.Generic.List<Battle.Statistics.ActorId>();
                    // Casters are always length-delimited messages, so only the unpacked form
                    // applies. The same field-number check groups consecutive field 4 entries.
                    int __pbn__FieldNumber = (int)reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken val_1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each caster is read into a new ActorId, because null is passed, so
                        // earlier list entries are never overwritten. The nested Read never
                        // returns null.
                        var __pbn__end = Read((global::Battle.Statistics.ActorId)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(val_1, reader);
                        __pbn__from_items.Add(__pbn__end);
                    } while (reader.TryReadFieldHeader(__pbn__FieldNumber));
                    continue;
                }
                case 5:
                {
                    if (instance == null) { instance = new global::Battle.Statistics.StatSlice(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    System.Collections.Generic.List<bool> __pbn__from_items = instance.use_origin_attr;
                    if (__pbn__from_items == null) __pbn__from_items = new System.Collections.Generic.List<bool>();
                    // use_origin_attr accepts the packed and unpacked forms the same way as
                    // buff_list, decoding each varint as a boolean.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int child = (int)reader.FieldNumber;
                        do
                        {
                            var __pbn__from_items_1 = reader.ReadBoolean();
                            __pbn__from_items.Add((bool)__pbn__from_items_1);
                        } while (reader.TryReadFieldHeader((int)child));
                    }
                    else
                    {
                        // In packed form, each byte inside the block is one boolean, so a block of
                        // length 3 yields three entries.
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            var __pbn__from_items_1 = reader.ReadBoolean();
                            __pbn__from_items.Add((bool)__pbn__from_items_1);
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
                    }
                    continue;
                }
                default:
                {
                    if (instance == null) { instance = new global::Battle.Statistics.StatSlice(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        // An empty StatSlice block still produces a new, registered instance with default hp,
        // shield and lists.
        if (instance == null) { instance = new global::Battle.Statistics.StatSlice(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }
    /// <summary>
    /// Writes the top-level container: every Statistics entry as field 1, then every DamageSlice
    /// entry as field 2, each in its own length-delimited block. Null lists are skipped, and
    /// unknown fields go last.
    /// </summary>
    private static void Write(Battle.StatisticsData instance, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)instance.GetType() != (object)typeof(Battle.StatisticsData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battle.StatisticsData), instance.GetType());
        {
            // Entries keep list order on the wire. A null element would reach the Statistics
            // writer, whose first step calls GetType on it.
            System.Collections.Generic.List<Battle.Statistics> val = instance.actor_statis_list;
            if (val != null)
            {
                var __pbn__actor_statis_list = val;
                { System.Collections.Generic.List<Battle.Statistics>.Enumerator enum_0 = __pbn__actor_statis_list.GetEnumerator();
                    while(enum_0.MoveNext())
                    {
                        Battle.Statistics __pbn__actor_statis_list_1 = (Battle.Statistics)enum_0.Current;
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__actor_statis_list_1, writer);
                            // The Statistics writer applies its own default-skipping, so an actor
                            // with all-default values costs only the field 1 header and a zero
                            // length.
                            Write(__pbn__actor_statis_list_1, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                    }
                }
            }
        }
        {
            // Damage slices are written after all actor statistics. Each one is bracketed by
            // StartSubItem and EndSubItem so its length is known to readers.
            System.Collections.Generic.List<Battle.DamageSlice> val = instance.damage_slice_list;
            if (val != null)
            {
                var __pbn__damage_slice_list = val;
                { System.Collections.Generic.List<Battle.DamageSlice>.Enumerator enum_1 = __pbn__damage_slice_list.GetEnumerator();
                    while(enum_1.MoveNext())
                    {
                        Battle.DamageSlice __pbn__damage_slice_list_2 = (Battle.DamageSlice)enum_1.Current;
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__damage_slice_list_2, writer);
                            Write(__pbn__damage_slice_list_2, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                    }
                }
            }
        }
        // Extension data retained on the container is written after both lists, keeping unknown
        // top-level fields through a read-then-write cycle.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
}
