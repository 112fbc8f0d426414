/*
 * Describes one member of a preset team as a protobuf-net message: a template id, a level and a
 * status that marks the unit as active or backup. Each property wraps a private field. The numbers
 * in the ProtoMember attributes, not the property names, identify the values on the wire.
 */
namespace game.net.data.StoC
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PresetTeamUnit")]
	public partial class PresetTeamUnit : global::ProtoBuf.IExtensible
	{
		public PresetTeamUnit() {}

    [global::ProtoBuf.ProtoContract(Name = @"STATUS")]
    public enum STATUS
    {
            
      [global::ProtoBuf.ProtoEnum(Name = @"ACTIVE", Value = 1)]
      ACTIVE = 1,
            
      [global::ProtoBuf.ProtoEnum(Name = @"BACKUP", Value = 2)]
      BACKUP = 2,

      // the team code's names
      E_ROLE = ACTIVE,
      E_ADVISER = BACKUP
    }
  
		private uint _idcard_template;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idcard_template
		{
			get { return _idcard_template; }
			set { _idcard_template = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue must agree: protobuf-net does not write status when it
		/// equals ACTIVE, and a message without field 3 leaves ACTIVE in place.
		/// </summary>
		private PresetTeamUnit.STATUS _status = PresetTeamUnit.STATUS.ACTIVE;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PresetTeamUnit.STATUS.ACTIVE)]
    public PresetTeamUnit.STATUS status
		{
			get { return _status; }
			set { _status = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
