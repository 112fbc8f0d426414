/*
 * Server-to-client protobuf-net message carrying only an optional DuelReports wrapper under tag 1.
 * SCDuelEnter_0x1A0 embeds the same type under tag 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDuelReports_0x1A2")]
	public partial class SCDuelReports_0x1A2 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Null when the sender includes no reports block. A present but empty block yields a
		/// non-null DuelReports with an empty list.
		/// </summary>
		private DuelReports _reports;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DuelReports reports
		{
			get { return _reports; }
			set { _reports = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
