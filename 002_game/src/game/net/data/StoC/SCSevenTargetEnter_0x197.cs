/*
 * Server-to-client protobuf-net message for entering the seven-target feature. It holds a required
 * result under tag 1 and three repeated lists, of target, target item and accomplish records,
 * under tags 3 to 5.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSevenTargetEnter_0x197")]
	public partial class SCSevenTargetEnter_0x197 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// All three lists are get-only and created with the instance, so they are never null.
		/// protobuf-net appends each incoming element, and an empty list is not written at all.
		/// </summary>
		private readonly System.Collections.Generic.List<db_character_seven_target> _targets = new System.Collections.Generic.List<db_character_seven_target>();
        [global::ProtoBuf.ProtoMember(3, Name = @"targets", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<db_character_seven_target> targets
		{
			get { return _targets; }
		}
		
		private readonly System.Collections.Generic.List<db_character_seven_target_item> _target_items = new System.Collections.Generic.List<db_character_seven_target_item>();
		[global::ProtoBuf.ProtoMember(4, Name=@"target_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<db_character_seven_target_item> target_items
		{
			get { return _target_items; }
		}
		
		/// <summary>
		/// Appends in arrival order like the other two lists, so a reused instance keeps its
		/// earlier entries.
		/// </summary>
		private readonly System.Collections.Generic.List<db_character_accomplish> _accomplishs = new System.Collections.Generic.List<db_character_accomplish>();
		[global::ProtoBuf.ProtoMember(5, Name=@"accomplishs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<db_character_accomplish> accomplishs
		{
			get { return _accomplishs; }
		}
		
		/// <summary>
		/// Declared last but holds tag 1; declaration order has no bearing on the wire format.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
