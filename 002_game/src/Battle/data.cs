/*
 * Defines battle data records that protobuf-net reads and writes by field number: a speciality
 * record, a buff record with nested duration entries, and three numbered code sets nested in the
 * buff record. Each class keeps its values in private fields behind plain properties. Repeated
 * fields are get-only lists that are filled in place. Each class also holds an extension object
 * for fields its contract does not declare. Every scalar numeric field is a uint, so no field is
 * tied to an enum by its type.
 */
namespace Battle {
  /// <summary>
  /// Speciality record. Its wire tags 1 to 6 are the contract, so renumbering a member breaks data
  /// already written with the old numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpecialityData")]
  public class SpecialityData : global::ProtoBuf.IExtensible {
    /// <summary>
    /// With IsRequired set, the id is written even when it is zero, unlike the optional fields
    /// below.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The initializer must stay equal to the DefaultValue attribute. protobuf-net skips a value
    /// equal to that default when writing, and a reader then keeps the initializer, so any mismatch
    /// would change the value on a round trip.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so deserialization appends entries to this instance
    /// and callers edit it in place. A record with no entries writes nothing for tag 4 and reads
    /// back as an empty list, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Battle.SpecEffectData> _effect = new global::System.Collections.Generic.List<global::Battle.SpecEffectData>();
    [global::ProtoBuf.ProtoMember(4, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Battle.SpecEffectData> effect {
      get { return _effect; }
    }
  
    /// <summary>
    /// An adviser_type of 0 equals the declared default and is left out of the stream. A reader
    /// sees 0 again because that is the uint default.
    /// </summary>
    private uint _adviser_type;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"adviser_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint adviser_type {
      get { return _adviser_type; }
      set { _adviser_type = value; }
    }
    private uint _id_visual_effect;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"id_visual_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id_visual_effect {
      get { return _id_visual_effect; }
      set { _id_visual_effect = value; }
    }
    /// <summary>
    /// Created lazily through Extensible.GetExtensionObject, and only when createIfMissing is true.
    /// It holds tags this contract lacks, so they survive a read followed by a write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Buff record. It lays out its scalar fields, the duration list and the stack limit on tags 1 to
  /// 8, and nests the duration type and the enums that number its codes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuffData")]
  public class BuffData : global::ProtoBuf.IExtensible {
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private uint _idspeciality;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idspeciality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idspeciality {
      get { return _idspeciality; }
      set { _idspeciality = value; }
    }
    /// <summary>
    /// type, effect_type and status are raw uints. Nothing here checks that a stored number is a
    /// defined member of any nested enum.
    /// </summary>
    private uint _type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type {
      get { return _type; }
      set { _type = value; }
    }
    private uint _effect_type;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"effect_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint effect_type {
      get { return _effect_type; }
      set { _effect_type = value; }
    }
    /// <summary>
    /// All three buff enums start at 1, so a status left at its default of 0 matches none of their
    /// members, and it is also omitted when written.
    /// </summary>
    private uint _status;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// Same in-place list pattern as the speciality effects. Entries appear in the order they were
    /// read, with one nested message per entry under tag 7.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Battle.BuffData.DurationData> _duration = new global::System.Collections.Generic.List<global::Battle.BuffData.DurationData>();
    [global::ProtoBuf.ProtoMember(7, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Battle.BuffData.DurationData> duration {
      get { return _duration; }
    }
  
    /// <summary>
    /// When stack_limit is 0 it is left out of the stream and reads back as 0. Its meaning when 0
    /// is decided by code that reads it, not here.
    /// </summary>
    private uint _stack_limit;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"stack_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stack_limit {
      get { return _stack_limit; }
      set { _stack_limit = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// One duration rule: a required type number plus a list of integer parameters whose count and
    /// meaning depend on that type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DurationData")]
    public class DurationData : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Required, so a type of 0 is still written. None of the DURATION_TYPE members uses 0,
      /// though.
      /// </summary>
      private uint _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint type {
        get { return _type; }
        set { _type = value; }
      }
      /// <summary>
      /// TwosComplement writes each int as a plain varint, so a negative parameter such as -1 takes
      /// ten bytes. The list is not packed, so each element carries its own tag 2.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _param = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(2, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> param {
        get { return _param; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Buff effect codes 1 to 9. The ProtoEnum values equal the C# values, and these numbers are
    /// what is exchanged, so changing one breaks stored data.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BUFF_EFFECT")]
    public enum BUFF_EFFECT {
      
      [global::ProtoBuf.ProtoEnum(Name=@"EFF_HEAL", Value=1)]
      EFF_HEAL = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"EFF_SPEED", Value=2)]
      EFF_SPEED = 2,
      [global::ProtoBuf.ProtoEnum(Name=@"EFF_CONTROL", Value=3)]
      EFF_CONTROL = 3,
      [global::ProtoBuf.ProtoEnum(Name=@"EFF_DISPLACEMENT", Value=4)]
      EFF_DISPLACEMENT = 4,
      [global::ProtoBuf.ProtoEnum(Name=@"EFF_ATTACK", Value=5)]
      EFF_ATTACK = 5,
      [global::ProtoBuf.ProtoEnum(Name=@"EFF_DEFENSE", Value=6)]
      EFF_DEFENSE = 6,
      [global::ProtoBuf.ProtoEnum(Name=@"EFF_SHIELD", Value=7)]
      EFF_SHIELD = 7,
      [global::ProtoBuf.ProtoEnum(Name=@"EFF_FORTIFY", Value=8)]
      EFF_FORTIFY = 8,
      [global::ProtoBuf.ProtoEnum(Name=@"EFF_FIELD", Value=9)]
      EFF_FIELD = 9
    }
  
    /// <summary>
    /// Status codes 1 to 22. Adding a status means taking a new number, not reusing one, because
    /// existing data stores only the number.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BUFF_STATUS")]
    public enum BUFF_STATUS {
      
      [global::ProtoBuf.ProtoEnum(Name=@"POISON", Value=1)]
      POISON = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"CURSED", Value=2)]
      CURSED = 2,
      [global::ProtoBuf.ProtoEnum(Name=@"COLD", Value=3)]
      COLD = 3,
      [global::ProtoBuf.ProtoEnum(Name=@"FROZEN", Value=4)]
      FROZEN = 4,
      [global::ProtoBuf.ProtoEnum(Name=@"PETRIFIED", Value=5)]
      PETRIFIED = 5,
      [global::ProtoBuf.ProtoEnum(Name=@"SLEEPING", Value=6)]
      SLEEPING = 6,
      [global::ProtoBuf.ProtoEnum(Name=@"CHARMED", Value=7)]
      CHARMED = 7,
      [global::ProtoBuf.ProtoEnum(Name=@"SEAL_SKILLED", Value=8)]
      SEAL_SKILLED = 8,
      [global::ProtoBuf.ProtoEnum(Name=@"TAUNTED", Value=9)]
      TAUNTED = 9,
      [global::ProtoBuf.ProtoEnum(Name=@"SLOW", Value=10)]
      SLOW = 10,
      [global::ProtoBuf.ProtoEnum(Name=@"FAST", Value=11)]
      FAST = 11,
      [global::ProtoBuf.ProtoEnum(Name=@"ATTACK_STRENTHEN", Value=12)]
      ATTACK_STRENTHEN = 12,
      [global::ProtoBuf.ProtoEnum(Name=@"ATTACK_WEAKEN", Value=13)]
      ATTACK_WEAKEN = 13,
      [global::ProtoBuf.ProtoEnum(Name=@"DEFENCE_STRENTHEN", Value=14)]
      DEFENCE_STRENTHEN = 14,
      [global::ProtoBuf.ProtoEnum(Name=@"DEFENCE_WEAKEN", Value=15)]
      DEFENCE_WEAKEN = 15,
      [global::ProtoBuf.ProtoEnum(Name=@"RENEWING", Value=16)]
      RENEWING = 16,
      [global::ProtoBuf.ProtoEnum(Name=@"TRIGGER_RENEW", Value=17)]
      TRIGGER_RENEW = 17,
      [global::ProtoBuf.ProtoEnum(Name=@"SHIELD", Value=18)]
      SHIELD = 18,
      [global::ProtoBuf.ProtoEnum(Name=@"STEALTH", Value=19)]
      STEALTH = 19,
      [global::ProtoBuf.ProtoEnum(Name=@"DAZED", Value=20)]
      DAZED = 20,
      [global::ProtoBuf.ProtoEnum(Name=@"BLEEDING", Value=21)]
      BLEEDING = 21,
      [global::ProtoBuf.ProtoEnum(Name=@"BURNING", Value=22)]
      BURNING = 22
    }
  
