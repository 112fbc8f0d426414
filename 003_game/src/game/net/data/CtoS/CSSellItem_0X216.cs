/*
 * Message body with treasure_type, index and money as uints and param0 and count as signed ints
 * that may be negative. Unknown fields go to extensionObject.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSSellItem_0x216 : IExtensible
    {
        public uint treasure_type;

        public int param0;

        public int count;

        public uint index;

        public uint money;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
