public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel {
/// <summary>
/// Writes one NpcArmy as protobuf fields 1 to 30, in ascending field order. The caller supplies the
/// enclosing header or sub-item framing. Fields 1 to 3 are written unconditionally. Most other
/// scalars are skipped when they equal 0 or false, so a reader that never sees such a field leaves
/// that member of its target object as it already was. Nested messages and list items are framed
/// with StartSubItem/EndSubItem, which length-prefixes them.
/// </summary>
static void Write(global::Battle.NpcArmy army, global::ProtoBuf.ProtoWriter writer)
{
    // Only the exact NpcArmy type is accepted. An instance of a derived class throws here rather
    // than being written with only the base members, because this method knows no subtype fields.
    if((object)army.GetType()!=typeof(global::Battle.NpcArmy)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.NpcArmy), army.GetType());
    int i;
    // x and y are written even when zero, using SignedVariant (zigzag) encoding. Negative
    // coordinates stay short this way: -1 encodes as 1 and 3 encodes as 6, instead of the ten
    // bytes a plain varint needs for a negative int.
    i = army.x;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(i, writer);
    i = army.y;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(i, writer);
    {
        // idunit has no default check, so field 3 is present even when the value is 0. The read
        // side accepts it either way.
        System.UInt32 value = army.idunit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
        // From here on, a UInt32 equal to 0 produces no bytes at all. For example, spawn_time = 0
        // writes nothing, while spawn_time = 5 writes a header for field 4 followed by the varint
        // 5.
        System.UInt32 value = army.spawn_time;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.idstrategy;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.unit_type;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.mark_type;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.enter_type;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.enter_skill;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        // drops is written unpacked: each element gets its own field-10 header. A null list and an
        // empty list both produce nothing, so the reader cannot tell them apart.
        global::System.Collections.Generic.List<System.Int32> value = army.drops;
        if(value!=null) {
            global::System.Collections.Generic.List<System.Int32> list = value;
            for(int num = 0; num<list.Count; num++) {
                System.Int32 item = list[num];
                // Each element is zigzag-encoded like x and y. The read side must therefore hint
                // SignedVariant for field 10 to get negative drops back correctly.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
    }
    {
        // drop_debris uses -1, not 0, as the value that is left out. A value of 0 is still written
        // as field 11, and -1 is never sent.
        System.Int32 value = army.drop_debris;
        if(value!=-1) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.conjuration;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.scenario_start;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.scenario_end;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        // The two delay fields are signed and zigzag-encoded. They are skipped only when exactly
        // 0, so negative delays are sent.
        System.Int32 value = army.scenario_start_delay;
        if(value!=default(System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
    }
    {
        System.Int32 value = army.scenario_end_delay;
        if(value!=default(System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
    }
    {
        // bubbles is written unpacked, one field-17 header per element, with no zigzag encoding
        // because the items are unsigned.
        global::System.Collections.Generic.List<System.UInt32> value = army.bubbles;
        if(value!=null) {
            global::System.Collections.Generic.List<System.UInt32> list = value;
            for(int num = 0; num<list.Count; num++) {
                System.UInt32 item = list[num];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
            }
        }
    }
    {
        // Booleans are written only when true. A false value produces no bytes, and a reader keeps
        // whatever the target already holds.
        System.Boolean value = army.player_can_attack;
        if(value!=default(System.Boolean)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
        }
    }
    {
        System.Boolean value = army.enemy_can_attack;
        if(value!=default(System.Boolean)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
        }
    }
    {
        // The nested Attributes message is written as a length-delimited sub-item under field 20.
        // It is skipped entirely when null.
        global::Battle.Attributes value = army.attributes;
        if(value!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
            // Overload resolution picks the Attributes overload of Write, so the nested object's
            // own fields go inside the sub-item.
            Write(value, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    {
        System.UInt32 value = army.dead_cond_type;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.dead_cond_group;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.escape_cond_type;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.escape_cond_group;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.idcard_template;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.id;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.side;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        // Every summoned army is written under field 28 by a recursive call to this same method.
        // Each nested army therefore passes the same exact-type check and follows the same
        // default-skipping rules.
        global::System.Collections.Generic.List<global::Battle.NpcArmy> value = army.summon_army;
        if(value!=null) {
            global::System.Collections.Generic.List<global::Battle.NpcArmy> list = value;
            for(int num = 0; num<list.Count; num++) {
                global::Battle.NpcArmy item = list[num];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // The recursion is as deep as the chain of summon_army lists. Each level opens and
                // closes its own sub-item token, and the tokens must be ended in reverse order of
                // opening.
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    {
        System.UInt32 value = army.survive_cost;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.duel_rank;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    // Any unknown fields that Read stored on this object through its default case are emitted
    // again after the known fields. This lets data from a newer schema survive a read-then-write
    // round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(army, writer);
}
/// <summary>
/// Reads NpcArmy fields until the current message or sub-item ends, merging them into army. When
/// army is null, a new instance is created lazily on the first field, or at the end if no fields
/// arrive. The result is therefore never null. Scalar fields overwrite: if a field number appears
/// twice, the last value wins. The method returns the object it filled, which is the given one when
/// one was passed in.
/// </summary>
static global::Battle.NpcArmy Read(global::Battle.NpcArmy army, global::ProtoBuf.ProtoReader reader)
{
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop. Fields may arrive in any order, since each case handles one field independently.
    while((fieldNumber = reader.ReadFieldHeader())>0)
        switch (fieldNumber) {
        case 1:
            // The new instance is registered with NoteObject immediately after creation. This
            // happens before any of its members are read, so the reader's object tracking refers
            // to this instance.
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            // The hint makes ReadInt32 undo the zigzag encoding used by Write. Without it, a
            // stored 1 would come back as 1 instead of -1.
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            army.x = reader.ReadInt32();
            continue;
        case 2:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            army.y = reader.ReadInt32();
            continue;
        case 3:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            // Unsigned fields are read as plain varints with no hint, matching the Variant wire
            // type that Write uses.
            army.idunit = reader.ReadUInt32();
            continue;
        case 4:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.spawn_time = reader.ReadUInt32();
            continue;
        case 5:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.idstrategy = reader.ReadUInt32();
            continue;
        case 6:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.unit_type = reader.ReadUInt32();
            continue;
        case 7:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.mark_type = reader.ReadUInt32();
            continue;
        case 8:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.enter_type = reader.ReadUInt32();
            continue;
        case 9:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.enter_skill = reader.ReadUInt32();
            continue;
        case 10:
        {
            // Field 10 may arrive in either of two encodings, and both are accepted. When
            // army.drops already holds a list, decoded values are appended to it rather than
            // replacing its contents.
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            global::System.Collections.Generic.List<System.Int32> list = army.drops;
            if(list==null) list = new global::System.Collections.Generic.List<System.Int32>();
            // A wire type other than String means unpacked elements, one header per value. String
            // means a packed block: a single length-prefixed run of zigzag varints.
            if(reader.WireType!=global::ProtoBuf.WireType.String) {
                // The current field number is kept so that TryReadFieldHeader can consume the
                // following headers only while they repeat field 10. For example, three
                // consecutive field-10 entries are all read in this one case, and any other field
                // number is left for the outer loop.
                int field = reader.FieldNumber;
                do {
                    global::System.Collections.Generic.List<System.Int32> target = list;
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    target.Add(reader.ReadInt32());
                } while(reader.TryReadFieldHeader(field));
            } else {
                // In the packed form, HasSubValue stays true until the sub-item's length is used
                // up. StartSubItem and EndSubItem must bracket that loop exactly.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.SignedVariant, reader)) {
                    global::System.Collections.Generic.List<System.Int32> target = list;
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    target.Add(reader.ReadInt32());
                }
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            }
        }
        continue;
        case 11:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            army.drop_debris = reader.ReadInt32();
            continue;
        case 12:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.conjuration = reader.ReadUInt32();
            continue;
        case 13:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.scenario_start = reader.ReadUInt32();
            continue;
        case 14:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.scenario_end = reader.ReadUInt32();
            continue;
        case 15:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            army.scenario_start_delay = reader.ReadInt32();
            continue;
        case 16:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            army.scenario_end_delay = reader.ReadInt32();
            continue;
        case 17:
        {
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            // bubbles follows the same two-encoding scheme as drops. The only difference is that
            // elements are unsigned plain varints, so no zigzag hint is given.
            global::System.Collections.Generic.List<System.UInt32> list = army.bubbles;
            if(list==null) list = new global::System.Collections.Generic.List<System.UInt32>();
            // An unpacked run of field-17 headers is consumed in one go, and a length-delimited
            // field 17 is read as a packed block.
            if(reader.WireType!=global::ProtoBuf.WireType.String) {
                int field = reader.FieldNumber;
                do list.Add(reader.ReadUInt32()); while(reader.TryReadFieldHeader(field));
            } else {
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadUInt32());
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            }
        }
        continue;
        case 18:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            {
                // A boolean is read as a varint and assigned even when false. An explicit false on
                // the wire therefore clears a true already held by the target.
                var value = reader.ReadBoolean();
                army.player_can_attack = value;
            }
            continue;
        case 19:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            {
                var value = reader.ReadBoolean();
                army.enemy_can_attack = value;
            }
            continue;
        case 20:
        {
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            // The existing attributes object, which may be null, is passed into the nested Read so
            // that the incoming fields merge into it rather than building a fresh object.
            global::Battle.Attributes current = army.attributes;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // The overload for Attributes is chosen by the type of current, and it reads only
            // within the sub-item opened just above.
            global::Battle.Attributes result = Read(current, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            // The result is assigned only when non-null, so the existing reference is kept when
            // the nested read produces nothing.
            if((object)result!=null) {
                army.attributes = result;
            }
        }
        continue;
        case 21:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.dead_cond_type = reader.ReadUInt32();
            continue;
        case 22:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.dead_cond_group = reader.ReadUInt32();
            continue;
        case 23:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.escape_cond_type = reader.ReadUInt32();
            continue;
        case 24:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.escape_cond_group = reader.ReadUInt32();
            continue;
        case 25:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.idcard_template = reader.ReadUInt32();
            continue;
        case 26:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.id = reader.ReadUInt32();
            continue;
        case 27:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.side = reader.ReadUInt32();
            continue;
        case 28:
        {
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            global::System.Collections.Generic.List<global::Battle.NpcArmy> list = army.summon_army;
            if(list==null) list = new global::System.Collections.Generic.List<global::Battle.NpcArmy>();
            // Summoned armies are always length-delimited, so unlike drops and bubbles there is no
            // packed branch. Consecutive field-28 entries are consumed in one pass using the saved
            // field number.
            int field = reader.FieldNumber;
            do {
                global::System.Collections.Generic.List<global::Battle.NpcArmy> target = list;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // Each summoned army is read into a brand-new instance, because null is passed.
                // Nested Read always returns an object, so a non-null item is added even for an
                // empty sub-message.
                global::Battle.NpcArmy item = Read((global::Battle.NpcArmy)null, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                target.Add(item);
            } while(reader.TryReadFieldHeader(field));
        }
        continue;
        case 29:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.survive_cost = reader.ReadUInt32();
            continue;
        case 30:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            army.duel_rank = reader.ReadUInt32();
            continue;
        // Any field number outside 1 to 30 is kept rather than discarded. This still creates the
        // army first, so the unknown data has an object to attach to.
        default:
            if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
            // The unknown field is stored on army as extension data. Write re-emits it later
            // through AppendExtensionData.
            reader.AppendExtensionData(army);
            continue;
        }
    // An empty input, where no field header was found at all, still yields a new registered
    // NpcArmy rather than null.
    if(army==null) { army = new global::Battle.NpcArmy(); global::ProtoBuf.ProtoReader.NoteObject(army, reader); }
    return army;
}
/// <summary>
/// Writes one PlayerArmy in the same style as the NpcArmy writer. x, y, status, idcard_template and
/// idcard are always written. unit and attributes become nested sub-items, and summoned armies
/// reuse the NpcArmy writer.
/// </summary>
static void Write(global::Battle.PlayerArmy army, global::ProtoBuf.ProtoWriter writer)
{
    // As with NpcArmy, any derived type is rejected here, before any bytes are written.
    if((object)army.GetType()!=typeof(global::Battle.PlayerArmy)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.PlayerArmy), army.GetType());
    int i;
    i = army.x;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(i, writer);
    i = army.y;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(i, writer);
    {
        // The enum is mapped by name to fixed wire numbers: ACTIVE is 1 and BACKUP is 2,
        // whatever their CLR values. Any other value throws. Nothing is omitted as a default, so
        // the field is always written or the call fails.
        global::Battle.PlayerArmy.STATUS value = army.status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        switch (value) {
        case global::Battle.PlayerArmy.STATUS.ACTIVE:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
        case global::Battle.PlayerArmy.STATUS.BACKUP:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    {
        // unit is written as a length-delimited sub-item under field 4, using the Unit overload of
        // Write. It is left out entirely when null.
        global::Battle.Unit value = army.unit;
        if(value!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
            // The nested write must happen between StartSubItem and EndSubItem so that the length
            // prefix covers exactly the unit's bytes.
            Write(value, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    {
        // idcard_template is written even when 0 here, while the NpcArmy writer omits it when 0.
        // The same member name therefore follows different presence rules in the two messages.
        System.UInt32 value = army.idcard_template;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
        System.Boolean value = army.is_helper;
        if(value!=default(System.Boolean)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
        }
    }
    {
        System.Boolean value = army.is_npc;
        if(value!=default(System.Boolean)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
        }
    }
    {
        // idcard is always written, so a reader always sees field 8, even when the value is 0.
        System.UInt32 value = army.idcard;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    }
    {
        System.UInt32 value = army.idstrategy;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.Boolean value = army.is_reinforcement;
        if(value!=default(System.Boolean)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
        }
    }
    {
        global::System.Collections.Generic.List<System.UInt32> value = army.bubbles;
        if(value!=null) {
            global::System.Collections.Generic.List<System.UInt32> list = value;
            for(int num = 0; num<list.Count; num++) {
                System.UInt32 item = list[num];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
            }
        }
    }
    {
        global::Battle.Attributes value = army.attributes;
        if(value!=null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
            Write(value, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    {
        // Summoned armies are written as NpcArmy messages under field 13, one sub-item per
        // element. Each goes through the NpcArmy writer and its exact-type check, and a null list
        // writes nothing.
        global::System.Collections.Generic.List<global::Battle.NpcArmy> value = army.summon_army;
        if(value!=null) {
            global::System.Collections.Generic.List<global::Battle.NpcArmy> list = value;
            for(int num = 0; num<list.Count; num++) {
                global::Battle.NpcArmy item = list[num];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // This calls the NpcArmy overload, so each nested army follows the NpcArmy field
                // numbering (1 to 30), not the PlayerArmy numbering.
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    {
        System.UInt32 value = army.idcard_fashion;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    {
        System.UInt32 value = army.duel_rank;
        if(value!=default(System.UInt32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
    }
    // Unknown fields kept from an earlier read of this PlayerArmy are written back after the known
    // fields, preserving them across a round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(army, writer);
}
}
