/*
 * Describes the server's reply to replacing a card. It carries a result code, the card id and its
 * level as three required varint fields, which protobuf-net reads by tag number.
 */
namespace game.net.data.StoC
{
  using System;
  using global::ProtoBuf;

  /// <summary>
  /// 替换刘备返回 0x22C
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCReplaceLiuBei_0x22C")]
  public class SCReplaceLiuBei_0x22C : global::ProtoBuf.IExtensible
  {
    public SCReplaceLiuBei_0x22C() { }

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
    /// Required fields are written even at 0, so the receiver always gets explicit values for
    /// cardid and card_level, whatever the result code.
    /// </summary>
    private uint _cardid;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cardid
    {
      get { return _cardid; }
      set { _cardid = value; }
    }
    private uint _card_level;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"card_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint card_level
    {
      get { return _card_level; }
      set { _card_level = value; }
    }

    /// <summary>
    /// This holds tags the contract does not declare, so they are kept when the object is
    /// serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
