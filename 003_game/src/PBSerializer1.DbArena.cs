#pragma warning disable 612, 618
using System;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class PBSerializer1 : TypeModel {
    /// <summary>
    /// Merges fields from the reader into obj, or into a new db_arena when obj is null; fields 1
    /// through 5 are all unsigned 32-bit varints assigned in that order of numbers.
    /// </summary>
    private static game.net.data.StoC.db_arena Read(game.net.data.StoC.db_arena obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader yields 0 at the end of the current message, so the loop stops there;
        // each nonzero result is a field number routed by the switch below.
        while((num = reader.ReadFieldHeader()) > 0)
        { uint u; switch(num) { case 1: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena(), reader); u = reader.ReadUInt32(); obj.idarena = u; break; case 2: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena(), reader); u = reader.ReadUInt32(); obj.match = u; break; case 3: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena(), reader); u = reader.ReadUInt32(); obj.start_time = u; break; case 4: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena(), reader); u = reader.ReadUInt32(); obj.next_daily_time = u; break; case 5: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena(), reader); u = reader.ReadUInt32(); obj.status = u; break; default: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena(), reader); reader.AppendExtensionData(obj); break; }}
        // A message with no fields at all still returns a fresh instance rather than null.
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena(), reader);
        return obj;
    }
    /// <summary>
    /// Writes db_arena_channel as fields 1 to 3, where field 3 carries id.
    /// </summary>
    private static void Write(game.net.data.StoC.db_arena_channel obj, ProtoWriter writer)
    {
        // An instance of a subclass throws here, because this routine knows only the fields of the
        // exact type and would silently drop any others.
        if(obj.GetType() != typeof(game.net.data.StoC.db_arena_channel)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena_channel), obj.GetType()); }
        uint idarena;
        idarena = obj.idarena;
        // Zero is never written, so a reader leaves the field at its initial value. For example,
        // idarena 5 becomes header byte 0x08 (field 1 shifted left 3, wire type 0) followed by
        // 0x05, while idarena 0 produces no bytes.
        if(idarena != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idarena, writer);
        }
        uint value2;
        value2 = obj.match;
        if(value2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value2, writer);
        }
        uint value3;
        value3 = obj.id;
        if(value3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value3, writer);
        }
        // Extension data is written after the known fields, replaying any unknown fields captured
        // by the matching Read.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads db_arena_channel; field 3 goes into id, and a null obj is replaced by a new instance
    /// registered with the reader.
    /// </summary>
    private static game.net.data.StoC.db_arena_channel Read(game.net.data.StoC.db_arena_channel obj, ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        { uint u; switch(num) { case 1: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_channel(), reader); u = reader.ReadUInt32(); obj.idarena = u; break; case 2: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_channel(), reader); u = reader.ReadUInt32(); obj.match = u; break; case 3: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_channel(), reader); u = reader.ReadUInt32(); obj.id = u; break; default: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_channel(), reader); reader.AppendExtensionData(obj); break; }}
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_channel(), reader);
        return obj;
    }
    /// <summary>
    /// Writes db_arena_character as up to 19 fields in ascending field order. Unsigned values and
    /// flags use plain varints, iduser is 64-bit, and the signed level, score and battle_score use
    /// zigzag encoding.
    /// </summary>
    private static void Write(game.net.data.StoC.db_arena_character obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.db_arena_character)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena_character), obj.GetType()); }
        ulong iduser;
        iduser = obj.iduser;
        if(iduser != default(ulong))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(iduser, writer);
        }
        uint idarena;
        idarena = obj.idarena;
        if(idarena != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idarena, writer);
        }
        uint value3;
        value3 = obj.match;
        if(value3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value3, writer);
        }
        uint value4;
        value4 = obj.idserver;
        if(value4 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value4, writer);
        }
        string value5;
        value5 = obj.name;
        // Strings are skipped when null or empty, so both come back from Read as whatever the
        // object held before, because Read assigns only a non-null string.
        if(value5 != null && value5.Length != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value5, writer);
        }
        int value6;
        value6 = obj.level;
        if(value6 != default(int))
        {
            // SignedVariant zigzag-encodes the int, so -1 is sent as varint 1 and 1 as varint 2,
            // instead of a ten-byte varint for negatives.
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value6, writer);
        }
        uint power;
        power = obj.power;
        if(power != default(uint))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(power, writer);
        }
        int value8;
        value8 = obj.score;
        if(value8 != default(int))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value8, writer);
        }
        uint value9;
        value9 = obj.last_chest_time;
        if(value9 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value9, writer);
        }
        uint value10;
        value10 = obj.defence_count;
        if(value10 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value10, writer);
        }
        bool value11;
        value11 = obj.issign;
        // A false flag is omitted like any other default value.
        if(value11 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value11, writer);
        }
        byte[] legion;
        legion = obj.legion;
        // Unlike the string field, only null is skipped here, so an empty array is still written
        // as a zero-length field.
        if(legion != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteBytes(legion, writer);
        }
        uint value13;
        value13 = obj.last_legion_time;
        if(value13 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value13, writer);
        }
        uint battle_id;
        battle_id = obj.battle_id;
        if(battle_id != default(uint))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(battle_id, writer);
        }
        uint battle_rank;
        battle_rank = obj.battle_rank;
        if(battle_rank != default(uint))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(battle_rank, writer);
        }
        int battle_score;
        battle_score = obj.battle_score;
        if(battle_score != default(int))
        {
            ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(battle_score, writer);
        }
        uint battle_time;
        battle_time = obj.battle_time;
        if(battle_time != default(uint))
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(battle_time, writer);
        }
        bool isdummy;
        isdummy = obj.isdummy;
        if(isdummy != default(bool))
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isdummy, writer);
        }
        uint card_count;
        card_count = obj.card_count;
        if(card_count != default(uint))
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(card_count, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads db_arena_character. Field 1 is the only 64-bit read, and the signed fields must be
    /// decoded with the same zigzag encoding Write used.
    /// </summary>
    private static game.net.data.StoC.db_arena_character Read(game.net.data.StoC.db_arena_character obj, ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        { ulong u; uint u1; switch(num) { case 1: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); u = reader.ReadUInt64(); obj.iduser = u; break; case 2: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); u1 = reader.ReadUInt32(); obj.idarena = u1; break; case 3: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); u1 = reader.ReadUInt32(); obj.match = u1; break; case 4: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); u1 = reader.ReadUInt32(); obj.idserver = u1; break; case 5: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); string s = reader.ReadString(); if(s != null) obj.name = s; break; case 6: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); reader.Hint(WireType.SignedVariant); int i = reader.ReadInt32(); obj.level = i; break; case 7: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); u1 = reader.ReadUInt32(); obj.power = u1; break; case 8: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); reader.Hint(WireType.SignedVariant); i = reader.ReadInt32(); obj.score = i; break; case 9: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); u1 = reader.ReadUInt32(); obj.last_chest_time = u1; break; case 10: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); u1 = reader.ReadUInt32(); obj.defence_count = u1; break; case 11: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); bool b = reader.ReadBoolean(); obj.issign = b; break; case 12: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); byte[] bytes = ProtoReader.AppendBytes(obj.legion, reader); if(bytes != null) obj.legion = bytes; break; case 13: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); u1 = reader.ReadUInt32(); obj.last_legion_time = u1; break; case 14: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); u1 = reader.ReadUInt32(); obj.battle_id = u1; break; case 15: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); u1 = reader.ReadUInt32(); obj.battle_rank = u1; break; case 16: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); reader.Hint(WireType.SignedVariant); i = reader.ReadInt32(); obj.battle_score = i; break; case 17: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); u1 = reader.ReadUInt32(); obj.battle_time = u1; break; case 18: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); b = reader.ReadBoolean(); obj.isdummy = b; break; case 19: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); u1 = reader.ReadUInt32(); obj.card_count = u1; break; default: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader); reader.AppendExtensionData(obj); break; }}
        // Returns a new, empty character when the stream held no fields.
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_character(), reader);
        return obj;
    }
    /// <summary>
    /// Writes db_arena_deal: id and type as varints, content as a length-delimited string, and
    /// finished only when true.
    /// </summary>
    private static void Write(game.net.data.StoC.db_arena_deal obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.db_arena_deal)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena_deal), obj.GetType()); }
        uint id;
        id = obj.id;
        if(id != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint type;
        type = obj.type;
        if(type != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(type, writer);
        }
        string value3;
        value3 = obj.content;
        if(value3 != null && value3.Length != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // WriteString emits the string's encoded length followed by its bytes, matching the
            // WireType.String header above.
            ProtoWriter.WriteString(value3, writer);
        }
        bool value4;
        value4 = obj.finished;
        if(value4 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads db_arena_deal with the same lazy creation; content is replaced only when the reader
    /// returns a non-null string.
    /// </summary>
    private static game.net.data.StoC.db_arena_deal Read(game.net.data.StoC.db_arena_deal obj, ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        { uint u; switch(num) { case 1: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_deal(), reader); u = reader.ReadUInt32(); obj.id = u; break; case 2: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_deal(), reader); u = reader.ReadUInt32(); obj.type = u; break; case 3: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_deal(), reader); string s = reader.ReadString(); if(s != null) obj.content = s; break; case 4: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_deal(), reader); bool b = reader.ReadBoolean(); obj.finished = b; break; default: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_deal(), reader); reader.AppendExtensionData(obj); break; }}
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_deal(), reader);
        return obj;
    }
    /// <summary>
    /// Writes db_arena_local. Its numbering differs from db_arena: field 3 is idcross here but
    /// start_time there. The two types are therefore not interchangeable on the wire even though
    /// most of their field names match.
    /// </summary>
    private static void Write(game.net.data.StoC.db_arena_local obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.db_arena_local)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena_local), obj.GetType()); }
        uint idarena;
        idarena = obj.idarena;
        if(idarena != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idarena, writer);
        }
        uint value2;
        value2 = obj.match;
        if(value2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value2, writer);
        }
        uint idcross;
        idcross = obj.idcross;
        if(idcross != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idcross, writer);
        }
        uint start_time;
        start_time = obj.start_time;
        if(start_time != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(start_time, writer);
        }
        uint next_daily_time;
        next_daily_time = obj.next_daily_time;
        if(next_daily_time != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(next_daily_time, writer);
        }
        uint value6;
        value6 = obj.status;
        if(value6 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            // status is written only when nonzero, so a status of 0 cannot be told apart from an
            // absent field.
            ProtoWriter.WriteUInt32(value6, writer);
        }
        bool value7;
        value7 = obj.issign;
        if(value7 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            // issign is field 7 here but field 11 in db_arena_character, so each type must be read
            // with its own routine.
            ProtoWriter.WriteBoolean(value7, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads db_arena_local; each of fields 1 to 6 is an unsigned varint and field 7 a bool, and
    /// any other field number goes to extension data.
    /// </summary>
    private static game.net.data.StoC.db_arena_local Read(game.net.data.StoC.db_arena_local obj, ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        { uint u; switch(num) { case 1: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_local(), reader); u = reader.ReadUInt32(); obj.idarena = u; break; case 2: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_local(), reader); u = reader.ReadUInt32(); obj.match = u; break; case 3: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_local(), reader); u = reader.ReadUInt32(); obj.idcross = u; break; case 4: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_local(), reader); u = reader.ReadUInt32(); obj.start_time = u; break; case 5: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_local(), reader); u = reader.ReadUInt32(); obj.next_daily_time = u; break; case 6: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_local(), reader); u = reader.ReadUInt32(); obj.status = u; break; case 7: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_local(), reader); bool b = reader.ReadBoolean(); obj.issign = b; break; default: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_local(), reader); reader.AppendExtensionData(obj); break; }}
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_local(), reader);
        return obj;
    }
    /// <summary>
    /// Writes db_arena_opponent: id as a 32-bit varint, idopponent as a 64-bit varint, score
    /// zigzag-encoded, and killed only when true.
    /// </summary>
    private static void Write(game.net.data.StoC.db_arena_opponent obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.db_arena_opponent)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena_opponent), obj.GetType()); }
        uint id;
        id = obj.id;
        if(id != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        ulong idopponent;
        idopponent = obj.idopponent;
        if(idopponent != default(ulong))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // idopponent needs the 64-bit writer because it is a ulong; a 32-bit write here would
            // not accept the full range.
            ProtoWriter.WriteUInt64(idopponent, writer);
        }
        int value3;
        value3 = obj.score;
        if(value3 != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            // A score of -3 is zigzag-encoded as varint 5, and a score of 0 is omitted entirely.
            ProtoWriter.WriteInt32(value3, writer);
        }
        bool value4;
        value4 = obj.killed;
        if(value4 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads db_arena_opponent; the field types must mirror the Write routine exactly, with 64 bits
    /// for field 2 and zigzag for field 3.
    /// </summary>
    private static game.net.data.StoC.db_arena_opponent Read(game.net.data.StoC.db_arena_opponent obj, ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        { switch(num) { case 1: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_opponent(), reader); uint u = reader.ReadUInt32(); obj.id = u; break; case 2: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_opponent(), reader); ulong u1 = reader.ReadUInt64(); obj.idopponent = u1; break; case 3: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_opponent(), reader); reader.Hint(WireType.SignedVariant); int i = reader.ReadInt32(); obj.score = i; break; case 4: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_opponent(), reader); bool b = reader.ReadBoolean(); obj.killed = b; break; default: if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_opponent(), reader); reader.AppendExtensionData(obj); break; }}
        // Guarantees a non-null result even for an empty message, matching the other Read routines
        // here.
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_arena_opponent(), reader);
        return obj;
    }
}
