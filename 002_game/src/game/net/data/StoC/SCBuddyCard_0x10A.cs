/*
 * Server-to-client reply holding a required result code and an optional unsigned idcard.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyCard_0x10A")]
  public partial class SCBuddyCard_0x10A : global::ProtoBuf.IExtensible
  {
    public SCBuddyCard_0x10A() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// With a default of zero, protobuf-net does not write idcard when it is 0, and an omitted
    /// idcard reads back as 0, so a zero id cannot be told apart from an absent one.
    /// </summary>
    private uint _idcard = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
