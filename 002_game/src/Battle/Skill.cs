/*
 * Holds one skill's battle definition as a protobuf-net message. Skill carries scalar settings,
 * optional nested messages (Targeting, Projectile, Knockback, Summon), repeated lists of
 * AdditionalTargeting, HitParam and SubSkill, and three enums for slot and hit-type codes. Each
 * property maps to a numbered ProtoMember tag. protobuf-net skips a member whose value equals its
 * DefaultValue, except the ones marked IsRequired, and on reading it leaves members whose tag is
 * absent at their field initializers. Lists have no setter and are filled by adding to the
 * existing instance, and each class keeps an extension object so fields with no matching tag are
 * carried along.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Battle
{
/// <summary>
/// The wire format depends only on the tag numbers and contract names, not on C# property names.
/// Renaming a property leaves stored data readable, while changing a tag number makes old data land
/// in another member or in the extension object.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Skill")]
public class Skill : global::ProtoBuf.IExtensible
{
	/// <summary>
	/// No SkipConstructor is set, so protobuf-net builds instances through this constructor before
	/// filling members. The field initializers are therefore the values a member keeps when its tag
	/// is missing from the data.
	/// </summary>
	public Skill() {}
	
	private uint _id;
	/// <summary>
	/// IsRequired makes the id go on the wire even when it is 0, unlike the optional members, which
	/// are dropped at their default. TwosComplement on a uint is a plain varint, so an id of 300
	/// takes two bytes.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint id
	{
		get { return _id; }
		set { _id = value; }
	}
	private string _name = "";
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string name
	{
		get { return _name; }
		set { _name = value; }
	}
	private uint _type = (uint)1;
	/// <summary>
	/// The initializer and DefaultValue are both 1 and must stay equal: a value equal to
	/// DefaultValue is not written, and a missing tag leaves the initializer. If the initializer
	/// became 2 while DefaultValue stayed 1, a skill saved with type 1 would reload as 2.
	/// </summary>
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue((uint)1)]
	public uint type
	{
		get { return _type; }
		set { _type = value; }
	}
	private uint _color = (uint)1;
	/// <summary>
	/// Color uses the same 1/1 pairing as type, so a color of 1 costs no bytes and a message
	/// without tag 4 yields 1, not 0.
	/// </summary>
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue((uint)1)]
	public uint color
	{
		get { return _color; }
		set { _color = value; }
	}
	private uint _hit_type = (uint)1;
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hit_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue((uint)1)]
	public uint hit_type
	{
		get { return _hit_type; }
		set { _hit_type = value; }
	}
	/// <summary>
	/// Unlike the members above, this field has no initializer, so its implicit 0 matches
	/// DefaultValue(default(uint)) and a 0 is omitted.
	/// </summary>
	private uint _target_side;
	[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"target_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(uint))]
	public uint target_side
	{
		get { return _target_side; }
		set { _target_side = value; }
	}
	private bool _other_side_target = false;
	/// <summary>
	/// A bool goes on the wire as a 0/1 varint, and since false is the default, only true is
	/// written.
	/// </summary>
	[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"other_side_target", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(false)]
	public bool other_side_target
	{
		get { return _other_side_target; }
		set { _other_side_target = value; }
	}
	/// <summary>
	/// This nested message stays null until it is set or tag 8 is read, and a null reference is
	/// simply not written. Code reading range_param or target_param through it has to handle the
	/// null case.
	/// </summary>
	private Skill.Targeting _targeting = null;
	[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"targeting", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(null)]
	public Skill.Targeting targeting
	{
		get { return _targeting; }
		set { _targeting = value; }
	}
	/// <summary>
	/// This is a repeated field with no setter: protobuf-net adds each decoded element to this
	/// list. Deserializing into an object that already has entries therefore appends rather than
	/// replaces, and an empty list writes nothing.
	/// </summary>
	private readonly global::System.Collections.Generic.List<Skill.AdditionalTargeting> _additional_target = new global::System.Collections.Generic.List<Skill.AdditionalTargeting>();
	[global::ProtoBuf.ProtoMember(9, Name=@"additional_target", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<Skill.AdditionalTargeting> additional_target
	{
		get { return _additional_target; }
	}
  
	private bool _target_ground = false;
	[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"target_ground", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(false)]
	public bool target_ground
	{
		get { return _target_ground; }
		set { _target_ground = value; }
	}
	/// <summary>
	/// Projectile is optional like targeting, so null here means the data had no tag 11.
	/// </summary>
	private Skill.Projectile _projectile = null;
	[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"projectile", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(null)]
	public Skill.Projectile projectile
	{
		get { return _projectile; }
		set { _projectile = value; }
	}
	private int _attack_speed = default(int);
	/// <summary>
	/// ZigZag maps signed values to unsigned before the varint, so -1 becomes 1 and 1 becomes 2,
	/// keeping small negatives to one byte. A TwosComplement int would spend ten bytes on any
	/// negative value.
	/// </summary>
	[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attack_speed", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int attack_speed
	{
		get { return _attack_speed; }
		set { _attack_speed = value; }
	}
	private bool _change_face_direction = false;
	[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"change_face_direction", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(false)]
	public bool change_face_direction
	{
		get { return _change_face_direction; }
		set { _change_face_direction = value; }
	}
	/// <summary>
	/// Knock_back is null when tag 14 is absent, the same pattern as targeting and projectile.
	/// </summary>
	private Skill.Knockback _knock_back = null;
	[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"knock_back", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(null)]
	public Skill.Knockback knock_back
	{
		get { return _knock_back; }
		set { _knock_back = value; }
	}
	/// <summary>
	/// cast_length, hit_delay and attack_length share the ZigZag int pattern with a DefaultValue of
	/// 0. A 0 is omitted and reads back as 0, so an explicit zero cannot be told apart from an
	/// absent field.
	/// </summary>
	private int _cast_length = default(int);
	[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"cast_length", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int cast_length
	{
		get { return _cast_length; }
		set { _cast_length = value; }
	}
	private int _hit_delay = default(int);
	[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"hit_delay", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int hit_delay
	{
		get { return _hit_delay; }
		set { _hit_delay = value; }
	}
	private int _attack_length = default(int);
	[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"attack_length", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int attack_length
	{
		get { return _attack_length; }
		set { _attack_length = value; }
	}
	private int _channel_times = default(int);
	[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"channel_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int channel_times
	{
		get { return _channel_times; }
		set { _channel_times = value; }
	}
	private int _channel_interval = default(int);
	[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"channel_interval", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int channel_interval
	{
		get { return _channel_interval; }
		set { _channel_interval = value; }
	}
	private int _skill_point = default(int);
	[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"skill_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int skill_point
	{
		get { return _skill_point; }
		set { _skill_point = value; }
	}
	private Skill.HitParam _common_hit_param;
	/// <summary>
	/// Common_hit_param is IsRequired with no initializer. The reference is null after construction
	/// and holds a HitParam only once it is assigned or tag 21 is read.
	/// </summary>
	[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"common_hit_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public Skill.HitParam common_hit_param
	{
		get { return _common_hit_param; }
		set { _common_hit_param = value; }
	}
	/// <summary>
	/// Each entry carries its own element_type. The list keeps wire order and does nothing to
	/// prevent two entries with the same element_type.
	/// </summary>
	private readonly global::System.Collections.Generic.List<Skill.HitParam> _element_hit_param = new global::System.Collections.Generic.List<Skill.HitParam>();
	[global::ProtoBuf.ProtoMember(22, Name=@"element_hit_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<Skill.HitParam> element_hit_param
	{
		get { return _element_hit_param; }
	}
  
	private float _fixed_damage_factor = default(float);
	/// <summary>
	/// A FixedSize float takes four bytes whenever it is written, and 0.0f matches DefaultValue and
	/// is omitted.
	/// </summary>
	[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"fixed_damage_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
	[global::System.ComponentModel.DefaultValue(default(float))]
	public float fixed_damage_factor
	{
		get { return _fixed_damage_factor; }
		set { _fixed_damage_factor = value; }
	}
	private uint _idbuff = default(uint);
	[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"idbuff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(uint))]
	public uint idbuff
	{
		get { return _idbuff; }
		set { _idbuff = value; }
	}
	private int _buff_hitrate = default(int);
	[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"buff_hitrate", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int buff_hitrate
	{
		get { return _buff_hitrate; }
		set { _buff_hitrate = value; }
	}
	/// <summary>
	/// Tag numbers jump from 25 to 27, and no member here uses 26. A field 26 in incoming data is
	/// kept in the extension object and written back on the next serialize instead of being lost.
	/// </summary>
	private uint _idskill_animation = default(uint);
	[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"idskill_animation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(uint))]
	public uint idskill_animation
	{
		get { return _idskill_animation; }
		set { _idskill_animation = value; }
	}
	private int _skill_point_limit = default(int);
	[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"skill_point_limit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int skill_point_limit
	{
		get { return _skill_point_limit; }
		set { _skill_point_limit = value; }
	}
	private uint _idspec = default(uint);
	[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"idspec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(uint))]
	public uint idspec
	{
		get { return _idspec; }
		set { _idspec = value; }
	}
	/// <summary>
	/// This list and skill_addon both hold SubSkill entries, and only the tag number decides which
	/// list an entry lands in. Swapping 30 and 31 would silently exchange the two lists for stored
	/// data.
	/// </summary>
	private readonly global::System.Collections.Generic.List<Skill.SubSkill> _skill_spread = new global::System.Collections.Generic.List<Skill.SubSkill>();
	[global::ProtoBuf.ProtoMember(30, Name=@"skill_spread", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<Skill.SubSkill> skill_spread
	{
		get { return _skill_spread; }
	}
  
	private readonly global::System.Collections.Generic.List<Skill.SubSkill> _skill_addon = new global::System.Collections.Generic.List<Skill.SubSkill>();
	[global::ProtoBuf.ProtoMember(31, Name=@"skill_addon", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<Skill.SubSkill> skill_addon
	{
		get { return _skill_addon; }
	}
  
	private uint _idskill_follow = default(uint);
	[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"idskill_follow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(uint))]
	public uint idskill_follow
	{
		get { return _idskill_follow; }
		set { _idskill_follow = value; }
	}
	private bool _channel_movable = false;
	[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"channel_movable", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(false)]
	public bool channel_movable
	{
		get { return _channel_movable; }
		set { _channel_movable = value; }
	}
	private uint _self_target_type = default(uint);
	[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"self_target_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(uint))]
	public uint self_target_type
	{
		get { return _self_target_type; }
		set { _self_target_type = value; }
	}
	private Skill.Summon _summon = null;
	/// <summary>
	/// Summon is null unless tag 35 is present or it is assigned.
	/// </summary>
	[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"summon", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(null)]
	public Skill.Summon summon
	{
		get { return _summon; }
		set { _summon = value; }
	}
	private uint _distance_type = default(uint);
	[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"distance_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(uint))]
	public uint distance_type
	{
		get { return _distance_type; }
		set { _distance_type = value; }
	}
	private uint _amount_type = default(uint);
	[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"amount_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(uint))]
	public uint amount_type
	{
		get { return _amount_type; }
		set { _amount_type = value; }
	}
	private uint _ai_search_range = default(uint);
	[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"ai_search_range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(uint))]
	public uint ai_search_range
	{
		get { return _ai_search_range; }
		set { _ai_search_range = value; }
	}
	private uint _ai_search_skill = default(uint);
	[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"ai_search_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(uint))]
	public uint ai_search_skill
	{
		get { return _ai_search_skill; }
		set { _ai_search_skill = value; }
	}
	private bool _attack_lock_direction = false;
	[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"attack_lock_direction", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(false)]
	public bool attack_lock_direction
	{
		get { return _attack_lock_direction; }
		set { _attack_lock_direction = value; }
	}
	// the battle code's skill slots (MAX is their count)
	public enum TYPE
	{
		/// <summary>
		/// Values start at 0 and run without gaps, so a TYPE cast to int can index an array sized
		/// by (int)MAX, giving slots 0, 1 and 2.
		/// </summary>
		BASIC = 0,
		FINISHER = 1,
		MELEE = 2,
		MAX = 3
	}
	// the battle code's other names for the slots
	public enum SKILL_TYPE
	{
		/// <summary>
		/// Each member is defined from TYPE, so the two enums stay numerically equal:
		/// (TYPE)SKILL_TYPE.RANGE is TYPE.MELEE, value 2. SKILL_TYPE has no MAX member.
		/// </summary>
		NORMAL = TYPE.BASIC,
		FINISHER = TYPE.FINISHER,
		RANGE = TYPE.MELEE
	}
	// the battle code's hit_type values: NORMAL is hit_type's default, HEAL the 5 the targeting code
	// skips at full HP; the others numbered past the table's hit types (Database HIT_TYPE, up to 10)
	public enum BASE_HIT_TYPE
	{
		/// <summary>
		/// No member of Skill is typed as this enum; hit_type is a uint, so a comparison needs a
		/// cast, e.g. (uint)BASE_HIT_TYPE.FIXED_DAMAGE gives 11.
		/// </summary>
		NORMAL = 1,
		HEAL = 5,
		FIXED_DAMAGE = 11,
		IGNORE_DAMAGE_REDUCE = 12,
		IGNORE_HP_RATE = 13,
		SKILL_ENERGY = 14
	}
	/// <summary>
	/// This is the store for fields with no matching tag. It stays null until GetExtensionObject is
	/// called with createIfMissing true, which protobuf-net does when it meets an unmapped tag.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	/// <summary>
	/// The interface is implemented explicitly, so this method is reachable only through an
	/// IExtensible reference. The helper creates the store lazily through the ref and returns null
	/// when none exists and createIfMissing is false.
	/// </summary>
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
  /// <summary>
  /// Targeting describes a skill's target selection: a direction plus range_type and target_type
  /// codes, each accompanied by an open-ended int list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Targeting")]
  public class Targeting : global::ProtoBuf.IExtensible
  {
    public Targeting() {}
    
    private uint _direction = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint direction
    {
      get { return _direction; }
      set { _direction = value; }
    }
    private uint _range_type = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"range_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint range_type
    {
      get { return _range_type; }
      set { _range_type = value; }
    }
    /// <summary>
    /// The repeated ints have no IsPacked, so each value is written with its own tag and ZigZag
    /// encoding; -2, for example, goes out as 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _range_param = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"range_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<int> range_param
    {
      get { return _range_param; }
    }
  
    private uint _target_type = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"target_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint target_type
    {
      get { return _target_type; }
      set { _target_type = value; }
    }
    /// <summary>
    /// Target_param uses the same encoding as range_param. Entries are told apart only by their
    /// position, which follows wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _target_param = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"target_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<int> target_param
    {
      get { return _target_param; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// An extra targeting entry; Skill holds any number of these in additional_target, kept in wire
  /// order. Mode is a uint code, and param carries ZigZag ints.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdditionalTargeting")]
  public class AdditionalTargeting : global::ProtoBuf.IExtensible
  {
    public AdditionalTargeting() {}
    
    private uint _mode = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mode
    {
      get { return _mode; }
      set { _mode = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _param = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<int> param
    {
      get { return _param; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Optional projectile settings; Skill.projectile stays null when this message is absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Projectile")]
  public class Projectile : global::ProtoBuf.IExtensible
  {
    public Projectile() {}
    
    private uint _type = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _param = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<int> param
    {
      get { return _param; }
    }
  
    private int _hit_count_limit = default(int);
    /// <summary>
    /// Unlike the other signed ints in this document, this one uses TwosComplement. A negative
    /// value is written as a ten-byte varint, while 0 to 127 take one byte. Changing the DataFormat
    /// would change the bytes and misread data already stored.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hit_count_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hit_count_limit
    {
      get { return _hit_count_limit; }
      set { _hit_count_limit = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Knockback parameters: a signed grid count, a with_dir flag, a msec value and a float height.
  /// Every member is optional, with a zero or false default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Knockback")]
  public class Knockback : global::ProtoBuf.IExtensible
  {
    public Knockback() {}
    
    private int _grid_num = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_num", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int grid_num
    {
      get { return _grid_num; }
      set { _grid_num = value; }
    }
    private bool _with_dir = false;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"with_dir", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool with_dir
    {
      get { return _with_dir; }
      set { _with_dir = value; }
    }
    private int _msec = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msec", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int msec
    {
      get { return _msec; }
      set { _msec = value; }
    }
    private float _height = default(float);
    /// <summary>
    /// Height is a FixedSize float, four bytes when written; a height of 0.0f is omitted and reads
    /// back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float height
    {
      get { return _height; }
      set { _height = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One set of hit values, used both as Skill.common_hit_param and as each entry of
  /// element_hit_param.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HitParam")]
  public class HitParam : global::ProtoBuf.IExtensible
  {
    public HitParam() {}
    
    private uint _element_type;
    /// <summary>
    /// Element_type is required, so it is written even when 0. It is the only member of HitParam
    /// written at its default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"element_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint element_type
    {
      get { return _element_type; }
      set { _element_type = value; }
    }
    private int _base_hit_point = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"base_hit_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int base_hit_point
    {
      get { return _base_hit_point; }
      set { _base_hit_point = value; }
    }
    private float _normal_factor = default(float);
    /// <summary>
    /// normal_factor and finisher_factor are FixedSize floats, each omitted at 0.0f, so a reader
    /// cannot tell an explicit 0 from an absent factor.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"normal_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float normal_factor
    {
      get { return _normal_factor; }
      set { _normal_factor = value; }
    }
    private float _finisher_factor = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"finisher_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float finisher_factor
    {
      get { return _finisher_factor; }
      set { _finisher_factor = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A reference to another skill by idskill, with a hit delay, a repeat count and three flags.
  /// Skill lists these in skill_spread and skill_addon.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubSkill")]
  public class SubSkill : global::ProtoBuf.IExtensible
  {
    public SubSkill() {}
    
    private uint _idskill = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idskill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idskill
    {
      get { return _idskill; }
      set { _idskill = value; }
    }
    private int _hit_delay = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hit_delay", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hit_delay
    {
      get { return _hit_delay; }
      set { _hit_delay = value; }
    }
    private int _repeat_times = default(int);
    /// <summary>
    /// The repeat count is ZigZag-encoded like the other signed ints, so a 0 count is omitted and
    /// reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"repeat_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int repeat_times
    {
      get { return _repeat_times; }
      set { _repeat_times = value; }
    }
    private bool _diff_target = false;
    /// <summary>
    /// This flag and the two below default to false and are written only when true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diff_target", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool diff_target
    {
      get { return _diff_target; }
      set { _diff_target = value; }
    }
    private bool _keep_hit_target = false;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"keep_hit_target", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool keep_hit_target
    {
      get { return _keep_hit_target; }
      set { _keep_hit_target = value; }
    }
    private bool _show_range = false;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"show_range", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool show_range
    {
      get { return _show_range; }
      set { _show_range = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Summon settings referenced by Skill.summon. Iddata is a uint varint, and level_offset is a
  /// signed ZigZag int, so -3 goes on the wire as 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Summon")]
  public class Summon : global::ProtoBuf.IExtensible
  {
    public Summon() {}
    
    private uint _type = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _iddata = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iddata", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint iddata
    {
      get { return _iddata; }
      set { _iddata = value; }
    }
    private int _level_offset = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level_offset", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level_offset
    {
      get { return _level_offset; }
      set { _level_offset = value; }
    }
    private bool _on_empty_grid = false;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"on_empty_grid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool on_empty_grid
    {
      get { return _on_empty_grid; }
      set { _on_empty_grid = value; }
    }
    /// <summary>
    /// Each nested class keeps its own unknown-field store, so extra fields inside a Summon are
    /// carried independently of those on the enclosing Skill.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
}
