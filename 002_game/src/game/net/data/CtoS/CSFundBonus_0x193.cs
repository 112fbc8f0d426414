/*
 * Client-to-server protobuf-net message whose only payload is a repeated list of unsigned values
 * under tag 1, written once per element.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSFundBonus_0x193")]
  public partial class CSFundBonus_0x193 : global::ProtoBuf.IExtensible
  {
    public CSFundBonus_0x193() {}
    
    /// <summary>
    /// Readonly with a getter only, so callers fill it with Add; an empty list puts nothing on the
    /// wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _level = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> level
    {
      get { return _level; }
    }
  
    /// <summary>
    /// Stays null until protobuf-net asks with createIfMissing true, then holds unknown fields so
    /// they survive re-serialisation.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
