/*
 * Holds one required unsigned value for protobuf-net under tag 1. It is always written, so a zero
 * id is sent rather than dropped.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCompleteTeaching_0x222")]
  public partial class CSCompleteTeaching_0x222 : global::ProtoBuf.IExtensible
  {
    public CSCompleteTeaching_0x222() {}
    
    /// <summary>
    /// As an unsigned varint, an id_teaching of 300 encodes in two bytes.
    /// </summary>
    private uint _id_teaching;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id_teaching", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id_teaching
    {
      get { return _id_teaching; }
      set { _id_teaching = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
