/*
 * Describes one duel record as a protobuf-net message. It holds report and opponent identifiers,
 * the opponent's name, level and power, a time, attack, win and new flags, and the score, battle
 * score, coin and own power values. Every member is optional with a zero, false or empty-string
 * default, so the sender may omit any of them and the reader sees the default in its place. Field
 * numbers run from 1 to 14 without gaps, and numbers beyond these are kept in the extension
 * object.
 */
namespace game.net.data.StoC
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_duel_report")]
  public class db_character_duel_report : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// ulong with TwosComplement lets identifiers use the full unsigned 64-bit range; a value of
    /// 2^40 takes six bytes as a varint.
    /// </summary>
    ulong _idreport;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    
    /// <summary>
    /// Only 32 bits wide, unlike the two ulong identifiers around it, so whatever the peer sends
    /// here must fit in a uint.
    /// </summary>
    uint _idcross;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcross", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcross
    {
      get { return _idcross; }
      set { _idcross = value; }
    }
    
    ulong _idopponent;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idopponent
    {
      get { return _idopponent; }
      set { _idopponent = value; }
    }
    
    /// <summary>
    /// Starting at "" matches DefaultValue(""), so an empty name is not sent and an absent field
    /// reads as "" rather than null.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    
    /// <summary>
    /// level is ZigZag-encoded like the other signed members, so a negative value costs as little
    /// as a positive one of the same size.
    /// </summary>
    private int _level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    
    uint _time;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    
    /// <summary>
    /// isattack, iswin and isnew are independent booleans; false is the default and is not written,
    /// so each reads false when absent and nothing here keeps them consistent with each other.
    /// </summary>
    bool _isattack;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isattack
    {
      get { return _isattack; }
      set { _isattack = value; }
    }
    
    bool _iswin;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }
    
    bool _isnew;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isnew", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isnew
    {
      get { return _isnew; }
      set { _isnew = value; }
    }
    
    /// <summary>
    /// power and mypower share the uint type and varint format, so the two can be compared or
    /// subtracted as uints without a sign conversion.
    /// </summary>
    uint _power;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    
    /// <summary>
    /// score, battle_score and battle_coin are signed and ZigZag-encoded, unlike power, so a
    /// negative value such as -20 is written as 39 in one byte.
    /// </summary>
    int _score;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }

    private int _battle_score;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }

    private int _battle_coin;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"battle_coin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battle_coin
    {
      get { return _battle_coin; }
      set { _battle_coin = value; }
    }

    uint _mypower;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mypower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mypower
    {
      get { return _mypower; }
      set { _mypower = value; }
    }
  
    /// <summary>
    /// Unknown field numbers land here and are written back out on the next serialization of this
    /// object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
