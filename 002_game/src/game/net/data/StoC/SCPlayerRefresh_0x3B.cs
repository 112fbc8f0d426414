/*
 * Protobuf message bundling three repeated lists (db_character_buy at tag 2, db_character_activity
 * at tag 3, db_character_event_shop at tag 8) with seven scalar fields. Tags 1, 4 and 5 are
 * required and always written. Tags 6, 7, 9 and 10 are optional uints that default to 0 and are
 * left off when 0. Declaration order does not follow tag order; only the tag numbers identify
 * fields on the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerRefresh_0x3B")]
	public class SCPlayerRefresh_0x3B : IExtensible
	{
		/// <summary>
		/// These getter-only lists are created here, so they are never null and are filled in place
		/// when decoding.
		/// </summary>
		private readonly List<db_character_buy> _buys = new List<db_character_buy>();
		[ProtoMember(2, Name=@"buys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_buy> buys
		{
			get { return _buys; }
		}
	
		private readonly List<db_character_activity> _activitys = new List<db_character_activity>();
		[ProtoMember(3, Name=@"activitys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_activity> activitys
		{
			get { return _activitys; }
		}
		
		private readonly List<db_character_event_shop> _event_shops = new List<db_character_event_shop>();
		[ProtoMember(8, Name=@"event_shops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_event_shop> event_shops
		{
			get { return _event_shops; }
		}
		
		/// <summary>
		/// Required uint at tag 1, written even when 0.
		/// </summary>
		private uint _training_refresh_free;
		[ProtoMember(1, IsRequired = true, Name=@"training_refresh_free", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint training_refresh_free
		{
			get { return _training_refresh_free; }
			set { _training_refresh_free = value; }
		}
		private uint _login_bonus;
		[ProtoMember(4, IsRequired = true, Name=@"login_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint login_bonus
		{
			get { return _login_bonus; }
			set { _login_bonus = value; }
		}
		private int _tournament_challenge;
		/// <summary>
		/// Signed and ZigZag-encoded, so a negative value such as -3 costs one byte (encoded as 5)
		/// instead of the ten a plain varint would need.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name=@"tournament_challenge", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int tournament_challenge
		{
			get { return _tournament_challenge; }
			set { _tournament_challenge = value; }
		}
		private uint _next_refresh_time;
		/// <summary>
		/// Optional with DefaultValue 0: protobuf-net skips writing 0 and a missing tag leaves 0,
		/// so 0 doubles as "not sent".
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint next_refresh_time
		{
			get { return _next_refresh_time; }
			set { _next_refresh_time = value; }
		}
		private uint _fate_login_bonus;
		/// <summary>
		/// The same optional rule as next_refresh_time applies here and to tags 9 and 10.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"fate_login_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint fate_login_bonus
		{
			get { return _fate_login_bonus; }
			set { _fate_login_bonus = value; }
		}
		private uint _sevenday_bonus;
		[ProtoMember(9, IsRequired = false, Name=@"sevenday_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint sevenday_bonus
		{
			get { return _sevenday_bonus; }
			set { _sevenday_bonus = value; }
		}
		private uint _duel_rank;
		[ProtoMember(10, IsRequired = false, Name=@"duel_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint duel_rank
		{
			get { return _duel_rank; }
			set { _duel_rank = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
