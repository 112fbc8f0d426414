/*
 * Server-to-client message naming a character by its 64-bit idbuddy together with an unsigned
 * login_time. Both members are required, and the message carries no result code.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyLogin_0x109")]
  public partial class SCBuddyLogin_0x109 : global::ProtoBuf.IExtensible
  {
    public SCBuddyLogin_0x109() {}
    
    private ulong _idbuddy;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idbuddy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idbuddy
    {
      get { return _idbuddy; }
      set { _idbuddy = value; }
    }
    /// <summary>
    /// A 32-bit unsigned varint; the class stores the number as received and does not convert it to
    /// any time type.
    /// </summary>
    private uint _login_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"login_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint login_time
    {
      get { return _login_time; }
      set { _login_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
