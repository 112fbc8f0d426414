/*
 * Carries one strategy setting record as a protobuf-net message with five optional fields under
 * tags 1 to 5, which the serializer reads and writes through the public properties. Each property
 * only stores and returns its backing field, so any checking of the values happens outside this
 * class. A field equal to its declared default is left off the wire, so an absent field and a
 * field holding zero or false read back the same.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_strategy_setting")]
  public partial class db_character_strategy_setting : global::ProtoBuf.IExtensible
  {
    public db_character_strategy_setting() {}
    
    private uint _idstrategy = default(uint);
    /// <summary>
    /// Tag 1 identifies this field on the wire, so renumbering it breaks decoding against the peer
    /// that shares the contract. TwosComplement stores the uint as a plain varint, so 300 takes two
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idstrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idstrategy
    {
      get { return _idstrategy; }
      set { _idstrategy = value; }
    }
    private uint _loc_id = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"loc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint loc_id
    {
      get { return _loc_id; }
      set { _loc_id = value; }
    }
    private uint _prev_loc_id = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prev_loc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint prev_loc_id
    {
      get { return _prev_loc_id; }
      set { _prev_loc_id = value; }
    }
    private uint _team_idx = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"team_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint team_idx
    {
      get { return _team_idx; }
      set { _team_idx = value; }
    }
    private bool _team_is_ready = false;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"team_is_ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool team_is_ready
    {
      get { return _team_is_ready; }
      set { _team_is_ready = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
