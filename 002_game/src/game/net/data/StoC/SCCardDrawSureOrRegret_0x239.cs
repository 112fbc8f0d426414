/*
 * Maps a card-draw reply to protobuf-net fields. Fields 1 to 4 and 8 are required scalars,
 * card_shard is optional with a default of 0, and card and is_newcard are repeated. Both lists are
 * created with the object and have no setter, so deserializing appends the decoded elements to
 * them. An instance reused without clearing its lists keeps the entries from the earlier message.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCCardDrawSureOrRegret_0x239")]
	public class SCCardDrawSureOrRegret_0x239 : IExtensible
	{
		private uint _result;
		private uint _idpackage;
		private uint _type;
		private uint _cost;
		/// <summary>
		/// The list is readonly and is never null. When it is empty, no field 5 entry is written at
		/// all.
		/// </summary>
		private readonly List<db_character_card> _card = new List<db_character_card>();
		private uint _card_shard;
		private readonly List<bool> _is_newcard = new List<bool>();
		private uint _draw_times;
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
		[ProtoMember(2, IsRequired=true, Name="idpackage", DataFormat=DataFormat.TwosComplement)]
		public uint idpackage
		{
			get
			{
				return this._idpackage;
			}
			set
			{
				this._idpackage = value;
			}
		}
		[ProtoMember(3, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
		public uint type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		[ProtoMember(4, IsRequired=true, Name="cost", DataFormat=DataFormat.TwosComplement)]
		public uint cost
		{
			get
			{
				return this._cost;
			}
			set
			{
				this._cost = value;
			}
		}
		[ProtoMember(5, Name="card", DataFormat=DataFormat.Default)]
		public List<db_character_card> card
		{
			get
			{
				return this._card;
			}
		}
		/// <summary>
		/// With DefaultValue 0 and IsRequired false, a card_shard of 0 is left off the wire and
		/// reads back as 0. A reader therefore cannot tell an absent value from a zero.
		/// </summary>
		[DefaultValue(0L), ProtoMember(6, IsRequired=false, Name="card_shard", DataFormat=DataFormat.TwosComplement)]
		public uint card_shard
		{
			get
			{
				return this._card_shard;
			}
			set
			{
				this._card_shard = value;
			}
		}
		/// <summary>
		/// Not marked packed, so each bool goes out as its own field 7 entry encoded as a varint 0
		/// or 1. Its length is not tied to card anywhere in this class.
		/// </summary>
		[ProtoMember(7, Name="is_newcard", DataFormat=DataFormat.Default)]
		public List<bool> is_newcard
		{
			get
			{
				return this._is_newcard;
			}
		}
		[ProtoMember(8, IsRequired=true, Name="draw_times", DataFormat=DataFormat.TwosComplement)]
		public uint draw_times
		{
			get
			{
				return this._draw_times;
			}
			set
			{
				this._draw_times = value;
			}
		}
		/// <summary>
		/// Keeps fields with numbers not declared above so that a round trip does not drop them.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
