/*
 * Server-to-client reply with the same three-member shape as SCBuddyAccept_0x107: a required
 * result and idbuddy plus an optional db_character_buddy under tag 3. Only the first two are sure
 * to be on the wire.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyRequest_0x106")]
  public partial class SCBuddyRequest_0x106 : global::ProtoBuf.IExtensible
  {
    public SCBuddyRequest_0x106() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private ulong _idbuddy;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idbuddy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idbuddy
    {
      get { return _idbuddy; }
      set { _idbuddy = value; }
    }
    /// <summary>
    /// Null until set and skipped while null, so a reply that omits the record leaves buddy null
    /// after deserialization.
    /// </summary>
    private global::game.net.data.StoC.db_character_buddy _buddy = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buddy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.db_character_buddy buddy
    {
      get { return _buddy; }
      set { _buddy = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
