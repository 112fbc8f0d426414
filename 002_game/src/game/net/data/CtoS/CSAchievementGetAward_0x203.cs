/*
 * Request message holding a single required uint id under tag 1, plus the usual extension object
 * for undeclared tags.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAchievementGetAward_0x203")]
  public partial class CSAchievementGetAward_0x203 : global::ProtoBuf.IExtensible
  {
    public CSAchievementGetAward_0x203() {}
    
    /// <summary>
    /// Required, so an id of 0 is written explicitly rather than dropped, and it costs one byte on
    /// the wire.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
