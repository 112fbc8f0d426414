/*
 * Describes one boss state for a character as a protobuf-net message. It holds identity and level,
 * current and maximum hp as ints plus an hp_str text, start and boss times, flags for attacked,
 * killed, assist, finished and unlocked, a score and the kill_player name. The properties are
 * plain get/set with no link between them, so nothing here keeps hp between 0 and hp_max or ties
 * killed to hp. Field numbers it does not declare are kept in the extension object.
 */
namespace game.net.data.StoC
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_event_boss")]
  public class db_character_event_boss : global::ProtoBuf.IExtensible
  {
    
    uint _idboss;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idboss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idboss
    {
      get { return _idboss; }
      set { _idboss = value; }
    }
    
    private int _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    
    /// <summary>
    /// hp is a ZigZag int, so a value below zero still encodes compactly; -1 is written as 1.
    /// </summary>
    int _hp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }

    /// <summary>
    /// hp_max uses the same format as hp. When both are at the default 0 neither is sent, so code
    /// that divides hp by hp_max must handle a zero hp_max.
    /// </summary>
    private int _hp_max;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hp_max", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hp_max
    {
      get { return _hp_max; }
      set { _hp_max = value; }
    }

    uint _start_time;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    
    /// <summary>
    /// Each flag here and below defaults to false, is omitted when false, and reads false when
    /// absent, so an empty message shows a boss that is not attacked, killed, assisted, finished or
    /// unlocked.
    /// </summary>
    bool _attacked;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool attacked
    {
      get { return _attacked; }
      set { _attacked = value; }
    }
    
    bool _killed;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool killed
    {
      get { return _killed; }
      set { _killed = value; }
    }

    private bool _assist;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"assist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool assist
    {
      get { return _assist; }
      set { _assist = value; }
    }

    private bool _finished;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool finished
    {
      get { return _finished; }
      set { _finished = value; }
    }

    /// <summary>
    /// score here is a uint varint, unlike the ZigZag int scores of the duel messages, so it cannot
    /// hold a negative value.
    /// </summary>
    uint _score;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    
    uint _boss_time;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"boss_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint boss_time
    {
      get { return _boss_time; }
      set { _boss_time = value; }
    }
    
    /// <summary>
    /// Starts as "" to match DefaultValue(""), so a missing kill_player reads as an empty string,
    /// never null.
    /// </summary>
    private string _kill_player = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"kill_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string kill_player
    {
      get { return _kill_player; }
      set { _kill_player = value; }
    }
    
    bool _unlocked;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"unlocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool unlocked
    {
      get { return _unlocked; }
      set { _unlocked = value; }
    }

    /// <summary>
    /// hp_str is carried alongside the numeric hp and nothing here keeps the two in step; when
    /// absent it reads as "" rather than null.
    /// </summary>
    private string _hp_str = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"hp_str", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hp_str
    {
      get { return _hp_str; }
      set { _hp_str = value; }
    }
  
    /// <summary>
    /// Stays null until protobuf-net meets an undeclared field number or the store is requested
    /// with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
