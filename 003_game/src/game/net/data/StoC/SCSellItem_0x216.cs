/*
 * Carries the server's reply to selling an item. The result code and money amount are always
 * written; the optional Treasure of bonuses is null when the server sends none.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCSellItem_0x216")]
    public partial class SCSellItem_0x216 : global::ProtoBuf.IExtensible
    {
        private uint _result = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Written even when 0. As a varint, money up to 127 takes one byte, and the uint range
        /// tops out at 4294967295.
        /// </summary>
        private uint _money = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Check for null before reading; a null bonuses value is left out of the encoded message.
        /// </summary>
        private game.net.data.StoC.Treasure _bonuses = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.Treasure bonuses
        {
            get { return _bonuses; }
            set { _bonuses = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
