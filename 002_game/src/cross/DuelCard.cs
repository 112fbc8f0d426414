/*
 * Describes one card as a protobuf-net message, with four required uint values under tags 1 to 4
 * and an optional isawaken flag. DuelCards collects these in its cards list.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelCard")]
  public partial class DuelCard : global::ProtoBuf.IExtensible
  {
    public DuelCard() {}
    
    /// <summary>
    /// Tags 1 to 4 are all required, so each one is written even when its value is 0, and a zero
    /// template id still appears on the wire.
    /// </summary>
    private uint _idcard_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _star;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }
    private uint _advanced;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"advanced", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint advanced
    {
      get { return _advanced; }
      set { _advanced = value; }
    }
    /// <summary>
    /// Optional with DefaultValue(false), so false is never written; a reader sees false both for
    /// an explicit false and for a missing tag 5.
    /// </summary>
    private bool _isawaken = false;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isawaken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isawaken
    {
      get { return _isawaken; }
      set { _isawaken = value; }
    }
    /// <summary>
    /// Holds tags this class does not declare so they are written back out unchanged; created
    /// lazily only when asked for with createIfMissing.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
