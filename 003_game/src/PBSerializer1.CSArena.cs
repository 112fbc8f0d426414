/*
 * Serializes and deserializes the client-to-server arena, review and battle-test messages with
 * protobuf-net, one Write and one Read method per message type. Each Write checks that it got the
 * exact type, emits the known fields as tagged protobuf values, then appends any unknown fields
 * the object carries. Each Read loops over field headers until the reader reports the end of the
 * message or sub-item. It creates the object only when the first field arrives or at the end, and
 * stores any unrecognized field number as extension data. Messages that carry a Consume value
 * serialize it as a nested length-delimited sub-item through the Consume overloads of Write and
 * Read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The incoming obj may be null or an existing instance; fields read from the stream are merged
    /// into it, and a new instance is built only when none was passed in. No field numbers are
    /// mapped for this type, so nothing is ever assigned to a property here.
    /// </summary>
    private static game.net.data.CtoS.CSAPEat_0x135 Read(game.net.data.CtoS.CSAPEat_0x135 obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // is what stops this loop; a positive value is the field number just read.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created on the first field rather than up front, so a
            // caller-supplied obj is reused and never replaced.
            if (obj == null)
            {
                game.net.data.CtoS.CSAPEat_0x135 _tmp;
                _tmp = new game.net.data.CtoS.CSAPEat_0x135();
                // The new object is registered with the reader before any data is stored in it.
                ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            // Every field lands here because there is no switch, so the whole payload is kept as
            // extension data and can be written back out unchanged.
            reader.AppendExtensionData(obj);
        }
        // An empty payload never enters the loop, so this fallback makes the method return a
        // fresh, empty instance instead of null.
        if (obj == null)
        {
            game.net.data.CtoS.CSAPEat_0x135 _tmp;
            _tmp = new game.net.data.CtoS.CSAPEat_0x135();
            ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// The object carries no mapped fields, so its encoded form is only whatever extension data it
    /// holds; an empty object encodes to zero bytes.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSAppReview_0x45 obj, ProtoWriter writer)
    {
        // GetType is called on obj, so obj must not be null when this is reached.
        Type actualType = ((object)obj).GetType();
        // The exact type is compared rather than using assignability, so an instance of any
        // derived class is rejected with an exception instead of being written as its base type.
        if (actualType != typeof(game.net.data.CtoS.CSAppReview_0x45)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAppReview_0x45), actualType);
        // Unknown fields captured by an earlier Read are written back here, so a read then write
        // round trip keeps fields this code does not know about.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Identical in shape to the reader above: every incoming field is kept as extension data and
    /// an empty payload still yields a non-null instance.
    /// </summary>
    private static game.net.data.CtoS.CSAppReview_0x45 Read(game.net.data.CtoS.CSAppReview_0x45 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                game.net.data.CtoS.CSAppReview_0x45 _tmp;
                _tmp = new game.net.data.CtoS.CSAppReview_0x45();
                ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            game.net.data.CtoS.CSAppReview_0x45 _tmp;
            _tmp = new game.net.data.CtoS.CSAppReview_0x45();
            ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes idopponent as field 1, an optional Consume sub-message as field 2 and an optional
    /// idreport as field 3, then the preserved unknown fields.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSArenaChallenge_0x122 obj, ProtoWriter writer)
    {
        Type actualType = ((object)obj).GetType();
        if (actualType != typeof(game.net.data.CtoS.CSArenaChallenge_0x122)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaChallenge_0x122), actualType);
        // idopponent is written on every call, even when it is 0, so field 1 is always present in
        // the output.
        ulong _idopponent = obj.idopponent;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(_idopponent, writer);
        game.net.data.CtoS.Consume _consume = obj.consume;
        // A null consume is simply left out; the reader then leaves the target's consume property
        // as it was.
        if (_consume != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem opens a length-delimited block for the nested message; the token must
            // be handed to EndSubItem after the nested Write so the writer can complete that
            // block's length.
            SubItemToken token = ProtoWriter.StartSubItem(_consume, writer);
            Write(_consume, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ulong _idreport = obj.idreport;
        // A zero idreport is skipped, so on reading, a missing field 3 and a value of 0 look the
        // same and the property keeps whatever value it already had.
        if (_idreport != default(ulong))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(_idreport, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Field numbers 1 to 3 match the header numbers used by the Write overload above; fields may
    /// arrive in any order.
    /// </summary>
    private static game.net.data.CtoS.CSArenaChallenge_0x122 Read(game.net.data.CtoS.CSArenaChallenge_0x122 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // A recognized field ends with continue and skips the extension-data step below; any
            // other number falls through the switch to it.
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            game.net.data.CtoS.CSArenaChallenge_0x122 _tmp;
                            _tmp = new game.net.data.CtoS.CSArenaChallenge_0x122();
                            ProtoReader.NoteObject(_tmp, reader);
                            obj = _tmp;
                        }
                        ulong num2;
                        // If field 1 appears more than once, each occurrence overwrites the last,
                        // so the final value in the stream wins.
                        ulong _idopponent = (num2 = reader.ReadUInt64());
                        obj.idopponent = num2;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            game.net.data.CtoS.CSArenaChallenge_0x122 _tmp;
                            _tmp = new game.net.data.CtoS.CSArenaChallenge_0x122();
                            ProtoReader.NoteObject(_tmp, reader);
                            obj = _tmp;
                        }
                        // The nested message is bounded by its length prefix; between StartSubItem
                        // and EndSubItem the reader treats that boundary as the end of input,
                        // which is what ends the nested Read loop.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The current obj.consume is passed in so a second field 2 in the stream
                        // merges into the existing Consume instead of discarding it.
                        game.net.data.CtoS.Consume _tmp3 = Read(obj.consume, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The result is assigned only when non-null, so an existing consume is
                        // never cleared by this step.
                        if (_tmp3 != null) obj.consume = _tmp3;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            game.net.data.CtoS.CSArenaChallenge_0x122 _tmp;
                            _tmp = new game.net.data.CtoS.CSArenaChallenge_0x122();
                            ProtoReader.NoteObject(_tmp, reader);
                            obj = _tmp;
                        }
                        ulong num2;
                        ulong _idreport = (num2 = reader.ReadUInt64());
                        obj.idreport = num2;
                        continue;
                    }
            }
            // Reached only for field numbers not handled in the switch; their raw data is kept on
            // the object.
            if (obj == null)
            {
                game.net.data.CtoS.CSArenaChallenge_0x122 _tmp;
                _tmp = new game.net.data.CtoS.CSArenaChallenge_0x122();
                ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj);
        }
        // With no fields at all the loop body never runs, and this fallback still returns an
        // instance.
        if (obj == null)
        {
            game.net.data.CtoS.CSArenaChallenge_0x122 _tmp;
            _tmp = new game.net.data.CtoS.CSArenaChallenge_0x122();
            ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// The only mapped field is the Consume sub-message at field 1; when it is null and no
    /// extension data exists, the encoded message is empty.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSArenaChallengeBuy_0x128 obj, ProtoWriter writer)
    {
        Type actualType = ((object)obj).GetType();
        if (actualType != typeof(game.net.data.CtoS.CSArenaChallengeBuy_0x128)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaChallengeBuy_0x128), actualType);
        game.net.data.CtoS.Consume _consume = obj.consume;
        if (_consume != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(_consume, writer);
            Write(_consume, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 is read as a nested Consume and merged into any existing
    /// one, and every other field number becomes extension data.
    /// </summary>
    private static game.net.data.CtoS.CSArenaChallengeBuy_0x128 Read(game.net.data.CtoS.CSArenaChallengeBuy_0x128 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            game.net.data.CtoS.CSArenaChallengeBuy_0x128 _tmp;
                            _tmp = new game.net.data.CtoS.CSArenaChallengeBuy_0x128();
                            ProtoReader.NoteObject(_tmp, reader);
                            obj = _tmp;
                        }
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing obj.consume lets repeated field 1 occurrences accumulate into
                        // one Consume object.
                        game.net.data.CtoS.Consume _tmp3 = Read(obj.consume, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (_tmp3 != null) obj.consume = _tmp3;
                        continue;
                    }
            }
            if (obj == null)
            {
                game.net.data.CtoS.CSArenaChallengeBuy_0x128 _tmp;
                _tmp = new game.net.data.CtoS.CSArenaChallengeBuy_0x128();
                ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            game.net.data.CtoS.CSArenaChallengeBuy_0x128 _tmp;
            _tmp = new game.net.data.CtoS.CSArenaChallengeBuy_0x128();
            ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// first_enter is written on every call as a varint at field 1, so false is still sent, encoded
    /// as 0.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSArenaEnter_0x120 obj, ProtoWriter writer)
    {
        Type actualType = ((object)obj).GetType();
        if (actualType != typeof(game.net.data.CtoS.CSArenaEnter_0x120)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaEnter_0x120), actualType);
        bool _first_enter = obj.first_enter;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(_first_enter, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Field 1 is decoded as a boolean; with repeated occurrences the last one wins, and unknown
    /// fields are kept as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSArenaEnter_0x120 Read(game.net.data.CtoS.CSArenaEnter_0x120 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            game.net.data.CtoS.CSArenaEnter_0x120 _tmp;
                            _tmp = new game.net.data.CtoS.CSArenaEnter_0x120();
                            ProtoReader.NoteObject(_tmp, reader);
                            obj = _tmp;
                        }
                        bool _tmp2;
                        // ReadBoolean decodes the varint at field 1 into a bool, with 0 giving
                        // false.
                        bool _first_enter = (_tmp2 = reader.ReadBoolean());
                        obj.first_enter = _tmp2;
                        continue;
                    }
            }
            if (obj == null)
            {
                game.net.data.CtoS.CSArenaEnter_0x120 _tmp;
                _tmp = new game.net.data.CtoS.CSArenaEnter_0x120();
                ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            game.net.data.CtoS.CSArenaEnter_0x120 _tmp;
            _tmp = new game.net.data.CtoS.CSArenaEnter_0x120();
            ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// command is always written as a varint at field 1, including when it is 0.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSArenaRankList_0x124 obj, ProtoWriter writer)
    {
        Type actualType = ((object)obj).GetType();
        if (actualType != typeof(game.net.data.CtoS.CSArenaRankList_0x124)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaRankList_0x124), actualType);
        uint _command = obj.command;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(_command, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads command from field 1 as an unsigned 32-bit varint; a missing field leaves the property
    /// untouched.
    /// </summary>
    private static game.net.data.CtoS.CSArenaRankList_0x124 Read(game.net.data.CtoS.CSArenaRankList_0x124 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            game.net.data.CtoS.CSArenaRankList_0x124 _tmp;
                            _tmp = new game.net.data.CtoS.CSArenaRankList_0x124();
                            ProtoReader.NoteObject(_tmp, reader);
                            obj = _tmp;
                        }
                        uint num2;
                        // A value that does not fit in 32 bits is rejected or truncated according
                        // to the reader's own ReadUInt32 rules, not by any check here.
                        uint _command = (num2 = reader.ReadUInt32());
                        obj.command = num2;
                        continue;
                    }
            }
            if (obj == null)
            {
                game.net.data.CtoS.CSArenaRankList_0x124 _tmp;
                _tmp = new game.net.data.CtoS.CSArenaRankList_0x124();
                ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            game.net.data.CtoS.CSArenaRankList_0x124 _tmp;
            _tmp = new game.net.data.CtoS.CSArenaRankList_0x124();
            ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// next_daily_time is always written at field 1 as an unsigned varint, so even a value of 0 is
    /// sent.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSArenaRefresh_0x127 obj, ProtoWriter writer)
    {
        Type actualType = ((object)obj).GetType();
        if (actualType != typeof(game.net.data.CtoS.CSArenaRefresh_0x127)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaRefresh_0x127), actualType);
        uint _next_daily_time = obj.next_daily_time;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(_next_daily_time, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads field 1 into next_daily_time; other field numbers are preserved as extension data and
    /// an empty payload still returns an instance.
    /// </summary>
    private static game.net.data.CtoS.CSArenaRefresh_0x127 Read(game.net.data.CtoS.CSArenaRefresh_0x127 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            game.net.data.CtoS.CSArenaRefresh_0x127 _tmp;
                            _tmp = new game.net.data.CtoS.CSArenaRefresh_0x127();
                            ProtoReader.NoteObject(_tmp, reader);
                            obj = _tmp;
                        }
                        uint num2;
                        uint _next_daily_time = (num2 = reader.ReadUInt32());
                        obj.next_daily_time = num2;
                        continue;
                    }
            }
            if (obj == null)
            {
                game.net.data.CtoS.CSArenaRefresh_0x127 _tmp;
                _tmp = new game.net.data.CtoS.CSArenaRefresh_0x127();
                ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            game.net.data.CtoS.CSArenaRefresh_0x127 _tmp;
            _tmp = new game.net.data.CtoS.CSArenaRefresh_0x127();
            ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// Same layout as the Consume-only message above: field 1 holds the nested Consume and is
    /// omitted when null.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSArenaRefreshOpponents_0x121 obj, ProtoWriter writer)
    {
        Type actualType = ((object)obj).GetType();
        if (actualType != typeof(game.net.data.CtoS.CSArenaRefreshOpponents_0x121)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaRefreshOpponents_0x121), actualType);
        game.net.data.CtoS.Consume _consume = obj.consume;
        if (_consume != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(_consume, writer);
            Write(_consume, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Field 1 is read as a nested Consume sub-item and merged into the existing consume; other
    /// fields become extension data.
    /// </summary>
    private static game.net.data.CtoS.CSArenaRefreshOpponents_0x121 Read(game.net.data.CtoS.CSArenaRefreshOpponents_0x121 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            game.net.data.CtoS.CSArenaRefreshOpponents_0x121 _tmp;
                            _tmp = new game.net.data.CtoS.CSArenaRefreshOpponents_0x121();
                            ProtoReader.NoteObject(_tmp, reader);
                            obj = _tmp;
                        }
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The nested Read runs inside the sub-item opened just above and stops at
                        // its length boundary.
                        game.net.data.CtoS.Consume _tmp3 = Read(obj.consume, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (_tmp3 != null) obj.consume = _tmp3;
                        continue;
                    }
            }
            if (obj == null)
            {
                game.net.data.CtoS.CSArenaRefreshOpponents_0x121 _tmp;
                _tmp = new game.net.data.CtoS.CSArenaRefreshOpponents_0x121();
                ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            game.net.data.CtoS.CSArenaRefreshOpponents_0x121 _tmp;
            _tmp = new game.net.data.CtoS.CSArenaRefreshOpponents_0x121();
            ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// No fields are mapped for this type; only preserved extension data is written.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSArenaReports_0x123 obj, ProtoWriter writer)
    {
        Type actualType = ((object)obj).GetType();
        if (actualType != typeof(game.net.data.CtoS.CSArenaReports_0x123)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaReports_0x123), actualType);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// With no switch, every incoming field is stored as extension data, and an empty payload
    /// yields a new empty instance.
    /// </summary>
    private static game.net.data.CtoS.CSArenaReports_0x123 Read(game.net.data.CtoS.CSArenaReports_0x123 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                game.net.data.CtoS.CSArenaReports_0x123 _tmp;
                _tmp = new game.net.data.CtoS.CSArenaReports_0x123();
                ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            game.net.data.CtoS.CSArenaReports_0x123 _tmp;
            _tmp = new game.net.data.CtoS.CSArenaReports_0x123();
            ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes the idreports list in unpacked form, one tagged varint per element, all under field
    /// 1. For example, the list [5, 7] becomes the bytes 08 05 08 07, where 08 is the header for
    /// field 1 with varint wire type.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSArenaReportsNew_0x126 obj, ProtoWriter writer)
    {
        Type actualType = ((object)obj).GetType();
        if (actualType != typeof(game.net.data.CtoS.CSArenaReportsNew_0x126)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaReportsNew_0x126), actualType);
        List<ulong> _idreports = obj.idreports;
        // A null list writes nothing for field 1, and so does an empty list, since its loop runs
        // zero times; the reader cannot tell the two apart.
        if (_idreports != null)
        {
            List<ulong> _tmp = _idreports;
            // The count is read once before the loop, so the loop runs exactly that many times
            // over the list.
            int _tmpSize = _tmp.Count;
            int i = 0;
            while (i < _tmpSize)
            {
                ulong _tmp2 = _tmp[i];
                ulong _idreport = _tmp2;
                // A header is written for every element rather than a single packed block, which
                // the Read overload below also accepts.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(_idreport, writer);
                ++i;
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Accepts field 1 in both encodings a protobuf writer may use for repeated varints: separate
    /// tagged values, or one packed length-delimited block.
    /// </summary>
    private static game.net.data.CtoS.CSArenaReportsNew_0x126 Read(game.net.data.CtoS.CSArenaReportsNew_0x126 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            game.net.data.CtoS.CSArenaReportsNew_0x126 _tmp;
                            _tmp = new game.net.data.CtoS.CSArenaReportsNew_0x126();
                            ProtoReader.NoteObject(_tmp, reader);
                            obj = _tmp;
                        }
                        // Decoded values are appended to the list obj.idreports already holds, so
                        // items already present stay ahead of the new ones and nothing is cleared.
                        List<ulong> _idreports = (obj.idreports ?? new List<ulong>());
                        // The wire type of this occurrence picks the branch: String means a packed
                        // block, anything else is treated as a single unpacked varint.
                        if (reader.WireType != WireType.String)
                        {
                            // The current field number is remembered so TryReadFieldHeader below
                            // only consumes the next header when it repeats that same field.
                            int _identity = reader.FieldNumber;
                            // Reads consecutive unpacked elements in one pass; when the next
                            // header is for a different field, TryReadFieldHeader leaves it for
                            // the outer loop. For example, 08 05 08 07 adds 5 and then 7 while
                            // this loop runs.
                            do
                            {
                                ulong _tmp2 = reader.ReadUInt64();
                                ulong item = _tmp2;
                                _idreports.Add(item);
                            }
                            while (reader.TryReadFieldHeader(_identity));
                        }
                        else
                        {
                            // The packed form is a length-prefixed run of varints with no
                            // per-element headers, so it is opened like a nested message.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // HasSubValue reports whether another varint remains before the
                            // block's length boundary; an empty packed block adds nothing.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                ulong _tmp3 = reader.ReadUInt64();
                                ulong item = _tmp3;
                                _idreports.Add(item);
                            }
                            // Closing the sub-item returns the reader to the enclosing message so
                            // the outer loop can continue with the next field header.
                            ProtoReader.EndSubItem(token, reader);
                        }
                        continue;
                    }
            }
            if (obj == null)
            {
                game.net.data.CtoS.CSArenaReportsNew_0x126 _tmp;
                _tmp = new game.net.data.CtoS.CSArenaReportsNew_0x126();
                ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            game.net.data.CtoS.CSArenaReportsNew_0x126 _tmp;
            _tmp = new game.net.data.CtoS.CSArenaReportsNew_0x126();
            ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// idreport is written on every call at field 1, unlike the Challenge message, which skips a
    /// zero idreport.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSArenaWantRevenge_0x125 obj, ProtoWriter writer)
    {
        Type actualType = ((object)obj).GetType();
        if (actualType != typeof(game.net.data.CtoS.CSArenaWantRevenge_0x125)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaWantRevenge_0x125), actualType);
        ulong _idreport = obj.idreport;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(_idreport, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads idreport from field 1; on repeated occurrences the last one wins, and a missing field
    /// leaves the property as it was.
    /// </summary>
    private static game.net.data.CtoS.CSArenaWantRevenge_0x125 Read(game.net.data.CtoS.CSArenaWantRevenge_0x125 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            game.net.data.CtoS.CSArenaWantRevenge_0x125 _tmp;
                            _tmp = new game.net.data.CtoS.CSArenaWantRevenge_0x125();
                            ProtoReader.NoteObject(_tmp, reader);
                            obj = _tmp;
                        }
                        ulong num2;
                        ulong _idreport = (num2 = reader.ReadUInt64());
                        obj.idreport = num2;
                        continue;
                    }
            }
            if (obj == null)
            {
                game.net.data.CtoS.CSArenaWantRevenge_0x125 _tmp;
                _tmp = new game.net.data.CtoS.CSArenaWantRevenge_0x125();
                ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            game.net.data.CtoS.CSArenaWantRevenge_0x125 _tmp;
            _tmp = new game.net.data.CtoS.CSArenaWantRevenge_0x125();
            ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// type is written only when it is non-zero, so a message with type 0 and no extension data
    /// encodes to zero bytes.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSBattleAutoTest_0x187 obj, ProtoWriter writer)
    {
        Type actualType = ((object)obj).GetType();
        if (actualType != typeof(game.net.data.CtoS.CSBattleAutoTest_0x187)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBattleAutoTest_0x187), actualType);
        uint _type = obj.type;
        // Because zero is omitted, a reader sees no field 1 and keeps the target's current type
        // value rather than setting 0.
        if (_type != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(_type, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads type from field 1 as an unsigned 32-bit varint; other field numbers are kept as
    /// extension data and an empty payload still yields an instance.
    /// </summary>
    private static game.net.data.CtoS.CSBattleAutoTest_0x187 Read(game.net.data.CtoS.CSBattleAutoTest_0x187 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            game.net.data.CtoS.CSBattleAutoTest_0x187 _tmp;
                            _tmp = new game.net.data.CtoS.CSBattleAutoTest_0x187();
                            ProtoReader.NoteObject(_tmp, reader);
                            obj = _tmp;
                        }
                        uint num2;
                        uint _type = (num2 = reader.ReadUInt32());
                        obj.type = num2;
                        continue;
                    }
            }
            if (obj == null)
            {
                game.net.data.CtoS.CSBattleAutoTest_0x187 _tmp;
                _tmp = new game.net.data.CtoS.CSBattleAutoTest_0x187();
                ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj);
        }
        // This fallback also covers the encoding of type 0, which produces no fields at all.
        if (obj == null)
        {
            game.net.data.CtoS.CSBattleAutoTest_0x187 _tmp;
            _tmp = new game.net.data.CtoS.CSBattleAutoTest_0x187();
            ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }
}
