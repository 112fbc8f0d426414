public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// instance must not be null, because GetType is called on it first.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFateEncounterChange_0x155 instance, ProtoBuf.ProtoWriter w)
    {
        System.Type type = instance.GetType();
        // Only the exact message type is accepted; a derived type is rejected through
        // ThrowUnexpectedSubtype.
        if (type != typeof(game.net.data.StoC.SCFateEncounterChange_0x155))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFateEncounterChange_0x155), type);
        }
        uint result = instance.result;
        // result is always written, even when it is 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(result, w);
        uint encounterId = instance.encounter_id;
        // encounter_id is omitted when 0, so a reader sees the field as absent and keeps its
        // default of 0; the value still round-trips.
        if (encounterId != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, w);
            ProtoBuf.ProtoWriter.WriteUInt32(encounterId, w);
        }
        game.net.data.StoC.Consume consume = instance.consume;
        if (consume != null)
        {
            // The nested Consume is written length-delimited through its own Write overload, and
            // only when it is present.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, w);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)consume, w);
            Write(consume, w);
            ProtoBuf.ProtoWriter.EndSubItem(token, w);
        }
        // Extension data captured at read time is written after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, w);
    }
}
