/*
 * A protobuf-net contract carrying a required unsigned template id in field 1 and an optional text
 * string in field 2.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSubmitCardTemplateEvaluate_0x226")]
  public partial class CSSubmitCardTemplateEvaluate_0x226 : global::ProtoBuf.IExtensible
  {
    public CSSubmitCardTemplateEvaluate_0x226() {}
    
    private uint _id_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id_template
    {
      get { return _id_template; }
      set { _id_template = value; }
    }
    /// <summary>
    /// This optional string has no DefaultValue attribute. Its backing field starts non-null, so a
    /// fresh instance returns a string rather than null until a caller assigns null.
    /// </summary>
    private string _text = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
