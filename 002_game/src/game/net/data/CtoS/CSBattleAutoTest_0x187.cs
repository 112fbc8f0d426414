/*
 * Request message with one optional uint type under tag 1, plus an extension object for undeclared
 * tags.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleAutoTest_0x187")]
  public partial class CSBattleAutoTest_0x187 : global::ProtoBuf.IExtensible
  {
    public CSBattleAutoTest_0x187() {}
    
    /// <summary>
    /// Optional with DefaultValue 0, so type 0 is not written and such an instance serializes to an
    /// empty message.
    /// </summary>
    private uint _type = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
