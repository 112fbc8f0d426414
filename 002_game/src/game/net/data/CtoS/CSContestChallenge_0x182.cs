/*
 * Protocol buffer message holding one required unsigned 64-bit value, idopponent, at tag 1.
 * protobuf-net creates it through the public parameterless constructor and then assigns the value
 * through the setter.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSContestChallenge_0x182")]
  public partial class CSContestChallenge_0x182 : global::ProtoBuf.IExtensible
  {
    public CSContestChallenge_0x182() {}
    
    private ulong _idopponent;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idopponent
    {
      get { return _idopponent; }
      set { _idopponent = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown tags read from the wire are kept here and written back out when the object is
    /// serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
