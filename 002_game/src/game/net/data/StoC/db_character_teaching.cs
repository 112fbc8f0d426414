/*
 * Holds a teaching id with a finished flag as a protobuf-net message of two optional fields. The
 * properties only store and return their backing fields.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_teaching")]
  public partial class db_character_teaching : global::ProtoBuf.IExtensible
  {
    public db_character_teaching() {}
    
    private uint _idteaching = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idteaching", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idteaching
    {
      get { return _idteaching; }
      set { _idteaching = value; }
    }
    /// <summary>
    /// finished defaults to false, and false is not written on the wire, so a record lacking tag 2
    /// reads back as not finished.
    /// </summary>
    private bool _finished = false;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool finished
    {
      get { return _finished; }
      set { _finished = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
