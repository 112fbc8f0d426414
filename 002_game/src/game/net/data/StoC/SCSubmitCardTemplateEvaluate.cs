/*
 * Defines four protobuf-net replies for the card evaluation feature: confirming a submitted
 * evaluation, reporting a flower or egg action, returning one card's evaluation lists and vote
 * breakdown, and returning the result of a star rating. Each class is a plain bag of properties
 * keyed by tag number. The largest, SCCardEvaluates_0x228, mixes two repeated lists, six required
 * counters and several optional fields that fall back to 0, false or null when absent. Each class
 * keeps unrecognised tags in its own extension object, so a re-serialize writes them back.
 */
namespace game.net.data.StoC
{
  using System;
  using System.Collections.Generic;
  using global::ProtoBuf;

  /// <summary>
  /// 上报卡牌成功返回 (0X226)
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCSubmitCardTemplateEvaluate_0x226")]
  public class SCSubmitCardTemplateEvaluate_0x226 : global::ProtoBuf.IExtensible
  {
    public SCSubmitCardTemplateEvaluate_0x226() { }

    private uint _result;

    /// <summary>
    /// 返回结果
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// This is a required embedded message. The field starts null on a new object and is filled
    /// from tag 2 during deserialization.
    /// </summary>
    private db_card_evaluate _card_evaluate_random;

    /// <summary>
    /// 卡牌评测信息
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"card_evaluate_random", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public db_card_evaluate card_evaluate_random
    {
      get { return _card_evaluate_random; }
      set { _card_evaluate_random = value; }
    }

    /// <summary>
    /// Extension storage is per instance, and each of the four classes in this file keeps its own.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// 打花或者孵化上报返回 (0X227)
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCFlowerOrEgg_0x227")]
  public class SCFlowerOrEgg_0x227 : global::ProtoBuf.IExtensible
  {
    public SCFlowerOrEgg_0x227() { }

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
    /// <summary>
    /// This required flag tells the reader how to interpret id. false still goes on the wire as 0.
    /// </summary>
    private bool _is_flower;

    /// <summary>
    /// 是否打花
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"is_flower", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_flower
    {
      get { return _is_flower; }
      set { _is_flower = value; }
    }
    /// <summary>
    /// Nothing in the type links id to is_flower, so callers read is_flower first to know what id
    /// refers to.
    /// </summary>
    private uint _id;

    /// <summary>
    /// 根据is_flower的值判断传入id
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// This field is optional and omitted when 0, so a reply without tag 4 reads back as 0, the
    /// same as an explicit 0.
    /// </summary>
    private uint _idcard_template = default(uint);

    /// <summary>
    /// 打花的卡牌模板id
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }

    /// <summary>
    /// This keeps any tags outside the declared four.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// 获取某张卡牌的评测信息返回 (0X228)
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCCardEvaluates_0x228")]
  public class SCCardEvaluates_0x228 : global::ProtoBuf.IExtensible
  {
    public SCCardEvaluates_0x228() { }

    /// <summary>
    /// Two separate lists hold the same element type in different orders. Each is readonly and
    /// starts empty, and repeated tag 1 entries are appended in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<db_card_evaluate> _card_evaluate_time = new global::System.Collections.Generic.List<db_card_evaluate>();

    /// <summary>
    /// 按照提交时间排序的排行榜
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"card_evaluate_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<db_card_evaluate> card_evaluate_time
    {
      get { return _card_evaluate_time; }
    }

    /// <summary>
    /// This list is filled from repeated tag 2 independently of card_evaluate_time, so the same
    /// evaluation can appear in both lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<db_card_evaluate> _card_evaluate_recommend = new global::System.Collections.Generic.List<db_card_evaluate>();

    /// <summary>
    /// 按推荐数排序的排行榜
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"card_evaluate_recommend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<db_card_evaluate> card_evaluate_recommend
    {
      get { return _card_evaluate_recommend; }
    }

    /// <summary>
    /// star_count is its own field. Nothing here computes it from the five per-star counters below,
    /// so use it as sent.
    /// </summary>
    private uint _star_count;

