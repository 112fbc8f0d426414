/*
 * An empty protobuf-net message with no fields of its own; its only state is the extension store
 * for unrecognised incoming fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSAppReview_0x45")]
    public class CSAppReview_0x45 : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
