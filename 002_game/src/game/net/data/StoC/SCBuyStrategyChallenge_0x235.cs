/*
 * Holds a reply with a numeric result and a Treasure for protobuf-net. Both are marked required,
 * so each is written on every serialize, even when result is 0. Field numbers not declared here
 * are kept in the extension object and written back out.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCBuyStrategyChallenge_0x235")]
	public class SCBuyStrategyChallenge_0x235 : IExtensible
	{
		private uint _result;
		private Treasure _treasure;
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
		[ProtoMember(2, IsRequired=true, Name="treasure", DataFormat=DataFormat.Default)]
		public Treasure treasure
		{
			get
			{
				return this._treasure;
			}
			set
			{
				this._treasure = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
