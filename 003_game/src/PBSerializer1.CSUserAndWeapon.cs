public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a login request as protobuf fields 1 to 13 in ascending order, then any stored
    /// extension data. Fields 1 to 5 are always written, even when zero. Fields 6 and 7 are skipped
    /// only when null. Fields 8 to 13 skip their default, so a zero, false or empty value writes no
    /// bytes and a reader sees the field as absent.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSUserLogin_0xF002 obj, ProtoBuf.ProtoWriter writer)
    {
        // The field list below covers exactly this type, so an instance of a subclass would lose
        // its own members. Anything other than the exact type therefore throws before a single
        // byte is written.
        if (obj.GetType() != typeof(game.net.data.CtoS.CSUserLogin_0xF002)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSUserLogin_0xF002), obj.GetType());
        // Field 1 uses the varint wire type, so its tag byte is (1 << 3) | 0 = 8. A user id of 5
        // costs two bytes in total, while a large 64-bit id can take up to ten bytes for the value
        // alone.
        ulong userId = obj.userid; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt64(userId, writer);
        uint zoneId = obj.zoneid; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(zoneId, writer);
        uint serverId = obj.serverid; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(serverId, writer);
        uint timestamp = obj.timestamp; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(timestamp, writer);
        uint randNum = obj.randnum; ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(randNum, writer);
        // Hash and client type keep an empty string on the wire: "" still writes a header and a
        // zero length. Tempid and accname below drop it instead.
        string hash = obj.hash; if (hash != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(hash, writer); }
        string clientType = obj.client_type; if (clientType != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(clientType, writer); }
        // Zero counts as "not set" and is omitted. Because Read leaves absent fields untouched,
        // the receiving instance keeps whatever channel id it already held.
        uint channelId = obj.channel_id; if (channelId != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(channelId, writer);
        }
        // Same default rule as the channel id: a client version of 0 writes nothing.
        uint clientVersion = obj.client_version; if (clientVersion != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(clientVersion, writer);
        }
        // Only true is sent; false is represented by the field being missing.
        bool gmLogin = obj.gm_login; if (gmLogin)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(gmLogin, writer);
        }
        // Both null and "" are dropped here, so a reader cannot tell an empty temp id from an
        // absent one.
        string tempId = obj.tempid; if (tempId != null)
        {
            if (tempId != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(tempId, writer);
            }
        }
        uint ipAddr = obj.ip_addr; if (ipAddr != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(ipAddr, writer);
        }
        // Accname follows the tempid rule: it is written only when it is non-null and non-empty.
        string accName = obj.accname; if (accName != null)
        {
            if (accName != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(accName, writer);
            }
        }
        // Appends the fields that Read stored under numbers it did not recognise, after all known
        // fields. Unknown data received earlier therefore survives a decode and re-encode round
        // trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a login request, filling the passed instance or creating one when obj is null. Each
    /// recognised field overwrites its member, so a repeated field number keeps the last value.
    /// Members whose fields are absent keep their earlier value.
    /// </summary>
    private static game.net.data.CtoS.CSUserLogin_0xF002 Read(game.net.data.CtoS.CSUserLogin_0xF002 obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Field numbers are matched whatever order they arrive in, not only ascending.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The instance is created lazily on the first field and registered through
                // NoteObject before any member is set. Every branch repeats this check, so the
                // assignment that follows never sees null.
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                ulong userId = reader.ReadUInt64(); obj.userid = userId;
            }
            else if (num == 2)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint zoneId = reader.ReadUInt32(); obj.zoneid = zoneId;
            }
            else if (num == 3)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint serverId = reader.ReadUInt32(); obj.serverid = serverId;
            }
            else if (num == 4)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint timestamp = reader.ReadUInt32(); obj.timestamp = timestamp;
            }
            else if (num == 5)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint randNum = reader.ReadUInt32(); obj.randnum = randNum;
            }
            else if (num == 6)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                // Only a non-null result is assigned, so this branch never clears an existing
                // hash.
                string hash = reader.ReadString(); if (hash != null) obj.hash = hash;
            }
            else if (num == 7)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                string clientType = reader.ReadString(); if (clientType != null) obj.client_type = clientType;
            }
            else if (num == 8)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint channelId = reader.ReadUInt32(); obj.channel_id = channelId;
            }
            else if (num == 9)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint clientVersion = reader.ReadUInt32(); obj.client_version = clientVersion;
            }
            else if (num == 10)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                bool gmLogin = reader.ReadBoolean(); obj.gm_login = gmLogin;
            }
            else if (num == 11)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                string tempId = reader.ReadString(); if (tempId != null) obj.tempid = tempId;
            }
            else if (num == 12)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint ipAddr = reader.ReadUInt32(); obj.ip_addr = ipAddr;
            }
            else if (num == 13)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                string accName = reader.ReadString(); if (accName != null) obj.accname = accName;
            }
            else
            {
                // Unrecognised field numbers are not discarded but stored on the object as
                // extension data, which Write re-emits through AppendExtensionData.
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                reader.AppendExtensionData(obj);
            }
        }
        // A message with no fields at all still yields a new instance rather than null, so callers
        // always get a non-null result.
        if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogin_0xF002(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
        return obj;
    }

    /// <summary>
    /// The logout request declares no fields of its own. Encoding it writes only extension data, so
    /// a fresh instance produces an empty message.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSUserLogout_0xFFFF obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSUserLogout_0xFFFF)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSUserLogout_0xFFFF), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// With no declared fields, every header read here goes to the extension store; the loop body
    /// has no field-number test at all.
    /// </summary>
    private static game.net.data.CtoS.CSUserLogout_0xFFFF Read(game.net.data.CtoS.CSUserLogout_0xFFFF obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // Each field is still consumed, so the reader ends positioned after the whole message even
        // though nothing is mapped to members.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogout_0xFFFF(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserLogout_0xFFFF(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
        return obj;
    }

    /// <summary>
    /// Writes the token request. The channel id in field 1 is always written, even when zero; the
    /// token string in field 2 only when it is non-null.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSUserToken_0xF011 obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSUserToken_0xF011)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSUserToken_0xF011), obj.GetType());
        uint channelId = obj.channel_id; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(channelId, writer);
        string token = obj.token; if (token != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(token, writer); }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above: field 1 goes to channel_id, field 2 to token, and anything else is
    /// kept as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSUserToken_0xF011 Read(game.net.data.CtoS.CSUserToken_0xF011 obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserToken_0xF011(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint channelId = reader.ReadUInt32(); obj.channel_id = channelId;
            }
            else if (num == 2)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserToken_0xF011(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                string token = reader.ReadString(); if (token != null) obj.token = token;
            }
            else
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserToken_0xF011(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) { var _tmp = new game.net.data.CtoS.CSUserToken_0xF011(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
        return obj;
    }

    /// <summary>
    /// Encodes a weapon exchange request. Scalar fields 1, 3 and 4 are always written, and
    /// materials go out as repeated field 2. Wire order follows the field numbers, with the list
    /// between the scalars.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSWeaponActivityExchange_0x22E obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSWeaponActivityExchange_0x22E)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSWeaponActivityExchange_0x22E), obj.GetType());
        uint weaponId = obj.weapon_id; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(weaponId, writer);
        // A null list writes nothing and so does an empty one, so the two cannot be told apart
        // after decoding.
        System.Collections.Generic.List<game.net.data.CtoS.Material> materials = obj.materials; if (materials != null)
        {
            // The list's struct enumerator is used directly and disposed in finally. Changing the
            // list while it is being written makes MoveNext throw.
            System.Collections.Generic.List<game.net.data.CtoS.Material>.Enumerator enumerator = materials.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.CtoS.Material item = enumerator.Current;
                    {
                        // Each material becomes its own field-2 entry with wire type String, tag
                        // (2 << 3) | 2 = 18, followed by a length-prefixed nested message.
                        // StartSubItem opens that block, and EndSubItem must close it with the
                        // same token after the nested Write, so the prefix covers exactly that
                        // material's bytes.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        // Overload resolution sends this to the Material Write, keeping the nested
                        // message's encoding in its own method.
                        Write(item, writer); ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // The scalars after the list are also unconditional, so zero activity ids still go on the
        // wire.
        uint activityId = obj.activity_id; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(activityId, writer);
        uint activityPageId = obj.activity_page_id; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(activityPageId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a weapon exchange request. Fields 1, 3 and 4 overwrite scalars, field 2 is read as a
    /// run of nested materials, and other numbers go to extension data.
    /// </summary>
    private static game.net.data.CtoS.CSWeaponActivityExchange_0x22E Read(game.net.data.CtoS.CSWeaponActivityExchange_0x22E obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponActivityExchange_0x22E(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint weaponId = reader.ReadUInt32(); obj.weapon_id = weaponId;
            }
            else if (num == 2)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponActivityExchange_0x22E(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                System.Collections.Generic.List<game.net.data.CtoS.Material> materials = obj.materials; if (materials == null) materials = new System.Collections.Generic.List<game.net.data.CtoS.Material>();
                // The field number is captured so the do-while can consume consecutive entries
                // with that number in one pass. For three materials written back to back the loop
                // runs three times. TryReadFieldHeader stops at a header with a different number
                // and leaves it for the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    // Each element is bracketed by StartSubItem and EndSubItem, which confine the
                    // nested Read to that element's length. The nested Read then stops at the
                    // element's end instead of consuming the outer message.
                    System.Collections.Generic.List<game.net.data.CtoS.Material> list = materials; ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The null cast selects the Material overload of Read.
                    game.net.data.CtoS.Material material = Read((game.net.data.CtoS.Material)null, reader); ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    list.Add(material);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (num == 3)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponActivityExchange_0x22E(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint activityId = reader.ReadUInt32(); obj.activity_id = activityId;
            }
            else if (num == 4)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponActivityExchange_0x22E(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint activityPageId = reader.ReadUInt32(); obj.activity_page_id = activityPageId;
            }
            else
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponActivityExchange_0x22E(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponActivityExchange_0x22E(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
        return obj;
    }

    /// <summary>
    /// Encodes a weapon advance request. Card id, money, advanced card id and the bool in field 5
    /// are always written, including zero and false. The materials in dog_food_id go out as
    /// repeated nested messages under field 3.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSWeaponAdcanced_0x213 obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSWeaponAdcanced_0x213)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSWeaponAdcanced_0x213), obj.GetType());
        uint cardId = obj.card_id; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(cardId, writer);
        uint money = obj.money; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(money, writer);
        System.Collections.Generic.List<game.net.data.CtoS.Material> dogFood = obj.dog_food_id; if (dogFood != null)
        {
            System.Collections.Generic.List<game.net.data.CtoS.Material>.Enumerator enumerator = dogFood.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.CtoS.Material item = enumerator.Current;
                    {
                        // Same nested layout as the exchange request, only under field 3, so the
                        // tag byte is (3 << 3) | 2 = 26.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer); ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        uint advancedCardId = obj.advanced_card_id; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(advancedCardId, writer);
        bool isBaptize = obj.isbaptize; ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(isBaptize, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes the advance request with the same layout as Write; field 3 is read as a run of
    /// nested Material messages.
    /// </summary>
    private static game.net.data.CtoS.CSWeaponAdcanced_0x213 Read(game.net.data.CtoS.CSWeaponAdcanced_0x213 obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponAdcanced_0x213(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint cardId = reader.ReadUInt32(); obj.card_id = cardId;
            }
            else if (num == 2)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponAdcanced_0x213(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint money = reader.ReadUInt32(); obj.money = money;
            }
            else if (num == 3)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponAdcanced_0x213(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                System.Collections.Generic.List<game.net.data.CtoS.Material> dogFood = obj.dog_food_id; if (dogFood == null) dogFood = new System.Collections.Generic.List<game.net.data.CtoS.Material>();
                // Consecutive field-3 entries are consumed in one inner loop. A field-3 entry that
                // appears again after some other field starts a fresh pass through this branch.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<game.net.data.CtoS.Material> list = dogFood; ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.CtoS.Material material = Read((game.net.data.CtoS.Material)null, reader); ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    list.Add(material);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (num == 4)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponAdcanced_0x213(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint advancedCardId = reader.ReadUInt32(); obj.advanced_card_id = advancedCardId;
            }
            else if (num == 5)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponAdcanced_0x213(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                bool isBaptize = reader.ReadBoolean(); obj.isbaptize = isBaptize;
            }
            else
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponAdcanced_0x213(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponAdcanced_0x213(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
        return obj;
    }

    /// <summary>
    /// Encodes the final selection as two always-written varint fields: card id, then the bool in
    /// field 2, which is sent even when false.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSWeaponFinalSelect_0x214 obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSWeaponFinalSelect_0x214)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSWeaponFinalSelect_0x214), obj.GetType());
        uint cardId = obj.card_id; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(cardId, writer);
        bool isSaveOriginal = obj.is_save_original; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(isSaveOriginal, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes the final selection. The last value wins for each field, and unknown fields go to
    /// extension data.
    /// </summary>
    private static game.net.data.CtoS.CSWeaponFinalSelect_0x214 Read(game.net.data.CtoS.CSWeaponFinalSelect_0x214 obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponFinalSelect_0x214(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint cardId = reader.ReadUInt32(); obj.card_id = cardId;
            }
            else if (num == 2)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponFinalSelect_0x214(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                bool isSaveOriginal = reader.ReadBoolean(); obj.is_save_original = isSaveOriginal;
            }
            else
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponFinalSelect_0x214(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponFinalSelect_0x214(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
        return obj;
    }

    /// <summary>
    /// Encodes a weapon intensify request. Field 1 and money in field 3 are always written. The id
    /// list goes out unpacked, one varint entry per id under field 2, and idcard_owner in field 4
    /// is omitted when zero.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSWeaponIntensify_0x208 obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSWeaponIntensify_0x208)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSWeaponIntensify_0x208), obj.GetType());
        uint idCard = obj.idcard; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(idCard, writer);
        System.Collections.Generic.List<uint> dogFoodIds = obj.dog_food_id; if (dogFoodIds != null)
        {
            System.Collections.Generic.List<uint>.Enumerator enumerator = dogFoodIds.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    uint item = enumerator.Current;
                    {
                        // In the unpacked layout each id repeats the tag 16 = (2 << 3) | 0. Ids
                        // [7, 300] become tag, one byte for 7, tag, two bytes for 300: five bytes
                        // in total.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        uint money = obj.money; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(money, writer);
        uint idCardOwner = obj.idcard_owner; if (idCardOwner != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(idCardOwner, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes the intensify request. Field 2 accepts both the unpacked form that Write produces
    /// and the packed form.
    /// </summary>
    private static game.net.data.CtoS.CSWeaponIntensify_0x208 Read(game.net.data.CtoS.CSWeaponIntensify_0x208 obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponIntensify_0x208(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint idCard = reader.ReadUInt32(); obj.idcard = idCard;
            }
            else if (num == 2)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponIntensify_0x208(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                System.Collections.Generic.List<uint> dogFoodIds = obj.dog_food_id; if (dogFoodIds == null) dogFoodIds = new System.Collections.Generic.List<uint>();
                // The wire type tells the two encodings apart. A varint header carries one id per
                // header; String means a single length-delimited block of varints.
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    // Unpacked case: consecutive field-2 varints are read in one pass, which stops
                    // at the first header with a different number.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        dogFoodIds.Add(reader.ReadUInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Packed case: ids [7, 300] arrive as tag 18, length 3, then three varint
                    // bytes. HasSubValue stays true until those 3 bytes are consumed, so two ids
                    // are read before EndSubItem closes the block.
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        dogFoodIds.Add(reader.ReadUInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                }
            }
            else if (num == 3)
            {
                // Money is assigned as read, so a zero value sent by Write overwrites any earlier
                // amount.
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponIntensify_0x208(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                uint money = reader.ReadUInt32(); obj.money = money;
            }
            else if (num == 4)
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponIntensify_0x208(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                // Field 4 only arrives when the sender's owner id was non-zero; otherwise
                // idcard_owner keeps its previous value.
                uint idCardOwner = reader.ReadUInt32(); obj.idcard_owner = idCardOwner;
            }
            else
            {
                if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponIntensify_0x208(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) { var _tmp = new game.net.data.CtoS.CSWeaponIntensify_0x208(); ProtoBuf.ProtoReader.NoteObject(_tmp, reader); obj = _tmp; }
        return obj;
    }
}
