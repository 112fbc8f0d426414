/*
 * Server-to-client reply carrying a required result code and a repeated list of
 * db_character_boss_rush_level entries under tag 2.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBossRushEnter_0x174")]
  public partial class SCBossRushEnter_0x174 : global::ProtoBuf.IExtensible
  {
    public SCBossRushEnter_0x174() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list is allocated in the field initializer and exposed without a setter, so code reads
    /// and fills it in place. When the sender has no levels, the list arrives empty rather than
    /// null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_boss_rush_level> _levels = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_boss_rush_level>();
    [global::ProtoBuf.ProtoMember(2, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_boss_rush_level> levels
    {
      get { return _levels; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
