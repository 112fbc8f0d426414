/*
 * Holds two required unsigned values for protobuf-net, written as plain varints under tags 1 and
 * 2. Both are sent even when 0.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCardEvaluateStar_0x229")]
  public partial class CSCardEvaluateStar_0x229 : global::ProtoBuf.IExtensible
  {
    public CSCardEvaluateStar_0x229() {}
    
    private uint _id_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id_template
    {
      get { return _id_template; }
      set { _id_template = value; }
    }
    /// <summary>
    /// Both fields are unsigned varints, so a star_count of 5 takes one byte and values past 127
    /// take two.
    /// </summary>
    private uint _star_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint star_count
    {
      get { return _star_count; }
      set { _star_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
