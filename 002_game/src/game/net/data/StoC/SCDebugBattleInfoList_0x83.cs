/*
 * Protobuf message holding two repeated lists of InfoItem entries, one under tag 1 and one under
 * tag 2. Each item pairs a required numeric id and a required text description with an optional
 * type number. The nested BATTLE_TYPE enum declares three named values, 0 to 2. The type field is
 * a plain uint, so nothing ties it to that enum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCDebugBattleInfoList_0x83")]
	public class SCDebugBattleInfoList_0x83 : IExtensible
	{
		/// <summary>
		/// Both lists are readonly and have no setters, so the deserializer fills the existing
		/// instance. An empty list writes nothing for its tag.
		/// </summary>
		private readonly List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem> _enemy_info = new List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem>();
		[ProtoMember(1, Name=@"enemy_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem> enemy_info
		{
			get { return _enemy_info; }
		}
	
		private readonly List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem> _player_info = new List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem>();
		[ProtoMember(2, Name=@"player_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem> player_info
		{
			get { return _player_info; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		[Serializable, ProtoContract(Name=@"InfoItem")]
		public class InfoItem : IExtensible
		{
			private uint _id;
			/// <summary>
			/// IsRequired makes the id be written even when it is 0. TwosComplement on a uint gives
			/// a plain varint.
			/// </summary>
			[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint id
			{
				get { return _id; }
				set { _id = value; }
			}
			private string _desc;
			/// <summary>
			/// Required string, written on every serialization.
			/// </summary>
			[ProtoMember(2, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string desc
			{
				get { return _desc; }
				set { _desc = value; }
			}
			private uint _type;
			/// <summary>
			/// Optional with default 0: a 0 is left off the wire and an absent field reads back as
			/// 0, so 0 and missing cannot be told apart.
			/// </summary>
			[ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(uint))]
			public uint type
			{
				get { return _type; }
				set { _type = value; }
			}
			/// <summary>
			/// Keeps unknown fields of each item and is created only when the serializer asks with
			/// createIfMissing true.
			/// </summary>
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			/// <summary>
			/// Enum names are sent by value: the wire carries 0, 1 or 2, so renumbering a member
			/// would change the meaning of already encoded messages.
			/// </summary>
			[ProtoContract(Name=@"BATTLE_TYPE")]
			public enum BATTLE_TYPE
			{
				
				[ProtoEnum(Name=@"BATTLE_INFO", Value=0)]
				BATTLE_INFO = 0,
				
				[ProtoEnum(Name=@"PLAYER_TEAM", Value=1)]
				PLAYER_TEAM = 1,
				
				[ProtoEnum(Name=@"PRESET_TEAM", Value=2)]
				PRESET_TEAM = 2,
			}
		}
	}
}
