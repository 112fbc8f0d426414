/*
 * Encodes and decodes six server-to-client tournament messages to and from the protobuf wire
 * format, with one static Write and one Read for each message type inside a partial TypeModel.
 * Each Write checks the exact runtime type and emits fields in ascending field-number order. For
 * nested messages it calls the Write overload for that type between StartSubItem and EndSubItem.
 * It finishes by re-emitting any stored unknown fields. Each Read loops over field headers until
 * the reader reports the end of the current message, creates the target lazily, merges nested
 * messages into the instance it already holds, and stores unrecognised fields as extension data so
 * that a later Write sends them back out. The methods share no state beyond the writer or reader
 * passed to them.
 */
#pragma warning disable 1591

using System;


public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel {
    
    /// <summary>
    /// Fields 1 to 3 are written unconditionally, so a zero result, type or id still costs a header
    /// byte and a value byte: result 0 becomes 0x08 0x00. Fields 4 to 7 are skipped when zero, and
    /// the receiver then sees the type's default value.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTournamentBonus_0x166 obj, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact class is accepted. A derived instance has no encoding in this method, so
        // ThrowUnexpectedSubtype stops serialisation before any byte is written.
        if ((object)obj.GetType() != typeof(game.net.data.StoC.SCTournamentBonus_0x166)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTournamentBonus_0x166), obj.GetType());
        }
        uint _result = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(_result, dest);
        uint _type = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(_type, dest);
        uint _id = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(_id, dest);
        int _gold = obj.gold;
        if (_gold != 0) {
            // SignedVariant is zigzag encoding, which keeps small negative numbers short. A gold
            // of -3 is sent as 5 and 3 as 6, each in one byte after the 0x20 header. A plain
            // varint of -3 would take ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_gold, dest);
        }
        int _coin = obj.coin;
        if (_coin != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_coin, dest);
        }
        uint _last_coin_time = obj.last_coin_time;
        // last_coin_time and time_coin are unsigned and use a plain varint. Zero is omitted, so
        // zero and an absent field read back the same on a new object.
        if (_last_coin_time != ((uint)0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_last_coin_time, dest);
        }
        uint _time_coin = obj.time_coin;
        if (_time_coin != ((uint)0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_time_coin, dest);
        }
        // Unknown fields captured by Read's default branch are written back after the known ones.
        // A message that is read and then re-written therefore keeps fields this model does not
        // name.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes into obj when the caller passes an existing instance, or into a new one otherwise.
    /// Members already set keep their values unless the stream carries them again, and a scalar
    /// field that appears twice ends with the last value read.
    /// </summary>
    private static game.net.data.StoC.SCTournamentBonus_0x166 Read(game.net.data.StoC.SCTournamentBonus_0x166 obj, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns zero or less at the end of the message or of the enclosing
        // sub-item, which ends the loop. Fields may arrive in any order, and each case handles
        // exactly one field number.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // Creation is deferred to the first field so that a caller-supplied instance
                    // is filled in place. NoteObject registers the new object with the reader
                    // before any of its members are read.
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentBonus_0x166();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    uint _result = source.ReadUInt32();
                    obj.result = _result;
                    break;
                case 2:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentBonus_0x166();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    uint _type = source.ReadUInt32();
                    obj.type = _type;
                    break;
                case 3:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentBonus_0x166();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    uint _id = source.ReadUInt32();
                    obj.id = _id;
                    break;
                case 4:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentBonus_0x166();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Hint tells the reader to decode the next varint as zigzag, matching the
                    // SignedVariant header that Write uses. Without it, a gold sent as 5 would
                    // read as 5 instead of -3.
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int _gold = source.ReadInt32();
                    obj.gold = _gold;
                    break;
                case 5:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentBonus_0x166();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Same zigzag hint as gold. The call must come before ReadInt32, because the
                    // hint affects only the value read next.
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int _coin = source.ReadInt32();
                    obj.coin = _coin;
                    break;
                case 6:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentBonus_0x166();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    uint _last_coin_time = source.ReadUInt32();
                    obj.last_coin_time = _last_coin_time;
                    break;
                case 7:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentBonus_0x166();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    uint _time_coin = source.ReadUInt32();
                    obj.time_coin = _time_coin;
                    break;
                default:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentBonus_0x166();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Any other field number is not dropped. AppendExtensionData stores its raw
                    // bytes on obj, and the matching Write re-emits them.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A zero-length body never enters a case, so the object is created here instead. This is
        // why Read returns an object even for an empty message.
        if ((object)obj == null) {
            obj = new game.net.data.StoC.SCTournamentBonus_0x166();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    
    /// <summary>
    /// Fields 1 and 3 are always written. The nested consume and opponents messages and the two
    /// byte arrays are written only when non-null. An empty but non-null array still produces a
    /// header with a zero length.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTournamentChallenge_0x162 obj, global::ProtoBuf.ProtoWriter dest) {
        if ((object)obj.GetType() != typeof(game.net.data.StoC.SCTournamentChallenge_0x162)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTournamentChallenge_0x162), obj.GetType());
        }
        uint _result = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(_result, dest);
        if (obj.consume != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // StartSubItem reserves a length prefix for field 2, and EndSubItem fills it in after
            // the nested Write returns. The token must be ended on the same writer before any
            // sibling field is written.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.consume, dest);
            Write(obj.consume, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ulong _idopponent = obj.idopponent;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        // idopponent is a 64-bit unsigned varint of up to ten bytes. A value of 0 is still sent,
        // as header 0x18 followed by 0x00.
        global::ProtoBuf.ProtoWriter.WriteUInt64(_idopponent, dest);
        byte[] _data = obj.data;
        if (_data != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(_data, dest);
        }
        if (obj.opponents != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.opponents, dest);
            // Field 6 follows the same pattern as field 2, with its own length prefix around the
            // nested opponents message. Field 5 is never written by this method.
            Write(obj.opponents, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        byte[] _battle_report = obj.battle_report;
        if (_battle_report != null) {
            // Field 12 with wire type String has the header byte 98, which is (12 << 3) | 2. The
            // array length follows, then its raw bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(_battle_report, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Handles field numbers 1, 2, 3, 4, 6 and 12. Any other number, such as 5, goes to the default
    /// branch and is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCTournamentChallenge_0x162 Read(game.net.data.StoC.SCTournamentChallenge_0x162 obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentChallenge_0x162();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    uint _result = source.ReadUInt32();
                    obj.result = _result;
                    break;
                case 2:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentChallenge_0x162();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // The sub-item token bounds the nested read. The Consume Read therefore sees
                    // end-of-message at the end of field 2 rather than at the end of the outer
                    // message.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing the existing obj.consume merges a repeated field 2 into the same
                    // instance instead of replacing it. The null check below leaves the member
                    // untouched if the nested Read returns null.
                    game.net.data.StoC.Consume _consume = Read(obj.consume, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (_consume != null) obj.consume = _consume;
                    break;
                case 3:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentChallenge_0x162();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    ulong _idopponent = source.ReadUInt64();
                    obj.idopponent = _idopponent;
                    break;
                case 4:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentChallenge_0x162();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // AppendBytes combines the newly read bytes with any existing obj.data. Two
                    // occurrences of field 4 carrying 3 and 2 bytes leave a 5-byte array.
                    byte[] _data = global::ProtoBuf.ProtoReader.AppendBytes(obj.data, source);
                    if (_data != null) obj.data = _data;
                    break;
                case 6:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentChallenge_0x162();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // token was declared in case 2. Switch sections share one scope, so this case
                    // assigns to the same variable instead of declaring a new one.
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.TournamentOpponents _opponents = Read(obj.opponents, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (_opponents != null) obj.opponents = _opponents;
                    break;
                case 12:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentChallenge_0x162();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Appends in the same way as field 4. A battle_report already set on a
                    // caller-supplied obj is extended, not overwritten.
                    byte[] _battle_report = global::ProtoBuf.ProtoReader.AppendBytes(obj.battle_report, source);
                    if (_battle_report != null) obj.battle_report = _battle_report;
                    break;
                default:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentChallenge_0x162();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) {
            obj = new game.net.data.StoC.SCTournamentChallenge_0x162();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    
    /// <summary>
    /// Only result is unconditional. A next_challenge_time of 0 is omitted, and a new object on the
    /// receiving side then also holds 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTournamentClearCD_0x167 obj, global::ProtoBuf.ProtoWriter dest) {
        if ((object)obj.GetType() != typeof(game.net.data.StoC.SCTournamentClearCD_0x167)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTournamentClearCD_0x167), obj.GetType());
        }
        uint _result = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(_result, dest);
        if (obj.consume != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // Each Write branch declares its own token inside the if block, so consume's token
            // cannot be confused with any other field's.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.consume, dest);
            Write(obj.consume, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        uint _next_challenge_time = obj.next_challenge_time;
        if (_next_challenge_time != ((uint)0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_next_challenge_time, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Uses the same loop as the other readers for fields 1 to 3. The nested consume follows the
    /// same token-bounded merge as the challenge message.
    /// </summary>
    private static game.net.data.StoC.SCTournamentClearCD_0x167 Read(game.net.data.StoC.SCTournamentClearCD_0x167 obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentClearCD_0x167();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    uint _result = source.ReadUInt32();
                    obj.result = _result;
                    break;
                case 2:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentClearCD_0x167();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.Consume _consume = Read(obj.consume, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // If field 2 appears twice, both reads go into the same Consume instance, so
                    // later values overwrite earlier ones member by member.
                    if (_consume != null) obj.consume = _consume;
                    break;
                case 3:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentClearCD_0x167();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    uint _next_challenge_time = source.ReadUInt32();
                    obj.next_challenge_time = _next_challenge_time;
                    break;
                default:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentClearCD_0x167();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) {
            obj = new game.net.data.StoC.SCTournamentClearCD_0x167();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    
    /// <summary>
    /// This message has no result field, and its numbering starts at 5. Fields are written in
    /// ascending order from 5 to 11, and each scalar is omitted when it holds its default value.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTournamentEnd_0x165 obj, global::ProtoBuf.ProtoWriter dest) {
        if ((object)obj.GetType() != typeof(game.net.data.StoC.SCTournamentEnd_0x165)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTournamentEnd_0x165), obj.GetType());
        }
        if (obj.report != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.report, dest);
            Write(obj.report, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (obj.opponents != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.opponents, dest);
            Write(obj.opponents, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        uint _last_coin_time = obj.last_coin_time;
        if (_last_coin_time != ((uint)0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_last_coin_time, dest);
        }
        uint _time_coin = obj.time_coin;
        if (_time_coin != ((uint)0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_time_coin, dest);
        }
        int _position = obj.position;
        if (_position != 0) {
            // position is zigzag-encoded, so -1 is sent as 1 and 1 as 2, each in one byte after
            // the header 0x48.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_position, dest);
        }
        bool _iswin = obj.iswin;
        // The bool is sent only when true, as the header 0x50 followed by the byte 0x01. A false
        // value is omitted.
        if (_iswin) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(_iswin, dest);
        }
        uint _next_challenge_time = obj.next_challenge_time;
        if (_next_challenge_time != ((uint)0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_next_challenge_time, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field numbers 1 to 4 have no case here. They fall to the default branch and are kept as
    /// extension data.
    /// </summary>
    private static game.net.data.StoC.SCTournamentEnd_0x165 Read(game.net.data.StoC.SCTournamentEnd_0x165 obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 5:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnd_0x165();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_tournament_report _report = Read(obj.report, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (_report != null) obj.report = _report;
                    break;
                case 6:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnd_0x165();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.TournamentOpponents _opponents = Read(obj.opponents, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (_opponents != null) obj.opponents = _opponents;
                    break;
                case 7:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnd_0x165();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    uint _last_coin_time = source.ReadUInt32();
                    obj.last_coin_time = _last_coin_time;
                    break;
                case 8:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnd_0x165();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    uint _time_coin = source.ReadUInt32();
                    obj.time_coin = _time_coin;
                    break;
                case 9:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnd_0x165();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // The hint pairs with the SignedVariant header used by Write. Reading position
                    // without it would return the zigzag form, for example 1 instead of -1.
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int _position = source.ReadInt32();
                    obj.position = _position;
                    break;
                case 10:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnd_0x165();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // ReadBoolean accepts the varint written by WriteBoolean. Because false is
                    // never sent, iswin keeps its prior value unless field 10 appears, and that
                    // prior value is false for a new object.
                    bool _iswin = source.ReadBoolean();
                    obj.iswin = _iswin;
                    break;
                case 11:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnd_0x165();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    uint _next_challenge_time = source.ReadUInt32();
                    obj.next_challenge_time = _next_challenge_time;
                    break;
                default:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnd_0x165();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) {
            obj = new game.net.data.StoC.SCTournamentEnd_0x165();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    
    /// <summary>
    /// result is always written. tournament, opponents and reports are each a nested message
    /// written only when non-null, and each gets its own length-prefixed block in field order 2, 3
    /// and 4.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTournamentEnter_0x160 obj, global::ProtoBuf.ProtoWriter dest) {
        if ((object)obj.GetType() != typeof(game.net.data.StoC.SCTournamentEnter_0x160)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTournamentEnter_0x160), obj.GetType());
        }
        uint _result = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(_result, dest);
        if (obj.tournament != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.tournament, dest);
            Write(obj.tournament, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (obj.opponents != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.opponents, dest);
            Write(obj.opponents, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (obj.reports != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.reports, dest);
            Write(obj.reports, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// The three nested fields share one token variable declared in case 2. Each nested Read merges
    /// into the instance obj already holds.
    /// </summary>
    private static game.net.data.StoC.SCTournamentEnter_0x160 Read(game.net.data.StoC.SCTournamentEnter_0x160 obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnter_0x160();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    uint _result = source.ReadUInt32();
                    obj.result = _result;
                    break;
                case 2:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnter_0x160();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_tournament _tournament = Read(obj.tournament, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (_tournament != null) obj.tournament = _tournament;
                    break;
                case 3:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnter_0x160();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.TournamentOpponents _opponents = Read(obj.opponents, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (_opponents != null) obj.opponents = _opponents;
                    break;
                case 4:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnter_0x160();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Reports are merged into obj.reports when the caller supplied an instance
                    // that already holds them. Otherwise the nested Read creates a new one.
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.TournamentReports _reports = Read(obj.reports, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (_reports != null) obj.reports = _reports;
                    break;
                default:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentEnter_0x160();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) {
            obj = new game.net.data.StoC.SCTournamentEnter_0x160();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    
    /// <summary>
    /// This message has one known field, number 2. When items is null, the output contains only the
    /// re-emitted extension data, or nothing at all.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTournamentRankList_0x164 obj, global::ProtoBuf.ProtoWriter dest) {
        if ((object)obj.GetType() != typeof(game.net.data.StoC.SCTournamentRankList_0x164)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTournamentRankList_0x164), obj.GetType());
        }
        if (obj.items != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.items, dest);
            Write(obj.items, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every field number other than 2 is stored as extension data. An empty payload yields a new
    /// instance with items unset.
    /// </summary>
    private static game.net.data.StoC.SCTournamentRankList_0x164 Read(game.net.data.StoC.SCTournamentRankList_0x164 obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 2:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentRankList_0x164();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.TournamentRankItems _items = Read(obj.items, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (_items != null) obj.items = _items;
                    break;
                default:
                    if ((object)obj == null) {
                        obj = new game.net.data.StoC.SCTournamentRankList_0x164();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // obj is still null here only when no field header was read. The empty message therefore
        // still decodes to an object rather than null.
        if ((object)obj == null) {
            obj = new game.net.data.StoC.SCTournamentRankList_0x164();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
}

#pragma warning restore 1591
