/*
 * Wraps a repeated list of nested db_global_event messages as a server-to-client protobuf message.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGlobalEvents_0x07")]
  public partial class SCGlobalEvents_0x07 : global::ProtoBuf.IExtensible
  {
    public SCGlobalEvents_0x07() {}
    
    /// <summary>
    /// Readonly list that the serializer appends to in wire order; with no entries in field 1 it is
    /// empty rather than null, and callers cannot swap in another list, only edit this one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_global_event> _global_events = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_global_event>();
    [global::ProtoBuf.ProtoMember(1, Name=@"global_events", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_global_event> global_events
    {
      get { return _global_events; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
