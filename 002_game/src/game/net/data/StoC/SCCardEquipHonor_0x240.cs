/*
 * Maps an honor-equip reply to four required protobuf-net fields: three unsigned varints and the
 * bool is_equip. Because every field is required, a serialize always writes all four, even when
 * they are zero. Undeclared field numbers survive in the extension object.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCCardEquipHonor_0x240")]
	public class SCCardEquipHonor_0x240 : IExtensible
	{
		private uint _result;
		private uint _card_id;
		private uint _honor_id;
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
		[ProtoMember(3, IsRequired=true, Name="honor_id", DataFormat=DataFormat.TwosComplement)]
		public uint honor_id
		{
			get
			{
				return this._honor_id;
			}
			set
			{
				this._honor_id = value;
			}
		}
		/// <summary>
		/// The bool uses the default format, a single-byte varint of 0 or 1, and is still written
		/// when false.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name="is_equip", DataFormat=DataFormat.Default)]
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
