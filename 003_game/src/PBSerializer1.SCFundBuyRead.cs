public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The message carries only result at field 1, and every other field is kept as extension data.
    /// The instance is created on demand when null is passed.
    /// </summary>
    private static game.net.data.StoC.SCFundBuy_0x195 Read(game.net.data.StoC.SCFundBuy_0x195 instance, ProtoBuf.ProtoReader r)
    {
        int field;
        // Loops until ReadFieldHeader returns 0; a repeated field 1 keeps the last value.
        while ((field = r.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFundBuy_0x195(), r);
                }
                uint value = r.ReadUInt32();
                game.net.data.StoC.SCFundBuy_0x195 message = instance;
                message.result = value;
            }
            else
            {
                if (instance == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFundBuy_0x195(), r);
                }
                r.AppendExtensionData((ProtoBuf.IExtensible)instance);
            }
        }
        // An empty payload still returns a new default message.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFundBuy_0x195(), r);
        }
        return instance;
    }
}
