/*
 * Holds three protobuf-net message types for charge activities: a per-activity progress record, a
 * per-item state record that pairs an activity id with an item id, and a record holding only a
 * package activity id. Items relate to an activity only through equal idcharge_activity values;
 * nothing here enforces that link. Every field is optional, and a field equal to its zero default
 * is skipped when written.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	/// <summary>
	/// Progress of one character in one charge activity. The gold totals are signed and
	/// ZigZag-encoded; the ids, day and times are unsigned plain varints.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name = @"db_character_charge_activity")]
	public class db_character_charge_activity : ProtoBuf.IExtensible
	{
		private uint _idcharge_activity = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idcharge_activity", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idcharge_activity
		{
			get { return _idcharge_activity; }
			set { _idcharge_activity = value; }
		}
		private uint _day = default(uint);
		/// <summary>
		/// A plain unsigned varint, so any day value below 128 takes a single byte after the tag.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"day", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint day
		{
			get { return _day; }
			set { _day = value; }
		}
		private int _charge_gold = default(int);
		/// <summary>
		/// Signed with ZigZag, so a negative value such as -100 encodes as 199 and still fits in
		/// two bytes.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"charge_gold", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int charge_gold
		{
			get { return _charge_gold; }
			set { _charge_gold = value; }
		}
		private uint _last_charge_time = default(uint);
		/// <summary>
		/// last_charge_time and last_refresh_time are separate unsigned fields. Setting one leaves
		/// the other untouched, and each reads back as 0 when it was never written.
		/// </summary>
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"last_charge_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint last_charge_time
		{
			get { return _last_charge_time; }
			set { _last_charge_time = value; }
		}
		private uint _last_refresh_time = default(uint);
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"last_refresh_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint last_refresh_time
		{
			get { return _last_refresh_time; }
			set { _last_refresh_time = value; }
		}
		private int _charge_gold_weekly = default(int);
		/// <summary>
		/// Kept at its own tag, 6, beside charge_gold. The two totals are independent fields, and
		/// neither is computed from the other in this class.
		/// </summary>
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"charge_gold_weekly", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int charge_gold_weekly
		{
			get { return _charge_gold_weekly; }
			set { _charge_gold_weekly = value; }
		}
		private uint _start_time = default(uint);
		/// <summary>
		/// start_time and end_time both default to zero, so a record lacking either reads back as
		/// 0. Nothing here keeps start_time at or below end_time.
		/// </summary>
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"start_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private uint _end_time = default(uint);
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"end_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint end_time
		{
			get { return _end_time; }
			set { _end_time = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// State of one reward item inside an activity. It carries the activity id at tag 1 alongside
	/// the item's own id at tag 2.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name = @"db_character_charge_activity_item")]
	public class db_character_charge_activity_item : ProtoBuf.IExtensible
	{
		private uint _idcharge_activity = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idcharge_activity", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idcharge_activity
		{
			get { return _idcharge_activity; }
			set { _idcharge_activity = value; }
		}
		private uint _idcharge_activity_item = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idcharge_activity_item", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idcharge_activity_item
		{
			get { return _idcharge_activity_item; }
			set { _idcharge_activity_item = value; }
		}
		private bool _finished = default(bool);
		/// <summary>
		/// finished and got are separate flags, so all four combinations can be encoded. Nothing
		/// here stops got from being true while finished is false.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"finished", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool finished
		{
			get { return _finished; }
			set { _finished = value; }
		}
		private bool _got = default(bool);
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"got", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool got
		{
			get { return _got; }
			set { _got = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has a single field, so an instance whose id is 0 serializes to no field bytes at all, apart
	/// from any stored extension data.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name = @"db_character_charge_package_activity")]
	public class db_character_charge_package_activity : ProtoBuf.IExtensible
	{
		private uint _idcharge_package_activity = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idcharge_package_activity", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idcharge_package_activity
		{
			get { return _idcharge_package_activity; }
			set { _idcharge_package_activity = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
