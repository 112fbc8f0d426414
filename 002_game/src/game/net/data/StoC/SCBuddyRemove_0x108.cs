/*
 * Server-to-client reply with a required result code and the required 64-bit id of the affected
 * character.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyRemove_0x108")]
  public partial class SCBuddyRemove_0x108 : global::ProtoBuf.IExtensible
  {
    public SCBuddyRemove_0x108() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Required, so the id is written even when it is zero, and a reader gets the value the sender
    /// held, including 0.
    /// </summary>
    private ulong _idbuddy;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idbuddy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
