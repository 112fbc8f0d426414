/*
 * Protobuf message combining a repeated list of db_character_activity records at tag 1 with an
 * optional uint mail_new_count at tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerReconnectInfo_0x3A")]
	public class SCPlayerReconnectInfo_0x3A : IExtensible
	{
		private readonly List<db_character_activity> _activitys = new List<db_character_activity>();
		[ProtoMember(1, Name=@"activitys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_activity> activitys
		{
			get { return _activitys; }
		}
		
		private uint _mail_new_count;
		/// <summary>
		/// Optional with default 0: a count of 0 is not written, and a message without tag 2
		/// decodes to 0, so "none" and "absent" look the same.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"mail_new_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint mail_new_count
		{
			get { return _mail_new_count; }
			set { _mail_new_count = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
