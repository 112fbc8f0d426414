/*
 * Carries an ids list under tag 1 and a required uint time under tag 2.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSUnlockAchievements_0x111")]
  public class CSUnlockAchievements_0x111 : global::ProtoBuf.IExtensible
  {
    public CSUnlockAchievements_0x111() {}
    
    private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Filled through Add since there is no setter; it is unpacked, so five ids produce five tag-1
    /// entries, and an empty list adds nothing to the payload.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> ids
    {
      get { return _ids; }
    }
    
    private uint _time;
    /// <summary>
    /// Required, so time is written even as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
