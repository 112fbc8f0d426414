/*
 * Holds one card entry of a duel as four fields that protobuf-net maps to the message
 * db_duel_card. Three uint identifiers are followed by a signed count, and only non-default values
 * are written.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_duel_card")]
  public partial class db_duel_card : global::ProtoBuf.IExtensible
  {
    public db_duel_card() {}
    
    private uint _idduel = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idduel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idduel
    {
      get { return _idduel; }
      set { _idduel = value; }
    }
    private uint _match = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    private uint _idcard_template = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    private int _count = default(int);
    /// <summary>
    /// count is the only signed field and uses ZigZag, so a count of -1 is sent as 1 and 5 is sent
    /// as 10, each in one byte. A count of 0 is not written at all, and a message without it reads
    /// back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
