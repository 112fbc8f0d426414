/*
 * Defines a message whose only content is the required ulong idbuddy under tag 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuddyRemove_0x108")]
  public class CSBuddyRemove_0x108 : global::ProtoBuf.IExtensible
  {
    public CSBuddyRemove_0x108() {}
    
    private ulong _idbuddy;
    /// <summary>
    /// Written even when 0 because of IsRequired; tag 1 keeps the field key to one byte, key value
    /// 8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idbuddy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idbuddy
    {
      get { return _idbuddy; }
      set { _idbuddy = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
