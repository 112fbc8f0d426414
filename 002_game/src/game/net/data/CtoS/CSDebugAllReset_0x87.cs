/*
 * A protobuf-net message that holds one required string, status, under tag 1, with an extension
 * store for unrecognised fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugAllReset_0x87")]
    public class CSDebugAllReset_0x87 : IExtensible
    {
        /// <summary>
        /// The field has no initializer, so status is null until it is assigned.
        /// </summary>
        private string _status;
        [ProtoMember(1, IsRequired = true, Name = @"status", DataFormat = DataFormat.Default)]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
