/*
 * Carries a single required unsigned value for protobuf-net, always written under tag 1, even when
 * 0.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCollectionRanklist_0x151")]
  public partial class CSCollectionRanklist_0x151 : global::ProtoBuf.IExtensible
  {
    public CSCollectionRanklist_0x151() {}
    
    /// <summary>
    /// time is a plain unsigned varint, limited to the range 0 to 4294967295.
    /// </summary>
    private uint _time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
