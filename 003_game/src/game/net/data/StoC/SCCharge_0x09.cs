/*
 * Carries a charge result with gold, bound gold and pay as required signed fields, plus a required
 * charge_first value. It also has an optional event bonus record and an optional gold_dmm value.
 * Signed fields use ZigZag, which maps small negatives to small varints, for example -1 to 1 and 1
 * to 2. A negative amount therefore stays short instead of taking ten bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract()]
	[Serializable]
    public partial class SCCharge_0x09 : IExtensible
	{
		private int _gold;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.ZigZag, Name=@"gold")]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}

		private int _gold_bind;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.ZigZag, Name=@"gold_bind")]
		public int gold_bind
		{
			get { return _gold_bind; }
			set { _gold_bind = value; }
		}

		private uint _charge_first;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name=@"charge_first")]
		public uint charge_first
		{
			get { return _charge_first; }
			set { _charge_first = value; }
		}

		private int _pay;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.ZigZag, Name=@"pay")]
		public int pay
		{
			get { return _pay; }
			set { _pay = value; }
		}

		/// <summary>
		/// The bonus record is left out when it is null, and a reader then sees null.
		/// </summary>
		private db_character_gold_event_bonus _bonus = null;
		[DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bonus")]
		public db_character_gold_event_bonus bonus
		{
			get { return _bonus; }
			set { _bonus = value; }
		}

		/// <summary>
		/// gold_dmm is optional with a DefaultValue of 0, so a zero is not written. A missing tag 6
		/// reads back as 0, which means zero and absent cannot be told apart.
		/// </summary>
		private int _gold_dmm;
		[DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.ZigZag, Name=@"gold_dmm")]
		public int gold_dmm
		{
			get { return _gold_dmm; }
			set { _gold_dmm = value; }
		}
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
