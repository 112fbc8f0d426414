public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// instance must be non-null and of exactly this type. Only field 1 and extension data are
    /// written.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFundItems_0x194 instance, ProtoBuf.ProtoWriter w)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCFundItems_0x194))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFundItems_0x194), type);
        }
        System.Collections.Generic.List<game.net.data.StoC.db_character_fund_item> items = instance.items;
        if (items != null)
        {
            // Each list element is written as its own field 1 sub-message through the
            // db_character_fund_item Write overload. A null list writes nothing.
            foreach (game.net.data.StoC.db_character_fund_item current in items)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, w);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, w);
                Write(current, w);
                ProtoBuf.ProtoWriter.EndSubItem(token, w);
            }
        }
        // Extension data is written last.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, w);
    }
}
