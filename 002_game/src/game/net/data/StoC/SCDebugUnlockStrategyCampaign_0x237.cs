/*
 * Holds a two-field reply, a result and idcampaign, both required unsigned varints. Protobuf-net
 * therefore writes both on every serialize, including when either is 0. Field numbers not declared
 * here are kept in the extension object.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCDebugUnlockStrategyCampaign_0x237")]
	public class SCDebugUnlockStrategyCampaign_0x237 : IExtensible
	{
		private uint _result;
		private uint _idcampaign;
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
		[ProtoMember(2, IsRequired=true, Name="idcampaign", DataFormat=DataFormat.TwosComplement)]
		public uint idcampaign
		{
			get
			{
				return this._idcampaign;
			}
			set
			{
				this._idcampaign = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
