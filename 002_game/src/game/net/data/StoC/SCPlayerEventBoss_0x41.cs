/*
 * Protobuf message with a required CharacterEventBoss sub-message at tag 1 and a required signed
 * activity_coin at tag 2.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerEventBoss_0x41")]
	public class SCPlayerEventBoss_0x41 : IExtensible
	{
		private CharacterEventBoss _boss;
		[ProtoMember(1, IsRequired = true, Name=@"boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public CharacterEventBoss boss
		{
			get { return _boss; }
			set { _boss = value; }
		}
		private int _activity_coin;
		/// <summary>
		/// ZigZag (sint32) keeps small negatives short: -1 encodes as 1, 1 as 2 and -2 as 3.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"activity_coin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int activity_coin
		{
			get { return _activity_coin; }
			set { _activity_coin = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
