/*
 * Message body with one intro string. Any unrecognised protobuf fields are kept in extensionObject
 * through IExtensible.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSSelfIntroduction_0x11C : IExtensible
    {
        public string intro;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
