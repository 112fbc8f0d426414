/*
 * Describes one gem as a protobuf-net message with an id, a gem_id, a locked flag and a card_id.
 * Each is optional with a zero or false default and is a plain get/set property. Field numbers it
 * does not declare are kept in the extension object.
 */
namespace game.net.data.StoC
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_gem")]
  public class db_character_gem : global::ProtoBuf.IExtensible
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
    /// gem_id is a signed ZigZag int while id and card_id are uint, so assigning between them needs
    /// a cast, and a negative gem_id such as -1 (written as 1) has no uint counterpart.
    /// </summary>
    private int _gem_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gem_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem_id
    {
      get { return _gem_id; }
      set { _gem_id = value; }
    }
    
    bool _locked;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"locked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool locked
    {
      get { return _locked; }
      set { _locked = value; }
    }
    
    /// <summary>
    /// A card_id of 0 is the default, so it is not sent, and a gem message without field 4 reads
    /// card_id as 0.
    /// </summary>
    uint _card_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_id
    {
      get { return _card_id; }
      set { _card_id = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
