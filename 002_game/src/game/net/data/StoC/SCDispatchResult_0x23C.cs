/*
 * Maps a dispatch-result reply with twelve protobuf-net fields. Four are required scalars: result,
 * id, gold and isstop. Five are optional and dropped from the wire when they equal their default
 * (null or 0): dispatch, battle_end, strategy_exp, strategy_money and final_bonus. Three are
 * repeated lists created with the object: bonuses, cardups and idcards. Deserializing appends into
 * those lists and leaves the optional members at null or 0 when they are absent.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCDispatchResult_0x23C")]
	public class SCDispatchResult_0x23C : IExtensible
	{
		private uint _result;
		private uint _id;
		/// <summary>
		/// Readonly and never null. Each Treasure is written as its own length-delimited field 3
		/// entry, and an empty list writes nothing.
		/// </summary>
		private readonly List<Treasure> _bonuses = new List<Treasure>();
		private uint _gold;
		private readonly List<CardUP> _cardups = new List<CardUP>();
		private bool _isstop;
		private db_character_dispatch _dispatch;
		private byte[] _battle_end;
		private uint _strategy_exp;
		private uint _strategy_money;
		private readonly List<uint> _idcards = new List<uint>();
		private Treasures _final_bonus;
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
		[ProtoMember(3, Name="bonuses", DataFormat=DataFormat.Default)]
		public List<Treasure> bonuses
		{
			get
			{
				return this._bonuses;
			}
		}
		[ProtoMember(4, IsRequired=true, Name="gold", DataFormat=DataFormat.TwosComplement)]
		public uint gold
		{
			get
			{
				return this._gold;
			}
			set
			{
				this._gold = value;
			}
		}
		[ProtoMember(5, Name="cardups", DataFormat=DataFormat.Default)]
		public List<CardUP> cardups
		{
			get
			{
				return this._cardups;
			}
		}
		/// <summary>
		/// Required, so false is still written as a varint 0.
		/// </summary>
		[ProtoMember(6, IsRequired=true, Name="isstop", DataFormat=DataFormat.Default)]
		public bool isstop
		{
			get
			{
				return this._isstop;
			}
			set
			{
				this._isstop = value;
			}
		}
		[DefaultValue(null), ProtoMember(7, IsRequired=false, Name="dispatch", DataFormat=DataFormat.Default)]
		public db_character_dispatch dispatch
		{
			get
			{
				return this._dispatch;
			}
			set
			{
				this._dispatch = value;
			}
		}
		/// <summary>
		/// The byte array goes out as one length-delimited field with no interpretation here. A
		/// null array is omitted and reads back as null, while an empty array is a different value
		/// from null.
		/// </summary>
		[DefaultValue(null), ProtoMember(8, IsRequired=false, Name="battle_end", DataFormat=DataFormat.Default)]
		public byte[] battle_end
		{
			get
			{
				return this._battle_end;
			}
			set
			{
				this._battle_end = value;
			}
		}
		/// <summary>
		/// Optional with default 0, so 0 is omitted. Absent and 0 cannot be told apart, and the
		/// same holds for strategy_money below.
		/// </summary>
		[DefaultValue(0L), ProtoMember(9, IsRequired=false, Name="strategy_exp", DataFormat=DataFormat.TwosComplement)]
		public uint strategy_exp
		{
			get
			{
				return this._strategy_exp;
			}
			set
			{
				this._strategy_exp = value;
			}
		}
		[DefaultValue(0L), ProtoMember(10, IsRequired=false, Name="strategy_money", DataFormat=DataFormat.TwosComplement)]
		public uint strategy_money
		{
			get
			{
				return this._strategy_money;
			}
			set
			{
				this._strategy_money = value;
			}
		}
		/// <summary>
		/// Not packed, so each id becomes its own field 11 varint entry.
		/// </summary>
		[ProtoMember(11, Name="idcards", DataFormat=DataFormat.TwosComplement)]
		public List<uint> idcards
		{
			get
			{
				return this._idcards;
			}
		}
		/// <summary>
		/// Stays null when field 12 is absent, so callers must null-check it before use.
		/// </summary>
		[DefaultValue(null), ProtoMember(12, IsRequired=false, Name="final_bonus", DataFormat=DataFormat.Default)]
		public Treasures final_bonus
		{
			get
			{
				return this._final_bonus;
			}
			set
			{
				this._final_bonus = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
