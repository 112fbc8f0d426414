/*
 * Maps a gem-lock reply to three required protobuf-net fields: result, idgem and the bool is_lock.
 * Each is written even when it is zero or false.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCSetGemLock_0x243")]
	public class SCSetGemLock_0x243 : IExtensible
	{
		private uint _result;
		private uint _idgem;
		private bool _is_lock;
		[ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
		public uint result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}
		[ProtoMember(2, IsRequired=true, Name="idgem", DataFormat=DataFormat.TwosComplement)]
		public uint idgem
		{
			get
			{
				return this._idgem;
			}
			set
			{
				this._idgem = value;
			}
		}
		/// <summary>
		/// Encoded as a varint 0 or 1. Because it is required, an unlocked state is written
		/// explicitly rather than omitted.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="is_lock", DataFormat=DataFormat.Default)]
		public bool is_lock
		{
			get
			{
				return this._is_lock;
			}
			set
			{
				this._is_lock = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
