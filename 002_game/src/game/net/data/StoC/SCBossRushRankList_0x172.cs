/*
 * Server-to-client message with an optional opaque data block first, then four required numbers:
 * an unsigned rank, a signed index, an unsigned battle_time and an unsigned player_count. Tag 1
 * belongs to the optional byte array, so a message without data begins directly with tag 2.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBossRushRankList_0x172")]
  public partial class SCBossRushRankList_0x172 : global::ProtoBuf.IExtensible
  {
    public SCBossRushRankList_0x172() {}
    
    /// <summary>
    /// Null unless set, and left off the wire while null.
    /// </summary>
    private byte[] _data = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private uint _rank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// The only signed member here. ZigZag encodes -1 as the varint 1, while rank, battle_time and
    /// player_count stay plain unsigned varints.
    /// </summary>
    private int _index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _battle_time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battle_time
    {
      get { return _battle_time; }
      set { _battle_time = value; }
    }
    private uint _player_count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint player_count
    {
      get { return _player_count; }
      set { _player_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
