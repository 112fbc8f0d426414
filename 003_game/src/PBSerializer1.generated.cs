/*
 * Encodes and decodes several server-to-client message classes in protobuf wire format through
 * protobuf-net's low-level ProtoWriter and ProtoReader calls. Each type's Write checks the exact
 * runtime type, then emits its fields in ascending field-number order. Nested messages are framed
 * with StartSubItem/EndSubItem and handled by the Write or Read overload picked by the nested
 * field's static type. Each Read loops over incoming field headers, dispatches on the field
 * number, creates the target object only when first needed and registers it with NoteObject.
 * Unknown fields are kept as extension data when reading and appended after the known fields when
 * writing, and every Read shown returns a non-null instance even for an empty message.
 */
#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required
public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{
    // Serializers
    private static void Write(global::game.net.data.StoC.SCTrainingStart_0x10E value, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact class is accepted; an instance of a derived class throws, since this
        // method writes only the fields listed below and has no knowledge of a subclass's extra
        // members.
        if(value.GetType() != typeof(global::game.net.data.StoC.SCTrainingStart_0x10E))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCTrainingStart_0x10E), value.GetType());
        }
        { // result=1
            // result is written even when it is 0, as a varint under field 1, so a receiver always
            // sees the field on the wire; compare the FinalSelect writer, which skips a zero level
            // and exp.
            var tmp = value.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // WriteUInt32 emits a base-128 varint, so values below 128 take one byte and 300 takes
            // two.
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // idseat=2
            var tmp = value.idseat;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        // A null list writes nothing and so does an empty one; each element gets its own field-3
        // header rather than one packed block, so [5, 7] becomes header 3, 5, header 3, 7.
        if(value.idcards != null)
        {
            foreach (var tmp in value.idcards)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        if(value.training != null)
        {
            // Field 4 is length-delimited: the header goes first, StartSubItem reserves the length
            // prefix, the nested Write fills the body and EndSubItem completes the length from the
            // token, so these three calls must stay in this order and stay paired.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.training, writer);
            // Overload resolution on the declared type of training picks which Write encodes the
            // nested body.
            Write(value.training, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields captured by an earlier Read are re-emitted after the known ones, so a
        // round trip through this class keeps data it cannot interpret.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::game.net.data.StoC.SCTrainingStart_0x10E Read(global::game.net.data.StoC.SCTrainingStart_0x10E value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
        // ends the loop; field order on the wire does not matter because each header is dispatched
        // on its own, and a repeated scalar field simply overwrites the earlier value.
        while((num = reader.ReadFieldHeader()) > 0) switch(num)
        {
            case 1: // result=1
            {
                // The message is created only when a first field arrives, or a caller-supplied
                // instance is filled in place; NoteObject registers a new object with the reader
                // immediately after construction, before any nested reads run.
                if (value is null) { value = new global::game.net.data.StoC.SCTrainingStart_0x10E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.result = x;
                break;
            }
            case 2: // idseat=2
            {
                if (value is null) { value = new global::game.net.data.StoC.SCTrainingStart_0x10E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.idseat = x;
                break;
            }
            case 3: // idcards=3
            {
                if (value is null) { value = new global::game.net.data.StoC.SCTrainingStart_0x10E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                var field = value.idcards;
                if (field is null) field = new global::System.Collections.Generic.List<uint>();
                // Accepts both encodings of a repeated uint: unpacked, where each value has its
                // own varint header, and packed, where one length-delimited block holds all
                // values.
                if(reader.WireType != global::ProtoBuf.WireType.String)
                {
                    // The first value's header has already been consumed; TryReadFieldHeader
                    // consumes the next header only if it carries the same field number, so three
                    // consecutive field-3 headers give three Add calls in one pass, while a
                    // following field-4 header is left for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do field.Add(reader.ReadUInt32());
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) field.Add(reader.ReadUInt32());
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                break;
            }
            case 4: // training=4
            {
                if (value is null) { value = new global::game.net.data.StoC.SCTrainingStart_0x10E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                // The current training object, possibly null, is handed to the nested Read so a
                // value already present is filled in rather than discarded.
                var obj = value.training;
                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                obj = Read(obj, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // training is reassigned only for a non-null result, so an existing instance is
                // never cleared here.
                if (obj is not null) value.training = obj;
                break;
            }
            default:
            {
                // Unrecognized field numbers still force creation of the message, and their raw
                // bytes are stored as extension data instead of being dropped.
                if (value is null) { value = new global::game.net.data.StoC.SCTrainingStart_0x10E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                reader.AppendExtensionData(value);
                break;
            }
        }
        // An input with no fields at all, such as a zero-length sub-item, still yields a fresh
        // registered instance, so callers never receive null from this method.
        if (value is null) { value = new global::game.net.data.StoC.SCTrainingStart_0x10E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }
    private static void Write(global::game.net.data.StoC.SCUnlockAchievements_0x111 value, global::ProtoBuf.ProtoWriter writer)
    {
        if(value.GetType() != typeof(global::game.net.data.StoC.SCUnlockAchievements_0x111))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCUnlockAchievements_0x111), value.GetType());
        }
        { // time=1
            // time is written unconditionally under field 1, zero included.
            var tmp = value.time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        // Each of the three achievement lists is written as repeated length-delimited
        // sub-messages, one header and one framed body per element; a null list is skipped
        // entirely and the lists go out in field order 2, 3, 4.
        if(value.accomplishs != null)
        {
            foreach (var tmp in value.accomplishs)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                // The element type of the list decides which Write overload encodes each entry.
                Write(tmp, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(value.daily_accomplishs != null)
        {
            foreach (var tmp in value.daily_accomplishs)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(value.weekly_accomplishs != null)
        {
            foreach (var tmp in value.weekly_accomplishs)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::game.net.data.StoC.SCUnlockAchievements_0x111 Read(global::game.net.data.StoC.SCUnlockAchievements_0x111 value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // Same loop shape as the training reader; here fields 2 to 4 each carry repeated
        // sub-messages.
        while((num = reader.ReadFieldHeader()) > 0) switch(num)
        {
            case 1: // time=1
            {
                if (value is null) { value = new global::game.net.data.StoC.SCUnlockAchievements_0x111(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.time = x;
                break;
            }
            case 2: // accomplishs=2
            {
                if (value is null) { value = new global::game.net.data.StoC.SCUnlockAchievements_0x111(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                var field = value.accomplishs;
                if (field is null) field = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_accomplish>();
                // Each field-2 header introduces one framed sub-message; the loop keeps reading
                // while the very next header is also field 2, so a run of entries is gathered
                // without returning to the outer switch.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing a typed null makes the nested Read allocate a fresh item for every
                    // entry, and the cast selects which Read overload handles it.
                    var item = Read((global::game.net.data.StoC.db_character_accomplish)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Items are appended in wire order with no null or duplicate checks.
                    field.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
            }
            case 3: // daily_accomplishs=3
            {
                if (value is null) { value = new global::game.net.data.StoC.SCUnlockAchievements_0x111(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                var field = value.daily_accomplishs;
                if (field is null) field = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_daily_accomplish>();
                // Same run-gathering pattern as field 2, for daily entries under field 3.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var item = Read((global::game.net.data.StoC.db_character_daily_accomplish)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    field.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
            }
            case 4: // weekly_accomplishs=4
            {
                if (value is null) { value = new global::game.net.data.StoC.SCUnlockAchievements_0x111(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                var field = value.weekly_accomplishs;
                if (field is null) field = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_accomplish_weekly>();
                // Same pattern again for weekly entries under field 4.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var item = Read((global::game.net.data.StoC.db_character_accomplish_weekly)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    field.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
            }
            default:
            {
                if (value is null) { value = new global::game.net.data.StoC.SCUnlockAchievements_0x111(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                reader.AppendExtensionData(value);
                break;
            }
        }
        // Guarantees a non-null return even when the stream held no fields.
        if (value is null) { value = new global::game.net.data.StoC.SCUnlockAchievements_0x111(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }
    private static void Write(global::game.net.data.StoC.SCUserBind_0x0D value, global::ProtoBuf.ProtoWriter writer)
    {
        if(value.GetType() != typeof(global::game.net.data.StoC.SCUserBind_0x0D))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCUserBind_0x0D), value.GetType());
        }
        { // result=1
            // result is the only known field and is written even when zero, so a zero result is
            // still explicit on the wire.
            var tmp = value.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        // Any fields kept from an earlier read are written after result.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::game.net.data.StoC.SCUserBind_0x0D Read(global::game.net.data.StoC.SCUserBind_0x0D value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // Only field 1 is recognized; every other field number goes to extension data rather than
        // being skipped.
        while((num = reader.ReadFieldHeader()) > 0) switch(num)
        {
            case 1: // result=1
            {
                if (value is null) { value = new global::game.net.data.StoC.SCUserBind_0x0D(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.result = x;
                break;
            }
            default:
            {
                if (value is null) { value = new global::game.net.data.StoC.SCUserBind_0x0D(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                reader.AppendExtensionData(value);
                break;
            }
        }
        // An empty body still produces a registered instance.
        if (value is null) { value = new global::game.net.data.StoC.SCUserBind_0x0D(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }
    private static void Write(global::game.net.data.StoC.SCWeaponActivityExchange_0x22E value, global::ProtoBuf.ProtoWriter writer)
    {
        if(value.GetType() != typeof(global::game.net.data.StoC.SCWeaponActivityExchange_0x22E))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCWeaponActivityExchange_0x22E), value.GetType());
        }
        { // result=1
            var tmp = value.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        // card and materials are optional sub-messages: a null reference writes neither a header
        // nor an empty body, and a reader of this stream then makes no assignment for that field.
        if(value.card != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.card, writer);
            Write(value.card, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if(value.materials != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.materials, writer);
            Write(value.materials, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        { // activity_page_id=4
            // activity_page_id and limit_count follow the two sub-messages to keep ascending field
            // order, and both are written even when zero.
            var tmp = value.activity_page_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // limit_count=5
            var tmp = value.limit_count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::game.net.data.StoC.SCWeaponActivityExchange_0x22E Read(global::game.net.data.StoC.SCWeaponActivityExchange_0x22E value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) switch(num)
        {
            case 1: // result=1
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponActivityExchange_0x22E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.result = x;
                break;
            }
            case 2: // card=2
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponActivityExchange_0x22E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                // Like training above, an existing card is passed in so its contents are filled in
                // place, and the property is only replaced by a non-null result.
                var obj = value.card;
                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                obj = Read(obj, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (obj is not null) value.card = obj;
                break;
            }
            case 3: // materials=3
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponActivityExchange_0x22E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                // Same in-place handling for materials.
                var obj = value.materials;
                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                obj = Read(obj, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (obj is not null) value.materials = obj;
                break;
            }
            case 4: // activity_page_id=4
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponActivityExchange_0x22E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.activity_page_id = x;
                break;
            }
            case 5: // limit_count=5
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponActivityExchange_0x22E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.limit_count = x;
                break;
            }
            default:
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponActivityExchange_0x22E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                reader.AppendExtensionData(value);
                break;
            }
        }
        // Guarantees a non-null return even for an empty body.
        if (value is null) { value = new global::game.net.data.StoC.SCWeaponActivityExchange_0x22E(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }
    private static void Write(global::game.net.data.StoC.SCWeaponAdcanced_0x213 value, global::ProtoBuf.ProtoWriter writer)
    {
        if(value.GetType() != typeof(global::game.net.data.StoC.SCWeaponAdcanced_0x213))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCWeaponAdcanced_0x213), value.GetType());
        }
        { // result=1
            // Fields 1 to 8, apart from the materials sub-message, are plain uint varints written
            // even when zero.
            var tmp = value.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // idcard=2
            var tmp = value.idcard;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // sub_money=3
            var tmp = value.sub_money;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        if(value.materials != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.materials, writer);
            Write(value.materials, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        { // advanced_card_id=5
            var tmp = value.advanced_card_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // weapon_id=6
            var tmp = value.weapon_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // level=7
            var tmp = value.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // exp=8
            var tmp = value.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // isexchange=9
            var tmp = value.isexchange;
            // isexchange is emitted only when true; false leaves field 9 off the wire, so the
            // reader never assigns it and the receiving instance keeps its existing or default
            // value.
            if(tmp)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
            }
        }
        { // isbaptize=10
            var tmp = value.isbaptize;
            // Unlike isexchange, isbaptize is written even when false, as is is_five_baptize
            // below.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
        }
        if(value.weapons != null)
        {
            // Weapons are written as repeated framed sub-messages under field 11, placed between
            // the boolean fields 10 and 12 to keep ascending order.
            foreach (var tmp in value.weapons)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        { // is_five_baptize=12
            var tmp = value.is_five_baptize;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::game.net.data.StoC.SCWeaponAdcanced_0x213 Read(global::game.net.data.StoC.SCWeaponAdcanced_0x213 value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // Twelve known field numbers are dispatched; anything else lands in the default branch as
        // extension data.
        while((num = reader.ReadFieldHeader()) > 0) switch(num)
        {
            case 1: // result=1
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.result = x;
                break;
            }
            case 2: // idcard=2
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.idcard = x;
                break;
            }
            case 3: // sub_money=3
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.sub_money = x;
                break;
            }
            case 4: // materials=4
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                var obj = value.materials;
                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // Existing materials are passed in and only replaced by a non-null result,
                // matching the other sub-message fields.
                obj = Read(obj, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (obj is not null) value.materials = obj;
                break;
            }
            case 5: // advanced_card_id=5
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.advanced_card_id = x;
                break;
            }
            case 6: // weapon_id=6
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.weapon_id = x;
                break;
            }
            case 7: // level=7
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.level = x;
                break;
            }
            case 8: // exp=8
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                uint x = reader.ReadUInt32();
                value.exp = x;
                break;
            }
            case 9: // isexchange=9
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                // ReadBoolean turns the varint into a bool; a present field 9 overwrites any prior
                // value.
                bool x = reader.ReadBoolean();
                value.isexchange = x;
                break;
            }
            case 10: // isbaptize=10
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                bool x = reader.ReadBoolean();
                value.isbaptize = x;
                break;
            }
            case 11: // weapons=11
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                var field = value.weapons;
                if (field is null) field = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_weapon>();
                // Same run-gathering as the achievement lists: consecutive field-11 headers are
                // read as successive weapon sub-messages, each into a freshly allocated item.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var item = Read((global::game.net.data.StoC.db_character_weapon)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    field.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
            }
            case 12: // is_five_baptize=12
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                bool x = reader.ReadBoolean();
                value.is_five_baptize = x;
                break;
            }
            default:
            {
                if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
                reader.AppendExtensionData(value);
                break;
            }
        }
        // Guarantees a non-null return even when no fields were present.
        if (value is null) { value = new global::game.net.data.StoC.SCWeaponAdcanced_0x213(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
        return value;
    }
    private static void Write(global::game.net.data.StoC.SCWeaponFinalSelect_0x214 value, global::ProtoBuf.ProtoWriter writer)
    {
        // Same exact-type rule as the other writers: a derived instance throws.
        if(value.GetType() != typeof(global::game.net.data.StoC.SCWeaponFinalSelect_0x214))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCWeaponFinalSelect_0x214), value.GetType());
        }
        { // result=1
            var tmp = value.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // idcard=2
            var tmp = value.idcard;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // weapon_id=3
            var tmp = value.weapon_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // level=4
            var tmp = value.level;
            // level is written only when non-zero, so level 3 writes header 4 and the varint 3
            // while level 0 writes no bytes and a reader sees the field absent; exp below follows
            // the same rule.
            if(tmp != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        { // exp=5
            var tmp = value.exp;
            if(tmp != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        { // isoriginal=6
            var tmp = value.isoriginal;
            // isoriginal is written only when true, matching isexchange's rule rather than
            // isbaptize's.
            if(tmp)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
            }
        }
        // Extension data goes last, after all known fields including the conditionally skipped
        // ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
#pragma warning restore CS0109
