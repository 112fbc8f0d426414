/*
 * Protobuf-net message with two required uints, a card package id and a reputation score, both
 * always written as varints.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGetReputationCard_0x209")]
  public partial class CSGetReputationCard_0x209 : global::ProtoBuf.IExtensible
  {
    public CSGetReputationCard_0x209() {}
    
    private uint _idcardpackage;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcardpackage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcardpackage
    {
      get { return _idcardpackage; }
      set { _idcardpackage = value; }
    }
    /// <summary>
    /// Required: a score of 0 is sent explicitly, not dropped, so the receiver always sees tag 2; a
    /// score of 300 takes a two-byte varint.
    /// </summary>
    private uint _reputation_score;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reputation_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint reputation_score
    {
      get { return _reputation_score; }
      set { _reputation_score = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
