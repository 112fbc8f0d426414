/*
 * Protobuf-net message pairing a repeated list of guild ids with an optional name string.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildList_0x1B0")]
  public partial class CSGuildList_0x1B0 : global::ProtoBuf.IExtensible
  {
    public CSGuildList_0x1B0() {}
    
    /// <summary>
    /// Readonly and filled with Add; an empty list writes no tag-1 entries at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _guild_ids = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"guild_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> guild_ids
    {
      get { return _guild_ids; }
    }
  
    /// <summary>
    /// Optional and with no DefaultValue attribute; it starts as an empty string rather than null,
    /// so reading it before assignment never yields null.
    /// </summary>
    private string _find_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"find_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string find_name
    {
      get { return _find_name; }
      set { _find_name = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
