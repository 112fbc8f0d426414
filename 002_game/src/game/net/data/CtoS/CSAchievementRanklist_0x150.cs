/*
 * Request message with a single required uint time under tag 1 and an extension object for
 * undeclared tags.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAchievementRanklist_0x150")]
  public partial class CSAchievementRanklist_0x150 : global::ProtoBuf.IExtensible
  {
    public CSAchievementRanklist_0x150() {}
    
    /// <summary>
    /// Required tag 1, so it is written even as 0; the value is an unsigned varint, and larger
    /// values take up to five bytes.
    /// </summary>
    private uint _time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
