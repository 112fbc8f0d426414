/*
 * Message with no declared fields. Its only state is extensionObject, which receives every field
 * the matching Read encounters.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSReplaceLiuBei_0x22C : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
