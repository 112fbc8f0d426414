/*
 * Carries the server's reply to the ReplaceLiuBei request: a result code, a card id and that
 * card's level. All three are required uint fields encoded as plain varints.
 */
using System;

using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCReplaceLiuBei_0x22C")]
    public partial class SCReplaceLiuBei_0x22C : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each required field is written even when it is 0, so an encoded message always has tags
        /// 1 to 3. TwosComplement on a uint gives a plain varint, so values 0 to 127 take one byte
        /// and 300 takes two.
        /// </summary>
        private uint _result = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _cardid = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cardid
        {
            get { return _cardid; }
            set { _cardid = value; }
        }
        private uint _card_level = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"card_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint card_level
        {
            get { return _card_level; }
            set { _card_level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
