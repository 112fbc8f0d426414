/*
 * A protobuf-net message with a required numeric channel, required text content and an optional
 * receiver string. Any fields read from the wire that match none of these tags are kept in the
 * extension store.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSChat_0x20")]
    public class CSChat_0x20 : IExtensible
    {
        private uint _channel;
        [ProtoMember(1, IsRequired = true, Name = @"channel", DataFormat = DataFormat.TwosComplement)]
        public uint channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        private string _content;
        /// <summary>
        /// The content is marked required, so unlike receiver it is written on every serialize.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
		
        /// <summary>
        /// The field starts as "" and DefaultValue("") tells protobuf-net to skip it while it is
        /// still empty. Tag 3 therefore goes out only once a receiver is set.
        /// </summary>
        private string _receiver = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"receiver", DataFormat = DataFormat.Default)]
        public string receiver
        {
            get { return _receiver; }
            set { _receiver = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
