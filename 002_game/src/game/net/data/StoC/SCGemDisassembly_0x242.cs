/*
 * Holds a gem-disassembly reply with a required result, a repeated idgem list and a required money
 * value. Protobuf-net writes result and money even when they are 0.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCGemDisassembly_0x242")]
	public class SCGemDisassembly_0x242 : IExtensible
	{
		private uint _result;
		private readonly List<uint> _idgem = new List<uint>();
		private uint _money;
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
		/// Not packed, so three ids become three separate field 2 varint entries. An empty list
		/// writes none and decodes as an empty list, not null.
		/// </summary>
		[ProtoMember(2, Name="idgem", DataFormat=DataFormat.TwosComplement)]
		public List<uint> idgem
		{
			get
			{
				return this._idgem;
			}
		}
		[ProtoMember(3, IsRequired=true, Name="money", DataFormat=DataFormat.TwosComplement)]
		public uint money
		{
			get
			{
				return this._money;
			}
			set
			{
				this._money = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
