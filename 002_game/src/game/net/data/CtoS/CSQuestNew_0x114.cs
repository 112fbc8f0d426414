/*
 * Holds a single required uint, idquest, under protobuf tag 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSQuestNew_0x114")]
  public class CSQuestNew_0x114 : global::ProtoBuf.IExtensible
  {
    public CSQuestNew_0x114() {}
    
    private uint _idquest;
    /// <summary>
    /// Because it is required, the field appears on the wire for every value; the property itself
    /// performs no range checks.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idquest
    {
      get { return _idquest; }
      set { _idquest = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
