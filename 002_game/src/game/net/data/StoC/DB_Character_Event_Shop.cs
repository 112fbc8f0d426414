/*
 * Records one event shop entry as a protobuf-net message with an old id, a shop template id, an
 * item id and a buy count, all uint with plain varint encoding. Each is optional with default 0,
 * so a zero count or a missing id is not sent and reads back as 0. Field numbers beyond 4 are kept
 * in the extension object.
 */
namespace game.net.data.StoC
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_event_shop")]
  public class db_character_event_shop : global::ProtoBuf.IExtensible
  {
    
    private uint _oldid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"oldid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint oldid
    {
      get { return _oldid; }
      set { _oldid = value; }
    }
    
    private uint _event_shop_template_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"event_shop_template_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint event_shop_template_id
    {
      get { return _event_shop_template_id; }
      set { _event_shop_template_id = value; }
    }
    
    uint _item_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }
    
    /// <summary>
    /// buy_count is unsigned, so the type itself rules out negative counts; in an unchecked
    /// context, decrementing 0 through this setter wraps to 4294967295.
    /// </summary>
    private uint _buy_count;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buy_count
    {
      get { return _buy_count; }
      set { _buy_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
