/*
 * Carries two required uints, idquest_sub under tag 1 and time under tag 2, each stored and
 * returned unchanged.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSQuestReportGet_0x11A")]
  public class CSQuestReportGet_0x11A : global::ProtoBuf.IExtensible
  {
    public CSQuestReportGet_0x11A() {}
    
    private uint _idquest_sub;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idquest_sub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idquest_sub
    {
      get { return _idquest_sub; }
      set { _idquest_sub = value; }
    }
    private uint _time;
    /// <summary>
    /// Written even when 0; as an unsigned varint, a value of 2^28 or more takes five bytes, the
    /// most a uint can need.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
