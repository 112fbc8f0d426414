/*
 * Server-to-client protobuf-net message listing fund item records as a repeated tag 1 field, with
 * no result code.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFundItems_0x194")]
	public partial class SCFundItems_0x194 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Get-only list created with the instance, so items is never null. An empty message leaves
		/// it empty, and a reused instance accumulates entries.
		/// </summary>
		private readonly System.Collections.Generic.List<db_character_fund_item> _items = new System.Collections.Generic.List<db_character_fund_item>();
		[global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<db_character_fund_item> items
		{
			get { return _items; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
