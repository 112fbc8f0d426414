/*
 * Carries the server's reply to entering a strategy campaign. protobuf-net fills the required
 * result, idstrategy, team_limit, strategy_challenge, stratgy_setting and is_key fields. It
 * appends every city state from repeated tag 3 into strategy_citys. It sets treasure only when tag
 * 5 is present. db_character_strategy_setting and Treasure are decoded as embedded,
 * length-prefixed messages.
 */
namespace game.net.data.StoC
{
  using System;
  using System.Collections.Generic;
  using global::ProtoBuf;

  /// <summary>
  /// 进入战法 0x230
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCStrategyCampaignEnter_0x230")]
  public class SCStrategyCampaignEnter_0x230 : global::ProtoBuf.IExtensible
  {
    public SCStrategyCampaignEnter_0x230() { }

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
    private uint _idstrategy;

    /// <summary>
    /// 战法编号用于照片墙开启依据
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"idstrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idstrategy
    {
      get { return _idstrategy; }
      set { _idstrategy = value; }
    }

    /// <summary>
    /// The list is created once and readonly, so callers can iterate it without a null check. It is
    /// empty when the reply holds no tag 3 entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<db_character_strategy_city> _strategy_citys = new global::System.Collections.Generic.List<db_character_strategy_city>();

    /// <summary>
    /// 战法总状态
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"strategy_citys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<db_character_strategy_city> strategy_citys
    {
      get { return _strategy_citys; }
    }

    /// <summary>
    /// This field is required, so a limit of 0 is still sent explicitly rather than inferred from
    /// absence.
    /// </summary>
    private uint _team_limit;

    /// <summary>
    /// 战法的编队上限
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"team_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint team_limit
    {
      get { return _team_limit; }
      set { _team_limit = value; }
    }
    /// <summary>
    /// This field is optional and null by default. When tag 5 is absent it stays null, so check it
    /// before use.
    /// </summary>
    private Treasure _treasure = null;

    /// <summary>
    /// 攻破要塞或者全通(第三阶段起始域没有)奖励
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Treasure treasure
    {
      get { return _treasure; }
      set { _treasure = value; }
    }
    private uint _strategy_challenge;

    /// <summary>
    /// 当前战法挑战等级
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"strategy_challenge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint strategy_challenge
    {
      get { return _strategy_challenge; }
      set { _strategy_challenge = value; }
    }
    /// <summary>
    /// This field is marked required, so serialization writes tag 7 as an embedded message. The
    /// field starts null on a freshly constructed object until it is assigned or read.
    /// </summary>
    private db_character_strategy_setting _stratgy_setting;

    /// <summary>
    /// 挑战区间错误后返回的信息
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"stratgy_setting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public db_character_strategy_setting stratgy_setting
    {
      get { return _stratgy_setting; }
      set { _stratgy_setting = value; }
    }
    /// <summary>
    /// This is a required bool on tag 8, written as 0 or 1 even when false.
    /// </summary>
    private bool _is_key;

    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"is_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_key
    {
      get { return _is_key; }
      set { _is_key = value; }
    }

    /// <summary>
    /// This holds unrecognised fields per instance, created only on request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
