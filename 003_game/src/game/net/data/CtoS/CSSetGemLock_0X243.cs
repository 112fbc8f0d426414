/*
 * Message body pairing a uint idgem with an is_lock flag. Unknown protobuf fields are held in
 * extensionObject through IExtensible.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSSetGemLock_0x243 : IExtensible
    {
        public uint idgem;

        public bool is_lock;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
