/*
 * An empty protobuf-net message with no members of its own. Serializing it yields no field data,
 * and its extension store keeps any unknown fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugBattleInfoList_0x83")]
    public class CSDebugBattleInfoList_0x83 : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
