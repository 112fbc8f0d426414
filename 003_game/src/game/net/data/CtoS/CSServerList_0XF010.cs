/*
 * Message body with one uint channel_id. Unrecognised protobuf fields are preserved in
 * extensionObject through IExtensible.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSServerList_0xF010 : IExtensible
    {
        public uint channel_id;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
