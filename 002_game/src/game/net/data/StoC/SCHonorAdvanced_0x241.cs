/*
 * Holds an honor-advance reply with three required fields: result, honor_id and the signed
 * honor_stive. Protobuf-net writes all three on every serialize.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCHonorAdvanced_0x241")]
	public class SCHonorAdvanced_0x241 : IExtensible
	{
		private uint _result;
		private uint _honor_id;
		private int _honor_stive;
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
		[ProtoMember(2, IsRequired=true, Name="honor_id", DataFormat=DataFormat.TwosComplement)]
		public uint honor_id
		{
			get
			{
				return this._honor_id;
			}
			set
			{
				this._honor_id = value;
			}
		}
		/// <summary>
		/// Signed but encoded as TwosComplement rather than ZigZag. A negative value such as -1
		/// becomes a ten-byte varint, while small positive values still take one byte.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="honor_stive", DataFormat=DataFormat.TwosComplement)]
		public int honor_stive
		{
			get
			{
				return this._honor_stive;
			}
			set
			{
				this._honor_stive = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
