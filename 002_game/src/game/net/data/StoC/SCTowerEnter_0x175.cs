/*
 * Holds a result number, an optional tower object and two lists that protobuf-net reads and writes
 * under tags 1 to 4. Decoding sets the scalars and the nested object through their setters, and
 * appends list items into the lists created here.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTowerEnter_0x175")]
  public partial class SCTowerEnter_0x175 : global::ProtoBuf.IExtensible
  {
    public SCTowerEnter_0x175() {}
    
    /// <summary>
    /// IsRequired writes result even when it is 0. It goes out as key byte 8 (tag 1, varint)
    /// followed by the value, so a 0 costs two bytes.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Stays null when tag 2 is missing, and a null value is left out when encoding, so readers
    /// must check it first.
    /// </summary>
    private global::game.net.data.StoC.db_character_tower_battle _tower = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tower", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.db_character_tower_battle tower
    {
      get { return _tower; }
      set { _tower = value; }
    }
    /// <summary>
    /// The list has no setter, so protobuf-net fills it through the getter. An empty list writes
    /// nothing and reads back empty, never null. The same holds for bonuss.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_tower_quest> _quests = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_tower_quest>();
    [global::ProtoBuf.ProtoMember(3, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_tower_quest> quests
    {
      get { return _quests; }
    }
  
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_tower_bonus> _bonuss = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_tower_bonus>();
    [global::ProtoBuf.ProtoMember(4, Name=@"bonuss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_tower_bonus> bonuss
    {
      get { return _bonuss; }
    }
  
    /// <summary>
    /// Stores any tags this type does not declare, so they survive a decode and re-encode. The
    /// store is created only when requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
