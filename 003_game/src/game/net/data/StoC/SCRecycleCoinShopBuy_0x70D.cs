/*
 * Carries the server's reply to a recycle-coin shop purchase as a protobuf-net message. It holds a
 * result code, optional Treasure payloads for what was gained and spent, an optional card record,
 * two flags, an item id and an optional shop state. protobuf-net fills the fields by tag number
 * when decoding and writes them in tag order when encoding. Fields it does not recognise are kept
 * through the extension object.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCRecycleCoinShopBuy_0x70D")]
    public partial class SCRecycleCoinShopBuy_0x70D : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required fields (tags 1, 5, 6 and 7) are always written, even when zero or false. Tag
        /// numbers must match the sender's schema, so renumbering one breaks decoding.
        /// </summary>
        private uint _result = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Optional sub-messages stay null when their tag is absent, so readers of bonuse, cost,
        /// card and recycle_coin_shop must check for null. A null value is not written.
        /// </summary>
        private game.net.data.StoC.Treasure _bonuse = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bonuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.Treasure bonuse
        {
            get { return _bonuse; }
            set { _bonuse = value; }
        }
        private game.net.data.StoC.Treasure _cost = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.Treasure cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private game.net.data.StoC.db_character_card _card = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.db_character_card card
        {
            get { return _card; }
            set { _card = value; }
        }
        /// <summary>
        /// Bool uses the default varint encoding: false is 0 and true is 1.
        /// </summary>
        private bool _is_newcard = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"is_newcard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_newcard
        {
            get { return _is_newcard; }
            set { _is_newcard = value; }
        }
        private uint _itemid = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemid
        {
            get { return _itemid; }
            set { _itemid = value; }
        }
        private bool _is_got = default(bool);
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"is_got", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_got
        {
            get { return _is_got; }
            set { _is_got = value; }
        }
        private game.net.data.StoC.db_character_recycle_coin_shop _recycle_coin_shop = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"recycle_coin_shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.db_character_recycle_coin_shop recycle_coin_shop
        {
            get { return _recycle_coin_shop; }
            set { _recycle_coin_shop = value; }
        }
        /// <summary>
        /// Holds unknown fields read from the wire. GetExtensionObject creates it only when
        /// createIfMissing is true; otherwise it may return null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
