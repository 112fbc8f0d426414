public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes result, then each level entry, then bonuses, then extension data, in field-number
    /// order. instance must be non-null and of exactly this type.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFundBonus_0x193 instance, ProtoBuf.ProtoWriter w)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCFundBonus_0x193))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFundBonus_0x193), type);
        }
        uint result = instance.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(result, w);
        System.Collections.Generic.List<uint> level = instance.level;
        // A null level list writes nothing for field 2, the same as an empty list.
        if (level != null)
        {
            foreach (uint current in level)
            {
                // Each element gets its own header, so the list is written unpacked. For example,
                // levels 3 and 4 give two separate field 2 entries, and the Read side accepts this
                // as well as the packed form.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, w);
                ProtoBuf.ProtoWriter.WriteUInt32(current, w);
            }
        }
        game.net.data.StoC.Treasures bonuses = instance.bonuses;
        if (bonuses != null)
        {
            // bonuses is written length-delimited and is skipped when null.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, w);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)bonuses, w);
            Write(bonuses, w);
            ProtoBuf.ProtoWriter.EndSubItem(token, w);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, w);
    }
}
