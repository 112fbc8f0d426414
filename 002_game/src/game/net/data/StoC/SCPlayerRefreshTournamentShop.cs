/*
 * Holds two server replies that protobuf-net deserializes. The first answers a tournament shop
 * refresh with a result code, the list of shop items generated by the refresh and an is_new flag.
 * The second answers whether the player has submitted a card evaluation, with a vote total, a
 * submitted flag and a template id. Neither class has logic: each property maps one-to-one onto a
 * numbered tag. Every scalar here is required, so it is written even when it is 0 or false.
 */
namespace game.net.data.StoC
{
  using System;
  using System.Collections.Generic;
  using global::ProtoBuf;

  /// <summary>
  /// 刷新演武商店 0x22A
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCPlayerRefreshTournamentShop_0x22A")]
  public class SCPlayerRefreshTournamentShop_0x22A : global::ProtoBuf.IExtensible
  {
    public SCPlayerRefreshTournamentShop_0x22A() { }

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
    /// This list is never null. Items read from repeated tag 2 are appended in wire order, so a
    /// refresh with no items leaves Count at 0.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ShopItem> _tournament_shops = new global::System.Collections.Generic.List<ShopItem>();

    /// <summary>
    /// 本次刷新生成的全部商品
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"tournament_shops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ShopItem> tournament_shops
    {
      get { return _tournament_shops; }
    }

    /// <summary>
    /// Bools travel as varints, so true is the key byte (3 &lt;&lt; 3) = 0x18 followed by the
    /// single byte 0x01.
    /// </summary>
    private bool _is_new;

    /// <summary>
    /// 是否新生成的刷新商店
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"is_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_new
    {
      get { return _is_new; }
      set { _is_new = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// 是否已经上传卡牌评测信息返回 (0X22B)
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCHaveSubmitOdds_0x22B")]
  public class SCHaveSubmitOdds_0x22B : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net uses this parameterless constructor to create the instance before it fills the
    /// fields.
    /// </summary>
    public SCHaveSubmitOdds_0x22B() { }

    /// <summary>
    /// Tag 1 uses plain varint encoding, so a count of 300 takes two bytes after the key: 0xAC
    /// 0x02.
    /// </summary>
    private uint _star_count;

    /// <summary>
    /// 总票数
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint star_count
    {
      get { return _star_count; }
      set { _star_count = value; }
    }
    private bool _have_submit_card_evaluate;

    /// <summary>
    /// 是否已推荐
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"have_submit_card_evaluate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool have_submit_card_evaluate
    {
      get { return _have_submit_card_evaluate; }
      set { _have_submit_card_evaluate = value; }
    }
    /// <summary>
    /// This id_template is required, so a template of 0 is still written. The optional id_template
    /// in SCCardEvaluates_0x228 is dropped at 0.
    /// </summary>
    private uint _id_template;

    /// <summary>
    /// 模板  
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"id_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id_template
    {
      get { return _id_template; }
      set { _id_template = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
