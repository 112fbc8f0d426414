/*
 * Message body holding two Treasure sub-objects, item and cost, plus a uint itemid. Unrecognised
 * protobuf fields are stored in extensionObject.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSRecycleCoinShopBuy_0x70D : IExtensible
    {
        public Treasure item;

        public Treasure cost;

        public uint itemid;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
