/*
 * Defines protobuf-net message contracts for a battle field: its size, asset names, two optional
 * effect sub-messages and three numeric ids, plus a FieldEffect holding four numeric ids. The
 * ProtoMember tag numbers are each member's wire identity, so renumbering or reusing one breaks
 * reading data written earlier. Members with a DefaultValue are left off the wire when they hold
 * that value, while IsRequired members are always written. Each class keeps an extension object,
 * so fields it does not declare survive a read and a rewrite.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Battle
{
    [Serializable, ProtoContract(Name=@"Field")]
    public class Field : IExtensible
    {
        /// <summary>
        /// The initializer matches the DefaultValue, so an untouched name is omitted on write and
        /// reads back unchanged.
        /// </summary>
        private string _asset_name = @"";
        [DefaultValue(@"")]
        [ProtoMember(1, IsRequired = false, Name=@"asset_name", DataFormat = DataFormat.Default)]
        public string asset_name
        {
            get { return _asset_name; }
            set { _asset_name = value; }
        }

        private uint _width;
        /// <summary>
        /// Because width is required, it is written even when it is 0, as a varint; a width of 300
        /// takes two bytes after the tag.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"width", DataFormat = DataFormat.TwosComplement)]
        public uint width
        {
            get { return _width; }
            set { _width = value; }
        }

        private uint _height;
        [ProtoMember(3, IsRequired = true, Name=@"height", DataFormat = DataFormat.TwosComplement)]
        public uint height
        {
            get { return _height; }
            set { _height = value; }
        }

        private FieldEffect _field_effect;
        /// <summary>
        /// A null effect writes nothing. An all-zero FieldEffect is still written as a one-byte tag
        /// plus a zero length, so a round trip keeps null and empty distinct.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name=@"field_effect", DataFormat = DataFormat.Default)]
        public FieldEffect field_effect
        {
            get { return _field_effect; }
            set { _field_effect = value; }
        }

        private FieldEffect _weather_effect;
        [ProtoMember(5, IsRequired = false, Name=@"weather_effect", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public FieldEffect weather_effect
        {
            get { return _weather_effect; }
            set { _weather_effect = value; }
        }

        /// <summary>
        /// A value of 0 matches the default and is skipped on write, so after a read 0 cannot be
        /// told apart from an absent id; the two ids below work the same way.
        /// </summary>
        private uint _id_spec_player;
        [ProtoMember(6, IsRequired = false, Name=@"id_spec_player", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id_spec_player
        {
            get { return _id_spec_player; }
            set { _id_spec_player = value; }
        }

        private uint _id_spec_enemy;
        [ProtoMember(7, IsRequired = false, Name=@"id_spec_enemy", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id_spec_enemy
        {
            get { return _id_spec_enemy; }
            set { _id_spec_enemy = value; }
        }

        private uint _id_spec_neutral;
        [ProtoMember(8, IsRequired = false, Name=@"id_spec_neutral", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id_spec_neutral
        {
            get { return _id_spec_neutral; }
            set { _id_spec_neutral = value; }
        }

        /// <summary>
        /// The list is created once and has no setter, so deserialization appends each repeated
        /// string to it; an empty list writes nothing.
        /// </summary>
        private readonly List<string> _effect_asset_name = new List<string>();
        [ProtoMember(9, Name=@"effect_asset_name", DataFormat = DataFormat.Default)]
        public List<string> effect_asset_name
        {
            get { return _effect_asset_name; }
        }

        /// <summary>
        /// Holds unknown fields met while reading; GetExtensionObject creates it only when
        /// createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        [Serializable, ProtoContract(Name=@"SpecialGrid")]
        public class SpecialGrid : IExtensible
        {
            private int _x;
            /// <summary>
            /// x and y are plain two's-complement varints, so a negative coordinate such as -1
            /// takes ten bytes, while 5 takes one.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = DataFormat.TwosComplement)]
            public int x
            {
                get { return _x; }
                set { _x = value; }
            }

            private int _y;
            [ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = DataFormat.TwosComplement)]
            public int y
            {
                get { return _y; }
                set { _y = value; }
            }

            private uint _idconjuration;
            /// <summary>
            /// All three SpecialGrid members are required, so a cell at 0,0 with id 0 is still
            /// written in full.
            /// </summary>
            [ProtoMember(3, IsRequired = true, Name=@"idconjuration", DataFormat = DataFormat.TwosComplement)]
            public uint idconjuration
            {
                get { return _idconjuration; }
                set { _idconjuration = value; }
            }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
    
    [Serializable, ProtoContract(Name=@"FieldEffect")]
    public class FieldEffect : IExtensible
    {
        private uint _id_type;
        /// <summary>
        /// Every FieldEffect member defaults to 0 and is skipped at that value, so a reader sees 0
        /// for any id the writer left unset.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name=@"id_type", DataFormat = DataFormat.TwosComplement)]
        public uint id_type
        {
            get { return _id_type; }
            set { _id_type = value; }
        }

        private uint _id_enemy_buff;
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"id_enemy_buff", DataFormat = DataFormat.TwosComplement)]
        public uint id_enemy_buff
        {
            get { return _id_enemy_buff; }
            set { _id_enemy_buff = value; }
        }

        private uint _id_player_buff;
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"id_player_buff", DataFormat = DataFormat.TwosComplement)]
        public uint id_player_buff
        {
            get { return _id_player_buff; }
            set { _id_player_buff = value; }
        }

        private uint _id_category;
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name=@"id_category", DataFormat = DataFormat.TwosComplement)]
        public uint id_category
        {
            get { return _id_category; }
            set { _id_category = value; }
        }
      /// <summary>
      /// This is the same unknown-field store as in Field, kept separately for each FieldEffect
      /// instance.
      /// </summary>
      private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
