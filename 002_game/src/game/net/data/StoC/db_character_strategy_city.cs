/*
 * Holds one entry as a protobuf-net message: four unsigned values, a string on tag 4 and an opaque
 * byte array on tag 6. The serializer fills the properties by tag, and a field equal to its
 * default is left off the wire, so absent and default fields read back the same. The byte array is
 * passed through as it is, and nothing here interprets its contents.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_strategy_city")]
  public partial class db_character_strategy_city : global::ProtoBuf.IExtensible
  {
    public db_character_strategy_city() {}
    
    private uint _idcity = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcity
    {
      get { return _idcity; }
      set { _idcity = value; }
    }
    private uint _field_effect = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"field_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint field_effect
    {
      get { return _field_effect; }
      set { _field_effect = value; }
    }
    private uint _field_type = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"field_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint field_type
    {
      get { return _field_type; }
      set { _field_type = value; }
    }
    private string _tex_icon = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tex_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tex_icon
    {
      get { return _tex_icon; }
      set { _tex_icon = value; }
    }
    private uint _status = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// The array defaults to null rather than to an empty array. A null is not written, and after
    /// reading a message without tag 6 the property is still null, so callers must check for null
    /// before using it.
    /// </summary>
    private byte[] _data = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] data
    {
      // The getter and setter hand over the same array reference without copying it, so changing
      // its elements after assignment changes what is later serialized.
      get { return _data; }
      set { _data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
