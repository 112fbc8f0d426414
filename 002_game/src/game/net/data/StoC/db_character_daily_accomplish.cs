/*
 * Carries one daily achievement entry as a protobuf-net message: two unsigned values followed by
 * three signed parameters. All five are optional, and each is left out of the output while it
 * equals zero. Unknown tags found on read are held in the IExtensible store, so they survive being
 * written back.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_daily_accomplish")]
	public class db_character_daily_accomplish : ProtoBuf.IExtensible
	{
		private uint _idachievement = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idachievement", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idachievement
		{
			get { return _idachievement; }
			set { _idachievement = value; }
		}
		private uint _type = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _param0 = default(int);
		/// <summary>
		/// ZigZag maps signed values to small unsigned varints (0 to 0, -1 to 1, 1 to 2, -2 to 3),
		/// so a negative parameter costs one byte instead of the ten that a plain varint of a
		/// negative int takes. Writer and reader must agree on this format.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param0", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int param0
		{
			get { return _param0; }
			set { _param0 = value; }
		}
		private int _param1 = default(int);
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		private int _param2 = default(int);
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param2", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int param2
		{
			get { return _param2; }
			set { _param2 = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this to store unrecognised fields. The buffer is created only when
		/// createIfMissing is true, so with false this returns null if nothing was stored.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
