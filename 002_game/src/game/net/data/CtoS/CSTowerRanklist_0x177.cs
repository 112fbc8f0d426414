/*
 * A protobuf-net contract with one required unsigned number, time, as field 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTowerRanklist_0x177")]
  public partial class CSTowerRanklist_0x177 : global::ProtoBuf.IExtensible
  {
    public CSTowerRanklist_0x177() {}
    
    /// <summary>
    /// This field is required, so it is always written as an unsigned varint, including when it is
    /// 0.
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
