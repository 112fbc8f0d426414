/*
 * Carries the reply to equipping a weapon into a card's weapon slot. It holds four required
 * unsigned fields under protobuf tags 1 to 4: result, card id, slot id and weapon id. The wire
 * format depends on tag numbers, not property names. Renaming a property keeps messages readable
 * by the other side, but changing a tag number does not.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [global::ProtoBuf.ProtoContract()]
    [Serializable]
    public partial class SCCardWeaponSlotEquip_0x718 : IExtensible
    {
        /// <summary>
        /// The field is required, so a result of zero is still written instead of being left out.
        /// </summary>
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name = "result")]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _cardid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name = "cardid")]
        public uint cardid
        {
            get { return _cardid; }
            set { _cardid = value; }
        }

        private uint _weapon_slot_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name = "weapon_slot_id")]
        public uint weapon_slot_id
        {
            get { return _weapon_slot_id; }
            set { _weapon_slot_id = value; }
        }

        private uint _weaponid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name = "weaponid")]
        public uint weaponid
        {
            get { return _weaponid; }
            set { _weaponid = value; }
        }

        /// <summary>
        /// Holds any fields with tags this class does not declare, so that they survive a round
        /// trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
