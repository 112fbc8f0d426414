/*
 * An empty protobuf-net message. It serializes to no field data and only keeps unknown incoming
 * fields in its extension store.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugReloadGame_0x82")]
    public class CSDebugReloadGame_0x82 : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
