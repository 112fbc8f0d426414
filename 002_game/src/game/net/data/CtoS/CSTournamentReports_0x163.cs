/*
 * A protobuf-net message without declared members. Its serialized form is empty unless the
 * extension object holds undeclared fields.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTournamentReports_0x163")]
  public partial class CSTournamentReports_0x163 : global::ProtoBuf.IExtensible
  {
    public CSTournamentReports_0x163() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
