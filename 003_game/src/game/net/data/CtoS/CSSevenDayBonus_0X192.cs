/*
 * Message with no declared fields. extensionObject is its only state, holding any fields it
 * carries.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSSevenDayBonus_0x192 : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
