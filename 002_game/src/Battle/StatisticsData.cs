/*
 * Holds battle statistics as a protobuf-net message, with a list of Statistics entries under field
 * 1 and a list of DamageSlice entries under field 2. Both lists are created with the object and
 * exposed only through getters. They are therefore never null, and deserialization fills them in
 * place.
 */
namespace Battle
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StatisticsData")]
  public partial class StatisticsData : global::ProtoBuf.IExtensible
  {
    public StatisticsData() {}
    
    private readonly global::System.Collections.Generic.List<global::Battle.Statistics> _actor_statis_list = new global::System.Collections.Generic.List<global::Battle.Statistics>();
    [global::ProtoBuf.ProtoMember(1, Name=@"actor_statis_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Battle.Statistics> actor_statis_list
    {
      get { return _actor_statis_list; }
    }
  
    private readonly global::System.Collections.Generic.List<global::Battle.DamageSlice> _damage_slice_list = new global::System.Collections.Generic.List<global::Battle.DamageSlice>();
    [global::ProtoBuf.ProtoMember(2, Name=@"damage_slice_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Battle.DamageSlice> damage_slice_list
    {
      get { return _damage_slice_list; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Fields read from the wire that this class does not declare are kept in extensionObject, so
    /// they are written back when the message is serialized again; the store is created only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
