/*
 * Protobuf-net message carrying a template id, a repeated progress list and a progress point; both
 * scalars are required, so they are always written, even when zero.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGetActivityAward_0x22D")]
  public partial class CSGetActivityAward_0x22D : global::ProtoBuf.IExtensible
  {
    public CSGetActivityAward_0x22D() {}
    
    private uint _id_activity_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id_activity_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id_activity_template
    {
      get { return _id_activity_template; }
      set { _id_activity_template = value; }
    }
    /// <summary>
    /// Repeated field 2 sits between the two required scalars; being readonly, it is filled in
    /// place with Add, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _progress = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> progress
    {
      get { return _progress; }
    }
  
    /// <summary>
    /// Encoded as a plain varint under TwosComplement, so any uint up to 4294967295 fits in at most
    /// five bytes.
    /// </summary>
    private uint _progress_point;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"progress_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint progress_point
    {
      get { return _progress_point; }
      set { _progress_point = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
