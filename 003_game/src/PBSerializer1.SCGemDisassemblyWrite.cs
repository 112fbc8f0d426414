public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Requires a non-null instance of exactly this type.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGemDisassembly_0x242 instance, ProtoBuf.ProtoWriter w)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCGemDisassembly_0x242))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGemDisassembly_0x242), type);
        }
        uint result = instance.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w);
        // result and money are always written, even when they are 0.
        ProtoBuf.ProtoWriter.WriteUInt32(result, w);
        System.Collections.Generic.List<uint> idgem = instance.idgem;
        if (idgem != null)
        {
            // Each idgem element is written unpacked under its own field 2 header. A null list
            // writes nothing.
            foreach (uint current in idgem)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, w);
                ProtoBuf.ProtoWriter.WriteUInt32(current, w);
            }
        }
        uint money = instance.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(money, w);
        // Stored extension fields are appended after field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, w);
    }
}
