/*
 * Carries the reply to unlocking a card weapon slot: a required result code, a repeated list of
 * consumed items under tag 2, and the slot record under tag 3. The slot record is optional with a
 * null default. protobuf-net leaves it out when it is null, and a reader gets null when tag 3 is
 * absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
    [global::ProtoBuf.ProtoContract()]
    [Serializable]
    public partial class SCCardWeaponSlotUnlock_0x717 : IExtensible
    {
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name = "result")]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// The list is never null, and deserialization adds items to it. An empty list writes no
        /// tag-2 entries at all.
        /// </summary>
        private List<Consume> _consumes = new List<Consume>();
        [global::ProtoBuf.ProtoMember(2, Name = "consumes")]
        public List<Consume> consumes
        {
            get { return _consumes; }
        }

        private db_character_card_weapon_slot _card_weapon_slot = null;
        [DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "card_weapon_slot")]
        public db_character_card_weapon_slot card_weapon_slot
        {
            get { return _card_weapon_slot; }
            set { _card_weapon_slot = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
