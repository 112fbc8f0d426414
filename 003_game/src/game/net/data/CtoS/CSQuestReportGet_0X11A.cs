/*
 * Message body with two uint fields, idquest_sub and time. Unrecognised protobuf fields are kept
 * in extensionObject through IExtensible.
 */
using ProtoBuf;

namespace game.net.data.CtoS
{
    public class CSQuestReportGet_0x11A : IExtensible
    {
        public uint idquest_sub;

        public uint time;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
