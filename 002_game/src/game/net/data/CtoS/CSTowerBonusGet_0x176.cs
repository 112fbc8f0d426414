/*
 * A protobuf-net contract carrying only a repeated list of unsigned ids in field 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTowerBonusGet_0x176")]
  public partial class CSTowerBonusGet_0x176 : global::ProtoBuf.IExtensible
  {
    public CSTowerBonusGet_0x176() {}
    
    /// <summary>
    /// This is an unpacked repeated field 1, so three ids become three separate tagged varints.
    /// Duplicates are kept as given, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _id = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> id
    {
      get { return _id; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
