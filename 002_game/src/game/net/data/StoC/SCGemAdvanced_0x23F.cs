/*
 * Maps a gem-advance reply to protobuf-net. It holds four required unsigned varints: result, id,
 * gem_id and money. A repeated gem_food_id list sits at field 4, between gem_id and money. The
 * wire order follows the field numbers, not the order the fields are declared in.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCGemAdvanced_0x23F")]
	public class SCGemAdvanced_0x23F : IExtensible
	{
		private uint _result;
		private uint _id;
		private uint _gem_id;
		/// <summary>
		/// Readonly and never null. Decoding appends each field 4 entry, so a reused instance needs
		/// clearing first. Not packed, so each id goes out as its own entry.
		/// </summary>
		private readonly List<uint> _gem_food_id = new List<uint>();
		private uint _money;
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
		[ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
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
		[ProtoMember(4, Name="gem_food_id", DataFormat=DataFormat.TwosComplement)]
		public List<uint> gem_food_id
		{
			get
			{
				return this._gem_food_id;
			}
		}
		[ProtoMember(5, IsRequired=true, Name="money", DataFormat=DataFormat.TwosComplement)]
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
