/*
 * Reads and writes protocol buffer messages for a set of server-to-client data types, such as
 * weapon results, shop items and tournament opponents, by calling protobuf-net's ProtoReader and
 * ProtoWriter directly from a TypeModel subclass. Each Write first rejects any runtime type other
 * than the exact declared one. It then emits the known fields in ascending field-number order,
 * hands each nested message to the Write overload for its type between StartSubItem and
 * EndSubItem, and ends by appending the unknown fields kept in extension data. Each Read loops
 * over field headers until the reader reports the end of the current message or sub-item. It
 * creates and registers the instance lazily, merges nested messages into the child objects that
 * already exist, and stores unrecognised fields as extension data, so they survive a read followed
 * by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a caller-supplied SCWeaponFinalSelect_0x214 in place, or builds a new one when the
    /// argument is null. Fields 1 to 5 are read as unsigned varints and field 6 as a boolean. Every
    /// path that returns goes through an instance == null check first, so the result is never null,
    /// even for an empty payload.
    /// </summary>
    private static global::game.net.data.StoC.SCWeaponFinalSelect_0x214 Read(game.net.data.StoC.SCWeaponFinalSelect_0x214 instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or at the boundary of the enclosing
        // sub-item, which ends the loop. If a scalar field number appears twice in the stream, the
        // later value overwrites the earlier one.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created on the first field actually seen rather than before
                    // the loop, and NoteObject registers it with the reader at once. Every case
                    // repeats this check because any field number can come first.
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponFinalSelect_0x214();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.result = reader.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponFinalSelect_0x214();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.idcard = reader.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponFinalSelect_0x214();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.weapon_id = reader.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponFinalSelect_0x214();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.level = reader.ReadUInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponFinalSelect_0x214();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.exp = reader.ReadUInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponFinalSelect_0x214();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.isoriginal = reader.ReadBoolean();
                    continue;
                // Unknown field numbers are not discarded. AppendExtensionData copies them into
                // the instance's extension data, and the matching Write replays them with
                // ProtoWriter.AppendExtensionData, so fields this code does not model survive a
                // round trip.
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponFinalSelect_0x214();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // Only reached with a null instance when the message held no fields at all, for example a
        // zero-length payload. An empty, registered instance is still returned so that callers
        // never receive null.
        if (instance == null)
        {
            instance = new game.net.data.StoC.SCWeaponFinalSelect_0x214();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes SCWeaponIntensify_0x208 as fields 1 to 6. The scalar uint fields are emitted even
    /// when they are zero, so a result of 0 still puts a header and a one-byte varint on the wire.
    /// </summary>
    private static void Write(game.net.data.StoC.SCWeaponIntensify_0x208 instance, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type is accepted. A subclass instance goes to
        // ThrowUnexpectedSubtype rather than being written as its base type with its extra members
        // dropped.
        if (instance.GetType() != typeof(game.net.data.StoC.SCWeaponIntensify_0x208))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWeaponIntensify_0x208), instance.GetType());
        }
        uint result = instance.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        uint idcard = instance.idcard;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idcard, writer);
        uint sub_money = instance.sub_money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(sub_money, writer);
        // The repeated field 4 is written unpacked, with one header for each element. For example,
        // the list {7, 9} becomes header 4, 7, header 4, 9. A null list writes nothing, which a
        // reader cannot tell apart from an empty list.
        List<uint> dog_food_id = instance.dog_food_id;
        List<uint> list;
        if (dog_food_id != null)
        {
            list = dog_food_id;
            foreach (uint num in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            }
        }
        // Fields 5 and 6 follow the list, which keeps the output in ascending field-number order.
        uint level = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
        uint excessExp = instance.excessExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(excessExp, writer);
        // Known fields come first, then any unknown fields captured by an earlier Read into this
        // instance's extension data.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads SCWeaponIntensify_0x208 with the same lazy creation and extension handling as the
    /// other Read overloads. Field 4 is its only repeated field, and it accepts both the packed and
    /// the unpacked encoding.
    /// </summary>
    private static global::game.net.data.StoC.SCWeaponIntensify_0x208 Read(game.net.data.StoC.SCWeaponIntensify_0x208 instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponIntensify_0x208();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.result = reader.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponIntensify_0x208();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.idcard = reader.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponIntensify_0x208();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.sub_money = reader.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponIntensify_0x208();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The code starts from the list the instance already holds, when there is one,
                    // so decoded elements are added after any existing ones rather than replacing
                    // them.
                    List<uint> list = instance.dog_food_id;
                    if (list == null)
                    {
                        list = new List<uint>();
                    }
                    // Any wire type other than length-delimited is taken to mean unpacked varints,
                    // one header per element. WireType.String means a packed block: a single
                    // length prefix followed by back-to-back varints.
                    if (reader.WireType != WireType.String)
                    {
                        // The field number is saved so that TryReadFieldHeader consumes the next
                        // header only when it repeats field 4. A different field number is left
                        // for the outer loop. For example, with headers 4, 4, 5, two values are
                        // added and the loop then handles field 5.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadUInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // The packed block is opened as a sub-item. HasSubValue stays true until
                        // the block's length is used up, and EndSubItem closes the block before
                        // the outer loop reads the next header.
                        ProtoBuf.SubItemToken sub_val = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(sub_val, reader);
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponIntensify_0x208();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.level = reader.ReadUInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponIntensify_0x208();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.excessExp = reader.ReadUInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponIntensify_0x208();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.SCWeaponIntensify_0x208();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes SCWeaponStarUp_0x244: three uint varints, an optional nested Materials message as
    /// field 4, an unpacked uint list as field 5, and an optional nested weapon message as field 6.
    /// </summary>
    private static void Write(game.net.data.StoC.SCWeaponStarUp_0x244 instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCWeaponStarUp_0x244))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWeaponStarUp_0x244), instance.GetType());
        }
        #region "field"
        uint result = instance.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(result, writer);

        uint idcard = instance.idcard;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idcard, writer);

        uint sub_money = instance.sub_money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(sub_money, writer);

        // A nested message is written length-delimited. StartSubItem and EndSubItem bracket its
        // body so that the length prefix can be written, and the Materials overload of Write
        // produces the body. When materials is null, the whole field, header included, is left
        // out.
        game.net.data.StoC.Materials materials = instance.materials;
        if (materials != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(materials, writer);
            Write(materials, writer);
            ProtoBuf.ProtoWriter.EndSubItem(value, writer);
        }


        // The same unpacked list layout as in the intensify message, except under field 5.
        List<uint> dog_food_id = instance.dog_food_id;
        List<uint> list;
        if (dog_food_id != null)
        {
            list = dog_food_id;
            foreach (uint num in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            }
        }

        // Uses the same bracketed sub-message pattern as field 4, with the db_character_weapon
        // overload of Write producing the body.
        game.net.data.StoC.db_character_weapon weapon = instance.weapon;
        if (weapon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(weapon, writer);
            Write(weapon, writer);
            ProtoBuf.ProtoWriter.EndSubItem(value, writer);
        }
        #endregion
        // Any extension data is appended after field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);

    }
    /// <summary>
    /// Reads SCWeaponStarUp_0x244. Fields 4 and 6 are nested messages read inside their own
    /// sub-items, and field 5 accepts a packed or an unpacked uint list.
    /// </summary>
    private static global::game.net.data.StoC.SCWeaponStarUp_0x244 Read(game.net.data.StoC.SCWeaponStarUp_0x244 instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponStarUp_0x244();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.result = reader.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponStarUp_0x244();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.idcard = reader.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponStarUp_0x244();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.sub_money = reader.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponStarUp_0x244();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Reading inside a sub-item bounds the nested Read, so its own ReadFieldHeader
                    // loop stops at the block's end instead of running into this message's later
                    // fields. Passing instance.materials lets the nested Read merge into an
                    // existing object.
                    ProtoBuf.SubItemToken value = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Materials materials = Read(instance.materials, reader);
                    ProtoBuf.ProtoReader.EndSubItem(value, reader);
                    game.net.data.StoC.Materials materials2 = materials;
                    // A non-null result replaces the current materials; a null result leaves the
                    // current value unchanged.
                    if (materials2 != null)
                    {
                        instance.materials = materials2;
                    }
                    continue;
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.SCWeaponStarUp_0x244();
                            ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        // As in the intensify message, new elements are added after those already
                        // in the list.
                        List<uint> list = instance.dog_food_id;
                        if (list == null)
                        {
                            list = new List<uint>();
                        }
                        // Non-length-delimited means one header per element; TryReadFieldHeader
                        // keeps consuming values while the next header is still field 5.
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadUInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Packed form: all varints sit inside one length-prefixed block, read
                            // until HasSubValue reports that the block is used up.
                            ProtoBuf.SubItemToken sub_val = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                list.Add(reader.ReadUInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(sub_val, reader);
                        }

                        continue;
                        
                    }
                case 6:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponStarUp_0x244();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The weapon sub-message is read with the same bracketing, merging into
                    // instance.weapon when one is already set.
                    ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.db_character_weapon character_weapon = Read(instance.weapon, reader);
                    ProtoBuf.ProtoReader.EndSubItem(value2, reader);
                    game.net.data.StoC.db_character_weapon character_weapon2 = character_weapon;
                    if (character_weapon2 != null)
                    {
                        instance.weapon = character_weapon2;
                    }
                    continue;
                // Unknown fields are stored in extension data, as in the other Read overloads.
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.SCWeaponStarUp_0x244();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.SCWeaponStarUp_0x244();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes ShopItem. Unlike the weapon messages, is_got, got_count and buy_limit are left out
    /// when they hold false or 0, while shopItem_id and price are always written. The two nested
    /// Treasure messages are written only when they are non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.ShopItem instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.ShopItem))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.ShopItem), instance.GetType());
        }
        game.net.data.StoC.Treasure shop_item = instance.shop_item;
        if (shop_item != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(shop_item, writer);
            Write(shop_item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(value, writer);
        }
        bool is_got = instance.is_got;
        // A false flag writes nothing. For example, is_got false, got_count 0 and buy_limit 5 put
        // only field 4 of these three on the wire.
        if (is_got)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(is_got, writer);
        }
        uint got_count = instance.got_count;
        if (got_count != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(got_count, writer);
        }
        // buy_limit and price are signed values written with plain Variant rather than
        // SignedVariant. A negative value such as -1 is therefore sign-extended to a ten-byte
        // varint, and Read decodes it correctly only because it also calls ReadInt32 without a
        // SignedVariant hint.
        int buy_limit = instance.buy_limit;
        if (buy_limit != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(buy_limit, writer);
        }
        uint shopItem_id = instance.shopItem_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(shopItem_id, writer);
        int price = instance.price;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(price, writer);
        // cost is the second nested Treasure. It is written as field 7, after all the scalar
        // fields.
        game.net.data.StoC.Treasure cost = instance.cost;
        if (cost != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoWriter.StartSubItem(cost, writer);
            Write(cost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(value2, writer);
        }
        // Extension data goes last, after field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads ShopItem. The nested Treasure messages in fields 1 and 7 are merged into the existing
    /// shop_item and cost objects, and the scalars are assigned directly.
    /// </summary>
    private static global::game.net.data.StoC.ShopItem Read(game.net.data.StoC.ShopItem instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.ShopItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The sub-item bounds the Treasure Read to this field's length prefix, so the
                    // nested loop ends at the block boundary.
                    ProtoBuf.SubItemToken value = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Treasure shop_item = Read(instance.shop_item, reader);
                    ProtoBuf.ProtoReader.EndSubItem(value, reader);
                    game.net.data.StoC.Treasure treasure = shop_item;
                    if (treasure != null)
                    {
                        instance.shop_item = treasure;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.ShopItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Fields that Write left out because they were at their default never appear
                    // here. They keep whatever the instance already held, which is the default
                    // when this method created the instance.
                    instance.is_got = reader.ReadBoolean();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.ShopItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.got_count = reader.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.ShopItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Read without a hint, to match the plain Variant encoding that Write uses for
                    // this signed field.
                    instance.buy_limit = reader.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.ShopItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.shopItem_id = reader.ReadUInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.ShopItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.price = reader.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.ShopItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Same merge-into-existing pattern as field 1, targeting instance.cost.
                    ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Treasure cost = Read(instance.cost, reader);
                    ProtoBuf.ProtoReader.EndSubItem(value2, reader);
                    game.net.data.StoC.Treasure treasure2 = cost;
                    if (treasure2 != null)
                    {
                        instance.cost = treasure2;
                    }
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.ShopItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.ShopItem();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes TournamentCard. Both uint fields are always written, even when they are zero,
    /// followed by any extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.TournamentCard instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.TournamentCard))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TournamentCard), instance.GetType());
        }
        uint idcard_template = instance.idcard_template;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idcard_template, writer);
        uint level = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads TournamentCard's two uint fields. Any other field number goes to extension data.
    /// </summary>
    private static global::game.net.data.StoC.TournamentCard Read(game.net.data.StoC.TournamentCard instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.TournamentCard();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.idcard_template = reader.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.TournamentCard();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.level = reader.ReadUInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.TournamentCard();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.TournamentCard();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes TournamentOpponent. id is a 64-bit varint, name is written only when non-null, index
    /// and level are zigzag-encoded signed values, power is a plain uint, and card is an optional
    /// nested message.
    /// </summary>
    private static void Write(game.net.data.StoC.TournamentOpponent instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.TournamentOpponent))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TournamentOpponent), instance.GetType());
        }
        ulong id = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt64(id, writer);
        // A null name produces no field 2 at all, while an empty string still writes a header with
        // a zero length.
        string name = instance.name;
        if (name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        // SignedVariant selects zigzag encoding, so 0, -1, 1 and -2 go on the wire as 0, 1, 2 and
        // 3. Small negative values therefore stay one byte long instead of ten. Read must apply
        // the same encoding to fields 3 and 5.
        int index = instance.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(index, writer);
        uint power = instance.power;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(power, writer);
        int level = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        // The card goes out as a length-delimited sub-message through the TournamentCard Write
        // above.
        game.net.data.StoC.TournamentCard card = instance.card;
        if (card != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(card, writer);
            Write(card, writer);
            ProtoBuf.ProtoWriter.EndSubItem(value, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads TournamentOpponent. Fields 3 and 5 need a zigzag hint before they are read, and field
    /// 6 merges into any existing card.
    /// </summary>
    private static global::game.net.data.StoC.TournamentOpponent Read(game.net.data.StoC.TournamentOpponent instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.TournamentOpponent();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.id = reader.ReadUInt64();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.TournamentOpponent();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The name is replaced only when the reader returns a string; otherwise the
                    // current value stays.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        instance.name = text;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.TournamentOpponent();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The hint makes ReadInt32 undo the zigzag encoding that Write applied.
                    // Without it, an index of -1, sent as the varint 1, would be read back as 1.
                    reader.Hint(WireType.SignedVariant);
                    instance.index = reader.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.TournamentOpponent();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.power = reader.ReadUInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.TournamentOpponent();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The same zigzag hint for level, which Write also sends as SignedVariant.
                    reader.Hint(WireType.SignedVariant);
                    instance.level = reader.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.TournamentOpponent();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The nested TournamentCard is read inside its own sub-item. A non-null result
                    // is stored as the card.
                    ProtoBuf.SubItemToken value = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.TournamentCard tournamentCard = Read(instance.card, reader);
                    ProtoBuf.ProtoReader.EndSubItem(value, reader);
                    game.net.data.StoC.TournamentCard tournamentCard2 = tournamentCard;
                    if (tournamentCard2 != null)
                    {
                        instance.card = tournamentCard2;
                    }
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.TournamentOpponent();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.TournamentOpponent();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes TournamentOpponents as a sequence of field-1 entries, one for each list element in
    /// list order. A null list writes only the extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.TournamentOpponents instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.TournamentOpponents))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TournamentOpponents), instance.GetType());
        }
        List<game.net.data.StoC.TournamentOpponent> opponents = instance.opponents;
        List<game.net.data.StoC.TournamentOpponent> list;
        if (opponents != null)
        {
            list = opponents;
            // Each opponent becomes its own length-prefixed entry, produced by the
            // TournamentOpponent Write above. For example, three opponents give three field-1
            // entries, and a reader rebuilds them in the same order.
            foreach (game.net.data.StoC.TournamentOpponent tournamentOpponent in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(tournamentOpponent, writer);
                Write(tournamentOpponent, writer);
                ProtoBuf.ProtoWriter.EndSubItem(value, writer);
            }
        }
        // Extension data is appended after the last opponent entry.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
}
