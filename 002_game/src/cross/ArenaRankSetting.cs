/*
 * Maps a required unsigned id to a required signed position as a small protobuf-net message, and
 * ArenaRankSettings holds a list of these.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaRankSetting")]
  public partial class ArenaRankSetting : global::ProtoBuf.IExtensible
  {
    public ArenaRankSetting() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Signed and ZigZag-encoded, so a position of -2 is written as 3 and still takes one byte.
    /// </summary>
    private int _position;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
