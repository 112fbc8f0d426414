/*
 * Protobuf message with four optional integer fields, numbered 1 to 4. Two of the fields are
 * unsigned and two are signed. An extension slot keeps unrecognised fields so that a
 * read-then-write round trip preserves them.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_system_mail_attachment")]
  public partial class db_system_mail_attachment : global::ProtoBuf.IExtensible
  {
    public db_system_mail_attachment() {}
    
    private uint _idmail = default(uint);
    /// <summary>
    /// With IsRequired false and a zero default, a zero idmail is left off the wire and reads back
    /// as zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idmail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idmail
    {
      get { return _idmail; }
      set { _idmail = value; }
    }
    private uint _treasure_type = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"treasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint treasure_type
    {
      get { return _treasure_type; }
      set { _treasure_type = value; }
    }
    /// <summary>
    /// ZigZag keeps negatives short: -1 goes out as 1 and -2 as 3, where a two's-complement varint
    /// spends ten bytes on any negative.
    /// </summary>
    private int _param0 = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private int _param1 = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Creates the extension store on first use only when createIfMissing is true, so a message
    /// with no unknown fields can keep extensionObject null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
