/*
 * Protobuf message with two required uints, bonus_count at tag 1 and start_time at tag 2. Both are
 * plain varints written even when 0.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCSevenTargetInfo_0x47")]
	public class SCSevenTargetInfo_0x47 : IExtensible
	{
		private uint _bonus_count;
		[ProtoMember(1, IsRequired = true, Name=@"bonus_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint bonus_count
		{
			get { return _bonus_count; }
			set { _bonus_count = value; }
		}
		private uint _start_time;
		/// <summary>
		/// Unsigned 32-bit, so it holds 0 to 4294967295; this class fixes no unit or epoch for it.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
