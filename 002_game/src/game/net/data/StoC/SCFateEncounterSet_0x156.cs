/*
 * Represents a server-to-client protobuf reply holding a required result and an optional
 * encounter_id.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFateEncounterSet_0x156")]
  public partial class SCFateEncounterSet_0x156 : global::ProtoBuf.IExtensible
  {
    public SCFateEncounterSet_0x156() {}
    
    /// <summary>
    /// Required tag 1; always serialized, even as 0.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Tag 2 is optional and skipped at 0, so a receiver sees 0 whether the sender set 0 or left it
    /// out; it has the same shape as encounter_id in the change reply, which also adds a Consume
    /// message.
    /// </summary>
    private uint _encounter_id = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"encounter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint encounter_id
    {
      get { return _encounter_id; }
      set { _encounter_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
