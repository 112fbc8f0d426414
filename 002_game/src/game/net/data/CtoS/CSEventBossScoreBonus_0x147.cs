/*
 * Protocol buffer message carrying only a repeated list of unsigned 32-bit values, scores, at tag
 * 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEventBossScoreBonus_0x147")]
  public partial class CSEventBossScoreBonus_0x147 : global::ProtoBuf.IExtensible
  {
    public CSEventBossScoreBonus_0x147() {}
    
    /// <summary>
    /// The list is read-only and filled in place. Order and duplicates are kept, and an empty list
    /// yields an empty message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _scores = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"scores", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> scores
    {
      get { return _scores; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
