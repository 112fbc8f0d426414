public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Requires a non-null instance of exactly this type; a subclass triggers
    /// ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFlowerOrEgg_0x227 instance, ProtoBuf.ProtoWriter w)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCFlowerOrEgg_0x227))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFlowerOrEgg_0x227), type);
        }
        uint result = instance.result;
        // result, is_flower and id are always written, so false and 0 values still appear on the
        // wire.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(result, w);
        bool isFlower = instance.is_flower;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteBoolean(isFlower, w);
        uint id = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(id, w);
        uint idcardTemplate = instance.idcard_template;
        // idcard_template alone is skipped when 0. A reader then leaves it at its default, so the
        // value still round-trips.
        if (idcardTemplate != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, w);
            ProtoBuf.ProtoWriter.WriteUInt32(idcardTemplate, w);
        }
        // Extension fields kept from an earlier read are appended last.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, w);
    }
}
