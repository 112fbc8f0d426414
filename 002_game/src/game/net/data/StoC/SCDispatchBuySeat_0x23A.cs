/*
 * Pairs a required result with an optional db_character_dispatch message for protobuf-net. Unknown
 * field numbers are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCDispatchBuySeat_0x23A")]
	public class SCDispatchBuySeat_0x23A : IExtensible
	{
		private uint _result;
		private db_character_dispatch _dispatch;
		[ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
		public uint result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}
		/// <summary>
		/// With DefaultValue null and IsRequired false, a null dispatch writes no field 2. When
		/// field 2 is absent from the input, dispatch stays null, so readers must check it.
		/// </summary>
		[DefaultValue(null), ProtoMember(2, IsRequired=false, Name="dispatch", DataFormat=DataFormat.Default)]
		public db_character_dispatch dispatch
		{
			get
			{
				return this._dispatch;
			}
			set
			{
				this._dispatch = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
