public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Uses the same pattern for the 0x155 message. result and encounter_id are varints at fields 1
    /// and 2, a nested Consume message is at field 3, and anything else goes into extension data.
    /// The return value is the filled-in instance, created here if the caller passed null.
    /// </summary>
    private static game.net.data.StoC.SCFateEncounterChange_0x155 Read(game.net.data.StoC.SCFateEncounterChange_0x155 instance, ProtoBuf.ProtoReader r)
    {
        int field;
        // Reading stops when ReadFieldHeader reports 0, and fields may arrive in any order.
        while ((field = r.ReadFieldHeader()) > 0)
        {
            {
                uint value;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        // Every branch creates the instance on demand, so the message object
                        // exists before any value is stored in it.
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterChange_0x155(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCFateEncounterChange_0x155 message = instance;
                    message.result = value;
                }
                else if (field == 2)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterChange_0x155(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCFateEncounterChange_0x155 message = instance;
                    message.encounter_id = value;
                }
                else
                {
                    if (field == 3)
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterChange_0x155(), r);
                        }
                        // The current consume value is handed to the Consume Read overload, so
                        // repeated occurrences of field 3 merge into one object.
                        game.net.data.StoC.Consume consume = instance.consume;
                        // The token ties this nested read to its length prefix, and EndSubItem
                        // must follow the nested Read with the same token.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(r);
                        game.net.data.StoC.Consume dataType = Read(consume, r);
                        ProtoBuf.ProtoReader.EndSubItem(token, r);
                        var readConsume = dataType;
                        if (readConsume != null)
                        {
                            instance.consume = readConsume;
                        }
                        // continue skips the rest of the loop body, because the nested message has
                        // already been consumed.
                        continue;
                    }
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterChange_0x155(), r);
                    }
                    // Unrecognised field numbers are preserved as extension data on the instance.
                    r.AppendExtensionData((ProtoBuf.IExtensible)instance);
                }
            }
        }
        // With no fields at all, a new default message is still created and returned.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterChange_0x155(), r);
        }
        return instance;
    }
}
