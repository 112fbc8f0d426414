public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads result, is_flower, id and idcard_template from fields 1 to 4. The boolean is read via
    /// ReadBoolean and the rest as unsigned varints. The instance is created lazily when the caller
    /// passes null.
    /// </summary>
    private static game.net.data.StoC.SCFlowerOrEgg_0x227 Read(game.net.data.StoC.SCFlowerOrEgg_0x227 instance, ProtoBuf.ProtoReader r)
    {
        int field;
        // Each pass handles one field header, and the loop ends when ReadFieldHeader returns 0.
        while ((field = r.ReadFieldHeader()) > 0)
        {
            {
                // value and flag are scratch variables shared by the branches below.
                uint value;
                bool flag;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        // Registers the new object with the reader before any field is stored.
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFlowerOrEgg_0x227(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCFlowerOrEgg_0x227 message = instance;
                    message.result = value;
                }
                else if (field == 2)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFlowerOrEgg_0x227(), r);
                    }
                    // Decodes the varint at field 2 as a boolean for is_flower.
                    flag = r.ReadBoolean();
                    game.net.data.StoC.SCFlowerOrEgg_0x227 message = instance;
                    message.is_flower = flag;
                }
                else if (field == 3)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFlowerOrEgg_0x227(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCFlowerOrEgg_0x227 message = instance;
                    message.id = value;
                }
                else if (field == 4)
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFlowerOrEgg_0x227(), r);
                    }
                    value = r.ReadUInt32();
                    game.net.data.StoC.SCFlowerOrEgg_0x227 message = instance;
                    message.idcard_template = value;
                }
                else
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFlowerOrEgg_0x227(), r);
                    }
                    // Fields other than 1 to 4 are stored as extension data.
                    r.AppendExtensionData((ProtoBuf.IExtensible)instance);
                }
            }
        }
        // An empty payload still produces a default message.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFlowerOrEgg_0x227(), r);
        }
        return instance;
    }
}
