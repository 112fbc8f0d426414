/*
 * Holds the SCCardAwakenUnlock message: result, idcard_template, an optional materials block, gold
 * and rank under field numbers 1 to 5. PBSerializer1 writes fields 1, 2, 4 and 5 every time, even
 * when zero, and field 3 only when materials is set.
 */
namespace game.net.data.StoC
{
  //Name: SCCardAwakenUnlock
  //ID: 0x70A ( 1802 )
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCardAwakenUnlock")]
  public partial class SCCardAwakenUnlock_0x70A : global::ProtoBuf.IExtensible
  {
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _idcard_template;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    /// <summary>
    /// Null means no materials; the writer then omits field 3 entirely.
    /// </summary>
    private  game.net.data.StoC.Materials _materials;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public  game.net.data.StoC.Materials materials
    {
      get { return _materials; }
      set { _materials = value; }
    }
    private uint _gold;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private uint _rank;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// Created on demand through Extensible.GetExtensionObject; it holds the unknown fields the
    /// reader keeps, which Write appends after field 5.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
