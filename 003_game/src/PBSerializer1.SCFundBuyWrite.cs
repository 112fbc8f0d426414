public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// instance must be non-null and of exactly this type.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFundBuy_0x195 instance, ProtoBuf.ProtoWriter w)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCFundBuy_0x195))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFundBuy_0x195), type);
        }
        uint result = instance.result;
        // result is written even when it is 0, followed by any stored extension fields.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(result, w);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, w);
    }
}
