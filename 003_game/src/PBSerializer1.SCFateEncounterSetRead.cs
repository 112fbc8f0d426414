public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads the 0x156 message: field 1 goes into result and field 2 into encounter_id, both as
    /// unsigned varints. There is no nested message, and every other field number goes to extension
    /// data.
    /// </summary>
    private static game.net.data.StoC.SCFateEncounterSet_0x156 Read(game.net.data.StoC.SCFateEncounterSet_0x156 instance, ProtoBuf.ProtoReader r)
    {
        int field;
        // The loop runs until ReadFieldHeader returns 0. If field 2 appears twice, the second
        // value overwrites the first.
        while ((field = r.ReadFieldHeader()) > 0)
        {
            {
                uint value;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        // When the caller passed null, the instance is created and registered with
                        // the reader on the first field.
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterSet_0x156(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCFateEncounterSet_0x156 message = instance;
                    message.result = value;
                }
                else if (field == 2)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterSet_0x156(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCFateEncounterSet_0x156 message = instance;
                    message.encounter_id = value;
                }
                else
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterSet_0x156(), r);
                    }
                    // Keeps unknown fields on the instance so they survive a read-then-write round
                    // trip.
                    r.AppendExtensionData((ProtoBuf.IExtensible)instance);
                }
            }
        }
        // Guarantees a non-null return for an empty payload.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFateEncounterSet_0x156(), r);
        }
        return instance;
    }
}
