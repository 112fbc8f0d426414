/*
 * Converts a group of server-to-client messages between objects and the protobuf wire format, with
 * one static Write and one static Read overload per message type. Each Write first rejects derived
 * types, then emits its numbered fields in ascending order and ends with any stored unknown
 * fields. Each Read loops over field headers, creates the target object on the first header unless
 * one was passed in, and fills the member matching each field number. Nested messages are framed
 * with StartSubItem/EndSubItem on both sides and passed to the overload for the member's static
 * type. Fields with no case are stored as extension data, and a later Write emits them again after
 * the known fields.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Merges the wire fields into instance when one is passed, or builds a new object otherwise. A
    /// field number seen twice overwrites the earlier value: field 1 arriving with 3 and then 5
    /// leaves star_count at 5.
    /// </summary>
    private static game.net.data.StoC.SCHaveSubmitOdds_0x22B Read(game.net.data.StoC.SCHaveSubmitOdds_0x22B instance, ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
        // Each positive value is the field number of the next entry.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // Creation waits for the first field, so a caller-supplied instance is filled
                    // in rather than replaced. NoteObject registers the new object with the reader
                    // immediately after construction, before any member is set.
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCHaveSubmitOdds_0x22B(), source);
                    instance.star_count = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCHaveSubmitOdds_0x22B(), source);
                    // ReadBoolean reads the varint written by WriteBoolean, where true is 1 and
                    // false is 0.
                    instance.have_submit_card_evaluate = source.ReadBoolean();
                    continue;
                case 3:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCHaveSubmitOdds_0x22B(), source);
                    instance.id_template = source.ReadUInt32();
                    continue;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCHaveSubmitOdds_0x22B(), source);
                    // Any field number other than 1 to 3 is kept as extension data on the instance
                    // instead of being dropped.
                    source.AppendExtensionData(instance);
                    // break leaves only the switch, and the while loop goes on to the next header.
                    break;
            }
        }
        // An empty payload never enters the loop, so this line makes Read return a fresh default
        // object rather than null.
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCHaveSubmitOdds_0x22B(), source);
        return instance;
    }
    private static void Write(game.net.data.StoC.SCHonorAdvanced_0x241 instance, ProtoBuf.ProtoWriter dest)
    {
        // The exact type comparison makes a subclass instance throw instead of being written with
        // only the base fields. instance must be non-null, because GetType is called on it first.
        if (instance.GetType() != typeof(game.net.data.StoC.SCHonorAdvanced_0x241)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCHonorAdvanced_0x241), instance.GetType());
        uint tmp0 = instance.result;
        // Scalar fields here are written even when zero. A result of 0 therefore still produces
        // header byte 0x08, which is (1 << 3) | 0, followed by value byte 0x00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp0, dest);
        uint tmp1 = instance.honor_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp1, dest);
        int tmp2 = instance.honor_stive;
        // honor_stive is signed but is written as a plain varint, so a negative value such as -1
        // takes ten bytes on the wire instead of one.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        // Extension data collected by an earlier Read is written last, after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.SCHonorAdvanced_0x241 Read(game.net.data.StoC.SCHonorAdvanced_0x241 instance, ProtoBuf.ProtoReader source)
    {
        int field;
        // The loop has the same shape as the other Read methods: it merges into instance and stops
        // at the first zero header.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCHonorAdvanced_0x241(), source);
                    instance.result = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCHonorAdvanced_0x241(), source);
                    instance.honor_id = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCHonorAdvanced_0x241(), source);
                    // ReadInt32 decodes the sign-extended varint that WriteInt32 produces for
                    // field 3, so negative values round-trip unchanged.
                    instance.honor_stive = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCHonorAdvanced_0x241(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCHonorAdvanced_0x241(), source);
        return instance;
    }
    /// <summary>
    /// The message has no known fields, so Write only checks the type and copies back any stored
    /// extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCLifeCard_0x0B instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCLifeCard_0x0B)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCLifeCard_0x0B), instance.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.SCLifeCard_0x0B Read(game.net.data.StoC.SCLifeCard_0x0B instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // With no field cases, every incoming field of this message is kept as extension data.
            // An empty payload yields a default object through the check after the loop.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLifeCard_0x0B(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLifeCard_0x0B(), source);
        return instance;
    }
    private static void Write(game.net.data.StoC.SCLifeCardBonus_0x153 instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCLifeCardBonus_0x153)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCLifeCardBonus_0x153), instance.GetType());
        uint tmp0 = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp0, dest);
        bool tmp1 = instance.isdaily;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp1, dest);
        // bonus is optional. When it is null, field 3 is left out entirely, and reading that
        // payload leaves bonus with whatever value the target instance already held.
        if (instance.bonus != null)
        {
            // WireType.String is the length-delimited wire type, so the header byte for field 3 is
            // (3 << 3) | 2 = 0x1A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            // StartSubItem reserves the length prefix, and EndSubItem fills it once the nested
            // Write has emitted its bytes. The two calls must stay paired around the nested Write.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.bonus, dest);
            // Overload resolution on the static type of bonus selects the matching Write in this
            // class.
            Write(instance.bonus, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.SCLifeCardBonus_0x153 Read(game.net.data.StoC.SCLifeCardBonus_0x153 instance, ProtoBuf.ProtoReader source)
    {
        int field;
        // Fields 1 and 2 are plain varints, and field 3 is a nested message.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLifeCardBonus_0x153(), source);
                    instance.result = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLifeCardBonus_0x153(), source);
                    instance.isdaily = source.ReadBoolean();
                    continue;
                case 3:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLifeCardBonus_0x153(), source);
                    // The existing bonus is passed in so that a repeated field 3 merges into it.
                    // The nested Read creates a new object when bonus is null.
                    var tmp0 = instance.bonus;
                    // StartSubItem limits the reader to the length-prefixed block, so the nested
                    // Read's header loop ends at the block boundary. EndSubItem restores the outer
                    // limit and must follow the nested Read.
                    var token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var tmp1 = Read(tmp0, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                    // tmp1 is assigned only when it is non-null, so an existing bonus is never
                    // overwritten with null.
                    if (tmp1 != null)
                    {
                        instance.bonus = tmp1;
                    }
                    continue;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLifeCardBonus_0x153(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLifeCardBonus_0x153(), source);
        return instance;
    }
    private static void Write(game.net.data.StoC.SCLifeCardPrepare_0x152 instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCLifeCardPrepare_0x152)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCLifeCardPrepare_0x152), instance.GetType());
        // result is the only known field of this message, and it is written even when it is 0.
        uint tmp0 = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp0, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.SCLifeCardPrepare_0x152 Read(game.net.data.StoC.SCLifeCardPrepare_0x152 instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLifeCardPrepare_0x152(), source);
                    instance.result = source.ReadUInt32();
                    continue;
                default:
                    // Unknown fields are stored the same way here, so a reply carrying only result
                    // still keeps any extra fields.
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLifeCardPrepare_0x152(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLifeCardPrepare_0x152(), source);
        return instance;
    }
    private static void Write(game.net.data.StoC.SCLoadSuspectedBattle_0x189 instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCLoadSuspectedBattle_0x189)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCLoadSuspectedBattle_0x189), instance.GetType());
        uint tmp0 = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp0, dest);
        // setup_data is written only when it is non-null. A non-null empty array still writes the
        // 0x12 header with a length of 0, so it reads back as present.
        if (instance.setup_data != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(instance.setup_data, dest);
        }
        // report follows the same rule as setup_data, under field 3 with header byte 0x1A.
        if (instance.report != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(instance.report, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.SCLoadSuspectedBattle_0x189 Read(game.net.data.StoC.SCLoadSuspectedBattle_0x189 instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLoadSuspectedBattle_0x189(), source);
                    instance.result = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLoadSuspectedBattle_0x189(), source);
                    // AppendBytes adds the incoming bytes to whatever setup_data already holds.
                    // Two field 2 entries of 3 and 4 bytes therefore give a 7-byte array instead
                    // of the second replacing the first.
                    var tmp0 = global::ProtoBuf.ProtoReader.AppendBytes(instance.setup_data, source);
                    // The member is assigned only when the read produced an array.
                    if (tmp0 != null)
                    {
                        instance.setup_data = tmp0;
                    }
                    continue;
                case 3:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLoadSuspectedBattle_0x189(), source);
                    // report is accumulated across repeated field 3 entries in the same way as
                    // setup_data.
                    var tmp1 = global::ProtoBuf.ProtoReader.AppendBytes(instance.report, source);
                    if (tmp1 != null)
                    {
                        instance.report = tmp1;
                    }
                    continue;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLoadSuspectedBattle_0x189(), source);
                    // Fields other than 1 to 3 are kept as extension data instead of being
                    // skipped.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLoadSuspectedBattle_0x189(), source);
        return instance;
    }
    private static void Write(game.net.data.StoC.SCLoginBonus_0x14F instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCLoginBonus_0x14F)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCLoginBonus_0x14F), instance.GetType());
        uint tmp0 = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp0, dest);
        // login_bonus, like result, is written unconditionally as field 2.
        uint tmp1 = instance.login_bonus;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp1, dest);
        // bonuses is optional: a null value omits field 3, the same nested pattern used for bonus
        // in the life card bonus message.
        if (instance.bonuses != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.bonuses, dest);
            Write(instance.bonuses, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.SCLoginBonus_0x14F Read(game.net.data.StoC.SCLoginBonus_0x14F instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLoginBonus_0x14F(), source);
                    instance.result = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLoginBonus_0x14F(), source);
                    instance.login_bonus = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLoginBonus_0x14F(), source);
                    var tmp0 = instance.bonuses;
                    var token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing the existing bonuses lets a repeated field 3 merge into it instead
                    // of replacing it.
                    var tmp1 = Read(tmp0, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                    if (tmp1 != null)
                    {
                        instance.bonuses = tmp1;
                    }
                    continue;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLoginBonus_0x14F(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCLoginBonus_0x14F(), source);
        return instance;
    }
    private static void Write(game.net.data.StoC.SCMailAttachmentsGet_0x133 instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCMailAttachmentsGet_0x133)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMailAttachmentsGet_0x133), instance.GetType());
        // idmails is written unpacked, with a separate field 1 header for each element, so [5, 7]
        // becomes 0x08 0x05 0x08 0x07. A null or empty list writes nothing.
        if (instance.idmails != null)
        {
            var tmp0 = instance.idmails;
            for (int i = 0; i < tmp0.Count; i++)
            {
                var tmp1 = tmp0[i];
                
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp1, dest);
            }
        }
        if (instance.bonuses != null)
        {
            // The nested bonuses block sits between the two repeated lists, as field 2.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.bonuses, dest);
            Write(instance.bonuses, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Unlike the scalar fields of most messages in this class, count is left out when it is 0.
        // On Read it then keeps its existing value, which is 0 for a newly created object.
        if(instance.count != default(uint))
        {
            uint tmp2 = instance.count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);
        }
        if (instance.chests != null)
        {
            var tmp3 = instance.chests;
            for (int i = 0; i < tmp3.Count; i++)
            {
                var tmp4 = tmp3[i];
                
                // chests uses the same unpacked layout as idmails, one header byte 0x20 per
                // element under field 4.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp4, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.SCMailAttachmentsGet_0x133 Read(game.net.data.StoC.SCMailAttachmentsGet_0x133 instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailAttachmentsGet_0x133(), source);
                    var tmp0 = instance.idmails;
                    if(tmp0 == null) tmp0 = new global::System.Collections.Generic.List<uint>();

                    // Both encodings of a repeated uint are accepted. With a length-delimited wire
                    // type, the values form a packed block of varints, read until HasSubValue
                    // reports the end of the block. Otherwise the first value is read, and
                    // TryReadFieldHeader keeps consuming directly following headers with the same
                    // number. For example, 0x08 0x05 0x08 0x07 yields 5 and then 7 in one pass,
                    // and reading stops at the first header for another field.
                    if (source.WireType == ProtoBuf.WireType.String) { var token0 = ProtoBuf.ProtoReader.StartSubItem(source); while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) { tmp0.Add(source.ReadUInt32()); } ProtoBuf.ProtoReader.EndSubItem(token0, source);}
                    else { int readerFieldNumber = source.FieldNumber; do { tmp0.Add(source.ReadUInt32()); } while (source.TryReadFieldHeader(readerFieldNumber)); }

                    continue;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailAttachmentsGet_0x133(), source);
                    var tmp1 = instance.bonuses;
                    var token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The existing bonuses is merged into, and the result is kept only if it is
                    // non-null.
                    var tmp2 = Read(tmp1, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    if (tmp2 != null)
                    {
                        instance.bonuses = tmp2;
                    }
                    continue;
                case 3:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailAttachmentsGet_0x133(), source);
                    // count is set whenever field 3 is present, including when the value sent is
                    // an explicit 0.
                    instance.count = source.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailAttachmentsGet_0x133(), source);
                    var tmp3 = instance.chests;
                    if(tmp3 == null) tmp3 = new global::System.Collections.Generic.List<uint>();

                    // Field 4 gets the same packed or unpacked handling as field 1, stopping at
                    // the first header with a different number.
                    if (source.WireType == ProtoBuf.WireType.String) { var token0 = ProtoBuf.ProtoReader.StartSubItem(source); while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) { tmp3.Add(source.ReadUInt32()); } ProtoBuf.ProtoReader.EndSubItem(token0, source);}
                    else { int readerFieldNumber = source.FieldNumber; do { tmp3.Add(source.ReadUInt32()); } while (source.TryReadFieldHeader(readerFieldNumber)); }

                    continue;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailAttachmentsGet_0x133(), source);
                    // Any field other than 1 to 4 is kept as extension data.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailAttachmentsGet_0x133(), source);
        return instance;
    }
    private static void Write(game.net.data.StoC.SCMailCount_0x134 instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCMailCount_0x134)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMailCount_0x134), instance.GetType());
        // In this message count is always written, even when it is 0, unlike the conditional count
        // in the attachment and delete messages.
        uint tmp0 = instance.count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp0, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.SCMailCount_0x134 Read(game.net.data.StoC.SCMailCount_0x134 instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailCount_0x134(), source);
                    instance.count = source.ReadUInt32();
                    continue;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailCount_0x134(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailCount_0x134(), source);
        return instance;
    }
    private static void Write(game.net.data.StoC.SCMailDelete_0x132 instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCMailDelete_0x132)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMailDelete_0x132), instance.GetType());
        // idmails is written unpacked under field 1, one header per element. A null list writes
        // nothing.
        if (instance.idmails != null)
        {
            var tmp0 = instance.idmails;
            for (int i = 0; i < tmp0.Count; i++)
            {
                var tmp1 = tmp0[i];
                
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp1, dest);
            }
        }
        // count is written only when it is non-zero, under field 2 with header byte 0x10.
        if(instance.count != default(uint))
        {
            uint tmp2 = instance.count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.SCMailDelete_0x132 Read(game.net.data.StoC.SCMailDelete_0x132 instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailDelete_0x132(), source);
                    var tmp0 = instance.idmails;
                    if(tmp0 == null) tmp0 = new global::System.Collections.Generic.List<uint>();

                    // The reader accepts both the packed block and the run of unpacked field 1
                    // entries that Write produces.
                    if (source.WireType == ProtoBuf.WireType.String) { var token0 = ProtoBuf.ProtoReader.StartSubItem(source); while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) { tmp0.Add(source.ReadUInt32()); } ProtoBuf.ProtoReader.EndSubItem(token0, source);}
                    else { int readerFieldNumber = source.FieldNumber; do { tmp0.Add(source.ReadUInt32()); } while (source.TryReadFieldHeader(readerFieldNumber)); }

                    continue;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailDelete_0x132(), source);
                    // An explicit 0 in field 2 sets count to 0. An absent field 2 leaves it
                    // unchanged.
                    instance.count = source.ReadUInt32();
                    continue;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailDelete_0x132(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // The fallback makes an empty delete payload read as a default object instead of null.
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCMailDelete_0x132(), source);
        return instance;
    }
}
