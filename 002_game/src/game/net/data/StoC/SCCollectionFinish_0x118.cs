/*
 * Carries a result code, a collection id and an optional nested Treasure as a protobuf-net
 * message. Both numeric members are required and always written, while bonus is written only when
 * it is non-null.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCollectionFinish_0x118")]
  public partial class SCCollectionFinish_0x118 : global::ProtoBuf.IExtensible
  {
    public SCCollectionFinish_0x118() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _idcollection;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idcollection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcollection
    {
      get { return _idcollection; }
      set { _idcollection = value; }
    }
    /// <summary>
    /// Uses the singular Treasure type, not the Treasures type found in SCChargeFirstBonus_0x14E;
    /// it is null when tag 3 is absent.
    /// </summary>
    private global::game.net.data.StoC.Treasure _bonus = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Treasure bonus
    {
      get { return _bonus; }
      set { _bonus = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
