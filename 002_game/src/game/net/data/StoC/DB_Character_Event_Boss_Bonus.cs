/*
 * Pairs a boss id with a uint score as a two-field protobuf-net message; both fields default to 0,
 * are skipped when 0, and read as 0 when absent.
 */
namespace game.net.data.StoC
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_event_boss_bonus")]
  public class db_character_event_boss_bonus : global::ProtoBuf.IExtensible
  {
    
    uint _idboss;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idboss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idboss
    {
      get { return _idboss; }
      set { _idboss = value; }
    }
    
    /// <summary>
    /// score has the same uint type and varint format as score in db_character_event_boss, so a
    /// value can be assigned between the two without a cast.
    /// </summary>
    private uint _score;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
  
    /// <summary>
    /// Undeclared field numbers are stored here and kept when the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
