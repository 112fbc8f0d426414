/*
 * Maps a recycle-coin reply to protobuf-net. It has a required result, a repeated idcard list and
 * a required recycle_coin_count. Fields not declared here are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCGetRecycleCoin_0x238")]
	public class SCGetRecycleCoin_0x238 : IExtensible
	{
		private uint _result;
		private readonly List<uint> _idcard = new List<uint>();
		private uint _recycle_coin_count;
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
		[ProtoMember(2, Name="idcard", DataFormat=DataFormat.TwosComplement)]
		public List<uint> idcard
		{
			get
			{
				return this._idcard;
			}
		}
		/// <summary>
		/// Unlike the optional recycle_coin_count in the batch card reply, this one is required, so
		/// a count of 0 is still written.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="recycle_coin_count", DataFormat=DataFormat.TwosComplement)]
		public uint recycle_coin_count
		{
			get
			{
				return this._recycle_coin_count;
			}
			set
			{
				this._recycle_coin_count = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
