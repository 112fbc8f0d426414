/*
 * Holds one required uint, idcollection, written under protobuf tag 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCollectionFinish_0x118")]
  public class CSCollectionFinish_0x118 : global::ProtoBuf.IExtensible
  {
    public CSCollectionFinish_0x118() {}
    
    private uint _idcollection;
    /// <summary>
    /// Always emitted, 0 included; the setter accepts any uint, and a value of 127 still fits in
    /// one varint byte while 128 needs two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcollection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcollection
    {
      get { return _idcollection; }
      set { _idcollection = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
