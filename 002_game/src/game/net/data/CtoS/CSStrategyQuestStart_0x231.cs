/*
 * A protobuf-net request contract with five required numeric fields (1 to 5) followed by three
 * optional ones (6 to 8). The optional bools and the nested Consume are written only when they
 * differ from their declared defaults. A request that leaves them untouched therefore carries just
 * the first five fields.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSStrategyQuestStart_0x231")]
  public partial class CSStrategyQuestStart_0x231 : global::ProtoBuf.IExtensible
  {
    public CSStrategyQuestStart_0x231() {}
    
    private uint _idquest;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idquest
    {
      get { return _idquest; }
      set { _idquest = value; }
    }
    private uint _progress;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint progress
    {
      get { return _progress; }
      set { _progress = value; }
    }
    private uint _idteam;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"idteam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idteam
    {
      get { return _idteam; }
      set { _idteam = value; }
    }
    /// <summary>
    /// This is the only 64-bit id in the message. As a TwosComplement ulong it is a plain varint,
    /// so a value near 2^64 takes ten bytes, while small values take one.
    /// </summary>
    private ulong _idhelper;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"idhelper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idhelper
    {
      get { return _idhelper; }
      set { _idhelper = value; }
    }
    private uint _idstrategy;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"idstrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idstrategy
    {
      get { return _idstrategy; }
      set { _idstrategy = value; }
    }
    /// <summary>
    /// This field is optional with a default of false. False is omitted when writing, and it reads
    /// back as false when field 6 is absent.
    /// </summary>
    private bool _isdebug = false;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isdebug", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isdebug
    {
      get { return _isdebug; }
      set { _isdebug = value; }
    }
    /// <summary>
    /// This field follows the same omit-on-default rule as isdebug. The sweep_consume below is a
    /// separate optional field, and nothing in this class ties the two together.
    /// </summary>
    private bool _issweep = false;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"issweep", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool issweep
    {
      get { return _issweep; }
      set { _issweep = value; }
    }
    /// <summary>
    /// This member is null by default and is left out of the output when null. Otherwise the
    /// referenced Consume is serialized as a length-prefixed nested message in field 8.
    /// </summary>
    private global::game.net.data.CtoS.Consume _sweep_consume = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sweep_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.CtoS.Consume sweep_consume
    {
      get { return _sweep_consume; }
      set { _sweep_consume = value; }
    }
    /// <summary>
    /// This field is created lazily, only when the serializer asks with createIfMissing true. That
    /// happens when it meets a field number not declared above.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
