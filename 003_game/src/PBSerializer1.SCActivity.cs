/*
 * Encodes and decodes a set of server-to-client game messages in the protocol buffers wire format,
 * as static Write and Read overloads on a protobuf-net TypeModel. Each Write emits known fields in
 * ascending field number, skipping optional values that are zero or null, then replays any stored
 * unknown fields. Each Read pulls field headers until the reader reports 0, dispatches on the
 * field number and routes anything unrecognised into the message's extension data. Nested messages
 * and repeated message elements go through the overload for their own type, bracketed by a
 * StartSubItem/EndSubItem pair on the same reader or writer, so those calls must stay paired and
 * in order. All state lives in the ProtoReader or ProtoWriter passed in; the methods keep none of
 * their own.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel {
    /// <summary>
    /// Decodes an SCActivityBuy_0x13A, filling the passed instance when there is one and otherwise
    /// creating it only when the first field arrives. Fields 1 and 2 are plain varints, 3 is a
    /// nested message, and 4 and 5 are zigzag-encoded signed integers.
    /// </summary>
    private static game.net.data.StoC.SCActivityBuy_0x13A Read(game.net.data.StoC.SCActivityBuy_0x13A instance,ProtoReader source) {
        var num = 0;
        SubItemToken token;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; any positive value is the field number of the next entry.
        while((num = source.ReadFieldHeader())>0) {
            uint num2;
            switch(num) {
            case 1:
                if(instance == null)
                {
                    // NoteObject registers the newly created object with the reader before any of
                    // its field data is consumed; every case repeats this lazy creation, so
                    // whichever field comes first creates the object.
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityBuy_0x13A(),source);
                }
                num2 = source.ReadUInt32();
                instance.result = num2;
                continue;
            case 2:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityBuy_0x13A(),source);
                }
                num2 = source.ReadUInt32();
                instance.idactivity = num2;
                continue;
            case 3:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityBuy_0x13A(),source);
                }
                var Consume = instance.consume;
                // StartSubItem reads the length prefix and limits the reader to that many bytes,
                // so the nested Read stops at the sub-message's end; EndSubItem must then be
                // called with the same token, or the outer message's bounds are not restored.
                token = ProtoReader.StartSubItem(source);
                var obj = Read(Consume,source);
                ProtoReader.EndSubItem(token,source);
                var item = obj;
                // A null result from the nested Read leaves the existing consume value unchanged.
                if(item!=null) {
                    instance.consume = item;
                }
                continue;
            case 4:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityBuy_0x13A(),source);
                }
                // Hint switches a plain Variant wire type to zigzag decoding, so the bytes 05
                // decode to -3 and 06 to 3; without it a zigzag-encoded value would be read as a
                // large positive number.
                source.Hint(WireType.SignedVariant);
                var num3 = source.ReadInt32();
                instance.count = num3;
                continue;
            case 5:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityBuy_0x13A(),source);
                }
                source.Hint(WireType.SignedVariant);
                num3 = source.ReadInt32();
                instance.buy_count = num3;
                continue;
            }
            // Only field numbers without a matching case reach here, because every case ends with
            // continue.
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityBuy_0x13A(),source);
            }
            // AppendExtensionData copies the unknown field into the instance's extension storage,
            // so that ProtoWriter.AppendExtensionData in a Write can emit it again.
            source.AppendExtensionData(instance);
        }
        // Reached when the message had no fields and no instance was passed, so the caller still
        // receives a non-null, empty object.
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityBuy_0x13A(),source);
        }
        return instance;
    }
    /// <summary>
    /// Writes idactivity as field 1 and each idquests element as its own field 2 varint in unpacked
    /// form, so a list [3, 300] becomes 10 03 10 AC 02 after the field-1 bytes. idactivity is
    /// written even when it is zero, and a null list writes nothing for field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.SCActivityRefresh_0x139 instance,ProtoWriter dest) {
        // The field layout here covers only this exact type, so a derived instance is rejected
        // with an exception rather than written without its extra members.
        if(instance.GetType()!=typeof(game.net.data.StoC.SCActivityRefresh_0x139)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCActivityRefresh_0x139),instance.GetType());
        }
        var idactivity = instance.idactivity;
        ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
        ProtoWriter.WriteUInt32(idactivity,dest);
        var idquests = instance.idquests;
        if(idquests!=null) {
            foreach(var c in idquests) {
                ProtoWriter.WriteFieldHeader(2,WireType.Variant,dest);
                ProtoWriter.WriteUInt32(c,dest);
            }
        }
        // Replays unknown fields captured by an earlier Read, after all known fields.
        ProtoWriter.AppendExtensionData(instance,dest);
    }
    private static game.net.data.StoC.SCActivityRefresh_0x139 Read(game.net.data.StoC.SCActivityRefresh_0x139 instance,ProtoReader source) {
        var num = 0;
        SubItemToken token;
        // Same loop structure as the other readers; field 2 is the one repeated scalar field in
        // this document, so it is the only one that has to handle a packed encoding.
        while((num = source.ReadFieldHeader())>0) {
            switch(num) {
            case 1:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityRefresh_0x139(),source);
                }
                var num2 = source.ReadUInt32();
                instance.idactivity = num2;
                continue;
            case 2:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityRefresh_0x139(),source);
                }
                var idquests = instance.idquests;
                if(idquests==null) {
                    idquests = new global::System.Collections.Generic.List<uint>();
                }
                // A repeated uint32 may arrive unpacked, as one Variant entry per element, or
                // packed, as a single length-delimited block with the String wire type; both forms
                // are accepted. Packed [3, 300] is 12 03 03 AC 02: header, byte length 3, then the
                // two varints.
                if(source.WireType!=WireType.String) {
                    // Keeps the field number so that TryReadFieldHeader consumes the next header
                    // only while it repeats this field; any other header is left for the outer
                    // loop to read.
                    var fieldNumber = source.FieldNumber;
                    do {
                        idquests.Add(source.ReadUInt32());
                    }while(source.TryReadFieldHeader(fieldNumber));
                } else {
                    token = ProtoReader.StartSubItem(source);
                    // HasSubValue stays true while bytes remain inside the packed block's length,
                    // so varints are read until the block is used up; an empty block adds nothing.
                    while(ProtoReader.HasSubValue(WireType.Variant,source)) {
                        idquests.Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token,source);
                }
                continue;
            }
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityRefresh_0x139(),source);
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityRefresh_0x139(),source);
        }
        return instance;
    }
    /// <summary>
    /// Writes each character_activitys element as a separate length-delimited field 1 entry with
    /// header byte 0A, encoding the element body through the db_character_activity Write overload.
    /// </summary>
    private static void Write(game.net.data.StoC.SCActivityRefreshAll_0x138 instance,ProtoWriter dest) {
        if(instance.GetType()!=typeof(game.net.data.StoC.SCActivityRefreshAll_0x138)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCActivityRefreshAll_0x138),instance.GetType());
        }
        var character_activitys = instance.character_activitys;
        if(character_activitys!=null) {
            foreach(var c in character_activitys) {
                ProtoWriter.WriteFieldHeader(1,WireType.String,dest);
                // StartSubItem takes the element so the writer can check for recursion, and
                // returns a token that EndSubItem needs to fill in the element's byte length; the
                // pair must enclose exactly one Write call.
                var token = ProtoWriter.StartSubItem(c,dest);
                Write(c,dest);
                ProtoWriter.EndSubItem(token,dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance,dest);
    }
    /// <summary>
    /// Reads repeated field 1 as db_character_activity sub-messages; field numbers other than 1 go
    /// to extension data.
    /// </summary>
    private static game.net.data.StoC.SCActivityRefreshAll_0x138 Read(game.net.data.StoC.SCActivityRefreshAll_0x138 instance,ProtoReader source) {
        var num = 0;
        SubItemToken token;
        while((num = source.ReadFieldHeader())>0) {
            switch(num) {
            case 1:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityRefreshAll_0x138(),source);
                }
                var character_activitys = instance.character_activitys;
                if(character_activitys==null) {
                    character_activitys = new global::System.Collections.Generic.List<game.net.data.StoC.db_character_activity>();
                }
                // Consecutive field-1 entries are read in a single pass of the do/while; entries
                // separated by other fields come back through the outer loop and re-enter this
                // case.
                var fieldNumber = source.FieldNumber;
                do {
                    var obj = character_activitys;
                    token = ProtoReader.StartSubItem(source);
                    // Passing null makes the element reader create a new object, so each list
                    // entry is a distinct instance rather than data merged into an earlier one.
                    var db_character_activity = Read((game.net.data.StoC.db_character_activity)null,source);
                    ProtoReader.EndSubItem(token,source);
                    obj.Add(db_character_activity);
                }while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityRefreshAll_0x138(),source);
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivityRefreshAll_0x138(),source);
        }
        return instance;
    }
    /// <summary>
    /// Same repeated-message layout as SCActivityRefreshAll_0x138, with db_activity elements as
    /// field 1; a null or empty list produces only the stored extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCActivitys_0x04 instance,ProtoWriter dest) {
        if(instance.GetType()!=typeof(game.net.data.StoC.SCActivitys_0x04)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCActivitys_0x04),instance.GetType());
        }
        var activitys = instance.activitys;
        if(activitys!=null) {
            foreach(var c in activitys) {
                ProtoWriter.WriteFieldHeader(1,WireType.String,dest);
                var token = ProtoWriter.StartSubItem(c,dest);
                Write(c,dest);
                ProtoWriter.EndSubItem(token,dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance,dest);
    }
    /// <summary>
    /// Reads repeated field 1 as db_activity sub-messages, one new element per entry, using the
    /// same consecutive-entry loop as SCActivityRefreshAll_0x138.
    /// </summary>
    private static game.net.data.StoC.SCActivitys_0x04 Read(game.net.data.StoC.SCActivitys_0x04 instance,ProtoReader source) {
        var num = 0;
        SubItemToken token;
        while((num = source.ReadFieldHeader())>0) {
            switch(num) {
            case 1:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivitys_0x04(),source);
                }
                var activitys = instance.activitys;
                if(activitys==null) {
                    activitys = new global::System.Collections.Generic.List<game.net.data.StoC.db_activity>();
                }
                var fieldNumber = source.FieldNumber;
                do {
                    var obj = activitys;
                    token = ProtoReader.StartSubItem(source);
                    var db_activity = Read((game.net.data.StoC.db_activity)null,source);
                    ProtoReader.EndSubItem(token,source);
                    obj.Add(db_activity);
                }while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivitys_0x04(),source);
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivitys_0x04(),source);
        }
        return instance;
    }
    /// <summary>
    /// Writes activitys_add entries as field 1 and activitys_remove entries as field 2, both as
    /// length-delimited db_activity messages; all field-1 entries are emitted before any field-2
    /// entry.
    /// </summary>
    private static void Write(game.net.data.StoC.SCActivitysChange_0x05 instance,ProtoWriter dest) {
        if(instance.GetType()!=typeof(game.net.data.StoC.SCActivitysChange_0x05)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCActivitysChange_0x05),instance.GetType());
        }
        var activitys_add = instance.activitys_add;
        if(activitys_add!=null) {
            foreach(var c in activitys_add) {
                ProtoWriter.WriteFieldHeader(1,WireType.String,dest);
                var token = ProtoWriter.StartSubItem(c,dest);
                Write(c,dest);
                ProtoWriter.EndSubItem(token,dest);
            }
        }
        var activitys_remove = instance.activitys_remove;
        if(activitys_remove!=null) {
            foreach(var c in activitys_remove) {
                ProtoWriter.WriteFieldHeader(2,WireType.String,dest);
                var token = ProtoWriter.StartSubItem(c,dest);
                Write(c,dest);
                ProtoWriter.EndSubItem(token,dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance,dest);
    }
    /// <summary>
    /// Each repeated field has its own case; both use the same db_activity reader, so only the
    /// field number decides which list an element belongs to.
    /// </summary>
    private static game.net.data.StoC.SCActivitysChange_0x05 Read(game.net.data.StoC.SCActivitysChange_0x05 instance,ProtoReader source) {
        var num = 0;
        SubItemToken token;
        while((num = source.ReadFieldHeader())>0) {
            switch(num) {
            case 1:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivitysChange_0x05(),source);
                }
                var activitys_add = instance.activitys_add;
                if(activitys_add==null) {
                    activitys_add = new global::System.Collections.Generic.List<game.net.data.StoC.db_activity>();
                }
                var fieldNumber = source.FieldNumber;
                do {
                    var obj = activitys_add;
                    token = ProtoReader.StartSubItem(source);
                    var db_activity = Read((game.net.data.StoC.db_activity)null,source);
                    ProtoReader.EndSubItem(token,source);
                    obj.Add(db_activity);
                }while(source.TryReadFieldHeader(fieldNumber));
                continue;
            case 2:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivitysChange_0x05(),source);
                }
                var activitys_remove = instance.activitys_remove;
                if(activitys_remove==null) {
                    activitys_remove = new global::System.Collections.Generic.List<game.net.data.StoC.db_activity>();
                }
                // fieldNumber is shared with case 1 because both cases sit in one switch scope;
                // here it takes the value 2 before the loop starts.
                fieldNumber = source.FieldNumber;
                do {
                    var obj = activitys_remove;
                    token = ProtoReader.StartSubItem(source);
                    var db_activity = Read((game.net.data.StoC.db_activity)null,source);
                    ProtoReader.EndSubItem(token,source);
                    obj.Add(db_activity);
                }while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivitysChange_0x05(),source);
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCActivitysChange_0x05(),source);
        }
        return instance;
    }
    /// <summary>
    /// result is always written, even when zero, while consume, ap_get, ap and ap_time are omitted
    /// at null or zero, so a newly created object read back keeps its default values for them.
    /// ap_get and ap are zigzag-encoded: ap = -1 goes out as 20 01, whereas a plain varint would
    /// take ten bytes for a negative int32.
    /// </summary>
    private static void Write(game.net.data.StoC.SCAPBuy_0x136 instance,ProtoWriter dest) {
        if(instance.GetType()!=typeof(game.net.data.StoC.SCAPBuy_0x136)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCAPBuy_0x136),instance.GetType());
        }
        var result = instance.result;
        ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
        ProtoWriter.WriteUInt32(result,dest);
        var consume = instance.consume;
        if(consume!=null) {
            ProtoWriter.WriteFieldHeader(2,WireType.String,dest);
            var token = ProtoWriter.StartSubItem(consume,dest);
            Write(consume,dest);
            ProtoWriter.EndSubItem(token,dest);
        }
        var ap_get = instance.ap_get;
        if(ap_get!=0) {
            ProtoWriter.WriteFieldHeader(3,WireType.SignedVariant,dest);
            ProtoWriter.WriteInt32(ap_get,dest);
        }
        var ap = instance.ap;
        if(ap!=0) {
            ProtoWriter.WriteFieldHeader(4,WireType.SignedVariant,dest);
            ProtoWriter.WriteInt32(ap,dest);
        }
        var ap_time = instance.ap_time;
        if(ap_time!=0) {
            // ap_time is unsigned and uses a plain Variant, unlike the signed ap fields above.
            ProtoWriter.WriteFieldHeader(5,WireType.Variant,dest);
            ProtoWriter.WriteUInt32(ap_time,dest);
        }
        ProtoWriter.AppendExtensionData(instance,dest);
    }
    /// <summary>
    /// Decodes the layout written by the Write overload above; fields 3 and 4 need the
    /// SignedVariant hint to undo zigzag encoding, while fields 1 and 5 are read as plain varints.
    /// </summary>
    private static game.net.data.StoC.SCAPBuy_0x136 Read(game.net.data.StoC.SCAPBuy_0x136 instance,ProtoReader source) {
        var num = 0;
        SubItemToken token;
        while((num = source.ReadFieldHeader())>0) {
            uint num2;
            switch(num) {
            case 1:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPBuy_0x136(),source);
                }
                num2 = source.ReadUInt32();
                instance.result = num2;
                continue;
            case 2:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPBuy_0x136(),source);
                }
                var consume = instance.consume;
                token = ProtoReader.StartSubItem(source);
                var obj = Read(consume,source);
                ProtoReader.EndSubItem(token,source);
                var item = obj;
                if(item!=null) {
                    instance.consume = item;
                }
                continue;
            case 3:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPBuy_0x136(),source);
                }
                source.Hint(WireType.SignedVariant);
                var num3 = source.ReadInt32();
                instance.ap_get = num3;
                continue;
            case 4:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPBuy_0x136(),source);
                }
                source.Hint(WireType.SignedVariant);
                num3 = source.ReadInt32();
                instance.ap = num3;
                continue;
            case 5:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPBuy_0x136(),source);
                }
                num2 = source.ReadUInt32();
                instance.ap_time = num2;
                continue;
            }
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPBuy_0x136(),source);
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPBuy_0x136(),source);
        }
        return instance;
    }
    /// <summary>
    /// result is written unconditionally; ap_count and ap_time are unsigned varints skipped at
    /// zero, and ap is the only signed field, so ap = 5 is written as header 20 followed by 0A.
    /// </summary>
    private static void Write(game.net.data.StoC.SCAPEat_0x135 instance,ProtoWriter dest) {
        if(instance.GetType()!=typeof(game.net.data.StoC.SCAPEat_0x135)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCAPEat_0x135),instance.GetType());
        }
        var result = instance.result;
        ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
        ProtoWriter.WriteUInt32(result,dest);
        var ap_count = instance.ap_count;
        if(ap_count!=0) {
            ProtoWriter.WriteFieldHeader(2,WireType.Variant,dest);
            ProtoWriter.WriteUInt32(ap_count,dest);
        }
        var ap_time = instance.ap_time;
        if(ap_time!=0) {
            ProtoWriter.WriteFieldHeader(3,WireType.Variant,dest);
            ProtoWriter.WriteUInt32(ap_time,dest);
        }
        var ap = instance.ap;
        if(ap!=0) {
            ProtoWriter.WriteFieldHeader(4,WireType.SignedVariant,dest);
            ProtoWriter.WriteInt32(ap,dest);
        }
        ProtoWriter.AppendExtensionData(instance,dest);
    }
    /// <summary>
    /// Opens no sub-item because every field is a scalar, so no SubItemToken is declared here.
    /// </summary>
    private static game.net.data.StoC.SCAPEat_0x135 Read(game.net.data.StoC.SCAPEat_0x135 instance,ProtoReader source) {
        var num = 0;
        while((num = source.ReadFieldHeader())>0) {
            uint num2;
            switch(num) {
            case 1:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPEat_0x135(),source);
                }
                num2 = source.ReadUInt32();
                instance.result = num2;
                continue;
            case 2:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPEat_0x135(),source);
                }
                num2 = source.ReadUInt32();
                instance.ap_count = num2;
                continue;
            case 3:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPEat_0x135(),source);
                }
                num2 = source.ReadUInt32();
                instance.ap_time = num2;
                continue;
            case 4:
                if(instance == null)
                {
                    ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPEat_0x135(),source);
                }
                source.Hint(WireType.SignedVariant);
                var num3 = source.ReadInt32();
                instance.ap = num3;
                continue;
            }
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPEat_0x135(),source);
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAPEat_0x135(),source);
        }
        return instance;
    }
    /// <summary>
    /// SCAppReview_0x45 has no known fields, so only previously captured unknown fields are
    /// written; with none, the message body is empty.
    /// </summary>
    private static void Write(game.net.data.StoC.SCAppReview_0x45 instance,ProtoWriter dest) {
        if(instance.GetType()!=typeof(game.net.data.StoC.SCAppReview_0x45)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCAppReview_0x45),instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance,dest);
    }
    /// <summary>
    /// With no cases, every field header goes straight to extension data; empty input still returns
    /// a new object.
    /// </summary>
    private static game.net.data.StoC.SCAppReview_0x45 Read(game.net.data.StoC.SCAppReview_0x45 instance,ProtoReader source) {
        var num = 0;
        while((num = source.ReadFieldHeader())>0) {
            if(instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAppReview_0x45(),source);
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCAppReview_0x45(),source);
        }
        return instance;
    }
    /// <summary>
    /// result and idopponent are always written, idopponent as a 64-bit unsigned varint; idreport
    /// and run_time are skipped at zero. data, report and battle_end are raw byte arrays written
    /// whenever they are non-null, so an empty array still produces a header and a zero length,
    /// while null omits the field.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArenaChallenge_0x122 instance,ProtoWriter dest) {
        if(instance.GetType()!=typeof(game.net.data.StoC.SCArenaChallenge_0x122)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArenaChallenge_0x122),instance.GetType());
        }
        var result = instance.result;
        ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
        ProtoWriter.WriteUInt32(result,dest);
        var consume = instance.consume;
        if(consume!=null) {
            ProtoWriter.WriteFieldHeader(2,WireType.String,dest);
            var token = ProtoWriter.StartSubItem(consume,dest);
            Write(consume,dest);
            ProtoWriter.EndSubItem(token,dest);
        }
        var idopponent = instance.idopponent;
        ProtoWriter.WriteFieldHeader(3,WireType.Variant,dest);
        ProtoWriter.WriteUInt64(idopponent,dest);
        var data = instance.data;
        if(data!=null) {
            ProtoWriter.WriteFieldHeader(4,WireType.String,dest);
            // WriteBytes writes a length prefix and then the bytes unchanged; a 3-byte array under
            // field 4 becomes 22 03 followed by those three bytes.
            ProtoWriter.WriteBytes(data,dest);
        }
        var idreport = instance.idreport;
        if(idreport!=0L) {
            ProtoWriter.WriteFieldHeader(5,WireType.Variant,dest);
            ProtoWriter.WriteUInt64(idreport,dest);
        }
        var report = instance.report;
        if(report!=null) {
            ProtoWriter.WriteFieldHeader(6,WireType.String,dest);
            ProtoWriter.WriteBytes(report,dest);
        }
        var battle_end = instance.battle_end;
        if(battle_end!=null) {
            ProtoWriter.WriteFieldHeader(7,WireType.String,dest);
            ProtoWriter.WriteBytes(battle_end,dest);
        }
        var run_time = instance.run_time;
        if(run_time!=0) {
            ProtoWriter.WriteFieldHeader(8,WireType.Variant,dest);
            ProtoWriter.WriteUInt32(run_time,dest);
        }
        // Unknown fields kept from an earlier Read are emitted last, after field 8.
        ProtoWriter.AppendExtensionData(instance,dest);
    }
}
