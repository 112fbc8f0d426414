/*
 * Request message with a required ulong idopponent, an optional Consume and an optional ulong
 * idreport. Only the opponent id is always written, while the two other fields appear on the wire
 * only when they are set to non-default values.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArenaChallenge_0x122")]
  public partial class CSArenaChallenge_0x122 : global::ProtoBuf.IExtensible
  {
    public CSArenaChallenge_0x122() {}
    
    /// <summary>
    /// Required ulong: written even as 0, taking one to ten bytes as a varint.
    /// </summary>
    private ulong _idopponent;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idopponent
    {
      get { return _idopponent; }
      set { _idopponent = value; }
    }
    /// <summary>
    /// Optional tag 2, left out while null and read back as null when absent.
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
    /// Optional with DefaultValue 0, so 0 is never written and a reader sees 0 both for an explicit
    /// 0 and for a missing tag 3.
    /// </summary>
    private ulong _idreport = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
