/*
 * Server-to-client reply carrying a required result code, a required achievement id and an
 * optional Treasures payload. treasure stays null unless the sender sets it, and a null value is
 * left out of the serialized message entirely, so handlers must check it before use.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAchievementGetAward_0x203")]
  public partial class SCAchievementGetAward_0x203 : global::ProtoBuf.IExtensible
  {
    public SCAchievementGetAward_0x203() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _idachievement;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idachievement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idachievement
    {
      get { return _idachievement; }
      set { _idachievement = value; }
    }
    /// <summary>
    /// Nested message under tag 3. DefaultValue(null) lets protobuf-net skip it when it is unset,
    /// so an absent treasure deserializes as null rather than as an empty Treasures.
    /// </summary>
    private global::game.net.data.StoC.Treasures _treasure = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Treasures treasure
    {
      get { return _treasure; }
      set { _treasure = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
