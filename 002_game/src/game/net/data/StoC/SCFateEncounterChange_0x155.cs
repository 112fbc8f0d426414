/*
 * Carries a server-to-client protobuf reply with a required result, an optional encounter_id and
 * an optional nested Consume message.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFateEncounterChange_0x155")]
  public partial class SCFateEncounterChange_0x155 : global::ProtoBuf.IExtensible
  {
    public SCFateEncounterChange_0x155() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Optional varint with a zero default; the value 0 is never put on the wire, so 0 and missing
    /// read back the same.
    /// </summary>
    private uint _encounter_id = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"encounter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint encounter_id
    {
      get { return _encounter_id; }
      set { _encounter_id = value; }
    }
    /// <summary>
    /// Nested message at tag 3; stays null when the reply omits it, and is decoded into a Consume
    /// instance when present.
    /// </summary>
    private global::game.net.data.StoC.Consume _consume = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Consume consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    /// <summary>
    /// Keeps unread tags so that a decoded and re-encoded message still carries them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
