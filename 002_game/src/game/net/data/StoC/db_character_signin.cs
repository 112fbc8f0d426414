/*
 * Carries two unsigned values on tags 1 and 2 as a protobuf-net message with no logic of its own.
 * Either value is omitted when zero and reads back as zero when absent.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_signin")]
  public partial class db_character_signin : global::ProtoBuf.IExtensible
  {
    public db_character_signin() {}
    
    private uint _iddays = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iddays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint iddays
    {
      get { return _iddays; }
      set { _iddays = value; }
    }
    private uint _time = default(uint);
    /// <summary>
    /// Time is a 32-bit unsigned varint, so it cannot hold negative values and takes up to five
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
