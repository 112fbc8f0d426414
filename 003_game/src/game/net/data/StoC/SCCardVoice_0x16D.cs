/*
 * Carries the server's answer to a voice choice: a result code, the card template id, the voice
 * language id and a special-voice flag. All four are required protobuf fields under tags 1 to 4.
 * Because each one is required, protobuf-net writes zero and false values too, so a reader always
 * receives all four.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	/// <summary>
	/// 战卡语音选择
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
    [Serializable]
    public partial class SCCardVoice_0x16D : IExtensible
	{
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name=@"result")]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}

		private uint _idcard_template;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name=@"idcard_template")]
		public uint idcard_template
		{
			get { return _idcard_template; }
			set { _idcard_template = value; }
		}

		private uint _idcard_voice_language;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name=@"idcard_voice_language")]
		public uint idcard_voice_language
		{
			get { return _idcard_voice_language; }
			set { _idcard_voice_language = value; }
		}

		/// <summary>
		/// The flag goes on the wire under tag 4 as a varint holding 0 or 1.
		/// </summary>
		private bool _use_special;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"use_special")]
		public bool use_special
		{
			get { return _use_special; }
			set { _use_special = value; }
		}
        /// <summary>
        /// The extension object is created only when GetExtensionObject is called with
        /// createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
