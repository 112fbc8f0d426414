/*
 * Wraps a single unsigned identifier on tag 1 as a protobuf-net message. A zero value is not
 * written, so an empty message and a message holding 0 decode the same way.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_strategy")]
  public partial class db_character_strategy : global::ProtoBuf.IExtensible
  {
    public db_character_strategy() {}
    
    private uint _idstrategy = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idstrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idstrategy
    {
      get { return _idstrategy; }
      set { _idstrategy = value; }
    }
    /// <summary>
    /// The extension store is created lazily and keeps unknown tags so they can be serialized
    /// again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
