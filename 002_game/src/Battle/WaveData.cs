/*
 * Describes one battle wave as a protobuf-net message: NpcArmy lists for the enemy, ally and
 * neutral sides, a single field-unit army per side, field and weather effects, special grid cells
 * and effect asset names. It also carries presentation settings: a boss flag, field name, fade
 * method, scenario hooks and a background music name. No field is required, so a WaveData with
 * every value at its default writes no declared tags; only data kept in the extension object would
 * be written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Battle
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "WaveData")]
    public class WaveData : object, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Enemy armies in list order. Each one is a nested length-delimited tag-1 record, and
        /// decoding appends to the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NpcArmy> _enemy = new global::System.Collections.Generic.List<NpcArmy>();
        [global::ProtoBuf.ProtoMember(1, Name = @"enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NpcArmy> enemy
        {
            get { return _enemy; }
        }
        /// <summary>
        /// Defaults to false, so only a boss wave writes tag 2.
        /// </summary>
        private bool _is_boss;
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"is_boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_boss
        {
            get { return _is_boss; }
            set { _is_boss = value; }
        }


        /// <summary>
        /// The initializer and DefaultValue name the same empty string. A value equal to the
        /// default is skipped on write, and an absent tag keeps the initializer, so the two must
        /// stay in step or an unsent name would read back differently.
        /// </summary>
        private string _field_name = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"field_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string field_name
        {
            get { return _field_name; }
            set { _field_name = value; }
        }
        /// <summary>
        /// FixedSize makes this uint a fixed32, so every non-default value costs four bytes
        /// whatever its size: 1 and 4,000,000,000 both take four. A value of 0 is omitted.
        /// </summary>
        private uint _fade_method;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"fade_method", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint fade_method
        {
            get { return _fade_method; }
            set { _fade_method = value; }
        }
        /// <summary>
        /// Also fixed32, unlike NpcArmy's varint scenario_start. The fields share a name but not a
        /// wire type.
        /// </summary>
        private uint _scenario_start;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"scenario_start", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint scenario_start
        {
            get { return _scenario_start; }
            set { _scenario_start = value; }
        }
        private uint _scenario_end;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"scenario_end", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint scenario_end
        {
            get { return _scenario_end; }
            set { _scenario_end = value; }
        }
        /// <summary>
        /// Follows the same empty-string default rule as field_name: a value equal to the default
        /// is not written.
        /// </summary>
        private string _bgm_name = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"bgm_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bgm_name
        {
            get { return _bgm_name; }
            set { _bgm_name = value; }
        }
        /// <summary>
        /// Ally and neutral armies are separate NpcArmy lists under tags 8 and 9, so each side
        /// decodes independently and either can be empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NpcArmy> _ally = new global::System.Collections.Generic.List<NpcArmy>();
        [global::ProtoBuf.ProtoMember(8, Name = @"ally", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NpcArmy> ally
        {
            get { return _ally; }
        }
        private readonly global::System.Collections.Generic.List<NpcArmy> _neutral = new global::System.Collections.Generic.List<NpcArmy>();
        [global::ProtoBuf.ProtoMember(9, Name = @"neutral", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NpcArmy> neutral
        {
            get { return _neutral; }
        }

        /// <summary>
        /// A single optional NpcArmy rather than a list. Null writes nothing and an absent tag
        /// leaves null.
        /// </summary>
        private NpcArmy _enemy_field_unit;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"enemy_field_unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public NpcArmy enemy_field_unit
        {
            get { return _enemy_field_unit; }
            set { _enemy_field_unit = value; }
        }
        /// <summary>
        /// The player-side counterpart of enemy_field_unit, under its own tag 11, so either can be
        /// set without the other.
        /// </summary>
        private NpcArmy _player_field_unit;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"player_field_unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public NpcArmy player_field_unit
        {
            get { return _player_field_unit; }
            set { _player_field_unit = value; }
        }
        /// <summary>
        /// The field effect and weather effect share the FieldEffect contract but sit under
        /// separate tags 12 and 13. Either can be null and unwritten on its own.
        /// </summary>
        private FieldEffect _field_effect;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"field_effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FieldEffect field_effect
        {
            get { return _field_effect; }
            set { _field_effect = value; }
        }
        private FieldEffect _weather_effect;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"weather_effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FieldEffect weather_effect
        {
            get { return _weather_effect; }
            set { _weather_effect = value; }
        }
        /// <summary>
        /// Elements use the Battle.Field.SpecialGrid contract. Changing that type's layout changes
        /// how this tag decodes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Battle.Field.SpecialGrid> _special_grid = new global::System.Collections.Generic.List<global::Battle.Field.SpecialGrid>();
        [global::ProtoBuf.ProtoMember(14, Name = @"special_grid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Battle.Field.SpecialGrid> special_grid
        {
            get { return _special_grid; }
        }

        /// <summary>
        /// Strings repeated under tag 15, each written as its own length-delimited entry in list
        /// order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _effect_asset_name = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(15, Name = @"effect_asset_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> effect_asset_name
        {
            get { return _effect_asset_name; }
        }
        /// <summary>
        /// Keeps tags this class does not declare, and creates the holder only on request with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
