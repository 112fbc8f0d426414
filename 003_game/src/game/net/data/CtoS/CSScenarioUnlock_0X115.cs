/*
 * Carries one uint idscenario. Protobuf fields this type does not declare are preserved in
 * extensionObject through IExtensible.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSScenarioUnlock_0x115 : IExtensible
    {
        public uint idscenario;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
