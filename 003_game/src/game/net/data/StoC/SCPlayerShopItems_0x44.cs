/*
 * Wraps a repeated list of db_character_shop_item records under tag 1 for protobuf-net, with an
 * extension slot for unrecognised fields.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pm = global::ProtoBuf.Meta.TypeModel;

namespace game.net.data.StoC {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerShopItems_0x44")]
    public partial class SCPlayerShopItems_0x44 : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Readonly and created up front, so items is never null. protobuf-net appends each decoded
        /// record through the getter, and a message with no tag 1 entries leaves the list empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_shop_item> _items = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_shop_item>();

        [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_shop_item> items {
            get { return _items; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#endregion
