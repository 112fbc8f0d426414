/*
 * Server-to-client reply with a required result code, a repeated list of uint ids and an optional
 * Treasures bonus group.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTowerBonusGet_0x176")]
  public partial class SCTowerBonusGet_0x176 : global::ProtoBuf.IExtensible
  {
    public SCTowerBonusGet_0x176() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Never null and grows in wire order. The ids arrive as separate tagged varints, and decoding
    /// into a reused instance appends them after any existing ids.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _id = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> id
    {
      get { return _id; }
    }
  
    /// <summary>
    /// Null when field 3 is absent; nothing here ties it to the id list, so ids can arrive with no
    /// bonus.
    /// </summary>
    private global::game.net.data.StoC.Treasures _bonus = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Treasures bonus
    {
      get { return _bonus; }
      set { _bonus = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
