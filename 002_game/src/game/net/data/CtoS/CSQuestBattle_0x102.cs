/*
 * A protobuf-net message with two required unsigned numbers, idquest and progress, followed by
 * three optional members: idactivity and the flags isdebug and issweep. Each optional member
 * starts at 0 or false and carries a matching DefaultValue. protobuf-net therefore writes them
 * only when changed, while the two required numbers always go out.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSQuestBattle_0x102")]
    public class CSQuestBattle_0x102 : IExtensible
    {
        private uint _idquest;
        [ProtoMember(1, IsRequired = true, Name = @"idquest", DataFormat = DataFormat.TwosComplement)]
        public uint idquest
        {
            get { return _idquest; }
            set { _idquest = value; }
        }

        private uint _progress;
        [ProtoMember(2, IsRequired = true, Name = @"progress", DataFormat = DataFormat.TwosComplement)]
        public uint progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        /// <summary>
        /// new uint() is simply 0, the same as the default(uint) in the attribute, so an idactivity
        /// of 0 is never written.
        /// </summary>
        private uint _idactivity = new uint();
        [ProtoMember(3, IsRequired = false, Name = @"idactivity", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint idactivity
        {
            get { return _idactivity; }
            set { _idactivity = value; }
        }

        private bool _isdebug = new bool();
        /// <summary>
        /// Example: with only issweep set to true, the serialized flags consist of tag 5 alone;
        /// isdebug stays false and tag 4 is omitted.
        /// </summary>
        [DefaultValue(false)]
        [ProtoMember(4, IsRequired = false, Name = @"isdebug", DataFormat = DataFormat.Default)]
        public bool isdebug
        {
            get { return _isdebug; }
            set { _isdebug = value; }
        }

        private bool _issweep = new bool();
        [DefaultValue(false)]
        [ProtoMember(5, IsRequired = false, Name = @"issweep", DataFormat = DataFormat.Default)]
        public bool issweep
        {
            get { return _issweep; }
            set { _issweep = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