    /// <summary>
    /// 总票数
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint star_count
    {
      get { return _star_count; }
      set { _star_count = value; }
    }
    /// <summary>
    /// Each star counter is a required varint, so a count of 0 still takes two bytes: the key, here
    /// (4 &lt;&lt; 3) = 0x20, then 0x00.
    /// </summary>
    private uint _five_star_count;

    /// <summary>
    /// 五星评价数
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"five_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint five_star_count
    {
      get { return _five_star_count; }
      set { _five_star_count = value; }
    }
    private uint _four_star_count;

    /// <summary>
    /// 四星评价数
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"four_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint four_star_count
    {
      get { return _four_star_count; }
      set { _four_star_count = value; }
    }
    private uint _three_star_count;

    /// <summary>
    /// 三星评价
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"three_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint three_star_count
    {
      get { return _three_star_count; }
      set { _three_star_count = value; }
    }
    private uint _two_star_count;

    /// <summary>
    /// 二星评价数
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"two_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint two_star_count
    {
      get { return _two_star_count; }
      set { _two_star_count = value; }
    }
    private uint _one_star_count;

    /// <summary>
    /// 一星评价数
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"one_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint one_star_count
    {
      get { return _one_star_count; }
      set { _one_star_count = value; }
    }
    /// <summary>
    /// Every field from here on is optional. A value equal to its default of 0, false or null is
    /// skipped on write, and a missing tag leaves that default in place.
    /// </summary>
    private uint _card_odds_count = default(uint);

    /// <summary>
    /// 生成卡牌的当前赔率
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"card_odds_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_odds_count
    {
      get { return _card_odds_count; }
      set { _card_odds_count = value; }
    }
    /// <summary>
    /// Because this id_template is optional, a template of 0 is not sent and cannot be told apart
    /// from an omitted one.
    /// </summary>
    private uint _id_template = default(uint);

    /// <summary>
    /// 卡牌模板
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"id_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id_template
    {
      get { return _id_template; }
      set { _id_template = value; }
    }
    /// <summary>
    /// This is a bool on the wire although its comment speaks of 0 and 1. false is the default and
    /// is not written.
    /// </summary>
    private bool _is_recommend = default(bool);

    /// <summary>
    /// 是否推荐是否推荐 0 不推荐 1推荐
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"is_recommend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_recommend
    {
      get { return _is_recommend; }
      set { _is_recommend = value; }
    }
    /// <summary>
    /// Unlike the other replies in this file, result is at tag 12 and optional. A result of 0 is
    /// not written and reads back the same as no result.
    /// </summary>
    private uint _result = default(uint);

    /// <summary>
    /// 结果结果
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The raw bytes are kept as is. The field is null when tag 13 is absent, so check for null
    /// before reading Length.
    /// </summary>
    private byte[] _card_evaluates = null;

    /// <summary>
    /// 最新评测
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"card_evaluates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] card_evaluates
    {
      get { return _card_evaluates; }
      set { _card_evaluates = value; }
    }
    /// <summary>
    /// This optional index defaults to 0, so a start of 0 and a missing tag read the same.
    /// </summary>
    private uint _start_idx = default(uint);

    /// <summary>
    /// 当前得下标
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = @"start_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_idx
    {
      get { return _start_idx; }
      set { _start_idx = value; }
    }

    /// <summary>
    /// This holds unknown tags for this reply only.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// 上报评分返回 (0X229)
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCCardEvaluateStar_0x229")]
  public class SCCardEvaluateStar_0x229 : global::ProtoBuf.IExtensible
  {
    public SCCardEvaluateStar_0x229() { }

    private uint _result;

    /// <summary>
    /// 结果
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// This is a whole-number varint. The type cannot carry a fractional average, so any fractional
    /// value must be turned into a uint before it is sent.
    /// </summary>
    private uint _average_star;

    /// <summary>
    /// 平均推荐分数
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"average_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint average_star
    {
      get { return _average_star; }
      set { _average_star = value; }
    }
    /// <summary>
    /// The name matches star_count in SCHaveSubmitOdds_0x22B, where it is tag 1. Here it is tag 3,
    /// because each class keeps its own numbering.
    /// </summary>
    private uint _star_count;

    /// <summary>
    /// 投票人数
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint star_count
    {
      get { return _star_count; }
      set { _star_count = value; }
    }

    /// <summary>
    /// This is created on demand and holds unrecognised fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
