/*
 * Defines a protobuf-net message contract for a battle special effect. It carries a required
 * numeric type, an optional trigger time, string parameters, a list of nested condition messages,
 * a range type with a float parameter, a category and a level. The attributes fix each member's
 * field tag, whether it is required and how it is encoded, so the tags rather than the C# names
 * decide what other readers and writers must match. Nested ConditionData holds its own required
 * type plus string parameters, and three nested enums name numeric codes. All codes are stored as
 * plain uint fields, and both classes implement IExtensible so wire fields they do not bind are
 * kept rather than dropped.
 */
namespace Battle
{
		/// <summary>
		/// ProtoContract marks the class for protobuf-net and sets the message name used by it.
		/// Serializable separately opts the class into .NET runtime serialization, which covers
		/// every field, including the private extension object.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpecEffectData")]
		public class SpecEffectData : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// The field initializers have already created both lists before this body runs, so a
			/// new or freshly deserialized instance never has a null param or condition list.
			/// protobuf-net uses a parameterless constructor like this one to create instances
			/// while reading.
			/// </summary>
			public SpecEffectData() {}
			
			/// <summary>
			/// Backing field for tag 1. The member is marked IsRequired and has no DefaultValue, so
			/// protobuf-net writes it on every serialization, even when it is 0. TwosComplement on
			/// a uint is a plain varint: a value of 1 takes one byte, while 300 takes two.
			/// </summary>
			private uint _type;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint type
			{
				get { return _type; }
				set { _type = value; }
			}
			/// <summary>
			/// Defaults to 0, and the DefaultValue attribute lets protobuf-net skip writing tag 2
			/// while it is still 0, so a stored 0 and a field never set look the same to a reader.
			/// No ACTIVE_TIME member below is 0, so this default matches no named value.
			/// </summary>
			private uint _active_time = default(uint);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"active_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint active_time
			{
				get { return _active_time; }
				set { _active_time = value; }
			}
			/// <summary>
			/// The list is readonly and exposed through a getter only, so callers change its
			/// contents in place but never replace it. When protobuf-net reads tag 3, it adds each
			/// string to this existing list, so deserializing into an instance that already has
			/// entries appends rather than replaces; call Clear first for a fresh copy. Each
			/// element is written as its own tag 3 entry in list order, so order survives a round
			/// trip.
			/// </summary>
			private readonly global::System.Collections.Generic.List<string> _param = new global::System.Collections.Generic.List<string>();
			[global::ProtoBuf.ProtoMember(3, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<string> param
			{
				get { return _param; }
			}
		
			/// <summary>
			/// Holds nested condition messages under tag 4, each encoded as a length-prefixed
			/// sub-message. Reading appends to the existing list, just as it does for param. An
			/// empty list writes no tag 4 bytes at all.
			/// </summary>
			private readonly global::System.Collections.Generic.List<ConditionData> _condition = new global::System.Collections.Generic.List<ConditionData>();
			[global::ProtoBuf.ProtoMember(4, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<ConditionData> condition
			{
				get { return _condition; }
			}
		
			/// <summary>
			/// Tag 6 comes right after tag 4 in this class, and no member binds tag 5, so an
			/// incoming tag 5 field goes into the extension object instead of a property. Like the
			/// other optional uints, 0 is the default and is not written.
			/// </summary>
			private uint _range_type = default(uint);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"range_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint range_type
			{
				get { return _range_type; }
				set { _range_type = value; }
			}
			/// <summary>
			/// FixedSize stores the float as four little-endian bytes with the 32-bit wire type
			/// whatever its value, unlike the uint fields, whose varint length grows with the
			/// number. The 0 default is omitted on write, so a reader cannot tell 0 from absent.
			/// </summary>
			private float _range_param = default(float);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"range_param", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			[global::System.ComponentModel.DefaultValue(default(float))]
			public float range_param
			{
				get { return _range_param; }
				set { _range_param = value; }
			}
			/// <summary>
			/// Optional tag 8, encoded as a varint. A category of 5 is written as the key byte
			/// 0x40, which is (8 &lt;&lt; 3) with wire type 0, followed by the single byte 0x05. A
			/// category of 0 writes nothing.
			/// </summary>
			private uint _category = default(uint);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint category
			{
				get { return _category; }
				set { _category = value; }
			}
			/// <summary>
			/// Optional tag 9, with the same omit-when-zero rule. A level of 130 needs two varint
			/// bytes, 0x82 0x01, because any value above 127 spills its high bits into a
			/// continuation byte.
			/// </summary>
			private uint _level = default(uint);
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint level
			{
				get { return _level; }
				set { _level = value; }
			}
			/// <summary>
			/// Starts null and is created only on demand through GetExtensionObject below. It
			/// stores wire data that no member of this class binds, so a message that is read and
			/// then written back keeps those fields.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			/// <summary>
			/// This is an explicit interface implementation, so it can only be reached through an
			/// IExtensible reference. The shared helper takes the field by ref so it can create and
			/// store the extension when createIfMissing is true. With false, it returns the current
			/// value, which stays null until something has been stored.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			#region Nested types
			/// <summary>
			/// A separate message type nested here only for scoping. Its tags are numbered apart
			/// from the outer class, so its tags 1 and 2 do not clash with those of SpecEffectData.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConditionData")]
			public class ConditionData : global::ProtoBuf.IExtensible
			{
				/// <summary>
				/// The field initializer allocates param before this body runs, so the list is
				/// never null on a new or deserialized instance.
				/// </summary>
				public ConditionData() {}
				
				/// <summary>
				/// Required tag 1, written on every save even when it is 0. Because it is a plain
				/// uint rather than COND_TYPE, deserialization accepts any number, and casting it
				/// to COND_TYPE can yield a value that no member names.
				/// </summary>
				private uint _type;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint type
				{
					get { return _type; }
					set { _type = value; }
				}
				/// <summary>
				/// String parameters under tag 2. Reading appends to this existing readonly list,
				/// as with the outer param list, and nothing in this class fixes what the strings
				/// mean.
				/// </summary>
				private readonly global::System.Collections.Generic.List<string> _param = new global::System.Collections.Generic.List<string>();
				[global::ProtoBuf.ProtoMember(2, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<string> param
				{
					get { return _param; }
				}
			
				/// <summary>
				/// The same lazily created store for unbound wire fields as in the outer class,
				/// kept separately for each ConditionData instance.
				/// </summary>
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

					
				/// <summary>
				/// Codes run from 1 to 65 with no gaps and no zero member. A default COND_TYPE
				/// value of 0 is therefore not a named member, and Enum.IsDefined returns false for
				/// it.
				/// </summary>
				[global::ProtoBuf.ProtoContract(Name=@"COND_TYPE")]
				public enum COND_TYPE
				{
					
					/// <summary>
					/// Each ProtoEnum attribute repeats the member's own constant as its Value. The
					/// number on the wire and the C# value therefore agree for every member of this
					/// enum and of the two enums below.
					/// </summary>
					[global::ProtoBuf.ProtoEnum(Name=@"SKILL_TYPE", Value=1)]
					SKILL_TYPE = 1,
					[global::ProtoBuf.ProtoEnum(Name=@"OBSOLETE_FINISHER_ATTACK_COUNT", Value=2)]
					OBSOLETE_FINISHER_ATTACK_COUNT = 2,
					[global::ProtoBuf.ProtoEnum(Name=@"EVERY_ATTACK_COUNT", Value=3)]
					EVERY_ATTACK_COUNT = 3,
					[global::ProtoBuf.ProtoEnum(Name=@"OBSOLETE_ATTACKED_COUNT", Value=4)]
					OBSOLETE_ATTACKED_COUNT = 4,
					[global::ProtoBuf.ProtoEnum(Name=@"EVERY_SECONDS", Value=5)]
					EVERY_SECONDS = 5,
					[global::ProtoBuf.ProtoEnum(Name=@"OBSOLETE_STAND_SECONDS", Value=6)]
					OBSOLETE_STAND_SECONDS = 6,
					[global::ProtoBuf.ProtoEnum(Name=@"OBSOLETE_NO_ATTACK_SECONDS", Value=7)]
					OBSOLETE_NO_ATTACK_SECONDS = 7,
					[global::ProtoBuf.ProtoEnum(Name=@"OBSOLETE_NOT_ATTACKED_SECONDS", Value=8)]
					OBSOLETE_NOT_ATTACKED_SECONDS = 8,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_FUNCTION", Value=9)]
					TARGET_FUNCTION = 9,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_PROFESSION", Value=10)]
					TARGET_PROFESSION = 10,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_PROFESSION_CATEGORY", Value=11)]
					TARGET_PROFESSION_CATEGORY = 11,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_FACTION", Value=12)]
					TARGET_FACTION = 12,
					[global::ProtoBuf.ProtoEnum(Name=@"WAVE_TRIGGER_LIMIT", Value=13)]
					WAVE_TRIGGER_LIMIT = 13,
					[global::ProtoBuf.ProtoEnum(Name=@"BATTLE_TRIGGER_LIMIT", Value=14)]
					BATTLE_TRIGGER_LIMIT = 14,
					[global::ProtoBuf.ProtoEnum(Name=@"SKILL_HIT_TYPE", Value=15)]
					SKILL_HIT_TYPE = 15,
					[global::ProtoBuf.ProtoEnum(Name=@"SKILL_ELEMENT_TYPE", Value=16)]
					SKILL_ELEMENT_TYPE = 16,
					[global::ProtoBuf.ProtoEnum(Name=@"SELF_FUNCTION", Value=17)]
					SELF_FUNCTION = 17,
					[global::ProtoBuf.ProtoEnum(Name=@"SELF_PROFESSION", Value=18)]
					SELF_PROFESSION = 18,
					[global::ProtoBuf.ProtoEnum(Name=@"SELF_PROFESSION_CATEGORY", Value=19)]
					SELF_PROFESSION_CATEGORY = 19,
					[global::ProtoBuf.ProtoEnum(Name=@"SELF_FACTION", Value=20)]
					SELF_FACTION = 20,
					[global::ProtoBuf.ProtoEnum(Name=@"BOSS_WAVE", Value=21)]
					BOSS_WAVE = 21,
					[global::ProtoBuf.ProtoEnum(Name=@"HP_RANGE", Value=22)]
					HP_RANGE = 22,
					[global::ProtoBuf.ProtoEnum(Name=@"HP_ENTER_RANGE", Value=23)]
					HP_ENTER_RANGE = 23,
					[global::ProtoBuf.ProtoEnum(Name=@"DEAD_COUNT", Value=24)]
					DEAD_COUNT = 24,
					[global::ProtoBuf.ProtoEnum(Name=@"EVERY_DEAD_COUNT", Value=25)]
					EVERY_DEAD_COUNT = 25,
					[global::ProtoBuf.ProtoEnum(Name=@"NAMED_DEAD", Value=26)]
					NAMED_DEAD = 26,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_UNITTYPE", Value=27)]
					TARGET_UNITTYPE = 27,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_HP_RANGE", Value=28)]
					TARGET_HP_RANGE = 28,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_HP_ENTER_RANGE", Value=29)]
					TARGET_HP_ENTER_RANGE = 29,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_HAS_BUFF", Value=30)]
					TARGET_HAS_BUFF = 30,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_HAS_BUFF_EFFECT", Value=31)]
					TARGET_HAS_BUFF_EFFECT = 31,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_HAS_BUFF_STATUS", Value=32)]
					TARGET_HAS_BUFF_STATUS = 32,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_IS_SAME_SIDE", Value=33)]
					TARGET_IS_SAME_SIDE = 33,
					[global::ProtoBuf.ProtoEnum(Name=@"BATTLE_FIELD_TYPE", Value=34)]
					BATTLE_FIELD_TYPE = 34,
					[global::ProtoBuf.ProtoEnum(Name=@"BATTLE_WEATHER_TYPE", Value=35)]
					BATTLE_WEATHER_TYPE = 35,
					[global::ProtoBuf.ProtoEnum(Name=@"RANDOM_PERCENT", Value=36)]
					RANDOM_PERCENT = 36,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_IS_SELF", Value=37)]
					TARGET_IS_SELF = 37,
					[global::ProtoBuf.ProtoEnum(Name=@"SELF_HAS_BUFF", Value=38)]
					SELF_HAS_BUFF = 38,
					[global::ProtoBuf.ProtoEnum(Name=@"SELF_HAS_BUFF_EFFECT", Value=39)]
					SELF_HAS_BUFF_EFFECT = 39,
					[global::ProtoBuf.ProtoEnum(Name=@"SELF_HAS_BUFF_STATUS", Value=40)]
					SELF_HAS_BUFF_STATUS = 40,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_ROUGH_DIRECTION", Value=41)]
					TARGET_ROUGH_DIRECTION = 41,
					[global::ProtoBuf.ProtoEnum(Name=@"SELF_IN_TARGET_ROUGH_DIRECTION", Value=42)]
					SELF_IN_TARGET_ROUGH_DIRECTION = 42,
					[global::ProtoBuf.ProtoEnum(Name=@"ENERGY_RANGE", Value=43)]
					ENERGY_RANGE = 43,
					[global::ProtoBuf.ProtoEnum(Name=@"ENERGY_ENTER_RANGE", Value=44)]
					ENERGY_ENTER_RANGE = 44,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_ENERGY_RANGE", Value=45)]
					TARGET_ENERGY_RANGE = 45,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_ENERGY_ENTER_RANGE", Value=46)]
					TARGET_ENERGY_ENTER_RANGE = 46,
					[global::ProtoBuf.ProtoEnum(Name=@"TEAM_HAS_NAME", Value=47)]
					TEAM_HAS_NAME = 47,
					[global::ProtoBuf.ProtoEnum(Name=@"TARGET_NAME", Value=48)]
					TARGET_NAME = 48,
					[global::ProtoBuf.ProtoEnum(Name=@"SELF_NAME", Value=49)]
					SELF_NAME = 49,
					[global::ProtoBuf.ProtoEnum(Name=@"SKILL_DISTANCE_TYPE", Value=50)]
					SKILL_DISTANCE_TYPE = 50,
					[global::ProtoBuf.ProtoEnum(Name=@"SKILL_TARGET_AMOUNT_TYPE", Value=51)]
					SKILL_TARGET_AMOUNT_TYPE = 51,
					[global::ProtoBuf.ProtoEnum(Name=@"SKILL_CRITICAL_HIT", Value=52)]
					SKILL_CRITICAL_HIT = 52,
					[global::ProtoBuf.ProtoEnum(Name=@"CURRENT_BUFF", Value=53)]
					CURRENT_BUFF = 53,
					[global::ProtoBuf.ProtoEnum(Name=@"CURRENT_BUFF_EFFECT", Value=54)]
					CURRENT_BUFF_EFFECT = 54,
					[global::ProtoBuf.ProtoEnum(Name=@"CURRENT_BUFF_STATUS", Value=55)]
					CURRENT_BUFF_STATUS = 55,
					[global::ProtoBuf.ProtoEnum(Name=@"IS_DOT_HOT", Value=56)]
					IS_DOT_HOT = 56,
					[global::ProtoBuf.ProtoEnum(Name=@"TEAM_HAS_PROFESSION", Value=57)]
					TEAM_HAS_PROFESSION = 57,
					[global::ProtoBuf.ProtoEnum(Name=@"TEAM_HAS_FUNCTION", Value=58)]
					TEAM_HAS_FUNCTION = 58,
					[global::ProtoBuf.ProtoEnum(Name=@"TEAM_HAS_PROFESSION_CATEGORY", Value=59)]
					TEAM_HAS_PROFESSION_CATEGORY = 59,
					[global::ProtoBuf.ProtoEnum(Name=@"UNIT_NUM_IN_DIAMOND", Value=60)]
					UNIT_NUM_IN_DIAMOND = 60,
					[global::ProtoBuf.ProtoEnum(Name=@"BUFF_DISPELL", Value=61)]
					BUFF_DISPELL = 61,
					[global::ProtoBuf.ProtoEnum(Name=@"WAVE_TRIGGER_LIMIT_NOEXPIRE", Value=62)]
					WAVE_TRIGGER_LIMIT_NOEXPIRE = 62,
					[global::ProtoBuf.ProtoEnum(Name=@"BATTLE_TRIGGER_LIMIT_NOEXPIRE", Value=63)]
					BATTLE_TRIGGER_LIMIT_NOEXPIRE = 63,
					[global::ProtoBuf.ProtoEnum(Name=@"BATTLE_TIME", Value=64)]
					BATTLE_TIME = 64,
					[global::ProtoBuf.ProtoEnum(Name=@"DUEL_RANK", Value=65)]
					DUEL_RANK = 65
				}
				
			}
				
			/// <summary>
			/// Codes run from 1 to 42 without gaps. As with the other enums, there is no member for
			/// 0, which is what active_time holds when it was never set or was absent on the wire.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name=@"ACTIVE_TIME")]
			public enum ACTIVE_TIME
			{
				
				/// <summary>
				/// The constant and its ProtoEnum Value must change together. Editing only one
				/// makes the C# value and the wire number disagree for that member.
				/// </summary>
				[global::ProtoBuf.ProtoEnum(Name=@"BEFORE_HIT", Value=1)]
				BEFORE_HIT = 1,
				[global::ProtoBuf.ProtoEnum(Name=@"AFTER_HIT", Value=2)]
				AFTER_HIT = 2,
				[global::ProtoBuf.ProtoEnum(Name=@"BEFORE_CALC_DAMAGE", Value=3)]
				BEFORE_CALC_DAMAGE = 3,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_BEFORE_CALC_DAMAGE", Value=4)]
				TARGET_BEFORE_CALC_DAMAGE = 4,
				[global::ProtoBuf.ProtoEnum(Name=@"BEFORE_DAMAGE", Value=5)]
				BEFORE_DAMAGE = 5,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_BEFORE_DAMAGE", Value=6)]
				TARGET_BEFORE_DAMAGE = 6,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_BEFORE_BUFF", Value=7)]
				TARGET_BEFORE_BUFF = 7,
				[global::ProtoBuf.ProtoEnum(Name=@"TICK_START", Value=8)]
				TICK_START = 8,
				[global::ProtoBuf.ProtoEnum(Name=@"WAVE_START", Value=9)]
				WAVE_START = 9,
				[global::ProtoBuf.ProtoEnum(Name=@"ON_CREATE", Value=10)]
				ON_CREATE = 10,
				[global::ProtoBuf.ProtoEnum(Name=@"BEFORE_DROP", Value=11)]
				BEFORE_DROP = 11,
				[global::ProtoBuf.ProtoEnum(Name=@"AFTER_CALC_DAMAGE", Value=12)]
				AFTER_CALC_DAMAGE = 12,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_AFTER_CALC_DAMAGE", Value=13)]
				TARGET_AFTER_CALC_DAMAGE = 13,
				[global::ProtoBuf.ProtoEnum(Name=@"BEFORE_ATTACK", Value=14)]
				BEFORE_ATTACK = 14,
				[global::ProtoBuf.ProtoEnum(Name=@"AFTER_ATTACK", Value=15)]
				AFTER_ATTACK = 15,
				[global::ProtoBuf.ProtoEnum(Name=@"ENTER_BATTLE", Value=16)]
				ENTER_BATTLE = 16,
				[global::ProtoBuf.ProtoEnum(Name=@"ACTOR_DEAD", Value=17)]
				ACTOR_DEAD = 17,
				[global::ProtoBuf.ProtoEnum(Name=@"KILL_ACTOR", Value=18)]
				KILL_ACTOR = 18,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_KILLED", Value=19)]
				TARGET_KILLED = 19,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_AFTER_HIT", Value=20)]
				TARGET_AFTER_HIT = 20,
				[global::ProtoBuf.ProtoEnum(Name=@"ON_CAST_BUFF", Value=21)]
				ON_CAST_BUFF = 21,
				[global::ProtoBuf.ProtoEnum(Name=@"ON_BUFF_ATTACH", Value=22)]
				ON_BUFF_ATTACH = 22,
				[global::ProtoBuf.ProtoEnum(Name=@"BEFORE_CALC_HEAL", Value=23)]
				BEFORE_CALC_HEAL = 23,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_BEFORE_CALC_HEAL", Value=24)]
				TARGET_BEFORE_CALC_HEAL = 24,
				[global::ProtoBuf.ProtoEnum(Name=@"AFTER_CALC_HEAL", Value=25)]
				AFTER_CALC_HEAL = 25,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_AFTER_CALC_HEAL", Value=26)]
				TARGET_AFTER_CALC_HEAL = 26,
				[global::ProtoBuf.ProtoEnum(Name=@"BEFORE_HEAL", Value=27)]
				BEFORE_HEAL = 27,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_BEFORE_HEAL", Value=28)]
				TARGET_BEFORE_HEAL = 28,
				[global::ProtoBuf.ProtoEnum(Name=@"ACTOR_REAL_DEAD", Value=29)]
				ACTOR_REAL_DEAD = 29,
				[global::ProtoBuf.ProtoEnum(Name=@"CALC_BATTLE_RESULT", Value=30)]
				CALC_BATTLE_RESULT = 30,
				[global::ProtoBuf.ProtoEnum(Name=@"TICK_END", Value=31)]
				TICK_END = 31,
				[global::ProtoBuf.ProtoEnum(Name=@"AFTER_DAMAGE", Value=32)]
				AFTER_DAMAGE = 32,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_AFTER_DAMAGE", Value=33)]
				TARGET_AFTER_DAMAGE = 33,
				[global::ProtoBuf.ProtoEnum(Name=@"AFTER_HEAL", Value=34)]
				AFTER_HEAL = 34,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_AFTER_HEAL", Value=35)]
				TARGET_AFTER_HEAL = 35,
				[global::ProtoBuf.ProtoEnum(Name=@"BEFORE_BUFF", Value=36)]
				BEFORE_BUFF = 36,
				[global::ProtoBuf.ProtoEnum(Name=@"AFTER_BUFF", Value=37)]
				AFTER_BUFF = 37,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_AFTER_BUFF", Value=38)]
				TARGET_AFTER_BUFF = 38,
				[global::ProtoBuf.ProtoEnum(Name=@"TARGET_BEFORE_HIT", Value=39)]
				TARGET_BEFORE_HIT = 39,
				[global::ProtoBuf.ProtoEnum(Name=@"BATTLE_START", Value=40)]
				BATTLE_START = 40,
				[global::ProtoBuf.ProtoEnum(Name=@"ON_HP_CHANGE", Value=41)]
				ON_HP_CHANGE = 41,
				[global::ProtoBuf.ProtoEnum(Name=@"ON_BUFF_END", Value=42)]
				ON_BUFF_END = 42
			}
			
			/// <summary>
			/// Codes 1 to 48 run without gaps, and then the numbering jumps: 49, 51, 53, 55, 57 and
			/// 59 through 67 have no member. Code that loops over a numeric range instead of
			/// Enum.GetValues will therefore meet undefined values.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name=@"SPEC_TYPE")]
			public enum SPEC_TYPE
			{
				
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_HP_CHANGE", Value=1)]
				MODIFY_HP_CHANGE = 1,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_ATTACK", Value=2)]
				MODIFY_ATTACK = 2,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_DEFENSE", Value=3)]
				MODIFY_DEFENSE = 3,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_FINISHER_ATTACK", Value=4)]
				MODIFY_FINISHER_ATTACK = 4,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_FINISHER_DEFENSE", Value=5)]
				MODIFY_FINISHER_DEFENSE = 5,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_DAMAGE_ADDITION_PERCENT", Value=6)]
				MODIFY_DAMAGE_ADDITION_PERCENT = 6,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_DAMAGE_REDUCTION_PERCENT", Value=7)]
				MODIFY_DAMAGE_REDUCTION_PERCENT = 7,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_CRITICAL_DAMAGE_ADDITION_PERCENT", Value=8)]
				MODIFY_CRITICAL_DAMAGE_ADDITION_PERCENT = 8,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_CRITICAL_DAMAGE_REDUCTION_PERCENT", Value=9)]
				MODIFY_CRITICAL_DAMAGE_REDUCTION_PERCENT = 9,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_FIXED_DAMAGE", Value=10)]
				MODIFY_FIXED_DAMAGE = 10,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_FIXED_DAMAGE_REDUCTION", Value=11)]
				MODIFY_FIXED_DAMAGE_REDUCTION = 11,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_CRITICAL_RATE", Value=12)]
				MODIFY_CRITICAL_RATE = 12,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_MAX_HP", Value=13)]
				MODIFY_MAX_HP = 13,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_ATTACK_SPEED", Value=14)]
				MODIFY_ATTACK_SPEED = 14,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_MOVE_SPEED", Value=15)]
				MODIFY_MOVE_SPEED = 15,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_ENERGY_SPEED", Value=16)]
				MODIFY_ENERGY_SPEED = 16,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_ATTACK_BY_HP", Value=17)]
				MODIFY_ATTACK_BY_HP = 17,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_DEFENSE_BY_HP", Value=18)]
				MODIFY_DEFENSE_BY_HP = 18,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_FINISHER_ATTACK_BY_HP", Value=19)]
				MODIFY_FINISHER_ATTACK_BY_HP = 19,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_FINISHER_DEFENSE_BY_HP", Value=20)]
				MODIFY_FINISHER_DEFENSE_BY_HP = 20,
				[global::ProtoBuf.ProtoEnum(Name=@"REINFORCEMENT", Value=21)]
				REINFORCEMENT = 21,
				[global::ProtoBuf.ProtoEnum(Name=@"CAST_SKILL", Value=22)]
				CAST_SKILL = 22,
				[global::ProtoBuf.ProtoEnum(Name=@"CHANGE_SKILL", Value=23)]
				CHANGE_SKILL = 23,
				[global::ProtoBuf.ProtoEnum(Name=@"CHANGE_SKILL_ELEMENT_TYPE", Value=24)]
				CHANGE_SKILL_ELEMENT_TYPE = 24,
				[global::ProtoBuf.ProtoEnum(Name=@"HP_SHIELD", Value=25)]
				HP_SHIELD = 25,
				[global::ProtoBuf.ProtoEnum(Name=@"DAZE", Value=26)]
				DAZE = 26,
				[global::ProtoBuf.ProtoEnum(Name=@"CAN_NOT_HEAL", Value=27)]
				CAN_NOT_HEAL = 27,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_GAIN_PERCENT", Value=28)]
				MODIFY_GAIN_PERCENT = 28,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_GAIN_AP_BASE", Value=29)]
				MODIFY_GAIN_AP_BASE = 29,
				[global::ProtoBuf.ProtoEnum(Name=@"OBSOLETE_MODIFY_MONEY", Value=30)]
				OBSOLETE_MODIFY_MONEY = 30,
				[global::ProtoBuf.ProtoEnum(Name=@"OBSOLETE_MODIFY_CARD_EXP", Value=31)]
				OBSOLETE_MODIFY_CARD_EXP = 31,
				[global::ProtoBuf.ProtoEnum(Name=@"CAST_BUFF", Value=32)]
				CAST_BUFF = 32,
				[global::ProtoBuf.ProtoEnum(Name=@"VAMPIRE", Value=33)]
				VAMPIRE = 33,
				[global::ProtoBuf.ProtoEnum(Name=@"ADD_ENERGY", Value=34)]
				ADD_ENERGY = 34,
				[global::ProtoBuf.ProtoEnum(Name=@"IMMUNE_BUFF", Value=35)]
				IMMUNE_BUFF = 35,
				[global::ProtoBuf.ProtoEnum(Name=@"OBSOLETE_IMMUNE_DEBUFF_EFFECT", Value=36)]
				OBSOLETE_IMMUNE_DEBUFF_EFFECT = 36,
				[global::ProtoBuf.ProtoEnum(Name=@"DEBUFF_SEAL_SKILL", Value=37)]
				DEBUFF_SEAL_SKILL = 37,
				[global::ProtoBuf.ProtoEnum(Name=@"DEBUFF_CURSE", Value=38)]
				DEBUFF_CURSE = 38,
				[global::ProtoBuf.ProtoEnum(Name=@"DEBUFF_CHARM", Value=39)]
				DEBUFF_CHARM = 39,
				[global::ProtoBuf.ProtoEnum(Name=@"DEBUFF_TAUNT", Value=40)]
				DEBUFF_TAUNT = 40,
				[global::ProtoBuf.ProtoEnum(Name=@"SIMPLE_SKILL", Value=41)]
				SIMPLE_SKILL = 41,
				[global::ProtoBuf.ProtoEnum(Name=@"CHANGE_FOLLOW_SKILL", Value=42)]
				CHANGE_FOLLOW_SKILL = 42,
				[global::ProtoBuf.ProtoEnum(Name=@"HP_BASED_SKILL", Value=43)]
				HP_BASED_SKILL = 43,
				[global::ProtoBuf.ProtoEnum(Name=@"REFLECT_DAMAGE", Value=44)]
				REFLECT_DAMAGE = 44,
				[global::ProtoBuf.ProtoEnum(Name=@"DROP_CONJURATION", Value=45)]
				DROP_CONJURATION = 45,
				[global::ProtoBuf.ProtoEnum(Name=@"NO_KICKBACK", Value=46)]
				NO_KICKBACK = 46,
				[global::ProtoBuf.ProtoEnum(Name=@"BLOCK_ARROW", Value=47)]
				BLOCK_ARROW = 47,
				[global::ProtoBuf.ProtoEnum(Name=@"SPREAD_SKILL", Value=48)]
				SPREAD_SKILL = 48,
				/// <summary>
				/// The first member after the gap at 49. From here the values rise by two, up to
				/// 58.
				/// </summary>
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_TARGET_DEFENSE", Value=50)]
				MODIFY_TARGET_DEFENSE = 50,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_TARGET_FINISHER_DEFENSE", Value=52)]
				MODIFY_TARGET_FINISHER_DEFENSE = 52,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_TARGET_DAMAGE_REDUCTION_PERCENT", Value=54)]
				MODIFY_TARGET_DAMAGE_REDUCTION_PERCENT = 54,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_TARGET_CRITICAL_DAMAGE_REDUCTION_PERCENT", Value=56)]
				MODIFY_TARGET_CRITICAL_DAMAGE_REDUCTION_PERCENT = 56,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_TARGET_FIXED_DAMAGE_REDUCTION", Value=58)]
				MODIFY_TARGET_FIXED_DAMAGE_REDUCTION = 58,
				/// <summary>
				/// Numbering resumes at 68 after the gap from 59 to 67 and then runs without gaps
				/// up to 77, the highest code in this enum.
				/// </summary>
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_BUFF_DURATION", Value=68)]
				MODIFY_BUFF_DURATION = 68,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_FINAL_ATTACK", Value=69)]
				MODIFY_FINAL_ATTACK = 69,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_FINAL_FINISHER_ATTACK", Value=70)]
				MODIFY_FINAL_FINISHER_ATTACK = 70,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_TARGET_FINAL_DEFENSE", Value=71)]
				MODIFY_TARGET_FINAL_DEFENSE = 71,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_TARGET_FINAL_FINISHER_DEFENSE", Value=72)]
				MODIFY_TARGET_FINAL_FINISHER_DEFENSE = 72,
				[global::ProtoBuf.ProtoEnum(Name=@"LIMIT_DAMAGE", Value=73)]
				LIMIT_DAMAGE = 73,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_ATTACK_BY_DEFENSE", Value=74)]
				MODIFY_ATTACK_BY_DEFENSE = 74,
				[global::ProtoBuf.ProtoEnum(Name=@"MODIFY_FINISHER_ATTACK_BY_DEFENSE", Value=75)]
				MODIFY_FINISHER_ATTACK_BY_DEFENSE = 75,
				[global::ProtoBuf.ProtoEnum(Name=@"RETREAT", Value=76)]
				RETREAT = 76,
				[global::ProtoBuf.ProtoEnum(Name=@"CHANGE_CARD_COST", Value=77)]
				CHANGE_CARD_COST = 77
			}
			#endregion
		}
}
