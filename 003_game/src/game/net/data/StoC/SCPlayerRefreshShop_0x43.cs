/*
 * Holds one required shop id under tag 1, encoded as a varint. Unrecognised fields read with it
 * are kept in the extension object so they can be written back.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pm = global::ProtoBuf.Meta.TypeModel;

namespace game.net.data.StoC {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerRefreshShop_0x43")]
    public partial class SCPlayerRefreshShop_0x43 : global::ProtoBuf.IExtensible {
        private uint _idshop = default(uint);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idshop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idshop {
            get { return _idshop; }
            set { _idshop = value; }
        }
        /// <summary>
        /// Extensible.GetExtensionObject creates this lazily, only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#endregion
