/*
 * Protobuf-net message holding one required uint progress value.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerProgress_0x169")]
  public partial class CSPlayerProgress_0x169 : global::ProtoBuf.IExtensible
  {
    public CSPlayerProgress_0x169() {}
    
    /// <summary>
    /// Required, so the value goes on the wire even when 0; a value of 200 needs a two-byte varint.
    /// </summary>
    private uint _progress;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint progress
    {
      get { return _progress; }
      set { _progress = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
