/*
 * Maps a weapon star-up reply to six protobuf-net fields. Five are required: result, idcard,
 * sub_money, the Materials message and the db_character_weapon message. The sixth is a repeated
 * dog_food_id list created with the object. Nested messages are written length-delimited, and the
 * list is filled by appending during decoding.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCWeaponStarUp_0x244")]
	public class SCWeaponStarUp_0x244 : IExtensible
	{
		private uint _result;
		private uint _idcard;
		private uint _sub_money;
		/// <summary>
		/// A nested message. When field 4 is missing from the input, this stays null, so readers
		/// should check it.
		/// </summary>
		private Materials _materials;
		private readonly List<uint> _dog_food_id = new List<uint>();
		private db_character_weapon _weapon;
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
		[ProtoMember(2, IsRequired=true, Name="idcard", DataFormat=DataFormat.TwosComplement)]
		public uint idcard
		{
			get
			{
				return this._idcard;
			}
			set
			{
				this._idcard = value;
			}
		}
		[ProtoMember(3, IsRequired=true, Name="sub_money", DataFormat=DataFormat.TwosComplement)]
		public uint sub_money
		{
			get
			{
				return this._sub_money;
			}
			set
			{
				this._sub_money = value;
			}
		}
		[ProtoMember(4, IsRequired=true, Name="materials", DataFormat=DataFormat.Default)]
		public Materials materials
		{
			get
			{
				return this._materials;
			}
			set
			{
				this._materials = value;
			}
		}
		/// <summary>
		/// Not packed, so each id is its own field 5 varint entry, and an empty list writes
		/// nothing.
		/// </summary>
		[ProtoMember(5, Name="dog_food_id", DataFormat=DataFormat.TwosComplement)]
		public List<uint> dog_food_id
		{
			get
			{
				return this._dog_food_id;
			}
		}
		/// <summary>
		/// Also a nested message. It is null until it is set or decoded from field 6.
		/// </summary>
		[ProtoMember(6, IsRequired=true, Name="weapon", DataFormat=DataFormat.Default)]
		public db_character_weapon weapon
		{
			get
			{
				return this._weapon;
			}
			set
			{
				this._weapon = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
