/*
 * Represents the server's sign-in reply as a protobuf-net message. Only result is required.
 * treasure, days, time, card and is_new are optional and carry DefaultValue attributes, so
 * protobuf-net leaves each out of the output while it equals its default (null, 0 or false). When
 * reading, an absent optional member keeps its field initializer, so the reference members stay
 * null.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pm = global::ProtoBuf.Meta.TypeModel;

namespace game.net.data.StoC {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerSignIn_0x201")]
    public partial class SCPlayerSignIn_0x201 : global::ProtoBuf.IExtensible {
        private uint _result = default(uint);
        /// <summary>
        /// Null unless the message carries a tag 2 sub-message.
        /// </summary>
        private global::game.net.data.StoC.Treasure _treasure = null;
        private uint _days = default(uint);
        private uint _time = default(uint);
        /// <summary>
        /// Null unless tag 5 is present.
        /// </summary>
        private global::game.net.data.StoC.db_character_card _card = null;
        private bool _is_new = default(bool);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.net.data.StoC.Treasure treasure {
            get { return _treasure; }
            set { _treasure = value; }
        }

        /// <summary>
        /// days and time are uint varints. A zero value is not written because it matches the
        /// declared default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint days {
            get { return _days; }
            set { _days = value; }
        }

        [global::ProtoBuf.ProtoMember(4, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time {
            get { return _time; }
            set { _time = value; }
        }

        [global::ProtoBuf.ProtoMember(5, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.net.data.StoC.db_character_card card {
            get { return _card; }
            set { _card = value; }
        }

        /// <summary>
        /// Because the default is false, is_new is written only when it is true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"is_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_new {
            get { return _is_new; }
            set { _is_new = value; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare. It is created on first request when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#endregion
