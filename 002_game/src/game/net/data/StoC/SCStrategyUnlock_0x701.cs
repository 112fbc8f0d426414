/*
 * Maps a strategy-unlock reply to protobuf-net. It has a required result, a repeated consumes list
 * of Consume messages and a required db_character_strategy message. Unknown field numbers are
 * stored in the extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name="SCStrategyUnlock_0x701")]
	public class SCStrategyUnlock_0x701 : IExtensible
	{
		private uint _result;
		/// <summary>
		/// Readonly and never null. Each Consume is written as its own length-delimited field 2
		/// entry, and decoding appends to this list.
		/// </summary>
		private readonly List<Consume> _consumes = new List<Consume>();
		private db_character_strategy _strategy;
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
		[ProtoMember(2, Name="consumes", DataFormat=DataFormat.Default)]
		public List<Consume> consumes
		{
			get
			{
				return this._consumes;
			}
		}
		/// <summary>
		/// Marked required, so protobuf-net emits field 3 on serialize whenever strategy is set.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="strategy", DataFormat=DataFormat.Default)]
		public db_character_strategy strategy
		{
			get
			{
				return this._strategy;
			}
			set
			{
				this._strategy = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
