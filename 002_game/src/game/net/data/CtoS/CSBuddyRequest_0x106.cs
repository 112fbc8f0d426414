/*
 * Carries a single required ulong, idbuddy, which protobuf-net writes as tag 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuddyRequest_0x106")]
  public class CSBuddyRequest_0x106 : global::ProtoBuf.IExtensible
  {
    public CSBuddyRequest_0x106() {}
    
    private ulong _idbuddy;
    /// <summary>
    /// The getter and setter add no checks, so whatever id is assigned, including 0, is what goes
    /// on the wire.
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
