/*
 * A protobuf-net contract pairing a required unsigned template id with a repeated list of unsigned
 * ids, remove_id, which is filled through its getter.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MaterialList")]
  public partial class MaterialList : global::ProtoBuf.IExtensible
  {
    public MaterialList() {}
    
    private uint _idtemplate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idtemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idtemplate
    {
      get { return _idtemplate; }
      set { _idtemplate = value; }
    }
    /// <summary>
    /// The list is getter-only and created with the object, so it is never null. Callers Add ids,
    /// an empty list writes nothing for field 2, and deserialization appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _remove_id = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"remove_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> remove_id
    {
      get { return _remove_id; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
