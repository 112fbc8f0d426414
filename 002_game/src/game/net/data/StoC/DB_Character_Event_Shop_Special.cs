/*
 * Describes one special shop entry as a protobuf-net message with an id, an arise count, a start
 * and end time, and an isshow flag. The fields are independent get/set properties, so nothing here
 * checks that start_time comes before end_time or that isshow agrees with them. Any absent field
 * reads as 0 or false.
 */
namespace game.net.data.StoC
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_event_shop_special")]
  public class db_character_event_shop_special : global::ProtoBuf.IExtensible
  {
    
    uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    uint _arise_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"arise_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint arise_count
    {
      get { return _arise_count; }
      set { _arise_count = value; }
    }
    
    /// <summary>
    /// start_time and end_time are uint varints; when both are at the default 0 neither is written,
    /// so an empty message decodes to start and end both 0.
    /// </summary>
    uint _start_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    
    uint _end_time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    
    /// <summary>
    /// false is the default and is not sent, so isshow reads false unless the sender sets it to
    /// true.
    /// </summary>
    bool _isshow;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isshow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isshow
    {
      get { return _isshow; }
      set { _isshow = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
