/*
 * Holds one server's state in a cross boss rush as five uint fields that protobuf-net maps to the
 * message db_cross_boss_rush_server. Each is written as a varint only when nonzero, and reading
 * leaves any omitted field at 0. idboss_rush and match at tags 1 and 2 line up with
 * db_cross_boss_rush.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_cross_boss_rush_server")]
  public partial class db_cross_boss_rush_server : global::ProtoBuf.IExtensible
  {
    public db_cross_boss_rush_server() {}
    
    private uint _idboss_rush = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idboss_rush", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idboss_rush
    {
      get { return _idboss_rush; }
      set { _idboss_rush = value; }
    }
    private uint _match = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    private uint _idserver = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idserver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idserver
    {
      get { return _idserver; }
      set { _idserver = value; }
    }
    private uint _player_count = default(uint);
    /// <summary>
    /// player_count is unsigned, so it cannot go below zero here; a count of 0 equals the default
    /// and is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint player_count
    {
      get { return _player_count; }
      set { _player_count = value; }
    }
    private uint _status = default(uint);
    /// <summary>
    /// status sits at tag 5 here but at tag 4 in db_cross_boss_rush, so a handler must not treat
    /// the two messages as having the same layout.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
