/*
 * Holds three uint fields that protobuf-net maps to the message db_contest_server. Each is written
 * as a varint only when it is nonzero, and fields missing from a message come back as 0.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_contest_server")]
  public partial class db_contest_server : global::ProtoBuf.IExtensible
  {
    public db_contest_server() {}
    
    private uint _idcontest = default(uint);
    /// <summary>
    /// idcontest, match and id carry the same tags and formats as in db_contest_score_item, so
    /// values move between the two messages without conversion.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcontest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcontest
    {
      get { return _idcontest; }
      set { _idcontest = value; }
    }
    private uint _match = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
