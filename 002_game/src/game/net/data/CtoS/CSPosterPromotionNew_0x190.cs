/*
 * Protobuf-net message pairing a required uint id with a required bool, both always written.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPosterPromotionNew_0x190")]
  public partial class CSPosterPromotionNew_0x190 : global::ProtoBuf.IExtensible
  {
    public CSPosterPromotionNew_0x190() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Required bool, so false is sent explicitly as a 0 varint rather than omitted.
    /// </summary>
    private bool _finished;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
