/*
 * A protobuf-net message that carries a repeated string field, need_infos, under tag 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace game.net.data.CtoS
{

    [Serializable, ProtoContract(Name = @"CSPlayerReconnectInfo_0x3A")]
    public class CSPlayerReconnectInfo_0x3A : IExtensible
    {
        /// <summary>
        /// The list is created once and has no setter. Callers add to it, protobuf-net appends into
        /// it on read, and an empty list writes nothing.
        /// </summary>
        private readonly List<string> _need_infos = new List<string>();
        [ProtoMember(1, Name = @"need_infos", DataFormat = DataFormat.Default)]
        public List<string> need_infos
        {
            get { return _need_infos; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
