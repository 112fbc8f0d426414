/*
 * Per-actor battle statistics as protobuf-net messages. Statistics identifies an actor by an
 * ActorId (side, wave_index, actor_index), names its card, card template and fashion, sums its
 * damage, healing, damage taken, kills and finisher uses, and records how it ended through
 * EndStatus and, through CauseOfDeath, who or what killed it. StatSlice is a snapshot of hp,
 * shield and buffs used by start_stat here and by DamageSlice, and ActorId is reused for the
 * killer and buff casters. Every member is optional and left unwritten while it holds its declared
 * default. Both enums add names for the battle code, some sharing a value with a protobuf name.
 */
namespace Battle
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Statistics")]
  public partial class Statistics : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nothing runs here: end_status starts at DEAD and id, cause_of_death and start_stat at null,
    /// so a fresh object reads as a dead actor with no cause until set.
    /// </summary>
    public Statistics() {}
    
    /// <summary>
    /// Left null, the id is not written and a reader gets null back; an ActorId whose members are
    /// all 0 is still written, as an empty sub-message.
    /// </summary>
    private global::Battle.Statistics.ActorId _id = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Battle.Statistics.ActorId id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idcard_template = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    /// <summary>
    /// Totals are uint varints: 300 takes two bytes, and 0, the default, is not written at all.
    /// </summary>
    private uint _total_damage = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"total_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint total_damage
    {
      get { return _total_damage; }
      set { _total_damage = value; }
    }
    private uint _total_heal = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"total_heal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint total_heal
    {
      get { return _total_heal; }
      set { _total_heal = value; }
    }
    private uint _total_damage_taken = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"total_damage_taken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint total_damage_taken
    {
      get { return _total_damage_taken; }
      set { _total_damage_taken = value; }
    }
    private uint _highest_single_damage = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"highest_single_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint highest_single_damage
    {
      get { return _highest_single_damage; }
      set { _highest_single_damage = value; }
    }
    private uint _kill_count = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_count
    {
      get { return _kill_count; }
      set { _kill_count = value; }
    }
    private uint _finisher_count = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"finisher_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint finisher_count
    {
      get { return _finisher_count; }
      set { _finisher_count = value; }
    }
    /// <summary>
    /// DEAD is both the initial value and the DefaultValue, so DEAD is never written and a reader
    /// that finds no tag 9 reports DEAD; only RETREAT, CONTINUE or another non-DEAD value reaches
    /// the encoded message.
    /// </summary>
    private global::Battle.Statistics.EndStatus _end_status = global::Battle.Statistics.EndStatus.DEAD;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"end_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::Battle.Statistics.EndStatus.DEAD)]
    public global::Battle.Statistics.EndStatus end_status
    {
      get { return _end_status; }
      set { _end_status = value; }
    }
    /// <summary>
    /// Null by default and then not written; a reader gets null back, not an empty CauseOfDeath.
    /// </summary>
    private global::Battle.Statistics.CauseOfDeath _cause_of_death = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"cause_of_death", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Battle.Statistics.CauseOfDeath cause_of_death
    {
      get { return _cause_of_death; }
      set { _cause_of_death = value; }
    }
    private uint _idcard = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    private uint _idcard_fashion = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"idcard_fashion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_fashion
    {
      get { return _idcard_fashion; }
      set { _idcard_fashion = value; }
    }
    /// <summary>
    /// Its lists are created with the StatSlice, so a non-null start_stat always has non-null
    /// buff_list, caster_list and use_origin_attr.
    /// </summary>
    private global::Battle.Statistics.StatSlice _start_stat = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"start_stat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Battle.Statistics.StatSlice start_stat
    {
      get { return _start_stat; }
      set { _start_stat = value; }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActorId")]
    public partial class ActorId : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// side, wave_index and actor_index together name one actor; each defaults to 0 and is
      /// dropped at 0, so actor 0 of wave 0 on side 0 serializes with no content at all.
      /// </summary>
      public ActorId() {}
      
      private uint _side = default(uint);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint side
      {
        get { return _side; }
        set { _side = value; }
      }
      /// <summary>
      /// The only signed member, ZigZag-encoded, so -1 costs one byte (written as 1) instead of
      /// ten.
      /// </summary>
      private int _wave_index = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wave_index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int wave_index
      {
        get { return _wave_index; }
        set { _wave_index = value; }
      }
      private uint _actor_index = default(uint);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actor_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint actor_index
      {
        get { return _actor_index; }
        set { _actor_index = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CauseOfDeath")]
    public partial class CauseOfDeath : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Holds the killer, the kind of cause, and the skill or spec id, hit type and element type
      /// behind it; type starts at GENERAL, which is also its DefaultValue and so is never written.
      /// </summary>
      public CauseOfDeath() {}
      
      private global::Battle.Statistics.ActorId _idkiller = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idkiller", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public global::Battle.Statistics.ActorId idkiller
      {
        get { return _idkiller; }
        set { _idkiller = value; }
      }
      private global::Battle.Statistics.CauseOfDeath.CAUSE_TYPE _type = global::Battle.Statistics.CauseOfDeath.CAUSE_TYPE.GENERAL;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(global::Battle.Statistics.CauseOfDeath.CAUSE_TYPE.GENERAL)]
      public global::Battle.Statistics.CauseOfDeath.CAUSE_TYPE type
      {
        get { return _type; }
        set { _type = value; }
      }
      private uint _idskill_or_spec = default(uint);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idskill_or_spec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint idskill_or_spec
      {
        get { return _idskill_or_spec; }
        set { _idskill_or_spec = value; }
      }
      private uint _hit_type = default(uint);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hit_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint hit_type
      {
        get { return _hit_type; }
        set { _hit_type = value; }
      }
      private uint _element_type = default(uint);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"element_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint element_type
      {
        get { return _element_type; }
        set { _element_type = value; }
      }
      /// <summary>
      /// Only GENERAL, LOST_HP and DIRECTED have ProtoEnum names. NORMAL equals GENERAL (1) and
      /// FINISHER equals SP (5), so each pair is one value: a switch cannot list both as case
      /// labels, a test for one is true for the other, and ToString may return either name.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"CAUSE_TYPE")]
      public enum CAUSE_TYPE
      {
        [global::ProtoBuf.ProtoEnum(Name=@"GENERAL", Value=1)]
        GENERAL = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"LOST_HP", Value=2)]
        LOST_HP = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DIRECTED", Value=3)]
        DIRECTED = 3,
        
        // the battle code's names
        NORMAL = GENERAL,
        /// <summary>
        /// NONE, SP and SPEC take 4, 5 and 6, continuing after DIRECTED (3); none of them has a
        /// ProtoEnum name.
        /// </summary>
        NONE = 4,
        SP = 5,
        SPEC = 6,
        FINISHER = SP
      }
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Killed, ESCAPED and ALIVE are the battle code's names for DEAD (1), RETREAT (2) and CONTINUE
    /// (3); None is also 3, so None and ALIVE are the same status and a check for one passes for
    /// the other. ByTroop is 4 and has no ProtoEnum name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EndStatus")]
    public enum EndStatus
    {
      [global::ProtoBuf.ProtoEnum(Name=@"DEAD", Value=1)]
      DEAD = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"RETREAT", Value=2)]
      RETREAT = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CONTINUE", Value=3)]
      CONTINUE = 3,
      
      // the battle code's names
      Killed = DEAD,
      ESCAPED = RETREAT,
      ALIVE = CONTINUE,
      None = CONTINUE,
      ByTroop = 4
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StatSlice")]
    public partial class StatSlice : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// hp and shield are signed and ZigZag-encoded, so a negative value such as -5 is written as
      /// 9 in one byte.
      /// </summary>
      public StatSlice() {}
      
      private int _hp = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int hp
      {
        get { return _hp; }
        set { _hp = value; }
      }
      private int _shield = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shield", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int shield
      {
        get { return _shield; }
        set { _shield = value; }
      }
      /// <summary>
      /// The lists are readonly, created once and exposed by getters only: callers add to or clear
      /// them, and protobuf-net fills repeated fields by adding to the existing list, so merging
      /// into a StatSlice that already holds entries appends to them.
      /// </summary>
      private readonly global::System.Collections.Generic.List<uint> _buff_list = new global::System.Collections.Generic.List<uint>();
      /// <summary>
      /// No IsPacked, so each entry is written as its own tagged field: three buff ids cost three
      /// tags.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name=@"buff_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<uint> buff_list
      {
        get { return _buff_list; }
      }
  
      private readonly global::System.Collections.Generic.List<global::Battle.Statistics.ActorId> _caster_list = new global::System.Collections.Generic.List<global::Battle.Statistics.ActorId>();
      [global::ProtoBuf.ProtoMember(4, Name=@"caster_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::Battle.Statistics.ActorId> caster_list
      {
        get { return _caster_list; }
      }
  
      /// <summary>
      /// Bools are written one tag each as 0 or 1; an empty list writes nothing, and a reader gets
      /// an empty list, never null.
      /// </summary>
      private readonly global::System.Collections.Generic.List<bool> _use_origin_attr = new global::System.Collections.Generic.List<bool>();
      [global::ProtoBuf.ProtoMember(5, Name=@"use_origin_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<bool> use_origin_attr
      {
        get { return _use_origin_attr; }
      }
  
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// protobuf-net keeps any field whose tag Statistics does not declare here, so it is written
    /// back when the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
