/*
 * Holds a character's duel state as a protocol-buffer message that protobuf-net reads and writes
 * by field number. It carries challenge counters, the previous day's and week's rank, score and
 * index, and the fields of one battle: opponent, time, outcome, status, scores, report id and two
 * raw byte payloads. Each property is a plain get/set over its backing field, so the class keeps
 * no rules of its own, and any range check or link between the battle fields is left to whoever
 * fills or reads it. Field numbers it does not declare are kept in the extension object, so they
 * are written back out when the message is serialized again.
 */
namespace game.net.data.StoC
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  /// <summary>
  /// The contract name matters only for schema export and type naming. On the wire each value is
  /// identified by its ProtoMember number, so renaming a property leaves the format unchanged, but
  /// renumbering one breaks decoding of data written with the old numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_duel")]
  public class db_character_duel : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// With IsRequired false and DefaultValue 0, protobuf-net leaves the field out when it equals
    /// 0, and an absent field leaves the backing field at its initial 0, so a sent 0 and a missing
    /// field read the same.
    /// </summary>
    private int _challenge_count;
    /// <summary>
    /// ZigZag maps signed values to small unsigned varints, so -1 is written as 1 and 1 as 2, each
    /// in one byte; the peer must use the same signed encoding or negative values decode as other
    /// numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challenge_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int challenge_count
    {
      get { return _challenge_count; }
      set { _challenge_count = value; }
    }
    
    uint _last_challenge_time;
    /// <summary>
    /// TwosComplement on a uint is a plain varint with no sign handling, so 300 takes two bytes and
    /// the whole uint range can be sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"last_challenge_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_challenge_time
    {
      get { return _last_challenge_time; }
      set { _last_challenge_time = value; }
    }
    
    uint _lastday_rank;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastday_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint lastday_rank
    {
      get { return _lastday_rank; }
      set { _lastday_rank = value; }
    }
    
    private int _lastday_score;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastday_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastday_score
    {
      get { return _lastday_score; }
      set { _lastday_score = value; }
    }
    
    private int _lastday_index;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastday_index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastday_index
    {
      get { return _lastday_index; }
      set { _lastday_index = value; }
    }
    
    uint _lastweek_rank;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastweek_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint lastweek_rank
    {
      get { return _lastweek_rank; }
      set { _lastweek_rank = value; }
    }
    
    private int _lastweek_score;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lastweek_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastweek_score
    {
      get { return _lastweek_score; }
      set { _lastweek_score = value; }
    }

    private int _lastweek_index;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastweek_index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastweek_index
    {
      get { return _lastweek_index; }
      set { _lastweek_index = value; }
    }
    
    uint _last_refresh_time;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"last_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_refresh_time
    {
      get { return _last_refresh_time; }
      set { _last_refresh_time = value; }
    }

    uint _battle_id;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"battle_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_id
    {
      get { return _battle_id; }
      set { _battle_id = value; }
    }
    
    /// <summary>
    /// A ulong varint grows by one byte per seven bits, so small ids stay short while values near
    /// ulong.MaxValue take ten bytes.
    /// </summary>
    ulong _battle_opponent;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"battle_opponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong battle_opponent
    {
      get { return _battle_opponent; }
      set { _battle_opponent = value; }
    }
    
    /// <summary>
    /// Starting at "" matches DefaultValue(""), so an empty name is not written, and a message
    /// without field 12 leaves the property as "" rather than null.
    /// </summary>
    private string _battle_opponent_name = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"battle_opponent_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string battle_opponent_name
    {
      get { return _battle_opponent_name; }
      set { _battle_opponent_name = value; }
    }
    
    uint _battle_time;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_time
    {
      get { return _battle_time; }
      set { _battle_time = value; }
    }

    bool _battle_iswin;
    /// <summary>
    /// A bool is sent as a varint 0 or 1; false equals the default, so it is omitted and an absent
    /// field reads false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"battle_iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool battle_iswin
    {
      get { return _battle_iswin; }
      set { _battle_iswin = value; }
    }

    /// <summary>
    /// Declared as int rather than BATTLE_STATUS, so the decoded number is stored as is and
    /// comparing it with the nested enum takes a cast, for example (int)BATTLE_STATUS.PLAYING is 2.
    /// Any int the peer sends is accepted, including the default 0, which matches none of the named
    /// values.
    /// </summary>
    private int _battle_status;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"battle_status", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battle_status
    {
      get { return _battle_status; }
      set { _battle_status = value; }
    }
    
    uint _battle_rank;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"battle_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_rank
    {
      get { return _battle_rank; }
      set { _battle_rank = value; }
    }
    
    int _battle_score;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    
    private int _battle_opponent_score;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"battle_opponent_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battle_opponent_score
    {
      get { return _battle_opponent_score; }
      set { _battle_opponent_score = value; }
    }

    ulong _battle_idreport;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"battle_idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong battle_idreport
    {
      get { return _battle_idreport; }
      set { _battle_idreport = value; }
    }

    bool _wait_battle_end;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"wait_battle_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool wait_battle_end
    {
      get { return _wait_battle_end; }
      set { _wait_battle_end = value; }
    }

    uint _battle_opponent_power;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"battle_opponent_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_opponent_power
    {
      get { return _battle_opponent_power; }
      set { _battle_opponent_power = value; }
    }

    int _battle_opponent_index;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"battle_opponent_index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battle_opponent_index
    {
      get { return _battle_opponent_index; }
      set { _battle_opponent_index = value; }
    }
    
    /// <summary>
    /// byte[] starts as null and DefaultValue(null) matches, so when field 23 is absent
    /// battle_report stays null and readers must check for null before using its length. The class
    /// stores the bytes as given and does not parse them.
    /// </summary>
    byte[] _battle_report;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"battle_report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] battle_report
    {
      get { return _battle_report; }
      set { _battle_report = value; }
    }
    
    /// <summary>
    /// Same null-by-default rule as battle_report: a message without field 24 leaves opponent_card
    /// null.
    /// </summary>
    byte[] _opponent_card;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"opponent_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] opponent_card
    {
      get { return _opponent_card; }
      set { _opponent_card = value; }
    }
    
    /// <summary>
    /// The nested enum has its own contract, so protobuf-net can write it by number wherever a
    /// member is typed as BATTLE_STATUS; its values start at 1, not 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BATTLE_STATUS")]
    public enum BATTLE_STATUS
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"CLOSE", Value=1)]
      CLOSE = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"PLAYING", Value=2)]
      PLAYING = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"RESULT", Value=3)]
      RESULT = 3,
      
      /// <summary>
      /// BATTLE_STATUS_NUMBER takes 4, one past RESULT; inserting a new status before it would
      /// change the name that an already stored 4 decodes to.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_STATUS_NUMBER", Value=4)]
      BATTLE_STATUS_NUMBER = 4
    }
  
    /// <summary>
    /// Stays null until protobuf-net meets a field number this class doesn't declare, or until the
    /// store is requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passing the field by ref lets Extensible.GetExtensionObject create the store and keep it on
    /// this instance when createIfMissing is true; with false it can return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
