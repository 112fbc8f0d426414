/*
 * Request message with a required uint type, an optional uint reason and an optional check_ok
 * flag. It also nests the REASON and TYPE enums, whose values are meant for those two fields. The
 * fields are declared as uint rather than as the enums, so code casts between them, and a value
 * outside the enums still round-trips unchanged.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleTestResult_0x188")]
  public partial class CSBattleTestResult_0x188 : global::ProtoBuf.IExtensible
  {
    public CSBattleTestResult_0x188() {}
    
    /// <summary>
    /// Required, so it is always written; the TYPE members 1 to 3 fit here only after a cast to
    /// uint.
    /// </summary>
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Optional with DefaultValue 0, so 0 is never written; 0 also matches no REASON member, whose
    /// values start at 1.
    /// </summary>
    private uint _reason = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reason
    {
      get { return _reason; }
      set { _reason = value; }
    }
    /// <summary>
    /// Optional with DefaultValue(false), so only true is written, and a missing tag 3 reads back
    /// as false.
    /// </summary>
    private bool _check_ok = false;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"check_ok", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool check_ok
    {
      get { return _check_ok; }
      set { _check_ok = value; }
    }
    /// <summary>
    /// Members start at 1, matching the uint reason field after a cast; for example, RESULT_ERROR
    /// goes on the wire as the varint 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"REASON")]
    public enum REASON
    {
      [global::ProtoBuf.ProtoEnum(Name=@"REASON_ERROR", Value=1)]
      REASON_ERROR = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CLIENT_OTHER", Value=2)]
      CLIENT_OTHER = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"RESULT_ERROR", Value=3)]
      RESULT_ERROR = 3
    }
    
    /// <summary>
    /// Members 1 to 3 are meant for the type field after a cast to uint; default(TYPE) is 0 and
    /// names no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TYPE")]
    public enum TYPE
    {
      [global::ProtoBuf.ProtoEnum(Name=@"_1", Value=1)]
      _1 = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"_2", Value=2)]
      _2 = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"_3", Value=3)]
      _3 = 3
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
