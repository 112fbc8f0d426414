/*
 * Protocol buffer message carrying a single required unsigned 32-bit value, challenge, at tag 1.
 * No range is checked here, so any uint from 0 to 4294967295 is accepted and encoded.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDebugSetStrategyChallenge_0x234")]
  public partial class CSDebugSetStrategyChallenge_0x234 : global::ProtoBuf.IExtensible
  {
    public CSDebugSetStrategyChallenge_0x234() {}
    
    private uint _challenge;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"challenge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint challenge
    {
      get { return _challenge; }
      set { _challenge = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
