/*
 * Hand-written protobuf-net read and write routines for two server-to-client messages, each with a
 * repeated nested message at field 1. Write emits each non-null list element as its own
 * length-delimited field-1 entry, then the object's extension data. Read loops over field headers,
 * reading runs of field-1 entries through the element type's own Read overload and keeping unknown
 * fields as extension data. The target object is created lazily and registered with the reader, so
 * a message with no fields still yields a new empty instance.
 */
using ProtoBuf.Meta;
using game.net.data.StoC;
public sealed partial class PBSerializer1 : TypeModel {
    private static game.net.data.StoC.SCPlayerGem_0x49 Read(game.net.data.StoC.SCPlayerGem_0x49 obj, ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field) {
                case 1:
                    // A caller-supplied object is reused; a new one is created only when none was
                    // passed, and NoteObject registers it with the reader.
                    if (obj==null) {
                        game.net.data.StoC.SCPlayerGem_0x49 newObj = new game.net.data.StoC.SCPlayerGem_0x49();
                        ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_gem> gems = obj.gems;
                    if (gems == null) {
                        gems = new System.Collections.Generic.List<game.net.data.StoC.db_character_gem>();
                    }
                    // The field number is kept so the do-while reads consecutive field-1 entries
                    // in one pass; TryReadFieldHeader advances only when the next header matches,
                    // otherwise the outer loop handles that header. For example, three gem entries
                    // in a row are read in three iterations.
                    int subField1 = source.FieldNumber;
                    do {
                        // StartSubItem limits reading to this element's length prefix; the
                        // returned token must be passed to EndSubItem.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the element's Read create a fresh instance for each
                        // entry.
                        game.net.data.StoC.db_character_gem item = Read((game.net.data.StoC.db_character_gem)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        gems.Add(item);
                    } while (source.TryReadFieldHeader(subField1));
                    break;
                default:
                    if (obj==null) {
                        game.net.data.StoC.SCPlayerGem_0x49 newObj1 = new game.net.data.StoC.SCPlayerGem_0x49();
                        ProtoBuf.ProtoReader.NoteObject(newObj1, source);
                        obj = newObj1;
                    }
                    // Fields other than 1 are kept in the object's extension data instead of being
                    // discarded.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached with null when the input had no fields at all.
        if (obj==null) {
            game.net.data.StoC.SCPlayerGem_0x49 newObj2 = new game.net.data.StoC.SCPlayerGem_0x49();
            ProtoBuf.ProtoReader.NoteObject(newObj2, source);
            obj = newObj2;
        }
        return obj;
    }

    private static void Write(game.net.data.StoC.SCPlayerHonorCrown_0x4A obj, ProtoBuf.ProtoWriter dest){
        // Only the exact type is accepted; a subclass instance throws.
        if(obj.GetType() != typeof(game.net.data.StoC.SCPlayerHonorCrown_0x4A)){ TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerHonorCrown_0x4A), obj.GetType()); }
        System.Collections.Generic.List<game.net.data.StoC.db_character_honor_crown> honor_crowns = obj.honor_crowns;
        // A null list writes nothing for field 1.
        if (honor_crowns != null) {
            foreach (game.net.data.StoC.db_character_honor_crown i1 in honor_crowns) {
                // Each element gets its own length-delimited header, so the list is written as
                // repeated field-1 entries.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(i1, dest);
                Write(i1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data kept by Read is written after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static game.net.data.StoC.SCPlayerHonorCrown_0x4A Read(game.net.data.StoC.SCPlayerHonorCrown_0x4A obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field) {
                case 1:
                    if (obj==null) {
                        game.net.data.StoC.SCPlayerHonorCrown_0x4A newObj = new game.net.data.StoC.SCPlayerHonorCrown_0x4A();
                        ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_honor_crown> honor_crowns = obj.honor_crowns;
                    if (honor_crowns == null) {
                        honor_crowns = new System.Collections.Generic.List<game.net.data.StoC.db_character_honor_crown>();
                    }
                    // Same run-reading pattern as the gem reader: consecutive field-1 entries are
                    // consumed before returning to the outer loop.
                    int subField1 = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_honor_crown item = Read((game.net.data.StoC.db_character_honor_crown)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        honor_crowns.Add(item);
                    } while (source.TryReadFieldHeader(subField1));
                    break;
                default:
                    if (obj==null) {
                        game.net.data.StoC.SCPlayerHonorCrown_0x4A newObj1 = new game.net.data.StoC.SCPlayerHonorCrown_0x4A();
                        ProtoBuf.ProtoReader.NoteObject(newObj1, source);
                        obj = newObj1;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj==null) {
            game.net.data.StoC.SCPlayerHonorCrown_0x4A newObj2 = new game.net.data.StoC.SCPlayerHonorCrown_0x4A();
            ProtoBuf.ProtoReader.NoteObject(newObj2, source);
            obj = newObj2;
        }
        return obj;
    }
}
