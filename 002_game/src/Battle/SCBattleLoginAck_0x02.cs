/*
 * protobuf-net reply with one required uint result at tag 1; because it is required it is written
 * even when 0, so the reader always gets an explicit value.
 */
namespace Battle
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBattleLoginAck_0x02")]
  public partial class SCBattleLoginAck_0x02 : global::ProtoBuf.IExtensible
  {
    public SCBattleLoginAck_0x02() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
