/*
 * Protocol buffer message carrying one required unsigned 32-bit value, command, at tag 1. It is
 * encoded as a plain varint and written even when zero.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSContestScoreList_0x184")]
  public partial class CSContestScoreList_0x184 : global::ProtoBuf.IExtensible
  {
    public CSContestScoreList_0x184() {}
    
    private uint _command;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint command
    {
      get { return _command; }
      set { _command = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passing createIfMissing as false returns null when no unknown fields have been read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
