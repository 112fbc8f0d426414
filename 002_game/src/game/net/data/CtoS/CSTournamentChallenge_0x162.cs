/*
 * A protobuf-net contract with a required 64-bit opponent id, an optional Consume and a required
 * signed position. Field numbers, not declaration order, decide the wire layout.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTournamentChallenge_0x162")]
  public partial class CSTournamentChallenge_0x162 : global::ProtoBuf.IExtensible
  {
    public CSTournamentChallenge_0x162() {}
    
    private ulong _idopponent;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idopponent
    {
      get { return _idopponent; }
      set { _idopponent = value; }
    }
    /// <summary>
    /// Field 2 is optional and omitted while null. The position field below is still field 3
    /// whether or not this one is sent.
    /// </summary>
    private global::game.net.data.CtoS.Consume _consume = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.CtoS.Consume consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    /// <summary>
    /// This field is signed and ZigZag-encoded, so small negatives stay short. -1 is written as
    /// varint 1 and 1 as varint 2, whereas TwosComplement would spend ten bytes on -1.
    /// </summary>
    private int _position;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
