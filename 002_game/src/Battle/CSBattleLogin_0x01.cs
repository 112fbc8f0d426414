/*
 * protobuf-net message with a single required server_id at tag 1; because it is required it is
 * written even when its value is 0.
 */
namespace Battle
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleLogin_0x01")]
  public partial class CSBattleLogin_0x01 : global::ProtoBuf.IExtensible
  {
    public CSBattleLogin_0x01() {}
    
    private uint _server_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint server_id
    {
      get { return _server_id; }
      set { _server_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
