/*
 * Carries the random setup of one battle as a protobuf message: battle and field ids, buff ids
 * with counts for the own and enemy side, and a list of BattleRandomUnit pairs. Every scalar is a
 * required uint that is written on the wire even when it is 0. random_units is a repeated field
 * that may be empty. Field numbers 1 to 10 fix the wire layout, so renaming a property is harmless
 * but changing a number breaks compatibility with peers.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleInfoRandom")]
  public partial class BattleInfoRandom : global::ProtoBuf.IExtensible
  {
    public BattleInfoRandom() {}
    
    private uint _idbattle;
    /// <summary>
    /// IsRequired makes protobuf-net write this value even when it is 0. TwosComplement on a uint
    /// gives a plain varint, so any value from 0 to 127 takes one byte after the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idbattle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idbattle
    {
      get { return _idbattle; }
      set { _idbattle = value; }
    }
    private uint _idfield_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idfield_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idfield_type
    {
      get { return _idfield_type; }
      set { _idfield_type = value; }
    }
    private uint _idfield_effect;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"idfield_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idfield_effect
    {
      get { return _idfield_effect; }
      set { _idfield_effect = value; }
    }
    private uint _idbuff_before;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"idbuff_before", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idbuff_before
    {
      get { return _idbuff_before; }
      set { _idbuff_before = value; }
    }
    private uint _idbuff_before_count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"idbuff_before_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idbuff_before_count
    {
      get { return _idbuff_before_count; }
      set { _idbuff_before_count = value; }
    }
    private uint _idbuff_after;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"idbuff_after", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idbuff_after
    {
      get { return _idbuff_after; }
      set { _idbuff_after = value; }
    }
    /// <summary>
    /// Field 7 sits between required fields 6 and 8. The list is read-only and never null, so
    /// callers add units to it rather than assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::cross.BattleRandomUnit> _random_units = new global::System.Collections.Generic.List<global::cross.BattleRandomUnit>();
    [global::ProtoBuf.ProtoMember(7, Name=@"random_units", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::cross.BattleRandomUnit> random_units
    {
      get { return _random_units; }
    }
  
    private uint _iduint_template;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"iduint_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint iduint_template
    {
      get { return _iduint_template; }
      set { _iduint_template = value; }
    }
    private uint _idbuff_enemy_after;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"idbuff_enemy_after", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idbuff_enemy_after
    {
      get { return _idbuff_enemy_after; }
      set { _idbuff_enemy_after = value; }
    }
    private uint _idbuff_enemy_after_count;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"idbuff_enemy_after_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idbuff_enemy_after_count
    {
      get { return _idbuff_enemy_after_count; }
      set { _idbuff_enemy_after_count = value; }
    }
    /// <summary>
    /// Holds fields the reader found but this class does not declare, so they survive a read and
    /// rewrite. GetExtensionObject creates this holder only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
