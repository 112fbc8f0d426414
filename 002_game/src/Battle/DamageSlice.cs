/*
 * protobuf-net message for one damage event: the hit_point amount, whether it killed, the attacker
 * and target as ActorId with a StatSlice snapshot of each, and the skill id. Every member is
 * optional and omitted while it holds its default, so a zero hit_point, a false killed, a 0
 * idskill or a null actor or snapshot is never written, and a reader sees the defaults instead.
 */
namespace Battle
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DamageSlice")]
  public partial class DamageSlice : global::ProtoBuf.IExtensible
  {
    public DamageSlice() {}
    
    /// <summary>
    /// ZigZag keeps small negative values short: -1 encodes as 1 and 1 as 2, one byte each, where a
    /// plain two's-complement varint spends ten bytes on any negative int.
    /// </summary>
    private int _hit_point = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hit_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hit_point
    {
      get { return _hit_point; }
      set { _hit_point = value; }
    }
    private bool _killed = false;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool killed
    {
      get { return _killed; }
      set { _killed = value; }
    }
    /// <summary>
    /// A non-null ActorId is written even when its three members are all 0, as an empty
    /// sub-message, so null and an all-zero actor stay distinguishable.
    /// </summary>
    private global::Battle.Statistics.ActorId _attacker = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attacker", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Battle.Statistics.ActorId attacker
    {
      get { return _attacker; }
      set { _attacker = value; }
    }
    private global::Battle.Statistics.StatSlice _attacker_stat = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attacker_stat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Battle.Statistics.StatSlice attacker_stat
    {
      get { return _attacker_stat; }
      set { _attacker_stat = value; }
    }
    private global::Battle.Statistics.ActorId _target = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Battle.Statistics.ActorId target
    {
      get { return _target; }
      set { _target = value; }
    }
    private global::Battle.Statistics.StatSlice _target_stat = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"target_stat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Battle.Statistics.StatSlice target_stat
    {
      get { return _target_stat; }
      set { _target_stat = value; }
    }
    /// <summary>
    /// 0 is the default and is not written, so a reader cannot tell skill id 0 from no skill.
    /// </summary>
    private uint _idskill = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idskill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idskill
    {
      get { return _idskill; }
      set { _idskill = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
