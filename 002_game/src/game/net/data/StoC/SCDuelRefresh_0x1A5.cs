/*
 * Server-to-client protobuf-net message for a duel refresh. It holds a required result plus an
 * optional next-daily time, display info, and plain and _next field and weather identifiers. These
 * members share names with SCDuelEnter_0x1A0's tags 12 and 14 to 18 but sit here under tags 2 to
 * 7. Matching a field across the two messages therefore has to go by name, not tag number.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDuelRefresh_0x1A5")]
	public partial class SCDuelRefresh_0x1A5 : global::ProtoBuf.IExtensible
	{
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Optional with a default of 0, so a reply without tag 2 reads back as 0; consumers can't
		/// tell that from an explicit 0.
		/// </summary>
		private uint _next_daily_time = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"next_daily_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint next_daily_time
		{
			get { return _next_daily_time; }
			set { _next_daily_time = value; }
		}
		
		/// <summary>
		/// Has no initializer, unlike the same member in SCDuelEnter_0x1A0, but a reference field
		/// starts null regardless, so the two behave the same.
		/// </summary>
		private BattleFieldDisplayInfo _field_display;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"field_display", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BattleFieldDisplayInfo field_display
		{
			get { return _field_display; }
			set { _field_display = value; }
		}
		
		/// <summary>
		/// These four identifiers are each omitted when 0 and read back as 0 when absent.
		/// </summary>
		private uint _idfield = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idfield", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idfield
		{
			get { return _idfield; }
			set { _idfield = value; }
		}
		
		private uint _idweather = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idweather", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idweather
		{
			get { return _idweather; }
			set { _idweather = value; }
		}
		
		private uint _idfield_next = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idfield_next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idfield_next
		{
			get { return _idfield_next; }
			set { _idfield_next = value; }
		}
		
		private uint _idweather_next = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idweather_next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idweather_next
		{
			get { return _idweather_next; }
			set { _idweather_next = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
