/*
 * A protobuf-net message whose only member is an optional string, version, under tag 1.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSPlayerInfo_0x100")]
    public class CSPlayerInfo_0x100 : IExtensible
    {
        /// <summary>
        /// The field starts as "" and DefaultValue("") suppresses it, so a message with no version
        /// set serializes to zero bytes.
        /// </summary>
        private string _version = "";
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version; }
            set { _version = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
