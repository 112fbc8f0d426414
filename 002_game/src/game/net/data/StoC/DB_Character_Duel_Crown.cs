/*
 * Carries an id and count pair as a two-field protobuf-net message, id as field 1 and count as
 * field 2. Both are plain get/set properties with no checks, and field numbers it does not declare
 * go to the extension object.
 */
namespace game.net.data.StoC
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_duel_crown")]
  public class db_character_duel_crown : global::ProtoBuf.IExtensible
  {
    
    uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    /// <summary>
    /// count is signed and ZigZag-encoded, so a negative count such as -3 still costs one byte
    /// (written as 5), while a count of 0 is not sent and reads back as 0.
    /// </summary>
    private int _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
