/*
 * Converts the guild messages and enums under `center` to and from the protobuf wire format, using
 * protobuf-net's `ProtoWriter` and `ProtoReader` through static `Write` and `Read` overloads on
 * this partial `TypeModel`. Enum readers turn a wire integer into a member, and enum writers emit
 * field header 1 followed by the integer. Both throw on any value outside the mapped set. Message
 * writers emit each field with its header in ascending field-number order, leave out null strings
 * and some zero-valued fields, and finish with extension data. Message readers loop over field
 * headers, create the instance lazily, and store unrecognised fields as extension data so they
 * survive a round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
                    
public sealed partial class PBSerializer1 : TypeModel {
    /// <summary>
    /// Reads one varint and maps the contiguous range 1 to 32 onto the command members, so wire
    /// value 7 becomes KICK and 32 becomes DISMISS. The incoming `instance` argument is never used;
    /// it only picks this overload.
    /// </summary>
    static center.GuildCommand.COMMAND Read(center.GuildCommand.COMMAND instance, ProtoBuf.ProtoReader source) {
        int value = source.ReadInt32();
        switch(value) {
            case 1: return center.GuildCommand.COMMAND.CREATE;
            case 2: return center.GuildCommand.COMMAND.QUIT;
            case 3: return center.GuildCommand.COMMAND.REQUEST;
            case 4: return center.GuildCommand.COMMAND.REQUEST_CANCEL;
            case 5: return center.GuildCommand.COMMAND.REQUEST_AGREE;
            case 6: return center.GuildCommand.COMMAND.REQUEST_REFUSE;
            case 7: return center.GuildCommand.COMMAND.KICK;
            case 8: return center.GuildCommand.COMMAND.NAME;
            case 9: return center.GuildCommand.COMMAND.BADGE;
            case 10: return center.GuildCommand.COMMAND.DESC;
            case 11: return center.GuildCommand.COMMAND.NOTICE;
            case 12: return center.GuildCommand.COMMAND.TAG;
            case 13: return center.GuildCommand.COMMAND.CONDITION;
            case 14: return center.GuildCommand.COMMAND.MESSAGE;
            case 15: return center.GuildCommand.COMMAND.SIGN;
            case 16: return center.GuildCommand.COMMAND.DONATE;
            case 17: return center.GuildCommand.COMMAND.BUILD;
            case 18: return center.GuildCommand.COMMAND.MATERIAL;
            case 19: return center.GuildCommand.COMMAND.MEMBER_LIST;
            case 20: return center.GuildCommand.COMMAND.REQUEST_LIST;
            case 21: return center.GuildCommand.COMMAND.MESSAGE_LIST;
            case 22: return center.GuildCommand.COMMAND.TECH_RESEARCH;
            case 23: return center.GuildCommand.COMMAND.TECH_LEARN;
            case 24: return center.GuildCommand.COMMAND.PROMOTE;
            case 25: return center.GuildCommand.COMMAND.PRACTICE_LIST;
            case 26: return center.GuildCommand.COMMAND.PRACTICE_START;
            case 27: return center.GuildCommand.COMMAND.PRACTICE_STOP;
            case 28: return center.GuildCommand.COMMAND.PRACTICE_FINISH;
            case 29: return center.GuildCommand.COMMAND.TECH_LIST;
            case 30: return center.GuildCommand.COMMAND.MEMBER_INFO;
            case 31: return center.GuildCommand.COMMAND.SHOP;
            case 32: return center.GuildCommand.COMMAND.DISMISS;
        }
        // Any value the switch does not return for ends here, for example 0 or 33, and
        // protobuf-net reports it with the enum type and the raw value.
        source.ThrowEnumException(typeof(center.GuildCommand.COMMAND), value);
        // The helper throws, but the compiler cannot see that, so this return only gives every
        // path a value.
        return default(center.GuildCommand.COMMAND);
    }

    /// <summary>
    /// The writer has no declared fields to emit, so the encoded message holds nothing beyond
    /// extension data kept from an earlier read.
    /// </summary>
    static void Write(center.GuildDeal instance, ProtoBuf.ProtoWriter dest) {
        // The exact type comparison rejects subclasses, because this writer only knows the base
        // layout and would drop any members a derived type adds.
        if (instance.GetType() != typeof(center.GuildDeal)) TypeModel.ThrowUnexpectedSubtype(typeof(center.GuildDeal), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field number goes to the default branch, so all content read from the wire is kept as
    /// extension data, and the writer above emits it again unchanged.
    /// </summary>
    static center.GuildDeal Read(center.GuildDeal instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // `ReadFieldHeader` returns 0 at the end of the current message or sub-item, which ends
        // the loop.
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                default:
                    // The instance is created on first use and registered with `NoteObject` so the
                    // reader can track it. When the caller passes an existing instance, fields are
                    // merged into it instead.
                    if(instance == null) { instance = new center.GuildDeal(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message never enters the loop body, so this line makes sure a fresh, registered
        // instance is still returned and never null.
        if(instance == null) { instance = new center.GuildDeal(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes its own header as field 1 with varint wire type, then the number for the member. For
    /// example, BONUS is written as 13, and QUIT as 15.
    /// </summary>
    static void Write(center.GuildDeal.TYPE instance, ProtoBuf.ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch((center.GuildDeal.TYPE)instance) {
            case center.GuildDeal.TYPE.CREATE: ProtoWriter.WriteInt32(1, dest); break;
            case center.GuildDeal.TYPE.NAME: ProtoWriter.WriteInt32(2, dest); break;
            case center.GuildDeal.TYPE.BADGE: ProtoWriter.WriteInt32(3, dest); break;
            case center.GuildDeal.TYPE.DONATE: ProtoWriter.WriteInt32(4, dest); break;
            case center.GuildDeal.TYPE.BUILD: ProtoWriter.WriteInt32(5, dest); break;
            case center.GuildDeal.TYPE.MATERIAL: ProtoWriter.WriteInt32(6, dest); break;
            case center.GuildDeal.TYPE.PRACTICE_START: ProtoWriter.WriteInt32(7, dest); break;
            case center.GuildDeal.TYPE.PRACTICE_STOP: ProtoWriter.WriteInt32(8, dest); break;
            case center.GuildDeal.TYPE.PRACTICE_FINISH: ProtoWriter.WriteInt32(9, dest); break;
            case center.GuildDeal.TYPE.GUILDID: ProtoWriter.WriteInt32(10, dest); break;
            case center.GuildDeal.TYPE.SIGN: ProtoWriter.WriteInt32(11, dest); break;
            case center.GuildDeal.TYPE.TECH_LEARN: ProtoWriter.WriteInt32(12, dest); break;
            case center.GuildDeal.TYPE.BONUS: ProtoWriter.WriteInt32(13, dest); break;
            case center.GuildDeal.TYPE.MESSAGE: ProtoWriter.WriteInt32(14, dest); break;
            case center.GuildDeal.TYPE.QUIT: ProtoWriter.WriteInt32(15, dest); break;
            // Values that are not one of the fifteen named members, such as an integer cast to the
            // enum, throw here instead of writing an unmapped number.
            default:
                ProtoWriter.ThrowEnumException(dest, instance);
                break;
        }
    }

    /// <summary>
    /// The inverse of the writer above. Wire value 10 becomes GUILDID, and anything outside 1 to 15
    /// throws.
    /// </summary>
    static center.GuildDeal.TYPE Read(center.GuildDeal.TYPE instance, ProtoBuf.ProtoReader source) {
        int value = source.ReadInt32();
        switch(value) {
            case 1: return center.GuildDeal.TYPE.CREATE;
            case 2: return center.GuildDeal.TYPE.NAME;
            case 3: return center.GuildDeal.TYPE.BADGE;
            case 4: return center.GuildDeal.TYPE.DONATE;
            case 5: return center.GuildDeal.TYPE.BUILD;
            case 6: return center.GuildDeal.TYPE.MATERIAL;
            case 7: return center.GuildDeal.TYPE.PRACTICE_START;
            case 8: return center.GuildDeal.TYPE.PRACTICE_STOP;
            case 9: return center.GuildDeal.TYPE.PRACTICE_FINISH;
            case 10: return center.GuildDeal.TYPE.GUILDID;
            case 11: return center.GuildDeal.TYPE.SIGN;
            case 12: return center.GuildDeal.TYPE.TECH_LEARN;
            case 13: return center.GuildDeal.TYPE.BONUS;
            case 14: return center.GuildDeal.TYPE.MESSAGE;
            case 15: return center.GuildDeal.TYPE.QUIT;
        }
        source.ThrowEnumException(typeof(center.GuildDeal.TYPE), value);
        return default(center.GuildDeal.TYPE);
    }

    /// <summary>
    /// Emits fields 1 to 16 in order. Fields 1, 2, 4, 5, 6 and 8 to 12 are always written, even
    /// when zero. The strings in fields 3 and 7 are written only when non-null. The four timestamps
    /// in fields 13 to 16 are written only when non-zero, so a zero time and an absent time look
    /// the same on the wire.
    /// </summary>
    static void Write(center.GuildMember instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(center.GuildMember)) TypeModel.ThrowUnexpectedSubtype(typeof(center.GuildMember), instance.GetType());
        // Each local holds one member value, read once just before its field is written.
        ulong val0;
        uint val1;
        string val2;
        int val3;
        uint val4;
        uint val5;
        string val6;
        uint val7;
        uint val8;
        uint val9;
        uint val10;
        uint val11;
        uint val12;
        uint val13;
        uint val14;
        uint val15;
        val0 = instance.iduser;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(val0, dest);
        val1 = instance.idserver;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val1, dest);
        val2 = instance.name;
        if(val2 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(val2, dest);
        }
        val3 = instance.level;
        // `level` is a signed `int` written with zigzag encoding. Under zigzag, -1 becomes 1 and 1
        // becomes 2, so small negative levels stay one byte instead of ten. The reader has to hint
        // the same wire type to decode it correctly.
        ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(val3, dest);
        val4 = instance.idcard_show;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val4, dest);
        // `class_type` is a plain `uint` here, written as its raw number and not through the
        // `CLASS_TYPE` enum writer further down.
        val5 = instance.class_type;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val5, dest);
        val6 = instance.intro;
        if(val6 != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(val6, dest);
        }
        val7 = instance.total_contribution;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val7, dest);
        val8 = instance.achievement_point;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val8, dest);
        val9 = instance.collection_point;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val9, dest);
        val10 = instance.collection_card_count;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val10, dest);
        val11 = instance.login_time;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val11, dest);
        val12 = instance.sign_time;
        // The time fields are skipped when they are 0. Reading a message without them leaves the
        // member at whatever the new or passed-in instance already holds.
        if(val12 != default(uint)) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val12, dest);
        }
        val13 = instance.donate_time;
        if(val13 != default(uint)) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val13, dest);
        }
        val14 = instance.request_time;
        if(val14 != default(uint)) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val14, dest);
        }
        val15 = instance.message_time;
        if(val15 != default(uint)) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val15, dest);
        }
        // Extension data from an earlier read is appended after all known fields, so unknown
        // content comes back out.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Dispatches on each field number as it arrives, so field order on the wire does not matter. A
    /// repeated field overwrites the earlier value, because each case assigns directly. Unknown
    /// numbers are kept as extension data.
    /// </summary>
    static center.GuildMember Read(center.GuildMember instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                default:
                    if(instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
                case 1: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    ulong val = source.ReadUInt64();
                    instance.iduser = val;
                    break;
                }
                case 2: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.idserver = val;
                    break;
                }
                case 3: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    // The null check keeps an existing name when a merge read gets no value back.
                    if(val != null) instance.name = val;
                    break;
                }
                case 4: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    // `Hint` marks the varint as zigzag, matching the writer's `SignedVariant`.
                    // Without it, a level of -1 sent as zigzag 1 would be read back as 1.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    int val = source.ReadInt32();
                    instance.level = val;
                    break;
                }
                case 5: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.idcard_show = val;
                    break;
                }
                case 6: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.class_type = val;
                    break;
                }
                case 7: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if(val != null) instance.intro = val;
                    break;
                }
                case 8: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.total_contribution = val;
                    break;
                }
                case 9: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.achievement_point = val;
                    break;
                }
                case 10: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.collection_point = val;
                    break;
                }
                case 11: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.collection_card_count = val;
                    break;
                }
                case 12: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.login_time = val;
                    break;
                }
                case 13: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.sign_time = val;
                    break;
                }
                case 14: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.donate_time = val;
                    break;
                }
                case 15: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.request_time = val;
                    break;
                }
                case 16: {
                    if (instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.message_time = val;
                    break;
                }
            }
        }
        // Covers a message with no fields, so the method still returns a registered instance.
        if(instance == null) { instance = new center.GuildMember(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Maps POSSESSION, PRESIDENT and MEMBER to 1, 2 and 3 after writing header field 1. Any other
    /// value throws.
    /// </summary>
    static void Write(center.GuildMember.CLASS_TYPE instance, ProtoBuf.ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch((center.GuildMember.CLASS_TYPE)instance) {
            case center.GuildMember.CLASS_TYPE.POSSESSION: ProtoWriter.WriteInt32(1, dest); break;
            case center.GuildMember.CLASS_TYPE.PRESIDENT: ProtoWriter.WriteInt32(2, dest); break;
            case center.GuildMember.CLASS_TYPE.MEMBER: ProtoWriter.WriteInt32(3, dest); break;
            default:
                ProtoWriter.ThrowEnumException(dest, instance);
                break;
        }
    }

    /// <summary>
    /// The inverse mapping. Wire value 2 gives PRESIDENT, and 0 or 4 reach `ThrowEnumException`.
    /// </summary>
    static center.GuildMember.CLASS_TYPE Read(center.GuildMember.CLASS_TYPE instance, ProtoBuf.ProtoReader source) {
        int value = source.ReadInt32();
        switch(value) {
            case 1: return center.GuildMember.CLASS_TYPE.POSSESSION;
            case 2: return center.GuildMember.CLASS_TYPE.PRESIDENT;
            case 3: return center.GuildMember.CLASS_TYPE.MEMBER;
        }
        source.ThrowEnumException(typeof(center.GuildMember.CLASS_TYPE), value);
        return default(center.GuildMember.CLASS_TYPE);
    }

    /// <summary>
    /// Always writes `id`, `iduser` and `time`. `name` and `msg` are written only when non-null.
    /// `class_type` and `idcard_show` are written only when non-zero, so a message with both at 0
    /// carries five or fewer fields.
    /// </summary>
    static void Write(center.GuildMessage instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(center.GuildMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(center.GuildMessage), instance.GetType());
        uint val0;
        ulong val1;
        string val2;
        string val3;
        uint val4;
        uint val5;
        uint val6;
        val0 = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val0, dest);
        val1 = instance.iduser;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(val1, dest);
        val2 = instance.name;
        if(val2 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(val2, dest);
        }
        val3 = instance.msg;
        if(val3 != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        val4 = instance.time;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val4, dest);
        val5 = instance.class_type;
        // A zero `class_type` is left out here, unlike in `GuildMember`, where the same-named
        // field is always written.
        if(val5 != default(uint)) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val5, dest);
        }
        val6 = instance.idcard_show;
        if(val6 != default(uint)) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val6, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Same lazy-create, field-switch loop as the other readers. Fields 3 and 4 keep an existing
    /// string when the reader returns null.
    /// </summary>
    static center.GuildMessage Read(center.GuildMessage instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                default:
                    if(instance == null) { instance = new center.GuildMessage(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
                case 1: {
                    if (instance == null) { instance = new center.GuildMessage(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.id = val;
                    break;
                }
                case 2: {
                    if (instance == null) { instance = new center.GuildMessage(); ProtoReader.NoteObject(instance, source); }
                    ulong val = source.ReadUInt64();
                    instance.iduser = val;
                    break;
                }
                case 3: {
                    if (instance == null) { instance = new center.GuildMessage(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if(val != null) instance.name = val;
                    break;
                }
                case 4: {
                    if (instance == null) { instance = new center.GuildMessage(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if(val != null) instance.msg = val;
                    break;
                }
                case 5: {
                    if (instance == null) { instance = new center.GuildMessage(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.time = val;
                    break;
                }
                case 6: {
                    if (instance == null) { instance = new center.GuildMessage(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.class_type = val;
                    break;
                }
                case 7: {
                    if (instance == null) { instance = new center.GuildMessage(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.idcard_show = val;
                    break;
                }
            }
        }
        if(instance == null) { instance = new center.GuildMessage(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// `id`, `idtemplate` and `seat` are always written. `start_time`, `end_time` and `finished`
    /// are written only when non-zero or true. For example, a practice with no times that is not
    /// finished encodes just fields 1 to 3.
    /// </summary>
    static void Write(center.GuildPractice instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(center.GuildPractice)) TypeModel.ThrowUnexpectedSubtype(typeof(center.GuildPractice), instance.GetType());
        uint val0;
        uint val1;
        uint val2;
        uint val3;
        uint val4;
        bool val5;
        val0 = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val0, dest);
        val1 = instance.idtemplate;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val1, dest);
        val2 = instance.seat;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
        val3 = instance.start_time;
        if(val3 != default(uint)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val3, dest);
        }
        val4 = instance.end_time;
        if(val4 != default(uint)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val4, dest);
        }
        val5 = instance.finished;
        // `false` is the default and is never written. When reading into an existing instance that
        // has `finished` set to `true`, an omitted field 6 leaves it `true`.
        if(val5 != default(bool)) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val5, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads fields 1 to 6 in any order into a new or passed-in instance. Fields the writer left
    /// out leave that member unchanged.
    /// </summary>
    static center.GuildPractice Read(center.GuildPractice instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                default:
                    if(instance == null) { instance = new center.GuildPractice(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
                case 1: {
                    if (instance == null) { instance = new center.GuildPractice(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.id = val;
                    break;
                }
                case 2: {
                    if (instance == null) { instance = new center.GuildPractice(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.idtemplate = val;
                    break;
                }
                case 3: {
                    if (instance == null) { instance = new center.GuildPractice(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.seat = val;
                    break;
                }
                case 4: {
                    if (instance == null) { instance = new center.GuildPractice(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.start_time = val;
                    break;
                }
                case 5: {
                    if (instance == null) { instance = new center.GuildPractice(); ProtoReader.NoteObject(instance, source); }
                    uint val = source.ReadUInt32();
                    instance.end_time = val;
                    break;
                }
                case 6: {
                    if (instance == null) { instance = new center.GuildPractice(); ProtoReader.NoteObject(instance, source); }
                    // The boolean comes back from a varint, the counterpart of `WriteBoolean` on
                    // the writer side.
                    bool val = source.ReadBoolean();
                    instance.finished = val;
                    break;
                }
            }
        }
        // Returns a new registered instance when the message held no fields at all.
        if(instance == null) { instance = new center.GuildPractice(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes the `guilds` collection as repeated field 1, one length-delimited sub-message per
    /// element, in enumeration order, followed by extension data. A null collection writes no field
    /// 1 entries, which a reader cannot tell apart from an empty one.
    /// </summary>
    static void Write(center.Guilds instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(center.Guilds)) TypeModel.ThrowUnexpectedSubtype(typeof(center.Guilds), instance.GetType());
        if(instance.guilds != null) foreach(center.Guild val1 in instance.guilds) {
            // `WireType.String` is protobuf's length-delimited type, used here for nested messages
            // as well as text.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // `StartSubItem` and `EndSubItem` have to be called in pairs with the same token, so
            // the writer can record the nested message's length around the `Write` call for each
            // `center.Guild`.
            SubItemToken stoken = ProtoWriter.StartSubItem(val1, dest);
            Write(val1, dest);
            ProtoWriter.EndSubItem(stoken, dest);
        }
        // Extension data goes after the repeated field, the same order used by the other message
        // writers in this file.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
