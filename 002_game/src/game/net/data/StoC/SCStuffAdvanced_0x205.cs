/*
 * Server-to-client reply combining several parts: a required result code, required sub_money and
 * is_need_newcard values, and an optional db_character_card under id_product. It also carries a
 * repeated list of ids under remove_idcard, an optional Materials message and three optional
 * scalars. Required fields are always on the wire. Optional scalars are dropped at 0 or false, and
 * optional messages are dropped at null.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCStuffAdvanced_0x205")]
  public partial class SCStuffAdvanced_0x205 : global::ProtoBuf.IExtensible
  {
    public SCStuffAdvanced_0x205() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Holds a whole db_character_card message rather than a number, and is null when field 2 is
    /// absent.
    /// </summary>
    private global::game.net.data.StoC.db_character_card _id_product = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id_product", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.db_character_card id_product
    {
      get { return _id_product; }
      set { _id_product = value; }
    }
    /// <summary>
    /// Required uint varint, so a zero value is still written; values run from 0 through
    /// 4294967295.
    /// </summary>
    private uint _sub_money;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sub_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sub_money
    {
      get { return _sub_money; }
      set { _sub_money = value; }
    }
    /// <summary>
    /// Repeated uints, written with one tag per id since packing is not requested. An empty list
    /// sends nothing and decodes as empty, and decoding into a used instance appends ids.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _remove_idcard = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(4, Name=@"remove_idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> remove_idcard
    {
      get { return _remove_idcard; }
    }
  
    private global::game.net.data.StoC.Materials _materials = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Materials materials
    {
      get { return _materials; }
      set { _materials = value; }
    }
    /// <summary>
    /// Required bool, written even when false, so readers always get an explicit value.
    /// </summary>
    private bool _is_need_newcard;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"is_need_newcard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_need_newcard
    {
      get { return _is_need_newcard; }
      set { _is_need_newcard = value; }
    }
    /// <summary>
    /// material_id and material_count are separate optional uints, and each is omitted at 0, so a
    /// count of 0 and a missing count read the same.
    /// </summary>
    private uint _material_id = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"material_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint material_id
    {
      get { return _material_id; }
      set { _material_id = value; }
    }
    private uint _material_count = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"material_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint material_count
    {
      get { return _material_count; }
      set { _material_count = value; }
    }
    private bool _is_exchange = false;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"is_exchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool is_exchange
    {
      get { return _is_exchange; }
      set { _is_exchange = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
