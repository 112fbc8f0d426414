/*
 * Converts a set of client-to-server message types to and from the protocol buffers wire format,
 * using one static Write and one Read per type inside the partial PBSerializer1 model (CSChat_0x20
 * has only its Read here). Each Write first rejects any runtime subtype, then emits the known
 * fields in field-number order, then appends any unknown fields the instance carried, so data
 * captured by an earlier Read survives a round trip. Each Read loops over field headers until the
 * reader reports zero. It creates the target object lazily on the first field, copies known fields
 * in and keeps unknown ones as extension data. Passing an existing object to Read updates it in
 * place: fields present on the wire overwrite its values, and absent fields keep them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer1 : TypeModel {
    /// <summary>
    /// Decodes a CSChat_0x20. Field 1 is a varint read into channel, and fields 2 and 3 are
    /// length-delimited strings read into content and receiver. Fields missing from the stream keep
    /// whatever value obj already had, or the type's defaults when obj was null.
    /// </summary>
    private static game.net.data.CtoS.CSChat_0x20 Read(game.net.data.CtoS.CSChat_0x20 obj, ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message or stream is exhausted, which ends
        // the loop. Any positive number selects a case, and fields may arrive in any order or more
        // than once; for scalars the last value read wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    // The instance is created only when a field actually appears, and NoteObject
                    // registers it with the reader before any value is stored. A caller-supplied
                    // obj is therefore reused rather than replaced.
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSChat_0x20(), source);
                    {
                        uint value;
                        value = source.ReadUInt32();
                        obj.channel = value;
                    }
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSChat_0x20(), source);
                    {
                        string value;
                        value = source.ReadString();
                        // The null check leaves the previous content in place if ReadString yields
                        // null, whereas an empty string still overwrites it.
                        if (value != null) obj.content = value;
                    }
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSChat_0x20(), source);
                    {
                        string value;
                        value = source.ReadString();
                        if (value != null) obj.receiver = value;
                    }
                    break;
                default:
                    // Unrecognised field numbers are not dropped: AppendExtensionData copies the
                    // raw field into the object's extension store, and a matching Write replays it
                    // after the known fields.
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSChat_0x20(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        // Reached with obj still null only when the message had no fields at all, such as a
        // zero-length payload; the caller still gets a fresh, registered instance rather than
        // null.
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSChat_0x20(), source);
        return obj;
    }
    /// <summary>
    /// CSCollectionEnter_0x119 has no known fields, so its encoding consists only of extension data
    /// captured by an earlier Read; a freshly constructed instance encodes to zero bytes.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCollectionEnter_0x119 instance, ProtoWriter dest) {
        // The exact-type comparison sends any subclass to ThrowUnexpectedSubtype, because this
        // method writes only the members it lists and would otherwise silently drop a subclass's
        // extra members.
        if (instance.GetType() != typeof(game.net.data.CtoS.CSCollectionEnter_0x119))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCollectionEnter_0x119), instance.GetType());
        // Unknown fields kept from an earlier Read are written here, so relaying a received
        // message preserves fields this model does not interpret.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every field number falls into the default branch because the type defines none, so the whole
    /// incoming message ends up as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSCollectionEnter_0x119 Read(game.net.data.CtoS.CSCollectionEnter_0x119 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCollectionEnter_0x119(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCollectionEnter_0x119(), source);
        return obj;
    }
    /// <summary>
    /// idcollection is written as field 1 even when it is 0, unlike the conditional fields of
    /// CSDebugBattle_0x80 below. With a value of 5 the output is the tag byte 0x08 followed by
    /// 0x05.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCollectionFinish_0x118 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSCollectionFinish_0x118))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCollectionFinish_0x118), instance.GetType());
        {
            uint value = instance.idcollection;
            // Field 1 with the varint wire type forms the tag (1 << 3) | 0 = 0x08, and the
            // reader's case 1 matches on that field number.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads field 1 back as an unsigned 32-bit varint into idcollection and sends every other
    /// field to extension data, matching the Write above.
    /// </summary>
    private static game.net.data.CtoS.CSCollectionFinish_0x118 Read(game.net.data.CtoS.CSCollectionFinish_0x118 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCollectionFinish_0x118(), source);
                    {
                        uint value;
                        // ReadUInt32 decodes a varint; for example, 300 arrives as the two bytes
                        // 0xAC 0x02 and is stored unchanged.
                        value = source.ReadUInt32();
                        obj.idcollection = value;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCollectionFinish_0x118(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCollectionFinish_0x118(), source);
        return obj;
    }
    /// <summary>
    /// time is sent unconditionally as a field-1 varint. Its size grows with magnitude: one byte up
    /// to 127, and five bytes from 2^28 upward.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCollectionRanklist_0x151 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSCollectionRanklist_0x151))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCollectionRanklist_0x151), instance.GetType());
        {
            uint value = instance.time;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Restores time from field 1; a message without field 1 leaves time at the value obj already
    /// had, or at its default.
    /// </summary>
    private static game.net.data.CtoS.CSCollectionRanklist_0x151 Read(game.net.data.CtoS.CSCollectionRanklist_0x151 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCollectionRanklist_0x151(), source);
                    {
                        uint value;
                        value = source.ReadUInt32();
                        obj.time = value;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCollectionRanklist_0x151(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCollectionRanklist_0x151(), source);
        return obj;
    }
    /// <summary>
    /// No known fields exist, so only extension data is written, following the same pattern as
    /// CSCollectionEnter_0x119.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCompleteBattleTeaching_0x223 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSCompleteBattleTeaching_0x223))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCompleteBattleTeaching_0x223), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// All fields go to extension data, and an empty payload still returns a new instance.
    /// </summary>
    private static game.net.data.CtoS.CSCompleteBattleTeaching_0x223 Read(game.net.data.CtoS.CSCompleteBattleTeaching_0x223 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCompleteBattleTeaching_0x223(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCompleteBattleTeaching_0x223(), source);
        return obj;
    }
    /// <summary>
    /// id_teaching is always written as field 1, including 0, so the encoded output is never empty.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCompleteTeaching_0x222 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSCompleteTeaching_0x222))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCompleteTeaching_0x222), instance.GetType());
        {
            uint value = instance.id_teaching;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 fills id_teaching, and other fields are retained for re-emission by the Write above.
    /// </summary>
    private static game.net.data.CtoS.CSCompleteTeaching_0x222 Read(game.net.data.CtoS.CSCompleteTeaching_0x222 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCompleteTeaching_0x222(), source);
                    {
                        uint value;
                        value = source.ReadUInt32();
                        obj.id_teaching = value;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCompleteTeaching_0x222(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCompleteTeaching_0x222(), source);
        return obj;
    }
    /// <summary>
    /// idopponent is a 64-bit unsigned value written as a varint, so large values can take up to
    /// ten bytes; the reader must decode it as 64-bit, as its case 1 does.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSContestChallenge_0x182 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSContestChallenge_0x182))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSContestChallenge_0x182), instance.GetType());
        {
            ulong value = instance.idopponent;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(value, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads field 1 as a 64-bit varint into idopponent; other fields become extension data.
    /// </summary>
    private static game.net.data.CtoS.CSContestChallenge_0x182 Read(game.net.data.CtoS.CSContestChallenge_0x182 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestChallenge_0x182(), source);
                    {
                        ulong value;
                        // ReadUInt64 keeps the full 64-bit range that the Write above can produce.
                        value = source.ReadUInt64();
                        obj.idopponent = value;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestChallenge_0x182(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestChallenge_0x182(), source);
        return obj;
    }
    /// <summary>
    /// first_enter is written even when false, so the output always begins 0x08 followed by 0x00 or
    /// 0x01, before any extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSContestEnter_0x180 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSContestEnter_0x180))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSContestEnter_0x180), instance.GetType());
        {
            bool value = instance.first_enter;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes first_enter from field 1; when the field is absent, a passed-in obj keeps its
    /// previous flag.
    /// </summary>
    private static game.net.data.CtoS.CSContestEnter_0x180 Read(game.net.data.CtoS.CSContestEnter_0x180 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestEnter_0x180(), source);
                    {
                        bool value;
                        // ReadBoolean accepts the varint written above, where true was encoded as
                        // 1 and false as 0.
                        value = source.ReadBoolean();
                        obj.first_enter = value;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestEnter_0x180(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestEnter_0x180(), source);
        return obj;
    }
    /// <summary>
    /// next_daily_time is written unconditionally as a field-1 varint, with the same layout as the
    /// other single-uint messages in this class.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSContestRefresh_0x185 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSContestRefresh_0x185))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSContestRefresh_0x185), instance.GetType());
        {
            uint value = instance.next_daily_time;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 sets next_daily_time, and anything else is kept as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSContestRefresh_0x185 Read(game.net.data.CtoS.CSContestRefresh_0x185 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestRefresh_0x185(), source);
                    {
                        uint value;
                        value = source.ReadUInt32();
                        obj.next_daily_time = value;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestRefresh_0x185(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestRefresh_0x185(), source);
        return obj;
    }
    /// <summary>
    /// Carries no known fields; the output is only previously captured unknown fields.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSContestRefreshOpponents_0x181 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSContestRefreshOpponents_0x181))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSContestRefreshOpponents_0x181), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every field becomes extension data on the returned instance.
    /// </summary>
    private static game.net.data.CtoS.CSContestRefreshOpponents_0x181 Read(game.net.data.CtoS.CSContestRefreshOpponents_0x181 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestRefreshOpponents_0x181(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestRefreshOpponents_0x181(), source);
        return obj;
    }
    /// <summary>
    /// Carries no known fields; only extension data is written.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSContestReports_0x183 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSContestReports_0x183))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSContestReports_0x183), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every field becomes extension data, and an empty message still yields a new instance.
    /// </summary>
    private static game.net.data.CtoS.CSContestReports_0x183 Read(game.net.data.CtoS.CSContestReports_0x183 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestReports_0x183(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestReports_0x183(), source);
        return obj;
    }
    /// <summary>
    /// Writes idreports in unpacked form, where each element gets its own field-1 header and
    /// varint, so the list [7, 9] becomes 0x08 0x07 0x08 0x09. A null list and an empty list both
    /// write nothing for field 1.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSContestReportsNew_0x186 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSContestReportsNew_0x186))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSContestReportsNew_0x186), instance.GetType());
        {
            List<ulong> list = instance.idreports;
            if (list != null) {
                // The list's struct enumerator is used directly and disposed in finally, so an
                // exception from the writer partway through still releases it. Changing the list
                // during the loop makes MoveNext throw.
                List<ulong>.Enumerator enumerator = list.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        ulong value = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                        ProtoWriter.WriteUInt64(value, dest);
                    }
                } finally {
                    enumerator.Dispose();
                }
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Accepts field 1 in both encodings protocol buffers allows for repeated scalars: the unpacked
    /// output of the Write above, and a packed block from another encoder.
    /// </summary>
    private static game.net.data.CtoS.CSContestReportsNew_0x186 Read(game.net.data.CtoS.CSContestReportsNew_0x186 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestReportsNew_0x186(), source);
                    // Values are appended to the list taken from obj.idreports, or to a new list
                    // when that property is null.
                    List<ulong> list = obj.idreports;
                    if (list == null) list = new List<ulong>();
                    // Any wire type other than String means unpacked elements, each preceded by
                    // its own header.
                    if (source.WireType != WireType.String) {
                        // The field number is captured so that TryReadFieldHeader consumes the
                        // next header only when it repeats this field. For [7, 9] the loop reads
                        // 7, consumes the second 0x08 header, reads 9, then stops at any other
                        // field and leaves it for the outer loop.
                        int fieldNumber1 = source.FieldNumber;
                        do {
                            list.Add(source.ReadUInt64());
                        } while (source.TryReadFieldHeader(fieldNumber1));
                    } else {
                        SubItemToken subItemToken;
                        // WireType.String means a packed block: one length prefix followed by
                        // consecutive varints, e.g. 0x0A 0x02 0x07 0x09 for [7, 9]. StartSubItem
                        // bounds reading to that length, and HasSubValue stops the loop at its
                        // end. EndSubItem must follow to restore the outer message's limit,
                        // otherwise the outer loop would misread the remaining bytes.
                        subItemToken = ProtoReader.StartSubItem(source);
while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                            list.Add(source.ReadUInt64());
                        }
                        ProtoReader.EndSubItem(subItemToken, source);
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestReportsNew_0x186(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestReportsNew_0x186(), source);
        return obj;
    }
    /// <summary>
    /// command is written as field 1 on every call, including when it is 0.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSContestScoreList_0x184 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSContestScoreList_0x184))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSContestScoreList_0x184), instance.GetType());
        {
            uint value = instance.command;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 is decoded as an unsigned 32-bit varint into command; unknown fields are kept.
    /// </summary>
    private static game.net.data.CtoS.CSContestScoreList_0x184 Read(game.net.data.CtoS.CSContestScoreList_0x184 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestScoreList_0x184(), source);
                    {
                        uint value;
                        value = source.ReadUInt32();
                        obj.command = value;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestScoreList_0x184(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSContestScoreList_0x184(), source);
        return obj;
    }
    /// <summary>
    /// sex is written unconditionally as a field-1 varint, so every encoded message carries it.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCreateRandomNickname_0xF012 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSCreateRandomNickname_0xF012))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCreateRandomNickname_0xF012), instance.GetType());
        {
            uint value = instance.sex;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Restores sex from field 1; other field numbers are stored as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSCreateRandomNickname_0xF012 Read(game.net.data.CtoS.CSCreateRandomNickname_0xF012 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCreateRandomNickname_0xF012(), source);
                    {
                        uint value;
                        value = source.ReadUInt32();
                        obj.sex = value;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCreateRandomNickname_0xF012(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSCreateRandomNickname_0xF012(), source);
        return obj;
    }
    /// <summary>
    /// status is skipped entirely when null, while an empty string is still written as field 1 with
    /// length 0. The reader therefore restores an empty string but leaves status untouched when it
    /// was null.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDebugAllReset_0x87 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugAllReset_0x87))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugAllReset_0x87), instance.GetType());
        {
            string value = instance.status;
            if (value != null) {
                // Strings use the length-delimited wire type, giving the tag 0x0A for field 1;
                // WriteString emits the UTF-8 byte length followed by the bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(value, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 is read as a string into status, and a null result keeps the existing value.
    /// </summary>
    private static game.net.data.CtoS.CSDebugAllReset_0x87 Read(game.net.data.CtoS.CSDebugAllReset_0x87 obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDebugAllReset_0x87(), source);
                    {
                        string value;
                        value = source.ReadString();
                        if (value != null) obj.status = value;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDebugAllReset_0x87(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDebugAllReset_0x87(), source);
        return obj;
    }
    /// <summary>
    /// Only idbattle is written unconditionally; fields 2 to 5 are written only when they differ
    /// from 0 or false. A battle with only idbattle = 3 set therefore encodes as 0x08 0x03 followed
    /// by any extension data, and a decoder sees the omitted fields as absent and keeps its
    /// defaults.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDebugBattle_0x80 instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugBattle_0x80))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugBattle_0x80), instance.GetType());
        {
            uint value = instance.idbattle;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        {
            uint idplayer_group = instance.idplayer_group;
            // Omitting zero saves two bytes, but it means the receiving side cannot distinguish an
            // explicit 0 from an unset value.
            if (idplayer_group != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(idplayer_group, dest);
            }
        }
        {
            bool is_preset_team = instance.is_preset_team;
            // Each boolean is emitted only when true, as its tag followed by 0x01: 0x18 0x01 for
            // field 3, 0x20 0x01 for field 4 and 0x28 0x01 for field 5.
            if (is_preset_team) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(is_preset_team, dest);
            }
        }
        {
            bool as_pvp = instance.as_pvp;
            if (as_pvp) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(as_pvp, dest);
            }
        }
        {
            bool random_test = instance.random_test;
            if (random_test) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(random_test, dest);
            }
        }
        // Extension data follows field 5, so unknown fields picked up when this instance was read
        // are re-emitted after the known ones.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
