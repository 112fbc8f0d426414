/*
 * Server-to-client notice with four optional fields: type and content strings, plus time and
 * extra_param numbers. Unlike the numbers, the strings carry no DefaultValue attribute.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPurchaseNotice_0x0E")]
  public partial class SCPurchaseNotice_0x0E : global::ProtoBuf.IExtensible
  {
    public SCPurchaseNotice_0x0E() {}
    
    /// <summary>
    /// Starts as "", so a notice without field 1 reads as an empty string rather than null. With no
    /// DefaultValue attribute, the empty string is not marked as a value to skip on write.
    /// </summary>
    private string _type = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }
    private string _content = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    /// <summary>
    /// Marked with DefaultValue 0, so protobuf-net omits a zero time and a reader cannot tell an
    /// unsent time from 0; extra_param follows the same rule.
    /// </summary>
    private uint _time = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private uint _extra_param = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"extra_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extra_param
    {
      get { return _extra_param; }
      set { _extra_param = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
