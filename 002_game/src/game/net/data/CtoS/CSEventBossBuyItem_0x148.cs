/*
 * Protocol buffer message pairing a required unsigned 32-bit id at tag 1 with an optional Consume
 * member at tag 2.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEventBossBuyItem_0x148")]
  public partial class CSEventBossBuyItem_0x148 : global::ProtoBuf.IExtensible
  {
    public CSEventBossBuyItem_0x148() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Unlike id, which is written even when zero, consume is skipped while null. A message can
    /// therefore carry an id alone, and a receiver must treat a missing tag 2 as null.
    /// </summary>
    private global::game.net.data.CtoS.Consume _consume = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.CtoS.Consume consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
