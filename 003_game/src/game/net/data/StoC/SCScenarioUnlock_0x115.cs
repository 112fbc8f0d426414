/*
 * Carries the id of a scenario being unlocked as a single required uint. It has the same shape as
 * the finish message but its own contract name.
 */
using System;

using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCScenarioUnlock_0x115")]
    public partial class SCScenarioUnlock_0x115 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Encoded as a varint: ids below 128 take one byte and ids below 16384 take two.
        /// </summary>
        private uint _idscenario = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"idscenario", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idscenario
        {
            get { return _idscenario; }
            set { _idscenario = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
