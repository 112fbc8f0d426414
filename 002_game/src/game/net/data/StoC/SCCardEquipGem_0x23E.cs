/*
 * Maps a gem-equip reply to protobuf-net fields 1 to 5, all of them required. Each is written on
 * every serialize, even when it is zero or false. The uint fields use plain varints, and is_equip
 * goes out as a varint 0 or 1.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCCardEquipGem_0x23E")]
	public class SCCardEquipGem_0x23E : IExtensible
	{
		private uint _result;
		private uint _card_id;
		private uint _gem_id;
		private uint _money;
		private bool _is_equip;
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
		[ProtoMember(2, IsRequired=true, Name="card_id", DataFormat=DataFormat.TwosComplement)]
		public uint card_id
		{
			get
			{
				return this._card_id;
			}
			set
			{
				this._card_id = value;
			}
		}
		[ProtoMember(3, IsRequired=true, Name="gem_id", DataFormat=DataFormat.TwosComplement)]
		public uint gem_id
		{
			get
			{
				return this._gem_id;
			}
			set
			{
				this._gem_id = value;
			}
		}
		/// <summary>
		/// Encoded as an unsigned varint, so the largest value, 4294967295, takes five bytes and 0
		/// takes one byte.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name="money", DataFormat=DataFormat.TwosComplement)]
		public uint money
		{
			get
			{
				return this._money;
			}
			set
			{
				this._money = value;
			}
		}
		[ProtoMember(5, IsRequired=true, Name="is_equip", DataFormat=DataFormat.Default)]
		public bool is_equip
		{
			get
			{
				return this._is_equip;
			}
			set
			{
				this._is_equip = value;
			}
		}
		/// <summary>
		/// Created lazily by Extensible when asked with createIfMissing true. It holds any
		/// undeclared field numbers read from the wire.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
