/*
 * Server-to-client message with a required numeric result and an optional opaque byte payload,
 * read and written by protobuf-net through the attribute field numbers. Fields with numbers not
 * declared here are kept in the extension slot, so they survive a re-serialize.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildList_0x1B0")]
  public partial class SCGuildList_0x1B0 : global::ProtoBuf.IExtensible
  {
    public SCGuildList_0x1B0() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Left null when field 2 is absent; a null array is skipped on write, so field 2 only appears
    /// on the wire once a payload has been set.
    /// </summary>
    private byte[] _data = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
