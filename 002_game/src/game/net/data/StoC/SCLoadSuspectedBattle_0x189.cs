/*
 * Server-to-client protobuf-net reply for loading a suspected battle. It holds a required result
 * and two optional raw byte blobs, setup data and a report, which are decoded elsewhere.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCLoadSuspectedBattle_0x189")]
	public partial class SCLoadSuspectedBattle_0x189 : global::ProtoBuf.IExtensible
	{
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// default(byte[]) is null, so this DefaultValue equals DefaultValue(null): a null array
		/// isn't sent, and an absent one reads back as null.
		/// </summary>
		private byte[] _setup_data;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"setup_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(byte[]))]
		public byte[] setup_data
		{
			get { return _setup_data; }
			set { _setup_data = value; }
		}
		
		/// <summary>
		/// Follows the same null rules as setup_data, so check both blobs for null before decoding.
		/// </summary>
		private byte[] _report;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(byte[]))]
		public byte[] report
		{
			get { return _report; }
			set { _report = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
