public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads five fields. result, id, gem_id and money are unsigned varints at fields 1, 2, 3 and
    /// 5, and gem_food_id is a repeated list at field 4. Any other field number is kept as
    /// extension data.
    /// </summary>
    private static game.net.data.StoC.SCGemAdvanced_0x23F Read(game.net.data.StoC.SCGemAdvanced_0x23F instance, ProtoBuf.ProtoReader r)
    {
        int field;
        // Fields are handled in whatever order they arrive, so money at field 5 may come before or
        // after the list.
        while ((field = r.ReadFieldHeader()) > 0)
        {
            {
                uint value;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        // Creates and registers the instance on the first field when the caller
                        // passed null.
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGemAdvanced_0x23F(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCGemAdvanced_0x23F message = instance;
                    message.result = value;
                }
                else if (field == 2)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGemAdvanced_0x23F(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCGemAdvanced_0x23F message = instance;
                    message.id = value;
                }
                else if (field == 3)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGemAdvanced_0x23F(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCGemAdvanced_0x23F message = instance;
                    message.gem_id = value;
                }
                else if (field == 4)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGemAdvanced_0x23F(), r);
                    }
                    // Entries are appended to the existing gem_food_id list, or to a newly created
                    // list when it is null.
                    System.Collections.Generic.List<uint> values = instance.gem_food_id;
                    if (values == null)
                    {
                        values = new System.Collections.Generic.List<uint>();
                    }
                    // The wire type distinguishes the unpacked encoding, with a header before each
                    // value, from the packed one, a single length-delimited block of varints.
                    if (r.WireType != ProtoBuf.WireType.String)
                    {
                        // TryReadFieldHeader advances only when the next header is field 4 again.
                        // For example, three consecutive field 4 entries holding 10, 11 and 12 add
                        // three values in one pass.
                        int listField = r.FieldNumber;
                        do
                        {
                            values.Add(r.ReadUInt32());
                        }
                        while (r.TryReadFieldHeader(listField));
                    }
                    else
                    {
                        // In the packed block, HasSubValue turns false once the block's length is
                        // used up, which ends the inner loop before EndSubItem.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(r);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, r))
                        {
                            values.Add(r.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, r);
                    }
                }
                else if (field == 5)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGemAdvanced_0x23F(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCGemAdvanced_0x23F message = instance;
                    message.money = value;
                }
                else
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGemAdvanced_0x23F(), r);
                    }
                    // Unknown fields are kept as extension data.
                    r.AppendExtensionData((ProtoBuf.IExtensible)instance);
                }
            }
        }
        // Returns a default message for an empty payload.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGemAdvanced_0x23F(), r);
        }
        return instance;
    }
}
