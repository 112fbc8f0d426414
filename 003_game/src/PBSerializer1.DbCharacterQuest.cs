/*
 * Converts several server-to-client character records, and the mail TYPE enum, to and from
 * protobuf wire format using protobuf-net's ProtoWriter and ProtoReader, inside a TypeModel. Each
 * record's Write emits its members as numbered fields in ascending order and then appends any
 * unknown fields kept from an earlier read. Its Read loops over field headers, merges known fields
 * into the given or a newly created instance, and stores the rest as extension data. Members
 * holding their default (zero, false, null or empty string) are left off the wire, so Read leaves
 * those members as they already were on the instance it fills. Write and Read for one type must
 * agree on every field number and wire type, or messages exchanged with the other side decode into
 * the wrong members.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Writes a mail attachment as up to five tagged fields, skipping each one that holds its
    /// default. An attachment with every member zero or empty therefore adds no bytes beyond its
    /// extension data. Example: with idmail = 300 and everything else at its default, the output is
    /// header byte 8 (field 1 shifted left three bits, wire type 0) followed by the varint bytes
    /// 0xAC 0x02.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_mail_attachment a, ProtoWriter b)
    {
        // Accepts only the exact type. A derived class could carry members this method cannot
        // write, so ThrowUnexpectedSubtype raises instead of dropping them silently. The GetType
        // call also dereferences a, so a null a throws NullReferenceException here.
        if (((object) a).GetType() != typeof (game.net.data.StoC.db_character_mail_attachment))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_mail_attachment), ((object) a).GetType());
        uint idmail;
        // The assign-and-test form reads the member once and writes it only when it is nonzero.
        // Zero costs no bytes, and a reader that finds the field absent leaves its member
        // untouched.
        if ((idmail = a.idmail) != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt32(idmail, b);
        }
        uint idtreasureType;
        if ((idtreasureType = a.idtreasure_type) != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteUInt32(idtreasureType, b);
        }
        // param0 and param1 are signed and use SignedVariant, which zigzag-encodes the value so
        // small negatives stay short. For example, -3 becomes 5 and takes one byte, while a plain
        // varint of a negative int32 takes ten. Read must Hint the same wire type to decode it.
        int param0;
        if ((param0 = a.param0) != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(param0, b);
        }
        int param1;
        if ((param1 = a.param1) != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(param1, b);
        }
        string data;
        // Null and the empty string are both treated as absent, so the wire cannot tell them
        // apart. In either case Read does not assign data.
        if ((data = a.data) != null && !(data == ""))
        {
            // A String field is length-delimited: header byte 42 (field 5, wire type 2), then the
            // UTF-8 byte length as a varint, then the bytes themselves.
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            ProtoWriter.WriteString(data, b);
        }
        // Replays fields that an earlier Read could not match to a known number, so data from a
        // peer with a larger schema survives a read and write round trip. These fields are written
        // after the known ones.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Merges one attachment message from the reader into a, or into a new instance when a is null,
    /// and returns the instance that received the fields. Creation is lazy in every branch and
    /// again after the loop, so the result is never null. Members whose fields are absent keep the
    /// values a already had.
    /// </summary>
    private static game.net.data.StoC.db_character_mail_attachment Read(
        game.net.data.StoC.db_character_mail_attachment a,
        ProtoReader b)
    {
        int num1;
        // ReadFieldHeader returns the next field number, or 0 at the end of the current message,
        // which ends the loop. The read call in the matching case then consumes that field's value
        // using the wire type the header carried.
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    // Each case repeats this null check before touching a, because any field may
                    // be the first one seen. Creating the instance only on demand lets a
                    // caller-supplied object be filled in place.
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_mail_attachment characterMailAttachment = new game.net.data.StoC.db_character_mail_attachment();
                        // NoteObject registers the freshly created instance with the reader before
                        // any member is stored on it, so the reader's object bookkeeping refers to
                        // the instance actually being filled.
                        ProtoReader.NoteObject(characterMailAttachment, b);
                        a = characterMailAttachment;
                    }
                    uint num2 = b.ReadUInt32();
                    // A field number that appears twice in one message simply overwrites the
                    // member, so the last occurrence wins. Every case in these readers behaves
                    // this way.
                    a.idmail = num2;
                    continue;
                case 2:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_mail_attachment characterMailAttachment = new game.net.data.StoC.db_character_mail_attachment();
                        ProtoReader.NoteObject(characterMailAttachment, b);
                        a = characterMailAttachment;
                    }
                    uint num3 = b.ReadUInt32();
                    a.idtreasure_type = num3;
                    continue;
                case 3:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_mail_attachment characterMailAttachment = new game.net.data.StoC.db_character_mail_attachment();
                        ProtoReader.NoteObject(characterMailAttachment, b);
                        a = characterMailAttachment;
                    }
                    // Hint turns the wire type taken from the header into SignedVariant, so
                    // ReadInt32 undoes the writer's zigzag encoding. Without it, a written -3
                    // would come back as 5.
                    b.Hint(WireType.SignedVariant);
                    int num4 = b.ReadInt32();
                    a.param0 = num4;
                    continue;
                case 4:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_mail_attachment characterMailAttachment = new game.net.data.StoC.db_character_mail_attachment();
                        ProtoReader.NoteObject(characterMailAttachment, b);
                        a = characterMailAttachment;
                    }
                    b.Hint(WireType.SignedVariant);
                    int num5 = b.ReadInt32();
                    a.param1 = num5;
                    continue;
                case 5:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_mail_attachment characterMailAttachment = new game.net.data.StoC.db_character_mail_attachment();
                        ProtoReader.NoteObject(characterMailAttachment, b);
                        a = characterMailAttachment;
                    }
                    // data is assigned only when ReadString yields a non-null string; either way
                    // the loop continues with the next header.
                    string str = b.ReadString();
                    if (str != null)
                    {
                        a.data = str;
                        continue;
                    }
                    continue;
                // Unknown field numbers are copied into a's extension data rather than dropped,
                // and the matching Write replays them through AppendExtensionData. That is why
                // this case also needs an instance.
                default:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_mail_attachment characterMailAttachment = new game.net.data.StoC.db_character_mail_attachment();
                        ProtoReader.NoteObject(characterMailAttachment, b);
                        a = characterMailAttachment;
                    }
                    b.AppendExtensionData(a);
                    continue;
            }
        }
        // Reached when the message contained no fields and no instance was passed in. The caller
        // then still gets a default-constructed attachment rather than null.
        if (a == null)
        {
            game.net.data.StoC.db_character_mail_attachment characterMailAttachment = new game.net.data.StoC.db_character_mail_attachment();
            ProtoReader.NoteObject(characterMailAttachment, b);
            a = characterMailAttachment;
        }
        return a;
    }

    /// <summary>
    /// Writes the mail TYPE as field 1 holding a fixed number per member: PERSONAL 1, SYSTEM 2,
    /// GUILD 3, COUNTRY 4, SYSTEMALL 5, TYPE_NUMBER 6. Because the mapping compares members by name
    /// instead of casting, changing the C# enum's underlying values does not change what goes on
    /// the wire.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_mail.TYPE a, ProtoWriter b)
    {
        // The header is written before the value is checked. A value with no mapping reaches
        // ThrowEnumException after this header has already been passed to the writer.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // Any value outside the six named members, for instance an integer cast to TYPE, matches
        // no branch and falls through to ThrowEnumException.
        if (a == game.net.data.StoC.db_character_mail.TYPE.PERSONAL)
            ProtoWriter.WriteInt32(1, b);
        else if (a == game.net.data.StoC.db_character_mail.TYPE.SYSTEM)
            ProtoWriter.WriteInt32(2, b);
        else if (a == game.net.data.StoC.db_character_mail.TYPE.GUILD)
            ProtoWriter.WriteInt32(3, b);
        else if (a == game.net.data.StoC.db_character_mail.TYPE.COUNTRY)
            ProtoWriter.WriteInt32(4, b);
        else if (a == game.net.data.StoC.db_character_mail.TYPE.SYSTEMALL)
            ProtoWriter.WriteInt32(5, b);
        else if (a == game.net.data.StoC.db_character_mail.TYPE.TYPE_NUMBER)
            ProtoWriter.WriteInt32(6, b);
        else
            ProtoWriter.ThrowEnumException(b, (object) a);
    }

    /// <summary>
    /// Reads one int32 and maps it back to a TYPE member using the same table as the writer; for
    /// example, 3 gives GUILD and 6 gives TYPE_NUMBER.
    /// </summary>
    private static game.net.data.StoC.db_character_mail.TYPE Read(
        game.net.data.StoC.db_character_mail.TYPE a,
        ProtoReader b)
    {
        game.net.data.StoC.db_character_mail.TYPE type = default (game.net.data.StoC.db_character_mail.TYPE);
        // Zero, negatives and numbers above 6 match no branch and go to ThrowEnumException along
        // with the enum type and the raw number.
        int num = b.ReadInt32();
        if (num == 1)
            type = game.net.data.StoC.db_character_mail.TYPE.PERSONAL;
        else if (num == 2)
            type = game.net.data.StoC.db_character_mail.TYPE.SYSTEM;
        else if (num == 3)
            type = game.net.data.StoC.db_character_mail.TYPE.GUILD;
        else if (num == 4)
            type = game.net.data.StoC.db_character_mail.TYPE.COUNTRY;
        else if (num == 5)
            type = game.net.data.StoC.db_character_mail.TYPE.SYSTEMALL;
        else if (num == 6)
            type = game.net.data.StoC.db_character_mail.TYPE.TYPE_NUMBER;
        else
            b.ThrowEnumException(typeof (game.net.data.StoC.db_character_mail.TYPE), num);
        return type;
    }

    /// <summary>
    /// Writes a mystery shop entry as field 1 id, field 2 item_id and field 3 got. Each is skipped
    /// when it is zero or false, then extension data follows.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_mystery_shop a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (game.net.data.StoC.db_character_mystery_shop))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_mystery_shop), ((object) a).GetType());
        uint id;
        if ((id = a.id) != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt32(id, b);
        }
        uint itemId;
        if ((itemId = a.item_id) != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteUInt32(itemId, b);
        }
        // A bool is written only when true, as header byte 24 (field 3, varint) followed by the
        // value. When got is false nothing is written, and Read leaves got as the instance already
        // had it.
        if (a.got)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteBoolean(a.got, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Uses the same merge pattern as the attachment reader. It creates the instance lazily,
    /// assigns fields 1 to 3 as they arrive in any order, keeps unknown fields as extension data,
    /// and never returns null.
    /// </summary>
    private static game.net.data.StoC.db_character_mystery_shop Read(
        game.net.data.StoC.db_character_mystery_shop a,
        ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_mystery_shop mysteryShop = new game.net.data.StoC.db_character_mystery_shop();
                        ProtoReader.NoteObject(mysteryShop, b);
                        a = mysteryShop;
                    }
                    uint num2 = b.ReadUInt32();
                    a.id = num2;
                    continue;
                case 2:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_mystery_shop mysteryShop = new game.net.data.StoC.db_character_mystery_shop();
                        ProtoReader.NoteObject(mysteryShop, b);
                        a = mysteryShop;
                    }
                    uint num3 = b.ReadUInt32();
                    a.item_id = num3;
                    continue;
                case 3:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_mystery_shop mysteryShop = new game.net.data.StoC.db_character_mystery_shop();
                        ProtoReader.NoteObject(mysteryShop, b);
                        a = mysteryShop;
                    }
                    bool flag = b.ReadBoolean();
                    a.got = flag;
                    continue;
                default:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_mystery_shop mysteryShop = new game.net.data.StoC.db_character_mystery_shop();
                        ProtoReader.NoteObject(mysteryShop, b);
                        a = mysteryShop;
                    }
                    b.AppendExtensionData(a);
                    continue;
            }
        }
        if (a == null)
        {
            game.net.data.StoC.db_character_mystery_shop mysteryShop = new game.net.data.StoC.db_character_mystery_shop();
            ProtoReader.NoteObject(mysteryShop, b);
            a = mysteryShop;
        }
        return a;
    }

    /// <summary>
    /// Writes a poster promotion as field 1 id, field 2 finished and field 3 last_show_time,
    /// omitting each when zero or false.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_poster_promotion a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (game.net.data.StoC.db_character_poster_promotion))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_poster_promotion), ((object) a).GetType());
        uint id;
        if ((id = a.id) != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt32(id, b);
        }
        // finished is written only when true. A false value is absent from the wire, so a reader
        // merging into an instance where finished is already true leaves it true.
        if (a.finished)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteBoolean(a.finished, b);
        }
        uint lastShowTime;
        if ((lastShowTime = a.last_show_time) != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteUInt32(lastShowTime, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Merges a poster promotion into a or a new instance. Fields 1 and 3 are read as unsigned
    /// varints and field 2 as a bool, and the result is never null.
    /// </summary>
    private static game.net.data.StoC.db_character_poster_promotion Read(
        game.net.data.StoC.db_character_poster_promotion a,
        ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_poster_promotion posterPromotion = new game.net.data.StoC.db_character_poster_promotion();
                        ProtoReader.NoteObject(posterPromotion, b);
                        a = posterPromotion;
                    }
                    uint num2 = b.ReadUInt32();
                    a.id = num2;
                    continue;
                case 2:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_poster_promotion posterPromotion = new game.net.data.StoC.db_character_poster_promotion();
                        ProtoReader.NoteObject(posterPromotion, b);
                        a = posterPromotion;
                    }
                    bool flag = b.ReadBoolean();
                    a.finished = flag;
                    continue;
                case 3:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_poster_promotion posterPromotion = new game.net.data.StoC.db_character_poster_promotion();
                        ProtoReader.NoteObject(posterPromotion, b);
                        a = posterPromotion;
                    }
                    uint num3 = b.ReadUInt32();
                    a.last_show_time = num3;
                    continue;
                default:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_poster_promotion posterPromotion = new game.net.data.StoC.db_character_poster_promotion();
                        ProtoReader.NoteObject(posterPromotion, b);
                        a = posterPromotion;
                    }
                    b.AppendExtensionData(a);
                    continue;
            }
        }
        if (a == null)
        {
            game.net.data.StoC.db_character_poster_promotion posterPromotion = new game.net.data.StoC.db_character_poster_promotion();
            ProtoReader.NoteObject(posterPromotion, b);
            a = posterPromotion;
        }
        return a;
    }

    /// <summary>
    /// Writes a quest record as up to twelve fields in ascending number order. Each header is the
    /// field number times 8 for varint type, from 8 for idquest up to 96 for drop_prev. All of
    /// these are below 128, so every header takes a single byte.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_quest a, ProtoWriter b)
    {
        // As in the other writers, only the exact quest type passes this check, and a null record
        // throws on the GetType call.
        if (((object) a).GetType() != typeof (game.net.data.StoC.db_character_quest))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_quest), ((object) a).GetType());
        uint idquest;
        if ((idquest = a.idquest) != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt32(idquest, b);
        }
        // The four flags (unlocked, finished, isnew, passed) are each written only when true, so a
        // quest with all flags false and all counters zero contributes no fields of its own.
        if (a.unlocked)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteBoolean(a.unlocked, b);
        }
        if (a.finished)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteBoolean(a.finished, b);
        }
        uint progress;
        if ((progress = a.progress) != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteUInt32(progress, b);
        }
        uint dropGot;
        if ((dropGot = a.drop_got) != 0U)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteUInt32(dropGot, b);
        }
        uint apConsume;
        if ((apConsume = a.ap_consume) != 0U)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteUInt32(apConsume, b);
        }
        uint star;
        if ((star = a.star) != 0U)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteUInt32(star, b);
        }
        if (a.isnew)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteBoolean(a.isnew, b);
        }
        if (a.passed)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteBoolean(a.passed, b);
        }
        uint count;
        if ((count = a.count) != 0U)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteUInt32(count, b);
        }
        uint version;
        if ((version = a.version) != 0U)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
            ProtoWriter.WriteUInt32(version, b);
        }
        // drop_prev is the highest field number here. A reader that knows only fields 1 to 11
        // would store this one as extension data rather than lose it.
        uint dropPrev;
        if ((dropPrev = a.drop_prev) != 0U)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
            ProtoWriter.WriteUInt32(dropPrev, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Merges a quest message into a or a new instance. The switch has one case per field 1 to 12,
    /// setting the member of the same number as the writer, and unknown numbers go to extension
    /// data.
    /// </summary>
    private static game.net.data.StoC.db_character_quest Read(
        game.net.data.StoC.db_character_quest a,
        ProtoReader b)
    {
        int num1;
        // Field order on the wire does not matter, because the switch dispatches on the number
        // read. Fields arriving out of order are handled, and repeated ones end with the last
        // value.
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    uint num2 = b.ReadUInt32();
                    a.idquest = num2;
                    continue;
                case 2:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    bool flag1 = b.ReadBoolean();
                    a.unlocked = flag1;
                    continue;
                case 3:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    bool flag2 = b.ReadBoolean();
                    a.finished = flag2;
                    continue;
                case 4:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    uint num3 = b.ReadUInt32();
                    a.progress = num3;
                    continue;
                case 5:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    uint num4 = b.ReadUInt32();
                    a.drop_got = num4;
                    continue;
                case 6:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    uint num5 = b.ReadUInt32();
                    a.ap_consume = num5;
                    continue;
                case 7:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    uint num6 = b.ReadUInt32();
                    a.star = num6;
                    continue;
                case 8:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    bool flag3 = b.ReadBoolean();
                    a.isnew = flag3;
                    continue;
                case 9:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    bool flag4 = b.ReadBoolean();
                    a.passed = flag4;
                    continue;
                case 10:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    uint num7 = b.ReadUInt32();
                    a.count = num7;
                    continue;
                case 11:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    uint num8 = b.ReadUInt32();
                    a.version = num8;
                    continue;
                case 12:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    uint num9 = b.ReadUInt32();
                    a.drop_prev = num9;
                    continue;
                // Any number outside 1 to 12, such as a field added by a peer with a larger
                // schema, is kept on the quest so its Write can emit it again.
                default:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
                        ProtoReader.NoteObject(characterQuest, b);
                        a = characterQuest;
                    }
                    b.AppendExtensionData(a);
                    continue;
            }
        }
        // With an empty message and no incoming instance, this still returns a default quest
        // rather than null.
        if (a == null)
        {
            game.net.data.StoC.db_character_quest characterQuest = new game.net.data.StoC.db_character_quest();
            ProtoReader.NoteObject(characterQuest, b);
            a = characterQuest;
        }
        return a;
    }

    /// <summary>
    /// Writes a quest sub-record as field 1 idquest_sub, field 2 idquest and field 3 progress, each
    /// an unsigned varint omitted when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_quest_sub a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (game.net.data.StoC.db_character_quest_sub))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_quest_sub), ((object) a).GetType());
        uint idquestSub;
        if ((idquestSub = a.idquest_sub) != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt32(idquestSub, b);
        }
        uint idquest;
        if ((idquest = a.idquest) != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteUInt32(idquest, b);
        }
        uint progress;
        if ((progress = a.progress) != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteUInt32(progress, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Merges a quest sub-record into a or a new instance, matching the writer's field numbers 1 to
    /// 3, and returns a non-null instance.
    /// </summary>
    private static game.net.data.StoC.db_character_quest_sub Read(
        game.net.data.StoC.db_character_quest_sub a,
        ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest_sub characterQuestSub = new game.net.data.StoC.db_character_quest_sub();
                        ProtoReader.NoteObject(characterQuestSub, b);
                        a = characterQuestSub;
                    }
                    uint num2 = b.ReadUInt32();
                    a.idquest_sub = num2;
                    continue;
                case 2:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest_sub characterQuestSub = new game.net.data.StoC.db_character_quest_sub();
                        ProtoReader.NoteObject(characterQuestSub, b);
                        a = characterQuestSub;
                    }
                    uint num3 = b.ReadUInt32();
                    a.idquest = num3;
                    continue;
                case 3:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest_sub characterQuestSub = new game.net.data.StoC.db_character_quest_sub();
                        ProtoReader.NoteObject(characterQuestSub, b);
                        a = characterQuestSub;
                    }
                    uint num4 = b.ReadUInt32();
                    a.progress = num4;
                    continue;
                default:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_quest_sub characterQuestSub = new game.net.data.StoC.db_character_quest_sub();
                        ProtoReader.NoteObject(characterQuestSub, b);
                        a = characterQuestSub;
                    }
                    b.AppendExtensionData(a);
                    continue;
            }
        }
        if (a == null)
        {
            game.net.data.StoC.db_character_quest_sub characterQuestSub = new game.net.data.StoC.db_character_quest_sub();
            ProtoReader.NoteObject(characterQuestSub, b);
            a = characterQuestSub;
        }
        return a;
    }

    /// <summary>
    /// Writes a rank-up material as field 1 id, an unsigned varint, and field 2 count, a signed int
    /// written with zigzag encoding.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_rankup_material a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (game.net.data.StoC.db_character_rankup_material))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_rankup_material), ((object) a).GetType());
        uint id;
        if ((id = a.id) != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt32(id, b);
        }
        // count is a signed int. With SignedVariant, -1 is zigzag-encoded to 1 and 1 to 2, each a
        // single byte after the header. A count of zero is omitted.
        int count;
        if ((count = a.count) != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(count, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Merges a rank-up material into a or a new instance. The count case must Hint SignedVariant
    /// to match the writer's encoding.
    /// </summary>
    private static game.net.data.StoC.db_character_rankup_material Read(
        game.net.data.StoC.db_character_rankup_material a,
        ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_rankup_material rankupMaterial = new game.net.data.StoC.db_character_rankup_material();
                        ProtoReader.NoteObject(rankupMaterial, b);
                        a = rankupMaterial;
                    }
                    uint num2 = b.ReadUInt32();
                    a.id = num2;
                    continue;
                case 2:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_rankup_material rankupMaterial = new game.net.data.StoC.db_character_rankup_material();
                        ProtoReader.NoteObject(rankupMaterial, b);
                        a = rankupMaterial;
                    }
                    // Without this Hint, a count written as -1 would be decoded from its zigzag
                    // form as 1.
                    b.Hint(WireType.SignedVariant);
                    int num3 = b.ReadInt32();
                    a.count = num3;
                    continue;
                default:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_rankup_material rankupMaterial = new game.net.data.StoC.db_character_rankup_material();
                        ProtoReader.NoteObject(rankupMaterial, b);
                        a = rankupMaterial;
                    }
                    b.AppendExtensionData(a);
                    continue;
            }
        }
        if (a == null)
        {
            game.net.data.StoC.db_character_rankup_material rankupMaterial = new game.net.data.StoC.db_character_rankup_material();
            ProtoReader.NoteObject(rankupMaterial, b);
            a = rankupMaterial;
        }
        return a;
    }

    /// <summary>
    /// Writes a recycle coin shop entry as field 1 id, field 2 item_id and field 3 buy_count, all
    /// unsigned varints omitted when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_recycle_coin_shop a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (game.net.data.StoC.db_character_recycle_coin_shop))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_recycle_coin_shop), ((object) a).GetType());
        uint id;
        if ((id = a.id) != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt32(id, b);
        }
        uint itemId;
        if ((itemId = a.item_id) != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteUInt32(itemId, b);
        }
        uint buyCount;
        if ((buyCount = a.buy_count) != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteUInt32(buyCount, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Merges a recycle coin shop entry into a or a new instance field by field, stores unknown
    /// numbers as extension data, and never returns null.
    /// </summary>
    private static game.net.data.StoC.db_character_recycle_coin_shop Read(
        game.net.data.StoC.db_character_recycle_coin_shop a,
        ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_recycle_coin_shop recycleCoinShop = new game.net.data.StoC.db_character_recycle_coin_shop();
                        ProtoReader.NoteObject(recycleCoinShop, b);
                        a = recycleCoinShop;
                    }
                    uint num2 = b.ReadUInt32();
                    a.id = num2;
                    continue;
                case 2:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_recycle_coin_shop recycleCoinShop = new game.net.data.StoC.db_character_recycle_coin_shop();
                        ProtoReader.NoteObject(recycleCoinShop, b);
                        a = recycleCoinShop;
                    }
                    uint num3 = b.ReadUInt32();
                    a.item_id = num3;
                    continue;
                case 3:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_recycle_coin_shop recycleCoinShop = new game.net.data.StoC.db_character_recycle_coin_shop();
                        ProtoReader.NoteObject(recycleCoinShop, b);
                        a = recycleCoinShop;
                    }
                    uint num4 = b.ReadUInt32();
                    a.buy_count = num4;
                    continue;
                default:
                    if (a == null)
                    {
                        game.net.data.StoC.db_character_recycle_coin_shop recycleCoinShop = new game.net.data.StoC.db_character_recycle_coin_shop();
                        ProtoReader.NoteObject(recycleCoinShop, b);
                        a = recycleCoinShop;
                    }
                    b.AppendExtensionData(a);
                    continue;
            }
        }
        if (a == null)
        {
            game.net.data.StoC.db_character_recycle_coin_shop recycleCoinShop = new game.net.data.StoC.db_character_recycle_coin_shop();
            ProtoReader.NoteObject(recycleCoinShop, b);
            a = recycleCoinShop;
        }
        return a;
    }

    /// <summary>
    /// Writes a scenario record as field 1 id, an unsigned varint, and fields 2 unlocked and 3
    /// finished, bools written only when true.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_scenario a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (game.net.data.StoC.db_character_scenario))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_scenario), ((object) a).GetType());
        uint id;
        if ((id = a.id) != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt32(id, b);
        }
        if (a.unlocked)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteBoolean(a.unlocked, b);
        }
        if (a.finished)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteBoolean(a.finished, b);
        }
        // Unknown fields kept on the scenario from an earlier read are written last, after field
        // 3.
        ProtoWriter.AppendExtensionData(a, b);
    }
}
