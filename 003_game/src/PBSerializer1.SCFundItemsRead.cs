public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a repeated db_character_fund_item list from field 1; other fields become extension
    /// data.
    /// </summary>
    private static game.net.data.StoC.SCFundItems_0x194 Read(game.net.data.StoC.SCFundItems_0x194 instance, ProtoBuf.ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFundItems_0x194(), r);
                }
                // Items are appended to the existing items list, or to a newly created list when
                // items is null.
                System.Collections.Generic.List<game.net.data.StoC.db_character_fund_item> items = instance.items;
                if (items == null)
                {
                    items = new System.Collections.Generic.List<game.net.data.StoC.db_character_fund_item>();
                }
                // Each element is its own length-delimited sub-message. The do-while keeps reading
                // while the next header repeats the same field number.
                int listField = r.FieldNumber;
                do
                {
                    System.Collections.Generic.List<game.net.data.StoC.db_character_fund_item> list = items;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(r);
                    // Each element is read into a fresh object because null is passed, so entries
                    // are never merged. Three field 1 entries give three list elements.
                    game.net.data.StoC.db_character_fund_item item = Read((game.net.data.StoC.db_character_fund_item)null, r);
                    ProtoBuf.ProtoReader.EndSubItem(token, r);
                    list.Add(item);
                }
                while (r.TryReadFieldHeader(listField));
            }
            else
            {
                if (instance == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFundItems_0x194(), r);
                }
                r.AppendExtensionData((ProtoBuf.IExtensible)instance);
            }
        }
        // An empty payload yields a default message.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFundItems_0x194(), r);
        }
        return instance;
    }
}
