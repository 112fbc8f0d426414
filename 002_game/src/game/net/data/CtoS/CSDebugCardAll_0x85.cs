/*
 * An empty protobuf-net message. It serializes to no field data and only keeps unknown incoming
 * fields in its extension store.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugCardAll_0x85")]
    public class CSDebugCardAll_0x85 : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
