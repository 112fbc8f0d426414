/*
 * Pairs a required uint id under tag 1 with a required signed count under tag 2.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTalentUse_0x110")]
  public class CSTalentUse_0x110 : global::ProtoBuf.IExtensible
  {
    public CSTalentUse_0x110() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _count;
    /// <summary>
    /// ZigZag keeps negative counts short: -3 maps to 5 and 3 maps to 6, each one byte, where two's
    /// complement would spend ten bytes on -3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
