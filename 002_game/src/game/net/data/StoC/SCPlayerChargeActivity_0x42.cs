/*
 * Protobuf message holding two independent repeated lists: db_character_charge_activity records at
 * tag 1 and db_character_charge_activity_item records at tag 2. Nothing in the class links items
 * to activities. Both lists start empty and are filled in place on decode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerChargeActivity_0x42")]
	public class SCPlayerChargeActivity_0x42 : IExtensible
	{
		private readonly List<db_character_charge_activity> _activitys = new List<db_character_charge_activity>();
		[ProtoMember(1, Name=@"activitys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_charge_activity> activitys
		{
			get { return _activitys; }
		}
	
		/// <summary>
		/// This list has its own tag, so either list may arrive empty while the other has entries.
		/// </summary>
		private readonly List<db_character_charge_activity_item> _activity_items = new List<db_character_charge_activity_item>();
		[ProtoMember(2, Name=@"activity_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_charge_activity_item> activity_items
		{
			get { return _activity_items; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
