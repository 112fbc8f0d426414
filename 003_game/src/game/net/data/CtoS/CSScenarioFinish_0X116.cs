/*
 * Message body with a single uint idscenario. extensionObject keeps unrecognised protobuf fields
 * and is created only when requested.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSScenarioFinish_0x116 : IExtensible
    {
        public uint idscenario;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
