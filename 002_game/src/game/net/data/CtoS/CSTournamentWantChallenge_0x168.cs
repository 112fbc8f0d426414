/*
 * A protobuf-net contract with one required 64-bit opponent id in field 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTournamentWantChallenge_0x168")]
  public partial class CSTournamentWantChallenge_0x168 : global::ProtoBuf.IExtensible
  {
    public CSTournamentWantChallenge_0x168() {}
    
    /// <summary>
    /// TwosComplement on a ulong is an unsigned varint, so the id costs between one and ten bytes
    /// depending on its size. It is written even when it is 0.
    /// </summary>
    private ulong _idopponent;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idopponent
    {
      get { return _idopponent; }
      set { _idopponent = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
