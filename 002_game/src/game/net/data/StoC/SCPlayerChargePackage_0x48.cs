/*
 * Protobuf message whose sole field is a repeated list of db_character_charge_package_activity
 * records at tag 1. The list is created empty and never replaced, so readers can iterate it
 * without a null check.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerChargePackage_0x48")]
	public class SCPlayerChargePackage_0x48 : IExtensible
	{
		private readonly List<db_character_charge_package_activity> _items = new List<db_character_charge_package_activity>();
		[ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_charge_package_activity> items
		{
			get { return _items; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
