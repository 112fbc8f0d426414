/*
 * Carries the reply to a team save as a protobuf-net message: a numeric result and a flag telling
 * whether the saved team is a strategy team.
 */
namespace game.net.data.StoC
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCTeamSave_0x101")]
	public partial class SCTeamSave_0x101 : global::ProtoBuf.IExtensible
	{
		public SCTeamSave_0x101() {}
		
		private uint _result;
		/// <summary>
		/// Both members are required and have no DefaultValue, so they are written on every send,
		/// even as 0 or false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private bool _is_strategy_team;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_strategy_team", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_strategy_team
		{
			get { return _is_strategy_team; }
			set { _is_strategy_team = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
