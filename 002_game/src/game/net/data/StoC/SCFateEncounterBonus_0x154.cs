/*
 * Describes a server-to-client protobuf reply with a required result and day and an optional
 * nested Treasures message in bonuses.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFateEncounterBonus_0x154")]
  public partial class SCFateEncounterBonus_0x154 : global::ProtoBuf.IExtensible
  {
    public SCFateEncounterBonus_0x154() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Required tag 2, sent even when it is 0.
    /// </summary>
    private uint _day;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint day
    {
      get { return _day; }
      set { _day = value; }
    }
    /// <summary>
    /// Despite the plural name this is one Treasures message, not a repeated list; it is null when
    /// tag 3 is absent, so callers need a null check before use.
    /// </summary>
    private global::game.net.data.StoC.Treasures _bonuses = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
