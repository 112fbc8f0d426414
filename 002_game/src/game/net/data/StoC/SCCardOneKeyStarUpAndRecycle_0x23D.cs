/*
 * Describes a batch card reply for protobuf-net. It has a required result, a repeated cards list
 * of db_character_card messages, an optional recycle_coin_count and a repeated list of uint ids.
 * Both lists exist from construction and have no setters, so deserializing fills them by
 * appending.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCCardOneKeyStarUpAndRecycle_0x23D")]
	public class SCCardOneKeyStarUpAndRecycle_0x23D : IExtensible
	{
		private uint _result;
		private readonly List<db_character_card> _cards = new List<db_character_card>();
		private uint _recycle_coin_count;
		private readonly List<uint> _dog_food_id = new List<uint>();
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
		[ProtoMember(2, Name="cards", DataFormat=DataFormat.Default)]
		public List<db_character_card> cards
		{
			get
			{
				return this._cards;
			}
		}
		/// <summary>
		/// Optional with default 0, so a count of 0 is not written, and a missing field reads as 0.
		/// </summary>
		[DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="recycle_coin_count", DataFormat=DataFormat.TwosComplement)]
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
		/// <summary>
		/// Each id is written as its own field 4 varint entry, because the list is not marked
		/// packed.
		/// </summary>
		[ProtoMember(4, Name="dog_food_id", DataFormat=DataFormat.TwosComplement)]
		public List<uint> dog_food_id
		{
			get
			{
				return this._dog_food_id;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
