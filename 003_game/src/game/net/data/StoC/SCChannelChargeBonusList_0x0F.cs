/*
 * Carries two lists of unsigned values: gold under tag 1 and bonus under tag 2. No packed option
 * is set, so each element is written as its own tagged varint.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract()]
	[Serializable]
    public partial class SCChannelChargeBonusList_0x0F : IExtensible
	{
		/// <summary>
		/// The list is readonly and get-only, so deserialization fills this same list. An empty
		/// list sends no tag-1 entries.
		/// </summary>
		private readonly List<uint> _gold = new List<uint>();
		[global::ProtoBuf.ProtoMember(1, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> gold
		{
			get { return _gold; }
		}

		private readonly List<uint> _bonus = new List<uint>();
		[global::ProtoBuf.ProtoMember(2, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> bonus
		{
			get { return _bonus; }
		}
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
