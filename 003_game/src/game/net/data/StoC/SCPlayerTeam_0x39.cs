/*
 * Carries a list of db_character_team records under tag 1 as a protobuf-net message, keeping
 * unrecognised fields in the extension object.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pm = global::ProtoBuf.Meta.TypeModel;

namespace game.net.data.StoC {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerTeam_0x39")]
    public partial class SCPlayerTeam_0x39 : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Readonly and initialized at construction, so teams is never null. Each decoded tag 1
        /// entry is appended in wire order, and a message without any leaves the list empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_team> _teams = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_team>();

        [global::ProtoBuf.ProtoMember(1, Name=@"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_team> teams {
            get { return _teams; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#endregion
