/*
 * Defines a protobuf-net message of eleven optional number and string fields, each tied to a fixed
 * field number from 1 to 11 that must stay unchanged for the wire format to keep matching.
 * Properties are plain get/set over backing fields with no checks. Fields missing from the wire
 * keep their defaults, and undeclared fields go into an extension object so they survive a round
 * trip.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_card_evaluate")]
  public class db_card_evaluate : global::ProtoBuf.IExtensible
  {
    private uint _idtemplate;
    /// <summary>
    /// Encoded as a two's-complement varint, so 300 takes two bytes. Because the DefaultValue is 0,
    /// protobuf-net can skip writing the field when it holds 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idtemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtemplate
    {
      get { return _idtemplate; }
      set { _idtemplate = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private ulong _iduser;
    /// <summary>
    /// A ulong varint uses up to ten bytes; small values still take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    /// <summary>
    /// Starts as "" so a message without field 4 reads back as empty rather than null. This matches
    /// the DefaultValue, so an empty name is not written.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private string _text = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }
    private int _flower;
    /// <summary>
    /// ZigZag maps signed to unsigned before the varint: -1 becomes 1 and 1 becomes 2. Small
    /// negative values then take one byte instead of ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"flower", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int flower
    {
      get { return _flower; }
      set { _flower = value; }
    }
    private int _egg;
    /// <summary>
    /// Same ZigZag encoding as field 7, so negative values stay compact.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"egg", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int egg
    {
      get { return _egg; }
      set { _egg = value; }
    }
    private uint _uploading_time;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"uploading_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint uploading_time
    {
      get { return _uploading_time; }
      set { _uploading_time = value; }
    }
    private uint _flower_time;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"flower_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint flower_time
    {
      get { return _flower_time; }
      set { _flower_time = value; }
    }
    private uint _send_star_count;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"send_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint send_star_count
    {
      get { return _send_star_count; }
      set { _send_star_count = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Lets protobuf-net store or fetch fields whose numbers are not declared above. With
    /// createIfMissing false it returns the current object, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
  }

}
