/*
 * Holds a single uint, idcard, sent under protobuf tag 1 and stored without validation.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuddyCard_0x10A")]
  public class CSBuddyCard_0x10A : global::ProtoBuf.IExtensible
  {
    public CSBuddyCard_0x10A() {}
    
    private uint _idcard;
    /// <summary>
    /// Always written because it is required; values below 128 fit in one varint byte, while 300
    /// needs two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
