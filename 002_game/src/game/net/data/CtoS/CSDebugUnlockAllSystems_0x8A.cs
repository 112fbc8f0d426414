/*
 * An empty protobuf-net message with no members of its own. Serializing it yields no field data,
 * and its extension store keeps unknown fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugUnlockAllSystems_0x8A")]
    public class CSDebugUnlockAllSystems_0x8A : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
