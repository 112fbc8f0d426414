#pragma warning disable 1591

    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class PBSerializer1 : TypeModel
    {
        /// <summary>
        /// Merges the fields found in the stream into obj. When obj is null a new instance is made;
        /// otherwise the existing one is updated in place, and any field absent from the stream
        /// keeps its current value. Fields may arrive in any order. A field number that appears
        /// twice simply overwrites the earlier value, because each case assigns rather than
        /// accumulates. The method always returns a non-null object.
        /// </summary>
        static game.net.data.StoC.db_card_evaluate Read(game.net.data.StoC.db_card_evaluate obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader yields the next field number, or zero when the message or stream
            // ends, so the loop stops there. Each case ends with continue, which returns control
            // to this header read for the next field.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    // Every case repeats this null check so that the object is created only when
                    // the first field actually arrives. NoteObject registers the new instance with
                    // the reader before any of its fields are set.
                    if(obj == null)
                    {
                       ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
                    }
                    {
                       // Fields 1, 2, 5 and 9 to 11 all decode the same way, as unsigned varints
                       // through ReadUInt32. Only the target property differs between them.
                       uint x_61 = (uint)0;
                       x_61 = reader.ReadUInt32();
                       obj.idtemplate = x_61;
                    }
                    continue;
                case 2:
                    if(obj == null)
                    {
                       ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
                    }
                    {
                       uint x_61 = (uint)0;
                       x_61 = reader.ReadUInt32();
                       obj.id = x_61;
                    }
                    continue;
                case 3:
                    if(obj == null)
                    {
                       ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
                    }
                    {
                       // Field 3 is the only 64-bit value in this message. It is read with
                       // ReadUInt64, so values above uint.MaxValue (4294967295) fit in iduser.
                       ulong x_61 = (ulong)0;
                       x_61 = reader.ReadUInt64();
                       obj.iduser = x_61;
                    }
                    continue;
                case 4:
                    if(obj == null)
                    {
                       ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
                    }
                    {
                       string x_61 = default(string);
                       x_61 = reader.ReadString();
                       // The assignment is guarded, so a null result leaves the existing name
                       // untouched. An empty string is not null and is stored as is.
                       if((object)x_61 != null)
                       {
                          obj.name = x_61;
                       }
                    }
                    continue;
                case 5:
                    if(obj == null)
                    {
                       ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
                    }
                    {
                       uint x_61 = (uint)0;
                       x_61 = reader.ReadUInt32();
                       obj.level = x_61;
                    }
                    continue;
                case 6:
                    if(obj == null)
                    {
                       ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
                    }
                    {
                       string x_61 = default(string);
                       x_61 = reader.ReadString();
                       // Field 6 follows the same null guard as field 4, so text keeps its earlier
                       // value unless a non-null string is read.
                       if((object)x_61 != null)
                       {
                          obj.text = x_61;
                       }
                    }
                    continue;
                case 7:
                    if(obj == null)
                    {
                       ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
                    }
                    // Hint switches a plain varint header to SignedVariant, so the following
                    // ReadInt32 undoes zigzag encoding. For example, a raw varint 1 decodes to -1
                    // and a raw 2 to 1, whereas without the hint 1 would stay 1. This matches how
                    // Write below emits its signed int fields.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.flower = reader.ReadInt32();
                    continue;
                case 8:
                    if(obj == null)
                    {
                       ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
                    }
                    // Field 8 needs the same hint as field 7. Without it every zigzag value would
                    // read back as a different number: an encoded -2 arrives as raw 3 and would be
                    // stored as 3.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.egg = reader.ReadInt32();
                    continue;
                case 9:
                    if(obj == null)
                    {
                       ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
                    }
                    {
                       uint x_66 = (uint)0;
                       x_66 = reader.ReadUInt32();
                       // uploading_time receives the raw unsigned value. No unit or range check is
                       // applied, so any 32-bit value is accepted as read.
                       obj.uploading_time = x_66;
                    }
                    continue;
                case 10:
                    if(obj == null)
                    {
                       ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
                    }
                    {
                       uint x_66 = (uint)0;
                       x_66 = reader.ReadUInt32();
                       obj.flower_time = x_66;
                    }
                    continue;
                case 11:
                    if(obj == null)
                    {
                       ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
                    }
                    {
                       uint x_66 = (uint)0;
                       x_66 = reader.ReadUInt32();
                       obj.send_star_count = x_66;
                    }
                    continue;
                default:
                    if(obj == null)
                    {
                       ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
                    }
                    // Any field number without a case is stored on obj by AppendExtensionData
                    // instead of being dropped, so it can be written out again later. obj is
                    // created first because the kept data needs an instance to live on.
                    reader.AppendExtensionData(obj);
                    continue;
            }
            // This check is reached once the loop ends. For an empty message with a null obj the
            // loop body never runs, so a default instance is created here and the caller never
            // receives null.
            if(obj == null)
            {
               ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_card_evaluate(), reader);
            }
            return obj;
        }
        /// <summary>
        /// Encodes obj's known properties, followed by its extension data. obj must be non-null
        /// because GetType is called on it first. A property equal to its default (0, false, null
        /// or empty string) produces no bytes at all, so an instance with nothing set writes only
        /// its extension data.
        /// </summary>
        static void Write(game.net.data.StoC.db_character obj, ProtoBuf.ProtoWriter writer)
        {
            // The runtime type must match exactly. An instance of a derived class makes
            // ThrowUnexpectedSubtype raise an exception, because only the fields declared for
            // db_character itself are handled here.
            if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character), ((object)obj).GetType());
            // Field 1 carries the 64-bit id. Because of the default check an id of 0 is omitted,
            // and a reader then leaves its own id unchanged, which is 0 on a new object.
            ulong prop1 = obj.id;
            if(prop1 != default(ulong))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
               // WriteUInt64 emits a varint, so ids up to 127 take a single byte, and larger ids
               // take more, up to ten bytes for the largest values.
               ProtoBuf.ProtoWriter.WriteUInt64(prop1, writer);
            }
            string prop2 = obj.name;
            // Both null and "" skip field 2, so a reader cannot tell the two apart; it just sees
            // no name field.
            if(prop2 != null && prop2 != "")
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
               // WriteString writes the UTF-8 byte length as a varint and then the bytes, so the
               // length counts encoded bytes, not characters.
               ProtoBuf.ProtoWriter.WriteString(prop2, writer);
            }
            uint prop3 = obj.register_time;
            if(prop3 != default(uint))
            {
               // Field numbers jump from 2 to 17, and from 21 onward they run without gaps up to
               // 106; numbers 3 to 16, 19 and 20 are never written here. These numbers are the
               // identifiers a reader matches on, so renumbering a property breaks compatibility
               // with data already encoded.
               ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop3, writer);
            }
            uint prop4 = obj.last_login;
            if(prop4 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop4, writer);
            }
            int prop5 = obj.level;
            if(prop5 != default(int))
            {
               // Signed int properties use SignedVariant, which zigzag-encodes the value so that
               // small negatives stay short. For example, -1 becomes 1 and fits in one byte,
               // whereas a plain varint of -1 takes ten bytes. Any reader must apply the matching
               // hint, as Read does for fields 7 and 8.
               ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop5, writer);
            }
            int prop6 = obj.gold;
            if(prop6 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop6, writer);
            }
            int prop7 = obj.gold_bind;
            if(prop7 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop7, writer);
            }
            int prop8 = obj.money;
            if(prop8 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop8, writer);
            }
            int prop9 = obj.friend_point;
            if(prop9 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop9, writer);
            }
            int prop10 = obj.exp;
            if(prop10 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop10, writer);
            }
            bool prop11 = obj.gm;
            if(prop11 != default(bool))
            {
               // Booleans go out as varints. Since false is the default, only true is ever
               // written, as the single byte 1 after the header.
               ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteBoolean(prop11, writer);
            }
            uint prop12 = obj.vip_level;
            if(prop12 != default(uint))
            {
               // Unsigned properties use a plain varint without zigzag, since they cannot be
               // negative; for example, 300 is written as two bytes.
               ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop12, writer);
            }
            int prop13 = obj.ap;
            if(prop13 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop13, writer);
            }
            int prop14 = obj.ap_max;
            if(prop14 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop14, writer);
            }
            int prop15 = obj.ap_fruit_shard;
            if(prop15 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop15, writer);
            }
            // As with every uint field, an ap_time of 0 is omitted, so a reader cannot distinguish
            // an unset time from an explicit 0.
            uint prop16 = obj.ap_time;
            if(prop16 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop16, writer);
            }
            int prop17 = obj.boss_ap;
            if(prop17 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop17, writer);
            }
            int prop18 = obj.boss_ap_fruit_shard;
            if(prop18 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop18, writer);
            }
            uint prop19 = obj.boss_ap_time;
            if(prop19 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop19, writer);
            }
            uint prop20 = obj.training_refresh_free;
            if(prop20 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop20, writer);
            }
            int prop21 = obj.rob;
            if(prop21 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop21, writer);
            }
            uint prop22 = obj.buddy_max;
            if(prop22 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop22, writer);
            }
            uint prop23 = obj.card_max;
            if(prop23 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop23, writer);
            }
            uint prop24 = obj.idcard_help;
            if(prop24 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop24, writer);
            }
            uint prop25 = obj.online_time;
            if(prop25 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop25, writer);
            }
            uint prop26 = obj.online_time_today;
            if(prop26 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop26, writer);
            }
            uint prop27 = obj.team;
            if(prop27 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop27, writer);
            }
            int prop28 = obj.card_shard;
            if(prop28 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop28, writer);
            }
            int prop29 = obj.jewel;
            if(prop29 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop29, writer);
            }
            int prop30 = obj.gold_ticket_shard;
            if(prop30 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop30, writer);
            }
            int prop31 = obj.silver_ticket_shard;
            if(prop31 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop31, writer);
            }
            int prop32 = obj.revival_fruit_shard;
            if(prop32 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop32, writer);
            }
            int prop33 = obj.training_refresh;
            if(prop33 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop33, writer);
            }
            uint prop34 = obj.leadership;
            if(prop34 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop34, writer);
            }
            uint prop35 = obj.tactic;
            if(prop35 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop35, writer);
            }
            uint prop36 = obj.adviser_count;
            if(prop36 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop36, writer);
            }
            int prop37 = obj.activity_coin;
            if(prop37 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop37, writer);
            }
            uint prop38 = obj.next_refresh_time;
            if(prop38 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop38, writer);
            }
            // Each block is independent. Reordering the blocks would change the byte order of the
            // output but not what a reader decodes, because field numbers, not positions, identify
            // the values.
            bool prop39 = obj.first_draw;
            if(prop39 != default(bool))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteBoolean(prop39, writer);
            }
            bool prop40 = obj.first_draw_ten;
            if(prop40 != default(bool))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteBoolean(prop40, writer);
            }
            int prop41 = obj.achievement_point;
            if(prop41 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop41, writer);
            }
            uint prop42 = obj.weapon_advanced_id;
            if(prop42 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop42, writer);
            }
            uint prop43 = obj.weapon_advanced_card_id;
            if(prop43 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop43, writer);
            }
            int prop44 = obj.arena_coin;
            if(prop44 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop44, writer);
            }
            int prop45 = obj.arena_refresh;
            if(prop45 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop45, writer);
            }
            int prop46 = obj.arena_challenge;
            if(prop46 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop46, writer);
            }
            uint prop47 = obj.mystery_shop_refresh_count;
            if(prop47 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop47, writer);
            }
            int prop48 = obj.daily_coin;
            if(prop48 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop48, writer);
            }
            uint prop49 = obj.mystery_shop_refresh_time;
            if(prop49 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(65, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop49, writer);
            }
            uint prop50 = obj.mystery_shop_refresh_item;
            if(prop50 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(66, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop50, writer);
            }
            uint prop51 = obj.last_ap_eat_time;
            if(prop51 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(67, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop51, writer);
            }
            bool prop52 = obj.adduser_first_draw;
            if(prop52 != default(bool))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(68, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteBoolean(prop52, writer);
            }
            bool prop53 = obj.adduser_friend_first_draw;
            if(prop53 != default(bool))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(69, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteBoolean(prop53, writer);
            }
            uint prop54 = obj.shard_shop_delivery_id;
            if(prop54 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(70, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop54, writer);
            }
            bool prop55 = obj.isdummy;
            if(prop55 != default(bool))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(71, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteBoolean(prop55, writer);
            }
            uint prop56 = obj.charge_first;
            if(prop56 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(72, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop56, writer);
            }
            uint prop57 = obj.charge_idcount;
            if(prop57 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(73, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop57, writer);
            }
            uint prop58 = obj.vip_time;
            if(prop58 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(74, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop58, writer);
            }
            uint prop59 = obj.vip_bonus;
            if(prop59 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(75, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop59, writer);
            }
            uint prop60 = obj.vip_bonus_daily;
            if(prop60 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(76, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop60, writer);
            }
            bool prop61 = obj.charge_first_bonus;
            if(prop61 != default(bool))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(77, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteBoolean(prop61, writer);
            }
            uint prop62 = obj.login_bonus;
            if(prop62 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(78, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop62, writer);
            }
            uint prop63 = obj.appreview_time;
            if(prop63 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(79, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop63, writer);
            }
            // Field numbers and wire types must stay in step with whatever decodes db_character.
            // If an int property here were switched from SignedVariant to Variant without changing
            // the reader, its negative values would read back wrong.
            int prop64 = obj.collection_score;
            if(prop64 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(80, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop64, writer);
            }
            int prop65 = obj.collection_card_count;
            if(prop65 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(81, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop65, writer);
            }
            int prop66 = obj.tournament_coin;
            if(prop66 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(82, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop66, writer);
            }
            int prop67 = obj.friend_point_limit;
            if(prop67 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(83, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop67, writer);
            }
            uint prop68 = obj.daily_arena_activity;
            if(prop68 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(84, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop68, writer);
            }
            uint prop69 = obj.daily_arena_bonus;
            if(prop69 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(85, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop69, writer);
            }
            int prop70 = obj.sweep_ap;
            if(prop70 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(86, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop70, writer);
            }
            uint prop71 = obj.sweep_ap_time;
            if(prop71 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(87, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop71, writer);
            }
            bool prop72 = obj.name_changed;
            if(prop72 != default(bool))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(88, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteBoolean(prop72, writer);
            }
            uint prop73 = obj.silvercard_time;
            if(prop73 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(89, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop73, writer);
            }
            uint prop74 = obj.gift_version;
            if(prop74 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(90, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop74, writer);
            }
            uint prop75 = obj.strategy_challenge;
            if(prop75 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(91, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop75, writer);
            }
            // boss_rush_ap under field 92 is a signed int, so a negative value is written like any
            // other non-zero value after zigzag encoding; for example, -3 goes out as raw 5.
            int prop76 = obj.boss_rush_ap;
            if(prop76 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(92, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop76, writer);
            }
            uint prop77 = obj.gold_mystery_shop_refresh_count;
            if(prop77 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(93, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop77, writer);
            }
            uint prop78 = obj.gold_mystery_shop_refresh_time;
            if(prop78 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(94, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop78, writer);
            }
            uint prop79 = obj.charge_time;
            if(prop79 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(95, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop79, writer);
            }
            // Field 96 is the second string property and follows the same rule as name: null and
            // empty both produce nothing.
            string prop80 = obj.intro;
            if(prop80 != null && prop80 != "")
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(96, ProtoBuf.WireType.String, writer);
               ProtoBuf.ProtoWriter.WriteString(prop80, writer);
            }
            uint prop81 = obj.idcard_show;
            if(prop81 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(97, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop81, writer);
            }
            // strategy_campaign_key is an int, so unlike the uint fields around it, it is
            // zigzag-encoded under field 98.
            int prop82 = obj.strategy_campaign_key;
            if(prop82 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(98, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop82, writer);
            }
            int prop83 = obj.recycle_coin;
            if(prop83 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(99, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop83, writer);
            }
            uint prop84 = obj.sevenday_bonus;
            if(prop84 != default(uint))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteUInt32(prop84, writer);
            }
            int prop85 = obj.gold_consume;
            if(prop85 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop85, writer);
            }
            int prop86 = obj.gold_bind_consume;
            if(prop86 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop86, writer);
            }
            bool prop87 = obj.first_weapon_draw;
            if(prop87 != default(bool))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteBoolean(prop87, writer);
            }
            bool prop88 = obj.first_weapon_draw_ten;
            if(prop88 != default(bool))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.Variant, writer);
               ProtoBuf.ProtoWriter.WriteBoolean(prop88, writer);
            }
            int prop89 = obj.honor_stive;
            if(prop89 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop89, writer);
            }
            // From field 16 up, every header takes two bytes, because a one-byte tag holds field
            // numbers only up to 15; field 106 here is no exception.
            int prop90 = obj.gold_dmm;
            if(prop90 != default(int))
            {
               ProtoBuf.ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.SignedVariant, writer);
               ProtoBuf.ProtoWriter.WriteInt32(prop90, writer);
            }
            // Writes back raw fields that an earlier read kept through AppendExtensionData, after
            // all the known fields. As a result, values this method has no block for survive a
            // read-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }

#pragma warning restore 1591
