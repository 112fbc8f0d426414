/*
 * Holds one unsigned identifier and two flags as a protobuf-net message on tags 1 to 3. The
 * serializer fills them by tag, fields at zero or false are not written, and a message that lacks
 * them leaves the initial values in place.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_seven_target_item")]
  public partial class db_character_seven_target_item : global::ProtoBuf.IExtensible
  {
    public db_character_seven_target_item() {}
    
    private uint _idseven_target_item = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idseven_target_item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idseven_target_item
    {
      get { return _idseven_target_item; }
      set { _idseven_target_item = value; }
    }
    private bool _finished = false;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool finished
    {
      get { return _finished; }
      set { _finished = value; }
    }
    /// <summary>
    /// Both flags start as false and are set independently, so nothing in this class prevents got
    /// from being true while finished is false, and any ordering between them is left to the code
    /// that sets them.
    /// </summary>
    private bool _got = false;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"got", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool got
    {
      get { return _got; }
      set { _got = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
