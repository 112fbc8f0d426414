/*
 * An empty protobuf-net message. It serializes to no field data and only keeps unknown incoming
 * fields in its extension store.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugMonthCard_0x8D")]
    public class CSDebugMonthCard_0x8D : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
