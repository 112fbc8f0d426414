/*
 * Server-to-client protobuf-net reply to a seven-day reward claim. It holds required result and
 * sevenday_bonus values under tags 1 and 2, and an optional Treasures collection under tag 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSevenDayBonus_0x192")]
	public partial class SCSevenDayBonus_0x192 : global::ProtoBuf.IExtensible
	{
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Required plain uint, written even when 0, so the receiver always gets an explicit value.
		/// </summary>
		private uint _sevenday_bonus;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sevenday_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sevenday_bonus
		{
			get { return _sevenday_bonus; }
			set { _sevenday_bonus = value; }
		}
		
		/// <summary>
		/// Null unless tag 3 arrives. This is the Treasures collection type, unlike the single
		/// Treasure in SCSevenTargetBonus_0x198.
		/// </summary>
		private Treasures _bonuses;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Treasures bonuses
		{
			get { return _bonuses; }
			set { _bonuses = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
