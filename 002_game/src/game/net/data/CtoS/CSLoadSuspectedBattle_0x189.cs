/*
 * Protobuf-net message holding a single required uint id.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSLoadSuspectedBattle_0x189")]
  public partial class CSLoadSuspectedBattle_0x189 : global::ProtoBuf.IExtensible
  {
    public CSLoadSuspectedBattle_0x189() {}
    
    /// <summary>
    /// Required, so an id of 0 is still written; values up to 127 take one varint byte, larger ones
    /// more.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
