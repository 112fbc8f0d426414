public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads result at field 1, the repeated idgem list at field 2 and money at field 3, and sends
    /// other fields to extension data. The instance is created on demand when null is passed.
    /// </summary>
    private static game.net.data.StoC.SCGemDisassembly_0x242 Read(game.net.data.StoC.SCGemDisassembly_0x242 instance, ProtoBuf.ProtoReader r)
    {
        int field;
        // The loop ends when ReadFieldHeader returns 0; a repeated scalar field keeps its last
        // value.
        while ((field = r.ReadFieldHeader()) > 0)
        {
            {
                uint value;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGemDisassembly_0x242(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCGemDisassembly_0x242 message = instance;
                    message.result = value;
                }
                else if (field == 2)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGemDisassembly_0x242(), r);
                    }
                    // Values are appended to the existing idgem list, or to a newly created list
                    // when idgem is null.
                    System.Collections.Generic.List<uint> values = instance.idgem;
                    if (values == null)
                    {
                        values = new System.Collections.Generic.List<uint>();
                    }
                    // A non-string wire type means unpacked values, each preceded by its own field
                    // 2 header. A string wire type means one packed block.
                    if (r.WireType != ProtoBuf.WireType.String)
                    {
                        // For example, headers 2, 2, 3 read two idgem values here and leave field
                        // 3 for the next loop pass, because TryReadFieldHeader only consumes a
                        // matching header.
                        int listField = r.FieldNumber;
                        do
                        {
                            values.Add(r.ReadUInt32());
                        }
                        while (r.TryReadFieldHeader(listField));
                    }
                    else
                    {
                        // In the packed form, varints are read until the block's length is
                        // exhausted, and EndSubItem then closes the block with the same token.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(r);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, r))
                        {
                            values.Add(r.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, r);
                    }
                }
                else if (field == 3)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGemDisassembly_0x242(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCGemDisassembly_0x242 message = instance;
                    message.money = value;
                }
                else
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGemDisassembly_0x242(), r);
                    }
                    // Unknown fields are kept as extension data.
                    r.AppendExtensionData((ProtoBuf.IExtensible)instance);
                }
            }
        }
        // Ensures a non-null result for an empty payload.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGemDisassembly_0x242(), r);
        }
        return instance;
    }
}
