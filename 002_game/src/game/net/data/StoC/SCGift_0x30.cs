/*
 * Models a server-to-client protobuf reply with a required result, two optional texts (gift_name
 * and condition_desc) and an optional newbie_gift flag.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGift_0x30")]
  public partial class SCGift_0x30 : global::ProtoBuf.IExtensible
  {
    public SCGift_0x30() {}
    
    /// <summary>
    /// Required tag 1, written on every serialization even when it holds 0.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The empty string is both the initial value and the DefaultValue, so an empty gift_name is
    /// not written and a missing field 2 reads back as empty, not null.
    /// </summary>
    private string _gift_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gift_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gift_name
    {
      get { return _gift_name; }
      set { _gift_name = value; }
    }
    /// <summary>
    /// Optional bool skipped when false, so false and absent look the same to the receiver.
    /// </summary>
    private bool _newbie_gift = false;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newbie_gift", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool newbie_gift
    {
      get { return _newbie_gift; }
      set { _newbie_gift = value; }
    }
    /// <summary>
    /// The same empty-string rule as gift_name applies to tag 4.
    /// </summary>
    private string _condition_desc = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"condition_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string condition_desc
    {
      get { return _condition_desc; }
      set { _condition_desc = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
