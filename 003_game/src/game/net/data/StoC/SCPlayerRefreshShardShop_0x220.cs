/*
 * Describes the shard shop refresh as a protobuf-net message with six tagged members: a shop id, a
 * delivery id string, a ShopItem list, the next refresh time, a single sign ShopItem and an is_new
 * flag. Every member except the list is marked required, so protobuf-net writes it even when it
 * holds its default value. Tags read from the wire that the class does not declare are kept in the
 * extension object for round-tripping.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pm = global::ProtoBuf.Meta.TypeModel;

namespace game.net.data.StoC {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerRefreshShardShop_0x220")]
    public partial class SCPlayerRefreshShardShop_0x220 : global::ProtoBuf.IExtensible {
        private uint _shop_id = default(uint);
        /// <summary>
        /// Starts as an empty string rather than null, so reading delivery_id before
        /// deserialization does not give null.
        /// </summary>
        private string _delivery_id = "";
        /// <summary>
        /// Readonly and created at construction. The treasure property has no setter, so decoded
        /// entries are added to this same list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.ShopItem> _treasure = new global::System.Collections.Generic.List<global::game.net.data.StoC.ShopItem>();
        private uint _next_refresh_time = default(uint);
        /// <summary>
        /// Stays null until a tag 5 sub-message is decoded into it.
        /// </summary>
        private global::game.net.data.StoC.ShopItem _shop_sign_treasure = null;
        private bool _is_new = default(bool);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint shop_id {
            get { return _shop_id; }
            set { _shop_id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"delivery_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string delivery_id {
            get { return _delivery_id; }
            set { _delivery_id = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::game.net.data.StoC.ShopItem> treasure {
            get { return _treasure; }
        }

        /// <summary>
        /// TwosComplement encodes this uint as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint next_refresh_time {
            get { return _next_refresh_time; }
            set { _next_refresh_time = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"shop_sign_treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::game.net.data.StoC.ShopItem shop_sign_treasure {
            get { return _shop_sign_treasure; }
            set { _shop_sign_treasure = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"is_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