    /// <summary>
    /// Duration kinds 1 to 7, matched against DurationData.type by number.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DURATION_TYPE")]
    public enum DURATION_TYPE {
      
      [global::ProtoBuf.ProtoEnum(Name=@"AFTER_MSEC", Value=1)]
      AFTER_MSEC = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"AFTER_ATTACK_COUNT", Value=2)]
      AFTER_ATTACK_COUNT = 2,
      /// <summary>
      /// Members 3 and 4 keep their numbers. Removing them and shifting the later members down
      /// would remap stored types, for example 5 turning into a different kind.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"OBSOLETE_AFTER_FINISHER_ATTACK_COUNT", Value=3)]
      OBSOLETE_AFTER_FINISHER_ATTACK_COUNT = 3,
      [global::ProtoBuf.ProtoEnum(Name=@"OBSOLETE_AFTER_ATTACK_COUNT", Value=4)]
      OBSOLETE_AFTER_ATTACK_COUNT = 4,
      [global::ProtoBuf.ProtoEnum(Name=@"AFTER_ATTACKED_COUNT", Value=5)]
      AFTER_ATTACKED_COUNT = 5,
      [global::ProtoBuf.ProtoEnum(Name=@"AFTER_TICK", Value=6)]
      AFTER_TICK = 6,
      [global::ProtoBuf.ProtoEnum(Name=@"AFTER_TRIGGER_COUNT", Value=7)]
      AFTER_TRIGGER_COUNT = 7
    }
  
  }
}
