/*
 * Maps a dispatch-start reply for protobuf-net. The required fields are result, idseat and rem_ap.
 * The idcards list is repeated, and dispatch, idactivity and isStrategyCampaign are optional with
 * defaults of null, 0 and false. Optional members equal to their default are left off the wire and
 * read back as that default. Field numbers not declared here survive in the extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCDispatchStart_0x23B")]
	public class SCDispatchStart_0x23B : IExtensible
	{
		private uint _result;
		private uint _idseat;
		private readonly List<uint> _idcards = new List<uint>();
		private db_character_dispatch _dispatch;
		private uint _idactivity;
		private bool _isStrategyCampaign;
		private uint _rem_ap;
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
		[ProtoMember(2, IsRequired=true, Name="idseat", DataFormat=DataFormat.TwosComplement)]
		public uint idseat
		{
			get
			{
				return this._idseat;
			}
			set
			{
				this._idseat = value;
			}
		}
		/// <summary>
		/// Created with the object and exposed without a setter, so deserializing appends one uint
		/// per field 3 entry. An empty list writes nothing.
		/// </summary>
		[ProtoMember(3, Name="idcards", DataFormat=DataFormat.TwosComplement)]
		public List<uint> idcards
		{
			get
			{
				return this._idcards;
			}
		}
		[DefaultValue(null), ProtoMember(4, IsRequired=false, Name="dispatch", DataFormat=DataFormat.Default)]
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
		/// A 0 here is omitted when writing, so a reader sees 0 whether or not the sender set it.
		/// </summary>
		[DefaultValue(0L), ProtoMember(5, IsRequired=false, Name="idactivity", DataFormat=DataFormat.TwosComplement)]
		public uint idactivity
		{
			get
			{
				return this._idactivity;
			}
			set
			{
				this._idactivity = value;
			}
		}
		/// <summary>
		/// False matches the declared default and is not written. Only true appears on the wire, as
		/// a varint 1.
		/// </summary>
		[DefaultValue(false), ProtoMember(6, IsRequired=false, Name="isStrategyCampaign", DataFormat=DataFormat.Default)]
		public bool isStrategyCampaign
		{
			get
			{
				return this._isStrategyCampaign;
			}
			set
			{
				this._isStrategyCampaign = value;
			}
		}
		/// <summary>
		/// Required, so it is written even when it is 0, unlike the optional fields above it.
		/// </summary>
		[ProtoMember(7, IsRequired=true, Name="rem_ap", DataFormat=DataFormat.TwosComplement)]
		public uint rem_ap
		{
			get
			{
				return this._rem_ap;
			}
			set
			{
				this._rem_ap = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
