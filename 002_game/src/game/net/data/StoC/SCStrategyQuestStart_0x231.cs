/*
 * Holds the reply to starting an attack on a strategy stage. Required fields give the result, the
 * stage id, a progress code, a byte payload and the strategy id. issweep, sweep_consume and
 * battle_end are optional, so they come back as false or null when the server leaves them out.
 * battle_end nests a complete SCBattleEnd_0x103 message inside this one.
 */
namespace game.net.data.StoC
{
  using System;
  using global::ProtoBuf;

  /// <summary>
  /// 战法开始攻打关卡返回 0x231
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCStrategyQuestStart_0x231")]
  public class SCStrategyQuestStart_0x231 : global::ProtoBuf.IExtensible
  {
    public SCStrategyQuestStart_0x231() { }

    private uint _result;

    /// <summary>
    /// 返回结果
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _idquest;

    /// <summary>
    /// 活动关卡id
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idquest
    {
      get { return _idquest; }
      set { _idquest = value; }
    }
    /// <summary>
    /// The comment lists the progress codes 1 to 4, but the type does not restrict the value, so
    /// any uint can arrive.
    /// </summary>
    private uint _progress;

    /// <summary>
    /// 当前进度:1普通攻击;2掠杀攻击;3合图攻击;4国士攻击
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint progress
    {
      get { return _progress; }
      set { _progress = value; }
    }
    /// <summary>
    /// The payload is carried as length-delimited bytes. The field is null on a new object until it
    /// is set or deserialized.
    /// </summary>
    private byte[] _data;

    /// <summary>
    /// 攻打同样将领2次间渐入视频
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private uint _idstrategy;

    /// <summary>
    /// 战法编号用于照片墙开启依据
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"idstrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idstrategy
    {
      get { return _idstrategy; }
      set { _idstrategy = value; }
    }
    /// <summary>
    /// This field is optional with a default of false. false is not written, so a missing tag 6 and
    /// an explicit false read the same.
    /// </summary>
    private bool _issweep = default(bool);

    /// <summary>
    /// 战法扫荡
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"issweep", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool issweep
    {
      get { return _issweep; }
      set { _issweep = value; }
    }
    /// <summary>
    /// This is null unless the reply includes tag 7, so check for null before reading it.
    /// </summary>
    private Consume _sweep_consume = null;

    /// <summary>
    /// 扫荡消耗
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"sweep_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Consume sweep_consume
    {
      get { return _sweep_consume; }
      set { _sweep_consume = value; }
    }
    /// <summary>
    /// Another reply type is embedded here as a sub-message, so the same SCBattleEnd_0x103 class
    /// decodes both on its own and inside this message. It stays null when tag 8 is absent.
    /// </summary>
    private SCBattleEnd_0x103 _battle_end = null;

    /// <summary>
    /// 攻打胜利 战报
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"battle_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SCBattleEnd_0x103 battle_end
    {
      get { return _battle_end; }
      set { _battle_end = value; }
    }

    /// <summary>
    /// This keeps tags the contract does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
