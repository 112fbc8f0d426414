/*
 * Message body carrying the real_name and old_name strings. Any unrecognised protobuf fields are
 * held in extensionObject through IExtensible.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSRename_0x215 : IExtensible
    {
        public string real_name;

        public string old_name;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
