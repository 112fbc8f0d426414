/*
 * Pairs the player armies fielded in a battle with one LegionData record as a protobuf-net
 * message, where tags 1 and 2 set the wire layout. Tags this contract does not declare are kept in
 * the extension object, so they are written back out again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Battle
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "BattleLegion")]
    public class BattleLegion : object, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Getter-only list created at construction. Decoding appends each PlayerArmy to it, so
        /// merging into an existing instance adds entries rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayerArmy> _player_army = new global::System.Collections.Generic.List<PlayerArmy>();
        [global::ProtoBuf.ProtoMember(1, Name = @"player_army", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerArmy> player_army
        {
            get { return _player_army; }
        }


        /// <summary>
        /// Marked required, so the serializer expects a LegionData under tag 2 in every encoded
        /// legion.
        /// </summary>
        private LegionData _legion_data;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"legion_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LegionData legion_data
        {
            get { return _legion_data; }
            set { _legion_data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
