namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_order")]
  public partial class db_order : global::ProtoBuf.IExtensible
  {
    public db_order() {}
    
    private string _order_id = "";
    /// <summary>
    /// order_id is a string rather than a number, so any text fits, and an empty value is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string order_id
    {
      get { return _order_id; }
      set { _order_id = value; }
    }
    private ulong _char_id = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong char_id
    {
      get { return _char_id; }
      set { _char_id = value; }
    }
    private uint _gold = default(uint);
    /// <summary>
    /// gold is a uint, so it cannot hold a negative amount; 0 is the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private uint _time = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private string _err_msg = "";
    /// <summary>
    /// err_msg stays empty unless the sender fills it, which gives readers a string to check
    /// without a null test.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"err_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string err_msg
    {
      get { return _err_msg; }
      set { _err_msg = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
