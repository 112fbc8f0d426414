/*
 * Holds a reply with a single required result field, which protobuf-net writes even when it is 0.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCShareToFinishAchievement_0x236")]
	public class SCShareToFinishAchievement_0x236 : IExtensible
	{
		private uint _result;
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
		/// Keeps any field numbers not declared here so a round trip does not drop them.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
