/*
 * Carries the server's recycle coin shop refresh reply as a protobuf-net contract: a numeric
 * result, a list of ShopItem entries and an is_new flag. protobuf-net matches each member to the
 * wire by its tag number. Any tags this class does not declare are kept in the extension object,
 * so they survive being serialized again.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pm = global::ProtoBuf.Meta.TypeModel;

namespace game.net.data.StoC {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerRefreshRecycleCoinShop_0x70C")]
    public partial class SCPlayerRefreshRecycleCoinShop_0x70C : global::ProtoBuf.IExtensible {
        private uint _result = default(uint);
        /// <summary>
        /// Readonly and created up front, so recycle_coin_shops is never null. protobuf-net adds
        /// each decoded item through the getter-only property.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.ShopItem> _recycle_coin_shops = new global::System.Collections.Generic.List<global::game.net.data.StoC.ShopItem>();
        private bool _is_new = default(bool);

        /// <summary>
        /// IsRequired makes the serializer write result even when it is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"recycle_coin_shops", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::game.net.data.StoC.ShopItem> recycle_coin_shops {
            get { return _recycle_coin_shops; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"is_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_new {
            get { return _is_new; }
            set { _is_new = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#endregion
