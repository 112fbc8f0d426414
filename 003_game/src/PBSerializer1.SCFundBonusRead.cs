public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads result at field 1, a repeated unsigned level list at field 2 and a nested Treasures
    /// message at field 3. All other fields go to extension data.
    /// </summary>
    private static game.net.data.StoC.SCFundBonus_0x193 Read(game.net.data.StoC.SCFundBonus_0x193 instance, ProtoBuf.ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFundBonus_0x193(), r);
                }
                uint value = r.ReadUInt32();
                game.net.data.StoC.SCFundBonus_0x193 message = instance;
                message.result = value;
            }
            else if (field == 2)
            {
                if (instance == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFundBonus_0x193(), r);
                }
                // Values go into the existing level list, or into a newly created list when level
                // is null.
                System.Collections.Generic.List<uint> values = instance.level;
                if (values == null)
                {
                    values = new System.Collections.Generic.List<uint>();
                }
                // A repeated uint may arrive unpacked, as one varint per field header, or packed
                // as a single length-delimited block. The wire type tells which.
                if (r.WireType != ProtoBuf.WireType.String)
                {
                    // In the unpacked form, TryReadFieldHeader consumes the next header only if it
                    // repeats the same field number, so a run of three field 2 entries is read in
                    // one pass. For example, values 5, 7 and 9 add three entries.
                    int listField = r.FieldNumber;
                    do
                    {
                        values.Add(r.ReadUInt32());
                    }
                    while (r.TryReadFieldHeader(listField));
                }
                else
                {
                    // In the packed form, the block is opened as a sub-item and varints are read
                    // until HasSubValue reports its end; EndSubItem then closes it with the same
                    // token.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(r);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, r))
                    {
                        values.Add(r.ReadUInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, r);
                }
            }
            else
            {
                if (field == 3)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFundBonus_0x193(), r);
                    }
                    // Passing the existing bonuses lets repeated field 3 entries merge into one
                    // Treasures object.
                    game.net.data.StoC.Treasures bonuses = instance.bonuses;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(r);
                    game.net.data.StoC.Treasures dataType = Read(bonuses, r);
                    ProtoBuf.ProtoReader.EndSubItem(token, r);
                    var treasures = dataType;
                    // bonuses is replaced only when the nested read returns an object.
                    if (treasures != null)
                    {
                        instance.bonuses = treasures;
                    }
                    continue;
                }
                if (instance == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFundBonus_0x193(), r);
                }
                // Unknown fields are retained as extension data.
                r.AppendExtensionData((ProtoBuf.IExtensible)instance);
            }
        }
        // Returns a default message for an empty payload.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFundBonus_0x193(), r);
        }
        return instance;
    }
}
