/*
 * Carries the tournament shop refresh reply in the same shape as the recycle coin message: a
 * required result code, a ShopItem list under tag 2 and a required is_new flag under tag 3.
 * protobuf-net matches fields by these tag numbers, so changing them breaks compatibility with the
 * sending side.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pm = global::ProtoBuf.Meta.TypeModel;

namespace game.net.data.StoC {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerRefreshTournamentShop_0x22A")]
    public partial class SCPlayerRefreshTournamentShop_0x22A : global::ProtoBuf.IExtensible {
        private uint _result = default(uint);
        /// <summary>
        /// Never null. Deserialization adds each repeated tag 2 entry to this list, and a message
        /// with no such entries leaves it empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.ShopItem> _tournament_shops = new global::System.Collections.Generic.List<global::game.net.data.StoC.ShopItem>();
        private bool _is_new = default(bool);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"tournament_shops", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::game.net.data.StoC.ShopItem> tournament_shops {
            get { return _tournament_shops; }
        }

        /// <summary>
        /// Required, so false is still written on serialization.
        /// </summary>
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
