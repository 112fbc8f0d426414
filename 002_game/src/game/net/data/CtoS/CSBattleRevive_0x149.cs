/*
 * Request message built from a required uint type and four optional parts: a ulong idopponent, two
 * raw byte arrays (status and report) and a Consume. Only type is always on the wire, while the
 * other parts are written only when they are non-zero or non-null. The byte arrays are carried as
 * opaque length-prefixed blobs and are not interpreted here.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleRevive_0x149")]
  public partial class CSBattleRevive_0x149 : global::ProtoBuf.IExtensible
  {
    public CSBattleRevive_0x149() {}
    
    /// <summary>
    /// Required, so type 0 is still written under tag 1.
    /// </summary>
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Optional with DefaultValue 0: an idopponent of 0 is omitted, and a missing tag 2 reads back
    /// as 0.
    /// </summary>
    private ulong _idopponent = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idopponent
    {
      get { return _idopponent; }
      set { _idopponent = value; }
    }
    /// <summary>
    /// Null by default and left out while null; a receiver gets null, not an empty array, when tag
    /// 3 is missing.
    /// </summary>
    private byte[] _status = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// Same rule as status: omitted while null and read back as null if tag 4 is absent, so both
    /// arrays need null checks.
    /// </summary>
    private byte[] _report = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] report
    {
      get { return _report; }
      set { _report = value; }
    }
    /// <summary>
    /// Optional tag 5, omitted while null and read back as null when absent.
    /// </summary>
    private global::game.net.data.CtoS.Consume _consume = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.CtoS.Consume consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
