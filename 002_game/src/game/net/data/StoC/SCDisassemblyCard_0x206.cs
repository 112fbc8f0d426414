/*
 * Models a server-to-client protobuf reply with a required result, a repeated list of idcard
 * numbers and a required money amount.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDisassemblyCard_0x206")]
  public partial class SCDisassemblyCard_0x206 : global::ProtoBuf.IExtensible
  {
    public SCDisassemblyCard_0x206() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Readonly and getter-only: the serializer appends decoded items to this existing list, so it
    /// is never null and is empty when field 2 carries no entries. Duplicates are kept as sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _idcard = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> idcard
    {
      get { return _idcard; }
    }
  
    /// <summary>
    /// Required, so a money value of 0 is still sent.
    /// </summary>
    private uint _money;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
