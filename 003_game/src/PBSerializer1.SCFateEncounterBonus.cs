public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges fields from the reader into instance. When instance is null, a new message is created
    /// lazily on the first field. Fields 1 and 2 are unsigned varints, field 3 is a nested
    /// Treasures message, and any other field number is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCFateEncounterBonus_0x154 Read(game.net.data.StoC.SCFateEncounterBonus_0x154 instance, ProtoBuf.ProtoReader r)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A repeated field number overwrites the earlier value, so the last occurrence wins.
        while ((field = r.ReadFieldHeader()) > 0)
        {
            {
                uint value;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        // NoteObject registers the new instance with the reader before any of its
                        // fields are filled in.
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterBonus_0x154(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCFateEncounterBonus_0x154 message = instance;
                    message.result = value;
                }
                else if (field == 2)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterBonus_0x154(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCFateEncounterBonus_0x154 message = instance;
                    message.day = value;
                }
                else
                {
                    if (field == 3)
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterBonus_0x154(), r);
                        }
                        game.net.data.StoC.Treasures bonuses = instance.bonuses;
                        // StartSubItem and EndSubItem bracket the length-prefixed nested message
                        // so the Treasures Read overload consumes exactly its bytes. The existing
                        // bonuses object is passed in, so a second field 3 merges into it instead
                        // of starting over.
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
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterBonus_0x154(), r);
                    }
                    // Unknown fields are copied into the instance's extension data so a later
                    // Write can emit them again.
                    r.AppendExtensionData((ProtoBuf.IExtensible)instance);
                }
            }
        }
        // An empty payload with no fields still yields a fresh message with default values rather
        // than null.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterBonus_0x154(), r);
        }
        return instance;
    }
}
