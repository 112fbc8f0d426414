/*
 * Carries a server reply for unlocking a card strategy, read and written by protobuf-net through
 * ProtoMember tags 1 to 5. Fields 1, 4 and 5 are required, so protobuf-net writes them even when
 * they are zero or false. The strategy record is optional and is left out when it is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
    /// <summary>
    /// 战策解锁
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [Serializable]
    public partial class SCCardStrategyUnlock_0x704 : IExtensible
    {
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name = "result")]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// The list is get-only and created up front, so it is never null. On deserialization,
        /// protobuf-net adds each repeated tag-2 item to this same instance rather than replacing
        /// it.
        /// </summary>
        private List<Consume> _consumes = new List<Consume>();
        [global::ProtoBuf.ProtoMember(2, Name = "consumes")]
        public List<Consume> consumes
        {
            get { return _consumes; }
        }

        private db_character_card_strategy _strategy = null;
        [DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "strategy")]
        public db_character_card_strategy strategy
        {
            get { return _strategy; }
            set { _strategy = value; }
        }

        private bool _extraSpecUnlocked;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "extraSpecUnlocked")]
        public bool extraSpecUnlocked
        {
            get { return _extraSpecUnlocked; }
            set { _extraSpecUnlocked = value; }
        }

        private uint _strategy_extra_specs;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name = "strategy_extra_specs")]
        public uint strategy_extra_specs
        {
            get { return _strategy_extra_specs; }
            set { _strategy_extra_specs = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Fields with tags this class does not declare are kept in an extension object, which is
        /// created only on request. Keeping them lets those fields survive when the message is
        /// serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
