public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Requires a non-null instance of exactly this type.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGemAdvanced_0x23F instance, ProtoBuf.ProtoWriter w)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCGemAdvanced_0x23F))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGemAdvanced_0x23F), type);
        }
        uint result = instance.result;
        // result, id, gem_id and money are always written, zeros included, so they appear on the
        // wire for every message.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(result, w);
        uint id = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(id, w);
        uint gemId = instance.gem_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(gemId, w);
        System.Collections.Generic.List<uint> gemFoodId = instance.gem_food_id;
        if (gemFoodId != null)
        {
            // gem_food_id is written unpacked, with one field 4 header per element. A null list
            // writes nothing.
            foreach (uint current in gemFoodId)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, w);
                ProtoBuf.ProtoWriter.WriteUInt32(current, w);
            }
        }
        uint money = instance.money;
        // money is written after the list so fields go out in ascending order from 1 to 5.
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(money, w);
        // Extension fields kept from a previous read come last.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, w);
    }
}
