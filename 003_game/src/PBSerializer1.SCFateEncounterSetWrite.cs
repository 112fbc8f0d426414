public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes result at field 1 unconditionally and encounter_id at field 2 only when it is
    /// non-zero. instance must be non-null and of exactly this type.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFateEncounterSet_0x156 instance, ProtoBuf.ProtoWriter w)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCFateEncounterSet_0x156))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFateEncounterSet_0x156), type);
        }
        uint result = instance.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(result, w);
        uint encounterId = instance.encounter_id;
        // For example, encounter_id = 0 produces no field 2 bytes, and reading the message back
        // leaves it at 0 anyway.
        if (encounterId != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, w);
            ProtoBuf.ProtoWriter.WriteUInt32(encounterId, w);
        }
        // Any stored extension fields follow the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, w);
    }
}
