/*
 * A protobuf-net message made of one required number and four optional members: a second number
 * and three flags. The optional members start at their type defaults and carry a DefaultValue of
 * the same value. protobuf-net therefore writes each one only when it differs, which keeps a plain
 * message short.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugBattle_0x80")]
    public class CSDebugBattle_0x80 : IExtensible
    {
        /// <summary>
        /// The member is required, so it is written even when it is 0.
        /// </summary>
        private uint _idbattle;
        [ProtoMember(1, IsRequired = true, Name = @"idbattle", DataFormat = DataFormat.TwosComplement)]
        public uint idbattle
        {
            get { return _idbattle; }
            set { _idbattle = value; }
        }

        private uint _idplayer_group = default(uint);
        /// <summary>
        /// The field starts at 0 and DefaultValue is also 0, so an idplayer_group left unset and
        /// one set to 0 look the same on the wire: neither writes tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"idplayer_group", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint idplayer_group
        {
            get { return _idplayer_group; }
            set { _idplayer_group = value; }
        }

        private bool _is_preset_team = default(bool);
        [ProtoMember(3, IsRequired = false, Name = @"is_preset_team", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool is_preset_team
        {
            get { return _is_preset_team; }
            set { _is_preset_team = value; }
        }

        /// <summary>
        /// Example: with only as_pvp set to true, the three flags serialize as a single entry for
        /// tag 4. is_preset_team and random_test stay false and are skipped.
        /// </summary>
        private bool _as_pvp = default(bool);
        [ProtoMember(4, IsRequired = false, Name = @"as_pvp", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool as_pvp
        {
            get { return _as_pvp; }
            set { _as_pvp = value; }
        }

        private bool _random_test = default(bool);
        [ProtoMember(5, IsRequired = false, Name = @"random_test", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool random_test
        {
            get { return _random_test; }
            set { _random_test = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
