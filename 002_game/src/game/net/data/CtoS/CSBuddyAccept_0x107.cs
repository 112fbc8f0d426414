/*
 * Defines a protobuf-net message carrying one ulong, idbuddy, under tag 1; the property just
 * stores and returns it.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuddyAccept_0x107")]
  public class CSBuddyAccept_0x107 : global::ProtoBuf.IExtensible
  {
    public CSBuddyAccept_0x107() {}
    
    private ulong _idbuddy;
    /// <summary>
    /// Required, so even 0 is written; as an unsigned varint a large 64-bit id can take up to ten
    /// bytes.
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
