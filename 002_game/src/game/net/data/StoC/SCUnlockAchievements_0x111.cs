/*
 * Holds a required time value and three independent lists of accomplish records, read and written
 * by protobuf-net under tags 1 to 4. There is no result field here.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCUnlockAchievements_0x111")]
  public partial class SCUnlockAchievements_0x111 : global::ProtoBuf.IExtensible
  {
    public SCUnlockAchievements_0x111() {}
    
    /// <summary>
    /// Required, so time is always written, even as 0.
    /// </summary>
    private uint _time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// Each of the three lists has its own tag (2, 3 and 4), so any of them may be empty without
    /// affecting the others. An empty list writes nothing and reads back empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_accomplish> _accomplishs = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_accomplish>();
    [global::ProtoBuf.ProtoMember(2, Name=@"accomplishs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_accomplish> accomplishs
    {
      get { return _accomplishs; }
    }
  
    /// <summary>
    /// The element type differs from accomplishs, so records cannot be moved between the lists
    /// as-is.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_daily_accomplish> _daily_accomplishs = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_daily_accomplish>();
    [global::ProtoBuf.ProtoMember(3, Name=@"daily_accomplishs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_daily_accomplish> daily_accomplishs
    {
      get { return _daily_accomplishs; }
    }
  
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_accomplish_weekly> _weekly_accomplishs = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_accomplish_weekly>();
    [global::ProtoBuf.ProtoMember(4, Name=@"weekly_accomplishs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_accomplish_weekly> weekly_accomplishs
    {
      get { return _weekly_accomplishs; }
    }
  
    /// <summary>
    /// Stores tags this type does not declare, so they survive a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
