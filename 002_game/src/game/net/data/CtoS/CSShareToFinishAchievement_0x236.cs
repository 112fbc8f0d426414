/*
 * A protobuf-net contract carrying one unsigned number, type, as field 1. Callers build and fill
 * instances and then serialize them. The extension object keeps any wire fields that the class
 * does not declare.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSShareToFinishAchievement_0x236")]
  public partial class CSShareToFinishAchievement_0x236 : global::ProtoBuf.IExtensible
  {
    public CSShareToFinishAchievement_0x236() {}
    
    /// <summary>
    /// This member is required, so the serializer writes it even when it is 0. TwosComplement on a
    /// uint means a plain varint, so a value of 5 takes one byte.
    /// </summary>
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
