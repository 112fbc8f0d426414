/*
 * Carries one required idteaching number as a server-to-client protobuf message, with no optional
 * fields.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDebugUnFinishTeaching_0x8F")]
  public partial class SCDebugUnFinishTeaching_0x8F : global::ProtoBuf.IExtensible
  {
    public SCDebugUnFinishTeaching_0x8F() {}
    
    /// <summary>
    /// Tag 1 is always written, zero included, because IsRequired is set.
    /// </summary>
    private uint _idteaching;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idteaching", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idteaching
    {
      get { return _idteaching; }
      set { _idteaching = value; }
    }
    /// <summary>
    /// Unknown tags met while reading are kept here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
