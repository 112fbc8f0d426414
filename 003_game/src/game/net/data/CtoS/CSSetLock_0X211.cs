/*
 * Message body pairing a uint idcard with an is_lock flag. Unrecognised protobuf fields are
 * preserved in extensionObject.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSSetLock_0x211 : IExtensible
    {
        public uint idcard;

        public bool is_lock;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
