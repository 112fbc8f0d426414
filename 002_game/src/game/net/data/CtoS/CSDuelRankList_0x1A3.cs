/*
 * Protocol buffer message with one required unsigned 32-bit value, command, at tag 1, written as a
 * plain varint. Values up to 127 take one byte, so a command of 5 encodes as the tag byte 0x08
 * followed by 0x05.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDuelRankList_0x1A3")]
  public partial class CSDuelRankList_0x1A3 : global::ProtoBuf.IExtensible
  {
    public CSDuelRankList_0x1A3() {}
    
    private uint _command;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint command
    {
      get { return _command; }
      set { _command = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
