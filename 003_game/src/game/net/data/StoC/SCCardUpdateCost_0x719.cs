/*
 * Carries a card id and its cost as two required unsigned fields under tags 1 and 2. With
 * TwosComplement, a uint is written as a plain varint, so a cost of 300 takes two bytes.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [global::ProtoBuf.ProtoContract()]
    [Serializable]
    public partial class SCCardUpdateCost_0x719 : IExtensible
    {
        private uint _card_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name = "card_id")]
        public uint card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }

        private uint _cost;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name = "cost")]
        public uint cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        /// <summary>
        /// Keeps fields with unknown tags so that they are not lost when the message is written
        /// again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
