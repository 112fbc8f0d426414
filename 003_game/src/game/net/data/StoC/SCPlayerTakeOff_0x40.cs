/*
 * Defines a protobuf-net message with two required strings, title and content, and an optional
 * Treasures object under tag 3. The strings start empty and are written even when empty.
 * take_bonuses defaults to null and is left out of the output while it is null.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pm = global::ProtoBuf.Meta.TypeModel;

namespace game.net.data.StoC {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerTakeOff_0x40")]
    public partial class SCPlayerTakeOff_0x40 : global::ProtoBuf.IExtensible {
        private string _title = "";
        private string _content = "";
        /// <summary>
        /// Remains null after deserialization if the message has no tag 3 entry, so code that reads
        /// take_bonuses has to allow for null.
        /// </summary>
        private global::game.net.data.StoC.Treasures _take_bonuses = null;

        /// <summary>
        /// Tags 1 and 2 identify these strings on the wire and must stay fixed so they keep
        /// matching the sender.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title {
            get { return _title; }
            set { _title = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content {
            get { return _content; }
            set { _content = value; }
        }
        [global::ProtoBuf.ProtoMember(3, Name=@"take_bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.net.data.StoC.Treasures take_bonuses {
            get { return _take_bonuses; }
            set { _take_bonuses = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#endregion
