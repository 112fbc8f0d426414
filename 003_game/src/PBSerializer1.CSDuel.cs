/*
 * Converts client-to-server duel, dispatch and event-boss messages to and from the protobuf wire
 * format by hand. It does this through static Read and Write overloads on a protobuf-net TypeModel
 * subclass. Each Write first checks the exact runtime type, then emits the known fields in
 * field-number order, then appends any unknown fields kept from an earlier read. Each Read loops
 * over field headers until the reader reports the end, creates its target object lazily, and
 * routes unknown field numbers into extension data so they survive a round trip. Nested Consume
 * messages travel as length-delimited sub-items through the Consume overloads. Repeated integers
 * are written with one header per value but read in either packed or one-per-value form.
 */
using System;
using ProtoBuf.Meta;
		

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Reads a dispatch-start message into obj, or into a new instance when obj is null. Fields may
    /// arrive in any order, and a scalar field that appears twice is simply assigned again, so the
    /// last value wins.
    /// </summary>
    private static game.net.data.CtoS.CSDispatchStart_0x23B Read(game.net.data.CtoS.CSDispatchStart_0x23B
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number and returns 0 once the current message or
        // sub-item is exhausted, which ends the loop; a message with no bytes never enters it.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Shared scratch value for the three uint32 scalar fields (1, 2 and 5).
            uint tmp;
            switch (num)
            {
                case 1:
                    // The instance is created only when the first field arrives and is registered
                    // with the reader through NoteObject before its contents are filled in; every
                    // case repeats this guard because any field may come first.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDispatchStart_0x23B(), source);
                    tmp = source.ReadUInt32();
                    (obj).id = tmp;
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDispatchStart_0x23B(), source);
                    tmp = source.ReadUInt32();
                    (obj).type = tmp;
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDispatchStart_0x23B(), source);
                    // Field 3 is a repeated uint32 and may come in either of the two encodings
                    // below.
                    var r_roles = (obj).roles;
                    if (r_roles == null) r_roles = new System.Collections.Generic.List<uint>();
                    // Wire type String marks a packed block: one length prefix followed by
                    // back-to-back varints. StartSubItem bounds the reader to that block, and
                    // HasSubValue stays true until it is used up, so a block holding 1 and 300
                    // yields exactly two reads.
                    if(source.WireType == ProtoBuf.WireType.String)
                    {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            r_roles.Add(source.ReadUInt32());
                        }
                        // EndSubItem must pair with the token from StartSubItem so the reader
                        // returns to the enclosing message at the right position.
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    } else
                    {
                        // Otherwise each value carries its own header. The do-while reads the
                        // value whose header is already consumed, then TryReadFieldHeader takes
                        // further headers only while they repeat this field number, leaving any
                        // other header for the outer loop.
                        int fieldNum = source.FieldNumber;
                        do
                        {
                            r_roles.Add(source.ReadUInt32());
                        }
                        while(source.TryReadFieldHeader(fieldNum));
                    }
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDispatchStart_0x23B(), source);
                    // Field 4 follows the same packed-or-repeated reading as field 3.
                    var r_advisers = (obj).advisers;
                    if (r_advisers == null) r_advisers = new System.Collections.Generic.List<uint>();
                    if(source.WireType == ProtoBuf.WireType.String)
                    {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            r_advisers.Add(source.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    } else
                    {
                        int fieldNum = source.FieldNumber;
                        do
                        {
                            r_advisers.Add(source.ReadUInt32());
                        }
                        while(source.TryReadFieldHeader(fieldNum));
                    }
                    break;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDispatchStart_0x23B(), source);
                    tmp = source.ReadUInt32();
                    (obj).id_dispatch = tmp;
                    break;
                // Unknown field numbers are stored as extension data on obj instead of being
                // skipped, so a later Write of the same object can emit them again.
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDispatchStart_0x23B(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // Only reached with obj still null when the input held no fields, so an empty message
        // returns an instance with defaults rather than null; for example, zero bytes in gives a
        // fresh object.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDispatchStart_0x23B(), source);
        return obj;
    }
    /// <summary>
    /// This message has no known fields, so writing consists of the type check and any retained
    /// extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDuelCardItems_0x1A7 obj, ProtoBuf.ProtoWriter dest)
    {
        // The comparison is against the exact type, so a subclass instance is rejected through the
        // TypeModel helper ThrowUnexpectedSubtype, because this writer knows only the fields
        // declared here.
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSDuelCardItems_0x1A7)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDuelCardItems_0x1A7), ((object)obj).GetType());
        // Emits any fields captured by AppendExtensionData in an earlier Read, so unknown data
        // round-trips unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// With no known field numbers, every field in the input lands in extension data.
    /// </summary>
    private static game.net.data.CtoS.CSDuelCardItems_0x1A7 Read(game.net.data.CtoS.CSDuelCardItems_0x1A7
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelCardItems_0x1A7(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelCardItems_0x1A7(), source);
        return obj;
    }
    /// <summary>
    /// Writes the optional nested consume message as field 1.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDuelChallenge_0x1A1 obj, ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSDuelChallenge_0x1A1)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDuelChallenge_0x1A1), ((object)obj).GetType());
        game.net.data.CtoS.Consume tmp = (obj).consume;
        // A null consume writes nothing for field 1, so a reader of the output finds no such
        // field.
        if (tmp != null)
        {
            // The String wire type together with StartSubItem and EndSubItem wraps the nested
            // message in a length prefix that is completed once the nested Write returns, so these
            // three calls must stay in this order.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            // Overload resolution on the Consume type selects the nested message writer.
            Write(tmp, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the challenge message, whose only known field is the nested consume message in field
    /// 1.
    /// </summary>
    private static game.net.data.CtoS.CSDuelChallenge_0x1A1 Read(game.net.data.CtoS.CSDuelChallenge_0x1A1
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelChallenge_0x1A1(), source);
                    game.net.data.CtoS.Consume tmp = (obj).consume;
                    // StartSubItem limits the reader to the nested message's length, so the nested
                    // Read's header loop stops at its end instead of consuming the parent's
                    // remaining fields.
                    var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The current consume value is passed in, so a repeated field 1 is handed the
                    // value set by the previous occurrence.
                    var newItem = Read(tmp, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    // The result replaces consume only when it is not null.
                    if (newItem != null) (obj).consume = newItem;
                }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelChallenge_0x1A1(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelChallenge_0x1A1(), source);
        return obj;
    }
    /// <summary>
    /// Same layout as the challenge writer: the optional consume sub-message goes in field 1,
    /// followed by extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDuelChallengeBuy_0x1A6 obj, ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSDuelChallengeBuy_0x1A6)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDuelChallengeBuy_0x1A6), ((object)obj).GetType());
        game.net.data.CtoS.Consume tmp = (obj).consume;
        if (tmp != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the challenge reader: field 1 is read as a bounded sub-item, and all other fields
    /// become extension data.
    /// </summary>
    private static game.net.data.CtoS.CSDuelChallengeBuy_0x1A6 Read(game.net.data.CtoS.CSDuelChallengeBuy_0x1A6
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelChallengeBuy_0x1A6(), source);
                    game.net.data.CtoS.Consume tmp = (obj).consume;
                    var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    var newItem = Read(tmp, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if (newItem != null) (obj).consume = newItem;
                }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelChallengeBuy_0x1A6(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelChallengeBuy_0x1A6(), source);
        return obj;
    }
    /// <summary>
    /// Writes all three scalar fields unconditionally, zero and false included, so defaults still
    /// take space on the wire; for example, idcrown 0, isbuy false and consume_coin 0 give three
    /// headers, each followed by a single zero varint byte.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDuelCrownGet_0x1A8 obj, ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSDuelCrownGet_0x1A8)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDuelCrownGet_0x1A8), ((object)obj).GetType());
        uint tmp2 = (obj).idcrown;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);
        bool tmp3 = (obj).isbuy;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // The boolean travels as a varint, 0 for false and 1 for true, under field 2.
        ProtoBuf.ProtoWriter.WriteBoolean(tmp3, dest);
        uint tmp4 = (obj).consume_coin;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp4, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the crown message; fields 1 and 3 share the uint scratch variable, while field 2 uses
    /// its own bool local.
    /// </summary>
    private static game.net.data.CtoS.CSDuelCrownGet_0x1A8 Read(game.net.data.CtoS.CSDuelCrownGet_0x1A8
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            uint tmp;
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelCrownGet_0x1A8(), source);
                    tmp = source.ReadUInt32();
                    (obj).idcrown = tmp;
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelCrownGet_0x1A8(), source);
                    bool tmp2 = source.ReadBoolean();
                    (obj).isbuy = tmp2;
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelCrownGet_0x1A8(), source);
                    tmp = source.ReadUInt32();
                    (obj).consume_coin = tmp;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelCrownGet_0x1A8(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelCrownGet_0x1A8(), source);
        return obj;
    }
    /// <summary>
    /// Writes first_enter as field 1 even when it is false.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDuelEnter_0x1A0 obj, ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSDuelEnter_0x1A0)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDuelEnter_0x1A0), ((object)obj).GetType());
        bool tmp = (obj).first_enter;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the single boolean field; an absent field 1 leaves first_enter at whatever value obj
    /// already had, or at the default for a new instance.
    /// </summary>
    private static game.net.data.CtoS.CSDuelEnter_0x1A0 Read(game.net.data.CtoS.CSDuelEnter_0x1A0
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelEnter_0x1A0(), source);
                    bool tmp = source.ReadBoolean();
                    (obj).first_enter = tmp;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelEnter_0x1A0(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelEnter_0x1A0(), source);
        return obj;
    }
    /// <summary>
    /// Writes command as field 1, always present on the wire.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDuelRankList_0x1A3 obj, ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSDuelRankList_0x1A3)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDuelRankList_0x1A3), ((object)obj).GetType());
        uint tmp = (obj).command;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads command from field 1; any other field number goes to extension data.
    /// </summary>
    private static game.net.data.CtoS.CSDuelRankList_0x1A3 Read(game.net.data.CtoS.CSDuelRankList_0x1A3
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelRankList_0x1A3(), source);
                    uint tmp = source.ReadUInt32();
                    (obj).command = tmp;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelRankList_0x1A3(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelRankList_0x1A3(), source);
        return obj;
    }
    /// <summary>
    /// Writes next_daily_time as a uint32 varint in field 1, always present.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDuelRefresh_0x1A5 obj, ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSDuelRefresh_0x1A5)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDuelRefresh_0x1A5), ((object)obj).GetType());
        uint tmp = (obj).next_daily_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads next_daily_time from field 1, assigning again if the field repeats.
    /// </summary>
    private static game.net.data.CtoS.CSDuelRefresh_0x1A5 Read(game.net.data.CtoS.CSDuelRefresh_0x1A5
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelRefresh_0x1A5(), source);
                    uint tmp = source.ReadUInt32();
                    (obj).next_daily_time = tmp;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelRefresh_0x1A5(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelRefresh_0x1A5(), source);
        return obj;
    }
    /// <summary>
    /// No known fields: only the type check and retained extension data are written.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDuelReports_0x1A2 obj, ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSDuelReports_0x1A2)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDuelReports_0x1A2), ((object)obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every field in the input is kept as extension data, because there are no known field
    /// numbers.
    /// </summary>
    private static game.net.data.CtoS.CSDuelReports_0x1A2 Read(game.net.data.CtoS.CSDuelReports_0x1A2
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelReports_0x1A2(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelReports_0x1A2(), source);
        return obj;
    }
    /// <summary>
    /// Writes idreports as a repeated uint64 in field 1.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDuelReportsNew_0x1A4 obj, ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSDuelReportsNew_0x1A4)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDuelReportsNew_0x1A4), ((object)obj).GetType());
        var tmp = (obj).idreports;
        if (tmp != null)
        {
            // Writes the list unpacked, with a field-1 header before each element, so a list of 5
            // and 7 becomes two separate field-1 entries; a null or empty list writes nothing.
            foreach(var x in tmp)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(x, dest);
            }
            
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 as 64-bit values and accepts both the packed block and the
    /// one-header-per-value form.
    /// </summary>
    private static game.net.data.CtoS.CSDuelReportsNew_0x1A4 Read(game.net.data.CtoS.CSDuelReportsNew_0x1A4
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelReportsNew_0x1A4(), source);
                    var r_idreports = (obj).idreports;
                    if (r_idreports == null) r_idreports = new System.Collections.Generic.List<ulong>();
                    // Same packed-or-repeated branching as the uint32 lists above, but with
                    // ReadUInt64 for each element.
                    if(source.WireType == ProtoBuf.WireType.String)
                    {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            r_idreports.Add(source.ReadUInt64());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    } else
                    {
                        int fieldNum = source.FieldNumber;
                        do
                        {
                            r_idreports.Add(source.ReadUInt64());
                        }
                        while(source.TryReadFieldHeader(fieldNum));
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelReportsNew_0x1A4(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSDuelReportsNew_0x1A4(), source);
        return obj;
    }
    /// <summary>
    /// Writes the optional consume sub-message as field 1, as in the challenge writers.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEventBossApBuy_0x144 obj, ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSEventBossApBuy_0x144)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEventBossApBuy_0x144), ((object)obj).GetType());
        game.net.data.CtoS.Consume tmp = (obj).consume;
        if (tmp != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the consume sub-message from field 1 within the bounds of StartSubItem, keeping the
    /// previous value when the nested read yields null.
    /// </summary>
    private static game.net.data.CtoS.CSEventBossApBuy_0x144 Read(game.net.data.CtoS.CSEventBossApBuy_0x144
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSEventBossApBuy_0x144(), source);
                    game.net.data.CtoS.Consume tmp = (obj).consume;
                    var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    var newItem = Read(tmp, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if (newItem != null) (obj).consume = newItem;
                }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSEventBossApBuy_0x144(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSEventBossApBuy_0x144(), source);
        return obj;
    }
    /// <summary>
    /// No known fields, so only the type check and extension data apply.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEventBossAssist_0x142 obj, ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSEventBossAssist_0x142)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEventBossAssist_0x142), ((object)obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// All input fields are preserved as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSEventBossAssist_0x142 Read(game.net.data.CtoS.CSEventBossAssist_0x142
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSEventBossAssist_0x142(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSEventBossAssist_0x142(), source);
        return obj;
    }
    /// <summary>
    /// No known fields: the type check, then any retained extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEventBossBonus_0x143 obj, ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSEventBossBonus_0x143)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEventBossBonus_0x143), ((object)obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// All input fields are kept as extension data for a later Write.
    /// </summary>
    private static game.net.data.CtoS.CSEventBossBonus_0x143 Read(game.net.data.CtoS.CSEventBossBonus_0x143
        obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSEventBossBonus_0x143(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.CtoS.CSEventBossBonus_0x143(), source);
        return obj;
    }
    /// <summary>
    /// Writes id unconditionally as field 1, then the consume sub-message only when it is not null.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEventBossBuyItem_0x148 obj, ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.CtoS.CSEventBossBuyItem_0x148)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEventBossBuyItem_0x148), ((object)obj).GetType());
        uint tmp2 = (obj).id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);
        game.net.data.CtoS.Consume tmp = (obj).consume;
        if (tmp != null)
        {
            // Here consume uses field number 2, unlike the other messages in this file where it is
            // field 1, because field 1 is already taken by id.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        // Extension data is appended last, after both known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
