/*
 * Message body with an is_advanced flag and two uint ids, editor_card_id and dog_food_id. Unknown
 * protobuf fields go to extensionObject.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSRoleAdvancedAndStarUp_0x22F : IExtensible
    {
        public bool is_advanced;

        public uint editor_card_id;

        public uint dog_food_id;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
