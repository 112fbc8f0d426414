/*
 * Holds one strategy special record as a protobuf-net message with four optional fields and a
 * nested enum registered with protobuf-net. The properties only store and return their backing
 * fields, and zero values are left off the wire.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_strategy_special")]
  public partial class db_character_strategy_special : global::ProtoBuf.IExtensible
  {
    public db_character_strategy_special() {}
    
    private uint _idstrategy = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idstrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idstrategy
    {
      get { return _idstrategy; }
      set { _idstrategy = value; }
    }
    private uint _special_id = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"special_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint special_id
    {
      get { return _special_id; }
      set { _special_id = value; }
    }
    private int _type = default(int);
    /// <summary>
    /// type is an int encoded with ZigZag, so small negatives stay short: -1 is written as 1 and 1
    /// as 2. A plain int is stored, so the field is not limited to the TYPE values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _count = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// The field above is declared as int rather than TYPE, so converting between a stored value
    /// and this enum takes a cast.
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
