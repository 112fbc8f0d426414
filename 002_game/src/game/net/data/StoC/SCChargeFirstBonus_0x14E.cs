/*
 * Carries a required result code and an optional nested Treasures message as a protobuf-net
 * message; the result is always written, while bonuses is written only when it is set.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCChargeFirstBonus_0x14E")]
  public partial class SCChargeFirstBonus_0x14E : global::ProtoBuf.IExtensible
  {
    public SCChargeFirstBonus_0x14E() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Null when tag 2 is absent, so a reply carrying only a result leaves it null, and callers
    /// must check for null before reading it.
    /// </summary>
    private global::game.net.data.StoC.Treasures _bonuses = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Treasures bonuses
    {
      get { return _bonuses; }
      set { _bonuses = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
