/*
 * Protobuf message with three required fields: title and content strings at tags 1 and 2, and a
 * Treasures sub-message, take_bonuses, at tag 3.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerTakeOff_0x40")]
	public class SCPlayerTakeOff_0x40 : IExtensible
	{
		private string _title;
		/// <summary>
		/// Strings go out as length-delimited UTF-8 bytes. Because the field is required, an empty
		/// string is still written.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _content;
		[ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		private Treasures _take_bonuses;
		/// <summary>
		/// Required nested message, written as a length-delimited block inside this message.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"take_bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Treasures take_bonuses
		{
			get { return _take_bonuses; }
			set { _take_bonuses = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
