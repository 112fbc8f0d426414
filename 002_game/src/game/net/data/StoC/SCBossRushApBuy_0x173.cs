/*
 * Server-to-client reply with a required result code, an optional nested Consume message and an
 * optional signed boss_rush_ap amount. Only result is sure to be present; consume stays null when
 * the sender omits it.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBossRushApBuy_0x173")]
  public partial class SCBossRushApBuy_0x173 : global::ProtoBuf.IExtensible
  {
    public SCBossRushApBuy_0x173() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::game.net.data.StoC.Consume _consume = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Consume consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    /// <summary>
    /// Optional with a default of zero, so zero is not written and a missing value reads back as 0.
    /// ZigZag keeps a negative amount such as -3 down to the one-byte varint 5.
    /// </summary>
    private int _boss_rush_ap = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"boss_rush_ap", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_rush_ap
    {
      get { return _boss_rush_ap; }
      set { _boss_rush_ap = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
